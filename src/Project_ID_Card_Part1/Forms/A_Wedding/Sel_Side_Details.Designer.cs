namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    partial class Sel_Side_Details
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
            this.panel_MAIN = new System.Windows.Forms.Panel();
            this.label_text = new System.Windows.Forms.Label();
            this.listBox_TEXT = new System.Windows.Forms.ListBox();
            this.label_detail = new System.Windows.Forms.Label();
            this.comboBox_detail = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel_bnr.SuspendLayout();
            this.panel_MAIN.SuspendLayout();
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
            this.panel_bnr.Size = new System.Drawing.Size(520, 60);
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
            this.label_banner.Size = new System.Drawing.Size(518, 58);
            this.label_banner.TabIndex = 0;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_MAIN
            // 
            this.panel_MAIN.Controls.Add(this.comboBox_detail);
            this.panel_MAIN.Controls.Add(this.label_detail);
            this.panel_MAIN.Controls.Add(this.listBox_TEXT);
            this.panel_MAIN.Controls.Add(this.label_text);
            this.panel_MAIN.Location = new System.Drawing.Point(0, 60);
            this.panel_MAIN.Name = "panel_MAIN";
            this.panel_MAIN.Size = new System.Drawing.Size(520, 330);
            this.panel_MAIN.TabIndex = 1;
            // 
            // label_text
            // 
            this.label_text.AutoSize = true;
            this.label_text.Location = new System.Drawing.Point(12, 10);
            this.label_text.Name = "label_text";
            this.label_text.TabIndex = 0;
            this.label_text.Text = "Text on this side";
            // 
            // listBox_TEXT
            // 
            this.listBox_TEXT.FormattingEnabled = true;
            this.listBox_TEXT.HorizontalScrollbar = true;
            this.listBox_TEXT.ItemHeight = 13;
            this.listBox_TEXT.Location = new System.Drawing.Point(12, 30);
            this.listBox_TEXT.Name = "listBox_TEXT";
            this.listBox_TEXT.Size = new System.Drawing.Size(496, 238);
            this.listBox_TEXT.TabIndex = 1;
            this.listBox_TEXT.SelectedIndexChanged += new System.EventHandler(this.listBox_TEXT_SelectedIndexChanged);
            // 
            // label_detail
            // 
            this.label_detail.AutoSize = true;
            this.label_detail.Location = new System.Drawing.Point(12, 284);
            this.label_detail.Name = "label_detail";
            this.label_detail.TabIndex = 2;
            this.label_detail.Text = "Shows detail";
            // 
            // comboBox_detail
            // 
            this.comboBox_detail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_detail.FormattingEnabled = true;
            this.comboBox_detail.Location = new System.Drawing.Point(110, 281);
            this.comboBox_detail.Name = "comboBox_detail";
            this.comboBox_detail.Size = new System.Drawing.Size(250, 21);
            this.comboBox_detail.TabIndex = 3;
            this.comboBox_detail.SelectionChangeCommitted += new System.EventHandler(this.comboBox_detail_SelectionChangeCommitted);
            // 
            // button_OK
            // 
            this.button_OK.Enabled = false;
            this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OK.Location = new System.Drawing.Point(216, 398);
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
            this.button_Cancel.Location = new System.Drawing.Point(316, 398);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(92, 30);
            this.button_Cancel.TabIndex = 51;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Sel_Side_Details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 440);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.panel_MAIN);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sel_Side_Details";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Side Details";
            this.Load += new System.EventHandler(this.Sel_Side_Details_Load);
            this.panel_bnr.ResumeLayout(false);
            this.panel_bnr.PerformLayout();
            this.panel_MAIN.ResumeLayout(false);
            this.panel_MAIN.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.Panel panel_MAIN;
        private System.Windows.Forms.Label label_text;
        private System.Windows.Forms.ListBox listBox_TEXT;
        private System.Windows.Forms.Label label_detail;
        private System.Windows.Forms.ComboBox comboBox_detail;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
