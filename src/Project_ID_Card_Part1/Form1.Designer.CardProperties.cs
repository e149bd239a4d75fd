/*
 * Builds the card property panel's General and Background tabs and wires their controls to form
 * event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Designer part 5: card property panel (general and background tabs).</summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Docked-top controls stack in reverse order: the last one added appears highest.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // panel_Card_Prop
            // 
            this.panel_Card_Prop.Controls.Add(this.CardRHS_Properties_TabControl);
            this.panel_Card_Prop.Controls.Add(this.label37);
            this.panel_Card_Prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Card_Prop.Location = new System.Drawing.Point(0, 0);
            this.panel_Card_Prop.Name = "panel_Card_Prop";
            this.panel_Card_Prop.Size = new System.Drawing.Size(300, 575);
            this.panel_Card_Prop.TabIndex = 0;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            this.label37.Dock = System.Windows.Forms.DockStyle.Top;
            this.label37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(0, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(280, 26);
            this.label37.TabIndex = 1;
            this.label37.Text = "Card Properties";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CardRHS_Properties_TabControl
            // 
            this.CardRHS_Properties_TabControl.Controls.Add(this.tabPage_card_gen);
            this.CardRHS_Properties_TabControl.Controls.Add(this.tabPage_card_back);
            this.CardRHS_Properties_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CardRHS_Properties_TabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.CardRHS_Properties_TabControl.Location = new System.Drawing.Point(0, 26);
            this.CardRHS_Properties_TabControl.Name = "CardRHS_Properties_TabControl";
            this.CardRHS_Properties_TabControl.SelectedIndex = 0;
            this.CardRHS_Properties_TabControl.Size = new System.Drawing.Size(300, 549);
            this.CardRHS_Properties_TabControl.TabIndex = 0;
            this.CardRHS_Properties_TabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CardRHS_Properties_TabControl_DrawItem);
            this.CardRHS_Properties_TabControl.SelectedIndexChanged += new System.EventHandler(this.CardRHS_Properties_TabControl_SelectedIndexChanged);
            // 
            // tabPage_card_gen
            // 
            this.tabPage_card_gen.AutoScroll = true;
            this.tabPage_card_gen.BackColor = System.Drawing.Color.White;
            this.tabPage_card_gen.Controls.Add(this.groupBox34);
            this.tabPage_card_gen.Controls.Add(this.groupBox31);
            this.tabPage_card_gen.Controls.Add(this.groupBox_Card_Shape);
            this.tabPage_card_gen.Controls.Add(this.groupBox35);
            this.tabPage_card_gen.Controls.Add(this.groupBox33);
            this.tabPage_card_gen.Controls.Add(this.label87);
            this.tabPage_card_gen.Location = new System.Drawing.Point(4, 22);
            this.tabPage_card_gen.Name = "tabPage_card_gen";
            this.tabPage_card_gen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_card_gen.Size = new System.Drawing.Size(292, 523);
            this.tabPage_card_gen.TabIndex = 0;
            this.tabPage_card_gen.Text = "General";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.button_Change_Font);
            this.groupBox34.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox34.Location = new System.Drawing.Point(0, 0);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(250, 52);
            this.groupBox34.TabIndex = 0;
            this.groupBox34.Text = "Font";
            // 
            // button_Change_Font
            // 
            this.button_Change_Font.Location = new System.Drawing.Point(10, 19);
            this.button_Change_Font.Name = "button_Change_Font";
            this.button_Change_Font.Size = new System.Drawing.Size(150, 25);
            this.button_Change_Font.TabIndex = 0;
            this.button_Change_Font.Text = "Change Font";
            this.button_Change_Font.UseVisualStyleBackColor = true;
            this.button_Change_Font.Click += new System.EventHandler(this.button_Change_Font_Click);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.checkBox_card_border);
            this.groupBox31.Controls.Add(this.panel_Card_border);
            this.groupBox31.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox31.Location = new System.Drawing.Point(0, 0);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(250, 110);
            this.groupBox31.TabIndex = 1;
            this.groupBox31.Text = "Border";
            // 
            // checkBox_card_border
            // 
            this.checkBox_card_border.AutoSize = true;
            this.checkBox_card_border.Location = new System.Drawing.Point(10, 19);
            this.checkBox_card_border.Name = "checkBox_card_border";
            this.checkBox_card_border.TabIndex = 0;
            this.checkBox_card_border.Text = "Show Border";
            this.checkBox_card_border.UseVisualStyleBackColor = true;
            this.checkBox_card_border.CheckedChanged += new System.EventHandler(this.checkBox16_CheckedChanged);
            // 
            // panel_Card_border
            // 
            this.panel_Card_border.Controls.Add(this.label84);
            this.panel_Card_border.Controls.Add(this.comboBox_card_border_wdt);
            this.panel_Card_border.Controls.Add(this.label85);
            this.panel_Card_border.Controls.Add(this.label74);
            this.panel_Card_border.Controls.Add(this.button7);
            this.panel_Card_border.Controls.Add(this.numericUpDown19);
            this.panel_Card_border.Controls.Add(this.textBox_card_border_clr);
            this.panel_Card_border.Location = new System.Drawing.Point(3, 40);
            this.panel_Card_border.Name = "panel_Card_border";
            this.panel_Card_border.Size = new System.Drawing.Size(244, 66);
            this.panel_Card_border.TabIndex = 1;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(5, 6);
            this.label84.Name = "label84";
            this.label84.TabIndex = 0;
            this.label84.Text = "Style :";
            // 
            // comboBox_card_border_wdt
            // 
            this.comboBox_card_border_wdt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_card_border_wdt.FormattingEnabled = true;
            this.comboBox_card_border_wdt.Location = new System.Drawing.Point(80, 3);
            this.comboBox_card_border_wdt.Name = "comboBox_card_border_wdt";
            this.comboBox_card_border_wdt.Size = new System.Drawing.Size(150, 21);
            this.comboBox_card_border_wdt.TabIndex = 1;
            this.comboBox_card_border_wdt.Items.AddRange(new object[] {
            System.Drawing.Drawing2D.DashStyle.Solid,
            System.Drawing.Drawing2D.DashStyle.Dash,
            System.Drawing.Drawing2D.DashStyle.Dot,
            System.Drawing.Drawing2D.DashStyle.DashDot,
            System.Drawing.Drawing2D.DashStyle.DashDotDot});
            this.comboBox_card_border_wdt.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged_1);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(5, 40);
            this.label85.Name = "label85";
            this.label85.TabIndex = 2;
            this.label85.Text = "Color :";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(150, 40);
            this.label74.Name = "label74";
            this.label74.TabIndex = 3;
            this.label74.Text = "Width :";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(112, 36);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(30, 22);
            this.button7.TabIndex = 4;
            this.button7.Text = "...";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // numericUpDown19
            // 
            this.numericUpDown19.Location = new System.Drawing.Point(195, 37);
            this.numericUpDown19.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numericUpDown19.Name = "numericUpDown19";
            this.numericUpDown19.Size = new System.Drawing.Size(45, 20);
            this.numericUpDown19.TabIndex = 5;
            this.numericUpDown19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown19_KeyUp);
            this.numericUpDown19.Leave += new System.EventHandler(this.numericUpDown19_Leave);
            this.numericUpDown19.ValueChanged += new System.EventHandler(this.numericUpDown19_ValueChanged_1);
            // 
            // textBox_card_border_clr
            // 
            this.textBox_card_border_clr.BackColor = System.Drawing.Color.Black;
            this.textBox_card_border_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_card_border_clr.Location = new System.Drawing.Point(60, 37);
            this.textBox_card_border_clr.Name = "textBox_card_border_clr";
            this.textBox_card_border_clr.Size = new System.Drawing.Size(45, 20);
            this.textBox_card_border_clr.TabIndex = 6;
            // 
            // groupBox_Card_Shape
            // 
            this.groupBox_Card_Shape.Controls.Add(this.panel_corner_radius);
            this.groupBox_Card_Shape.Controls.Add(this.card_rb_rectround);
            this.groupBox_Card_Shape.Controls.Add(this.card_rb_rectangle);
            this.groupBox_Card_Shape.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Card_Shape.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Card_Shape.Name = "groupBox_Card_Shape";
            this.groupBox_Card_Shape.Size = new System.Drawing.Size(250, 80);
            this.groupBox_Card_Shape.TabIndex = 2;
            this.groupBox_Card_Shape.Text = "Card Shape";
            // 
            // panel_corner_radius
            // 
            this.panel_corner_radius.Controls.Add(this.label53);
            this.panel_corner_radius.Controls.Add(this.numericUpDown_Card_Crnr_Radius);
            this.panel_corner_radius.Location = new System.Drawing.Point(3, 44);
            this.panel_corner_radius.Name = "panel_corner_radius";
            this.panel_corner_radius.Size = new System.Drawing.Size(244, 30);
            this.panel_corner_radius.TabIndex = 0;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(5, 6);
            this.label53.Name = "label53";
            this.label53.TabIndex = 0;
            this.label53.Text = "Corner Radius :";
            // 
            // numericUpDown_Card_Crnr_Radius
            // 
            this.numericUpDown_Card_Crnr_Radius.Location = new System.Drawing.Point(120, 3);
            this.numericUpDown_Card_Crnr_Radius.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDown_Card_Crnr_Radius.Name = "numericUpDown_Card_Crnr_Radius";
            this.numericUpDown_Card_Crnr_Radius.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Card_Crnr_Radius.TabIndex = 1;
            this.numericUpDown_Card_Crnr_Radius.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Card_Crnr_Radius_KeyUp);
            this.numericUpDown_Card_Crnr_Radius.Leave += new System.EventHandler(this.numericUpDown_Card_Crnr_Radius_Leave);
            this.numericUpDown_Card_Crnr_Radius.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_Card_Crnr_Radius_MouseUp);
            this.numericUpDown_Card_Crnr_Radius.ValueChanged += new System.EventHandler(this.numericUpDown_Card_Crnr_Radius_ValueChanged);
            // 
            // card_rb_rectround
            // 
            this.card_rb_rectround.AutoSize = true;
            this.card_rb_rectround.Location = new System.Drawing.Point(120, 20);
            this.card_rb_rectround.Name = "card_rb_rectround";
            this.card_rb_rectround.TabIndex = 1;
            this.card_rb_rectround.Text = "Rounded Rectangle";
            this.card_rb_rectround.UseVisualStyleBackColor = true;
            this.card_rb_rectround.CheckedChanged += new System.EventHandler(this.card_rb_rectround_CheckedChanged);
            this.card_rb_rectround.Click += new System.EventHandler(this.card_rb_rectround_Click);
            // 
            // card_rb_rectangle
            // 
            this.card_rb_rectangle.AutoSize = true;
            this.card_rb_rectangle.Checked = true;
            this.card_rb_rectangle.Location = new System.Drawing.Point(10, 20);
            this.card_rb_rectangle.Name = "card_rb_rectangle";
            this.card_rb_rectangle.TabIndex = 2;
            this.card_rb_rectangle.TabStop = true;
            this.card_rb_rectangle.Text = "Rectangle";
            this.card_rb_rectangle.UseVisualStyleBackColor = true;
            this.card_rb_rectangle.CheckedChanged += new System.EventHandler(this.card_rb_rectangle_CheckedChanged);
            this.card_rb_rectangle.Click += new System.EventHandler(this.card_rb_rectangle_Click);
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.panel_Sides);
            this.groupBox35.Controls.Add(this.panel_Layout);
            this.groupBox35.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox35.Location = new System.Drawing.Point(0, 0);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(250, 120);
            this.groupBox35.TabIndex = 3;
            this.groupBox35.Text = "Layout";
            // 
            // panel_Layout
            // 
            this.panel_Layout.Controls.Add(this.panel5);
            this.panel_Layout.Controls.Add(this.label18);
            this.panel_Layout.Controls.Add(this.card_cb_preset);
            this.panel_Layout.Controls.Add(this.radioButton_HORZ);
            this.panel_Layout.Controls.Add(this.radioButton_VERT);
            this.panel_Layout.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Layout.Location = new System.Drawing.Point(3, 16);
            this.panel_Layout.Name = "panel_Layout";
            this.panel_Layout.Size = new System.Drawing.Size(244, 60);
            this.panel_Layout.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(244, 3);
            this.panel5.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 9);
            this.label18.Name = "label18";
            this.label18.TabIndex = 1;
            this.label18.Text = "Preset :";
            // 
            // card_cb_preset
            // 
            this.card_cb_preset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_cb_preset.FormattingEnabled = true;
            this.card_cb_preset.Location = new System.Drawing.Point(80, 6);
            this.card_cb_preset.Name = "card_cb_preset";
            this.card_cb_preset.Size = new System.Drawing.Size(150, 21);
            this.card_cb_preset.TabIndex = 2;
            this.card_cb_preset.SelectedIndexChanged += new System.EventHandler(this.card_cb_preset_SelectedIndexChanged);
            // 
            // radioButton_HORZ
            // 
            this.radioButton_HORZ.AutoSize = true;
            this.radioButton_HORZ.Location = new System.Drawing.Point(10, 35);
            this.radioButton_HORZ.Name = "radioButton_HORZ";
            this.radioButton_HORZ.TabIndex = 3;
            this.radioButton_HORZ.Text = "Horizontal";
            this.radioButton_HORZ.UseVisualStyleBackColor = true;
            this.radioButton_HORZ.CheckedChanged += new System.EventHandler(this.radioButton_HORZ_CheckedChanged);
            // 
            // radioButton_VERT
            // 
            this.radioButton_VERT.AutoSize = true;
            this.radioButton_VERT.Location = new System.Drawing.Point(120, 35);
            this.radioButton_VERT.Name = "radioButton_VERT";
            this.radioButton_VERT.TabIndex = 4;
            this.radioButton_VERT.Text = "Vertical";
            this.radioButton_VERT.UseVisualStyleBackColor = true;
            this.radioButton_VERT.CheckedChanged += new System.EventHandler(this.radioButton_VERT_CheckedChanged);
            // 
            // panel_Sides
            // 
            this.panel_Sides.Controls.Add(this.button_help_Sides);
            this.panel_Sides.Controls.Add(this.card_cb_reqsides);
            this.panel_Sides.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Sides.Location = new System.Drawing.Point(3, 76);
            this.panel_Sides.Name = "panel_Sides";
            this.panel_Sides.Size = new System.Drawing.Size(244, 36);
            this.panel_Sides.TabIndex = 0;
            // 
            // button_help_Sides
            // 
            this.button_help_Sides.Location = new System.Drawing.Point(205, 5);
            this.button_help_Sides.Name = "button_help_Sides";
            this.button_help_Sides.Size = new System.Drawing.Size(30, 23);
            this.button_help_Sides.TabIndex = 0;
            this.button_help_Sides.Text = "?";
            this.button_help_Sides.UseVisualStyleBackColor = true;
            this.button_help_Sides.Click += new System.EventHandler(this.button_help_Sides_Click);
            // 
            // card_cb_reqsides
            // 
            this.card_cb_reqsides.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_cb_reqsides.FormattingEnabled = true;
            this.card_cb_reqsides.Location = new System.Drawing.Point(5, 6);
            this.card_cb_reqsides.Name = "card_cb_reqsides";
            this.card_cb_reqsides.Size = new System.Drawing.Size(195, 21);
            this.card_cb_reqsides.TabIndex = 1;
            this.card_cb_reqsides.Items.AddRange(new object[] {
            "Front Only",
            "Front and Back (half fold, side)",
            "Front and Back (half fold, top)",
            "Four Sides (quarter fold, side)",
            "Four Sides (quarter fold, top)"});
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.label15);
            this.groupBox33.Controls.Add(this.comboBox_INV_TYPE);
            this.groupBox33.Controls.Add(this.label16);
            this.groupBox33.Controls.Add(this.card_txt_name);
            this.groupBox33.Controls.Add(this.panel_card_dim);
            this.groupBox33.Controls.Add(this.panel_cus_size);
            this.groupBox33.Controls.Add(this.panel_Card_cat);
            this.groupBox33.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox33.Location = new System.Drawing.Point(0, 0);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(250, 300);
            this.groupBox33.TabIndex = 4;
            this.groupBox33.Text = "Card";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 22);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "Type :";
            // 
            // comboBox_INV_TYPE
            // 
            this.comboBox_INV_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_INV_TYPE.FormattingEnabled = true;
            this.comboBox_INV_TYPE.Location = new System.Drawing.Point(80, 19);
            this.comboBox_INV_TYPE.Name = "comboBox_INV_TYPE";
            this.comboBox_INV_TYPE.Size = new System.Drawing.Size(160, 21);
            this.comboBox_INV_TYPE.TabIndex = 1;
            this.comboBox_INV_TYPE.SelectedIndexChanged += new System.EventHandler(this.comboBox_INV_TYPE_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 50);
            this.label16.Name = "label16";
            this.label16.TabIndex = 2;
            this.label16.Text = "Name :";
            // 
            // card_txt_name
            // 
            this.card_txt_name.Location = new System.Drawing.Point(80, 47);
            this.card_txt_name.Name = "card_txt_name";
            this.card_txt_name.Size = new System.Drawing.Size(160, 20);
            this.card_txt_name.TabIndex = 3;
            this.card_txt_name.TextChanged += new System.EventHandler(this.card_txt_name_TextChanged);
            // 
            // panel_card_dim
            // 
            this.panel_card_dim.Controls.Add(this.panel2);
            this.panel_card_dim.Controls.Add(this.label_M_Unit);
            this.panel_card_dim.Controls.Add(this.button_swap);
            this.panel_card_dim.Controls.Add(this.label75);
            this.panel_card_dim.Controls.Add(this.lbl_h_unit);
            this.panel_card_dim.Controls.Add(this.card_nm_height);
            this.panel_card_dim.Controls.Add(this.lbl_w_unit);
            this.panel_card_dim.Controls.Add(this.card_nm_width);
            this.panel_card_dim.Controls.Add(this.label19);
            this.panel_card_dim.Controls.Add(this.pv_cb_sizein);
            this.panel_card_dim.Location = new System.Drawing.Point(3, 72);
            this.panel_card_dim.Name = "panel_card_dim";
            this.panel_card_dim.Size = new System.Drawing.Size(244, 90);
            this.panel_card_dim.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(244, 3);
            this.panel2.TabIndex = 0;
            // 
            // label_M_Unit
            // 
            this.label_M_Unit.AutoSize = true;
            this.label_M_Unit.Location = new System.Drawing.Point(5, 9);
            this.label_M_Unit.Name = "label_M_Unit";
            this.label_M_Unit.TabIndex = 1;
            this.label_M_Unit.Text = "Unit :";
            // 
            // button_swap
            // 
            this.button_swap.Location = new System.Drawing.Point(200, 35);
            this.button_swap.Name = "button_swap";
            this.button_swap.Size = new System.Drawing.Size(35, 48);
            this.button_swap.TabIndex = 2;
            this.button_swap.Text = "<>";
            this.button_swap.UseVisualStyleBackColor = true;
            this.button_swap.Click += new System.EventHandler(this.button_swap_Click);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(5, 38);
            this.label75.Name = "label75";
            this.label75.TabIndex = 3;
            this.label75.Text = "Width :";
            // 
            // lbl_h_unit
            // 
            this.lbl_h_unit.AutoSize = true;
            this.lbl_h_unit.Location = new System.Drawing.Point(150, 66);
            this.lbl_h_unit.Name = "lbl_h_unit";
            this.lbl_h_unit.TabIndex = 4;
            this.lbl_h_unit.Text = "mm";
            // 
            // card_nm_height
            // 
            this.card_nm_height.DecimalPlaces = 2;
            this.card_nm_height.Location = new System.Drawing.Point(80, 63);
            this.card_nm_height.Maximum = new decimal(new int[] {425, 0, 0, 0});
            this.card_nm_height.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.card_nm_height.Name = "card_nm_height";
            this.card_nm_height.Size = new System.Drawing.Size(65, 20);
            this.card_nm_height.TabIndex = 5;
            this.card_nm_height.Value = new decimal(new int[] {54, 0, 0, 0});
            this.card_nm_height.Leave += new System.EventHandler(this.card_nm_height_Leave);
            this.card_nm_height.ValueChanged += new System.EventHandler(this.card_nm_height_ValueChanged);
            // 
            // lbl_w_unit
            // 
            this.lbl_w_unit.AutoSize = true;
            this.lbl_w_unit.Location = new System.Drawing.Point(150, 38);
            this.lbl_w_unit.Name = "lbl_w_unit";
            this.lbl_w_unit.TabIndex = 6;
            this.lbl_w_unit.Text = "mm";
            // 
            // card_nm_width
            // 
            this.card_nm_width.DecimalPlaces = 2;
            this.card_nm_width.Location = new System.Drawing.Point(80, 35);
            this.card_nm_width.Maximum = new decimal(new int[] {320, 0, 0, 0});
            this.card_nm_width.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.card_nm_width.Name = "card_nm_width";
            this.card_nm_width.Size = new System.Drawing.Size(65, 20);
            this.card_nm_width.TabIndex = 7;
            this.card_nm_width.Value = new decimal(new int[] {86, 0, 0, 0});
            this.card_nm_width.Leave += new System.EventHandler(this.card_nm_width_Leave);
            this.card_nm_width.ValueChanged += new System.EventHandler(this.card_nm_width_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 66);
            this.label19.Name = "label19";
            this.label19.TabIndex = 8;
            this.label19.Text = "Height :";
            // 
            // pv_cb_sizein
            // 
            this.pv_cb_sizein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pv_cb_sizein.FormattingEnabled = true;
            this.pv_cb_sizein.Location = new System.Drawing.Point(80, 6);
            this.pv_cb_sizein.Name = "pv_cb_sizein";
            this.pv_cb_sizein.Size = new System.Drawing.Size(80, 21);
            this.pv_cb_sizein.TabIndex = 9;
            this.pv_cb_sizein.Items.AddRange(new object[] {
            "mm",
            "cm",
            "in"});
            this.pv_cb_sizein.SelectedIndexChanged += new System.EventHandler(this.pv_cb_sizein_SelectedIndexChanged);
            // 
            // panel_cus_size
            // 
            this.panel_cus_size.Controls.Add(this.panel3);
            this.panel_cus_size.Controls.Add(this.checkBox_custom_size);
            this.panel_cus_size.Controls.Add(this.card_btn_apply);
            this.panel_cus_size.Controls.Add(this.pictureBox_custom_help);
            this.panel_cus_size.Controls.Add(this.card_btn_sizeprinter);
            this.panel_cus_size.Location = new System.Drawing.Point(3, 162);
            this.panel_cus_size.Name = "panel_cus_size";
            this.panel_cus_size.Size = new System.Drawing.Size(244, 60);
            this.panel_cus_size.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(244, 3);
            this.panel3.TabIndex = 0;
            // 
            // checkBox_custom_size
            // 
            this.checkBox_custom_size.AutoSize = true;
            this.checkBox_custom_size.Location = new System.Drawing.Point(8, 8);
            this.checkBox_custom_size.Name = "checkBox_custom_size";
            this.checkBox_custom_size.TabIndex = 1;
            this.checkBox_custom_size.Text = "Custom Size";
            this.checkBox_custom_size.UseVisualStyleBackColor = true;
            this.checkBox_custom_size.CheckedChanged += new System.EventHandler(this.checkBox_custom_size_CheckedChanged);
            // 
            // card_btn_apply
            // 
            this.card_btn_apply.Location = new System.Drawing.Point(150, 4);
            this.card_btn_apply.Name = "card_btn_apply";
            this.card_btn_apply.Size = new System.Drawing.Size(60, 23);
            this.card_btn_apply.TabIndex = 2;
            this.card_btn_apply.Text = "Apply";
            this.card_btn_apply.UseVisualStyleBackColor = true;
            this.card_btn_apply.Click += new System.EventHandler(this.card_btn_apply_Click);
            // 
            // pictureBox_custom_help
            // 
            this.pictureBox_custom_help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_custom_help.Image = global::Project_ID_Card_Part1.Properties.Resources.about;
            this.pictureBox_custom_help.Location = new System.Drawing.Point(215, 6);
            this.pictureBox_custom_help.Name = "pictureBox_custom_help";
            this.pictureBox_custom_help.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_custom_help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_custom_help.TabIndex = 3;
            this.pictureBox_custom_help.TabStop = false;
            this.pictureBox_custom_help.Click += new System.EventHandler(this.pictureBox_custom_help_Click);
            // 
            // card_btn_sizeprinter
            // 
            this.card_btn_sizeprinter.Location = new System.Drawing.Point(8, 32);
            this.card_btn_sizeprinter.Name = "card_btn_sizeprinter";
            this.card_btn_sizeprinter.Size = new System.Drawing.Size(140, 23);
            this.card_btn_sizeprinter.TabIndex = 4;
            this.card_btn_sizeprinter.Text = "Size from Printer";
            this.card_btn_sizeprinter.UseVisualStyleBackColor = true;
            this.card_btn_sizeprinter.Visible = false;
            // 
            // panel_Card_cat
            // 
            this.panel_Card_cat.Controls.Add(this.label17);
            this.panel_Card_cat.Controls.Add(this.card_cb_category);
            this.panel_Card_cat.Controls.Add(this.listBox1);
            this.panel_Card_cat.Location = new System.Drawing.Point(3, 222);
            this.panel_Card_cat.Name = "panel_Card_cat";
            this.panel_Card_cat.Size = new System.Drawing.Size(244, 74);
            this.panel_Card_cat.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(5, 6);
            this.label17.Name = "label17";
            this.label17.TabIndex = 0;
            this.label17.Text = "Category :";
            // 
            // card_cb_category
            // 
            this.card_cb_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_cb_category.FormattingEnabled = true;
            this.card_cb_category.Location = new System.Drawing.Point(80, 3);
            this.card_cb_category.Name = "card_cb_category";
            this.card_cb_category.Size = new System.Drawing.Size(155, 21);
            this.card_cb_category.TabIndex = 1;
            this.card_cb_category.SelectedIndexChanged += new System.EventHandler(this.card_cb_category_SelectedIndexChanged);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(80, 28);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(155, 43);
            this.listBox1.TabIndex = 2;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label87
            // 
            this.label87.Dock = System.Windows.Forms.DockStyle.Top;
            this.label87.Location = new System.Drawing.Point(0, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(250, 8);
            this.label87.TabIndex = 5;
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage_card_back
            // 
            this.tabPage_card_back.BackColor = System.Drawing.Color.White;
            this.tabPage_card_back.Controls.Add(this.groupBox_card_back_fill);
            this.tabPage_card_back.Location = new System.Drawing.Point(4, 22);
            this.tabPage_card_back.Name = "tabPage_card_back";
            this.tabPage_card_back.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_card_back.Size = new System.Drawing.Size(292, 523);
            this.tabPage_card_back.TabIndex = 1;
            this.tabPage_card_back.Text = "Background";
            // 
            // groupBox_card_back_fill
            // 
            this.groupBox_card_back_fill.Controls.Add(this.panel7);
            this.groupBox_card_back_fill.Controls.Add(this.card_rb_solidcolor);
            this.groupBox_card_back_fill.Controls.Add(this.card_rb_fillstyle);
            this.groupBox_card_back_fill.Controls.Add(this.card_rb_gradient);
            this.groupBox_card_back_fill.Controls.Add(this.card_rb_image);
            this.groupBox_card_back_fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_card_back_fill.Location = new System.Drawing.Point(3, 3);
            this.groupBox_card_back_fill.Name = "groupBox_card_back_fill";
            this.groupBox_card_back_fill.Size = new System.Drawing.Size(286, 517);
            this.groupBox_card_back_fill.TabIndex = 0;
            this.groupBox_card_back_fill.Text = "Background Fill";
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.panel7.AutoScroll = true;
            this.panel7.Controls.Add(this.panel_card_bk_clr);
            this.panel7.Controls.Add(this.panel_card_Image);
            this.panel7.Controls.Add(this.label_img_path);
            this.panel7.Controls.Add(this.panel_card_style);
            this.panel7.Controls.Add(this.panel_card_gradint);
            this.panel7.Controls.Add(this.panel_card_solid);
            this.panel7.Controls.Add(this.panel_card_bk_img_prop);
            this.panel7.Location = new System.Drawing.Point(3, 66);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(280, 448);
            this.panel7.TabIndex = 0;
            // 
            // panel_card_bk_img_prop
            // 
            this.panel_card_bk_img_prop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_card_bk_img_prop.Location = new System.Drawing.Point(0, 0);
            this.panel_card_bk_img_prop.Name = "panel_card_bk_img_prop";
            this.panel_card_bk_img_prop.Size = new System.Drawing.Size(263, 4);
            this.panel_card_bk_img_prop.TabIndex = 6;
            // 
            // panel_card_bk_clr
            // 
            this.panel_card_bk_clr.Controls.Add(this.button_pnl_sel_fill_style);
            this.panel_card_bk_clr.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_card_bk_clr.Location = new System.Drawing.Point(0, 0);
            this.panel_card_bk_clr.Name = "panel_card_bk_clr";
            this.panel_card_bk_clr.Size = new System.Drawing.Size(263, 36);
            this.panel_card_bk_clr.TabIndex = 0;
            // 
            // button_pnl_sel_fill_style
            // 
            this.button_pnl_sel_fill_style.Location = new System.Drawing.Point(5, 5);
            this.button_pnl_sel_fill_style.Name = "button_pnl_sel_fill_style";
            this.button_pnl_sel_fill_style.Size = new System.Drawing.Size(150, 25);
            this.button_pnl_sel_fill_style.TabIndex = 0;
            this.button_pnl_sel_fill_style.Text = "Select Fill Style";
            this.button_pnl_sel_fill_style.UseVisualStyleBackColor = true;
            this.button_pnl_sel_fill_style.Click += new System.EventHandler(this.button_pnl_sel_fill_style_Click);
            // 
            // panel_card_gradint
            // 
            this.panel_card_gradint.Controls.Add(this.label66);
            this.panel_card_gradint.Controls.Add(this.label65);
            this.panel_card_gradint.Controls.Add(this.card_btn_endcolor);
            this.panel_card_gradint.Controls.Add(this.card_txt_endcolor);
            this.panel_card_gradint.Controls.Add(this.card_txt_startcolor);
            this.panel_card_gradint.Controls.Add(this.label67);
            this.panel_card_gradint.Controls.Add(this.card_nm_gradientmode);
            this.panel_card_gradint.Controls.Add(this.card_btn_startcolor);
            this.panel_card_gradint.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_card_gradint.Location = new System.Drawing.Point(0, 0);
            this.panel_card_gradint.Name = "panel_card_gradint";
            this.panel_card_gradint.Size = new System.Drawing.Size(263, 90);
            this.panel_card_gradint.TabIndex = 4;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(5, 8);
            this.label66.Name = "label66";
            this.label66.TabIndex = 0;
            this.label66.Text = "Start Color :";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(5, 36);
            this.label65.Name = "label65";
            this.label65.TabIndex = 1;
            this.label65.Text = "End Color :";
            // 
            // card_btn_endcolor
            // 
            this.card_btn_endcolor.Location = new System.Drawing.Point(180, 32);
            this.card_btn_endcolor.Name = "card_btn_endcolor";
            this.card_btn_endcolor.Size = new System.Drawing.Size(30, 22);
            this.card_btn_endcolor.TabIndex = 2;
            this.card_btn_endcolor.Text = "...";
            this.card_btn_endcolor.UseVisualStyleBackColor = true;
            this.card_btn_endcolor.Click += new System.EventHandler(this.card_btn_fillcolor_Click);
            // 
            // card_txt_endcolor
            // 
            this.card_txt_endcolor.BackColor = System.Drawing.Color.White;
            this.card_txt_endcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.card_txt_endcolor.Location = new System.Drawing.Point(120, 33);
            this.card_txt_endcolor.Name = "card_txt_endcolor";
            this.card_txt_endcolor.Size = new System.Drawing.Size(45, 20);
            this.card_txt_endcolor.TabIndex = 3;
            // 
            // card_txt_startcolor
            // 
            this.card_txt_startcolor.BackColor = System.Drawing.Color.Black;
            this.card_txt_startcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.card_txt_startcolor.Location = new System.Drawing.Point(120, 5);
            this.card_txt_startcolor.Name = "card_txt_startcolor";
            this.card_txt_startcolor.Size = new System.Drawing.Size(45, 20);
            this.card_txt_startcolor.TabIndex = 4;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(5, 64);
            this.label67.Name = "label67";
            this.label67.TabIndex = 5;
            this.label67.Text = "Angle :";
            // 
            // card_nm_gradientmode
            // 
            this.card_nm_gradientmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_nm_gradientmode.FormattingEnabled = true;
            this.card_nm_gradientmode.Location = new System.Drawing.Point(80, 61);
            this.card_nm_gradientmode.Name = "card_nm_gradientmode";
            this.card_nm_gradientmode.Size = new System.Drawing.Size(150, 21);
            this.card_nm_gradientmode.TabIndex = 6;
            this.card_nm_gradientmode.Items.AddRange(new object[] {
            "0",
            "45",
            "90",
            "135"});
            this.card_nm_gradientmode.SelectedIndexChanged += new System.EventHandler(this.card_nm_gradientmode_SelectedIndexChanged);
            // 
            // card_btn_startcolor
            // 
            this.card_btn_startcolor.Location = new System.Drawing.Point(180, 4);
            this.card_btn_startcolor.Name = "card_btn_startcolor";
            this.card_btn_startcolor.Size = new System.Drawing.Size(30, 22);
            this.card_btn_startcolor.TabIndex = 7;
            this.card_btn_startcolor.Text = "...";
            this.card_btn_startcolor.UseVisualStyleBackColor = true;
            this.card_btn_startcolor.Click += new System.EventHandler(this.card_btn_fillcolor_Click);
            // 
            // label_img_path
            // 
            this.label_img_path.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_img_path.Location = new System.Drawing.Point(0, 0);
            this.label_img_path.Name = "label_img_path";
            this.label_img_path.Size = new System.Drawing.Size(263, 20);
            this.label_img_path.TabIndex = 2;
            this.label_img_path.Text = "Image";
            this.label_img_path.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_card_style
            // 
            this.panel_card_style.Controls.Add(this.label69);
            this.panel_card_style.Controls.Add(this.card_btn_backcolor);
            this.panel_card_style.Controls.Add(this.card_btn_pencolor);
            this.panel_card_style.Controls.Add(this.card_txt_backcolor);
            this.panel_card_style.Controls.Add(this.label68);
            this.panel_card_style.Controls.Add(this.card_cb_hatchstyle);
            this.panel_card_style.Controls.Add(this.label70);
            this.panel_card_style.Controls.Add(this.card_txt_pencolor);
            this.panel_card_style.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_card_style.Location = new System.Drawing.Point(0, 0);
            this.panel_card_style.Name = "panel_card_style";
            this.panel_card_style.Size = new System.Drawing.Size(263, 90);
            this.panel_card_style.TabIndex = 3;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(5, 8);
            this.label69.Name = "label69";
            this.label69.TabIndex = 0;
            this.label69.Text = "Fore Color :";
            // 
            // card_btn_backcolor
            // 
            this.card_btn_backcolor.Location = new System.Drawing.Point(180, 32);
            this.card_btn_backcolor.Name = "card_btn_backcolor";
            this.card_btn_backcolor.Size = new System.Drawing.Size(30, 22);
            this.card_btn_backcolor.TabIndex = 1;
            this.card_btn_backcolor.Text = "...";
            this.card_btn_backcolor.UseVisualStyleBackColor = true;
            this.card_btn_backcolor.Click += new System.EventHandler(this.card_btn_fillcolor_Click);
            // 
            // card_btn_pencolor
            // 
            this.card_btn_pencolor.Location = new System.Drawing.Point(180, 4);
            this.card_btn_pencolor.Name = "card_btn_pencolor";
            this.card_btn_pencolor.Size = new System.Drawing.Size(30, 22);
            this.card_btn_pencolor.TabIndex = 2;
            this.card_btn_pencolor.Text = "...";
            this.card_btn_pencolor.UseVisualStyleBackColor = true;
            this.card_btn_pencolor.Click += new System.EventHandler(this.card_btn_fillcolor_Click);
            // 
            // card_txt_backcolor
            // 
            this.card_txt_backcolor.BackColor = System.Drawing.Color.White;
            this.card_txt_backcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.card_txt_backcolor.Location = new System.Drawing.Point(120, 33);
            this.card_txt_backcolor.Name = "card_txt_backcolor";
            this.card_txt_backcolor.Size = new System.Drawing.Size(45, 20);
            this.card_txt_backcolor.TabIndex = 3;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(5, 36);
            this.label68.Name = "label68";
            this.label68.TabIndex = 4;
            this.label68.Text = "Back Color :";
            // 
            // card_cb_hatchstyle
            // 
            this.card_cb_hatchstyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_cb_hatchstyle.FormattingEnabled = true;
            this.card_cb_hatchstyle.Location = new System.Drawing.Point(80, 61);
            this.card_cb_hatchstyle.Name = "card_cb_hatchstyle";
            this.card_cb_hatchstyle.Size = new System.Drawing.Size(150, 21);
            this.card_cb_hatchstyle.TabIndex = 5;
            this.card_cb_hatchstyle.Items.AddRange(new object[] {
            "Horizontal",
            "Vertical",
            "ForwardDiagonal",
            "BackwardDiagonal",
            "Cross",
            "DiagonalCross",
            "Percent05",
            "Percent10",
            "Percent20",
            "Percent25",
            "Percent30",
            "Percent40",
            "Percent50",
            "Percent60",
            "Percent70",
            "Percent75",
            "Percent80",
            "Percent90",
            "LightDownwardDiagonal",
            "LightUpwardDiagonal",
            "DarkDownwardDiagonal",
            "DarkUpwardDiagonal",
            "WideDownwardDiagonal",
            "WideUpwardDiagonal",
            "LightVertical",
            "LightHorizontal",
            "NarrowVertical",
            "NarrowHorizontal",
            "DarkVertical",
            "DarkHorizontal",
            "DashedDownwardDiagonal",
            "DashedUpwardDiagonal",
            "DashedHorizontal",
            "DashedVertical",
            "SmallConfetti",
            "LargeConfetti",
            "ZigZag",
            "Wave",
            "DiagonalBrick",
            "HorizontalBrick",
            "Weave",
            "Plaid",
            "Divot",
            "DottedGrid",
            "DottedDiamond",
            "Shingle",
            "Trellis",
            "Sphere",
            "SmallGrid",
            "SmallCheckerBoard",
            "LargeCheckerBoard",
            "OutlinedDiamond",
            "SolidDiamond"});
            this.card_cb_hatchstyle.DropDown += new System.EventHandler(this.card_cb_hatchstyle_DropDown);
            this.card_cb_hatchstyle.SelectedIndexChanged += new System.EventHandler(this.card_cb_hatchstyle_SelectedIndexChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(5, 64);
            this.label70.Name = "label70";
            this.label70.TabIndex = 6;
            this.label70.Text = "Style :";
            // 
            // card_txt_pencolor
            // 
            this.card_txt_pencolor.BackColor = System.Drawing.Color.Black;
            this.card_txt_pencolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.card_txt_pencolor.Location = new System.Drawing.Point(120, 5);
            this.card_txt_pencolor.Name = "card_txt_pencolor";
            this.card_txt_pencolor.Size = new System.Drawing.Size(45, 20);
            this.card_txt_pencolor.TabIndex = 7;
            // 
            // panel_card_Image
            // 
            this.panel_card_Image.Controls.Add(this.label77);
            this.panel_card_Image.Controls.Add(this.card_txt_imgpath);
            this.panel_card_Image.Controls.Add(this.card_btn_browse);
            this.panel_card_Image.Controls.Add(this.card_cb_lmglayout);
            this.panel_card_Image.Controls.Add(this.card_btn_slectlibrary);
            this.panel_card_Image.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_card_Image.Location = new System.Drawing.Point(0, 0);
            this.panel_card_Image.Name = "panel_card_Image";
            this.panel_card_Image.Size = new System.Drawing.Size(263, 90);
            this.panel_card_Image.TabIndex = 1;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(5, 8);
            this.label77.Name = "label77";
            this.label77.TabIndex = 0;
            this.label77.Text = "Image :";
            // 
            // card_txt_imgpath
            // 
            this.card_txt_imgpath.Location = new System.Drawing.Point(60, 5);
            this.card_txt_imgpath.Name = "card_txt_imgpath";
            this.card_txt_imgpath.ReadOnly = true;
            this.card_txt_imgpath.Size = new System.Drawing.Size(150, 20);
            this.card_txt_imgpath.TabIndex = 1;
            // 
            // card_btn_browse
            // 
            this.card_btn_browse.Location = new System.Drawing.Point(215, 3);
            this.card_btn_browse.Name = "card_btn_browse";
            this.card_btn_browse.Size = new System.Drawing.Size(40, 23);
            this.card_btn_browse.TabIndex = 2;
            this.card_btn_browse.Text = "...";
            this.card_btn_browse.UseVisualStyleBackColor = true;
            this.card_btn_browse.Click += new System.EventHandler(this.card_btn_browse_Click);
            // 
            // card_cb_lmglayout
            // 
            this.card_cb_lmglayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.card_cb_lmglayout.FormattingEnabled = true;
            this.card_cb_lmglayout.Location = new System.Drawing.Point(60, 33);
            this.card_cb_lmglayout.Name = "card_cb_lmglayout";
            this.card_cb_lmglayout.Size = new System.Drawing.Size(150, 21);
            this.card_cb_lmglayout.TabIndex = 3;
            this.card_cb_lmglayout.Items.AddRange(new object[] {
            Mycard_BG_Image_Style.None,
            Mycard_BG_Image_Style.Tile,
            Mycard_BG_Image_Style.Center,
            Mycard_BG_Image_Style.Stretch,
            Mycard_BG_Image_Style.Zoom});
            this.card_cb_lmglayout.SelectedIndexChanged += new System.EventHandler(this.card_cb_lmglayout_SelectedIndexChanged);
            // 
            // card_btn_slectlibrary
            // 
            this.card_btn_slectlibrary.Location = new System.Drawing.Point(60, 60);
            this.card_btn_slectlibrary.Name = "card_btn_slectlibrary";
            this.card_btn_slectlibrary.Size = new System.Drawing.Size(150, 23);
            this.card_btn_slectlibrary.TabIndex = 4;
            this.card_btn_slectlibrary.Text = "Background Library";
            this.card_btn_slectlibrary.UseVisualStyleBackColor = true;
            this.card_btn_slectlibrary.Click += new System.EventHandler(this.card_btn_slectlibrary_Click);
            // 
            // panel_card_solid
            // 
            this.panel_card_solid.Controls.Add(this.label34);
            this.panel_card_solid.Controls.Add(this.card_txt_solidcolor);
            this.panel_card_solid.Controls.Add(this.card_btn_solidcolor);
            this.panel_card_solid.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_card_solid.Location = new System.Drawing.Point(0, 0);
            this.panel_card_solid.Name = "panel_card_solid";
            this.panel_card_solid.Size = new System.Drawing.Size(263, 34);
            this.panel_card_solid.TabIndex = 5;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 8);
            this.label34.Name = "label34";
            this.label34.TabIndex = 0;
            this.label34.Text = "Color :";
            // 
            // card_txt_solidcolor
            // 
            this.card_txt_solidcolor.BackColor = System.Drawing.Color.White;
            this.card_txt_solidcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.card_txt_solidcolor.Location = new System.Drawing.Point(120, 5);
            this.card_txt_solidcolor.Name = "card_txt_solidcolor";
            this.card_txt_solidcolor.Size = new System.Drawing.Size(45, 20);
            this.card_txt_solidcolor.TabIndex = 1;
            this.card_txt_solidcolor.TextChanged += new System.EventHandler(this.card_txt_solidcolor_TextChanged);
            // 
            // card_btn_solidcolor
            // 
            this.card_btn_solidcolor.Location = new System.Drawing.Point(180, 4);
            this.card_btn_solidcolor.Name = "card_btn_solidcolor";
            this.card_btn_solidcolor.Size = new System.Drawing.Size(30, 22);
            this.card_btn_solidcolor.TabIndex = 2;
            this.card_btn_solidcolor.Text = "...";
            this.card_btn_solidcolor.UseVisualStyleBackColor = true;
            this.card_btn_solidcolor.Click += new System.EventHandler(this.card_btn_fillcolor_Click);
            // 
            // card_rb_solidcolor
            // 
            this.card_rb_solidcolor.AutoSize = true;
            this.card_rb_solidcolor.Checked = true;
            this.card_rb_solidcolor.Location = new System.Drawing.Point(10, 20);
            this.card_rb_solidcolor.Name = "card_rb_solidcolor";
            this.card_rb_solidcolor.TabIndex = 1;
            this.card_rb_solidcolor.TabStop = true;
            this.card_rb_solidcolor.Text = "Solid Color";
            this.card_rb_solidcolor.UseVisualStyleBackColor = true;
            this.card_rb_solidcolor.CheckedChanged += new System.EventHandler(this.card_rb_fill_CheckedChanged);
            // 
            // card_rb_fillstyle
            // 
            this.card_rb_fillstyle.AutoSize = true;
            this.card_rb_fillstyle.Location = new System.Drawing.Point(140, 20);
            this.card_rb_fillstyle.Name = "card_rb_fillstyle";
            this.card_rb_fillstyle.TabIndex = 2;
            this.card_rb_fillstyle.Text = "Fill Style";
            this.card_rb_fillstyle.UseVisualStyleBackColor = true;
            this.card_rb_fillstyle.CheckedChanged += new System.EventHandler(this.card_rb_fill_CheckedChanged);
            // 
            // card_rb_gradient
            // 
            this.card_rb_gradient.AutoSize = true;
            this.card_rb_gradient.Location = new System.Drawing.Point(10, 42);
            this.card_rb_gradient.Name = "card_rb_gradient";
            this.card_rb_gradient.TabIndex = 3;
            this.card_rb_gradient.Text = "Gradient";
            this.card_rb_gradient.UseVisualStyleBackColor = true;
            this.card_rb_gradient.CheckedChanged += new System.EventHandler(this.card_rb_fill_CheckedChanged);
            // 
            // card_rb_image
            // 
            this.card_rb_image.AutoSize = true;
            this.card_rb_image.Location = new System.Drawing.Point(140, 42);
            this.card_rb_image.Name = "card_rb_image";
            this.card_rb_image.TabIndex = 4;
            this.card_rb_image.Text = "Image";
            this.card_rb_image.UseVisualStyleBackColor = true;
            this.card_rb_image.CheckedChanged += new System.EventHandler(this.card_rb_fill_CheckedChanged);
        }
    }
}
