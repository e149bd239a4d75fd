using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace Barcode_Software.Forms
{
    /// <summary>
    /// Result of an export: shows the message and the path in textBox1, and opens the file or its folder.
    /// </summary>
    public partial class Open_File_Folder : Form
    {
        /// <summary>
        /// Text shown above the path.
        /// </summary>
        public string message = "";

        /// <summary>
        /// 0 when textBox1 holds a file, 1 when it holds a folder.
        /// </summary>
        public int file_or_folder = 0;

        public Open_File_Folder()
        {
            InitializeComponent();
        }

        private void Open_File_Folder_Load(object sender, EventArgs e)
        {
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                this.Icon = (Icon)resources.GetObject("$this.Icon");
                this.BackColor = Form1.mainobj.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = Form1.mainobj.label_bnr_clr;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            label_msg.Text = message;
            // A folder has no file to open.
            button_open_file.Visible = (file_or_folder == 0);
        }

        private void button_open_file_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(textBox1.Text);
                this.Close();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// A file is shown selected in its folder; a folder is opened itself.
        /// </summary>
        private void button_open_folder_Click(object sender, EventArgs e)
        {
            try
            {
                if (file_or_folder == 0)
                {
                    if (File.Exists(textBox1.Text))
                    {
                        Process.Start("explorer.exe", "/select,\"" + textBox1.Text + "\"");
                    }
                    else
                    {
                        Process.Start(Path.GetDirectoryName(textBox1.Text));
                    }
                }
                else
                {
                    Process.Start(textBox1.Text);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
