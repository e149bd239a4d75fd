/*
 * Fills a scrolling panel with thumbnails of the image files under the Background folder beside
 * the executable, and also under Mini_BG when "Show all backgrounds" is checked. Load takes the
 * icon, colours and banner from the main form, sets the check box without a refill, then fills the
 * list once; each later toggle refills it. Clicking a thumbnail marks it as the selection and
 * enables OK; OK copies its path into IMAGE_PATH and sets DialogResult, and a double-click does
 * both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Library of card backgrounds shown as MiniBG thumbnails; IMAGE_PATH is the chosen file, or "" when none.
    /// </summary>
    public partial class BackGround_Library : Form
    {
        private bool _Show_All_Chk = false;
        private string _IMAGE_PATH = "";
        /// <summary>
        /// The one thumbnail drawn with a border; null means nothing is chosen and OK stays
        /// disabled.
        /// </summary>
        private MiniBG Selected_BG = null;
        /// <summary>
        /// Matched against the lower-cased extension, so "PHOTO.JPG" is listed as well as
        /// "photo.jpg".
        /// </summary>
        private static readonly string[] image_extensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };

        public BackGround_Library()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starting state of "Show all backgrounds": on lists the Mini_BG folder together with Background.
        /// </summary>
        public bool Show_All_Chk
        {
            get { return _Show_All_Chk; }
            set { _Show_All_Chk = value; }
        }

        /// <summary>
        /// Holds a path only after OK with a selection; otherwise it stays "".
        /// </summary>
        public string IMAGE_PATH
        {
            get { return _IMAGE_PATH; }
        }

        private void BackGround_Library_Load(object sender, EventArgs e)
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
            // Setting Checked raises CheckedChanged only when the value changes, so the list is filled here once.
            checkBox_show_all.CheckedChanged -= checkBox_show_all_CheckedChanged;
            checkBox_show_all.Checked = _Show_All_Chk;
            checkBox_show_all.CheckedChanged += checkBox_show_all_CheckedChanged;
            Fill_Library();
        }

        private void Fill_Library()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                flowLayoutPanel_BG.SuspendLayout();
                // Controls.Clear only removes the old thumbnails, so their bitmaps are disposed
                // here first.
                foreach (Control c in flowLayoutPanel_BG.Controls)
                {
                    if (c is MiniBG && ((MiniBG)c).Image != null)
                    {
                        ((MiniBG)c).Image.Dispose();
                    }
                }
                flowLayoutPanel_BG.Controls.Clear();
                // The old selection was just removed, so it is dropped and OK is disabled until a
                // new click.
                Selected_BG = null;
                button_ok.Enabled = false;

                List<string> folders = new List<string>();
                folders.Add(Application.StartupPath + @"\Background");
                if (checkBox_show_all.Checked)
                {
                    folders.Add(Application.StartupPath + @"\Mini_BG");
                }

                foreach (string folder in folders)
                {
                    // A missing folder is skipped without any message.
                    if (!Directory.Exists(folder))
                    {
                        continue;
                    }
                    // Subfolders are searched too; the ordinal ignore-case sort gives a stable
                    // name order, e.g. "b.png" before "C.jpg".
                    string[] files = Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories);
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    foreach (string file in files)
                    {
                        if (Array.IndexOf(image_extensions, Path.GetExtension(file).ToLower()) < 0)
                        {
                            continue;
                        }
                        MiniBG thumb = Make_Thumb(file);
                        // An unreadable file gives null and its error is already logged, so it is
                        // simply left out.
                        if (thumb != null)
                        {
                            flowLayoutPanel_BG.Controls.Add(thumb);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            finally
            {
                // Runs after an error as well, so layout is always resumed and the wait cursor
                // removed.
                flowLayoutPanel_BG.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A small copy is kept, so the file itself is not held open; an unreadable file gives null.
        /// </summary>
        private MiniBG Make_Thumb(string file)
        {
            try
            {
                MiniBG thumb = new MiniBG();
                thumb.Size = new Size(130, 95);
                thumb.SizeMode = PictureBoxSizeMode.Zoom;
                thumb.BackColor = Color.White;
                thumb.Cursor = Cursors.Hand;
                thumb.MyImagePath = file;
                using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                using (Image img = Image.FromStream(fs))
                {
                    // The copy fits within 260×190, twice the 130×95 box, and Zoom shrinks it on
                    // screen. A 1000×500 image gives min(0.26, 0.38) = 0.26, so 260×130; a 100×80
                    // image gives 2.375, clamped to 1, so it keeps its size.
                    float scale = Math.Min(260f / img.Width, 190f / img.Height);
                    if (scale > 1) scale = 1;
                    // Math.Max keeps very thin images valid: 5000×10 scales by 0.052, making the
                    // height 0.52, which truncates to 0 and is raised to 1.
                    thumb.Image = new Bitmap(img, Math.Max(1, (int)(img.Width * scale)), Math.Max(1, (int)(img.Height * scale)));
                }
                // Each thumbnail gets its own ToolTip showing the file name on hover.
                ToolTip tip = new ToolTip();
                tip.SetToolTip(thumb, Path.GetFileName(file));
                thumb.Click += new EventHandler(Thumb_Click);
                thumb.DoubleClick += new EventHandler(Thumb_DoubleClick);
                return thumb;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return null;
            }
        }

        private void Thumb_Click(object sender, EventArgs e)
        {
            // The previous border is cleared so only one thumbnail looks selected.
            if (Selected_BG != null)
            {
                Selected_BG._MYIMAGEBorder = false;
            }
            Selected_BG = (MiniBG)sender;
            Selected_BG._MYIMAGEBorder = true;
            button_ok.Enabled = true;
        }

        private void Thumb_DoubleClick(object sender, EventArgs e)
        {
            // The click runs first so Selected_BG is set before the OK handler reads it.
            Thumb_Click(sender, e);
            button_ok_Click(sender, e);
        }

        private void checkBox_show_all_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Library();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // With nothing selected OK does nothing and the dialog stays open.
            if (Selected_BG != null)
            {
                _IMAGE_PATH = Selected_BG.MyImagePath;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Cleared so a caller reading IMAGE_PATH after Cancel gets "".
            _IMAGE_PATH = "";
            this.DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The main form draws the banner, given the dialog width and banner height.
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
