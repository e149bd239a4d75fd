/*
 * Holds one design element's settings as plain data that can be serialized: card orientation and
 * side count, label styling, position and size, images, shape and line drawing settings, image
 * filters, barcode, DataMatrix and QR settings, Excel binding, and batch data. Every property is a
 * bare get/set over one private field, so nothing is validated or derived once a value is stored.
 * The first constructor fills the per-control settings, including tab index, control name and the
 * original image. The second constructor also takes card-level values such as the side image,
 * colour adjustments, preset and category, final size, batch table and two index lists. It then
 * consults Form1.mainobj.export_template to decide whether the Excel binding survives.
 */
using Project_ID_Card_Part1;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;



namespace Project_ID_Card_Part1
{

    /// <summary>
    /// Marked Serializable, so formatter-based serialization writes every private field below as it
    /// stands. Any field added later must hold a serializable type, or serializing the whole object
    /// throws at runtime. Because no property runs logic, a deserialized object has exactly the
    /// stored field values.
    /// </summary>
    [Serializable()]
    public class Element_Snapshot
    {
        /// <summary>
        /// Both constructors copy this from parent_name unchecked, so null or empty text is kept.
        /// </summary>
        private string parent_name;

        public string Parent_name
        {
            get { return parent_name; }
            set { parent_name = value; }
        }


        /// <summary>
        /// Both constructors copy this from required_sides without a range check, so zero or
        /// negative counts are stored as given.
        /// </summary>
        private int required_sides;

        public int Required_Sides
        {
            get { return required_sides; }
            set { required_sides = value; }
        }


        /// <summary>
        /// Both constructors fill this from sel_card_fold_type, their first argument. It is exposed
        /// as MyCard_SIDES_Orientation rather than under a name matching the field.
        /// </summary>
        private Card_Orientation my_card_orientation;

        public Card_Orientation MyCard_SIDES_Orientation
        {
            get { return my_card_orientation; }
            set { my_card_orientation = value; }
        }



        //----------------------------- TEXT PROPERTY-----------------------------
        private string lable_font_style;


        /// <summary>
        /// Lable_style and Lable_Effect keep the spelling of their constructor arguments,
        /// lable_style and lable_effect. Any string, null included, is stored.
        /// </summary>
        public string Lable_style
        {
            get { return lable_font_style; }
            set { lable_font_style = value; }
        }


        private string lable_font_effect;

        public string Lable_Effect
        {
            get { return lable_font_effect; }
            set { lable_font_effect = value; }
        }

        /// <summary>
        /// C1_4_label and C2_4_label receive the C1 and C2 arguments. Color is a value type, so
        /// each snapshot keeps its own copy of them.
        /// </summary>
        private Color color1_4_label;

        public Color C1_4_label
        {
            get { return color1_4_label; }
            set { color1_4_label = value; }
        }


        private Color color2_4_label;

        public Color C2_4_label
        {
            get { return color2_4_label; }
            set { color2_4_label = value; }
        }



        private string style_mode_val;


        /// <summary>
        /// The only property with a lower-case name. Both constructors set it from style_value.
        /// </summary>
        public string style_mode_value
        {
            get { return style_mode_val; }
            set { style_mode_val = value; }
        }



        private int card_corner_radius;

        /// <summary>
        /// This int comes from card_cornr_radius in both constructors and is separate from the
        /// float TC_Cornerradius further down.
        /// </summary>
        public int Card_Corner_radius
        {
            get { return card_corner_radius; }
            set { card_corner_radius = value; }
        }


        //------------------- OTC PROPERTIES -------------

        private Color otc_cutec1;
        /// <summary>
        /// The OTC_ group is filled from the otc_ arguments, which appear in the same order in both
        /// constructors' parameter lists.
        /// </summary>
        public Color OTC_CuteC1
        {
            get { return otc_cutec1; }
            set { otc_cutec1 = value; }
        }

        private Color otc_cutec2;
        public Color OTC_CuteC2
        {
            get { return otc_cutec2; }
            set { otc_cutec2 = value; }
        }

        private Color otc_forec1;
        public Color OTC_ForeC1
        {
            get { return otc_forec1; }
            set { otc_forec1 = value; }
        }

        private Color otc_forec2;
        public Color OTC_ForeC2
        {
            get { return otc_forec2; }
            set { otc_forec2 = value; }
        }

        private float otc_cutec1_trnsp;
        /// <summary>
        /// Both transparency values are floats stored exactly as passed. Nothing here clamps them
        /// to any range.
        /// </summary>
        public float OTC_CuteC1_Trnsp
        {
            get { return otc_cutec1_trnsp; }
            set { otc_cutec1_trnsp = value; }
        }

        private float otc_cutec2_trnsp;
        public float OTC_CuteC2_Trnsp
        {
            get { return otc_cutec2_trnsp; }
            set { otc_cutec2_trnsp = value; }
        }

        private bool otc_opacity;
        /// <summary>
        /// A bool, unlike the float transparency values beside it. Both constructors assign it from
        /// otc_Opacity.
        /// </summary>
        public bool OTC_Opacity
        {
            get { return otc_opacity; }
            set { otc_opacity = value; }
        }

        private Font otc_font;
        /// <summary>
        /// The setter stores the Font reference, so the snapshot shares the caller's Font object.
        /// Disposing that Font elsewhere also affects the font seen through this property.
        /// </summary>
        public Font OTC_font
        {
            get { return otc_font; }
            set { otc_font = value; }
        }

        private double otc_rotation_value;
        /// <summary>
        /// A double stored unchanged, with no normalisation of large or negative values.
        /// </summary>
        public double OTC_Rotation_value
        {
            get { return otc_rotation_value; }
            set { otc_rotation_value = value; }
        }

        private bool otc_dataset;
        /// <summary>
        /// Set from otc_dataset, but the second constructor later forces it to false when
        /// Form1.mainobj.export_template is true.
        /// </summary>
        public bool OTC_Dataset
        {
            get { return otc_dataset; }
            set { otc_dataset = value; }
        }

        private string otc_datasetname;
        /// <summary>
        /// Kept even when OTC_Dataset is false; nothing in this class ties the name to the flag.
        /// </summary>
        public string OTC_Datasetname
        {
            get { return otc_datasetname; }
            set { otc_datasetname = value; }
        }

        private bool otc_visibility;
        /// <summary>
        /// The first constructor fills this from control_visiblty, the second from
        /// txt_control_visible.
        /// </summary>
        public bool OTC_Visibility
        {
            get { return otc_visibility; }
            set { otc_visibility = value; }
        }


        //-------line-rectangle--//transpcontrol

        private bool tc_have_border;
        /// <summary>
        /// The TC_ and LC_ properties hold border, fill, hatch and line-cap settings. Both
        /// constructors copy them one for one from the tc_ and lc_ arguments.
        /// </summary>
        public bool TC_have_border
        {
            get { return tc_have_border; }
            set { tc_have_border = value; }
        }

        private int tc_bordersize;
        /// <summary>
        /// An int with no check, so a zero or negative border size is stored as given.
        /// </summary>
        public int TC_BorderSize
        {
            get { return tc_bordersize; }
            set { tc_bordersize = value; }
        }

        private Color tc_bordercolor;
        /// <summary>
        /// The property name is spelled with a trailing "e"; callers must use it as spelled.
        /// </summary>
        public Color TC_Bordercolore
        {
            get { return tc_bordercolor; }
            set { tc_bordercolor = value; }
        }

        private DashStyle tc_borderstyle;
        public DashStyle TC_Borderstyle
        {
            get { return tc_borderstyle; }
            set { tc_borderstyle = value; }
        }

        private Color tc_fillc1;
        public Color TC_fillC1
        {
            get { return tc_fillc1; }
            set { tc_fillc1 = value; }
        }

        private Color tc_fillc2;
        public Color TC_fillC2
        {
            get { return tc_fillc2; }
            set { tc_fillc2 = value; }
        }

        /// <summary>
        /// A float, while the similarly named OTC_Opacity is a bool; the two are not
        /// interchangeable.
        /// </summary>
        private float tc_opacity;
        public float TC_opacity
        {
            get { return tc_opacity; }
            set { tc_opacity = value; }
        }

        private string tc_style;
        public string TC_style
        {
            get { return tc_style; }
            set { tc_style = value; }
        }

        private float tc_cornerradius;
        /// <summary>
        /// A float radius, kept apart from the int Card_Corner_radius.
        /// </summary>
        public float TC_Cornerradius
        {
            get { return tc_cornerradius; }
            set { tc_cornerradius = value; }
        }

        private TranspControl.Fillstyle tc_fillstyle;
        /// <summary>
        /// Uses the Fillstyle type nested in TranspControl. Logo_Fill_style below uses a Fillstyle
        /// reached without that qualifier, which is a different type, so values cannot be assigned
        /// across the two.
        /// </summary>
        public TranspControl.Fillstyle TC_Fillstyle
        {
            get { return tc_fillstyle; }
            set { tc_fillstyle = value; }
        }

        private HatchStyle tc_hatchstyle;
        public HatchStyle TC_hatchStyle
        {
            get { return tc_hatchstyle; }
            set { tc_hatchstyle = value; }
        }

        private LineCap lc_startcap;
        /// <summary>
        /// LC_startcap and LC_endcap are System.Drawing.Drawing2D LineCap values stored as passed.
        /// </summary>
        public LineCap LC_startcap
        {
            get { return lc_startcap; }
            set { lc_startcap = value; }
        }

        private LineCap lc_endcap;
        public LineCap LC_endcap
        {
            get { return lc_endcap; }
            set { lc_endcap = value; }
        }

        private Line_Orientation lc_lineorientation;
        public Line_Orientation LC_lineorientation
        {
            get { return lc_lineorientation; }
            set { lc_lineorientation = value; }
        }


        //--------image

        private bool logo_border;
        public bool Logo_border
        {
            get { return logo_border; }
            set { logo_border = value; }
        }

        private Fillstyle logo_fill_style;
        /// <summary>
        /// Set from p_fs in the first constructor and from logo_filstyle in the second.
        /// </summary>
        public Fillstyle Logo_Fill_style
        {
            get { return logo_fill_style; }
            set { logo_fill_style = value; }
        }

        private bool sepia;
        /// <summary>
        /// SEPIA, GRAYSCALE and Invert_Clr are independent bools. Nothing here stops more than one
        /// of them being true at the same time.
        /// </summary>
        public bool SEPIA
        {
            get { return sepia; }
            set { sepia = value; }
        }

        private bool grayscale;
        public bool GRAYSCALE
        {
            get { return grayscale; }
            set { grayscale = value; }
        }

        private bool invert_clr;
        public bool Invert_Clr
        {
            get { return invert_clr; }
            set { invert_clr = value; }
        }

        private bool hiv;
        /// <summary>
        /// HIV and FIV are plain bools set from hiv and fiv in both constructors.
        /// </summary>
        public bool HIV
        {
            get { return hiv; }
            set { hiv = value; }
        }

        private bool fiv;
        public bool FIV
        {
            get { return fiv; }
            set { fiv = value; }
        }

        private List<string> photo_paths;
        /// <summary>
        /// The setter stores the list reference, so later changes the caller makes to that list
        /// show through this property. A null list is accepted.
        /// </summary>
        public List<string> PHOTO_PATHS
        {
            get { return photo_paths; }
            set { photo_paths = value; }
        }


        // barcode must properties--------

        private string barcode_type;
        public string BARCODE_TYPE
        {
            get { return barcode_type; }
            set { barcode_type = value; }
        }

        private string barcode_allingment;
        /// <summary>
        /// The property name is spelled ALLINGMENT, matching the barcodeallingment argument.
        /// </summary>
        public string BARCODE_ALLINGMENT
        {
            get { return barcode_allingment; }
            set { barcode_allingment = value; }
        }

        private string barcode_label_position;
        public string BARCODE_LABEL_POSITION
        {
            get { return barcode_label_position; }
            set { barcode_label_position = value; }
        }

        // DataMatrix
        private int datamodule_size;
        /// <summary>
        /// DataModule_Size is an int, while DataSymbol_Size below is a string.
        /// </summary>
        public int DataModule_Size
        {
            get { return datamodule_size; }
            set { datamodule_size = value; }
        }

        private string datamatrix_scheme;
        public string DataMatrix_scheme
        {
            get { return datamatrix_scheme; }
            set { datamatrix_scheme = value; }
        }

        private string datasymbol_size;
        public string DataSymbol_Size
        {
            get { return datasymbol_size; }
            set { datasymbol_size = value; }
        }

        // QR code////
        private string encode_mode;
        /// <summary>
        /// Both constructors take qr_errorCor before qr_encodemode, which is the reverse of the
        /// order of these properties. Callers must match the parameter order, not this one.
        /// </summary>
        public string Encode_mode
        {
            get { return encode_mode; }
            set { encode_mode = value; }
        }

        private string error_correction;
        public string Error_correction
        {
            get { return error_correction; }
            set { error_correction = value; }
        }

        private string qr_code_version;
        public string QR_code_version
        {
            get { return qr_code_version; }
            set { qr_code_version = value; }
        }

        private string qr_scale;
        public string Qr_scale
        {
            get { return qr_scale; }
            set { qr_scale = value; }
        }


        // signature
        private Shapes signature_control;
        /// <summary>
        /// Holds a Shapes reference from sgnture_cntrol; the object is shared with the caller, not
        /// copied.
        /// </summary>
        public Shapes SIGNATURE_CONTROL
        {
            get { return signature_control; }
            set { signature_control = value; }
        }


        //------------------- INDIVIDUAL CONTROL INITIALISE -------------

        //common control properties

        private string ctrl_type_name;
        /// <summary>
        /// Backed by ctrl_type_name and filled from m_control_name. Control_name below comes from a
        /// different argument, ctrl_name, so the two can differ.
        /// </summary>
        public string Type
        {
            get { return ctrl_type_name; }
            set { ctrl_type_name = value; }
        }


        private string txt_control_text;
        public string Control_text
        {
            get { return txt_control_text; }
            set { txt_control_text = value; }
        }


        /// <summary>
        /// The initializer of 0 is always overwritten, because both constructors assign loc_x to
        /// L_x and loc_y to L_y.
        /// </summary>
        private int left_pos = 0;
        public int L_x
        {
            get { return left_pos; }
            set { left_pos = value; }
        }

        private int top_pos = 0;

        public int L_y
        {
            get { return top_pos; }
            set { top_pos = value; }
        }


        private int control_width;

        /// <summary>
        /// Wid and Hght are ints stored unchecked, so zero or negative sizes pass through.
        /// </summary>
        public int Wid
        {
            get { return control_width; }
            set { control_width = value; }
        }


        private int control_height;

        public int Hght
        {
            get { return control_height; }
            set { control_height = value; }
        }



        private Color bk_color;

        /// <summary>
        /// The property shares its name with the Color type and holds the backcolor argument.
        /// </summary>
        public Color Color
        {
            get { return bk_color; }
            set { bk_color = value; }
        }



        private Image m_image;

        public Image Control_IMAGE
        {
            get { return m_image; }
            set { m_image = value; }
        }

        /// <summary>
        /// Only the first constructor sets this, from Image_ORG. Objects built with the second
        /// constructor leave it null.
        /// </summary>
        private Image m_image_org;  // orginal image  
        public Image Control_IMAGE_ORG
        {
            get { return m_image_org; }
            set { m_image_org = value; }
        }

        private PictureBoxSizeMode pb_size_mode;

        public PictureBoxSizeMode Picturebox_sizemode
        {
            get { return pb_size_mode; }
            set { pb_size_mode = value; }
        }



        private int current_zoom_index;
        /// <summary>
        /// An int stored as given. Nothing here checks it against any list of zoom levels.
        /// </summary>
        public int Current_Zoom_Index
        {
            get { return current_zoom_index; }
            set { current_zoom_index = value; }
        }


        /// <summary>
        /// Defaults to false, but both constructors overwrite it from Lock.
        /// </summary>
        private bool m_lock = false;

        public bool LOCK
        {
            get { return m_lock; }
            set { m_lock = value; }
        }


        /// <summary>
        /// Defaults to false, but both constructors overwrite it from yes_print_block.
        /// </summary>
        private bool block_printing = false;

        public bool Print_BLOCK
        {
            get { return block_printing; }
            set { block_printing = value; }
        }



        /// <summary>
        /// Only the first constructor sets this, so snapshots from the second constructor report 0.
        /// </summary>
        private int tab_index;

        public int TAB_INDEX
        {
            get { return tab_index; }
            set { tab_index = value; }
        }

        private string myControl_ID;

        public string MYControl_IDname
        {
            get { return myControl_ID; }
            set { myControl_ID = value; }
        }


        private bool excel_binding;

        public bool ExcelBinding
        {
            get { return excel_binding; }
            set { excel_binding = value; }
        }


        private int excel_binding_column_index;

        /// <summary>
        /// Holds -1 when the second constructor runs while Form1.mainobj.export_template is true;
        /// otherwise it holds the value as passed.
        /// </summary>
        public int ExcelBinding_ColumnIndex
        {
            get { return excel_binding_column_index; }
            set { excel_binding_column_index = value; }
        }



        private int excel_binding_row_index;

        public int ExcelBinding_RowIndex
        {
            get { return excel_binding_row_index; }
            set { excel_binding_row_index = value; }
        }


        private string control_name;

        /// <summary>
        /// Only the first constructor sets this, from ctrl_name, so it stays null after the second
        /// constructor.
        /// </summary>
        public string Control_name
        {
            get { return control_name; }
            set { control_name = value; }
        }

        /// <summary>
        /// Both decimals default to 0, and both constructors overwrite them from _Only_Show_Width
        /// and _Only_Show_Height.
        /// </summary>
        private decimal only_show_width = 0;

        public decimal Only_Show_Width
        {
            get { return only_show_width; }
            set { only_show_width = value; }
        }

        private decimal only_show_height = 0;

        public decimal Only_Show_Height
        {
            get { return only_show_height; }
            set { only_show_height = value; }
        }


        private int rotate_image;
        /// <summary>
        /// Set only by the second constructor, from rotate_cardimage; it stays 0 after the first.
        /// </summary>
        public int rotate_imagecard
        {
            get { return rotate_image; }
            set { rotate_image = value; }
        }


        private int red;
        /// <summary>
        /// The second constructor takes these as rgb_RED, rgb_BLUE, rgb_GREEN, in that order. A
        /// caller passing (255, 0, 128) in red, green, blue order would end with blue 0 and green
        /// 128 swapped. The first constructor leaves all three at 0.
        /// </summary>
        public int rgb_red
        {
            get { return red; }
            set { red = value; }
        }

        private int blue;
        public int rgb_blue
        {
            get { return blue; }
            set { blue = value; }
        }

        private int green;
        public int rgb_green
        {
            get { return green; }
            set { green = value; }
        }

        private int brightness;
        /// <summary>
        /// _B, _H, _S and _T read and write the int fields brightness, hue, saturation and
        /// transparency. They are filled only by the second constructor.
        /// </summary>
        public int _B
        {
            get { return brightness; }
            set { brightness = value; }
        }

        private int hue;
        public int _H
        {
            get { return hue; }
            set { hue = value; }
        }


        private int saturation;
        public int _S
        {
            get { return saturation; }
            set { saturation = value; }
        }

        private int transparency;
        public int _T
        {
            get { return transparency; }
            set { transparency = value; }
        }

        //---------------
        private float contrast;
        /// <summary>
        /// _C and _G are floats over contrast and gama. Like the other adjustments, they stay 0
        /// after the first constructor.
        /// </summary>
        public float _C
        {
            get { return contrast; }
            set { contrast = value; }
        }

        private float gama;
        public float _G
        {
            get { return gama; }
            set { gama = value; }
        }

        private string selected_preset;
        /// <summary>
        /// Selected_Preset, Selected_Card_Category and Selected_Card_Type are set only by the
        /// second constructor and stay null after the first.
        /// </summary>
        public string Selected_Preset
        {
            get { return selected_preset; }
            set { selected_preset = value; }
        }

        private string selected_card_category;
        public string Selected_Card_Category
        {
            get { return selected_card_category; }
            set { selected_card_category = value; }
        }


        private string selected_card_type;
        public string Selected_Card_Type
        {
            get { return selected_card_type; }
            set { selected_card_type = value; }
        }

        private float final_w;
        /// <summary>
        /// Final_Width and Final_Height are floats from the second constructor only, kept apart
        /// from the int Wid and Hght.
        /// </summary>
        public float Final_Width
        {
            get { return final_w; }
            set { final_w = value; }
        }

        private float final_h;
        public float Final_Height
        {
            get { return final_h; }
            set { final_h = value; }
        }



        private Image side_image;
        /// <summary>
        /// Set only by the second constructor, from Side_Images; the first constructor leaves it
        /// null.
        /// </summary>
        public Image SIDE_IMAGES
        {
            get { return side_image; }
            set { side_image = value; }
        }



        private System.Data.DataTable myBatchProcessing_Table;
        /// <summary>
        /// Stores a reference to the caller's DataTable, so rows changed elsewhere show through
        /// here. It is assigned only by the second constructor.
        /// </summary>
        public System.Data.DataTable MY_BatchProcessing_Table
        {
            get { return myBatchProcessing_Table; }
            set { myBatchProcessing_Table = value; }
        }

        private System.Collections.ArrayList gP_SER_index_bk;

        /// <summary>
        /// GP_SER_index_bk and GP_EXL_index_bk are untyped ArrayLists shared with the caller.
        /// Elements of any type are accepted, and the first constructor leaves both null.
        /// </summary>
        public System.Collections.ArrayList GP_SER_index_bk
        {
            get { return gP_SER_index_bk; }
            set { gP_SER_index_bk = value; }
        }


        private System.Collections.ArrayList gP_EXL_index_bk;

        public System.Collections.ArrayList GP_EXL_index_bk
        {
            get { return gP_EXL_index_bk; }
            set { gP_EXL_index_bk = value; }
        }


        //---------initialise contructors ----- constructor-<1>
        #region

        //Constructor <1>
        public Element_Snapshot(Card_Orientation sel_card_fold_type, int required_sides, string parent_name, string lable_style, string lable_effect, System.Drawing.Color C1, System.Drawing.Color C2, string style_value,
             string m_control_name, string m_control_text, int loc_x, int loc_y, int widh, int height, System.Drawing.Color backcolor, System.Drawing.Image Image, System.Windows.Forms.PictureBoxSizeMode pbsm,
             Color otc_CuteC1, Color otc_CuteC2, float otc_CuteC1_Trnsp, float otc_CuteC2_Trnsp, Color otc_ForeC1, Color otc_ForeC2, bool otc_Opacity, Font otc_font, double otc_rotation_value,
             int tc_bordersize, Color tc_bordercolor, DashStyle tc_borderstyle, Color tc_fillc1, Color tc_fillc2, float tc_opacity, string tc_style, float tc_cornerradius,
             TranspControl.Fillstyle tc_fillstyle, HatchStyle tc_hatchstyle, LineCap lc_startcap, LineCap lc_endcap, Line_Orientation lc_lineorientation, bool logo_border,
             bool otc_dataset, string otc_datasetname, bool sepia, bool grayscale, bool hiv, bool fiv, int current_zoom_index, string barcodetype, string barcodeallingment, string barcodelableposition,
             System.Collections.Generic.List<string> photo_path, Fillstyle p_fs, Shapes sgnture_cntrol, bool Lock, int tab_index, string MyControlID, bool excelBinding, int excelBinding_ColumnIndex, bool control_visiblty,
             string ctrl_name, int excelBinding_RowIndex, bool invert_clr, decimal _Only_Show_Width, decimal _Only_Show_Height, bool yes_print_block, int card_cornr_radius, int DM_modulesize, string dm_scheme, string dm_symbolsize, string qr_errorCor, string qr_encodemode, string qr_Scale, string qrcode_version, Image Image_ORG
            )
        {
            //////-----1-----
            this.MyCard_SIDES_Orientation = sel_card_fold_type;
            // Each argument is copied straight to its property with no validation. Fields this
            // constructor does not touch keep their defaults of 0, null or false: colour
            // adjustments, rgb, rotation, preset and category, final size, side image, batch table
            // and index lists.
            this.Required_Sides = required_sides;

            //---
            this.Parent_name = parent_name;
            // Comes from ctrl_name, while m_control_name, the seventh parameter, goes to Type
            // below.
            this.Control_name = ctrl_name;


            //----3
            this.Lable_style = lable_style;
            this.Lable_Effect = lable_effect;
            this.C1_4_label = C1;
            this.C2_4_label = C2;
            this.style_mode_value = style_value;
            this.Card_Corner_radius = card_cornr_radius;






            // control
            this.Type = m_control_name;
            this.Control_text = m_control_text;
            // Position and size are stored in design units exactly as passed. Nothing here scales
            // them by Current_Zoom_Index.
            this.L_x = loc_x;
            this.L_y = loc_y;
            this.Wid = widh;
            this.Hght = height;

            this.Current_Zoom_Index = current_zoom_index;
            this.Color = backcolor;

            this.LOCK = Lock;
            this.Print_BLOCK = yes_print_block;

            // This is the only place TAB_INDEX is assigned.
            this.TAB_INDEX = tab_index;
            this.MYControl_IDname = MyControlID;





            //05-04-2023
            this.Control_IMAGE = Image;
            // Both image references are stored as given. If the caller passes the same Image for
            // both, they are one shared object, not two.
            this.Control_IMAGE_ORG = Image_ORG;


            //--------image
            this.Picturebox_sizemode = pbsm;

            // otc 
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
            // Visibility is stored with the OTC_ group, although its argument sits near the end of
            // the parameter list.
            this.OTC_Visibility = control_visiblty;



            //-------line-rectangle--//transpcontrol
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
            this.LC_startcap = lc_startcap;
            this.LC_endcap = lc_endcap;
            this.LC_lineorientation = lc_lineorientation;

            this.Logo_border = logo_border;


            this.SEPIA = sepia;
            this.GRAYSCALE = grayscale;
            this.Invert_Clr = invert_clr;

            this.HIV = hiv;
            this.FIV = fiv;
            // The logo fill comes from p_fs, which is typed as the unqualified Fillstyle, not
            // TranspControl.Fillstyle.
            this.Logo_Fill_style = p_fs;



            // barcode must properties--------
            this.BARCODE_TYPE = barcodetype;
            this.BARCODE_ALLINGMENT = barcodeallingment;
            this.BARCODE_LABEL_POSITION = barcodelableposition;

            // DataMatrix
            this.DataMatrix_scheme = dm_scheme;
            this.DataModule_Size = DM_modulesize;
            // The DataMatrix and QR settings are strings and ints stored as given. Both
            // constructors receive them.
            this.DataSymbol_Size = dm_symbolsize;


            // QR code////
            this.Encode_mode = qr_encodemode;
            this.Error_correction = qr_errorCor;
            this.QR_code_version = qrcode_version;
            this.Qr_scale = qr_Scale;
            // ---------end of barcode properties -----


            //06-04-2022
            this.Only_Show_Width = _Only_Show_Width;
            this.Only_Show_Height = _Only_Show_Height;


            // Stores the caller's list reference, as the PHOTO_PATHS setter does.
            this.PHOTO_PATHS = photo_path;


            // signature
            this.SIGNATURE_CONTROL = sgnture_cntrol;



            //05-09-2023
            this.ExcelBinding = excelBinding;
            // In this constructor the Excel binding values are always taken as passed.
            // Form1.mainobj.export_template is not consulted here.
            this.ExcelBinding_ColumnIndex = excelBinding_ColumnIndex;

            // new 
            this.ExcelBinding_RowIndex = excelBinding_RowIndex;


        }
        #endregion




        // constructor <2>
        #region


        public Element_Snapshot(
            Card_Orientation sel_card_fold_type,
          System.Drawing.Image Side_Images, int current_zoom_index,
            int required_sides,
            string parent_name,

             string lable_style,
             string lable_effect,
            System.Drawing.Color C1,
            System.Drawing.Color C2,
            string style_value,
            int _b, float _c, float _g, int _h, int _s, int _t,

            string m_control_name,
            string m_control_text,
            int loc_x,
            int loc_y,
            int widh,
            int height,
            System.Drawing.Color backcolor,
            System.Drawing.Image Image,
            PictureBoxSizeMode pbsm,

            Color otc_CuteC1, Color otc_CuteC2, float otc_CuteC1_Trnsp, float otc_CuteC2_Trnsp, Color otc_ForeC1, Color otc_ForeC2, bool otc_Opacity, Font otc_font, double otc_rotation_value,
            int tc_bordersize, Color tc_bordercolor, DashStyle tc_borderstyle, Color tc_fillc1, Color tc_fillc2, float tc_opacity, string tc_style, float tc_cornerradius,
           TranspControl.Fillstyle tc_fillstyle, HatchStyle tc_hatchstyle, LineCap lc_startcap, LineCap lc_endcap, Line_Orientation lc_lineorientation, bool logo_border,
            bool otc_dataset, string otc_datasetname,
            bool sepia, bool grayscale, bool hiv, bool fiv,
            string barcodetype, string barcodeallingment, string barcodelableposition,
            System.Collections.Generic.List<string> photo_paths,
            Fillstyle logo_filstyle,
            bool Lock,
            string selected_preset,
            string selected_card_category,
            string selected_card_type,
            float final_width,
            float final_height,

            string MyControlID,

            DataTable _BatchProcessing_Table,
            bool excelBinding,
            int excelBinding_ColumnIndex,
            Shapes sgnture_cntrol,

            bool txt_control_visible,

            int rotate_cardimage,
            int rgb_RED,
            int rgb_BLUE,
            int rgb_GREEN,

            int DM_modulesize,
            string dm_scheme,
            string dm_symbolsize,

            string qr_errorCor,
            string qr_encodemode,
            string qr_Scale,
            string qrcode_version,



            StartPage_Option card_mode,
            int excelBinding_RowIndex,
            bool invert_clr,
            decimal _Only_Show_Width,
            decimal _Only_Show_Height,
            bool yes_print_block,
            int card_cornr_radius,
            ArrayList ser_index,
            ArrayList excel_index



            )
        {


            // The two index lists are stored first; nothing later in this constructor reads them.
            // TAB_INDEX, Control_name and Control_IMAGE_ORG are never set here and keep 0 or null.
            this.GP_SER_index_bk = ser_index;
            this.GP_EXL_index_bk = excel_index;


            this.MyCard_SIDES_Orientation = sel_card_fold_type;
            this.Required_Sides = required_sides;


            this.Parent_name = parent_name;

            this.Current_Zoom_Index = current_zoom_index;

            // The assignments run blue, green, red, while the parameters arrive red, blue, green;
            // each property still gets its own argument.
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




            // The six colour adjustment values are stored unclamped. _B, _H, _S and _T are ints;
            // _C and _G are floats.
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




            // control
            this.Type = m_control_name;
            this.Control_text = m_control_text;
            this.L_x = loc_x;
            this.L_y = loc_y;
            this.Wid = widh;
            this.Hght = height;
            this.Color = backcolor;
            // The side image is stored beside Control_IMAGE; the two are separate references.
            this.SIDE_IMAGES = Side_Images;

            this.LOCK = Lock;
            this.Print_BLOCK = yes_print_block;


            this.MYControl_IDname = MyControlID;





            //05-04-2023
            this.Control_IMAGE = Image;


            //--------image
            this.Picturebox_sizemode = pbsm;

            // otc 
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
            // Visibility here comes from txt_control_visible.
            this.OTC_Visibility = txt_control_visible;



            //---------ltrb--//transp control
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
            this.LC_startcap = lc_startcap;
            this.LC_endcap = lc_endcap;
            this.LC_lineorientation = lc_lineorientation;

            this.Logo_border = logo_border;


            this.SEPIA = sepia;
            this.GRAYSCALE = grayscale;
            this.Invert_Clr = invert_clr;

            this.HIV = hiv;
            this.FIV = fiv;
            // The logo fill comes from logo_filstyle; it is the same Fillstyle type the first
            // constructor's p_fs uses.
            this.Logo_Fill_style = logo_filstyle;



            // barcode must properties--------
            this.BARCODE_TYPE = barcodetype;
            this.BARCODE_ALLINGMENT = barcodeallingment;
            this.BARCODE_LABEL_POSITION = barcodelableposition;



            //06-04-2022
            this.Only_Show_Width = _Only_Show_Width;
            this.Only_Show_Height = _Only_Show_Height;



            // DataMatrix
            this.DataMatrix_scheme = dm_scheme;
            this.DataModule_Size = DM_modulesize;
            this.DataSymbol_Size = dm_symbolsize;

            // QR code////
            this.Encode_mode = qr_encodemode;
            this.Error_correction = qr_errorCor;
            this.QR_code_version = qrcode_version;
            this.Qr_scale = qr_Scale;

            // The caller's list is stored by reference, not copied.
            this.PHOTO_PATHS = photo_paths;


            // signature
            this.SIGNATURE_CONTROL = sgnture_cntrol;





            // The field has no initializer and nothing earlier in this constructor assigns it. The
            // check is therefore true here, and the table argument is always stored, null
            // included.
            if (this.MY_BatchProcessing_Table == null)
            {
                this.MY_BatchProcessing_Table = _BatchProcessing_Table;
            }





            //05-09-2023
            //07-05-2024
            if (Form1.mainobj.export_template == true)
            {


                // When Form1.mainobj.export_template is true, the snapshot drops all Excel
                // binding: the flag becomes false and both indexes become -1. This reads static
                // state, so Form1.mainobj must already be set when this constructor runs.
                this.ExcelBinding = false;
                this.ExcelBinding_ColumnIndex = -1;
                this.ExcelBinding_RowIndex = -1;

                // This overrides the OTC_Dataset value copied from otc_dataset above. It must stay
                // after that assignment, or the caller's value would win.
                this.OTC_Dataset = false;

            }
            else
            {

                // In the normal case the flag and both indexes are copied as passed, with no check
                // that the indexes are non-negative.
                this.ExcelBinding = excelBinding;
                this.ExcelBinding_ColumnIndex = excelBinding_ColumnIndex;

                this.ExcelBinding_RowIndex = excelBinding_RowIndex;
            }



        }
        #endregion

    }
}
