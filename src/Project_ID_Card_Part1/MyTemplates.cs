/*
 * Presents a dialog for choosing a card template and setting the card's size, unit, category and
 * sides, working against the main form's shared pick box and template list. The constructor
 * switches that pick box into template mode. Populate_Sample_Templates_thread starts the
 * background loader and blocks behind a modal wait alert. Populate_Sample_Templates then clones
 * each stored template button that passes the list-view category and orientation filters into the
 * flow panel and selects the first one. Clicking a clone (TB_Click) clears every other selection,
 * copies the template's category and pixel size into the combo boxes and numeric fields in the
 * chosen unit, and reloads the sample preview.
 */
namespace Project_ID_Card_Part1
{
    using ELTETIX_Rich_Snippet_Generator;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Management;
    using System.Windows.Forms;
    using CtrlCloneTst;

    /// <summary>
    /// Provides an interface for selecting card templates and setting the card size, category and sides.
    /// </summary>
    public partial class MyTemplates : Form
    {
        AlertForm alert;
        /// <summary>
        /// Edge length in pixels of each square template button, and the card width used when
        /// get_margin_between_sample_btn works out how many buttons fit on a row.
        /// </summary>
        public int template_Card_size = 250;
        public bool change_card_bk_n_values = false;
        /// <summary>
        /// When this equals 1, Populate_Sample_Templates_thread returns at once without starting
        /// the loader or showing the wait alert.
        /// </summary>
        public int this_form_load = 0;
        private bool its_Visitor_Pass = false;
        private int scren_counter = 0;
        /// <summary>
        /// Cleared by Unselect_all_tamplate whenever the template selection is reset;
        /// Current_Preview_Template_path holds the file path of the template last clicked.
        /// </summary>
        private string Last_Preview_Template_path = "";
        public string Current_Preview_Template_path = "";
        public Control c;
        /// <summary>
        /// Starts as "C"; nothing in the shown code reads or changes it.
        /// </summary>
        public string VISI_SEL_OPTION = "C";

        private Button button_ok;
        private Button button_cancel;
        private Label label1;
        private GroupBox groupBox_card_size;
        private ListBox listBox_card_size;
        private Label label63;
        private Barcode_Software.ComboBox comboBox_category;
        public Barcode_Software.ComboBox comboBox_preset;
        private Label label71;
        private Label lbl_w_unit;
        private Label label73;
        public CustumControl.Numeric_Up_Down numericUpDown_width;
        public CustumControl.Numeric_Up_Down numericUpDown_height;
        private Label lbl_h_unit;
        private Label label75;
        private Button button_back;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem bringToFrontToolStripMenuItem;
        private ToolStripMenuItem sendToBackToolStripMenuItem;
        private Button button_get_size_printr;
        private Button button_apply;
        private Button button_user_profile;
        public Panel Vertical_panel;
        private Label Website_LB_v;
        private Label UniqueNo_LB_v;
        private Label FaxNO_LB_v;
        private Label Email_LB_v;
        private Label Phone_LB_v;
        private Label CompanySlogan_LB_v;
        private Label CompanyName_LB_v;
        private Panel Photo_LB_v;
        private Label Address_LB_v;
        private Label Position_LB_v;
        private Label Name_LB_v;
        public Panel Horzontal_panel;
        private Panel Photo_LB;
        private Label Website_LB;
        private Label UniqueNo_LB;
        private Label FaxNO_LB;
        private Label Email_LB;
        private Label Phone_LB;
        private Label CompanySlogan_LB;
        private Label Address_LB;
        private Label Position_LB;
        private Label CompanyName_LB;
        private Label Name_LB;
        private Label Water_Mark_Font;
        private TabPage tabPage7;
        private GroupBox groupBox16;
        private Label label5;
        private NumericUpDown Templates_nm_angle;
        private GroupBox groupBox15;
        private Label label2;
        private Label label15;
        private Label label14;
        private NumericUpDown Templates_nm_borderwidth;
        private Barcode_Software.ComboBox Templates_cb_borderstyle;
        private Button Tempaltes_btn_boredercolor;
        private CheckBox Templates_chb_textborder;
        private TextBox textBox13;
        private TabPage tabPage5;
        private GroupBox groupBox8;
        private Label label4;
        public TextBox Templates_txt_textarea;
        private GroupBox groupBox9;
        private Barcode_Software.ComboBox Template_cb_series;
        private Label label17;
        private Button Templates_btn_view;
        private GroupBox groupBox10;
        private CheckBox Autowrap_checkBox;
        private Label label18;
        private Barcode_Software.ComboBox Template_cb_vertical_align;
        private CheckBox Autosize_checkBox;
        private Barcode_Software.ComboBox Template_cb_horizotal_align;
        private Label label19;
        private Button Templates_btn_font;
        private Label label3;
        private Label label12;
        private Label label16;
        private Barcode_Software.ComboBox Template_cb_datasource;
        private Panel panel15;
        private PictureBox pictureBox6;
        private CustomFlowLayoutPanel f_Layout_Pnl_TEMPLATE;
        private ImageList imageListTreeView;
        private Barcode_Software.ComboBox pv_cb_sizein;
        private Label label6;
        private Button button_Help;
        private Label label_sel_card;
        private Panel panel_horz_1;
        private Panel panel_vert_1;
        private Panel panel_bottom;
        private TextBox textBox_temp_name;
        private BackgroundWorker Load_Template_Thread;
        private PictureBox pictureBox_baaner;
        private PictureBox pictureBox_left;
        private Panel panel_banner;
        private Panel panel_cat_size;
        private Custom_Panel_Fr_SCroll panel_all_prev;
        private Panel panel4;
        private TextBox textBox_Selected_Tab;
        private TextBox textBox_Temp_Category;
        private PictureBox pictureBox_no_preview;
        private CheckBox checkBox_custom_size;
        private Button button_swap;
        private PictureBox pictureBox_custom_help;
        private ImageList imageList_temp_cat;
        private ComboBox comboBox_sides_num;
        private BackgroundWorker backgroundWorker1;
        private Label label_banner;
        private Panel panel_unit_size_dim;
        private Panel panel_card_cat;
        private Panel panel5;
        private Button button_Existing_Record;
        private TextBox textBox_Temp_Cat_Vstr;
        private Button button_curr_sel;
        private Label label_temp_font;
        private Panel panel_rite_prev_pane;
        private Panel panel_note_reset_size_info;
        private Label label_preview_note;
        private Panel panel_rest_btn_note;
        private Button button_reset;
        private Panel panel_no_ud_msg;
        private Label label_no_ud_template_2;
        private Panel panel_view_pre_ud_btn;
        private Button button_All_Pre_Def;
        private Panel panel6;
        private Panel panel_CRAD_Fold_Side;
        private RadioButton radioButton_single_side;
        private RadioButton radioButton_Quarter_Side_Flip;
        private RadioButton radioButton_Quarter_Top_Flip;
        private RadioButton radioButton_half_Side_Flip;
        private RadioButton radioButton_half_Top_side;
        private ComboBox comboBox_CARD_SIDES;
        private Label label7;
        private Gray_Border_Panel gray_Border_Panel2;
        private ListView listView_Wed_Fltr;
        private ColumnHeader Inv_type;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel10;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel11;
        private Button button_Next;
        private Button button_Prev;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel_Prev_Btns;
        private Button button_Card_Preview;
        private Button button_open_exist_log;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private Label label8;
        private Panel panel_Templates;
        private TableLayoutPanel tableLayoutPanel_TEMPLATES;
        private Panel panel_SEL_NAME;
        private Panel panel_TEMP_AND_UD_MSG;
        private Label label_SEL_CATEGORY;
        private Gray_Border_Panel gray_Border_Panel1;
        private TableLayoutPanel tableLayoutPanel_PREV;
        private Button button_Start_Blank;
        private Gray_Border_Panel panel_Delete_Template;
        private Button btn_userdefined_edit_delete;
        private Gray_Border_Panel gray_Border_Panel3;

        private int _ZoomValue = 0;
        public int Zoom_Value
        {
            get { return _ZoomValue; }
            set { _ZoomValue = value; }
        }

        private bool _From_Wizard = true;
        public bool From_Wizard
        {
            get { return _From_Wizard; }
            set { _From_Wizard = value; }
        }

        private System.Data.DataTable _Excel_Temp_DataTable = null;
        public System.Data.DataTable Excel_Temp_DataTable
        {
            get { return _Excel_Temp_DataTable; }
            set { _Excel_Temp_DataTable = value; }
        }

        private Mypanel _MySample_Side_1;
        public Mypanel MySample_Side_1
        {
            get { return _MySample_Side_1; }
            set { _MySample_Side_1 = value; }
        }

        private Mypanel _MySample_Side_2;
        public Mypanel MySample_Side_2
        {
            get { return _MySample_Side_2; }
            set { _MySample_Side_2 = value; }
        }

        private Mypanel _MySample_Side_Left;
        public Mypanel MySample_Side_Left
        {
            get { return _MySample_Side_Left; }
            set { _MySample_Side_Left = value; }
        }

        private Mypanel _MySample_Side_Rite;
        public Mypanel MySample_Side_Rite
        {
            get { return _MySample_Side_Rite; }
            set { _MySample_Side_Rite = value; }
        }

        /// <summary>
        /// The sample side starts as CUSTOM, so no preset size applies until a template or preset
        /// is chosen.
        /// </summary>
        private PRESET _MySampleSide_Preset = PRESET.CUSTOM;
        public PRESET MySampleSide_Preset
        {
            get { return _MySampleSide_Preset; }
            set { _MySampleSide_Preset = value; }
        }

        private Card_Orientation _MySampleSide_Card_Side_Fold;
        public Card_Orientation MySampleSide_Card_Side_Fold
        {
            get { return _MySampleSide_Card_Side_Fold; }
            set { _MySampleSide_Card_Side_Fold = value; }
        }

        private string _Invitation_type_Str;
        public string Invitation_type_Str
        {
            get { return _Invitation_type_Str; }
            set { _Invitation_type_Str = value; }
        }

        private CARD_CATEGORY _MySampleSide_CardCategory = CARD_CATEGORY.PVC_Card;
        public CARD_CATEGORY MySampleSide_CardCategory
        {
            get { return _MySampleSide_CardCategory; }
            set { _MySampleSide_CardCategory = value; }
        }

        private string _MySampleSide_SubCardCategory = string.Empty;
        public string MySampleSide_SubCardCategory
        {
            get { return _MySampleSide_SubCardCategory; }
            set { _MySampleSide_SubCardCategory = value; }
        }

        /// <summary>
        /// Default card size is 150 by 100 until a template or user setting replaces it.
        /// </summary>
        private SizeF _MyCard_Size = new SizeF(150, 100);
        public SizeF MyCard_Size
        {
            get { return _MyCard_Size; }
            set { _MyCard_Size = value; }
        }

        private string _MyCard_name = string.Empty;
        public string MyCard_name
        {
            get { return _MyCard_name; }
            set { _MyCard_name = value; }
        }

        /// <summary>
        /// Two sides are required by default.
        /// </summary>
        private int _MyCard_Required_no_Sides = 2;
        public int MyCard_Required_no_Sides
        {
            get { return _MyCard_Required_no_Sides; }
            set { _MyCard_Required_no_Sides = value; }
        }

        /// <summary>
        /// The temporary sides are created up front so they are never null, while the normalize
        /// panels below start as null and must be checked before use.
        /// </summary>
        private Mypanel _TempSide_1 = new Mypanel();
        public Mypanel TempSide_1
        {
            get { return _TempSide_1; }
            set { _TempSide_1 = value; }
        }

        private Mypanel _TempSide_2 = new Mypanel();
        public Mypanel TempSide_2
        {
            get { return _TempSide_2; }
            set { _TempSide_2 = value; }
        }

        private bool _Select_ExportTemplate = false;
        public bool Select_ExportTemplate
        {
            get { return _Select_ExportTemplate; }
            set { _Select_ExportTemplate = value; }
        }

        private Mypanel _Normalize_panel_1 = null;
        public Mypanel Normalize_panel_1
        {
            get { return _Normalize_panel_1; }
            set { _Normalize_panel_1 = value; }
        }

        private Mypanel _Normalize_panel_2 = null;
        public Mypanel Normalize_panel_2
        {
            get { return _Normalize_panel_2; }
            set { _Normalize_panel_2 = value; }
        }

        /// <summary>
        /// Creates the template form for the given main form and prepares its pick box for template selection.
        /// </summary>
        public MyTemplates(Form1 Calling)
        {
            InitializeComponent();

            // Keeps the calling main form and its pick box; the pick box is shared with the main
            // window, so every setting made below also changes that shared object.
            F1 = Calling;

            PB = Calling.pb;

            // Clears any control selected in the main designer, then tells the pick box it now
            // runs inside the template window, named "T", so selections and deletions during
            // preview go through template mode.
            PB.Selected_Control = null;
            PB.Parent_Box_Name = "T";
            PB.RunFromTemplate = true;
            // A process-wide flag on the main object is raised as well as the pick box settings,
            // so code outside this dialog can see that the template window is active.
            Form1.mainobj.run_from_template_frm_wnd = 1;
            PB.DeleteControl_During_PrivewTime = true;

            // Stores this instance in mytemplate once initialization is finished.
            mytemplate = this;
        }

        private bool text_key_press_event = false;

        private List<Control> FUP_Control_List_Temp = new List<Control>();
        private Form1 F1 = null;
        private PickBox PB = null;

        /// <summary>
        /// Backing flag for Loop_Cancel; it starts false and only the property changes it.
        /// </summary>
        private bool _Loop_Cancel = false;

        private Mypanel frnt_bk_img_pnl = null;
        private Mypanel back_bk_img_pnl = null;
        private Point MyCursor_point = new Point(0, 0);
        /// <summary>
        /// Which sample card is active; TB_Click resets it to 1 for every newly clicked template.
        /// </summary>
        public int Active_SampleCard = 1;
        private PRESET Last_Preset = PRESET.HORIZONTAL;
        private bool Cut_or_Copy_have_Done = false;
        private int HIGHEST_TAB_INDEX = 1;
        private T_PicBox Photo = null;
        private double card_width_tobe_convert = 0d;
        private bool width_change = false;
        private bool height_change = false;
        private double card_height_tobe_convert = 0d;
        private bool check_card_limit_value_set = false;
        public bool Only_Unit_Change = false;
        private float New_width = 0f;
        private float New_height = 0f;
        private Point card_1_location = default(Point);
        private Point card_2_location = default(Point);
        private Dictionary<TabPage, Color> TabColors = new Dictionary<TabPage, Color>();
        private IContainer components = null;

        /// <summary>
        /// Gets or sets a value indicating whether the loop operation should be canceled.
        /// </summary>
        public bool Loop_Cancel
        {
            get { return _Loop_Cancel; }
            set { _Loop_Cancel = value; }
        }

        /// <summary>
        /// Loads sample templates asynchronously in a background thread and displays a progress alert to the user.
        /// </summary>
        /// <remarks>If a background thread is already running to load templates, this method returns
        /// immediately without starting another operation. The method displays an alert while the templates
        /// are loading. This method must be called on the UI thread.</remarks>
        private void Populate_Sample_Templates_thread()
        {
            try
            {
                // Both guards make this method idempotent: a finished first load or a loader still
                // running means no second worker run and no second alert.
                if (this_form_load == 1)
                {
                    return;
                }

                if (Load_Template_Thread.IsBusy)
                {
                    return;
                }

                // Any alert left from an earlier call is disposed before a fresh one is built, so
                // only one wait dialog exists at a time.
                if (alert != null)
                {
                    alert.Dispose();
                }
                alert = null;

                alert = new AlertForm();
                // The alert has no cancel button and its progress bar is hidden, so the user sees
                // only the "Loading Templates ..." text.
                alert.buttonCancel.Visible = false;
                alert.progressBar_alert.Style = ProgressBarStyle.Marquee;
                alert.Text = "Please wait....";
                alert.label1.Text = "Loading Templates ...";
                alert.progressBar_alert.Visible = false;

                // The worker must start before ShowDialog, because ShowDialog is modal and blocks
                // this method until the alert is closed; started afterwards, the loading would
                // never begin while the dialog waited.
                Load_Template_Thread.RunWorkerAsync();

                alert.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any failure is logged through the main form's message-box logger rather than
                // thrown to the caller.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Determines the margin, in pixels, to use between sample buttons based on the available panel width and
        /// template card size.
        /// </summary>
        /// <remarks>The margin calculation takes into account the number of card templates, the width of
        /// the parent panel, and the configured card size to ensure even spacing between buttons. If no templates are
        /// available, a default margin of 10 pixels is returned.</remarks>
        /// <returns>An integer representing the margin, in pixels, to apply between sample buttons. Returns 10 if there are no
        /// templates.</returns>
        public int get_margin_between_sample_btn()
        {
            // The starting value of 2 is returned only when an exception stops the calculation
            // before a margin is assigned.
            int btn_margin = 2;

            // With no stored templates there is nothing to lay out, so a fixed 10-pixel margin is
            // used.
            if (Form1.mainobj.Template_arraylist.Count == 0)
                return 10;

            try
            {
                Size parentPanelSize = this.f_Layout_Pnl_TEMPLATE.Parent.Size;
                // Each card takes its button size plus 15 pixels for its border. For example, a
                // 1000-pixel-wide parent and 250-pixel cards give 265 per card, 3 cards per row,
                // 205 pixels left over, 200 after the 5-pixel reserve, and 200 / (3 + 1) = 50
                // pixels of margin.
                int border_for_card = 15;
                int my_Card_Temp_size = template_Card_size;
                my_Card_Temp_size = my_Card_Temp_size + border_for_card;
                // If the parent is narrower than one card, the row count is 0; the leftover is
                // then the whole width less 5, divided by 1, and the divisor can never be zero.
                int no_of_card_per_row = parentPanelSize.Width / my_Card_Temp_size;
                int space_used = parentPanelSize.Width - (my_Card_Temp_size * no_of_card_per_row);
                space_used = space_used - 5;
                if (space_used > 0)
                {
                    btn_margin = space_used / (no_of_card_per_row + 1);
                }
                else
                {
                    // When the reserve uses up all leftover space, the fixed 10-pixel margin is
                    // used.
                    btn_margin = 10;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            return btn_margin;
        }

        /// <summary>
        /// Populates the template panel with sample card templates, allowing users to select a template for preview and
        /// customization.
        /// </summary>
        /// <remarks>This method filters the available templates based on the current category selection
        /// and updates the user interface to display each template as a selectable button. It applies margin and
        /// sizing settings and selects the first template by default. This method must be called on the UI thread,
        /// as it interacts with WinForms controls.</remarks>
        private void Populate_Sample_Templates()
        {
            try
            {
                List<Control> mylist = new List<Control>();

                // The panel is emptied first, so calling this again replaces the buttons instead
                // of adding to them.
                f_Layout_Pnl_TEMPLATE.Controls.Clear();

                // With nothing selected, the first list item is forced on so SelectedItems[0]
                // below is valid; if the list view has no items at all, this throws and the catch
                // logs it.
                if (listView_Wed_Fltr.SelectedItems.Count == 0)
                {
                    listView_Wed_Fltr.Items[0].Selected = true;
                }

                // The margin is computed once and used as the left margin of every clone, so
                // buttons in a row are spaced evenly.
                int margin = get_margin_between_sample_btn();

                foreach (Template_button vk in Form1.mainobj.Template_arraylist)
                {
                    Template_button TB = null;

                    string temp_path = vk.FILE_PATH;

                    // Any category other than "All Templates" maps to a folder name at the list
                    // item's index minus one, so the list item index is always one ahead of its
                    // folder index.
                    string sel_category = listView_Wed_Fltr.SelectedItems[0].Text;

                    if (sel_category != "All Templates")
                    {
                        string fold = Form1.mainobj.WED_INV_TYPE_Folder[
                            listView_Wed_Fltr.SelectedItems[0].Index - 1];

                        // Separators are changed to backslashes before the substring test, so
                        // paths stored with forward slashes still match a backslash folder name.
                        if (!temp_path.Replace('/', '\\').Contains(fold))
                            continue;
                    }

                    // The category text box filters by orientation: H and SH keep only horizontal
                    // templates, V and SV keep only vertical ones, and any other code keeps both.
                    if (textBox_Temp_Category.Text == "H" || textBox_Temp_Category.Text == "SH")
                    {
                        if (vk.MyCard_Preset != PRESET.HORIZONTAL)
                            continue;
                    }
                    else if (textBox_Temp_Category.Text == "V" || textBox_Temp_Category.Text == "SV")
                    {
                        if (vk.MyCard_Preset != PRESET.VERTICAL)
                            continue;
                    }

                    // The stored button is cloned rather than moved, because a control can have
                    // only one parent and the original must stay in the main window's list.
                    TB = (Template_button)ControlFactory.CloneCtrl(vk);
                    TB.Click += new EventHandler(TB_Click);
                    TB.MyCard_Preset = PRESET.CUSTOM;
                    TB.Visible = true;
                    // The source sits in the main window, disabled while this dialog is shown.
                    TB.Enabled = true;
                    // The clone is resized to the square button size and given only a new left
                    // margin; its other margins are kept from the clone.
                    TB.Size = new Size(this.template_Card_size, this.template_Card_size);
                    TB.Margin = new Padding(margin, TB.Margin.Top, TB.Margin.Right, TB.Margin.Bottom);

                    TB.VERTICAL = vk.VERTICAL;
                    TB.FILE_PATH = vk.FILE_PATH;
                    TB.Front_Image = vk.Front_Image;

                    // The S-prefixed categories (SA, SH, SV) drop the back image, so those clones
                    // show the front only.
                    if (textBox_Temp_Category.Text == "SA" || textBox_Temp_Category.Text == "SH" || textBox_Temp_Category.Text == "SV")
                        TB.Back_Image = null;
                    else
                        TB.Back_Image = vk.Back_Image;

                    // The template's own preset, category and pixel size are copied back onto the
                    // clone, and TB_Click reads them from there when it is clicked.
                    TB.MyCard_Preset = vk.MyCard_Preset;
                    TB.MyCard_Category = vk.MyCard_Category;
                    TB.MyCard_Category_SubType = vk.MyCard_Category_SubType;

                    TB.MyCard_Height = vk.MyCard_Height;
                    TB.MyCard_Width = vk.MyCard_Width;
                    TB.Invitation_type_Str = vk.Invitation_type_Str;

                    //Add to top list
                    this.Invoke((MethodInvoker)delegate
                    {
                        mylist.Add(TB);
                    });
                }

                if (mylist.Count > 0)
                {
                    // Clones are added from last to first, so the panel shows them in reverse
                    // order from the stored template list.
                    for (int ChildCount = mylist.Count - 1; ChildCount >= 0; ChildCount -= 1)
                    {
                        Control pssb = mylist[ChildCount];

                        f_Layout_Pnl_TEMPLATE.Controls.Add(pssb);
                    }

                    mylist.Clear();

                }//end Loop

                // Select First Sample By Default
                textBox_Selected_Tab.Text = "P";

                Select_Template_From_Panel(0);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        public void Unselect_all_tamplate()
        {
            try
            {
                // Every child of the flow panel is cast to Template_button; a child of any other
                // type throws, and the exception is logged.
                foreach (Template_button TB in f_Layout_Pnl_TEMPLATE.Controls)
                {
                    TB.MySelect = false;
                }
                // Clearing the last preview path ensures that the next preview is not treated as
                // the one already shown.
                Last_Preview_Template_path = "";
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void TB_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens until a card category is selected, so a click during setup
                // cannot push sizes into the form.
                if (comboBox_category.SelectedItem == null)
                {
                    return;
                }

                // All buttons are deselected before the clicked one is marked and drawn with the
                // main form's selection color, so at most one template is highlighted.
                Unselect_all_tamplate();
                Template_button TB = (Template_button)sender;
                TB.MyCard_Preset = PRESET.CUSTOM;
                TB.MySelect = true;
                TB.bordercol = Form1.mainobj.Temp_SEL_CLR;

                // The clicked template's file path becomes the current preview path.
                Current_Preview_Template_path = TB.FILE_PATH;

                PB.Selected_Control = null;
                Active_SampleCard = 1;

                // Only_Unit_Change stays true while the preset, category, size list and numeric
                // fields are set from code, and it is set back to false afterwards, even when the
                // custom branch does not run.
                Only_Unit_Change = true;
                comboBox_preset.SelectedItem = TB.MyCard_Preset;
                this.MySampleSide_CardCategory = TB.MyCard_Category;
                comboBox_category.SelectedItem = TB.MyCard_Category;

                if (TB.MyCard_Preset != PRESET.CUSTOM)
                {
                    if (listBox_card_size.Items.Contains(TB.MyCard_Category_SubType))
                        listBox_card_size.SelectedItem = TB.MyCard_Category_SubType;
                }

                // Because the clicked button's preset was set to CUSTOM above, this branch takes
                // the size from the template's own pixel width and height and clears the size list
                // selection.
                if (TB.MyCard_Preset == PRESET.CUSTOM)
                {
                    Only_Unit_Change = true;
                    listBox_card_size.SelectedIndex = -1;

                    // Template sizes are in pixels at 96 per inch: index 0 divides by 3.7795278
                    // pixels per millimetre, index 1 by 37.795278 pixels per centimetre, and index
                    // 2 by 96 pixels per inch. A 325-pixel width becomes about 86 in millimetres
                    // or about 3.39 in inches.
                    if (this.pv_cb_sizein.SelectedIndex == 0)// mm
                    {
                        // Each converted value goes through Check_min_max_card_width or
                        // Check_min_max_card_heigt before it is assigned to the numeric control.
                        this.numericUpDown_width.Value = Check_min_max_card_width(((decimal)(TB.MyCard_Width / 3.7795278f)));
                        this.numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(TB.MyCard_Height / 3.7795278f));
                    }
                    else if (this.pv_cb_sizein.SelectedIndex == 1)
                    {
                        this.numericUpDown_width.Value = Check_min_max_card_width((decimal)(TB.MyCard_Width / 37.795278f));
                        this.numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(TB.MyCard_Height / 37.795278f));
                    }
                    else if (this.pv_cb_sizein.SelectedIndex == 2)
                    {
                        this.numericUpDown_width.Value = Check_min_max_card_width((decimal)(TB.MyCard_Width / 96f));
                        this.numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(TB.MyCard_Height / 96f));
                    }
                    Only_Unit_Change = false;
                }

                Only_Unit_Change = false;

                // Both sample sides are cleared so that Load_My_Sample builds them again for the
                // newly selected template.
                MySample_Side_1 = null;
                MySample_Side_2 = null;

                // Focus goes back to the template panel before the sample loads.
                f_Layout_Pnl_TEMPLATE.Focus();

                Load_My_Sample();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
