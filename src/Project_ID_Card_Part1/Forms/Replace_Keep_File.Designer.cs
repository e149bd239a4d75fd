using Project_ID_Card_Part1.Forms;

namespace Project_ID_Card_Part1.Forms
{
    partial class Replace_Keep_File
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
            this.Button_keep_both = new System.Windows.Forms.Button();
            this.Label_title = new System.Windows.Forms.Label();
            this.Label_msg_val = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBox_Apply_All = new System.Windows.Forms.CheckBox();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label_path = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_keep_both
            // 
            this.Button_keep_both.Font = new global::System.Drawing.Font("MS Reference Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_keep_both.Image = global::Project_ID_Card_Part1.Properties.Resources.apply;
            this.Button_keep_both.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Button_keep_both.Location = new global::System.Drawing.Point(92, 177);
            this.Button_keep_both.Name = "Button_keep_both";
            this.Button_keep_both.Size = new global::System.Drawing.Size(131, 25);
            this.Button_keep_both.TabIndex = 4;
            this.Button_keep_both.Text = "Keep Both";
            this.Button_keep_both.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Button_keep_both.UseVisualStyleBackColor = true;
            this.Button_keep_both.Click += new global::System.EventHandler(this.Button_keep_both_Click);
            // 
            // Label_title
            // 
            this.Label_title.Font = new global::System.Drawing.Font("Verdana", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_title.Location = new global::System.Drawing.Point(79, 12);
            this.Label_title.Name = "Label_title";
            this.Label_title.Size = new global::System.Drawing.Size(467, 32);
            this.Label_title.TabIndex = 3;
            this.Label_title.Text = "Message wil be display here.";
            // 
            // Label_msg_val
            // 
            this.Label_msg_val.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_msg_val.Location = new global::System.Drawing.Point(79, 49);
            this.Label_msg_val.Name = "Label_msg_val";
            this.Label_msg_val.Size = new global::System.Drawing.Size(467, 79);
            this.Label_msg_val.TabIndex = 5;
            this.Label_msg_val.Text = "Label2";
            // 
            // PictureBox1
            // 
            this.PictureBox1.BackColor = global::System.Drawing.Color.Transparent;
            this.PictureBox1.Image = global::Project_ID_Card_Part1.Properties.Resources.info_btn;
            this.PictureBox1.Location = new global::System.Drawing.Point(14, 12);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new global::System.Drawing.Size(41, 41);
            this.PictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBox1.TabIndex = 2;
            this.PictureBox1.TabStop = false;
            // 
            // checkBox_Apply_All
            // 
            this.checkBox_Apply_All.AutoSize = true;
            this.checkBox_Apply_All.Location = new global::System.Drawing.Point(79, 143);
            this.checkBox_Apply_All.Name = "checkBox_Apply_All";
            this.checkBox_Apply_All.Size = new global::System.Drawing.Size(91, 17);
            this.checkBox_Apply_All.TabIndex = 6;
            this.checkBox_Apply_All.Text = "Apply to All";
            this.checkBox_Apply_All.UseVisualStyleBackColor = true;
            this.checkBox_Apply_All.CheckedChanged += new global::System.EventHandler(this.checkBox_Apply_All_CheckedChanged);
            // 
            // button_cancel
            // 
            this.button_cancel.Font = new global::System.Drawing.Font("MS Reference Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_cancel.Image = global::Project_ID_Card_Part1.Properties.Resources.cancel;
            this.button_cancel.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.button_cancel.Location = new global::System.Drawing.Point(369, 177);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new global::System.Drawing.Size(100, 25);
            this.button_cancel.TabIndex = 7;
            this.button_cancel.Text = "&Cancel";
            this.button_cancel.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new global::System.EventHandler(this.button_cancel_Click);
            // 
            // button2
            // 
            this.button2.Font = new global::System.Drawing.Font("MS Reference Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button2.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.button2.Location = new global::System.Drawing.Point(246, 177);
            this.button2.Name = "button2";
            this.button2.Size = new global::System.Drawing.Size(100, 25);
            this.button2.TabIndex = 8;
            this.button2.Text = "Replace";
            this.button2.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new global::System.EventHandler(this.button2_Click);
            // 
            // label_path
            // 
            this.label_path.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_path.Location = new global::System.Drawing.Point(177, 128);
            this.label_path.Name = "label_path";
            this.label_path.Size = new global::System.Drawing.Size(368, 31);
            this.label_path.TabIndex = 9;
            this.label_path.Text = "path";
            this.label_path.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = global::System.Drawing.Color.DarkGray;
            this.panel1.Location = new global::System.Drawing.Point(9, 166);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(543, 1);
            this.panel1.TabIndex = 132;
            // 
            // Replace_Keep_File
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(254)))));
            this.ClientSize = new global::System.Drawing.Size(560, 214);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_path);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.checkBox_Apply_All);
            this.Controls.Add(this.Button_keep_both);
            this.Controls.Add(this.Label_title);
            this.Controls.Add(this.Label_msg_val);
            this.Controls.Add(this.PictureBox1);
            this.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Replace_Keep_File";
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Information";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Replace_Keep_File_FormClosing);
            this.Load += new global::System.EventHandler(this.Replace_Keep_File_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.Button Button_keep_both;
        internal System.Windows.Forms.Label Label_title;
        internal System.Windows.Forms.Label Label_msg_val;
        internal System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.CheckBox checkBox_Apply_All;
        internal System.Windows.Forms.Button button_cancel;
        internal System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label_path;
        private System.Windows.Forms.Panel panel1;
    }
}
