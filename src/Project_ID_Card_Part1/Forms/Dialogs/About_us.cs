/*
 * Builds an about dialog from its owning main window and from Program state. On load it takes the
 * main window's icon resource, back colour and banner colour, then shows the name, the version and
 * either a demo notice or the matched licence key. It hides the website link when no address is
 * set. The main window's painting routine draws the banner panel, and load or paint errors go to
 * its message log.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// About box: software name, version, demo or activated state, support and website links.
    /// </summary>
    public partial class About_us : Form
    {
        /// <summary>
        /// Supplies the colours, website address, banner painting and error logging; set once in
        /// the constructor, read by every handler, so it must not be null.
        /// </summary>
        Form1 F1;

        public About_us(Form1 f1)
        {
            InitializeComponent();
            F1 = f1;
        }

        private void About_us_Load(object sender, EventArgs e)
        {
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                this.Icon = (Icon)resources.GetObject("$this.Icon");
                this.BackColor = F1.BackColor;
                // The banner repeats the window caption set in the designer.
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = F1.label_bnr_clr;

                label_name.Text = Program.SOFTWARE_NAME;
                // The same version number that Open_Support puts in the support mail.
                if (Program.It_Is_DEMO_OK)
                {
                    label_version.Text = "Demo Version : 11.3.1.6";
                    label_licence.Text = "This copy is not activated.";
                }
                else
                {
                    label_version.Text = "Version : 11.3.1.6";
                    label_licence.Text = "Activated with key : " + Program.MATCH_FINAL_KEY;
                }

                // Without a website address the link has nowhere to go.
                linkLabel_website.Visible = !string.IsNullOrEmpty(F1.Website_1);
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
            }
        }

        private void linkLabel_support_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MyFunctions.Open_Support();
        }

        private void linkLabel_website_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MyFunctions.Open_Link(F1.Website_1);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Passes the form's whole width but the panel's own height.
                F1.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
            }
        }
    }
}
