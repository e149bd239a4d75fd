using System;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Manual activation: takes a key, checks it against the licence list and stores it before the main window opens.
    /// </summary>
    public partial class Activation : Form
    {
        public Activation()
        {
            InitializeComponent();
        }

        private void Activation_Load(object sender, EventArgs e)
        {
            try
            {
                // The main window does not exist yet, so only its icon is borrowed.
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

        /// <summary>
        /// A key that Program.Check_And_Validate_KEY refuses leaves the form open; a good one is stored
        /// and the main window opens in the same way as a licensed start.
        /// </summary>
        private void button_activate_Click(object sender, EventArgs e)
        {
            string key = textBox_key.Text.Trim();
            if (key.Length == 0)
            {
                MessageBox.Show("Please enter the activation key.", "Activation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_key.Focus();
                return;
            }

            if (!Program.Check_And_Validate_KEY(key))
            {
                MessageBox.Show("The activation key is not valid. Please check the key and try again.", "Activation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_key.SelectAll();
                textBox_key.Focus();
                return;
            }

            // The matched list entry is stored, which is what the next start reads back.
            if (!ModifyRegistry.Write("Key", Program.MATCH_FINAL_KEY))
            {
                return;
            }

            MessageBox.Show("The software has been activated successfully.", "Activation", MessageBoxButtons.OK, MessageBoxIcon.Information);

            try
            {
                this.Hide();
                Program.Fill_Asociation();
                Form1 main = new Form1("");
                // This form runs the message loop, so it closes when the main window closes.
                main.FormClosed += (s, ev) => this.Close();
                main.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
