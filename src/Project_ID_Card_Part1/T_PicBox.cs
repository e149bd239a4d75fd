/*
 * A see-through image element: the control paints no background of its own. After making sure a
 * default image is set, it asks its parent Mypanel to paint the part of the side that lies under
 * its bounds. Most properties simply store image settings, spreadsheet or dataset binding, and
 * print flags. The border, opacity and effect setters also call Invalidate, while the
 * transparency, hue and RGB setters only store. A right-button drag draws a dash-dot rectangle
 * over the element from cropX, cropY, cropWidth and cropHeight, which MouseDown seeds and
 * MouseMove updates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace Project_ID_Card_Part1
{
    public class T_PicBox : Control
    {

        private bool border;
        private Color brdr_color = Color.Black;
        private DashStyle border_style = DashStyle.Solid;
        private int borderwidth = 0;
        private bool opac = true;
        private Image A_Graphic_image_Original = null;
        private Image Graphic_image_test = null;
        private bool _ExcelBinding = false;
        /// <summary>
        /// -1 means no spreadsheet column is bound; the row index starts at 0.
        /// </summary>
        private int _ExcelBinding_ColumnIndex = -1;
        private int _ExcelBinding_RowIndex = 0;
        private bool dataset = false;
        private string dataset_add;
        private bool PrintControl_obj = false;
        private bool Locked = false;
        private string _MyControl_IDname = string.Empty;
        private bool _MyControl_visible = true;
        private bool gray_scale = false;
        private bool invert_clr = false;
        private bool Sepia = false;
        private bool fiv = false;
        private bool fih = false;
        private float ra = 0;
        private float britness;
        /// <summary>
        /// 1 / 1 is integer division that yields 1, so the default contrast is 1.
        /// </summary>
        private float contrast = 1 / 1;
        private float transprancy = 100;
        private int Hue = 1;
        private int rgb = 1;
        private int rgbR_image = 0;
        private int rgbB_image = 0;
        private int rgbG_image = 0;
        private string image_location = string.Empty;
        private string image_shape = "S";


        int cropX;
        int cropY;
        int cropWidth;
        int cropHeight;

        public Pen cropPen;
        public DashStyle cropDashStyle = DashStyle.DashDot;
        public bool Makeselection = true;

        private System.ComponentModel.IContainer components = null;

        public T_PicBox()
        {
            InitializeComponent();
            // Opaque stops the framework from painting a background before OnPaint, so only what
            // OnPaint draws covers the area behind the control; double buffering is switched off
            // along with it.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            this.SetStyle(ControlStyles.Opaque, true);
            
        }

        public Image A_GRAPHIC_IMAGE_ORG
        {
            get { return A_Graphic_image_Original; }
            set { A_Graphic_image_Original = value; }
        }
      
        public Image GRAPHIC_IMAGE_TEST
        {
            get { return Graphic_image_test; }
            set
            {
                // A null value, or one equal to the add resource, also overwrites
                // A_Graphic_image_Original; any other image changes only the test image and leaves
                // the original as it was.
                if (value == Properties.Resources.add  ||value==null)
                {
                    A_Graphic_image_Original = value;
                }
                Graphic_image_test = value;
            }
        }
        public bool ExcelBinding
        {
            get { return _ExcelBinding; }
            set { _ExcelBinding = value; }
        }
        public int ExcelBinding_ColumnIndex
        {
            get { return _ExcelBinding_ColumnIndex; }
            set { _ExcelBinding_ColumnIndex = value; }
        }
        public int ExcelBinding_RowIndex
        {
            get { return _ExcelBinding_RowIndex; }
            set { _ExcelBinding_RowIndex = value; }
        }
        public bool DataSet
        {
            get { return dataset; }
            set
            {
                dataset = value;
            }
        }
        public string Dataset_Address
        {
            get { return dataset_add; }
            set { dataset_add = value; }
        }
        public bool PrintControl_is_Block
        {
            get { return this.PrintControl_obj; }
            set { PrintControl_obj = value; }
        }
        public bool LOCKED
        {
            get { return Locked; }
            set { Locked = value; }
        }

        public string MyControl_IDname
        {
            get { return _MyControl_IDname; }
            set { _MyControl_IDname = value; }
        }

        public bool MyControl_visible
        {
            get { return _MyControl_visible; }
            set { _MyControl_visible = value; }
        }
        public Color Border_Colore
        {
            get { return brdr_color; }
            set { brdr_color = value; this.Invalidate(); }
        }
        public DashStyle Border_Style
        {
            get { return border_style; }
            set { border_style = value; this.Invalidate(); }
        }
        public int Brder_Width
        {
            get { return borderwidth; }
            set { borderwidth = value; this.Invalidate(); }
        }
        public bool Border
        {
            get { return border; }
            set { border = value; this.Invalidate(); }
        }
        public bool OPACITY
        {
            get { return opac; }
            set { opac = value; Invalidate(); }
        }
        public bool GrayScale
        {
            get { return gray_scale; }
            set { gray_scale = value; Invalidate(); }
        }
        public bool Invert_Color
        {
            get { return invert_clr; }
            set { invert_clr = value; Invalidate(); }
        }

        public bool SEPIA
        {
            get { return Sepia; }
            set { Sepia = value; Invalidate(); }
        }
        public bool FIV
        {
            get { return fiv; }
            set { fiv = value; Invalidate(); }
        }
        public bool FIH
        {
            get { return fih; }
            set { fih = value; Invalidate(); }
        }

        public float Rotational_Angle
        {
            get { return ra; }
            set { ra = value; Invalidate(); }
        }

        public float BRITNESS
        {
            get { return britness; }
            set { britness = value; Invalidate(); }
        }
        public float CONTRAST
        {
            get { return contrast; }
            set { contrast = value; Invalidate(); }
        }
        /// <summary>
        /// The transparency, hue and RGB setters below do not call Invalidate, so a change appears
        /// only at the next repaint caused elsewhere.
        /// </summary>
        public float IMAGE_TRANSPRANCY
        {
            get { return transprancy; }
            set { transprancy = value; }
        }
        public int IMAGE_HUE
        {
            get { return Hue; }
            set { Hue = value; }
        }
        public int IMAGE_rgb
        {
            get { return rgb; }
            set { rgb = value; }
        }
        public int IMAGE_rgbR
        {
            get { return rgbR_image; }
            set { rgbR_image = value; }
        }
        public int IMAGE_rgbB
        {
            get { return rgbB_image; }
            set { rgbB_image = value; }
        }
        public int IMAGE_rgbG
        {
            get { return rgbG_image; }
            set { rgbG_image = value; }
        }
        public string Image_Location
        {
            get { return image_location; }
            set { image_location = value; }
        }

        public string Image_Shape
        {
            get { return image_shape; }
            // An empty string is stored as S, the default shape; null is stored as given.
            set { if (value == "") { value = "S"; } image_shape = value; }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                // An empty location means no image has been chosen, so the element falls back to
                // the main form's blank default path and the add resource image. A null location
                // would throw here, and the catch would log it.
                if (Image_Location.Length == 0)
                {
                    Image_Location = Form1.mainobj.blank_def_img_path;
                    GRAPHIC_IMAGE_TEST = Properties.Resources.add;
                }

                // This covers an element whose location is set but whose test image was never
                // assigned or has been cleared.
                if (GRAPHIC_IMAGE_TEST == null)
                {
                    GRAPHIC_IMAGE_TEST = Properties.Resources.add;                    
                }               
                base.OnPaint(pe);                
                // The side draws every element; this element only shows the side's drawing of its own area.
                Mypanel side = Parent as Mypanel;
                if (side != null) side.Paint_Element_Area(pe.Graphics, this);
            }
            catch (Exception ex)
            {
                // Paint errors are logged through the main form instead of propagating out of
                // OnPaint.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x20 is WS_EX_TRANSPARENT, which makes sibling windows beneath the control paint
                // first, so the element can look see-through.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
        protected override void OnBackColorChanged(EventArgs e)
        {
            // The control paints no background, so a BackColor change is shown by repainting the
            // parent's area under the control, children included.
            if (Parent != null) Parent.Invalidate(this.Bounds, true);
            base.OnBackColorChanged(e);
        }
        protected override void OnParentBackColorChanged(EventArgs e)
        {
            // The element shows its parent's drawing, so it repaints when the parent's colour
            // changes.
            Invalidate();
            base.OnParentBackColorChanged(e);
        }
        
        private void T_PicBox_MouseMove(object sender, MouseEventArgs e)
        {

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Refresh repaints first to erase the previous rectangle; the new one is then
                // drawn straight onto the screen, so the next ordinary repaint removes it.
                Refresh();
                // Example: pressing at (20, 30) and moving to (70, 90) gives a rectangle 50 wide
                // and 60 high; dragging left or up from the press point gives negative sizes.
                cropWidth = (e.X - cropX);
                cropHeight = (e.Y - cropY);

                // Create new Graphics object:
                Graphics newGraphics = this.CreateGraphics();
                newGraphics.DrawRectangle(cropPen, cropX, cropY, cropWidth, cropHeight);

            }


        }

        private void T_PicBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button starts a selection; it records the start corner and a new
            // white 2-pixel dash-dot pen for MouseMove to draw with.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Cursor = Cursors.Cross;
                cropX = e.X;
                cropY = e.Y;
                cropPen = new Pen(Color.White, 2);
                cropPen.DashStyle = DashStyle.DashDot;
            }
            // Refresh runs for any button, clearing a selection rectangle drawn earlier.
            Refresh();

        }

        private void T_PicBox_MouseUp(object sender, MouseEventArgs e)
        {
            // The cursor goes back to the default only while Makeselection is true, which is its
            // initial value.
            if (Makeselection)
            {
                Cursor = Cursors.Default;
            }

        }

        private void T_PicBox_Paint(object sender, PaintEventArgs e)
        {
           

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
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.T_PicBox_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.T_PicBox_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.T_PicBox_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.T_PicBox_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
