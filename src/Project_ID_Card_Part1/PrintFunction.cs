/*
 * Renders a card side onto any Graphics: the side's fill, its elements in stacking order, the
 * watermark, an optional design grid and the border, all clipped to the card's outline. Draw_Side
 * is the single routine; MyPrint_Card_Funtion wraps it with an offset, a scale and an optional
 * 180° turn for output to devices. Coordinates are the side's own pixels, and each element is
 * drawn from its bounds and properties, not by asking the control to paint. Every drawing routine
 * saves and restores the Graphics state or resets what it changes, so transforms, clips and pen
 * settings never leak to the caller or to the next element.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The side renderer: draws one card side (background, elements in z-order, watermark, border, grid) onto any Graphics.
    /// The side's own paint, export, print, preview and thumbnails all use it, so what is seen is what is printed.
    /// </summary>
    public static class PrintFunction
    {
        /// <summary>
        /// Draws the side at offset (in side pixels) scaled by dpi_W/dpi_H; rotate180 turns it upside down (upper panels of
        /// top/quarter folds). Elements blocked from printing and the design grid are left out.
        /// </summary>
        public static void MyPrint_Card_Funtion(Graphics g, Mypanel side, Point offset, bool rotate180, float dpi_W, float dpi_H,
            TextRenderingHint hint, bool yes_export_it, bool get_log_bitmap)
        {
            if (g == null || side == null) return;
            GraphicsState state = g.Save();
            try
            {
                // The offset is multiplied by the scale because it is applied before
                // ScaleTransform: an offset of (10, 20) with dpi_W = dpi_H = 3.125 moves the
                // origin by (31.25, 62.5) device units.
                g.TranslateTransform(offset.X * dpi_W, offset.Y * dpi_H);
                g.ScaleTransform(dpi_W, dpi_H);
                if (rotate180)
                {
                    // Moving the origin to the far corner before turning 180° maps a point (x, y)
                    // to (Width − x, Height − y), so the turned side fills the same rectangle it
                    // would fill unturned.
                    g.TranslateTransform(side.Width, side.Height);
                    g.RotateTransform(180);
                }
                Draw_Side(g, side, false, hint);
            }
            catch (Exception ex)
            {
                Log(ex);
            }
            finally
            {
                // The caller's transform and clip come back even when drawing throws.
                g.Restore(state);
            }
        }

        /// <summary>The one drawing routine of a side, in side pixels; design_view adds the grid and keeps print-blocked elements.</summary>
        public static void Draw_Side(Graphics g, Mypanel side, bool design_view, TextRenderingHint hint)
        {
            GraphicsState state = g.Save();
            try
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.Default;
                g.TextRenderingHint = hint;
                // Everything below is drawn in the side's pixel coordinates starting at (0, 0),
                // whatever the side's position on its parent.
                Rectangle card = new Rectangle(0, 0, side.Width, side.Height);
                using (GraphicsPath outline = Card_Outline(side.LABLE_SHAPE, card, side.Card_Corner_radius_Fun))
                {
                    // The fill and all elements are clipped to the card shape, so corners outside
                    // a rounded or elliptical card stay unpainted.
                    g.SetClip(outline, CombineMode.Intersect);
                    Draw_Background(g, side, card);
                    // In WinForms index 0 is the front of the z-order, so walking backwards paints
                    // the rearmost element first and the frontmost last. Labels are never drawn,
                    // and each element has its own try so one failing element does not stop the
                    // others.
                    for (int i = side.Controls.Count - 1; i >= 0; i--)
                    {
                        Control c = side.Controls[i];
                        if (c is Label) continue;
                        if (!design_view && Is_Print_Blocked(c)) continue;
                        try { Draw_Element(g, side, c); }
                        catch (Exception ex) { Log(ex); }
                    }
                    Draw_Watermark(g, side, card);
                    if (design_view && side.GRID) Draw_Grid(g, side, card);
                    if (side.MyCard_Border && side.BORDER_WIDTH > 0)
                    {
                        // The clip is dropped so the border stroke is not cut by the card outline
                        // it follows.
                        g.ResetClip();
                        // The outline is inset by half the pen width so the stroke lies wholly
                        // inside the card: a width of 4 gives an outline from (2, 2) of size Width
                        // − 4 by Height − 4, and the stroke then covers 0 to Width.
                        float half = side.BORDER_WIDTH / 2f;
                        RectangleF inner = new RectangleF(half, half, card.Width - side.BORDER_WIDTH, card.Height - side.BORDER_WIDTH);
                        using (GraphicsPath border = Card_Outline(side.LABLE_SHAPE, Rectangle.Round(inner), side.Card_Corner_radius_Fun))
                        using (Pen pen = new Pen(side.BORDER_COLOR, side.BORDER_WIDTH) { DashStyle = side.BORDER_DASHSTYLE })
                            g.DrawPath(pen, border);
                        Reset_Dash(g);
                    }
                }
            }
            catch (Exception ex)
            {
                Log(ex);
            }
            finally
            {
                g.Restore(state);
            }
        }

        private static void Log(Exception ex)
        {
            if (Form1.mainobj != null) Form1.mainobj.Message_Box_Log(ex.Message);
        }

        /// <summary>
        /// libgdiplus (Mono) keeps the dash pattern of the last pen and applies it to the edges of later fills; a stroke with a
        /// solid, fully transparent pen clears it. Harmless elsewhere.
        /// </summary>
        private static void Reset_Dash(Graphics g)
        {
            using (Pen solid = new Pen(Color.Transparent)) g.DrawLine(solid, 0, 0, 0, 0);
        }

        private static bool Is_Print_Blocked(Control c)
        {
            // Only these element types carry a print-block flag; any other control counts as
            // printable.
            if (c is OrientedTextLabel) return ((OrientedTextLabel)c).PrintControl_is_Block;
            if (c is T_PicBox) return ((T_PicBox)c).PrintControl_is_Block;
            if (c is BarCode_PicBox) return ((BarCode_PicBox)c).PrintControl_is_Block;
            if (c is Logo_Control) return ((Logo_Control)c).PrintControl_is_Block;
            if (c is LineControl) return ((LineControl)c).PrintControl_is_Block;
            if (c is Signature_Control) return ((Signature_Control)c).PrintControl_is_Block;
            if (c is TranspControl.TranspControl) return ((TranspControl.TranspControl)c).PrintControl_is_Block;
            return false;
        }

        /// <summary>Outline of the card: rectangle, ellipse, or rounded rectangle whose arc size is corner_radius (0 is read as 30).</summary>
        public static GraphicsPath Card_Outline(Lable_Shape shape, Rectangle r, int corner_radius)
        {
            GraphicsPath path = new GraphicsPath();
            // An empty or negative rectangle still yields a path of at least 1×1, so the clip
            // built from it is never empty.
            if (r.Width <= 0 || r.Height <= 0) { path.AddRectangle(new Rectangle(r.X, r.Y, Math.Max(1, r.Width), Math.Max(1, r.Height))); return path; }
            if (shape == Lable_Shape.Ellips) path.AddEllipse(r);
            else if (shape == Lable_Shape.Rounded_Rectangle) Add_Round_Rect(path, r, corner_radius <= 0 ? 30 : corner_radius);
            else path.AddRectangle(r);
            return path;
        }

        private static void Add_Round_Rect(GraphicsPath path, RectangleF r, float arc)
        {
            // The arc is the diameter of each corner's ellipse, limited to the shorter side: a
            // 100×40 rectangle with arc 60 gets arc 40, making the short ends fully round.
            arc = Math.Min(arc, Math.Min(r.Width, r.Height));
            if (arc <= 0) { path.AddRectangle(r); return; }
            // The four arcs run clockwise from the top-left corner at 180°, and CloseFigure joins
            // them with the straight edges.
            path.AddArc(r.X, r.Y, arc, arc, 180, 90);
            path.AddArc(r.Right - arc, r.Y, arc, arc, 270, 90);
            path.AddArc(r.Right - arc, r.Bottom - arc, arc, arc, 0, 90);
            path.AddArc(r.X, r.Bottom - arc, arc, arc, 90, 90);
            path.CloseFigure();
        }

        private static int Alpha(float percent)
        {
            // Turns a percentage into an alpha byte, clamped to 0–255: 30 % gives 76.5, which
            // Math.Round's default to-even rounding makes 76; 120 % gives 306, clamped to 255.
            return Math.Max(0, Math.Min(255, (int)Math.Round(percent * 255f / 100f)));
        }

        // ---------------------------------------------------------------- background

        private static void Draw_Background(Graphics g, Mypanel side, Rectangle card)
        {
            switch (side.MODE_FILLPATTERN)
            {
                case MODE_FILLPATTERN.GRADIENT:
                    using (Brush b = Gradient_Brush(card, side.FILL_COLOR_1, side.FILL_COLOR_2, side.STYLE_ADDRESS)) g.FillRectangle(b, card);
                    break;
                case MODE_FILLPATTERN.STYLE:
                    HatchStyle hs;
                    // An unreadable or empty hatch name falls back to BackwardDiagonal rather than
                    // failing.
                    if (!Enum.TryParse(side.STYLE_ADDRESS ?? "", true, out hs)) hs = HatchStyle.BackwardDiagonal;
                    using (HatchBrush b = new HatchBrush(hs, side.FILL_COLOR_1, side.FILL_COLOR_2)) g.FillRectangle(b, card);
                    break;
                case MODE_FILLPATTERN.IMAGE:
                    // Image backgrounds are laid over white, so areas the layout leaves uncovered
                    // (None, Center, Zoom) show white.
                    using (SolidBrush b = new SolidBrush(Color.White)) g.FillRectangle(b, card);
                    Image img = Background_Image(side);
                    if (img != null) Draw_Layout_Image(g, img, card, side.MyCard_Image_ImageLayout);
                    break;
                default:
                    using (SolidBrush b = new SolidBrush(side.FILL_COLOR_1)) g.FillRectangle(b, card);
                    break;
            }
        }

        /// <summary>Gradient from c1 to c2; style is a LinearGradientMode name or an angle in degrees.</summary>
        private static Brush Gradient_Brush(Rectangle r, Color c1, Color c2, string style)
        {
            Rectangle rr = new Rectangle(r.X, r.Y, Math.Max(1, r.Width), Math.Max(1, r.Height));
            LinearGradientMode mode;
            float angle;
            // IsDefined is needed because Enum.TryParse also accepts any number: "45" parses to an
            // undefined mode and is rejected here, then read below as a 45° angle; "2" is a
            // defined value and selects the mode with that value.
            if (Enum.TryParse(style ?? "", true, out mode) && Enum.IsDefined(typeof(LinearGradientMode), mode)) return new LinearGradientBrush(rr, c1, c2, mode);
            if (float.TryParse(style, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out angle)) return new LinearGradientBrush(rr, c1, c2, angle);
            // Any other text, including empty, gives a horizontal gradient.
            return new LinearGradientBrush(rr, c1, c2, LinearGradientMode.Horizontal);
        }

        /// <summary>The side's background image after its adjustments (Paintclass_BackgroundSetting), rotation, tints and opacity; cached per setting.</summary>
        private static Image Background_Image(Mypanel side)
        {
            Image src = side.MyCard_Image;
            if (src == null) return null;
            // The cache key joins the source image's hash code with every adjustment setting; a
            // change to any one of them forces a rebuild, and an unchanged key returns the cached
            // image.
            string key = string.Join("|", src.GetHashCode(), side.BRIGHTNESS, side.CONTRAST, side.GAMMA, side.HUE, side.SATURATION, side.SEPIA, side.GRAYSCALE,
                side.FIV, side.FIH, side.Invert_Color, side.rotate_image, side.RGB_Red, side.RGB_green, side.RGB_blue, side.transperency);
            if (side.Processed_Background != null && side.Processed_Background_Key == key) return side.Processed_Background;
            Bitmap bmp;
            // The source is copied under a lock on it, the same object the element drawing code
            // locks before drawing an image.
            lock (src) bmp = new Bitmap(src);
            // Contrast at or below 0 and gamma below 1 are both replaced by 1 before the
            // adjustments run.
            bmp = Paintclass_BackgroundSetting.Background_Setting_Funtion(bmp, side.BRIGHTNESS, side.CONTRAST <= 0 ? 1f : side.CONTRAST, side.GAMMA < 1 ? 1f : side.GAMMA,
                side.HUE, side.SATURATION, side.SEPIA, side.GRAYSCALE, side.FIV, side.FIH, side.Invert_Color);
            if (bmp == null) return null;
            // Each later step keeps the previous bitmap when it returns null; rotation is skipped
            // for multiples of 360 and a tint for a zero amount.
            if (side.rotate_image % 360 != 0) bmp = RotateImage.Utilities.RotateImage(bmp, side.rotate_image) ?? bmp;
            if (side.RGB_Red != 0) bmp = Image_Processor.AdjustrgbR(bmp, side.RGB_Red) ?? bmp;
            if (side.RGB_green != 0) bmp = Image_Processor.AdjustrgbG(bmp, side.RGB_green) ?? bmp;
            if (side.RGB_blue != 0) bmp = Image_Processor.AdjustrgbB(bmp, side.RGB_blue) ?? bmp;
            Image result = bmp;
            // Opacity is applied only strictly between 0 and 100; both 0 and 100 leave the image
            // opaque.
            if (side.transperency > 0 && side.transperency < 100) result = Image_Processor.SetImgOpacity(bmp, side.transperency);
            Image old = side.Processed_Background;
            side.Processed_Background = result;
            side.Processed_Background_Key = key;
            // The old cached image is disposed only after the new one is stored, and not when both
            // are the same object.
            if (old != null && old != result) old.Dispose();
            return result;
        }

        private static void Draw_Layout_Image(Graphics g, Image img, Rectangle r, Mycard_BG_Image_Style layout)
        {
            switch (layout)
            {
                case Mycard_BG_Image_Style.None:
                    // None draws at native size from the top-left; Center can start at a negative
                    // offset when the image is larger than the card, and the clip cuts off the
                    // overflow.
                    g.DrawImage(img, new Rectangle(r.X, r.Y, img.Width, img.Height));
                    break;
                case Mycard_BG_Image_Style.Center:
                    g.DrawImage(img, new Rectangle(r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height));
                    break;
                case Mycard_BG_Image_Style.Tile:
                    // Steps of at least 1 keep the tiling loops finite for an image with zero
                    // width or height.
                    for (int y = r.Y; y < r.Bottom; y += Math.Max(1, img.Height))
                        for (int x = r.X; x < r.Right; x += Math.Max(1, img.Width))
                            g.DrawImage(img, new Rectangle(x, y, img.Width, img.Height));
                    break;
                case Mycard_BG_Image_Style.Zoom:
                    // Zoom fits the whole image inside the card: a 600×200 image on a 300×200 card
                    // gives k = min(0.5, 1) = 0.5, so it is drawn 300×100 at y = 50.
                    float k = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
                    float w = img.Width * k, h = img.Height * k;
                    g.DrawImage(img, new RectangleF(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h));
                    break;
                default:
                    g.DrawImage(img, r);
                    break;
            }
        }

        // ---------------------------------------------------------------- elements

        private static void Draw_Element(Graphics g, Mypanel side, Control c)
        {
            if (c.Width <= 0 || c.Height <= 0) return;
            // Text elements are skipped when the side has SHOW_TEXT off, and get the side's zoom
            // as a factor (150 → 1.5); the other types are drawn from their bounds alone.
            if (c is OrientedTextLabel) { if (side.SHOW_TEXT) Draw_Text(g, (OrientedTextLabel)c, side.Curnt_ZoomValue_For_Mypanel / 100f); }
            else if (c is T_PicBox) Draw_Picture(g, (T_PicBox)c);
            else if (c is BarCode_PicBox) Draw_Barcode(g, (BarCode_PicBox)c);
            else if (c is Logo_Control) Draw_Logo(g, (Logo_Control)c);
            else if (c is LineControl) Draw_Line(g, (LineControl)c);
            else if (c is Signature_Control) Draw_Signature(g, (Signature_Control)c);
            else if (c is TranspControl.TranspControl) Draw_Shape(g, (TranspControl.TranspControl)c);
        }

        /// <summary>A font sized in side pixels (96 DPI) at the side's zoom as world units, so text keeps its size relative to the side at any scale and on any device.</summary>
        internal static Font World_Font(Font f, float zoom)
        {
            // Points become pixels at 96 per inch, times the zoom: a 12 pt font is 16 units at 100
            // % and 24 units at 150 %, matching element bounds that are already at that zoom.
            return new Font(f.FontFamily, f.SizeInPoints * 96f / 72f * zoom, f.Style, GraphicsUnit.World);
        }

        private static void Rotate_About_Center(Graphics g, Rectangle r, float angle)
        {
            // For multiples of 360° the transform is left untouched.
            if (angle % 360 == 0) return;
            g.TranslateTransform(r.X + r.Width / 2f, r.Y + r.Height / 2f);
            g.RotateTransform(angle);
            g.TranslateTransform(-(r.X + r.Width / 2f), -(r.Y + r.Height / 2f));
        }

        private static void Draw_Text(Graphics g, OrientedTextLabel l, float zoom)
        {
            if (!l.MyControl_visible) return;
            Rectangle r = l.Bounds;
            GraphicsState st = g.Save();
            try
            {
                float angle = (float)l.RotationAngle;
                Rotate_About_Center(g, r, angle);
                // Turned nearer upright than flat, the text runs along the control's height.
                double rad = angle * Math.PI / 180;
                // For angles nearer 90° or 270° the box is swapped to height by width about the
                // same centre: at 90° a 100×30 box at (0, 0) becomes 30×100 at (35, −35), which
                // after the turn covers the original box.
                if (Math.Abs(Math.Sin(rad)) > Math.Abs(Math.Cos(rad)))
                    r = new Rectangle(r.X + (r.Width - r.Height) / 2, r.Y + (r.Height - r.Width) / 2, r.Height, r.Width);
                if (l.TEXT_FILLSTYLE == OrientedTextLabel.Text_BackGround_Fillstyle.Solid)
                    using (SolidBrush b = new SolidBrush(l.cuteColor1)) g.FillRectangle(b, r);
                else if (l.TEXT_FILLSTYLE == OrientedTextLabel.Text_BackGround_Fillstyle.Gradient)
                    using (LinearGradientBrush b = new LinearGradientBrush(r, l.cuteColor1, l.cuteColor2, LinearGradientMode.Horizontal)) g.FillRectangle(b, r);
                if (!string.IsNullOrEmpty(l.Text))
                {
                    // A text element without a font is drawn in Verdana 10.
                    Font f = l.TEXT_FONT ?? new Font("Verdana", 10);
                    using (Font wf = World_Font(f, zoom))
                    using (StringFormat sf = new StringFormat())
                    using (Brush b = l.ForeColor1 == l.ForeColor2 ? (Brush)new SolidBrush(l.ForeColor1) : new LinearGradientBrush(r, l.ForeColor1, l.ForeColor2, LinearGradientMode.Vertical))
                    {
                        sf.Alignment = l.HORIZONTAL_ALLINGMENT;
                        sf.LineAlignment = l.VERTICAL_ALLINGMENT;
                        if (!l.AUTOWRAP) sf.FormatFlags |= StringFormatFlags.NoWrap;
                        // An autosized box is measured on the screen; at a printer's or an export's
                        // resolution its letters take a little more or less room, and are not cut.
                        if (l.AUTOSIZE) sf.FormatFlags |= StringFormatFlags.NoClip;
                        g.DrawString(l.Text, wf, b, r, sf);
                    }
                }
                if (l.TEXT_BORDER && l.TEXT_BORDER_WIDTH > 0)
                    using (Pen p = new Pen(l.TEXT_BORDER_COLOR, l.TEXT_BORDER_WIDTH) { DashStyle = l.TEXT_BORDERSTYLE })
                        g.DrawRectangle(p, r.X + l.TEXT_BORDER_WIDTH / 2f, r.Y + l.TEXT_BORDER_WIDTH / 2f, r.Width - l.TEXT_BORDER_WIDTH, r.Height - l.TEXT_BORDER_WIDTH);
                Reset_Dash(g);
            }
            finally { g.Restore(st); }
        }

        private static void Draw_Picture(Graphics g, T_PicBox t)
        {
            if (!t.MyControl_visible) return;
            Rectangle r = t.Bounds;
            Image img = t.GRAPHIC_IMAGE_TEST;
            // The image is locked while drawn, the same lock the background copy takes on its
            // source.
            if (img != null) lock (img) g.DrawImage(img, r);
            if (t.Border && t.Brder_Width > 0 && Form1.mainobj != null)
                using (Pen p = new Pen(t.Border_Colore, t.Brder_Width) { DashStyle = t.Border_Style })
                {
                    // The inset is half the width in integer arithmetic, and the rectangle shrinks
                    // by the full width, keeping the stroke inside the picture; a missing shape
                    // name is passed as "S".
                    int inset = t.Brder_Width / 2;
                    Form1.mainobj.Draw_Image_Shape_border(g, p, t.Image_Shape ?? "S", new Rectangle(r.X + inset, r.Y + inset, r.Width - t.Brder_Width, r.Height - t.Brder_Width));
                }
            Reset_Dash(g);
        }

        private static void Draw_Barcode(Graphics g, BarCode_PicBox b)
        {
            Image img = b.GRAPHIC_BARCODE_IMAGE;
            if (img == null) return;
            InterpolationMode old = g.InterpolationMode;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;   // keeps the modules sharp
            lock (img) g.DrawImage(img, b.Bounds);
            // The previous interpolation mode is put back so later elements are smoothed again.
            g.InterpolationMode = old;
        }

        private static Brush Fill_Brush(RectangleF r, int style, Color c1, Color c2, HatchStyle hatch, int alpha)
        {
            // The element's opacity is multiplied into each colour's own alpha: alpha 128 with an
            // opaque colour gives 128, with a colour of alpha 128 gives 64.
            Color a = Color.FromArgb(alpha * c1.A / 255, c1), b = Color.FromArgb(alpha * c2.A / 255, c2);
            RectangleF rr = new RectangleF(r.X, r.Y, Math.Max(1, r.Width), Math.Max(1, r.Height));
            if (style == (int)Fillstyle.Gradient) return new LinearGradientBrush(rr, a, b, LinearGradientMode.Vertical);
            if (style == (int)Fillstyle.Hatsh_Style) return new HatchBrush(hatch, a, b);
            if (style == (int)Fillstyle.Solid) return new SolidBrush(a);
            // Any other style, such as no fill, gives null and the caller skips the fill.
            return null;
        }

        private static void Draw_Logo(Graphics g, Logo_Control s)
        {
            Rectangle r = s.Bounds;
            GraphicsState st = g.Save();
            try
            {
                Rotate_About_Center(g, r, s.Rotate_Angle);
                int alpha = Alpha(s.Transparncy);
                using (GraphicsPath path = new GraphicsPath())
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    Font f = s.Font;
                    // The logo's text size is converted to pixels without the side's zoom, unlike
                    // text elements.
                    path.AddString(s.Text ?? "", f.FontFamily, (int)f.Style, f.SizeInPoints * 96f / 72f, r, sf);
                    if (s.SHADOW)
                    {
                        using (Matrix m = new Matrix()) using (GraphicsPath shadow = (GraphicsPath)path.Clone())
                        using (SolidBrush sb = new SolidBrush(Color.FromArgb(Alpha(s.SHADOW_TRANSPRANCY), Color.Gray)))
                        {
                            // The shadow is a copy of the text path moved by the offsets and
                            // filled in gray at its own opacity, before the text so the text
                            // covers it.
                            m.Translate(s.XOFFSET, s.YOFFSET);
                            shadow.Transform(m);
                            g.FillPath(sb, shadow);
                        }
                    }
                    using (Brush b = Fill_Brush(r, (int)s.FILL_STYLE, s.Fill_Color_1, s.Fill_Color_2, s.HATCH_STYLE, alpha))
                        if (b != null) g.FillPath(b, path);
                    // An unfilled logo is always outlined, using the first fill colour when no
                    // outline colour is chosen, so it never disappears; the pen is at least 1
                    // wide.
                    if (s.OUTLINE || s.FILL_STYLE == Fillstyle.None)
                        using (Pen p = new Pen(Color.FromArgb(alpha, s.OUTLINE ? s.OUTLINE_COLOR : s.Fill_Color_1), Math.Max(1, s.OUTLINE_WIDTH)))
                            g.DrawPath(p, path);
                }
                if (s.Border && s.Border_Width > 0)
                    using (Pen p = new Pen(s.Border_Color, s.Border_Width) { DashStyle = s.Border_Style })
                        g.DrawRectangle(p, r.X + s.Border_Width / 2f, r.Y + s.Border_Width / 2f, r.Width - s.Border_Width, r.Height - s.Border_Width);
                Reset_Dash(g);
            }
            finally { g.Restore(st); }
        }

        private static void Draw_Line(Graphics g, LineControl l)
        {
            Rectangle r = l.Bounds;
            // Widths below 1 are drawn as 1.
            float w = Math.Max(1f, l.Line_width), half = w / 2f;
            PointF p1, p2;
            switch (l.Line_orientation)
            {
                case Line_Orientation.Vertical: p1 = new PointF(r.X + r.Width / 2f, r.Y); p2 = new PointF(r.X + r.Width / 2f, r.Bottom); break;
                // Diagonal ends are inset by half the pen width so a thick line stays within its
                // bounds; horizontal and vertical lines run through the centre from edge to edge.
                case Line_Orientation.Diagonoal_Down: p1 = new PointF(r.X + half, r.Y + half); p2 = new PointF(r.Right - half, r.Bottom - half); break;
                case Line_Orientation.Diagonal_Up: p1 = new PointF(r.X + half, r.Bottom - half); p2 = new PointF(r.Right - half, r.Y + half); break;
                default: p1 = new PointF(r.X, r.Y + r.Height / 2f); p2 = new PointF(r.Right, r.Y + r.Height / 2f); break;
            }
            // The line's transparency percentage is combined with the colour's own alpha, as in
            // Fill_Brush.
            using (Pen p = new Pen(Color.FromArgb(Alpha(l.Line_Transprancy) * l.Line_color.A / 255, l.Line_color), w))
            {
                p.DashStyle = l.Line_Style;
                p.StartCap = l.Start_Cap;
                p.EndCap = l.End_Cap;
                g.DrawLine(p, p1, p2);
            }
            Reset_Dash(g);
        }

        private static void Draw_Signature(Graphics g, Signature_Control s)
        {
            Rectangle r = s.Bounds;
            // The background is filled only when the transparent flag is off and the colour is not
            // fully transparent.
            if (!s.SIGNATURE_TRANSPRANCY && s.BACK_COLOR.A > 0)
                using (SolidBrush b = new SolidBrush(s.BACK_COLOR)) g.FillRectangle(b, r);
            Image img = s.GRAPHIC_SIGNATURE_IMAGE;
            // A stored signature image takes priority and ends the method; only without one are
            // the recorded strokes drawn, clipped to the element.
            if (img != null) { lock (img) g.DrawImage(img, r); return; }
            if (s.SIGNATURE_LIST == null) return;
            GraphicsState st = g.Save();
            g.IntersectClip(r);
            s.SIGNATURE_LIST.Draw(g, r, s.PEN_COLOR, Math.Max(1f, s.PEN_Width));
            g.Restore(st);
        }

        private static PointF[] Star(RectangleF r, int points, float inner_ratio)
        {
            // A star has twice as many vertices as points, alternating outer and inner radius;
            // they start at the top (−90°) and step by 180°/points, so a 5-point star has 10
            // vertices 36° apart. Radii follow the box's half-width and half-height, so stars
            // stretch with the box.
            PointF[] pts = new PointF[points * 2];
            float cx = r.X + r.Width / 2f, cy = r.Y + r.Height / 2f;
            for (int i = 0; i < pts.Length; i++)
            {
                double a = -Math.PI / 2 + i * Math.PI / points;
                float k = i % 2 == 0 ? 1f : inner_ratio;
                pts[i] = new PointF(cx + (float)(r.Width / 2 * k * Math.Cos(a)), cy + (float)(r.Height / 2 * k * Math.Sin(a)));
            }
            return pts;
        }

        private static PointF[] Polygon(RectangleF r, int sides)
        {
            // A star with equal radii has 2 x sides points; every other one is a corner.
            return Star(r, sides, 1f).Where((p, i) => i % 2 == 0).ToArray();
        }

        /// <summary>Outline of a shape element by its style code.</summary>
        private static GraphicsPath Shape_Path(string style, RectangleF r, float corner)
        {
            GraphicsPath path = new GraphicsPath();
            switch (style)
            {
                case "clc": path.AddEllipse(r); break;
                // A rounded rectangle without its own corner size uses a quarter of its shorter
                // side; a square with no corner size stays sharp.
                case "R_Rect": Add_Round_Rect(path, r, corner > 0 ? corner : Math.Min(r.Width, r.Height) / 4f); break;
                case "sqr": if (corner > 0) Add_Round_Rect(path, r, corner); else path.AddRectangle(r); break;
                case "triangle": path.AddPolygon(new[] { new PointF(r.X + r.Width / 2f, r.Y), new PointF(r.Right, r.Bottom), new PointF(r.X, r.Bottom) }); break;
                case "diamnd": path.AddPolygon(Polygon(r, 4)); break;
                case "penta": path.AddPolygon(Polygon(r, 5)); break;
                case "hexa": path.AddPolygon(Polygon(r, 6)); break;
                case "octa": path.AddPolygon(Polygon(r, 8)); break;
                case "deca": path.AddPolygon(Polygon(r, 10)); break;
                case "star": path.AddPolygon(Star(r, 5, 0.38f)); break;
                case "poly1": path.AddPolygon(Star(r, 8, 0.6f)); break;
                case "poly2": path.AddPolygon(Polygon(r, 7)); break;
                case "poly3": path.AddPolygon(Star(r, 12, 0.75f)); break;
                // The pie sweeps 270° from the 0° direction, leaving one quarter open; its size is
                // at least 1×1.
                case "pie": path.AddPie(r.X, r.Y, Math.Max(1, r.Width), Math.Max(1, r.Height), 0, 270); break;
                case "curv":
                    path.AddClosedCurve(new[] { new PointF(r.X, r.Y + r.Height / 2f), new PointF(r.X + r.Width / 2f, r.Y), new PointF(r.Right, r.Y + r.Height / 2f),
                        new PointF(r.X + r.Width / 2f, r.Y + r.Height / 3f) });
                    break;
                // Unknown or empty style codes are drawn as plain rectangles.
                default: path.AddRectangle(r); break;
            }
            return path;
        }

        private static void Draw_Shape(Graphics g, TranspControl.TranspControl s)
        {
            Rectangle r = s.Bounds;
            GraphicsState st = g.Save();
            try
            {
                Rotate_About_Center(g, r, s.ANGLE);
                int alpha = Alpha(s.Opacity);
                // With a border, the shape is inset by half the border width so the stroke stays
                // inside the element's bounds.
                float bw = s.Trans_Border ? s.Border_Size_Ellips : 0;
                RectangleF inner = new RectangleF(r.X + bw / 2f, r.Y + bw / 2f, Math.Max(1, r.Width - bw), Math.Max(1, r.Height - bw));
                GraphicsPath path;
                if (s.style == "WordArt")
                {
                    path = new GraphicsPath();
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                        path.AddString(s.wordtext ?? "", s.word_font.FontFamily, (int)s.word_font.Style, s.word_font.SizeInPoints * 96f / 72f, new PointF(inner.X + inner.Width / 2f, inner.Y + inner.Height / 2f), sf);
                    // Text wider or taller than the box is shrunk about the box centre to fit it.
                    RectangleF tb = path.GetBounds();
                    // k never exceeds 1, so text is shrunk but never enlarged: a 200-wide text in
                    // a 100-wide box gives k = 0.5.
                    float k = Math.Min(1f, Math.Min(inner.Width / Math.Max(1f, tb.Width), inner.Height / Math.Max(1f, tb.Height)));
                    // The matrix steps read in reverse: move the text's centre to the origin,
                    // scale by k, then move it to the box centre.
                    using (Matrix m = new Matrix()) { m.Translate(inner.X + inner.Width / 2f, inner.Y + inner.Height / 2f); m.Scale(k, k); m.Translate(-(tb.X + tb.Width / 2f), -(tb.Y + tb.Height / 2f)); path.Transform(m); }
                }
                else path = Shape_Path(s.style, inner, s.Corner_radius);
                using (path)
                {
                    using (Brush b = Fill_Brush(inner, (int)s.Fillpaterrn, s.FillColor1, s.FillColor2, s.Hatchstyle, alpha))
                        if (b != null) g.FillPath(b, path);
                    if (s.Trans_Border && s.Border_Size_Ellips > 0)
                        using (Pen p = new Pen(Color.FromArgb(alpha * s.BorderColorEllipsPen.A / 255, s.BorderColorEllipsPen), s.Border_Size_Ellips) { DashStyle = s.BorderStyle })
                            g.DrawPath(p, path);
                    Reset_Dash(g);
                }
            }
            finally { g.Restore(st); }
        }

        // ---------------------------------------------------------------- watermark and grid

        private static void Draw_Watermark(Graphics g, Mypanel side, Rectangle card)
        {
            if (!side.WATERMARK || string.IsNullOrEmpty(side.WATER_MARK_TEXT)) return;
            GraphicsState st = g.Save();
            try
            {
                float angle = 0;
                if (side.WATERMARK_ORIENTATION == WATERMARK_ALLINGMENT.Vertical) angle = -90;
                else if (side.WATERMARK_ORIENTATION == WATERMARK_ALLINGMENT.Diagonal) angle = (float)(-Math.Atan2(card.Height, card.Width) * 180 / Math.PI);
                float length = angle == 0 ? card.Width : angle == -90 ? card.Height : (float)Math.Sqrt(card.Width * card.Width + card.Height * card.Height);
                g.TranslateTransform(card.Width / 2f, card.Height / 2f);
                g.RotateTransform(angle);
                using (Font probe = new Font("Arial", 100f, FontStyle.Bold, GraphicsUnit.World))
                {
                    // Text is measured at a 100-unit probe font so the real size can be scaled
                    // from it.
                    SizeF size = g.MeasureString(side.WATER_MARK_TEXT, probe);
                    // The size is set so the text fills 80 % of the line's length, capped at 30 %
                    // of card height and never below 4: a text 1000 wide at the probe on a 500
                    // length gives 40, under a cap of 90 for a 300-high card.
                    float em = Math.Max(4f, Math.Min(100f * length * 0.8f / Math.Max(1f, size.Width), card.Height * 0.3f));
                    // Values up to 100 are read as a percentage; larger values are used as a raw
                    // alpha, capped at 255.
                    int alpha = side.WATER_MARK_TRANSPRANCY <= 100 ? Alpha(side.WATER_MARK_TRANSPRANCY) : Math.Min(255, side.WATER_MARK_TRANSPRANCY);
                    using (Font f = new Font("Arial", em, FontStyle.Bold, GraphicsUnit.World))
                    using (SolidBrush b = new SolidBrush(Color.FromArgb(alpha, side.WATER_MARK_COLOR)))
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                        g.DrawString(side.WATER_MARK_TEXT, f, b, PointF.Empty, sf);
                }
            }
            finally { g.Restore(st); }
        }

        private static void Draw_Grid(Graphics g, Mypanel side, Rectangle card)
        {
            // Steps below 2 are raised to 2 to keep the line count bounded.
            int step = Math.Max(2, side.GRID_SIZE);
            using (Pen p = new Pen(side.GRID_COLOR) { DashStyle = DashStyle.Dot })
            {
                // Lines start one step in, so none is drawn along the card's edges at 0.
                for (int x = step; x < card.Width; x += step) g.DrawLine(p, x, 0, x, card.Height);
                for (int y = step; y < card.Height; y += step) g.DrawLine(p, 0, y, card.Width, y);
            }
            Reset_Dash(g);
        }
    }
}
