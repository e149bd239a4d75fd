/*
 * Turns text values read from saved card files into drawing values (colors, sizes, hatch styles,
 * gradient modes, image paths). It rebuilds the designer from a card file, collects label, field
 * and picture controls for visitor mode, attaches mouse handlers, and handles the data-source and
 * series combo boxes for text labels. In File_Extractor_FORM, OpenLog.File_Extractor parses the
 * file first. Its results are then copied into Form1 fields and UI controls, the four side panels
 * are placed in panel_card_design, and handlers are attached through Add_All_Events_in_MyCards.
 * The converters log exceptions through Message_Box_Log and return a default instead of throwing.
 * The combo handlers share Selected_Control, the loading_card guard and Right_Side_Properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;
using PdfSharp.Pdf;
using System.Drawing.Design;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region GLOBAL VARIABLES

        /// <summary>
        /// Static reference to the form, used throughout this file as Form1.mainobj.
        /// </summary>
        public  static Form1 mainobj;
        /// <summary>
        /// canvas is side 1 and side2 is side 2; In_Left_side and In_Rite_side hold the third and
        /// fourth sides. All four are rebuilt on each load. Activepanel is the side scanned when
        /// building the visitor-mode lists.
        /// </summary>
        public Mypanel canvas,side2, In_Left_side, In_Rite_side, Activepanel;

        /// <summary>
        /// Set from OpenLog.MyCard_Require_no_of_Sides when a card file is loaded.
        /// </summary>
        public int Required_no_of_sides;
        /// <summary>
        /// Control currently being edited; the combo handlers return early when it is null.
        /// </summary>
        public System.Windows.Forms.Control Selected_Control;
        /// <summary>
        /// Card size as read from the file. The dialog converts it by dividing by 96, so it is held
        /// in pixels at 96 per inch.
        /// </summary>
        public float Final_IDcard_Width, Final_IDcard_Height;
        /// <summary>
        /// Previous front and back sides. When only the design changes, their watermark settings,
        /// fonts and control values are copied onto the newly loaded sides.
        /// </summary>
        public Mypanel Temp_front, Temp_back;
        /// <summary>
        /// Scratch reference that the combo handlers set to Selected_Control before casting and
        /// passing it to UPDATE_VALUES.
        /// </summary>
        public System.Windows.Forms.Control c;

        public  Barcode_Software.ComboBox Text_cb_series;
        public  Barcode_Software.ComboBox Text_cb_datasource;
        private  Barcode_Software.ComboBox card_cb_category;
        public  Barcode_Software.ComboBox card_cb_preset;
        public NumericUpDown card_nm_width;
        public NumericUpDown card_nm_height;
        public Custom_Panel_Fr_SCroll panel_card_design;
        public Barcode_Software.ComboBox card_cb_reqsides;
        public ListBox listBox1;

        //EDIT MODE
        public ContextMenuStrip contextMenuStrip1; 

        public Barcode_Software.ComboBox pv_cb_sizein;
        public Barcode_Software.ComboBox Text_cb_Excel_Col;

        // editable richtextbox
        public RichTextBox Text_textBox;
        /// <summary>
        /// Its SelectedIndex is recorded as the Excel binding row when a text label is switched to
        /// Excel.
        /// </summary>
        private Barcode_Software.ComboBox Text_cb_Excel_Row;
        private System.Windows.Forms.CheckBox checkBox_custom_size;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// File name appended to StartupPath\DataSet\ to locate the custom image series data during
        /// loading.
        /// </summary>
        public string Cus_Img_col_name;


        // FOR CARD and Group ID Card Migration Form1
        public Boolean Copy_Card_Flag;  // ORIG
        /// <summary>
        /// Reset to 0 each time a card file is loaded.
        /// </summary>
        public int run_from_template_frm_wnd;
        /// <summary>
        /// Selection handle helper, created on the first load and then hooked to every side panel.
        /// </summary>
        public PickBox pb;
        /// <summary>
        /// Card orientation from the loaded file; File_Extractor_FORM maps it to an index of
        /// card_cb_reqsides.
        /// </summary>
        public Card_Orientation SEL_ORIENT;
        /// <summary>
        /// Value "Empty" stops a design-only reload from raising the save-prompt flag.
        /// </summary>
        public string SaveAS_Filename;
        /// <summary>
        /// With a non-opening load, true keeps the old text and control values, carries them onto
        /// the new design and keeps the undo history.
        /// </summary>
        public Boolean Only_Disgn_Change_Not_Text;
        /// <summary>
        /// While true, loading selects the file's preset, category and subtype in the dialog and
        /// keeps the save-prompt flag as it is.
        /// </summary>
        public Boolean load_template_on_canvas;
        /// <summary>
        /// While true, the data-source and series combo handlers return at once, so programmatic
        /// combo changes during loading do not rewrite the selected label.
        /// </summary>
        public Boolean loading_card;
        /// <summary>
        /// Largest tab index across the front and back sides, used to bring text controls forward
        /// after a design-only reload.
        /// </summary>
        private static int HIGHEST_TAB_INDEX;



        //GUEST

        public ArrayList dummy_arraylist_field;
        public ArrayList dummy_arraylist_label;
        public ArrayList dummy_arraylist_picbox;

        /// <summary>
        /// Row used when a series is picked: 0 reads the dataset's first value, and any other value
        /// reads that row of Binding_DataTable.
        /// </summary>
        public int LAST_SEL_ROW_INDEX;


        #endregion
        #region GLOBAL PROPERTY


        #endregion
        #region CONVERTING FUNCION

        /// <summary>
        /// Parses "R:G:B:A", where each part is a fraction from 0 to 1 that is scaled by 255 and
        /// then truncated to int. For example, "1:0.5:0:1" gives R=255, G=127 (127.5 truncated),
        /// B=0 and A=255.
        /// </summary>
        public Color Convert_string_to_color(String clr_val_str)
        {
            // Returned unchanged when parsing fails, such as when there are fewer than four parts,
            // text is not numeric, or a part above 1 makes FromArgb reject a value over 255.
            Color return_clr = Color.LightSteelBlue;
            try
            {
                // RemoveEmptyEntries drops empty parts, so "1::0:0:1" still yields four numbers.
                string[] rgb = clr_val_str.Split(new Char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

                decimal RR = Convert.ToDecimal(rgb[0]);
                RR *= 255;

                decimal GG = Convert.ToDecimal(rgb[1]);
                GG *= 255;

                decimal BB = Convert.ToDecimal(rgb[2]);
                BB *= 255;

                decimal AA = Convert.ToDecimal(rgb[3]);
                AA *= 255;

                // Color.FromArgb takes alpha first, although the string stores alpha last.
                return_clr = Color.FromArgb((int)AA, (int)RR, (int)GG, (int)BB);
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
            return return_clr;     
        }

        /// <summary>
        /// Strips tab characters and &lt;string&gt; and &lt;/string&gt; tags from a stored value.
        /// For example, "\t&lt;string&gt;{12, 34}&lt;/string&gt;" becomes "{12, 34}". A null value
        /// makes Replace throw; the exception is logged and null is returned.
        /// </summary>
        public String Trim_String_Tag(String value)
        {
            String return_val = value;
            try
            {
                
                return_val = return_val.Replace("\t", "");
                return_val = return_val.Replace("\t<string>", "");
                return_val = return_val.Replace("<string>", "");
                return_val = return_val.Replace("</string>", "");

            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
            return return_val;
        }

        /// <summary>
        /// Reads "{w, h}", possibly wrapped in &lt;string&gt; tags, and scales both numbers by the
        /// px-to-pt factor from get_unit_conv_value. For example, "{100, 50}" gives str1 "100" and
        /// str2 "50", and each is multiplied by that factor.
        /// </summary>
        public SizeF Convert_Str_To_Size(String size_str)
        {
            SizeF perfect_sz = new SizeF();

            try
            {
                String str_val = size_str;
                str_val = Trim_String_Tag(str_val);
                str_val = str_val.Replace("{", "");
                str_val = str_val.Replace("}", "");

                float w = 0f;
                float h = 0f;

                // Splits on the first comma only. With no comma, IndexOf returns -1 and Substring
                // throws, so the result stays an empty SizeF of 0 by 0.
                String str1 = str_val.Substring(0, str_val.IndexOf(","));
                str_val = str_val.Remove(0, str1.Length + 1);

                String str2 = str_val;
                
                str1 = str1.Trim();
                str2 = str2.Trim();

                decimal sc_imgWidth=get_unit_conv_value("px", "pt");
                w = (float)(Convert.ToDecimal(str1)*(sc_imgWidth));

                decimal sc_imgHeight = get_unit_conv_value("px", "pt");
                h = (float)(Convert.ToDecimal(str2) * (sc_imgHeight));

                // Width and height are assigned only after both numbers parse, so any failure
                // returns 0 by 0 rather than a half-filled size.
                perfect_sz.Width = w;
                perfect_sz.Height = h;
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }

            return perfect_sz;
        }

        /// <summary>
        /// Maps the numeric codes "1" to "10" to GDI+ hatch styles by exact string comparison. Any
        /// other text, including "01", " 1" or null, returns Horizontal.
        /// </summary>
        public System.Drawing.Drawing2D.HatchStyle Convert_mac_Style_to_Hatch_Style(String h_val)
        {
            System.Drawing.Drawing2D.HatchStyle hstyl = System.Drawing.Drawing2D.HatchStyle.Horizontal;

            try
            {
                if (h_val == "1")
                {
                    hstyl = System.Drawing.Drawing2D.HatchStyle.Sphere;
                }
                else if (h_val == "2")
                {
                    hstyl = System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal;
                }
                else if (h_val == "3")
                {
                    hstyl = System.Drawing.Drawing2D.HatchStyle.LightVertical;
                }
                else if (h_val == "4")
                {
                    hstyl = System.Drawing.Drawing2D.HatchStyle.LightHorizontal;
                }
                else if (h_val == "5")
                {
                    hstyl = System.Drawing.Drawing2D.HatchStyle.DashedHorizontal;
                }
                else if (h_val == "6")
                {
                    hstyl = System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard;
                }
                else if (h_val == "7")
                {
                    hstyl = System.Drawing.Drawing2D.HatchStyle.LargeConfetti;
                }
                else if (h_val == "8")
                {
                    hstyl = System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal;
                }
                else if (h_val == "9")
                {
                    hstyl = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                }
                else if (h_val == "10")
                {
                    hstyl = System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal;
                }

            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }

              return hstyl;
        }

        /// <summary>
        /// Converts a stored number into a gradient direction. The value is truncated to int, then
        /// under 40 gives Horizontal, 40–69 ForwardDiagonal, 70–99 Vertical and 100 or more
        /// BackwardDiagonal. For example, "45.9" becomes 45 and gives ForwardDiagonal, and "-10"
        /// gives Horizontal.
        /// </summary>
        public System.Drawing.Drawing2D.LinearGradientMode grad_mode_from_string(String val)
        {
            // Also returned when the text is not a number or overflows int; the exception is
            // logged.
            System.Drawing.Drawing2D.LinearGradientMode g_mode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;

            try
            {
                int ival = (int)Convert.ToDecimal(val);
                if (ival < 40)
                {
                    g_mode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
                }
                else if (ival >= 40 && ival < 70)
                {
                    g_mode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
                }
                else if (ival >= 70 && ival < 100)
                {
                    g_mode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                }
                else if (ival >= 100)
                {
                    g_mode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
                }

            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }

            return g_mode;
        }

        /// <summary>
        /// Rebases a stored image path onto Application.StartupPath and keeps only the file name.
        /// With "B", a path containing \Background\ becomes StartupPath\Background\&lt;name&gt;. A
        /// path without a recognised folder marker, or a bg_or_logo other than "B" or "I", is
        /// returned as given. Null and empty input both return "".
        /// </summary>
        public string Convert_Image_Path_From_Release_To_ProgramFiles(string current_path, string bg_or_logo = "B") // bg_or_logo= "B"=Background,"I"=Images
        {
            if (current_path == null) return "";
            if (current_path == "") return "";

            string cpath = current_path;
            try
            {
                string fileName;
                //Concatenate Filename with base program path
                if (bg_or_logo == "B")
                {
                    // The checks are case-sensitive, so \background\ is not matched.
                    if (current_path.Contains(@"\Background\"))
                    {
                        fileName = Path.GetFileName(current_path);
                        cpath = Application.StartupPath + @"\Background\" + fileName;
                    }
                    // This check runs after the Background check, so a path containing both folder
                    // names is rebased onto Mini_BG.
                    if (current_path.Contains(@"\Mini_BG\"))
                    {
                        fileName = Path.GetFileName(current_path);
                        cpath = Application.StartupPath + @"\Mini_BG\" + fileName;
                    }
                }
                else if (bg_or_logo == "I")
                {
                    // Lower-case \images\ is accepted here, but the rebuilt path always uses
                    // \Images\.
                    if (current_path.Contains(@"\Images\") || current_path.Contains(@"\images\"))
                    {
                        fileName = Path.GetFileName(current_path);
                        cpath = Application.StartupPath + @"\Images\" + fileName;
                    }
                }

            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
            return cpath;
        }

        /// <summary>
        /// Loads a card file and rebuilds the designer from it. Returns false when
        /// OpenLog.File_Extractor reports failure or when any exception is thrown (logged).
        /// open_log_or_load_sample true means a saved card is being opened: Excel and custom image
        /// batch data are restored, the mode becomes Template, and undo is cleared.
        /// change_with_vert_hort true skips the mode reset and the showing of the canvas area.
        /// </summary>
        public bool File_Extractor_FORM(String File_name, bool open_log_or_load_sample, bool change_with_vert_hort)
        {
            try
            {
                if (pb == null) pb = new PickBox(this);
                // The third argument is the negation of open_log_or_load_sample.
                if (OpenLog.File_Extractor(File_name, false, !open_log_or_load_sample, false))
                {
                    UC_colorwheel.UC_colorobj.panel1.Enabled = false;

                    MyCard_Name = OpenLog.MyCard_Name;
                    Software_title_name();
                    MyCard_LabelSahpe = OpenLog.MyCard_LabelSahpe;

                    MyCard_crnr_radius = OpenLog.MyCard_crnr_radius;
                    // A radius of 0 in the file is treated as unset and replaced by 30 before it
                    // is sent to the properties panel.
                    if (MyCard_crnr_radius == 0)
                    {
                        MyCard_crnr_radius = 30;
                    }
                    Right_Side_Properties.RHS_Card_Corner_radius_Fun = MyCard_crnr_radius;

                    Required_no_of_sides = OpenLog.MyCard_Require_no_of_Sides;
                    Form1.mainobj.SEL_ORIENT = OpenLog.MyCard_SIDES_Orientation;


                    // Missing invitation type defaults to "Wedding Card" before it is copied to
                    // the form.
                    if (OpenLog.Invitation_type_Str == null) { OpenLog.Invitation_type_Str = "Wedding Card"; }
                    
                        Form1.mainobj.WED_INV_TYPE_CATEGORY_STR = OpenLog.Invitation_type_Str;

                        // Only_Front, HalfSide, HalfTop, QuaterSide and QuaterTop map to indexes 0
                        // to 4 of card_cb_reqsides; any other orientation leaves the combo as it
                        // was.
                        if (Form1.mainobj.SEL_ORIENT == Card_Orientation.Only_Front)
                        {
                            card_cb_reqsides.SelectedIndex = 0;
                        }
                        else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfSide)
                        {
                            card_cb_reqsides.SelectedIndex = 1;
                        }
                        else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop)
                        {
                            card_cb_reqsides.SelectedIndex = 2;
                        }
                        else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterSide)
                        {
                            card_cb_reqsides.SelectedIndex = 3;
                        }
                        else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterTop)
                        {
                            card_cb_reqsides.SelectedIndex = 4;
                        }
                    
                  

                    MyCard_Preset = OpenLog.MyCard_Preset;
                    MyCard_Category = OpenLog.MyCard_Category;
                    MyCard_Category_SubType = OpenLog.MyCard_Category_SubType;
                    


                    Final_IDcard_Width = OpenLog.MyCard_Width;
                    Final_IDcard_Height = OpenLog.MyCard_Height;
                    // Both calls run after Final_IDcard_Width and Final_IDcard_Height hold the
                    // values just loaded.
                    Round_UP_The_Card_Size();
                    GET_OLD_The_Card_Size();

                        if (load_template_on_canvas)
                        {
                                 card_cb_preset.SelectedItem = MyCard_Preset;
                                // Category, subtype and the custom-size checkbox are set only for
                                // non-custom presets; a custom preset keeps whatever the dialog
                                // already shows.
                                if (!(MyCard_Preset == PRESET.CUSTOM))
                                {
                                    card_cb_category.SelectedItem = MyCard_Category;
                                    listBox1.SelectedItem = MyCard_Category_SubType;
                                    checkBox_custom_size.Checked = false;
                                }
                        }

                        // An unselected unit combo is forced to index 0. The pixel size is then
                        // divided by 96 to get inches: index 0 multiplies by 25.4 for mm, index 1
                        // by 2.54 for cm, and index 2 keeps inches. For example, 321 px gives
                        // 3.34375 in, which is 84.93 mm.
                        if (pv_cb_sizein.SelectedIndex == -1) pv_cb_sizein.SelectedIndex = 0;
                        if (pv_cb_sizein.SelectedIndex == 0)
                        {
                            // The value passes through Check_min_max_card_width before reaching
                            // the NumericUpDown, whose Value setter throws when outside its
                            // Minimum–Maximum range.
                            card_nm_width.Value = Check_min_max_card_width((decimal)(float)((float)OpenLog.MyCard_Width / 96f * 25.4f));
                            card_nm_height.Value = Check_min_max_card_heigt((decimal)(float)((float)OpenLog.MyCard_Height / 96f * 25.4f));
                        }
                        else if (pv_cb_sizein.SelectedIndex == 1)
                        {
                            card_nm_width.Value = Check_min_max_card_width((decimal)(float)((float)OpenLog.MyCard_Width / 96f * 2.54f));
                            card_nm_height.Value = Check_min_max_card_heigt((decimal)(float)((float)OpenLog.MyCard_Height / 96f * 2.54f));
                        }
                        else if (pv_cb_sizein.SelectedIndex == 2)
                        {
                            card_nm_width.Value = Check_min_max_card_width((decimal)(float)((float)OpenLog.MyCard_Width / 96f));
                            card_nm_height.Value = Check_min_max_card_heigt((decimal)(float)((float)OpenLog.MyCard_Height / 96f));
                        }

                        if (open_log_or_load_sample)
                        {
                            ExcelBatching.MyExcelFile_Path = OpenLog.MyCard_ExcelBatch_Processing_Path;
                            ExcelBatching.MyExcel_Table = OpenLog.MyCard_ExcelBatch_Processing_Table;
                            // A non-null table adds Excel to the data-source combo, and OpenLog's
                            // reference is then cleared so the next load cannot pick it up again.
                            // A null table removes the Excel entry.
                            if (OpenLog.MyCard_ExcelBatch_Processing_Table != null)
                            {
                                Form1.mainobj.Add_Excel_In_Data_Source_Combo();
                                OpenLog.MyCard_ExcelBatch_Processing_Table = null;
                            }
                            else
                            {
                                Form1.mainobj.Remove_Excel_In_Data_Source_Combo();
                            }

                            //CUS_IMAGE
                            if (OpenLog.MY_Cus_Img_Series_Table != null)
                            {
                                // The custom image series is used only when its table has rows.
                                if (OpenLog.MY_Cus_Img_Series_Table.Rows.Count > 0)
                                {
                                    ExcelBatching.Image_Data_Cus = OpenLog.MY_Cus_Img_Series_Table;
                                    string cus_img_file_Path = Application.StartupPath + @"\DataSet\" + Cus_Img_col_name;
                                    Create_Series_With_CUS_IMG_Data(cus_img_file_Path);
                                }
                            }
                        }



                        _Id_Card_Mode = OpenLog.Id_Card_Mode;

                        // When a saved card is opened (not an orientation change), the mode always
                        // ends as Template and is written back to MyCard_StartPage_Option.
                        if (!change_with_vert_hort)
                        {
                            if (open_log_or_load_sample)
                            {
                                if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                                {
                                        if (_Id_Card_Mode == StartPage_Option.GroupLiveMode) _Id_Card_Mode = StartPage_Option.ExcelMode;
                                }
                                else
                                {
                                        if (_Id_Card_Mode == StartPage_Option.GroupLiveMode) _Id_Card_Mode = StartPage_Option.ExcelMode;
                                }
                                

                                _Id_Card_Mode = StartPage_Option.Template;
                                Form1.mainobj.MyCard_StartPage_Option = _Id_Card_Mode;
                            }
                        }

                        // Missing sides are replaced by empty panels, and present ones are sized
                        // to side 1. Side 1 is not replaced, so a null Side_1 causes an exception
                        // that makes the method return false.
                        canvas = OpenLog.Side_1;
                        side2 = OpenLog.Side_2;
                        In_Left_side = OpenLog.Side_3_LEFT;
                        In_Rite_side = OpenLog.Side_4_RITE;

                        if (side2 == null)
                        {
                            side2 = new Mypanel();
                        }
                        else
                        {
                            side2.Size = canvas.Size;
                        }

                        if (In_Left_side == null)
                        {
                            In_Left_side = new Mypanel();
                        }
                        else
                        {
                            In_Left_side.Size = canvas.Size;
                        }

                        if (In_Rite_side == null)
                        {
                            In_Rite_side = new Mypanel();
                        }
                        else
                        {
                            In_Rite_side.Size = canvas.Size;
                        }

                        #region CANVAS_SET

                        // Side 1 becomes the active, front-most side with the context menu, and
                        // the other three are hidden behind it.
                        MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                        canvas.ContextMenuStrip = contextMenuStrip1;
                        canvas.BringToFront();

                        if (side2 != null)
                        {
                            side2.Visible = false;
                            side2.SendToBack();
                        }

                        if (In_Left_side != null)
                        {
                            In_Left_side.Visible = false;
                            In_Left_side.SendToBack();
                        }
                        if (In_Rite_side != null)
                        {
                            In_Rite_side.Visible = false;
                            In_Rite_side.SendToBack();

                        }



                        // Previous sides are removed from the design panel before the four loaded
                        // sides are added.
                        panel_card_design.Controls.Clear();
                        panel_card_design.Controls.Add(canvas);
                        panel_card_design.Controls.Add(side2);
                        panel_card_design.Controls.Add(In_Left_side);
                        panel_card_design.Controls.Add(In_Rite_side);


                        // The pick box is reset and its handles hidden, then hooked to each side
                        // so that controls on any side can be selected.
                        if (pb != null)
                        {
                            Form1.mainobj.run_from_template_frm_wnd = 0;
                            pb.RunFromTemplate = false;
                            pb.HideHandles();

                            MyFunctions.ADD_HANDLER(pb, canvas);
                            MyFunctions.ADD_HANDLER(pb, side2);
                            MyFunctions.ADD_HANDLER(pb, In_Left_side);
                            MyFunctions.ADD_HANDLER(pb, In_Rite_side);
                        }

                        // Handlers are attached to the side panels, invisible text controls are
                        // removed, and then every child control is wired. The test is an exact
                        // type match, so only controls whose type is exactly Label are skipped;
                        // derived types still get handlers.
                        Add_All_Events_in_MyCards(canvas);
                        Add_All_Events_in_MyCards(side2);
                        Add_All_Events_in_MyCards(In_Left_side);
                        Add_All_Events_in_MyCards(In_Rite_side);

                        Remove_All_Invisible_TextControl_From_Side(canvas, true);
                        Remove_All_Invisible_TextControl_From_Side(side2, true);
                        Remove_All_Invisible_TextControl_From_Side(In_Left_side, true);
                        Remove_All_Invisible_TextControl_From_Side(In_Rite_side, true);

                        Control c;
                        foreach (Object cx in canvas.Controls)
                        {
                            c = (Control)cx;
                            if (c.GetType() != typeof(Label))
                            {
                                Add_All_Events_in_MyCards(c);
                            }
                        }
                        foreach (Object cm in side2.Controls)
                        {
                            c = (Control)cm;
                            if (c.GetType() != typeof(Label))
                            {
                                Add_All_Events_in_MyCards(c);
                            }
                        }

                        foreach (Object cc in In_Left_side.Controls)
                        {
                            c = (Control)cc;
                            if (c.GetType() != typeof(Label))
                            {
                                Add_All_Events_in_MyCards(c);
                            }
                        }
                        foreach (Object r in In_Rite_side.Controls)
                        {
                            c = (Control)r;
                            if (c.GetType() != typeof(Label))
                            {
                                Add_All_Events_in_MyCards(c);
                            }
                        }

                        #endregion CANVAS_SET

                        // Design-only change: the old size comes from Temp_front and the new size
                        // from the loaded canvas. Watermark and font settings, then control
                        // values, are copied from the temporary front and back panels onto sides 1
                        // and 2.
                        if (!open_log_or_load_sample && Only_Disgn_Change_Not_Text)
                        {
                            int Card_width_old = Temp_front.Size.Width;
                            int Card_height_old = Temp_front.Size.Height;
                            int new_wd = canvas.Size.Width;
                            int new_ht = canvas.Size.Height;

                            canvas.WATERMARK = Temp_front.WATERMARK;
                            canvas.WATER_MARK_COLOR = Temp_front.WATER_MARK_COLOR;
                            canvas.WATER_MARK_TEXT = Temp_front.WATER_MARK_TEXT;
                            canvas.WATER_MARK_TRANSPRANCY = Temp_front.WATER_MARK_TRANSPRANCY;
                            canvas.WATERMARK_ORIENTATION = Temp_front.WATERMARK_ORIENTATION;
                            canvas.Font = Temp_front.Font;

                                side2.WATERMARK = Temp_back.WATERMARK;
                                side2.WATER_MARK_COLOR = Temp_back.WATER_MARK_COLOR;
                                side2.WATER_MARK_TEXT = Temp_back.WATER_MARK_TEXT;
                                side2.WATER_MARK_TRANSPRANCY = Temp_back.WATER_MARK_TRANSPRANCY;
                                side2.WATERMARK_ORIENTATION = Temp_back.WATERMARK_ORIENTATION;
                                side2.Font = Temp_back.Font;

                            Set_Ctrl_Value_From_Temp_to_Main_panel(Temp_front, "F");
                            Set_Ctrl_Value_From_Temp_to_Main_panel(Temp_back, "B");
                            // Controls are moved and resized only when the card size differs, for
                            // example when a 321 by 204 front is replaced by a 204 by 321 design.
                            if (Card_width_old != new_wd || Card_height_old != new_ht)
                            {
                                CardSize.SET_Control_Loc_N_Size_IF_Card_Size_Change(Card_width_old, Card_height_old, new_wd, new_ht,
                                                          Temp_front, Temp_back, In_Left_side, In_Rite_side, true, "BO", false);
                            }

                            Remove_All_Invisible_TextControl_From_Side(canvas, true);
                            Remove_All_Invisible_TextControl_From_Side(side2, true);

                            HIGHEST_TAB_INDEX = 1;
                            int h1 = Get_Highest_TabIndex_Value(canvas);
                            int h2 = Get_Highest_TabIndex_Value(side2);
                            // The larger of the two sides' highest tab indexes is used for both
                            // sides, so front and back text controls are layered against the same
                            // value.
                            HIGHEST_TAB_INDEX = Math.Max(h1, h2);

                            SET_All_TextControl_BringToFront(canvas, HIGHEST_TAB_INDEX);
                            SET_All_TextControl_BringToFront(side2, HIGHEST_TAB_INDEX);

                        }



                        UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK();

                        if (!change_with_vert_hort)
                        {
                            Form1.mainobj.Show_Card_Canvas_And_Prop_Area(true);
                        }
                        Show_Card_Values_On_Panel();
                        // Loading normally clears the save-prompt flag, except when a template is
                        // placed on the canvas or a card is being copied.
                        if (!Form1.mainobj.load_template_on_canvas && !Form1.mainobj.Copy_Card_Flag)
                        {
                            Form1.mainobj.Set_Save_Msg_Ask_Flag_FALSE();
                        }

                        // This runs after the flag is cleared, so a design-only reload of a named
                        // file still asks to save.
                        if (!open_log_or_load_sample && Only_Disgn_Change_Not_Text)
                        {
                            if (SaveAS_Filename != "Empty")
                            {
                                Set_Save_Msg_Ask_Flag_TRUE();
                            }
                        }
                }
                else
                {
                    return false;
                }

                // Clear all Undo-Redo
                if (open_log_or_load_sample || !Only_Disgn_Change_Not_Text)
                {
                    UndoRedo_CLEAR();
                }

                return true;
            }
            catch (Exception ex) { 
                Form1.mainobj.Message_Box_Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Scans Activepanel and appends controls to the visitor-mode lists. An OrientedTextLabel
        /// with a non-empty ID not containing "Fup_" goes to the label list when its ID contains
        /// "label" and to the field list when it contains "field"; one ID can match both. The
        /// matches are case-sensitive.
        /// </summary>
        public void Create_Label_And_Field_List_Visitor_Mode()
        {
            try
            {
                if (Activepanel == null) return;
                int cnt = Activepanel.Controls.Count;
                for (int i = 0; i < cnt; i++)
                {
                    if (Activepanel.Controls[i].GetType() == typeof(OrientedTextLabel))
                    {
                        // An empty ID is skipped. A null ID makes Contains throw, which ends the
                        // scan with the exception logged, leaving the lists partly filled.
                        if(((OrientedTextLabel)Activepanel.Controls[i]).MyControl_IDname == "") continue;
                        if (((OrientedTextLabel)Activepanel.Controls[i]).MyControl_IDname.Contains("Fup_")) continue;
                        if (((OrientedTextLabel)Activepanel.Controls[i]).MyControl_IDname.Contains("label"))
                        {
                            dummy_arraylist_label.Add(Activepanel.Controls[i]);
                        }
                        if (((OrientedTextLabel)Activepanel.Controls[i]).MyControl_IDname.Contains("field"))
                        {
                            dummy_arraylist_field.Add(Activepanel.Controls[i]);
                        }
                    }

                    // Picture boxes are collected only in GroupLiveMode or ExcelMode, and only
                    // when their non-empty ID contains none of the four photo, logo, library and
                    // image markers.
                    if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                    {
                        if (Activepanel.Controls[i].GetType() == typeof(T_PicBox))
                        {
                            if (!((T_PicBox)Activepanel.Controls[i]).MyControl_IDname.Contains("Fup_Photo") &&
                                !((T_PicBox)Activepanel.Controls[i]).MyControl_IDname.Contains("F_LOGO") &&
                                !((T_PicBox)Activepanel.Controls[i]).MyControl_IDname.Contains("F_LIB") &&
                                !((T_PicBox)Activepanel.Controls[i]).MyControl_IDname.Contains("F_IMG") )
                            {
                                if (((T_PicBox)Activepanel.Controls[i]).MyControl_IDname != "") dummy_arraylist_picbox.Add(Activepanel.Controls[i]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        public void CHANGE_VALUE(Control C, string invitation_type)
        {
        }

        #endregion
        #region ADD HANDLER BIND IN DELEGATE

        /// <summary>
        /// Wires the designer's mouse handlers to one control by exact type, so subclasses of these
        /// types are not wired. Each handler is removed before it is added, so repeated calls on
        /// the same control, as happen on every reload, leave exactly one subscription. Mypanel
        /// gets click, size and location handlers; the other types get a double-click handler.
        /// </summary>
        public void Add_All_Events_in_MyCards(Control Cntrl)
        {
            if (Cntrl.GetType() == typeof(Mypanel))
            {
                    ((Mypanel)Cntrl).MouseClick -= new MouseEventHandler(canvas_MouseClick);
                    ((Mypanel)Cntrl).SizeChanged -= new EventHandler(canvas_SizeChanged);
                    ((Mypanel)Cntrl).LocationChanged -= new EventHandler(canvas_LocationChanged);

                    ((Mypanel)Cntrl).MouseClick += new MouseEventHandler(canvas_MouseClick);
                    ((Mypanel)Cntrl).SizeChanged += new EventHandler(canvas_SizeChanged);
                    ((Mypanel)Cntrl).LocationChanged += new EventHandler(canvas_LocationChanged);
            }

            if (Cntrl.GetType() == typeof(T_PicBox))
            {
                ((T_PicBox)Cntrl).MouseDoubleClick -= new MouseEventHandler(Pbox_MouseDoubleClick);
                ((T_PicBox)Cntrl).MouseDoubleClick += new MouseEventHandler(Pbox_MouseDoubleClick);
            }else
            if (Cntrl.GetType() == typeof(Logo_Control))
            {
                ((Logo_Control)Cntrl).MouseDoubleClick -= new MouseEventHandler(LC_MouseDoubleClick);
                ((Logo_Control)Cntrl).MouseDoubleClick += new MouseEventHandler(LC_MouseDoubleClick);
            }
            if (Cntrl.GetType() == typeof(TranspControl.TranspControl))
            {
                ((TranspControl.TranspControl)Cntrl).MouseDoubleClick -= new MouseEventHandler(tr_MouseDoubleClick);
                ((TranspControl.TranspControl)Cntrl).MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
            }
            if (Cntrl.GetType() == typeof(OrientedTextLabel))
            {
                ((OrientedTextLabel)Cntrl).MouseDoubleClick -= new MouseEventHandler(lb_MouseDoubleClick);
                ((OrientedTextLabel)Cntrl).MouseDoubleClick += new MouseEventHandler(lb_MouseDoubleClick);
            }
            if (Cntrl.GetType() == typeof(Signature_Control))
            {
                ((Signature_Control)Cntrl).MouseDoubleClick -= new MouseEventHandler(Signature_Control_MouseDoubleClick);
                ((Signature_Control)Cntrl).MouseDoubleClick += new MouseEventHandler(Signature_Control_MouseDoubleClick);
            }
            if (Cntrl.GetType() == typeof(BarCode_PicBox))
            {
                ((BarCode_PicBox)Cntrl).MouseDoubleClick -= new MouseEventHandler(barcode_picturebox_MouseDoubleClick);
                ((BarCode_PicBox)Cntrl).MouseDoubleClick += new MouseEventHandler(barcode_picturebox_MouseDoubleClick);
            }
            if (Cntrl.GetType() == typeof(LineControl))
            {
                ((LineControl)Cntrl).MouseDoubleClick -= new MouseEventHandler(line_MouseDoubleClick);
                ((LineControl)Cntrl).MouseDoubleClick += new MouseEventHandler(line_MouseDoubleClick);
            }
        }

        #endregion

        public void Open_Manage_Batch_Box()
        {
        }

        private void creatDataSetSerierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Open_Manage_Batch_Box();
        }

        /// <summary>
        /// Demo builds only show a message. Otherwise data binding is checked and the sides are
        /// prepared for export, then the Mail dialog is shown modally with "MP" and disposed when
        /// it closes. Exceptions are logged.
        /// </summary>
        private void sendMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.It_Is_DEMO_OK)
            {
                Form1.mainobj.Message_Box_Show("This feature is not available in Demo Version.");
            }
            else
            {
                try
                {
                    Check_Dataset_OR_Excel_is_Used();
                    Make_Sides_Ready_For_Print_Export_Image_n_PDF();

                    Mail tsk = new Mail(this, "MP");
                    tsk.ShowDialog(this);
                    tsk.Dispose();
                    tsk = null;
                }
                catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }
        }

        #region SELECTED INDEX CHANGE FORM1 BOX

        /// <summary>
        /// Applies the chosen data source to the selected text label. It is ignored while loading,
        /// with no selection or item, for non-label controls and for locked labels. Index 0 is
        /// static text, 1 is a dataset series and 2 is an Excel column; properties are then pushed
        /// with UPDATE_VALUES.
        /// </summary>
        private void Text_cb_datasource_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (loading_card) return;

                if (Selected_Control == null)
                {
                    return;
                }
                if (Text_cb_datasource.SelectedItem == null)
                {
                    return;
                }

                c = Selected_Control;
                if (c.GetType() == typeof(OrientedTextLabel))
                {
                    if (!((OrientedTextLabel)Selected_Control).LOCKED)
                    {
                        c = Selected_Control;
                        if (Text_cb_datasource.SelectedIndex == 0) //static mode
                        {
                            Show_Hide_Text_DS_Field(false, "M");
                            Right_Side_Properties.RHS_Have_DataSet = false;

                            ((OrientedTextLabel)c).ExcelBinding = false;
                            Right_Side_Properties.RHS_Have_Excel_Binding = false;
                            Right_Side_Properties.RHS_Excel_Binding_Column = -1;
                            Right_Side_Properties.RHS_Excel_Binding_Row = -1;

                            Right_Side_Properties.RHS_DataSet_Name = string.Empty;
                            // Switching to static mode with blank text puts in "Text" so the label
                            // does not end up empty.
                            if (!(Text_textBox.Text.Trim().Length > 0))
                            {
                                Text_textBox.Text = "Text";
                            }
                        }
                        else if (Text_cb_datasource.SelectedIndex == 1) //Dataset
                        {
                            Show_Hide_Text_DS_Field(true, "S");
                            ((OrientedTextLabel)c).ExcelBinding = false;
                            Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref Text_cb_series, false, true);
                            string str_ser = Right_Side_Properties.RHS_DataSet_Name;
                            // With no stored dataset name the handler returns before
                            // UPDATE_VALUES, so nothing is pushed to the control.
                            if ((object)str_ser == null) return;
                            str_ser = str_ser.Trim();
                            if (str_ser.Length > 0)
                            {
                                Right_Side_Properties.RHS_DataSet_Name = str_ser;
                            }


                            // FindString matches the first item that starts with the text,
                            // ignoring case, so a stored name can also select a longer series
                            // name.
                            int ss = Text_cb_series.FindString(Right_Side_Properties.RHS_DataSet_Name);
                            if (Right_Side_Properties.RHS_DataSet_Name != null && ss != -1)
                            {
                                Text_cb_series.SelectedIndex = ss;
                                Right_Side_Properties.RHS_Have_Excel_Binding = false;
                                Right_Side_Properties.RHS_Have_DataSet = true;

                            }
                            else
                            {
                                Text_cb_series.SelectedIndex = -1;
                                Right_Side_Properties.RHS_Have_DataSet = false;
                            }
                        }
                        else if (Text_cb_datasource.SelectedIndex == 2) //Excel
                        {
                            Show_Hide_Text_DS_Field(true, "E");
                            Right_Side_Properties.RHS_Have_DataSet = false;
                            Right_Side_Properties.RHS_Have_Excel_Binding = true;
                            // The current Excel column and row selections are recorded before the
                            // column combo is reset.
                            Right_Side_Properties.RHS_Excel_Binding_Column = Text_cb_Excel_Col.SelectedIndex;
                            Right_Side_Properties.RHS_Excel_Binding_Row = Text_cb_Excel_Row.SelectedIndex;

                            ((OrientedTextLabel)c).ExcelBinding = true;

                            // Resetting to -1 first makes the following assignment a change even
                            // when the label's column index equals the current selection.
                            Text_cb_Excel_Col.SelectedIndex = -1;
                            Text_cb_Excel_Col.SelectedIndex = ((OrientedTextLabel)Selected_Control).ExcelBinding_ColumnIndex; 
                        }
                        Right_Side_Properties.UPDATE_VALUES(c, false);
                    }
                }

            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        private void Text_btn_view_Click(object sender, EventArgs e)
        {
        }

        public DialogResult RHS_Show_Dataset(string Datasetname, TextBox show_val_TB, bool allow_editing, bool show_ser_for_img_ctrl, int last_sel_row)
        {
            DialogResult result = DialogResult.Cancel;
            return result;
        }

        /// <summary>
        /// Fills the selected text label from the chosen series, but only when the data-source
        /// combo is on Dataset (index 1) and no card is loading. A locked label keeps its text and
        /// flags.
        /// </summary>
        private void Text_cb_series_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (loading_card) return;
                if (Selected_Control == null)
                {
                    return;
                }
                if (Text_cb_datasource.SelectedIndex != 1) return;

                if (Text_cb_series.SelectedIndex != -1)
                {
                    c = Selected_Control;
                    if (Selected_Control.GetType() == typeof(OrientedTextLabel))
                    {
                        if (!((OrientedTextLabel)Selected_Control).LOCKED)
                        {
                            Right_Side_Properties.RHS_Have_Excel_Binding = false;
                            Right_Side_Properties.RHS_Have_DataSet = true;

                            // Row 0 reads the dataset's first value. Any other row reads
                            // Binding_DataTable at that row, and the column index is found by
                            // series name; IndexOf returns -1 when the name is absent.
                            if (LAST_SEL_ROW_INDEX == 0)
                            {
                                Text_textBox.Text = MyFunctions.Get_First_Value_Of_Dataset(Convert.ToString(Text_cb_series.SelectedItem));
                            }
                            else
                            {
                                string sc=Convert.ToString(Text_cb_series.SelectedItem);
                                int c_index=Form1.mainobj.Binding_DataTable.Columns.IndexOf(sc);
                                    Text_textBox.Text = MyFunctions.Get_Batch_Series_Columns_Value(Form1.mainobj.Binding_DataTable, LAST_SEL_ROW_INDEX, c_index);
                            }

                            Right_Side_Properties.RHS_DataSet_Name = Convert.ToString(Text_cb_series.SelectedItem);

                            Right_Side_Properties.UPDATE_VALUES(c, false);
                        }
                    }
                }
                else
                {
                    // On deselection the dataset flag is cleared only for an unlocked label, but
                    // UPDATE_VALUES still runs for any selected control, locked or not.
                    c = Selected_Control;
                    if (Selected_Control.GetType() == typeof(OrientedTextLabel))
                    {
                        if (!((OrientedTextLabel)Selected_Control).LOCKED)
                        {
                            Right_Side_Properties.RHS_Have_DataSet = false;
                        }
                    }
                    Right_Side_Properties.UPDATE_VALUES(c, false);
                }

            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion SELECTED INDEX CHANGE FORM1 BOX

        
    }
}
