namespace Project_ID_Card_Part1
{
    partial class Mail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.GroupBox groupBox_message;
        private System.Windows.Forms.Label label_to;
        private System.Windows.Forms.TextBox textBox_to;
        private System.Windows.Forms.Label label_subject;
        private System.Windows.Forms.TextBox textBox_subject;
        private System.Windows.Forms.Label label_body;
        private System.Windows.Forms.TextBox textBox_body;
        private System.Windows.Forms.Label label_side;
        private System.Windows.Forms.ComboBox comboBox_side;
        private System.Windows.Forms.Label label_format;
        private System.Windows.Forms.ComboBox comboBox_format;
        private System.Windows.Forms.GroupBox groupBox_settings;
        private System.Windows.Forms.Label label_user;
        private System.Windows.Forms.TextBox textBox_user;
        private System.Windows.Forms.Label label_email;
        private System.Windows.Forms.TextBox textBox_email;
        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.TextBox textBox_password;
        private System.Windows.Forms.Label label_server;
        private System.Windows.Forms.TextBox textBox_server;
        private System.Windows.Forms.Label label_port;
        private System.Windows.Forms.NumericUpDown numericUpDown_port;
        private System.Windows.Forms.CheckBox checkBox_ssl;
        private System.Windows.Forms.Label label_encryption;
        private System.Windows.Forms.ComboBox comboBox_encryption;
        private System.Windows.Forms.Button button_save_settings;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_send;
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
            this.groupBox_message = new System.Windows.Forms.GroupBox();
            this.label_to = new System.Windows.Forms.Label();
            this.textBox_to = new System.Windows.Forms.TextBox();
            this.label_subject = new System.Windows.Forms.Label();
            this.textBox_subject = new System.Windows.Forms.TextBox();
            this.label_body = new System.Windows.Forms.Label();
            this.textBox_body = new System.Windows.Forms.TextBox();
            this.label_side = new System.Windows.Forms.Label();
            this.comboBox_side = new System.Windows.Forms.ComboBox();
            this.label_format = new System.Windows.Forms.Label();
            this.comboBox_format = new System.Windows.Forms.ComboBox();
            this.groupBox_settings = new System.Windows.Forms.GroupBox();
            this.label_user = new System.Windows.Forms.Label();
            this.textBox_user = new System.Windows.Forms.TextBox();
            this.label_email = new System.Windows.Forms.Label();
            this.textBox_email = new System.Windows.Forms.TextBox();
            this.label_password = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.label_server = new System.Windows.Forms.Label();
            this.textBox_server = new System.Windows.Forms.TextBox();
            this.label_port = new System.Windows.Forms.Label();
            this.numericUpDown_port = new System.Windows.Forms.NumericUpDown();
            this.checkBox_ssl = new System.Windows.Forms.CheckBox();
            this.label_encryption = new System.Windows.Forms.Label();
            this.comboBox_encryption = new System.Windows.Forms.ComboBox();
            this.button_save_settings = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_send = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.panel_bnr.SuspendLayout();
            this.groupBox_message.SuspendLayout();
            this.groupBox_settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_port)).BeginInit();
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
            this.panel_bnr.Size = new System.Drawing.Size(560, 60);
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
            this.label_banner.Size = new System.Drawing.Size(558, 58);
            this.label_banner.TabIndex = 2;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox_message
            // 
            this.groupBox_message.Controls.Add(this.label_to);
            this.groupBox_message.Controls.Add(this.textBox_to);
            this.groupBox_message.Controls.Add(this.label_subject);
            this.groupBox_message.Controls.Add(this.textBox_subject);
            this.groupBox_message.Controls.Add(this.label_body);
            this.groupBox_message.Controls.Add(this.textBox_body);
            this.groupBox_message.Controls.Add(this.label_side);
            this.groupBox_message.Controls.Add(this.comboBox_side);
            this.groupBox_message.Controls.Add(this.label_format);
            this.groupBox_message.Controls.Add(this.comboBox_format);
            this.groupBox_message.Location = new System.Drawing.Point(12, 70);
            this.groupBox_message.Name = "groupBox_message";
            this.groupBox_message.Size = new System.Drawing.Size(536, 250);
            this.groupBox_message.TabIndex = 0;
            this.groupBox_message.TabStop = false;
            this.groupBox_message.Text = "Message";
            // 
            // label_to
            // 
            this.label_to.AutoSize = true;
            this.label_to.Location = new System.Drawing.Point(12, 27);
            this.label_to.Name = "label_to";
            this.label_to.Size = new System.Drawing.Size(90, 13);
            this.label_to.TabIndex = 0;
            this.label_to.Text = "To :";
            // 
            // textBox_to
            // 
            this.textBox_to.Location = new System.Drawing.Point(110, 24);
            this.textBox_to.Name = "textBox_to";
            this.textBox_to.Size = new System.Drawing.Size(410, 21);
            this.textBox_to.TabIndex = 1;
            // 
            // label_subject
            // 
            this.label_subject.AutoSize = true;
            this.label_subject.Location = new System.Drawing.Point(12, 56);
            this.label_subject.Name = "label_subject";
            this.label_subject.Size = new System.Drawing.Size(90, 13);
            this.label_subject.TabIndex = 2;
            this.label_subject.Text = "Subject :";
            // 
            // textBox_subject
            // 
            this.textBox_subject.Location = new System.Drawing.Point(110, 53);
            this.textBox_subject.Name = "textBox_subject";
            this.textBox_subject.Size = new System.Drawing.Size(410, 21);
            this.textBox_subject.TabIndex = 3;
            // 
            // label_body
            // 
            this.label_body.AutoSize = true;
            this.label_body.Location = new System.Drawing.Point(12, 85);
            this.label_body.Name = "label_body";
            this.label_body.Size = new System.Drawing.Size(90, 13);
            this.label_body.TabIndex = 4;
            this.label_body.Text = "Message :";
            // 
            // textBox_body
            // 
            this.textBox_body.Location = new System.Drawing.Point(110, 82);
            this.textBox_body.Multiline = true;
            this.textBox_body.Name = "textBox_body";
            this.textBox_body.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_body.Size = new System.Drawing.Size(410, 120);
            this.textBox_body.TabIndex = 5;
            // 
            // label_side
            // 
            this.label_side.AutoSize = true;
            this.label_side.Location = new System.Drawing.Point(12, 217);
            this.label_side.Name = "label_side";
            this.label_side.Size = new System.Drawing.Size(90, 13);
            this.label_side.TabIndex = 6;
            this.label_side.Text = "Attach side :";
            // 
            // comboBox_side
            // 
            this.comboBox_side.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_side.FormattingEnabled = true;
            this.comboBox_side.Location = new System.Drawing.Point(110, 214);
            this.comboBox_side.Name = "comboBox_side";
            this.comboBox_side.Size = new System.Drawing.Size(170, 21);
            this.comboBox_side.TabIndex = 7;
            // 
            // label_format
            // 
            this.label_format.AutoSize = true;
            this.label_format.Location = new System.Drawing.Point(300, 217);
            this.label_format.Name = "label_format";
            this.label_format.Size = new System.Drawing.Size(90, 13);
            this.label_format.TabIndex = 8;
            this.label_format.Text = "Format :";
            // 
            // comboBox_format
            // 
            this.comboBox_format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_format.FormattingEnabled = true;
            this.comboBox_format.Items.AddRange(new object[] {
            "JPEG Image",
            "PNG Image"});
            this.comboBox_format.Location = new System.Drawing.Point(370, 214);
            this.comboBox_format.Name = "comboBox_format";
            this.comboBox_format.Size = new System.Drawing.Size(150, 21);
            this.comboBox_format.TabIndex = 9;
            // 
            // groupBox_settings
            // 
            this.groupBox_settings.Controls.Add(this.label_user);
            this.groupBox_settings.Controls.Add(this.textBox_user);
            this.groupBox_settings.Controls.Add(this.label_email);
            this.groupBox_settings.Controls.Add(this.textBox_email);
            this.groupBox_settings.Controls.Add(this.label_password);
            this.groupBox_settings.Controls.Add(this.textBox_password);
            this.groupBox_settings.Controls.Add(this.label_server);
            this.groupBox_settings.Controls.Add(this.textBox_server);
            this.groupBox_settings.Controls.Add(this.label_port);
            this.groupBox_settings.Controls.Add(this.numericUpDown_port);
            this.groupBox_settings.Controls.Add(this.checkBox_ssl);
            this.groupBox_settings.Controls.Add(this.label_encryption);
            this.groupBox_settings.Controls.Add(this.comboBox_encryption);
            this.groupBox_settings.Controls.Add(this.button_save_settings);
            this.groupBox_settings.Location = new System.Drawing.Point(12, 328);
            this.groupBox_settings.Name = "groupBox_settings";
            this.groupBox_settings.Size = new System.Drawing.Size(536, 170);
            this.groupBox_settings.TabIndex = 1;
            this.groupBox_settings.TabStop = false;
            this.groupBox_settings.Text = "Mail Settings";
            // 
            // label_user
            // 
            this.label_user.AutoSize = true;
            this.label_user.Location = new System.Drawing.Point(12, 27);
            this.label_user.Name = "label_user";
            this.label_user.Size = new System.Drawing.Size(90, 13);
            this.label_user.TabIndex = 0;
            this.label_user.Text = "User Name :";
            // 
            // textBox_user
            // 
            this.textBox_user.Location = new System.Drawing.Point(110, 24);
            this.textBox_user.Name = "textBox_user";
            this.textBox_user.Size = new System.Drawing.Size(150, 21);
            this.textBox_user.TabIndex = 1;
            // 
            // label_email
            // 
            this.label_email.AutoSize = true;
            this.label_email.Location = new System.Drawing.Point(275, 27);
            this.label_email.Name = "label_email";
            this.label_email.Size = new System.Drawing.Size(90, 13);
            this.label_email.TabIndex = 2;
            this.label_email.Text = "Email ID :";
            // 
            // textBox_email
            // 
            this.textBox_email.Location = new System.Drawing.Point(370, 24);
            this.textBox_email.Name = "textBox_email";
            this.textBox_email.Size = new System.Drawing.Size(150, 21);
            this.textBox_email.TabIndex = 3;
            // 
            // label_password
            // 
            this.label_password.AutoSize = true;
            this.label_password.Location = new System.Drawing.Point(12, 56);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(90, 13);
            this.label_password.TabIndex = 4;
            this.label_password.Text = "Password :";
            // 
            // textBox_password
            // 
            this.textBox_password.Location = new System.Drawing.Point(110, 53);
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.Size = new System.Drawing.Size(150, 21);
            this.textBox_password.TabIndex = 5;
            this.textBox_password.UseSystemPasswordChar = true;
            // 
            // label_server
            // 
            this.label_server.AutoSize = true;
            this.label_server.Location = new System.Drawing.Point(275, 56);
            this.label_server.Name = "label_server";
            this.label_server.Size = new System.Drawing.Size(90, 13);
            this.label_server.TabIndex = 6;
            this.label_server.Text = "SMTP Server :";
            // 
            // textBox_server
            // 
            this.textBox_server.Location = new System.Drawing.Point(370, 53);
            this.textBox_server.Name = "textBox_server";
            this.textBox_server.Size = new System.Drawing.Size(150, 21);
            this.textBox_server.TabIndex = 7;
            // 
            // label_port
            // 
            this.label_port.AutoSize = true;
            this.label_port.Location = new System.Drawing.Point(12, 85);
            this.label_port.Name = "label_port";
            this.label_port.Size = new System.Drawing.Size(90, 13);
            this.label_port.TabIndex = 8;
            this.label_port.Text = "Port :";
            // 
            // numericUpDown_port
            // 
            this.numericUpDown_port.Location = new System.Drawing.Point(110, 82);
            this.numericUpDown_port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown_port.Name = "numericUpDown_port";
            this.numericUpDown_port.Size = new System.Drawing.Size(80, 21);
            this.numericUpDown_port.TabIndex = 9;
            this.numericUpDown_port.Value = new decimal(new int[] {
            587,
            0,
            0,
            0});
            // 
            // checkBox_ssl
            // 
            this.checkBox_ssl.AutoSize = true;
            this.checkBox_ssl.Checked = true;
            this.checkBox_ssl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ssl.Location = new System.Drawing.Point(210, 84);
            this.checkBox_ssl.Name = "checkBox_ssl";
            this.checkBox_ssl.Size = new System.Drawing.Size(85, 17);
            this.checkBox_ssl.TabIndex = 10;
            this.checkBox_ssl.Text = "Enable SSL";
            this.checkBox_ssl.UseVisualStyleBackColor = true;
            // 
            // label_encryption
            // 
            this.label_encryption.AutoSize = true;
            this.label_encryption.Location = new System.Drawing.Point(275, 114);
            this.label_encryption.Name = "label_encryption";
            this.label_encryption.Size = new System.Drawing.Size(90, 13);
            this.label_encryption.TabIndex = 11;
            this.label_encryption.Text = "Encryption :";
            // 
            // comboBox_encryption
            // 
            this.comboBox_encryption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_encryption.FormattingEnabled = true;
            this.comboBox_encryption.Items.AddRange(new object[] {
            "None",
            "SSL",
            "TLS"});
            this.comboBox_encryption.Location = new System.Drawing.Point(370, 111);
            this.comboBox_encryption.Name = "comboBox_encryption";
            this.comboBox_encryption.Size = new System.Drawing.Size(150, 21);
            this.comboBox_encryption.TabIndex = 12;
            // 
            // button_save_settings
            // 
            this.button_save_settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_save_settings.Image = global::Project_ID_Card_Part1.Properties.Resources.save;
            this.button_save_settings.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_save_settings.Location = new System.Drawing.Point(12, 128);
            this.button_save_settings.Name = "button_save_settings";
            this.button_save_settings.Size = new System.Drawing.Size(130, 30);
            this.button_save_settings.TabIndex = 13;
            this.button_save_settings.Text = "Save Settings";
            this.button_save_settings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_save_settings.UseVisualStyleBackColor = true;
            this.button_save_settings.Click += new System.EventHandler(this.button_save_settings_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Location = new System.Drawing.Point(-1, 508);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(562, 1);
            this.panel1.TabIndex = 134;
            // 
            // button_send
            // 
            this.button_send.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_send.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_send.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_send.Location = new System.Drawing.Point(358, 518);
            this.button_send.Name = "button_send";
            this.button_send.Size = new System.Drawing.Size(92, 30);
            this.button_send.TabIndex = 2;
            this.button_send.Text = "Send";
            this.button_send.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_send.UseVisualStyleBackColor = true;
            this.button_send.Click += new System.EventHandler(this.button_send_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_cancel.Image = global::Project_ID_Card_Part1.Properties.Resources.cancel;
            this.button_cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cancel.Location = new System.Drawing.Point(456, 518);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(92, 30);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // Mail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(560, 560);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_send);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox_settings);
            this.Controls.Add(this.groupBox_message);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send Mail";
            this.Load += new System.EventHandler(this.Mail_Load);
            this.panel_bnr.ResumeLayout(false);
            this.groupBox_message.ResumeLayout(false);
            this.groupBox_message.PerformLayout();
            this.groupBox_settings.ResumeLayout(false);
            this.groupBox_settings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_port)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
