namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    partial class Wedding_Info_Text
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
            this.panel_TXT_VAL = new System.Windows.Forms.Panel();
            this.label_VALUE = new System.Windows.Forms.TextBox();
            this.label_ID = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_S_NO = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gray_Border_Panel2 = new Gray_Border_Panel();
            this.panel_TXT_VAL.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_TXT_VAL
            // 
            this.panel_TXT_VAL.Controls.Add(this.label_VALUE);
            this.panel_TXT_VAL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_TXT_VAL.Location = new System.Drawing.Point(42, 0);
            this.panel_TXT_VAL.Margin = new System.Windows.Forms.Padding(0);
            this.panel_TXT_VAL.Name = "panel_TXT_VAL";
            this.panel_TXT_VAL.Padding = new System.Windows.Forms.Padding(2);
            this.panel_TXT_VAL.Size = new System.Drawing.Size(338, 50);
            this.panel_TXT_VAL.TabIndex = 6;
            // 
            // label_VALUE
            // 
            this.label_VALUE.AcceptsReturn = true;
            this.label_VALUE.AcceptsTab = true;
            this.label_VALUE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_VALUE.Location = new System.Drawing.Point(2, 2);
            this.label_VALUE.Margin = new System.Windows.Forms.Padding(0);
            this.label_VALUE.Multiline = true;
            this.label_VALUE.Name = "label_VALUE";
            this.label_VALUE.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.label_VALUE.Size = new System.Drawing.Size(334, 46);
            this.label_VALUE.TabIndex = 0;
            this.label_VALUE.TextChanged += new System.EventHandler(this.label_VALUE_TextChanged);
            // 
            // label_ID
            // 
            this.label_ID.AutoSize = true;
            this.label_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ID.Location = new System.Drawing.Point(10, 8);
            this.label_ID.Name = "label_ID";
            this.label_ID.Size = new System.Drawing.Size(107, 18);
            this.label_ID.TabIndex = 4;
            this.label_ID.Text = "text control ID";
            this.label_ID.Visible = false;
            // 
            // panel2
            // 
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.label_S_NO);
            this.panel2.Controls.Add(this.label_ID);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 4);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2);
            this.panel2.Size = new System.Drawing.Size(36, 42);
            this.panel2.TabIndex = 7;
            // 
            // label_S_NO
            // 
            this.label_S_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_S_NO.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_S_NO.Location = new System.Drawing.Point(2, 2);
            this.label_S_NO.Name = "label_S_NO";
            this.label_S_NO.Size = new System.Drawing.Size(32, 38);
            this.label_S_NO.TabIndex = 5;
            this.label_S_NO.Text = "label1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 88.88889F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel_TXT_VAL, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(380, 50);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // gray_Border_Panel2
            // 
            this.gray_Border_Panel2.BackColor = System.Drawing.Color.Gray;
            this.gray_Border_Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gray_Border_Panel2.Draw_Gray_Border = true;
            this.gray_Border_Panel2.Location = new System.Drawing.Point(0, 49);
            this.gray_Border_Panel2.Margin = new System.Windows.Forms.Padding(0);
            this.gray_Border_Panel2.Name = "gray_Border_Panel2";
            this.gray_Border_Panel2.Size = new System.Drawing.Size(380, 1);
            this.gray_Border_Panel2.TabIndex = 112;
            // 
            // Wedding_Info_Text
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.gray_Border_Panel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Wedding_Info_Text";
            this.Size = new System.Drawing.Size(380, 50);
            this.Load += new System.EventHandler(this.Wedding_Info_Text_Load);
            this.panel_TXT_VAL.ResumeLayout(false);
            this.panel_TXT_VAL.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel_TXT_VAL;
        protected System.Windows.Forms.TextBox label_VALUE;
        public System.Windows.Forms.Label label_ID;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label_S_NO;
        private Gray_Border_Panel gray_Border_Panel2;
        public static Wedding_Info_Text Wed_info_Obj = null;
        public string det_Id_str { get; set; }
        public string det_value_str { get; set; }
        public string s_no_str { get; set; }
    }
}
