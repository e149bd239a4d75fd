/*
 * Lays out the right-hand property panels for shapes, symbols and lines, each docked to fill and
 * initially hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Designer part 4: right-hand property area with the shape, symbol and line property panels.</summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Solid, gradient and style fill panels share one location, and only the solid-colour
        /// panel starts visible.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // panel_RHS_prop
            // 
            this.panel_RHS_prop.BackColor = System.Drawing.Color.White;
            this.panel_RHS_prop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_RHS_prop.Controls.Add(this.panel_color_wheel);
            this.panel_RHS_prop.Controls.Add(this.panel_lbl_prop);
            this.panel_RHS_prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_RHS_prop.Location = new System.Drawing.Point(0, 0);
            this.panel_RHS_prop.Name = "panel_RHS_prop";
            this.panel_RHS_prop.Size = new System.Drawing.Size(302, 609);
            this.panel_RHS_prop.TabIndex = 0;
            this.panel_RHS_prop.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_RHS_prop_Paint);
            // 
            // panel_color_wheel
            // 
            this.panel_color_wheel.Controls.Add(this.panel_Card_Prop);
            this.panel_color_wheel.Controls.Add(this.panel_Shape_Tool_Prop);
            this.panel_color_wheel.Controls.Add(this.panel_Symbol_Prop);
            this.panel_color_wheel.Controls.Add(this.panel_Line_Prop);
            this.panel_color_wheel.Controls.Add(this.panel_Text_Property);
            this.panel_color_wheel.Controls.Add(this.Notification_Panel);
            this.panel_color_wheel.Controls.Add(this.panel_image_processing);
            this.panel_color_wheel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_color_wheel.Location = new System.Drawing.Point(0, 32);
            this.panel_color_wheel.Name = "panel_color_wheel";
            this.panel_color_wheel.Size = new System.Drawing.Size(300, 575);
            this.panel_color_wheel.TabIndex = 0;
            this.panel_color_wheel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_color_wheel_Paint);
            // 
            // panel_Shape_Tool_Prop
            // 
            this.panel_Shape_Tool_Prop.AutoScroll = true;
            this.panel_Shape_Tool_Prop.Controls.Add(this.panel8);
            this.panel_Shape_Tool_Prop.Controls.Add(this.panel9);
            this.panel_Shape_Tool_Prop.Controls.Add(this.panel_SHAPE_AND_TEXT);
            this.panel_Shape_Tool_Prop.Controls.Add(this.panel_SHAPE_TYPES);
            this.panel_Shape_Tool_Prop.Controls.Add(this.panel_RHS_Prop_Scroll);
            this.panel_Shape_Tool_Prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Shape_Tool_Prop.Location = new System.Drawing.Point(0, 0);
            this.panel_Shape_Tool_Prop.Name = "panel_Shape_Tool_Prop";
            this.panel_Shape_Tool_Prop.Size = new System.Drawing.Size(300, 575);
            this.panel_Shape_Tool_Prop.TabIndex = 1;
            this.panel_Shape_Tool_Prop.Visible = false;
            // 
            // panel_RHS_Prop_Scroll
            // 
            this.panel_RHS_Prop_Scroll.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_RHS_Prop_Scroll.Location = new System.Drawing.Point(0, 0);
            this.panel_RHS_Prop_Scroll.Name = "panel_RHS_Prop_Scroll";
            this.panel_RHS_Prop_Scroll.Size = new System.Drawing.Size(280, 4);
            this.panel_RHS_Prop_Scroll.TabIndex = 4;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.groupBox_Shape_Rot);
            this.panel9.Controls.Add(this.groupBox20);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(280, 330);
            this.panel9.TabIndex = 1;
            // 
            // groupBox_Shape_Rot
            // 
            this.groupBox_Shape_Rot.Controls.Add(this.panel_Shape_Rot);
            this.groupBox_Shape_Rot.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Shape_Rot.Location = new System.Drawing.Point(0, 215);
            this.groupBox_Shape_Rot.Name = "groupBox_Shape_Rot";
            this.groupBox_Shape_Rot.Size = new System.Drawing.Size(280, 110);
            this.groupBox_Shape_Rot.TabIndex = 0;
            this.groupBox_Shape_Rot.Text = "Rotation && Transparency";
            // 
            // panel_Shape_Rot
            // 
            this.panel_Shape_Rot.Controls.Add(this.label29);
            this.panel_Shape_Rot.Controls.Add(this.Drawtools_nm_corner);
            this.panel_Shape_Rot.Controls.Add(this.label28);
            this.panel_Shape_Rot.Controls.Add(this.Drawtools_nm_rotation);
            this.panel_Shape_Rot.Controls.Add(this.label27);
            this.panel_Shape_Rot.Controls.Add(this.Drawtools_nm_Transparency);
            this.panel_Shape_Rot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Shape_Rot.Location = new System.Drawing.Point(3, 16);
            this.panel_Shape_Rot.Name = "panel_Shape_Rot";
            this.panel_Shape_Rot.Size = new System.Drawing.Size(274, 91);
            this.panel_Shape_Rot.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 64);
            this.label29.Name = "label29";
            this.label29.TabIndex = 0;
            this.label29.Text = "Transparency :";
            // 
            // Drawtools_nm_corner
            // 
            this.Drawtools_nm_corner.Location = new System.Drawing.Point(140, 6);
            this.Drawtools_nm_corner.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.Drawtools_nm_corner.Name = "Drawtools_nm_corner";
            this.Drawtools_nm_corner.Size = new System.Drawing.Size(80, 20);
            this.Drawtools_nm_corner.TabIndex = 1;
            this.Drawtools_nm_corner.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Drawtools_nm_corner_KeyUp);
            this.Drawtools_nm_corner.Leave += new System.EventHandler(this.Drawtools_nm_corner_Leave);
            this.Drawtools_nm_corner.ValueChanged += new System.EventHandler(this.Drawtools_nm_corner_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 36);
            this.label28.Name = "label28";
            this.label28.TabIndex = 2;
            this.label28.Text = "Rotation :";
            // 
            // Drawtools_nm_rotation
            // 
            this.Drawtools_nm_rotation.Location = new System.Drawing.Point(140, 34);
            this.Drawtools_nm_rotation.Maximum = new decimal(new int[] {360, 0, 0, 0});
            this.Drawtools_nm_rotation.Name = "Drawtools_nm_rotation";
            this.Drawtools_nm_rotation.Size = new System.Drawing.Size(80, 20);
            this.Drawtools_nm_rotation.TabIndex = 3;
            this.Drawtools_nm_rotation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Drawtools_nm_rotation_KeyUp);
            this.Drawtools_nm_rotation.ValueChanged += new System.EventHandler(this.Drawtools_nm_rotation_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 8);
            this.label27.Name = "label27";
            this.label27.TabIndex = 4;
            this.label27.Text = "Corner Radius :";
            // 
            // Drawtools_nm_Transparency
            // 
            this.Drawtools_nm_Transparency.Location = new System.Drawing.Point(140, 62);
            this.Drawtools_nm_Transparency.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.Drawtools_nm_Transparency.Name = "Drawtools_nm_Transparency";
            this.Drawtools_nm_Transparency.Size = new System.Drawing.Size(80, 20);
            this.Drawtools_nm_Transparency.TabIndex = 5;
            this.Drawtools_nm_Transparency.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Drawtools_nm_Transparency_KeyUp);
            this.Drawtools_nm_Transparency.ValueChanged += new System.EventHandler(this.Drawtools_nm_Transparency_ValueChanged);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.Drawtools_rb_fillstyle);
            this.groupBox20.Controls.Add(this.Drawtools_rb_fillcolor);
            this.groupBox20.Controls.Add(this.panel_shape_fill_styl);
            this.groupBox20.Controls.Add(this.panel_Shape_Gradient);
            this.groupBox20.Controls.Add(this.panel_Shape_Fill);
            this.groupBox20.Controls.Add(this.Drawtools_rb_none);
            this.groupBox20.Controls.Add(this.Drawtools_rb_fillgrad);
            this.groupBox20.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox20.Location = new System.Drawing.Point(0, 0);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(280, 215);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.Text = "Fill";
            // 
            // Drawtools_rb_fillstyle
            // 
            this.Drawtools_rb_fillstyle.AutoSize = true;
            this.Drawtools_rb_fillstyle.Location = new System.Drawing.Point(140, 42);
            this.Drawtools_rb_fillstyle.Name = "Drawtools_rb_fillstyle";
            this.Drawtools_rb_fillstyle.TabIndex = 0;
            this.Drawtools_rb_fillstyle.Text = "Fill Style";
            this.Drawtools_rb_fillstyle.UseVisualStyleBackColor = true;
            this.Drawtools_rb_fillstyle.CheckedChanged += new System.EventHandler(this.Drawtools_rb_fillstyle_CheckedChanged);
            // 
            // Drawtools_rb_fillcolor
            // 
            this.Drawtools_rb_fillcolor.AutoSize = true;
            this.Drawtools_rb_fillcolor.Location = new System.Drawing.Point(8, 20);
            this.Drawtools_rb_fillcolor.Name = "Drawtools_rb_fillcolor";
            this.Drawtools_rb_fillcolor.TabIndex = 1;
            this.Drawtools_rb_fillcolor.Text = "Solid Color";
            this.Drawtools_rb_fillcolor.UseVisualStyleBackColor = true;
            this.Drawtools_rb_fillcolor.CheckedChanged += new System.EventHandler(this.Drawtools_rb_fillcolor_CheckedChanged);
            // 
            // panel_shape_fill_styl
            // 
            this.panel_shape_fill_styl.Controls.Add(this.Drawtools_btn_pencolor);
            this.panel_shape_fill_styl.Controls.Add(this.Drawtools_btn_backcolor);
            this.panel_shape_fill_styl.Controls.Add(this.label54);
            this.panel_shape_fill_styl.Controls.Add(this.label31);
            this.panel_shape_fill_styl.Controls.Add(this.Drawtools_txt_backcolor);
            this.panel_shape_fill_styl.Controls.Add(this.label30);
            this.panel_shape_fill_styl.Controls.Add(this.Drawtools_txt_pencolor);
            this.panel_shape_fill_styl.Controls.Add(this.Drawtools_cb_fillstyle);
            this.panel_shape_fill_styl.Location = new System.Drawing.Point(3, 66);
            this.panel_shape_fill_styl.Name = "panel_shape_fill_styl";
            this.panel_shape_fill_styl.Size = new System.Drawing.Size(274, 80);
            this.panel_shape_fill_styl.TabIndex = 2;
            this.panel_shape_fill_styl.Visible = false;
            // 
            // Drawtools_btn_pencolor
            // 
            this.Drawtools_btn_pencolor.Location = new System.Drawing.Point(180, 4);
            this.Drawtools_btn_pencolor.Name = "Drawtools_btn_pencolor";
            this.Drawtools_btn_pencolor.Size = new System.Drawing.Size(30, 22);
            this.Drawtools_btn_pencolor.TabIndex = 0;
            this.Drawtools_btn_pencolor.Text = "...";
            this.Drawtools_btn_pencolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_pencolor.Click += new System.EventHandler(this.Drawtools_btn_pencolor_Click);
            // 
            // Drawtools_btn_backcolor
            // 
            this.Drawtools_btn_backcolor.Location = new System.Drawing.Point(180, 30);
            this.Drawtools_btn_backcolor.Name = "Drawtools_btn_backcolor";
            this.Drawtools_btn_backcolor.Size = new System.Drawing.Size(30, 22);
            this.Drawtools_btn_backcolor.TabIndex = 1;
            this.Drawtools_btn_backcolor.Text = "...";
            this.Drawtools_btn_backcolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_backcolor.Click += new System.EventHandler(this.Drawtools_btn_backcolor_Click);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(5, 58);
            this.label54.Name = "label54";
            this.label54.TabIndex = 2;
            this.label54.Text = "Style :";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 34);
            this.label31.Name = "label31";
            this.label31.TabIndex = 3;
            this.label31.Text = "Back Color :";
            // 
            // Drawtools_txt_backcolor
            // 
            this.Drawtools_txt_backcolor.BackColor = System.Drawing.Color.White;
            this.Drawtools_txt_backcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_backcolor.Location = new System.Drawing.Point(120, 31);
            this.Drawtools_txt_backcolor.Name = "Drawtools_txt_backcolor";
            this.Drawtools_txt_backcolor.Size = new System.Drawing.Size(45, 20);
            this.Drawtools_txt_backcolor.TabIndex = 4;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(5, 8);
            this.label30.Name = "label30";
            this.label30.TabIndex = 5;
            this.label30.Text = "Fore Color :";
            // 
            // Drawtools_txt_pencolor
            // 
            this.Drawtools_txt_pencolor.BackColor = System.Drawing.Color.Black;
            this.Drawtools_txt_pencolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_pencolor.Location = new System.Drawing.Point(120, 5);
            this.Drawtools_txt_pencolor.Name = "Drawtools_txt_pencolor";
            this.Drawtools_txt_pencolor.Size = new System.Drawing.Size(45, 20);
            this.Drawtools_txt_pencolor.TabIndex = 6;
            // 
            // Drawtools_cb_fillstyle
            // 
            this.Drawtools_cb_fillstyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Drawtools_cb_fillstyle.FormattingEnabled = true;
            this.Drawtools_cb_fillstyle.Location = new System.Drawing.Point(80, 55);
            this.Drawtools_cb_fillstyle.Name = "Drawtools_cb_fillstyle";
            this.Drawtools_cb_fillstyle.Size = new System.Drawing.Size(150, 21);
            this.Drawtools_cb_fillstyle.TabIndex = 7;
            this.Drawtools_cb_fillstyle.SelectedIndexChanged += new System.EventHandler(this.Drawtools_cb_fillstyle_SelectedIndexChanged);
            // 
            // panel_Shape_Gradient
            // 
            this.panel_Shape_Gradient.Controls.Add(this.label33);
            this.panel_Shape_Gradient.Controls.Add(this.Drawtools_btn_startcolor);
            this.panel_Shape_Gradient.Controls.Add(this.Drawtools_btn_endcolor);
            this.panel_Shape_Gradient.Controls.Add(this.label32);
            this.panel_Shape_Gradient.Controls.Add(this.Drawtools_txt_startcolor);
            this.panel_Shape_Gradient.Controls.Add(this.Drawtools_txt_Endcolor);
            this.panel_Shape_Gradient.Location = new System.Drawing.Point(3, 66);
            this.panel_Shape_Gradient.Name = "panel_Shape_Gradient";
            this.panel_Shape_Gradient.Size = new System.Drawing.Size(274, 60);
            this.panel_Shape_Gradient.TabIndex = 3;
            this.panel_Shape_Gradient.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(5, 8);
            this.label33.Name = "label33";
            this.label33.TabIndex = 0;
            this.label33.Text = "Start Color :";
            // 
            // Drawtools_btn_startcolor
            // 
            this.Drawtools_btn_startcolor.Location = new System.Drawing.Point(180, 4);
            this.Drawtools_btn_startcolor.Name = "Drawtools_btn_startcolor";
            this.Drawtools_btn_startcolor.Size = new System.Drawing.Size(30, 22);
            this.Drawtools_btn_startcolor.TabIndex = 1;
            this.Drawtools_btn_startcolor.Text = "...";
            this.Drawtools_btn_startcolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_startcolor.Click += new System.EventHandler(this.Drawtools_btn_startcolor_Click);
            // 
            // Drawtools_btn_endcolor
            // 
            this.Drawtools_btn_endcolor.Location = new System.Drawing.Point(180, 30);
            this.Drawtools_btn_endcolor.Name = "Drawtools_btn_endcolor";
            this.Drawtools_btn_endcolor.Size = new System.Drawing.Size(30, 22);
            this.Drawtools_btn_endcolor.TabIndex = 2;
            this.Drawtools_btn_endcolor.Text = "...";
            this.Drawtools_btn_endcolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_endcolor.Click += new System.EventHandler(this.Drawtools_btn_endcolor_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(5, 34);
            this.label32.Name = "label32";
            this.label32.TabIndex = 3;
            this.label32.Text = "End Color :";
            // 
            // Drawtools_txt_startcolor
            // 
            this.Drawtools_txt_startcolor.BackColor = System.Drawing.Color.Black;
            this.Drawtools_txt_startcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_startcolor.Location = new System.Drawing.Point(120, 5);
            this.Drawtools_txt_startcolor.Name = "Drawtools_txt_startcolor";
            this.Drawtools_txt_startcolor.Size = new System.Drawing.Size(45, 20);
            this.Drawtools_txt_startcolor.TabIndex = 4;
            // 
            // Drawtools_txt_Endcolor
            // 
            this.Drawtools_txt_Endcolor.BackColor = System.Drawing.Color.White;
            this.Drawtools_txt_Endcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_Endcolor.Location = new System.Drawing.Point(120, 31);
            this.Drawtools_txt_Endcolor.Name = "Drawtools_txt_Endcolor";
            this.Drawtools_txt_Endcolor.Size = new System.Drawing.Size(45, 20);
            this.Drawtools_txt_Endcolor.TabIndex = 5;
            // 
            // panel_Shape_Fill
            // 
            this.panel_Shape_Fill.Controls.Add(this.Drawtools_btn_fillcolor);
            this.panel_Shape_Fill.Controls.Add(this.Drawtools_txt_fillcolor);
            this.panel_Shape_Fill.Location = new System.Drawing.Point(3, 66);
            this.panel_Shape_Fill.Name = "panel_Shape_Fill";
            this.panel_Shape_Fill.Size = new System.Drawing.Size(274, 34);
            this.panel_Shape_Fill.TabIndex = 4;
            // 
            // Drawtools_btn_fillcolor
            // 
            this.Drawtools_btn_fillcolor.Location = new System.Drawing.Point(180, 4);
            this.Drawtools_btn_fillcolor.Name = "Drawtools_btn_fillcolor";
            this.Drawtools_btn_fillcolor.Size = new System.Drawing.Size(30, 22);
            this.Drawtools_btn_fillcolor.TabIndex = 0;
            this.Drawtools_btn_fillcolor.Text = "...";
            this.Drawtools_btn_fillcolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_fillcolor.Click += new System.EventHandler(this.Drawtools_btn_fillcolor_Click);
            // 
            // Drawtools_txt_fillcolor
            // 
            this.Drawtools_txt_fillcolor.BackColor = System.Drawing.Color.White;
            this.Drawtools_txt_fillcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_fillcolor.Location = new System.Drawing.Point(120, 5);
            this.Drawtools_txt_fillcolor.Name = "Drawtools_txt_fillcolor";
            this.Drawtools_txt_fillcolor.Size = new System.Drawing.Size(45, 20);
            this.Drawtools_txt_fillcolor.TabIndex = 1;
            // 
            // Drawtools_rb_none
            // 
            this.Drawtools_rb_none.AutoSize = true;
            this.Drawtools_rb_none.Location = new System.Drawing.Point(8, 42);
            this.Drawtools_rb_none.Name = "Drawtools_rb_none";
            this.Drawtools_rb_none.TabIndex = 5;
            this.Drawtools_rb_none.Text = "None";
            this.Drawtools_rb_none.UseVisualStyleBackColor = true;
            this.Drawtools_rb_none.CheckedChanged += new System.EventHandler(this.Drawtools_rb_none_CheckedChanged);
            // 
            // Drawtools_rb_fillgrad
            // 
            this.Drawtools_rb_fillgrad.AutoSize = true;
            this.Drawtools_rb_fillgrad.Location = new System.Drawing.Point(140, 20);
            this.Drawtools_rb_fillgrad.Name = "Drawtools_rb_fillgrad";
            this.Drawtools_rb_fillgrad.TabIndex = 6;
            this.Drawtools_rb_fillgrad.Text = "Gradient";
            this.Drawtools_rb_fillgrad.UseVisualStyleBackColor = true;
            this.Drawtools_rb_fillgrad.CheckedChanged += new System.EventHandler(this.Drawtools_rb_fillgrad_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.groupBox18);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(280, 110);
            this.panel8.TabIndex = 0;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.panel_shape_border);
            this.groupBox18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox18.Location = new System.Drawing.Point(0, 0);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(280, 110);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.Text = "Border";
            // 
            // panel_shape_border
            // 
            this.panel_shape_border.Controls.Add(this.label26);
            this.panel_shape_border.Controls.Add(this.Drawtools_txt_bordercolor);
            this.panel_shape_border.Controls.Add(this.label25);
            this.panel_shape_border.Controls.Add(this.Drawtools_btn_bordercolor);
            this.panel_shape_border.Controls.Add(this.label24);
            this.panel_shape_border.Controls.Add(this.Drawtools_cb_borderstyle);
            this.panel_shape_border.Controls.Add(this.Drawtools_nm_borderwidth);
            this.panel_shape_border.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_shape_border.Location = new System.Drawing.Point(3, 16);
            this.panel_shape_border.Name = "panel_shape_border";
            this.panel_shape_border.Size = new System.Drawing.Size(274, 91);
            this.panel_shape_border.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 8);
            this.label26.Name = "label26";
            this.label26.TabIndex = 0;
            this.label26.Text = "Color :";
            // 
            // Drawtools_txt_bordercolor
            // 
            this.Drawtools_txt_bordercolor.BackColor = System.Drawing.Color.Black;
            this.Drawtools_txt_bordercolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Drawtools_txt_bordercolor.Location = new System.Drawing.Point(120, 5);
            this.Drawtools_txt_bordercolor.Name = "Drawtools_txt_bordercolor";
            this.Drawtools_txt_bordercolor.Size = new System.Drawing.Size(45, 20);
            this.Drawtools_txt_bordercolor.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 36);
            this.label25.Name = "label25";
            this.label25.TabIndex = 2;
            this.label25.Text = "Style :";
            // 
            // Drawtools_btn_bordercolor
            // 
            this.Drawtools_btn_bordercolor.Location = new System.Drawing.Point(180, 4);
            this.Drawtools_btn_bordercolor.Name = "Drawtools_btn_bordercolor";
            this.Drawtools_btn_bordercolor.Size = new System.Drawing.Size(30, 22);
            this.Drawtools_btn_bordercolor.TabIndex = 3;
            this.Drawtools_btn_bordercolor.Text = "...";
            this.Drawtools_btn_bordercolor.UseVisualStyleBackColor = true;
            this.Drawtools_btn_bordercolor.Click += new System.EventHandler(this.Drawtools_btn_bordercolor_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 64);
            this.label24.Name = "label24";
            this.label24.TabIndex = 4;
            this.label24.Text = "Width :";
            // 
            // Drawtools_cb_borderstyle
            // 
            this.Drawtools_cb_borderstyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Drawtools_cb_borderstyle.FormattingEnabled = true;
            this.Drawtools_cb_borderstyle.Location = new System.Drawing.Point(120, 33);
            this.Drawtools_cb_borderstyle.Name = "Drawtools_cb_borderstyle";
            this.Drawtools_cb_borderstyle.Size = new System.Drawing.Size(130, 21);
            this.Drawtools_cb_borderstyle.TabIndex = 5;
            this.Drawtools_cb_borderstyle.SelectedIndexChanged += new System.EventHandler(this.Drawtools_cb_borderstyle_SelectedIndexChanged);
            // 
            // Drawtools_nm_borderwidth
            // 
            this.Drawtools_nm_borderwidth.Location = new System.Drawing.Point(120, 62);
            this.Drawtools_nm_borderwidth.Maximum = new decimal(new int[] {50, 0, 0, 0});
            this.Drawtools_nm_borderwidth.Name = "Drawtools_nm_borderwidth";
            this.Drawtools_nm_borderwidth.Size = new System.Drawing.Size(80, 20);
            this.Drawtools_nm_borderwidth.TabIndex = 6;
            this.Drawtools_nm_borderwidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Drawtools_nm_borderwidth_KeyUp);
            this.Drawtools_nm_borderwidth.ValueChanged += new System.EventHandler(this.Drawtools_nm_borderwidth_ValueChanged);
            // 
            // panel_SHAPE_AND_TEXT
            // 
            this.panel_SHAPE_AND_TEXT.Controls.Add(this.panel_Shape_Text);
            this.panel_SHAPE_AND_TEXT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SHAPE_AND_TEXT.Location = new System.Drawing.Point(0, 0);
            this.panel_SHAPE_AND_TEXT.Name = "panel_SHAPE_AND_TEXT";
            this.panel_SHAPE_AND_TEXT.Size = new System.Drawing.Size(280, 64);
            this.panel_SHAPE_AND_TEXT.TabIndex = 2;
            // 
            // panel_Shape_Text
            // 
            this.panel_Shape_Text.Controls.Add(this.textBox_Word_txt_font);
            this.panel_Shape_Text.Controls.Add(this.textBox_Word_Art);
            this.panel_Shape_Text.Controls.Add(this.label2);
            this.panel_Shape_Text.Controls.Add(this.button_WordArt_font);
            this.panel_Shape_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Shape_Text.Location = new System.Drawing.Point(0, 0);
            this.panel_Shape_Text.Name = "panel_Shape_Text";
            this.panel_Shape_Text.Size = new System.Drawing.Size(280, 64);
            this.panel_Shape_Text.TabIndex = 0;
            // 
            // textBox_Word_txt_font
            // 
            this.textBox_Word_txt_font.Location = new System.Drawing.Point(70, 34);
            this.textBox_Word_txt_font.Name = "textBox_Word_txt_font";
            this.textBox_Word_txt_font.ReadOnly = true;
            this.textBox_Word_txt_font.Size = new System.Drawing.Size(140, 20);
            this.textBox_Word_txt_font.TabIndex = 0;
            // 
            // textBox_Word_Art
            // 
            this.textBox_Word_Art.Location = new System.Drawing.Point(70, 6);
            this.textBox_Word_Art.Name = "textBox_Word_Art";
            this.textBox_Word_Art.Size = new System.Drawing.Size(180, 20);
            this.textBox_Word_Art.TabIndex = 1;
            this.textBox_Word_Art.TextChanged += new System.EventHandler(this.textBox_Word_Art_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Text :";
            // 
            // button_WordArt_font
            // 
            this.button_WordArt_font.Location = new System.Drawing.Point(215, 32);
            this.button_WordArt_font.Name = "button_WordArt_font";
            this.button_WordArt_font.Size = new System.Drawing.Size(35, 23);
            this.button_WordArt_font.TabIndex = 3;
            this.button_WordArt_font.Text = "...";
            this.button_WordArt_font.UseVisualStyleBackColor = true;
            this.button_WordArt_font.Click += new System.EventHandler(this.button_WordArt_font_Click);
            // 
            // panel_SHAPE_TYPES
            // 
            this.panel_SHAPE_TYPES.Controls.Add(this.label41);
            this.panel_SHAPE_TYPES.Controls.Add(this.comboBox_Shape_Type);
            this.panel_SHAPE_TYPES.Controls.Add(this.label40);
            this.panel_SHAPE_TYPES.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SHAPE_TYPES.Location = new System.Drawing.Point(0, 0);
            this.panel_SHAPE_TYPES.Name = "panel_SHAPE_TYPES";
            this.panel_SHAPE_TYPES.Size = new System.Drawing.Size(280, 62);
            this.panel_SHAPE_TYPES.TabIndex = 3;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 36);
            this.label41.Name = "label41";
            this.label41.TabIndex = 0;
            this.label41.Text = "Shape :";
            // 
            // comboBox_Shape_Type
            // 
            this.comboBox_Shape_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Shape_Type.FormattingEnabled = true;
            this.comboBox_Shape_Type.Location = new System.Drawing.Point(70, 33);
            this.comboBox_Shape_Type.Name = "comboBox_Shape_Type";
            this.comboBox_Shape_Type.Size = new System.Drawing.Size(180, 21);
            this.comboBox_Shape_Type.TabIndex = 1;
            this.comboBox_Shape_Type.Items.AddRange(new object[] {
            "Rectangle",
            "Ellipse",
            "Triangle",
            "Star",
            "Rounded Rectangle",
            "Diamond",
            "Closed Curve",
            "Pie",
            "Pentagon",
            "Hexagon",
            "Octagon",
            "Decagon",
            "Custom Star",
            "Polygon",
            "3D Star"});
            this.comboBox_Shape_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Shape_Type_SelectedIndexChanged);
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            this.label40.Dock = System.Windows.Forms.DockStyle.Top;
            this.label40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(0, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(280, 26);
            this.label40.TabIndex = 2;
            this.label40.Text = "Shape Properties";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Symbol_Prop
            // 
            this.panel_Symbol_Prop.AutoScroll = true;
            this.panel_Symbol_Prop.Controls.Add(this.groupBox_Sym_Reflection);
            this.panel_Symbol_Prop.Controls.Add(this.groupBox_SYM_Outline);
            this.panel_Symbol_Prop.Controls.Add(this.groupBox_Sym_Rot_Transp);
            this.panel_Symbol_Prop.Controls.Add(this.groupBox28);
            this.panel_Symbol_Prop.Controls.Add(this.label39);
            this.panel_Symbol_Prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Symbol_Prop.Location = new System.Drawing.Point(0, 0);
            this.panel_Symbol_Prop.Name = "panel_Symbol_Prop";
            this.panel_Symbol_Prop.Size = new System.Drawing.Size(300, 575);
            this.panel_Symbol_Prop.TabIndex = 2;
            this.panel_Symbol_Prop.Visible = false;
            this.panel_Symbol_Prop.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Symbol_Prop_Paint);
            // 
            // groupBox_Sym_Rot_Transp
            // 
            this.groupBox_Sym_Rot_Transp.Controls.Add(this.label7);
            this.groupBox_Sym_Rot_Transp.Controls.Add(this.label6);
            this.groupBox_Sym_Rot_Transp.Controls.Add(this.numericUpDown5);
            this.groupBox_Sym_Rot_Transp.Controls.Add(this.numericUpDown4);
            this.groupBox_Sym_Rot_Transp.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Sym_Rot_Transp.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Sym_Rot_Transp.Name = "groupBox_Sym_Rot_Transp";
            this.groupBox_Sym_Rot_Transp.Size = new System.Drawing.Size(280, 75);
            this.groupBox_Sym_Rot_Transp.TabIndex = 2;
            this.groupBox_Sym_Rot_Transp.Text = "Rotation && Transparency";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 22);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "Rotation :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 48);
            this.label6.Name = "label6";
            this.label6.TabIndex = 1;
            this.label6.Text = "Transparency :";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(140, 20);
            this.numericUpDown5.Maximum = new decimal(new int[] {360, 0, 0, 0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown5.TabIndex = 2;
            this.numericUpDown5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown5_KeyUp);
            this.numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_ValueChanged);
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(140, 46);
            this.numericUpDown4.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown4.TabIndex = 3;
            this.numericUpDown4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown4_KeyUp);
            this.numericUpDown4.Leave += new System.EventHandler(this.numericUpDown4_Leave);
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            // 
            // groupBox_SYM_Outline
            // 
            this.groupBox_SYM_Outline.Controls.Add(this.label8);
            this.groupBox_SYM_Outline.Controls.Add(this.label1);
            this.groupBox_SYM_Outline.Controls.Add(this.label_SYMOUTLINE_CLR);
            this.groupBox_SYM_Outline.Controls.Add(this.checkBox_symbol_outline);
            this.groupBox_SYM_Outline.Controls.Add(this.comboBox_symbol_outline_wdt);
            this.groupBox_SYM_Outline.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_SYM_Outline.Location = new System.Drawing.Point(0, 0);
            this.groupBox_SYM_Outline.Name = "groupBox_SYM_Outline";
            this.groupBox_SYM_Outline.Size = new System.Drawing.Size(280, 80);
            this.groupBox_SYM_Outline.TabIndex = 1;
            this.groupBox_SYM_Outline.Text = "Outline";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 50);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "Width :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(130, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Color :";
            // 
            // label_SYMOUTLINE_CLR
            // 
            this.label_SYMOUTLINE_CLR.BackColor = System.Drawing.Color.Black;
            this.label_SYMOUTLINE_CLR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_SYMOUTLINE_CLR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_SYMOUTLINE_CLR.Location = new System.Drawing.Point(180, 20);
            this.label_SYMOUTLINE_CLR.Name = "label_SYMOUTLINE_CLR";
            this.label_SYMOUTLINE_CLR.Size = new System.Drawing.Size(45, 20);
            this.label_SYMOUTLINE_CLR.TabIndex = 2;
            this.label_SYMOUTLINE_CLR.Click += new System.EventHandler(this.label_SYMOUTLINE_CLR_Click);
            // 
            // checkBox_symbol_outline
            // 
            this.checkBox_symbol_outline.AutoSize = true;
            this.checkBox_symbol_outline.Location = new System.Drawing.Point(10, 21);
            this.checkBox_symbol_outline.Name = "checkBox_symbol_outline";
            this.checkBox_symbol_outline.TabIndex = 3;
            this.checkBox_symbol_outline.Text = "Outline";
            this.checkBox_symbol_outline.UseVisualStyleBackColor = true;
            this.checkBox_symbol_outline.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // comboBox_symbol_outline_wdt
            // 
            this.comboBox_symbol_outline_wdt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_symbol_outline_wdt.FormattingEnabled = true;
            this.comboBox_symbol_outline_wdt.Location = new System.Drawing.Point(70, 47);
            this.comboBox_symbol_outline_wdt.Name = "comboBox_symbol_outline_wdt";
            this.comboBox_symbol_outline_wdt.Size = new System.Drawing.Size(80, 21);
            this.comboBox_symbol_outline_wdt.TabIndex = 4;
            this.comboBox_symbol_outline_wdt.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_symbol_outline_wdt.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // groupBox_Sym_Reflection
            // 
            this.groupBox_Sym_Reflection.Controls.Add(this.checkBox_symbol_reflaction);
            this.groupBox_Sym_Reflection.Controls.Add(this.label4);
            this.groupBox_Sym_Reflection.Controls.Add(this.label5);
            this.groupBox_Sym_Reflection.Controls.Add(this.numericUpDown3);
            this.groupBox_Sym_Reflection.Controls.Add(this.label3);
            this.groupBox_Sym_Reflection.Controls.Add(this.numericUpDown1);
            this.groupBox_Sym_Reflection.Controls.Add(this.numericUpDown2);
            this.groupBox_Sym_Reflection.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Sym_Reflection.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Sym_Reflection.Name = "groupBox_Sym_Reflection";
            this.groupBox_Sym_Reflection.Size = new System.Drawing.Size(280, 105);
            this.groupBox_Sym_Reflection.TabIndex = 0;
            this.groupBox_Sym_Reflection.Text = "Shadow";
            // 
            // checkBox_symbol_reflaction
            // 
            this.checkBox_symbol_reflaction.AutoSize = true;
            this.checkBox_symbol_reflaction.Location = new System.Drawing.Point(10, 20);
            this.checkBox_symbol_reflaction.Name = "checkBox_symbol_reflaction";
            this.checkBox_symbol_reflaction.TabIndex = 0;
            this.checkBox_symbol_reflaction.Text = "Shadow";
            this.checkBox_symbol_reflaction.UseVisualStyleBackColor = true;
            this.checkBox_symbol_reflaction.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 50);
            this.label4.Name = "label4";
            this.label4.TabIndex = 1;
            this.label4.Text = "X Offset :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 76);
            this.label5.Name = "label5";
            this.label5.TabIndex = 2;
            this.label5.Text = "Transparency :";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(110, 74);
            this.numericUpDown3.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown3.TabIndex = 3;
            this.numericUpDown3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown3_KeyUp);
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(140, 50);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Y :";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(75, 48);
            this.numericUpDown1.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDown1.Minimum = new decimal(new int[] {100, 0, 0, -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(55, 20);
            this.numericUpDown1.TabIndex = 5;
            this.numericUpDown1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyUp);
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(170, 48);
            this.numericUpDown2.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDown2.Minimum = new decimal(new int[] {100, 0, 0, -2147483648});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(55, 20);
            this.numericUpDown2.TabIndex = 6;
            this.numericUpDown2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown2_KeyUp);
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.panel_SYM_STYLE);
            this.groupBox28.Controls.Add(this.panel_SYM_GRD);
            this.groupBox28.Controls.Add(this.panel_SYM_CLR);
            this.groupBox28.Controls.Add(this.radioButton_SYM_STYLE);
            this.groupBox28.Controls.Add(this.radioButton_SYM_GRD);
            this.groupBox28.Controls.Add(this.radioButton_SYM_CLR);
            this.groupBox28.Controls.Add(this.radioButton_SYM_None);
            this.groupBox28.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox28.Location = new System.Drawing.Point(0, 0);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(280, 165);
            this.groupBox28.TabIndex = 3;
            this.groupBox28.Text = "Fill";
            // 
            // panel_SYM_STYLE
            // 
            this.panel_SYM_STYLE.Controls.Add(this.label78);
            this.panel_SYM_STYLE.Controls.Add(this.symbl_pen_clr);
            this.panel_SYM_STYLE.Controls.Add(this.button4);
            this.panel_SYM_STYLE.Controls.Add(this.symbl_bk_clr);
            this.panel_SYM_STYLE.Controls.Add(this.comboBox_sym_hatch);
            this.panel_SYM_STYLE.Controls.Add(this.button3);
            this.panel_SYM_STYLE.Controls.Add(this.label79);
            this.panel_SYM_STYLE.Controls.Add(this.label80);
            this.panel_SYM_STYLE.Location = new System.Drawing.Point(3, 66);
            this.panel_SYM_STYLE.Name = "panel_SYM_STYLE";
            this.panel_SYM_STYLE.Size = new System.Drawing.Size(274, 90);
            this.panel_SYM_STYLE.TabIndex = 0;
            this.panel_SYM_STYLE.Visible = false;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(5, 8);
            this.label78.Name = "label78";
            this.label78.TabIndex = 0;
            this.label78.Text = "Fore Color :";
            // 
            // symbl_pen_clr
            // 
            this.symbl_pen_clr.BackColor = System.Drawing.Color.Black;
            this.symbl_pen_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.symbl_pen_clr.Location = new System.Drawing.Point(120, 5);
            this.symbl_pen_clr.Name = "symbl_pen_clr";
            this.symbl_pen_clr.Size = new System.Drawing.Size(45, 20);
            this.symbl_pen_clr.TabIndex = 1;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(180, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(30, 22);
            this.button4.TabIndex = 2;
            this.button4.Text = "...";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // symbl_bk_clr
            // 
            this.symbl_bk_clr.BackColor = System.Drawing.Color.White;
            this.symbl_bk_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.symbl_bk_clr.Location = new System.Drawing.Point(120, 31);
            this.symbl_bk_clr.Name = "symbl_bk_clr";
            this.symbl_bk_clr.Size = new System.Drawing.Size(45, 20);
            this.symbl_bk_clr.TabIndex = 3;
            // 
            // comboBox_sym_hatch
            // 
            this.comboBox_sym_hatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_sym_hatch.FormattingEnabled = true;
            this.comboBox_sym_hatch.Location = new System.Drawing.Point(80, 58);
            this.comboBox_sym_hatch.Name = "comboBox_sym_hatch";
            this.comboBox_sym_hatch.Size = new System.Drawing.Size(150, 21);
            this.comboBox_sym_hatch.TabIndex = 4;
            this.comboBox_sym_hatch.Items.AddRange(new object[] {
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
            this.comboBox_sym_hatch.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(180, 30);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(30, 22);
            this.button3.TabIndex = 5;
            this.button3.Text = "...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(5, 34);
            this.label79.Name = "label79";
            this.label79.TabIndex = 6;
            this.label79.Text = "Back Color :";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(5, 61);
            this.label80.Name = "label80";
            this.label80.TabIndex = 7;
            this.label80.Text = "Style :";
            // 
            // panel_SYM_GRD
            // 
            this.panel_SYM_GRD.Controls.Add(this.label82);
            this.panel_SYM_GRD.Controls.Add(this.symbl_start_clr);
            this.panel_SYM_GRD.Controls.Add(this.button24);
            this.panel_SYM_GRD.Controls.Add(this.symbl_end_clr);
            this.panel_SYM_GRD.Controls.Add(this.button6);
            this.panel_SYM_GRD.Controls.Add(this.label81);
            this.panel_SYM_GRD.Location = new System.Drawing.Point(3, 66);
            this.panel_SYM_GRD.Name = "panel_SYM_GRD";
            this.panel_SYM_GRD.Size = new System.Drawing.Size(274, 60);
            this.panel_SYM_GRD.TabIndex = 1;
            this.panel_SYM_GRD.Visible = false;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(5, 8);
            this.label82.Name = "label82";
            this.label82.TabIndex = 0;
            this.label82.Text = "Start Color :";
            // 
            // symbl_start_clr
            // 
            this.symbl_start_clr.BackColor = System.Drawing.Color.Black;
            this.symbl_start_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.symbl_start_clr.Location = new System.Drawing.Point(120, 5);
            this.symbl_start_clr.Name = "symbl_start_clr";
            this.symbl_start_clr.Size = new System.Drawing.Size(45, 20);
            this.symbl_start_clr.TabIndex = 1;
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(180, 4);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(30, 22);
            this.button24.TabIndex = 2;
            this.button24.Text = "...";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // symbl_end_clr
            // 
            this.symbl_end_clr.BackColor = System.Drawing.Color.White;
            this.symbl_end_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.symbl_end_clr.Location = new System.Drawing.Point(120, 31);
            this.symbl_end_clr.Name = "symbl_end_clr";
            this.symbl_end_clr.Size = new System.Drawing.Size(45, 20);
            this.symbl_end_clr.TabIndex = 3;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(180, 30);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(30, 22);
            this.button6.TabIndex = 4;
            this.button6.Text = "...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(5, 34);
            this.label81.Name = "label81";
            this.label81.TabIndex = 5;
            this.label81.Text = "End Color :";
            // 
            // panel_SYM_CLR
            // 
            this.panel_SYM_CLR.Controls.Add(this.label83);
            this.panel_SYM_CLR.Controls.Add(this.symbl_solid_clr);
            this.panel_SYM_CLR.Controls.Add(this.button25);
            this.panel_SYM_CLR.Location = new System.Drawing.Point(3, 66);
            this.panel_SYM_CLR.Name = "panel_SYM_CLR";
            this.panel_SYM_CLR.Size = new System.Drawing.Size(274, 34);
            this.panel_SYM_CLR.TabIndex = 2;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(5, 8);
            this.label83.Name = "label83";
            this.label83.TabIndex = 0;
            this.label83.Text = "Color :";
            // 
            // symbl_solid_clr
            // 
            this.symbl_solid_clr.BackColor = System.Drawing.Color.Black;
            this.symbl_solid_clr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.symbl_solid_clr.Location = new System.Drawing.Point(120, 5);
            this.symbl_solid_clr.Name = "symbl_solid_clr";
            this.symbl_solid_clr.Size = new System.Drawing.Size(45, 20);
            this.symbl_solid_clr.TabIndex = 1;
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(180, 4);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(30, 22);
            this.button25.TabIndex = 2;
            this.button25.Text = "...";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // radioButton_SYM_STYLE
            // 
            this.radioButton_SYM_STYLE.AutoSize = true;
            this.radioButton_SYM_STYLE.Location = new System.Drawing.Point(140, 42);
            this.radioButton_SYM_STYLE.Name = "radioButton_SYM_STYLE";
            this.radioButton_SYM_STYLE.TabIndex = 3;
            this.radioButton_SYM_STYLE.Text = "Fill Style";
            this.radioButton_SYM_STYLE.UseVisualStyleBackColor = true;
            this.radioButton_SYM_STYLE.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            // 
            // radioButton_SYM_GRD
            // 
            this.radioButton_SYM_GRD.AutoSize = true;
            this.radioButton_SYM_GRD.Location = new System.Drawing.Point(140, 20);
            this.radioButton_SYM_GRD.Name = "radioButton_SYM_GRD";
            this.radioButton_SYM_GRD.TabIndex = 4;
            this.radioButton_SYM_GRD.Text = "Gradient";
            this.radioButton_SYM_GRD.UseVisualStyleBackColor = true;
            this.radioButton_SYM_GRD.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // radioButton_SYM_CLR
            // 
            this.radioButton_SYM_CLR.AutoSize = true;
            this.radioButton_SYM_CLR.Location = new System.Drawing.Point(8, 20);
            this.radioButton_SYM_CLR.Name = "radioButton_SYM_CLR";
            this.radioButton_SYM_CLR.TabIndex = 5;
            this.radioButton_SYM_CLR.Text = "Solid Color";
            this.radioButton_SYM_CLR.UseVisualStyleBackColor = true;
            this.radioButton_SYM_CLR.CheckedChanged += new System.EventHandler(this.radioButton12_CheckedChanged);
            // 
            // radioButton_SYM_None
            // 
            this.radioButton_SYM_None.AutoSize = true;
            this.radioButton_SYM_None.Location = new System.Drawing.Point(8, 42);
            this.radioButton_SYM_None.Name = "radioButton_SYM_None";
            this.radioButton_SYM_None.TabIndex = 6;
            this.radioButton_SYM_None.Text = "None";
            this.radioButton_SYM_None.UseVisualStyleBackColor = true;
            this.radioButton_SYM_None.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged);
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            this.label39.Dock = System.Windows.Forms.DockStyle.Top;
            this.label39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(280, 26);
            this.label39.TabIndex = 4;
            this.label39.Text = "Symbol Properties";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Line_Prop
            // 
            this.panel_Line_Prop.AutoScroll = true;
            this.panel_Line_Prop.Controls.Add(this.groupBox17);
            this.panel_Line_Prop.Controls.Add(this.groupBox_LINE_DRAING);
            this.panel_Line_Prop.Controls.Add(this.groupBox1);
            this.panel_Line_Prop.Controls.Add(this.groupBox_LINE_ORIENT);
            this.panel_Line_Prop.Controls.Add(this.label38);
            this.panel_Line_Prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Line_Prop.Location = new System.Drawing.Point(0, 0);
            this.panel_Line_Prop.Name = "panel_Line_Prop";
            this.panel_Line_Prop.Size = new System.Drawing.Size(300, 575);
            this.panel_Line_Prop.TabIndex = 3;
            this.panel_Line_Prop.Visible = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.numericUpDown22);
            this.groupBox17.Controls.Add(this.label76);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox17.Location = new System.Drawing.Point(0, 0);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(280, 50);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.Text = "Transparency";
            // 
            // numericUpDown22
            // 
            this.numericUpDown22.Location = new System.Drawing.Point(120, 20);
            this.numericUpDown22.Maximum = new decimal(new int[] {100, 0, 0, 0});
            this.numericUpDown22.Name = "numericUpDown22";
            this.numericUpDown22.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown22.TabIndex = 0;
            this.numericUpDown22.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown22_KeyUp);
            this.numericUpDown22.ValueChanged += new System.EventHandler(this.numericUpDown22_ValueChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(8, 22);
            this.label76.Name = "label76";
            this.label76.TabIndex = 1;
            this.label76.Text = "Transparency :";
            // 
            // groupBox_LINE_DRAING
            // 
            this.groupBox_LINE_DRAING.Controls.Add(this.label22);
            this.groupBox_LINE_DRAING.Controls.Add(this.label20);
            this.groupBox_LINE_DRAING.Controls.Add(this.comboBox7);
            this.groupBox_LINE_DRAING.Controls.Add(this.label13);
            this.groupBox_LINE_DRAING.Controls.Add(this.comboBox10);
            this.groupBox_LINE_DRAING.Controls.Add(this.comboBox11);
            this.groupBox_LINE_DRAING.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_LINE_DRAING.Location = new System.Drawing.Point(0, 0);
            this.groupBox_LINE_DRAING.Name = "groupBox_LINE_DRAING";
            this.groupBox_LINE_DRAING.Size = new System.Drawing.Size(280, 105);
            this.groupBox_LINE_DRAING.TabIndex = 1;
            this.groupBox_LINE_DRAING.Text = "Line Style";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 22);
            this.label22.Name = "label22";
            this.label22.TabIndex = 0;
            this.label22.Text = "Dash Style :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 48);
            this.label20.Name = "label20";
            this.label20.TabIndex = 1;
            this.label20.Text = "Start Cap :";
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(100, 19);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(150, 21);
            this.comboBox7.TabIndex = 2;
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            this.comboBox7.Items.AddRange(new object[] {
            System.Drawing.Drawing2D.DashStyle.Solid,
            System.Drawing.Drawing2D.DashStyle.Dash,
            System.Drawing.Drawing2D.DashStyle.Dot,
            System.Drawing.Drawing2D.DashStyle.DashDot,
            System.Drawing.Drawing2D.DashStyle.DashDotDot});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 74);
            this.label13.Name = "label13";
            this.label13.TabIndex = 3;
            this.label13.Text = "End Cap :";
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(100, 45);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(150, 21);
            this.comboBox10.TabIndex = 4;
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            this.comboBox10.Items.AddRange(new object[] {
            System.Drawing.Drawing2D.LineCap.Flat,
            System.Drawing.Drawing2D.LineCap.Round,
            System.Drawing.Drawing2D.LineCap.Square,
            System.Drawing.Drawing2D.LineCap.Triangle,
            System.Drawing.Drawing2D.LineCap.ArrowAnchor,
            System.Drawing.Drawing2D.LineCap.RoundAnchor,
            System.Drawing.Drawing2D.LineCap.SquareAnchor,
            System.Drawing.Drawing2D.LineCap.DiamondAnchor});
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(100, 71);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(150, 21);
            this.comboBox11.TabIndex = 5;
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            this.comboBox11.Items.AddRange(new object[] {
            System.Drawing.Drawing2D.LineCap.Flat,
            System.Drawing.Drawing2D.LineCap.Round,
            System.Drawing.Drawing2D.LineCap.Square,
            System.Drawing.Drawing2D.LineCap.Triangle,
            System.Drawing.Drawing2D.LineCap.ArrowAnchor,
            System.Drawing.Drawing2D.LineCap.RoundAnchor,
            System.Drawing.Drawing2D.LineCap.SquareAnchor,
            System.Drawing.Drawing2D.LineCap.DiamondAnchor});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.text_line_color);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.button34);
            this.groupBox1.Controls.Add(this.numericUpDown10);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 80);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.Text = "Line";
            // 
            // text_line_color
            // 
            this.text_line_color.BackColor = System.Drawing.Color.Black;
            this.text_line_color.Location = new System.Drawing.Point(120, 19);
            this.text_line_color.Name = "text_line_color";
            this.text_line_color.Size = new System.Drawing.Size(45, 22);
            this.text_line_color.TabIndex = 0;
            this.text_line_color.UseVisualStyleBackColor = true;
            this.text_line_color.Click += new System.EventHandler(this.text_line_color_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 24);
            this.label23.Name = "label23";
            this.label23.TabIndex = 1;
            this.label23.Text = "Color :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 52);
            this.label21.Name = "label21";
            this.label21.TabIndex = 2;
            this.label21.Text = "Width :";
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(180, 19);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(30, 22);
            this.button34.TabIndex = 3;
            this.button34.Text = "...";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.text_line_color_Click);
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(120, 50);
            this.numericUpDown10.Maximum = new decimal(new int[] {50, 0, 0, 0});
            this.numericUpDown10.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown10.TabIndex = 4;
            this.numericUpDown10.Value = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown10_KeyUp);
            this.numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_ValueChanged);
            // 
            // groupBox_LINE_ORIENT
            // 
            this.groupBox_LINE_ORIENT.Controls.Add(this.radioButton_vert_line);
            this.groupBox_LINE_ORIENT.Controls.Add(this.radioButton_d_up_line);
            this.groupBox_LINE_ORIENT.Controls.Add(this.radioButton_horz_line);
            this.groupBox_LINE_ORIENT.Controls.Add(this.radioButton_d_down_line);
            this.groupBox_LINE_ORIENT.Controls.Add(this.comboBox_Line_ORI);
            this.groupBox_LINE_ORIENT.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_LINE_ORIENT.Location = new System.Drawing.Point(0, 0);
            this.groupBox_LINE_ORIENT.Name = "groupBox_LINE_ORIENT";
            this.groupBox_LINE_ORIENT.Size = new System.Drawing.Size(280, 70);
            this.groupBox_LINE_ORIENT.TabIndex = 3;
            this.groupBox_LINE_ORIENT.Text = "Orientation";
            // 
            // radioButton_vert_line
            // 
            this.radioButton_vert_line.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_vert_line.Line_DIrection_name = "Vertical";
            this.radioButton_vert_line.Location = new System.Drawing.Point(20, 22);
            this.radioButton_vert_line.Name = "radioButton_vert_line";
            this.radioButton_vert_line.Size = new System.Drawing.Size(36, 30);
            this.radioButton_vert_line.TabIndex = 0;
            this.radioButton_vert_line.UseVisualStyleBackColor = true;
            this.radioButton_vert_line.CheckedChanged += new System.EventHandler(this.radioButton_vert_line_CheckedChanged);
            // 
            // radioButton_d_up_line
            // 
            this.radioButton_d_up_line.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_d_up_line.Line_DIrection_name = "Diagonal_Up";
            this.radioButton_d_up_line.Location = new System.Drawing.Point(70, 22);
            this.radioButton_d_up_line.Name = "radioButton_d_up_line";
            this.radioButton_d_up_line.Size = new System.Drawing.Size(36, 30);
            this.radioButton_d_up_line.TabIndex = 1;
            this.radioButton_d_up_line.UseVisualStyleBackColor = true;
            this.radioButton_d_up_line.CheckedChanged += new System.EventHandler(this.radioButton_d_up_line_CheckedChanged);
            // 
            // radioButton_horz_line
            // 
            this.radioButton_horz_line.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_horz_line.Line_DIrection_name = "Horizontal";
            this.radioButton_horz_line.Location = new System.Drawing.Point(120, 22);
            this.radioButton_horz_line.Name = "radioButton_horz_line";
            this.radioButton_horz_line.Size = new System.Drawing.Size(36, 30);
            this.radioButton_horz_line.TabIndex = 2;
            this.radioButton_horz_line.UseVisualStyleBackColor = true;
            this.radioButton_horz_line.CheckedChanged += new System.EventHandler(this.radioButton_horz_line_CheckedChanged);
            // 
            // radioButton_d_down_line
            // 
            this.radioButton_d_down_line.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_d_down_line.Line_DIrection_name = "Diagonoal_Down";
            this.radioButton_d_down_line.Location = new System.Drawing.Point(170, 22);
            this.radioButton_d_down_line.Name = "radioButton_d_down_line";
            this.radioButton_d_down_line.Size = new System.Drawing.Size(36, 30);
            this.radioButton_d_down_line.TabIndex = 3;
            this.radioButton_d_down_line.UseVisualStyleBackColor = true;
            this.radioButton_d_down_line.CheckedChanged += new System.EventHandler(this.radioButton_d_down_line_CheckedChanged);
            // 
            // comboBox_Line_ORI
            // 
            this.comboBox_Line_ORI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Line_ORI.FormattingEnabled = true;
            this.comboBox_Line_ORI.Location = new System.Drawing.Point(8, 44);
            this.comboBox_Line_ORI.Name = "comboBox_Line_ORI";
            this.comboBox_Line_ORI.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Line_ORI.TabIndex = 4;
            this.comboBox_Line_ORI.Visible = false;
            this.comboBox_Line_ORI.SelectedIndexChanged += new System.EventHandler(this.comboBox_Line_ORI_SelectedIndexChanged);
            this.comboBox_Line_ORI.Items.AddRange(new object[] {
            "Horizontal",
            "Vertical",
            "Diagonal Down",
            "Diagonal Up"});
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            this.label38.Dock = System.Windows.Forms.DockStyle.Top;
            this.label38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(0, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(280, 26);
            this.label38.TabIndex = 4;
            this.label38.Text = "Line Properties";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
