namespace Project_ID_Card_Part1
{
    partial class HelpForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.ListBox listBox_topics;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_support;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.Button button_close;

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
            this.label_info = new System.Windows.Forms.Label();
            this.listBox_topics = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_support = new System.Windows.Forms.Button();
            this.button_open = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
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
            this.panel_bnr.Size = new System.Drawing.Size(460, 60);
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
            this.label_banner.Size = new System.Drawing.Size(458, 58);
            this.label_banner.TabIndex = 2;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_info
            // 
            this.label_info.Location = new System.Drawing.Point(12, 70);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(430, 20);
            this.label_info.TabIndex = 3;
            this.label_info.Text = "Choose a topic and press Open, or double-click it:";
            // 
            // listBox_topics
            // 
            this.listBox_topics.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_topics.FormattingEnabled = true;
            this.listBox_topics.IntegralHeight = false;
            this.listBox_topics.ItemHeight = 16;
            this.listBox_topics.Location = new System.Drawing.Point(12, 92);
            this.listBox_topics.Name = "listBox_topics";
            this.listBox_topics.Size = new System.Drawing.Size(434, 150);
            this.listBox_topics.TabIndex = 0;
            this.listBox_topics.DoubleClick += new System.EventHandler(this.listBox_topics_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Location = new System.Drawing.Point(-1, 254);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(462, 1);
            this.panel1.TabIndex = 134;
            // 
            // button_support
            // 
            this.button_support.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_support.Location = new System.Drawing.Point(12, 266);
            this.button_support.Name = "button_support";
            this.button_support.Size = new System.Drawing.Size(100, 30);
            this.button_support.TabIndex = 3;
            this.button_support.Text = "Support";
            this.button_support.UseVisualStyleBackColor = true;
            this.button_support.Click += new System.EventHandler(this.button_support_Click);
            // 
            // button_open
            // 
            this.button_open.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_open.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_open.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_open.Location = new System.Drawing.Point(256, 266);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(92, 30);
            this.button_open.TabIndex = 1;
            this.button_open.Text = "Open";
            this.button_open.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // button_close
            // 
            this.button_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_close.Image = global::Project_ID_Card_Part1.Properties.Resources.cancel;
            this.button_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_close.Location = new System.Drawing.Point(354, 266);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(92, 30);
            this.button_close.TabIndex = 2;
            this.button_close.Text = "Close";
            this.button_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // HelpForm
            // 
            this.AcceptButton = this.button_open;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.CancelButton = this.button_close;
            this.ClientSize = new System.Drawing.Size(460, 310);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.button_open);
            this.Controls.Add(this.button_support);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.listBox_topics);
            this.Controls.Add(this.label_info);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
            this.Load += new System.EventHandler(this.HelpForm_Load);
            this.panel_bnr.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
