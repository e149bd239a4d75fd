/*
 * Shows an Excel-derived table in an editable or read-only grid, and decides on close whether the
 * edits go back to the main form. The caller sets the public properties before showing the form.
 * Load binds ExcelBatching_Table, snapshots ExcelBatching.Get_FirstValue_of_Column and sizes one
 * modify flag per column. CellEndEdit sets those flags, and Save turns them into Data_Modify and
 * returns OK. FormClosing then compares a second snapshot with the first and pushes the grid's
 * table to Form1.mainobj. Any other result clears the flags and rebinds the main form to
 * ExcelBatching.MyExcel_Table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class ViewExcelBindTable : Form
    {
        /// <summary>
        /// The constructor sets this to the most recently built instance, so other code can reach
        /// the dialog.
        /// </summary>
        public static ViewExcelBindTable view_exl_data = null;
        /// <summary>
        /// Bound to the grid on Load. If it is null, the grid stays empty and exl_col_modify_status
        /// is never allocated.
        /// </summary>
        public DataTable ExcelBatching_Table { get; set; }
        public DataTable ExcelBatching_Table_ORG_COPY { get; set; }
        /// <summary>
        /// -1 means no column was chosen. Load replaces -1 with 0 when the image panel is hidden,
        /// and the matching column gets the current cell and a light blue background.
        /// </summary>
        public int selected_record_Column_index { get; set; }
        /// <summary>
        /// Load selects this row and scrolls to it, but only if it is below the grid's row count.
        /// </summary>
        public int selected_record_row_index { get; set; }
        /// <summary>
        /// Makes the grid read-only and shows the single Close button instead of Save and Close. It
        /// also changes how Update_Values counts rows.
        /// </summary>
        public bool ReadOnly_List { get; set; }
        public bool Show_Image_Browse_Panel { get; set; }
        /// <summary>
        /// Set on an OK close when the first-value arrays from Load and close differ at any
        /// position. Cleared on any other close.
        /// </summary>
        public bool FirstRowModify { get; set; }
        /// <summary>
        /// Set by every finished cell edit, and by Save when a column flag is set. Reset on Load
        /// and on a non-OK close.
        /// </summary>
        public bool Data_Modify { get; set; }

        /// <summary>
        /// Taken on Load, before any edit. SecoundArr is taken at close for a position-by-position
        /// comparison.
        /// </summary>
        private string[] FirstArr = null;
        private string[] SecoundArr = null;

        /// <summary>
        /// Indexed by grid column, so its length must match the column count the grid had when Load
        /// ran.
        /// </summary>
        public bool[] exl_col_modify_status = null;

        public ViewExcelBindTable()
        {
            InitializeComponent();
            // Starting at -1 lets Load tell whether a caller picked a column before the form was
            // shown.
            selected_record_Column_index = -1;
            view_exl_data = this;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if ((msg.Msg == 0x100) || (msg.Msg == 0x104))//WM_KEYDOWN, WM_SYSKEYDOWN
                {
                    // Help opens without consuming the key, so the base handler still receives F1
                    // and decides the return value.
                    if (keyData == Keys.F1)//to handle F1
                    {
                        Form1.mainobj.show_help_file("");
                    }
                }

            }
            catch (Exception e)
            {
                Form1.mainobj.Message_Box_Log(e.Message);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ViewExcelBindTable_Load(object sender, EventArgs e)
        {
            try
            {
                Data_Modify = false;

                // Reads the icon from Form1's resources, so this dialog shows the same icon as the
                // main window.
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

                this.BackColor = Form1.mainobj.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = Form1.mainobj.label_bnr_clr;

                panel_list_row_col.BackColor = Form1.mainobj.new_clr_To_Focus;

                if (ReadOnly_List)
                {
                    button_close_2.Visible = true;
                    button_ok_save.Visible = false;
                    button_cancel.Visible = false;
                }
                else
                {
                    button_close_2.Visible = false;
                    button_ok_save.Visible = true;
                    button_cancel.Visible = true;
                }

                if (Show_Image_Browse_Panel)
                {
                    panel_img_option.Visible = true;
                    
                }
                else
                {
                    panel_img_option.Visible = false;
                    if (selected_record_Column_index == -1)
                    {
                        selected_record_Column_index = 0;
                    }
                }

                if (ExcelBatching_Table != null)
                {
                    dataGridView1.ReadOnly = ReadOnly_List;
                    dataGridView1.DataSource = ExcelBatching_Table;
                    
                    // Runs after binding, so the totals reflect the table's rows and columns.
                    Update_Values();
                    CheckRowCount();

                    
                    FirstArr = ExcelBatching.Get_FirstValue_of_Column();

                    int col = dataGridView1.Columns.Count;
                    // Binding has just created the grid columns from the table, so this gives one
                    // flag per column.
                    exl_col_modify_status = new bool[col];


                    for (int i = 0; i < col; i++)
                    {
                        DataGridViewColumn myCol = dataGridView1.Columns[i];
                        myCol.SortMode = DataGridViewColumnSortMode.NotSortable;

                        myCol.Width = 150;

                        // dataGridView1[i, 0] needs at least one row. An editable grid has its
                        // new-row placeholder; an empty read-only table makes this throw into the
                        // catch.
                        if (selected_record_Column_index != -1)
                        if (i == selected_record_Column_index)
                        {
                            dataGridView1.CurrentCell = dataGridView1[i, 0];
                            myCol.DefaultCellStyle.BackColor = Color.LightBlue;

                            
                        }
                    }


                    if (dataGridView1.Columns.Count > 0)
                    {
                        // The last column sizes itself to its cells instead of keeping the fixed
                        // 150 pixels.
                        dataGridView1.Columns[dataGridView1.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    }               

                    // An out-of-range row index ends Load here, and the grid stays scrolled to the
                    // top.
                    if (selected_record_row_index >= dataGridView1.Rows.Count)
                        return;

                    int displayed = dataGridView1.DisplayedRowCount(false);
                    dataGridView1.Rows[selected_record_row_index].Selected = true;

                    // Scrolls only when the row lies past the visible count. For example, with 10
                    // rows displayed and row 25 selected, the first visible row becomes 21, so
                    // four rows stay above the selection.
                    if (selected_record_row_index >= displayed)
                    {
                        dataGridView1.FirstDisplayedScrollingRowIndex = selected_record_row_index - 4;

                    }
                }

                
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            
        }

        private void Update_Values()
        {
            try
            {
                // A read-only grid has no new-row placeholder, so every row counts. An editable
                // grid with 3 data rows reports RowCount 4, shown as 3, and Math.Max keeps an
                // empty grid at 0.
                if (ReadOnly_List)
                {
                    textBox_tot_row.Text = Math.Max(0, this.dataGridView1.RowCount).ToString();
                }
                else
                {
                    textBox_tot_row.Text = Math.Max(0, (this.dataGridView1.RowCount - 1)).ToString();
                }
                textBox_tot_col.Text = Math.Max(0, this.dataGridView1.ColumnCount).ToString();


            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        //ACCEPT CHNAGES
        private void button1_Click(object sender, EventArgs e)
        {

            try
            {
                // Data_Modify is set and the main form is notified only if at least one column
                // flag is true. OK is returned in every case, even after a logged exception.
                int col = exl_col_modify_status.Length;
                bool modify_any_row = false;

                for (int i2 = 0; i2 < col; i2++)
                {
                    if (exl_col_modify_status[i2])
                    {
                        modify_any_row = true;
                    }
                }

                if (modify_any_row)
                {
                    Data_Modify = true;
                    Form1.mainobj.Check_Dataset_OR_Excel_is_Used();
                }

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            

            DialogResult = DialogResult.OK;
        }

        //1
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Update_Values();
        }

        //2
        private void ViewExcelBindTable_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                // Only Save sets OK here. Every other result takes the else branch.
                if (DialogResult == DialogResult.OK)
                {
                    // A read-only OK close changes nothing further.
                    if (!ReadOnly_List)
                    {
                        SecoundArr = ExcelBatching.Get_FirstValue_of_Column();

                        if (FirstArr != null && SecoundArr != null)
                        {
                            // A null snapshot or a length mismatch leaves FirstRowModify
                            // unchanged. Otherwise the first differing position sets it and the
                            // loop stops.
                            if (FirstArr.Length == SecoundArr.Length)
                            {
                                for (int i = 0; i < FirstArr.Length; i++)
                                {
                                    if (FirstArr[i] != SecoundArr[i])
                                    {
                                        FirstRowModify = true;
                                        break;
                                    }
                                }
                            }
                        }
                    // The grid's bound table becomes the ExcelBatching table, the main form's
                    // table and the source of its all-data grid.
                    ExcelBatching.MyExcel_Table = (DataTable)dataGridView1.DataSource;

                    Form1.mainobj.excel_data_table = ExcelBatching.MyExcel_Table;
                    Form1.mainobj.dataGridView_All_Excel_Data.DataSource = ExcelBatching.MyExcel_Table;
                }    

                }
                else
                {
                    // This path never overwrites ExcelBatching.MyExcel_Table, so the main form is
                    // rebound to whatever that property already holds.
                    Data_Modify = false;
                    FirstRowModify = false;
                    Form1.mainobj.excel_data_table = ExcelBatching.MyExcel_Table;
                    Form1.mainobj.dataGridView_All_Excel_Data.DataSource = ExcelBatching.MyExcel_Table;
                }
                
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                // An error during closing turns the result into Cancel, so the caller does not
                // treat the edits as saved.
                DialogResult = DialogResult.Cancel;
            }
            
        }
        
        //Event For Row Delete
        private void dataGridView1_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            Update_Values();
        }

        //Event For Delete Row check for atleast 1 row should be there.
        private void dataGridView1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // RowCount includes the new-row placeholder, so 2 means one data row is left. Deleting
            // it is refused with a message.
            if (this.dataGridView1.RowCount <= 2)
            {
                Form1.mainobj.Message_Box_Show("Minimum 1 row required in table.");

                e.Cancel = true;
            }

            CheckRowCount();
        }

        //Event For Add more Row check for atleast 1 row should be there.
        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            CheckRowCount();
        }

        private void CheckRowCount()
        {
        }

        //Button Reject Changes
        private void button2_Click(object sender, EventArgs e)
        {
        }

        //Button Get Changes
        private void button3_Click(object sender, EventArgs e)
        {
        }

        //Cell edit finished: mark the column as modified.
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                
                Data_Modify = true;
                // The flag is chosen by the edited cell's column index. Data_Modify is set first,
                // so it stays true even if this write throws.
                exl_col_modify_status[e.ColumnIndex] = true;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }


        public void set_img_from_sel_row_col(int ROW_INDEX, int COL_INDEX)
        {
        }

        //CELL CLICK on Cells of Row.
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowIndex = e.RowIndex;

                // Passes the clicked row with -1 for the column.
                set_img_from_sel_row_col(rowIndex, -1);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        //SELECTION CHANGE EVENT For selection of ROW.
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns early when no row is selected.
                if (dataGridView1.SelectedRows == null)
                    return;
                if (dataGridView1.SelectedRows.Count == 0)
                    return;

                //ACTUAL POSTION
                int rowIndex = dataGridView1.SelectedRows[0].Index;
                // The index is read from the selected row itself, not from the clicked cell.
                set_img_from_sel_row_col(rowIndex, -1);

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void button_export_Click(object sender, EventArgs e)
        {
            try
            {
                // An editable grid keeps its placeholder row, so this message appears only when
                // the grid has no rows at all.
                if (dataGridView1.Rows.Count == 0)
                {
                    Form1.mainobj.Message_Box_Show("List is empty.");
                    return;
                }

                bool off1 = false;
                // off1 is passed by reference, and its value afterward is not read here.
                Form1.mainobj.Write_In_Excel_File(ref dataGridView1, ref off1);

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The main form draws the banner, using the full form width and the banner panel's
                // height.
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }



        
    }
}
