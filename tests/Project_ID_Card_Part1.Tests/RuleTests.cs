/*
 * Checks the form's low-level rules directly on the shared main window, running all form work on
 * the window thread through Ui.Run. The checks cover card sizes from presets, clamping of width
 * and height per unit, QR settings as read back from the drawn symbol with ZXing, export file
 * names built from name tags, and licence-key rejection. Tests that change form state set it
 * explicitly first. Tests that change shared state restore it afterwards: the size unit, the
 * prefix and the key list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xunit;
using ZXing;
using ZXing.Common;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>The rules the jobs rest on: card size units and limits, QR options, export names, the licence key.</summary>
    [Collection("main window")]
    public class RuleTests
    {
        /// <summary>
        /// Fixture shared by every test in the "main window" collection; xUnit passes it to the
        /// constructor.
        /// </summary>
        readonly MainWindow W;
        Form1 F { get { return W.F; } }
        public RuleTests(MainWindow w) { W = w; }

        [Fact]
        public void Standard_sizes_are_read_in_mm_and_turned_upright_for_vertical_cards()
        {
            // The horizontal preset keeps the listed width by height; the vertical preset swaps
            // the two.
            Assert.Equal(new SizeF(85.6f, 53.98f), CardSize.GET_MyCard_Size(PRESET.HORIZONTAL, CARD_CATEGORY.PVC_Card, 0, CardSize.PVC_Card_Sizes[0]));
            Assert.Equal(new SizeF(53.98f, 85.6f), CardSize.GET_MyCard_Size(PRESET.VERTICAL, CARD_CATEGORY.PVC_Card, 0, CardSize.PVC_Card_Sizes[0]));
            // An entry without its size in mm is looked up by index in the category's list (A4).
            Assert.Equal(new SizeF(297f, 210f), CardSize.GET_MyCard_Size(PRESET.HORIZONTAL, CARD_CATEGORY.Paper_Slip, 2, "A4"));
        }

        /// <summary>
        /// Each row gives a unit index, a value below the minimum, the minimum, a value above both
        /// maxima, the height maximum, and an in-range value. For example, in cm 2 becomes 3, 50
        /// becomes 32 wide or 42.5 high, and 10 is kept.
        /// </summary>
        [Theory]
        [InlineData(0, 10, 30, 500, 425, 100)]          // mm: 30..320 wide, 30..425 high
        [InlineData(1, 2, 3, 50, 42.5, 10)]             // cm: 3..32, 3..42.5
        [InlineData(2, 0.5, 1, 20, 16.7323, 2)]         // in: 1..12.5984, 1..16.7323
        public void Card_size_is_held_within_the_limits_of_the_unit(int unit, double small, double min, double big, double max_h, double ok)
        {
            decimal[] r = Ui.Run(() =>
            {
                int old = F.pv_cb_sizein.SelectedIndex;
                // The clamping methods read the unit from this combo box, so it is set before they
                // run and restored after.
                F.pv_cb_sizein.SelectedIndex = unit;
                var v = new[] { F.Check_min_max_card_width((decimal)small), F.Check_min_max_card_heigt((decimal)small),
                                F.Check_min_max_card_width((decimal)big), F.Check_min_max_card_heigt((decimal)big),
                                F.Check_min_max_card_width((decimal)ok) };
                F.pv_cb_sizein.SelectedIndex = old;
                return v;
            });
            // The width maximum is picked by unit here because the row already holds the height
            // maximum.
            decimal max_w = new[] { 320m, 32m, 12.5984m }[unit];
            Assert.Equal(new[] { (decimal)min, (decimal)min, max_w, (decimal)max_h, (decimal)ok }, r);
        }

        /// <summary>The QR symbol the program builds from an element's settings, read back with ZXing: text, error level and module count.</summary>
        static Tuple<string, string, int> Symbol(Form1 f, string mode, string ecc, string version, string value)
        {
            var b = new BarCode_PicBox { ENCODEMODE = mode, ERRORCORECTION = ecc, QR_CODEVERSION = version };
            // No rotation or flip is asked for, so the detector below sees the symbol upright. The
            // program's image is copied into a new Bitmap that this method disposes.
            using (var bmp = new Bitmap(f.Convert_To_ID_QR_Barcode(b, value, "RotateNoneFlipNone").BMPPicture))
            {
                var result = new BarcodeReader { Options = { TryHarder = true, PossibleFormats = new[] { BarcodeFormat.QR_CODE } } }.Decode(bmp);
                Assert.NotNull(result);
                var matrix = new HybridBinarizer(new BitmapLuminanceSource(bmp)).BlackMatrix;
                // By the QR standard, Bits.Width is the module count per side, 17 + 4 × version.
                int modules = new ZXing.QrCode.Internal.Detector(matrix).detect().Bits.Width;
                return Tuple.Create(result.Text, result.ResultMetadata[ResultMetadataType.ERROR_CORRECTION_LEVEL].ToString(), modules);
            }
        }

        [Fact]
        public void Qr_options_of_the_element_reach_the_symbol()
        {
            var v5 = Ui.Run(() => Symbol(F, "BYTE", "H", "V05", "ID 7"));
            // Version 5 gives 17 + 4 × 5 = 37 modules. The text and error level must also
            // round-trip.
            Assert.Equal(Tuple.Create("ID 7", "H", 17 + 4 * 5), v5);
            // With Auto the version is left to the program, so only the error level is checked.
            var low = Ui.Run(() => Symbol(F, "BYTE", "L", "Auto", "ID 7"));
            Assert.Equal("L", low.Item2);
        }

        [Fact]
        public void Export_names_follow_the_name_tag()
        {
            var names = Ui.Run(() =>
            {
                // The same folder, extension and empty prefix and suffix are set before every
                // name, so only the tag and arguments differ.
                F.Filepathextenction = W.Temp;
                F.fileextenction = "png";
                F.file_prefix_exported = "";
                F.file_sufix_exported = "";
                var list = new List<string>();
                foreach (var tag in new[] { "<SN>", "<SV>", "<SNV>", "<EC>" })
                {
                    F.file_name_exported = tag;
                    // Backslashes become slashes so GetFileName strips the folder on any platform.
                    // "F" adds the _Front suffix.
                    list.Add(Path.GetFileName(F.Export_Name_With_Option("Asha", "Card", "", 3, "F").Replace('\\', '/')));
                }
                F.file_name_exported = "<SV>";
                // With an empty value, <SV> falls back to the upper-cased name with its count:
                // "CARD(3)".
                list.Add(Path.GetFileName(F.Export_Name_With_Option("", "Card", "", 3, "B").Replace('\\', '/')));
                F.file_prefix_exported = "A_";
                F.file_name_exported = "<EC>";
                list.Add(Path.GetFileName(F.Export_Name_With_Option("Pune", "Card", "", 3, "R").Replace('\\', '/')));
                // The prefix is cleared again so later tests start without it.
                F.file_prefix_exported = "";
                return list;
            });
            Assert.Equal(new[] { "Card(3)_Front.png", "Asha_Front.png", "Card_Asha_Front.png", "Asha_Front.png", "CARD(3)_Back.png", "A_Pune_Right.png" }, names);
        }

        [Fact]
        public void Licence_check_refuses_a_wrong_key()
        {
            // The key list is a static field, reached by reflection, so changes here are seen by
            // the whole process.
            var keys = (List<string>)MainWindow.Program.GetField("Activation_KEYS").GetValue(null);
            var check = MainWindow.Program.GetMethod("Check_And_Validate_KEY");
            var saved = new List<string>(keys);
            keys.Clear();
            // The list holds only this entry, so the check is judged against it alone.
            keys.Add("TEST-LIST-ONLY-0001"); // a list entry of this test, not a key of the product
            try
            {
                // Near misses are a different suffix, a truncated prefix, an empty string and
                // blanks; each must be refused. The key is passed as the assert message so a
                // failure names it.
                foreach (var wrong in new[] { "TEST-LIST-ONLY-0002", "TEST-LIST-ONLY", "", "   " })
                    Assert.False((bool)check.Invoke(null, new object[] { wrong }), wrong);
            }
            finally { keys.Clear(); keys.AddRange(saved); }
        }
    }
}
