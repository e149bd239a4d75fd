/*
 * A Windows Forms control that holds signature settings: a shapes list, an image, pen and eraser
 * widths, pen and back colors, and several flags. It paints nothing itself; its parent Mypanel
 * draws this control's area for it. The pen width, eraser width, pen color and back color setters
 * call Invalidate so a repaint follows each change, while the other setters only store the value.
 * Its window and paint styles keep the control see-through, so whatever the parent draws shows in
 * its area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Project_ID_Card_Part1
{
    public class Signature_Control : System.Windows.Forms.Control
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is disposed only on an explicit Dispose (disposing true), and
        /// the base class is then always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        /// Starts as a fresh Shapes instance and can be replaced as a whole through SIGNATURE_LIST.
        /// </summary>
        private Shapes Signature_List = new Shapes();
        private bool PrintControl_obj = false;
        private bool Locked = false;
        private System.Drawing.Image Graphic_Signature_Image;
        private float pen_width = 1.0F;
        private float eraser_width = 1.0F;
        private System.Drawing.Color pen_color = Color.Black;
        private System.Drawing.Color back_color = Color.Transparent;
        private bool Signature_transprancy = true;
        private bool Singale_image = false;
        private String Single_image_Add = " ";


        public Signature_Control()
        {
            InitializeComponent();
            // This style must be set before the BackColor assignment below, because WinForms
            // rejects a back color with alpha below 255 unless the control supports transparent
            // back colors.
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            // With Opaque set, WinForms does not paint a background first, so the parent's drawing
            // is not covered over before OnPaint runs.
            SetStyle(System.Windows.Forms.ControlStyles.Opaque, true);
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            // Painting goes straight to the window surface rather than through an off-screen
            // buffer.
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, false);
            BackColor = Color.FromArgb(0, Color.White);
        }



        //***********************************PROPERTIES*********************************//
        public Image GRAPHIC_SIGNATURE_IMAGE
        {
            get { return this.Graphic_Signature_Image; }
            set { this.Graphic_Signature_Image = value; }
        }

        public Shapes SIGNATURE_LIST
        {
            get { return this.Signature_List; }
            set { this.Signature_List = value; }
        }

        public Boolean PrintControl_is_Block
        {
            get { return this.PrintControl_obj; }
            set { this.PrintControl_obj = value; }
        }

        public Boolean LOCKED
        {
            get { return this.Locked; }
            set { this.Locked = value; }
        }

        public float PEN_Width
        {
            get { return this.pen_width; }
            // Invalidate only queues a repaint, so the new width appears on the next paint rather
            // than at once.
            set { this.pen_width = value; this.Invalidate(); }
        }

        public float Erser_Width
        {
            get { return this.eraser_width; }
            set { this.eraser_width = value; this.Invalidate(); }
        }

        public System.Drawing.Color PEN_COLOR
        {
            get { return this.pen_color; }
            set { this.pen_color = value; this.Invalidate(); }
        }
        public System.Drawing.Color BACK_COLOR
        {
            get { return this.back_color; }
            set { this.back_color = value; this.Invalidate(); }
        }

        public Boolean SIGNATURE_TRANSPRANCY
        {
            get { return this.Signature_transprancy; }
            set { this.Signature_transprancy = value; }
        }


        public Boolean Hav_SINGLE_IMAGE
        {
            get { return this.Singale_image; }
            set { this.Singale_image = value; }
        }

        public String SINGLE_IMAGE_ADD
        {
            get { return this.Single_image_Add; }
            set { this.Single_image_Add = value; }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
           base.OnPaint(pe);
           // The side draws every element; this element only shows the side's drawing of its own area.
           Mypanel side = Parent as Mypanel;
           // If the parent is not a Mypanel, nothing beyond base.OnPaint is drawn.
           if (side != null) side.Paint_Element_Area(pe.Graphics, this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // With this extended style, Windows paints sibling windows beneath this one before
                // it, so the panel's drawing is in place under the control.
                cp.ExStyle |= 0x00000020; // WS_EX_TRANSPARENT
                cp.Style &= ~0x02000000;  // Turn off WS_CLIPCHILDREN
                return cp;
            }
        }


    }
}
