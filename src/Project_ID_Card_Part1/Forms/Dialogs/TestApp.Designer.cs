namespace BarcodeLibTest
{
    partial class TestApp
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
            this.label_value = new System.Windows.Forms.Label();
            this.textBox_value = new System.Windows.Forms.TextBox();
            this.groupBox_2D = new System.Windows.Forms.GroupBox();
            this.label_encode = new System.Windows.Forms.Label();
            this.comboBox_encode = new System.Windows.Forms.ComboBox();
            this.label_ecc = new System.Windows.Forms.Label();
            this.comboBox_ecc = new System.Windows.Forms.ComboBox();
            this.label_version = new System.Windows.Forms.Label();
            this.comboBox_version = new System.Windows.Forms.ComboBox();
            this.label_scale = new System.Windows.Forms.Label();
            this.numericUpDown_scale = new System.Windows.Forms.NumericUpDown();
            this.label_rotate = new System.Windows.Forms.Label();
            this.comboBox_rotate = new System.Windows.Forms.ComboBox();
            this.label_header = new System.Windows.Forms.Label();
            this.textBox_header = new System.Windows.Forms.TextBox();
            this.textBox_footer = new System.Windows.Forms.TextBox();
            this.groupBox_linear = new System.Windows.Forms.GroupBox();
            this.comboBox_linear_type = new System.Windows.Forms.ComboBox();
            this.checkBox_label = new System.Windows.Forms.CheckBox();
            this.groupBox_color = new System.Windows.Forms.GroupBox();
            this.button_fore_color = new System.Windows.Forms.Button();
            this.button_back_color = new System.Windows.Forms.Button();
            this.checkBox_transparent = new System.Windows.Forms.CheckBox();
            this.pictureBox_preview = new System.Windows.Forms.PictureBox();
            this.label_error = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel_bnr.SuspendLayout();
            this.groupBox_2D.SuspendLayout();
            this.groupBox_linear.SuspendLayout();
            this.groupBox_color.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_scale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_preview)).BeginInit();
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
            // label_value
            // 
            this.label_value.AutoSize = true;
            this.label_value.Location = new System.Drawing.Point(12, 72);
            this.label_value.Name = "label_value";
            this.label_value.TabIndex = 0;
            this.label_value.Text = "Value";
            // 
            // textBox_value
            // 
            this.textBox_value.Location = new System.Drawing.Point(12, 90);
            this.textBox_value.Multiline = true;
            this.textBox_value.Name = "textBox_value";
            this.textBox_value.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_value.Size = new System.Drawing.Size(300, 60);
            this.textBox_value.TabIndex = 1;
            this.textBox_value.TextChanged += new System.EventHandler(this.Show_Preview);
            // 
            // groupBox_2D
            // 
            this.groupBox_2D.Controls.Add(this.textBox_footer);
            this.groupBox_2D.Controls.Add(this.textBox_header);
            this.groupBox_2D.Controls.Add(this.label_header);
            this.groupBox_2D.Controls.Add(this.comboBox_rotate);
            this.groupBox_2D.Controls.Add(this.label_rotate);
            this.groupBox_2D.Controls.Add(this.numericUpDown_scale);
            this.groupBox_2D.Controls.Add(this.label_scale);
            this.groupBox_2D.Controls.Add(this.comboBox_version);
            this.groupBox_2D.Controls.Add(this.label_version);
            this.groupBox_2D.Controls.Add(this.comboBox_ecc);
            this.groupBox_2D.Controls.Add(this.label_ecc);
            this.groupBox_2D.Controls.Add(this.comboBox_encode);
            this.groupBox_2D.Controls.Add(this.label_encode);
            this.groupBox_2D.Location = new System.Drawing.Point(12, 156);
            this.groupBox_2D.Name = "groupBox_2D";
            this.groupBox_2D.Size = new System.Drawing.Size(300, 190);
            this.groupBox_2D.TabIndex = 2;
            this.groupBox_2D.TabStop = false;
            this.groupBox_2D.Text = "Symbol";
            // 
            // label_encode
            // 
            this.label_encode.AutoSize = true;
            this.label_encode.Location = new System.Drawing.Point(10, 24);
            this.label_encode.Name = "label_encode";
            this.label_encode.TabIndex = 0;
            this.label_encode.Text = "Encoding";
            // 
            // comboBox_encode
            // 
            this.comboBox_encode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_encode.FormattingEnabled = true;
            this.comboBox_encode.Location = new System.Drawing.Point(120, 21);
            this.comboBox_encode.Name = "comboBox_encode";
            this.comboBox_encode.Size = new System.Drawing.Size(170, 21);
            this.comboBox_encode.TabIndex = 1;
            this.comboBox_encode.Items.AddRange(new object[] {
            "BYTE",
            "NUMERIC",
            "ALPHA_NUMERIC"});
            this.comboBox_encode.SelectedIndexChanged += new System.EventHandler(this.Show_Preview);
            // 
            // label_ecc
            // 
            this.label_ecc.AutoSize = true;
            this.label_ecc.Location = new System.Drawing.Point(10, 51);
            this.label_ecc.Name = "label_ecc";
            this.label_ecc.TabIndex = 2;
            this.label_ecc.Text = "Error correction";
            // 
            // comboBox_ecc
            // 
            this.comboBox_ecc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ecc.FormattingEnabled = true;
            this.comboBox_ecc.Location = new System.Drawing.Point(120, 48);
            this.comboBox_ecc.Name = "comboBox_ecc";
            this.comboBox_ecc.Size = new System.Drawing.Size(170, 21);
            this.comboBox_ecc.TabIndex = 3;
            this.comboBox_ecc.Items.AddRange(new object[] {
            "L",
            "M",
            "Q",
            "H"});
            this.comboBox_ecc.SelectedIndexChanged += new System.EventHandler(this.Show_Preview);
            // 
            // label_version
            // 
            this.label_version.AutoSize = true;
            this.label_version.Location = new System.Drawing.Point(10, 78);
            this.label_version.Name = "label_version";
            this.label_version.TabIndex = 4;
            this.label_version.Text = "Version";
            // 
            // comboBox_version
            // 
            this.comboBox_version.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_version.FormattingEnabled = true;
            this.comboBox_version.Location = new System.Drawing.Point(120, 75);
            this.comboBox_version.Name = "comboBox_version";
            this.comboBox_version.Size = new System.Drawing.Size(170, 21);
            this.comboBox_version.TabIndex = 5;
            this.comboBox_version.SelectedIndexChanged += new System.EventHandler(this.Show_Preview);
            // 
            // label_scale
            // 
            this.label_scale.AutoSize = true;
            this.label_scale.Location = new System.Drawing.Point(10, 105);
            this.label_scale.Name = "label_scale";
            this.label_scale.TabIndex = 6;
            this.label_scale.Text = "Module size (cm)";
            // 
            // numericUpDown_scale
            // 
            this.numericUpDown_scale.DecimalPlaces = 3;
            this.numericUpDown_scale.Increment = new decimal(new int[] {5, 0, 0, 196608});
            this.numericUpDown_scale.Location = new System.Drawing.Point(120, 102);
            this.numericUpDown_scale.Maximum = new decimal(new int[] {5, 0, 0, 65536});
            this.numericUpDown_scale.Minimum = new decimal(new int[] {1, 0, 0, 131072});
            this.numericUpDown_scale.Name = "numericUpDown_scale";
            this.numericUpDown_scale.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_scale.TabIndex = 7;
            this.numericUpDown_scale.Value = new decimal(new int[] {6, 0, 0, 131072});
            this.numericUpDown_scale.ValueChanged += new System.EventHandler(this.Show_Preview);
            // 
            // label_rotate
            // 
            this.label_rotate.AutoSize = true;
            this.label_rotate.Location = new System.Drawing.Point(10, 132);
            this.label_rotate.Name = "label_rotate";
            this.label_rotate.TabIndex = 8;
            this.label_rotate.Text = "Rotation";
            // 
            // comboBox_rotate
            // 
            this.comboBox_rotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_rotate.FormattingEnabled = true;
            this.comboBox_rotate.Location = new System.Drawing.Point(120, 129);
            this.comboBox_rotate.Name = "comboBox_rotate";
            this.comboBox_rotate.Size = new System.Drawing.Size(80, 21);
            this.comboBox_rotate.TabIndex = 9;
            this.comboBox_rotate.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.comboBox_rotate.SelectedIndexChanged += new System.EventHandler(this.Show_Preview);
            // 
            // label_header
            // 
            this.label_header.AutoSize = true;
            this.label_header.Location = new System.Drawing.Point(10, 159);
            this.label_header.Name = "label_header";
            this.label_header.TabIndex = 10;
            this.label_header.Text = "Header / Footer";
            // 
            // textBox_header
            // 
            this.textBox_header.Location = new System.Drawing.Point(120, 156);
            this.textBox_header.Name = "textBox_header";
            this.textBox_header.Size = new System.Drawing.Size(82, 21);
            this.textBox_header.TabIndex = 11;
            // 
            // textBox_footer
            // 
            this.textBox_footer.Location = new System.Drawing.Point(208, 156);
            this.textBox_footer.Name = "textBox_footer";
            this.textBox_footer.Size = new System.Drawing.Size(82, 21);
            this.textBox_footer.TabIndex = 12;
            // 
            // groupBox_linear
            // 
            this.groupBox_linear.Controls.Add(this.checkBox_label);
            this.groupBox_linear.Controls.Add(this.comboBox_linear_type);
            this.groupBox_linear.Location = new System.Drawing.Point(12, 156);
            this.groupBox_linear.Name = "groupBox_linear";
            this.groupBox_linear.Size = new System.Drawing.Size(300, 80);
            this.groupBox_linear.TabIndex = 3;
            this.groupBox_linear.TabStop = false;
            this.groupBox_linear.Text = "Barcode type";
            // 
            // comboBox_linear_type
            // 
            this.comboBox_linear_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_linear_type.FormattingEnabled = true;
            this.comboBox_linear_type.Location = new System.Drawing.Point(10, 21);
            this.comboBox_linear_type.Name = "comboBox_linear_type";
            this.comboBox_linear_type.Size = new System.Drawing.Size(280, 21);
            this.comboBox_linear_type.TabIndex = 0;
            this.comboBox_linear_type.SelectedIndexChanged += new System.EventHandler(this.Show_Preview);
            // 
            // checkBox_label
            // 
            this.checkBox_label.AutoSize = true;
            this.checkBox_label.Location = new System.Drawing.Point(10, 50);
            this.checkBox_label.Name = "checkBox_label";
            this.checkBox_label.TabIndex = 1;
            this.checkBox_label.Text = "Show the value under the bars";
            this.checkBox_label.UseVisualStyleBackColor = true;
            // 
            // groupBox_color
            // 
            this.groupBox_color.Controls.Add(this.checkBox_transparent);
            this.groupBox_color.Controls.Add(this.button_back_color);
            this.groupBox_color.Controls.Add(this.button_fore_color);
            this.groupBox_color.Location = new System.Drawing.Point(12, 352);
            this.groupBox_color.Name = "groupBox_color";
            this.groupBox_color.Size = new System.Drawing.Size(300, 54);
            this.groupBox_color.TabIndex = 4;
            this.groupBox_color.TabStop = false;
            this.groupBox_color.Text = "Colours";
            // 
            // button_fore_color
            // 
            this.button_fore_color.Location = new System.Drawing.Point(10, 20);
            this.button_fore_color.Name = "button_fore_color";
            this.button_fore_color.Size = new System.Drawing.Size(60, 24);
            this.button_fore_color.TabIndex = 0;
            this.button_fore_color.UseVisualStyleBackColor = false;
            this.button_fore_color.Click += new System.EventHandler(this.button_fore_color_Click);
            // 
            // button_back_color
            // 
            this.button_back_color.Location = new System.Drawing.Point(80, 20);
            this.button_back_color.Name = "button_back_color";
            this.button_back_color.Size = new System.Drawing.Size(60, 24);
            this.button_back_color.TabIndex = 1;
            this.button_back_color.UseVisualStyleBackColor = false;
            this.button_back_color.Click += new System.EventHandler(this.button_back_color_Click);
            // 
            // checkBox_transparent
            // 
            this.checkBox_transparent.AutoSize = true;
            this.checkBox_transparent.Location = new System.Drawing.Point(150, 24);
            this.checkBox_transparent.Name = "checkBox_transparent";
            this.checkBox_transparent.TabIndex = 2;
            this.checkBox_transparent.Text = "Transparent back";
            this.checkBox_transparent.UseVisualStyleBackColor = true;
            this.checkBox_transparent.CheckedChanged += new System.EventHandler(this.Show_Preview);
            // 
            // pictureBox_preview
            // 
            this.pictureBox_preview.BackColor = System.Drawing.Color.White;
            this.pictureBox_preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_preview.Location = new System.Drawing.Point(324, 90);
            this.pictureBox_preview.Name = "pictureBox_preview";
            this.pictureBox_preview.Size = new System.Drawing.Size(224, 256);
            this.pictureBox_preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_preview.TabIndex = 5;
            this.pictureBox_preview.TabStop = false;
            // 
            // label_error
            // 
            this.label_error.ForeColor = System.Drawing.Color.Red;
            this.label_error.Location = new System.Drawing.Point(324, 352);
            this.label_error.Name = "label_error";
            this.label_error.Size = new System.Drawing.Size(224, 40);
            this.label_error.TabIndex = 6;
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OK.Location = new System.Drawing.Point(356, 418);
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
            this.button_Cancel.Location = new System.Drawing.Point(456, 418);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(92, 30);
            this.button_Cancel.TabIndex = 51;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // TestApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 460);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_error);
            this.Controls.Add(this.pictureBox_preview);
            this.Controls.Add(this.groupBox_color);
            this.Controls.Add(this.groupBox_linear);
            this.Controls.Add(this.groupBox_2D);
            this.Controls.Add(this.textBox_value);
            this.Controls.Add(this.label_value);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestApp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Barcode Properties";
            this.Load += new System.EventHandler(this.TestApp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_scale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_preview)).EndInit();
            this.panel_bnr.ResumeLayout(false);
            this.panel_bnr.PerformLayout();
            this.groupBox_2D.ResumeLayout(false);
            this.groupBox_2D.PerformLayout();
            this.groupBox_linear.ResumeLayout(false);
            this.groupBox_linear.PerformLayout();
            this.groupBox_color.ResumeLayout(false);
            this.groupBox_color.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.Label label_value;
        private System.Windows.Forms.TextBox textBox_value;
        private System.Windows.Forms.GroupBox groupBox_2D;
        private System.Windows.Forms.Label label_encode;
        private System.Windows.Forms.ComboBox comboBox_encode;
        private System.Windows.Forms.Label label_ecc;
        private System.Windows.Forms.ComboBox comboBox_ecc;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.ComboBox comboBox_version;
        private System.Windows.Forms.Label label_scale;
        private System.Windows.Forms.NumericUpDown numericUpDown_scale;
        private System.Windows.Forms.Label label_rotate;
        private System.Windows.Forms.ComboBox comboBox_rotate;
        private System.Windows.Forms.Label label_header;
        private System.Windows.Forms.TextBox textBox_header;
        private System.Windows.Forms.TextBox textBox_footer;
        private System.Windows.Forms.GroupBox groupBox_linear;
        private System.Windows.Forms.ComboBox comboBox_linear_type;
        private System.Windows.Forms.CheckBox checkBox_label;
        private System.Windows.Forms.GroupBox groupBox_color;
        private System.Windows.Forms.Button button_fore_color;
        private System.Windows.Forms.Button button_back_color;
        private System.Windows.Forms.CheckBox checkBox_transparent;
        private System.Windows.Forms.PictureBox pictureBox_preview;
        private System.Windows.Forms.Label label_error;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
