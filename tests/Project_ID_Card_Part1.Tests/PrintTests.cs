/*
 * Prints through the program's print window and inspects the PDF the queue writes, using external
 * tools. pdftoppm renders the page so red and green text pixels can be counted, and pdfimages
 * lists the embedded images so card sizes per page can be checked. Print opens the window through
 * the toolbar handler and lets each test adjust it. It then clicks Print and polls the PDF folder
 * until the queue is empty and a new file has appeared.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Project_ID_Card_Part1.Forms.Print;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>Printing through the print window to the default queue, a cups-pdf queue writing to ~/PDF (.ci/run adds it).</summary>
    [Collection("main window")]
    public class PrintTests
    {
        readonly MainWindow W;
        public PrintTests(MainWindow w) { W = w; }

        [Fact]
        public void Printed_page_shows_the_texts_of_the_card()
        {
            W.NewCard();
            Ui.Run(() =>
            {
                Ui.Get<ToolStripItem>(W.F, "DTool_tsbtn_text").PerformClick();
                Ui.Get<ToolStripItem>(W.F, "DTool_tsbtn_text").PerformClick();
                var texts = W.On_Side<OrientedTextLabel>();
                // Two texts with identical wording, one red and one lime, the second moved 60
                // pixels lower, so each can be found by its colour on the printed page.
                texts[0].Text = texts[1].Text = "WWWW";
                texts[0].ForeColor1 = Color.Red;
                texts[1].ForeColor1 = Color.Lime;
                texts[1].Top += 60;
            });
            decimal opened = 0, recounted = 0;
            string pdf = Print(pv =>
            {
                // Duplex on and off again counts the cards that fit on the page once more.
                var cells = Ui.Get<NumericUpDown>(pv, "pv_nm_maxcells");
                opened = cells.Value;
                Ui.Get<CheckBox>(pv, "Duplex_printing").Checked = true;
                Ui.Get<CheckBox>(pv, "Duplex_printing").Checked = false;
                recounted = cells.Value;
            });
            Assert.Equal(opened, recounted);
            string png = Path.Combine(W.Temp, "page");
            // Renders the first page at 100 dpi to page.png; WaitForExit makes sure the file
            // exists before it is read.
            Process.Start("pdftoppm", "-r 100 -png -singlefile \"" + pdf + "\" \"" + png + "\"").WaitForExit();
            int red = 0, green = 0;
            Ui.Run(() =>
            {
                using (var page = new Bitmap(png + ".png"))
                    for (int y = 0; y < page.Height; y++)
                        for (int x = 0; x < page.Width; x++)
                        {
                            Color p = page.GetPixel(x, y);
                            // Only strongly red or strongly green pixels count; more than 100 of
                            // each shows that both texts printed in their colours.
                            if (p.R > 180 && p.G < 80 && p.B < 80) red++;
                            if (p.G > 180 && p.R < 80 && p.B < 80) green++;
                        }
            });
            Assert.True(red > 100 && green > 100, "text pixels: red " + red + ", green " + green);
        }

        [Fact]
        public void Every_card_of_a_three_page_job_after_a_preview_prints_at_the_same_size()
        {
            W.NewCard();
            Ui.Run(() => Ui.Get<ToolStripItem>(W.F, "DTool_tsbtn_text").PerformClick());
            string pdf = Print(pv =>
            {
                // Ten cards at four per page give pages of 4, 4 and 2, the string expected at the
                // end.
                Ui.Get<NumericUpDown>(pv, "pv_nm_totalcells").Value = 10;
                Ui.Get<NumericUpDown>(pv, "pv_nm_maxcells").Value = 4;
                var doc = Ui.Get<PrintDocument>(pv, "printDocument1");
                // While a preview runs, each Idle closes any open PrintPreviewDialog, so the
                // preview click returns. The handler is removed afterwards so it cannot touch the
                // print that follows.
                EventHandler close = (s, e) => { if (doc.PrintController.IsPreview) foreach (var d in Application.OpenForms.OfType<PrintPreviewDialog>().ToList()) d.Close(); };
                Application.Idle += close;
                Ui.Click(pv, "pv_btn_preview");
                Application.Idle -= close;
            });
            var list = Process.Start(new ProcessStartInfo("pdfimages", "-list \"" + pdf + "\"") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();
            // page num type width height color comp bpc enc interp object ID x-ppi y-ppi ...; cairo may write neighbouring cards as one image.
            var images = list.Split('\n').Skip(2).Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).Where(c => c.Length > 13).ToArray();
            int Cards(string[] c, int size, double inches)
            {
                // Card count along one side of an image is pixels over ppi over card inches. For
                // example, 674 pixels at 100 ppi is 6.74 in, and 6.74 / 3.37 gives 2 cards. The
                // count must be within 1.5% of a whole number and use the first image's
                // resolution, or all cards would not share one size.
                double n = double.Parse(c[size]) / double.Parse(c[size + 9]) / inches;
                Assert.True(c[size + 9] == images[0][size + 9] && Math.Abs(n / Math.Round(n) - 1) < 0.015, list);
                return (int)Math.Round(n);
            }
            // Groups image rows by page (column 0) and sums across × down (3.37 by 2.125 inches)
            // over each page's images, which must give 4, 4 and 2.
            Assert.Equal("4 4 2", string.Join(" ", images.GroupBy(c => c[0]).Select(p => p.Sum(c => Cards(c, 3, 3.37) * Cards(c, 4, 2.125)))));
        }

        /// <summary>Opens the print window from the toolbar, lets set change it, clicks Print and returns the PDF the queue writes.</summary>
        string Print(Action<Print_View> set)
        {
            // Files already in ~/PDF are remembered so that only a PDF new to this print counts.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            // The dialog handler is set first because opening the window blocks; it prints and
            // then closes the window.
            Ui.OnDialog<Print_View>(pv => { set(pv); Ui.Click(pv, "pv_btn_print"); pv.Close(); });
            Ui.Run(() => Ui.Call(W.F, "View_rbtn_print_Click", W.F, EventArgs.Empty));
            string pdf = null;
            // Checks up to 120 times, half a second apart (about a minute). A PDF is taken only
            // once lpstat -o reports no pending jobs, so the job has left the queue.
            for (int i = 0; i < 120 && pdf == null; i++)
            {
                Thread.Sleep(500);
                bool queued = Process.Start(new ProcessStartInfo("lpstat", "-o") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd().Trim().Length > 0;
                if (!queued && Directory.Exists(folder)) pdf = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault();
            }
            Assert.True(pdf != null, "no PDF came to " + folder);
            return pdf;
        }
    }
}
