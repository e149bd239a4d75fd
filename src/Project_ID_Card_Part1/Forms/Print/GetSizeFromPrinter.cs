using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Lets the user choose the printer whose paper size is read next.
    /// </summary>
    public partial class GetSizeFromPrinter : Form
    {
        /// <summary>
        /// Name of the chosen printer.
        /// </summary>
        public string Printer_name { get; set; }

        public GetSizeFromPrinter()
        {
            InitializeComponent();
        }

        private void GetSizeFromPrinter_Load(object sender, EventArgs e)
        {
            try
            {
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
                label_banner.Text = Text;
                label_banner.ForeColor = Form1.mainobj.label_bnr_clr;

                comboBox_printer.Items.Clear();
                PrinterSettings settings = new PrinterSettings();
                foreach (string printer_name in PrinterSettings.InstalledPrinters)
                {
                    comboBox_printer.Items.Add(printer_name);
                    settings.PrinterName = printer_name;
                    if (settings.IsDefaultPrinter)
                    {
                        comboBox_printer.SelectedItem = printer_name;
                    }
                }
                if (comboBox_printer.SelectedIndex == -1 && comboBox_printer.Items.Count > 0)
                {
                    comboBox_printer.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            if (comboBox_printer.Items.Count == 0)
            {
                label_printer.Text = "No printer found.";
                button_OK.Enabled = false;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (comboBox_printer.SelectedIndex == -1) return;
            Printer_name = comboBox_printer.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, Width, panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
