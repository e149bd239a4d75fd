namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    partial class Manage_Templates
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.ListView listView_templates;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_rename;
        private System.Windows.Forms.Button button_delete;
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
            this.listView_templates = new System.Windows.Forms.ListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_rename = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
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
            this.panel_bnr.Size = new System.Drawing.Size(520, 60);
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
            this.label_banner.Size = new System.Drawing.Size(518, 58);
            this.label_banner.TabIndex = 2;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_info
            // 
            this.label_info.Location = new System.Drawing.Point(12, 70);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(490, 20);
            this.label_info.TabIndex = 5;
            this.label_info.Text = "Select a template to rename or delete it:";
            // 
            // listView_templates
            // 
            this.listView_templates.FullRowSelect = true;
            this.listView_templates.HideSelection = false;
            this.listView_templates.LabelEdit = true;
            this.listView_templates.Location = new System.Drawing.Point(12, 92);
            this.listView_templates.MultiSelect = false;
            this.listView_templates.Name = "listView_templates";
            this.listView_templates.Size = new System.Drawing.Size(496, 260);
            this.listView_templates.TabIndex = 0;
            this.listView_templates.UseCompatibleStateImageBehavior = false;
            this.listView_templates.View = System.Windows.Forms.View.Details;
            this.listView_templates.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listView_templates_AfterLabelEdit);
            this.listView_templates.SelectedIndexChanged += new System.EventHandler(this.listView_templates_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Location = new System.Drawing.Point(-1, 364);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 1);
            this.panel1.TabIndex = 134;
            // 
            // button_rename
            // 
            this.button_rename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_rename.Location = new System.Drawing.Point(12, 376);
            this.button_rename.Name = "button_rename";
            this.button_rename.Size = new System.Drawing.Size(92, 30);
            this.button_rename.TabIndex = 1;
            this.button_rename.Text = "Rename";
            this.button_rename.UseVisualStyleBackColor = true;
            this.button_rename.Enabled = false;
            this.button_rename.Click += new System.EventHandler(this.button_rename_Click);
            // 
            // button_delete
            // 
            this.button_delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_delete.Image = global::Project_ID_Card_Part1.Properties.Resources.cancel;
            this.button_delete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_delete.Location = new System.Drawing.Point(110, 376);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(92, 30);
            this.button_delete.TabIndex = 2;
            this.button_delete.Text = "Delete";
            this.button_delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Enabled = false;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_close
            // 
            this.button_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_close.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_close.Location = new System.Drawing.Point(416, 376);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(92, 30);
            this.button_close.TabIndex = 3;
            this.button_close.Text = "Close";
            this.button_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // Manage_Templates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.CancelButton = this.button_close;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.button_delete);
            this.Controls.Add(this.button_rename);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.listView_templates);
            this.Controls.Add(this.label_info);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Manage_Templates";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Templates";
            this.Load += new System.EventHandler(this.Manage_Templates_Load);
            this.panel_bnr.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
