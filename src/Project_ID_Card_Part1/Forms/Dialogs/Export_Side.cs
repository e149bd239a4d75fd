/*
 * Collects the export settings in a modal dialog. On OK it writes them into the owner Form1's
 * export fields and into its own public result fields, then closes with DialogResult.OK. Load
 * fills the controls from the owner: the side count, the saved format index, the last folder and
 * export_count. It then clears form_loading so the checkbox and name handlers start reacting.
 * Picking a name tag refills the column list and re-enables controls through
 * Update_Batch_Controls, and the two range spinners keep from at or below to. A failed check shows
 * a message and leaves the dialog open.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Export as image / PDF: which side, format, resolution, folder, file names and, for bound
    /// designs, the batch source and row range. On OK it fills the owner's export fields.
    /// </summary>
    public partial class Export_Side : Form
    {
        /// <summary>What the export writes.</summary>
        public enum Export_Type { Image, PDF }

        /// <summary>
        /// Owner whose export fields are read in Load and overwritten in button_OK_Click.
        /// </summary>
        private Form1 F1;

        /// <summary>
        /// Read by Load to enable the format group and by OK to choose the "pdf" extension, so it
        /// must be set before the dialog is shown.
        /// </summary>
        public Export_Type My_Export_type = Export_Type.Image;
        /// <summary>True while the caller prepares the dialog and Load fills it; handlers wait.</summary>
        public bool form_loading = false;

        // Results read by the caller after the dialog closes.
        public string Which_Side = "F";
        public TextRenderingHint MyTextRenderingHint = TextRenderingHint.AntiAliasGridFit;
        public int DPI = 300;
        /// <summary>
        /// The format as a 1-based index: 1 is jpg through 5 is tiff, in the order of the
        /// extensions array in button_OK_Click.
        /// </summary>
        public int batch_export_image_index_type = 1;

        // Item order of comboBox_name: the name tags Form1.Export_Name_With_Option understands.
        private static readonly string[] Name_Tags = { "<DEF>", "<SN>", "<SV>", "<SNV>", "<EC>", "" };

        /// <summary>call_from names the opener ("MP": the main window's export menu).</summary>
        public Export_Side(Form1 owner, string call_from)
        {
            InitializeComponent();
            F1 = owner;
        }

        private void Export_Side_Load(object sender, EventArgs e)
        {
            // The icon load has its own try, so a missing resource does not stop the rest of the
            // setup.
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                Icon = (Icon)resources.GetObject("$this.Icon");
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            try
            {
                BackColor = Form1.mainobj.BackColor;
                label_banner.Text = Text;
                label_banner.ForeColor = Form1.mainobj.label_bnr_clr;

                // Sides follow the fold: the back from two sides up, inner left and right for
                // the quarter folds only.
                int sides = F1.Required_no_of_sides;
                // With Required_no_of_sides = 2, back, both and all-in-one are enabled while left
                // and right stay off; with 4, every side is enabled.
                radioButton_back.Enabled = sides > 1;
                radioButton_both.Enabled = sides > 1;
                radioButton_all_in_one.Enabled = sides > 1;
                radioButton_left.Enabled = sides > 2;
                radioButton_right.Enabled = sides > 2;
                // Front is checked by default, so OK always finds a side; the final else also maps
                // to "F".
                radioButton_front.Checked = true;

                // The image format only matters for images; PDF always writes .pdf.
                groupBox_format.Enabled = My_Export_type == Export_Type.Image;
                // Turns the owner's 1-based index into a 0-based combo index, clamped to the five
                // formats: 3 gives 2 (bmp), 0 gives 0, 9 gives 4.
                comboBox_format.SelectedIndex = Math.Max(0, Math.Min(4, F1.batch_export_image_index_type - 1));

                comboBox_rendering.Items.Clear();
                // The combo holds the enum values themselves, so OK can cast SelectedItem straight
                // back to TextRenderingHint.
                foreach (TextRenderingHint hint in Enum.GetValues(typeof(TextRenderingHint)))
                    comboBox_rendering.Items.Add(hint);
                comboBox_rendering.SelectedItem = TextRenderingHint.AntiAliasGridFit;

                // Falls back to My Documents when the stored path is null or empty. After a batch
                // OK this field holds the path with Exported_Cards appended, so a later opening
                // starts in that folder.
                textBox_path.Text = (F1.Filepathextenction != null && F1.Filepathextenction.Length > 0)
                    ? F1.Filepathextenction
                    : Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

                comboBox_name.SelectedIndex = 0;

                // The row range runs over the cards Check_Dataset_OR_Excel_is_Used counted.
                int total = Math.Max(1, F1.export_count);
                // total is at least 1 so that Minimum never exceeds Maximum; export_count 0 gives
                // the range 1..1.
                numericUpDown_from.Minimum = 1;
                numericUpDown_from.Maximum = total;
                numericUpDown_from.Value = 1;
                numericUpDown_to.Minimum = 1;
                numericUpDown_to.Maximum = total;
                numericUpDown_to.Value = total;
                label_total.Text = "of " + total.ToString();

                Fill_Series_Columns();
                Update_Batch_Controls();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            // Cleared outside the try, so the handlers work even if setup threw.
            form_loading = false;
        }

        /// <summary>
        /// Lists the columns whose value can go into the file name: the Excel columns for the
        /// Excel tag, otherwise the columns of the owner's bound data table.
        /// </summary>
        private void Fill_Series_Columns()
        {
            // "(None)" sits at index 0 and shifts every column by one; OK undoes this by
            // subtracting 1 for file_series_exported_index.
            comboBox_series_col.Items.Clear();
            comboBox_series_col.Items.Add("(None)");
            if (Selected_Name_Tag() == "<EC>")
            {
                if (ExcelBatching.MyExcel_Table != null)
                    foreach (System.Data.DataColumn col in ExcelBatching.MyExcel_Table.Columns)
                        comboBox_series_col.Items.Add(col.ColumnName);
            }
            else if (F1.Binding_DataTable != null)
            {
                foreach (System.Data.DataColumn col in F1.Binding_DataTable.Columns)
                    comboBox_series_col.Items.Add(col.ColumnName);
            }
            // Preselects the first real column when there is one, otherwise "(None)".
            comboBox_series_col.SelectedIndex = comboBox_series_col.Items.Count > 1 ? 1 : 0;
        }

        private string Selected_Name_Tag()
        {
            // The last item (custom name) and no selection both return "": index 5 gives "", and
            // -1 gives "".
            int i = comboBox_name.SelectedIndex;
            if (i < 0 || i >= Name_Tags.Length - 1) return "";
            return Name_Tags[i];
        }

        private bool Batch_Selected()
        {
            // A checkbox only counts when it is both enabled and checked, so a disabled box that
            // stays checked does not start a batch.
            return (checkBox_export_excel.Enabled && checkBox_export_excel.Checked)
                || (checkBox_export_dataset.Enabled && checkBox_export_dataset.Checked);
        }

        private void Update_Batch_Controls()
        {
            bool batch = Batch_Selected();
            numericUpDown_from.Enabled = batch;
            numericUpDown_to.Enabled = batch;
            // The value column is only offered in a batch with a tag other than <DEF>; the
            // custom-name item gives "" and disables it too.
            comboBox_series_col.Enabled = batch && Selected_Name_Tag() != "<DEF>" && Selected_Name_Tag() != "";
            // The free-text name is only editable when the custom-name item is chosen.
            textBox_custom_name.Enabled = Selected_Name_Tag() == "";
        }

        private void checkBox_export_CheckedChanged(object sender, EventArgs e)
        {
            if (form_loading) return;
            Update_Batch_Controls();
        }

        private void comboBox_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (form_loading) return;
            Fill_Series_Columns();
            Update_Batch_Controls();
        }

        private void numericUpDown_from_ValueChanged(object sender, EventArgs e)
        {
            // Raising to here fires to's handler, which then finds from at or below to and stops,
            // so the pair settles after one round.
            if (numericUpDown_to.Value < numericUpDown_from.Value) numericUpDown_to.Value = numericUpDown_from.Value;
        }

        private void numericUpDown_to_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDown_from.Value > numericUpDown_to.Value) numericUpDown_from.Value = numericUpDown_to.Value;
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = "Select the folder for the exported cards";
                // The current text is only used as the start folder if it exists.
                if (Directory.Exists(textBox_path.Text)) fbd.SelectedPath = textBox_path.Text;
                if (fbd.ShowDialog(this) == DialogResult.OK) textBox_path.Text = fbd.SelectedPath;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                string folder = textBox_path.Text.Trim();
                if (folder.Length == 0)
                {
                    Form1.mainobj.Message_Box_Show("Please select the folder for the exported cards.");
                    return;
                }
                string name_tag = Selected_Name_Tag();
                string custom_name = textBox_custom_name.Text.Trim();
                // The last combo item is the custom name, which must not be blank.
                if (comboBox_name.SelectedIndex == Name_Tags.Length - 1 && custom_name.Length == 0)
                {
                    Form1.mainobj.Message_Box_Show("Please enter a file name.");
                    return;
                }

                if (radioButton_back.Checked) Which_Side = "B";
                else if (radioButton_left.Checked) Which_Side = "L";
                else if (radioButton_right.Checked) Which_Side = "R";
                else if (radioButton_both.Checked) Which_Side = "BOTH";
                else if (radioButton_all_in_one.Checked) Which_Side = "ALL_IN_ONE";
                else Which_Side = "F";

                DPI = (int)numericUpDown_dpi.Value;
                if (comboBox_rendering.SelectedItem != null) MyTextRenderingHint = (TextRenderingHint)comboBox_rendering.SelectedItem;
                // Back to the 1-based index that Load reads on the next opening.
                batch_export_image_index_type = comboBox_format.SelectedIndex + 1;

                string[] extensions = { "jpg", "gif", "bmp", "png", "tiff" };
                // For PDF the format choice is ignored.
                F1.fileextenction = My_Export_type == Export_Type.PDF ? "pdf" : extensions[comboBox_format.SelectedIndex];

                F1.Send_Mail_With_Excel = checkBox_export_excel.Enabled && checkBox_export_excel.Checked;
                F1.Send_Mail_With_Dataset = checkBox_export_dataset.Enabled && checkBox_export_dataset.Checked;

                // A tag such as "<SN>" is passed as the name, and the owner expands it; otherwise
                // the typed name is used.
                F1.file_name_exported = name_tag.Length > 0 ? name_tag : custom_name;
                F1.file_prefix_exported = textBox_prefix.Text;
                F1.file_sufix_exported = textBox_suffix.Text;
                // The serial-number tags put this base name before the card number.
                F1.file_series_exported = custom_name.Length > 0 ? custom_name : "Card";
                // -1 means no column, either because the list is disabled or because "(None)" is
                // chosen; item 3 gives column 2.
                F1.file_series_exported_index = comboBox_series_col.Enabled ? comboBox_series_col.SelectedIndex - 1 : -1;

                if (Batch_Selected())
                {
                    // A batch writes into its own folder; past 5000 cards the export continues in
                    // sibling folders named Export_Label_Folder(n).
                    F1.Export_Label_Folder = "Exported_Cards";
                    F1.Filepathextenction = Path.Combine(folder, F1.Export_Label_Folder);
                    // Start_Range is 0-based and Total_Count is the 1-based last row: from 3 to 10
                    // gives 2 and 10, so Show_Count is 8 (rows 3 through 10).
                    F1.Start_Range = (int)numericUpDown_from.Value - 1;
                    F1.Total_Count = (int)numericUpDown_to.Value;
                }
                else
                {
                    F1.Filepathextenction = folder;
                    F1.Start_Range = 0;
                    // Without a batch, every counted card from the first one is exported.
                    F1.Total_Count = Math.Max(1, F1.export_count);
                }
                F1.Show_Count = F1.Total_Count - F1.Start_Range;

                // Setting DialogResult closes the modal dialog. This only happens after every
                // field is written, and an exception leaves it open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // For these key messages F1 opens help, and the key is still passed to base so
                // normal handling goes on.
                if (msg.Msg == 0x100 || msg.Msg == 0x104)
                {
                    if (keyData == (Keys.F1))
                    {
                        Form1.mainobj.show_help_file("");
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The owner paints the banner across the full form width and the panel height.
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, Width, panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
