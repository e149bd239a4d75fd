namespace Project_ID_Card_Part1
{
    partial class UC_colorwheel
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_brightness = new System.Windows.Forms.Label();
            this.trackBar_brightness = new System.Windows.Forms.TrackBar();
            this.label_contrast = new System.Windows.Forms.Label();
            this.trackBar_contrast = new System.Windows.Forms.TrackBar();
            this.label_gamma = new System.Windows.Forms.Label();
            this.trackBar_gamma = new System.Windows.Forms.TrackBar();
            this.label_hue = new System.Windows.Forms.Label();
            this.trackBar_hue = new System.Windows.Forms.TrackBar();
            this.label_saturation = new System.Windows.Forms.Label();
            this.trackBar_saturation = new System.Windows.Forms.TrackBar();
            this.checkBox_sepia = new System.Windows.Forms.CheckBox();
            this.checkBox_gray = new System.Windows.Forms.CheckBox();
            this.checkBox_invert = new System.Windows.Forms.CheckBox();
            this.checkBox_fih = new System.Windows.Forms.CheckBox();
            this.checkBox_fiv = new System.Windows.Forms.CheckBox();
            this.button_reset = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_gamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_hue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_saturation)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(250, 21);
            this.textBox1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_reset);
            this.panel1.Controls.Add(this.checkBox_fiv);
            this.panel1.Controls.Add(this.checkBox_fih);
            this.panel1.Controls.Add(this.checkBox_invert);
            this.panel1.Controls.Add(this.checkBox_gray);
            this.panel1.Controls.Add(this.checkBox_sepia);
            this.panel1.Controls.Add(this.trackBar_saturation);
            this.panel1.Controls.Add(this.label_saturation);
            this.panel1.Controls.Add(this.trackBar_hue);
            this.panel1.Controls.Add(this.label_hue);
            this.panel1.Controls.Add(this.trackBar_gamma);
            this.panel1.Controls.Add(this.label_gamma);
            this.panel1.Controls.Add(this.trackBar_contrast);
            this.panel1.Controls.Add(this.label_contrast);
            this.panel1.Controls.Add(this.trackBar_brightness);
            this.panel1.Controls.Add(this.label_brightness);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(0, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 229);
            this.panel1.TabIndex = 1;
            // 
            // label_brightness
            // 
            this.label_brightness.AutoSize = true;
            this.label_brightness.Location = new System.Drawing.Point(8, 10);
            this.label_brightness.Name = "label_brightness";
            this.label_brightness.TabIndex = 0;
            this.label_brightness.Text = "Brightness";
            // 
            // trackBar_brightness
            // 
            this.trackBar_brightness.AutoSize = false;
            this.trackBar_brightness.LargeChange = 10;
            this.trackBar_brightness.Location = new System.Drawing.Point(90, 6);
            this.trackBar_brightness.Maximum = 100;
            this.trackBar_brightness.Minimum = -100;
            this.trackBar_brightness.Name = "trackBar_brightness";
            this.trackBar_brightness.Size = new System.Drawing.Size(150, 24);
            this.trackBar_brightness.TabIndex = 1;
            this.trackBar_brightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_brightness.Value = 0;
            this.trackBar_brightness.ValueChanged += new System.EventHandler(this.Apply_To_Side);
            this.trackBar_brightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Change_Done);
            // 
            // label_contrast
            // 
            this.label_contrast.AutoSize = true;
            this.label_contrast.Location = new System.Drawing.Point(8, 38);
            this.label_contrast.Name = "label_contrast";
            this.label_contrast.TabIndex = 2;
            this.label_contrast.Text = "Contrast";
            // 
            // trackBar_contrast
            // 
            this.trackBar_contrast.AutoSize = false;
            this.trackBar_contrast.LargeChange = 10;
            this.trackBar_contrast.Location = new System.Drawing.Point(90, 34);
            this.trackBar_contrast.Maximum = 300;
            this.trackBar_contrast.Minimum = 0;
            this.trackBar_contrast.Name = "trackBar_contrast";
            this.trackBar_contrast.Size = new System.Drawing.Size(150, 24);
            this.trackBar_contrast.TabIndex = 3;
            this.trackBar_contrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_contrast.Value = 100;
            this.trackBar_contrast.ValueChanged += new System.EventHandler(this.Apply_To_Side);
            this.trackBar_contrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Change_Done);
            // 
            // label_gamma
            // 
            this.label_gamma.AutoSize = true;
            this.label_gamma.Location = new System.Drawing.Point(8, 66);
            this.label_gamma.Name = "label_gamma";
            this.label_gamma.TabIndex = 4;
            this.label_gamma.Text = "Gamma";
            // 
            // trackBar_gamma
            // 
            this.trackBar_gamma.AutoSize = false;
            this.trackBar_gamma.LargeChange = 10;
            this.trackBar_gamma.Location = new System.Drawing.Point(90, 62);
            this.trackBar_gamma.Maximum = 500;
            this.trackBar_gamma.Minimum = 10;
            this.trackBar_gamma.Name = "trackBar_gamma";
            this.trackBar_gamma.Size = new System.Drawing.Size(150, 24);
            this.trackBar_gamma.TabIndex = 5;
            this.trackBar_gamma.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_gamma.Value = 100;
            this.trackBar_gamma.ValueChanged += new System.EventHandler(this.Apply_To_Side);
            this.trackBar_gamma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Change_Done);
            // 
            // label_hue
            // 
            this.label_hue.AutoSize = true;
            this.label_hue.Location = new System.Drawing.Point(8, 94);
            this.label_hue.Name = "label_hue";
            this.label_hue.TabIndex = 6;
            this.label_hue.Text = "Hue";
            // 
            // trackBar_hue
            // 
            this.trackBar_hue.AutoSize = false;
            this.trackBar_hue.LargeChange = 10;
            this.trackBar_hue.Location = new System.Drawing.Point(90, 90);
            this.trackBar_hue.Maximum = 360;
            this.trackBar_hue.Minimum = 0;
            this.trackBar_hue.Name = "trackBar_hue";
            this.trackBar_hue.Size = new System.Drawing.Size(150, 24);
            this.trackBar_hue.TabIndex = 7;
            this.trackBar_hue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_hue.Value = 0;
            this.trackBar_hue.ValueChanged += new System.EventHandler(this.Apply_To_Side);
            this.trackBar_hue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Change_Done);
            // 
            // label_saturation
            // 
            this.label_saturation.AutoSize = true;
            this.label_saturation.Location = new System.Drawing.Point(8, 122);
            this.label_saturation.Name = "label_saturation";
            this.label_saturation.TabIndex = 8;
            this.label_saturation.Text = "Saturation";
            // 
            // trackBar_saturation
            // 
            this.trackBar_saturation.AutoSize = false;
            this.trackBar_saturation.LargeChange = 10;
            this.trackBar_saturation.Location = new System.Drawing.Point(90, 118);
            this.trackBar_saturation.Maximum = 300;
            this.trackBar_saturation.Minimum = 0;
            this.trackBar_saturation.Name = "trackBar_saturation";
            this.trackBar_saturation.Size = new System.Drawing.Size(150, 24);
            this.trackBar_saturation.TabIndex = 9;
            this.trackBar_saturation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_saturation.Value = 100;
            this.trackBar_saturation.ValueChanged += new System.EventHandler(this.Apply_To_Side);
            this.trackBar_saturation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Change_Done);
            // 
            // checkBox_sepia
            // 
            this.checkBox_sepia.AutoSize = true;
            this.checkBox_sepia.Location = new System.Drawing.Point(8, 150);
            this.checkBox_sepia.Name = "checkBox_sepia";
            this.checkBox_sepia.TabIndex = 10;
            this.checkBox_sepia.Text = "Sepia";
            this.checkBox_sepia.UseVisualStyleBackColor = true;
            this.checkBox_sepia.CheckedChanged += new System.EventHandler(this.Apply_To_Side);
            this.checkBox_sepia.Click += new System.EventHandler(this.Change_Done);
            // 
            // checkBox_gray
            // 
            this.checkBox_gray.AutoSize = true;
            this.checkBox_gray.Location = new System.Drawing.Point(90, 150);
            this.checkBox_gray.Name = "checkBox_gray";
            this.checkBox_gray.TabIndex = 11;
            this.checkBox_gray.Text = "Gray scale";
            this.checkBox_gray.UseVisualStyleBackColor = true;
            this.checkBox_gray.CheckedChanged += new System.EventHandler(this.Apply_To_Side);
            this.checkBox_gray.Click += new System.EventHandler(this.Change_Done);
            // 
            // checkBox_invert
            // 
            this.checkBox_invert.AutoSize = true;
            this.checkBox_invert.Location = new System.Drawing.Point(170, 150);
            this.checkBox_invert.Name = "checkBox_invert";
            this.checkBox_invert.TabIndex = 12;
            this.checkBox_invert.Text = "Invert";
            this.checkBox_invert.UseVisualStyleBackColor = true;
            this.checkBox_invert.CheckedChanged += new System.EventHandler(this.Apply_To_Side);
            this.checkBox_invert.Click += new System.EventHandler(this.Change_Done);
            // 
            // checkBox_fih
            // 
            this.checkBox_fih.AutoSize = true;
            this.checkBox_fih.Location = new System.Drawing.Point(8, 174);
            this.checkBox_fih.Name = "checkBox_fih";
            this.checkBox_fih.TabIndex = 13;
            this.checkBox_fih.Text = "Flip horizontal";
            this.checkBox_fih.UseVisualStyleBackColor = true;
            this.checkBox_fih.CheckedChanged += new System.EventHandler(this.Apply_To_Side);
            this.checkBox_fih.Click += new System.EventHandler(this.Change_Done);
            // 
            // checkBox_fiv
            // 
            this.checkBox_fiv.AutoSize = true;
            this.checkBox_fiv.Location = new System.Drawing.Point(130, 174);
            this.checkBox_fiv.Name = "checkBox_fiv";
            this.checkBox_fiv.TabIndex = 14;
            this.checkBox_fiv.Text = "Flip vertical";
            this.checkBox_fiv.UseVisualStyleBackColor = true;
            this.checkBox_fiv.CheckedChanged += new System.EventHandler(this.Apply_To_Side);
            this.checkBox_fiv.Click += new System.EventHandler(this.Change_Done);
            // 
            // button_reset
            // 
            this.button_reset.Location = new System.Drawing.Point(8, 198);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(84, 25);
            this.button_reset.TabIndex = 15;
            this.button_reset.Text = "Reset";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // UC_colorwheel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox1);
            this.Name = "UC_colorwheel";
            this.Size = new System.Drawing.Size(250, 250);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_gamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_hue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_saturation)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_brightness;
        private System.Windows.Forms.TrackBar trackBar_brightness;
        private System.Windows.Forms.Label label_contrast;
        private System.Windows.Forms.TrackBar trackBar_contrast;
        private System.Windows.Forms.Label label_gamma;
        private System.Windows.Forms.TrackBar trackBar_gamma;
        private System.Windows.Forms.Label label_hue;
        private System.Windows.Forms.TrackBar trackBar_hue;
        private System.Windows.Forms.Label label_saturation;
        private System.Windows.Forms.TrackBar trackBar_saturation;
        private System.Windows.Forms.CheckBox checkBox_sepia;
        private System.Windows.Forms.CheckBox checkBox_gray;
        private System.Windows.Forms.CheckBox checkBox_invert;
        private System.Windows.Forms.CheckBox checkBox_fih;
        private System.Windows.Forms.CheckBox checkBox_fiv;
        private System.Windows.Forms.Button button_reset;
    }
}
