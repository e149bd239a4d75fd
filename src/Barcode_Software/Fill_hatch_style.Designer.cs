using System.Windows.Forms;

namespace Barcode_Software
{
    partial class Fill_hatch_style : UserControl
    {
        #region "Components Designer generated code"
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Component Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Component Designer
        //It can be modified using the Component Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //Fill_hatch_style
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "Fill_hatch_style";
            this.Size = new System.Drawing.Size(68, 63);
            this.Load += new System.EventHandler(this.Fill_hatch_style_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(Fill_hatch_style_Paint);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
