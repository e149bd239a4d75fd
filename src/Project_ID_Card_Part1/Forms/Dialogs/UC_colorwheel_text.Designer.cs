namespace Project_ID_Card_Part1
{
    partial class UC_colorwheel_text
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
            this.panel_txt_date_time = new System.Windows.Forms.Panel();
            this.groupBox_TXT_CLR = new System.Windows.Forms.GroupBox();
            this.button_text_color = new System.Windows.Forms.Button();
            this.groupBox_TXT_BACK_CLR = new System.Windows.Forms.GroupBox();
            this.button_back_color = new System.Windows.Forms.Button();
            this.label_border = new System.Windows.Forms.Label();
            this.numericUpDown_border = new System.Windows.Forms.NumericUpDown();
            this.comboBox_brdr_style = new System.Windows.Forms.ComboBox();
            this.button_format_painter = new System.Windows.Forms.Button();
            this.panel_ser_exl.SuspendLayout();
            this.groupBox_TXT_CLR.SuspendLayout();
            this.groupBox_TXT_BACK_CLR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border)).BeginInit();
            this.SuspendLayout();
            // 
            // label_source
            // 
            this.label_source.AutoSize = true;
            this.label_source.Location = new System.Drawing.Point(6, 75);
            this.label_source.Name = "label_source";
            this.label_source.TabIndex = 1;
            this.label_source.Text = "Data source";
            // 
            // panel_ser_exl
            // 
            this.panel_ser_exl.Location = new System.Drawing.Point(6, 98);
            this.panel_ser_exl.Name = "panel_ser_exl";
            this.panel_ser_exl.Size = new System.Drawing.Size(238, 28);
            this.panel_ser_exl.TabIndex = 3;
            // 
            // panel_txt_date_time
            // 
            this.panel_txt_date_time.Location = new System.Drawing.Point(6, 130);
            this.panel_txt_date_time.Name = "panel_txt_date_time";
            this.panel_txt_date_time.Size = new System.Drawing.Size(238, 4);
            this.panel_txt_date_time.TabIndex = 4;
            // 
            // groupBox_TXT_CLR
            // 
            this.groupBox_TXT_CLR.Controls.Add(this.button_text_color);
            this.groupBox_TXT_CLR.Location = new System.Drawing.Point(6, 138);
            this.groupBox_TXT_CLR.Name = "groupBox_TXT_CLR";
            this.groupBox_TXT_CLR.Size = new System.Drawing.Size(116, 48);
            this.groupBox_TXT_CLR.TabIndex = 5;
            this.groupBox_TXT_CLR.TabStop = false;
            this.groupBox_TXT_CLR.Text = "Text colour";
            // 
            // button_text_color
            // 
            this.button_text_color.BackColor = System.Drawing.Color.Black;
            this.button_text_color.Location = new System.Drawing.Point(8, 18);
            this.button_text_color.Name = "button_text_color";
            this.button_text_color.Size = new System.Drawing.Size(100, 24);
            this.button_text_color.TabIndex = 0;
            this.button_text_color.UseVisualStyleBackColor = false;
            this.button_text_color.Click += new System.EventHandler(this.button_text_color_Click);
            // 
            // groupBox_TXT_BACK_CLR
            // 
            this.groupBox_TXT_BACK_CLR.Controls.Add(this.button_back_color);
            this.groupBox_TXT_BACK_CLR.Location = new System.Drawing.Point(128, 138);
            this.groupBox_TXT_BACK_CLR.Name = "groupBox_TXT_BACK_CLR";
            this.groupBox_TXT_BACK_CLR.Size = new System.Drawing.Size(116, 48);
            this.groupBox_TXT_BACK_CLR.TabIndex = 6;
            this.groupBox_TXT_BACK_CLR.TabStop = false;
            this.groupBox_TXT_BACK_CLR.Text = "Back colour";
            // 
            // button_back_color
            // 
            this.button_back_color.BackColor = System.Drawing.Color.White;
            this.button_back_color.Location = new System.Drawing.Point(8, 18);
            this.button_back_color.Name = "button_back_color";
            this.button_back_color.Size = new System.Drawing.Size(100, 24);
            this.button_back_color.TabIndex = 0;
            this.button_back_color.UseVisualStyleBackColor = false;
            this.button_back_color.Click += new System.EventHandler(this.button_back_color_Click);
            // 
            // label_border
            // 
            this.label_border.AutoSize = true;
            this.label_border.Location = new System.Drawing.Point(6, 196);
            this.label_border.Name = "label_border";
            this.label_border.TabIndex = 7;
            this.label_border.Text = "Border";
            // 
            // numericUpDown_border
            // 
            this.numericUpDown_border.Location = new System.Drawing.Point(60, 193);
            this.numericUpDown_border.Maximum = new decimal(new int[] {20, 0, 0, 0});
            this.numericUpDown_border.Name = "numericUpDown_border";
            this.numericUpDown_border.Size = new System.Drawing.Size(50, 21);
            this.numericUpDown_border.TabIndex = 8;
            this.numericUpDown_border.ValueChanged += new System.EventHandler(this.Border_Changed);
            // 
            // comboBox_brdr_style
            // 
            this.comboBox_brdr_style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_brdr_style.FormattingEnabled = true;
            this.comboBox_brdr_style.Location = new System.Drawing.Point(118, 193);
            this.comboBox_brdr_style.Name = "comboBox_brdr_style";
            this.comboBox_brdr_style.Size = new System.Drawing.Size(126, 21);
            this.comboBox_brdr_style.TabIndex = 9;
            this.comboBox_brdr_style.SelectedIndexChanged += new System.EventHandler(this.Border_Changed);
            // 
            // button_format_painter
            // 
            this.button_format_painter.Location = new System.Drawing.Point(6, 222);
            this.button_format_painter.Name = "button_format_painter";
            this.button_format_painter.Size = new System.Drawing.Size(238, 25);
            this.button_format_painter.TabIndex = 10;
            this.button_format_painter.Text = "Format painter";
            this.button_format_painter.UseVisualStyleBackColor = true;
            this.button_format_painter.Click += new System.EventHandler(this.button_format_painter_Click);
            // 
            // UC_colorwheel_text
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_format_painter);
            this.Controls.Add(this.comboBox_brdr_style);
            this.Controls.Add(this.numericUpDown_border);
            this.Controls.Add(this.label_border);
            this.Controls.Add(this.groupBox_TXT_BACK_CLR);
            this.Controls.Add(this.groupBox_TXT_CLR);
            this.Controls.Add(this.panel_txt_date_time);
            this.Controls.Add(this.panel_ser_exl);
            this.Controls.Add(this.label_source);
            this.Name = "UC_colorwheel_text";
            this.Size = new System.Drawing.Size(250, 254);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border)).EndInit();
            this.panel_ser_exl.ResumeLayout(false);
            this.panel_ser_exl.PerformLayout();
            this.groupBox_TXT_CLR.ResumeLayout(false);
            this.groupBox_TXT_CLR.PerformLayout();
            this.groupBox_TXT_BACK_CLR.ResumeLayout(false);
            this.groupBox_TXT_BACK_CLR.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.RichTextBox Text_textBox;
        private System.Windows.Forms.Label label_source;
        public Barcode_Software.ComboBox Text_cb_datasource;
        public System.Windows.Forms.Panel panel_ser_exl;
        public Barcode_Software.ComboBox Text_cb_series;
        public Barcode_Software.ComboBox Text_cb_Excel_Col;
        public System.Windows.Forms.Panel panel_txt_date_time;
        public System.Windows.Forms.GroupBox groupBox_TXT_CLR;
        private System.Windows.Forms.Button button_text_color;
        public System.Windows.Forms.GroupBox groupBox_TXT_BACK_CLR;
        private System.Windows.Forms.Button button_back_color;
        private System.Windows.Forms.Label label_border;
        public System.Windows.Forms.NumericUpDown numericUpDown_border;
        public System.Windows.Forms.ComboBox comboBox_brdr_style;
        private System.Windows.Forms.Button button_format_painter;
    }
}
