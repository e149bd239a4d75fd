#pragma warning disable 1591

namespace Project_ID_Card_Part1 {
    
    
    /// <summary>
    ///New_File 的 Forms 设计器类
    ///</summary>
    public partial class New_File : global::System.Windows.Forms.Form {
        public static New_File mywizard = null;

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_banner = new System.Windows.Forms.Panel();
            this.label_heading = new System.Windows.Forms.Label();
            this.label_head_info = new System.Windows.Forms.Label();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.button_reset = new System.Windows.Forms.Button();
            this.label_sel_card = new System.Windows.Forms.Label();
            this.label_sel_val = new System.Windows.Forms.Label();
            this.button_Back = new System.Windows.Forms.Button();
            this.button_next = new System.Windows.Forms.Button();
            this.panel_card_style_size_prop = new System.Windows.Forms.Panel();
            this.panel_all_prev = new Custom_Panel_Fr_SCroll();
            this.panel_horz_1 = new System.Windows.Forms.Panel();
            this.panel_horz_2 = new System.Windows.Forms.Panel();
            this.panel_vert_1 = new System.Windows.Forms.Panel();
            this.panel_vert_2 = new System.Windows.Forms.Panel();
            this.panel_back_clr_bdr = new System.Windows.Forms.Panel();
            this.radioButton_Solid = new System.Windows.Forms.RadioButton();
            this.textBox_solid_clr = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.radioButton_Gradient = new System.Windows.Forms.RadioButton();
            this.textBox_grd_st_clr = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.textBox_grd_end_clr = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.radioButton_Fill_Style = new System.Windows.Forms.RadioButton();
            this.textBox_fill_pen_clr = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.textBox_fill_bk_clr = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.radioButton_Image = new System.Windows.Forms.RadioButton();
            this.textBox_image_path = new System.Windows.Forms.TextBox();
            this.button_browse_image = new System.Windows.Forms.Button();
            this.groupBox_border = new System.Windows.Forms.GroupBox();
            this.checkBox_border = new System.Windows.Forms.CheckBox();
            this.panel_card_size = new System.Windows.Forms.Panel();
            this.label_preset = new System.Windows.Forms.Label();
            this.comboBox_preset = new Barcode_Software.ComboBox();
            this.label_category = new System.Windows.Forms.Label();
            this.comboBox_category = new Barcode_Software.ComboBox();
            this.listBox_std_size = new System.Windows.Forms.ListBox();
            this.checkBox_custom_size = new System.Windows.Forms.CheckBox();
            this.pictureBox_custom_help = new System.Windows.Forms.PictureBox();
            this.label_unit = new System.Windows.Forms.Label();
            this.pv_cb_sizein = new Barcode_Software.ComboBox();
            this.label_width = new System.Windows.Forms.Label();
            this.numericUpDown_width = new Project_ID_Card_Part1.CustumControl.Numeric_Up_Down();
            this.label_height = new System.Windows.Forms.Label();
            this.numericUpDown_height = new Project_ID_Card_Part1.CustumControl.Numeric_Up_Down();
            this.button_swap = new System.Windows.Forms.Button();
            this.button_size_from_prnter = new System.Windows.Forms.Button();
            this.panel_card_info = new System.Windows.Forms.Panel();
            this.label_card_name = new System.Windows.Forms.Label();
            this.textBox_card_name = new System.Windows.Forms.TextBox();
            this.groupBox_card_shape = new System.Windows.Forms.GroupBox();
            this.radioButton_rect = new System.Windows.Forms.RadioButton();
            this.radioButton_round_rect = new System.Windows.Forms.RadioButton();
            this.label_corner_rad = new System.Windows.Forms.Label();
            this.numericUpDown_Card_Crnr_Radius = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Card_layout = new System.Windows.Forms.GroupBox();
            this.radioButton_HORZ = new System.Windows.Forms.RadioButton();
            this.radioButton_VERT = new System.Windows.Forms.RadioButton();
            this.groupBox_card_fold = new System.Windows.Forms.GroupBox();
            this.radioButton_single_side = new System.Windows.Forms.RadioButton();
            this.radioButton_Quarter_Side_Flip = new System.Windows.Forms.RadioButton();
            this.radioButton_Quarter_Top_Flip = new System.Windows.Forms.RadioButton();
            this.radioButton_half_Side_Flip = new System.Windows.Forms.RadioButton();
            this.radioButton_double_side = new System.Windows.Forms.RadioButton();
            this.comboBox_sides_num = new System.Windows.Forms.ComboBox();
            this.panel_User_Profile = new System.Windows.Forms.Panel();
            this.Name_LB = new System.Windows.Forms.Label();
            this.Position_LB = new System.Windows.Forms.Label();
            this.CompanyName_LB = new System.Windows.Forms.Label();
            this.CompanySlogan_LB = new System.Windows.Forms.Label();
            this.Address_LB = new System.Windows.Forms.Label();
            this.Phone_LB = new System.Windows.Forms.Label();
            this.FaxNO_LB = new System.Windows.Forms.Label();
            this.Email_LB = new System.Windows.Forms.Label();
            this.Website_LB = new System.Windows.Forms.Label();
            this.UniqueNo_LB = new System.Windows.Forms.Label();
            this.Name_LB_v = new System.Windows.Forms.Label();
            this.Position_LB_v = new System.Windows.Forms.Label();
            this.CompanyName_LB_v = new System.Windows.Forms.Label();
            this.CompanySlogan_LB_v = new System.Windows.Forms.Label();
            this.Address_LB_v = new System.Windows.Forms.Label();
            this.Phone_LB_v = new System.Windows.Forms.Label();
            this.FaxNO_LB_v = new System.Windows.Forms.Label();
            this.Email_LB_v = new System.Windows.Forms.Label();
            this.Website_LB_v = new System.Windows.Forms.Label();
            this.UniqueNo_LB_v = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel_banner.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_card_style_size_prop.SuspendLayout();
            this.panel_all_prev.SuspendLayout();
            this.panel_horz_1.SuspendLayout();
            this.panel_horz_2.SuspendLayout();
            this.panel_vert_1.SuspendLayout();
            this.panel_vert_2.SuspendLayout();
            this.panel_back_clr_bdr.SuspendLayout();
            this.groupBox_border.SuspendLayout();
            this.panel_card_size.SuspendLayout();
            this.panel_card_info.SuspendLayout();
            this.groupBox_card_shape.SuspendLayout();
            this.groupBox_Card_layout.SuspendLayout();
            this.groupBox_card_fold.SuspendLayout();
            this.panel_User_Profile.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_custom_help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Card_Crnr_Radius)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_banner
            // 
            this.panel_banner.Controls.Add(this.label_heading);
            this.panel_banner.Controls.Add(this.label_head_info);
            this.panel_banner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_banner.Size = new System.Drawing.Size(980, 60);
            this.panel_banner.Name = "panel_banner";
            this.panel_banner.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_banner_Paint);
            // 
            // label_heading
            // 
            this.label_heading.AutoSize = true;
            this.label_heading.Location = new System.Drawing.Point(12, 8);
            this.label_heading.Text = "Card Type and Size";
            this.label_heading.BackColor = System.Drawing.Color.Transparent;
            this.label_heading.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label_heading.Name = "label_heading";
            // 
            // label_head_info
            // 
            this.label_head_info.AutoSize = true;
            this.label_head_info.Location = new System.Drawing.Point(14, 36);
            this.label_head_info.Text = "Please select card shape, layout and card size.";
            this.label_head_info.BackColor = System.Drawing.Color.Transparent;
            this.label_head_info.Name = "label_head_info";
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.button_reset);
            this.panel_bottom.Controls.Add(this.label_sel_card);
            this.panel_bottom.Controls.Add(this.label_sel_val);
            this.panel_bottom.Controls.Add(this.button_Back);
            this.panel_bottom.Controls.Add(this.button_next);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Size = new System.Drawing.Size(980, 50);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_bottom_Paint);
            // 
            // button_reset
            // 
            this.button_reset.Location = new System.Drawing.Point(12, 12);
            this.button_reset.Size = new System.Drawing.Size(80, 25);
            this.button_reset.Text = "Reset";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Name = "button_reset";
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // label_sel_card
            // 
            this.label_sel_card.AutoSize = true;
            this.label_sel_card.Location = new System.Drawing.Point(110, 8);
            this.label_sel_card.Text = "Card Size";
            this.label_sel_card.BackColor = System.Drawing.Color.Transparent;
            this.label_sel_card.Name = "label_sel_card";
            // 
            // label_sel_val
            // 
            this.label_sel_val.AutoSize = true;
            this.label_sel_val.Location = new System.Drawing.Point(110, 27);
            this.label_sel_val.Text = "Rectangle";
            this.label_sel_val.BackColor = System.Drawing.Color.Transparent;
            this.label_sel_val.Name = "label_sel_val";
            // 
            // button_Back
            // 
            this.button_Back.Location = new System.Drawing.Point(780, 12);
            this.button_Back.Size = new System.Drawing.Size(85, 25);
            this.button_Back.Text = "Back";
            this.button_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Back.UseVisualStyleBackColor = true;
            this.button_Back.Name = "button_Back";
            this.button_Back.Click += new System.EventHandler(this.button_Back_Click);
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(875, 12);
            this.button_next.Size = new System.Drawing.Size(85, 25);
            this.button_next.Text = "Next";
            this.button_next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Name = "button_next";
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // panel_card_style_size_prop
            // 
            this.panel_card_style_size_prop.Controls.Add(this.panel_all_prev);
            this.panel_card_style_size_prop.Controls.Add(this.panel_back_clr_bdr);
            this.panel_card_style_size_prop.Controls.Add(this.panel_card_size);
            this.panel_card_style_size_prop.Controls.Add(this.panel_card_info);
            this.panel_card_style_size_prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_card_style_size_prop.Name = "panel_card_style_size_prop";
            // 
            // panel_all_prev
            // 
            this.panel_all_prev.Controls.Add(this.panel_horz_1);
            this.panel_all_prev.Controls.Add(this.panel_horz_2);
            this.panel_all_prev.Controls.Add(this.panel_vert_1);
            this.panel_all_prev.Controls.Add(this.panel_vert_2);
            this.panel_all_prev.AutoScroll = true;
            this.panel_all_prev.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_all_prev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_all_prev.Name = "panel_all_prev";
            // 
            // panel_horz_1
            // 
            this.panel_horz_1.Location = new System.Drawing.Point(5, 5);
            this.panel_horz_1.Size = new System.Drawing.Size(330, 400);
            this.panel_horz_1.Name = "panel_horz_1";
            // 
            // panel_horz_2
            // 
            this.panel_horz_2.Location = new System.Drawing.Point(5, 5);
            this.panel_horz_2.Size = new System.Drawing.Size(330, 400);
            this.panel_horz_2.Name = "panel_horz_2";
            // 
            // panel_vert_1
            // 
            this.panel_vert_1.Location = new System.Drawing.Point(5, 5);
            this.panel_vert_1.Size = new System.Drawing.Size(330, 400);
            this.panel_vert_1.Name = "panel_vert_1";
            // 
            // panel_vert_2
            // 
            this.panel_vert_2.Location = new System.Drawing.Point(5, 5);
            this.panel_vert_2.Size = new System.Drawing.Size(330, 400);
            this.panel_vert_2.Name = "panel_vert_2";
            // 
            // panel_back_clr_bdr
            // 
            this.panel_back_clr_bdr.Controls.Add(this.radioButton_Solid);
            this.panel_back_clr_bdr.Controls.Add(this.textBox_solid_clr);
            this.panel_back_clr_bdr.Controls.Add(this.button3);
            this.panel_back_clr_bdr.Controls.Add(this.radioButton_Gradient);
            this.panel_back_clr_bdr.Controls.Add(this.textBox_grd_st_clr);
            this.panel_back_clr_bdr.Controls.Add(this.button7);
            this.panel_back_clr_bdr.Controls.Add(this.textBox_grd_end_clr);
            this.panel_back_clr_bdr.Controls.Add(this.button6);
            this.panel_back_clr_bdr.Controls.Add(this.radioButton_Fill_Style);
            this.panel_back_clr_bdr.Controls.Add(this.textBox_fill_pen_clr);
            this.panel_back_clr_bdr.Controls.Add(this.button8);
            this.panel_back_clr_bdr.Controls.Add(this.textBox_fill_bk_clr);
            this.panel_back_clr_bdr.Controls.Add(this.button10);
            this.panel_back_clr_bdr.Controls.Add(this.radioButton_Image);
            this.panel_back_clr_bdr.Controls.Add(this.textBox_image_path);
            this.panel_back_clr_bdr.Controls.Add(this.button_browse_image);
            this.panel_back_clr_bdr.Controls.Add(this.groupBox_border);
            this.panel_back_clr_bdr.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_back_clr_bdr.Size = new System.Drawing.Size(330, 510);
            this.panel_back_clr_bdr.Visible = false;
            this.panel_back_clr_bdr.Name = "panel_back_clr_bdr";
            // 
            // radioButton_Solid
            // 
            this.radioButton_Solid.Location = new System.Drawing.Point(12, 12);
            this.radioButton_Solid.Size = new System.Drawing.Size(200, 22);
            this.radioButton_Solid.Text = "Solid Color";
            this.radioButton_Solid.UseVisualStyleBackColor = false;
            this.radioButton_Solid.Name = "radioButton_Solid";
            this.radioButton_Solid.CheckedChanged += new System.EventHandler(this.Background_Option_CheckedChanged);
            // 
            // textBox_solid_clr
            // 
            this.textBox_solid_clr.BackColor = System.Drawing.Color.White;
            this.textBox_solid_clr.Location = new System.Drawing.Point(40, 38);
            this.textBox_solid_clr.ReadOnly = true;
            this.textBox_solid_clr.Size = new System.Drawing.Size(60, 22);
            this.textBox_solid_clr.Name = "textBox_solid_clr";
            this.textBox_solid_clr.Click += new System.EventHandler(this.textBox_solid_clr_Click_1);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(104, 36);
            this.button3.Size = new System.Drawing.Size(32, 25);
            this.button3.Text = "...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Name = "button3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // radioButton_Gradient
            // 
            this.radioButton_Gradient.Location = new System.Drawing.Point(12, 72);
            this.radioButton_Gradient.Size = new System.Drawing.Size(200, 22);
            this.radioButton_Gradient.Text = "Gradient";
            this.radioButton_Gradient.UseVisualStyleBackColor = false;
            this.radioButton_Gradient.Name = "radioButton_Gradient";
            this.radioButton_Gradient.CheckedChanged += new System.EventHandler(this.Background_Option_CheckedChanged);
            // 
            // textBox_grd_st_clr
            // 
            this.textBox_grd_st_clr.BackColor = System.Drawing.Color.White;
            this.textBox_grd_st_clr.Location = new System.Drawing.Point(40, 98);
            this.textBox_grd_st_clr.ReadOnly = true;
            this.textBox_grd_st_clr.Size = new System.Drawing.Size(60, 22);
            this.textBox_grd_st_clr.Name = "textBox_grd_st_clr";
            this.textBox_grd_st_clr.Click += new System.EventHandler(this.textBox_grd_st_clr_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(104, 96);
            this.button7.Size = new System.Drawing.Size(32, 25);
            this.button7.Text = "...";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Name = "button7";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // textBox_grd_end_clr
            // 
            this.textBox_grd_end_clr.BackColor = System.Drawing.Color.SkyBlue;
            this.textBox_grd_end_clr.Location = new System.Drawing.Point(150, 98);
            this.textBox_grd_end_clr.ReadOnly = true;
            this.textBox_grd_end_clr.Size = new System.Drawing.Size(60, 22);
            this.textBox_grd_end_clr.Name = "textBox_grd_end_clr";
            this.textBox_grd_end_clr.Click += new System.EventHandler(this.textBox_grd_end_clr_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(214, 96);
            this.button6.Size = new System.Drawing.Size(32, 25);
            this.button6.Text = "...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Name = "button6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // radioButton_Fill_Style
            // 
            this.radioButton_Fill_Style.Location = new System.Drawing.Point(12, 132);
            this.radioButton_Fill_Style.Size = new System.Drawing.Size(200, 22);
            this.radioButton_Fill_Style.Text = "Fill Style";
            this.radioButton_Fill_Style.UseVisualStyleBackColor = false;
            this.radioButton_Fill_Style.Name = "radioButton_Fill_Style";
            this.radioButton_Fill_Style.CheckedChanged += new System.EventHandler(this.Background_Option_CheckedChanged);
            // 
            // textBox_fill_pen_clr
            // 
            this.textBox_fill_pen_clr.BackColor = System.Drawing.Color.Black;
            this.textBox_fill_pen_clr.Location = new System.Drawing.Point(40, 158);
            this.textBox_fill_pen_clr.ReadOnly = true;
            this.textBox_fill_pen_clr.Size = new System.Drawing.Size(60, 22);
            this.textBox_fill_pen_clr.Name = "textBox_fill_pen_clr";
            this.textBox_fill_pen_clr.Click += new System.EventHandler(this.textBox_fill_pen_clr_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(104, 156);
            this.button8.Size = new System.Drawing.Size(32, 25);
            this.button8.Text = "...";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Name = "button8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // textBox_fill_bk_clr
            // 
            this.textBox_fill_bk_clr.BackColor = System.Drawing.Color.White;
            this.textBox_fill_bk_clr.Location = new System.Drawing.Point(150, 158);
            this.textBox_fill_bk_clr.ReadOnly = true;
            this.textBox_fill_bk_clr.Size = new System.Drawing.Size(60, 22);
            this.textBox_fill_bk_clr.Name = "textBox_fill_bk_clr";
            this.textBox_fill_bk_clr.Click += new System.EventHandler(this.textBox_fill_bk_clr_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(214, 156);
            this.button10.Size = new System.Drawing.Size(32, 25);
            this.button10.Text = "...";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Name = "button10";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // radioButton_Image
            // 
            this.radioButton_Image.Location = new System.Drawing.Point(12, 192);
            this.radioButton_Image.Size = new System.Drawing.Size(200, 22);
            this.radioButton_Image.Text = "Image";
            this.radioButton_Image.UseVisualStyleBackColor = false;
            this.radioButton_Image.Name = "radioButton_Image";
            this.radioButton_Image.CheckedChanged += new System.EventHandler(this.Background_Option_CheckedChanged);
            // 
            // textBox_image_path
            // 
            this.textBox_image_path.Location = new System.Drawing.Point(40, 218);
            this.textBox_image_path.Size = new System.Drawing.Size(220, 22);
            this.textBox_image_path.Name = "textBox_image_path";
            // 
            // button_browse_image
            // 
            this.button_browse_image.Location = new System.Drawing.Point(264, 216);
            this.button_browse_image.Size = new System.Drawing.Size(32, 25);
            this.button_browse_image.Text = "...";
            this.button_browse_image.UseVisualStyleBackColor = true;
            this.button_browse_image.Name = "button_browse_image";
            this.button_browse_image.Click += new System.EventHandler(this.button_browse_image_Click);
            // 
            // groupBox_border
            // 
            this.groupBox_border.Controls.Add(this.checkBox_border);
            this.groupBox_border.Location = new System.Drawing.Point(12, 256);
            this.groupBox_border.Size = new System.Drawing.Size(300, 55);
            this.groupBox_border.Text = "Border";
            this.groupBox_border.Name = "groupBox_border";
            // 
            // checkBox_border
            // 
            this.checkBox_border.Location = new System.Drawing.Point(12, 22);
            this.checkBox_border.Size = new System.Drawing.Size(200, 22);
            this.checkBox_border.Text = "Draw card border";
            this.checkBox_border.UseVisualStyleBackColor = true;
            this.checkBox_border.Name = "checkBox_border";
            this.checkBox_border.CheckedChanged += new System.EventHandler(this.Background_Option_CheckedChanged);
            // 
            // panel_card_size
            // 
            this.panel_card_size.Controls.Add(this.label_preset);
            this.panel_card_size.Controls.Add(this.comboBox_preset);
            this.panel_card_size.Controls.Add(this.label_category);
            this.panel_card_size.Controls.Add(this.comboBox_category);
            this.panel_card_size.Controls.Add(this.listBox_std_size);
            this.panel_card_size.Controls.Add(this.checkBox_custom_size);
            this.panel_card_size.Controls.Add(this.pictureBox_custom_help);
            this.panel_card_size.Controls.Add(this.label_unit);
            this.panel_card_size.Controls.Add(this.pv_cb_sizein);
            this.panel_card_size.Controls.Add(this.label_width);
            this.panel_card_size.Controls.Add(this.numericUpDown_width);
            this.panel_card_size.Controls.Add(this.label_height);
            this.panel_card_size.Controls.Add(this.numericUpDown_height);
            this.panel_card_size.Controls.Add(this.button_swap);
            this.panel_card_size.Controls.Add(this.button_size_from_prnter);
            this.panel_card_size.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_card_size.Size = new System.Drawing.Size(330, 510);
            this.panel_card_size.Name = "panel_card_size";
            // 
            // label_preset
            // 
            this.label_preset.AutoSize = true;
            this.label_preset.Location = new System.Drawing.Point(12, 12);
            this.label_preset.Text = "Layout";
            this.label_preset.Name = "label_preset";
            // 
            // comboBox_preset
            // 
            this.comboBox_preset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_preset.Location = new System.Drawing.Point(110, 9);
            this.comboBox_preset.Size = new System.Drawing.Size(200, 24);
            this.comboBox_preset.Name = "comboBox_preset";
            this.comboBox_preset.SelectedIndexChanged += new System.EventHandler(this.comboBox_preset_SelectedIndexChanged);
            // 
            // label_category
            // 
            this.label_category.AutoSize = true;
            this.label_category.Location = new System.Drawing.Point(12, 44);
            this.label_category.Text = "Card Type";
            this.label_category.Name = "label_category";
            // 
            // comboBox_category
            // 
            this.comboBox_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_category.Location = new System.Drawing.Point(110, 41);
            this.comboBox_category.Size = new System.Drawing.Size(200, 24);
            this.comboBox_category.Name = "comboBox_category";
            this.comboBox_category.SelectedIndexChanged += new System.EventHandler(this.comboBox_category_SelectedIndexChanged);
            // 
            // listBox_std_size
            // 
            this.listBox_std_size.Location = new System.Drawing.Point(12, 74);
            this.listBox_std_size.Size = new System.Drawing.Size(298, 160);
            this.listBox_std_size.Name = "listBox_std_size";
            this.listBox_std_size.SelectedIndexChanged += new System.EventHandler(this.listBox_std_size_SelectedIndexChanged);
            // 
            // checkBox_custom_size
            // 
            this.checkBox_custom_size.Location = new System.Drawing.Point(12, 244);
            this.checkBox_custom_size.Size = new System.Drawing.Size(120, 22);
            this.checkBox_custom_size.Text = "Custom Size";
            this.checkBox_custom_size.UseVisualStyleBackColor = false;
            this.checkBox_custom_size.Name = "checkBox_custom_size";
            this.checkBox_custom_size.CheckedChanged += new System.EventHandler(this.checkBox_custom_size_CheckedChanged);
            // 
            // pictureBox_custom_help
            // 
            this.pictureBox_custom_help.Image = global::Project_ID_Card_Part1.Properties.Resources.info_btn;
            this.pictureBox_custom_help.Location = new System.Drawing.Point(136, 246);
            this.pictureBox_custom_help.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_custom_help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_custom_help.Name = "pictureBox_custom_help";
            this.pictureBox_custom_help.Click += new System.EventHandler(this.pictureBox_custom_help_Click);
            // 
            // label_unit
            // 
            this.label_unit.AutoSize = true;
            this.label_unit.Location = new System.Drawing.Point(12, 278);
            this.label_unit.Text = "Unit";
            this.label_unit.Name = "label_unit";
            // 
            // pv_cb_sizein
            // 
            this.pv_cb_sizein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_sizein.Location = new System.Drawing.Point(110, 275);
            this.pv_cb_sizein.Size = new System.Drawing.Size(80, 24);
            this.pv_cb_sizein.Items.AddRange(new object[] {
            "mm",
            "cm",
            "in"});
            this.pv_cb_sizein.Name = "pv_cb_sizein";
            this.pv_cb_sizein.SelectedIndexChanged += new System.EventHandler(this.pv_cb_sizein_SelectedIndexChanged);
            // 
            // label_width
            // 
            this.label_width.AutoSize = true;
            this.label_width.Location = new System.Drawing.Point(12, 312);
            this.label_width.Text = "Width";
            this.label_width.Name = "label_width";
            // 
            // numericUpDown_width
            // 
            this.numericUpDown_width.DecimalPlaces = 2;
            this.numericUpDown_width.Enabled = false;
            this.numericUpDown_width.Location = new System.Drawing.Point(110, 309);
            this.numericUpDown_width.Maximum = new decimal(new int[] {425, 0, 0, 0});
            this.numericUpDown_width.Size = new System.Drawing.Size(100, 22);
            this.numericUpDown_width.Name = "numericUpDown_width";
            this.numericUpDown_width.ValueChanged += new System.EventHandler(this.numericUpDown_width_ValueChanged);
            this.numericUpDown_width.Leave += new System.EventHandler(this.numericUpDown_width_Leave);
            // 
            // label_height
            // 
            this.label_height.AutoSize = true;
            this.label_height.Location = new System.Drawing.Point(12, 342);
            this.label_height.Text = "Height";
            this.label_height.Name = "label_height";
            // 
            // numericUpDown_height
            // 
            this.numericUpDown_height.DecimalPlaces = 2;
            this.numericUpDown_height.Enabled = false;
            this.numericUpDown_height.Location = new System.Drawing.Point(110, 339);
            this.numericUpDown_height.Maximum = new decimal(new int[] {425, 0, 0, 0});
            this.numericUpDown_height.Size = new System.Drawing.Size(100, 22);
            this.numericUpDown_height.Name = "numericUpDown_height";
            this.numericUpDown_height.ValueChanged += new System.EventHandler(this.numericUpDown_height_ValueChanged);
            this.numericUpDown_height.Leave += new System.EventHandler(this.numericUpDown_height_Leave);
            // 
            // button_swap
            // 
            this.button_swap.Location = new System.Drawing.Point(220, 322);
            this.button_swap.Size = new System.Drawing.Size(70, 25);
            this.button_swap.Text = "Swap";
            this.button_swap.Visible = false;
            this.button_swap.UseVisualStyleBackColor = true;
            this.button_swap.Name = "button_swap";
            this.button_swap.Click += new System.EventHandler(this.button_swap_Click);
            // 
            // button_size_from_prnter
            // 
            this.button_size_from_prnter.Location = new System.Drawing.Point(110, 374);
            this.button_size_from_prnter.Size = new System.Drawing.Size(150, 25);
            this.button_size_from_prnter.Text = "Size from Printer";
            this.button_size_from_prnter.UseVisualStyleBackColor = true;
            this.button_size_from_prnter.Name = "button_size_from_prnter";
            this.button_size_from_prnter.Click += new System.EventHandler(this.button_size_from_prnter_Click);
            // 
            // panel_card_info
            // 
            this.panel_card_info.Controls.Add(this.label_card_name);
            this.panel_card_info.Controls.Add(this.textBox_card_name);
            this.panel_card_info.Controls.Add(this.groupBox_card_shape);
            this.panel_card_info.Controls.Add(this.groupBox_Card_layout);
            this.panel_card_info.Controls.Add(this.groupBox_card_fold);
            this.panel_card_info.Controls.Add(this.comboBox_sides_num);
            this.panel_card_info.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_card_info.Size = new System.Drawing.Size(300, 510);
            this.panel_card_info.Name = "panel_card_info";
            // 
            // label_card_name
            // 
            this.label_card_name.AutoSize = true;
            this.label_card_name.Location = new System.Drawing.Point(12, 12);
            this.label_card_name.Text = "Card Name";
            this.label_card_name.Name = "label_card_name";
            // 
            // textBox_card_name
            // 
            this.textBox_card_name.Location = new System.Drawing.Point(12, 32);
            this.textBox_card_name.Size = new System.Drawing.Size(270, 22);
            this.textBox_card_name.Text = "My Card";
            this.textBox_card_name.Name = "textBox_card_name";
            this.textBox_card_name.TextChanged += new System.EventHandler(this.textBox_card_name_TextChanged);
            // 
            // groupBox_card_shape
            // 
            this.groupBox_card_shape.Controls.Add(this.radioButton_rect);
            this.groupBox_card_shape.Controls.Add(this.radioButton_round_rect);
            this.groupBox_card_shape.Controls.Add(this.label_corner_rad);
            this.groupBox_card_shape.Controls.Add(this.numericUpDown_Card_Crnr_Radius);
            this.groupBox_card_shape.Location = new System.Drawing.Point(12, 64);
            this.groupBox_card_shape.Size = new System.Drawing.Size(270, 105);
            this.groupBox_card_shape.Text = "Card Shape";
            this.groupBox_card_shape.Name = "groupBox_card_shape";
            // 
            // radioButton_rect
            // 
            this.radioButton_rect.Location = new System.Drawing.Point(10, 22);
            this.radioButton_rect.Size = new System.Drawing.Size(200, 22);
            this.radioButton_rect.Text = "Rectangle";
            this.radioButton_rect.UseVisualStyleBackColor = false;
            this.radioButton_rect.Name = "radioButton_rect";
            this.radioButton_rect.CheckedChanged += new System.EventHandler(this.radioButton_rect_CheckedChanged);
            // 
            // radioButton_round_rect
            // 
            this.radioButton_round_rect.Location = new System.Drawing.Point(10, 46);
            this.radioButton_round_rect.Size = new System.Drawing.Size(200, 22);
            this.radioButton_round_rect.Text = "Rounded Rectangle";
            this.radioButton_round_rect.UseVisualStyleBackColor = false;
            this.radioButton_round_rect.Name = "radioButton_round_rect";
            this.radioButton_round_rect.CheckedChanged += new System.EventHandler(this.radioButton_round_rect_CheckedChanged);
            // 
            // label_corner_rad
            // 
            this.label_corner_rad.AutoSize = true;
            this.label_corner_rad.Location = new System.Drawing.Point(28, 76);
            this.label_corner_rad.Text = "Corner Radius";
            this.label_corner_rad.Enabled = false;
            this.label_corner_rad.Name = "label_corner_rad";
            // 
            // numericUpDown_Card_Crnr_Radius
            // 
            this.numericUpDown_Card_Crnr_Radius.Enabled = false;
            this.numericUpDown_Card_Crnr_Radius.Location = new System.Drawing.Point(130, 73);
            this.numericUpDown_Card_Crnr_Radius.Maximum = new decimal(new int[] {200, 0, 0, 0});
            this.numericUpDown_Card_Crnr_Radius.Size = new System.Drawing.Size(70, 22);
            this.numericUpDown_Card_Crnr_Radius.Value = new decimal(new int[] {30, 0, 0, 0});
            this.numericUpDown_Card_Crnr_Radius.Name = "numericUpDown_Card_Crnr_Radius";
            this.numericUpDown_Card_Crnr_Radius.ValueChanged += new System.EventHandler(this.numericUpDown_Card_Crnr_Radius_ValueChanged);
            // 
            // groupBox_Card_layout
            // 
            this.groupBox_Card_layout.Controls.Add(this.radioButton_HORZ);
            this.groupBox_Card_layout.Controls.Add(this.radioButton_VERT);
            this.groupBox_Card_layout.Location = new System.Drawing.Point(12, 176);
            this.groupBox_Card_layout.Size = new System.Drawing.Size(270, 55);
            this.groupBox_Card_layout.Text = "Card Layout";
            this.groupBox_Card_layout.Name = "groupBox_Card_layout";
            // 
            // radioButton_HORZ
            // 
            this.radioButton_HORZ.Location = new System.Drawing.Point(10, 22);
            this.radioButton_HORZ.Size = new System.Drawing.Size(120, 22);
            this.radioButton_HORZ.Text = "Horizontal";
            this.radioButton_HORZ.UseVisualStyleBackColor = false;
            this.radioButton_HORZ.Name = "radioButton_HORZ";
            this.radioButton_HORZ.CheckedChanged += new System.EventHandler(this.radioButton_HORZ_CheckedChanged);
            // 
            // radioButton_VERT
            // 
            this.radioButton_VERT.Location = new System.Drawing.Point(140, 22);
            this.radioButton_VERT.Size = new System.Drawing.Size(120, 22);
            this.radioButton_VERT.Text = "Vertical";
            this.radioButton_VERT.UseVisualStyleBackColor = false;
            this.radioButton_VERT.Name = "radioButton_VERT";
            this.radioButton_VERT.CheckedChanged += new System.EventHandler(this.radioButton_VERT_CheckedChanged);
            // 
            // groupBox_card_fold
            // 
            this.groupBox_card_fold.Controls.Add(this.radioButton_single_side);
            this.groupBox_card_fold.Controls.Add(this.radioButton_Quarter_Side_Flip);
            this.groupBox_card_fold.Controls.Add(this.radioButton_Quarter_Top_Flip);
            this.groupBox_card_fold.Controls.Add(this.radioButton_half_Side_Flip);
            this.groupBox_card_fold.Controls.Add(this.radioButton_double_side);
            this.groupBox_card_fold.Location = new System.Drawing.Point(12, 238);
            this.groupBox_card_fold.Size = new System.Drawing.Size(270, 150);
            this.groupBox_card_fold.Text = "Card Sides";
            this.groupBox_card_fold.Name = "groupBox_card_fold";
            // 
            // radioButton_single_side
            // 
            this.radioButton_single_side.Location = new System.Drawing.Point(10, 20);
            this.radioButton_single_side.Size = new System.Drawing.Size(200, 22);
            this.radioButton_single_side.Text = "Single Side";
            this.radioButton_single_side.UseVisualStyleBackColor = false;
            this.radioButton_single_side.Name = "radioButton_single_side";
            this.radioButton_single_side.CheckedChanged += new System.EventHandler(this.radioButton_single_side_CheckedChanged);
            // 
            // radioButton_Quarter_Side_Flip
            // 
            this.radioButton_Quarter_Side_Flip.Location = new System.Drawing.Point(10, 44);
            this.radioButton_Quarter_Side_Flip.Size = new System.Drawing.Size(200, 22);
            this.radioButton_Quarter_Side_Flip.Text = "Quarter Side Fold";
            this.radioButton_Quarter_Side_Flip.UseVisualStyleBackColor = false;
            this.radioButton_Quarter_Side_Flip.Name = "radioButton_Quarter_Side_Flip";
            this.radioButton_Quarter_Side_Flip.CheckedChanged += new System.EventHandler(this.radioButton_Quarter_Side_Flip_CheckedChanged);
            // 
            // radioButton_Quarter_Top_Flip
            // 
            this.radioButton_Quarter_Top_Flip.Location = new System.Drawing.Point(10, 68);
            this.radioButton_Quarter_Top_Flip.Size = new System.Drawing.Size(200, 22);
            this.radioButton_Quarter_Top_Flip.Text = "Quarter Top Fold";
            this.radioButton_Quarter_Top_Flip.UseVisualStyleBackColor = false;
            this.radioButton_Quarter_Top_Flip.Name = "radioButton_Quarter_Top_Flip";
            this.radioButton_Quarter_Top_Flip.CheckedChanged += new System.EventHandler(this.radioButton_Quarter_Top_Flip_CheckedChanged);
            // 
            // radioButton_half_Side_Flip
            // 
            this.radioButton_half_Side_Flip.Location = new System.Drawing.Point(10, 92);
            this.radioButton_half_Side_Flip.Size = new System.Drawing.Size(200, 22);
            this.radioButton_half_Side_Flip.Text = "Half Side Fold";
            this.radioButton_half_Side_Flip.UseVisualStyleBackColor = false;
            this.radioButton_half_Side_Flip.Name = "radioButton_half_Side_Flip";
            this.radioButton_half_Side_Flip.CheckedChanged += new System.EventHandler(this.radioButton_half_Side_Flip_CheckedChanged);
            // 
            // radioButton_double_side
            // 
            this.radioButton_double_side.Location = new System.Drawing.Point(10, 116);
            this.radioButton_double_side.Size = new System.Drawing.Size(200, 22);
            this.radioButton_double_side.Text = "Half Top Fold";
            this.radioButton_double_side.UseVisualStyleBackColor = false;
            this.radioButton_double_side.Name = "radioButton_double_side";
            this.radioButton_double_side.CheckedChanged += new System.EventHandler(this.radioButton_double_side_CheckedChanged);
            // 
            // comboBox_sides_num
            // 
            this.comboBox_sides_num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sides_num.Location = new System.Drawing.Point(12, 396);
            this.comboBox_sides_num.Size = new System.Drawing.Size(200, 24);
            this.comboBox_sides_num.Visible = false;
            this.comboBox_sides_num.Items.AddRange(new object[] {
            "Single Side",
            "Quarter Side Fold",
            "Quarter Top Fold",
            "Half Side Fold",
            "Half Top Fold"});
            this.comboBox_sides_num.Name = "comboBox_sides_num";
            // 
            // panel_User_Profile
            // 
            this.panel_User_Profile.Controls.Add(this.Name_LB);
            this.panel_User_Profile.Controls.Add(this.Position_LB);
            this.panel_User_Profile.Controls.Add(this.CompanyName_LB);
            this.panel_User_Profile.Controls.Add(this.CompanySlogan_LB);
            this.panel_User_Profile.Controls.Add(this.Address_LB);
            this.panel_User_Profile.Controls.Add(this.Phone_LB);
            this.panel_User_Profile.Controls.Add(this.FaxNO_LB);
            this.panel_User_Profile.Controls.Add(this.Email_LB);
            this.panel_User_Profile.Controls.Add(this.Website_LB);
            this.panel_User_Profile.Controls.Add(this.UniqueNo_LB);
            this.panel_User_Profile.Controls.Add(this.Name_LB_v);
            this.panel_User_Profile.Controls.Add(this.Position_LB_v);
            this.panel_User_Profile.Controls.Add(this.CompanyName_LB_v);
            this.panel_User_Profile.Controls.Add(this.CompanySlogan_LB_v);
            this.panel_User_Profile.Controls.Add(this.Address_LB_v);
            this.panel_User_Profile.Controls.Add(this.Phone_LB_v);
            this.panel_User_Profile.Controls.Add(this.FaxNO_LB_v);
            this.panel_User_Profile.Controls.Add(this.Email_LB_v);
            this.panel_User_Profile.Controls.Add(this.Website_LB_v);
            this.panel_User_Profile.Controls.Add(this.UniqueNo_LB_v);
            this.panel_User_Profile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_User_Profile.Visible = false;
            this.panel_User_Profile.Name = "panel_User_Profile";
            // 
            // Name_LB
            // 
            this.Name_LB.AutoSize = true;
            this.Name_LB.Location = new System.Drawing.Point(120, 20);
            this.Name_LB.Text = "Name";
            this.Name_LB.Name = "Name_LB";
            // 
            // Position_LB
            // 
            this.Position_LB.AutoSize = true;
            this.Position_LB.Location = new System.Drawing.Point(120, 42);
            this.Position_LB.Text = "Position";
            this.Position_LB.Name = "Position_LB";
            // 
            // CompanyName_LB
            // 
            this.CompanyName_LB.AutoSize = true;
            this.CompanyName_LB.Location = new System.Drawing.Point(120, 64);
            this.CompanyName_LB.Text = "Company Name";
            this.CompanyName_LB.Name = "CompanyName_LB";
            // 
            // CompanySlogan_LB
            // 
            this.CompanySlogan_LB.AutoSize = true;
            this.CompanySlogan_LB.Location = new System.Drawing.Point(120, 86);
            this.CompanySlogan_LB.Text = "Company Slogan";
            this.CompanySlogan_LB.Name = "CompanySlogan_LB";
            // 
            // Address_LB
            // 
            this.Address_LB.AutoSize = true;
            this.Address_LB.Location = new System.Drawing.Point(120, 108);
            this.Address_LB.Text = "Address";
            this.Address_LB.Name = "Address_LB";
            // 
            // Phone_LB
            // 
            this.Phone_LB.AutoSize = true;
            this.Phone_LB.Location = new System.Drawing.Point(120, 130);
            this.Phone_LB.Text = "Phone";
            this.Phone_LB.Name = "Phone_LB";
            // 
            // FaxNO_LB
            // 
            this.FaxNO_LB.AutoSize = true;
            this.FaxNO_LB.Location = new System.Drawing.Point(120, 152);
            this.FaxNO_LB.Text = "Fax No";
            this.FaxNO_LB.Name = "FaxNO_LB";
            // 
            // Email_LB
            // 
            this.Email_LB.AutoSize = true;
            this.Email_LB.Location = new System.Drawing.Point(120, 174);
            this.Email_LB.Text = "Email";
            this.Email_LB.Name = "Email_LB";
            // 
            // Website_LB
            // 
            this.Website_LB.AutoSize = true;
            this.Website_LB.Location = new System.Drawing.Point(120, 196);
            this.Website_LB.Text = "Website";
            this.Website_LB.Name = "Website_LB";
            // 
            // UniqueNo_LB
            // 
            this.UniqueNo_LB.AutoSize = true;
            this.UniqueNo_LB.Location = new System.Drawing.Point(120, 218);
            this.UniqueNo_LB.Text = "Unique No";
            this.UniqueNo_LB.Name = "UniqueNo_LB";
            // 
            // Name_LB_v
            // 
            this.Name_LB_v.AutoSize = true;
            this.Name_LB_v.Location = new System.Drawing.Point(20, 120);
            this.Name_LB_v.Text = "Name";
            this.Name_LB_v.Name = "Name_LB_v";
            // 
            // Position_LB_v
            // 
            this.Position_LB_v.AutoSize = true;
            this.Position_LB_v.Location = new System.Drawing.Point(20, 150);
            this.Position_LB_v.Text = "Position";
            this.Position_LB_v.Name = "Position_LB_v";
            // 
            // CompanyName_LB_v
            // 
            this.CompanyName_LB_v.AutoSize = true;
            this.CompanyName_LB_v.Location = new System.Drawing.Point(20, 180);
            this.CompanyName_LB_v.Text = "Company Name";
            this.CompanyName_LB_v.Name = "CompanyName_LB_v";
            // 
            // CompanySlogan_LB_v
            // 
            this.CompanySlogan_LB_v.AutoSize = true;
            this.CompanySlogan_LB_v.Location = new System.Drawing.Point(20, 210);
            this.CompanySlogan_LB_v.Text = "Company Slogan";
            this.CompanySlogan_LB_v.Name = "CompanySlogan_LB_v";
            // 
            // Address_LB_v
            // 
            this.Address_LB_v.AutoSize = true;
            this.Address_LB_v.Location = new System.Drawing.Point(20, 240);
            this.Address_LB_v.Text = "Address";
            this.Address_LB_v.Name = "Address_LB_v";
            // 
            // Phone_LB_v
            // 
            this.Phone_LB_v.AutoSize = true;
            this.Phone_LB_v.Location = new System.Drawing.Point(20, 270);
            this.Phone_LB_v.Text = "Phone";
            this.Phone_LB_v.Name = "Phone_LB_v";
            // 
            // FaxNO_LB_v
            // 
            this.FaxNO_LB_v.AutoSize = true;
            this.FaxNO_LB_v.Location = new System.Drawing.Point(20, 300);
            this.FaxNO_LB_v.Text = "Fax No";
            this.FaxNO_LB_v.Name = "FaxNO_LB_v";
            // 
            // Email_LB_v
            // 
            this.Email_LB_v.AutoSize = true;
            this.Email_LB_v.Location = new System.Drawing.Point(20, 330);
            this.Email_LB_v.Text = "Email";
            this.Email_LB_v.Name = "Email_LB_v";
            // 
            // Website_LB_v
            // 
            this.Website_LB_v.AutoSize = true;
            this.Website_LB_v.Location = new System.Drawing.Point(20, 360);
            this.Website_LB_v.Text = "Website";
            this.Website_LB_v.Name = "Website_LB_v";
            // 
            // UniqueNo_LB_v
            // 
            this.UniqueNo_LB_v.AutoSize = true;
            this.UniqueNo_LB_v.Location = new System.Drawing.Point(20, 390);
            this.UniqueNo_LB_v.Text = "Unique No";
            this.UniqueNo_LB_v.Name = "UniqueNo_LB_v";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator1,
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
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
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
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // New_File
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 620);
            this.Controls.Add(this.panel_card_style_size_prop);
            this.Controls.Add(this.panel_User_Profile);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_banner);
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "New_File";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Card";
            this.Load += new System.EventHandler(this.New_File_Load);
            this.Shown += new System.EventHandler(this.New_File_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.New_File_FormClosing);
            this.SizeChanged += new System.EventHandler(this.New_File_SizeChanged);
            this.LocationChanged += new System.EventHandler(this.New_File_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_custom_help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Card_Crnr_Radius)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel_User_Profile.ResumeLayout(false);
            this.panel_User_Profile.PerformLayout();
            this.groupBox_card_fold.ResumeLayout(false);
            this.groupBox_card_fold.PerformLayout();
            this.groupBox_Card_layout.ResumeLayout(false);
            this.groupBox_Card_layout.PerformLayout();
            this.groupBox_card_shape.ResumeLayout(false);
            this.groupBox_card_shape.PerformLayout();
            this.panel_card_info.ResumeLayout(false);
            this.panel_card_info.PerformLayout();
            this.panel_card_size.ResumeLayout(false);
            this.panel_card_size.PerformLayout();
            this.groupBox_border.ResumeLayout(false);
            this.groupBox_border.PerformLayout();
            this.panel_back_clr_bdr.ResumeLayout(false);
            this.panel_back_clr_bdr.PerformLayout();
            this.panel_vert_2.ResumeLayout(false);
            this.panel_vert_2.PerformLayout();
            this.panel_vert_1.ResumeLayout(false);
            this.panel_vert_1.PerformLayout();
            this.panel_horz_2.ResumeLayout(false);
            this.panel_horz_2.PerformLayout();
            this.panel_horz_1.ResumeLayout(false);
            this.panel_horz_1.PerformLayout();
            this.panel_all_prev.ResumeLayout(false);
            this.panel_all_prev.PerformLayout();
            this.panel_card_style_size_prop.ResumeLayout(false);
            this.panel_card_style_size_prop.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel_banner.ResumeLayout(false);
            this.panel_banner.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel_banner;
        private System.Windows.Forms.Label label_heading;
        private System.Windows.Forms.Label label_head_info;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.Label label_sel_card;
        private System.Windows.Forms.Label label_sel_val;
        private System.Windows.Forms.Button button_Back;
        private System.Windows.Forms.Button button_next;
        private System.Windows.Forms.Panel panel_card_style_size_prop;
        private Custom_Panel_Fr_SCroll panel_all_prev;
        private System.Windows.Forms.Panel panel_horz_1;
        private System.Windows.Forms.Panel panel_horz_2;
        private System.Windows.Forms.Panel panel_vert_1;
        private System.Windows.Forms.Panel panel_vert_2;
        private System.Windows.Forms.Panel panel_back_clr_bdr;
        private System.Windows.Forms.RadioButton radioButton_Solid;
        private System.Windows.Forms.TextBox textBox_solid_clr;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.RadioButton radioButton_Gradient;
        private System.Windows.Forms.TextBox textBox_grd_st_clr;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.TextBox textBox_grd_end_clr;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.RadioButton radioButton_Fill_Style;
        private System.Windows.Forms.TextBox textBox_fill_pen_clr;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.TextBox textBox_fill_bk_clr;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.RadioButton radioButton_Image;
        private System.Windows.Forms.TextBox textBox_image_path;
        private System.Windows.Forms.Button button_browse_image;
        private System.Windows.Forms.GroupBox groupBox_border;
        private System.Windows.Forms.CheckBox checkBox_border;
        private System.Windows.Forms.Panel panel_card_size;
        private System.Windows.Forms.Label label_preset;
        private Barcode_Software.ComboBox comboBox_preset;
        private System.Windows.Forms.Label label_category;
        private Barcode_Software.ComboBox comboBox_category;
        private System.Windows.Forms.ListBox listBox_std_size;
        private System.Windows.Forms.CheckBox checkBox_custom_size;
        private System.Windows.Forms.PictureBox pictureBox_custom_help;
        private System.Windows.Forms.Label label_unit;
        private Barcode_Software.ComboBox pv_cb_sizein;
        private System.Windows.Forms.Label label_width;
        private Project_ID_Card_Part1.CustumControl.Numeric_Up_Down numericUpDown_width;
        private System.Windows.Forms.Label label_height;
        private Project_ID_Card_Part1.CustumControl.Numeric_Up_Down numericUpDown_height;
        private System.Windows.Forms.Button button_swap;
        private System.Windows.Forms.Button button_size_from_prnter;
        private System.Windows.Forms.Panel panel_card_info;
        private System.Windows.Forms.Label label_card_name;
        private System.Windows.Forms.TextBox textBox_card_name;
        private System.Windows.Forms.GroupBox groupBox_card_shape;
        private System.Windows.Forms.RadioButton radioButton_rect;
        private System.Windows.Forms.RadioButton radioButton_round_rect;
        private System.Windows.Forms.Label label_corner_rad;
        private System.Windows.Forms.NumericUpDown numericUpDown_Card_Crnr_Radius;
        private System.Windows.Forms.GroupBox groupBox_Card_layout;
        private System.Windows.Forms.RadioButton radioButton_HORZ;
        private System.Windows.Forms.RadioButton radioButton_VERT;
        private System.Windows.Forms.GroupBox groupBox_card_fold;
        private System.Windows.Forms.RadioButton radioButton_single_side;
        private System.Windows.Forms.RadioButton radioButton_Quarter_Side_Flip;
        private System.Windows.Forms.RadioButton radioButton_Quarter_Top_Flip;
        private System.Windows.Forms.RadioButton radioButton_half_Side_Flip;
        private System.Windows.Forms.RadioButton radioButton_double_side;
        private System.Windows.Forms.ComboBox comboBox_sides_num;
        private System.Windows.Forms.Panel panel_User_Profile;
        private System.Windows.Forms.Label Name_LB;
        private System.Windows.Forms.Label Position_LB;
        private System.Windows.Forms.Label CompanyName_LB;
        private System.Windows.Forms.Label CompanySlogan_LB;
        private System.Windows.Forms.Label Address_LB;
        private System.Windows.Forms.Label Phone_LB;
        private System.Windows.Forms.Label FaxNO_LB;
        private System.Windows.Forms.Label Email_LB;
        private System.Windows.Forms.Label Website_LB;
        private System.Windows.Forms.Label UniqueNo_LB;
        private System.Windows.Forms.Label Name_LB_v;
        private System.Windows.Forms.Label Position_LB_v;
        private System.Windows.Forms.Label CompanyName_LB_v;
        private System.Windows.Forms.Label CompanySlogan_LB_v;
        private System.Windows.Forms.Label Address_LB_v;
        private System.Windows.Forms.Label Phone_LB_v;
        private System.Windows.Forms.Label FaxNO_LB_v;
        private System.Windows.Forms.Label Email_LB_v;
        private System.Windows.Forms.Label Website_LB_v;
        private System.Windows.Forms.Label UniqueNo_LB_v;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}

#pragma warning restore 1591
