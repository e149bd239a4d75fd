/*
 * Shows the demo notice, with a banner, a fixed list of what the demo cannot do, and Buy Now and
 * OK buttons. Load takes the icon, background and banner colour from the owning Form1 and fills
 * the message with Program.SOFTWARE_NAME. Buy Now hands off to the owner's menu handler, and OK
 * closes the dialog.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Demo notice shown when the demo version closes: lists what the demo cannot do and offers Buy Now.
    /// </summary>
    public partial class DemoLimitation : Form
    {
        /// <summary>
        /// Owner that supplies the colours, the banner painting, error logging and the purchase
        /// action.
        /// </summary>
        Form1 F1;

        public DemoLimitation(Form1 f1)
        {
            InitializeComponent();
            F1 = f1;
        }

        private void DemoLimitation_Load(object sender, EventArgs e)
        {
            try
            {
                // One try covers the whole load, so if the icon lookup fails, the colours and
                // message are not set and keep their designer defaults.
                ResourceManager resources = new ResourceManager(typeof(Form1));
                this.Icon = (Icon)resources.GetObject("$this.Icon");
                this.BackColor = F1.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = F1.label_bnr_clr;

                // The list follows the demo checks in the code: Send Mail is refused in demo.
                label_msg.Text = "You are using the demo version of " + Program.SOFTWARE_NAME + "."
                    + "\r\n\r\nThe demo version has these limitations:"
                    + "\r\n  -  Sending the card by e-mail is not available."
                    + "\r\n\r\nBuy the full version to use all the features.";
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
            }
        }

        private void button_buy_Click(object sender, EventArgs e)
        {
            // Reuses the main form's Buy Now menu handler, passing this button as the sender; the
            // dialog itself stays open.
            F1.buyNowToolStripMenuItem_Click(sender, e);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // The designer sets this button as both AcceptButton and CancelButton, so Enter and
            // Esc also end here with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The owner draws the banner at this dialog's width, and errors are logged rather
                // than thrown from paint.
                F1.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
            }
        }
    }
}
