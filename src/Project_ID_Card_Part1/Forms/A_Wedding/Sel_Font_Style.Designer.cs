using System;
namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    partial class Sel_Font_Style
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Panel panel_MAIN;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_FONTS;
        private System.Windows.Forms.Panel panel_INFO;
        private System.Windows.Forms.Label label1;
        private Gray_Border_Panel gray_Border_Panel2;
        private System.Windows.Forms.Label label_banner;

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
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel_MAIN = new System.Windows.Forms.Panel();
            this.flowLayoutPanel_FONTS = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_INFO = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.gray_Border_Panel2 = new Project_ID_Card_Part1.Gray_Border_Panel();
            this.panel_bnr.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_MAIN.SuspendLayout();
            this.panel_INFO.SuspendLayout();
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
            this.panel_bnr.Size = new System.Drawing.Size(521, 10);
            this.panel_bnr.TabIndex = 125;
            this.panel_bnr.Visible = false;
            this.panel_bnr.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_bnr_Paint);
            // 
            // label_banner
            // 
            this.label_banner.BackColor = System.Drawing.Color.Transparent;
            this.label_banner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_banner.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_banner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(64)))), ((int)(((byte)(69)))));
            this.label_banner.Location = new System.Drawing.Point(0, 0);
            this.label_banner.Name = "label_banner";
            this.label_banner.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.label_banner.Size = new System.Drawing.Size(519, 8);
            this.label_banner.TabIndex = 2;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_banner.Click += new System.EventHandler(this.label_banner_Click);
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_bottom.Controls.Add(this.panel1);
            this.panel_bottom.Controls.Add(this.button_OK);
            this.panel_bottom.Controls.Add(this.button_Cancel);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 468);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(521, 53);
            this.panel_bottom.TabIndex = 126;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(521, 1);
            this.panel1.TabIndex = 117;
            // 
            // button_OK
            // 
            this.button_OK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_OK.Enabled = false;
            this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OK.Location = new System.Drawing.Point(164, 11);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(92, 30);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "OK";
            this.button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Cancel.Image = global::Project_ID_Card_Part1.Properties.Resources.cancel;
            this.button_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Cancel.Location = new System.Drawing.Point(265, 11);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(92, 30);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // panel_MAIN
            // 
            this.panel_MAIN.Controls.Add(this.flowLayoutPanel_FONTS);
            this.panel_MAIN.Controls.Add(this.panel_INFO);
            this.panel_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_MAIN.Location = new System.Drawing.Point(0, 10);
            this.panel_MAIN.Name = "panel_MAIN";
            this.panel_MAIN.Padding = new System.Windows.Forms.Padding(10);
            this.panel_MAIN.Size = new System.Drawing.Size(521, 458);
            this.panel_MAIN.TabIndex = 127;
            // 
            // flowLayoutPanel_FONTS
            // 
            this.flowLayoutPanel_FONTS.AutoScroll = true;
            this.flowLayoutPanel_FONTS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanel_FONTS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_FONTS.Location = new System.Drawing.Point(10, 20);
            this.flowLayoutPanel_FONTS.Name = "flowLayoutPanel_FONTS";
            this.flowLayoutPanel_FONTS.Size = new System.Drawing.Size(501, 428);
            this.flowLayoutPanel_FONTS.TabIndex = 1;
            this.flowLayoutPanel_FONTS.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel_FONTS_Paint);
            // 
            // panel_INFO
            // 
            this.panel_INFO.Controls.Add(this.gray_Border_Panel2);
            this.panel_INFO.Controls.Add(this.label1);
            this.panel_INFO.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_INFO.Location = new System.Drawing.Point(10, 10);
            this.panel_INFO.Name = "panel_INFO";
            this.panel_INFO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel_INFO.Size = new System.Drawing.Size(501, 10);
            this.panel_INFO.TabIndex = 108;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.label1.Size = new System.Drawing.Size(501, 38);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sel_Font_Style";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Visible = false;
            // 
            // gray_Border_Panel2
            // 
            this.gray_Border_Panel2.BackColor = System.Drawing.Color.Gray;
            this.gray_Border_Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gray_Border_Panel2.Draw_Gray_Border = true;
            this.gray_Border_Panel2.Location = new System.Drawing.Point(0, 4);
            this.gray_Border_Panel2.Name = "gray_Border_Panel2";
            this.gray_Border_Panel2.Size = new System.Drawing.Size(501, 1);
            this.gray_Border_Panel2.TabIndex = 112;
            this.gray_Border_Panel2.Visible = false;
            // 
            // Sel_Font_Style
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 521);
            this.Controls.Add(this.panel_MAIN);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "Sel_Font_Style";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Select Font Style";
            this.Load += new System.EventHandler(this.Sel_Side_Details_Load);
            this.panel_bnr.ResumeLayout(false);
            this.panel_bottom.ResumeLayout(false);
            this.panel_MAIN.ResumeLayout(false);
            this.panel_INFO.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
