namespace Project_ID_Card_Part1
{
    partial class Watermark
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
            this.checkBox_watermark = new System.Windows.Forms.CheckBox();
            this.groupBox_settings = new System.Windows.Forms.GroupBox();
            this.label_text = new System.Windows.Forms.Label();
            this.textBox_text = new System.Windows.Forms.TextBox();
            this.label_color = new System.Windows.Forms.Label();
            this.button_color = new System.Windows.Forms.Button();
            this.label_opacity = new System.Windows.Forms.Label();
            this.trackBar_opacity = new System.Windows.Forms.TrackBar();
            this.label_opacity_value = new System.Windows.Forms.Label();
            this.radioButton_horizontal = new System.Windows.Forms.RadioButton();
            this.radioButton_vertical = new System.Windows.Forms.RadioButton();
            this.radioButton_diagonal = new System.Windows.Forms.RadioButton();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel_bnr.SuspendLayout();
            this.groupBox_settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_opacity)).BeginInit();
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
            this.panel_bnr.Size = new System.Drawing.Size(420, 60);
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
            this.label_banner.Size = new System.Drawing.Size(418, 58);
            this.label_banner.TabIndex = 0;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_watermark
            // 
            this.checkBox_watermark.AutoSize = true;
            this.checkBox_watermark.Location = new System.Drawing.Point(12, 72);
            this.checkBox_watermark.Name = "checkBox_watermark";
            this.checkBox_watermark.TabIndex = 1;
            this.checkBox_watermark.Text = "Show watermark on this side";
            this.checkBox_watermark.UseVisualStyleBackColor = true;
            this.checkBox_watermark.CheckedChanged += new System.EventHandler(this.checkBox_watermark_CheckedChanged);
            // 
            // groupBox_settings
            // 
            this.groupBox_settings.Controls.Add(this.radioButton_diagonal);
            this.groupBox_settings.Controls.Add(this.radioButton_vertical);
            this.groupBox_settings.Controls.Add(this.radioButton_horizontal);
            this.groupBox_settings.Controls.Add(this.label_opacity_value);
            this.groupBox_settings.Controls.Add(this.trackBar_opacity);
            this.groupBox_settings.Controls.Add(this.label_opacity);
            this.groupBox_settings.Controls.Add(this.button_color);
            this.groupBox_settings.Controls.Add(this.label_color);
            this.groupBox_settings.Controls.Add(this.textBox_text);
            this.groupBox_settings.Controls.Add(this.label_text);
            this.groupBox_settings.Location = new System.Drawing.Point(12, 98);
            this.groupBox_settings.Name = "groupBox_settings";
            this.groupBox_settings.Size = new System.Drawing.Size(396, 160);
            this.groupBox_settings.TabIndex = 2;
            this.groupBox_settings.TabStop = false;
            this.groupBox_settings.Text = "Watermark";
            // 
            // label_text
            // 
            this.label_text.AutoSize = true;
            this.label_text.Location = new System.Drawing.Point(10, 25);
            this.label_text.Name = "label_text";
            this.label_text.TabIndex = 0;
            this.label_text.Text = "Text";
            // 
            // textBox_text
            // 
            this.textBox_text.Location = new System.Drawing.Point(90, 22);
            this.textBox_text.Name = "textBox_text";
            this.textBox_text.Size = new System.Drawing.Size(294, 21);
            this.textBox_text.TabIndex = 1;
            // 
            // label_color
            // 
            this.label_color.AutoSize = true;
            this.label_color.Location = new System.Drawing.Point(10, 56);
            this.label_color.Name = "label_color";
            this.label_color.TabIndex = 2;
            this.label_color.Text = "Colour";
            // 
            // button_color
            // 
            this.button_color.Location = new System.Drawing.Point(90, 51);
            this.button_color.Name = "button_color";
            this.button_color.Size = new System.Drawing.Size(60, 24);
            this.button_color.TabIndex = 3;
            this.button_color.UseVisualStyleBackColor = false;
            this.button_color.Click += new System.EventHandler(this.button_color_Click);
            // 
            // label_opacity
            // 
            this.label_opacity.AutoSize = true;
            this.label_opacity.Location = new System.Drawing.Point(10, 88);
            this.label_opacity.Name = "label_opacity";
            this.label_opacity.TabIndex = 4;
            this.label_opacity.Text = "Opacity";
            // 
            // trackBar_opacity
            // 
            this.trackBar_opacity.AutoSize = false;
            this.trackBar_opacity.Location = new System.Drawing.Point(90, 84);
            this.trackBar_opacity.Maximum = 100;
            this.trackBar_opacity.Minimum = 5;
            this.trackBar_opacity.Name = "trackBar_opacity";
            this.trackBar_opacity.Size = new System.Drawing.Size(230, 28);
            this.trackBar_opacity.TabIndex = 5;
            this.trackBar_opacity.TickFrequency = 10;
            this.trackBar_opacity.Value = 30;
            this.trackBar_opacity.ValueChanged += new System.EventHandler(this.trackBar_opacity_ValueChanged);
            // 
            // label_opacity_value
            // 
            this.label_opacity_value.Location = new System.Drawing.Point(326, 88);
            this.label_opacity_value.Name = "label_opacity_value";
            this.label_opacity_value.Size = new System.Drawing.Size(58, 18);
            this.label_opacity_value.TabIndex = 6;
            // 
            // radioButton_horizontal
            // 
            this.radioButton_horizontal.AutoSize = true;
            this.radioButton_horizontal.Location = new System.Drawing.Point(10, 126);
            this.radioButton_horizontal.Name = "radioButton_horizontal";
            this.radioButton_horizontal.TabIndex = 7;
            this.radioButton_horizontal.Text = "Horizontal";
            this.radioButton_horizontal.UseVisualStyleBackColor = true;
            // 
            // radioButton_vertical
            // 
            this.radioButton_vertical.AutoSize = true;
            this.radioButton_vertical.Location = new System.Drawing.Point(130, 126);
            this.radioButton_vertical.Name = "radioButton_vertical";
            this.radioButton_vertical.TabIndex = 8;
            this.radioButton_vertical.Text = "Vertical";
            this.radioButton_vertical.UseVisualStyleBackColor = true;
            // 
            // radioButton_diagonal
            // 
            this.radioButton_diagonal.AutoSize = true;
            this.radioButton_diagonal.Location = new System.Drawing.Point(250, 126);
            this.radioButton_diagonal.Name = "radioButton_diagonal";
            this.radioButton_diagonal.TabIndex = 9;
            this.radioButton_diagonal.Text = "Diagonal";
            this.radioButton_diagonal.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OK.Location = new System.Drawing.Point(216, 268);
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
            this.button_Cancel.Location = new System.Drawing.Point(316, 268);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(92, 30);
            this.button_Cancel.TabIndex = 51;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Watermark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 310);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_settings);
            this.Controls.Add(this.checkBox_watermark);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Watermark";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Watermark";
            this.Load += new System.EventHandler(this.Watermark_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_opacity)).EndInit();
            this.panel_bnr.ResumeLayout(false);
            this.panel_bnr.PerformLayout();
            this.groupBox_settings.ResumeLayout(false);
            this.groupBox_settings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.CheckBox checkBox_watermark;
        private System.Windows.Forms.GroupBox groupBox_settings;
        private System.Windows.Forms.Label label_text;
        private System.Windows.Forms.TextBox textBox_text;
        private System.Windows.Forms.Label label_color;
        private System.Windows.Forms.Button button_color;
        private System.Windows.Forms.Label label_opacity;
        private System.Windows.Forms.TrackBar trackBar_opacity;
        private System.Windows.Forms.Label label_opacity_value;
        private System.Windows.Forms.RadioButton radioButton_horizontal;
        private System.Windows.Forms.RadioButton radioButton_vertical;
        private System.Windows.Forms.RadioButton radioButton_diagonal;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
