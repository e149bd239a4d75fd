namespace ELTETIX_Rich_Snippet_Generator
{
    partial class AlertForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.label_counter = new System.Windows.Forms.Label();
            this.progressBar_alert = new System.Windows.Forms.ProgressBar();
            this.pictureBox_alert = new System.Windows.Forms.PictureBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_alert)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(64)))), ((int)(((byte)(69)))));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(396, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please wait ...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_counter
            // 
            this.label_counter.Location = new System.Drawing.Point(12, 39);
            this.label_counter.Name = "label_counter";
            this.label_counter.Size = new System.Drawing.Size(396, 18);
            this.label_counter.TabIndex = 1;
            this.label_counter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox_alert
            // 
            this.pictureBox_alert.Location = new System.Drawing.Point(12, 60);
            this.pictureBox_alert.Name = "pictureBox_alert";
            this.pictureBox_alert.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_alert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_alert.TabIndex = 2;
            this.pictureBox_alert.TabStop = false;
            this.pictureBox_alert.Visible = false;
            // 
            // progressBar_alert
            // 
            this.progressBar_alert.Location = new System.Drawing.Point(12, 66);
            this.progressBar_alert.MarqueeAnimationSpeed = 30;
            this.progressBar_alert.Name = "progressBar_alert";
            this.progressBar_alert.Size = new System.Drawing.Size(396, 20);
            this.progressBar_alert.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(316, 98);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(92, 30);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // AlertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 138);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.progressBar_alert);
            this.Controls.Add(this.pictureBox_alert);
            this.Controls.Add(this.label_counter);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlertForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please wait....";
            this.Load += new System.EventHandler(this.AlertForm_Load);
            this.Shown += new System.EventHandler(this.AlertForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_alert)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_counter;
        public System.Windows.Forms.ProgressBar progressBar_alert;
        private System.Windows.Forms.PictureBox pictureBox_alert;
        public System.Windows.Forms.Button buttonCancel;
    }
}
