/*
 * Asks the user to pick a printer, then opens a page setup dialog for that printer with zero
 * margins, and returns the chosen paper size converted to 96-pixels-per-inch units, with width and
 * height swapped for landscape. If either dialog is cancelled, the result is a zero size; on an
 * exception the message is logged and the values reached so far are returned. Also defines event
 * arguments that carry a wait window, an argument list and a result.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace Project_ID_Card_Part1
{
    class GetSize
    {
        public static SizeF Get_Printer_Size()
        {
            float width = 0;
            float height = 0;
            try
            {
                GetSizeFromPrinter Get_Printer = new GetSizeFromPrinter();
                if (Get_Printer.ShowDialog() == DialogResult.OK)
                {

                    PageSetupDialog print = new PageSetupDialog();
                    print.Document = new PrintDocument();
                    print.AllowMargins = false;
                    print.EnableMetric = false;
                    // Setting the printer name on the document makes the page setup dialog work
                    // with the printer picked in the first dialog.
                    print.Document.PrinterSettings.PrinterName = Get_Printer.Printer_name;
                    print.PageSettings.Margins.Top = 0;
                    print.PageSettings.Margins.Bottom = 0;
                    print.PageSettings.Margins.Left = 0;
                    print.PageSettings.Margins.Right = 0;
                    if (print.ShowDialog() == DialogResult.OK)
                    {

                        // The paper size is given in portrait orientation, so landscape swaps the
                        // two sides to give the width of the turned page.
                        if (print.PageSettings.Landscape)
                        {
                            height = print.PageSettings.PaperSize.Width;
                            width = print.PageSettings.PaperSize.Height;
                        }
                        else
                        {
                            width = print.PageSettings.PaperSize.Width;
                            height = print.PageSettings.PaperSize.Height;
                        }

                        // Paper sizes are in hundredths of an inch; for example, 850 becomes 8.5
                        // inches times 96, which is 816.
                        width = (float)((width / 100f) * 96F);
                        height = (float)((height / 100f) * 96F);
                    }
                    print.Dispose();
                    print = null;
                }
                Get_Printer.Dispose();
                Get_Printer = null;
                return new SizeF(width, height);
            }
            catch (Exception ep)
            {
                Form1.mainobj.Message_Box_Log(ep.Message);
                return new SizeF(width, height);
            }
        }
    }
    /// <summary>
    /// Window and Arguments are fixed by the constructor; Result is the only settable member, so a
    /// handler can pass a value back through it.
    /// </summary>
    public class WaitWindowEventArgs : EventArgs
    {
        private WaitWindow _Window = null;
        private System.Collections.Generic.List<object> _Arguments = null;
        private object _Result = null;
        public WaitWindow Window
        {
            get { return _Window; }
        }
        public System.Collections.Generic.List<object> Arguments
        {
            get { return _Arguments; }
        }
        public object Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        public WaitWindowEventArgs(WaitWindow GUI, System.Collections.Generic.List<object> args)
        {
            _Window = GUI;
            _Arguments = args;
        }
    }

}
