/*
 * Shows a Yes/No/Cancel dialog whose title, message and No-button text come from properties the
 * caller sets before showing it. On load it copies the icon, back colour and banner colour from
 * the shared main form, Form1.mainobj, and logs any failure there. Each button only sets
 * DialogResult, which closes a dialog opened with ShowDialog and hands that result back.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Asks whether to save the design before closing or opening: Yes saves, No goes on without saving, Cancel stays.
    /// </summary>
    public partial class Exit_Confirm_Message : Form
    {
        string message;
        string message_heading;
        string category;

        public Exit_Confirm_Message()
        {
            InitializeComponent();
        }

        /// <summary>
        /// "Exit" or "Open": names the action that goes on without saving.
        /// </summary>
        public string Category_MSG
        {
            get { return category; }
            set { category = value; }
        }

        public string Heading
        {
            get { return message_heading; }
            set { message_heading = value; }
        }

        public string Msg
        {
            get { return message; }
            set { message = value; }
        }

        private void Exit_Confirm_Message_Load(object sender, EventArgs e)
        {
            try
            {
                // The icon is read from Form1's resources, so the dialog matches the main window.
                // If this block throws, the rest of the load still runs.
                ResourceManager resources = new ResourceManager(typeof(Form1));
                this.Icon = (Icon)resources.GetObject("$this.Icon");
                this.BackColor = Form1.mainobj.BackColor;
                this.label_banner.ForeColor = Form1.mainobj.label_bnr_clr;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            // A null or empty Heading keeps the designer's title, and the banner below mirrors
            // whichever title results.
            if (!string.IsNullOrEmpty(Heading))
            {
                this.Text = Heading;
            }
            this.label_banner.Text = this.Text;
            this.Label_msg.Text = Msg;

            // The match is exact and case-sensitive, so "exit", null or any other value gets the
            // generic label.
            if (Category_MSG == "Exit")
            {
                button_no.Text = "Exit without Saving";
            }
            else if (Category_MSG == "Open")
            {
                button_no.Text = "Open without Saving";
            }
            else
            {
                button_no.Text = "Continue without Saving";
            }
        }

        private void button_yes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void button_no_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The main form draws the banner, using this form's full width and the panel's
                // height.
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
