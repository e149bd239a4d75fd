/*
 * A panel that can draw a one-pixel gray frame inside its edges; an empty subclass offers the same
 * panel in the Barcode_Software namespace.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>A panel that can draw a thin gray frame around itself.</summary>
    public class Gray_Border_Panel : Panel
    {
        private bool draw_gray_border;

        public bool Draw_Gray_Border
        {
            get { return draw_gray_border; }
            // Invalidate repaints at once, so the frame shows or hides as soon as the flag
            // changes.
            set { draw_gray_border = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // DrawRectangle covers one extra pixel, so a 400×36 panel is framed from (0,0) to
            // (399,35).
            if (draw_gray_border)
                e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }
    }
}

namespace Barcode_Software
{
    public class Gray_Border_Panel : Project_ID_Card_Part1.Gray_Border_Panel { }
}
