/*
 * Holds the settings of one text element and measures its text on every paint. Most properties are
 * plain backing-field pairs. Only the colour and alignment setters repaint, Opacity refreshes at
 * once, and Text resizes the control when AUTOSIZE is on. Each paint first lets a Mypanel parent
 * draw the control's area, then trims the text to 10000 characters and picks a fallback font if
 * none is set. It then measures the text three ways and stores the sizes and the character and
 * line counts in fields that the matching properties expose. Measuring failures are logged through
 * Form1.mainobj and flagged in ERROR instead of escaping the paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Project_ID_Card_Part1
{
    /// <summary>
    /// A Windows Forms control that keeps text, font, border, fill, alignment and
    /// spreadsheet-binding settings and, on each paint, measures how its text fits; the side
    /// (Mypanel) draws it, and the control only shows the side's drawing of its area.
    /// </summary>
    public class OrientedTextLabel : System.Windows.Forms.Control
    {
        private double rotationAngle;
        /// <summary>
        /// Backing store for the overridden Text, so every read and write of Text goes to this
        /// field rather than to the base Control's text.
        /// </summary>
        private string text = "TEXT";
        private Color m_color1 = Color.White;
        private Color m_color2 = Color.LightGreen;
        private bool _ExcelBinding = false;
        private int _ExcelBinding_ColumnIndex = -1;
        private int _ExcelBinding_RowIndex = 0;
        /// <summary>
        /// Font used by the OnPaint measurements and the AUTOSIZE resize. While it is null the Text
        /// setter skips resizing, and the next paint replaces it with a 9-point font named after
        /// Form1.mainobj.Text_Font.
        /// </summary>
        private System.Drawing.Font text_font;
        private bool autosize = false;
        private bool autowrap = false;
        private bool text_border = false;
        private Color text_bordercolor = Color.Black;
        private int text_borderwidth = 0;
        private System.Drawing.Drawing2D.DashStyle text_borderstyle = System.Drawing.Drawing2D.DashStyle.Solid;
        /// <summary>
        /// Cleared at the start of each paint's measuring and set true only when that measuring
        /// throws, so ERROR describes the latest paint alone.
        /// </summary>
        private bool Error = false;
        /// <summary>
        /// Read on every paint to switch the Opaque control style on or off.
        /// </summary>
        private bool cntrl_opacity = true;
        private Color hc1 = Color.Black;
        private Color hc2 = Color.Black;
        private string datasetname = string.Empty;
        private bool PrintControl_obj = false;
        private bool Locked = false;
        private bool dataset = false;
        private Text_BackGround_Fillstyle TBGFS = Text_BackGround_Fillstyle.Transparent;
        private System.Drawing.StringAlignment V_SA = StringAlignment.Near;
        private System.Drawing.StringAlignment H_SA = StringAlignment.Near;
        /// <summary>
        /// Text size measured in a box ten times the control's width and height, so it shows about
        /// the space the whole text asks for. It is written by OnPaint and read through
        /// ORIGNAL_SIZE.
        /// </summary>
        private SizeF size;
        /// <summary>
        /// Text size measured within the control's own width and height. It is written by OnPaint
        /// and read through Orignal_size_2.
        /// </summary>
        private SizeF size2;
        /// <summary>
        /// X_Ch and X_Line are the characters and lines MeasureString reports for the tenfold box,
        /// while Ch and Line are those for the real box. Comparing the pairs shows how much of the
        /// text the control's own size holds.
        /// </summary>
        private int X_Ch = 0;
        private int X_Line = 0;
        private int Ch = 0;
        private int Line = 0;
        private Font MyFont;
        /// <summary>
        /// Layout box for the MyReturn_Size measurement in OnPaint; it stays 260 by 70 until set
        /// from outside.
        /// </summary>
        private SizeF _MyContainer_Size = new Size(260, 70);
        private SizeF _MyReturn_Size = new Size(10, 10);
        private string _MyControl_IDname = string.Empty;
        private bool _MyControl_visible = true;
        private Point _label_old_loc_value = new Point(50, 60);
        /// <summary>
        /// A default StringFormat shared by all three OnPaint measurements, so the VERTICAL and
        /// HORIZONTAL alignment fields do not change what is measured.
        /// </summary>
        private StringFormat stringFormat = new System.Drawing.StringFormat();

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // Adds extended style bit 0x20 to the creation parameters the base control builds;
                // this runs whenever the window handle is created.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
        public bool ExcelBinding
        {
            get
            {
                return _ExcelBinding;
            }
            set
            {
                _ExcelBinding = value;
            }
        }
        public int ExcelBinding_ColumnIndex
        {
            get
            {
                return _ExcelBinding_ColumnIndex;
            }
            set
            {
                _ExcelBinding_ColumnIndex = value;
            }
        }
        public int ExcelBinding_RowIndex
        {
            get
            {
                return _ExcelBinding_RowIndex;
            }
            set
            {
                _ExcelBinding_RowIndex = value;
            }
        }
        public bool AUTOSIZE
        {
            get
            {
                return autosize;
            }
            set
            {
                autosize = value;
            }
        }
        public bool AUTOWRAP
        {
            get
            {
                return autowrap;
            }
            set
            {
                autowrap = value;
            }
        }
        public bool TEXT_BORDER
        {
            get
            {
                return text_border;
            }
            set
            {
                text_border = value;
            }
        }
        public Color TEXT_BORDER_COLOR
        {
            get
            {
                return text_bordercolor;
            }
            set
            {
                text_bordercolor = value;
            }
        }
        public int TEXT_BORDER_WIDTH
        {
            get
            {
                return text_borderwidth;
            }
            set
            {
                text_borderwidth = value;
            }
        }
        public System.Drawing.Drawing2D.DashStyle TEXT_BORDERSTYLE
        {
            get
            {
                return text_borderstyle;
            }
            set
            {
                text_borderstyle = value;
            }
        }
        public System.Drawing.Font TEXT_FONT
        {
            get
            {
                return text_font;
            }
            set
            {
                text_font = value;
            }
        }
        public bool ERROR
        {
            get
            {
                return Error;
            }
            set
            {
                Error = value;
            }
        }
        public double RotationAngle
        {
            get
            {
                return rotationAngle;
            }
            set
            {
                rotationAngle = value;
            }
        }
        public override string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                // With AUTOSIZE, on a side the box follows its text as PrintFunction draws it on the
                // screen at the side's zoom: a wrapping text (AUTOWRAP) keeps its width and takes the
                // height of its lines, any other text takes its measured size.
                if (!autosize || Parent == null || text == null || text_font == null) return;
                Mypanel side = Parent as Mypanel;
                // A parent that is not a Mypanel, or a zoom value of 0 or less, gives a zoom of 1;
                // a panel value of 150 gives 1.5.
                float zoom = side != null && side.Curnt_ZoomValue_For_Mypanel > 0 ? side.Curnt_ZoomValue_For_Mypanel / 100f : 1;
                // The 1 by 1 bitmap exists only to supply a Graphics for measuring, and each using
                // block releases its object.
                using (Bitmap b = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(b))
                using (Font wf = PrintFunction.World_Font(text_font, zoom))
                using (StringFormat sf = new StringFormat(autowrap ? 0 : StringFormatFlags.NoWrap))
                {
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    // Wrapping text is measured in the current width, and other text in
                    // int.MaxValue so it never wraps. Example at zoom 1.5 without wrap: a 60.2 by
                    // 14.8 measure gives a 61 by 24 box, because the height is at least 16 × 1.5 =
                    // 24.
                    SizeF sz = g.MeasureString(text, wf, autowrap ? Width : int.MaxValue, sf);
                    Size = new Size(autowrap ? Width : (int)Math.Ceiling(sz.Width), (int)Math.Ceiling(Math.Max(16 * zoom, sz.Height)));
                }
            }
        }
        public Color cuteColor1
        {
            get
            {
                return m_color1;
            }
            set
            {
                m_color1 = value;
                // Invalidate only queues a repaint, so the new colour appears on the next paint.
                Invalidate();
            }
        }
        public Color cuteColor2
        {
            get
            {
                return m_color2;
            }
            set
            {
                m_color2 = value;
                Invalidate();
            }
        }
        public bool Opacity
        {
            get
            {
                return cntrl_opacity;
            }
            set
            {
                cntrl_opacity = value;
                // Refresh repaints at once; that paint then applies the Opaque style from the new
                // value.
                Refresh();
            }
        }
        public Color ForeColor1
        {
            get
            {
                return hc1;
            }
            set
            {
                hc1 = value;
                Invalidate();
            }
        }
        public Color ForeColor2
        {
            get
            {
                return hc2;
            }
            set
            {
                hc2 = value;
                Invalidate();
            }
        }
        public bool DataSet
        {
            get
            {
                return dataset;
            }
            set
            {
                dataset = value;
            }
        }
        public string Datasetname
        {
            get
            {
                return datasetname;
            }
            set
            {
                datasetname = value;
            }
        }
        /// <summary>
        /// Every successful paint overwrites this, so a value set here lasts only until the next
        /// paint; the same holds for Orignal_size_2 and the four count properties.
        /// </summary>
        public System.Drawing.SizeF  ORIGNAL_SIZE
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }
        public bool PrintControl_is_Block
        {
            get
            {
                return PrintControl_obj;
            }
            set
            {
                PrintControl_obj = value;
            }
        }
        public bool LOCKED
        {
            get
            {
                return Locked;
            }
            set
            {
                Locked = value;
            }
        }
        public enum Text_BackGround_Fillstyle
        {
            Transparent = 0,
            Solid = 1,
            Gradient = 2
        }
        public Text_BackGround_Fillstyle TEXT_FILLSTYLE
        {
            get
            {
                return TBGFS;
            }
            set
            {
                TBGFS = value;
            }
        }
        public StringAlignment VERTICAL_ALLINGMENT
        {
            get
            {
                return V_SA;
            }
            set
            {
                V_SA = value;
                Invalidate();
            }
        }
        public StringAlignment HORIZONTAL_ALLINGMENT
        {
            get
            {
                return H_SA;
            }
            set
            {
                H_SA = value;
                Invalidate();
            }
        }
        public System.Drawing.SizeF Orignal_size_2
        {
            get
            {
                return size2;
            }
            set
            {
                size2 = value;
            }
        }
        /// <summary>
        /// Filled from MeasureString's character count for the control's real size, each time the
        /// control is painted.
        /// </summary>
        public int Total_Charaters
        {
            get
            {
                return Ch;
            }
            set
            {
                Ch = value;
            }
        }
        public int Total_Lines
        {
            get
            {
                return Line;
            }
            set
            {
                Line = value;
            }
        }
        public int Xact_Total_Charaters
        {
            get
            {
                return X_Ch;
            }
            set
            {
                X_Ch = value;
            }
        }
        public int Xact_Total_Lines
        {
            get
            {
                return X_Line;
            }
            set
            {
                X_Line = value;
            }
        }
        public System.Drawing.SizeF MyContainer_Size
        {
            get
            {
                return _MyContainer_Size;
            }
            set
            {
                _MyContainer_Size = value;
            }
        }
        public System.Drawing.SizeF MyReturn_Size
        {
            get
            {
                return _MyReturn_Size;
            }
            set
            {
                _MyReturn_Size = value;
            }
        }
        public string MyControl_IDname
        {
            get
            {
                return _MyControl_IDname;
            }
            set
            {
                _MyControl_IDname = value;
            }
        }
        public bool MyControl_visible
        {
            get
            {
                return _MyControl_visible;
            }
            set
            {
                _MyControl_visible = value;
            }
        }
        public Point label_old_loc_value
        {
            get
            {
                return _label_old_loc_value;
            }
            set
            {
                _label_old_loc_value = value;
            }
        }

        public OrientedTextLabel()
            : base()
        {

           
            
            // This has to come before BackColor is set to Transparent below, because Control
            // rejects a transparent back colour unless this style is on.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Font.Style is the style of the inherited Font, so the default text font is 10-point
            // Verdana in that style.
            text_font = new Font("Verdana", 10, Font.Style);
            rotationAngle = 0.0;
            this.Size = new System.Drawing.Size(40, 25);
            this.Opacity = true;
            this.BackColor = Color.Transparent;
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            // The side draws every element; this element only shows the side's drawing of its own area.
            Mypanel side = Parent as Mypanel;
            // Without a Mypanel parent nothing is drawn here, but the text is still measured
            // below.
            if (side != null) side.Paint_Element_Area(e.Graphics, this);

            if (Text == null)
            { return; }

            // Assigning through Text rather than the field also runs the AUTOSIZE resize for the
            // shortened text; Remove(10000) keeps characters 0 to 9999.
            if (Text.Length > 10000)
            { 
                Text =Text.Remove(10000);
            
            
            }


            try
            {
                Error = false;

                // The fallback font is kept in text_font, so later paints reuse it instead of
                // creating another.
                if (text_font == null)
                {
                    text_font = new System.Drawing.Font(Form1.mainobj.Text_Font.Name, 9);
                }
                MyFont = text_font;

                // The style is changed while painting, so a new Opacity value shapes how later
                // paints treat the background.
                if (cntrl_opacity == true)
                {
                    this.SetStyle(ControlStyles.Opaque, true);
                }

                if (cntrl_opacity == false)
                {
                    this.SetStyle(ControlStyles.Opaque, false);
                }

                // Example: a 40 by 25 control is measured here in a 400 by 250 box and on the next
                // line in a 40 by 25 box, and each call writes its own pair of counts.
                size = (e.Graphics.MeasureString(text, MyFont, new SizeF((float)(this.Width * 10), (float)(this.Height * 10)), this.stringFormat, out X_Ch, out X_Line));

                size2 = (e.Graphics.MeasureString(text, MyFont, new SizeF((float)(this.Width), (float)(this.Height)), this.stringFormat, out Ch, out Line));
                try
                {
                    MyReturn_Size = e.Graphics.MeasureString(Text, MyFont, MyContainer_Size, stringFormat);

                }
                catch (Exception tt)
                {
                    // A failure of this measurement is only logged and leaves Error false, unlike
                    // a failure in the two measurements above.
                    Form1.mainobj.Message_Box_Log(tt.Message);

                }

            }
            catch (Exception ex10)
            {
                // Any other failure while measuring is logged and raises ERROR, and the paint
                // returns normally.
                Form1.mainobj.Message_Box_Log(ex10.Message);
                Error = true;
            }
        }

        /// <summary>
        /// Suspends and resumes layout with nothing in between; the false argument skips any
        /// pending layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }


    }
}
