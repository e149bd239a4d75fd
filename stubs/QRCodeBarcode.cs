// Small replacement for IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode (commercial IDAutomation QR control, no package).
// Only the members the program calls; the QR symbol itself is made by ZXing.Net 0.16.11 (BarcodeWriter + QrCodeEncodingOptions).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace IDAutomation.Windows.Forms.QRCodeBarcode
{
    /// <summary>QR code control: holds the symbol settings and renders them as an image (BMPPicture / IndependentEMF).</summary>
    public class QRCodeBarcode : Control
    {
        /// <summary>Both spellings occur in the program (Alphanumeric in BarCode_PicBox, AlphaNumeric in Form1.BarcodeChecksum).</summary>
        public enum EncodingModes { Byte, AlphaNumeric, Numeric, Alphanumeric = AlphaNumeric }
        public enum ErrorCorrectionLevels { L, M, Q, H }
        public enum Versions { Auto, V01, V02, V03, V04, V05, V06, V07, V08, V09, V10, V11, V12, V13, V14, V15, V16, V17, V18, V19, V20,
            V21, V22, V23, V24, V25, V26, V27, V28, V29, V30, V31, V32, V33, V34, V35, V36, V37, V38, V39, V40 }
        /// <summary>Both spellings occur in the program (Rotate0… in BarCode_PicBox, R0… in Form1.BarcodeChecksum).</summary>
        public enum RotationAngles { R0, R90, R180, R270, Rotate0 = R0, Rotate90 = R90, Rotate180 = R180, Rotate270 = R270 }
        public enum Resolutions { Screen, Custom }

        public string DataToEncode { get; set; } = "";
        /// <summary>Kept as set; ZXing chooses the smallest of numeric, alphanumeric and byte mode that holds the data, which reads back the same.</summary>
        public EncodingModes EncodingMode { get; set; } = EncodingModes.Byte;
        public ErrorCorrectionLevels ErrorCorrection { get; set; } = ErrorCorrectionLevels.M;
        public Versions Version { get; set; } = Versions.Auto;
        public RotationAngles RotationAngle { get; set; } = RotationAngles.R0;
        public Resolutions Resolution { get; set; } = Resolutions.Screen;
        public int ResolutionCustomDPI { get; set; } = 300;
        /// <summary>Module width, left/right quiet zone and top/bottom quiet zone, in centimetres as text.</summary>
        public string XDimensionCM { get; set; } = "0.06";
        public string LeftMarginCM { get; set; } = "0.1";
        public string TopMarginCM { get; set; } = "0.1";
        public string CaptionAbove { get; set; } = "";
        public string CaptionBelow { get; set; } = "";
        /// <summary>Gap between a caption and the symbol, in centimetres as text.</summary>
        public string CaptionTopSpace { get; set; } = "0.04";
        public string CaptionBottomSpace { get; set; } = "0.04";
        public StringAlignment CaptionTopAlignment { get; set; } = StringAlignment.Center;
        public StringAlignment CaptionBottomAlignment { get; set; } = StringAlignment.Center;
        public Color CaptionTopColor { get; set; } = Color.Black;
        public Color CaptionBottomColor { get; set; } = Color.Black;
        public Font CaptionFontAbove { get; set; } = new Font("Times New Roman", 10f);
        public Font CaptionFontBelow { get; set; } = new Font("Times New Roman", 10f);

        public QRCodeBarcode()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            ForeColor = Color.Black;
            BackColor = Color.White;
        }

        /// <summary>The symbol as a bitmap at the chosen resolution (Screen = 96 dpi, Custom = ResolutionCustomDPI).</summary>
        public Image BMPPicture
        {
            get { return Render(Resolution == Resolutions.Custom && ResolutionCustomDPI > 0 ? ResolutionCustomDPI : 96); }
        }

        /// <summary>The symbol at screen size. A bitmap, not a metafile: Mono can neither record nor save EMF reliably,
        /// and the callers size the element from this image and store it with the design.</summary>
        public Image IndependentEMF
        {
            get { return Render(96); }
        }

        static float Cm(string s, float def)
        {
            float v;
            return float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v) && v >= 0 ? v : def;
        }

        /// <summary>The module matrix from ZXing; a version too small for the data falls back to Auto. Null for empty data.</summary>
        BitMatrix Encode()
        {
            if (string.IsNullOrEmpty(DataToEncode)) return null;
            var options = new QrCodeEncodingOptions
            {
                ErrorCorrection = new[] { ErrorCorrectionLevel.L, ErrorCorrectionLevel.M, ErrorCorrectionLevel.Q, ErrorCorrectionLevel.H }[(int)ErrorCorrection],
                Margin = 0
            };
            foreach (char ch in DataToEncode) if (ch > '\u00FF') { options.CharacterSet = "UTF-8"; break; }
            if (Version != Versions.Auto) options.QrVersion = (int)Version;
            var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = options };
            try { return writer.Encode(DataToEncode); }
            catch (WriterException) when (Version != Versions.Auto)
            {
                options.QrVersion = null;
                return writer.Encode(DataToEncode);
            }
        }

        Image Render(int dpi)
        {
            BitMatrix qr = Encode();
            float px = dpi / 2.54f;                                   // pixels per centimetre
            int mod = Math.Max(1, (int)Math.Round(Cm(XDimensionCM, 0.06f) * px));
            int left = (int)Math.Round(Cm(LeftMarginCM, 0.1f) * px), top = (int)Math.Round(Cm(TopMarginCM, 0.1f) * px);
            int n = qr == null ? 0 : qr.Width, side = n * mod;
            Size above = Size.Empty, below = Size.Empty;
            using (var tmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(tmp))
            {
                tmp.SetResolution(dpi, dpi);
                if (!string.IsNullOrEmpty(CaptionAbove)) above = Size.Ceiling(g.MeasureString(CaptionAbove, CaptionFontAbove));
                if (!string.IsNullOrEmpty(CaptionBelow)) below = Size.Ceiling(g.MeasureString(CaptionBelow, CaptionFontBelow));
            }
            int gapA = above.IsEmpty ? 0 : (int)Math.Round(Cm(CaptionTopSpace, 0.04f) * px);
            int gapB = below.IsEmpty ? 0 : (int)Math.Round(Cm(CaptionBottomSpace, 0.04f) * px);
            int w = Math.Max(1, Math.Max(side, Math.Max(above.Width, below.Width)) + 2 * left);
            int h = Math.Max(1, top + above.Height + gapA + side + gapB + below.Height + top);
            var bmp = new Bitmap(w, h);
            bmp.SetResolution(dpi, dpi);
            using (var g = Graphics.FromImage(bmp))
            using (var fg = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                int x0 = (w - side) / 2, y0 = top + above.Height + gapA;
                for (int y = 0; y < n; y++)
                    for (int x = 0; x < n; x++)
                        if (qr[x, y]) g.FillRectangle(fg, x0 + x * mod, y0 + y * mod, mod, mod);
                Caption(g, CaptionAbove, CaptionFontAbove, CaptionTopColor, CaptionTopAlignment, new Rectangle(left, top, w - 2 * left, above.Height));
                Caption(g, CaptionBelow, CaptionFontBelow, CaptionBottomColor, CaptionBottomAlignment, new Rectangle(left, y0 + side + gapB, w - 2 * left, below.Height));
            }
            bmp.RotateFlip(new[] { RotateFlipType.RotateNoneFlipNone, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate270FlipNone }[(int)RotationAngle]);
            return bmp;
        }

        static void Caption(Graphics g, string text, Font f, Color c, StringAlignment a, Rectangle r)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0 || r.Height <= 0) return;
            using (var b = new SolidBrush(c))
            using (var sf = new StringFormat { Alignment = a })
                g.DrawString(text, f, b, r, sf);
        }
    }
}
