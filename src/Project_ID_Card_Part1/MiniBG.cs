namespace Project_ID_Card_Part1
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    /// <summary>
    /// A picture box that can draw a dashed or solid rectangle over its image, using the colour,
    /// style and width set below.
    /// </summary>
    public class MiniBG: PictureBox
    {

        private Color brdr_color = Color.Blue;
        private DashStyle border_style = DashStyle.Solid;
        private int borderwidth = 4;
        private string _MyImagePath = string.Empty;
        private bool border = false;
        private System.ComponentModel.IContainer components = null;

        public string MyImagePath
        {
            get { return this._MyImagePath; }
            set { this._MyImagePath = value; }
        }




        public Color _MYIMAGEBorder_Colore
        {
            get { return this.brdr_color; }
            set
            {
                this.brdr_color = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Gets or sets the border style.
        /// </summary>
        /// <value>The border style.</value>
        public DashStyle _MYIMAGEBorder_Style
        {
            get { return this.border_style; }
            set
            {
                this.border_style = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Gets or sets the width of the brdr.
        /// </summary>
        /// <value>The width of the brdr.</value>
        public int _MYIMAGEBrder_Width
        {
            get { return this.borderwidth; }
            set
            {
                this.borderwidth = value;
                this.Invalidate();
            }
        }


        public bool _MYIMAGEBorder
        {
            get { return this.border; }
            set
            {
                this.border = value;
                this.Invalidate();
            }
        }
        public MiniBG()
        {
            // Only the left and top margins are set to 10; right and bottom keep their current
            // values.
            this.Margin = new System.Windows.Forms.Padding(10, 10, this.Margin.Right, this.Margin.Bottom);
            InitializeComponent();
        }
        #region "Other Procedures"
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            if (this.border)
            {
                    // A new pen is created on every paint.
                    Pen p = new Pen(this.brdr_color, this.borderwidth);
                    p.DashStyle = this.border_style;
                    // The rectangle follows the client area, so every repaint draws its outline
                    // around the whole control. The pen's stroke
                    // is centred on that edge, so part of a wide border falls outside and is
                    // clipped.
                    pe.Graphics.DrawRectangle(p, this.ClientRectangle);
            }
        }
        #endregion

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
            components = new System.ComponentModel.Container();
        }

    }

}
