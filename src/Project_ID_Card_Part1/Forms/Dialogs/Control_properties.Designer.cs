namespace Project_ID_Card_Part1
{
    partial class Control_properties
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
            this.groupBox_fill = new System.Windows.Forms.GroupBox();
            this.comboBox_fill = new System.Windows.Forms.ComboBox();
            this.button_fill_1 = new System.Windows.Forms.Button();
            this.button_fill_2 = new System.Windows.Forms.Button();
            this.comboBox_hatch = new System.Windows.Forms.ComboBox();
            this.groupBox_border = new System.Windows.Forms.GroupBox();
            this.checkBox_border = new System.Windows.Forms.CheckBox();
            this.button_border_color = new System.Windows.Forms.Button();
            this.numericUpDown_border = new System.Windows.Forms.NumericUpDown();
            this.comboBox_border_style = new System.Windows.Forms.ComboBox();
            this.label_corner = new System.Windows.Forms.Label();
            this.numericUpDown_corner = new System.Windows.Forms.NumericUpDown();
            this.label_opacity = new System.Windows.Forms.Label();
            this.trackBar_opacity = new System.Windows.Forms.TrackBar();
            this.label_angle = new System.Windows.Forms.Label();
            this.numericUpDown_angle = new System.Windows.Forms.NumericUpDown();
            this.groupBox_word = new System.Windows.Forms.GroupBox();
            this.textBox_word = new System.Windows.Forms.TextBox();
            this.button_font = new System.Windows.Forms.Button();
            this.label_font = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel_bnr.SuspendLayout();
            this.groupBox_fill.SuspendLayout();
            this.groupBox_border.SuspendLayout();
            this.groupBox_word.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_corner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_opacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_angle)).BeginInit();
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
            this.panel_bnr.Size = new System.Drawing.Size(440, 60);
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
            this.label_banner.Size = new System.Drawing.Size(438, 58);
            this.label_banner.TabIndex = 0;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_fill
            // 
            this.groupBox_fill.Controls.Add(this.comboBox_hatch);
            this.groupBox_fill.Controls.Add(this.button_fill_2);
            this.groupBox_fill.Controls.Add(this.button_fill_1);
            this.groupBox_fill.Controls.Add(this.comboBox_fill);
            this.groupBox_fill.Location = new System.Drawing.Point(12, 70);
            this.groupBox_fill.Name = "groupBox_fill";
            this.groupBox_fill.Size = new System.Drawing.Size(416, 84);
            this.groupBox_fill.TabIndex = 1;
            this.groupBox_fill.TabStop = false;
            this.groupBox_fill.Text = "Fill";
            // 
            // comboBox_fill
            // 
            this.comboBox_fill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fill.FormattingEnabled = true;
            this.comboBox_fill.Location = new System.Drawing.Point(10, 22);
            this.comboBox_fill.Name = "comboBox_fill";
            this.comboBox_fill.Size = new System.Drawing.Size(130, 21);
            this.comboBox_fill.TabIndex = 0;
            this.comboBox_fill.SelectedIndexChanged += new System.EventHandler(this.comboBox_fill_SelectedIndexChanged);
            // 
            // button_fill_1
            // 
            this.button_fill_1.Location = new System.Drawing.Point(150, 20);
            this.button_fill_1.Name = "button_fill_1";
            this.button_fill_1.Size = new System.Drawing.Size(60, 24);
            this.button_fill_1.TabIndex = 1;
            this.button_fill_1.UseVisualStyleBackColor = false;
            this.button_fill_1.Click += new System.EventHandler(this.button_fill_1_Click);
            // 
            // button_fill_2
            // 
            this.button_fill_2.Location = new System.Drawing.Point(216, 20);
            this.button_fill_2.Name = "button_fill_2";
            this.button_fill_2.Size = new System.Drawing.Size(60, 24);
            this.button_fill_2.TabIndex = 2;
            this.button_fill_2.UseVisualStyleBackColor = false;
            this.button_fill_2.Click += new System.EventHandler(this.button_fill_2_Click);
            // 
            // comboBox_hatch
            // 
            this.comboBox_hatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_hatch.FormattingEnabled = true;
            this.comboBox_hatch.Location = new System.Drawing.Point(10, 52);
            this.comboBox_hatch.Name = "comboBox_hatch";
            this.comboBox_hatch.Size = new System.Drawing.Size(266, 21);
            this.comboBox_hatch.TabIndex = 3;
            // 
            // groupBox_border
            // 
            this.groupBox_border.Controls.Add(this.numericUpDown_corner);
            this.groupBox_border.Controls.Add(this.label_corner);
            this.groupBox_border.Controls.Add(this.comboBox_border_style);
            this.groupBox_border.Controls.Add(this.numericUpDown_border);
            this.groupBox_border.Controls.Add(this.button_border_color);
            this.groupBox_border.Controls.Add(this.checkBox_border);
            this.groupBox_border.Location = new System.Drawing.Point(12, 160);
            this.groupBox_border.Name = "groupBox_border";
            this.groupBox_border.Size = new System.Drawing.Size(416, 84);
            this.groupBox_border.TabIndex = 2;
            this.groupBox_border.TabStop = false;
            this.groupBox_border.Text = "Border";
            // 
            // checkBox_border
            // 
            this.checkBox_border.AutoSize = true;
            this.checkBox_border.Location = new System.Drawing.Point(10, 24);
            this.checkBox_border.Name = "checkBox_border";
            this.checkBox_border.TabIndex = 0;
            this.checkBox_border.Text = "Border";
            this.checkBox_border.UseVisualStyleBackColor = true;
            // 
            // button_border_color
            // 
            this.button_border_color.Location = new System.Drawing.Point(90, 20);
            this.button_border_color.Name = "button_border_color";
            this.button_border_color.Size = new System.Drawing.Size(60, 24);
            this.button_border_color.TabIndex = 1;
            this.button_border_color.UseVisualStyleBackColor = false;
            this.button_border_color.Click += new System.EventHandler(this.button_border_color_Click);
            // 
            // numericUpDown_border
            // 
            this.numericUpDown_border.Location = new System.Drawing.Point(160, 22);
            this.numericUpDown_border.Maximum = new decimal(new int[] {50, 0, 0, 0});
            this.numericUpDown_border.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown_border.Name = "numericUpDown_border";
            this.numericUpDown_border.Size = new System.Drawing.Size(50, 21);
            this.numericUpDown_border.TabIndex = 2;
            this.numericUpDown_border.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // comboBox_border_style
            // 
            this.comboBox_border_style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_border_style.FormattingEnabled = true;
            this.comboBox_border_style.Location = new System.Drawing.Point(220, 22);
            this.comboBox_border_style.Name = "comboBox_border_style";
            this.comboBox_border_style.Size = new System.Drawing.Size(130, 21);
            this.comboBox_border_style.TabIndex = 3;
            // 
            // label_corner
            // 
            this.label_corner.AutoSize = true;
            this.label_corner.Location = new System.Drawing.Point(10, 55);
            this.label_corner.Name = "label_corner";
            this.label_corner.TabIndex = 4;
            this.label_corner.Text = "Corner radius";
            // 
            // numericUpDown_corner
            // 
            this.numericUpDown_corner.Location = new System.Drawing.Point(110, 52);
            this.numericUpDown_corner.Maximum = new decimal(new int[] {500, 0, 0, 0});
            this.numericUpDown_corner.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown_corner.Name = "numericUpDown_corner";
            this.numericUpDown_corner.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_corner.TabIndex = 5;
            this.numericUpDown_corner.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // label_opacity
            // 
            this.label_opacity.AutoSize = true;
            this.label_opacity.Location = new System.Drawing.Point(12, 256);
            this.label_opacity.Name = "label_opacity";
            this.label_opacity.TabIndex = 3;
            this.label_opacity.Text = "Opacity";
            // 
            // trackBar_opacity
            // 
            this.trackBar_opacity.AutoSize = false;
            this.trackBar_opacity.Location = new System.Drawing.Point(80, 252);
            this.trackBar_opacity.Maximum = 100;
            this.trackBar_opacity.Minimum = 1;
            this.trackBar_opacity.Name = "trackBar_opacity";
            this.trackBar_opacity.Size = new System.Drawing.Size(200, 28);
            this.trackBar_opacity.TabIndex = 4;
            this.trackBar_opacity.TickFrequency = 10;
            this.trackBar_opacity.Value = 100;
            // 
            // label_angle
            // 
            this.label_angle.AutoSize = true;
            this.label_angle.Location = new System.Drawing.Point(290, 256);
            this.label_angle.Name = "label_angle";
            this.label_angle.TabIndex = 5;
            this.label_angle.Text = "Angle";
            // 
            // numericUpDown_angle
            // 
            this.numericUpDown_angle.Location = new System.Drawing.Point(340, 253);
            this.numericUpDown_angle.Maximum = new decimal(new int[] {360, 0, 0, 0});
            this.numericUpDown_angle.Minimum = new decimal(new int[] {360, 0, 0, -2147483648});
            this.numericUpDown_angle.Name = "numericUpDown_angle";
            this.numericUpDown_angle.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_angle.TabIndex = 6;
            // 
            // groupBox_word
            // 
            this.groupBox_word.Controls.Add(this.label_font);
            this.groupBox_word.Controls.Add(this.button_font);
            this.groupBox_word.Controls.Add(this.textBox_word);
            this.groupBox_word.Location = new System.Drawing.Point(12, 286);
            this.groupBox_word.Name = "groupBox_word";
            this.groupBox_word.Size = new System.Drawing.Size(416, 78);
            this.groupBox_word.TabIndex = 7;
            this.groupBox_word.TabStop = false;
            this.groupBox_word.Text = "WordArt";
            // 
            // textBox_word
            // 
            this.textBox_word.Location = new System.Drawing.Point(10, 20);
            this.textBox_word.Name = "textBox_word";
            this.textBox_word.Size = new System.Drawing.Size(396, 21);
            this.textBox_word.TabIndex = 0;
            // 
            // button_font
            // 
            this.button_font.Location = new System.Drawing.Point(10, 46);
            this.button_font.Name = "button_font";
            this.button_font.Size = new System.Drawing.Size(70, 25);
            this.button_font.TabIndex = 1;
            this.button_font.Text = "Font...";
            this.button_font.UseVisualStyleBackColor = true;
            this.button_font.Click += new System.EventHandler(this.button_font_Click);
            // 
            // label_font
            // 
            this.label_font.Location = new System.Drawing.Point(90, 51);
            this.label_font.Name = "label_font";
            this.label_font.Size = new System.Drawing.Size(316, 18);
            this.label_font.TabIndex = 2;
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OK.Location = new System.Drawing.Point(236, 374);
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
            this.button_Cancel.Location = new System.Drawing.Point(336, 374);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(92, 30);
            this.button_Cancel.TabIndex = 51;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Control_properties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 416);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_word);
            this.Controls.Add(this.numericUpDown_angle);
            this.Controls.Add(this.label_angle);
            this.Controls.Add(this.trackBar_opacity);
            this.Controls.Add(this.label_opacity);
            this.Controls.Add(this.groupBox_border);
            this.Controls.Add(this.groupBox_fill);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Control_properties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Shape Properties";
            this.Load += new System.EventHandler(this.Control_properties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_corner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_opacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_angle)).EndInit();
            this.panel_bnr.ResumeLayout(false);
            this.panel_bnr.PerformLayout();
            this.groupBox_fill.ResumeLayout(false);
            this.groupBox_fill.PerformLayout();
            this.groupBox_border.ResumeLayout(false);
            this.groupBox_border.PerformLayout();
            this.groupBox_word.ResumeLayout(false);
            this.groupBox_word.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.GroupBox groupBox_fill;
        private System.Windows.Forms.ComboBox comboBox_fill;
        private System.Windows.Forms.Button button_fill_1;
        private System.Windows.Forms.Button button_fill_2;
        private System.Windows.Forms.ComboBox comboBox_hatch;
        private System.Windows.Forms.GroupBox groupBox_border;
        private System.Windows.Forms.CheckBox checkBox_border;
        private System.Windows.Forms.Button button_border_color;
        private System.Windows.Forms.NumericUpDown numericUpDown_border;
        private System.Windows.Forms.ComboBox comboBox_border_style;
        private System.Windows.Forms.Label label_corner;
        private System.Windows.Forms.NumericUpDown numericUpDown_corner;
        private System.Windows.Forms.Label label_opacity;
        private System.Windows.Forms.TrackBar trackBar_opacity;
        private System.Windows.Forms.Label label_angle;
        private System.Windows.Forms.NumericUpDown numericUpDown_angle;
        private System.Windows.Forms.GroupBox groupBox_word;
        private System.Windows.Forms.TextBox textBox_word;
        private System.Windows.Forms.Button button_font;
        private System.Windows.Forms.Label label_font;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
