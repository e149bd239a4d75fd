/*
 * A Windows Forms control that stores a line's look (colour, width, transparency, dash style, end
 * caps, orientation) plus print, lock and opacity flags, and does not draw the line itself. It
 * asks for a transparent window and skips painting its own background. On paint it hands its
 * graphics to a parent of type Mypanel, which draws this control's area. The Opacity flag is
 * applied to the control style only after each paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Project_ID_Card_Part1
{
    public class LineControl : Control
    {
        /// <summary>
        /// Disposes the container created in InitializeComponent before the base control releases
        /// its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private System.ComponentModel.IContainer components = null;

        #region Private_members

        // line generating appropriate coordinte
        private Point p1 = new Point(0, 0);
        private Point p2 = new Point(5, 5);

        // line appearence manipulating variables
        private Color linecolore = Color.Black;
        private Line_Orientation line_orintation;
        /// <summary>
        /// This public field and the Line_width property read and write the same value.
        /// </summary>
        public float linewidth = 1.0F;

        /// <summary>
        /// No range is enforced; the setter stores any float.
        /// </summary>
        private float _linetransprancy = 100.0F;
        private DashStyle penstyle = DashStyle.Solid;
        private LineCap startcap = LineCap.Flat;
        private LineCap endcap = LineCap.Flat;

        //not enteractable variable
        private bool PrintControl_obj = false;
        private bool Locked = false;
        private bool cntrl_opacity = true;

        #endregion End_of_Private_members

        public LineControl()
        {
            InitializeComponent();

            // With Opaque set, the control does not paint its background. The parent's drawing is
            // shown instead of a fill with the transparent BackColor.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            SetStyle(ControlStyles.Opaque, true);
            // Double buffering is off, so drawing goes straight onto the window over what the
            // parent already painted.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, false);

            BackColor = Color.Transparent;
        }


        #region Implementation

        #region Public_Enteractable_variables

        public bool PrintControl_is_Block
        {
            get { return PrintControl_obj; }
            set { PrintControl_obj = value; }
        }

        public bool LOCKED
        {
            get { return Locked; }
            set { Locked = value; }
        }



        /// <summary>
        /// The setter reshapes the control to match the orientation. For example, with Width 40 and
        /// Height 10, Vertical gives Size(10, 40) and Horizontal keeps Size(40, 10).
        /// </summary>
        public Line_Orientation Line_orientation
        {
            get { return line_orintation; }
            set
            {
                line_orintation = value;

                if (line_orintation == Line_Orientation.Horizontal)
                {
                    Size = new Size(Math.Max(Width, Height), Math.Min(Width, Height));
                }
                if (line_orintation == Line_Orientation.Vertical)
                {
                    Size = new Size(Math.Min(Width, Height), Math.Max(Width, Height));
                }
                if ((line_orintation == Line_Orientation.Diagonoal_Down) || (line_orintation == Line_Orientation.Diagonal_Up))
                {
                    // For both diagonal orientations the size is reassigned unchanged.
                    Size = new Size(Width, Height);
                }
            }//sets line's orientation
        }

        public Color Line_color
        {
            get { return linecolore; }
            set { linecolore = value; }
        }
        public float Line_width
        {
            get { return linewidth; }
            set { linewidth = value; }
        }
        public float Line_Transprancy
        {
            get { return _linetransprancy; }
            set { _linetransprancy = value; }
        }
        public DashStyle Line_Style
        {
            get { return penstyle; }
            set { penstyle = value; }
        }
        public LineCap Start_Cap
        {
            get { return startcap; }
            set { startcap = value; }
        }

        public LineCap End_Cap
        {
            get { return endcap; }
            set { endcap = value; }
        }

        public bool Opacity
        {
            get { return cntrl_opacity; }
            set { cntrl_opacity = value; }
        }


        #endregion End_of_Public_Enteractable_variables

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the extended style bit WS_EX_TRANSPARENT (0x20), so sibling windows beneath
                // are painted before this one.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            // Repaints the parent's region under this control, children included, so whatever
            // shows through is redrawn.
            if (Parent != null) Parent.Invalidate(this.Bounds, true);
            base.OnBackColorChanged(e);
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            Invalidate();
            base.OnParentBackColorChanged(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // The side draws every element; this element only shows the side's drawing of its own area.
            Mypanel side = Parent as Mypanel;
            // If the parent is not a Mypanel, nothing is drawn here.
            if (side != null) side.Paint_Element_Area(pe.Graphics, this);

            // The style change only affects later paints. Setting Opacity alone does not cause a
            // repaint.
            if (this.cntrl_opacity == true)
            {
                SetStyle(ControlStyles.Opaque, true);

            }
            if (this.cntrl_opacity == false)
            {
                SetStyle(ControlStyles.Opaque, false);

            }

        }


        #endregion implementation
    }
}
