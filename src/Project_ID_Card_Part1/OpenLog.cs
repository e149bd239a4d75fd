/*
 * Rebuilds a saved card design from a binary file into static state. That state holds up to four
 * Mypanel sides with their child controls, plus the card size, shape, category, fold orientation
 * and batch tables. File_Extractor deserializes a List<Save> through the Design_Types binder and
 * walks the records in file order. Each record's Type decides whether it builds a side panel,
 * builds a control and adds it to the side named by Parent_name, or fills the invitation details
 * on Form1.mainobj. Side records must come before the records that use them. A failing record is
 * logged and skipped while loading continues.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Text;



namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Holds one loaded design at a time in static fields, so every caller shares the same state
    /// and a second load writes over the first. File_Extractor clears only the batch table up
    /// front. The side panels and card fields keep whatever an earlier load set until a record of
    /// the matching kind replaces them. For example, Side_2 from an earlier two-sided file is still
    /// set after loading a file that has no side2 record. Get_Bitmap renders the sides held here
    /// into Side_1_Bitmap.
    /// </summary>
    class OpenLog
    {
        /// <summary>
        /// Side panels, one per record Type: "side1" fills _Side_1, "side2" fills _Side_2,
        /// "In_Left_side" fills _Side_3_LEFT and "In_Rite_side" fills _Side_4_RITE. Each control
        /// record is added to whichever of these matches its Parent_name, so a panel must exist
        /// before its controls are read.
        /// </summary>
        private static Mypanel _Side_1 = null;
        private static Mypanel _Side_2=null;
        private static Mypanel _Side_3_LEFT;
        private static Mypanel _Side_4_RITE;
        /// <summary>
        /// Rendered images of the sides. Get_Bitmap disposes both and sets only Side_1_Bitmap
        /// again, so Side_2_Bitmap is null after that call unless something sets it through its
        /// property.
        /// </summary>
        private static Bitmap _Side_1_Bitmap = null;
        private static Bitmap _Side_2_Bitmap = null;

        /// <summary>
        /// Card outline shape, parsed case-insensitively from the side1 record's Lable_style and
        /// then copied onto every other side, where it overrides the shape set from that side's own
        /// record.
        /// </summary>
        private static Lable_Shape _MyCard_LabelSahpe = Lable_Shape.Reactangle;
        /// <summary>
        /// Card corner radius from the side1 record, where a saved 0 is treated as unset and stored
        /// as 30. The other sides take this value instead of the radius in their own records.
        /// </summary>
        private static int _MyCard_crnr_radius = 0;

        /// <summary>
        /// Start-page mode restored from the side1 record; it holds Template until a load sets it.
        /// </summary>
        private static StartPage_Option _Id_Card_Mode = StartPage_Option.Template; 
        /// <summary>
        /// Path of the last file whose contents deserialized. It is set only after Deserialize
        /// succeeds, so a missing or unreadable file leaves the previous name in place.
        /// </summary>
        private static string _Myfile_name = string.Empty;
        private static string _MyCard_Name = string.Empty;
        /// <summary>
        /// Side count, starting at 1. On load, the count stored in side1 is replaced by the value
        /// Get_Card_Side_According_Fold_Type returns for the fold orientation.
        /// </summary>
        private static int _MyCard_Require_no_of_Sides=1;
        private static Card_Orientation _MyCard_SIDES_Orientation;
        /// <summary>
        /// Invitation type text from side1. The record with a null Type later writes it into
        /// comboBox_INV_TYPE.
        /// </summary>
        private static string _Invitation_type_Str;
        /// <summary>
        /// Preset and category are parsed case-insensitively from the strings in side1. A saved
        /// category of "Paper_Card" is loaded as PVC_Card rather than parsed.
        /// </summary>
        private static PRESET _MyCard_Preset = PRESET.HORIZONTAL;
        private static CARD_CATEGORY _MyCard_Category = CARD_CATEGORY.PVC_Card;
        /// <summary>
        /// Card type name as saved in side1. For a "Paper_Card" whose name contains "Durable", the
        /// name may first be swapped for the matching full entry of Card_Size_name.
        /// </summary>
        private static string _MyCard_Category_SubType = string.Empty;
        /// <summary>
        /// Final card size copied as stored from side1. This is separate from the pixel Size the
        /// side panels get from Wid and Hght.
        /// </summary>
        private static float _MyCard_Height = 0;
        private static float _MyCard_Width = 0;
        /// <summary>
        /// Batch source path and table from side1. The path is read from that record's
        /// MYControl_IDname field. If reading either one throws, the path is reset to empty and the
        /// table to null.
        /// </summary>
        private static string _MyCard_ExcelBatch_Processing_Path = string.Empty;
        private static DataTable _MyCard_ExcelBatch_Processing_Table = null;
        /// <summary>
        /// Custom image series table taken from side1 as stored. Unlike the batch table, it is not
        /// cleared at the start of a load, so a file without a side1 record keeps the earlier
        /// table.
        /// </summary>
        private static DataTable _MY_Cus_Img_Series_Table;

        
        /// <summary>
        /// The properties below are plain get/set wrappers over the static fields and do no
        /// checking. File_Extractor mostly writes the fields directly, but it uses these properties
        /// for the batch and image series tables, the two inner side panels, and to read the panels
        /// when adding controls.
        /// </summary>
        public static Mypanel Side_1
        {
            get { return _Side_1; }
            set { _Side_1 = value; }
        }
        public static Mypanel Side_2
        {
            get { return _Side_2; }
            set { _Side_2 = value; }
        }
        public static Mypanel Side_3_LEFT
        {
            get { return _Side_3_LEFT; }
            set { _Side_3_LEFT = value; }
        }
        public static Mypanel Side_4_RITE
        {
            get { return _Side_4_RITE; }
            set { _Side_4_RITE = value; }
        }
        public static Bitmap Side_1_Bitmap
        {
            get { return _Side_1_Bitmap; }
            set { _Side_1_Bitmap = value; }
        }
        public static Bitmap Side_2_Bitmap
        {
            get { return _Side_2_Bitmap; }
            set { _Side_2_Bitmap = value; }
        }
        public static Lable_Shape MyCard_LabelSahpe
        {
            get { return _MyCard_LabelSahpe; }
            set { _MyCard_LabelSahpe = value; }
        }
        public static int MyCard_crnr_radius
        {
            get { return _MyCard_crnr_radius; }
            set { _MyCard_crnr_radius = value; }
        }
        public static StartPage_Option Id_Card_Mode
        {
            get { return _Id_Card_Mode; }
            set { _Id_Card_Mode = value; }
        }
        public static string Myfile_name
        {
            get { return _Myfile_name; }
            set { _Myfile_name = value; }
        }
      
        public static string  MyCard_Name
        {
            get { return _MyCard_Name; }
            set { _MyCard_Name = value; }
        }
        public static int MyCard_Require_no_of_Sides
        {
            get { return _MyCard_Require_no_of_Sides; }
            set { _MyCard_Require_no_of_Sides = value; }
        }
        public static Card_Orientation MyCard_SIDES_Orientation
        {
            get { return _MyCard_SIDES_Orientation; }
            set { _MyCard_SIDES_Orientation = value; }
        }
        public static string Invitation_type_Str
        {
            get { return _Invitation_type_Str; }
            set { _Invitation_type_Str = value; }
        }
       
        public static PRESET MyCard_Preset
        {
            get { return _MyCard_Preset; }
            set { _MyCard_Preset = value; }
        }
        public static CARD_CATEGORY MyCard_Category
        {
            get { return _MyCard_Category; }
            set { _MyCard_Category = value; }
        }
        public static string MyCard_Category_SubType
        {
            get { return _MyCard_Category_SubType; }
            set { _MyCard_Category_SubType = value; }
        }
        public static float MyCard_Height
        {
            get { return _MyCard_Height; }
            set { _MyCard_Height = value; }
        }
        public static float MyCard_Width
        {
            get { return _MyCard_Width; }
            set { _MyCard_Width = value; }
        }
        public static string MyCard_ExcelBatch_Processing_Path
        {
            get { return _MyCard_ExcelBatch_Processing_Path; }
            set { _MyCard_ExcelBatch_Processing_Path = value; }
        }
        public static DataTable MyCard_ExcelBatch_Processing_Table
        {
            get { return _MyCard_ExcelBatch_Processing_Table; }
            set { _MyCard_ExcelBatch_Processing_Table = value; }
        }
        public static DataTable MY_Cus_Img_Series_Table
        {
            get { return _MY_Cus_Img_Series_Table; }
            set { _MY_Cus_Img_Series_Table = value; }
        }

        /// <summary>
        /// Loads the design in File_name into the static fields and returns true once the list has
        /// been walked, even if single records failed. It returns false, without logging, when the
        /// file does not exist, and false with the message logged when opening, deserializing or
        /// casting the list throws. Load_FUP_Setting copies side1's lock and Excel binding flags
        /// into MyFillUserProfileClass. When load_in_template is false, controls are forced
        /// visible, text labels without an ID get a new one, and the invitation details are
        /// restored. get_bitmap_also is only passed on to Load_Image_From_File for picture records.
        /// </summary>
        public static bool File_Extractor(string File_name, bool Load_FUP_Setting, bool load_in_template, bool get_bitmap_also = false)
        {
            try
            {
                if (File.Exists(File_name) == false)
                {
                    return false;
                }
                // Nothing in this method sets istablenew to true. The picture and barcode branches
                // test it, and while it is false they drop the dataset and Excel binding read from
                // the record.
                bool istablenew = false;

                // Cleared first so that a file with no side1 record does not keep the batch table
                // of the file loaded before it.
                MyCard_ExcelBatch_Processing_Table = null;


                // Opened read-only with FileShare.Read so other readers can keep the file open;
                // the using block closes the stream on every path out, including exceptions.
                using (Stream readStream = new FileStream(File_name, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    // The binder is set before Deserialize, so every type named in the stream
                    // passes through Design_Types.BindToType. An unlisted type throws, Deserialize
                    // stops, and the outer catch logs the error and returns false.
                    formatter.Binder = new Design_Types();
                    List<Save> saved_items =
                        (List<Save>)formatter.Deserialize(readStream);

                    _Myfile_name = File_name;

                    // Records are handled strictly in list order, each inside its own try. An
                    // exception, such as a bad enum string, a missing parent panel or a null
                    // image, logs its message and skips only the rest of that record. Save fields
                    // mean different things per Type: SEPIA is autosize on a text label but a
                    // transparent background on a barcode, and Final_Width is the card width on
                    // side1 but the barcode width on a barcode.
                    foreach (Save single_save in saved_items)
                    {
                        try
                        {
                            // Defines the front side and the card-wide settings. The Enum.Parse
                            // calls here ignore case but throw on an unknown or null string. That
                            // aborts the rest of this record, including building _Side_1. Later
                            // records that read _Side_1 then fail while it is null.
                            if (single_save.Type == "side1")
                            {
                                _MyCard_Name = single_save.Control_text.Trim();
                                _MyCard_LabelSahpe = (Lable_Shape)(Enum.Parse(typeof(Lable_Shape), single_save.Lable_style, true));
                                _MyCard_Require_no_of_Sides = single_save.Required_Sides;
                                _MyCard_SIDES_Orientation = single_save.MyCard_SIDES_Orientation;
                                // Overwrites the count assigned on the line above: the side count
                                // follows the fold orientation through
                                // Get_Card_Side_According_Fold_Type, not the stored number.
                                _MyCard_Require_no_of_Sides = Form1.mainobj.Get_Card_Side_According_Fold_Type(_MyCard_SIDES_Orientation);


                                _Invitation_type_Str = single_save.Invitation_type_Str;

                                // The record itself is changed from 0 to 30, so both
                                // _MyCard_crnr_radius and the panel built below see 30.
                                if (single_save.Card_Corner_radius == 0)
                                {
                                    single_save.Card_Corner_radius = 30;
                                }


                                _MyCard_crnr_radius = single_save.Card_Corner_radius;
                                _MyCard_Preset = (PRESET)(Enum.Parse(typeof(PRESET), single_save.Selected_Preset, true));
                                try
                                {
                                    // Any category other than "Paper_Card" must name a
                                    // CARD_CATEGORY member or the parse throws into the catch
                                    // below. "Paper_Card" maps to PVC_Card. If its type name
                                    // contains "Durable", the name is swapped for the first
                                    // Card_Size_name entry that contains "Durable" and whose text
                                    // before the first "-", trimmed, occurs in the saved name.
                                    // Example: the entry "Durable X - 86x54" yields "Durable X"; a
                                    // saved name "Durable X" contains that text, so it becomes
                                    // "Durable X - 86x54".
                                    if (single_save.Selected_Card_Category != "Paper_Card")
                                    {
                                        _MyCard_Category = (CARD_CATEGORY)(Enum.Parse(typeof(CARD_CATEGORY), single_save.Selected_Card_Category, true));
                                    }
                                    else
                                    {
                                        _MyCard_Category = CARD_CATEGORY.PVC_Card;
                                        if (single_save.Selected_Card_Type.Contains("Durable"))
                                        {
                                            foreach (string d in Form1.mainobj.Card_Size_name)
                                            {
                                                if (d.Contains("Durable"))
                                                {
                                                    string _name = "";
                                                    // An entry that contains "Durable" but no "-" gives
                                                    // IndexOf -1, and Substring then throws. The catch
                                                    // below logs it, and loading goes on with PVC_Card
                                                    // and the type name unchanged.
                                                    int secondindex = d.IndexOf("-");
                                                    _name = d.Substring(0, secondindex);
                                                    _name = _name.Trim();
                                                    if (single_save.Selected_Card_Type.Contains(_name))
                                                    {
                                                        single_save.Selected_Card_Type = d;
                                                        break;
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                                catch (Exception ce) {

                                    Form1.mainobj.Message_Box_Log(ce.Message);
                                }


                                _MyCard_Category_SubType = single_save.Selected_Card_Type;
                                _MyCard_Width = single_save.Final_Width;
                                _MyCard_Height = single_save.Final_Height;
                                try
                                {
                                    // On side1 the batch path is kept in MYControl_IDname, the
                                    // same field that holds the control ID on text labels and
                                    // pictures.
                                    _MyCard_ExcelBatch_Processing_Path = single_save.MYControl_IDname;
                                    _MyCard_ExcelBatch_Processing_Table = single_save.MY_BatchProcessing_Table;

                                    // side1's LOCK and ExcelBinding set the fill-user-profile
                                    // flags only when Load_FUP_Setting is true; otherwise
                                    // MyFillUserProfileClass keeps its current values.
                                    if (Load_FUP_Setting)
                                    {
                                        MyFillUserProfileClass.FillUserProfileEnable = single_save.LOCK;
                                        MyFillUserProfileClass.ExcelBinding = single_save.ExcelBinding;
                                    }
                                }
                                catch (Exception vvv) {
                                    Form1.mainobj.Message_Box_Log(vvv.Message);
                                    _MyCard_ExcelBatch_Processing_Path = "";
                                    _MyCard_ExcelBatch_Processing_Table = null;
                                }

                                MY_Cus_Img_Series_Table = single_save.MY_Cus_Img_Series_Table;

                                _Id_Card_Mode = single_save.Id_Card_Mode;

                                // A new panel replaces any earlier _Side_1. Its child controls
                                // come from later records, which are added by Parent_name as they
                                // are read.
                                _Side_1 = new Mypanel();
                                _Side_1.Name = "side1";
                                _Side_1.LABLE_SHAPE = _MyCard_LabelSahpe;
                                _Side_1.Card_Corner_radius_Fun = single_save.Card_Corner_radius;
                                if (_Side_1.Card_Corner_radius_Fun == 0)
                                {
                                    _Side_1.Card_Corner_radius_Fun = 30;
                                }
                                // side1's pixel size comes from Wid and Hght and is copied to
                                // every other side, so they ignore their own Wid and Hght.
                                _Side_1.Size = new Size(single_save.Wid, single_save.Hght);
                                _Side_1.BackColor = Color.White;
                                _Side_1.MyCard_Border = single_save.Logo_border;

                                _Side_1.BORDER_COLOR = single_save.TC_Bordercolore;
                                _Side_1.BORDER_DASHSTYLE = single_save.TC_Borderstyle;
                                _Side_1.BORDER_WIDTH = single_save.TC_BorderSize;


                                _Side_1.WATERMARK = single_save.OTC_Dataset;
                                _Side_1.WATER_MARK_COLOR = single_save.TC_fillC1;

                                _Side_1.WATER_MARK_TEXT = single_save.OTC_Datasetname;
                                // With the watermark off, the saved text is replaced by
                                // Form1.mainobj.Water_Mark_default_Text; the saved text is kept
                                // only for an enabled watermark.
                                if (_Side_1.WATERMARK == false)
                                {
                                    _Side_1.WATER_MARK_TEXT = Form1.mainobj.Water_Mark_default_Text;
                                }
                                _Side_1.WATER_MARK_TRANSPRANCY = (int)single_save.OTC_CuteC1_Trnsp;
                                _Side_1.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), single_save.TC_style, true);
                                _Side_1.Font = single_save.OTC_font;


                                // For a side, Lable_Effect holds the name of the fill mode; on
                                // text labels the same field holds the vertical alignment.
                                _Side_1.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), single_save.Lable_Effect, true);

                                _Side_1.FILL_COLOR_1 = single_save.C1_4_label;
                                _Side_1.FILL_COLOR_2 = single_save.C2_4_label;


                                _Side_1.STYLE_ADDRESS = single_save.style_mode_value;
                                string image_path = _Side_1.STYLE_ADDRESS;
                                // STYLE_ADDRESS is treated as a file path only for an IMAGE fill.
                                // In that case it goes through
                                // Convert_Image_Path_From_Release_To_ProgramFiles with "B"; other
                                // fill modes keep the saved string as it is.
                                if (_Side_1.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
                                {
                                    _Side_1.STYLE_ADDRESS = Form1.mainobj.Convert_Image_Path_From_Release_To_ProgramFiles(image_path, "B");
                                }


                                // On side records, Parent_name carries the background image layout
                                // name, whereas on control records it names the parent side.
                                _Side_1.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), single_save.Parent_name, true);
                                _Side_1.MyCard_Image = single_save.SIDE_IMAGES;



                                _Side_1.BRIGHTNESS = single_save._B;
                                _Side_1.CONTRAST = single_save._C;
                                // GAMMA is kept at least 1, so a stored 0 loads as 1 while larger
                                // values pass through.
                                _Side_1.GAMMA = Math.Max(1, single_save._G);
                                _Side_1.HUE = single_save._H;
                                _Side_1.SATURATION = single_save._S;
                                _Side_1.transperency = single_save._T;
                                // Between them, these two checks turn a stored transparency of 0
                                // into 100 whether or not the side has an image; any other value
                                // is kept.
                                if (_Side_1.MyCard_Image == null && _Side_1.transperency == 0)
                                {
                                    _Side_1.transperency = 100;
                                }
                                if (_Side_1.MyCard_Image != null && _Side_1.transperency == 0)
                                {
                                    _Side_1.transperency = 100;
                                }
                                _Side_1.SEPIA = single_save.SEPIA;
                                _Side_1.GRAYSCALE = single_save.GRAYSCALE;
                                _Side_1.Invert_Color = single_save.Invert_Clr;
                                _Side_1.FIV = single_save.FIV;
                                // The horizontal flip is read from the record's HIV field, and the
                                // vertical flip from FIV on the line above.
                                _Side_1.FIH = single_save.HIV;

                                _Side_1.rotate_image = single_save.rotate_imagecard;
                                _Side_1.RGB_Red = single_save.rgb_red;
                                _Side_1.RGB_blue = single_save.rgb_blue;
                                _Side_1.RGB_green = single_save.rgb_green;
                            }

                            // Builds the back side. It reads _Side_1 for shape and size, so a
                            // side2 record read while _Side_1 is still null throws and is skipped.
                            // The border, watermark, fill, image and colour steps follow the same
                            // rules as side1.
                            if (single_save.Type == "side2")
                            {
                                _Side_2 = new Mypanel();
                                _Side_2.Name = "side2";
                                _Side_2.LABLE_SHAPE = _Side_1.LABLE_SHAPE;
                                _Side_2.Card_Corner_radius_Fun = single_save.Card_Corner_radius;
                                if (_Side_2.Card_Corner_radius_Fun == 0)
                                {
                                    _Side_2.Card_Corner_radius_Fun = 30;
                                }
                                _Side_2.Size = _Side_1.Size;
                                _Side_2.BackColor = Color.White;
                                _Side_2.MyCard_Border = single_save.Logo_border;
                                _Side_2.BORDER_COLOR = single_save.TC_Bordercolore;
                                _Side_2.BORDER_DASHSTYLE = single_save.TC_Borderstyle;
                                _Side_2.BORDER_WIDTH = single_save.TC_BorderSize;


                                // These replace the shape and radius set a few lines above with
                                // the card-wide values from side1. The record's own radius,
                                // including its 0-to-30 rule, therefore has no lasting effect.
                                _Side_2.LABLE_SHAPE = MyCard_LabelSahpe;
                                _Side_2.Card_Corner_radius_Fun = MyCard_crnr_radius;
                                
                                _Side_2.WATERMARK = single_save.OTC_Dataset;
                                _Side_2.WATER_MARK_COLOR = single_save.TC_fillC1;

                                _Side_2.WATER_MARK_TEXT = single_save.OTC_Datasetname;
                                if (_Side_2.WATERMARK == false)
                                {
                                    _Side_2.WATER_MARK_TEXT = Form1.mainobj.Water_Mark_default_Text;
                                }
                                _Side_2.WATER_MARK_TRANSPRANCY = (int)single_save.OTC_CuteC1_Trnsp;
                                _Side_2.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), single_save.TC_style, true);
                                _Side_2.Font = single_save.OTC_font;



                                _Side_2.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), single_save.Lable_Effect, true);
                                _Side_2.FILL_COLOR_1 = single_save.C1_4_label;
                                _Side_2.FILL_COLOR_2 = single_save.C2_4_label;

                                _Side_2.STYLE_ADDRESS = single_save.style_mode_value;

                                _Side_2.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), single_save.Parent_name, true);
                                _Side_2.MyCard_Image = single_save.SIDE_IMAGES;

                                string image_path = _Side_2.STYLE_ADDRESS;
                                // As on side1, only an IMAGE fill has its background path
                                // converted with "B".
                                if (_Side_2.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
                                {
                                    _Side_2.STYLE_ADDRESS = Form1.mainobj.Convert_Image_Path_From_Release_To_ProgramFiles(image_path, "B");
                                }


                                _Side_2.BRIGHTNESS = single_save._B;
                                _Side_2.CONTRAST = single_save._C;
                                // Same floor as side1: GAMMA is at least 1.
                                _Side_2.GAMMA = Math.Max(1, single_save._G);
                                _Side_2.HUE = single_save._H;
                                _Side_2.SATURATION = single_save._S;
                                _Side_2.transperency = single_save._T;
                                // As on side1, a stored transparency of 0 becomes 100 in either
                                // case.
                                if (_Side_2.MyCard_Image == null && _Side_2.transperency == 0)
                                {
                                    _Side_2.transperency = 100;
                                }
                                if (_Side_2.MyCard_Image != null && _Side_2.transperency == 0)
                                {
                                    _Side_2.transperency = 100;
                                }
                                _Side_2.SEPIA = single_save.SEPIA;
                                _Side_2.GRAYSCALE = single_save.GRAYSCALE;
                                _Side_2.Invert_Color = single_save.Invert_Clr;
                                _Side_2.FIV = single_save.FIV;
                                _Side_2.FIH = single_save.HIV;

                                _Side_2.rotate_image = single_save.rotate_imagecard;
                                _Side_2.RGB_Red = single_save.rgb_red;
                                _Side_2.RGB_blue = single_save.rgb_blue;
                                _Side_2.RGB_green = single_save.rgb_green;
                            }



                            // Inside-left panel of a folded card, built like side2 but stored
                            // through the Side_3_LEFT property. Like side2, it needs _Side_1 to be
                            // loaded first.
                            if (single_save.Type == "In_Left_side")
                            {
                                Side_3_LEFT = new Mypanel();
                                Side_3_LEFT.Name = "In_Left_side";
                                Side_3_LEFT.LABLE_SHAPE = _Side_1.LABLE_SHAPE;
                                Side_3_LEFT.Card_Corner_radius_Fun = single_save.Card_Corner_radius;
                                if (Side_3_LEFT.Card_Corner_radius_Fun == 0)
                                {
                                    Side_3_LEFT.Card_Corner_radius_Fun = 30;
                                }
                                Side_3_LEFT.Size = _Side_1.Size;
                                Side_3_LEFT.BackColor = Color.White;

                                Side_3_LEFT.MyCard_Border = single_save.Logo_border;
                                Side_3_LEFT.BORDER_COLOR = single_save.TC_Bordercolore;
                                Side_3_LEFT.BORDER_DASHSTYLE = single_save.TC_Borderstyle;
                                Side_3_LEFT.BORDER_WIDTH = single_save.TC_BorderSize;


                                // As on side2, the card-wide shape and radius from side1 win over
                                // this record's values.
                                Side_3_LEFT.LABLE_SHAPE = MyCard_LabelSahpe;
                                Side_3_LEFT.Card_Corner_radius_Fun = MyCard_crnr_radius;


                                Side_3_LEFT.WATERMARK = single_save.OTC_Dataset;
                                Side_3_LEFT.WATER_MARK_COLOR = single_save.TC_fillC1;

                                Side_3_LEFT.WATER_MARK_TEXT = single_save.OTC_Datasetname;
                                if (Side_3_LEFT.WATERMARK == false)
                                {
                                    Side_3_LEFT.WATER_MARK_TEXT = Form1.mainobj.Water_Mark_default_Text;
                                }
                                Side_3_LEFT.WATER_MARK_TRANSPRANCY = (int)single_save.OTC_CuteC1_Trnsp;
                                Side_3_LEFT.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), single_save.TC_style, true);
                                Side_3_LEFT.Font = single_save.OTC_font;





                                Side_3_LEFT.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), single_save.Lable_Effect, true);
                                Side_3_LEFT.FILL_COLOR_1 = single_save.C1_4_label;
                                Side_3_LEFT.FILL_COLOR_2 = single_save.C2_4_label;

                                Side_3_LEFT.STYLE_ADDRESS = single_save.style_mode_value;

                                Side_3_LEFT.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), single_save.Parent_name, true);
                                Side_3_LEFT.MyCard_Image = single_save.SIDE_IMAGES;



                                string image_path = Side_3_LEFT.STYLE_ADDRESS;
                                if (Side_3_LEFT.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
                                {
                                    Side_3_LEFT.STYLE_ADDRESS = Form1.mainobj.Convert_Image_Path_From_Release_To_ProgramFiles(image_path, "B");
                                }


                                Side_3_LEFT.BRIGHTNESS = single_save._B;
                                Side_3_LEFT.CONTRAST = single_save._C;
                                Side_3_LEFT.GAMMA = Math.Max(1, single_save._G);
                                Side_3_LEFT.HUE = single_save._H;
                                Side_3_LEFT.SATURATION = single_save._S;
                                Side_3_LEFT.transperency = single_save._T;
                                if (Side_3_LEFT.MyCard_Image == null && Side_3_LEFT.transperency == 0)
                                {
                                    Side_3_LEFT.transperency = 100;
                                }
                                if (Side_3_LEFT.MyCard_Image != null && Side_3_LEFT.transperency == 0)
                                {
                                    Side_3_LEFT.transperency = 100;
                                }
                                Side_3_LEFT.SEPIA = single_save.SEPIA;
                                Side_3_LEFT.GRAYSCALE = single_save.GRAYSCALE;
                                Side_3_LEFT.Invert_Color = single_save.Invert_Clr;
                                Side_3_LEFT.FIV = single_save.FIV;
                                Side_3_LEFT.FIH = single_save.HIV;

                                Side_3_LEFT.rotate_image = single_save.rotate_imagecard;
                                Side_3_LEFT.RGB_Red = single_save.rgb_red;
                                Side_3_LEFT.RGB_blue = single_save.rgb_blue;
                                Side_3_LEFT.RGB_green = single_save.rgb_green;
                            }

                            // Inside-right panel, built the same way as the inside-left one and
                            // stored through Side_4_RITE.
                            if (single_save.Type == "In_Rite_side")
                            {
                                Side_4_RITE = new Mypanel();
                                Side_4_RITE.Name = "In_Rite_side";
                                Side_4_RITE.LABLE_SHAPE = _Side_1.LABLE_SHAPE;
                                Side_4_RITE.Card_Corner_radius_Fun = single_save.Card_Corner_radius;
                                if (Side_4_RITE.Card_Corner_radius_Fun == 0)
                                {
                                    Side_4_RITE.Card_Corner_radius_Fun = 30;
                                }

                                Side_4_RITE.Size = _Side_1.Size;
                                Side_4_RITE.BackColor = Color.White;
                                Side_4_RITE.MyCard_Border = single_save.Logo_border;
                                Side_4_RITE.BORDER_COLOR = single_save.TC_Bordercolore;
                                Side_4_RITE.BORDER_DASHSTYLE = single_save.TC_Borderstyle;
                                Side_4_RITE.BORDER_WIDTH = single_save.TC_BorderSize;


                                // The card-wide shape and radius from side1 again override this
                                // record's own values.
                                Side_4_RITE.LABLE_SHAPE = MyCard_LabelSahpe;
                                Side_4_RITE.Card_Corner_radius_Fun = MyCard_crnr_radius;



                                Side_4_RITE.WATERMARK = single_save.OTC_Dataset;
                                Side_4_RITE.WATER_MARK_COLOR = single_save.TC_fillC1;

                                Side_4_RITE.WATER_MARK_TEXT = single_save.OTC_Datasetname;
                                if (Side_4_RITE.WATERMARK == false)
                                {
                                    Side_4_RITE.WATER_MARK_TEXT = Form1.mainobj.Water_Mark_default_Text;
                                }
                                Side_4_RITE.WATER_MARK_TRANSPRANCY = (int)single_save.OTC_CuteC1_Trnsp;
                                Side_4_RITE.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), single_save.TC_style, true);
                                Side_4_RITE.Font = single_save.OTC_font;





                                Side_4_RITE.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), single_save.Lable_Effect, true);
                                Side_4_RITE.FILL_COLOR_1 = single_save.C1_4_label;
                                Side_4_RITE.FILL_COLOR_2 = single_save.C2_4_label;

                                Side_4_RITE.STYLE_ADDRESS = single_save.style_mode_value;
                                Side_4_RITE.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), single_save.Parent_name, true);
                                Side_4_RITE.MyCard_Image = single_save.SIDE_IMAGES;



                                string image_path = Side_4_RITE.STYLE_ADDRESS;
                                if (Side_4_RITE.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
                                {
                                    Side_4_RITE.STYLE_ADDRESS = Form1.mainobj.Convert_Image_Path_From_Release_To_ProgramFiles(image_path, "B");
                                }


                                Side_4_RITE.BRIGHTNESS = single_save._B;
                                Side_4_RITE.CONTRAST = single_save._C;
                                Side_4_RITE.GAMMA = Math.Max(1, single_save._G);
                                Side_4_RITE.HUE = single_save._H;
                                Side_4_RITE.SATURATION = single_save._S;
                                Side_4_RITE.transperency = single_save._T;
                                if (Side_4_RITE.MyCard_Image == null && Side_4_RITE.transperency == 0)
                                {
                                    Side_4_RITE.transperency = 100;
                                }
                                if (Side_4_RITE.MyCard_Image != null && Side_4_RITE.transperency == 0)
                                {
                                    Side_4_RITE.transperency = 100;
                                }
                                Side_4_RITE.SEPIA = single_save.SEPIA;
                                Side_4_RITE.GRAYSCALE = single_save.GRAYSCALE;
                                Side_4_RITE.Invert_Color = single_save.Invert_Clr;
                                Side_4_RITE.FIV = single_save.FIV;
                                Side_4_RITE.FIH = single_save.HIV;




                                Side_4_RITE.rotate_image = single_save.rotate_imagecard;
                                Side_4_RITE.RGB_Red = single_save.rgb_red;
                                Side_4_RITE.RGB_blue = single_save.rgb_blue;
                                Side_4_RITE.RGB_green = single_save.rgb_green;
                            }

                            // Builds a text label. Lable_style and Lable_Effect hold the names of
                            // the horizontal and vertical StringAlignment values, style_mode_value
                            // holds the background fill style, SEPIA holds autosize and GRAYSCALE
                            // holds autowrap. An unknown name in any of these parses throws, and
                            // the label is dropped.
                            if (single_save.Type == "OrientedTextLabel")
                            {
                                OrientedTextLabel MYt_lable = new OrientedTextLabel();
                                MYt_lable.Location = new Point(single_save.L_x, single_save.L_y);
                                MYt_lable.Size = new Size(single_save.Wid, single_save.Hght);
                                MYt_lable.BackColor = Color.Transparent;

                                MYt_lable.cuteColor1 = single_save.OTC_CuteC1;
                                MYt_lable.cuteColor2 = single_save.OTC_CuteC2;
                                MYt_lable.ForeColor1 = single_save.OTC_ForeC1;
                                MYt_lable.ForeColor2 = single_save.OTC_ForeC2;
                                MYt_lable.Opacity = single_save.OTC_Opacity;
                                MYt_lable.Text = single_save.Control_text;
                                MYt_lable.TEXT_FONT = single_save.OTC_font;


                                MYt_lable.RotationAngle = single_save.OTC_Rotation_value;
                                MYt_lable.DataSet = single_save.OTC_Dataset;
                                MYt_lable.Datasetname = single_save.OTC_Datasetname;



                                MYt_lable.TabIndex = single_save.Required_Sides; // this tabindex is used for side number or panel no 


                                MYt_lable.LOCKED = single_save.LOCK;
                                MYt_lable.PrintControl_is_Block = single_save.Print_BLOCK;


                                MYt_lable.MyControl_IDname = single_save.MYControl_IDname;
                                // When not loading a template, a label saved with an empty ID gets
                                // a new one from Generate_text_Control_ID; template loads keep the
                                // empty ID.
                                if (load_in_template == false)
                                {
                                    if (MYt_lable.MyControl_IDname == "")
                                    {
                                        MYt_lable.MyControl_IDname = Form1.mainobj.Generate_text_Control_ID();

                                    }
                                }

                                MYt_lable.TEXT_FILLSTYLE = (OrientedTextLabel.Text_BackGround_Fillstyle)Enum.Parse(typeof(OrientedTextLabel.Text_BackGround_Fillstyle), single_save.style_mode_value, true);
                                MYt_lable.HORIZONTAL_ALLINGMENT = (StringAlignment)Enum.Parse(typeof(StringAlignment), single_save.Lable_style, true);
                                MYt_lable.VERTICAL_ALLINGMENT = (StringAlignment)Enum.Parse(typeof(StringAlignment), single_save.Lable_Effect, true);
                                MYt_lable.AUTOSIZE = single_save.SEPIA;
                                MYt_lable.AUTOWRAP = single_save.GRAYSCALE;

                                MYt_lable.TEXT_BORDER = single_save.Logo_border;
                                MYt_lable.TEXT_BORDER_COLOR = single_save.TC_Bordercolore;
                                MYt_lable.TEXT_BORDER_WIDTH = single_save.TC_BorderSize;
                                MYt_lable.TEXT_BORDERSTYLE = single_save.TC_Borderstyle;


                                MYt_lable.ExcelBinding = single_save.ExcelBinding;
                                MYt_lable.ExcelBinding_ColumnIndex = single_save.ExcelBinding_ColumnIndex;
                                MYt_lable.ExcelBinding_RowIndex = single_save.ExcelBinding_RowIndex;

                                MYt_lable.label_old_loc_value = single_save.OLD_loc_value;

                                // When not loading a template every label is shown; a template
                                // load restores the saved visibility.
                                if (load_in_template == false)
                                {
                                    MYt_lable.MyControl_visible = true;
                                }
                                else
                                {
                                    MYt_lable.MyControl_visible = single_save.OTC_Visibility;
                                }



                                // When batch use is off in Program, all dataset and Excel binding
                                // from the file is dropped here, so the dataset check below never
                                // runs.
                                if (Program.USE_BATCH_IN_SOFTWARE == false)
                                {
                                    MYt_lable.DataSet = false;
                                    MYt_lable.Datasetname = "";
                                    MYt_lable.ExcelBinding = false;
                                    MYt_lable.ExcelBinding_ColumnIndex = -1;
                                    MYt_lable.ExcelBinding_RowIndex = -1;
                                }
                                // A bound label needs a file named after Datasetname in the
                                // DataSet folder under the startup path. If it is missing, the
                                // binding is turned off and an empty text becomes "Text". If it is
                                // present, the label shows the first dataset value; a null or
                                // empty value leaves the saved text. Errors here are only logged
                                // and the label is still added.
                                if (MYt_lable.DataSet == true)
                                {
                                    try
                                    {
                                        string dataseta = Application.StartupPath + "\\DataSet\\" + MYt_lable.Datasetname;
                                        if (!File.Exists(dataseta))
                                        {
                                            MYt_lable.DataSet = false;
                                            if (MYt_lable.Text == "")
                                            {
                                                MYt_lable.Text = "Text";
                                            }
                                        }
                                        else
                                        {
                                            string ff = MyFunctions.Get_First_Value_Of_Dataset(MYt_lable.Datasetname);
                                            if (string.IsNullOrEmpty(ff) == false)
                                            {
                                                MYt_lable.Text = ff;
                                            }

                                        }
                                    }
                                    catch (Exception ddr)
                                    {
                                        Form1.mainobj.Message_Box_Log(ddr.Message);
                                    }
                                }




                                // The label is added to the panel named by Parent_name. A name
                                // that matches none of the four sides adds it nowhere, and a named
                                // panel that is still null throws, so the record is skipped. The
                                // same four checks end every control branch below.
                                if (single_save.Parent_name == "side1")
                                {
                                    Side_1.Controls.Add(MYt_lable);
                                }
                                if (single_save.Parent_name == "side2")
                                {
                                    Side_2.Controls.Add(MYt_lable);
                                }
                                if (single_save.Parent_name == "In_Left_side")
                                {
                                    Side_3_LEFT.Controls.Add(MYt_lable);
                                }
                                if (single_save.Parent_name == "In_Rite_side")
                                {
                                    Side_4_RITE.Controls.Add(MYt_lable);
                                }
                            }


                            // Word-art control. An empty text becomes "WordArt" and a missing font
                            // becomes Verdana 48 bold before the other settings are applied.
                            if (single_save.Type == "TranspControl")
                            {
                                TranspControl.TranspControl MY_word_control = new TranspControl.TranspControl();
                                MY_word_control.Location = new Point(single_save.L_x, single_save.L_y);
                                MY_word_control.Size = new Size(single_save.Wid, single_save.Hght);
                                MY_word_control.style = single_save.TC_style;
                                MY_word_control.wordtext = single_save.Control_text;
                                MY_word_control.word_font = single_save.OTC_font;
                                if (MY_word_control.wordtext == "")
                                {
                                    MY_word_control.wordtext = "WordArt";
                                }
                                if (MY_word_control.word_font == null)
                                {
                                    MY_word_control.word_font = new Font("Verdana", 48, FontStyle.Bold);
                                }





                                MY_word_control.Trans_Border = single_save.TC_have_border;

                                MY_word_control.Border_Size_Ellips = single_save.TC_BorderSize;

                                MY_word_control.BorderColorEllipsPen = single_save.TC_Bordercolore;
                                MY_word_control.BorderStyle = single_save.TC_Borderstyle;

                                // Border rules: a border that is on with size 0 gets size 1, and a
                                // border that is off with size 1 is switched on. A saved (false,
                                // 1) therefore loads as (true, 1), while (false, 2) stays off.
                                if (MY_word_control.Trans_Border == true)
                                {
                                    if (MY_word_control.Border_Size_Ellips == 0)
                                    {
                                        MY_word_control.Border_Size_Ellips = 1;
                                    }
                                }

                                if (MY_word_control.Trans_Border == false)
                                {
                                    if (MY_word_control.Border_Size_Ellips == 1)
                                    {
                                        MY_word_control.Trans_Border = true;
                                    }
                                }

                                MY_word_control.FillColor1 = single_save.TC_fillC1;
                                MY_word_control.FillColor2 = single_save.TC_fillC2;

                                // Convert.ToInt32 rounds a fractional opacity to the nearest
                                // integer, with halves going to even, so 50.5 gives 50 and 51.5
                                // gives 52.
                                MY_word_control.Opacity = Convert.ToInt32(single_save.TC_opacity);
                                MY_word_control.Corner_radius = single_save.TC_Cornerradius;

                                MY_word_control.Fillpaterrn = single_save.TC_Fillstyle;
                                MY_word_control.Hatchstyle = single_save.TC_hatchStyle;
                                // The word-art angle is read from the record's _C field, which
                                // holds contrast on side records.
                                MY_word_control.ANGLE = single_save._C;


                                MY_word_control.TabIndex = single_save.Required_Sides;

                                MY_word_control.LOCKED = single_save.LOCK;
                                MY_word_control.PrintControl_is_Block = single_save.Print_BLOCK;

                                if (single_save.Parent_name == "side1")
                                {
                                    Side_1.Controls.Add(MY_word_control);
                                }
                                if (single_save.Parent_name == "side2")
                                {
                                    Side_2.Controls.Add(MY_word_control);
                                }
                                if (single_save.Parent_name == "In_Left_side")
                                {
                                    Side_3_LEFT.Controls.Add(MY_word_control);
                                }
                                if (single_save.Parent_name == "In_Rite_side")
                                {
                                    Side_4_RITE.Controls.Add(MY_word_control);
                                }
                            }





                            // Picture control. Its effect settings come from fields with other
                            // meanings elsewhere: rotation from TC_opacity, brightness and
                            // contrast from the two OTC_Cute*_Trnsp fields, and transparency from
                            // TC_Cornerradius.
                            if (single_save.Type == "T_PicBox")
                            {
                                T_PicBox MY_image_pic = new T_PicBox();
                                MY_image_pic.Size = new Size(single_save.Wid, single_save.Hght);
                                MY_image_pic.Location = new Point(single_save.L_x, single_save.L_y);
                                MY_image_pic.BackColor = single_save.Color;
                                MY_image_pic.Border = single_save.Logo_border;
                                MY_image_pic.Border_Colore = single_save.TC_Bordercolore;
                                MY_image_pic.Border_Style = single_save.TC_Borderstyle;
                                MY_image_pic.Brder_Width = single_save.TC_BorderSize;


                                MY_image_pic.SEPIA = single_save.SEPIA;
                                MY_image_pic.GrayScale = single_save.GRAYSCALE;
                                MY_image_pic.Invert_Color = single_save.Invert_Clr;
                                MY_image_pic.FIH = single_save.HIV;
                                MY_image_pic.FIV = single_save.FIV;
                                MY_image_pic.Rotational_Angle = single_save.TC_opacity;

                                MY_image_pic.BRITNESS = single_save.OTC_CuteC1_Trnsp;
                                MY_image_pic.CONTRAST = single_save.OTC_CuteC2_Trnsp;
                                // Image transparency is kept at least 0.01, so a saved 0 loads as
                                // 0.01.
                                MY_image_pic.IMAGE_TRANSPRANCY = Math.Max(0.01f, single_save.TC_Cornerradius);
                                MY_image_pic.IMAGE_HUE = single_save._H;
                                // The record's own OTC_Datasetname is rewritten here by the "I"
                                // conversion, and every step below uses the converted path.
                                single_save.OTC_Datasetname = Form1.mainobj.Convert_Image_Path_From_Release_To_ProgramFiles(single_save.OTC_Datasetname, "I");


                                MY_image_pic.DataSet = single_save.OTC_Dataset;
                                // The image embedded in the record is cloned as the first preview,
                                // so a picture record with a null Control_IMAGE throws here and is
                                // skipped. The preview stays this clone when the path below is
                                // empty.
                                MY_image_pic.GRAPHIC_IMAGE_TEST = (Image)single_save.Control_IMAGE.Clone();


                                MY_image_pic.TabIndex = single_save.Required_Sides;

                                MY_image_pic.LOCKED = single_save.LOCK;
                                MY_image_pic.PrintControl_is_Block = single_save.Print_BLOCK;

                                MY_image_pic.MyControl_IDname = single_save.MYControl_IDname;

                                // Control_text holds the picture's shape name, which is later
                                // passed to Image_Processor when the preview is built.
                                MY_image_pic.Image_Shape = single_save.Control_text;
                                if (load_in_template == false)
                                {
                                    MY_image_pic.MyControl_visible = true;
                                }
                                else
                                {
                                    MY_image_pic.MyControl_visible = single_save.OTC_Visibility;
                                }



                                MY_image_pic.IMAGE_rgbB = single_save.rgb_blue;
                                MY_image_pic.IMAGE_rgbG = single_save.rgb_green;
                                MY_image_pic.IMAGE_rgbR = single_save.rgb_red;

                                MY_image_pic.ExcelBinding = single_save.ExcelBinding;
                                MY_image_pic.ExcelBinding_ColumnIndex = single_save.ExcelBinding_ColumnIndex;
                                MY_image_pic.ExcelBinding_RowIndex = single_save.ExcelBinding_RowIndex;




                                // While istablenew is false, the dataset flag, dataset address and
                                // Excel binding read above are cleared before the control is
                                // added.
                                if (istablenew == false)
                                {
                                    MY_image_pic.DataSet = false;
                                    MY_image_pic.Dataset_Address = "";
                                    MY_image_pic.ExcelBinding = false;
                                    MY_image_pic.ExcelBinding_ColumnIndex = -1;
                                    MY_image_pic.ExcelBinding_RowIndex = -1;
                                }


                                // The file name is the text after the last backslash; a path that
                                // ends in a backslash gives an empty name and skips the search
                                // below.
                                string a = single_save.OTC_Datasetname;
                                string[] path_parts = a.Split('\\');
                                string image_file_name = path_parts[path_parts.Length - 1];

                              
                                    if (image_file_name.Length > 0)
                                    {

                                        string ext1 = Path.GetExtension(a);
                                        // The extension is compared case-sensitively, so only
                                        // ".dld" triggers the search. The images folder and its
                                        // subfolders are listed, and the first file with the same
                                        // name replaces the saved path. For example, a file named
                                        // x.dld found anywhere under images replaces a saved path
                                        // to an x.dld elsewhere. With no match, the saved path
                                        // stays.
                                        if (ext1 == ".dld")
                                        {
                                            // The folder is created when missing, so listing it cannot fail and drop the picture.
                                            Form1.mainobj.Create_Missing_Data_Folders();
                                            string[] dld_files = System.IO.Directory.GetFiles(Application.StartupPath + "\\images", "*.dld", SearchOption.AllDirectories);

                                            foreach (string f in dld_files)
                                            {
                                                string[] found_parts = f.Split('\\');
                                                string found_name = found_parts[found_parts.Length - 1];
                                                if (found_name == image_file_name)
                                                {
                                                    a = f;
                                                    break;
                                                }
                                                else
                                                {
                                                    a = single_save.OTC_Datasetname;
                                                }
                                            }
                                        }
                                    }




                                MY_image_pic.Image_Location = a;




                               
                                // An empty or blank path leaves the cloned embedded image as the
                                // preview. An existing file is loaded afresh, and a missing file
                                // shows the Properties.Resources.add placeholder instead.
                                if (a != null && a.Trim().Length > 0)
                                {
                                   
                                    if (File.Exists(a))
                                    {

                                        Image MY_Pic_image = null; ;



                                        // Order matters here: the control's previous original
                                        // image is disposed before the new clone is stored. The
                                        // preview is then built from the loaded image with the
                                        // control's saved effects and the loaded image's own width
                                        // and height. Only after that is the loaded image
                                        // disposed.
                                        MY_Pic_image = Form1.mainobj.Load_Image_From_File(a, true, get_bitmap_also, false, false, "T");
                                        Form1.mainobj.Dispose_TPIC_IMG_Org_img(MY_image_pic);

                                        MY_image_pic.A_GRAPHIC_IMAGE_ORG = (Image)MY_Pic_image.Clone();

                                        MY_image_pic.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(MY_Pic_image, MY_image_pic.GrayScale, MY_image_pic.SEPIA, MY_image_pic.FIV, MY_image_pic.FIH, MY_image_pic.IMAGE_HUE, (int)MY_image_pic.Rotational_Angle, MY_image_pic.BRITNESS, MY_image_pic.CONTRAST, MY_image_pic.IMAGE_TRANSPRANCY, MY_image_pic.IMAGE_rgbR, MY_image_pic.IMAGE_rgbG, MY_image_pic.IMAGE_rgbB, MY_Pic_image.Width, MY_Pic_image.Height, MY_image_pic.Invert_Color, true, MY_image_pic.Image_Shape, false, true, false);



                                        if (MY_Pic_image != null)
                                        {
                                            MY_Pic_image.Dispose();
                                            MY_Pic_image = null;
                                        }

                                    }

                                    else
                                    {
                                        MY_image_pic.GRAPHIC_IMAGE_TEST = Properties.Resources.add;
                                    }
                                }


                                if (single_save.Parent_name == "side1")
                                {
                                    Side_1.Controls.Add(MY_image_pic);
                                }
                                if (single_save.Parent_name == "side2")
                                {
                                    Side_2.Controls.Add(MY_image_pic);
                                }
                                if (single_save.Parent_name == "In_Left_side")
                                {
                                    Side_3_LEFT.Controls.Add(MY_image_pic);
                                }
                                if (single_save.Parent_name == "In_Rite_side")
                                {
                                    Side_4_RITE.Controls.Add(MY_image_pic);
                                }

                            }




                            // Both the "LineControl" and "LineControl23" record names load as a
                            // LineControl. Its colour, style and width come from the border
                            // fields, and its orientation and caps from the LC_ fields.
                            if (single_save.Type == "LineControl" || single_save.Type == "LineControl23")//NEW CONTROL... TO CONVERT OLD ONE IN NEW ONE 


                            {
                                LineControl MY_line = new LineControl();
                                MY_line.BackColor = single_save.Color;

                                MY_line.Line_orientation = single_save.LC_lineorientation;
                                MY_line.Start_Cap = single_save.LC_startcap;
                                MY_line.End_Cap = single_save.LC_endcap;

                                MY_line.Line_color = single_save.TC_Bordercolore;
                                MY_line.Line_Style = single_save.TC_Borderstyle;
                                MY_line.Line_width = single_save.TC_BorderSize;

                                MY_line.TabIndex = single_save.Required_Sides;
                                MY_line.Location = new Point(single_save.L_x, single_save.L_y);
                                MY_line.Size = new Size(single_save.Wid, single_save.Hght);
                                MY_line.LOCKED = single_save.LOCK;
                                MY_line.PrintControl_is_Block = single_save.Print_BLOCK;

                                if (single_save.Parent_name == "side1")
                                {
                                    Side_1.Controls.Add(MY_line);
                                }
                                if (single_save.Parent_name == "side2")
                                {
                                    Side_2.Controls.Add(MY_line);
                                }
                                if (single_save.Parent_name == "In_Left_side")
                                {
                                    Side_3_LEFT.Controls.Add(MY_line);
                                }
                                if (single_save.Parent_name == "In_Rite_side")
                                {
                                    Side_4_RITE.Controls.Add(MY_line);
                                }
                            }

                            // Shape or logo control. The shadow uses OTC_Dataset as its switch,
                            // TC_Cornerradius as its transparency, and _B and _H as the X and Y
                            // offsets. The outline width is TC_opacity cast to int, which drops
                            // any fraction.
                            if (single_save.Type == "Logo_Control")
                            {
                                Logo_Control Logo_cont = new Logo_Control();

                                Logo_cont.Size = new Size(single_save.Wid, single_save.Hght);
                                Logo_cont.Location = new Point(single_save.L_x, single_save.L_y);
                                Logo_cont.BackColor = single_save.Color;
                                Logo_cont.Text = single_save.Control_text;
                                Logo_cont.Font = single_save.OTC_font;
                                Logo_cont.Fill_Color_1 = single_save.OTC_CuteC1;
                                Logo_cont.Fill_Color_2 = single_save.OTC_CuteC2;
                                Logo_cont.Opacity = single_save.OTC_Opacity;
                                Logo_cont.Transparncy = Convert.ToInt32(single_save.OTC_CuteC1_Trnsp);
                                Logo_cont.FILL_STYLE = single_save.Logo_Fill_style;

                                // A fill style of NONE with a first fill colour other than white
                                // is promoted to Solid; NONE with Color.White stays NONE. Color
                                // equality also compares whether the colour is a named one, so an
                                // unnamed ARGB white counts as different and is promoted too.
                                if (Logo_cont.FILL_STYLE == Fillstyle.NONE && Logo_cont.Fill_Color_1 != Color.White)
                                {
                                    Logo_cont.FILL_STYLE = Fillstyle.Solid;
                                }
                                Logo_cont.HATCH_STYLE = single_save.TC_hatchStyle;



                                Logo_cont.SHADOW = single_save.OTC_Dataset;
                                Logo_cont.SHADOW_TRANSPRANCY = (int)single_save.TC_Cornerradius;
                                Logo_cont.XOFFSET = single_save._B;
                                Logo_cont.YOFFSET = single_save._H;



                                Logo_cont.OUTLINE = single_save.Logo_border;
                                Logo_cont.OUTLINE_COLOR = single_save.TC_Bordercolore;
                                Logo_cont.OUTLINE_WIDTH = (int)single_save.TC_opacity;
                                Logo_cont.Rotate_Angle = Convert.ToInt32(single_save.OTC_Rotation_value);
                                Logo_cont.LOCKED = single_save.LOCK;
                                Logo_cont.PrintControl_is_Block = single_save.Print_BLOCK;

                                Logo_cont.TabIndex = single_save.Required_Sides;

                                if (single_save.Parent_name == "side1")
                                {
                                    Side_1.Controls.Add(Logo_cont);
                                }
                                if (single_save.Parent_name == "side2")
                                {
                                    Side_2.Controls.Add(Logo_cont);
                                }
                                if (single_save.Parent_name == "In_Left_side")
                                {
                                    Side_3_LEFT.Controls.Add(Logo_cont);
                                }
                                if (single_save.Parent_name == "In_Rite_side")
                                {
                                    Side_4_RITE.Controls.Add(Logo_cont);
                                }
                            }

                            // Barcode control. Final_Width and Final_Height, which hold the card
                            // size on side1, hold the barcode size here. TC_BorderSize cast to int
                            // is the selected type index, and TC_style is the encoded value.
                            if (single_save.Type == "BarCode_PicBox")
                            {
                                BarCode_PicBox bar = new BarCode_PicBox();

                                bar.Size = new Size(single_save.Wid, single_save.Hght);
                                bar.Location = new Point(single_save.L_x, single_save.L_y);


                                bar.BARCODE_WIDTH = single_save.Final_Width;
                                bar.BARCODE_HEIGHT = single_save.Final_Height;

                                bar.FILP_TYPE = single_save.Control_text;


                                // The embedded barcode image is optional; without it, the
                                // control's image is left unset until the regeneration step below.
                                if (single_save.Control_IMAGE != null)
                                {
                                    bar.GRAPHIC_BARCODE_IMAGE = (Image)single_save.Control_IMAGE.Clone();
                                }



                                bar.BARCODE_FORCOLOR = single_save.OTC_CuteC1;
                                bar.BARCODE_BACKCOLOR = single_save.OTC_CuteC2;
                                bar.INCLUDE_BARCODE_LABLE = single_save.OTC_Opacity;
                                bar.BARCODE_TYPE_SELCTEDINDEX = (int)single_save.TC_BorderSize;
                                bar.BARCODE_VALUE = single_save.TC_style;


                                bar.BARCODE_DATASET = single_save.OTC_Dataset;
                                bar.BARCODE_DATASET_NAME = single_save.OTC_Datasetname;


                                bar.BARCODE_TYPE = single_save.BARCODE_TYPE;
                                bar.ALLINGMENT_POSITION = single_save.BARCODE_ALLINGMENT;
                                bar.LABLE_POSITION = single_save.BARCODE_LABEL_POSITION;

                                bar.Only_Show_Width = single_save.Only_Show_Width;
                                bar.Only_Show_Height = single_save.Only_Show_Height;



                                bar.Font = single_save.OTC_font;

                                bar.TabIndex = single_save.Required_Sides;


                                bar.TRANSPARENT_BACKGROUND = single_save.SEPIA;

                                bar.LOCKED = single_save.LOCK;
                                bar.PrintControl_is_Block = single_save.Print_BLOCK;

                                // Barcode transparency is kept at least 1, so a stored 0 loads as
                                // 1.
                                bar.TRANSPRANCY = Math.Max(1, single_save._B);

                                bar.BARCODENAME_2D = single_save.Lable_style;

                                bar.DM_MODULESIZE = single_save.DataModule_Size;

                                bar.BARCODE_SHCEME = single_save.DataMatrix_scheme;

                                bar.BARCODE_SYMBOL_SIZE = single_save.DataSymbol_Size;

                                bar.QR_CODEVERSION = single_save.QR_code_version;

                                bar.QR_SCALE = single_save.Qr_scale;

                                bar.ENCODEMODE = single_save.Encode_mode;

                                bar.ERRORCORECTION = single_save.Error_correction;


                                bar.ExcelBinding = single_save.ExcelBinding;
                                bar.ExcelBinding_ColumnIndex = single_save.ExcelBinding_ColumnIndex;
                                bar.ExcelBinding_RowIndex = single_save.ExcelBinding_RowIndex;


                                // While istablenew is false, the barcode's dataset and Excel
                                // binding are cleared just as they are for pictures.
                                if (istablenew == false)
                                {
                                    bar.BARCODE_DATASET = false;
                                    bar.BARCODE_DATASET_NAME = "";
                                    bar.ExcelBinding = false;
                                    bar.ExcelBinding_ColumnIndex = -1;
                                    bar.ExcelBinding_RowIndex = -1;
                                }

                                // The barcode is rebuilt through Generate_Barcode_Again from the
                                // restored settings in both loading modes. The control it returns
                                // replaces bar, so that returned control is the one added to the
                                // side.
                                if (load_in_template == false)
                                {
                                    bar = Form1.mainobj.Generate_Barcode_Again(bar, true);
                                }
                                if (load_in_template == true)
                                {
                                    bar = Form1.mainobj.Generate_Barcode_Again(bar, true);
                                }




                                if (single_save.Parent_name == "side1")
                                {
                                    Side_1.Controls.Add(bar);
                                }
                                if (single_save.Parent_name == "side2")
                                {
                                    Side_2.Controls.Add(bar);
                                }
                                if (single_save.Parent_name == "In_Left_side")
                                {
                                    Side_3_LEFT.Controls.Add(bar);
                                }
                                if (single_save.Parent_name == "In_Rite_side")
                                {
                                    Side_4_RITE.Controls.Add(bar);
                                }
                            }

                            #region Signature Control ...
                            // Signature control. Pen width comes from TC_Cornerradius and eraser
                            // width from TC_opacity. HIV says whether a single image is used, and
                            // OTC_Datasetname holds that image's address.
                            if (single_save.Type == "Signature_Control")
                            {
                                Signature_Control MY_signature = new Signature_Control();

                                MY_signature.Size = new Size(single_save.Wid, single_save.Hght);
                                MY_signature.Location = new Point(single_save.L_x, single_save.L_y);
                                MY_signature.GRAPHIC_SIGNATURE_IMAGE = single_save.Control_IMAGE;



                                MY_signature.BACK_COLOR = single_save.OTC_CuteC2;
                                MY_signature.PEN_COLOR = single_save.OTC_CuteC1;
                                MY_signature.PEN_Width = single_save.TC_Cornerradius;
                                MY_signature.Erser_Width = single_save.TC_opacity;
                                // An eraser width of 0 is treated as unset and becomes 3.
                                if (MY_signature.Erser_Width == 0)
                                {
                                    MY_signature.Erser_Width = 3;
                                }



                                MY_signature.SIGNATURE_LIST = single_save.SIGNATURE_CONTROL;
                                MY_signature.Hav_SINGLE_IMAGE = single_save.HIV;
                                MY_signature.SINGLE_IMAGE_ADD = single_save.OTC_Datasetname;
                                MY_signature.SIGNATURE_TRANSPRANCY = single_save.FIV;// transparency percentage 

                                MY_signature.TabIndex = single_save.Required_Sides;

                                MY_signature.LOCKED = single_save.LOCK;
                                MY_signature.PrintControl_is_Block = single_save.Print_BLOCK;

                                if (single_save.Parent_name == "side1")
                                {
                                    Side_1.Controls.Add(MY_signature);
                                }
                                if (single_save.Parent_name == "side2")
                                {
                                    Side_2.Controls.Add(MY_signature);
                                }
                                if (single_save.Parent_name == "In_Left_side")
                                {
                                    Side_3_LEFT.Controls.Add(MY_signature);
                                }
                                if (single_save.Parent_name == "In_Rite_side")
                                {
                                    Side_4_RITE.Controls.Add(MY_signature);
                                }
                            }
                            #endregion


                            // A record with no Type carries the invitation details. It reads
                            // _Invitation_type_Str and _Side_1, so it must come after side1.
                            // Template loads only set the invitation combo box text.
                            if (single_save.Type == null)// Loading From WELCOME SCREEN ....
                            {






                                Form1.mainobj.comboBox_INV_TYPE.Text = _Invitation_type_Str;




                                if (load_in_template == false)
                                {
                                    // If the file at CALLING_ADDRESS exists, the new side1 becomes
                                    // the active panel. Otherwise side1 is used only when no panel
                                    // is active yet.
                                    if (File.Exists(Form1.mainobj.CALLING_ADDRESS))
                                    {
                                        Form1.mainobj.Activepanel = _Side_1;
                                    }
                                    else
                                    {
                                        if (Form1.mainobj.Activepanel == null)
                                        {
                                            Form1.mainobj.Activepanel = _Side_1;
                                        }
                                    }

                                    // Every wedding-detail string is copied into Form1.mainobj
                                    // before Fill_and_Refresh_Wedding_Details_Flow_Panel(false) is
                                    // called, so the refresh runs on the full set.
                                    Save.Wedding_Details_Struct MyStruct = single_save.MyStruct;


                                    Form1.mainobj.Fup_INV_Title_str = MyStruct.Title;
                                    Form1.mainobj.Fup_INV_Message_str = MyStruct.Message;
                                    Form1.mainobj.Fup_INV_TO_Recp_str = MyStruct.To_Recipient;
                                    Form1.mainobj.Fup_INV_Wed_OF_str = MyStruct.Wedding_Of_Name;
                                    Form1.mainobj.Fup_INV_GR_BR_Parent_str = MyStruct.Wedding_Of_Paent;
                                    Form1.mainobj.Fup_INV_GR_BR_Grnd_Parent_str = MyStruct.Wedding_Of_Grand_Parent;
                                    Form1.mainobj.Fup_INV_Wed_WITH_str = MyStruct.Wedding_With_Name;
                                    Form1.mainobj.Fup_INV_GR_BR_Parent_2_str = MyStruct.Wedding_With_Parent;
                                    Form1.mainobj.Fup_INV_GR_BR_Grnd_Parent_2_str = MyStruct.Wedding_With_Grand_Parent;
                                    Form1.mainobj.Fup_INV_OTR_FUN_str = MyStruct.Other_Fuction;
                                    Form1.mainobj.Fup_INV_Venue_str = MyStruct.Venue;
                                    Form1.mainobj.Fup_INV_Extra_str = MyStruct.Extra;
                                    Form1.mainobj.Fup_INV_Date_str = MyStruct.Date;
                                    Form1.mainobj.Fup_INV_Time_str = MyStruct.Time;
                                    Form1.mainobj.Fup_INV_Time_AT_str = MyStruct.time_at;
                                    Form1.mainobj.Fup_INV_Contact_str = MyStruct.Contact;
                                    Form1.mainobj.Fup_INV_RSVP_str = MyStruct.RSVP;
                                    Form1.mainobj.Fup_INV_Best_Comp_str = MyStruct.Best_Comp;
                                    Form1.mainobj.Fup_INV_WEDS_str = MyStruct.Weds_Title;
                                    Form1.mainobj.Fup_INV_Table_str = MyStruct.table_number;



                                    Form1.mainobj.Fill_and_Refresh_Wedding_Details_Flow_Panel(false);
                                }


                            }




                        }
                        catch (Exception vbf)
                        {
                            // Per-record failures are only logged; the loop moves on to the next
                            // record and the method still returns true.
                            Form1.mainobj.Message_Box_Log(vbf.Message);
                        }
                    }



                    readStream.Close();
                    readStream.Dispose();
                }



                return true;
            }
            catch (Exception ww)
            {
                // Failures outside the record loop are logged and reported as false. These include
                // failing to open the file, a type refused by the binder, and a stream whose root
                // is not a List<Save>.
                Form1.mainobj.Message_Box_Log(ww.Message);
                return false;
            }
        }
        /// <summary>
        /// Renders the loaded sides into Side_1_Bitmap and returns true, even when the rendering
        /// call itself fails. It returns false, with the message logged, only when something
        /// outside that call throws: for example, a Side_1 of zero width or height makes new Bitmap
        /// throw ArgumentException. Show_Text is set on Side_1 before rendering. With Side_1 null,
        /// nothing is rendered and both bitmaps end up null.
        /// </summary>
        public static bool Get_Bitmap(bool Show_Text)
        {
            try
            {
                // Old bitmaps are disposed and cleared first, so a skipped render leaves null
                // rather than an earlier image. Side_2_Bitmap is not rebuilt in this method.
                if (Side_1_Bitmap != null)
                {
                    Side_1_Bitmap.Dispose();
                    Side_1_Bitmap = null;
                }
                if (Side_2_Bitmap != null)
                {
                    Side_2_Bitmap.Dispose();
                    Side_2_Bitmap = null;
                }
                if (Side_1 != null)
                {
                    Side_1.SHOW_TEXT = Show_Text;
                    // A blank bitmap of the panel's size is made first; if GET_IMAGE throws, this
                    // blank bitmap is what Side_1_Bitmap holds.
                    Side_1_Bitmap = new Bitmap(Side_1.Width, Side_1.Height);
                    Rectangle boundsb2 = Side_1.Bounds;
                    try
                    {
                        // GET_IMAGE receives all four side panels, any of which may be null,
                        // together with the PNG format and anti-aliased text hinting. Its result
                        // replaces the blank bitmap, and any exception from it is swallowed
                        // without logging.
                        Side_1_Bitmap = My_Get_and_Set.GET_IMAGE(Form1.mainobj, Side_1, Side_2, Side_3_LEFT, Side_4_RITE,
                                   "F", System.Drawing.Imaging.ImageFormat.Png,
                                       System.Drawing.Text.TextRenderingHint.AntiAlias, 96, false, true);
                    }
                    catch (Exception gg)
                    {

                    }
                }

                return true;
            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Lets a design file make only what a saved design holds: its records and their enums,
        /// signature strokes, colours, fonts, pictures and tables. Any other type in the file is refused.
        /// </summary>
        sealed class Design_Types : SerializationBinder
        {
            /// <summary>
            /// Only exact types are accepted: Array.IndexOf compares Type objects, so a subclass of
            /// a listed type is refused. A generic list passes only with a listed element type, so
            /// List&lt;Point&gt; passes but List&lt;Rectangle&gt; does not.
            /// </summary>
            static readonly Type[] design_types = { typeof(List<Save>), typeof(Save), typeof(Save.Wedding_Details_Struct),
                typeof(List<string>), typeof(Shapes), typeof(List<List<Point>>), typeof(List<Point>), typeof(Point), typeof(Size),
                typeof(Color), typeof(Font), typeof(Bitmap), typeof(DataTable), typeof(Version) };

            /// <summary>
            /// Type.GetType resolves the joined assembly-qualified name. When that returns null,
            /// the name is refused the same way as an unlisted type. Any enum type passes without
            /// being listed. The SerializationException carries the refused type name, and
            /// File_Extractor's outer catch logs that name and returns false.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type != null && (type.IsEnum || Array.IndexOf(design_types, type) >= 0)) return type;
                throw new SerializationException(typeName);
            }
        }
    }
}
