/*
 * Dialog for adding or editing a print profile: the caller sets ADD_PROFILE, Print_Profile_Name
 * and Selcted_Printer before showing it, and reads the two strings back after an OK result. On
 * load it colours itself from Form1.mainobj, titles itself by mode, and lists the installed
 * printers, preselecting the given one. button_OK_Click checks the name and the printer choice
 * before writing either back. Errors during load or painting are passed to Message_Box_Log rather
 * than thrown.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Print
{
    /// <summary>
    /// Asks for the name of a print profile and the printer it belongs to.
    /// </summary>
    public partial class Print_profile_name : Form
    {
        /// <summary>
        /// True when a new profile is being added, false when an existing one is edited.
        /// </summary>
        public bool ADD_PROFILE { get; set; }

        /// <summary>
        /// Profile name without the .drp extension; in and out.
        /// </summary>
        public string Print_Profile_Name { get; set; }

        /// <summary>
        /// Name of the chosen printer; in and out.
        /// </summary>
        public string Selcted_Printer { get; set; }

        public Print_profile_name()
        {
            InitializeComponent();
        }

        private void Print_profile_name_Load(object sender, EventArgs e)
        {
            // The icon has its own try, so a missing resource is only logged and the rest of the
            // setup below still runs.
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
                // The banner label copies this title, so both read "Add Print Profile" or "Edit
                // Print Profile".
                Text = ADD_PROFILE ? "Add Print Profile" : "Edit Print Profile";
                label_banner.Text = Text;
                label_banner.ForeColor = Form1.mainobj.label_bnr_clr;

                textBox_name.Text = Print_Profile_Name;
                comboBox_printer.Items.Clear();
                foreach (string printer_name in PrinterSettings.InstalledPrinters)
                {
                    comboBox_printer.Items.Add(printer_name);
                }
                // A printer passed in that is still installed stays selected; otherwise the first
                // installed printer is chosen, and with none installed nothing is selected, which
                // OK then rejects.
                if (comboBox_printer.Items.Contains(Convert.ToString(Selcted_Printer)))
                {
                    comboBox_printer.SelectedItem = Selcted_Printer;
                }
                else if (comboBox_printer.Items.Count > 0)
                {
                    comboBox_printer.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are dropped, so "  Card A  " is checked and stored as "Card A";
            // an empty name, or one with a character from Path.GetInvalidFileNameChars such as
            // '/', is refused.
            string name = textBox_name.Text.Trim();
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                Form1.mainobj.Message_Box_Show("Please enter a valid print profile name.");
                textBox_name.Focus();
                return;
            }
            // SelectedIndex is -1 only when the list is empty, that is, when no printer was found
            // at load.
            if (comboBox_printer.SelectedIndex == -1)
            {
                Form1.mainobj.Message_Box_Show("No printer found.");
                return;
            }
            // The properties change only after both checks pass, so on Cancel the caller's values
            // are left as given.
            Print_Profile_Name = name;
            Selcted_Printer = comboBox_printer.SelectedItem.ToString();
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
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
                // The banner is drawn over the form's full width and the panel's height.
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, Width, panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
