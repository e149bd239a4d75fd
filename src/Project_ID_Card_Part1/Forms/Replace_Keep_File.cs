/*
 * Asks whether an existing file should be replaced, kept alongside the new one, or skipped, and
 * hands the answer back through the shared main form object as well as through DialogResult. The
 * caller sets Heading, Msg, Path and hide_apply_chk before showing it, and Load copies them into
 * the labels. Each button writes a code into replce_keep_file_flag: 0 or 1 to replace or keep both
 * for this file, 2 or 3 for the same choice applied to all, 4 to skip this file and 5 to cancel
 * all, which also sets STOP_PROCESS_NOW.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms
{
    public partial class Replace_Keep_File : Form
    {
        string message;
        string message_heading;
        bool hide_apply;
        string path_str;
        public Replace_Keep_File()
        {
            InitializeComponent();
        }
        /// <summary>
        /// When true, Load hides the Apply to All checkbox, so the answer covers only the current
        /// file.
        /// </summary>
        public bool hide_apply_chk
        {
            get { return hide_apply; }
            set { hide_apply = value; }
        }

        public string Path
        {
            get { return path_str; }
            set { path_str = value; }
        }

        public string Msg
        {
            get { return message; }
            set { message = value; }
        }

        public string Heading
        {
            get { return message_heading; }
            set { message_heading = value; }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            try
            {
                // 0x100 and 0x104 are the Win32 key-down and system-key-down messages.
                if ((msg.Msg == 0x100) || (msg.Msg == 0x104))
                {             

                    switch (keyData)
                    {
                        case Keys.F1:
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception es)
            {
                Form1.mainobj.Message_Box_Log(es.Message);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Replace_Keep_File_Load(object sender, EventArgs e)
        {
            Label_title.Text = Heading;
            Label_msg_val.Text = Msg;
            label_path.Text = Path;
            checkBox_Apply_All.BackColor = Form1.mainobj.menuStrip1.BackColor;

            if(hide_apply==true)
            {
                checkBox_Apply_All.Visible = false;
            }

            // The icon is read from Form1's resource set, so the dialog shows the main window's
            // icon.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

            this.BackColor = Form1.mainobj.BackColor;
            // Reset to None, so that any later result comes from a button or from closing the
            // window.
            this.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Writes apply_all_msg on every toggle, so the main form sees the choice even before any
        /// button is pressed.
        /// </summary>
        private void checkBox_Apply_All_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Apply_All.Checked)
            {
                checkBox_Apply_All.BackColor = Form1.mainobj.menuStrip1.BackColor;
                Form1.mainobj.apply_all_msg = true;
            }
            else
            {
                checkBox_Apply_All.BackColor = Color.Transparent;
                Form1.mainobj.apply_all_msg = false;
            }
        }

        private void Button_keep_both_Click(object sender, EventArgs e)
        {
            if (checkBox_Apply_All.Checked)
            {
                Form1.mainobj.replce_keep_file_flag = 3;
            }
            else
            {
                Form1.mainobj.replce_keep_file_flag = 1;

            }
            this.DialogResult = DialogResult.Yes;
            this.Close();

        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (checkBox_Apply_All.Checked)
            {
                Form1.mainobj.replce_keep_file_flag = 2; // replace all
            }
            else
            {
                Form1.mainobj.replce_keep_file_flag = 0; // replace single
            }
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            if (checkBox_Apply_All.Checked)
            {
                Form1.mainobj.STOP_PROCESS_NOW =true;
                Form1.mainobj.replce_keep_file_flag = 5;
            }
            else
            {
                Form1.mainobj.replce_keep_file_flag = 4;
            }
            // Setting DialogResult on a modally shown form closes it, so no Close call is needed
            // here, and FormClosing then sees No and leaves the flag as set.
            this.DialogResult = DialogResult.No;
        }

        private void Replace_Keep_File_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // A modal dialog closed from its title bar reports Cancel; that case gets the same
            // flags as the Cancel button, and the result becomes No so the caller sees one answer
            // for both.
            if(this.DialogResult== DialogResult.Cancel)
            {
                if (checkBox_Apply_All.Checked)
                {
                    Form1.mainobj.STOP_PROCESS_NOW = true;
                    Form1.mainobj.replce_keep_file_flag = 5;
                }
                else
                {
                    Form1.mainobj.replce_keep_file_flag = 4;
                }
                this.DialogResult = DialogResult.No;
            }
        }

      
    }
}
