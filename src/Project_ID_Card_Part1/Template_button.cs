/*
 * A panel that shows a card template as a thumbnail: either the front image alone, or the front
 * and back together. Horizontal cards are stacked one above the other, and vertical cards sit side
 * by side. The other properties carry the template's file path, preset, category and card size for
 * the caller. MySelect chooses between a thick border in bordercol and a thin gray outline.
 * Nothing is drawn unless Front_Image is set, and any painting error is discarded silently.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace Project_ID_Card_Part1
{
    [System.Serializable]
    public class Template_button : System.Windows.Forms.Panel
    {
        private System.ComponentModel.IContainer components = null;
        private bool _MySelect = false;

        private Image Img1;
        private Image Img2;
        private BorderStyle Border_style;
        private Color bordercolor = Color.CornflowerBlue;

        private string File_Path;
        private bool vertical = false;


        private PRESET _MyCard_Preset = PRESET.HORIZONTAL;
        private CARD_CATEGORY _MyCard_Category = CARD_CATEGORY.PVC_Card;
        private string _MyCard_Category_SubType=string.Empty;
        private string bs;

        private float _MyCard_Height = 0;
        private float _MyCard_Width = 0;

        /// <summary>
        /// border_pen frames each drawn card image; outline frames the whole panel when it is not
        /// selected.
        /// </summary>
        Pen border_pen = new Pen(Color.LightGray, 0.5f);
        Pen outline = new Pen(Color.DarkGray, 1f);

        public Template_button()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
           
        }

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
            this.SuspendLayout();
            this.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.ResumeLayout(false);
        }

        public bool MySelect
        {
            get { return _MySelect; }
            set { _MySelect = value; }
        }
        public Image Front_Image
        {
            get { return Img1; }
            set { Img1 = value; }
        }
        public Image Back_Image
        {
            get { return Img2; }
            set { Img2 = value; }
        }
        public BorderStyle Borderstyle
        {
            get { return Border_style; }
            set { Border_style = value; }
        }
        public Color bordercol
        {
            get { return bordercolor; }
            set { bordercolor = value; }
        }
        public string FILE_PATH
        {
            get { return File_Path; }
            set { File_Path = value; }
        }
        public bool VERTICAL
        {
            get { return vertical; }
            set { vertical = value; }
        }

        public PRESET MyCard_Preset
        {
            get { return _MyCard_Preset; }
            set { _MyCard_Preset = value; }
        }

        public CARD_CATEGORY MyCard_Category
        {
            get { return _MyCard_Category; }
            set { _MyCard_Category = value; }
        }

        public string MyCard_Category_SubType
        {
            get
            {
                try
                {
                    if (_MyCard_Category_SubType != null)
                    {
                        // The getter rewrites every Crad in the stored subtype to Card and keeps
                        // the corrected value, so the stored string changes on the first read.
                        if (_MyCard_Category_SubType.Contains("Crad"))
                        {
                            _MyCard_Category_SubType = _MyCard_Category_SubType.Replace("Crad", "Card");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                return _MyCard_Category_SubType;
            }
            set { _MyCard_Category_SubType = value; }
        }

        public float MyCard_Height
        {
            get { return this._MyCard_Height; }
            set { _MyCard_Height = value; }
        }

        public string Invitation_type_Str { get => bs; set => bs = value; }

        public float MyCard_Width
        {
            get { return this._MyCard_Width; }
            set { _MyCard_Width = value; }
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            
            try
            {
                // Without a front image nothing is painted at all, not even the outline or the
                // selection border.
                if (Img1 != null)
                {

                    Graphics g = pe.Graphics;
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.FillRectangle(new SolidBrush(Color.Transparent), new System.Drawing.Rectangle(0, 0, this.Width, this.Height));
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;


                    // card_count_index splits the available space between one or two images.
                    int card_count_index = 1;
                    if (Img2 != null)
                    {
                        card_count_index = 2;
                    }
                   
                    // A custom preset that is taller than wide switches the layout to vertical and
                    // writes that into the field, so VERTICAL reads true until it is set false
                    // again.
                    if (MyCard_Preset == PRESET.CUSTOM)
                    {
                        if (vertical == false)
                        {
                            if (MyCard_Height > MyCard_Width)
                            {
                                vertical = true;
                            }
                        }
                    }


                    if (vertical == false)
                    {
                        Rectangle rec;

                        // For horizontal cards each image gets the full width, and half the height
                        // when a back image exists; GetThumbnailSize_With_Allow_Size turns the
                        // front image's size and that box into the drawn size y.
                        Size x = new Size(this.Width, this.Height / card_count_index);
                        Size y = Form1.mainobj.GetThumbnailSize_With_Allow_Size(this.Img1.Size, x, x.Height);

                        if (Img2 == null)
                        {
                            // Centres a single image; for example, a 120×160 panel with y at
                            // 100×60 gives x1 10 and y1 50.
                            int x1 = (this.Width - y.Width) / 2;
                            int y1 = (this.Height - y.Height) / 2;

                            rec = new Rectangle(x1, y1, y.Width, y.Height);

                            g.DrawImage(Img1, rec);
                            g.DrawRectangle(border_pen, rec);
                        }
                        else
                        {
                            int extra = this.Width - 4;

                            extra = y.Width;

                            int x1 = (this.Width - y.Width) / 2;
                            // Centres the pair as a block two images tall: with Height 200 and
                            // y.Height 80, y1 is 20 and the back image starts at 100.
                            int y1 = (this.Height - y.Height * 2) / 2;

                            rec = new Rectangle(x1, y1, y.Width, y.Height);

                            g.DrawImage(Img1, rec);
                            g.DrawRectangle(border_pen, rec);


                            if (Img2 != null)
                            {
                                // The back image is drawn at the front image's size, because extra
                                // ends up equal to y.Width.
                                rec = new Rectangle(x1, y1 + y.Height, extra, y.Height);
                                g.DrawImage(Img2, rec);
                                g.DrawRectangle(border_pen, rec);
                            }
                        }
                    }
                    else if (vertical == true)
                    {
                        Rectangle rec;
                        // For vertical cards the width is split instead, and the two images sit
                        // side by side.
                        Size x = new Size(this.Width / card_count_index, this.Height);
                        Size y = Form1.mainobj.GetThumbnailSize_With_Allow_Size(this.Img1.Size, x, x.Width);

                        if (Img2 == null)
                        {
                            int x1 = (this.Width - y.Width) / 2;
                            int y1 = (this.Height - y.Height) / 2;

                            rec = new Rectangle(x1, y1, y.Width, y.Height);
                            g.DrawImage(Img1, rec);
                            g.DrawRectangle(border_pen, rec);
                        }
                        else
                        {
                            int extra = this.Height - 4;

                            extra = y.Height;

                            // Centres the pair as a block two images wide: Width 200 and y.Width
                            // 70 give x1 30, and the back image starts at x 100.
                            int x1 = (this.Width - y.Width * 2) / 2;
                            int y1 = (this.Height - y.Height) / 2;

                            rec = new Rectangle(x1, y1, y.Width, y.Height);

                            g.DrawImage(Img1, rec);
                            g.DrawRectangle(border_pen, rec);

                            if (Img2 != null)
                            {
                                rec = new Rectangle(x1 + y.Width, y1, y.Width, y.Height);
                                g.DrawImage(Img2, rec);
                                g.DrawRectangle(border_pen, rec);
                            }
                        }
                    }
                    
                    if (this.MySelect == true)
                    {
                        // A 10-pixel pen centred on the panel's edge rectangle is clipped at the
                        // panel edges, leaving a band about 5 pixels wide inside.
                        Pen pe1 = new Pen(bordercolor, 10);
                        pe1.DashStyle = DashStyle.Solid;
                        g.DrawRectangle(pe1, 0, 0, this.Width - 1, this.Height - 1);
                        
                    }
                    else
                    {
                        // Width - 1 and Height - 1 put the right and bottom lines on the last
                        // visible pixel column and row.
                        g.DrawRectangle(outline, 0, 0, this.Width - 1, this.Height - 1);
                        
                    }
                    g.Dispose();
                    g = null;
                }
                
            }
            catch
            {
                
               
            }

         
        }
        
    }
}
