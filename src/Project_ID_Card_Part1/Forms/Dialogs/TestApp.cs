/*
 * Edits the barcode element selected in the main form. Load fills the controls from the element's
 * stored properties. Show_Preview checks the value again after loading and after each colour pick,
 * and only for QR codes it draws a temporary copy into the preview box. OK checks the value once
 * more and writes the settings back, with one branch for linear codes and one for 2D codes. For QR
 * codes it then builds a new encoder and image, sizes the box by the parent's zoom and repaints.
 * The loading flag stops previews while Load is filling the controls.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace BarcodeLibTest
{
    /// <summary>
    /// Properties of the selected barcode element: its value and, for QR / DataMatrix, the
    /// encoding, error correction, version, module size, rotation and colours; for linear
    /// barcodes the symbology. OK writes them back and draws the barcode again.
    /// </summary>
    public partial class TestApp : Form
    {
        /// <summary>
        /// Owner form; it supplies the selected control, the linear validator, the error image and
        /// the QR encoder.
        /// </summary>
        private Form1 F1;
        /// <summary>"QR_CODE", "DATAMATRIX" or "Prop" (linear barcode).</summary>
        private string Mode;
        /// <summary>
        /// The element being edited; it is null when the selection is not a BarCode_PicBox, and
        /// then Load cancels and Show_Preview does nothing.
        /// </summary>
        private BarCode_PicBox Barcode;
        private Color Fore_Color, Back_Color;
        /// <summary>
        /// Stays true until Load finishes, so changes made while filling the controls do not
        /// trigger a preview.
        /// </summary>
        private bool loading = true;

        // Linear symbologies, by the names Form1.Validate_input checks.
        private static readonly string[] Linear_Types = { "Code 128", "Code 128-A", "Code 128-B", "Code 128-C", "Code 39", "Code 39 Extended",
            "Code 93", "Code 11", "Codabar", "EAN-13", "EAN-8", "UPC-A", "UPC-E", "ITF-14", "Interleaved 2 of 5", "Standard 2 of 5",
            "MSI", "Telepen", "PostNet", "Bookland/ISBN", "LOGMARS" };

        public TestApp(Form1 owner, string mode)
        {
            InitializeComponent();
            F1 = owner;
            Mode = mode;
        }

        private void TestApp_Load(object sender, EventArgs e)
        {
            try
            {
                // The icon comes from Form1's resources; if that fails, the error is logged and
                // loading continues.
                ResourceManager resources = new ResourceManager(typeof(Form1));
                Icon = (Icon)resources.GetObject("$this.Icon");
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            try
            {
                BackColor = Form1.mainobj.BackColor;
                Barcode = F1.Selected_Control as BarCode_PicBox;
                // A selection that is not a barcode ends the dialog with Cancel before any control
                // is filled.
                if (Barcode == null) { DialogResult = DialogResult.Cancel; return; }

                Text = Mode == "QR_CODE" ? "QR Code Properties" : Mode == "DATAMATRIX" ? "DataMatrix Properties" : "Barcode Properties";
                label_banner.Text = Text;
                label_banner.ForeColor = Form1.mainobj.label_bnr_clr;

                textBox_value.Text = Barcode.BARCODE_VALUE;
                Fore_Color = Barcode.BARCODE_FORCOLOR;
                // A fully transparent stored back colour (alpha 0) is shown as white so the button
                // stays visible; the transparency check box keeps that setting.
                Back_Color = Barcode.BARCODE_BACKCOLOR.A == 0 ? Color.White : Barcode.BARCODE_BACKCOLOR;
                button_fore_color.BackColor = Fore_Color;
                button_back_color.BackColor = Back_Color;
                checkBox_transparent.Checked = Barcode.TRANSPARENT_BACKGROUND;

                // Any mode other than "Prop" counts as 2D, so the 2D group serves both QR_CODE and
                // DATAMATRIX.
                bool two_d = Mode != "Prop";
                groupBox_2D.Visible = two_d;
                groupBox_linear.Visible = !two_d;

                comboBox_linear_type.Items.AddRange(Linear_Types);
                // A stored type that is not in Linear_Types leaves no selection, so the next line
                // falls back to "Code 128".
                comboBox_linear_type.SelectedItem = Barcode.BARCODE_TYPE;
                if (comboBox_linear_type.SelectedIndex < 0) comboBox_linear_type.SelectedIndex = 0;
                checkBox_label.Checked = Barcode.INCLUDE_BARCODE_LABLE;

                comboBox_version.Items.Add("Auto");
                // Versions are listed as "V01" to "V40", with "Auto" at index 0.
                for (int v = 1; v <= 40; v++) comboBox_version.Items.Add("V" + v.ToString("00"));
                Select_Item(comboBox_encode, Barcode.ENCODEMODE, 0);
                Select_Item(comboBox_ecc, Barcode.ERRORCORECTION, 1);
                // A stored "AUTO" maps to the list's "Auto"; any other value must match the "V01"
                // form exactly or it falls back to Auto.
                Select_Item(comboBox_version, Barcode.QR_CODEVERSION == "AUTO" ? "Auto" : Barcode.QR_CODEVERSION, 0);
                Select_Item(comboBox_rotate, Barcode.FILP_TYPE, 0);
                decimal scale;
                // The scale is parsed as invariant-culture text, the same form Copy_Settings_To
                // writes, then clamped to the spin box range; unparsable text leaves the control's
                // existing value.
                if (decimal.TryParse(Barcode.QR_SCALE, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out scale))
                    numericUpDown_scale.Value = Math.Max(numericUpDown_scale.Minimum, Math.Min(numericUpDown_scale.Maximum, scale));
                textBox_header.Text = Barcode.QRCode_Header;
                textBox_footer.Text = Barcode.QRCode_Footer;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            // The flag is cleared outside the try, so the preview still runs even if filling
            // failed partway.
            loading = false;
            Show_Preview(sender, e);
        }

        /// <summary>
        /// When the value is not in the list, SelectedIndex is -1 and default_index is used; for
        /// example, an unknown error-correction level selects index 1.
        /// </summary>
        private static void Select_Item(ComboBox cb, string value, int default_index)
        {
            cb.SelectedItem = value;
            if (cb.SelectedIndex < 0) cb.SelectedIndex = default_index;
        }

        /// <summary>Copies the dialog's values into b; the value itself is passed separately.</summary>
        private void Copy_Settings_To(BarCode_PicBox b)
        {
            // Convert.ToString gives "" for a null SelectedItem instead of throwing.
            b.ENCODEMODE = Convert.ToString(comboBox_encode.SelectedItem);
            b.ERRORCORECTION = Convert.ToString(comboBox_ecc.SelectedItem);
            b.QR_CODEVERSION = Convert.ToString(comboBox_version.SelectedItem);
            b.QR_SCALE = numericUpDown_scale.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            b.FILP_TYPE = Convert.ToString(comboBox_rotate.SelectedItem);
            b.BARCODE_FORCOLOR = Fore_Color;
            // A checked transparency box writes Color.Transparent, while Back_Color is kept in
            // case the box is unchecked again.
            b.BARCODE_BACKCOLOR = checkBox_transparent.Checked ? Color.Transparent : Back_Color;
        }

        /// <summary>True when the value can be encoded; otherwise the preview shows why not.</summary>
        private bool Value_Is_Valid(string value)
        {
            if (Mode == "Prop")
            {
                // Linear codes are checked by the owner form against the chosen symbology; on
                // failure the preview shows F1.error_image.
                if (F1.Validate_input(Convert.ToString(comboBox_linear_type.SelectedItem), value)) return true;
                pictureBox_preview.Image = F1.error_image;
                return false;
            }
            // 2D codes are checked by the element itself, with a font name chosen by mode; a
            // failure writes the message to label_error.
            bool ok = Barcode.Validation_For_2D(Mode == "QR_CODE" ? "QR Code Font" : "DataMatrix Font", value);
            if (!ok) label_error.Text = "Input data is invalid or unsupported.";
            return ok;
        }

        private void Show_Preview(object sender, EventArgs e)
        {
            if (loading || Barcode == null) return;
            label_error.Text = "";
            try
            {
                string value = textBox_value.Text.Trim();
                // Only QR codes get a preview image; DataMatrix and linear values are only
                // validated here.
                if (!Value_Is_Valid(value) || Mode != "QR_CODE") return;
                // The preview is built on a throwaway element, so the edited element is untouched
                // until OK.
                BarCode_PicBox temp = new BarCode_PicBox();
                Copy_Settings_To(temp);
                IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode q = F1.Convert_To_ID_QR_Barcode(temp, value, temp.FILP_TYPE);
                pictureBox_preview.Image = q.BMPPicture;
                q.Dispose();
                temp.Dispose();
            }
            catch (Exception ex)
            {
                label_error.Text = ex.Message;
            }
        }

        private void button_fore_color_Click(object sender, EventArgs e)
        {
            // The picked colour is stored in the field, shown on the button and previewed; the
            // back colour button works the same way.
            Fore_Color = Right_Side_Properties.GET_Color(Fore_Color);
            button_fore_color.BackColor = Fore_Color;
            Show_Preview(sender, e);
        }

        private void button_back_color_Click(object sender, EventArgs e)
        {
            Back_Color = Right_Side_Properties.GET_Color(Back_Color);
            button_back_color.BackColor = Back_Color;
            Show_Preview(sender, e);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                string value = textBox_value.Text.Trim();
                // This is the same check the preview uses; an invalid value shows a message and
                // changes nothing.
                if (!Value_Is_Valid(value))
                {
                    Form1.mainobj.Message_Box_Show("The value cannot be encoded in this barcode.");
                    return;
                }
                Barcode.BARCODE_VALUE = value;
                Barcode.TRANSPARENT_BACKGROUND = checkBox_transparent.Checked;
                // Linear codes take the colours directly; the back colour is not replaced by
                // Transparent here, and TRANSPARENT_BACKGROUND alone records that choice.
                if (Mode == "Prop")
                {
                    Barcode.BARCODE_TYPE = Convert.ToString(comboBox_linear_type.SelectedItem);
                    Barcode.INCLUDE_BARCODE_LABLE = checkBox_label.Checked;
                    Barcode.BARCODE_FORCOLOR = Fore_Color;
                    Barcode.BARCODE_BACKCOLOR = Back_Color;
                }
                else
                {
                    // Settings are written through Copy_Settings_To and then mirrored into the
                    // QRCode_* properties, so both sets hold the same values.
                    Copy_Settings_To(Barcode);
                    Barcode.QRCode_Value = value;
                    Barcode.QRCode_EncodingMode = Barcode.ENCODEMODE;
                    Barcode.QRCode_Version = Barcode.QR_CODEVERSION;
                    Barcode.QRCodereader_EC_Level = Barcode.ERRORCORECTION;
                    Barcode.QRCode_xdimention = Barcode.QR_SCALE;
                    Barcode.QRCode_Header = textBox_header.Text;
                    Barcode.QRCode_Footer = textBox_footer.Text;
                }
                if (Mode == "QR_CODE")
                {
                    // Drawn the way a data record draws it: an image of the code, sized to fit.
                    // Only QR codes have an encoder; the other kinds keep their image.
                    if (Barcode.QRCODE1 != null) Barcode.QRCODE1.Dispose();
                    // The new encoder is built from the settings just written to the element.
                    Barcode.QRCODE1 = F1.Convert_To_ID_QR_Barcode(Barcode, value, Barcode.FILP_TYPE);
                    // The vector EMF copy is preferred; if reading or cloning it throws, a clone
                    // of the bitmap is used instead.
                    try { Barcode.GRAPHIC_BARCODE_IMAGE = (Image)Barcode.QRCODE1.IndependentEMF.Clone(); }
                    catch { Barcode.GRAPHIC_BARCODE_IMAGE = (Image)Barcode.QRCODE1.BMPPicture.Clone(); }
                    // The image is at 100 %; the box takes the zoom its side is shown at, as Control_Adder gives a new one.
                    float zoom = Barcode.Parent is Mypanel ? ((Mypanel)Barcode.Parent).Curnt_ZoomValue_For_Mypanel / 100f : 1f;
                    // For example, a 200×200 image at a zoom of 150 gives a 300×300 box, while
                    // BARCODE_WIDTH and BARCODE_HEIGHT keep 200×200.
                    Barcode.Size = new Size((int)(Barcode.GRAPHIC_BARCODE_IMAGE.Width * zoom), (int)(Barcode.GRAPHIC_BARCODE_IMAGE.Height * zoom));
                    Barcode.BARCODE_WIDTH = Barcode.GRAPHIC_BARCODE_IMAGE.Width;
                    Barcode.BARCODE_HEIGHT = Barcode.GRAPHIC_BARCODE_IMAGE.Height;
                }
                Barcode.Invalidate();
                // The parent area under the element's bounds is also invalidated, including child
                // controls, so the resized box redraws cleanly.
                if (Barcode.Parent != null) Barcode.Parent.Invalidate(Barcode.Bounds, true);
                // OK is set only after every write succeeds; an exception is logged and leaves
                // DialogResult unset.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The main form paints the banner using the dialog's full width and the banner
                // panel's height.
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, Width, panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
