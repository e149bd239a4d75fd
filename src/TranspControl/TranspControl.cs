/*
 * Provides a card element window with no drawing of its own: the parent side paints every element,
 * and this control only shows the part of that drawing under its own bounds. The constructor turns
 * off background erasing and double buffering. CreateParams marks the window as transparent, so
 * what lies beneath is painted before it. The properties store the fill, hatch, border, corner,
 * opacity and angle settings that the parent reads when it draws. Some setters repaint the
 * control, some repaint the parent's area, and some only store the value.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace TranspControl
{
    public class TranspControl : Control
    {
        //create a new font
        public Font word_font = new Font("Verdana",48, FontStyle.Bold);
        public string wordtext = "WordArt";

        private Color fillColor = Color.White;
        private Color fillColor2 = Color.White;
        private DashStyle _BorderStyle;
        private int BorderSizeEllips = 1;
        private Color BorderColorEllips = Color.Black;
        private Fillstyle _fillpattern;
        private HatchStyle _Hatch_style = HatchStyle.BackwardDiagonal;
        private string stylo = "";
        private bool Trans_border = false;
        private bool PrintControl_obj = false;
        private bool Locked = false;
        /// <summary>
        /// Backs Corner_radius and starts at 1.
        /// </summary>
        private float d = 1;
        /// <summary>
        /// Stored as given; it is clamped only when read through Opacity.
        /// </summary>
        private int opacity = 100;
        private float angle = 0;
        /// <summary>
        /// initialise transparent control
        /// </summary>
        /// 
        public TranspControl()
        {
            // Opaque stops the background from being erased, so the pixels the parent painted stay
            // in place. With double buffering off, OnPaint draws straight onto those pixels.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            // Alpha 0 makes the back colour fully see-through.
            BackColor = Color.FromArgb(0, Color.White);
        }
        #region "Properties"

        public bool Trans_Border
        {
            get{return this.Trans_border;}
            set{this.Trans_border=value;}
        }
        public DashStyle BorderStyle
        {
            get{return this._BorderStyle;}
            set{this._BorderStyle=value;Invalidate();}

        }
        public bool PrintControl_is_Block
        {
            get{return this.PrintControl_obj;}
            set{this.PrintControl_obj=value;}

        }
        public bool LOCKED
        {
            get{return this.Locked;}
            set{this.Locked=value;}
        }
        public float Corner_radius
        {
            get{return d;}
            set{d=value;Invalidate();}
        }
        public Fillstyle Fillpaterrn
        {
            get{return _fillpattern;}
            set
            {
                _fillpattern = value; Invalidate();
            }

        }
        public HatchStyle Hatchstyle
        {
            get{return _Hatch_style;}
            set{_Hatch_style=value;Invalidate();}
        }
        public Color BorderColorEllipsPen
        {
            get{return BorderColorEllips;}
            // Refresh repaints at once, while the Invalidate calls in the other setters only queue
            // a repaint.
            set
            {
                BorderColorEllips=value;
                Refresh();
            }

        }
        public int Border_Size_Ellips
        {
            get{return BorderSizeEllips;}
            set
            {
                BorderSizeEllips=value;
                Refresh();
            }

        }

        public string style {
            get { return this.stylo; }
            set { 
                this.stylo = value;
                Refresh();
            }

        }

        /// <summary>
        /// The FillColor1, FillColor2 and ANGLE setters only store the value, so a change shows at
        /// the next repaint caused elsewhere.
        /// </summary>
        public Color FillColor1
        {
            get { return this.fillColor; }
            set
            {
                this.fillColor = value;
            }
        }
        public Color FillColor2
        {
            get { return this.fillColor2; }
            set
            {
                this.fillColor2 = value;
            }

        }
        public int Opacity
        {
            get
            {
                // Clamps the value and writes it back to the field. For example, 150 becomes 100
                // and 0 becomes 1, but 101 is kept as 101.
                if (this.opacity > 101)
                    this.opacity = 100;
                else if (this.opacity < 1)
                    this.opacity = 1;
                return this.opacity;
            }
            set
            {
                this.opacity = value;

                // The parent's drawing shows through this control, so the parent's area under
                // Bounds is repainted, children included. If there is no parent, nothing is
                // repainted.
                if (this.Parent != null)
                    this.Parent.Invalidate(this.Bounds, true);
            }
        }
        public float ANGLE
        {
            get { return angle; }
            set
            {
                this.angle = value;
            }
        }
        #endregion
        #region Protected

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The side draws every element; this element only shows the side's drawing of its own area.
            Project_ID_Card_Part1.Mypanel side = Parent as Project_ID_Card_Part1.Mypanel;
            // If the parent is not a Mypanel, this control draws nothing of its own.
            if (side != null) side.Paint_Element_Area(e.Graphics, this);
 
        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x20 is the Win32 WS_EX_TRANSPARENT extended style, so siblings beneath are
                // painted first and this window does not hide them.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
        #endregion
    }
}
