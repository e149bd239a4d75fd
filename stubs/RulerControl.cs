// Small replacement for Lyquidity.UtilityLibrary.Controls.RulerControl (outside ruler control, no package).
// A drawn ruler in centimetres or inches at 96 pixels per inch; horizontal when wider than tall.
using System.Drawing;
using System.Windows.Forms;

namespace Lyquidity.UtilityLibrary.Controls
{
    public enum enumScaleMode { smCentimetres, smInches }

    /// <summary>Ruler strip: numbered major ticks every cm or inch, minor ticks every mm or 1/8 inch.</summary>
    public class RulerControl : Control
    {
        enumScaleMode scaleMode = enumScaleMode.smCentimetres;

        public RulerControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            ForeColor = Color.Black;
            Font = new Font("Arial", 7f);
        }

        public enumScaleMode ScaleMode
        {
            get { return scaleMode; }
            set { scaleMode = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            bool horizontal = Width >= Height;
            int length = horizontal ? Width : Height, depth = horizontal ? Height : Width;
            bool cm = scaleMode == enumScaleMode.smCentimetres;
            float major = cm ? 96f / 2.54f : 96f;          // pixels per cm or per inch
            int divisions = cm ? 10 : 8;                    // mm, or 1/8 inch
            float step = major / divisions;
            using (var pen = new Pen(ForeColor))
            using (var brush = new SolidBrush(ForeColor))
            {
                if (horizontal) g.DrawLine(pen, 0, depth - 1, length, depth - 1);
                else g.DrawLine(pen, depth - 1, 0, depth - 1, length);
                for (int i = 0; i * step <= length; i++)
                {
                    float pos = i * step;
                    int tick = i % divisions == 0 ? depth / 2 : (i % (divisions / 2) == 0 ? depth / 3 : depth / 5);
                    if (horizontal) g.DrawLine(pen, pos, depth - tick, pos, depth);
                    else g.DrawLine(pen, depth - tick, pos, depth, pos);
                    if (i % divisions == 0 && i > 0)
                    {
                        string label = (i / divisions).ToString();
                        if (horizontal) g.DrawString(label, Font, brush, pos + 1, 0);
                        else g.DrawString(label, Font, brush, 0, pos + 1);
                    }
                }
            }
        }
    }
}
