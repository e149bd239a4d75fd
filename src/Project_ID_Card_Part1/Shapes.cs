using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Project_ID_Card_Part1
{
    /// <summary>The strokes of a hand-drawn signature, stored with the design.</summary>
    /// <remarks>
    /// The Signature form records each mouse stroke as a list of points in the coordinates of its
    /// drawing pad, whose size is kept in Canvas_Size. The card side draws them scaled from
    /// Canvas_Size to the control's bounds, with the control's PEN_COLOR and PEN_Width.
    /// </remarks>
    [Serializable]
    public class Shapes
    {
        /// <summary>One entry per stroke: the points the mouse passed through, in order.</summary>
        public List<List<Point>> Strokes = new List<List<Point>>();

        /// <summary>Size of the pad the strokes were drawn on.</summary>
        public Size Canvas_Size = new Size(1, 1);

        public int Count
        {
            get { return Strokes.Count; }
        }

        /// <summary>Draws every stroke scaled from Canvas_Size into bounds.</summary>
        public void Draw(Graphics g, Rectangle bounds, Color pen_color, float pen_width)
        {
            float sx = bounds.Width / (float)Math.Max(1, Canvas_Size.Width);
            float sy = bounds.Height / (float)Math.Max(1, Canvas_Size.Height);
            using (Pen p = new Pen(pen_color, pen_width * Math.Min(sx, sy)))
            {
                p.StartCap = p.EndCap = LineCap.Round;
                p.LineJoin = LineJoin.Round;
                foreach (List<Point> stroke in Strokes)
                {
                    if (stroke.Count == 0) continue;
                    PointF[] pts = new PointF[stroke.Count == 1 ? 2 : stroke.Count];
                    for (int i = 0; i < pts.Length; i++)
                    {
                        Point pt = stroke[Math.Min(i, stroke.Count - 1)];
                        pts[i] = new PointF(bounds.X + pt.X * sx, bounds.Y + pt.Y * sy);
                    }
                    // A single click leaves a dot: a zero-length line with round caps.
                    if (stroke.Count == 1) pts[1].X += 0.5f;
                    g.DrawLines(p, pts);
                }
            }
        }
    }
}
