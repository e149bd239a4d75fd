/*
 * Exercises the right-hand Text and Picture panels on a new card. It sets panel controls and
 * asserts the properties of the last text or picture element. Rendered bitmaps are checked pixel
 * by pixel for the drawn text width, the picture's rotation and the diamond's shape. Pick_Colour
 * answers the colour dialog so that colour buttons can be driven without a user.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>The right-hand Text and Picture panels and the shapes they sit beside.</summary>
    [Collection("main window")]
    public class PanelTests
    {
        readonly MainWindow W;
        Form1 F { get { return W.F; } }
        public PanelTests(MainWindow w) { W = w; }

        static void Press(Form1 f, string tool_button) { Ui.Get<ToolStripItem>(f, tool_button).PerformClick(); Ui.Pump(); }

        /// <summary>Clicks a colour button of a panel, picking colour in the colour dialog it opens.</summary>
        static void Pick_Colour(Control panel, string button, Color colour)
        {
            // The handler is registered before the click because the click opens a modal dialog
            // and does not return until it closes. The handler returns false for a form with no
            // ColorDialog in its non-public owner field, and true once it has set the colour and
            // pressed OK.
            Ui.OnDialog<Form>(f =>
            {
                var dlg = f.GetType().GetField("owner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f) as ColorDialog;
                if (dlg == null) return false;
                dlg.Color = colour;
                Ui.Click(dlg, "okButton");
                return true;
            });
            Ui.Click(panel, button);
        }

        [Fact]
        public void Text_and_picture_panel_settings_reach_the_element()
        {
            W.NewCard();
            // A 60×40 picture, red on its left half and blue on its right half; after a 180° turn
            // its left edge should be blue.
            string file = Path.Combine(W.Temp, "red-blue.png");
            Ui.Run(() =>
            {
                using (var b = new Bitmap(60, 40))
                {
                    using (var g = Graphics.FromImage(b)) { g.Clear(Color.Red); g.FillRectangle(Brushes.Blue, 30, 0, 30, 40); }
                    b.Save(file, ImageFormat.Png);
                }
                Press(F, "DTool_tsbtn_text");
                var text = W.On_Side<OrientedTextLabel>().Last();
                var tp = UC_colorwheel_text.UC_colorobj_text;
                tp.Text_textBox.Text = "Nina Park & Omar Hale";
                // The box is as wide as the text drawn ("&" included), which is drawn whole in a far wider box.
                int box = text.Width;
                text.Width += 200;
                using (var b = new Bitmap(F.canvas.Width, F.canvas.Height))
                {
                    using (var g = Graphics.FromImage(b)) PrintFunction.Draw_Side(g, F.canvas, false, System.Drawing.Text.TextRenderingHint.AntiAlias);
                    // Collects the columns holding a dark pixel (brightness below 0.5) within the
                    // text's rows. First to last column gives the inked width, which may be up to
                    // 4 pixels narrower than the original box but never wider.
                    var ink = Enumerable.Range(0, b.Width).Where(x => Enumerable.Range(text.Top, text.Height).Any(y => b.GetPixel(x, y).GetBrightness() < 0.5)).ToList();
                    Assert.InRange(box - (ink.Last() - ink.First() + 1), 0, 4);
                }
                tp.comboBox_brdr_style.SelectedItem = DashStyle.Dash;
                Assert.Equal(1, text.TEXT_BORDER_WIDTH); // a style picked at width 0 raises it to 1
                tp.numericUpDown_border.Value = 3;
                // A text colour is expected on both ForeColor1 and ForeColor2, and a back colour
                // is expected to switch the fill to Solid.
                Pick_Colour(tp, "button_text_color", Color.Red);
                Pick_Colour(tp, "button_back_color", Color.Yellow);
                Assert.True(text.TEXT_BORDER);
                Assert.Equal(3, text.TEXT_BORDER_WIDTH);
                Assert.Equal(DashStyle.Dash, text.TEXT_BORDERSTYLE);
                Assert.Equal(Color.Red.ToArgb(), text.ForeColor1.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), text.ForeColor2.ToArgb());
                Assert.Equal(OrientedTextLabel.Text_BackGround_Fillstyle.Solid, text.TEXT_FILLSTYLE);
                Assert.Equal(Color.Yellow.ToArgb(), text.cuteColor1.ToArgb());

                Ui.Call(F, "Add_Picture_From_File", file, EventArgs.Empty);
                var pic = W.On_Side<T_PicBox>().Last();
                var pp = UC_colorwheel_pic.UC_colorobj_pic;
                // Angle 180 and border 6 are expected to reach the picture at once, with no
                // separate apply step.
                pp.numericUpDown_rotate_angle.Value = 180;
                pp.numericUpDown_border.Value = 6;
                Assert.Equal(180f, pic.Rotational_Angle);
                Assert.True(pic.Border);
                Assert.Equal(6, pic.Brder_Width);
                var img = (Bitmap)pic.GRAPHIC_IMAGE_TEST;
                // At x = 2, mid-height, the turned image must be blue (B above 200), because a
                // half turn moves the blue right half to the left.
                Assert.True(img.GetPixel(2, img.Height / 2).B > 200, "left edge after turning " + img.GetPixel(2, img.Height / 2));

                // The panel shows the next picture's own values.
                Ui.Call(F, "Add_Picture_From_File", file, EventArgs.Empty);
                // The controls must drop the 180 and 6 set for the first picture and show 0 for
                // both.
                Assert.Equal(0, pp.numericUpDown_rotate_angle.Value);
                Assert.Equal(0, pp.numericUpDown_border.Value);
            });
        }

        [Fact]
        public void Diamond_is_drawn_with_four_corners()
        {
            W.NewCard();
            Ui.Run(() =>
            {
                Press(F, "DTool_Diamond");
                var shape = W.On_Side<TranspControl.TranspControl>().Last();
                // Fill colour is turned on before the canvas is drawn; the test relies on this to
                // colour the inside of the diamond apart from the background.
                F.Drawtools_rb_fillcolor.Checked = true;
                using (var b = new Bitmap(F.canvas.Width, F.canvas.Height))
                {
                    F.canvas.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
                    Rectangle r = shape.Bounds;
                    // Toward the top-right corner of its box a diamond's edge lies a quarter of the box from its middle.
                    Func<float, int> at = k => b.GetPixel((int)(r.X + r.Width * (0.5f + k)), (int)(r.Y + r.Height * (0.5f - k))).ToArgb();
                    // At k = 0.15 the point (0.65, 0.35) of the box is inside the diamond, since
                    // 0.15 + 0.15 = 0.3 ≤ 0.5. At k = 0.32 the point (0.82, 0.18) is outside,
                    // since 0.64 > 0.5. Pixel (2,2) serves as the background colour.
                    int background = b.GetPixel(2, 2).ToArgb();
                    Assert.NotEqual(background, at(0.15f));
                    Assert.Equal(background, at(0.32f));
                }
            });
        }
    }
}
