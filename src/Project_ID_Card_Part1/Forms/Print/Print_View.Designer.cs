namespace Project_ID_Card_Part1.Forms.Print
{
    partial class Print_View
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_settings = new System.Windows.Forms.Panel();
            this.panel_buttons = new System.Windows.Forms.Panel();
            this.panel_prev_back = new System.Windows.Forms.Panel();
            this.black_panel = new System.Windows.Forms.Panel();
            this.pictureBox_prev = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.pv_btn_edit = new System.Windows.Forms.Button();
            this.pv_btn_Save = new System.Windows.Forms.Button();
            this.pv_btn_delete = new System.Windows.Forms.Button();
            this.groupBox_pg_prop = new System.Windows.Forms.GroupBox();
            this.label_printer = new System.Windows.Forms.Label();
            this.pv_cb_printer = new System.Windows.Forms.ComboBox();
            this.pv_btn_changeprint_setting = new System.Windows.Forms.Button();
            this.label_paper = new System.Windows.Forms.Label();
            this.pv_txt_paper = new System.Windows.Forms.TextBox();
            this.pv_txt_papersize = new System.Windows.Forms.TextBox();
            this.label_width = new System.Windows.Forms.Label();
            this.pv_txt_width = new System.Windows.Forms.TextBox();
            this.label_height = new System.Windows.Forms.Label();
            this.pv_txt_height = new System.Windows.Forms.TextBox();
            this.pv_btn_changepage = new System.Windows.Forms.Button();
            this.label_orientation = new System.Windows.Forms.Label();
            this.pv_cb_orientation = new System.Windows.Forms.ComboBox();
            this.label_unit = new System.Windows.Forms.Label();
            this.pv_cb_sizein = new System.Windows.Forms.ComboBox();
            this.groupBox_pg_margins = new System.Windows.Forms.GroupBox();
            this.label_leftmargin = new System.Windows.Forms.Label();
            this.pv_txt_leftmargin = new System.Windows.Forms.TextBox();
            this.label_rightmargin = new System.Windows.Forms.Label();
            this.pv_txt_rightmargin = new System.Windows.Forms.TextBox();
            this.label_topmarging = new System.Windows.Forms.Label();
            this.pv_txt_Topmarging = new System.Windows.Forms.TextBox();
            this.label_bottommargin = new System.Windows.Forms.Label();
            this.pv_txt_bottommargin = new System.Windows.Forms.TextBox();
            this.chk_lanelMargin = new System.Windows.Forms.CheckBox();
            this.groupBox_card_size = new System.Windows.Forms.GroupBox();
            this.label_card_w = new System.Windows.Forms.Label();
            this.pv_nm_cardwidth = new System.Windows.Forms.NumericUpDown();
            this.label_card_h = new System.Windows.Forms.Label();
            this.pv_nm_cardheight = new System.Windows.Forms.NumericUpDown();
            this.groupBox_spacing = new System.Windows.Forms.GroupBox();
            this.label_horizontal = new System.Windows.Forms.Label();
            this.pv_nm_horizontal = new System.Windows.Forms.NumericUpDown();
            this.label_vertical = new System.Windows.Forms.Label();
            this.pv_nv_vertical = new System.Windows.Forms.NumericUpDown();
            this.label_btw_side = new System.Windows.Forms.Label();
            this.pv_nm_margin_btw_side = new System.Windows.Forms.NumericUpDown();
            this.label_noofcol = new System.Windows.Forms.Label();
            this.pv_nm_noofcol = new System.Windows.Forms.NumericUpDown();
            this.label_maxcells = new System.Windows.Forms.Label();
            this.pv_nm_maxcells = new System.Windows.Forms.NumericUpDown();
            this.groupBox_side_alignment = new System.Windows.Forms.GroupBox();
            this.radioButton_Both = new System.Windows.Forms.RadioButton();
            this.pv_cb_printside_align_2 = new System.Windows.Forms.ComboBox();
            this.radioButton_Front = new System.Windows.Forms.RadioButton();
            this.comboBox_FRNT_ORI = new System.Windows.Forms.ComboBox();
            this.radioButton_Back = new System.Windows.Forms.RadioButton();
            this.comboBox_BACK_ORI = new System.Windows.Forms.ComboBox();
            this.radioButton_IN_LEFT = new System.Windows.Forms.RadioButton();
            this.radioButton_IN_RITE = new System.Windows.Forms.RadioButton();
            this.Duplex_printing = new System.Windows.Forms.CheckBox();
            this.panel_mirror = new System.Windows.Forms.Panel();
            this.checkBox_mirror_image = new System.Windows.Forms.CheckBox();
            this.panel_mirror_printing = new System.Windows.Forms.Panel();
            this.radioButton_mirr_img_FH = new System.Windows.Forms.RadioButton();
            this.radioButton_mirr_img_FV = new System.Windows.Forms.RadioButton();
            this.panel_side_prev = new System.Windows.Forms.Panel();
            this.pictureBox_print_side_img = new System.Windows.Forms.PictureBox();
            this.pv_chb_fitpic = new System.Windows.Forms.CheckBox();
            this.pv_chb_cropmark = new System.Windows.Forms.CheckBox();
            this.GroupBox_1A = new System.Windows.Forms.GroupBox();
            this.btn_Top_Left = new System.Windows.Forms.Button();
            this.btn_top_center = new System.Windows.Forms.Button();
            this.btn_top_right = new System.Windows.Forms.Button();
            this.btn_middle_left = new System.Windows.Forms.Button();
            this.btn_middle_center = new System.Windows.Forms.Button();
            this.btn_middle_right = new System.Windows.Forms.Button();
            this.btn_bottom_left = new System.Windows.Forms.Button();
            this.btn_bootom_center = new System.Windows.Forms.Button();
            this.btn_bootom_right = new System.Windows.Forms.Button();
            this.Check_Auto = new System.Windows.Forms.CheckBox();
            this.pv_chb_printfrom_excel = new System.Windows.Forms.CheckBox();
            this.checkBox_Print_from_dataset = new System.Windows.Forms.CheckBox();
            this.groupBox_range = new System.Windows.Forms.GroupBox();
            this.radioButton_all_print = new System.Windows.Forms.RadioButton();
            this.lbl_bbatchpro = new System.Windows.Forms.Label();
            this.pv_nm_totalcells = new System.Windows.Forms.NumericUpDown();
            this.textBox_total = new System.Windows.Forms.TextBox();
            this.radioButton_sel_print = new System.Windows.Forms.RadioButton();
            this.label_print_frm = new System.Windows.Forms.Label();
            this.num_prnt_from = new System.Windows.Forms.NumericUpDown();
            this.label_print_to = new System.Windows.Forms.Label();
            this.num_print_to = new System.Windows.Forms.NumericUpDown();
            this.label_copies = new System.Windows.Forms.Label();
            this.pv_nm_printcopies = new System.Windows.Forms.NumericUpDown();
            this.button_Help = new System.Windows.Forms.Button();
            this.pv_btn_preview = new System.Windows.Forms.Button();
            this.pv_btn_print = new System.Windows.Forms.Button();
            this.pv_btn_close = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.panel_settings.SuspendLayout();
            this.panel_buttons.SuspendLayout();
            this.panel_prev_back.SuspendLayout();
            this.black_panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_pg_prop.SuspendLayout();
            this.groupBox_pg_margins.SuspendLayout();
            this.groupBox_card_size.SuspendLayout();
            this.groupBox_spacing.SuspendLayout();
            this.groupBox_side_alignment.SuspendLayout();
            this.panel_mirror.SuspendLayout();
            this.panel_mirror_printing.SuspendLayout();
            this.panel_side_prev.SuspendLayout();
            this.GroupBox_1A.SuspendLayout();
            this.groupBox_range.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_cardwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_cardheight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_horizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nv_vertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_margin_btw_side)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_noofcol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_maxcells)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_totalcells)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prnt_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_print_to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_printcopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_prev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_print_side_img)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_settings
            // 
            this.panel_settings.AutoScroll = true;
            this.panel_settings.Controls.Add(this.groupBox1);
            this.panel_settings.Controls.Add(this.groupBox_pg_prop);
            this.panel_settings.Controls.Add(this.groupBox_pg_margins);
            this.panel_settings.Controls.Add(this.groupBox_card_size);
            this.panel_settings.Controls.Add(this.groupBox_spacing);
            this.panel_settings.Controls.Add(this.groupBox_side_alignment);
            this.panel_settings.Controls.Add(this.panel_mirror);
            this.panel_settings.Controls.Add(this.pv_chb_fitpic);
            this.panel_settings.Controls.Add(this.pv_chb_cropmark);
            this.panel_settings.Controls.Add(this.GroupBox_1A);
            this.panel_settings.Controls.Add(this.Check_Auto);
            this.panel_settings.Controls.Add(this.pv_chb_printfrom_excel);
            this.panel_settings.Controls.Add(this.checkBox_Print_from_dataset);
            this.panel_settings.Controls.Add(this.groupBox_range);
            this.panel_settings.Controls.Add(this.label_copies);
            this.panel_settings.Controls.Add(this.pv_nm_printcopies);
            this.panel_settings.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_settings.Name = "panel_settings";
            this.panel_settings.Size = new System.Drawing.Size(430, 674);
            this.panel_settings.TabIndex = 0;
            // 
            // panel_buttons
            // 
            this.panel_buttons.Controls.Add(this.button_Help);
            this.panel_buttons.Controls.Add(this.pv_btn_preview);
            this.panel_buttons.Controls.Add(this.pv_btn_print);
            this.panel_buttons.Controls.Add(this.pv_btn_close);
            this.panel_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new System.Drawing.Size(1200, 46);
            this.panel_buttons.TabIndex = 1;
            // 
            // panel_prev_back
            // 
            this.panel_prev_back.AutoScroll = true;
            this.panel_prev_back.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_prev_back.Controls.Add(this.black_panel);
            this.panel_prev_back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_prev_back.Name = "panel_prev_back";
            this.panel_prev_back.Size = new System.Drawing.Size(770, 674);
            this.panel_prev_back.TabIndex = 2;
            // 
            // black_panel
            // 
            this.black_panel.AutoScroll = true;
            this.black_panel.BackColor = System.Drawing.Color.DimGray;
            this.black_panel.Controls.Add(this.pictureBox_prev);
            this.black_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.black_panel.Name = "black_panel";
            this.black_panel.Size = new System.Drawing.Size(766, 670);
            this.black_panel.TabIndex = 0;
            this.black_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // pictureBox_prev
            // 
            this.pictureBox_prev.BackColor = System.Drawing.Color.White;
            this.pictureBox_prev.Location = new System.Drawing.Point(250, 150);
            this.pictureBox_prev.Name = "pictureBox_prev";
            this.pictureBox_prev.Size = new System.Drawing.Size(272, 352);
            this.pictureBox_prev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_prev.TabIndex = 0;
            this.pictureBox_prev.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.Controls.Add(this.pv_btn_edit);
            this.groupBox1.Controls.Add(this.pv_btn_Save);
            this.groupBox1.Controls.Add(this.pv_btn_delete);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 108);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Print Profile";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.IntegralHeight = false;
            this.listBox1.Location = new System.Drawing.Point(10, 20);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(270, 80);
            this.listBox1.TabIndex = 0;
            this.listBox1.Click += new System.EventHandler(this.listBox1_Click);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // pv_btn_edit
            // 
            this.pv_btn_edit.Location = new System.Drawing.Point(288, 19);
            this.pv_btn_edit.Name = "pv_btn_edit";
            this.pv_btn_edit.Size = new System.Drawing.Size(104, 26);
            this.pv_btn_edit.TabIndex = 1;
            this.pv_btn_edit.Text = "Edit...";
            this.pv_btn_edit.UseVisualStyleBackColor = true;
            this.pv_btn_edit.Click += new System.EventHandler(this.pv_btn_edit_Click);
            // 
            // pv_btn_Save
            // 
            this.pv_btn_Save.Location = new System.Drawing.Point(288, 46);
            this.pv_btn_Save.Name = "pv_btn_Save";
            this.pv_btn_Save.Size = new System.Drawing.Size(104, 26);
            this.pv_btn_Save.TabIndex = 2;
            this.pv_btn_Save.Text = "Save";
            this.pv_btn_Save.UseVisualStyleBackColor = true;
            this.pv_btn_Save.Click += new System.EventHandler(this.pv_btn_Save_Click);
            // 
            // pv_btn_delete
            // 
            this.pv_btn_delete.Location = new System.Drawing.Point(288, 73);
            this.pv_btn_delete.Name = "pv_btn_delete";
            this.pv_btn_delete.Size = new System.Drawing.Size(104, 26);
            this.pv_btn_delete.TabIndex = 3;
            this.pv_btn_delete.Text = "Delete";
            this.pv_btn_delete.UseVisualStyleBackColor = true;
            this.pv_btn_delete.Click += new System.EventHandler(this.pv_btn_delete_Click);
            // 
            // groupBox_pg_prop
            // 
            this.groupBox_pg_prop.Controls.Add(this.label_printer);
            this.groupBox_pg_prop.Controls.Add(this.pv_cb_printer);
            this.groupBox_pg_prop.Controls.Add(this.pv_btn_changeprint_setting);
            this.groupBox_pg_prop.Controls.Add(this.label_paper);
            this.groupBox_pg_prop.Controls.Add(this.pv_txt_paper);
            this.groupBox_pg_prop.Controls.Add(this.pv_txt_papersize);
            this.groupBox_pg_prop.Controls.Add(this.label_width);
            this.groupBox_pg_prop.Controls.Add(this.pv_txt_width);
            this.groupBox_pg_prop.Controls.Add(this.label_height);
            this.groupBox_pg_prop.Controls.Add(this.pv_txt_height);
            this.groupBox_pg_prop.Controls.Add(this.pv_btn_changepage);
            this.groupBox_pg_prop.Controls.Add(this.label_orientation);
            this.groupBox_pg_prop.Controls.Add(this.pv_cb_orientation);
            this.groupBox_pg_prop.Controls.Add(this.label_unit);
            this.groupBox_pg_prop.Controls.Add(this.pv_cb_sizein);
            this.groupBox_pg_prop.Location = new System.Drawing.Point(6, 116);
            this.groupBox_pg_prop.Name = "groupBox_pg_prop";
            this.groupBox_pg_prop.Size = new System.Drawing.Size(400, 134);
            this.groupBox_pg_prop.TabIndex = 1;
            this.groupBox_pg_prop.Text = "Page Properties";
            // 
            // label_printer
            // 
            this.label_printer.AutoSize = true;
            this.label_printer.Location = new System.Drawing.Point(8, 24);
            this.label_printer.Name = "label_printer";
            this.label_printer.TabIndex = 0;
            this.label_printer.Text = "Printer";
            // 
            // pv_cb_printer
            // 
            this.pv_cb_printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_printer.FormattingEnabled = true;
            this.pv_cb_printer.Location = new System.Drawing.Point(88, 20);
            this.pv_cb_printer.Name = "pv_cb_printer";
            this.pv_cb_printer.Size = new System.Drawing.Size(220, 21);
            this.pv_cb_printer.TabIndex = 1;
            this.pv_cb_printer.SelectedIndexChanged += new System.EventHandler(this.pv_cb_printer_SelectedIndexChanged);
            this.pv_cb_printer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pv_cb_printer_MouseClick);
            // 
            // pv_btn_changeprint_setting
            // 
            this.pv_btn_changeprint_setting.Location = new System.Drawing.Point(314, 19);
            this.pv_btn_changeprint_setting.Name = "pv_btn_changeprint_setting";
            this.pv_btn_changeprint_setting.Size = new System.Drawing.Size(78, 23);
            this.pv_btn_changeprint_setting.TabIndex = 2;
            this.pv_btn_changeprint_setting.Text = "Printer...";
            this.pv_btn_changeprint_setting.UseVisualStyleBackColor = true;
            this.pv_btn_changeprint_setting.Click += new System.EventHandler(this.pv_btn_changeprint_setting_Click);
            // 
            // label_paper
            // 
            this.label_paper.AutoSize = true;
            this.label_paper.Location = new System.Drawing.Point(8, 51);
            this.label_paper.Name = "label_paper";
            this.label_paper.TabIndex = 3;
            this.label_paper.Text = "Paper";
            // 
            // pv_txt_paper
            // 
            this.pv_txt_paper.Location = new System.Drawing.Point(88, 47);
            this.pv_txt_paper.Name = "pv_txt_paper";
            this.pv_txt_paper.ReadOnly = true;
            this.pv_txt_paper.Size = new System.Drawing.Size(130, 21);
            this.pv_txt_paper.TabIndex = 4;
            this.pv_txt_paper.TabStop = false;
            this.pv_txt_paper.TextChanged += new System.EventHandler(this.pv_txt_paper_TextChanged);
            // 
            // pv_txt_papersize
            // 
            this.pv_txt_papersize.Location = new System.Drawing.Point(224, 47);
            this.pv_txt_papersize.Name = "pv_txt_papersize";
            this.pv_txt_papersize.ReadOnly = true;
            this.pv_txt_papersize.Size = new System.Drawing.Size(168, 21);
            this.pv_txt_papersize.TabIndex = 5;
            this.pv_txt_papersize.TabStop = false;
            this.pv_txt_papersize.TextChanged += new System.EventHandler(this.pv_txt_papersize_TextChanged);
            // 
            // label_width
            // 
            this.label_width.AutoSize = true;
            this.label_width.Location = new System.Drawing.Point(8, 78);
            this.label_width.Name = "label_width";
            this.label_width.TabIndex = 6;
            this.label_width.Text = "Width";
            // 
            // pv_txt_width
            // 
            this.pv_txt_width.Location = new System.Drawing.Point(88, 74);
            this.pv_txt_width.Name = "pv_txt_width";
            this.pv_txt_width.Size = new System.Drawing.Size(70, 21);
            this.pv_txt_width.TabIndex = 7;
            this.pv_txt_width.TextChanged += new System.EventHandler(this.pv_txt_width_TextChanged);
            this.pv_txt_width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_width_KeyPress);
            this.pv_txt_width.Leave += new System.EventHandler(this.pv_txt_width_Leave);
            // 
            // label_height
            // 
            this.label_height.AutoSize = true;
            this.label_height.Location = new System.Drawing.Point(166, 78);
            this.label_height.Name = "label_height";
            this.label_height.TabIndex = 8;
            this.label_height.Text = "Height";
            // 
            // pv_txt_height
            // 
            this.pv_txt_height.Location = new System.Drawing.Point(224, 74);
            this.pv_txt_height.Name = "pv_txt_height";
            this.pv_txt_height.Size = new System.Drawing.Size(70, 21);
            this.pv_txt_height.TabIndex = 9;
            this.pv_txt_height.TextChanged += new System.EventHandler(this.pv_txt_height_TextChanged);
            this.pv_txt_height.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_height_KeyPress);
            this.pv_txt_height.Leave += new System.EventHandler(this.pv_txt_height_Leave);
            // 
            // pv_btn_changepage
            // 
            this.pv_btn_changepage.Location = new System.Drawing.Point(300, 73);
            this.pv_btn_changepage.Name = "pv_btn_changepage";
            this.pv_btn_changepage.Size = new System.Drawing.Size(92, 23);
            this.pv_btn_changepage.TabIndex = 10;
            this.pv_btn_changepage.Text = "Page Setup...";
            this.pv_btn_changepage.UseVisualStyleBackColor = true;
            this.pv_btn_changepage.Click += new System.EventHandler(this.pv_btn_changepage_Click);
            // 
            // label_orientation
            // 
            this.label_orientation.AutoSize = true;
            this.label_orientation.Location = new System.Drawing.Point(8, 105);
            this.label_orientation.Name = "label_orientation";
            this.label_orientation.TabIndex = 11;
            this.label_orientation.Text = "Orientation";
            // 
            // pv_cb_orientation
            // 
            this.pv_cb_orientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_orientation.FormattingEnabled = true;
            this.pv_cb_orientation.Items.AddRange(new object[] {
            "Portrait",
            "Landscape"});
            this.pv_cb_orientation.Location = new System.Drawing.Point(88, 101);
            this.pv_cb_orientation.Name = "pv_cb_orientation";
            this.pv_cb_orientation.Size = new System.Drawing.Size(100, 21);
            this.pv_cb_orientation.TabIndex = 12;
            this.pv_cb_orientation.SelectedIndexChanged += new System.EventHandler(this.pv_cb_orientation_SelectedIndexChanged);
            this.pv_cb_orientation.Click += new System.EventHandler(this.pv_cb_orientation_Click);
            // 
            // label_unit
            // 
            this.label_unit.AutoSize = true;
            this.label_unit.Location = new System.Drawing.Point(196, 105);
            this.label_unit.Name = "label_unit";
            this.label_unit.TabIndex = 13;
            this.label_unit.Text = "Unit";
            // 
            // pv_cb_sizein
            // 
            this.pv_cb_sizein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_sizein.FormattingEnabled = true;
            this.pv_cb_sizein.Items.AddRange(new object[] {
            "Inch (in)",
            "Centimeter (cm)",
            "Millimeter (mm)",
            "Pixel (px)",
            "Point (pt)",
            "Pica (pc)"});
            this.pv_cb_sizein.Location = new System.Drawing.Point(236, 101);
            this.pv_cb_sizein.Name = "pv_cb_sizein";
            this.pv_cb_sizein.Size = new System.Drawing.Size(156, 21);
            this.pv_cb_sizein.TabIndex = 14;
            this.pv_cb_sizein.SelectedIndexChanged += new System.EventHandler(this.pv_cb_sizein_SelectedIndexChanged);
            // 
            // groupBox_pg_margins
            // 
            this.groupBox_pg_margins.Controls.Add(this.label_leftmargin);
            this.groupBox_pg_margins.Controls.Add(this.pv_txt_leftmargin);
            this.groupBox_pg_margins.Controls.Add(this.label_rightmargin);
            this.groupBox_pg_margins.Controls.Add(this.pv_txt_rightmargin);
            this.groupBox_pg_margins.Controls.Add(this.label_topmarging);
            this.groupBox_pg_margins.Controls.Add(this.pv_txt_Topmarging);
            this.groupBox_pg_margins.Controls.Add(this.label_bottommargin);
            this.groupBox_pg_margins.Controls.Add(this.pv_txt_bottommargin);
            this.groupBox_pg_margins.Controls.Add(this.chk_lanelMargin);
            this.groupBox_pg_margins.Location = new System.Drawing.Point(6, 254);
            this.groupBox_pg_margins.Name = "groupBox_pg_margins";
            this.groupBox_pg_margins.Size = new System.Drawing.Size(400, 78);
            this.groupBox_pg_margins.TabIndex = 2;
            this.groupBox_pg_margins.Text = "Page Margins";
            // 
            // label_leftmargin
            // 
            this.label_leftmargin.AutoSize = true;
            this.label_leftmargin.Location = new System.Drawing.Point(8, 26);
            this.label_leftmargin.Name = "label_leftmargin";
            this.label_leftmargin.TabIndex = 0;
            this.label_leftmargin.Text = "Left";
            // 
            // pv_txt_leftmargin
            // 
            this.pv_txt_leftmargin.Location = new System.Drawing.Point(64, 22);
            this.pv_txt_leftmargin.Name = "pv_txt_leftmargin";
            this.pv_txt_leftmargin.Size = new System.Drawing.Size(70, 21);
            this.pv_txt_leftmargin.TabIndex = 1;
            this.pv_txt_leftmargin.TextChanged += new System.EventHandler(this.pv_txt_leftmargin_TextChanged);
            this.pv_txt_leftmargin.Click += new System.EventHandler(this.pv_txt_leftmargin_Click);
            this.pv_txt_leftmargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_leftmargin_KeyPress);
            this.pv_txt_leftmargin.Leave += new System.EventHandler(this.pv_txt_leftmargin_Leave);
            // 
            // label_rightmargin
            // 
            this.label_rightmargin.AutoSize = true;
            this.label_rightmargin.Location = new System.Drawing.Point(150, 26);
            this.label_rightmargin.Name = "label_rightmargin";
            this.label_rightmargin.TabIndex = 2;
            this.label_rightmargin.Text = "Right";
            // 
            // pv_txt_rightmargin
            // 
            this.pv_txt_rightmargin.Location = new System.Drawing.Point(206, 22);
            this.pv_txt_rightmargin.Name = "pv_txt_rightmargin";
            this.pv_txt_rightmargin.Size = new System.Drawing.Size(70, 21);
            this.pv_txt_rightmargin.TabIndex = 3;
            this.pv_txt_rightmargin.TextChanged += new System.EventHandler(this.pv_txt_rightmargin_TextChanged);
            this.pv_txt_rightmargin.Click += new System.EventHandler(this.pv_txt_rightmargin_Click);
            this.pv_txt_rightmargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_rightmargin_KeyPress);
            this.pv_txt_rightmargin.Leave += new System.EventHandler(this.pv_txt_rightmargin_Leave);
            // 
            // label_topmarging
            // 
            this.label_topmarging.AutoSize = true;
            this.label_topmarging.Location = new System.Drawing.Point(8, 53);
            this.label_topmarging.Name = "label_topmarging";
            this.label_topmarging.TabIndex = 4;
            this.label_topmarging.Text = "Top";
            // 
            // pv_txt_Topmarging
            // 
            this.pv_txt_Topmarging.Location = new System.Drawing.Point(64, 49);
            this.pv_txt_Topmarging.Name = "pv_txt_Topmarging";
            this.pv_txt_Topmarging.Size = new System.Drawing.Size(70, 21);
            this.pv_txt_Topmarging.TabIndex = 5;
            this.pv_txt_Topmarging.TextChanged += new System.EventHandler(this.pv_txt_Topmarging_TextChanged);
            this.pv_txt_Topmarging.Click += new System.EventHandler(this.pv_txt_Topmarging_Click);
            this.pv_txt_Topmarging.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_Topmarging_KeyPress);
            this.pv_txt_Topmarging.Leave += new System.EventHandler(this.pv_txt_Topmarging_Leave);
            // 
            // label_bottommargin
            // 
            this.label_bottommargin.AutoSize = true;
            this.label_bottommargin.Location = new System.Drawing.Point(150, 53);
            this.label_bottommargin.Name = "label_bottommargin";
            this.label_bottommargin.TabIndex = 6;
            this.label_bottommargin.Text = "Bottom";
            // 
            // pv_txt_bottommargin
            // 
            this.pv_txt_bottommargin.Location = new System.Drawing.Point(206, 49);
            this.pv_txt_bottommargin.Name = "pv_txt_bottommargin";
            this.pv_txt_bottommargin.Size = new System.Drawing.Size(70, 21);
            this.pv_txt_bottommargin.TabIndex = 7;
            this.pv_txt_bottommargin.TextChanged += new System.EventHandler(this.pv_txt_bottommargin_TextChanged);
            this.pv_txt_bottommargin.Click += new System.EventHandler(this.pv_txt_bottommargin_Click);
            this.pv_txt_bottommargin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_txt_bottommargin_KeyPress);
            this.pv_txt_bottommargin.Leave += new System.EventHandler(this.pv_txt_bottommargin_Leave);
            // 
            // chk_lanelMargin
            // 
            this.chk_lanelMargin.AutoSize = true;
            this.chk_lanelMargin.Location = new System.Drawing.Point(290, 24);
            this.chk_lanelMargin.Name = "chk_lanelMargin";
            this.chk_lanelMargin.TabIndex = 8;
            this.chk_lanelMargin.Text = "Label margin";
            this.chk_lanelMargin.UseVisualStyleBackColor = true;
            this.chk_lanelMargin.CheckedChanged += new System.EventHandler(this.chk_lanelMargin_CheckedChanged);
            // 
            // groupBox_card_size
            // 
            this.groupBox_card_size.Controls.Add(this.label_card_w);
            this.groupBox_card_size.Controls.Add(this.pv_nm_cardwidth);
            this.groupBox_card_size.Controls.Add(this.label_card_h);
            this.groupBox_card_size.Controls.Add(this.pv_nm_cardheight);
            this.groupBox_card_size.Location = new System.Drawing.Point(6, 336);
            this.groupBox_card_size.Name = "groupBox_card_size";
            this.groupBox_card_size.Size = new System.Drawing.Size(400, 52);
            this.groupBox_card_size.TabIndex = 3;
            this.groupBox_card_size.Text = "Card Size";
            // 
            // label_card_w
            // 
            this.label_card_w.AutoSize = true;
            this.label_card_w.Location = new System.Drawing.Point(8, 24);
            this.label_card_w.Name = "label_card_w";
            this.label_card_w.TabIndex = 0;
            this.label_card_w.Text = "Width";
            // 
            // pv_nm_cardwidth
            // 
            this.pv_nm_cardwidth.DecimalPlaces = 3;
            this.pv_nm_cardwidth.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pv_nm_cardwidth.Location = new System.Drawing.Point(64, 20);
            this.pv_nm_cardwidth.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.pv_nm_cardwidth.Name = "pv_nm_cardwidth";
            this.pv_nm_cardwidth.ReadOnly = true;
            this.pv_nm_cardwidth.Size = new System.Drawing.Size(90, 21);
            this.pv_nm_cardwidth.TabIndex = 1;
            this.pv_nm_cardwidth.TabStop = false;
            this.pv_nm_cardwidth.ValueChanged += new System.EventHandler(this.pv_nm_cardwidth_ValueChanged);
            // 
            // label_card_h
            // 
            this.label_card_h.AutoSize = true;
            this.label_card_h.Location = new System.Drawing.Point(166, 24);
            this.label_card_h.Name = "label_card_h";
            this.label_card_h.TabIndex = 2;
            this.label_card_h.Text = "Height";
            // 
            // pv_nm_cardheight
            // 
            this.pv_nm_cardheight.DecimalPlaces = 3;
            this.pv_nm_cardheight.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pv_nm_cardheight.Location = new System.Drawing.Point(224, 20);
            this.pv_nm_cardheight.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.pv_nm_cardheight.Name = "pv_nm_cardheight";
            this.pv_nm_cardheight.ReadOnly = true;
            this.pv_nm_cardheight.Size = new System.Drawing.Size(90, 21);
            this.pv_nm_cardheight.TabIndex = 3;
            this.pv_nm_cardheight.TabStop = false;
            this.pv_nm_cardheight.ValueChanged += new System.EventHandler(this.pv_nm_cardheight_ValueChanged);
            // 
            // groupBox_spacing
            // 
            this.groupBox_spacing.Controls.Add(this.label_horizontal);
            this.groupBox_spacing.Controls.Add(this.pv_nm_horizontal);
            this.groupBox_spacing.Controls.Add(this.label_vertical);
            this.groupBox_spacing.Controls.Add(this.pv_nv_vertical);
            this.groupBox_spacing.Controls.Add(this.label_btw_side);
            this.groupBox_spacing.Controls.Add(this.pv_nm_margin_btw_side);
            this.groupBox_spacing.Controls.Add(this.label_noofcol);
            this.groupBox_spacing.Controls.Add(this.pv_nm_noofcol);
            this.groupBox_spacing.Controls.Add(this.label_maxcells);
            this.groupBox_spacing.Controls.Add(this.pv_nm_maxcells);
            this.groupBox_spacing.Location = new System.Drawing.Point(6, 392);
            this.groupBox_spacing.Name = "groupBox_spacing";
            this.groupBox_spacing.Size = new System.Drawing.Size(400, 106);
            this.groupBox_spacing.TabIndex = 4;
            this.groupBox_spacing.Text = "Margin Between Cards";
            // 
            // label_horizontal
            // 
            this.label_horizontal.AutoSize = true;
            this.label_horizontal.Location = new System.Drawing.Point(8, 24);
            this.label_horizontal.Name = "label_horizontal";
            this.label_horizontal.TabIndex = 0;
            this.label_horizontal.Text = "Horizontal";
            // 
            // pv_nm_horizontal
            // 
            this.pv_nm_horizontal.DecimalPlaces = 2;
            this.pv_nm_horizontal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.pv_nm_horizontal.Location = new System.Drawing.Point(104, 20);
            this.pv_nm_horizontal.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.pv_nm_horizontal.Name = "pv_nm_horizontal";
            this.pv_nm_horizontal.Size = new System.Drawing.Size(80, 21);
            this.pv_nm_horizontal.TabIndex = 1;
            this.pv_nm_horizontal.ValueChanged += new System.EventHandler(this.pv_nm_horizontal_ValueChanged);
            this.pv_nm_horizontal.Click += new System.EventHandler(this.pv_nm_horizontal_Click);
            this.pv_nm_horizontal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_nm_horizontal_KeyPress);
            this.pv_nm_horizontal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_horizontal_KeyUp);
            this.pv_nm_horizontal.Leave += new System.EventHandler(this.pv_nm_horizontal_Leave);
            // 
            // label_vertical
            // 
            this.label_vertical.AutoSize = true;
            this.label_vertical.Location = new System.Drawing.Point(200, 24);
            this.label_vertical.Name = "label_vertical";
            this.label_vertical.TabIndex = 2;
            this.label_vertical.Text = "Vertical";
            // 
            // pv_nv_vertical
            // 
            this.pv_nv_vertical.DecimalPlaces = 2;
            this.pv_nv_vertical.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.pv_nv_vertical.Location = new System.Drawing.Point(304, 20);
            this.pv_nv_vertical.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.pv_nv_vertical.Name = "pv_nv_vertical";
            this.pv_nv_vertical.Size = new System.Drawing.Size(80, 21);
            this.pv_nv_vertical.TabIndex = 3;
            this.pv_nv_vertical.ValueChanged += new System.EventHandler(this.pv_nv_vertical_ValueChanged);
            this.pv_nv_vertical.Click += new System.EventHandler(this.pv_nv_vertical_Click);
            this.pv_nv_vertical.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_nv_vertical_KeyPress);
            this.pv_nv_vertical.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nv_vertical_KeyUp);
            this.pv_nv_vertical.Leave += new System.EventHandler(this.pv_nv_vertical_Leave);
            // 
            // label_btw_side
            // 
            this.label_btw_side.AutoSize = true;
            this.label_btw_side.Location = new System.Drawing.Point(8, 51);
            this.label_btw_side.Name = "label_btw_side";
            this.label_btw_side.TabIndex = 4;
            this.label_btw_side.Text = "Between sides";
            // 
            // pv_nm_margin_btw_side
            // 
            this.pv_nm_margin_btw_side.DecimalPlaces = 2;
            this.pv_nm_margin_btw_side.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.pv_nm_margin_btw_side.Location = new System.Drawing.Point(104, 47);
            this.pv_nm_margin_btw_side.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.pv_nm_margin_btw_side.Name = "pv_nm_margin_btw_side";
            this.pv_nm_margin_btw_side.Size = new System.Drawing.Size(80, 21);
            this.pv_nm_margin_btw_side.TabIndex = 5;
            this.pv_nm_margin_btw_side.ValueChanged += new System.EventHandler(this.pv_nm_margin_btw_side_ValueChanged);
            this.pv_nm_margin_btw_side.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_nm_margin_btw_side_KeyPress);
            this.pv_nm_margin_btw_side.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_margin_btw_side_KeyUp);
            // 
            // label_noofcol
            // 
            this.label_noofcol.AutoSize = true;
            this.label_noofcol.Location = new System.Drawing.Point(8, 78);
            this.label_noofcol.Name = "label_noofcol";
            this.label_noofcol.TabIndex = 6;
            this.label_noofcol.Text = "Columns";
            // 
            // pv_nm_noofcol
            // 
            this.pv_nm_noofcol.Location = new System.Drawing.Point(104, 74);
            this.pv_nm_noofcol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pv_nm_noofcol.Name = "pv_nm_noofcol";
            this.pv_nm_noofcol.Size = new System.Drawing.Size(80, 21);
            this.pv_nm_noofcol.TabIndex = 7;
            this.pv_nm_noofcol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pv_nm_noofcol.ValueChanged += new System.EventHandler(this.pv_nm_noofcol_ValueChanged);
            this.pv_nm_noofcol.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_noofcol_KeyUp);
            // 
            // label_maxcells
            // 
            this.label_maxcells.AutoSize = true;
            this.label_maxcells.Location = new System.Drawing.Point(200, 78);
            this.label_maxcells.Name = "label_maxcells";
            this.label_maxcells.TabIndex = 8;
            this.label_maxcells.Text = "Cards / page";
            // 
            // pv_nm_maxcells
            // 
            this.pv_nm_maxcells.Location = new System.Drawing.Point(304, 74);
            this.pv_nm_maxcells.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.pv_nm_maxcells.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pv_nm_maxcells.Name = "pv_nm_maxcells";
            this.pv_nm_maxcells.Size = new System.Drawing.Size(80, 21);
            this.pv_nm_maxcells.TabIndex = 9;
            this.pv_nm_maxcells.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pv_nm_maxcells.ValueChanged += new System.EventHandler(this.pv_nm_maxcells_ValueChanged);
            this.pv_nm_maxcells.Click += new System.EventHandler(this.pv_nm_maxcells_Click);
            this.pv_nm_maxcells.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_nm_maxcells_KeyPress);
            this.pv_nm_maxcells.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_maxcells_KeyUp);
            // 
            // groupBox_side_alignment
            // 
            this.groupBox_side_alignment.Controls.Add(this.radioButton_Both);
            this.groupBox_side_alignment.Controls.Add(this.pv_cb_printside_align_2);
            this.groupBox_side_alignment.Controls.Add(this.radioButton_Front);
            this.groupBox_side_alignment.Controls.Add(this.comboBox_FRNT_ORI);
            this.groupBox_side_alignment.Controls.Add(this.radioButton_Back);
            this.groupBox_side_alignment.Controls.Add(this.comboBox_BACK_ORI);
            this.groupBox_side_alignment.Controls.Add(this.radioButton_IN_LEFT);
            this.groupBox_side_alignment.Controls.Add(this.radioButton_IN_RITE);
            this.groupBox_side_alignment.Controls.Add(this.Duplex_printing);
            this.groupBox_side_alignment.Location = new System.Drawing.Point(6, 502);
            this.groupBox_side_alignment.Name = "groupBox_side_alignment";
            this.groupBox_side_alignment.Size = new System.Drawing.Size(400, 100);
            this.groupBox_side_alignment.TabIndex = 5;
            this.groupBox_side_alignment.Text = "Sides to Print";
            this.groupBox_side_alignment.Enter += new System.EventHandler(this.groupBox_side_alignment_Enter);
            // 
            // radioButton_Both
            // 
            this.radioButton_Both.Location = new System.Drawing.Point(8, 20);
            this.radioButton_Both.Name = "radioButton_Both";
            this.radioButton_Both.Size = new System.Drawing.Size(96, 22);
            this.radioButton_Both.TabIndex = 0;
            this.radioButton_Both.Text = "Both sides";
            this.radioButton_Both.UseVisualStyleBackColor = true;
            this.radioButton_Both.CheckedChanged += new System.EventHandler(this.radioButton_Both_CheckedChanged);
            // 
            // pv_cb_printside_align_2
            // 
            this.pv_cb_printside_align_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_printside_align_2.FormattingEnabled = true;
            this.pv_cb_printside_align_2.Items.AddRange(new object[] {
            "All sides on one sheet",
            "Each side on its own page (duplex)"});
            this.pv_cb_printside_align_2.Location = new System.Drawing.Point(110, 20);
            this.pv_cb_printside_align_2.Name = "pv_cb_printside_align_2";
            this.pv_cb_printside_align_2.Size = new System.Drawing.Size(282, 21);
            this.pv_cb_printside_align_2.TabIndex = 1;
            this.pv_cb_printside_align_2.SelectedIndexChanged += new System.EventHandler(this.pv_cb_printside_align_2_SelectedIndexChanged);
            // 
            // radioButton_Front
            // 
            this.radioButton_Front.Location = new System.Drawing.Point(8, 45);
            this.radioButton_Front.Name = "radioButton_Front";
            this.radioButton_Front.Size = new System.Drawing.Size(96, 22);
            this.radioButton_Front.TabIndex = 2;
            this.radioButton_Front.Text = "Front";
            this.radioButton_Front.UseVisualStyleBackColor = true;
            this.radioButton_Front.CheckedChanged += new System.EventHandler(this.radioButton_Front_CheckedChanged);
            // 
            // comboBox_FRNT_ORI
            // 
            this.comboBox_FRNT_ORI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FRNT_ORI.Enabled = false;
            this.comboBox_FRNT_ORI.FormattingEnabled = true;
            this.comboBox_FRNT_ORI.Items.AddRange(new object[] {
            "Normal",
            "Rotated"});
            this.comboBox_FRNT_ORI.Location = new System.Drawing.Point(110, 45);
            this.comboBox_FRNT_ORI.Name = "comboBox_FRNT_ORI";
            this.comboBox_FRNT_ORI.Size = new System.Drawing.Size(120, 21);
            this.comboBox_FRNT_ORI.TabIndex = 3;
            this.comboBox_FRNT_ORI.SelectedIndexChanged += new System.EventHandler(this.comboBox_FRNT_ORI_SelectedIndexChanged);
            // 
            // radioButton_Back
            // 
            this.radioButton_Back.Location = new System.Drawing.Point(8, 70);
            this.radioButton_Back.Name = "radioButton_Back";
            this.radioButton_Back.Size = new System.Drawing.Size(96, 22);
            this.radioButton_Back.TabIndex = 4;
            this.radioButton_Back.Text = "Back";
            this.radioButton_Back.UseVisualStyleBackColor = true;
            this.radioButton_Back.CheckedChanged += new System.EventHandler(this.radioButton_Back_CheckedChanged);
            // 
            // comboBox_BACK_ORI
            // 
            this.comboBox_BACK_ORI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BACK_ORI.Enabled = false;
            this.comboBox_BACK_ORI.FormattingEnabled = true;
            this.comboBox_BACK_ORI.Items.AddRange(new object[] {
            "Normal",
            "Rotated"});
            this.comboBox_BACK_ORI.Location = new System.Drawing.Point(110, 70);
            this.comboBox_BACK_ORI.Name = "comboBox_BACK_ORI";
            this.comboBox_BACK_ORI.Size = new System.Drawing.Size(120, 21);
            this.comboBox_BACK_ORI.TabIndex = 5;
            this.comboBox_BACK_ORI.SelectedIndexChanged += new System.EventHandler(this.comboBox_BACK_ORI_SelectedIndexChanged);
            // 
            // radioButton_IN_LEFT
            // 
            this.radioButton_IN_LEFT.Location = new System.Drawing.Point(246, 45);
            this.radioButton_IN_LEFT.Name = "radioButton_IN_LEFT";
            this.radioButton_IN_LEFT.Size = new System.Drawing.Size(146, 22);
            this.radioButton_IN_LEFT.TabIndex = 6;
            this.radioButton_IN_LEFT.Text = "Inside left";
            this.radioButton_IN_LEFT.UseVisualStyleBackColor = true;
            this.radioButton_IN_LEFT.CheckedChanged += new System.EventHandler(this.radioButton_IN_LEFT_CheckedChanged);
            // 
            // radioButton_IN_RITE
            // 
            this.radioButton_IN_RITE.Location = new System.Drawing.Point(246, 70);
            this.radioButton_IN_RITE.Name = "radioButton_IN_RITE";
            this.radioButton_IN_RITE.Size = new System.Drawing.Size(146, 22);
            this.radioButton_IN_RITE.TabIndex = 7;
            this.radioButton_IN_RITE.Text = "Inside right";
            this.radioButton_IN_RITE.UseVisualStyleBackColor = true;
            this.radioButton_IN_RITE.CheckedChanged += new System.EventHandler(this.radioButton_IN_RITE_CheckedChanged);
            // 
            // Duplex_printing
            // 
            this.Duplex_printing.AutoSize = true;
            this.Duplex_printing.Location = new System.Drawing.Point(300, 0);
            this.Duplex_printing.Name = "Duplex_printing";
            this.Duplex_printing.TabIndex = 8;
            this.Duplex_printing.Text = "Duplex";
            this.Duplex_printing.UseVisualStyleBackColor = true;
            this.Duplex_printing.Visible = false;
            this.Duplex_printing.CheckedChanged += new System.EventHandler(this.Duplex_printing_CheckedChanged);
            // 
            // panel_mirror
            // 
            this.panel_mirror.Controls.Add(this.checkBox_mirror_image);
            this.panel_mirror.Controls.Add(this.panel_mirror_printing);
            this.panel_mirror.Controls.Add(this.panel_side_prev);
            this.panel_mirror.Location = new System.Drawing.Point(6, 606);
            this.panel_mirror.Name = "panel_mirror";
            this.panel_mirror.Size = new System.Drawing.Size(400, 30);
            this.panel_mirror.TabIndex = 6;
            // 
            // checkBox_mirror_image
            // 
            this.checkBox_mirror_image.Location = new System.Drawing.Point(4, 5);
            this.checkBox_mirror_image.Name = "checkBox_mirror_image";
            this.checkBox_mirror_image.Size = new System.Drawing.Size(110, 20);
            this.checkBox_mirror_image.TabIndex = 0;
            this.checkBox_mirror_image.Text = "Mirror image";
            this.checkBox_mirror_image.UseVisualStyleBackColor = true;
            this.checkBox_mirror_image.CheckedChanged += new System.EventHandler(this.checkBox_mirror_image_CheckedChanged);
            // 
            // panel_mirror_printing
            // 
            this.panel_mirror_printing.Controls.Add(this.radioButton_mirr_img_FH);
            this.panel_mirror_printing.Controls.Add(this.radioButton_mirr_img_FV);
            this.panel_mirror_printing.Enabled = false;
            this.panel_mirror_printing.Location = new System.Drawing.Point(120, 1);
            this.panel_mirror_printing.Name = "panel_mirror_printing";
            this.panel_mirror_printing.Size = new System.Drawing.Size(272, 28);
            this.panel_mirror_printing.TabIndex = 1;
            // 
            // radioButton_mirr_img_FH
            // 
            this.radioButton_mirr_img_FH.Checked = true;
            this.radioButton_mirr_img_FH.Location = new System.Drawing.Point(4, 4);
            this.radioButton_mirr_img_FH.Name = "radioButton_mirr_img_FH";
            this.radioButton_mirr_img_FH.Size = new System.Drawing.Size(126, 20);
            this.radioButton_mirr_img_FH.TabIndex = 0;
            this.radioButton_mirr_img_FH.TabStop = true;
            this.radioButton_mirr_img_FH.Text = "Flip horizontally";
            this.radioButton_mirr_img_FH.UseVisualStyleBackColor = true;
            this.radioButton_mirr_img_FH.CheckedChanged += new System.EventHandler(this.radioButton_mirr_img_FH_CheckedChanged);
            // 
            // radioButton_mirr_img_FV
            // 
            this.radioButton_mirr_img_FV.Location = new System.Drawing.Point(136, 4);
            this.radioButton_mirr_img_FV.Name = "radioButton_mirr_img_FV";
            this.radioButton_mirr_img_FV.Size = new System.Drawing.Size(126, 20);
            this.radioButton_mirr_img_FV.TabIndex = 1;
            this.radioButton_mirr_img_FV.Text = "Flip vertically";
            this.radioButton_mirr_img_FV.UseVisualStyleBackColor = true;
            this.radioButton_mirr_img_FV.CheckedChanged += new System.EventHandler(this.radioButton_mirr_img_FV_CheckedChanged);
            // 
            // panel_side_prev
            // 
            this.panel_side_prev.Controls.Add(this.pictureBox_print_side_img);
            this.panel_side_prev.Location = new System.Drawing.Point(380, 2);
            this.panel_side_prev.Name = "panel_side_prev";
            this.panel_side_prev.Size = new System.Drawing.Size(16, 16);
            this.panel_side_prev.TabIndex = 2;
            this.panel_side_prev.Visible = false;
            // 
            // pictureBox_print_side_img
            // 
            this.pictureBox_print_side_img.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_print_side_img.Name = "pictureBox_print_side_img";
            this.pictureBox_print_side_img.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_print_side_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_print_side_img.TabIndex = 0;
            this.pictureBox_print_side_img.TabStop = false;
            this.pictureBox_print_side_img.Click += new System.EventHandler(this.pictureBox_print_side_img_Click);
            // 
            // pv_chb_fitpic
            // 
            this.pv_chb_fitpic.Location = new System.Drawing.Point(10, 640);
            this.pv_chb_fitpic.Name = "pv_chb_fitpic";
            this.pv_chb_fitpic.Size = new System.Drawing.Size(130, 20);
            this.pv_chb_fitpic.TabIndex = 7;
            this.pv_chb_fitpic.Text = "Fit card to page";
            this.pv_chb_fitpic.UseVisualStyleBackColor = true;
            this.pv_chb_fitpic.CheckedChanged += new System.EventHandler(this.pv_chb_fitpic_CheckedChanged);
            // 
            // pv_chb_cropmark
            // 
            this.pv_chb_cropmark.Location = new System.Drawing.Point(150, 640);
            this.pv_chb_cropmark.Name = "pv_chb_cropmark";
            this.pv_chb_cropmark.Size = new System.Drawing.Size(110, 20);
            this.pv_chb_cropmark.TabIndex = 8;
            this.pv_chb_cropmark.Text = "Crop marks";
            this.pv_chb_cropmark.UseVisualStyleBackColor = true;
            this.pv_chb_cropmark.CheckedChanged += new System.EventHandler(this.pv_chb_cropmark_CheckedChanged);
            // 
            // GroupBox_1A
            // 
            this.GroupBox_1A.Controls.Add(this.btn_Top_Left);
            this.GroupBox_1A.Controls.Add(this.btn_top_center);
            this.GroupBox_1A.Controls.Add(this.btn_top_right);
            this.GroupBox_1A.Controls.Add(this.btn_middle_left);
            this.GroupBox_1A.Controls.Add(this.btn_middle_center);
            this.GroupBox_1A.Controls.Add(this.btn_middle_right);
            this.GroupBox_1A.Controls.Add(this.btn_bottom_left);
            this.GroupBox_1A.Controls.Add(this.btn_bootom_center);
            this.GroupBox_1A.Controls.Add(this.btn_bootom_right);
            this.GroupBox_1A.Location = new System.Drawing.Point(6, 664);
            this.GroupBox_1A.Name = "GroupBox_1A";
            this.GroupBox_1A.Size = new System.Drawing.Size(130, 124);
            this.GroupBox_1A.TabIndex = 9;
            this.GroupBox_1A.Text = "Card Alignment";
            // 
            // btn_Top_Left
            // 
            this.btn_Top_Left.Image = global::Project_ID_Card_Part1.Properties.Resources.top_left;
            this.btn_Top_Left.Location = new System.Drawing.Point(10, 18);
            this.btn_Top_Left.Name = "btn_Top_Left";
            this.btn_Top_Left.Size = new System.Drawing.Size(34, 32);
            this.btn_Top_Left.TabIndex = 0;
            this.btn_Top_Left.UseVisualStyleBackColor = true;
            this.btn_Top_Left.Click += new System.EventHandler(this.btn_Top_Left_Click);
            // 
            // btn_top_center
            // 
            this.btn_top_center.Image = global::Project_ID_Card_Part1.Properties.Resources.top_center;
            this.btn_top_center.Location = new System.Drawing.Point(48, 18);
            this.btn_top_center.Name = "btn_top_center";
            this.btn_top_center.Size = new System.Drawing.Size(34, 32);
            this.btn_top_center.TabIndex = 1;
            this.btn_top_center.UseVisualStyleBackColor = true;
            this.btn_top_center.Click += new System.EventHandler(this.btn_top_center_Click);
            // 
            // btn_top_right
            // 
            this.btn_top_right.Image = global::Project_ID_Card_Part1.Properties.Resources.top_right;
            this.btn_top_right.Location = new System.Drawing.Point(86, 18);
            this.btn_top_right.Name = "btn_top_right";
            this.btn_top_right.Size = new System.Drawing.Size(34, 32);
            this.btn_top_right.TabIndex = 2;
            this.btn_top_right.UseVisualStyleBackColor = true;
            this.btn_top_right.Click += new System.EventHandler(this.btn_top_right_Click);
            // 
            // btn_middle_left
            // 
            this.btn_middle_left.Image = global::Project_ID_Card_Part1.Properties.Resources.middle_left;
            this.btn_middle_left.Location = new System.Drawing.Point(10, 52);
            this.btn_middle_left.Name = "btn_middle_left";
            this.btn_middle_left.Size = new System.Drawing.Size(34, 32);
            this.btn_middle_left.TabIndex = 3;
            this.btn_middle_left.UseVisualStyleBackColor = true;
            this.btn_middle_left.Click += new System.EventHandler(this.btn_middle_left_Click);
            // 
            // btn_middle_center
            // 
            this.btn_middle_center.Image = global::Project_ID_Card_Part1.Properties.Resources.middle_center;
            this.btn_middle_center.Location = new System.Drawing.Point(48, 52);
            this.btn_middle_center.Name = "btn_middle_center";
            this.btn_middle_center.Size = new System.Drawing.Size(34, 32);
            this.btn_middle_center.TabIndex = 4;
            this.btn_middle_center.UseVisualStyleBackColor = true;
            this.btn_middle_center.Click += new System.EventHandler(this.btn_middle_center_Click);
            // 
            // btn_middle_right
            // 
            this.btn_middle_right.Image = global::Project_ID_Card_Part1.Properties.Resources.middle_right;
            this.btn_middle_right.Location = new System.Drawing.Point(86, 52);
            this.btn_middle_right.Name = "btn_middle_right";
            this.btn_middle_right.Size = new System.Drawing.Size(34, 32);
            this.btn_middle_right.TabIndex = 5;
            this.btn_middle_right.UseVisualStyleBackColor = true;
            this.btn_middle_right.Click += new System.EventHandler(this.btn_middle_right_Click);
            // 
            // btn_bottom_left
            // 
            this.btn_bottom_left.Image = global::Project_ID_Card_Part1.Properties.Resources.bootom_left;
            this.btn_bottom_left.Location = new System.Drawing.Point(10, 86);
            this.btn_bottom_left.Name = "btn_bottom_left";
            this.btn_bottom_left.Size = new System.Drawing.Size(34, 32);
            this.btn_bottom_left.TabIndex = 6;
            this.btn_bottom_left.UseVisualStyleBackColor = true;
            this.btn_bottom_left.Click += new System.EventHandler(this.btn_bottom_left_Click);
            // 
            // btn_bootom_center
            // 
            this.btn_bootom_center.Image = global::Project_ID_Card_Part1.Properties.Resources.bootom_center;
            this.btn_bootom_center.Location = new System.Drawing.Point(48, 86);
            this.btn_bootom_center.Name = "btn_bootom_center";
            this.btn_bootom_center.Size = new System.Drawing.Size(34, 32);
            this.btn_bootom_center.TabIndex = 7;
            this.btn_bootom_center.UseVisualStyleBackColor = true;
            this.btn_bootom_center.Click += new System.EventHandler(this.btn_bootom_center_Click);
            // 
            // btn_bootom_right
            // 
            this.btn_bootom_right.Image = global::Project_ID_Card_Part1.Properties.Resources.boottom_right;
            this.btn_bootom_right.Location = new System.Drawing.Point(86, 86);
            this.btn_bootom_right.Name = "btn_bootom_right";
            this.btn_bootom_right.Size = new System.Drawing.Size(34, 32);
            this.btn_bootom_right.TabIndex = 8;
            this.btn_bootom_right.UseVisualStyleBackColor = true;
            this.btn_bootom_right.Click += new System.EventHandler(this.btn_bootom_right_Click);
            // 
            // Check_Auto
            // 
            this.Check_Auto.Location = new System.Drawing.Point(146, 682);
            this.Check_Auto.Name = "Check_Auto";
            this.Check_Auto.Size = new System.Drawing.Size(80, 20);
            this.Check_Auto.TabIndex = 10;
            this.Check_Auto.Text = "Auto";
            this.Check_Auto.UseVisualStyleBackColor = true;
            this.Check_Auto.CheckedChanged += new System.EventHandler(this.Check_Auto_CheckedChanged);
            // 
            // pv_chb_printfrom_excel
            // 
            this.pv_chb_printfrom_excel.Location = new System.Drawing.Point(10, 794);
            this.pv_chb_printfrom_excel.Name = "pv_chb_printfrom_excel";
            this.pv_chb_printfrom_excel.Size = new System.Drawing.Size(170, 20);
            this.pv_chb_printfrom_excel.TabIndex = 11;
            this.pv_chb_printfrom_excel.Text = "Print from Excel rows";
            this.pv_chb_printfrom_excel.UseVisualStyleBackColor = true;
            this.pv_chb_printfrom_excel.CheckedChanged += new System.EventHandler(this.pv_chb_printfrom_excel_CheckedChanged);
            // 
            // checkBox_Print_from_dataset
            // 
            this.checkBox_Print_from_dataset.Location = new System.Drawing.Point(190, 794);
            this.checkBox_Print_from_dataset.Name = "checkBox_Print_from_dataset";
            this.checkBox_Print_from_dataset.Size = new System.Drawing.Size(200, 20);
            this.checkBox_Print_from_dataset.TabIndex = 12;
            this.checkBox_Print_from_dataset.Text = "Print from dataset rows";
            this.checkBox_Print_from_dataset.UseVisualStyleBackColor = true;
            this.checkBox_Print_from_dataset.CheckedChanged += new System.EventHandler(this.checkBox_Print_from_dataset_CheckedChanged);
            // 
            // groupBox_range
            // 
            this.groupBox_range.Controls.Add(this.radioButton_all_print);
            this.groupBox_range.Controls.Add(this.lbl_bbatchpro);
            this.groupBox_range.Controls.Add(this.pv_nm_totalcells);
            this.groupBox_range.Controls.Add(this.textBox_total);
            this.groupBox_range.Controls.Add(this.radioButton_sel_print);
            this.groupBox_range.Controls.Add(this.label_print_frm);
            this.groupBox_range.Controls.Add(this.num_prnt_from);
            this.groupBox_range.Controls.Add(this.label_print_to);
            this.groupBox_range.Controls.Add(this.num_print_to);
            this.groupBox_range.Enabled = false;
            this.groupBox_range.Location = new System.Drawing.Point(6, 818);
            this.groupBox_range.Name = "groupBox_range";
            this.groupBox_range.Size = new System.Drawing.Size(400, 80);
            this.groupBox_range.TabIndex = 13;
            this.groupBox_range.Text = "Print Range";
            // 
            // radioButton_all_print
            // 
            this.radioButton_all_print.Checked = true;
            this.radioButton_all_print.Location = new System.Drawing.Point(8, 20);
            this.radioButton_all_print.Name = "radioButton_all_print";
            this.radioButton_all_print.Size = new System.Drawing.Size(60, 22);
            this.radioButton_all_print.TabIndex = 0;
            this.radioButton_all_print.TabStop = true;
            this.radioButton_all_print.Text = "All";
            this.radioButton_all_print.UseVisualStyleBackColor = true;
            this.radioButton_all_print.CheckedChanged += new System.EventHandler(this.radioButton_all_print_CheckedChanged);
            // 
            // lbl_bbatchpro
            // 
            this.lbl_bbatchpro.AutoSize = true;
            this.lbl_bbatchpro.Location = new System.Drawing.Point(76, 24);
            this.lbl_bbatchpro.Name = "lbl_bbatchpro";
            this.lbl_bbatchpro.TabIndex = 1;
            this.lbl_bbatchpro.Text = "Cards";
            // 
            // pv_nm_totalcells
            // 
            this.pv_nm_totalcells.Location = new System.Drawing.Point(130, 20);
            this.pv_nm_totalcells.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.pv_nm_totalcells.Name = "pv_nm_totalcells";
            this.pv_nm_totalcells.Size = new System.Drawing.Size(80, 21);
            this.pv_nm_totalcells.TabIndex = 2;
            this.pv_nm_totalcells.ValueChanged += new System.EventHandler(this.pv_nm_totalcells_ValueChanged);
            this.pv_nm_totalcells.Click += new System.EventHandler(this.pv_nm_totalcells_Click);
            this.pv_nm_totalcells.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pv_nm_totalcells_KeyPress);
            this.pv_nm_totalcells.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_totalcells_KeyUp);
            // 
            // textBox_total
            // 
            this.textBox_total.Location = new System.Drawing.Point(220, 20);
            this.textBox_total.Name = "textBox_total";
            this.textBox_total.ReadOnly = true;
            this.textBox_total.Size = new System.Drawing.Size(80, 21);
            this.textBox_total.TabIndex = 3;
            this.textBox_total.TabStop = false;
            // 
            // radioButton_sel_print
            // 
            this.radioButton_sel_print.Location = new System.Drawing.Point(8, 48);
            this.radioButton_sel_print.Name = "radioButton_sel_print";
            this.radioButton_sel_print.Size = new System.Drawing.Size(66, 22);
            this.radioButton_sel_print.TabIndex = 4;
            this.radioButton_sel_print.Text = "Range";
            this.radioButton_sel_print.UseVisualStyleBackColor = true;
            this.radioButton_sel_print.CheckedChanged += new System.EventHandler(this.radioButton_sel_print_CheckedChanged);
            // 
            // label_print_frm
            // 
            this.label_print_frm.AutoSize = true;
            this.label_print_frm.Enabled = false;
            this.label_print_frm.Location = new System.Drawing.Point(76, 52);
            this.label_print_frm.Name = "label_print_frm";
            this.label_print_frm.TabIndex = 5;
            this.label_print_frm.Text = "From";
            // 
            // num_prnt_from
            // 
            this.num_prnt_from.Enabled = false;
            this.num_prnt_from.Location = new System.Drawing.Point(130, 48);
            this.num_prnt_from.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.num_prnt_from.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_prnt_from.Name = "num_prnt_from";
            this.num_prnt_from.Size = new System.Drawing.Size(80, 21);
            this.num_prnt_from.TabIndex = 6;
            this.num_prnt_from.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_prnt_from.ValueChanged += new System.EventHandler(this.num_prnt_from_ValueChanged);
            this.num_prnt_from.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_prnt_from_KeyPress);
            this.num_prnt_from.KeyUp += new System.Windows.Forms.KeyEventHandler(this.num_prnt_from_KeyUp);
            this.num_prnt_from.Leave += new System.EventHandler(this.num_prnt_from_Leave);
            // 
            // label_print_to
            // 
            this.label_print_to.AutoSize = true;
            this.label_print_to.Enabled = false;
            this.label_print_to.Location = new System.Drawing.Point(220, 52);
            this.label_print_to.Name = "label_print_to";
            this.label_print_to.TabIndex = 7;
            this.label_print_to.Text = "To";
            // 
            // num_print_to
            // 
            this.num_print_to.Enabled = false;
            this.num_print_to.Location = new System.Drawing.Point(250, 48);
            this.num_print_to.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.num_print_to.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_print_to.Name = "num_print_to";
            this.num_print_to.Size = new System.Drawing.Size(80, 21);
            this.num_print_to.TabIndex = 8;
            this.num_print_to.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_print_to.ValueChanged += new System.EventHandler(this.num_print_to_ValueChanged);
            this.num_print_to.KeyUp += new System.Windows.Forms.KeyEventHandler(this.num_print_to_KeyUp);
            this.num_print_to.Leave += new System.EventHandler(this.num_prnt_from_Leave);
            // 
            // label_copies
            // 
            this.label_copies.AutoSize = true;
            this.label_copies.Location = new System.Drawing.Point(10, 908);
            this.label_copies.Name = "label_copies";
            this.label_copies.TabIndex = 14;
            this.label_copies.Text = "Copies";
            // 
            // pv_nm_printcopies
            // 
            this.pv_nm_printcopies.Location = new System.Drawing.Point(70, 904);
            this.pv_nm_printcopies.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.pv_nm_printcopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pv_nm_printcopies.Name = "pv_nm_printcopies";
            this.pv_nm_printcopies.Size = new System.Drawing.Size(70, 21);
            this.pv_nm_printcopies.TabIndex = 15;
            this.pv_nm_printcopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pv_nm_printcopies.ValueChanged += new System.EventHandler(this.pv_nm_printcopies_ValueChanged);
            this.pv_nm_printcopies.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pv_nm_printcopies_KeyUp);
            // 
            // button_Help
            // 
            this.button_Help.Location = new System.Drawing.Point(10, 9);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(96, 28);
            this.button_Help.TabIndex = 0;
            this.button_Help.Text = "Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // pv_btn_preview
            // 
            this.pv_btn_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pv_btn_preview.Location = new System.Drawing.Point(880, 9);
            this.pv_btn_preview.Name = "pv_btn_preview";
            this.pv_btn_preview.Size = new System.Drawing.Size(96, 28);
            this.pv_btn_preview.TabIndex = 1;
            this.pv_btn_preview.Text = "Preview";
            this.pv_btn_preview.UseVisualStyleBackColor = true;
            this.pv_btn_preview.Click += new System.EventHandler(this.pv_btn_preview_Click);
            // 
            // pv_btn_print
            // 
            this.pv_btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pv_btn_print.Location = new System.Drawing.Point(990, 9);
            this.pv_btn_print.Name = "pv_btn_print";
            this.pv_btn_print.Size = new System.Drawing.Size(96, 28);
            this.pv_btn_print.TabIndex = 2;
            this.pv_btn_print.Text = "Print";
            this.pv_btn_print.UseVisualStyleBackColor = true;
            this.pv_btn_print.Click += new System.EventHandler(this.pv_btn_print_Click);
            // 
            // pv_btn_close
            // 
            this.pv_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pv_btn_close.Location = new System.Drawing.Point(1100, 9);
            this.pv_btn_close.Name = "pv_btn_close";
            this.pv_btn_close.Size = new System.Drawing.Size(96, 28);
            this.pv_btn_close.TabIndex = 3;
            this.pv_btn_close.Text = "Close";
            this.pv_btn_close.UseVisualStyleBackColor = true;
            this.pv_btn_close.Click += new System.EventHandler(this.pv_btn_close_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Print_View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.panel_prev_back);
            this.Controls.Add(this.panel_settings);
            this.Controls.Add(this.panel_buttons);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 560);
            this.Name = "Print_View";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Print_View_FormClosing);
            this.Load += new System.EventHandler(this.Print_View_Load);
            this.SizeChanged += new System.EventHandler(this.Print_View_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_cardwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_cardheight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_horizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nv_vertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_margin_btw_side)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_noofcol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_maxcells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_totalcells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_prnt_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_print_to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pv_nm_printcopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_prev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_print_side_img)).EndInit();
            this.groupBox_range.ResumeLayout(false);
            this.groupBox_range.PerformLayout();
            this.GroupBox_1A.ResumeLayout(false);
            this.GroupBox_1A.PerformLayout();
            this.panel_side_prev.ResumeLayout(false);
            this.panel_mirror_printing.ResumeLayout(false);
            this.panel_mirror_printing.PerformLayout();
            this.panel_mirror.ResumeLayout(false);
            this.panel_mirror.PerformLayout();
            this.groupBox_side_alignment.ResumeLayout(false);
            this.groupBox_side_alignment.PerformLayout();
            this.groupBox_spacing.ResumeLayout(false);
            this.groupBox_spacing.PerformLayout();
            this.groupBox_card_size.ResumeLayout(false);
            this.groupBox_card_size.PerformLayout();
            this.groupBox_pg_margins.ResumeLayout(false);
            this.groupBox_pg_margins.PerformLayout();
            this.groupBox_pg_prop.ResumeLayout(false);
            this.groupBox_pg_prop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.black_panel.ResumeLayout(false);
            this.panel_prev_back.ResumeLayout(false);
            this.panel_buttons.ResumeLayout(false);
            this.panel_settings.ResumeLayout(false);
            this.panel_settings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_settings;
        private System.Windows.Forms.Panel panel_buttons;
        private System.Windows.Forms.Panel panel_prev_back;
        private System.Windows.Forms.Panel black_panel;
        private System.Windows.Forms.PictureBox pictureBox_prev;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button pv_btn_edit;
        private System.Windows.Forms.Button pv_btn_Save;
        private System.Windows.Forms.Button pv_btn_delete;
        private System.Windows.Forms.GroupBox groupBox_pg_prop;
        private System.Windows.Forms.Label label_printer;
        private System.Windows.Forms.ComboBox pv_cb_printer;
        private System.Windows.Forms.Button pv_btn_changeprint_setting;
        private System.Windows.Forms.Label label_paper;
        private System.Windows.Forms.TextBox pv_txt_paper;
        private System.Windows.Forms.TextBox pv_txt_papersize;
        private System.Windows.Forms.Label label_width;
        private System.Windows.Forms.TextBox pv_txt_width;
        private System.Windows.Forms.Label label_height;
        private System.Windows.Forms.TextBox pv_txt_height;
        private System.Windows.Forms.Button pv_btn_changepage;
        private System.Windows.Forms.Label label_orientation;
        private System.Windows.Forms.ComboBox pv_cb_orientation;
        private System.Windows.Forms.Label label_unit;
        private System.Windows.Forms.ComboBox pv_cb_sizein;
        private System.Windows.Forms.GroupBox groupBox_pg_margins;
        private System.Windows.Forms.Label label_leftmargin;
        private System.Windows.Forms.TextBox pv_txt_leftmargin;
        private System.Windows.Forms.Label label_rightmargin;
        private System.Windows.Forms.TextBox pv_txt_rightmargin;
        private System.Windows.Forms.Label label_topmarging;
        private System.Windows.Forms.TextBox pv_txt_Topmarging;
        private System.Windows.Forms.Label label_bottommargin;
        private System.Windows.Forms.TextBox pv_txt_bottommargin;
        private System.Windows.Forms.CheckBox chk_lanelMargin;
        private System.Windows.Forms.GroupBox groupBox_card_size;
        private System.Windows.Forms.Label label_card_w;
        private System.Windows.Forms.NumericUpDown pv_nm_cardwidth;
        private System.Windows.Forms.Label label_card_h;
        private System.Windows.Forms.NumericUpDown pv_nm_cardheight;
        private System.Windows.Forms.GroupBox groupBox_spacing;
        private System.Windows.Forms.Label label_horizontal;
        private System.Windows.Forms.NumericUpDown pv_nm_horizontal;
        private System.Windows.Forms.Label label_vertical;
        private System.Windows.Forms.NumericUpDown pv_nv_vertical;
        private System.Windows.Forms.Label label_btw_side;
        private System.Windows.Forms.NumericUpDown pv_nm_margin_btw_side;
        private System.Windows.Forms.Label label_noofcol;
        private System.Windows.Forms.NumericUpDown pv_nm_noofcol;
        private System.Windows.Forms.Label label_maxcells;
        private System.Windows.Forms.NumericUpDown pv_nm_maxcells;
        private System.Windows.Forms.GroupBox groupBox_side_alignment;
        private System.Windows.Forms.RadioButton radioButton_Both;
        private System.Windows.Forms.ComboBox pv_cb_printside_align_2;
        private System.Windows.Forms.RadioButton radioButton_Front;
        private System.Windows.Forms.ComboBox comboBox_FRNT_ORI;
        private System.Windows.Forms.RadioButton radioButton_Back;
        private System.Windows.Forms.ComboBox comboBox_BACK_ORI;
        private System.Windows.Forms.RadioButton radioButton_IN_LEFT;
        private System.Windows.Forms.RadioButton radioButton_IN_RITE;
        private System.Windows.Forms.CheckBox Duplex_printing;
        private System.Windows.Forms.Panel panel_mirror;
        private System.Windows.Forms.CheckBox checkBox_mirror_image;
        private System.Windows.Forms.Panel panel_mirror_printing;
        private System.Windows.Forms.RadioButton radioButton_mirr_img_FH;
        private System.Windows.Forms.RadioButton radioButton_mirr_img_FV;
        private System.Windows.Forms.Panel panel_side_prev;
        private System.Windows.Forms.PictureBox pictureBox_print_side_img;
        private System.Windows.Forms.CheckBox pv_chb_fitpic;
        private System.Windows.Forms.CheckBox pv_chb_cropmark;
        private System.Windows.Forms.GroupBox GroupBox_1A;
        private System.Windows.Forms.Button btn_Top_Left;
        private System.Windows.Forms.Button btn_top_center;
        private System.Windows.Forms.Button btn_top_right;
        private System.Windows.Forms.Button btn_middle_left;
        private System.Windows.Forms.Button btn_middle_center;
        private System.Windows.Forms.Button btn_middle_right;
        private System.Windows.Forms.Button btn_bottom_left;
        private System.Windows.Forms.Button btn_bootom_center;
        private System.Windows.Forms.Button btn_bootom_right;
        private System.Windows.Forms.CheckBox Check_Auto;
        public System.Windows.Forms.CheckBox pv_chb_printfrom_excel;
        public System.Windows.Forms.CheckBox checkBox_Print_from_dataset;
        private System.Windows.Forms.GroupBox groupBox_range;
        private System.Windows.Forms.RadioButton radioButton_all_print;
        private System.Windows.Forms.Label lbl_bbatchpro;
        private System.Windows.Forms.NumericUpDown pv_nm_totalcells;
        private System.Windows.Forms.TextBox textBox_total;
        private System.Windows.Forms.RadioButton radioButton_sel_print;
        private System.Windows.Forms.Label label_print_frm;
        private System.Windows.Forms.NumericUpDown num_prnt_from;
        private System.Windows.Forms.Label label_print_to;
        private System.Windows.Forms.NumericUpDown num_print_to;
        private System.Windows.Forms.Label label_copies;
        private System.Windows.Forms.NumericUpDown pv_nm_printcopies;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Button pv_btn_preview;
        private System.Windows.Forms.Button pv_btn_print;
        private System.Windows.Forms.Button pv_btn_close;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
    }
}
