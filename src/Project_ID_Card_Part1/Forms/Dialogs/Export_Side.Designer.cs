namespace Project_ID_Card_Part1
{
    partial class Export_Side
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_bnr = new System.Windows.Forms.Panel();
            this.label_banner = new System.Windows.Forms.Label();
            this.groupBox_side = new System.Windows.Forms.GroupBox();
            this.radioButton_front = new System.Windows.Forms.RadioButton();
            this.radioButton_back = new System.Windows.Forms.RadioButton();
            this.radioButton_both = new System.Windows.Forms.RadioButton();
            this.radioButton_left = new System.Windows.Forms.RadioButton();
            this.radioButton_right = new System.Windows.Forms.RadioButton();
            this.radioButton_all_in_one = new System.Windows.Forms.RadioButton();
            this.groupBox_format = new System.Windows.Forms.GroupBox();
            this.comboBox_format = new System.Windows.Forms.ComboBox();
            this.groupBox_quality = new System.Windows.Forms.GroupBox();
            this.label_dpi = new System.Windows.Forms.Label();
            this.numericUpDown_dpi = new System.Windows.Forms.NumericUpDown();
            this.comboBox_rendering = new System.Windows.Forms.ComboBox();
            this.groupBox_path = new System.Windows.Forms.GroupBox();
            this.textBox_path = new System.Windows.Forms.TextBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.groupBox_name = new System.Windows.Forms.GroupBox();
            this.comboBox_name = new System.Windows.Forms.ComboBox();
            this.textBox_custom_name = new System.Windows.Forms.TextBox();
            this.label_series = new System.Windows.Forms.Label();
            this.comboBox_series_col = new System.Windows.Forms.ComboBox();
            this.label_prefix = new System.Windows.Forms.Label();
            this.textBox_prefix = new System.Windows.Forms.TextBox();
            this.label_suffix = new System.Windows.Forms.Label();
            this.textBox_suffix = new System.Windows.Forms.TextBox();
            this.groupBox_source = new System.Windows.Forms.GroupBox();
            this.checkBox_export_excel = new System.Windows.Forms.CheckBox();
            this.checkBox_export_dataset = new System.Windows.Forms.CheckBox();
            this.groupBox_range = new System.Windows.Forms.GroupBox();
            this.label_from = new System.Windows.Forms.Label();
            this.numericUpDown_from = new System.Windows.Forms.NumericUpDown();
            this.label_to = new System.Windows.Forms.Label();
            this.numericUpDown_to = new System.Windows.Forms.NumericUpDown();
            this.label_total = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel_bnr.SuspendLayout();
            this.groupBox_side.SuspendLayout();
            this.groupBox_format.SuspendLayout();
            this.groupBox_quality.SuspendLayout();
            this.groupBox_path.SuspendLayout();
            this.groupBox_name.SuspendLayout();
            this.groupBox_source.SuspendLayout();
            this.groupBox_range.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_dpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_to)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_bnr
            // 
            this.panel_bnr.BackColor = System.Drawing.Color.Transparent;
            this.panel_bnr.BackgroundImage = global::Project_ID_Card_Part1.Properties.Resources.tp;
            this.panel_bnr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_bnr.Controls.Add(this.label_banner);
            this.panel_bnr.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_bnr.Location = new System.Drawing.Point(0, 0);
            this.panel_bnr.Name = "panel_bnr";
            this.panel_bnr.Size = new System.Drawing.Size(560, 60);
            this.panel_bnr.TabIndex = 100;
            this.panel_bnr.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_bnr_Paint);
            // 
            // label_banner
            // 
            this.label_banner.BackColor = System.Drawing.Color.Transparent;
            this.label_banner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_banner.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_banner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(64)))), ((int)(((byte)(69)))));
            this.label_banner.Location = new System.Drawing.Point(0, 0);
            this.label_banner.Name = "label_banner";
            this.label_banner.Size = new System.Drawing.Size(558, 58);
            this.label_banner.TabIndex = 0;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_side
            // 
            this.groupBox_side.Controls.Add(this.radioButton_all_in_one);
            this.groupBox_side.Controls.Add(this.radioButton_right);
            this.groupBox_side.Controls.Add(this.radioButton_left);
            this.groupBox_side.Controls.Add(this.radioButton_both);
            this.groupBox_side.Controls.Add(this.radioButton_back);
            this.groupBox_side.Controls.Add(this.radioButton_front);
            this.groupBox_side.Location = new System.Drawing.Point(12, 70);
            this.groupBox_side.Name = "groupBox_side";
            this.groupBox_side.Size = new System.Drawing.Size(260, 100);
            this.groupBox_side.TabIndex = 1;
            this.groupBox_side.TabStop = false;
            this.groupBox_side.Text = "Side";
            // 
            // radioButton_front
            // 
            this.radioButton_front.AutoSize = true;
            this.radioButton_front.Location = new System.Drawing.Point(12, 22);
            this.radioButton_front.Name = "radioButton_front";
            this.radioButton_front.TabIndex = 0;
            this.radioButton_front.Text = "Front";
            this.radioButton_front.UseVisualStyleBackColor = true;
            // 
            // radioButton_back
            // 
            this.radioButton_back.AutoSize = true;
            this.radioButton_back.Location = new System.Drawing.Point(12, 46);
            this.radioButton_back.Name = "radioButton_back";
            this.radioButton_back.TabIndex = 1;
            this.radioButton_back.Text = "Back";
            this.radioButton_back.UseVisualStyleBackColor = true;
            // 
            // radioButton_both
            // 
            this.radioButton_both.AutoSize = true;
            this.radioButton_both.Location = new System.Drawing.Point(12, 70);
            this.radioButton_both.Name = "radioButton_both";
            this.radioButton_both.TabIndex = 2;
            this.radioButton_both.Text = "All sides (separate files)";
            this.radioButton_both.UseVisualStyleBackColor = true;
            // 
            // radioButton_left
            // 
            this.radioButton_left.AutoSize = true;
            this.radioButton_left.Location = new System.Drawing.Point(130, 22);
            this.radioButton_left.Name = "radioButton_left";
            this.radioButton_left.TabIndex = 3;
            this.radioButton_left.Text = "Inside Left";
            this.radioButton_left.UseVisualStyleBackColor = true;
            // 
            // radioButton_right
            // 
            this.radioButton_right.AutoSize = true;
            this.radioButton_right.Location = new System.Drawing.Point(130, 46);
            this.radioButton_right.Name = "radioButton_right";
            this.radioButton_right.TabIndex = 4;
            this.radioButton_right.Text = "Inside Right";
            this.radioButton_right.UseVisualStyleBackColor = true;
            // 
            // radioButton_all_in_one
            // 
            this.radioButton_all_in_one.AutoSize = true;
            this.radioButton_all_in_one.Location = new System.Drawing.Point(180, 70);
            this.radioButton_all_in_one.Name = "radioButton_all_in_one";
            this.radioButton_all_in_one.TabIndex = 5;
            this.radioButton_all_in_one.Text = "All in one";
            this.radioButton_all_in_one.UseVisualStyleBackColor = true;
            // 
            // groupBox_format
            // 
            this.groupBox_format.Controls.Add(this.comboBox_format);
            this.groupBox_format.Location = new System.Drawing.Point(284, 70);
            this.groupBox_format.Name = "groupBox_format";
            this.groupBox_format.Size = new System.Drawing.Size(264, 50);
            this.groupBox_format.TabIndex = 2;
            this.groupBox_format.TabStop = false;
            this.groupBox_format.Text = "Image format";
            // 
            // comboBox_format
            // 
            this.comboBox_format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_format.FormattingEnabled = true;
            this.comboBox_format.Location = new System.Drawing.Point(12, 19);
            this.comboBox_format.Name = "comboBox_format";
            this.comboBox_format.Size = new System.Drawing.Size(240, 21);
            this.comboBox_format.TabIndex = 0;
            this.comboBox_format.Items.AddRange(new object[] {
            "JPEG (*.jpg)",
            "GIF (*.gif)",
            "BMP (*.bmp)",
            "PNG (*.png)",
            "TIFF (*.tiff)"});
            // 
            // groupBox_quality
            // 
            this.groupBox_quality.Controls.Add(this.comboBox_rendering);
            this.groupBox_quality.Controls.Add(this.numericUpDown_dpi);
            this.groupBox_quality.Controls.Add(this.label_dpi);
            this.groupBox_quality.Location = new System.Drawing.Point(284, 120);
            this.groupBox_quality.Name = "groupBox_quality";
            this.groupBox_quality.Size = new System.Drawing.Size(264, 50);
            this.groupBox_quality.TabIndex = 3;
            this.groupBox_quality.TabStop = false;
            this.groupBox_quality.Text = "Quality";
            // 
            // label_dpi
            // 
            this.label_dpi.AutoSize = true;
            this.label_dpi.Location = new System.Drawing.Point(8, 22);
            this.label_dpi.Name = "label_dpi";
            this.label_dpi.TabIndex = 0;
            this.label_dpi.Text = "DPI";
            // 
            // numericUpDown_dpi
            // 
            this.numericUpDown_dpi.Location = new System.Drawing.Point(40, 19);
            this.numericUpDown_dpi.Maximum = new decimal(new int[] {1200, 0, 0, 0});
            this.numericUpDown_dpi.Minimum = new decimal(new int[] {72, 0, 0, 0});
            this.numericUpDown_dpi.Name = "numericUpDown_dpi";
            this.numericUpDown_dpi.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_dpi.TabIndex = 1;
            this.numericUpDown_dpi.Value = new decimal(new int[] {300, 0, 0, 0});
            // 
            // comboBox_rendering
            // 
            this.comboBox_rendering.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_rendering.FormattingEnabled = true;
            this.comboBox_rendering.Location = new System.Drawing.Point(108, 19);
            this.comboBox_rendering.Name = "comboBox_rendering";
            this.comboBox_rendering.Size = new System.Drawing.Size(144, 21);
            this.comboBox_rendering.TabIndex = 2;
            // 
            // groupBox_path
            // 
            this.groupBox_path.Controls.Add(this.button_browse);
            this.groupBox_path.Controls.Add(this.textBox_path);
            this.groupBox_path.Location = new System.Drawing.Point(12, 176);
            this.groupBox_path.Name = "groupBox_path";
            this.groupBox_path.Size = new System.Drawing.Size(536, 50);
            this.groupBox_path.TabIndex = 4;
            this.groupBox_path.TabStop = false;
            this.groupBox_path.Text = "Save in folder";
            // 
            // textBox_path
            // 
            this.textBox_path.Location = new System.Drawing.Point(12, 19);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.Size = new System.Drawing.Size(420, 21);
            this.textBox_path.TabIndex = 0;
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(440, 17);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(84, 25);
            this.button_browse.TabIndex = 1;
            this.button_browse.Text = "Browse...";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // groupBox_name
            // 
            this.groupBox_name.Controls.Add(this.textBox_suffix);
            this.groupBox_name.Controls.Add(this.label_suffix);
            this.groupBox_name.Controls.Add(this.textBox_prefix);
            this.groupBox_name.Controls.Add(this.label_prefix);
            this.groupBox_name.Controls.Add(this.comboBox_series_col);
            this.groupBox_name.Controls.Add(this.label_series);
            this.groupBox_name.Controls.Add(this.textBox_custom_name);
            this.groupBox_name.Controls.Add(this.comboBox_name);
            this.groupBox_name.Location = new System.Drawing.Point(12, 232);
            this.groupBox_name.Name = "groupBox_name";
            this.groupBox_name.Size = new System.Drawing.Size(536, 104);
            this.groupBox_name.TabIndex = 5;
            this.groupBox_name.TabStop = false;
            this.groupBox_name.Text = "File name";
            // 
            // comboBox_name
            // 
            this.comboBox_name.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_name.FormattingEnabled = true;
            this.comboBox_name.Location = new System.Drawing.Point(12, 20);
            this.comboBox_name.Name = "comboBox_name";
            this.comboBox_name.Size = new System.Drawing.Size(240, 21);
            this.comboBox_name.TabIndex = 0;
            this.comboBox_name.Items.AddRange(new object[] {
            "Default (Card)",
            "Serial number",
            "Saved value",
            "Serial number and saved value",
            "Excel column value",
            "Custom name"});
            this.comboBox_name.SelectedIndexChanged += new System.EventHandler(this.comboBox_name_SelectedIndexChanged);
            // 
            // textBox_custom_name
            // 
            this.textBox_custom_name.Location = new System.Drawing.Point(264, 20);
            this.textBox_custom_name.Name = "textBox_custom_name";
            this.textBox_custom_name.Size = new System.Drawing.Size(260, 21);
            this.textBox_custom_name.TabIndex = 1;
            // 
            // label_series
            // 
            this.label_series.AutoSize = true;
            this.label_series.Location = new System.Drawing.Point(12, 50);
            this.label_series.Name = "label_series";
            this.label_series.TabIndex = 2;
            this.label_series.Text = "Value column";
            // 
            // comboBox_series_col
            // 
            this.comboBox_series_col.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_series_col.FormattingEnabled = true;
            this.comboBox_series_col.Location = new System.Drawing.Point(110, 47);
            this.comboBox_series_col.Name = "comboBox_series_col";
            this.comboBox_series_col.Size = new System.Drawing.Size(142, 21);
            this.comboBox_series_col.TabIndex = 3;
            // 
            // label_prefix
            // 
            this.label_prefix.AutoSize = true;
            this.label_prefix.Location = new System.Drawing.Point(12, 78);
            this.label_prefix.Name = "label_prefix";
            this.label_prefix.TabIndex = 4;
            this.label_prefix.Text = "Prefix";
            // 
            // textBox_prefix
            // 
            this.textBox_prefix.Location = new System.Drawing.Point(110, 75);
            this.textBox_prefix.Name = "textBox_prefix";
            this.textBox_prefix.Size = new System.Drawing.Size(142, 21);
            this.textBox_prefix.TabIndex = 5;
            // 
            // label_suffix
            // 
            this.label_suffix.AutoSize = true;
            this.label_suffix.Location = new System.Drawing.Point(264, 78);
            this.label_suffix.Name = "label_suffix";
            this.label_suffix.TabIndex = 6;
            this.label_suffix.Text = "Suffix";
            // 
            // textBox_suffix
            // 
            this.textBox_suffix.Location = new System.Drawing.Point(320, 75);
            this.textBox_suffix.Name = "textBox_suffix";
            this.textBox_suffix.Size = new System.Drawing.Size(204, 21);
            this.textBox_suffix.TabIndex = 7;
            // 
            // groupBox_source
            // 
            this.groupBox_source.Controls.Add(this.checkBox_export_dataset);
            this.groupBox_source.Controls.Add(this.checkBox_export_excel);
            this.groupBox_source.Location = new System.Drawing.Point(12, 342);
            this.groupBox_source.Name = "groupBox_source";
            this.groupBox_source.Size = new System.Drawing.Size(260, 70);
            this.groupBox_source.TabIndex = 6;
            this.groupBox_source.TabStop = false;
            this.groupBox_source.Text = "Export a card for every record of";
            // 
            // checkBox_export_excel
            // 
            this.checkBox_export_excel.AutoSize = true;
            this.checkBox_export_excel.Location = new System.Drawing.Point(12, 20);
            this.checkBox_export_excel.Name = "checkBox_export_excel";
            this.checkBox_export_excel.TabIndex = 0;
            this.checkBox_export_excel.Text = "Excel data";
            this.checkBox_export_excel.UseVisualStyleBackColor = true;
            this.checkBox_export_excel.CheckedChanged += new System.EventHandler(this.checkBox_export_CheckedChanged);
            // 
            // checkBox_export_dataset
            // 
            this.checkBox_export_dataset.AutoSize = true;
            this.checkBox_export_dataset.Location = new System.Drawing.Point(12, 44);
            this.checkBox_export_dataset.Name = "checkBox_export_dataset";
            this.checkBox_export_dataset.TabIndex = 1;
            this.checkBox_export_dataset.Text = "Series / data set";
            this.checkBox_export_dataset.UseVisualStyleBackColor = true;
            this.checkBox_export_dataset.CheckedChanged += new System.EventHandler(this.checkBox_export_CheckedChanged);
            // 
            // groupBox_range
            // 
            this.groupBox_range.Controls.Add(this.label_total);
            this.groupBox_range.Controls.Add(this.numericUpDown_to);
            this.groupBox_range.Controls.Add(this.label_to);
            this.groupBox_range.Controls.Add(this.numericUpDown_from);
            this.groupBox_range.Controls.Add(this.label_from);
            this.groupBox_range.Location = new System.Drawing.Point(284, 342);
            this.groupBox_range.Name = "groupBox_range";
            this.groupBox_range.Size = new System.Drawing.Size(264, 70);
            this.groupBox_range.TabIndex = 7;
            this.groupBox_range.TabStop = false;
            this.groupBox_range.Text = "Records";
            // 
            // label_from
            // 
            this.label_from.AutoSize = true;
            this.label_from.Location = new System.Drawing.Point(12, 30);
            this.label_from.Name = "label_from";
            this.label_from.TabIndex = 0;
            this.label_from.Text = "From";
            // 
            // numericUpDown_from
            // 
            this.numericUpDown_from.Location = new System.Drawing.Point(52, 27);
            this.numericUpDown_from.Name = "numericUpDown_from";
            this.numericUpDown_from.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_from.TabIndex = 1;
            this.numericUpDown_from.ValueChanged += new System.EventHandler(this.numericUpDown_from_ValueChanged);
            // 
            // label_to
            // 
            this.label_to.AutoSize = true;
            this.label_to.Location = new System.Drawing.Point(120, 30);
            this.label_to.Name = "label_to";
            this.label_to.TabIndex = 2;
            this.label_to.Text = "To";
            // 
            // numericUpDown_to
            // 
            this.numericUpDown_to.Location = new System.Drawing.Point(146, 27);
            this.numericUpDown_to.Name = "numericUpDown_to";
            this.numericUpDown_to.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_to.TabIndex = 3;
            this.numericUpDown_to.ValueChanged += new System.EventHandler(this.numericUpDown_to_ValueChanged);
            // 
            // label_total
            // 
            this.label_total.AutoSize = true;
            this.label_total.Location = new System.Drawing.Point(210, 30);
            this.label_total.Name = "label_total";
            this.label_total.TabIndex = 4;
            this.label_total.Text = "of 1";
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OK.Location = new System.Drawing.Point(264, 424);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(92, 30);
            this.button_OK.TabIndex = 50;
            this.button_OK.Text = "OK";
            this.button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Cancel.Image = global::Project_ID_Card_Part1.Properties.Resources.cancel;
            this.button_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Cancel.Location = new System.Drawing.Point(364, 424);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(92, 30);
            this.button_Cancel.TabIndex = 51;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Export_Side
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 466);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_range);
            this.Controls.Add(this.groupBox_source);
            this.Controls.Add(this.groupBox_name);
            this.Controls.Add(this.groupBox_path);
            this.Controls.Add(this.groupBox_quality);
            this.Controls.Add(this.groupBox_format);
            this.Controls.Add(this.groupBox_side);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Export_Side";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export";
            this.Load += new System.EventHandler(this.Export_Side_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_dpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_to)).EndInit();
            this.panel_bnr.ResumeLayout(false);
            this.panel_bnr.PerformLayout();
            this.groupBox_side.ResumeLayout(false);
            this.groupBox_side.PerformLayout();
            this.groupBox_format.ResumeLayout(false);
            this.groupBox_format.PerformLayout();
            this.groupBox_quality.ResumeLayout(false);
            this.groupBox_quality.PerformLayout();
            this.groupBox_path.ResumeLayout(false);
            this.groupBox_path.PerformLayout();
            this.groupBox_name.ResumeLayout(false);
            this.groupBox_name.PerformLayout();
            this.groupBox_source.ResumeLayout(false);
            this.groupBox_source.PerformLayout();
            this.groupBox_range.ResumeLayout(false);
            this.groupBox_range.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.GroupBox groupBox_side;
        private System.Windows.Forms.RadioButton radioButton_front;
        private System.Windows.Forms.RadioButton radioButton_back;
        private System.Windows.Forms.RadioButton radioButton_both;
        private System.Windows.Forms.RadioButton radioButton_left;
        private System.Windows.Forms.RadioButton radioButton_right;
        private System.Windows.Forms.RadioButton radioButton_all_in_one;
        private System.Windows.Forms.GroupBox groupBox_format;
        private System.Windows.Forms.ComboBox comboBox_format;
        private System.Windows.Forms.GroupBox groupBox_quality;
        private System.Windows.Forms.Label label_dpi;
        private System.Windows.Forms.NumericUpDown numericUpDown_dpi;
        private System.Windows.Forms.ComboBox comboBox_rendering;
        private System.Windows.Forms.GroupBox groupBox_path;
        private System.Windows.Forms.TextBox textBox_path;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.GroupBox groupBox_name;
        private System.Windows.Forms.ComboBox comboBox_name;
        private System.Windows.Forms.TextBox textBox_custom_name;
        private System.Windows.Forms.Label label_series;
        private System.Windows.Forms.ComboBox comboBox_series_col;
        private System.Windows.Forms.Label label_prefix;
        private System.Windows.Forms.TextBox textBox_prefix;
        private System.Windows.Forms.Label label_suffix;
        private System.Windows.Forms.TextBox textBox_suffix;
        private System.Windows.Forms.GroupBox groupBox_source;
        public System.Windows.Forms.CheckBox checkBox_export_excel;
        public System.Windows.Forms.CheckBox checkBox_export_dataset;
        public System.Windows.Forms.GroupBox groupBox_range;
        private System.Windows.Forms.Label label_from;
        private System.Windows.Forms.NumericUpDown numericUpDown_from;
        private System.Windows.Forms.Label label_to;
        private System.Windows.Forms.NumericUpDown numericUpDown_to;
        private System.Windows.Forms.Label label_total;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
