namespace Project_ID_Card_Part1
{
    partial class UC_colorwheel_pic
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
            this.label_source = new System.Windows.Forms.Label();
            this.panel_ser_exl = new System.Windows.Forms.Panel();
            this.groupBox_img_load_option = new System.Windows.Forms.GroupBox();
            this.textBox_img_path = new System.Windows.Forms.TextBox();
            this.button_browse = new System.Windows.Forms.Button();
            this.button_lib = new System.Windows.Forms.Button();
            this.button_camera = new System.Windows.Forms.Button();
            this.label_rotate = new System.Windows.Forms.Label();
            this.numericUpDown_rotate_angle = new System.Windows.Forms.NumericUpDown();
            this.label_border = new System.Windows.Forms.Label();
            this.numericUpDown_border = new System.Windows.Forms.NumericUpDown();
            this.comboBox_brdr_style = new System.Windows.Forms.ComboBox();
            this.panel_ser_exl.SuspendLayout();
            this.groupBox_img_load_option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_rotate_angle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border)).BeginInit();
            this.SuspendLayout();
            // 
            // label_source
            // 
            this.label_source.AutoSize = true;
            this.label_source.Location = new System.Drawing.Point(6, 9);
            this.label_source.Name = "label_source";
            this.label_source.TabIndex = 0;
            this.label_source.Text = "Image source";
            // 
            // panel_ser_exl
            // 
            this.panel_ser_exl.Location = new System.Drawing.Point(6, 32);
            this.panel_ser_exl.Name = "panel_ser_exl";
            this.panel_ser_exl.Size = new System.Drawing.Size(238, 28);
            this.panel_ser_exl.TabIndex = 2;
            // 
            // groupBox_img_load_option
            // 
            this.groupBox_img_load_option.Controls.Add(this.button_camera);
            this.groupBox_img_load_option.Controls.Add(this.button_lib);
            this.groupBox_img_load_option.Controls.Add(this.button_browse);
            this.groupBox_img_load_option.Controls.Add(this.textBox_img_path);
            this.groupBox_img_load_option.Location = new System.Drawing.Point(6, 64);
            this.groupBox_img_load_option.Name = "groupBox_img_load_option";
            this.groupBox_img_load_option.Size = new System.Drawing.Size(238, 78);
            this.groupBox_img_load_option.TabIndex = 3;
            this.groupBox_img_load_option.TabStop = false;
            this.groupBox_img_load_option.Text = "Image";
            // 
            // textBox_img_path
            // 
            this.textBox_img_path.Location = new System.Drawing.Point(8, 20);
            this.textBox_img_path.Name = "textBox_img_path";
            this.textBox_img_path.ReadOnly = true;
            this.textBox_img_path.Size = new System.Drawing.Size(222, 21);
            this.textBox_img_path.TabIndex = 0;
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(8, 46);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(70, 25);
            this.button_browse.TabIndex = 1;
            this.button_browse.Text = "Browse";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // button_lib
            // 
            this.button_lib.Location = new System.Drawing.Point(84, 46);
            this.button_lib.Name = "button_lib";
            this.button_lib.Size = new System.Drawing.Size(70, 25);
            this.button_lib.TabIndex = 2;
            this.button_lib.Text = "Library";
            this.button_lib.UseVisualStyleBackColor = true;
            this.button_lib.Visible = false;
            // 
            // button_camera
            // 
            this.button_camera.Location = new System.Drawing.Point(160, 46);
            this.button_camera.Name = "button_camera";
            this.button_camera.Size = new System.Drawing.Size(70, 25);
            this.button_camera.TabIndex = 3;
            this.button_camera.Text = "Camera";
            this.button_camera.UseVisualStyleBackColor = true;
            this.button_camera.Visible = false;
            // 
            // label_rotate
            // 
            this.label_rotate.AutoSize = true;
            this.label_rotate.Location = new System.Drawing.Point(6, 152);
            this.label_rotate.Name = "label_rotate";
            this.label_rotate.TabIndex = 4;
            this.label_rotate.Text = "Rotate";
            // 
            // numericUpDown_rotate_angle
            // 
            this.numericUpDown_rotate_angle.Location = new System.Drawing.Point(90, 149);
            this.numericUpDown_rotate_angle.Maximum = new decimal(new int[] {360, 0, 0, 0});
            this.numericUpDown_rotate_angle.Minimum = new decimal(new int[] {360, 0, 0, -2147483648});
            this.numericUpDown_rotate_angle.Name = "numericUpDown_rotate_angle";
            this.numericUpDown_rotate_angle.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_rotate_angle.TabIndex = 5;
            this.numericUpDown_rotate_angle.ValueChanged += new System.EventHandler(this.numericUpDown_rotate_angle_ValueChanged);
            // 
            // label_border
            // 
            this.label_border.AutoSize = true;
            this.label_border.Location = new System.Drawing.Point(6, 180);
            this.label_border.Name = "label_border";
            this.label_border.TabIndex = 6;
            this.label_border.Text = "Border";
            // 
            // numericUpDown_border
            // 
            this.numericUpDown_border.Location = new System.Drawing.Point(90, 177);
            this.numericUpDown_border.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numericUpDown_border.Name = "numericUpDown_border";
            this.numericUpDown_border.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown_border.TabIndex = 7;
            this.numericUpDown_border.ValueChanged += new System.EventHandler(this.Border_Changed);
            // 
            // comboBox_brdr_style
            // 
            this.comboBox_brdr_style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_brdr_style.FormattingEnabled = true;
            this.comboBox_brdr_style.Location = new System.Drawing.Point(156, 177);
            this.comboBox_brdr_style.Name = "comboBox_brdr_style";
            this.comboBox_brdr_style.Size = new System.Drawing.Size(88, 21);
            this.comboBox_brdr_style.TabIndex = 8;
            this.comboBox_brdr_style.SelectedIndexChanged += new System.EventHandler(this.Border_Changed);
            // 
            // UC_colorwheel_pic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBox_brdr_style);
            this.Controls.Add(this.numericUpDown_border);
            this.Controls.Add(this.label_border);
            this.Controls.Add(this.numericUpDown_rotate_angle);
            this.Controls.Add(this.label_rotate);
            this.Controls.Add(this.groupBox_img_load_option);
            this.Controls.Add(this.panel_ser_exl);
            this.Controls.Add(this.label_source);
            this.Name = "UC_colorwheel_pic";
            this.Size = new System.Drawing.Size(250, 206);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_rotate_angle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border)).EndInit();
            this.panel_ser_exl.ResumeLayout(false);
            this.panel_ser_exl.PerformLayout();
            this.groupBox_img_load_option.ResumeLayout(false);
            this.groupBox_img_load_option.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_source;
        public Barcode_Software.ComboBox imageediting_cb_selectsource;
        public System.Windows.Forms.Panel panel_ser_exl;
        public Barcode_Software.ComboBox imageediting_cb_series;
        public Barcode_Software.ComboBox image_cb_excel_col;
        public System.Windows.Forms.GroupBox groupBox_img_load_option;
        public System.Windows.Forms.TextBox textBox_img_path;
        public System.Windows.Forms.Button button_browse;
        public System.Windows.Forms.Button button_lib;
        public System.Windows.Forms.Button button_camera;
        private System.Windows.Forms.Label label_rotate;
        public System.Windows.Forms.NumericUpDown numericUpDown_rotate_angle;
        private System.Windows.Forms.Label label_border;
        public System.Windows.Forms.NumericUpDown numericUpDown_border;
        public System.Windows.Forms.ComboBox comboBox_brdr_style;
    }
}
