namespace Barcode_Software
{
    partial class Fill_Effects
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gray_Border_Panel1 = new Gray_Border_Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gray_Border_Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gray_Border_Panel1
            // 
            this.gray_Border_Panel1.Controls.Add(this.flowLayoutPanel1);
            this.gray_Border_Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gray_Border_Panel1.Draw_Gray_Border = true;
            this.gray_Border_Panel1.Location = new System.Drawing.Point(5, 5);
            this.gray_Border_Panel1.Name = "gray_Border_Panel1";
            this.gray_Border_Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.gray_Border_Panel1.Size = new System.Drawing.Size(378, 281);
            this.gray_Border_Panel1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(368, 271);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // Fill_Effects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(388, 291);
            this.Controls.Add(this.gray_Border_Panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fill_Effects";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fill Style Sample";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Fill_Effects_FormClosed);
            this.Load += new System.EventHandler(this.Fill_Effects_Load);
            this.gray_Border_Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Gray_Border_Panel gray_Border_Panel1;
    }
}
