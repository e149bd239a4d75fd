/*
 * Holds the settings of one card design element as a flat, serializable record: placement, colors,
 * label and text styling, line caps, image filters, barcode and QR options, signature shape and
 * batch data tables. The large constructor copies each argument into its matching property, then
 * reads the global Form1.mainobj export_template flag to decide whether the Excel binding is kept
 * or cleared. A second constructor stores only a nested Wedding_Details_Struct of invitation text
 * and leaves every other property at its default. There are no methods, so other code reads and
 * writes the properties directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
///  different controls section
/// </summary>
[Serializable]
public class Save
{
	#region MAIN CARD PARENT VERBLES
    public string Parent_name { get; set; } //shared variable for form decorator
    public int Required_Sides { get; set; } //holds the number of images required
    public Project_ID_Card_Part1.Card_Orientation MyCard_SIDES_Orientation { get; set; } //to decide on fold type
    public string Invitation_type_Str { get; set; } //to tyrn on/off name texts
	#endregion

	#region PROPERTY VARIBLES
	/// <summary>
	/// Label style and effect are stored exactly as given, from lable_style and lable_effect; no
	/// allowed values are checked here.
	/// </summary>
	public string Lable_style { get; set; }
    public string Lable_Effect { get; set; }
    /// <summary>
    /// C1_4_label and C2_4_label are filled from the constructor's C1 and C2 parameters.
    /// </summary>
    public Color C1_4_label { get; set; }
    public Color C2_4_label { get; set; }
    public string style_mode_value { get; set; }
    /// <summary>
    /// Set from card_cornr_radius, which sits near the end of the constructor's parameter list
    /// rather than beside the other label settings.
    /// </summary>
    public int Card_Corner_radius { get; set; }
    public int _B { get; set; }
    public int _H { get; set; }
    public int _S { get; set; }
    public int _T { get; set; }
    public float _C { get; set; }
    public float _G { get; set; }
    #endregion

    #region OPENTEXT VERIABLES
    public Color OTC_CuteC1 { get; set; }
    public Color OTC_CuteC2 { get; set; }
    public Color OTC_ForeC1 { get; set; }
    public Color OTC_ForeC2 { get; set; }
    /// <summary>
    /// Transparency values are stored as passed; nothing here clamps them to a range.
    /// </summary>
    public float OTC_CuteC1_Trnsp { get; set; }
    public float OTC_CuteC2_Trnsp { get; set; }
    public bool OTC_Opacity { get; set; }
    public Font OTC_font { get; set; }
    public double OTC_Rotation_value { get; set; }
    /// <summary>
    /// The constructor can overwrite this with false when export_template is set, even if the
    /// caller passed true.
    /// </summary>
    public bool OTC_Dataset { get; set; }
    public string OTC_Datasetname { get; set; }
    /// <summary>
    /// Filled from the txt_control_visible parameter.
    /// </summary>
    public bool OTC_Visibility { get; set; }
    /// <summary>
    /// OTC_autosize and OTC_autowrap are not assigned by either constructor, so they stay false
    /// until a setter is called.
    /// </summary>
    public bool OTC_autosize { get; set; }
    public bool OTC_autowrap { get; set; }
    #endregion

    #region TEXT CONTROL VARIBLES

    public bool TC_have_border { get; set; }
    public int TC_BorderSize { get; set; }
    public Color TC_Bordercolore { get; set; }
    public DashStyle TC_Borderstyle { get; set; }
    public Color TC_fillC1 { get; set; }
    public Color TC_fillC2 { get; set; }
    public float TC_opacity { get; set; }
    public string TC_style { get; set; }
    public float TC_Cornerradius { get; set; }
    /// <summary>
    /// This is TranspControl.Fillstyle, a different enum type from the
    /// Project_ID_Card_Part1.Fillstyle used for logos, so values cannot be assigned across without
    /// a conversion.
    /// </summary>
    public TranspControl.Fillstyle TC_Fillstyle { get; set; }
    public HatchStyle TC_hatchStyle { get; set; }
    #endregion

    #region LINE/RECTANGLE CONTROL VARIBLES
    public LineCap LC_startcap { get; set; }
    public LineCap LC_endcap { get; set; }
    public Project_ID_Card_Part1.Line_Orientation LC_lineorientation { get; set; }
    #endregion

    #region IMAGE_CONTROL_PROPERTY_VARIBLES
    public bool Logo_border { get; set; }
    /// <summary>
    /// The constructor fills Logo_Fill_style from logo_filstyle, while LOGO_FILLSTYLE of the same
    /// enum type is left at its default.
    /// </summary>
    public Project_ID_Card_Part1.Fillstyle Logo_Fill_style { get; set; }
    public bool SEPIA { get; set; }
    public bool GRAYSCALE { get; set; }
    public bool Invert_Clr { get; set; }
    public bool HIV { get; set; }
    public bool FIV { get; set; }
    /// <summary>
    /// Holds the caller's list object itself, so items added to or removed from that list later
    /// also show up here.
    /// </summary>
    public List<string> PHOTO_PATHS { get; set; }

    #endregion

    #region BARCODE_CONTROL_PROPERTY_VARIBLES
    /// <summary>
    /// Barcode settings are kept as strings and are not parsed or validated in this class.
    /// </summary>
    public string BARCODE_TYPE { get; set; }
    public string BARCODE_ALLINGMENT { get; set; }
    public string BARCODE_LABEL_POSITION { get; set; }
    /// <summary>
    /// barcode type property
    /// </summary>
    #region DATA_MATRIX
    // this proptery is the module dimmension
    public int DataModule_Size { get; set; }
    // this proptery is the data matrix scheme
    public string DataMatrix_scheme { get; set; }
    // this property is the data datamatrix symbol size, aka, size of the code to be written
    public string DataSymbol_Size { get; set; }
    #endregion
    #region QR_CODE
    /// <summary>
    /// The constructor takes these in the order qr_errorCor, qr_encodemode, qr_Scale,
    /// qrcode_version, which differs from the declaration order here, so callers must match by
    /// parameter position.
    /// </summary>
    public string Encode_mode { get; set; }
    public string Error_correction { get; set; }
    public string QR_code_version { get; set; }
    public string Qr_scale { get; set; }
    #endregion
    #endregion

    #region SIGNATURE CONTROL
    public Project_ID_Card_Part1.Shapes SIGNATURE_CONTROL { get; set; }
    #endregion

	#region SHARED_CONTROL_VARIBLES
	public Project_ID_Card_Part1.Fillstyle LOGO_FILLSTYLE { get; set; }
    /// <summary>
    /// Receives the constructor's m_control_name argument, so it holds the element's kind as the
    /// caller named it.
    /// </summary>
    public string Type { get; set; }
    public string Control_text { get; set; }
    /// <summary>
    /// L_x, L_y, Wid and Hght come from loc_x, loc_y, widh and height; none are checked for
    /// negative or zero values.
    /// </summary>
    public int L_x { get; set; }
    public int L_y { get; set; }
    public int Wid { get; set; }
    public int Hght { get; set; }
    /// <summary>
    /// Set from the backcolor parameter.
    /// </summary>
    public Color Color { get; set; }
    /// <summary>
    /// Image properties hold the same Image objects that were passed in, so disposing an image
    /// elsewhere also affects this record.
    /// </summary>
    public Image Control_IMAGE { get; set; }
    public Image SIDE_IMAGES { get; set; }
    public PictureBoxSizeMode Picturebox_sizemode { get; set; }
    public bool LOCK { get; set; }
    public bool Print_BLOCK { get; set; }
    public string Selected_Preset { get; set; } //CUSTOM PRESSET
	public string Selected_Card_Category { get; set; }
    public string Selected_Card_Type { get; set; }
    public float Final_Width { get; set; }
    public float Final_Height { get; set; }
    public string MYControl_IDname { get; set; }
    #endregion

    #region OTHERS
    /// <summary>
    /// Both tables are shared with the caller rather than cloned, so later row edits on the
    /// caller's table appear here too.
    /// </summary>
    public DataTable MY_BatchProcessing_Table { get; set; }
    public DataTable MY_Cus_Img_Series_Table { get; set; }
    public bool ExcelBinding { get; set; }
    /// <summary>
    /// A value of -1 in either index means no bound column or row; the constructor writes -1 in
    /// export mode.
    /// </summary>
    public int ExcelBinding_ColumnIndex { get; set; }
    public int ExcelBinding_RowIndex { get; set; }
    /// <summary>
    /// Not set by either constructor, so it starts as Point.Empty.
    /// </summary>
    public Point OLD_loc_value { get; set; }
    public int rotate_imagecard { get; set; }
    /// <summary>
    /// The channel values are plain ints with no 0 to 255 check; the constructor takes them in the
    /// order red, blue, green.
    /// </summary>
    public int rgb_red { get; set; }
    public int rgb_blue { get; set; }
    public int rgb_green { get; set; }
    public Project_ID_Card_Part1.StartPage_Option Id_Card_Mode { get; set; }
    /// <summary>
    /// Filled from _Only_Show_Width and _Only_Show_Height inside the barcode block of the
    /// constructor.
    /// </summary>
    public decimal Only_Show_Width { get; set; }
    public decimal Only_Show_Height { get; set; }
    #endregion

    #region CONSTRUCTER
    /// <summary>
    /// Every argument is positional, and many neighbours share a type, for example int _b, float
    /// _c, float _g, int _h, so swapped arguments still compile and silently land in the wrong
    /// property.
    /// </summary>
    public Save(Image Side_Images, int required_sides, string parent_name, string lable_style, string lable_effect,
        Color C1, Color C2, string style_value, int _b, float _c, float _g, int _h, int _s, int _t, string m_control_name, string m_control_text, int loc_x, int loc_y,
        int widh, int height, Color backcolor, Image Image, PictureBoxSizeMode pbsm,
        Color otc_CuteC1, Color otc_CuteC2, float otc_CuteC1_Trnsp, float otc_CuteC2_Trnsp, Color otc_ForeC1, Color otc_ForeC2,
        bool otc_Opacity, Font otc_font, double otc_rotation_value,
        int tc_bordersize, Color tc_bordercolor, DashStyle tc_borderstyle, Color tc_fillc1, Color tc_fillc2, float tc_opacity, string tc_style, float tc_cornerradius, TranspControl.Fillstyle tc_fillstyle, HatchStyle tc_hatchstyle,
        LineCap lc_startcap, LineCap lc_endcap, Project_ID_Card_Part1.Line_Orientation lc_lineorientation,
        bool logo_border, bool otc_dataset, string otc_datasetname,
        bool sepia, bool grayscale,
        bool hiv, bool fiv, string barcodetype, string barcodeallingment, string barcodelableposition,
        List<string> photo_paths, Project_ID_Card_Part1.Fillstyle logo_filstyle, bool Lock, string selected_preset, string selected_card_category, string selected_card_type, float final_width, float final_height,
        string MyControlID, DataTable _BatchProcessing_Table, bool excelBinding, int excelBinding_ColumnIndex, Project_ID_Card_Part1.Shapes sgnture_cntrol, bool txt_control_visible, int rotate_cardimage, int rgb_RED, int rgb_BLUE, int rgb_GREEN,
         int DM_modulesize, string dm_scheme, string dm_symbolsize, string qr_errorCor, string qr_encodemode, string qr_Scale, string qrcode_version,
         Project_ID_Card_Part1.StartPage_Option card_mode, int excelBinding_RowIndex, bool invert_clr, decimal _Only_Show_Width, decimal _Only_Show_Height, bool yes_print_block, int card_cornr_radius, DataTable Cus_Img_Series_Table,
         Project_ID_Card_Part1.Card_Orientation sel_card_fold_type, string Invitation_type_Str)
    {
            // Arguments are copied without any null or range checks.
            this.Required_Sides = required_sides;
            this.MyCard_SIDES_Orientation = sel_card_fold_type;
            this.Invitation_type_Str = Invitation_type_Str;
            this.Parent_name = parent_name;
            this.rgb_blue = rgb_BLUE;
            this.rgb_green = rgb_GREEN;
            this.rgb_red = rgb_RED;
            this.rotate_imagecard = rotate_cardimage;
            this.Lable_style = lable_style;
            this.Lable_Effect = lable_effect;
            this.C1_4_label = C1;
            this.C2_4_label = C2;
            this.style_mode_value = style_value;
            this.Card_Corner_radius = card_cornr_radius;
            this._B = _b;
            this._C = _c;
            this._G = _g;
            this._H = _h;
            this._S = _s;
            this._T = _t;
            this.Selected_Preset = selected_preset;
            this.Selected_Card_Category = selected_card_category;
            this.Selected_Card_Type = selected_card_type;
            this.Final_Width = final_width;
            this.Final_Height = final_height;
            this.Type = m_control_name;
            this.Control_text = m_control_text;
            this.L_x = loc_x;
            this.L_y = loc_y;
            this.Wid = widh;
            this.Hght = height;
            this.Color = backcolor;
            this.SIDE_IMAGES = Side_Images;
            this.LOCK = Lock;
            this.Print_BLOCK = yes_print_block;
            this.MYControl_IDname = MyControlID;
            this.Control_IMAGE = Image;
            this.Picturebox_sizemode = pbsm;

            #region TEXT CONTROL VARIBLES
            this.OTC_CuteC1 = otc_CuteC1;
            this.OTC_CuteC2 = otc_CuteC2;
            this.OTC_CuteC1_Trnsp = otc_CuteC1_Trnsp;
            this.OTC_CuteC2_Trnsp = otc_CuteC2_Trnsp;
            this.OTC_ForeC1 = otc_ForeC1;
            this.OTC_ForeC2 = otc_ForeC2;
            this.OTC_Opacity = otc_Opacity;
            this.OTC_font = otc_font;
            this.OTC_Rotation_value = otc_rotation_value;
            this.OTC_Dataset = otc_dataset;
            this.OTC_Datasetname = otc_datasetname;
            this.OTC_Visibility = txt_control_visible;

            this.TC_have_border = otc_Opacity;
            this.TC_BorderSize = tc_bordersize;
            this.TC_Bordercolore = tc_bordercolor;
            this.TC_Borderstyle = tc_borderstyle;
            this.TC_fillC1 = tc_fillc1;
            this.TC_fillC2 = tc_fillc2;
            this.TC_opacity = tc_opacity;
            this.TC_style = tc_style;
            this.TC_Cornerradius = tc_cornerradius;
            this.TC_Fillstyle = tc_fillstyle;
            this.TC_hatchStyle = tc_hatchstyle;
            #endregion

            #region LINE/RECTANGLE CONTROL VARIBLES
            this.LC_startcap = lc_startcap;
            this.LC_endcap = lc_endcap;
            this.LC_lineorientation = lc_lineorientation;
            #endregion

            #region IMAGE CONTROL VARIBLES
            this.Logo_border = logo_border;
            this.SEPIA = sepia;
            this.GRAYSCALE = grayscale;
            this.Invert_Clr = invert_clr;
            this.HIV = hiv;
            this.FIV = fiv;
            this.Logo_Fill_style = logo_filstyle;
            this.BARCODE_TYPE = barcodetype;
            this.BARCODE_ALLINGMENT = barcodeallingment;
            this.BARCODE_LABEL_POSITION = barcodelableposition;
            #endregion

            #region BARCODE CONTROL VARIBLES
            this.DataMatrix_scheme = dm_scheme;
            this.DataModule_Size = DM_modulesize;
            this.DataSymbol_Size = dm_symbolsize;
            this.Encode_mode = qr_encodemode;
            this.Error_correction = qr_errorCor;
            this.QR_code_version = qrcode_version;
            this.Qr_scale = qr_Scale;
            this.Only_Show_Width = _Only_Show_Width;
            this.Only_Show_Height = _Only_Show_Height;
            #endregion

            // Stored as a reference, as described for PHOTO_PATHS.
            this.PHOTO_PATHS = photo_paths;
            #region SIGNATURE VARIBLES
            this.SIGNATURE_CONTROL = sgnture_cntrol;
            #endregion

            // On a freshly built object both tables start null, so these guards take the passed
            // tables, which may themselves be null.
            if (this.MY_BatchProcessing_Table == null) { this.MY_BatchProcessing_Table = _BatchProcessing_Table; }
            if (this.MY_Cus_Img_Series_Table == null) { this.MY_Cus_Img_Series_Table = Cus_Img_Series_Table; }


            // Reads static global state, so Form1.mainobj must be set before any Save is built
            // with this constructor, or the access throws NullReferenceException.
            if (Project_ID_Card_Part1.Form1.mainobj.export_template)
            {
                // In export mode the binding is forced off and both indices become -1, whatever
                // the caller passed, so the result carries no Excel link.
                this.ExcelBinding = false;
                this.ExcelBinding_ColumnIndex = -1;
                this.ExcelBinding_RowIndex = -1;
                // This override must stay after the earlier OTC_Dataset assignment; moving it
                // above that line would let the caller's value win in export mode.
                this.OTC_Dataset = false;
            }
            else
            {
                // Outside export mode the caller's binding flag and both indices are kept
                // unchanged, including any -1 values.
                this.ExcelBinding = excelBinding;
                this.ExcelBinding_ColumnIndex = excelBinding_ColumnIndex;
                this.ExcelBinding_RowIndex = excelBinding_RowIndex;
            }

            // Assigned last, after the binding decision; it does not depend on export_template.
            this.Id_Card_Mode = card_mode;
        }

        #region FOR WEDDING CARD DESIGNER

        /// <summary>
        /// Marked serializable so that a Save holding it in temp_prop_st can be serialized as a
        /// whole.
        /// </summary>
        [Serializable]
        public struct Wedding_Details_Struct
        {
            /// <summary>
            /// Every detail, including Date and Time, is free text; nothing here parses or formats
            /// it.
            /// </summary>
            public string Title;
            public string Message;
            public string To_Recipient;
            public string Wedding_Of_Name;
            public string Wedding_Of_Paent;
            public string Wedding_Of_Grand_Parent;
            public string Wedding_With_Name;
            public string Wedding_With_Parent;
            public string Wedding_With_Grand_Parent;
            public string Other_Fuction;
            public string Venue;
            public string Extra;
            public string Date;
            public string Time;
            public string Contact;
            public string RSVP;
            public string Best_Comp;
            public string Weds_Title;
            public string time_at;
            public string table_number;

            
        }
        /// <summary>
        /// Because the struct is a value type, the getter returns a copy, so MyStruct.Title = x
        /// does not compile; read MyStruct, change the copy, then assign it back.
        /// </summary>
        public Wedding_Details_Struct MyStruct { get { return temp_prop_st; } set { temp_prop_st = value; } }

        /// <summary>
        /// Sets only the wedding details; every other property keeps its default (null, zero, false
        /// or empty), and Form1.mainobj is not read.
        /// </summary>
        public Save(Wedding_Details_Struct temp_struct)       {  temp_prop_st = temp_struct; }
        /// <summary>
        /// When the large constructor is used, this stays at its default with all strings null.
        /// </summary>
        Wedding_Details_Struct temp_prop_st;
        
        #endregion

       
        #endregion
    }
