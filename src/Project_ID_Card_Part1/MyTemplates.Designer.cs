namespace Project_ID_Card_Part1
{
    public partial class MyTemplates
    {
        private const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_banner = new System.Windows.Forms.Panel();
            this.label_banner = new System.Windows.Forms.Label();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.button_Help = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            this.button_Start_Blank = new System.Windows.Forms.Button();
            this.button_open_exist_log = new System.Windows.Forms.Button();
            this.button_Existing_Record = new System.Windows.Forms.Button();
            this.button_curr_sel = new System.Windows.Forms.Button();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.textBox_temp_name = new System.Windows.Forms.TextBox();
            this.textBox_Selected_Tab = new System.Windows.Forms.TextBox();
            this.textBox_Temp_Category = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.Templates_txt_textarea = new System.Windows.Forms.TextBox();
            this.Templates_btn_font = new System.Windows.Forms.Button();
            this.Autosize_checkBox = new System.Windows.Forms.CheckBox();
            this.Autowrap_checkBox = new System.Windows.Forms.CheckBox();
            this.Template_cb_vertical_align = new Barcode_Software.ComboBox();
            this.Template_cb_horizotal_align = new Barcode_Software.ComboBox();
            this.Templates_nm_angle = new System.Windows.Forms.NumericUpDown();
            this.Templates_chb_textborder = new System.Windows.Forms.CheckBox();
            this.Templates_nm_borderwidth = new System.Windows.Forms.NumericUpDown();
            this.Templates_cb_borderstyle = new Barcode_Software.ComboBox();
            this.Tempaltes_btn_boredercolor = new System.Windows.Forms.Button();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.Template_cb_datasource = new Barcode_Software.ComboBox();
            this.Template_cb_series = new Barcode_Software.ComboBox();
            this.Templates_btn_view = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listView_Wed_Fltr = new System.Windows.Forms.ListView();
            this.label8 = new System.Windows.Forms.Label();
            this.label_SEL_CATEGORY = new System.Windows.Forms.Label();
            this.panel_Templates = new System.Windows.Forms.Panel();
            this.f_Layout_Pnl_TEMPLATE = new CustomFlowLayoutPanel();
            this.panel_no_ud_msg = new System.Windows.Forms.Panel();
            this.panel_view_pre_ud_btn = new System.Windows.Forms.Panel();
            this.button_All_Pre_Def = new System.Windows.Forms.Button();
            this.label_no_ud_template_2 = new System.Windows.Forms.Label();
            this.pictureBox_no_preview = new System.Windows.Forms.PictureBox();
            this.panel_Delete_Template = new Gray_Border_Panel();
            this.btn_userdefined_edit_delete = new System.Windows.Forms.Button();
            this.panel_rite_prev_pane = new System.Windows.Forms.Panel();
            this.panel_all_prev = new Custom_Panel_Fr_SCroll();
            this.panel_horz_1 = new System.Windows.Forms.Panel();
            this.panel_vert_1 = new System.Windows.Forms.Panel();
            this.panel_note_reset_size_info = new System.Windows.Forms.Panel();
            this.button_Prev = new System.Windows.Forms.Button();
            this.label_preview_note = new System.Windows.Forms.Label();
            this.button_Next = new System.Windows.Forms.Button();
            this.button_Card_Preview = new System.Windows.Forms.Button();
            this.button_reset = new System.Windows.Forms.Button();
            this.panel_cat_size = new System.Windows.Forms.Panel();
            this.groupBox_card_size = new System.Windows.Forms.GroupBox();
            this.comboBox_preset = new Barcode_Software.ComboBox();
            this.comboBox_category = new Barcode_Software.ComboBox();
            this.listBox_card_size = new System.Windows.Forms.ListBox();
            this.checkBox_custom_size = new System.Windows.Forms.CheckBox();
            this.pictureBox_custom_help = new System.Windows.Forms.PictureBox();
            this.label71 = new System.Windows.Forms.Label();
            this.numericUpDown_width = new Project_ID_Card_Part1.CustumControl.Numeric_Up_Down();
            this.lbl_w_unit = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.numericUpDown_height = new Project_ID_Card_Part1.CustumControl.Numeric_Up_Down();
            this.lbl_h_unit = new System.Windows.Forms.Label();
            this.button_swap = new System.Windows.Forms.Button();
            this.button_get_size_printr = new System.Windows.Forms.Button();
            this.button_apply = new System.Windows.Forms.Button();
            this.comboBox_sides_num = new System.Windows.Forms.ComboBox();
            this.comboBox_CARD_SIDES = new System.Windows.Forms.ComboBox();
            this.panel_CRAD_Fold_Side = new System.Windows.Forms.Panel();
            this.radioButton_single_side = new System.Windows.Forms.RadioButton();
            this.radioButton_Quarter_Side_Flip = new System.Windows.Forms.RadioButton();
            this.radioButton_Quarter_Top_Flip = new System.Windows.Forms.RadioButton();
            this.radioButton_half_Side_Flip = new System.Windows.Forms.RadioButton();
            this.radioButton_half_Top_side = new System.Windows.Forms.RadioButton();
            this.panel_unit_size_dim = new System.Windows.Forms.Panel();
            this.pv_cb_sizein = new Barcode_Software.ComboBox();
            this.label_sel_card = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Load_Template_Thread = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel_banner.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel_Templates.SuspendLayout();
            this.f_Layout_Pnl_TEMPLATE.SuspendLayout();
            this.panel_no_ud_msg.SuspendLayout();
            this.panel_view_pre_ud_btn.SuspendLayout();
            this.panel_Delete_Template.SuspendLayout();
            this.panel_rite_prev_pane.SuspendLayout();
            this.panel_all_prev.SuspendLayout();
            this.panel_horz_1.SuspendLayout();
            this.panel_vert_1.SuspendLayout();
            this.panel_note_reset_size_info.SuspendLayout();
            this.panel_cat_size.SuspendLayout();
            this.groupBox_card_size.SuspendLayout();
            this.panel_CRAD_Fold_Side.SuspendLayout();
            this.panel_unit_size_dim.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Templates_nm_angle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Templates_nm_borderwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_no_preview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_custom_help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_banner
            // 
            this.panel_banner.Controls.Add(this.label_banner);
            this.panel_banner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_banner.Size = new System.Drawing.Size(1100, 50);
            this.panel_banner.Name = "panel_banner";
            this.panel_banner.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_banner_Paint);
            // 
            // label_banner
            // 
            this.label_banner.AutoSize = true;
            this.label_banner.Location = new System.Drawing.Point(12, 12);
            this.label_banner.Text = "Templates";
            this.label_banner.BackColor = System.Drawing.Color.Transparent;
            this.label_banner.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label_banner.Name = "label_banner";
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.button_Help);
            this.panel_bottom.Controls.Add(this.button_back);
            this.panel_bottom.Controls.Add(this.button_Start_Blank);
            this.panel_bottom.Controls.Add(this.button_open_exist_log);
            this.panel_bottom.Controls.Add(this.button_Existing_Record);
            this.panel_bottom.Controls.Add(this.button_curr_sel);
            this.panel_bottom.Controls.Add(this.button_ok);
            this.panel_bottom.Controls.Add(this.button_cancel);
            this.panel_bottom.Controls.Add(this.textBox_temp_name);
            this.panel_bottom.Controls.Add(this.textBox_Selected_Tab);
            this.panel_bottom.Controls.Add(this.textBox_Temp_Category);
            this.panel_bottom.Controls.Add(this.groupBox8);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Size = new System.Drawing.Size(1100, 50);
            this.panel_bottom.Name = "panel_bottom";
            // 
            // button_Help
            // 
            this.button_Help.Location = new System.Drawing.Point(12, 12);
            this.button_Help.Size = new System.Drawing.Size(90, 27);
            this.button_Help.Text = "Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Name = "button_Help";
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // button_back
            // 
            this.button_back.Location = new System.Drawing.Point(110, 12);
            this.button_back.Size = new System.Drawing.Size(90, 27);
            this.button_back.Text = "Back";
            this.button_back.UseVisualStyleBackColor = true;
            this.button_back.Name = "button_back";
            this.button_back.Click += new System.EventHandler(this.button6_Click);
            // 
            // button_Start_Blank
            // 
            this.button_Start_Blank.Location = new System.Drawing.Point(208, 12);
            this.button_Start_Blank.Size = new System.Drawing.Size(110, 27);
            this.button_Start_Blank.Text = "Start Blank";
            this.button_Start_Blank.UseVisualStyleBackColor = true;
            this.button_Start_Blank.Name = "button_Start_Blank";
            this.button_Start_Blank.Click += new System.EventHandler(this.button_Start_Blank_Click);
            // 
            // button_open_exist_log
            // 
            this.button_open_exist_log.Location = new System.Drawing.Point(326, 12);
            this.button_open_exist_log.Size = new System.Drawing.Size(110, 27);
            this.button_open_exist_log.Text = "Open Existing";
            this.button_open_exist_log.UseVisualStyleBackColor = true;
            this.button_open_exist_log.Name = "button_open_exist_log";
            this.button_open_exist_log.Click += new System.EventHandler(this.button_open_exist_log_Click);
            // 
            // button_Existing_Record
            // 
            this.button_Existing_Record.Location = new System.Drawing.Point(444, 12);
            this.button_Existing_Record.Size = new System.Drawing.Size(110, 27);
            this.button_Existing_Record.Text = "Existing Record";
            this.button_Existing_Record.UseVisualStyleBackColor = true;
            this.button_Existing_Record.Visible = false;
            this.button_Existing_Record.Name = "button_Existing_Record";
            this.button_Existing_Record.Click += new System.EventHandler(this.button_Existing_Record_Click);
            // 
            // button_curr_sel
            // 
            this.button_curr_sel.Location = new System.Drawing.Point(444, 12);
            this.button_curr_sel.Size = new System.Drawing.Size(90, 27);
            this.button_curr_sel.Text = "Current";
            this.button_curr_sel.UseVisualStyleBackColor = true;
            this.button_curr_sel.Visible = false;
            this.button_curr_sel.Name = "button_curr_sel";
            this.button_curr_sel.Click += new System.EventHandler(this.button_curr_sel_Click);
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(830, 12);
            this.button_ok.Size = new System.Drawing.Size(160, 27);
            this.button_ok.Text = "Select and Customize";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok.Name = "button_ok";
            this.button_ok.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(998, 12);
            this.button_cancel.Size = new System.Drawing.Size(90, 27);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox_temp_name
            // 
            this.textBox_temp_name.Location = new System.Drawing.Point(560, 14);
            this.textBox_temp_name.Size = new System.Drawing.Size(60, 22);
            this.textBox_temp_name.Visible = false;
            this.textBox_temp_name.Name = "textBox_temp_name";
            // 
            // textBox_Selected_Tab
            // 
            this.textBox_Selected_Tab.Location = new System.Drawing.Point(560, 14);
            this.textBox_Selected_Tab.Size = new System.Drawing.Size(60, 22);
            this.textBox_Selected_Tab.Visible = false;
            this.textBox_Selected_Tab.Name = "textBox_Selected_Tab";
            // 
            // textBox_Temp_Category
            // 
            this.textBox_Temp_Category.Location = new System.Drawing.Point(560, 14);
            this.textBox_Temp_Category.Size = new System.Drawing.Size(60, 22);
            this.textBox_Temp_Category.Visible = false;
            this.textBox_Temp_Category.Name = "textBox_Temp_Category";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.Templates_txt_textarea);
            this.groupBox8.Controls.Add(this.Templates_btn_font);
            this.groupBox8.Controls.Add(this.Autosize_checkBox);
            this.groupBox8.Controls.Add(this.Autowrap_checkBox);
            this.groupBox8.Controls.Add(this.Template_cb_vertical_align);
            this.groupBox8.Controls.Add(this.Template_cb_horizotal_align);
            this.groupBox8.Controls.Add(this.Templates_nm_angle);
            this.groupBox8.Controls.Add(this.Templates_chb_textborder);
            this.groupBox8.Controls.Add(this.Templates_nm_borderwidth);
            this.groupBox8.Controls.Add(this.Templates_cb_borderstyle);
            this.groupBox8.Controls.Add(this.Tempaltes_btn_boredercolor);
            this.groupBox8.Controls.Add(this.textBox13);
            this.groupBox8.Controls.Add(this.Template_cb_datasource);
            this.groupBox8.Controls.Add(this.Template_cb_series);
            this.groupBox8.Controls.Add(this.Templates_btn_view);
            this.groupBox8.Location = new System.Drawing.Point(620, 0);
            this.groupBox8.Size = new System.Drawing.Size(10, 10);
            this.groupBox8.Text = "Text";
            this.groupBox8.Visible = false;
            this.groupBox8.Name = "groupBox8";
            // 
            // Templates_txt_textarea
            // 
            this.Templates_txt_textarea.Location = new System.Drawing.Point(6, 20);
            this.Templates_txt_textarea.Multiline = true;
            this.Templates_txt_textarea.Size = new System.Drawing.Size(200, 40);
            this.Templates_txt_textarea.Name = "Templates_txt_textarea";
            this.Templates_txt_textarea.TextChanged += new System.EventHandler(this.Templates_txt_textarea_TextChanged);
            this.Templates_txt_textarea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Templates_txt_textarea_KeyPress);
            // 
            // Templates_btn_font
            // 
            this.Templates_btn_font.Location = new System.Drawing.Point(6, 60);
            this.Templates_btn_font.Size = new System.Drawing.Size(90, 27);
            this.Templates_btn_font.Text = "Font";
            this.Templates_btn_font.UseVisualStyleBackColor = true;
            this.Templates_btn_font.Name = "Templates_btn_font";
            this.Templates_btn_font.Click += new System.EventHandler(this.Templates_btn_font_Click);
            // 
            // Autosize_checkBox
            // 
            this.Autosize_checkBox.Location = new System.Drawing.Point(6, 90);
            this.Autosize_checkBox.Text = "Auto Size";
            this.Autosize_checkBox.Name = "Autosize_checkBox";
            this.Autosize_checkBox.CheckedChanged += new System.EventHandler(this.Autosize_checkBox_CheckedChanged);
            // 
            // Autowrap_checkBox
            // 
            this.Autowrap_checkBox.Location = new System.Drawing.Point(6, 110);
            this.Autowrap_checkBox.Text = "Auto Wrap";
            this.Autowrap_checkBox.Name = "Autowrap_checkBox";
            this.Autowrap_checkBox.CheckedChanged += new System.EventHandler(this.Autowrap_checkBox_CheckedChanged);
            // 
            // Template_cb_vertical_align
            // 
            this.Template_cb_vertical_align.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Template_cb_vertical_align.Location = new System.Drawing.Point(6, 130);
            this.Template_cb_vertical_align.Name = "Template_cb_vertical_align";
            this.Template_cb_vertical_align.SelectedIndexChanged += new System.EventHandler(this.Template_cb_vertical_align_SelectedIndexChanged);
            // 
            // Template_cb_horizotal_align
            // 
            this.Template_cb_horizotal_align.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Template_cb_horizotal_align.Location = new System.Drawing.Point(6, 150);
            this.Template_cb_horizotal_align.Name = "Template_cb_horizotal_align";
            this.Template_cb_horizotal_align.SelectedIndexChanged += new System.EventHandler(this.Template_cb_horizotal_align_SelectedIndexChanged);
            // 
            // Templates_nm_angle
            // 
            this.Templates_nm_angle.Location = new System.Drawing.Point(6, 170);
            this.Templates_nm_angle.Maximum = new decimal(new int[] {360, 0, 0, 0});
            this.Templates_nm_angle.Name = "Templates_nm_angle";
            this.Templates_nm_angle.ValueChanged += new System.EventHandler(this.Templates_nm_angle_ValueChanged);
            // 
            // Templates_chb_textborder
            // 
            this.Templates_chb_textborder.Location = new System.Drawing.Point(6, 190);
            this.Templates_chb_textborder.Text = "Border";
            this.Templates_chb_textborder.Name = "Templates_chb_textborder";
            this.Templates_chb_textborder.CheckedChanged += new System.EventHandler(this.Templates_chb_textborder_CheckedChanged);
            // 
            // Templates_nm_borderwidth
            // 
            this.Templates_nm_borderwidth.Location = new System.Drawing.Point(6, 210);
            this.Templates_nm_borderwidth.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.Templates_nm_borderwidth.Value = new decimal(new int[] {1, 0, 0, 0});
            this.Templates_nm_borderwidth.Name = "Templates_nm_borderwidth";
            this.Templates_nm_borderwidth.ValueChanged += new System.EventHandler(this.Templates_nm_borderwidth_ValueChanged);
            // 
            // Templates_cb_borderstyle
            // 
            this.Templates_cb_borderstyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Templates_cb_borderstyle.Location = new System.Drawing.Point(6, 230);
            this.Templates_cb_borderstyle.Name = "Templates_cb_borderstyle";
            this.Templates_cb_borderstyle.SelectedIndexChanged += new System.EventHandler(this.Templates_cb_borderstyle_SelectedIndexChanged);
            // 
            // Tempaltes_btn_boredercolor
            // 
            this.Tempaltes_btn_boredercolor.Location = new System.Drawing.Point(6, 250);
            this.Tempaltes_btn_boredercolor.Size = new System.Drawing.Size(90, 27);
            this.Tempaltes_btn_boredercolor.Text = "...";
            this.Tempaltes_btn_boredercolor.UseVisualStyleBackColor = true;
            this.Tempaltes_btn_boredercolor.Name = "Tempaltes_btn_boredercolor";
            this.Tempaltes_btn_boredercolor.Click += new System.EventHandler(this.Tempaltes_btn_boredercolor_Click);
            // 
            // textBox13
            // 
            this.textBox13.BackColor = System.Drawing.Color.Black;
            this.textBox13.Location = new System.Drawing.Point(6, 280);
            this.textBox13.ReadOnly = true;
            this.textBox13.Name = "textBox13";
            // 
            // Template_cb_datasource
            // 
            this.Template_cb_datasource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Template_cb_datasource.Location = new System.Drawing.Point(6, 300);
            this.Template_cb_datasource.Items.AddRange(new object[] {
            "Text",
            "Data Series"});
            this.Template_cb_datasource.Name = "Template_cb_datasource";
            this.Template_cb_datasource.SelectedIndexChanged += new System.EventHandler(this.Template_cb_datasource_SelectedIndexChanged);
            // 
            // Template_cb_series
            // 
            this.Template_cb_series.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Template_cb_series.Location = new System.Drawing.Point(6, 320);
            this.Template_cb_series.Name = "Template_cb_series";
            this.Template_cb_series.SelectedIndexChanged += new System.EventHandler(this.Template_cb_series_SelectedIndexChanged);
            // 
            // Templates_btn_view
            // 
            this.Templates_btn_view.Location = new System.Drawing.Point(6, 340);
            this.Templates_btn_view.Size = new System.Drawing.Size(90, 27);
            this.Templates_btn_view.Text = "View";
            this.Templates_btn_view.UseVisualStyleBackColor = true;
            this.Templates_btn_view.Name = "Templates_btn_view";
            this.Templates_btn_view.Click += new System.EventHandler(this.Templates_btn_view_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.listView_Wed_Fltr);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.label_SEL_CATEGORY);
            this.splitContainer1.Panel2.Controls.Add(this.panel_Templates);
            this.splitContainer1.Panel2.Controls.Add(this.panel_rite_prev_pane);
            this.splitContainer1.Panel2.Controls.Add(this.panel_cat_size);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.SplitterDistance = 190;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // listView_Wed_Fltr
            // 
            this.listView_Wed_Fltr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Wed_Fltr.HideSelection = false;
            this.listView_Wed_Fltr.MultiSelect = false;
            this.listView_Wed_Fltr.View = System.Windows.Forms.View.List;
            this.listView_Wed_Fltr.Name = "listView_Wed_Fltr";
            this.listView_Wed_Fltr.SelectedIndexChanged += new System.EventHandler(this.listView_Wed_Fltr_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Size = new System.Drawing.Size(190, 8);
            this.label8.Name = "label8";
            // 
            // label_SEL_CATEGORY
            // 
            this.label_SEL_CATEGORY.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_SEL_CATEGORY.Size = new System.Drawing.Size(190, 28);
            this.label_SEL_CATEGORY.Text = "Select Category";
            this.label_SEL_CATEGORY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SEL_CATEGORY.Name = "label_SEL_CATEGORY";
            // 
            // panel_Templates
            // 
            this.panel_Templates.Controls.Add(this.f_Layout_Pnl_TEMPLATE);
            this.panel_Templates.Controls.Add(this.panel_no_ud_msg);
            this.panel_Templates.Controls.Add(this.pictureBox_no_preview);
            this.panel_Templates.Controls.Add(this.panel_Delete_Template);
            this.panel_Templates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Templates.Name = "panel_Templates";
            // 
            // f_Layout_Pnl_TEMPLATE
            // 
            this.f_Layout_Pnl_TEMPLATE.AutoScroll = true;
            this.f_Layout_Pnl_TEMPLATE.BackColor = System.Drawing.Color.White;
            this.f_Layout_Pnl_TEMPLATE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.f_Layout_Pnl_TEMPLATE.Name = "f_Layout_Pnl_TEMPLATE";
            this.f_Layout_Pnl_TEMPLATE.Paint += new System.Windows.Forms.PaintEventHandler(this.f_Layout_Pnl_TEMPLATE_Paint);
            // 
            // panel_no_ud_msg
            // 
            this.panel_no_ud_msg.Controls.Add(this.panel_view_pre_ud_btn);
            this.panel_no_ud_msg.Controls.Add(this.label_no_ud_template_2);
            this.panel_no_ud_msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_no_ud_msg.Visible = false;
            this.panel_no_ud_msg.Name = "panel_no_ud_msg";
            // 
            // panel_view_pre_ud_btn
            // 
            this.panel_view_pre_ud_btn.Controls.Add(this.button_All_Pre_Def);
            this.panel_view_pre_ud_btn.Location = new System.Drawing.Point(10, 60);
            this.panel_view_pre_ud_btn.Size = new System.Drawing.Size(400, 60);
            this.panel_view_pre_ud_btn.Name = "panel_view_pre_ud_btn";
            // 
            // button_All_Pre_Def
            // 
            this.button_All_Pre_Def.Location = new System.Drawing.Point(0, 10);
            this.button_All_Pre_Def.Size = new System.Drawing.Size(220, 27);
            this.button_All_Pre_Def.Text = "View Pre-defined Templates";
            this.button_All_Pre_Def.UseVisualStyleBackColor = true;
            this.button_All_Pre_Def.Name = "button_All_Pre_Def";
            this.button_All_Pre_Def.Click += new System.EventHandler(this.button_All_Pre_Def_Click);
            // 
            // label_no_ud_template_2
            // 
            this.label_no_ud_template_2.Location = new System.Drawing.Point(10, 20);
            this.label_no_ud_template_2.Size = new System.Drawing.Size(400, 30);
            this.label_no_ud_template_2.Name = "label_no_ud_template_2";
            // 
            // pictureBox_no_preview
            // 
            this.pictureBox_no_preview.Location = new System.Drawing.Point(10, 10);
            this.pictureBox_no_preview.Size = new System.Drawing.Size(100, 100);
            this.pictureBox_no_preview.Visible = false;
            this.pictureBox_no_preview.Name = "pictureBox_no_preview";
            // 
            // panel_Delete_Template
            // 
            this.panel_Delete_Template.Controls.Add(this.btn_userdefined_edit_delete);
            this.panel_Delete_Template.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Delete_Template.Draw_Gray_Border = true;
            this.panel_Delete_Template.Size = new System.Drawing.Size(400, 36);
            this.panel_Delete_Template.Visible = false;
            this.panel_Delete_Template.Name = "panel_Delete_Template";
            // 
            // btn_userdefined_edit_delete
            // 
            this.btn_userdefined_edit_delete.Location = new System.Drawing.Point(6, 4);
            this.btn_userdefined_edit_delete.Size = new System.Drawing.Size(130, 27);
            this.btn_userdefined_edit_delete.Text = "Delete Template";
            this.btn_userdefined_edit_delete.UseVisualStyleBackColor = true;
            this.btn_userdefined_edit_delete.Name = "btn_userdefined_edit_delete";
            this.btn_userdefined_edit_delete.Click += new System.EventHandler(this.btn_userdefined_edit_delete_Click);
            // 
            // panel_rite_prev_pane
            // 
            this.panel_rite_prev_pane.Controls.Add(this.panel_all_prev);
            this.panel_rite_prev_pane.Controls.Add(this.panel_note_reset_size_info);
            this.panel_rite_prev_pane.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_rite_prev_pane.Size = new System.Drawing.Size(330, 600);
            this.panel_rite_prev_pane.Name = "panel_rite_prev_pane";
            // 
            // panel_all_prev
            // 
            this.panel_all_prev.Controls.Add(this.panel_horz_1);
            this.panel_all_prev.Controls.Add(this.panel_vert_1);
            this.panel_all_prev.AutoScroll = true;
            this.panel_all_prev.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_all_prev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_all_prev.Name = "panel_all_prev";
            // 
            // panel_horz_1
            // 
            this.panel_horz_1.Location = new System.Drawing.Point(5, 5);
            this.panel_horz_1.Size = new System.Drawing.Size(320, 300);
            this.panel_horz_1.Name = "panel_horz_1";
            this.panel_horz_1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel_vert_1
            // 
            this.panel_vert_1.Location = new System.Drawing.Point(5, 5);
            this.panel_vert_1.Size = new System.Drawing.Size(320, 300);
            this.panel_vert_1.Visible = false;
            this.panel_vert_1.Name = "panel_vert_1";
            this.panel_vert_1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_vert_1_Paint);
            // 
            // panel_note_reset_size_info
            // 
            this.panel_note_reset_size_info.Controls.Add(this.button_Prev);
            this.panel_note_reset_size_info.Controls.Add(this.label_preview_note);
            this.panel_note_reset_size_info.Controls.Add(this.button_Next);
            this.panel_note_reset_size_info.Controls.Add(this.button_Card_Preview);
            this.panel_note_reset_size_info.Controls.Add(this.button_reset);
            this.panel_note_reset_size_info.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_note_reset_size_info.Size = new System.Drawing.Size(330, 40);
            this.panel_note_reset_size_info.Name = "panel_note_reset_size_info";
            // 
            // button_Prev
            // 
            this.button_Prev.Location = new System.Drawing.Point(4, 7);
            this.button_Prev.Size = new System.Drawing.Size(36, 27);
            this.button_Prev.Text = "<";
            this.button_Prev.UseVisualStyleBackColor = true;
            this.button_Prev.Name = "button_Prev";
            this.button_Prev.Click += new System.EventHandler(this.button_Prev_Click);
            // 
            // label_preview_note
            // 
            this.label_preview_note.Location = new System.Drawing.Point(44, 12);
            this.label_preview_note.Size = new System.Drawing.Size(20, 20);
            this.label_preview_note.Text = "F";
            this.label_preview_note.Name = "label_preview_note";
            // 
            // button_Next
            // 
            this.button_Next.Location = new System.Drawing.Point(66, 7);
            this.button_Next.Size = new System.Drawing.Size(36, 27);
            this.button_Next.Text = ">";
            this.button_Next.UseVisualStyleBackColor = true;
            this.button_Next.Name = "button_Next";
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
            // 
            // button_Card_Preview
            // 
            this.button_Card_Preview.Location = new System.Drawing.Point(108, 7);
            this.button_Card_Preview.Size = new System.Drawing.Size(80, 27);
            this.button_Card_Preview.Text = "Preview";
            this.button_Card_Preview.UseVisualStyleBackColor = true;
            this.button_Card_Preview.Name = "button_Card_Preview";
            this.button_Card_Preview.Click += new System.EventHandler(this.button_Card_Preview_Click);
            // 
            // button_reset
            // 
            this.button_reset.Location = new System.Drawing.Point(194, 7);
            this.button_reset.Size = new System.Drawing.Size(70, 27);
            this.button_reset.Text = "Reset";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Name = "button_reset";
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // panel_cat_size
            // 
            this.panel_cat_size.Controls.Add(this.groupBox_card_size);
            this.panel_cat_size.Controls.Add(this.panel_unit_size_dim);
            this.panel_cat_size.AutoScroll = true;
            this.panel_cat_size.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_cat_size.Size = new System.Drawing.Size(250, 600);
            this.panel_cat_size.Name = "panel_cat_size";
            // 
            // groupBox_card_size
            // 
            this.groupBox_card_size.Controls.Add(this.comboBox_preset);
            this.groupBox_card_size.Controls.Add(this.comboBox_category);
            this.groupBox_card_size.Controls.Add(this.listBox_card_size);
            this.groupBox_card_size.Controls.Add(this.checkBox_custom_size);
            this.groupBox_card_size.Controls.Add(this.pictureBox_custom_help);
            this.groupBox_card_size.Controls.Add(this.label71);
            this.groupBox_card_size.Controls.Add(this.numericUpDown_width);
            this.groupBox_card_size.Controls.Add(this.lbl_w_unit);
            this.groupBox_card_size.Controls.Add(this.label73);
            this.groupBox_card_size.Controls.Add(this.numericUpDown_height);
            this.groupBox_card_size.Controls.Add(this.lbl_h_unit);
            this.groupBox_card_size.Controls.Add(this.button_swap);
            this.groupBox_card_size.Controls.Add(this.button_get_size_printr);
            this.groupBox_card_size.Controls.Add(this.button_apply);
            this.groupBox_card_size.Controls.Add(this.comboBox_sides_num);
            this.groupBox_card_size.Controls.Add(this.comboBox_CARD_SIDES);
            this.groupBox_card_size.Controls.Add(this.panel_CRAD_Fold_Side);
            this.groupBox_card_size.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_card_size.Size = new System.Drawing.Size(250, 520);
            this.groupBox_card_size.Text = "Card Size (mm)";
            this.groupBox_card_size.Name = "groupBox_card_size";
            // 
            // comboBox_preset
            // 
            this.comboBox_preset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_preset.Location = new System.Drawing.Point(8, 22);
            this.comboBox_preset.Size = new System.Drawing.Size(230, 24);
            this.comboBox_preset.Name = "comboBox_preset";
            this.comboBox_preset.SelectedIndexChanged += new System.EventHandler(this.comboBox_preset_SelectedIndexChanged);
            // 
            // comboBox_category
            // 
            this.comboBox_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_category.Location = new System.Drawing.Point(8, 52);
            this.comboBox_category.Size = new System.Drawing.Size(230, 24);
            this.comboBox_category.Name = "comboBox_category";
            this.comboBox_category.SelectedIndexChanged += new System.EventHandler(this.comboBox16_SelectedIndexChanged);
            // 
            // listBox_card_size
            // 
            this.listBox_card_size.Location = new System.Drawing.Point(8, 82);
            this.listBox_card_size.Size = new System.Drawing.Size(230, 120);
            this.listBox_card_size.Name = "listBox_card_size";
            this.listBox_card_size.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            // 
            // checkBox_custom_size
            // 
            this.checkBox_custom_size.Location = new System.Drawing.Point(8, 208);
            this.checkBox_custom_size.Size = new System.Drawing.Size(110, 22);
            this.checkBox_custom_size.Text = "Custom Size";
            this.checkBox_custom_size.UseVisualStyleBackColor = false;
            this.checkBox_custom_size.Name = "checkBox_custom_size";
            this.checkBox_custom_size.CheckedChanged += new System.EventHandler(this.checkBox_custom_size_CheckedChanged);
            // 
            // pictureBox_custom_help
            // 
            this.pictureBox_custom_help.Image = global::Project_ID_Card_Part1.Properties.Resources.info_btn;
            this.pictureBox_custom_help.Location = new System.Drawing.Point(122, 210);
            this.pictureBox_custom_help.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_custom_help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_custom_help.Name = "pictureBox_custom_help";
            this.pictureBox_custom_help.Click += new System.EventHandler(this.pictureBox_custom_help_Click);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(8, 240);
            this.label71.Text = "Width";
            this.label71.Name = "label71";
            // 
            // numericUpDown_width
            // 
            this.numericUpDown_width.DecimalPlaces = 2;
            this.numericUpDown_width.Location = new System.Drawing.Point(60, 237);
            this.numericUpDown_width.Maximum = new decimal(new int[] {425, 0, 0, 0});
            this.numericUpDown_width.Size = new System.Drawing.Size(90, 22);
            this.numericUpDown_width.Name = "numericUpDown_width";
            this.numericUpDown_width.ValueChanged += new System.EventHandler(this.numericUpDown20_ValueChanged);
            this.numericUpDown_width.Leave += new System.EventHandler(this.numericUpDown20_Leave);
            // 
            // lbl_w_unit
            // 
            this.lbl_w_unit.AutoSize = true;
            this.lbl_w_unit.Location = new System.Drawing.Point(154, 240);
            this.lbl_w_unit.Text = "(mm)";
            this.lbl_w_unit.Name = "lbl_w_unit";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(8, 270);
            this.label73.Text = "Height";
            this.label73.Name = "label73";
            // 
            // numericUpDown_height
            // 
            this.numericUpDown_height.DecimalPlaces = 2;
            this.numericUpDown_height.Location = new System.Drawing.Point(60, 267);
            this.numericUpDown_height.Maximum = new decimal(new int[] {425, 0, 0, 0});
            this.numericUpDown_height.Size = new System.Drawing.Size(90, 22);
            this.numericUpDown_height.Name = "numericUpDown_height";
            this.numericUpDown_height.ValueChanged += new System.EventHandler(this.numericUpDown21_ValueChanged);
            this.numericUpDown_height.Leave += new System.EventHandler(this.numericUpDown21_Leave);
            // 
            // lbl_h_unit
            // 
            this.lbl_h_unit.AutoSize = true;
            this.lbl_h_unit.Location = new System.Drawing.Point(154, 270);
            this.lbl_h_unit.Text = "(mm)";
            this.lbl_h_unit.Name = "lbl_h_unit";
            // 
            // button_swap
            // 
            this.button_swap.Location = new System.Drawing.Point(190, 250);
            this.button_swap.Size = new System.Drawing.Size(52, 27);
            this.button_swap.Text = "Swap";
            this.button_swap.UseVisualStyleBackColor = true;
            this.button_swap.Name = "button_swap";
            this.button_swap.Click += new System.EventHandler(this.button_swap_Click);
            // 
            // button_get_size_printr
            // 
            this.button_get_size_printr.Location = new System.Drawing.Point(8, 298);
            this.button_get_size_printr.Size = new System.Drawing.Size(130, 27);
            this.button_get_size_printr.Text = "Size from Printer";
            this.button_get_size_printr.UseVisualStyleBackColor = true;
            this.button_get_size_printr.Name = "button_get_size_printr";
            this.button_get_size_printr.Click += new System.EventHandler(this.button_get_size_printer_Click);
            // 
            // button_apply
            // 
            this.button_apply.Location = new System.Drawing.Point(146, 298);
            this.button_apply.Size = new System.Drawing.Size(92, 27);
            this.button_apply.Text = "Apply";
            this.button_apply.UseVisualStyleBackColor = true;
            this.button_apply.Name = "button_apply";
            this.button_apply.Click += new System.EventHandler(this.button7_Click);
            // 
            // comboBox_sides_num
            // 
            this.comboBox_sides_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sides_num.Location = new System.Drawing.Point(8, 334);
            this.comboBox_sides_num.Size = new System.Drawing.Size(230, 24);
            this.comboBox_sides_num.Visible = false;
            this.comboBox_sides_num.Items.AddRange(new object[] {
            "Single Side",
            "Double Side"});
            this.comboBox_sides_num.Name = "comboBox_sides_num";
            this.comboBox_sides_num.SelectedIndexChanged += new System.EventHandler(this.comboBox_sides_num_SelectedIndexChanged);
            // 
            // comboBox_CARD_SIDES
            // 
            this.comboBox_CARD_SIDES.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CARD_SIDES.Location = new System.Drawing.Point(8, 334);
            this.comboBox_CARD_SIDES.Size = new System.Drawing.Size(230, 24);
            this.comboBox_CARD_SIDES.Visible = false;
            this.comboBox_CARD_SIDES.Items.AddRange(new object[] {
            "Single Side",
            "Quarter Side Fold",
            "Quarter Top Fold",
            "Half Side Fold",
            "Half Top Fold"});
            this.comboBox_CARD_SIDES.Name = "comboBox_CARD_SIDES";
            this.comboBox_CARD_SIDES.SelectedIndexChanged += new System.EventHandler(this.comboBox_CARD_SIDES_SelectedIndexChanged);
            // 
            // panel_CRAD_Fold_Side
            // 
            this.panel_CRAD_Fold_Side.Controls.Add(this.radioButton_single_side);
            this.panel_CRAD_Fold_Side.Controls.Add(this.radioButton_Quarter_Side_Flip);
            this.panel_CRAD_Fold_Side.Controls.Add(this.radioButton_Quarter_Top_Flip);
            this.panel_CRAD_Fold_Side.Controls.Add(this.radioButton_half_Side_Flip);
            this.panel_CRAD_Fold_Side.Controls.Add(this.radioButton_half_Top_side);
            this.panel_CRAD_Fold_Side.Location = new System.Drawing.Point(8, 334);
            this.panel_CRAD_Fold_Side.Size = new System.Drawing.Size(230, 130);
            this.panel_CRAD_Fold_Side.Name = "panel_CRAD_Fold_Side";
            // 
            // radioButton_single_side
            // 
            this.radioButton_single_side.Location = new System.Drawing.Point(0, 0);
            this.radioButton_single_side.Size = new System.Drawing.Size(180, 22);
            this.radioButton_single_side.Text = "Single Side";
            this.radioButton_single_side.UseVisualStyleBackColor = false;
            this.radioButton_single_side.Name = "radioButton_single_side";
            this.radioButton_single_side.CheckedChanged += new System.EventHandler(this.radioButton_single_side_CheckedChanged);
            // 
            // radioButton_Quarter_Side_Flip
            // 
            this.radioButton_Quarter_Side_Flip.Location = new System.Drawing.Point(0, 24);
            this.radioButton_Quarter_Side_Flip.Size = new System.Drawing.Size(180, 22);
            this.radioButton_Quarter_Side_Flip.Text = "Quarter Side Fold";
            this.radioButton_Quarter_Side_Flip.UseVisualStyleBackColor = false;
            this.radioButton_Quarter_Side_Flip.Name = "radioButton_Quarter_Side_Flip";
            this.radioButton_Quarter_Side_Flip.CheckedChanged += new System.EventHandler(this.radioButton_Quarter_Side_Flip_CheckedChanged);
            // 
            // radioButton_Quarter_Top_Flip
            // 
            this.radioButton_Quarter_Top_Flip.Location = new System.Drawing.Point(0, 48);
            this.radioButton_Quarter_Top_Flip.Size = new System.Drawing.Size(180, 22);
            this.radioButton_Quarter_Top_Flip.Text = "Quarter Top Fold";
            this.radioButton_Quarter_Top_Flip.UseVisualStyleBackColor = false;
            this.radioButton_Quarter_Top_Flip.Name = "radioButton_Quarter_Top_Flip";
            this.radioButton_Quarter_Top_Flip.CheckedChanged += new System.EventHandler(this.radioButton_Quarter_Top_Flip_CheckedChanged);
            // 
            // radioButton_half_Side_Flip
            // 
            this.radioButton_half_Side_Flip.Location = new System.Drawing.Point(0, 72);
            this.radioButton_half_Side_Flip.Size = new System.Drawing.Size(180, 22);
            this.radioButton_half_Side_Flip.Text = "Half Side Fold";
            this.radioButton_half_Side_Flip.UseVisualStyleBackColor = false;
            this.radioButton_half_Side_Flip.Name = "radioButton_half_Side_Flip";
            this.radioButton_half_Side_Flip.CheckedChanged += new System.EventHandler(this.radioButton_half_Side_Flip_CheckedChanged);
            // 
            // radioButton_half_Top_side
            // 
            this.radioButton_half_Top_side.Location = new System.Drawing.Point(0, 96);
            this.radioButton_half_Top_side.Size = new System.Drawing.Size(180, 22);
            this.radioButton_half_Top_side.Text = "Half Top Fold";
            this.radioButton_half_Top_side.UseVisualStyleBackColor = false;
            this.radioButton_half_Top_side.Name = "radioButton_half_Top_side";
            this.radioButton_half_Top_side.CheckedChanged += new System.EventHandler(this.radioButton_half_Top_side_CheckedChanged);
            // 
            // panel_unit_size_dim
            // 
            this.panel_unit_size_dim.Controls.Add(this.pv_cb_sizein);
            this.panel_unit_size_dim.Controls.Add(this.label_sel_card);
            this.panel_unit_size_dim.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_unit_size_dim.Size = new System.Drawing.Size(250, 56);
            this.panel_unit_size_dim.Name = "panel_unit_size_dim";
            // 
            // pv_cb_sizein
            // 
            this.pv_cb_sizein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_sizein.Location = new System.Drawing.Point(8, 4);
            this.pv_cb_sizein.Size = new System.Drawing.Size(80, 24);
            this.pv_cb_sizein.Items.AddRange(new object[] {
            "mm",
            "cm",
            "in"});
            this.pv_cb_sizein.Name = "pv_cb_sizein";
            this.pv_cb_sizein.SelectedIndexChanged += new System.EventHandler(this.pv_cb_sizein_SelectedIndexChanged);
            // 
            // label_sel_card
            // 
            this.label_sel_card.Location = new System.Drawing.Point(8, 32);
            this.label_sel_card.Size = new System.Drawing.Size(236, 20);
            this.label_sel_card.Name = "label_sel_card";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripMenuItem2,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem1,
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem});
            this.contextMenuStrip1.Size = new System.Drawing.Size(160, 150);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Text = "Send to Back";
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
            // 
            // Load_Template_Thread
            // 
            this.Load_Template_Thread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Load_Template_Thread_DoWork);
            this.Load_Template_Thread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Load_Template_Thread_RunWorkerCompleted);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // MyTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 680);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_banner);
            this.MinimumSize = new System.Drawing.Size(1000, 640);
            this.Name = "MyTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Templates";
            this.Load += new System.EventHandler(this.MyTemplates_Load);
            this.Shown += new System.EventHandler(this.MyTemplates_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MyTemplates_FormClosing);
            this.SizeChanged += new System.EventHandler(this.MyTemplates_SizeChanged);
            this.LocationChanged += new System.EventHandler(this.MyTemplates_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.Templates_nm_angle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Templates_nm_borderwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_no_preview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_custom_help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel_unit_size_dim.ResumeLayout(false);
            this.panel_unit_size_dim.PerformLayout();
            this.panel_CRAD_Fold_Side.ResumeLayout(false);
            this.panel_CRAD_Fold_Side.PerformLayout();
            this.groupBox_card_size.ResumeLayout(false);
            this.groupBox_card_size.PerformLayout();
            this.panel_cat_size.ResumeLayout(false);
            this.panel_cat_size.PerformLayout();
            this.panel_note_reset_size_info.ResumeLayout(false);
            this.panel_note_reset_size_info.PerformLayout();
            this.panel_vert_1.ResumeLayout(false);
            this.panel_vert_1.PerformLayout();
            this.panel_horz_1.ResumeLayout(false);
            this.panel_horz_1.PerformLayout();
            this.panel_all_prev.ResumeLayout(false);
            this.panel_all_prev.PerformLayout();
            this.panel_rite_prev_pane.ResumeLayout(false);
            this.panel_rite_prev_pane.PerformLayout();
            this.panel_Delete_Template.ResumeLayout(false);
            this.panel_Delete_Template.PerformLayout();
            this.panel_view_pre_ud_btn.ResumeLayout(false);
            this.panel_view_pre_ud_btn.PerformLayout();
            this.panel_no_ud_msg.ResumeLayout(false);
            this.panel_no_ud_msg.PerformLayout();
            this.f_Layout_Pnl_TEMPLATE.ResumeLayout(false);
            this.panel_Templates.ResumeLayout(false);
            this.panel_Templates.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel_banner.ResumeLayout(false);
            this.panel_banner.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
