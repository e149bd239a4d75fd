namespace Project_ID_Card_Part1
{
    partial class BackGround_Library
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_BG;
        private System.Windows.Forms.CheckBox checkBox_show_all;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;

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
            this.flowLayoutPanel_BG = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox_show_all = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.panel_bnr.SuspendLayout();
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
            this.panel_bnr.Size = new System.Drawing.Size(640, 60);
            this.panel_bnr.TabIndex = 127;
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
            this.label_banner.Size = new System.Drawing.Size(638, 58);
            this.label_banner.TabIndex = 2;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel_BG
            // 
            this.flowLayoutPanel_BG.AutoScroll = true;
            this.flowLayoutPanel_BG.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel_BG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanel_BG.Location = new System.Drawing.Point(12, 72);
            this.flowLayoutPanel_BG.Name = "flowLayoutPanel_BG";
            this.flowLayoutPanel_BG.Size = new System.Drawing.Size(616, 380);
            this.flowLayoutPanel_BG.TabIndex = 0;
            // 
            // checkBox_show_all
            // 
            this.checkBox_show_all.AutoSize = true;
            this.checkBox_show_all.Location = new System.Drawing.Point(12, 472);
            this.checkBox_show_all.Name = "checkBox_show_all";
            this.checkBox_show_all.Size = new System.Drawing.Size(160, 17);
            this.checkBox_show_all.TabIndex = 3;
            this.checkBox_show_all.Text = "Show all backgrounds";
            this.checkBox_show_all.UseVisualStyleBackColor = true;
            this.checkBox_show_all.CheckedChanged += new System.EventHandler(this.checkBox_show_all_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Location = new System.Drawing.Point(-1, 460);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(642, 1);
            this.panel1.TabIndex = 134;
            // 
            // button_ok
            // 
            this.button_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ok.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_ok.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ok.Location = new System.Drawing.Point(438, 466);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(92, 30);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "OK";
            this.button_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Enabled = false;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_cancel.Image = global::Project_ID_Card_Part1.Properties.Resources.cancel;
            this.button_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cancel.Location = new System.Drawing.Point(536, 466);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(92, 30);
            this.button_cancel.TabIndex = 2;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // BackGround_Library
            // 
            this.AcceptButton = this.button_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(640, 508);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkBox_show_all);
            this.Controls.Add(this.flowLayoutPanel_BG);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackGround_Library";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Background Library";
            this.Load += new System.EventHandler(this.BackGround_Library_Load);
            this.panel_bnr.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
