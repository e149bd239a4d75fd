using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>One card side (canvas): its elements are child controls; the side paints background, elements, watermark, grid and border.</summary>
    public class Mypanel : Panel
    {
        public Mypanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        /// <summary>Clears WS_CLIPCHILDREN so the side paints under its transparent elements.</summary>
        protected override CreateParams CreateParams
        {
            get { CreateParams cp = base.CreateParams; cp.Style &= ~0x02000000; return cp; }
        }

        public Lable_Shape LABLE_SHAPE { get; set; } = Lable_Shape.Reactangle;
        public int Card_Corner_radius_Fun { get; set; } = 30;
        public bool MyCard_Border { get; set; }
        public Color BORDER_COLOR { get; set; } = Color.Black;
        public DashStyle BORDER_DASHSTYLE { get; set; } = DashStyle.Solid;
        public int BORDER_WIDTH { get; set; } = 1;
        public MODE_FILLPATTERN MODE_FILLPATTERN { get; set; } = MODE_FILLPATTERN.SOLID_COLOR;
        public Color FILL_COLOR_1 { get; set; } = Color.White;
        public Color FILL_COLOR_2 { get; set; } = Color.White;
        /// <summary>Image path, hatch name or gradient mode name, per MODE_FILLPATTERN.</summary>
        public string STYLE_ADDRESS { get; set; } = "";
        public Image MyCard_Image { get; set; }
        public Mycard_BG_Image_Style MyCard_Image_ImageLayout { get; set; } = Mycard_BG_Image_Style.Stretch;
        public int BRIGHTNESS { get; set; }
        public float CONTRAST { get; set; } = 1f;
        public float GAMMA { get; set; } = 1f;
        public int HUE { get; set; }
        public int SATURATION { get; set; } = 100;
        public int transperency { get; set; } = 100;
        public bool SEPIA { get; set; }
        public bool GRAYSCALE { get; set; }
        public bool Invert_Color { get; set; }
        public bool FIV { get; set; }
        public bool FIH { get; set; }
        public int rotate_image { get; set; }
        public int RGB_Red { get; set; }
        public int RGB_green { get; set; }
        public int RGB_blue { get; set; }
        public bool WATERMARK { get; set; }
        public string WATER_MARK_TEXT { get; set; } = "";
        public Color WATER_MARK_COLOR { get; set; } = Color.LightGray;
        public int WATER_MARK_TRANSPRANCY { get; set; } = 30;
        public WATERMARK_ALLINGMENT WATERMARK_ORIENTATION { get; set; } = WATERMARK_ALLINGMENT.Diagonal;
        public bool GRID { get; set; }
        public Color GRID_COLOR { get; set; } = Color.LightGray;
        public int GRID_SIZE { get; set; } = 20;
        /// <summary>False renders the side without its text elements (template thumbnails).</summary>
        public bool SHOW_TEXT { get; set; } = true;
        /// <summary>Zoom in percent the children are currently scaled to.</summary>
        public int Curnt_ZoomValue_For_Mypanel { get; set; } = 100;

        /// <summary>Background image after its adjustments; rebuilt when a setting changes.</summary>
        internal Image Processed_Background;
        internal string Processed_Background_Key;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The side draws its whole surface in OnPaint; only clear what lies outside the card shape.
            if (Parent != null) using (SolidBrush b = new SolidBrush(Parent.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PrintFunction.Draw_Side(e.Graphics, this, true, System.Drawing.Text.TextRenderingHint.AntiAlias);
            base.OnPaint(e);
        }

        /// <summary>Elements show the side's drawing of their area, so a repaint of the side also repaints the elements it covers.</summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            foreach (Control c in Controls)
                if (!(c is Label) && c.Bounds.IntersectsWith(e.InvalidRect)) c.Invalidate();
        }

        /// <summary>Paints the part of this side under an element onto the element's own surface (elements draw nothing themselves).</summary>
        public void Paint_Element_Area(Graphics g, Control element)
        {
            GraphicsState st = g.Save();
            g.IntersectClip(new Rectangle(0, 0, element.Width, element.Height));
            g.TranslateTransform(-element.Left, -element.Top);
            PrintFunction.Draw_Side(g, this, true, System.Drawing.Text.TextRenderingHint.AntiAlias);
            g.Restore(st);
        }
    }
}
