/*
 * Holds Form1's non-control state as instance fields, plus one static colour that every Form1
 * shares. Some fields get starting values here: the zoom starts at 100 in several forms, the shape
 * counters start at 1, the insert position starts at 60,60, lists and arrays are created empty,
 * and the message and filter strings are filled in. Every other field starts at its language
 * default, which is null, zero, false or Color.Empty. Because the class is partial, any part of
 * Form1 can read and write these fields directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Form1's non-control state: property backing fields, flags, counters, lists and texts the pieces read and write.</summary>
    public partial class Form1
    {
        #region Property backing fields
        private string ei;
        private int ej;
        private DataTable ek;
        private int el = -1, em = -1, en = -1, eo = -1, ep = -1, eq = -1, er = -1, es = -1, et = -1, eu = -1, ev = -1, ew = -1;
        private string ex, ey, ez, fa, fb, fc, fd, fe, ff, fg, fh, fi;

        private StartPage_Option _MyCard_StartPage_Option;
        private ACTIVE_SIDE _MyCard_Active_Side;
        private Lable_Shape _MyCard_LabelSahpe;
        private int _MyCard_crnr_radius;
        private PRESET _MyCard_Preset;
        private CARD_CATEGORY _MyCard_Category;
        private string _MyCard_Category_SubType;
        private string _MyCard_Name;

        private DataTable _Bind_Data_Table;
        private DataTable _Binding_DataTable;
        private Mypanel _Wizard_Mypanel_1, _Wizard_Mypanel_2;
        private Mypanel _Normalize_panel_1, _Normalize_panel_2, _Normalize_panel_3_Left, _Normalize_panel_4_Rite;
        /// <summary>
        /// The insert position and number fields start at 0.
        /// </summary>
        private int _form1_newimageinsert_loc_left, _form1_newimageinsert_number;
        private int _newimageinsert_loc_left, _newimageinsert_number, _group_newimageinsert_loc_left;
        private bool _Select_ExportTemplate;
        public int[] _customColors;

        private bool _Loop_Cancel, _Send_Mail_With_Dataset, _Send_Mail_With_Excel;
        private string _Send_Side_With_Mail;
        private int _Total_Side_Taken_by_User;
        private Export_Side.Export_Type _My_Export_type;
        /// <summary>
        /// _Text_Color starts as Color.Empty and _Text_Font as null until something assigns them.
        /// </summary>
        private Color _Text_Color;
        private Font _Text_Font;
        #endregion

        #region Start, paths, links and theme
        /// <summary>
        /// CALLING_ADDRESS and Website_1 start as empty strings, while App_startup_Path and
        /// blank_def_img_path stay null until assigned.
        /// </summary>
        public string CALLING_ADDRESS = "";
        public string App_startup_Path;
        public string Website_1 = "";
        public string blank_def_img_path;
        public string Water_Mark_default_Text = "Watermark";
        /// <summary>
        /// Uses the FileDialog.Filter format: display text, a pipe, then semicolon-separated
        /// patterns. The same seven extensions appear in both halves, so adding a file type means
        /// editing both.
        /// </summary>
        public string image_file_ext_filter = "Image Files(*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff)|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff";
        /// <summary>
        /// Colours not set here are Color.Empty, so checking IsEmpty tells an unset colour from a
        /// chosen one.
        /// </summary>
        public Color new_clr_To_Focus, Selected_Side_Clr, label_bnr_clr, Selected_Text_Focus_CLR, Temp_SEL_CLR;
        public Color Intial_Color1, Intial_Color2;
        /// <summary>
        /// Static, so every Form1 instance shares one value, and changing it affects all of them.
        /// </summary>
        public static Color Symbol_Logo_Def_CLR = Color.Orange;
        public ELTETIX_Rich_Snippet_Generator.AlertForm alert;
        public IWin32Window msg_owner;
        /// <summary>
        /// PaperSize takes hundredths of an inch, so 827 x 1169 is 8.27 x 11.69 inches, which is
        /// portrait A4. Setting RawKind to PaperKind.A4 marks it as the standard A4 kind rather
        /// than a custom size.
        /// </summary>
        public PaperSize A4_Paper_Size = new PaperSize("A4", 827, 1169) { RawKind = (int)PaperKind.A4 };
        public PageSettings Current_setting;
        /// <summary>
        /// One ToolTip is made with the form, and its SetToolTip calls can serve many controls.
        /// </summary>
        public ToolTip t1 = new ToolTip();
        #endregion

        #region Card state
        public bool save_Design_Mode, export_template, Card_For_Design_Of_Not, Currcard_is_dually_sided;
        public bool Blank_Fresh_card, VISITOR_SLIP_SEL, Start_From_Inner_Template;
        public bool card_size_apply_runnig, check_card_limit_value_set, only_unit_change_not_dimension, Give_Last_Focus;
        public bool control_cut_flag, card_background_changed, card_border_changed, Data_List_Sel_Change, pass_vistor_db_record;
        public bool LOAD_Right_Property, _LoadingRunning, _Run_First_Time_Ones, first_time_undo, undo_redo_running;
        public bool process_shortcut_on_card, Txt_Format_Painter, Browse_Excel_AGAIN, fup_photo_control;
        public bool USE_ExcelBinding, USE_Dataset, USE_Invitation_Details_Form, zoomvalue_is_equal_to100;
        public double card_width_tobe_convert, card_height_tobe_convert;
        /// <summary>
        /// current_zoom_index holds the zoom as a float percent, where 100F means actual size.
        /// Currrnt_Zoom_Value, oldZoomIndex and Previous_Zoom_Value_For_Cut_Copy also start at 100
        /// in string or int form, so all four agree at start.
        /// </summary>
        public float current_zoom_index = 100F, OLD_IDcard_Width, OLD_IDcard_Height;
        // Per element: the bounds the zoom handler last gave it and its unrounded bounds at 100 %.
        public System.Runtime.CompilerServices.ConditionalWeakTable<Control, Tuple<Rectangle, RectangleF>> zoom_bounds = new System.Runtime.CompilerServices.ConditionalWeakTable<Control, Tuple<Rectangle, RectangleF>>();
        public decimal Tempp_Width, Tempp_Height;
        public SizeF control_new_size;
        public PRESET Last_Preset;
        public MODE_FILLPATTERN Intial_MFP;
        public string Final_Advance_Effect_mode, Final_Style_for_canvas, Final_AEM2, Final_Style_for_side2, Intial_Style;
        /// <summary>
        /// Currrnt_Zoom_Value keeps the percent sign, matching the "100%" items in the zoom combo
        /// and the label text. oldZoomIndex holds only the digits, so converting between them means
        /// adding or stripping the sign.
        /// </summary>
        public string Currrnt_Zoom_Value = "100%", oldZoomIndex = "100";
        public int Previous_Zoom_Value_For_Cut_Copy = 100;
        public int _TempComboBox12_SelectedIndex, color_pic_for_control, last_size_list_sel, undo_count_for_template_box;
        /// <summary>
        /// last_control_added_X and _Y start at 60,60, while the counters before them start at 0.
        /// </summary>
        public int barcode_ctrl_count, TXT_CTRL_Counter, T_picturebox, box_cal, last_control_added_X = 60, last_control_added_Y = 60;
        /// <summary>
        /// The shape counters here and on the next lines start at 1, unlike barcode_ctrl_count and
        /// the counters beside it.
        /// </summary>
        public int _SqurCounter = 1, _EllipsCounter = 1, _TriangleCounter = 1, _StarCounter = 1, _LineCounter = 1, _ShapeCounter = 1;
        public int _round_rect_Counter = 1, _diamond_Counter = 1, _C_Curve_Counter = 1, _poly_pie_Counter = 1, _penta_Counter = 1;
        public int _hexa_Counter = 1, _octa_Counter = 1, _deca_Counter = 1, _poly_star_Counter = 1, _polygon_Counter = 1;
        public int _poly_double_star_Counter = 1, w_art_counter = 1;
        public Mypanel SEL_Activepanel;
        /// <summary>
        /// An empty array rather than null, so Length and foreach work before any panel is stored.
        /// </summary>
        public Mypanel[] m_panel_array = new Mypanel[0];
        public Control Selected_Control_Temp, focusControl;
        public Image error_image, LAST_Load_IMAGE;
        public string LAST_IMAGE_PATH;
        /// <summary>
        /// These lists are created with the form, so Add needs no null check. The ArrayLists below
        /// hold object, so items read from them need a cast.
        /// </summary>
        public List<string> Card_Size_name = new List<string>();
        public List<string> List_old_control = new List<string>();
        public List<Control> Menu_ctrl_List = new List<Control>();
        public List<Control> Clear_Control_List = new List<Control>();
        public List<Control> New_Dynamic_control_List = new List<Control>();
        public List<ToolStripItem> Contexm_Menu_Items = new List<ToolStripItem>();
        public ArrayList dynamic_control_arraylist_field = new ArrayList();
        public ArrayList dynamic_control_arraylist_label = new ArrayList();
        public ArrayList dynamic_control_arraylist_picbox = new ArrayList();
        /// <summary>
        /// Twelve slots each, indexed 0 to 11. The ints start at 0 and the strings at null, and the
        /// length cannot grow without a new array.
        /// </summary>
        public int[] list_of_selected_col_index = new int[12];
        public string[] list_of_selected_SER_index = new string[12];
        #endregion

        #region Messages
        public string Signature_msg_str = "Signature added. Double-click it to draw or change the signature.";
        public string Barcode_msg_str = "QR code added. Double-click it to change its data and settings.";
        /// <summary>
        /// Holds the same text as ctrl_is_lock_msg_str, so rewording one leaves the other
        /// unchanged.
        /// </summary>
        public string unlock_msg_str = "The selected object is locked. Unlock it first.";
        public string ctrl_is_lock_msg_str = "The selected object is locked. Unlock it first.";
        public string no_ctrl_sel_msg_str = "Please select an object first.";
        public string NO_User_Defined_Msg = "You have not created any template yet.";
        #endregion

        #region Wedding details and profile titles
        /// <summary>
        /// These start as empty strings, so concatenation and Length work on them at once, while
        /// the Title_ fields below start null.
        /// </summary>
        public string Fup_INV_Title_str = "", Fup_INV_Message_str = "", Fup_INV_TO_Recp_str = "", Fup_INV_Wed_OF_str = "", Fup_INV_WEDS_str = "";
        public string Fup_INV_Wed_WITH_str = "", Fup_INV_Venue_str = "", Fup_INV_Date_str = "", Fup_INV_Time_str = "", Fup_INV_Time_AT_str = "";
        public string Fup_INV_Extra_str = "", Fup_INV_Contact_str = "", Fup_INV_RSVP_str = "", Fup_INV_GR_BR_Parent_str = "", Fup_INV_GR_BR_Grnd_Parent_str = "";
        public string Fup_INV_GR_BR_Parent_2_str = "", Fup_INV_GR_BR_Grnd_Parent_2_str = "", Fup_INV_OTR_FUN_str = "", Fup_INV_Best_Comp_str = "", Fup_INV_Table_str = "";
        public string Title_Name, Title_Position, Title_Comp_Name, Title_Slogan, Title_Address, Title_Phone, Title_Fax, Title_Email, Title_Website, Title_Id_Num;
        /// <summary>
        /// Each array has one entry. The folder name has a backslash on each side, so plain
        /// concatenation can place it between a root path and a file name.
        /// </summary>
        public string[] WED_INV_TYPE_CATEGORY = { "Wedding Card" };
        public string[] WED_INV_TYPE_Folder = { "\\Wedding Card\\" };
        #endregion

        #region Templates
        public ArrayList Template_arraylist = new ArrayList();
        public ArrayList Template_arraylist_U_DEF = new ArrayList();
        public List<Template_button> User_Defined_Template_dic = new List<Template_button>();
        /// <summary>
        /// A const, so its text is fixed at compile time and copied into every place that uses it.
        /// </summary>
        public const string User_Defined_Template_Label = "User Defined";
        public string Sel_Template_Path;
        /// <summary>
        /// template_Card_size starts at 250 and template_sel_index at 0.
        /// </summary>
        public int template_Card_size = 250, template_sel_index;
        public int replce_keep_file_flag;
        public bool STOP_PROCESS_NOW;
        #endregion

        #region Export, batch and Excel
        public bool Save_Any_File, error_found_in_export, _HaveError, export_excel_with_ole_DB, PDF_BY_MICROSOFT;
        /// <summary>
        /// batch_export_image_index_type starts at 1 and DPI_Export_Value at 96, the usual Windows
        /// screen DPI. The other ints here start at 0.
        /// </summary>
        public int Export_IMAGE_Or_PDF, Export_Card_Counter, batch_export_image_index_type = 1, DPI_Export_Value = 96;
        /// <summary>
        /// file_series_exported_index starts at -1 and Load_Modless_Show_On_Counter at 100. The
        /// rest start at 0.
        /// </summary>
        public int Start_Range, Total_Count, Show_Count, file_series_exported_index = -1, Load_Modless_Show_On_Counter = 100;
        public int All_Data_IMG_COL;
        /// <summary>
        /// Text rendering for batch output defaults to AntiAlias.
        /// </summary>
        public TextRenderingHint MyTextRenderingHint_BATCH = TextRenderingHint.AntiAlias;
        public string Filepathextenction, fileextenction, batch_export_path, Export_Label_Folder, Excel_export_path;
        /// <summary>
        /// The prefix and suffix start empty, so placing them around a name adds nothing until they
        /// are set. file_name_exported and file_series_exported start null.
        /// </summary>
        public string file_name_exported, file_prefix_exported = "", file_sufix_exported = "", file_series_exported;
        public string My_PDF_printer, ole_db_connectionString;
        /// <summary>
        /// excel_comp defaults to OfficeComponent.Excel.
        /// </summary>
        public OfficeComponent excel_comp = OfficeComponent.Excel;
        public DataTable excel_data_table;
        public DataGridView xl_export_data_grid;
        public string[] sFiles;
        public ArrayList used_list_array = new ArrayList(), used_Column_array = new ArrayList();
        public ArrayList used_IMG_Ser_array = new ArrayList(), used_IMG_Exl_array = new ArrayList();
        public ArrayList used_SER_In_Card = new ArrayList(), used_EXL_In_Card = new ArrayList();
        #endregion

        #region Canvas context-menu items (Create_Control_Select_Menu; not in contextMenuStrip1, so only the counter it writes is made)
        public ToolStripMenuItem tsmi_Edit, tsmi_selectall, tsmi_swap, tsmi_copy, tsmi_cut, tsmi_paste, tsmi_delete;
        /// <summary>
        /// Of the items declared in this region, only tsread_count gets an instance at
        /// construction. The rest, including the separators, main_bg_panel and DGV_Mailadrss_field,
        /// stay null until assigned.
        /// </summary>
        public ToolStripMenuItem Menu_paste_specialmenu_chk, Menu_style_properties, tsread_count = new ToolStripMenuItem();
        public ToolStripMenuItem tsmi_Alignment, tsmi_halign, tsmi_valign, tsmi_left, tsmi_right, tsmi_center, tsmi_center_horizontal, tsmi_center_vertical;
        public ToolStripMenuItem tsmi_Equal_height, tsmi_Equal_width, tsmi_Horizontal_Flip, tsmi_Vertical_Flip, tsmi_SizeHandle, tsmi_LockProperties;
        public ToolStripMenuItem tsmi_To_Back, tsmi_To_Front, tsmi_bring_Up, tsmi_bring_down, tsmi_movebackward, tsmi_moveforward;
        public ToolStripMenuItem tsmi_bring_out_of_card, tsmi_paste_out_of_card, tsmi_half_section, tsmi_one_on_row, tsmi_lockobj, tsmi_unlockobj;
        public ToolStripMenuItem tsmi_properties, tsmi_square_select, tsmi_square_unselect;
        public ToolStripMenuItem tsuc_Group, tsuc_Ungroup, tsuc_align_bottom, tsuc_align_left, tsuc_align_right, tsuc_align_top, tsuc_align_with_first;
        public ToolStripSeparator toolStripSeparator, toolStripSeparator52;
        public Panel main_bg_panel;
        public DataGridView DGV_Mailadrss_field;
        #endregion
    }
}
