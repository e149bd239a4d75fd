namespace Project_ID_Card_Part1
{
    partial class WaitWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_Message = new System.Windows.Forms.Label();
            this.label_Delay = new System.Windows.Forms.Label();
            this.progressBar_wait = new System.Windows.Forms.ProgressBar();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Message
            // 
            this.label_Message.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Message.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(64)))), ((int)(((byte)(69)))));
            this.label_Message.Location = new System.Drawing.Point(12, 12);
            this.label_Message.Name = "label_Message";
            this.label_Message.Size = new System.Drawing.Size(396, 36);
            this.label_Message.TabIndex = 0;
            this.label_Message.Text = "Please wait";
            this.label_Message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Delay
            // 
            this.label_Delay.Location = new System.Drawing.Point(12, 48);
            this.label_Delay.Name = "label_Delay";
            this.label_Delay.Size = new System.Drawing.Size(396, 20);
            this.label_Delay.TabIndex = 1;
            this.label_Delay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar_wait
            // 
            this.progressBar_wait.Location = new System.Drawing.Point(15, 74);
            this.progressBar_wait.MarqueeAnimationSpeed = 30;
            this.progressBar_wait.Name = "progressBar_wait";
            this.progressBar_wait.Size = new System.Drawing.Size(393, 20);
            this.progressBar_wait.TabIndex = 2;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(316, 104);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(92, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // WaitWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 144);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.progressBar_wait);
            this.Controls.Add(this.label_Delay);
            this.Controls.Add(this.label_Message);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please wait....";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaitWindow_FormClosing);
            this.Load += new System.EventHandler(this.WaitWindow_Load);
            this.Shown += new System.EventHandler(this.WaitWindow_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Message;
        private System.Windows.Forms.Label label_Delay;
        private System.Windows.Forms.ProgressBar progressBar_wait;
        private System.Windows.Forms.Button buttonCancel;
    }
}
