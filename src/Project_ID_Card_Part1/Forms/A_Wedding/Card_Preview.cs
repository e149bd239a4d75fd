using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    /// <summary>
    /// Preview of the card: every side drawn as it prints, laid out by the fold type.
    /// </summary>
    public partial class Card_Preview : Form
    {
        public Card_Orientation Card_ORIENT { get; set; }
        public Mypanel MySample_Side_1 { get; set; }
        public Mypanel MySample_Side_2 { get; set; }
        public Mypanel MySample_Side_Left { get; set; }
        public Mypanel MySample_Side_Rite { get; set; }

        public Card_Preview()
        {
            InitializeComponent();
        }

        private void Card_Preview_Load(object sender, EventArgs e)
        {
            try
            {
                var resources = new System.Resources.ResourceManager(typeof(Form1));
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
            // This is a separate try block, so a failure loading the icon still lets the preview
            // load.
            try
            {
                this.BackColor = Form1.mainobj.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = Form1.mainobj.label_bnr_clr;
                // The preview takes most of the main window.
                this.Width = Form1.mainobj.Width * 4 / 5;
                this.Height = Form1.mainobj.Height * 4 / 5;
                pictureBox_preview.Image = Draw_Card();
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
        }

        private Bitmap Side_Image(string side)
        {
            return My_Get_and_Set.GET_IMAGE(Form1.mainobj, MySample_Side_1, MySample_Side_2, MySample_Side_Left, MySample_Side_Rite,
                side, ImageFormat.Png, TextRenderingHint.AntiAliasGridFit, 96, false, false);
        }

        /// <summary>
        /// Outside of the card (back beside front, or above it for top folds) and, for quarter
        /// folds, the inside (left beside right) below it.
        /// </summary>
        private Bitmap Draw_Card()
        {
            if (MySample_Side_1 == null) return null;
            const int gap = 20;
            var rows = new List<List<Bitmap>>();
            Bitmap front = Side_Image("F");
            switch (Card_ORIENT)
            {
                case Card_Orientation.HalfSide:
                    rows.Add(new List<Bitmap> { Side_Image("B"), front });
                    break;
                case Card_Orientation.HalfTop:
                    rows.Add(new List<Bitmap> { Side_Image("B") });
                    rows.Add(new List<Bitmap> { front });
                    break;
                case Card_Orientation.QuaterSide:
                case Card_Orientation.QuaterTop:
                    rows.Add(new List<Bitmap> { Side_Image("B"), front });
                    rows.Add(new List<Bitmap> { Side_Image("L"), Side_Image("R") });
                    break;
                default:
                    rows.Add(new List<Bitmap> { front });
                    break;
            }
            int width = 0, height = 0;
            foreach (var row in rows)
            {
                int w = 0, h = 0;
                // Each drawn side adds its width plus one gap, and one more gap is added for the
                // left margin. For example, two 300-pixel sides give 20+300+20+300+20 = 660
                // pixels.
                foreach (Bitmap b in row) { if (b == null) continue; w += b.Width + gap; h = Math.Max(h, b.Height); }
                width = Math.Max(width, w + gap);
                height += h + gap;
            }
            // If every side image is null, the width is just one gap and there is nothing to draw,
            // so the preview stays empty.
            if (width <= gap || height <= 0) return null;
            // The extra gap is the top margin; each row already contributes its height plus the
            // gap below it.
            Bitmap result = new Bitmap(width, height + gap);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.Gainsboro);
                int y = gap;
                foreach (var row in rows)
                {
                    int x = gap, h = 0;
                    foreach (Bitmap b in row)
                    {
                        // Null sides must be skipped here exactly as in the measuring pass, or the
                        // images will not fit the bitmap.
                        if (b == null) continue;
                        g.DrawImage(b, x, y, b.Width, b.Height);
                        // The frame sits one pixel outside the image so it never covers the card's
                        // edge pixels.
                        g.DrawRectangle(Pens.DimGray, x - 1, y - 1, b.Width + 1, b.Height + 1);
                        x += b.Width + gap;
                        h = Math.Max(h, b.Height);
                        // Each side bitmap is only used for this composite, so it is released once
                        // drawn.
                        b.Dispose();
                    }
                    y += h + gap;
                }
            }
            return result;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Card_Preview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The composed bitmap is owned by this form and is released here when the form closes.
            if (pictureBox_preview.Image != null) { pictureBox_preview.Image.Dispose(); pictureBox_preview.Image = null; }
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
        }
    }
}
