/*
 * Drives the main card-designer window end to end. Each test starts a fresh card through the
 * shared MainWindow fixture, then clicks tool buttons, calls menu and button handlers by name, and
 * answers the dialogs they open. It then checks the card, its elements or the files written.
 * Dialog answers are registered with Ui.OnDialog before the call that opens the dialog. Exported
 * PNG and PDF files are read back by pixel or by page, and QR elements are decoded with ZXing.
 * Tests share one window and static state such as ExcelBatching.MyExcel_Table, so tests that
 * change that state reset it or remove what they added.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BarcodeLibTest;
using ClosedXML.Excel;
using Xunit;
using ZXing;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>One test per job of the main window, run the way its menus and tool buttons run it.</summary>
    [Collection("main window")]
    public class JobTests
    {
        /// <summary>
        /// The fixture of the "main window" collection; xUnit runs the tests of one collection one
        /// after another, so they never touch the window at the same time.
        /// </summary>
        readonly MainWindow W;
        /// <summary>
        /// Read through W on every use, so each step sees the form the fixture currently holds.
        /// </summary>
        Form1 F { get { return W.F; } }
        public JobTests(MainWindow w) { W = w; }

        /// <summary>
        /// Finds the tool-strip item by its control name and clicks it, then pumps the UI so the
        /// click's follow-up work is done before the next assertion.
        /// </summary>
        static void Press(Form1 f, string tool_button) { Ui.Get<ToolStripItem>(f, tool_button).PerformClick(); Ui.Pump(); }

        /// <summary>
        /// Returns the decoded text of the first QR symbol found in the image, or null when ZXing
        /// finds none.
        /// </summary>
        static string Decode(Image img)
        {
            // AutoRotate and TryHarder let a rotated or small symbol still be found; only QR is
            // tried, so another symbol type in the image is ignored.
            var reader = new BarcodeReader { AutoRotate = true, Options = { TryHarder = true, PossibleFormats = new[] { BarcodeFormat.QR_CODE } } };
            // The element image is copied into a new Bitmap, the type this reader decodes.
            var r = reader.Decode(new Bitmap(img));
            return r == null ? null : r.Text;
        }

        [Fact]
        public void New_card_wizard_size_gives_the_card_size()
        {
            // 85.6 mm / 25.4 × 96 gives about 323.5 px wide, and 53.98 mm gives about 204.0 px
            // high, checked to one decimal place.
            W.NewCard(0); // CR80 - 85.6 x 53.98 mm
            Assert.Equal(85.6 / 25.4 * 96, F.Final_IDcard_Width, 1);
            Assert.Equal(53.98 / 25.4 * 96, F.Final_IDcard_Height, 1);
            Assert.Equal("Test card", F.MyCard_Name);
            Mypanel side = F.canvas;
            float zoom = side.Curnt_ZoomValue_For_Mypanel / 100f;
            // The panel is sized at the current zoom, so dividing by
            // Curnt_ZoomValue_For_Mypanel/100 brings it back to card pixels; at 200 % a 647 px
            // width gives 323.5, inside 322 to 325.
            Assert.InRange(side.Width / zoom, 322, 325);
            Assert.InRange(side.Height / zoom, 203, 206);
            // The card panel's custom size can be left again.
            var custom = Ui.Get<CheckBox>(F, "checkBox_custom_size");
            // Ticking and then clearing the custom-size box must give the preset list back; a
            // stuck custom mode would leave card_cb_preset disabled.
            Ui.Run(() => { custom.Checked = true; custom.Checked = false; });
            Assert.False(custom.Checked);
            Assert.True(Ui.Get<ComboBox>(F, "card_cb_preset").Enabled);
        }

        [Fact]
        public void Undo_and_redo_step_through_an_add_a_drag_a_panel_rotation_and_typing()
        {
            W.NewCard();
            Ui.Run(() =>
            {
                // Reads the newest symbol on the shown side each time, because undo and redo can
                // replace or remove the control.
                Func<Logo_Control> last = () => W.On_Side<Logo_Control>().LastOrDefault();
                Press(F, "DTool_tsbtn_symbol");
                var sym = last();
                Point start = sym.Location;
                // A drag as the mouse makes it: down, move, then the click and the up of the release.
                var at = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                // Mouse down at (5, 5) and a move to (25, 15) with the left button held shift the
                // symbol by the 20, 10 difference; the click and up that follow end the drag,
                // giving one undo step.
                Ui.Call(sym, "OnMouseDown", at);
                Ui.Call(sym, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 25, 15, 0));
                Ui.Call(sym, "OnClick", at);
                Ui.Call(sym, "OnMouseUp", at);
                Point moved = sym.Location;
                // Setting the rotation box is the third step, after the add and the drag.
                Ui.Get<NumericUpDown>(F, "numericUpDown5").Value = 45; // rotation in the right-hand panel
                // Undo runs backwards through the steps: the first press removes only the 45°
                // rotation, so the location is still the dragged one.
                Press(F, "toolStrip_UNDO");
                Assert.Equal(moved, last().Location);
                Assert.Equal(0f, last().Rotate_Angle);
                // The second undo takes back the drag and puts the symbol at its first location.
                Press(F, "toolStrip_UNDO");
                Assert.Equal(start, last().Location);
                // The third undo takes back the add, so no symbol is left on the side.
                Press(F, "toolStrip_UNDO");
                Assert.Null(last());
                // Three redos replay add, drag and rotation in order, so both the rotation and the
                // dragged location come back.
                for (int i = 0; i < 3; i++) Press(F, "toolStrip_REDO");
                Assert.Equal(45f, last().Rotate_Angle);
                Assert.Equal(moved, last().Location);
                // Typing in the Text panel is a step of its own.
                Press(F, "DTool_tsbtn_text");
                // Text set straight into the Text panel's box must be recorded as an undo step of
                // its own, separate from the add.
                UC_colorwheel_text.UC_colorobj_text.Text_textBox.Text = "Typed";
                Press(F, "toolStrip_UNDO");
                Assert.Equal("Text here", W.On_Side<OrientedTextLabel>().Single().Text);
                Press(F, "toolStrip_REDO");
                Assert.Equal("Typed", W.On_Side<OrientedTextLabel>().Single().Text);
                // Steps taken with an Excel table loaded keep its source entry through undo, redo and undo again.
                ExcelBatching.MyExcel_Table = new System.Data.DataTable();
                F.Add_Excel_In_Data_Source_Combo();
                Press(F, "DTool_tsbtn_text");
                Press(F, "DTool_tsbtn_text");
                // Undo, redo and undo rebuild the side, and the Excel entry must survive each of
                // these rebuilds.
                foreach (string step in new[] { "toolStrip_UNDO", "toolStrip_REDO", "toolStrip_UNDO" }) Press(F, step);
                Assert.Contains(Data_SourceMode.Excel, F.Text_cb_datasource.Items.Cast<object>());
                // The table is static, so it is cleared here, or later tests would start with an
                // Excel source already loaded.
                ExcelBatching.MyExcel_Table = null;
            });
        }

        [Fact]
        public void Side_menu_lists_an_added_element_for_selection()
        {
            W.NewCard();
            Ui.Run(() =>
            {
                Press(F, "DTool_tsbtn_text");
                // The side's context menu hosts one control per element; the added text appears
                // with the caption "Select Text" and the tag "Oriented_Text".
                var hosts = F.canvas.ContextMenuStrip.Items.OfType<ToolStripControlHost>();
                Assert.Contains(hosts, h => h.Control.Text == "Select Text" && (string)h.Control.Tag == "Oriented_Text");
                // A click on a line away from the side's corner keeps it in front.
                Press(F, "DTool_tsbtn_line");
                var line = W.On_Side<LineControl>().Last();
                line.Location = new Point(40, 30);
                // The line's place in the z-order is taken before the click; the click on its
                // middle must leave that child index unchanged.
                int front = F.canvas.Controls.GetChildIndex(line);
                var on_line = new MouseEventArgs(MouseButtons.Left, 1, line.Width / 2, line.Height / 2, 0);
                Ui.Call(line, "OnMouseDown", on_line);
                Ui.Call(line, "OnMouseUp", on_line);
                Assert.Equal(front, F.canvas.Controls.GetChildIndex(line));
            });
        }

        [Fact]
        public void Saved_design_opens_with_its_elements_and_settings()
        {
            W.NewCard();
            // W.Temp holds every file the tests write.
            string path = Path.Combine(W.Temp, "design.wdr");
            Ui.Run(() =>
            {
                Press(F, "DTool_tsbtn_text");
                var text = W.On_Side<OrientedTextLabel>().Last();
                text.Text = "Saved name";
                text.ForeColor1 = Color.DarkRed;
                Press(F, "DTool_tsbtn_line");
                var line = W.On_Side<LineControl>().Last();
                line.Line_color = Color.Blue;
                line.Line_width = 4;
                F.SaveAS_Filename = path;
                // Save_DesignLog returns true when the design was written to SaveAS_Filename.
                Assert.True(F.Save_DesignLog(false));

                // Switching to card preset 2 first means the checks below can only pass if the
                // opened file restores the name, size and elements.
                W.NewCard(2); // another card in between
                Assert.True(F.File_Extractor_FORM(path, true, false));
                Assert.Equal("Test card", F.MyCard_Name);
                // The width is back to the CR80 size, about 323.5 px, rather than that of preset
                // 2.
                Assert.Equal(85.6 / 25.4 * 96, F.Final_IDcard_Width, 1);
                var t2 = F.canvas.Controls.OfType<OrientedTextLabel>().Single(l => l.Text == "Saved name");
                // Colours are compared through ToArgb, because Color equality also compares
                // whether a colour is named, and a colour read back from a file may lose that.
                Assert.Equal(Color.DarkRed.ToArgb(), t2.ForeColor1.ToArgb());
                var l2 = F.canvas.Controls.OfType<LineControl>().Single();
                Assert.Equal(Color.Blue.ToArgb(), l2.Line_color.ToArgb());
                Assert.Equal(4f, l2.Line_width);
            });
        }

        [Fact]
        public void Opening_a_file_that_is_not_a_design_is_refused_and_the_card_stays()
        {
            W.NewCard();
            string bad = Path.Combine(W.Temp, "not-a-design.wdr");
            File.WriteAllText(bad, "plain text, not a saved design");
            string foreign = Path.Combine(W.Temp, "foreign.wdr");
            // A file written by BinaryFormatter with a type that no design uses; opening it must
            // not build that object.
            using (var fs = File.Create(foreign)) new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, new Foreign_Record());
            Ui.Run(() =>
            {
                Mypanel card = F.canvas;
                // Each of the three bad files (plain text, a missing path, a foreign type) must
                // make File_Extractor_FORM return false.
                Assert.False(F.File_Extractor_FORM(bad, true, false));
                Assert.False(F.File_Extractor_FORM(Path.Combine(W.Temp, "missing.wdr"), true, false));
                Assert.False(F.File_Extractor_FORM(foreign, true, false));
                // Made is only set by the OnDeserialized callback, so false means the object was
                // never created from the stream.
                Assert.False(Foreign_Record.Made, "a type that no design holds was made from the file");
                // The same panel instance and card name show that the open card was neither
                // replaced nor cleared.
                Assert.Same(card, F.canvas);
                Assert.Equal("Test card", F.MyCard_Name);
            });
        }

        [Serializable]
        class Foreign_Record
        {
            /// <summary>
            /// Static so the test can see it after the object has been made inside the
            /// deserializer.
            /// </summary>
            public static bool Made;
            [System.Runtime.Serialization.OnDeserialized] void On_Made(System.Runtime.Serialization.StreamingContext c) { Made = true; }
        }

        /// <summary>A red picture on the front, exported through the Export dialog as PNG.</summary>
        [Fact]
        public void Exported_png_holds_the_element_pixels()
        {
            W.NewCard();
            string red = Path.Combine(W.Temp, "red.png"), dir = Path.Combine(W.Temp, "png");
            Directory.CreateDirectory(dir);
            Rectangle at = Rectangle.Empty;
            Ui.Run(() =>
            {
                // A 60 × 40 all-red PNG, so any sampled pixel of the picture should be strongly
                // red.
                using (var b = new Bitmap(60, 40)) { using (var g = Graphics.FromImage(b)) g.Clear(Color.Red); b.Save(red, ImageFormat.Png); }
                Ui.Call(F, "Add_Picture_From_File", red, EventArgs.Empty);
                var pic = W.On_Side<T_PicBox>().Single();
                float zoom = F.canvas.Curnt_ZoomValue_For_Mypanel / 100f;
                // The picture's bounds are divided by the zoom so they are in card pixels, the
                // same units as Final_IDcard_Width.
                at = new Rectangle((int)(pic.Left / zoom), (int)(pic.Top / zoom), (int)(pic.Width / zoom), (int)(pic.Height / zoom));
                Export(false, dir, 3); // PNG
            });
            string file = Directory.GetFiles(dir, "*.png").Single();
            Ui.Run(() =>
            {
                using (var png = new Bitmap(file))
                {
                    // s converts card pixels to export pixels; a 323.5 px card exported 1294 px
                    // wide gives s = 4.
                    float s = png.Width / F.Final_IDcard_Width;
                    Color inside = png.GetPixel((int)((at.Left + at.Width / 2) * s), (int)((at.Top + at.Height / 2) * s));
                    Assert.True(inside.R > 200 && inside.G < 60 && inside.B < 60, "element pixel " + inside);
                    // A point 20 card pixels beyond the picture's bottom-right corner must be
                    // background; a green channel above 200 rules out the red picture.
                    Color outside = png.GetPixel((int)((at.Right + 20) * s), (int)((at.Bottom + 20) * s));
                    Assert.True(outside.G > 200, "background pixel " + outside);
                }
            });
        }

        [Fact]
        public void Pdf_export_writes_a_page_of_the_card_size()
        {
            W.NewCard();
            string dir = Path.Combine(W.Temp, "pdf");
            Directory.CreateDirectory(dir);
            Ui.Run(() => { Press(F, "DTool_tsbtn_text"); Export(true, dir, 0); });
            string file = Directory.GetFiles(dir, "*.pdf").Single();
            var page = PdfSharp.Pdf.IO.PdfReader.Open(file, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).Pages[0];
            Assert.InRange(page.Width.Point, 85.6 / 25.4 * 72 - 1, 85.6 / 25.4 * 72 + 1);
            Assert.InRange(page.Height.Point, 53.98 / 25.4 * 72 - 1, 53.98 / 25.4 * 72 + 1);
        }

        /// <summary>File > Export as image or PDF, with the Export dialog set to folder dir and format index.</summary>
        internal void Export(bool pdf, string dir, int format)
        {
            // Filled in by the message-box handler below; it stays null if no message appears, and
            // then the Contains assertion fails.
            string done = null;
            // Both handlers are registered before the menu handler runs, because the Export dialog
            // and the message box open during that call.
            Ui.OnDialog<Export_Side>(d =>
            {
                Ui.Get<TextBox>(d, "textBox_path").Text = dir;
                if (!pdf) Ui.Get<ComboBox>(d, "comboBox_format").SelectedIndex = format;
                Ui.Click(d, "button_OK");
            });
            // The message text is kept before the box is closed, so the result can be checked
            // after the call returns.
            Ui.OnDialog<Barcode_Software.Forms.Open_File_Folder>(m => { done = m.message; m.Close(); });
            // The menu handlers are called with F as sender, the same as a menu click.
            Ui.Call(F, pdf ? "saveAsPdfFileToolStripMenuItem_Click" : "saveImageToolStripMenuItem_Click", F, EventArgs.Empty);
            Assert.Contains("exported successfully", done);
        }

        [Fact]
        public void Zoom_in_enlarges_the_side_and_its_elements_and_actual_size_restores_them()
        {
            W.NewCard();
            Ui.Run(() =>
            {
                Press(F, "DTool_tsbtn_text");
                var text = W.On_Side<OrientedTextLabel>().Last();
                int z0 = F.canvas.Curnt_ZoomValue_For_Mypanel;
                Size el = text.Size;
                Press(F, "toolStrip_ZOOM_IN");
                Press(F, "toolStrip_ZOOM_IN");
                int z1 = F.canvas.Curnt_ZoomValue_For_Mypanel;
                Assert.True(z1 > z0, z0 + " -> " + z1);
                // The side's width follows the zoom: at z1 = 150 a 323.5 px card is about 485 px
                // wide, and 1 px is allowed for rounding.
                Assert.InRange(F.canvas.Width, F.Final_IDcard_Width * z1 / 100 - 1, F.Final_IDcard_Width * z1 / 100 + 1);
                // Elements scale by z1/z0 as well, with 2 px allowed because each step rounds to
                // whole pixels.
                Assert.InRange(text.Width, el.Width * z1 / z0 - 2, el.Width * z1 / z0 + 2);
                Press(F, "toolStrip_ACTUAL_SIZE");
                Assert.Equal(100, F.canvas.Curnt_ZoomValue_For_Mypanel);
                Assert.InRange(F.canvas.Width, F.Final_IDcard_Width - 1, F.Final_IDcard_Width + 1);
                Assert.InRange(text.Height, el.Height * 100 / z0 - 2, el.Height * 100 / z0 + 2);

                // 150 -> 50 -> 100 -> 150 % with the zoom list gives every element its first place
                // and size; at 50 % the side's window is centred in the design area.
                var zoom_list = Ui.Get<ToolStripComboBox>(F, "toolStripCombo_ZOOM");
                zoom_list.SelectedItem = "150%";
                Ui.Pump();
                Press(F, "DTool_star");
                // Plain Labels are left out of the bounds, so only the design elements are
                // compared.
                Func<Rectangle[]> bounds = () => F.canvas.Controls.Cast<Control>().Where(c => c.GetType() != typeof(Label)).Select(c => c.Bounds).ToArray();
                Rectangle[] first = bounds();
                zoom_list.SelectedItem = "50%";
                Ui.Pump();
                Control area = F.canvas.Parent;
                // gap is the distance from the design area's left edge to the side's left edge,
                // measured on screen.
                int gap = F.canvas.PointToScreen(Point.Empty).X - area.PointToScreen(Point.Empty).X;
                // A centred side has equal gaps on both sides, so 2·gap + side width equals the
                // area's client width, to within 1 px.
                Assert.InRange(2 * gap + F.canvas.Width - area.ClientSize.Width, -1, 1);
                foreach (string z in new[] { "100%", "150%" }) { zoom_list.SelectedItem = z; Ui.Pump(); }
                Assert.Equal(first, bounds());
            });
        }

        /// <summary>The Background tab's solid colour, picked in the colour dialog, fills the exported side.</summary>
        [Fact]
        public void Solid_background_colour_shows_in_the_exported_image()
        {
            W.NewCard();
            string dir = Path.Combine(W.Temp, "bg");
            Directory.CreateDirectory(dir);
            Color teal = Color.FromArgb(0, 128, 128);
            Ui.Run(() =>
            {
                // The handler is tried against any form; it returns false for a form that does not
                // belong to a ColorDialog, leaving that form to other handlers.
                Ui.OnDialog<Form>(f =>
                {
                    // The dialog's window keeps its ColorDialog in a non-public field named
                    // "owner"; reflection reads it so the colour can be set before OK.
                    var dlg = f.GetType().GetField("owner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f) as ColorDialog;
                    if (dlg == null) return false;
                    dlg.Color = teal;
                    Ui.Click(dlg, "okButton");
                    return true;
                });
                F.card_rb_solidcolor.Checked = true;
                Ui.Call(F, "card_btn_fillcolor_Click", F.card_btn_solidcolor, EventArgs.Empty);
                Export(false, dir, 3); // PNG
            });
            Ui.Run(() =>
            {
                using (var png = new Bitmap(Directory.GetFiles(dir, "*.png").Single()))
                    Assert.Equal(teal.ToArgb(), png.GetPixel(png.Width / 2, png.Height / 2).ToArgb());
            });
        }

        [Fact]
        public void Watermark_set_in_its_dialog_shows_in_the_exported_image()
        {
            W.NewCard();
            string dir = Path.Combine(W.Temp, "wm");
            Directory.CreateDirectory(dir);
            Ui.Run(() =>
            {
                Ui.OnDialog<Watermark>(d =>
                {
                    Ui.Get<CheckBox>(d, "checkBox_watermark").Checked = true;
                    Ui.Get<TextBox>(d, "textBox_text").Text = "SAMPLE";
                    Ui.Get<TrackBar>(d, "trackBar_opacity").Value = 100;
                    Ui.Get<RadioButton>(d, "radioButton_horizontal").Checked = true;
                    Ui.Click(d, "button_OK");
                });
                Press(F, "DTool_tsbtn_watermark");
                Assert.True(F.canvas.WATERMARK);
                Export(false, dir, 3); // PNG
            });
            Ui.Run(() =>
            {
                using (var png = new Bitmap(Directory.GetFiles(dir, "*.png").Single()))
                {
                    Assert.True(png.GetPixel(2, 2).R >= 230, "background " + png.GetPixel(2, 2));
                    // Counts the pixels of the middle row darker than 230 in red; more than a
                    // twentieth of the width, such as over 16 of 324, shows the text was drawn.
                    int y = png.Height / 2, marked = 0;
                    for (int x = 0; x < png.Width; x++) if (png.GetPixel(x, y).R < 230) marked++;
                    Assert.True(marked > png.Width / 20, "watermark pixels on the middle row: " + marked);
                }
            });
        }

        /// <summary>Grid button: the shown side gets its dotted grid, pressed again it goes.</summary>
        [Fact]
        public void Grid_button_draws_the_grid_on_the_side_and_takes_it_off()
        {
            W.NewCard();
            Ui.Run(() =>
            {
                // Renders the side and counts the darker pixels in the column at x = GRID_SIZE,
                // where a grid line falls.
                Func<int> marks = () =>
                {
                    using (var b = new Bitmap(F.canvas.Width, F.canvas.Height))
                    {
                        F.canvas.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
                        int n = 0;
                        // A red value under 240 marks a grid dot; plain background is counted as
                        // none.
                        for (int y = 0; y < b.Height; y++) if (b.GetPixel(F.canvas.GRID_SIZE, y).R < 240) n++;
                        return n;
                    }
                };
                // The grid state is carried over from earlier tests, so it is switched off first
                // to give a known start.
                if (F.canvas.GRID) Press(F, "toolStrip_GRID");
                Assert.Equal(0, marks());
                Press(F, "toolStrip_GRID");
                Assert.True(marks() > F.canvas.Height / 4, "grid pixels: " + marks());
                Press(F, "toolStrip_GRID");
                Assert.Equal(0, marks());
            });
        }

        [Fact]
        public void Locked_element_is_not_deleted()
        {
            W.NewCard();
            // Ui.Closed is cleared so the later check only sees messages raised in this test.
            Ui.Closed.Clear();
            Ui.Run(() =>
            {
                Press(F, "DTool_tsbtn_text");
                var text = W.On_Side<OrientedTextLabel>().Last();
                Press(F, "toolStripButton_Lock");
                Assert.True(text.LOCKED);
                Press(F, "toolStrip_DELETE");
                // The Delete key path is run as well as the tool button, so both ways must leave
                // the locked element.
                F.process_shortcut_on_card = true; // set by the Delete shortcut before it runs the handler
                Ui.Call(F, "deleteToolStripMenuItem_Click", F, EventArgs.Empty);
                Assert.False(text.IsDisposed);
                Assert.Contains(text, W.On_Side<OrientedTextLabel>());
            });
            Assert.Contains(Ui.Closed, s => s.Contains("is locked"));
        }

        [Fact]
        public void Export_as_template_writes_a_wdr_and_lists_its_thumbnail()
        {
            W.NewCard();
            // An eight-character random suffix keeps the template name unique between runs, so an
            // old file cannot satisfy the check.
            string name = "t2-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file = Path.Combine(Application.StartupPath, "Templates", "All", name + ".wdr");
            try
            {
                Ui.Run(() =>
                {
                    Ui.OnDialog<Template_Name>(d => { Ui.Get<TextBox>(d, "textBox_name").Text = name; Ui.Click(d, "button_ok"); });
                    Ui.Call(F, "exportAsTemplateToolStripMenuItem_Click", F, EventArgs.Empty);
                });
                Assert.True(File.Exists(file), file);
                var thumbs = Ui.Run(() => F.flowLayoutPanel_Themes_LHS.Controls.OfType<Template_button>().ToArray());
                // Backslashes are turned into slashes so the path check matches on any platform,
                // and a thumbnail must have a front image.
                Assert.Contains(thumbs, b => b.FILE_PATH.Replace('\\', '/').EndsWith("/Templates/All/" + name + ".wdr") && b.Front_Image != null);
            }
            finally { W.Forget_Template(file); }
        }

        [Fact]
        public void Qr_element_decodes_to_its_text_and_to_the_edited_text()
        {
            W.NewCard();
            Ui.Run(() =>
            {
                Press(F, "DTool_tsbtn_barcode");
                var qr = W.On_Side<BarCode_PicBox>().Single();
                // A new QR element starts with the value 12345678, read back from its rendered
                // image.
                Assert.Equal("12345678", Decode(qr.GRAPHIC_BARCODE_IMAGE));

                Ui.OnDialog<TestApp>(d => { Ui.Get<TextBox>(d, "textBox_value").Text = "Card No. 42"; Ui.Click(d, "button_OK"); });
                Ui.Call(F, "Barcode_MDC_f");
                Assert.Equal("Card No. 42", Decode(qr.GRAPHIC_BARCODE_IMAGE));
            });
        }

        /// <summary>
        /// A template chosen in the gallery opens Invitation Details, whose Browse Excel reads the sheet; a text bound to
        /// its City column shows the first row, and the print window offers one card per row.
        /// </summary>
        [Fact]
        public void Excel_rows_from_invitation_details_reach_a_bound_text_and_the_print_window()
        {
            W.NewCard();
            // The sheet has a header row and three data rows, so the table read from it should
            // hold 3 rows.
            string xlsx = Path.Combine(W.Temp, "people.xlsx"), name = "xl-" + Guid.NewGuid().ToString("N").Substring(0, 8), template = null;
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("People");
                ws.Cell(1, 1).Value = "Name"; ws.Cell(1, 2).Value = "City";
                ws.Cell(2, 1).Value = "Asha"; ws.Cell(2, 2).Value = "Pune";
                ws.Cell(3, 1).Value = "Ravi"; ws.Cell(3, 2).Value = "Delhi";
                ws.Cell(4, 1).Value = "Mira"; ws.Cell(4, 2).Value = "Goa";
                wb.SaveAs(xlsx);
            }
            bool details = false, print_window = false;
            try
            {
                Ui.Run(() =>
                {
                    Press(F, "DTool_tsbtn_text");
                    Ui.OnDialog<Template_Name>(d => { Ui.Get<TextBox>(d, "textBox_name").Text = name; Ui.Click(d, "button_ok"); });
                    Ui.Call(F, "exportAsTemplateToolStripMenuItem_Click", F, EventArgs.Empty);
                    // The template just exported is found in the user-defined list by its unique
                    // name, to be picked in the gallery.
                    template = F.Template_arraylist_U_DEF.Cast<Template_button>().Single(b => b.FILE_PATH.Contains(name)).FILE_PATH;

                    Ui.OnDialog<MyTemplates>(g =>
                    {
                        // Returns false while the loading alert is open, so the gallery is
                        // answered only once it has filled in.
                        if (Application.OpenForms.OfType<ELTETIX_Rich_Snippet_Generator.AlertForm>().Any()) return false; // still loading
                        Ui.Get<ListView>(g, "listView_Wed_Fltr").Items.Cast<ListViewItem>().Single(i => i.Text == "User Defined").Selected = true;
                        var tb = Ui.Get<FlowLayoutPanel>(g, "f_Layout_Pnl_TEMPLATE").Controls.OfType<Template_button>().Single(b => b.FILE_PATH == template);
                        Ui.Call(g, "TB_Click", tb, EventArgs.Empty);
                        Ui.Click(g, "button_ok");
                        return true;
                    });
                    // Browse Excel hands the chosen file to Load_Excel_Window, run outside the timer so the sheet window gets its turn.
                    Ui.OnDialog<Forms.A_Wedding.Invitation_Details>(d =>
                    {
                        if (!details) { details = true; d.BeginInvoke((MethodInvoker)(() => Ui.Call(d, "Load_Excel_Window", xlsx))); return false; }
                        if (Ui.Get<TextBox>(d, "textBox_excel_path").Text != xlsx) return false;
                        Ui.Click(d, "button_OK");
                        return true;
                    });
                    Ui.OnDialog<xlsx_mainform>(x =>
                    {
                        if (!Ui.Get<Button>(x, "button_OK").Enabled) return false; // still reading
                        Ui.Click(x, "button_OK");
                        return true;
                    });
                    F.Set_Save_Msg_Ask_Flag_FALSE();
                    Ui.Call(F, "button_Show_ALL_TEMPLATE_Click", F, EventArgs.Empty);
                    Assert.True(details, "Invitation Details did not open");
                    // The header row gives the column names, leaving the three people as rows.
                    Assert.Equal(3, ExcelBatching.MyExcel_Table.Rows.Count);

                    var text = W.On_Side<OrientedTextLabel>().Single();
                    F.pb.SelectControl(text, EventArgs.Empty);
                    var tp = UC_colorwheel_text.UC_colorobj_text;
                    tp.Text_cb_datasource.SelectedIndex = 2; // Excel
                    tp.Text_cb_Excel_Col.SelectedIndex = 1;  // City
                    Assert.Equal("Pune", text.Text);

                    Ui.OnDialog<Forms.Print.Print_View>(v =>
                    {
                        // The print window must offer printing from Excel, ticked, with one card
                        // per row, so export_count must be 3.
                        print_window = v.pv_chb_printfrom_excel.Enabled && v.pv_chb_printfrom_excel.Checked && F.export_count == 3;
                        v.Close();
                    });
                    Ui.Call(F, "printPriviewToolStripMenuItem_Click", F, EventArgs.Empty);
                });
                Assert.True(print_window, "the print window does not offer the 3 Excel rows");
            }
            finally { if (template != null) W.Forget_Template(template); }
        }

        [Fact]
        public void Mail_is_refused_in_demo()
        {
            W.NewCard();
            // Cleared so the check below only sees this test's messages.
            Ui.Closed.Clear();
            Ui.Run(() => Ui.Call(F, "sendMailToolStripMenuItem_Click", F, EventArgs.Empty));
            Assert.Contains(Ui.Closed, s => s.Contains("not available in Demo Version"));
            // The refusal must come before any Mail window is created, so none is left open.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Mail);
        }
    }
}
