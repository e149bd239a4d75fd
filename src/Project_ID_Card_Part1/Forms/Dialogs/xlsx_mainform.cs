using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Opens an Excel file, shows its sheets in a grid and returns the chosen sheet as the table
    /// used to fill the card.
    /// </summary>
    public partial class xlsx_mainform : Form
    {
        /// <summary>The open window, so the reader can report which method it used.</summary>
        public static xlsx_mainform xl_form;

        private string File_name;
        private DataSet Excel_Data = null;

        /// <summary>True when the table feeds batch filling; it must then hold records.</summary>
        public bool ExcelBatch_ProcessingMode = false;
        /// <summary>The chosen sheet, set on OK.</summary>
        public DataTable ExcelBatching_Table = null;

        public xlsx_mainform(string File_name)
        {
            InitializeComponent();
            this.File_name = File_name;
        }

        /// <summary>2: read with the reader library; 3: read through OLE DB.</summary>
        public void Set_excel_read_method_label(int method)
        {
            if (method == 2) label_read_method.Text = "Read with the Excel reader library";
            else if (method == 3) label_read_method.Text = "Read through OLE DB";
            else label_read_method.Text = "";
        }

        private void xlsx_mainform_Load(object sender, EventArgs e)
        {
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                Icon = (Icon)resources.GetObject("$this.Icon");
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            BackColor = Form1.mainobj.BackColor;
            label_banner.Text = Text;
            label_banner.ForeColor = Form1.mainobj.label_bnr_clr;
            textBox_file.Text = File_name;
        }

        private void xlsx_mainform_Shown(object sender, EventArgs e)
        {
            try
            {
                xl_form = this;
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                Form1.mainobj.Open_Excel_File_From_Dll(File_name, ref Excel_Data);
                comboBox_sheet.Items.Clear();
                if (Excel_Data != null)
                {
                    foreach (DataTable t in Excel_Data.Tables) comboBox_sheet.Items.Add(t.TableName);
                }
                if (comboBox_sheet.Items.Count > 0) comboBox_sheet.SelectedIndex = 0;
                button_OK.Enabled = comboBox_sheet.Items.Count > 0;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            Cursor = Cursors.Default;
        }

        private void comboBox_sheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Excel_Data == null || comboBox_sheet.SelectedIndex < 0) return;
            DataTable t = Excel_Data.Tables[comboBox_sheet.SelectedIndex];
            dataGridView_sheet.DataSource = t;
            label_rows.Text = t.Rows.Count.ToString() + " records, " + t.Columns.Count.ToString() + " columns";
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (Excel_Data == null || comboBox_sheet.SelectedIndex < 0) return;
            DataTable t = Excel_Data.Tables[comboBox_sheet.SelectedIndex];
            if (ExcelBatch_ProcessingMode && (t.Rows.Count == 0 || t.Columns.Count == 0))
            {
                Form1.mainobj.Message_Box_Show("The selected sheet has no records.");
                return;
            }
            dataGridView_sheet.DataSource = null;
            ExcelBatching_Table = t.Copy();
            DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void xlsx_mainform_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (xl_form == this) xl_form = null;
            if (Excel_Data != null) { Excel_Data.Dispose(); Excel_Data = null; }
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, Width, panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
