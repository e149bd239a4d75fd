/*
 * Asks for a template name, checks it, and builds a path under the application's Templates\All
 * folder, which the caller reads from ReturnValue2 after the dialog closes with OK. The icon,
 * colours and banner drawing come from the Form1 passed to the constructor. Errors while styling
 * or painting are logged through that form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Asks for the name of a user template; ReturnValue2 is its full path without the ".wdr" extension.
    /// </summary>
    public partial class Template_Name : Form
    {
        Form1 F1;
        /// <summary>
        /// Starts as an empty string, so reading ReturnValue2 after Cancel gives "" rather than
        /// null.
        /// </summary>
        private object _ReturnValue2 = "";

        public Template_Name(Form1 f1)
        {
            InitializeComponent();
            // Load, Paint and OK all call into F1, so f1 must not be null.
            F1 = f1;
        }

        /// <summary>
        /// StartupPath\Templates\All\ plus the name, the folder the user-template list reads.
        /// </summary>
        public object ReturnValue2
        {
            get { return _ReturnValue2; }
        }

        private void Template_Name_Load(object sender, EventArgs e)
        {
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                this.Icon = (Icon)resources.GetObject("$this.Icon");
                this.BackColor = F1.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = F1.label_bnr_clr;
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // Trimming makes a name of only spaces count as empty and keeps outer spaces out of
            // the path.
            string name = textBox_name.Text.Trim();
            if (name.Length == 0)
            {
                F1.Message_Box_Show("Please enter the template name.");
                textBox_name.Focus();
                return;
            }
            // Path separators are rejected, so "a\b" cannot reach a subfolder and the name stays a
            // single entry inside Templates\All.
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) >= 0)
            {
                F1.Message_Box_Show("A template name cannot contain any of these characters: \\ / : * ? \" < > |");
                textBox_name.SelectAll();
                textBox_name.Focus();
                return;
            }

            // The path is stored before DialogResult is set, because setting DialogResult closes
            // the modal dialog and the caller then reads ReturnValue2.
            _ReturnValue2 = Application.StartupPath + @"\Templates\All\" + name;
            this.DialogResult = DialogResult.OK;
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                F1.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
            }
        }
    }
}
