/*
 * Represents a barcode element as a transparent Windows Forms control. It holds barcode, QR code,
 * logo and data-binding settings, and it checks whether a value suits a named symbology before
 * use. Drawing is handed to a parent of type Mypanel through Paint_Element_Area, so the control
 * draws nothing of its own beyond the base paint handler. The QR code properties write each value
 * through to an embedded QRCodeBarcode instance as it is set, while most other properties only
 * keep their values in fields. The validation methods trim the value and pick character-set and
 * length rules by symbology name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IDAutomation.Windows.Forms.QRCodeBarcode;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Derives directly from Control, so its look comes only from the styles and window flags set
    /// below and from whatever the parent draws for it in OnPaint.
    /// </summary>
    public class BarCode_PicBox : Control
    {




        #region  Component Designer
        #region INITIALIZING

        /// <summary>
        /// InitializeComponent runs first so the components container exists before any style or
        /// property is changed.
        /// </summary>
        public BarCode_PicBox() : base()
        {
            this.InitializeComponent();
            // SupportsTransparentBackColor must be switched on before BackColor gets an alpha of 0
            // a few lines down. WinForms throws ArgumentException when a control without this
            // style is given a transparent BackColor, so these two steps must stay in this order.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Opaque tells WinForms to skip erasing the background before painting. Together with
            // WS_EX_TRANSPARENT in CreateParams, what lies behind the control stays visible under
            // anything drawn on top.
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // UserPaint and AllPaintingInWmPaint send all drawing through WM_PAINT into OnPaint,
            // which is where the parent panel is asked to draw this element.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Double buffering stays off, so OnPaint draws directly on the window surface instead
            // of into an off-screen buffer.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            // Color.FromArgb(0, Color.White) gives A=0 with R=G=B=255, a fully transparent white.
            // This is accepted only because of the style enabled above.
            this.BackColor = Color.FromArgb(0, Color.White);
            // Font on the right side reads the control's current, inherited Font. The family is
            // kept, while the size becomes 10 points and the style bold.
            this.Font = new Font(Font.Name, 10f, FontStyle.Bold);
        }

        /// <summary>
        /// The getter and setter only pass the reference through Graphic_Barcode_Image. They
        /// neither copy nor dispose the image, and they do not trigger a repaint.
        /// </summary>
        public Image GRAPHIC_BARCODE_IMAGE // Get the Picture
        {
            get { return Graphic_Barcode_Image; }
            set { Graphic_Barcode_Image = value; } // Set the Picture on Barcode
        }
        Image Graphic_Barcode_Image;

        // Required by the Component Designer
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These fields hold linear-barcode layout and appearance defaults. Numbers such as "1.0",
        /// "0.03" and "0.20" are kept as text rather than numeric types.
        /// </summary>
        private PointF _barcodeLocation = new PointF();
        bool _backcolortransparent = false;
        bool _hideheader = false;
        bool _hidevalue = false;
        bool _hideFooter = false;
        bool _showvalueintop;
        bool _Firstinput = false;
        /// <summary>
        /// These are public fields, not properties, so callers read and write them directly and a
        /// PropertyGrid will not list them.
        /// </summary>
        public bool _use_datasheet;
        public bool _use_datasheet2;
        public bool _use_datasheet3;
        private Image _barCodeFormat;
        private bool _add_checksum;
        private bool _show_checksum;
        private bool _DDatamatrixhideheader = false;
        private bool _DDatamatrixhideFooter = false;
        private bool _DDatamatrix_reader_initilization = false;
        private bool _QRCodehideheader = false;
        private bool _QRCodehideFooter = false;
        private int _datasourcecounter = 0;
        private Image _Ibarcode; // BarCode image
        string _barcodeangle = "0";
        string _barheight = "1.0";
        string _barwidth = "0.03";
        string _barcodefooter = "";
        string _headeralignment = "Center";
        string _footeralignment = "Center";
        string _datasource = "";
        string _datasheet = "";
        string _datasheet2 = "";
        string _datasheet3 = "";
        string _autoset = "";
        Font _barvaluefont = new Font("Times New Roman", 10f, FontStyle.Regular);
        Font _barheaderfont = new Font("Times New Roman", 10f, FontStyle.Regular);
        Font _barfooterfont = new Font("Times New Roman", 10f, FontStyle.Regular);
        Color _barvaluecolor = Color.Black;
        Color _barbackcolor = Color.White;
        Color _barforcolor = Color.Black;
        Color _barheadercolor = Color.Black;
        Color _barfootercolor = Color.Black;
        String _topmargin = "0.20";
        String _leftmargin = "0.20";
        String _vmargin = "0.20";
        String _hmargin = "0.20";
        String _fmargin = "0.20";
        String _bearer_verti = "0";
        String _bearer_horizon = "0";
        String _nerrow_ratio = "2.0";
        String _chargroup = "0";
        /// <summary>
        /// The default symbology name "Codabar Font" matches a case in validate_Linear. The default
        /// value "12345678" passes that case because Validation_for_Codabar accepts all-digit text.
        /// </summary>
        String _barcode_Symbology = "Codabar Font";
        string _value = "12345678";
        public string _value_wd_chksum_128 = "12345678";
        string _Measrement_Unit = "Centimeters (cm)";

        #endregion

        #region 2D BARCODE COMPONENTS

        //* QRCODE COMPONENTS *//
        private QRCodeBarcode QRCodeBarcode1 = new QRCodeBarcode();
        #endregion

        /// <summary>
        /// Only creates the container that Dispose later releases; nothing is added to it here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// The container is released only on an explicit dispose (disposing true). On the finalizer
        /// path managed objects are left alone, and the base Control then does its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion


        #region "Properties Of 2D Barcode : ALL"

        private string _DDatamatrixvalue = "12345678";
        private string _DDatamatrix_EncodingMode = "Base256";
        private string _DDatamatrixfooter = "";
        private string _DDatamatrixleftmargin = "0.10";
        private string _DDatamatrixOrientation = "0";
        private string _DDatamatrix_Topmargin = "0.10";
        private string _DDatamatrix_Header_Margin = "0.30";
        private string _DDatamatrix_Footer_Margin = "0.30";
        private StringAlignment _DDatamatrixheaderalignment = StringAlignment.Center;
        private StringAlignment _DDatamatrixfooteralignment = StringAlignment.Center;
        private string _DDatamatrix_PreformedFormat = "Auto";
        private string _DDatamatrix_X_Dimention = "0.06";
        private Font _DDatamatrixbarheaderfont = new Font("Times New Roman", 10f, FontStyle.Regular);
        private Font _DDatamatrixbarfooterfont = new Font("Times New Roman", 10f, FontStyle.Regular);
        private Font _DDatamatrixbarfont = new Font("Times New Roman", 10f, FontStyle.Regular);
        private Color _DDatamatrixbarbackcolor = Color.White;
        private Color _DDatamatrixbarforcolor = Color.Black;
        private Color _DDatamatrixbarheadercolor = Color.Black;
        private Color _DDatamatrixbarfootercolor = Color.Black;
        //* BAR CODE PROPERTIES *//
        string _barcodeheader = "";
        string _DDatamatrixheader = "";


        //* QRCode Expanation *//
        //* http://www.adobe.com/pt/devnet/flex/articles/qrcode_generator_v2.html

        private string _QRCodevalue = "12345678";
        /// <summary>
        /// These default strings match the case labels that the QRCode_* setters switch on, for
        /// example "Byte" for the encoding mode and "M" for error correction. The constructor does
        /// not push them to QRCodeBarcode1, so the component keeps its own defaults until each
        /// setter is called.
        /// </summary>
        private string _QRCode_EncodingMode = "Byte";
        private string _QRCodefooter = "";
        private string _QRCode_Version = "Auto";
        private string _QRCodeleftmargin = "0.04";
        private string _QRCodeOrientation = "0";
        private string _QRCode_Topmargin = "0.04";
        private string _QRCode_EC_Level = "M";
        private string _QRCode_Header_Margin = "0.04";
        private string _QRCode_Footer_Margin = "0.04";
        private string _QRCode_X_Dimention = "0.06";
        private StringAlignment _QRCodeheaderalignment = StringAlignment.Center;
        private StringAlignment _QRCodefooteralignment = StringAlignment.Center;
        private Font _QRCodebarheaderfont = new Font("Times New Roman", 10f, FontStyle.Regular);
        private Font _QRCodebarfooterfont = new Font("Times New Roman", 10f, FontStyle.Regular);
        private Font _QRCodebarfont = new Font("Times New Roman", 10f, FontStyle.Regular);
        private Color _QRCodebarbackcolor = Color.White;
        private Color _QRCodebarforcolor = Color.Black;
        private Color _QRCodebarheadercolor = Color.Black;
        private Color _QRCodebarfootercolor = Color.Black;
        private string _QRCodeheader = "";
        #endregion

        #region PRINT CONTROL
        /// <summary>
        /// Backing flag for PrintControl_is_Block. It is read and written only through that
        /// property.
        /// </summary>
        bool PrintControl_obj = false;
        public bool PrintControl_is_Block
        {
            get { return PrintControl_obj; }
            set { PrintControl_obj = value; }
        }

        #endregion PRINT CONTROL


        bool Locked = false;
        public bool LOCKED
        {
            get { return Locked; }
            set { Locked = value; }
        }

        /// <summary>
        /// Starts at 100, and the TRANSPRANCY setter stores any int unchanged. Values such as 150
        /// or -5 are kept as given, with no clamping.
        /// </summary>
        int Transprancy = 100;
        public int TRANSPRANCY
        {
            get { return Transprancy; }
            set { Transprancy = value; }
        }
        bool Transparent_background = false;
        public bool TRANSPARENT_BACKGROUND
        {
            get { return Transparent_background; }
            set { Transparent_background = value; }
        }

        string barcode_value;
        /// <summary>
        /// Like the other plain get/set pairs here, this stores the value exactly as given, null
        /// included. It does not check it against validate_Linear or Validation_For_2D and does not
        /// repaint the control.
        /// </summary>
        public string BARCODE_VALUE
        {
            get { return this.barcode_value; }
            set { this.barcode_value = value; }
        }
        string barcode_type;
        public string BARCODE_TYPE
        {
            get { return this.barcode_type; }
            set { this.barcode_type = value; }
        }

        string BarcodeName_2d;
        public string BARCODENAME_2D
        {
            get { return this.BarcodeName_2d; }
            set { this.BarcodeName_2d = value; }
        }

        string radio_button;
        public string RADIO_BUTTON
        {
            get { return this.radio_button; }
            set { this.radio_button = value; }
        }

        string datamatrixtype;
        public string DATAMATRIX_TYPE
        {
            get { return this.datamatrixtype; }
            set { this.datamatrixtype = value; }
        }

        /// <summary>
        /// Backing value for DM_MODULESIZE. Its default of 0 is replaced lazily by the getter.
        /// </summary>
        int dm_modulesize;
        public int DM_MODULESIZE
        {
            get
            {
                // A stored 0 is rewritten to 1 on first read, so setting 0 and then reading gives
                // 1. Negative sizes are not touched and come back as given.
                if (dm_modulesize == 0)
                {
                    dm_modulesize = 1;
                }
                return this.dm_modulesize;
            }
            set { this.dm_modulesize = value; }
        }

        string scheme;
        public string BARCODE_SHCEME
        {
            get { return this.scheme; }
            set { this.scheme = value; }
        }

        string symbolsize;
        public string BARCODE_SYMBOL_SIZE
        {
            get { return this.symbolsize; }
            set { this.symbolsize = value; }
        }

        string encodemode;
        public string ENCODEMODE
        {
            get { return this.encodemode; }
            set { this.encodemode = value; }
        }

        string errorcore;
        public string ERRORCORECTION
        {
            get { return this.errorcore; }
            set { this.errorcore = value; }
        }

        string qrversion;
        public string QR_CODEVERSION
        {
            get { return this.qrversion; }
            set { this.qrversion = value; }
        }

        string qrscale;
        public string QR_SCALE
        {
            get { return this.qrscale; }
            set { this.qrscale = value; }
        }

        /// <summary>
        /// BARCODE_WIDTH and BARCODE_HEIGHT are floats, while Only_Show_Width and Only_Show_Height
        /// below are decimals. Copying between the two pairs needs an explicit conversion.
        /// </summary>
        float barcode_width;
        public float BARCODE_WIDTH
        {
            get { return this.barcode_width; }
            set { this.barcode_width = value; }
        }

        float barcode_height;
        public float BARCODE_HEIGHT
        {
            get { return this.barcode_height; }
            set { this.barcode_height = value; }
        }


        /// <summary>
        /// Kept as decimal; its default is 0 until assigned.
        /// </summary>
        decimal _Only_Show_Width;
        public decimal Only_Show_Width
        {
            get { return this._Only_Show_Width; }
            set { this._Only_Show_Width = value; }
        }

        decimal _Only_Show_Height;
        public decimal Only_Show_Height
        {
            get { return this._Only_Show_Height; }
            set { this._Only_Show_Height = value; }
        }


        Color barcode_fc;
        public Color BARCODE_FORCOLOR
        {
            get { return this.barcode_fc; }
            set { this.barcode_fc = value; }
        }

        Color barcode_bc;
        public Color BARCODE_BACKCOLOR
        {
            get { return this.barcode_bc; }
            set { this.barcode_bc = value; }
        }

        int barcode_type_selectedindex;
        public int BARCODE_TYPE_SELCTEDINDEX
        {
            get { return this.barcode_type_selectedindex; }
            set { this.barcode_type_selectedindex = value; }
        }

        /// <summary>
        /// These are the Excel binding settings. The column index starts at -1 and the row index at
        /// 0, and the setters accept any int without a range check.
        /// </summary>
        bool _ExcelBinding = false;
        public bool ExcelBinding
        {
            get { return _ExcelBinding; }
            set { _ExcelBinding = value; }
        }
        int _ExcelBinding_ColumnIndex = -1;
        public int ExcelBinding_ColumnIndex
        {
            get { return _ExcelBinding_ColumnIndex; }
            set { _ExcelBinding_ColumnIndex = value; }
        }
        int _ExcelBinding_RowIndex = 0;
        public int ExcelBinding_RowIndex
        {
            get { return _ExcelBinding_RowIndex; }
            set { _ExcelBinding_RowIndex = value; }
        }

        /// <summary>
        /// BARCODE_DATASET and BARCODE_DATASET_NAME are stored separately from Datasource and the
        /// _datasheet fields. Nothing in this class keeps them consistent with each other.
        /// </summary>
        bool barcode_dataset;
        public bool BARCODE_DATASET
        {
            get { return this.barcode_dataset; }
            set { this.barcode_dataset = value; }
        }

        /// <summary>
        /// Wraps _datasource, which starts as an empty string rather than null.
        /// </summary>
        public String Datasource
        {
            get { return _datasource; }
            set { _datasource = value; }
        }

        string barcode_dataset_name;
        public string BARCODE_DATASET_NAME
        {
            get { return this.barcode_dataset_name; }
            set { this.barcode_dataset_name = value; }
        }

        bool InculdeLable;
        public bool INCLUDE_BARCODE_LABLE
        {
            get { return this.InculdeLable; }
            set { this.InculdeLable = value; }
        }

        string barcodeallingmentposition;
        public string ALLINGMENT_POSITION
        {
            get { return this.barcodeallingmentposition; }
            set { this.barcodeallingmentposition = value; }
        }

        string barcodelableposition;
        public string LABLE_POSITION
        {
            get { return this.barcodelableposition; }
            set { this.barcodelableposition = value; }
        }

        /// <summary>
        /// Stored exactly as assigned; no code in this class reads it to flip anything.
        /// </summary>
        string filp;
        public string FILP_TYPE
        {
            get { return this.filp; }
            set { this.filp = value; }
        }

        /// <summary>
        /// base.OnPaint runs first, so Paint event subscribers draw before the parent panel does.
        /// The parent then draws this element on the same Graphics object. Placed in any container
        /// other than Mypanel, the control shows only what lies behind it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // The as cast gives null both when Parent is null and when it is another container
            // type, and the null check then turns the call into a no-op.
            Mypanel side = Parent as Mypanel;
            if (side != null) side.Paint_Element_Area(pe.Graphics, this);
        }

        /// <summary>
        /// WinForms reads CreateParams when the window handle is created. Changes to these flags
        /// therefore take effect only for a newly created handle.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // turn on WS_EX_TRANSPARENT
                cp.ExStyle |= 0x20;
                // turn off WS_CLIPCHILDREN
                cp.Style &= ~(int)0x02000000L;
                return cp;
            }
        }

        #region 2D BARCODE COMPONENTS

        /// QRCODE  *********************
        public QRCodeBarcode QRCODE1
        {
            get { return QRCodeBarcode1; }
            // Every QRCode_* setter writes to this same instance. After it is replaced here, later
            // setter calls go to the new object. Settings already pushed stay on the old object,
            // and the backing fields keep their values, so the fields and the new component can
            // disagree.
            set { this.QRCodeBarcode1 = value; }
        }

        /// <summary>
        /// The string is stored first and only then mapped to the component's enum. Only
        /// "Alphanumeric", "Byte" and "Numeric" match, and case counts. A value such as "byte" is
        /// kept in the field while the component keeps its previous mode.
        /// </summary>
        public string QRCode_EncodingMode
        {
            get { return _QRCode_EncodingMode; }
            set
            {
                _QRCode_EncodingMode = value;

                switch (_QRCode_EncodingMode)
                {
                    case "Alphanumeric":
                        QRCodeBarcode1.EncodingMode = QRCodeBarcode.EncodingModes.Alphanumeric;
                        break;
                    case "Byte":
                        QRCodeBarcode1.EncodingMode = QRCodeBarcode.EncodingModes.Byte;
                        break;
                    case "Numeric":
                        QRCodeBarcode1.EncodingMode = QRCodeBarcode.EncodingModes.Numeric;
                        break;
                }
            }
        }

        /// <summary>
        /// Maps "Auto" and "V01" through "V40" to the component's version enum. The labels need the
        /// two-digit, zero-padded form, so "V1" or "v01" is stored but leaves the component's
        /// version unchanged.
        /// </summary>
        public string QRCode_Version
        {
            get { return _QRCode_Version; }
            set
            {
                _QRCode_Version = value;
                switch (_QRCode_Version)
                {
                    case "Auto":
                        QRCODE1.Version = QRCodeBarcode.Versions.Auto;
                        break;
                    case "V01":
                        QRCODE1.Version = QRCodeBarcode.Versions.V01;
                        break;
                    case "V02":
                        QRCODE1.Version = QRCodeBarcode.Versions.V02;
                        break;
                    case "V03":
                        QRCODE1.Version = QRCodeBarcode.Versions.V03;
                        break;
                    case "V04":
                        QRCODE1.Version = QRCodeBarcode.Versions.V04;
                        break;
                    case "V05":
                        QRCODE1.Version = QRCodeBarcode.Versions.V05;
                        break;
                    case "V06":
                        QRCODE1.Version = QRCodeBarcode.Versions.V06;
                        break;
                    case "V07":
                        QRCODE1.Version = QRCodeBarcode.Versions.V07;
                        break;
                    case "V08":
                        QRCODE1.Version = QRCodeBarcode.Versions.V08;
                        break;
                    case "V09":
                        QRCODE1.Version = QRCodeBarcode.Versions.V09;
                        break;
                    case "V10":
                        QRCODE1.Version = QRCodeBarcode.Versions.V10;
                        break;
                    case "V11":
                        QRCODE1.Version = QRCodeBarcode.Versions.V11;
                        break;
                    case "V12":
                        QRCODE1.Version = QRCodeBarcode.Versions.V12;
                        break;
                    case "V13":
                        QRCODE1.Version = QRCodeBarcode.Versions.V13;
                        break;
                    case "V14":
                        QRCODE1.Version = QRCodeBarcode.Versions.V14;
                        break;
                    case "V15":
                        QRCODE1.Version = QRCodeBarcode.Versions.V15;
                        break;
                    case "V16":
                        QRCODE1.Version = QRCodeBarcode.Versions.V16;
                        break;
                    case "V17":
                        QRCODE1.Version = QRCodeBarcode.Versions.V17;
                        break;
                    case "V18":
                        QRCODE1.Version = QRCodeBarcode.Versions.V18;
                        break;
                    case "V19":
                        QRCODE1.Version = QRCodeBarcode.Versions.V19;
                        break;
                    case "V20":
                        QRCODE1.Version = QRCodeBarcode.Versions.V20;
                        break;
                    case "V21":
                        QRCODE1.Version = QRCodeBarcode.Versions.V21;
                        break;
                    case "V22":
                        QRCODE1.Version = QRCodeBarcode.Versions.V22;
                        break;
                    case "V23":
                        QRCODE1.Version = QRCodeBarcode.Versions.V23;
                        break;
                    case "V24":
                        QRCODE1.Version = QRCodeBarcode.Versions.V24;
                        break;
                    case "V25":
                        QRCODE1.Version = QRCodeBarcode.Versions.V25;
                        break;
                    case "V26":
                        QRCODE1.Version = QRCodeBarcode.Versions.V26;
                        break;
                    case "V27":
                        QRCODE1.Version = QRCodeBarcode.Versions.V27;
                        break;
                    case "V28":
                        QRCODE1.Version = QRCodeBarcode.Versions.V28;
                        break;
                    case "V29":
                        QRCODE1.Version = QRCodeBarcode.Versions.V29;
                        break;
                    case "V30":
                        QRCODE1.Version = QRCodeBarcode.Versions.V30;
                        break;
                    case "V31":
                        QRCODE1.Version = QRCodeBarcode.Versions.V31;
                        break;
                    case "V32":
                        QRCODE1.Version = QRCodeBarcode.Versions.V32;
                        break;
                    case "V33":
                        QRCODE1.Version = QRCodeBarcode.Versions.V33;
                        break;
                    case "V34":
                        QRCODE1.Version = QRCodeBarcode.Versions.V34;
                        break;
                    case "V35":
                        QRCODE1.Version = QRCodeBarcode.Versions.V35;
                        break;
                    case "V36":
                        QRCODE1.Version = QRCodeBarcode.Versions.V36;
                        break;
                    case "V37":
                        QRCODE1.Version = QRCodeBarcode.Versions.V37;
                        break;
                    case "V38":
                        QRCODE1.Version = QRCodeBarcode.Versions.V38;
                        break;
                    case "V39":
                        QRCODE1.Version = QRCodeBarcode.Versions.V39;
                        break;
                    case "V40":
                        QRCODE1.Version = QRCodeBarcode.Versions.V40;
                        break;
                }
            }

        }

        /// <summary>
        /// DataToEncode is set before the field, so if the component throws, the field keeps its
        /// old text. No Validation_For_2D check happens here, so empty or blank text is passed on
        /// unchanged.
        /// </summary>
        public string QRCode_Value
        {
            get { return _QRCodevalue; }
            set
            {
                QRCodeBarcode1.DataToEncode = value;
                _QRCodevalue = value;
            }
        }

        /// <summary>
        /// The field always keeps the real footer text, while the component gets an empty caption
        /// whenever the footer is hidden. For example, with the footer hidden, assigning "Name"
        /// stores "Name" but sets CaptionBelow to "".
        /// </summary>
        public string QRCode_Footer
        {
            get { return _QRCodefooter; }
            set
            {
                _QRCodefooter = value;
                if (_QRCodehideFooter)
                {
                    value = "";
                }
                QRCodeBarcode1.CaptionBelow = value;
            }
        }

        /// <summary>
        /// This setter and the margin, alignment, font and colour setters that follow share one
        /// pattern: write to QRCodeBarcode1 first, then to the backing field. The getter therefore
        /// reports the last value the component accepted without throwing.
        /// </summary>
        public string QRCode_footermargin
        {
            get { return _QRCode_Footer_Margin; }
            set
            {
                QRCodeBarcode1.CaptionBottomSpace = value;
                _QRCode_Footer_Margin = value;
            }
        }

        public string QRCode_leftmargin
        {
            get { return _QRCodeleftmargin; }
            set
            {
                QRCodeBarcode1.LeftMarginCM = value;
                _QRCodeleftmargin = value;
            }
        }

        public StringAlignment QRCode_headeralignment
        {
            get { return _QRCodeheaderalignment; }
            set
            {
                QRCodeBarcode1.CaptionTopAlignment = value;
                _QRCodeheaderalignment = value;
            }
        }

        public StringAlignment QRCode_footeralignment
        {
            get { return _QRCodefooteralignment; }
            set
            {
                QRCodeBarcode1.CaptionBottomAlignment = value;
                _QRCodefooteralignment = value;
            }
        }

        /// <summary>
        /// Only the strings "0", "90", "180" and "270" change the rotation. Any other text, such as
        /// "45" or "0.0", is stored while the component keeps its previous angle.
        /// </summary>
        public string QRCode_Orientation
        {
            get { return _QRCodeOrientation; }
            set
            {
                _QRCodeOrientation = value;
                switch (_QRCodeOrientation)
                {
                    case "0":
                        QRCodeBarcode1.RotationAngle = QRCodeBarcode.RotationAngles.Rotate0;
                        break;
                    case "90":
                        QRCodeBarcode1.RotationAngle = QRCodeBarcode.RotationAngles.Rotate90;
                        break;
                    case "180":
                        QRCodeBarcode1.RotationAngle = QRCodeBarcode.RotationAngles.Rotate180;
                        break;
                    case "270":
                        QRCodeBarcode1.RotationAngle = QRCodeBarcode.RotationAngles.Rotate270;
                        break;
                }
            }
        }

        /// <summary>
        /// Hiding clears CaptionBelow at once, but un-hiding does not restore the stored footer. To
        /// show it again, set this to false first and then assign QRCode_Footer again, which sends
        /// the text back to the component.
        /// </summary>
        public bool QRCode_HidebarcodeFooter
        {
            get { return _QRCodehideFooter; }
            set
            {
                if (value == true)
                {
                    QRCodeBarcode1.CaptionBelow = "";
                }
                _QRCodehideFooter = value;
            }
        }

        /// <summary>
        /// Maps the single letters "L", "M", "Q" and "H" to the component's error-correction
        /// levels. Lowercase or longer strings are stored without changing the component.
        /// </summary>
        public string QRCodereader_EC_Level
        {
            get { return _QRCode_EC_Level; }
            set
            {
                _QRCode_EC_Level = value;
                switch (_QRCode_EC_Level)
                {
                    case "H":
                        QRCODE1.ErrorCorrection = QRCodeBarcode.ErrorCorrectionLevels.H;
                        break;
                    case "L":
                        QRCODE1.ErrorCorrection = QRCodeBarcode.ErrorCorrectionLevels.L;
                        break;
                    case "M":
                        QRCODE1.ErrorCorrection = QRCodeBarcode.ErrorCorrectionLevels.M;
                        break;
                    case "Q":
                        QRCODE1.ErrorCorrection = QRCodeBarcode.ErrorCorrectionLevels.Q;
                        break;
                }
            }
        }

        /// <summary>
        /// The text goes to XDimensionCM unchanged, in the same form as the default "0.06".
        /// </summary>
        public string QRCode_xdimention
        {
            get { return _QRCode_X_Dimention; }
            set
            {
                QRCodeBarcode1.XDimensionCM = value;
                _QRCode_X_Dimention = value;
            }
        }

        public string QRCode_topmargin
        {
            get { return _QRCode_Topmargin; }
            set
            {
                QRCodeBarcode1.TopMarginCM = value;
                _QRCode_Topmargin = value;
            }
        }

        public Font QRCode_footerfont
        {
            get { return _QRCodebarfooterfont; }
            set
            {
                QRCodeBarcode1.CaptionFontBelow = value;
                _QRCodebarfooterfont = value;
            }
        }

        /// <summary>
        /// The body font, back colour and fore colour are set through the component's Control
        /// members via a cast. The caption fonts and colours use the dedicated caption properties
        /// instead.
        /// </summary>
        public Font QRCode_font
        {
            get { return _QRCodebarfont; }
            set
            {
                ((Control)QRCodeBarcode1).Font = value;
                _QRCodebarfont = value;
            }
        }

        /// <summary>
        /// Sets the component's BackColor directly. Unlike this control, no transparency style is
        /// switched on for the component here.
        /// </summary>
        public Color QRCode_BarBackColor
        {
            get { return _QRCodebarbackcolor; }
            set
            {
                ((Control)QRCodeBarcode1).BackColor = value;
                _QRCodebarbackcolor = value;
            }
        }

        public Color QRCode_BarForeColor
        {
            get { return _QRCodebarforcolor; }
            set
            {
                ((Control)QRCodeBarcode1).ForeColor = value;
                _QRCodebarforcolor = value;
            }
        }

        /// <summary>
        /// Footer colour goes to CaptionBottomColor. The header colour is handled separately by
        /// QRCode_BarheaderColor.
        /// </summary>
        public Color QRCode_BarfooterColor
        {
            get { return _QRCodebarfootercolor; }
            set
            {
                QRCodeBarcode1.CaptionBottomColor = value;
                _QRCodebarfootercolor = value;
            }
        }

        private bool Validation_Barcodes(string fontname, string fontdata)
        {
            bool errorlog = false;
            switch (fontname)
            {
                case "Codabar Font":
                    break;
                case "Aztec Font":
                    break;
            }
            return errorlog;
        }
        /// <summary>
        /// Compares each one-character substring with the ten ASCII digits and returns false at the
        /// first miss. An empty string skips the loop and returns true. Unicode digits outside 0-9,
        /// such as full-width ones, count as non-digits, unlike char.IsDigit.
        /// </summary>
        public bool IsValueNumeric1(string string1)
        {
            int i = 0;
            for (i = 0; i <= string1.Length - 1; i++)
            {
                if ((string1.Substring(i, 1) == "1") | (string1.Substring(i, 1) == "0") | (string1.Substring(i, 1) == "2") | (string1.Substring(i, 1) == "3") | (string1.Substring(i, 1) == "4") | (string1.Substring(i, 1) == "5") | (string1.Substring(i, 1) == "6") | (string1.Substring(i, 1) == "7") | (string1.Substring(i, 1) == "8") | (string1.Substring(i, 1) == "9"))
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        private bool OnlyForCharacters1(string str1)
        {
            int i = 0;
            for (i = 0; i <= str1.Length - 1; i++)
            {
                if (i < 13)
                {
                    if ((str1.Substring(i, 1) == "1") | (str1.Substring(i, 1) == "2") | (str1.Substring(i, 1) == "3") | (str1.Substring(i, 1) == "4") | (str1.Substring(i, 1) == "5") | (str1.Substring(i, 1) == "6") | (str1.Substring(i, 1) == "7") | (str1.Substring(i, 1) == "8") | (str1.Substring(i, 1) == "9") | (str1.Substring(i, 1) == "0"))
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true when the trimmed value is acceptable for the named 2D or DataBar symbology,
        /// and false otherwise. Each case either returns directly or breaks to the final return
        /// true. A case that only rejects empty text therefore accepts everything else, and a name
        /// matching no case is accepted too. Exceptions thrown inside the switch are logged and
        /// reported as false.
        /// </summary>
        public bool Validation_For_2D(string Fontname, string barvalue)
        {
            // Trim runs before the try block, so a null value throws NullReferenceException to the
            // caller instead of being logged. Trimming also means "  123  " is checked as "123".
            barvalue = barvalue.Trim();
            // Whitespace-only text becomes empty after trimming and is rejected here, so every
            // case below sees at least one non-space character.
            if (String.IsNullOrEmpty(barvalue) == true)
            {
                return false;
            }
            // errorlog stays false, so the catch block reports any exception as a failed
            // validation.
            bool errorlog = false;
            try
            {
                errorlog = false;
                switch (Fontname)
                {
                    case "Aztec Font":
                        {
                            if (String.IsNullOrEmpty(barvalue) == true)
                            {
                                return false;
                            }
                        }
                        break;
                    // Values shorter than 14 characters pass with no character check. From 14
                    // characters on, every character must be an ASCII digit. For example, "ABC"
                    // returns true, "12345678901234" breaks out to the final true, and
                    // "1234567890123X" returns false.
                    case "Databar Font":
                        //* http://www.idautomation.com/part2manual/DataBarOmniDirectional.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (barvalue.Length >= 14)
                        {
                            if (OnlyForCharacters(barvalue) == false)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return true;
                        }
                        break;
                    case "Databar Code 128 Font":
                        //* http://www.idautomation.com/part2manual/DataBarCodabarmanual.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        break;
                    case "Databar Code 128 Set A Font":
                        //* http://www.idautomation.com/part2manual/DataBarCodabarmanual.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        break;
                    case "Databar Code 128 Set B Font":
                        //* http://www.idautomation.com/part2manual/DataBarCodabarmanual.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        break;
                    // Set C accepts digits only: "0123" gives true and "12A4" gives false. The
                    // answer comes from mainmodule.IsValueNumeric rather than from
                    // OnlyForCharacters.
                    case "Databar Code 128 Set C Font":
                        //* http://www.idautomation.com/part2manual/DataBarCodabarmanual.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (mainmodule.IsValueNumeric(barvalue) == true)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }

                    case "Databar Expanded Font":
                        //* http://www.b7engineering.co.za/GS-01-01/DataBar_02-01-05.html  *//
                        //* http://www.idautomation.com/part2manual/DataBarExpandedmanual.html  TOTAL NUMBER OF CHARACTERS IN AN EXPANDED BARCODE SHOULD BE 2 TIMES THE TOTAL NUMBER OF CHARACTERS IN A STACKED BARCODE *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (mainmodule.IsValueForDatabarExpended(barvalue) == true)
                        {
                            return false;
                        }
                        break;
                    // Decided by length alone: 1 to 13 characters pass whatever they contain, and
                    // 14 or more fail. For example, "AB12" gives true while a 14-digit value gives
                    // false.
                    case "Databar Limited Font":
                        //* http://www.idautomation.com/part2manual/DataBarOmniDirectional.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (barvalue.Length >= 14)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    // Same rule as "Databar Font": under 14 characters anything passes, and at 14
                    // or more every character must be a digit.
                    case "Databar Stacked Font":
                        //* http://www.idautomation.com/part2manual/DataBarOmniDirectional.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (barvalue.Length >= 14)
                        {
                            if (OnlyForCharacters(barvalue) == false)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return true;
                        }
                        break;
                    // Same length-then-digits rule as the plain and stacked DataBar cases.
                    case "Databar Stacked Omni Font":
                        //* http://www.idautomation.com/part2manual/DataBarOmniDirectional.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (barvalue.Length >= 14)
                        {
                            if (OnlyForCharacters(barvalue) == false)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return true;
                        }
                        break;
                    // Same length-then-digits rule again; a 13-character value such as
                    // "ABCDEFGHIJKLM" passes unchecked.
                    case "Databar Truncated Font":
                        //* http://www.idautomation.com/part2manual/DataBarOmniDirectional.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (barvalue.Length >= 14)
                        {
                            if (OnlyForCharacters(barvalue) == false)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return true;
                        }
                        break;
                    // An 11-character value is rejected before the range test. Otherwise lengths 7
                    // to 13 pass if all characters are digits. "1234567" gives true, "12345A7"
                    // fails the digit check, and "123456" falls into the else branch.
                    case "Databar EAN 8 Font":

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (barvalue.Length == 11)
                        {
                            return false;
                        }
                        // Range and digit checks use mainmodule.IsValueNumeric, which is this
                        // class's own IsValueNumeric.
                        if (barvalue.Length >= 7 && barvalue.Length <= 13)
                        {
                            if (mainmodule.IsValueNumeric(barvalue))
                            {
                                return true;
                            }
                            return false;
                        }
                        else
                        {
                            return false;
                        }
                    // Lengths 12 to 18 except 16, digits only. A 12-digit value passes, a 16-digit
                    // one fails before the digit check, and 19 digits fall into the else branch.
                    case "Databar EAN 13 Font":
                        //* http://www.idautomation.com/part2manual/DataBarEANUPC.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (barvalue.Length == 16)
                        {
                            return false;
                        }
                        if (barvalue.Length >= 12 && barvalue.Length <= 18)
                        {
                            if (mainmodule.IsValueNumeric(barvalue))
                            {
                                return true;
                            }
                            return false;
                        }
                        else
                        {
                            return false;
                        }
                    case "Databar MicroPDF417 Font":
                        //* http://www.idautomation.com/part2manual/DataBarMicroPDF417Manual.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        break;
                    case "Databar PDF417 Font":
                        //* http://www.idautomation.com/part2manual/DataBarPDF417Manual.html  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        break;
                    // Lengths 11 to 17 except 15, digits only. For example, 11 digits pass and 15
                    // digits fail.
                    case "Databar UPCA Font":

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (barvalue.Length == 15)
                        {
                            return false;
                        }
                        if (barvalue.Length >= 11 && barvalue.Length <= 17)
                        {
                            if (mainmodule.IsValueNumeric(barvalue))
                            {
                                return true;
                            }
                            return false;
                        }
                        else
                        {
                            return false;
                        }
                    // Lengths 6 to 17 excluding 9, 10 and 15, digits only. The lengths that can
                    // pass are 6, 7, 8, 11 to 14, 16 and 17.
                    case "Databar UPCE Font":

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (barvalue.Length == 15 || barvalue.Length == 9 || barvalue.Length == 10)
                        {
                            return false;
                        }
                        if (barvalue.Length >= 6 && barvalue.Length <= 17)
                        {
                            if (mainmodule.IsValueNumeric(barvalue))
                            {
                                return true;
                            }
                            return false;
                        }
                        else
                        {
                            return false;
                        }
                    // The DataMatrix, MaxiCode, PDF417 and QR Code cases only test for empty text.
                    // Since blank input was already rejected above, any non-blank value reaches
                    // the final true.
                    case "DataMatrix Font":
                        //* http://www.idautomation.com/part2manual/DataMatrix.html  MAX NUMBER OF CHARACTERS CAN BE ANY  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        break;
                    case "MaxiCode Font":
                        //* http://www.idautomation.com/part2manual/MaxiCode.html  MAX NUMBER OF CHARACTERS 93 DIGITS 84 ALPHAS  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        break;
                    case "PDF417 Font":
                        //* http://www.idautomation.com/part2manual/DevelopingBarcodeCUStomControlManual.html#PDF417  MAX NUMBER OF CHARACTERS  CAN BE ANY  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        break;
                    case "QR Code Font":
                        //* http://www.idautomation.com/part2manual/QRcode.html  MAX SIZE 1200  *//

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        break;
                    // MICR text is accepted or rejected by mainmodule.IsValueMICR alone, with no
                    // length limit applied here.
                    case "MICR Font":

                        if (String.IsNullOrEmpty(barvalue) == true)
                        {
                            return false;
                        }
                        if (mainmodule.IsValueMICR(barvalue))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is passed to the log; the exception type and stack
                // trace are not.
                Form1.mainobj.Message_Box_Log(ex.Message);
                return errorlog;
            }
            // Reached by every case that breaks instead of returning and by any Fontname with no
            // matching case. For example, "Aztec Font" with "xyz" and an unknown name like "Foo"
            // both end here as true.
            return true;
        }
        /// <summary>
        /// Accepts uppercase A to Z, digits, space and the characters . + % / $ -. Each
        /// one-character substring is looked up in the allowed set, and the first miss returns
        /// false. "ABC-12" passes, "abc" fails on its first letter, and "" returns true because the
        /// loop never runs.
        /// </summary>
        public static bool Validation_for_Code39(string string1)
        {
            //* http://www.idautomation.com/part2manual/Code39.html *//

            string strCheckString = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$- ";
            int i = 0;
            for (i = 0; i <= string1.Length - 1; i++)
            {
                if (strCheckString.IndexOf(string1.Substring(i, 1)) < 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// A static digit-only check, so the linear validators can use it without an instance.
        /// "0042" gives true, "4.2" gives false, and "" gives true.
        /// </summary>
        public static bool Validation_for_numeric(string string1)
        {
            int i = 0;
            for (i = 0; i <= string1.Length - 1; i++)
            {
                if (string1.Substring(i, 1) == "0" || string1.Substring(i, 1) == "1" || string1.Substring(i, 1) == "2" || string1.Substring(i, 1) == "3" || string1.Substring(i, 1) == "4" || string1.Substring(i, 1) == "5" || string1.Substring(i, 1) == "6" || string1.Substring(i, 1) == "7" || string1.Substring(i, 1) == "8" || string1.Substring(i, 1) == "9")
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Allows only the digits and the hyphen. "12-34" passes and "12 34" fails at the space.
        /// </summary>
        public static bool validation_for_code11(string string1)
        {
            //* http://www.idautomation.com/part2manual/Code11.html *//

            int i = 0;
            for (i = 0; i <= string1.Length - 1; i++)
            {
                if ((string1.Substring(i, 1) == "0") | (string1.Substring(i, 1) == "1") | (string1.Substring(i, 1) == "2") | (string1.Substring(i, 1) == "3") | (string1.Substring(i, 1) == "4") | (string1.Substring(i, 1) == "5") | (string1.Substring(i, 1) == "6") | (string1.Substring(i, 1) == "7") | (string1.Substring(i, 1) == "8") | (string1.Substring(i, 1) == "9") | (string1.Substring(i, 1) == "-"))
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Allows digits and - : . $ / +. Every letter, including A to D, is rejected, so "A123B"
        /// returns false while "12:30/4" returns true.
        /// </summary>
        public static bool Validation_for_Codabar(string string1)
        {
            int i = 0;
            for (i = 0; i <= string1.Length - 1; i++)
            {
                if ((string1.Substring(i, 1) == "0") | (string1.Substring(i, 1) == "1") | (string1.Substring(i, 1) == "2") | (string1.Substring(i, 1) == "3") | (string1.Substring(i, 1) == "4") | (string1.Substring(i, 1) == "5") | (string1.Substring(i, 1) == "6") | (string1.Substring(i, 1) == "7") | (string1.Substring(i, 1) == "8") | (string1.Substring(i, 1) == "9") | (string1.Substring(i, 1) == "-") | (string1.Substring(i, 1) == ":") | (string1.Substring(i, 1) == ".") | (string1.Substring(i, 1) == "$") | (string1.Substring(i, 1) == "/") | (string1.Substring(i, 1) == "+"))
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        public bool Validation_for_Code128(string string1)
        {
            //* http://www.idautomation.com/part2manual/Code128.html *//

            string strCheckString = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890 '~!@#$%^&*()_+=-[]{}\\;:,.<>/?`" + "\"";
            int i = 0;
            for (i = 0; i <= string1.Length - 1; i++)
            {
                if (strCheckString.IndexOf(string1.Substring(i, 1)) == 0)
                {
                    if (string1.Substring(i, 1) != "A")
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// The allowed set has uppercase letters, digits, space and most ASCII punctuation. It has
        /// no lowercase letters and none of ~ { } | `. "AB 12" passes and "Ab" fails at the b.
        /// </summary>
        public static bool Validation_for_Code128A(string string1)
        {
            //* http://www.idautomation.com/part2manual/Code128.html *//

            string strCheckString = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890 '!@#$%^&*()_+=-[]\\:" + ";" + ",.<>/?" + "\"";
            int i = 0;
            for (i = 0; i <= string1.Length - 1; i++)
            {
                if (strCheckString.IndexOf(string1.Substring(i, 1)) < 0)
                {
                    if (string1.Substring(i, 1) != "A")
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Compared with the set A check, this set adds lowercase letters and ~ { } | `.
        /// "Hello~World" passes, while a tab or an accented letter such as é fails.
        /// </summary>
        public static bool Validation_for_Code128B(string string1)
        {
            //* http://www.idautomation.com/part2manual/Code128.html *//

            string strCheckString = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890 '~!@#$%^&*()_+=-[]{}\\;:,.<>/|?`" + "\"";
            int i = 0;
            for (i = 0; i <= string1.Length - 1; i++)
            {
                if (strCheckString.IndexOf(string1.Substring(i, 1)) < 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Uses the same allowed set as Validation_for_Code39, so "CODE 93" passes and "Code93"
        /// fails at the first lowercase letter.
        /// </summary>
        public static bool Validation_for_Code93(string string1)
        {
            //* http://www.idautomation.com/part2manual/Code93.html *//

            string strCheckString = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$- ";
            int i = 0;
            for (i = 0; i <= string1.Length - 1; i++)
            {
                if (strCheckString.IndexOf(string1.Substring(i, 1)) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Linear counterpart of Validation_For_2D with the opposite default: a name matching no
        /// case ends at the final return false. Each case applies one static character-set check,
        /// and the EAN, UPC, ISBN, ITF and USPS cases apply a length rule first. There is no try
        /// block, so exceptions reach the caller.
        /// </summary>
        public bool validate_Linear(string fontname, string barcodevalue)
        {
            // As in Validation_For_2D, a null value throws here before any check. Surrounding
            // spaces are removed, so length rules count only the trimmed text.
            barcodevalue = barcodevalue.Trim();
            if (String.IsNullOrEmpty(barcodevalue) == true)
            {
                return false;
            }
            switch (fontname)
            {
                // A failed Codabar check breaks out of the switch to the final return false, which
                // gives the same result as returning false directly.
                case "Codabar Font":
                    if ((Validation_for_Codabar(barcodevalue)) == true)
                    {
                        return true;
                    }
                    break;
                case "Code 11 Font":
                    if (validation_for_code11(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;
                // Code 128, Code39 Full ASCII, UCC/EAN-128, Telepen and USS-93 accept any
                // non-blank value without a character or length check.
                case "Code 128 Font":
                    //* http://www.idautomation.com/part2manual/Code128.html *//
                    return true;

                case "Code 128 SET A Font":
                    //* http://www.idautomation.com/part2manual/Code128.html *//
                    if (Validation_for_Code128A(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                case "Code 128 SET B Font":
                    //* http://www.idautomation.com/part2manual/Code128.html *//
                    if (Validation_for_Code128B(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                // Set C is limited to digits, with no even-length rule: "123" and "0123" both
                // pass.
                case "Code 128 SET C Font":
                    //* http://www.idautomation.com/part2manual/Code128.html *//
                    if (Validation_for_numeric(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                case "Code 39 Font":
                    //* http://www.idautomation.com/part2manual/Code39.html *//
                    if (Validation_for_Code39(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                // An empty font name shares the Code 93 rules, so an unnamed symbology still gets
                // the uppercase-and-digits check. For example, "" with "AB12" gives true.
                case "":
                case "Code 93 Font":
                    //* http://www.idautomation.com/part2manual/Code93.html *//
                    if (Validation_for_Code93(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                case "Code39 Full ASCII Font":
                    //* http://www.idautomation.com/part2manual/Code39FullASCII.html *//
                    return true;

                // flag1 is true for lengths 12 to 18 other than 16, and the value must then be all
                // digits. "123456789012" (12 digits) gives true, "1234567890123456" (16) gives
                // false, and "12345678901A" fails the digit check.
                case "EAN13 Font":
                    //* http://www.idautomation.com/part2manual/UPCA.html *//

                    bool flag1;
                    if (barcodevalue.Length < 12 | barcodevalue.Length > 18)
                    {
                        flag1 = false;
                    }
                    else
                    {
                        flag1 = barcodevalue.Length != 16;
                    }
                    if (flag1)
                    {
                        if (Validation_for_numeric(barcodevalue) == true)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;

                // Accepted lengths are 8 to 13 except 11, then all digits. The lower bound is one
                // higher than the "Databar EAN 8 Font" rule in Validation_For_2D, so a 7-digit
                // value passes there but fails here.
                case "EAN8 Font":
                    //* http://www.idautomation.com/part2manual/EAN8.html *//

                    bool flag2;

                    if (barcodevalue.Length < 8 | barcodevalue.Length > 13)
                    {
                        flag2 = false;
                    }
                    else
                    {
                        flag2 = barcodevalue.Length != 11;
                    }
                    if (flag2)
                    {
                        if (Validation_for_numeric(barcodevalue) == true)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;


                // Industrial, Interleaved and Standard 2 of 5, MSI Plessey, Planet and Postnet all
                // use the plain digit check with no length limit. "7" and a 40-digit value both
                // pass.
                case "Industrial 2 of 5 Font":
                    //* http://www.idautomation.com/part2manual/Industrial25.html *//

                    if (Validation_for_numeric(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                case "Interleaved 2 of 5 Font":
                    //* http://www.idautomation.com/part2manual/Interleaved25.html *//

                    if (Validation_for_numeric(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                // Same length rule as "EAN13 Font": 12 to 18 characters except 16, all digits.
                case "ISBN 13 Font":
                    //* http://www.idautomation.com/part2manual/UPCA.html *//

                    bool flag3;
                    if (barcodevalue.Length < 12 | barcodevalue.Length > 18)
                    {
                        flag3 = false;
                    }
                    else
                    {
                        flag3 = barcodevalue.Length != 16;
                    }
                    if (flag3)
                    {
                        if (Validation_for_numeric(barcodevalue) == true)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;

                // Requires exactly 13 digits. "1234567890123" passes, while 14 digits or a
                // 13-character value containing a letter fail.
                case "ITF-14 Font":
                    //* http://www.idautomation.com/part2manual/UPCA.html *//

                    if (barcodevalue.Length == 13)
                    {
                        if (Validation_for_numeric(barcodevalue) == true)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;

                // LOGMARS reuses the Code 39 character set, so lowercase letters are rejected here
                // too.
                case "LOGMARS Font":
                    //* http://www.idautomation.com/part2manual/Code39.html *//
                    if (Validation_for_Code39(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                case "MSI Plessey Font":
                    //* http://www.idautomation.com/part2manual/MSI.html *//
                    if (Validation_for_numeric(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                case "Planet Font":
                    //* http://www.idautomation.com/part2manual/PlanetPostnet.html *//
                    if (Validation_for_numeric(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                case "Postnet Font":
                    //* http://www.idautomation.com/part2manual/PlanetPostnet.html *//
                    if (Validation_for_numeric(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                case "Standard 2 of 5 Font":
                    //* http://www.idautomation.com/part2manual/Standard25.html *//
                    if (Validation_for_numeric(barcodevalue) == true)
                    {
                        return true;
                    }
                    return false;

                case "UCC/EAN-128 Font":
                    //* http://www.idautomation.com/part2manual/UPCA_UCC_EAN128.html *//
                    return true;

                // flag4 accepts lengths 11 to 17 except 15, then the value must be all digits. For
                // example, "12345678901" gives true and a 15-digit value gives false.
                case "UPCA Font":
                    //* http://www.idautomation.com/part2manual/UPCA.html *//

                    bool flag4;

                    if (barcodevalue.Length < 11 | barcodevalue.Length > 17)
                    {
                        flag4 = false;
                    }
                    else
                    {
                        flag4 = barcodevalue.Length != 15;
                    }

                    if (flag4)
                    {
                        if (Validation_for_numeric(barcodevalue) == true)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;

                // The first test rejects lengths below 6, above 17, 15 and 9, and the else branch
                // also rejects 10. Lengths 6, 7, 8, 11 to 14, 16 and 17 can pass, so "123456"
                // passes and "1234567890" fails.
                case "UPCE Font":
                    //* http://www.idautomation.com/part2manual/UPCE.html *//

                    bool flag5;

                    if ((barcodevalue.Length < 6 || barcodevalue.Length > 17 || barcodevalue.Length == 15) || barcodevalue.Length == 9)
                    {
                        flag5 = false;
                    }
                    else
                    {
                        flag5 = barcodevalue.Length != 10;
                    }

                    if (flag5)
                    {
                        if (Validation_for_numeric(barcodevalue) == true)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;

                // Requires exactly 8 digits. "12345678" passes, and "1234567" or "1234567A" fail.
                case "USPS Sack Label Font":
                    //* http://www.idautomation.com/part2manual/Uspssacklabel.html *//
                    if (barcodevalue.Length == 8)
                    {
                        if (Validation_for_numeric(barcodevalue) == true)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;

                // Requires exactly 10 digits. Any other length fails before the digit check runs.
                case "USPS Tray Label Font":
                    //* http://www.idautomation.com/part2manual/Uspstraylabels.html *//
                    if (barcodevalue.Length == 10)
                    {
                        if (Validation_for_numeric(barcodevalue) == true)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;

                case "Telepen Font":
                    //* http://www.idautomation.com/part2manual/TelepenNumeric.html MAX NUMBER OF CHARACTERS 45 *//
                    return true;

                case "USS-93 Font":
                    //* http://www.idautomation.com/part2manual/USS93.html MAX NUMBER OF CHARACTERS 45 *//
                    return true;
            }
            // Reached for names with no case here and for a Codabar value that fails its check.
            // For example, "QR Code Font" returns false here because 2D names have no case in this
            // switch.
            return false;
        }

        /// <summary>
        /// A static digit-only check with the same results as IsValueNumeric1, usable without an
        /// instance. An empty string returns true.
        /// </summary>
        public static bool IsValueNumeric(string string1)
        {
            int i = 0;
            for (i = 0; i <= string1.Length - 1; i++)
            {
                if ((string1.Substring(i, 1) == "1") | (string1.Substring(i, 1) == "0") | (string1.Substring(i, 1) == "2") | (string1.Substring(i, 1) == "3") | (string1.Substring(i, 1) == "4") | (string1.Substring(i, 1) == "5") | (string1.Substring(i, 1) == "6") | (string1.Substring(i, 1) == "7") | (string1.Substring(i, 1) == "8") | (string1.Substring(i, 1) == "9"))
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns true only when every character is an ASCII digit, and "" returns true.
        /// Validation_For_2D calls it for DataBar values of 14 or more characters.
        /// </summary>
        private bool OnlyForCharacters(string str1)
        {
            int i = 0;
            for (i = 0; i <= str1.Length - 1; i++)
            {
                if ((str1.Substring(i, 1) == "1") | (str1.Substring(i, 1) == "2") | (str1.Substring(i, 1) == "3") | (str1.Substring(i, 1) == "4") | (str1.Substring(i, 1) == "5") | (str1.Substring(i, 1) == "6") | (str1.Substring(i, 1) == "7") | (str1.Substring(i, 1) == "8") | (str1.Substring(i, 1) == "9") | (str1.Substring(i, 1) == "0"))
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Allows space, digits, the hyphen, lowercase a, d, o and t, and uppercase A to D. "123
        /// a456" gives true, and "12e4" fails at the e.
        /// </summary>
        public static bool IsValueMICR(string string1)
        {
            int i = 0;
            for (i = 0; i <= string1.Length - 1; i++)
            {
                if ((string1.Substring(i, 1) == " ") | (string1.Substring(i, 1) == "1") | (string1.Substring(i, 1) == "0") | (string1.Substring(i, 1) == "2") | (string1.Substring(i, 1) == "3") | (string1.Substring(i, 1) == "4") | (string1.Substring(i, 1) == "5") | (string1.Substring(i, 1) == "6") | (string1.Substring(i, 1) == "7") | (string1.Substring(i, 1) == "8") | (string1.Substring(i, 1) == "9") | (string1.Substring(i, 1) == "a") | (string1.Substring(i, 1) == "d") | (string1.Substring(i, 1) == "o") | (string1.Substring(i, 1) == "t") | (string1.Substring(i, 1) == "A") | (string1.Substring(i, 1) == "B") | (string1.Substring(i, 1) == "C") | (string1.Substring(i, 1) == "D") | (string1.Substring(i, 1) == "-"))
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The header font goes to CaptionFontAbove, the counterpart of the footer font's
        /// CaptionFontBelow.
        /// </summary>
        public Font QRCode_headerfont
        {
            get { return _QRCodebarheaderfont; }
            set
            {
                QRCodeBarcode1.CaptionFontAbove = value;
                _QRCodebarheaderfont = value;
            }
        }

        /// <summary>
        /// The header colour goes to CaptionTopColor, separately from the footer colour.
        /// </summary>
        public Color QRCode_BarheaderColor
        {
            get { return _QRCodebarheadercolor; }
            set
            {
                QRCodeBarcode1.CaptionTopColor = value;
                _QRCodebarheadercolor = value;
            }
        }

        /// <summary>
        /// Mirrors QRCode_Footer: the field keeps the real text, while the component gets ""
        /// whenever the header is hidden.
        /// </summary>
        public string QRCode_Header
        {
            get { return _QRCodeheader; }
            set
            {
                _QRCodeheader = value;
                if (_QRCodehideheader)
                {
                    value = "";
                }
                QRCodeBarcode1.CaptionAbove = value;
            }
        }

        /// <summary>
        /// As with the footer, hiding clears CaptionAbove at once but un-hiding does not restore
        /// it. Set this to false and then assign QRCode_Header again to show the text.
        /// </summary>
        public bool QRCode_Hidebarcodeheader
        {
            get { return _QRCodehideheader; }
            set
            {
                if (value == true)
                {
                    QRCodeBarcode1.CaptionAbove = "";
                }
                _QRCodehideheader = value;
            }
        }

        /// <summary>
        /// The header margin goes to CaptionTopSpace, paired with CaptionBottomSpace set by
        /// QRCode_footermargin.
        /// </summary>
        public string QRCode_Headermargin
        {
            get { return _QRCode_Header_Margin; }
            set
            {
                QRCodeBarcode1.CaptionTopSpace = value;
                _QRCode_Header_Margin = value;
            }
        }
        #endregion


        #region LOGO USING WITH 2D BARCODE

        /// <summary>
        /// The logo settings below are plain stored values. Nothing in this class draws the logo or
        /// loads QR_LOGO_PATH into QR_LOGO_BMP, so the path and the bitmap are held independently.
        /// </summary>
        private bool apply_tide_opt = false;
        public bool Apply_Tide_Opt
        {
            get { return this.apply_tide_opt; }
            set { this.apply_tide_opt = value; }
        }

        private bool center_to_control = false;
        public bool Center_to_Control
        {
            get { return this.center_to_control; }
            set { this.center_to_control = value; }
        }

        /// <summary>
        /// Holds the Bitmap reference as given. The setter neither copies it nor disposes a bitmap
        /// it replaces.
        /// </summary>
        Bitmap qr_logo_bmp;
        public Bitmap QR_LOGO_BMP
        {
            get { return this.qr_logo_bmp; }
            set { this.qr_logo_bmp = value; }
        }

        bool use_qr_logo = false;
        public bool USE_QR_LOGO
        {
            get { return this.use_qr_logo; }
            set { this.use_qr_logo = value; }
        }

        /// <summary>
        /// A path string only; no file is opened or checked when it is set.
        /// </summary>
        string Logo_Path;
        public string QR_LOGO_PATH
        {
            get { return this.Logo_Path; }
            set { this.Logo_Path = value; }
        }

        bool use_logo_img_size = false;
        public bool USE_LOGO_IMG_SIZE
        {
            get { return this.use_logo_img_size; }
            set { this.use_logo_img_size = value; }
        }

        /// <summary>
        /// Width and height are ints stored without limits, so 0 or negative sizes are kept as
        /// given.
        /// </summary>
        int qr_logo_width;
        public int QR_LOGO_WIDTH
        {
            get { return this.qr_logo_width; }
            set { this.qr_logo_width = value; }
        }

        int qr_logo_height;
        public int QR_LOGO_HEIGHT
        {
            get { return this.qr_logo_height; }
            set { this.qr_logo_height = value; }
        }

        int use_logo_size_str_indx;
        public int USE_LOGO_SIZE_STR_INDX
        {
            get { return this.use_logo_size_str_indx; }
            set { this.use_logo_size_str_indx = value; }
        }

        bool use_logo_sqare;
        public bool USE_LOGO_SQARE
        {
            get { return this.use_logo_sqare; }
            set { this.use_logo_sqare = value; }
        }

        bool use_logo_border;
        public bool USE_LOGO_BORDER
        {
            get { return this.use_logo_border; }
            set { this.use_logo_border = value; }
        }

        Color qr_logo_border_color;
        public Color QR_LOGO_BORDER_COLOR
        {
            get { return this.qr_logo_border_color; }
            set { this.qr_logo_border_color = value; }
        }


        /// <summary>
        /// Stored without a range check; a width of 0 or below is kept as is.
        /// </summary>
        int qr_logo_border_width;
        public int QR_LOGO_BORDER_WIDTH
        {
            get { return this.qr_logo_border_width; }
            set { this.qr_logo_border_width = value; }
        }
        #endregion
    }
}
