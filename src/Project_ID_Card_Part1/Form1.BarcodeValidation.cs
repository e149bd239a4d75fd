/*
 * Checks barcode text against per-symbology rules and draws message bitmaps, loads card images
 * with fallbacks, and handles a few form-wide state tasks (data folders, undo/redo enabling,
 * Excel/SER column indexes). Validate_input reports failure by returning false and, as a side
 * effect, replacing the shared error_image field with a picture from drawErrorImage1, so callers
 * read that field after a false result. Load_Image_From_File keeps the last successfully loaded
 * picture as a private clone in LAST_Load_IMAGE, with its path in LAST_IMAGE_PATH, disposing the
 * previous clone each time. Almost every method catches its own exceptions and passes the message
 * to mainobj.Message_Box_Log instead of rethrowing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

using PdfSharp.Drawing;
using PdfSharp.Pdf;
using RotateImage;

using System.Linq;
using QRCode = System.Drawing.Bitmap;
using System.Runtime.InteropServices;

namespace Project_ID_Card_Part1
{
    #region "Enum"
    //This Enum showing the Active Layer
    public enum ACTIVE_SIDE 
    { 
        /// <summary>
        /// Only Side_1, Side_2, Inner_Left and Inner_Right have their own undo/redo collections in
        /// Avoid_Fast_Undo_Redo; for wait, empty_screen and all_layers that method enables nothing.
        /// </summary>
        wait=-99,
        empty_screen=-1,
        all_layers = 0,
        Side_1 = 1,
        Side_2 = 2,
        Inner_Left=3,
        Inner_Right=4
    };
    #endregion

    public partial class Form1 : Form
    {
        #region "Load Image From File"
        /// <summary>
        /// Load the passed Image from File.
        /// </summary>
        /// <param name="image_path">Pass the image Paht as argument</param>
        /// <param name="resize_image">Resize the image to fit with form default dimension.</param>
        /// <param name="get_thumbnail">If restrict size is passed true then it will make pic thumbnail
        /// else convert image size to thumbnail when image width is greater then form.width.</param>
        /// <param name="thumbnail_size_fixed">restrict to given size .40*40.if the restrict is false then it increase to various size
        /// according to image dimension.</param>
        /// <param name="dispose_passed_image">For disposing the other passed image</param>
        /// <param name="File_or_Thumbnail">// "F","T"</param>
        /// <returns></returns>
        public Image Load_Image_From_File(string image_path,  bool resize_image = false,
            bool get_thumbnail = false, bool thumbnail_size_fixed = false,
            bool dispose_passed_image = false, string File_or_Thumbnail = "T") //"F","T"
        {
            File_or_Thumbnail = "F";
            Image tmpimage = null;
            try
            {
                // A null path throws here; the outer catch logs it, tmpimage stays null, the cache
                // is left alone and the method returns null.
                image_path = image_path.Trim(); 

                // A path containing this marker returns the built-in "add" resource at once,
                // before any file access and without touching LAST_Load_IMAGE or LAST_IMAGE_PATH.
                if (image_path.Contains("lp.dld"))
                {
                    tmpimage = Project_ID_Card_Part1.Properties.Resources.add;
                    return tmpimage;
                }

                // Empty or missing paths take the else branch, so Image.FromFile below is only
                // reached for a file that exists at this moment.
                if (image_path.Length > 0 && File.Exists(image_path))
                {
                    try
                    {
                        // Image.FromFile keeps the file open for as long as the returned image
                        // lives, so the caller owns the image and should dispose it when replacing
                        // it.
                        tmpimage = Image.FromFile(image_path);
                    }
                    catch (Exception ex)
                    {
                        GC.Collect();
                        // When GDI+ cannot read the file directly, memory is collected first and
                        // the RotateImage thumbnail loader is tried instead; its result may be
                        // null, which the check below handles.
                        tmpimage =RotateImage.Utilities.GET_IMG_Thumbnail(image_path, false, true);
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }
                else
                {
                    // A missing file yields the placeholder and drops the cached clone, but
                    // LAST_IMAGE_PATH keeps the previous path.
                    tmpimage = Project_ID_Card_Part1.Properties.Resources.add;
                    if (LAST_Load_IMAGE != null) { LAST_Load_IMAGE.Dispose(); }
                    LAST_Load_IMAGE = null;
                    return tmpimage;
                }

                if (tmpimage == null)
                {
                    tmpimage = Project_ID_Card_Part1.Properties.Resources.add;
                    if (LAST_Load_IMAGE != null) { LAST_Load_IMAGE.Dispose(); }
                    LAST_Load_IMAGE = null;
                    return tmpimage;
                }

                if (resize_image == true)
                {
                    // resize_image only fits the image to the form's default dimension;
                    // dispose_passed_image is handed to SET_IMAGE_DIMENSION, which decides what
                    // happens to the image it receives.
                    tmpimage= Image_Processor.SET_IMAGE_DIMENSION(tmpimage, dispose_passed_image);
                }
                if (get_thumbnail == true)
                {
                    // The thumbnail path applies SET_IMAGE_DIMENSION again, so with both
                    // resize_image and get_thumbnail true the image passes through it twice before
                    // being shrunk.
                    tmpimage = Image_Processor.SET_IMAGE_DIMENSION(tmpimage, dispose_passed_image);
                    Size myThumbnailSize = new Size(40, 40);
                    if (thumbnail_size_fixed == true)
                    { }
                    else
                    {
                        // With thumbnail_size_fixed true the size stays 40 by 40; otherwise
                        // GetThumbnailSize derives it from the image with 200 as its size
                        // argument.
                        myThumbnailSize = mainobj.GetThumbnailSize(tmpimage, 200);
                    }
                    tmpimage = RotateImage.Utilities.ResizeImage(tmpimage, myThumbnailSize.Width, myThumbnailSize.Height);
                }
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message);}

            // Reached after a successful load and also after the outer catch, so an image loaded
            // before a later exception is still cached and returned.
            if (tmpimage != null)
            {
                if (LAST_Load_IMAGE != null) {
                    LAST_Load_IMAGE.Dispose();
                    LAST_Load_IMAGE = null;
                }
                LAST_IMAGE_PATH = image_path;
                // The cache holds a clone, so the image returned to the caller and LAST_Load_IMAGE
                // are separate objects and disposing one leaves the other usable.
                LAST_Load_IMAGE = (Image)tmpimage.Clone();
            }
	return tmpimage;
        }

        /// <summary>
        /// Creates the data folders the program lists beside itself where they are missing: images
        /// (pictures saved without a file path point there), Templates\All, Background and Mini_BG.
        /// </summary>
        public void Create_Missing_Data_Folders()
        {
            // Path.Combine builds Templates\All so CreateDirectory also creates the Templates
            // parent when it is absent.
            foreach (string folder in new string[] { "images", Path.Combine("Templates", "All"), "Background", "Mini_BG" })
            {
                // CreateDirectory does nothing for a folder that already exists; each folder has
                // its own try so one failure is logged and the remaining folders are still
                // attempted.
                try { Directory.CreateDirectory(Path.Combine(Application.StartupPath, folder)); }
                catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
            }
        }
        #endregion

        #region "Error image to show"
        //Return the Image with Error Drawing String with a boxed.
        public Image drawErrorImage1(string error_message,int error_info = 0)
        {
            if (error_message == "Input Data is invalid or unsupported.")
            {
            }
            //First create an image with given bitmap so any Error messages is shown to user
            //just decalre for 1 dimension
            Image image = new Bitmap(159, 40);
            // An empty message is replaced by a generic barcode error text, so the picture never
            // shows blank.
            string s = error_message;
            if (s.Length < 1)
            { s = "Barcode Error! Please Enter Right Code"; }

            Font verdana = new Font("Verdana", 8, FontStyle.Regular);

            // The small probe bitmap only supplies a Graphics for measuring the text in 8pt
            // Verdana; the output is drawn on a new bitmap sized from that measurement.
            MeasureItemEventArgs eg = new MeasureItemEventArgs(Graphics.FromImage(image), 2);
            SizeF size = eg.Graphics.MeasureString(s, verdana);
            // Width is the measured text width with a floor of 100, plus 50 of margin; for example
            // text measuring 80 gives 150 and text measuring 30 still gives 150.
            float mywidth = System.Math.Max(size.Width, 100) + 50;
            // Long messages are halved so the text wraps inside the layout rectangle instead of
            // making a very wide image: a measured width of 500 gives 550, which exceeds 400 and
            // becomes 275. With error_info 1 the full width is kept.
            if (mywidth > 400)
            {
                if (error_info != 1)
                    mywidth = mywidth / 2;
            }
            // The height is a fixed 100, which leaves room for the wrapped lines produced by the
            // halved width.
            float myheight = 100;
            if (myheight == 0)
            { myheight = 5; }
            // Create image.
            Bitmap bitmap = new Bitmap(Convert.ToInt32(mywidth), Convert.ToInt32(myheight));
            try//error image
            {

                Graphics g = Graphics.FromImage(bitmap);
                SolidBrush white_brush = new SolidBrush(Color.White);

                SolidBrush red_brush;
                // error_info 1 draws the text in blue and keeps the full width; any other value
                // draws it in red.
                if (error_info == 1)
                {
                    red_brush = new SolidBrush(Color.Blue);
                }
                else
                {
                    red_brush = new SolidBrush(Color.Red);
                }

                StringFormat sformat = new StringFormat();

                // Both alignments are Center, so DrawString with the rectangle below centres the
                // text horizontally and vertically and wraps it at the rectangle's width.
                sformat.Alignment = StringAlignment.Center;
                sformat.LineAlignment = StringAlignment.Center;
                float xx = 0;
                {
                    xx = (mywidth - size.Width) / 2;
                }

                RectangleF sizeF = new RectangleF(0, 0, mywidth, myheight);
                // The white fill goes first so the text and border are drawn over it.
                g.FillRectangle(white_brush, sizeF);
                g.DrawString(s, verdana, red_brush, sizeF, sformat);
                    // The border is inset by one pixel on the right and bottom so its far edges
                    // fall inside the bitmap; for a 150 by 100 image it spans 0..149 and 0..99.
                    g.DrawRectangle(new Pen(Color.DimGray), new Rectangle(0, 0, (int)mywidth-1, (int)myheight-1));
                g.Save();
            }
            catch (Exception ex)
            {
                // On a drawing failure the bitmap is still returned, as far as it was painted.
                mainobj.Message_Box_Log(ex.Message);
            }

            //Return the Error image to proper Position
            return bitmap;
        }
        #endregion

        /// <summary>
        /// Returns true when Barcodevalue suits the symbology named by Barcodefont; each false
        /// result also sets error_image to a picture of the reason, and a true result leaves
        /// error_image as it was.
        /// </summary>
        public bool Validate_input(string Barcodefont,string Barcodevalue)
        {
            bool Temp;
            try
            {
                string s1;
                // Leading and trailing spaces are removed first, so a value of only spaces counts
                // as empty, and all length checks below apply to the trimmed text.
                Barcodevalue = Barcodevalue.Trim();

                if (string.IsNullOrEmpty(Barcodevalue))
                {
                    error_image = drawErrorImage1("Input Data is invalid or unsupported.");
                    Temp = false;
                }
                else
                {
                    // Each symbology is matched under two spellings, a display name and an
                    // identifier form; any name not listed falls to default and passes.
                    switch (Barcodefont)
                    {
                        case "UPC-A":
                        case "UPCA":
                            // Digits only, then accepted lengths 11 to 17 except 15, that is 11,
                            // 12, 13, 14, 16 or 17; a 15-digit value fails with the "data is
                            // incorrect" message.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("UPCA Font supports only number.");
                                Temp = false;
                            }
                            else if (Barcodevalue.Length < 11 | Barcodevalue.Length > 17 | Barcodevalue.Length == 15)
                            {
                                error_image = drawErrorImage1("The UPCA Font data is incorrect.");
                                Temp = false;
                            }
                            else { Temp = true; }

                            break;
                        case "UPC-E":
                        case "UPCE":
                            // Digits only, with accepted lengths 6, 7, 8, 11, 12, 13, 14, 16 or
                            // 17; 9, 10 and 15 are excluded inside the 6 to 17 range.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("UPCE Font supports only number.");
                                Temp = false;
                            }
                            else if (Barcodevalue.Length < 6 | Barcodevalue.Length > 17 | Barcodevalue.Length == 15 | Barcodevalue.Length == 9 | Barcodevalue.Length == 10)
                            {
                                error_image = drawErrorImage1("The UPCE Font data is incorrect.");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "UPC 2 Digit Ext.":
                        case "UPC_SUPPLEMENTAL_2DIGIT":
                            // Digits only and exactly 14 or 15 characters; the message uses the
                            // font name as passed, so either spelling can appear in it.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1(Barcodefont + " Font supports only number.");
                                Temp = false;
                            }
                            else if (Barcodevalue.Length != 14 && Barcodevalue.Length != 15)
                            {
                                error_image = drawErrorImage1(Barcodefont + " Font needs 14 or 15 characters.");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "UPC 5 Digit Ext.":
                        case "UPC_SUPPLEMENTAL_5DIGIT":
                            // Digits only and exactly 17 or 18 characters, again naming the font
                            // as passed.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1(Barcodefont + " Font supports only number.");
                                Temp = false;
                            }
                            else if (Barcodevalue.Length != 17 && Barcodevalue.Length != 18)
                            {
                                error_image = drawErrorImage1(Barcodefont + " Font needs 17 or 18 characters.");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "EAN-13":
                        case "EAN13":
                            // Digits only, with accepted lengths 12 to 18 except 16; Bookland/ISBN
                            // below uses the same numbers.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("EAN-13 Font supports only number.");
                                Temp = false;
                            }
                            else if (Barcodevalue.Length < 12 | Barcodevalue.Length > 18 | Barcodevalue.Length == 16)
                            {
                                error_image = drawErrorImage1("The EAN-13 Font data is incorrect.");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "JAN-13":
                        case "JAN13":
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("JAN-13 Font supports only number.");
                                Temp = false;
                            }
                            else
                            {
                                // The prefix is checked before the length, so a one-digit value
                                // keeps s1 empty and fails with the prefix message rather than the
                                // length one; for example "4912345678901" passes both checks with
                                // length 13.
                                s1 = "";
                                if (Barcodevalue.Length > 1) 
                                { s1 = Barcodevalue.Substring(0, 2); }
                                if (s1 != "49" && s1 != "45")
                                {
                                    error_image = drawErrorImage1("The JAN-13 Font must start with '49' or '45'.");
                                    Temp = false;
                                }
                                else if (Barcodevalue.Length < 12 | Barcodevalue.Length > 18 | Barcodevalue.Length == 16)
                                {
                                    error_image = drawErrorImage1("The JAN-13 Font data is incorrect.");
                                    Temp = false;
                                }
                                else { Temp = true; }
                            }
                            break;
                        case "EAN-8":
                        case "EAN8":
                            // Digits only, with accepted lengths 7 to 13 except 11, that is 7, 8,
                            // 9, 10, 12 or 13.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("EAN8 Font supports only number.");
                                Temp = false;
                            }
                            else if (Barcodevalue.Length < 7 | Barcodevalue.Length > 13 | Barcodevalue.Length == 11)
                            {
                                error_image = drawErrorImage1("The EAN8 Font data is incorrect.");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "ITF-14":
                        case "ITF14":
                            // Digits only and exactly 13 digits; any other length fails.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("ITF-14 Font supports only number.");
                                Temp = false;
                            }
                            else if (Barcodevalue.Length != 13)
                            {
                                error_image = drawErrorImage1("The ITF-14 Font data is incorrect.");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "Interleaved 2 of 5":
                        case "Interleaved2of5":
                            // Interleaved and Standard 2 of 5 only check for digits and accept any
                            // length.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("Interleaved 2 of 5 Font supports only number.");
                                Temp = false;
                            }
                            else
                            { Temp = true; }
                            break;
                        case "Standard 2 of 5":
                        case "Standard2of5":
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("Standard 2 of 5 Font supports only number.");
                                Temp = false;
                            }
                            else
                            { Temp = true; }
                            break;
                        case "Codabar":
                            // The allowed characters are decided by
                            // mainmodule.Validation_for_Codabar; the message lists the set shown
                            // to the user.
                            if (mainmodule.Validation_for_Codabar(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("For Codabar Font following characters are valid: 0123456789:+/-.$");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "PostNet":
                            // PostNet only checks for digits, with no length rule.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("Postnet Font supports only number.");
                                Temp = false;
                            }
                            else
                            { Temp = true; }
                            break;
                        case "Bookland/ISBN":
                        case "BOOKLAND":
                            // Same numeric and length rules as EAN-13, but the messages name ISBN
                            // 13.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("ISBN 13 Font supports only number.");
                                Temp = false;
                            }
                            else if (Barcodevalue.Length < 12 | Barcodevalue.Length > 18 | Barcodevalue.Length == 16)
                            {
                                error_image = drawErrorImage1("The ISBN 13 Font data is incorrect.");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "Code 11":
                        case "CODE11":
                            // The allowed Code 11 characters come from
                            // mainmodule.validation_for_code11.
                            if (mainmodule.validation_for_code11(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("For Code11 Font following characters are valid: 0123456789-");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "Code 39":
                        case "CODE39":
                            // Code 39 and LOGMARS both use Validation_for_Code39, so a change
                            // there affects both fonts.
                            if (mainmodule.Validation_for_Code39(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("For Code 39 Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$ -");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "Code 39 Extended":
                        case "CODE39Extended":
                            {
                                // Code 39 Extended accepts any non-empty value without a character
                                // check.
                                Temp = true;
                            }
                            break;
                        case "Code 93":
                        case "CODE93":
                            if (mainmodule.Validation_for_Code93(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("For Code 93 Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$ -");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "Code 128":
                        case "CODE128":
                            // Plain Code 128 accepts any non-empty value; only the A, B and C
                            // variants below check characters.
                            Temp = true;
                            break;
                        case "Code 128-A":
                        case "CODE128A":
                            // Set A and set B each have their own validator in mainmodule; the
                            // messages list the characters shown to the user for each set.
                            if (mainmodule.Validation_for_Code128A(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("For Code 128 SET A Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890 '!@#$%^&*()_+=-[]\\:;,.<>/?\"");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "Code 128-B":
                        case "CODE128B":
                            if (mainmodule.Validation_for_Code128B(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("For Code128 SET B Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890 '~!@#$%^&*()_+=-[]{}\\;:|,.<>/?`\"");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "Code 128-C":
                        case "CODE128C":
                            // Set C accepts digits only and has no length rule here.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("Code 128 SET C Font supports only number.");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "LOGMARS":
                            // Shares the Code 39 validator, so its accepted characters match Code
                            // 39 exactly.
                            if (mainmodule.Validation_for_Code39(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("For LOGMARS Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$ -");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "MSI":
                        case "MSI_Mod10":
                            // Both MSI spellings only check for digits.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("MSI Plessey Font supports only number.");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "Telepen":
                        case "TELEPEN":
                            // The value is already trimmed and non-empty at this point, so this
                            // branch always ends with Temp true.
                            if (Barcodevalue == "")
                            {
                                error_image = drawErrorImage1("The Telepen Font data is incorrect.");
                                Temp = false;
                            }
                            else { Temp = true; }
                            break;
                        case "FIM":
                            // The value is non-empty here, so passing this length check means
                            // exactly one character, which must be A, B, C or D in either case.
                            if (Barcodevalue.Length > 1)
                            {
                                error_image = drawErrorImage1("Only pass A, B, C or D.");
                                Temp = false;
                            }
                            else
                            {
                                if (Barcodevalue == "A" || Barcodevalue == "a" ||
                                    Barcodevalue == "B" || Barcodevalue == "b" ||
                                    Barcodevalue == "C" || Barcodevalue == "c" ||
                                    Barcodevalue == "D" || Barcodevalue == "d")
                                { Temp = true; }
                                else
                                {
                                    error_image = drawErrorImage1("Only pass A,B,C or D.");
                                    Temp = false;
                                }
                            }
                            break;
                        case "Planet Font":
                            // Planet and Industrial 2 of 5 only check for digits, with no length
                            // rule.
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("Planet Font supports only number.");
                                Temp = false;
                            }
                            else
                            { Temp = true; }
                            break;
                        case "Industrial 2 of 5 Font":
                            if (mainmodule.Validation_for_numeric(Barcodevalue) == false)
                            {
                                error_image = drawErrorImage1("Industrial 2 of 5 Font supports only number.");
                                Temp = false;
                            }
                            else
                            { Temp = true; }
                            break;

                        // Mat25, USS-93 and UCC/EAN-128 accept any non-empty value without checks.
                        case "Mat25 Font":
                            Temp = true;
                            break;

                        case "Intelligent Mail Font":
                            // Only a minimum length of 20 is enforced; longer values and non-digit
                            // characters pass.
                            if (Barcodevalue.Length < 20)
                            {
                                error_image = drawErrorImage1("Value should be 20 digit long.");
                                Temp = false;
                            }
                            else
                            { Temp = true; }
                            break;

                        case "USS-93 Font":
                            Temp = true;
                            break;
                        case "UCC/EAN-128 Font":
                            Temp = true;
                            break;

                        // Unknown font names are treated as valid, so a new symbology passes until
                        // a case is added for it.
                        default: Temp = true; break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised during the checks is logged and the method then returns
                // true, leaving error_image as the checks had left it.
                mainobj.Message_Box_Log(ex.Message);
                Temp = true;
            }
            return Temp;
        }

        /// <summary>
        /// Builds a small framed "Invalid Barcode" picture in red on white, with its width fitted
        /// to the two-line text.
        /// </summary>
        public Bitmap Create_Invalid_Data_Image()
        {
            Image image = new Bitmap(40, 40);
            String s = "Invalid\nBarcode";
            // The embedded line break makes MeasureString return the size of both lines, which
            // sets the width and the vertical centring below.
            Font verdana = new Font("Verdana", 9, FontStyle.Regular);

            MeasureItemEventArgs eg = new MeasureItemEventArgs(Graphics.FromImage(image), 2);
            SizeF size = eg.Graphics.MeasureString(s, verdana);
            // Width is the measured text width with a floor of 50, plus 10; text measuring 45
            // gives 60 and text measuring 55 gives 65.
            float mywidth = System.Math.Max(size.Width, 50) + 10;

            // The height is taken from the 40 by 40 probe bitmap, so the result is always 40
            // pixels high.
            float myheight = image.Height;
            if (myheight == 0)
            { myheight = 5; }
            // Create image.
            Bitmap bitmap = new Bitmap(Convert.ToInt32(mywidth), Convert.ToInt32(myheight));
            try//error image
            {
                Graphics g = Graphics.FromImage(bitmap);
                SolidBrush white_brush = new SolidBrush(Color.White);

                SolidBrush red_brush = new SolidBrush(Color.Red);

                float xx = 0;
                xx = (mywidth - size.Width) / 2;

                RectangleF sizeF = new RectangleF(0, 0, mywidth, myheight);
                g.FillRectangle(white_brush, sizeF);
                // The text is placed at a computed point rather than in a layout rectangle,
                // centred by offsetting half of the free width and half of the free height.
                g.DrawString(s, verdana, red_brush, xx, (myheight - size.Height) / 2);
                // Inset by one pixel so the right and bottom border lines fall inside the bitmap.
                g.DrawRectangle(new Pen(Color.DimGray), new Rectangle(0, 0, (int)mywidth-1, (int)myheight-1));
                g.Save();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return bitmap;
        }

        #region "Hide Main Design & Tree Panels"

        /// <summary>
        /// Shows or hides the card design panel on mainobj; show is applied directly as the panel's
        /// Visible value.
        /// </summary>
        public void Show_hide_Main_panel_of_Card_Design(bool show)
        {
            try
            {
                if (show == true)
                {  }
                else
                { }

                mainobj.panel_card_design.Visible = show;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Clears the right-hand-side image state: its address becomes empty and the held original
        /// image is disposed and released.
        /// </summary>
        public void RHS_Image_Set_to_Null()
        {
            try
            {
                Right_Side_Properties.RHS_Image_Address = "";
                // Dispose comes before setting the field to null so the GDI+ resources are
                // released; afterwards RHS_ImageControl_IMAGE_ORG must not be used until a new
                // image is assigned.
                if (Right_Side_Properties.RHS_ImageControl_IMAGE_ORG != null) Right_Side_Properties.RHS_ImageControl_IMAGE_ORG.Dispose();
                Right_Side_Properties.RHS_ImageControl_IMAGE_ORG = null;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void toolStripLabel_zoom_value_toolbar_Click(object sender, EventArgs e)
        { 
        }

        private void themesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Called with false when fast rendering starts and with true when it ends, so undo and
        /// redo cannot be triggered while rendering is in progress.
        /// </summary>
        private void Avoid_Fast_Undo_Redo(bool disable_or_enable)
        {//call when fast rendering
            try
            {
                if (disable_or_enable == false)//every time start with  Fast rendering all undo redo set to disable
                {
                    // All four controls, the two menu items and the two toolbar buttons, are
                    // switched off together so menu and toolbar stay in step.
                    undoToolStripMenuItem.Enabled = false;
                    redoToolStripMenuItem.Enabled = false;
                    toolStrip_UNDO.Enabled = false;
                    toolStrip_REDO.Enabled = false;
                }
                else //call when fast rendering complete all undo redo set to enable
                {
                    // On re-enable only the active side's collections are checked: undo turns on
                    // when that side's Ucontrol collection has entries and redo when its Rcontrol
                    // collection does. An empty collection leaves its item disabled from the
                    // earlier call rather than disabling it again.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        if (Ucontrol.Count > 0)
                        {
                            undoToolStripMenuItem.Enabled = true; toolStrip_UNDO.Enabled = true;
                        }
                        if (Rcontrol.Count > 0)
                        { redoToolStripMenuItem.Enabled = true; toolStrip_REDO.Enabled = true; }
                    }
                    else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        if (Ucontrol_side2.Count > 0)
                        {
                            undoToolStripMenuItem.Enabled = true; toolStrip_UNDO.Enabled = true;
                        }
                        if (Rcontrol_side2.Count > 0)
                        {
                            redoToolStripMenuItem.Enabled = true; toolStrip_REDO.Enabled = true;
                        }
                    }
                    else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Left)
                    {
                        if (Ucontrol_In_Left.Count > 0)
                        {
                            undoToolStripMenuItem.Enabled = true; toolStrip_UNDO.Enabled = true;
                        }
                        if (Rcontrol_In_Left.Count > 0)
                        {
                            redoToolStripMenuItem.Enabled = true; toolStrip_REDO.Enabled = true;
                        }
                    }
                    else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Right)
                    {
                        if (Ucontrol_In_Rite.Count > 0)
                        {
                            undoToolStripMenuItem.Enabled = true; toolStrip_UNDO.Enabled = true;
                        }
                        if (Rcontrol_In_Rite.Count > 0)
                        {
                            redoToolStripMenuItem.Enabled = true; toolStrip_REDO.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Copies the first 11 selected Excel column indexes and SER values into the numbered
        /// fields, but only in group-live or Excel start mode.
        /// </summary>
        public  void Set_Excel_Ser_Col_Index()
        {
            try
            {
                // In any other start mode the numbered fields keep their current values.
                if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || MyCard_StartPage_Option == StartPage_Option.ExcelMode)//group mode
                {
                        // Both lists need at least 11 entries; a shorter list throws at the first
                        // missing index, the message is logged, and the fields assigned before
                        // that point keep their new values.
                        excel_cbvalue_1 = list_of_selected_col_index[0];
                        excel_cbvalue_2 = list_of_selected_col_index[1];
                        excel_cbvalue_3 = list_of_selected_col_index[2];
                        excel_cbvalue_4 = list_of_selected_col_index[3];
                        excel_cbvalue_5 = list_of_selected_col_index[4];
                        excel_cbvalue_6 = list_of_selected_col_index[5];
                        excel_cbvalue_7 = list_of_selected_col_index[6];
                        excel_cbvalue_8 = list_of_selected_col_index[7];
                        excel_cbvalue_9 = list_of_selected_col_index[8];
                        excel_cbvalue_10 = list_of_selected_col_index[9];
                        excel_cbvalue_11 = list_of_selected_col_index[10];
                        // The twelfth Excel slot is always reset to -1 on mainobj, so only slots 1
                        // to 11 carry a selection after this call.
                        mainobj.excel_cbvalue_12=-1;
     

                        ser_cbvalue_1 = list_of_selected_SER_index[0];
                        ser_cbvalue_2 = list_of_selected_SER_index[1];
                        ser_cbvalue_3 = list_of_selected_SER_index[2];
                        ser_cbvalue_4 = list_of_selected_SER_index[3];
                        ser_cbvalue_5 = list_of_selected_SER_index[4];
                        ser_cbvalue_6 = list_of_selected_SER_index[5];
                        ser_cbvalue_7 = list_of_selected_SER_index[6];
                        ser_cbvalue_8 = list_of_selected_SER_index[7];
                        ser_cbvalue_9 = list_of_selected_SER_index[8];
                        ser_cbvalue_10 = list_of_selected_SER_index[9];
                        ser_cbvalue_11 = list_of_selected_SER_index[10];
                        // The twelfth SER slot is reset to an empty string, matching the -1 reset
                        // of the twelfth Excel slot.
                        ser_cbvalue_12 ="";

                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
