using System;
using System.Resources;
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace Online_Activation
{
    /// <summary>
    /// Online-activation notice: shown when no activation for this computer is stored; it only informs and closes.
    /// </summary>
    public partial class Activation_Form : Form
    {
        public Activation_Form()
        {
            InitializeComponent();
        }

        private void Activation_Form_Load(object sender, EventArgs e)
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
            this.Text = "Activate " + Program.SOFTWARE_NAME;
            this.label_banner.Text = Program.SOFTWARE_NAME;
        }

        private void button_support_Click(object sender, EventArgs e)
        {
            try
            {
                MyFunctions.Open_Support();
            }
            catch (Exception ex)
            {
                // Open_Support logs through the main window, which does not exist on this path.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
