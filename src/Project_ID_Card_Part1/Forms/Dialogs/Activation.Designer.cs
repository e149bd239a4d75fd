namespace Project_ID_Card_Part1
{
    partial class Activation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.Label label_key;
        private System.Windows.Forms.TextBox textBox_key;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_activate;
        private System.Windows.Forms.Button button_exit;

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
            this.label_key = new System.Windows.Forms.Label();
            this.textBox_key = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_activate = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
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
            this.panel_bnr.Size = new System.Drawing.Size(484, 60);
            this.panel_bnr.TabIndex = 10;
            // 
            // label_banner
            // 
            this.label_banner.BackColor = System.Drawing.Color.Transparent;
            this.label_banner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_banner.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_banner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(64)))), ((int)(((byte)(69)))));
            this.label_banner.Location = new System.Drawing.Point(0, 0);
            this.label_banner.Name = "label_banner";
            this.label_banner.Size = new System.Drawing.Size(482, 58);
            this.label_banner.TabIndex = 0;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_info
            // 
            this.label_info.Location = new System.Drawing.Point(20, 75);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(444, 40);
            this.label_info.TabIndex = 1;
            this.label_info.Text = "This copy of the software is not activated yet. Enter the activation key you received with your purchase.";
            // 
            // label_key
            // 
            this.label_key.AutoSize = true;
            this.label_key.Location = new System.Drawing.Point(20, 129);
            this.label_key.Name = "label_key";
            this.label_key.Size = new System.Drawing.Size(98, 13);
            this.label_key.TabIndex = 2;
            this.label_key.Text = "Activation Key :";
            // 
            // textBox_key
            // 
            this.textBox_key.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_key.Location = new System.Drawing.Point(134, 126);
            this.textBox_key.MaxLength = 40;
            this.textBox_key.Name = "textBox_key";
            this.textBox_key.Size = new System.Drawing.Size(330, 21);
            this.textBox_key.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Location = new System.Drawing.Point(0, 165);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 1);
            this.panel1.TabIndex = 5;
            // 
            // button_activate
            // 
            this.button_activate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_activate.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_activate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_activate.Location = new System.Drawing.Point(258, 178);
            this.button_activate.Name = "button_activate";
            this.button_activate.Size = new System.Drawing.Size(105, 30);
            this.button_activate.TabIndex = 1;
            this.button_activate.Text = "Activate";
            this.button_activate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_activate.UseVisualStyleBackColor = true;
            this.button_activate.Click += new System.EventHandler(this.button_activate_Click);
            // 
            // button_exit
            // 
            this.button_exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_exit.Image = global::Project_ID_Card_Part1.Properties.Resources.cancel;
            this.button_exit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_exit.Location = new System.Drawing.Point(369, 178);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(95, 30);
            this.button_exit.TabIndex = 2;
            this.button_exit.Text = "Exit";
            this.button_exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // Activation
            // 
            this.AcceptButton = this.button_activate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.CancelButton = this.button_exit;
            this.ClientSize = new System.Drawing.Size(484, 222);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.button_activate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox_key);
            this.Controls.Add(this.label_key);
            this.Controls.Add(this.label_info);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Activation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activation";
            this.Load += new System.EventHandler(this.Activation_Load);
            this.panel_bnr.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
