/*
 * Paints the whole control surface with one brush chosen by F_MODE. The value "G" selects a linear
 * gradient whose direction is parsed from Hatch_Style_Name, and any other mode parses that name as
 * a hatch pattern. pen_color and back_color supply the two colors in both cases, and the Designer
 * part hooks the Paint handler. Callers set the properties and then cause a repaint. Any parse or
 * drawing failure is swallowed, leaving the control unpainted.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Barcode_Software
{
    public partial class Fill_hatch_style : UserControl
    {
        private string _name;
        private Color _pen_color;
        private Color _back_color;
        private string _mode;

        public Fill_hatch_style()
        {
            this.InitializeComponent();
        }
        public string Hatch_Style_Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        public Color pen_color
        {
            get
            {
                return this._pen_color;
            }
            set
            {
                this._pen_color = value;
            }
        }
        public Color back_color
        {
            get
            {
                return this._back_color;
            }
            set
            {
                this._back_color = value;
            }
        }
        public string F_MODE
        {
            get
            {
                return this._mode;
            }
            set
            {
                this._mode = value;
            }
        }
        private void Fill_hatch_style_Load(object sender, EventArgs e)
        {

        }

        private void Fill_hatch_style_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The comparison is exact and case-sensitive, so "g" or a null mode falls through
                // to the hatch branch.
                if (F_MODE == "G")
                {
                    // Parsing ignores case, so "forwarddiagonal" yields
                    // LinearGradientMode.ForwardDiagonal. An unknown or null name throws into the
                    // empty catch.
                    LinearGradientMode gradientmode = (LinearGradientMode)Enum.Parse(typeof(LinearGradientMode), this.Hatch_Style_Name, true);
                    LinearGradientBrush brush = new LinearGradientBrush(
                              new Rectangle(0, 0, this.Width, this.Height),
                              this.pen_color, this.back_color, gradientmode);
                    e.Graphics.FillRectangle(brush, 0, 0, this.Width, this.Height);
                    brush.Dispose();
                }
                else
                {
                    // This is the same case-insensitive parse against HatchStyle, so "cross" gives
                    // HatchStyle.Cross.
                    HatchStyle hatch_Style = (HatchStyle)Enum.Parse(typeof(HatchStyle), this.Hatch_Style_Name, true);
                    HatchBrush brush = new HatchBrush(hatch_Style, this.pen_color, this.back_color);
                    e.Graphics.FillRectangle(brush, 0, 0, this.Width, this.Height);
                    brush.Dispose();
                }
            }
            catch
            {
            }
        }
    }
}
