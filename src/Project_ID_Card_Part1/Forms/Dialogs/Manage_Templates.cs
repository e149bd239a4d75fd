/*
 * Lets the user rename or delete the .wdr files found under Templates\All beneath the application
 * folder, subfolders included. On load the dialog borrows its icon and colours from the main form
 * and fills a two-column list whose items keep each file's full path in Tag. Rename starts
 * in-place editing, and AfterLabelEdit moves the file on disk. Delete asks first and hands the
 * file to the main form. Each successful change also updates or removes the matching thumbnails in
 * Form1.mainobj.Template_arraylist_U_DEF and sets change_in_ud_temp.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    /// <summary>
    /// Lists the user templates (Templates\All\*.wdr) to rename or delete them; change_in_ud_temp tells the caller that something changed.
    /// </summary>
    public partial class Manage_Templates : Form
    {
        /// <summary>
        /// Stays false when nothing was renamed or deleted, including a rename that changes only
        /// letter case.
        /// </summary>
        public bool change_in_ud_temp = false;

        public Manage_Templates()
        {
            InitializeComponent();
        }

        private string Template_Folder
        {
            // Built afresh on each read from the startup folder, so it follows wherever the
            // program runs from.
            get { return Application.StartupPath + @"\Templates\All"; }
        }

        private void Manage_Templates_Load(object sender, EventArgs e)
        {
            // A failure in any step, such as the icon lookup, skips the columns and Fill_List, so
            // the list stays empty.
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                this.Icon = (Icon)resources.GetObject("$this.Icon");
                this.BackColor = Form1.mainobj.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = Form1.mainobj.label_bnr_clr;

                listView_templates.Columns.Add("Template", 300);
                listView_templates.Columns.Add("Modified", 170);
                Fill_List();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Fill_List()
        {
            listView_templates.Items.Clear();
            // A missing folder just leaves the list empty and the buttons disabled.
            if (!Directory.Exists(Template_Folder))
            {
                return;
            }
            // Subfolders are searched too, so two files with the same name in different folders
            // show the same text, and only Tag tells them apart.
            string[] files = Directory.GetFiles(Template_Folder, "*.wdr", SearchOption.AllDirectories);
            // The sort is on the full path, so files group by folder rather than by the shown name
            // alone.
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            foreach (string file in files)
            {
                ListViewItem item = new ListViewItem(Path.GetFileNameWithoutExtension(file));
                item.SubItems.Add(File.GetLastWriteTime(file).ToString("g"));
                // The full path in Tag is the file's identity for rename, delete and the thumbnail
                // matching.
                item.Tag = file;
                listView_templates.Items.Add(item);
            }
            // Called by hand so the buttons follow the refilled list, which has no selection, and
            // start disabled.
            listView_templates_SelectedIndexChanged(listView_templates, EventArgs.Empty);
        }

        private void listView_templates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is only ever 0 or 1.
            bool selected = listView_templates.SelectedItems.Count > 0;
            button_rename.Enabled = selected;
            button_delete.Enabled = selected;
        }

        private void button_rename_Click(object sender, EventArgs e)
        {
            if (listView_templates.SelectedItems.Count > 0)
            {
                // Works only because LabelEdit is on. The typed text arrives later in
                // AfterLabelEdit.
                listView_templates.SelectedItems[0].BeginEdit();
            }
        }

        /// <summary>
        /// The file is renamed in its own folder; an empty, invalid or existing name is refused and the old name stays.
        /// </summary>
        private void listView_templates_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            try
            {
                // The label is null when editing was cancelled or the text did not change, so
                // there is nothing to rename.
                if (e.Label == null)
                {
                    return;
                }
                ListViewItem item = listView_templates.Items[e.Item];
                string old_path = (string)item.Tag;
                string new_name = e.Label.Trim();
                if (new_name.Length == 0 || new_name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || new_name.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) >= 0)
                {
                    // Cancelling puts the item's old text back.
                    e.CancelEdit = true;
                    Form1.mainobj.Message_Box_Show("Please enter a valid template name.");
                    return;
                }
                // Keeps the file in its own folder and adds the extension, e.g. ...\All\Sub\a.wdr
                // with label "b" gives ...\All\Sub\b.wdr.
                string new_path = Path.Combine(Path.GetDirectoryName(old_path), new_name + ".wdr");
                // The comparison ignores case, so "card" to "Card" moves no file.
                if (string.Equals(new_path, old_path, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                // Checked first so an existing name gives a message instead of the exception
                // File.Move throws.
                if (File.Exists(new_path))
                {
                    e.CancelEdit = true;
                    Form1.mainobj.Message_Box_Show("Template with this name already exists.");
                    return;
                }
                File.Move(old_path, new_path);
                // Later renames and deletes read this new path.
                item.Tag = new_path;
                // The thumbnail in the user template list keeps pointing at the file; the paths are
                // compared in full form, as a saved template's path and the listed one are spelt apart.
                foreach (Template_button tb in Form1.mainobj.Template_arraylist_U_DEF)
                {
                    if (string.Equals(Path.GetFullPath(tb.FILE_PATH), Path.GetFullPath(old_path), StringComparison.OrdinalIgnoreCase))
                    {
                        tb.FILE_PATH = new_path;
                    }
                }
                change_in_ud_temp = true;
            }
            catch (Exception ex)
            {
                // A failed move, e.g. a locked file, leaves the file as it was and puts the old
                // label back.
                e.CancelEdit = true;
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView_templates.SelectedItems.Count == 0)
                {
                    return;
                }
                ListViewItem item = listView_templates.SelectedItems[0];
                string path = (string)item.Tag;
                // Any answer but Yes leaves everything untouched.
                if (MessageBox.Show("Do you want to delete the template \"" + item.Text + "\"?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                Form1.mainobj.Delete_File(path);
                // Success is judged by the file being gone. If it is still there, the list,
                // thumbnails and flag stay unchanged.
                if (File.Exists(path))
                {
                    return;
                }
                listView_templates.Items.Remove(item);
                // Its thumbnail leaves the user template list too.
                for (int i = Form1.mainobj.Template_arraylist_U_DEF.Count - 1; i >= 0; i--)
                {
                    // Walking from the end lets RemoveAt(i) drop entries without skipping the one
                    // that would slide into index i.
                    Template_button tb = (Template_button)Form1.mainobj.Template_arraylist_U_DEF[i];
                    if (string.Equals(Path.GetFullPath(tb.FILE_PATH), Path.GetFullPath(path), StringComparison.OrdinalIgnoreCase))
                    {
                        Form1.mainobj.Template_arraylist_U_DEF.RemoveAt(i);
                        // Taking it off its parent first removes it from the display before it is
                        // disposed. An unplaced thumbnail has no parent.
                        if (tb.Parent != null)
                        {
                            tb.Parent.Controls.Remove(tb);
                        }
                        tb.Dispose();
                    }
                }
                change_in_ud_temp = true;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            // With CancelButton set to this button, Esc closes the dialog the same way.
            this.Close();
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The form's full width is passed, not the panel's, and the main form draws the
                // banner.
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
