/*
 * Sets the layout and events for the notification and property panels, the property title bar and
 * the zoom toolbar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Designer part 6: notification, text and image property panels, the property title bar and the zoom toolbar.</summary>
    public partial class Form1 : Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // panel_Text_Property
            // 
            this.panel_Text_Property.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Text_Property.Location = new System.Drawing.Point(0, 0);
            this.panel_Text_Property.Name = "panel_Text_Property";
            this.panel_Text_Property.Size = new System.Drawing.Size(300, 575);
            this.panel_Text_Property.TabIndex = 4;
            this.panel_Text_Property.Visible = false;
            // 
            // Notification_Panel
            // 
            this.Notification_Panel.BackColor = System.Drawing.Color.White;
            this.Notification_Panel.Controls.Add(this.tableLayoutPanel1);
            this.Notification_Panel.Controls.Add(this.panel10);
            this.Notification_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Notification_Panel.Location = new System.Drawing.Point(0, 0);
            this.Notification_Panel.Name = "Notification_Panel";
            this.Notification_Panel.Size = new System.Drawing.Size(300, 575);
            this.Notification_Panel.TabIndex = 5;
            this.Notification_Panel.Visible = false;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(300, 20);
            this.panel10.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(300, 200);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel15);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(294, 4);
            this.panel12.TabIndex = 0;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.Text_textBox);
            this.panel15.Controls.Add(this.Text_cb_Excel_Row);
            this.panel15.Controls.Add(this.Text_cb_series);
            this.panel15.Controls.Add(this.Text_cb_Excel_Col);
            this.panel15.Controls.Add(this.Text_cb_datasource);
            this.panel15.Controls.Add(this.label_ds_image_series);
            this.panel15.Controls.Add(this.label_invalid_img);
            this.panel15.Controls.Add(this.image_cb_excel_row);
            this.panel15.Controls.Add(this.imageediting_cb_selectsource);
            this.panel15.Controls.Add(this.imageediting_cb_series);
            this.panel15.Controls.Add(this.image_cb_excel_col);
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(294, 4);
            this.panel15.TabIndex = 0;
            this.panel15.Visible = false;
            // 
            // Text_textBox
            // 
            this.Text_textBox.ContextMenuStrip = this.text_box_contextMenuStrip;
            this.Text_textBox.Location = new System.Drawing.Point(3, 3);
            this.Text_textBox.Name = "Text_textBox";
            this.Text_textBox.Size = new System.Drawing.Size(200, 60);
            this.Text_textBox.TabIndex = 0;
            this.Text_textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_textBox_KeyDown);
            this.Text_textBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Text_textBox_MouseDown);
            this.Text_textBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Text_textBox_MouseUp);
            // 
            // Text_cb_Excel_Row
            // 
            this.Text_cb_Excel_Row.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Text_cb_Excel_Row.FormattingEnabled = true;
            this.Text_cb_Excel_Row.Location = new System.Drawing.Point(3, 70);
            this.Text_cb_Excel_Row.Name = "Text_cb_Excel_Row";
            this.Text_cb_Excel_Row.Size = new System.Drawing.Size(120, 21);
            this.Text_cb_Excel_Row.TabIndex = 1;
            this.Text_cb_Excel_Row.Visible = false;
            this.Text_cb_Excel_Row.SelectedIndexChanged += new System.EventHandler(this.Text_cb_Excel_Row_SelectedIndexChanged);
            // 
            // Text_cb_series
            // 
            this.Text_cb_series.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Text_cb_series.FormattingEnabled = true;
            this.Text_cb_series.Location = new System.Drawing.Point(3, 97);
            this.Text_cb_series.Name = "Text_cb_series";
            this.Text_cb_series.Size = new System.Drawing.Size(120, 21);
            this.Text_cb_series.TabIndex = 2;
            this.Text_cb_series.SelectedIndexChanged += new System.EventHandler(this.Text_cb_series_SelectedIndexChanged);
            // 
            // Text_cb_Excel_Col
            // 
            this.Text_cb_Excel_Col.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Text_cb_Excel_Col.FormattingEnabled = true;
            this.Text_cb_Excel_Col.Location = new System.Drawing.Point(3, 124);
            this.Text_cb_Excel_Col.Name = "Text_cb_Excel_Col";
            this.Text_cb_Excel_Col.Size = new System.Drawing.Size(120, 21);
            this.Text_cb_Excel_Col.TabIndex = 3;
            this.Text_cb_Excel_Col.Visible = false;
            this.Text_cb_Excel_Col.SelectedIndexChanged += new System.EventHandler(this.Text_cb_Excel_Col_SelectedIndexChanged);
            // 
            // Text_cb_datasource
            // 
            this.Text_cb_datasource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Text_cb_datasource.FormattingEnabled = true;
            this.Text_cb_datasource.Location = new System.Drawing.Point(3, 151);
            this.Text_cb_datasource.Name = "Text_cb_datasource";
            this.Text_cb_datasource.Size = new System.Drawing.Size(120, 21);
            this.Text_cb_datasource.TabIndex = 4;
            this.Text_cb_datasource.SelectedIndexChanged += new System.EventHandler(this.Text_cb_datasource_SelectedIndexChanged);
            // 
            // label_ds_image_series
            // 
            this.label_ds_image_series.AutoSize = true;
            this.label_ds_image_series.Location = new System.Drawing.Point(130, 70);
            this.label_ds_image_series.Name = "label_ds_image_series";
            this.label_ds_image_series.TabIndex = 5;
            this.label_ds_image_series.Text = "Series :";
            // 
            // label_invalid_img
            // 
            this.label_invalid_img.AutoSize = true;
            this.label_invalid_img.ForeColor = System.Drawing.Color.Red;
            this.label_invalid_img.Location = new System.Drawing.Point(130, 97);
            this.label_invalid_img.Name = "label_invalid_img";
            this.label_invalid_img.TabIndex = 6;
            this.label_invalid_img.Text = "Invalid Image";
            this.label_invalid_img.Visible = false;
            // 
            // image_cb_excel_row
            // 
            this.image_cb_excel_row.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.image_cb_excel_row.FormattingEnabled = true;
            this.image_cb_excel_row.Location = new System.Drawing.Point(130, 124);
            this.image_cb_excel_row.Name = "image_cb_excel_row";
            this.image_cb_excel_row.Size = new System.Drawing.Size(120, 21);
            this.image_cb_excel_row.TabIndex = 7;
            this.image_cb_excel_row.SelectedIndexChanged += new System.EventHandler(this.image_cb_excel_row_SelectedIndexChanged);
            // 
            // imageediting_cb_selectsource
            // 
            this.imageediting_cb_selectsource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imageediting_cb_selectsource.FormattingEnabled = true;
            this.imageediting_cb_selectsource.Location = new System.Drawing.Point(130, 151);
            this.imageediting_cb_selectsource.Name = "imageediting_cb_selectsource";
            this.imageediting_cb_selectsource.Size = new System.Drawing.Size(120, 21);
            this.imageediting_cb_selectsource.TabIndex = 8;
            this.imageediting_cb_selectsource.SelectedIndexChanged += new System.EventHandler(this.imageediting_cb_selectsource_SelectedIndexChanged);
            // 
            // imageediting_cb_series
            // 
            this.imageediting_cb_series.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imageediting_cb_series.FormattingEnabled = true;
            this.imageediting_cb_series.Location = new System.Drawing.Point(3, 178);
            this.imageediting_cb_series.Name = "imageediting_cb_series";
            this.imageediting_cb_series.Size = new System.Drawing.Size(120, 21);
            this.imageediting_cb_series.TabIndex = 9;
            this.imageediting_cb_series.SelectedIndexChanged += new System.EventHandler(this.imageediting_cb_series_SelectedIndexChanged);
            // 
            // image_cb_excel_col
            // 
            this.image_cb_excel_col.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.image_cb_excel_col.FormattingEnabled = true;
            this.image_cb_excel_col.Location = new System.Drawing.Point(130, 178);
            this.image_cb_excel_col.Name = "image_cb_excel_col";
            this.image_cb_excel_col.Size = new System.Drawing.Size(120, 21);
            this.image_cb_excel_col.TabIndex = 10;
            this.image_cb_excel_col.Visible = false;
            this.image_cb_excel_col.SelectedIndexChanged += new System.EventHandler(this.image_cb_excel_col_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Notification_label);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 13);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(294, 144);
            this.panel1.TabIndex = 1;
            // 
            // Notification_label
            // 
            this.Notification_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Notification_label.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Notification_label.Location = new System.Drawing.Point(10, 10);
            this.Notification_label.Name = "Notification_label";
            this.Notification_label.Size = new System.Drawing.Size(274, 124);
            this.Notification_label.TabIndex = 0;
            this.Notification_label.Text = "";
            this.Notification_label.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.View_toolstrip_combobox);
            this.panel4.Controls.Add(this.toolStripLabel_zoom_value);
            this.panel4.Controls.Add(this.card_rb_elipse);
            this.panel4.Controls.Add(this.button_Unlock_RHS);
            this.panel4.Controls.Add(this.pictureBox_img_copy);
            this.panel4.Controls.Add(this.textBox_img_path);
            this.panel4.Controls.Add(this.button_View_Properties);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 163);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(294, 34);
            this.panel4.TabIndex = 2;
            // 
            // View_toolstrip_combobox
            // 
            this.View_toolstrip_combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.View_toolstrip_combobox.FormattingEnabled = true;
            this.View_toolstrip_combobox.Location = new System.Drawing.Point(200, 40);
            this.View_toolstrip_combobox.Name = "View_toolstrip_combobox";
            this.View_toolstrip_combobox.Size = new System.Drawing.Size(80, 21);
            this.View_toolstrip_combobox.TabIndex = 0;
            this.View_toolstrip_combobox.Visible = false;
            this.View_toolstrip_combobox.Items.AddRange(new object[] {
            "400%",
            "350%",
            "300%",
            "250%",
            "200%",
            "175%",
            "150%",
            "125%",
            "100%",
            "90%",
            "80%",
            "60%",
            "50%",
            "40%",
            "30%",
            "20%",
            "10%"});
            this.View_toolstrip_combobox.Click += new System.EventHandler(this.View_toolstrip_combobox_Click);
            this.View_toolstrip_combobox.SelectedIndexChanged += new System.EventHandler(this.View_toolstrip_combobox_SelectedIndexChanged);
            // 
            // toolStripLabel_zoom_value
            // 
            this.toolStripLabel_zoom_value.AutoSize = true;
            this.toolStripLabel_zoom_value.Location = new System.Drawing.Point(200, 66);
            this.toolStripLabel_zoom_value.Name = "toolStripLabel_zoom_value";
            this.toolStripLabel_zoom_value.TabIndex = 1;
            this.toolStripLabel_zoom_value.Text = "100%";
            this.toolStripLabel_zoom_value.Visible = false;
            this.toolStripLabel_zoom_value.Click += new System.EventHandler(this.toolStripLabel_zoom_value_Click);
            // 
            // card_rb_elipse
            // 
            this.card_rb_elipse.AutoSize = true;
            this.card_rb_elipse.Location = new System.Drawing.Point(200, 90);
            this.card_rb_elipse.Name = "card_rb_elipse";
            this.card_rb_elipse.TabIndex = 2;
            this.card_rb_elipse.Text = "Ellipse";
            this.card_rb_elipse.UseVisualStyleBackColor = true;
            this.card_rb_elipse.Visible = false;
            this.card_rb_elipse.CheckedChanged += new System.EventHandler(this.card_rb_elipse_CheckedChanged);
            this.card_rb_elipse.Click += new System.EventHandler(this.card_rb_elipse_Click);
            // 
            // button_Unlock_RHS
            // 
            this.button_Unlock_RHS.Location = new System.Drawing.Point(10, 5);
            this.button_Unlock_RHS.Name = "button_Unlock_RHS";
            this.button_Unlock_RHS.Size = new System.Drawing.Size(100, 25);
            this.button_Unlock_RHS.TabIndex = 3;
            this.button_Unlock_RHS.Text = "Unlock";
            this.button_Unlock_RHS.UseVisualStyleBackColor = true;
            this.button_Unlock_RHS.Visible = false;
            this.button_Unlock_RHS.Click += new System.EventHandler(this.button_Unlock_RHS_Click);
            // 
            // pictureBox_img_copy
            // 
            this.pictureBox_img_copy.Location = new System.Drawing.Point(250, 5);
            this.pictureBox_img_copy.Name = "pictureBox_img_copy";
            this.pictureBox_img_copy.Size = new System.Drawing.Size(30, 25);
            this.pictureBox_img_copy.TabIndex = 4;
            this.pictureBox_img_copy.TabStop = false;
            this.pictureBox_img_copy.Visible = false;
            // 
            // textBox_img_path
            // 
            this.textBox_img_path.Location = new System.Drawing.Point(200, 110);
            this.textBox_img_path.Name = "textBox_img_path";
            this.textBox_img_path.Size = new System.Drawing.Size(80, 20);
            this.textBox_img_path.TabIndex = 5;
            this.textBox_img_path.Visible = false;
            // 
            // button_View_Properties
            // 
            this.button_View_Properties.Location = new System.Drawing.Point(120, 5);
            this.button_View_Properties.Name = "button_View_Properties";
            this.button_View_Properties.Size = new System.Drawing.Size(140, 25);
            this.button_View_Properties.TabIndex = 6;
            this.button_View_Properties.Text = "View Properties";
            this.button_View_Properties.UseVisualStyleBackColor = true;
            this.button_View_Properties.Visible = false;
            this.button_View_Properties.Click += new System.EventHandler(this.button_View_Properties_Click);
            // 
            // panel_image_processing
            // 
            this.panel_image_processing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_image_processing.Location = new System.Drawing.Point(0, 0);
            this.panel_image_processing.Name = "panel_image_processing";
            this.panel_image_processing.Size = new System.Drawing.Size(300, 575);
            this.panel_image_processing.TabIndex = 6;
            this.panel_image_processing.Visible = false;
            // 
            // panel_lbl_prop
            // 
            this.panel_lbl_prop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            this.panel_lbl_prop.Controls.Add(this.lbl_properties_name);
            this.panel_lbl_prop.Controls.Add(this.button_Main_Menu);
            this.panel_lbl_prop.Controls.Add(this.panel11);
            this.panel_lbl_prop.Controls.Add(this.button_Hide_RHS_Prop);
            this.panel_lbl_prop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lbl_prop.Location = new System.Drawing.Point(0, 0);
            this.panel_lbl_prop.Name = "panel_lbl_prop";
            this.panel_lbl_prop.Size = new System.Drawing.Size(300, 32);
            this.panel_lbl_prop.TabIndex = 1;
            // 
            // button_Hide_RHS_Prop
            // 
            this.button_Hide_RHS_Prop.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_Hide_RHS_Prop.Location = new System.Drawing.Point(270, 0);
            this.button_Hide_RHS_Prop.Name = "button_Hide_RHS_Prop";
            this.button_Hide_RHS_Prop.Size = new System.Drawing.Size(30, 32);
            this.button_Hide_RHS_Prop.TabIndex = 3;
            this.button_Hide_RHS_Prop.Text = ">>";
            this.button_Hide_RHS_Prop.UseVisualStyleBackColor = true;
            this.button_Hide_RHS_Prop.Click += new System.EventHandler(this.button_Hide_RHS_Prop_Click);
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(5, 32);
            this.panel11.TabIndex = 2;
            // 
            // button_Main_Menu
            // 
            this.button_Main_Menu.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_Main_Menu.Image = global::Project_ID_Card_Part1.Properties.Resources.row;
            this.button_Main_Menu.Location = new System.Drawing.Point(5, 0);
            this.button_Main_Menu.Name = "button_Main_Menu";
            this.button_Main_Menu.Size = new System.Drawing.Size(32, 32);
            this.button_Main_Menu.TabIndex = 1;
            this.button_Main_Menu.UseVisualStyleBackColor = true;
            this.button_Main_Menu.Click += new System.EventHandler(this.button_Main_Menu_Click);
            // 
            // lbl_properties_name
            // 
            this.lbl_properties_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_properties_name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_properties_name.Location = new System.Drawing.Point(37, 0);
            this.lbl_properties_name.Name = "lbl_properties_name";
            this.lbl_properties_name.Size = new System.Drawing.Size(233, 32);
            this.lbl_properties_name.TabIndex = 0;
            this.lbl_properties_name.Text = "Properties";
            this.lbl_properties_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Zoom_Toolbar
            // 
            this.panel_Zoom_Toolbar.BackColor = System.Drawing.Color.White;
            this.panel_Zoom_Toolbar.Controls.Add(this.toolStrip_zoom_strip);
            this.panel_Zoom_Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Zoom_Toolbar.Location = new System.Drawing.Point(0, 106);
            this.panel_Zoom_Toolbar.Name = "panel_Zoom_Toolbar";
            this.panel_Zoom_Toolbar.Size = new System.Drawing.Size(1282, 25);
            this.panel_Zoom_Toolbar.TabIndex = 67;
            this.panel_Zoom_Toolbar.Visible = false;
            // 
            // toolStrip_zoom_strip
            // 
            this.toolStrip_zoom_strip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_zoom_strip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_zoom_strip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_zoom_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_fit_to_win,
            this.toolStripButton_actual_size,
            this.toolStripButton_zoom_in,
            this.toolStripComboBox1,
            this.toolStripButton_zoom_out,
            this.toolStripButton_grid,
            this.toolStripButton_manage_series,
            this.toolStripButton_import_wiz,
            this.toolStripButton_create_series,
            this.toolStripButton_crop_tool});
            this.toolStrip_zoom_strip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_zoom_strip.Name = "toolStrip_zoom_strip";
            this.toolStrip_zoom_strip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip_zoom_strip.Size = new System.Drawing.Size(1282, 25);
            this.toolStrip_zoom_strip.TabIndex = 0;
            // 
            // toolStripButton_fit_to_win
            // 
            this.toolStripButton_fit_to_win.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_fit_to_win.Name = "toolStripButton_fit_to_win";
            this.toolStripButton_fit_to_win.Size = new System.Drawing.Size(85, 22);
            this.toolStripButton_fit_to_win.Text = "Fit to Window";
            this.toolStripButton_fit_to_win.Click += new System.EventHandler(this.toolStripButton_fit_to_win_Click);
            // 
            // toolStripButton_actual_size
            // 
            this.toolStripButton_actual_size.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_actual_size.Name = "toolStripButton_actual_size";
            this.toolStripButton_actual_size.Size = new System.Drawing.Size(72, 22);
            this.toolStripButton_actual_size.Text = "Actual Size";
            this.toolStripButton_actual_size.Click += new System.EventHandler(this.toolStripButton_actual_size_Click);
            // 
            // toolStripButton_zoom_in
            // 
            this.toolStripButton_zoom_in.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_zoom_in.Name = "toolStripButton_zoom_in";
            this.toolStripButton_zoom_in.Size = new System.Drawing.Size(56, 22);
            this.toolStripButton_zoom_in.Text = "Zoom-In";
            this.toolStripButton_zoom_in.Click += new System.EventHandler(this.toolStripButton_zoom_in_Click);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
        }
    }
}
