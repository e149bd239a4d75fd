/*
 * Shows a modal help window whose list box mirrors the topics table. Load adds each title to the
 * list in table order, so a list index is also an index into topics. Double-click and Open both go
 * through Open_Selected_Topic, which passes that topic's page name to Form1.show_help_file.
 * Support calls MyFunctions.Open_Support, and Close ends the dialog with Cancel. The banner look
 * and error logging come from Form1, as in the other dialogs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Help window: a list of help topics, each opened in Help.chm through Form1.show_help_file.
    /// </summary>
    public partial class HelpForm : Form
    {
        /// <summary>
        /// Owning main form, used for colours, help display and logging; must not be null.
        /// </summary>
        Form1 F1;

        // Topic title and its page inside Help.chm; an empty page opens the start page.
        readonly List<KeyValuePair<string, string>> topics = new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("Introduction", ""),
            new KeyValuePair<string, string>("Create a new project", "create%20project.htm"),
            new KeyValuePair<string, string>("Print designed cards", "print%20designed%20labels.htm"),
        };

        public HelpForm(Form1 f1)
        {
            InitializeComponent();
            F1 = f1;
        }

        private void HelpForm_Load(object sender, EventArgs e)
        {
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                this.Icon = (Icon)resources.GetObject("$this.Icon");
                this.BackColor = F1.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = F1.label_bnr_clr;

                // Clearing first keeps list positions equal to positions in topics if Load runs
                // again.
                listBox_topics.Items.Clear();
                foreach (KeyValuePair<string, string> topic in topics)
                {
                    listBox_topics.Items.Add(topic.Key);
                }
                // Preselecting the first topic lets Open or Enter work at once; with an empty
                // topics list this would throw, and the catch would log it.
                listBox_topics.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
            }
        }

        private void Open_Selected_Topic()
        {
            // SelectedIndex is -1 when nothing is selected, which this guard skips; otherwise, for
            // example, index 2 sends "print%20designed%20labels.htm", and index 0 sends the empty
            // page.
            if (listBox_topics.SelectedIndex >= 0)
            {
                F1.show_help_file(topics[listBox_topics.SelectedIndex].Value);
            }
        }

        private void listBox_topics_DoubleClick(object sender, EventArgs e)
        {
            Open_Selected_Topic();
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            Open_Selected_Topic();
        }

        private void button_support_Click(object sender, EventArgs e)
        {
            MyFunctions.Open_Support();
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, just as Escape does through
            // CancelButton.
            this.DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Same banner drawing as the other dialogs, using the form width and the panel
                // height.
                F1.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
            }
        }
    }
}
