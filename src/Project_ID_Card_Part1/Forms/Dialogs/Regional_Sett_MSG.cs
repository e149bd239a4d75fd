using System;
using System.Diagnostics;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Shown when the start fails on a number format: asks the user to use "." as the decimal separator.
    /// </summary>
    public partial class Regional_Sett_MSG : Form
    {
        public Regional_Sett_MSG()
        {
            InitializeComponent();
        }

        private void Regional_Sett_MSG_Load(object sender, EventArgs e)
        {
            try
            {
                // The main window was never created, so only its icon is borrowed.
                ResourceManager resources = new ResourceManager(typeof(Form1));
                this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.label_banner.Text = Program.SOFTWARE_NAME;
        }

        /// <summary>
        /// Opens the Windows Region settings, where the decimal symbol is changed.
        /// </summary>
        private void button_settings_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("intl.cpl");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
