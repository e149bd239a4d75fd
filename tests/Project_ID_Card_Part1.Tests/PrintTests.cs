using System;
using System.Diagnostics;
using System.Drawing;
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
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            Ui.Run(() =>
            {
                Ui.Get<ToolStripItem>(W.F, "DTool_tsbtn_text").PerformClick();
                Ui.Get<ToolStripItem>(W.F, "DTool_tsbtn_text").PerformClick();
                var texts = W.On_Side<OrientedTextLabel>();
                texts[0].Text = texts[1].Text = "WWWW";
                texts[0].ForeColor1 = Color.Red;
                texts[1].ForeColor1 = Color.Lime;
                texts[1].Top += 60;
                Ui.OnDialog<Print_View>(pv => { Ui.Click(pv, "pv_btn_print"); pv.Close(); });
                Ui.Call(W.F, "View_rbtn_print_Click", W.F, EventArgs.Empty);
            });
            string pdf = null;
            for (int i = 0; i < 120 && pdf == null; i++)
            {
                Thread.Sleep(500);
                bool queued = Process.Start(new ProcessStartInfo("lpstat", "-o") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd().Trim().Length > 0;
                if (!queued && Directory.Exists(folder)) pdf = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault();
            }
            Assert.True(pdf != null, "no PDF came to " + folder);
            string png = Path.Combine(W.Temp, "page");
            Process.Start("pdftoppm", "-r 100 -png -singlefile \"" + pdf + "\" \"" + png + "\"").WaitForExit();
            int red = 0, green = 0;
            using (var page = new Bitmap(png + ".png"))
                for (int y = 0; y < page.Height; y++)
                    for (int x = 0; x < page.Width; x++)
                    {
                        Color p = page.GetPixel(x, y);
                        if (p.R > 180 && p.G < 80 && p.B < 80) red++;
                        if (p.G > 180 && p.R < 80 && p.B < 80) green++;
                    }
            Assert.True(red > 100 && green > 100, "text pixels: red " + red + ", green " + green);
        }
    }
}
