namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    partial class Card_Preview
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
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.button_Close = new System.Windows.Forms.Button();
            this.pictureBox_preview = new System.Windows.Forms.PictureBox();
            this.panel_bnr.SuspendLayout();
            this.panel_bottom.SuspendLayout();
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
            this.panel_bnr.Size = new System.Drawing.Size(800, 60);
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
            this.label_banner.Size = new System.Drawing.Size(798, 58);
            this.label_banner.TabIndex = 0;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_bottom.Controls.Add(this.button_Close);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 500);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(800, 50);
            this.panel_bottom.TabIndex = 2;
            // 
            // button_Close
            // 
            this.button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Close.Image = global::Project_ID_Card_Part1.Properties.Resources.cancel;
            this.button_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Close.Location = new System.Drawing.Point(696, 10);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(92, 30);
            this.button_Close.TabIndex = 0;
            this.button_Close.Text = "Close";
            this.button_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // pictureBox_preview
            // 
            this.pictureBox_preview.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBox_preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_preview.Location = new System.Drawing.Point(0, 60);
            this.pictureBox_preview.Name = "pictureBox_preview";
            this.pictureBox_preview.Size = new System.Drawing.Size(800, 440);
            this.pictureBox_preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_preview.TabIndex = 1;
            this.pictureBox_preview.TabStop = false;
            // 
            // Card_Preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.pictureBox_preview);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = false;
            this.Name = "Card_Preview";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Card Preview";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Card_Preview_FormClosed);
            this.Load += new System.EventHandler(this.Card_Preview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_preview)).EndInit();
            this.panel_bnr.ResumeLayout(false);
            this.panel_bnr.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.PictureBox pictureBox_preview;
    }
}
