/*
 * Lets the user edit SMTP settings and email rendered card sides as image attachments. Mail_Load
 * fills the boxes from the settings object held by the main window, reading the settings file only
 * the first time, and builds the side choices from the card's required number of sides. Sending
 * validates the boxes, saves the settings, asks the settings object for an SMTP client, renders
 * the chosen sides into a temporary folder, sends them and then deletes the rendered files. The
 * settings object is shared with Form1, so values saved here are what later dialogs show.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Mail;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Sends the card sides as image attachments over SMTP, with the settings kept in Form1.Mail_Cnfgr and Mail_Settings.eltetix.
    /// </summary>
    public partial class Mail : Form
    {
        /// <summary>
        /// The main window: it supplies the shared mail settings, paths, message boxes, the
        /// normalized panels used for rendering and the banner painting.
        /// </summary>
        Form1 F1;
        // Where the dialog was opened from; "MP" is the main window.
        string Calling_From;

        // Each entry of comboBox_side and the sides ("F", "B", "L", "R") it attaches.
        readonly List<string[]> side_choices = new List<string[]>();

        /// <summary>
        /// Only stores the references; nothing is read until Mail_Load runs.
        /// </summary>
        public Mail(Form1 f1, string calling_from)
        {
            InitializeComponent();
            F1 = f1;
            Calling_From = calling_from;
        }

        private string Settings_File
        {
            // Built by plain concatenation with a backslash, so App_data_Path is expected without
            // a trailing separator.
            get { return F1.App_data_Path + "\\Mail_Settings.eltetix"; }
        }

        private void Mail_Load(object sender, EventArgs e)
        {
            try
            {
                // The icon is read from Form1's resources, so this dialog shows the same icon as
                // the main window.
                ResourceManager resources = new ResourceManager(typeof(Form1));
                this.Icon = (Icon)resources.GetObject("$this.Icon");
                this.BackColor = F1.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = F1.label_bnr_clr;

                // The settings are read once from the file and kept on the main window.
                if (F1.Mail_Cnfgr == null)
                {
                    F1.Mail_Cnfgr = new Mail_Configuration();
                    F1.Get_Email_Settings();
                }
                textBox_user.Text = F1.Mail_Cnfgr.User_name;
                textBox_email.Text = F1.Mail_Cnfgr.Email_ID;
                textBox_password.Text = F1.Mail_Cnfgr.Password;
                textBox_server.Text = F1.Mail_Cnfgr.SMTP_Server;
                // A stored port is applied only when it lies between 1 and the control's Maximum;
                // otherwise, for example a port of 0 from settings that were never saved, the
                // control keeps its designer value.
                if (F1.Mail_Cnfgr.Port_no > 0 && F1.Mail_Cnfgr.Port_no <= numericUpDown_port.Maximum)
                {
                    numericUpDown_port.Value = F1.Mail_Cnfgr.Port_no;
                }
                // A port of 0 also ticks SSL, so settings that hold no port start with SSL on.
                checkBox_ssl.Checked = F1.Mail_Cnfgr.Enable_SSL || F1.Mail_Cnfgr.Port_no == 0;
                comboBox_encryption.SelectedItem = F1.Mail_Cnfgr.Type_of_Encrypted_Connection;
                // If the stored text matches none of the items, SelectedItem leaves the index at
                // -1, and the first entry is used instead.
                if (comboBox_encryption.SelectedIndex < 0)
                {
                    comboBox_encryption.SelectedIndex = 0;
                }

                // Both lists are cleared and filled together so that index i of comboBox_side
                // always maps to side_choices[i].
                side_choices.Clear();
                comboBox_side.Items.Clear();
                Add_Side_Choice("Front Side", "F");
                // One side gives only Front; two or three give Front, Back and "Front and Back
                // Side"; four or more give Front, Back, Left, Right and "All Sides".
                if (F1.Required_no_of_sides >= 2)
                {
                    Add_Side_Choice("Back Side", "B");
                }
                if (F1.Required_no_of_sides >= 4)
                {
                    Add_Side_Choice("Left Side", "L");
                    Add_Side_Choice("Right Side", "R");
                    Add_Side_Choice("All Sides", "F", "B", "L", "R");
                }
                else if (F1.Required_no_of_sides >= 2)
                {
                    Add_Side_Choice("Front and Back Side", "F", "B");
                }
                // The last entry is the widest choice, so by default every side the card has is
                // attached.
                comboBox_side.SelectedIndex = comboBox_side.Items.Count - 1;
                comboBox_format.SelectedIndex = 0;

                textBox_subject.Text = Program.SOFTWARE_NAME.Replace(" (Demo)", "") + " - Card";
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// The single place that adds a choice, which keeps the text list and the sides list in
        /// step.
        /// </summary>
        private void Add_Side_Choice(string text, params string[] sides)
        {
            comboBox_side.Items.Add(text);
            side_choices.Add(sides);
        }

        /// <summary>
        /// Copies the boxes into Mail_Cnfgr.
        /// </summary>
        private void Take_Settings()
        {
            // Every text box except the password is trimmed, so spaces inside a password are kept.
            F1.Mail_Cnfgr.User_name = textBox_user.Text.Trim();
            F1.Mail_Cnfgr.Email_ID = textBox_email.Text.Trim();
            F1.Mail_Cnfgr.Password = textBox_password.Text;
            F1.Mail_Cnfgr.SMTP_Server = textBox_server.Text.Trim();
            F1.Mail_Cnfgr.Port_no = (int)numericUpDown_port.Value;
            F1.Mail_Cnfgr.Enable_SSL = checkBox_ssl.Checked;
            // Convert.ToString turns a missing selection into an empty string rather than null.
            F1.Mail_Cnfgr.Type_of_Encrypted_Connection = Convert.ToString(comboBox_encryption.SelectedItem);
        }

        /// <summary>
        /// Writes the seven lines in the order Form1.Get_Email_Settings reads them.
        /// </summary>
        private bool Save_Settings()
        {
            try
            {
                Take_Settings();
                // Creates the folder on first save and does nothing if it already exists.
                Directory.CreateDirectory(F1.App_data_Path);
                // The boolean is written as "True" or "False", and a failure here is logged and
                // reported as false so sending stops.
                File.WriteAllLines(Settings_File, new string[]
                {
                    F1.Mail_Cnfgr.User_name,
                    F1.Mail_Cnfgr.Email_ID,
                    F1.Mail_Cnfgr.Password,
                    F1.Mail_Cnfgr.SMTP_Server,
                    F1.Mail_Cnfgr.Port_no.ToString(),
                    F1.Mail_Cnfgr.Enable_SSL.ToString(),
                    F1.Mail_Cnfgr.Type_of_Encrypted_Connection
                });
                return true;
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
                return false;
            }
        }

        private void button_save_settings_Click(object sender, EventArgs e)
        {
            if (Save_Settings())
            {
                F1.Message_Box_Show("Mail settings have been saved.");
            }
        }

        private bool Check_Fields()
        {
            // Entries may be separated by ';' or ','. Only zero-length entries are dropped, so a
            // space-only entry stays and is checked after Trim.
            string[] to_list = textBox_to.Text.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (to_list.Length == 0)
            {
                F1.Message_Box_Show("Please enter the email address of the receiver.");
                textBox_to.Focus();
                return false;
            }
            foreach (string to in to_list)
            {
                if (!F1.IsValid_Email_Address(to.Trim()))
                {
                    F1.Message_Box_Show("The email address \"" + to.Trim() + "\" is not valid.");
                    textBox_to.Focus();
                    return false;
                }
            }
            // The sender address is checked here as well, because it is used as the From address
            // of the message.
            if (!F1.IsValid_Email_Address(textBox_email.Text.Trim()))
            {
                F1.Message_Box_Show("Please enter a valid Email ID in the mail settings.");
                textBox_email.Focus();
                return false;
            }
            // A port of 0 counts as missing.
            if (textBox_server.Text.Trim().Length == 0 || numericUpDown_port.Value == 0)
            {
                F1.Message_Box_Show("Please enter the SMTP server and port in the mail settings.");
                textBox_server.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Renders the chosen sides from the normalized panels into temporary files; the caller deletes them.
        /// </summary>
        private List<string> Make_Attachments()
        {
            List<string> files = new List<string>();
            // Index 1 of comboBox_format gives PNG; any other index gives JPEG, with the extension
            // chosen to match.
            ImageFormat format = comboBox_format.SelectedIndex == 1 ? ImageFormat.Png : ImageFormat.Jpeg;
            string ext = comboBox_format.SelectedIndex == 1 ? ".png" : ".jpg";
            // Relies on comboBox_side and side_choices being filled in step by Add_Side_Choice.
            string[] sides = side_choices[comboBox_side.SelectedIndex];
            // The folder name carries the time to the second, so two sends within the same second
            // use the same folder and file names.
            string folder = Path.Combine(Path.GetTempPath(), "Card_Mail_" + DateTime.Now.ToString("yyyyMMddHHmmss"));
            Directory.CreateDirectory(folder);

            // The panels are prepared before rendering and released in the finally block, even
            // when rendering throws.
            F1.Do_Normalize_My_Panels(100);
            try
            {
                foreach (string side in sides)
                {
                    using (Bitmap bmp = My_Get_and_Set.GET_IMAGE(F1, F1.Normalize_panel_1, F1.Normalize_panel_2, F1.Normalize_panel_3_Left, F1.Normalize_panel_4_Rite,
                        side, format, F1.MyTextRenderingHint_BATCH, F1.DPI_Export_Value, true, false))
                    {
                        // A side that renders to null is skipped, so the mail can carry fewer
                        // attachments than the choice names.
                        if (bmp == null)
                        {
                            continue;
                        }
                        // "F", "B" and "L" map to their names; any other side code becomes
                        // "Right".
                        string name = side == "F" ? "Front" : side == "B" ? "Back" : side == "L" ? "Left" : "Right";
                        string path = Path.Combine(folder, "Card_" + name + ext);
                        bmp.Save(path, format);
                        files.Add(path);
                    }
                }
            }
            finally
            {
                F1.Do_Null_My_Normalize_Panels();
            }
            return files;
        }

        private void button_send_Click(object sender, EventArgs e)
        {
            // Settings are saved before sending, so they are kept even if the send then fails.
            if (!Check_Fields())
            {
                return;
            }
            if (!Save_Settings())
            {
                return;
            }

            List<string> files = null;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                SmtpClient client = F1.Mail_Cnfgr.Get_SMTP_Client();
                // Returning here still runs the finally block, which resets the cursor; files is
                // still null, so nothing is deleted.
                if (client == null)
                {
                    F1.Message_Box_Show("The mail could not be sent. Please check the mail settings.");
                    return;
                }

                files = Make_Attachments();
                // Disposing the MailMessage also disposes its attachments, which releases the file
                // handles before the finally block deletes the files.
                using (MailMessage mail = new MailMessage())
                {
                    mail.From = new MailAddress(F1.Mail_Cnfgr.Email_ID, F1.Mail_Cnfgr.User_name);
                    foreach (string to in textBox_to.Text.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        mail.To.Add(to.Trim());
                    }
                    mail.Subject = textBox_subject.Text;
                    mail.Body = textBox_body.Text;
                    foreach (string file in files)
                    {
                        mail.Attachments.Add(new Attachment(file));
                    }
                    client.Send(mail);
                }
                client.Dispose();

                F1.Message_Box_Show("Mail has been sent successfully.");
                // Setting DialogResult closes the dialog when it is shown modally.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                F1.Message_Box_Show("The mail could not be sent.\n" + ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (files != null)
                {
                    foreach (string file in files)
                    {
                        // A file that cannot be deleted is left in place without any message.
                        try { File.Delete(file); } catch (Exception) { }
                    }
                }
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Cancel without saving the boxes.
            this.DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The banner is drawn by the main window across the dialog's full width and the
                // banner panel's height.
                F1.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
            }
        }
    }
}
