using System.ComponentModel;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public class Logo_Control : System.Windows.Forms.Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

      
        public Logo_Control()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
        }


        #region Private properties

        private System.Drawing.Drawing2D.DashStyle BS;
        private bool PrintControl_obj = false;
        private bool Locked = false;
        private bool cntrl_opacity = true;

        private System.Drawing.Color FC1 = System.Drawing.Color.Black;
        private System.Drawing.Color FC2 = System.Drawing.Color.White;
        private System.Drawing.Color BC = System.Drawing.Color.Black;

        private int border_width = 1;
        private bool B = false;

        private float Angle = 0;

        private int transparacy = 100;
        private Fillstyle fill_style = Fillstyle.Solid;
        private System.Drawing.Drawing2D.HatchStyle Hatsh_stl = System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal;

        private bool outine = false;
        private System.Drawing.Color outline_color = System.Drawing.Color.Black;
        private int outlne_width = 1;

        private bool shadow = false;
        private int shadow_transprancy = 50;
        private int xoffset = 0;
        private int yoffset = 0;

        #endregion


        #region public properties 

        [
        Category("Misc"),
        Description("The name of the pic_box.")]
        public bool PrintControl_is_Block
        {
            get { return PrintControl_obj; }
            set { PrintControl_obj = value; }
        }

        [
        Category("Misc"),
        Description("The name of the pic_box.")]
        public bool LOCKED
        {
            get { return Locked; }
            set { Locked = value; }
        }

        [
        Category("Misc"),
        Description("The name of the pic_box.")]
        public bool Opacity
        {
            get { return cntrl_opacity; }
            set
            {
                cntrl_opacity = value;
                this.Refresh();
            }
        }

        [
        Category("Picture Propertioes"),
        Description("The seconde Color used for ploting pictuer text.")]
        public System.Drawing.Color Fill_Color_1
        {
            get { return FC1; }
            set
            {
                FC1 = value;
                this.Invalidate();
            }
        }

        [
        Category("Picture Propertioes"),
        Description("The seconde Color used for ploting pictuer text.")]
        public System.Drawing.Color Fill_Color_2
        {
            get { return FC2; }
            set
            {
                FC2 = value;
                this.Invalidate();
            }
        }

        [
        Category("Picture  Propertioes"),
        Description("Border Color.")]
        public System.Drawing.Color Border_Color
        {
            get { return BC; }
            set
            {
                BC = value;
                this.Invalidate();
            }
        }


        [
     Category("Picture Propertioes"),
     Description("The Width of The Border ," + "\u000A" +
      "Note :- This Property work when the figure have Border.")]
        public int Border_Width
        {
            get { return border_width; }
            set { border_width = value; }
        }

        [
      Category("Picture Propertioes"),
      Description("The Width of The border Line.")]
        public System.Drawing.Drawing2D.DashStyle Border_Style
        {
            get { return BS; }
            set { BS = value; }
        }

        [
      Category("Picture Propertioes"),
      Description("IF TRUE the figure have a Border Line .")]
        public bool Border
        {
            get { return B; }
            set { B = value; }
        }

        [
        Category("Picture Propertioes"),
        Description("Boolean value, indicates whether a heading or footing is drawn along this the vertical margin.")]
        public float Rotate_Angle
        {
            get { return Angle; }
            set { Angle = value; }
        }


        [
        Category("Picture Propertioes"),
        Description("Boolean value, indicates whether a heading or footing is drawn along this the vertical margin.")]
        public int Transparncy
        {
            get { return transparacy; }
            set { transparacy = value; }
        }

        [
       Category("Picture Propertioes"),
       Description("Boolean value, indicates whether a heading or footing is drawn along this the vertical margin.")]
        public Fillstyle FILL_STYLE
        {
            get { return fill_style; }
            set
            {
                fill_style = value;
                this.Invalidate();
            }
        }

        [
       Category("Picture Propertioes"),
       Description("Boolean value, indicates whether a heading or footing is drawn along this the vertical margin.")]
        public System.Drawing.Drawing2D.HatchStyle HATCH_STYLE
        {
            get { return Hatsh_stl; }
            set
            {
                Hatsh_stl = value;
                this.Invalidate();
            }
        }

        [
       Category("Picture Propertioes"),
       Description("Boolean value, indicates whether a heading or footing is drawn along this the vertical margin.")]
        public bool OUTLINE
        {
            get { return outine; }
            set { outine = value; }
        }

        [
       Category("Picture Propertioes"),
       Description("Boolean value, indicates whether a heading or footing is drawn along this the vertical margin.")]
        public System.Drawing.Color OUTLINE_COLOR
        {
            get { return outline_color; }
            set { outline_color = value; }
        }

        [
       Category("Picture Propertioes"),
       Description("Boolean value, indicates whether a heading or footing is drawn along this the vertical margin.")]
        public int OUTLINE_WIDTH
        {
            get { return outlne_width; }
            set { outlne_width = value; }
        }



        [
       Category("Picture Propertioes"),
       Description("Boolean value, indicates whether a heading or footing is drawn along this the vertical margin.")]
        public bool SHADOW
        {
            get { return shadow; }
            set { shadow = value; }
        }


        [
       Category("Picture Propertioes"),
       Description("Boolean value, indicates whether a heading or footing is drawn along this the vertical margin.")]
        public int SHADOW_TRANSPRANCY
        {
            get { return shadow_transprancy; }
            set { shadow_transprancy = value; }
        }



        [
           Category("Picture Propertioes"),
           Description("Boolean value, indicates whether a heading or footing is drawn along this the vertical margin.")]
        public int XOFFSET
        {
            get { return xoffset; }
            set { xoffset = value; }
        }



        [
       Category("Picture Propertioes"),
       Description("Boolean value, indicates whether a heading or footing is drawn along this the vertical margin.")]
        public int YOFFSET
        {
            get { return yoffset; }
            set { yoffset = value; }
        }


        #endregion

        #region overrides

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // The side draws every element; this element only shows the side's drawing of its own area.
            Mypanel side = Parent as Mypanel;
            if (side != null) side.Paint_Element_Area(pe.Graphics, this);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style &= ~0x02000000;  // Turn off WS_CLIPCHILDREN
                cp.ExStyle |= 0x20;       // Turn on WS_EX_TRANSPARENT
                return cp;
            }
        }
        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }


    }
}
