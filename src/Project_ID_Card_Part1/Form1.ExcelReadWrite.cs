/*
 * Loads spreadsheet files into a DataSet through a chain of fallbacks (ExcelDataReader, an Open
 * XML reader, then OLE DB) and exports the visible columns of a DataGridView to a workbook with
 * ClosedXML or OLE DB. The readers report "OK" or "Close" as strings and leave their result in a
 * ref DataSet, which callers check by table count. Export runs on the Export_Thread
 * BackgroundWorker behind a modal progress form, and it shares state through fields:
 * Excel_export_path, xl_export_data_grid, export_excel_with_ole_DB, error_found_in_export and
 * alert. These must be set before Call_Export_Thread starts the worker, and the completion handler
 * reads the error flag to decide whether to report success. The rest handles the card layout radio
 * buttons, template selection, and a custom photo column that keeps the ExcelBatching image table,
 * a series file under StartupPath\DataSet and the binding table in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.Data.OleDb;
using System.Threading;
using System.Runtime.InteropServices;
using System.Data;
using System.Data.SqlClient; 
using Excel = ExcelDataReader;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region Importing_Bind_Exporting_Part_2

        #region READ_EXCEL_USING_OLEDB

        /// <summary>
        /// Fills Excel_Data with one DataTable per worksheet name found in the file, reading each
        /// sheet through a single OLE DB connection. Returns "OK" on success, and also when the
        /// sheet list is empty, in which case no table is added. Returns "Close" on any failure. A
        /// file-in-use error also sets Excel_Data to null, so callers must test it for null before
        /// reading Tables.
        /// </summary>
        public string Read_Excel_File_Using_OLE_DB(string File_name, ref DataSet Excel_Data)
        {
            try
            {
                mainobj.Message_Box_Log("now try to read excel file using ole db");
                // Mono has no OLE DB: a connection throws in its constructor, and the half-made one ends the program from the finalizer thread.
                if (Type.GetType("Mono.Runtime") != null) return "Close";

                // The connection string is built from the file's extension and path, so the same
                // method serves both .xls and .xlsx files.
                string Con = collect_Con_for_excel_OLE_DB(Path.GetExtension(File_name), File_name);

                List<string> listForWorkSheetName = ToExcelsSheetList(File_name);

                DataSet ds = new DataSet();

                try
                {
                    using (OleDbConnection conn = new OleDbConnection(Con))
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            using (OleDbDataAdapter da = new OleDbDataAdapter())
                            {
                                // This default is replaced on every loop pass, so with an empty
                                // sheet list nothing is queried and Excel_Data stays as the caller
                                // passed it.
                                string tableName = "[Sheet1$]";
                                string g_tableName = "";

                                if (listForWorkSheetName.Count > 0)
                                {
                                    for (int i = 0; i < listForWorkSheetName.Count; i++)
                                    {
                                        // Example: a sheet name " Sheet1$ " trims to "Sheet1$",
                                        // the DataTable is named "Sheet1", and the query becomes
                                        // "select * from [Sheet1$]". The brackets let names that
                                        // contain spaces work in the SQL. A blank name stays
                                        // unbracketed.
                                        tableName = listForWorkSheetName[i];
                                        tableName = tableName.Trim();
                                        g_tableName = tableName;
                                        g_tableName = g_tableName.Replace("$", "");

                                        if (tableName.Length > 0)
                                        {
                                            tableName = "[" + tableName + "]";
                                        }

                                        DataTable dt = new DataTable(g_tableName);
                                        cmd.CommandText = "select * from " + tableName;
                                        cmd.Connection = conn;
                                        // The connection is opened only on the first pass. Later
                                        // sheets reuse the open connection and the same command
                                        // and adapter, changing only CommandText.
                                        if (conn.State == ConnectionState.Closed)
                                        {
                                            conn.Open();
                                        }
                                        da.SelectCommand = cmd;
                                        da.Fill(dt);

                                        // Each table goes straight into the caller's DataSet, so
                                        // tables read before a later sheet fails stay in it,
                                        // unless the file-in-use branch sets it to null.
                                        Excel_Data.Tables.Add(dt);
                                        dt.Dispose();
                                    }
                                }

                                if (da != null)
                                {
                                    da.Dispose();
                                }

                                if (conn != null)
                                {
                                    conn.Close();
                                    conn.Dispose();
                                }
                            }
                        }
                    }

                    // Repaints the form and pumps pending window messages on the calling thread
                    // once reading ends.
                    this.Invalidate();
                    this.Refresh();
                    Application.DoEvents();
                }
                catch (Exception ex)
                {
                    #region Show_Error

                    // Errors are matched on their message text. A file-in-use message becomes a
                    // short notice and clears the result. A "not registered" message means the OLE
                    // DB provider is missing. Any other message is shown as it is.
                    if (ex.Message.Contains("already opened") || ex.Message.Contains("used by another"))
                    {
                        Message_Box_Show("Selected file is already opened.");
                        Excel_Data = null;
                    }
                    else if (ex.Message.Contains("not registered"))
                    {
                        mainobj.Message_Box_Show("The installation of required MS Excel package could not be recognized in your computer.");
                    }
                    else
                    {
                        mainobj.Message_Box_Show(ex.Message);
                    }

                    #endregion

                    return "Close";
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                return "Close";
            }
            return "OK";
        }

        #endregion

        #region OPEN_EXCEL_USING_EXCEL_READER_DLL

        /// <summary>
        /// Picks a reader by extension. For .xls it uses the ExcelDataReader binary reader, then
        /// OLE DB if that gives no tables. For .xlsx it tries the Open XML reader, then
        /// ExcelDataReader's Open XML reader, then OLE DB. Any other extension ends with an empty
        /// DataSet and "OK". When OLE DB is reached, its "OK" or "Close" becomes this method's
        /// return value.
        /// </summary>
        public string Open_Excel_File_From_Dll(string File_name, ref DataSet Excel_Data)
        {
            try
            {
                // Excel_Data is replaced here by an empty DataSet, so the condition that follows
                // is always true and the whole block runs.
                Excel_Data = new DataSet();
                if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                {
                    mainobj.Message_Box_Log("try with dll reading method" + File_name);

                    FileStream stream = null;
                    string File_extension = Path.GetExtension(File_name);
                    try
                    {
                        // A failure to open is only logged. The stream then stays null, the .xls
                        // reader is skipped, and control goes straight to the OLE DB fallback.
                        stream = File.Open(File_name, FileMode.Open, FileAccess.Read);
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }

                    Excel.IExcelDataReader excelReader=null;

                    Excel_Data = new DataSet();

                    if (File_extension.Equals(".xls", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (stream != null)
                        {
                            #region Excelreader_for_XLS

                            try
                            {
                                excelReader = Excel.ExcelReaderFactory.CreateBinaryReader(stream);
                                // With false, the first sheet row is read as data, not as column
                                // names. The .xlsx reader below passes true, so there the first
                                // row supplies the column names.
                                Excel_Data = excelReader.AsDataSet(false);
                                excelReader.Close();

                                if (xlsx_mainform.xl_form != null)
                                {
                                    // The import form's label is set to 2 after a library-reader
                                    // success and to 3 before the OLE DB fallback.
                                    xlsx_mainform.xl_form.Set_excel_read_method_label(2);
                                }
                            }
                            catch (Exception ex)
                            {
                                // The reader is closed only if it is still open, so a reader that
                                // failed after its own Close is not closed a second time.
                                if (excelReader != null && (!excelReader.IsClosed))
                                {
                                    excelReader.Close();
                                }

                                mainobj.Message_Box_Log(ex.Message);
                            }

                            #endregion
                        }

                        #region	OLE_DB_Method_CALLED

                        if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                        {
                            // File.Open with only a mode and an access value opens the file with
                            // FileShare.None. This handle must be released before OLE DB opens the
                            // same file, or OLE DB sees it as in use.
                            if (stream != null)
                                stream.Close();

                            if (xlsx_mainform.xl_form != null)
                            {
                                xlsx_mainform.xl_form.Set_excel_read_method_label(3);
                            }

                            Excel_Data = new DataSet();
                            // The OLE DB result string is returned as is, so a "Close" from that
                            // reader reaches this method's caller.
                            string Result = mainobj.Read_Excel_File_Using_OLE_DB(File_name, ref Excel_Data);

                            // If OLE DB also produced no tables, the user is told the file is
                            // unreadable, but Result is still returned.
                            if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                            {
                                mainobj.Message_Box_Show("Selected file cannot read either file is password protected or corrupted");
                            }

                            return Result;
                        }

                        #endregion
                    }


                    if (File_extension.Equals(".xlsx", StringComparison.CurrentCultureIgnoreCase))
                    {
                        #region Read_xl_using_xml

                        mainobj.Message_Box_Log("Excel read USING OPEN XML");

                        if (stream != null)
                        {
                            // The exclusive read handle is released because the Open XML reader
                            // opens the file by its path.
                            stream.Close();
                            stream = null;
                        }


                        Excel_Data = new DataSet();
                        string xml = mainobj.Read_Excel_File_OPEN_XML(File_name, ref Excel_Data);

                        #region if xml open fails try excelreader library

                        // The stream is reopened only when the Open XML read produced nothing. On
                        // success the stream stays null, the block below is skipped, and control
                        // falls through to "OK".
                        if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                        {
                            mainobj.Message_Box_Log("Excel read using excel reader dll");
                            try
                            {
                                stream = File.Open(File_name, FileMode.Open, FileAccess.Read);
                            }
                            catch (Exception ex)
                            {
                                mainobj.Message_Box_Log(ex.Message);
                            }
                        }

                        #endregion

                        if (stream != null)
                        {
                            mainobj.Message_Box_Log("stream not null");
                            #region Excelreader_for_XLSx


                            try
                            {
                                excelReader = Excel.ExcelReaderFactory.CreateOpenXmlReader(stream);
                                // The true argument makes the first row the column names, unlike
                                // the .xls path.
                                Excel_Data = excelReader.AsDataSet(true);
                                excelReader.Close();

                                if (xlsx_mainform.xl_form != null)
                                {
                                    xlsx_mainform.xl_form.Set_excel_read_method_label(2);
                                }
                            }
                            catch (Exception ex)
                            {
                                if (excelReader != null && (!excelReader.IsClosed))
                                {
                                    excelReader.Close();
                                }
                                mainobj.Message_Box_Log(ex.Message);
                            }

                            #endregion
                        }

                        #region	OLE_DB_Method_CALLED

                        if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                        {
                            if (stream != null)
                                stream.Close();

                            // This repeats the enclosing test, which already holds here, so inside
                            // this branch the OLE DB reader always runs and its result is
                            // returned.
                            if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                            {
                                mainobj.Message_Box_Log("Excel read ole db");
                                if (xlsx_mainform.xl_form != null)
                                {
                                    xlsx_mainform.xl_form.Set_excel_read_method_label(3);
                                }

                                Excel_Data = new DataSet();
                                string Result = mainobj.Read_Excel_File_Using_OLE_DB(File_name, ref Excel_Data);

                                if (Excel_Data == null || Excel_Data.Tables.Count == 0)
                                {
                                    mainobj.Message_Box_Show("Selected file cannot read either file is password protected or corrupted");
                                }
                                return Result;
                            }

                            return xml;
                        }

                        #endregion

                        #endregion
                    }

                    // Reached after a successful .xlsx read, or for any extension other than .xls
                    // and .xlsx. In the second case Excel_Data is still empty and the method still
                    // returns "OK".
                    if (stream != null)
                        stream.Close();
                }
            }
            catch (Exception ex)
            {

                #region Shows_the_error_msg
                // Uses the same message-text test as the OLE DB reader. Only the file-in-use case
                // nulls the caller's DataSet. Every exception here returns "Close".
                if (ex.Message.Contains("already opened") || ex.Message.Contains("used by another"))
                {
                    Message_Box_Show("Selected file is already opened.");
                    Excel_Data = null;
                }
                else
                {
                    Message_Box_Show(ex.Message);
                }

                return "Close";
                #endregion
            }
            return "OK";
        }

        #endregion

        #endregion

        #region Core_Controls


        /// <summary>
        /// Hides the card design panel while fitting to the window. The panel is shown again
        /// outside the try block, so it reappears even if the fit throws.
        /// </summary>
        public void CALL_Card_FiT_To_Window()
        {
            try
            {
                mainobj.Show_hide_Main_panel_of_Card_Design(false);

                FIT_TO_WINDOW(false);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            mainobj.Show_hide_Main_panel_of_Card_Design(true);
        }

        /// <summary>
        /// Selects the template button whose FILE_PATH matches sel_temp, ignoring case by lowering
        /// both strings. With no match, index 0 is used, so the first button is selected. Every
        /// control in the panel is cast to Template_button, so any other control type, or a null
        /// sel_temp, throws. The error is logged and the selection is left as it was.
        /// </summary>
        public void Set_Template_Selection(string sel_temp)
        {
            try
            {
                sel_temp = sel_temp.ToLower();

                int sel_index = 0;
                int current_index = -1;
                string template_path;

                // Example: buttons with paths "A.tpl" and "b.tpl" and sel_temp "B.TPL". The
                // lowered value "b.tpl" matches at index 1, and the loop stops there.
                foreach (Template_button template_btn in flowLayoutPanel_Themes_LHS.Controls)
                {
                    current_index++;
                    template_path = template_btn.FILE_PATH;
                    template_path = template_path.ToLower();

                    if (template_path == sel_temp)
                    {
                        sel_index = current_index;
                        break;
                    }
                }

                // The index is stored on mainobj so that other code can read the current template
                // selection.
                mainobj.template_sel_index = sel_index;

                if (mainobj.flowLayoutPanel_Themes_LHS.Controls.Count > 0)
                {
                    // All buttons are cleared first, so only one template appears selected after
                    // this call.
                    mainobj.Unselect_All_In_Template_Button();

                    // If the stored index is not below the mainobj panel's control count, the
                    // first button is selected instead, so the index is never out of range.
                    if (mainobj.template_sel_index < mainobj.flowLayoutPanel_Themes_LHS.Controls.Count)
                    {
                        ((Template_button)mainobj.flowLayoutPanel_Themes_LHS.Controls[mainobj.template_sel_index]).MySelect = true;
                    }
                    else
                    {
                        ((Template_button)mainobj.flowLayoutPanel_Themes_LHS.Controls[0]).MySelect = true;
                    }
                }

                // Forces layout and a repaint so the changed MySelect highlight appears at once.
                mainobj.flowLayoutPanel_Themes_LHS.PerformLayout();
                mainobj.flowLayoutPanel_Themes_LHS.Refresh();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion



        #region Binding_Datatable

        public void Check_And_Create_Visitor_DB_File()
        {
        }

        #endregion

        public void Chk_Unchk_All_Chk_Box_Visitor_GP_Form()
        {
        }



        #region different_office_version

        /// <summary>
        /// Marshal.ReleaseComObject decrements the runtime callable wrapper's reference count for a
        /// COM object. Setting obj to null clears only this parameter's copy; the caller's variable
        /// is unchanged. A non-COM argument makes the release throw, which is logged. GC.Collect
        /// runs in finally, so a collection is forced whether the release succeeds or fails.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                obj = null;
            }
            finally
            {
                GC.Collect();
            }

        }

        #endregion



        #region EXPORT_EXCEL_FILES
        #region Write_to_excel
        #region EXPORT_PROCESS

        /// <summary>
        /// Writes the grid's visible columns to a new ClosedXML workbook with one sheet named
        /// "Sheet1". Headers go in row 1 and each grid row follows, all stored as strings. Returns
        /// false for .xls targets or on any exception, which lets the caller fall back to OLE DB.
        /// Returns true only after SaveAs succeeds.
        /// </summary>
        public bool Export_as_OPEN_XML_Excel_File(string file_path, ref DataGridView data_grid)
        {
            try
            {
                string file_extension_xl = Path.GetExtension(file_path);

                // The extension is lowered first, so ".XLS" is also rejected here; only the OLE DB
                // path writes .xls files.
                if (file_extension_xl.ToLower() == ".xls")
                {
                    return false;
                }

                //1. Create a new instance of the XLWOrkBook class.
                ClosedXML.Excel.XLWorkbook workBook = new ClosedXML.Excel.XLWorkbook();

                //2. Add a worksheet
                ClosedXML.Excel.IXLWorksheet workSheet = workBook.AddWorksheet("Sheet1");

                int data_grid_row_count = data_grid.Rows.Count;
                int data_grid_col_count = data_grid.ColumnCount;

                // ClosedXML cell coordinates are 1-based, so both counters start at 1.
                int export_row = 1;
                int export_col = 1;

                string column_name = "";

                for (int ro = 0; ro < data_grid_row_count; ro++)
                {
                    // The header row is written once, just before the first data row, so data
                    // starts on sheet row 2. Example: a grid with 3 rows and columns Name, Id
                    // (hidden) and Photo gives row 1 "Name","Photo" and data in rows 2 to 4. Id is
                    // skipped in both header and data, so the columns stay aligned.
                    if (ro == 0)
                    {
                        for (int co = 0; co < data_grid_col_count; co++)
                        {
                            if (!data_grid.Columns[co].Visible)
                            {
                                continue;
                            }

                            column_name = data_grid.Columns[co].HeaderText;

                            workSheet.Cell(export_row, export_col).Value = column_name;

                            export_col++;
                        }
                        export_row++;
                    }

                    // The column counter resets for each row. Hidden columns are skipped without
                    // advancing it, so visible columns are packed from column A.
                    export_col = 1;
                    for (int co = 0; co < data_grid_col_count; co++)
                    {
                        if (!data_grid.Columns[co].Visible)
                        {
                            continue;
                        }

                        string cell_value = "";
                        // A null cell becomes an empty string. A DBNull value also converts to an
                        // empty string through ToString.
                        if (data_grid.Rows[ro].Cells[co].Value != null)
                        {
                            cell_value = data_grid.Rows[ro].Cells[co].Value.ToString();
                        }
                        else
                        {
                            cell_value = "";
                        }

                        // Every value is assigned as a string, so numbers and dates land in the
                        // sheet as text.
                        workSheet.Cell(export_row, export_col).Value = cell_value;

                        export_col++;
                    }

                    export_row++;
                }

                // Only the sheet's second column is sized to its contents.
                workSheet.Column(2).AdjustToContents();

                //3. Save the excel file
                workBook.SaveAs(file_path);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                return false;
            }

            return true;
        }



        #region EXPORT_WITH_OLE

        /// <summary>
        /// Tries the ClosedXML export first and stops if it succeeds. Otherwise it copies a blank
        /// template workbook from the startup folder over the target, creates [Sheet1$] with one
        /// Text column per visible header, and inserts each grid row with positional parameters. A
        /// failed row sets error_found_in_export and the loop carries on. The method returns void,
        /// so callers see the outcome only through that flag.
        /// </summary>
        public void Export_as_OLE_DB_Excel_File(string file_path, ref DataGridView data_grid)
        {
            try
            {

                #region with xml

                if (Export_as_OPEN_XML_Excel_File(file_path, ref data_grid))
                {
                    return;
                }


                #endregion


                string Con = "";

                OleDbCommand cmd = null;
                OleDbConnection conn = null;

                string File_extension = Path.GetExtension(file_path);

                // The Jet provider is used for .xls and ACE 12.0 for .xlsx. Any other extension
                // leaves Con empty, so opening the connection below throws and the error is shown.
                switch (File_extension.ToUpper())
                {
                    case ".XLS":
                        Con = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\r\n                                        " + file_path + ";Extended Properties=\"Excel 8.0;HDR=YES;\"";
                        break;
                    case ".XLSX":
                        Con = "Provider=Microsoft.ACE.OLEDB.12.0;OLE DB Services=0;Data Source=\r\n                                        " + file_path + ";Extended Properties=\"Excel 12.0 xml;ReadOnly=False;HDR=YES;\"";
                        break;
                }

                // The template is copied with overwrite, replacing any existing file at the target
                // path. A failed copy is only logged, and the export goes on against whatever file
                // the path holds.
                if (File_extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                {
                    #region create xlsx file
                    try
                    {
                        string source_xl_path = mainobj.App_startup_Path + "\\new_xl_blank.xlsx";
                        System.IO.File.Copy(source_xl_path, file_path, true);
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                    #endregion
                }
                else if (File_extension.Equals(".xls", StringComparison.OrdinalIgnoreCase))
                {
                    #region create xls file
                    try
                    {
                        string source_xl_path = mainobj.App_startup_Path + "\\old_xl_blank.xls";
                        System.IO.File.Copy(source_xl_path, file_path, true);
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                    #endregion
                }

                int total_rows = data_grid.Rows.Count;
                int total_col = data_grid.ColumnCount;

                string columns_str = "", data_str = "";



                try
                {
                    conn = new OleDbConnection(Con);
                    conn.Open();
                    cmd = new OleDbCommand();
                    cmd.Connection = conn;

                    string g_col_range = "";
                    // Example: visible headers A and C out of A, B (hidden), C give "Create Table
                    // [Sheet1$] ('A' Text, 'C' Text)", and g_col_range becomes "('A', 'C')" for
                    // the inserts. Single quotes are removed from each header so none can end its
                    // quoted name early.
                    string query = "Create Table [Sheet1$] (";
                    for (int column_indx = 0; column_indx < total_col; column_indx++)
                    {
                        if (!data_grid.Columns[column_indx].Visible)
                        {
                            continue;
                        }

                        columns_str = data_grid.Columns[column_indx].HeaderText;
                        columns_str = columns_str.Replace("'", "").Trim();

                        string col_range_str = "'" + columns_str + "'" + " Text";

                        g_col_range += "'" + columns_str + "'";
                        // The comma is decided against the last column overall, not the last
                        // visible one. Any trailing comma is removed before the list is closed.
                        if (column_indx != total_col - 1)
                        {
                            col_range_str += ", ";
                            g_col_range += ", ";
                        }

                        query += col_range_str;
                    }

                    // Trim runs first to drop the trailing space, which lets TrimEnd remove the
                    // comma left when the last column is hidden.
                    query = query.Trim().TrimEnd(',');
                    query += ")";
                    g_col_range = "(" + g_col_range.Trim().TrimEnd(',') + ")";


                    // A failed CREATE is only logged. The inserts below are still attempted
                    // against whatever Sheet1 the workbook holds.
                    try
                    {
                        cmd.CommandText = query;
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }

                    for (int row_indx = 0; row_indx < total_rows; row_indx++)
                    {

                        // One INSERT is built per grid row. The parameters are cleared each time
                        // so the command carries only this row's values.
                        query = "INSERT INTO [Sheet1$] " + g_col_range + " VALUES ( ";
                        cmd.Parameters.Clear();

                        for (int column_indx = 0; column_indx < total_col; column_indx++)
                        {
                            if (!data_grid.Columns[column_indx].Visible)
                            {
                                continue;
                            }

                            if (data_grid.Rows[row_indx].Cells[column_indx].Value != null)
                            {
                                data_str = data_grid.Rows[row_indx].Cells[column_indx].Value.ToString();
                            }
                            else
                            {
                                data_str = "";
                            }
                            data_str = data_str.Trim();

                            // Empty or whitespace-only values are sent as a single space.
                            if (data_str == "")
                            {
                                data_str = " ";
                            }

                            // OLE DB binds parameters by position, not by the "@p" names, so
                            // values must be added in the same order as the "?" placeholders. Both
                            // follow the visible-column order.
                            cmd.Parameters.AddWithValue("@p" + column_indx, data_str);
                            data_str = "?";

                            // The comma follows the same last-column rule as the header list.
                            // Example: when the final column is hidden, "?,?," is trimmed to
                            // "?,?)" below.
                            if (column_indx != total_col - 1)
                            {
                                data_str += ",";
                            }
                            query += data_str;
                        }
                        query = query.TrimEnd(',') + ")";

                        try
                        {
                            cmd.CommandText = query;
                            cmd.ExecuteNonQuery();

                        }
                        catch (Exception ex)
                        {
                            // A failed insert flags the export as erroneous, but the remaining
                            // rows are still written.
                            error_found_in_export = true;
                            mainobj.Message_Box_Log(ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    #region File_in use

                    // A connection or setup failure sets the error flag and shows the message. A
                    // "not registered" message then adds a notice that the provider is missing;
                    // any other message is shown again.
                    error_found_in_export = true;

                    mainobj.Message_Box_Show(ex.Message);
                    #endregion

                    #region

                    if (ex.Message.Contains("not registered"))
                    {
                        mainobj.Message_Box_Show("The installation of required MS Excel package could not be recognized in your computer.");
                    }
                    else
                    {
                        mainobj.Message_Box_Show(ex.Message);
                    }


                #endregion
                }
                finally
                {
                    // If the connection object was never created, conn is null here. The call then
                    // throws, and the outer catch logs it.
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Asks for the target path and starts the export in OLE DB mode. FilterIndex is 1-based: 1
        /// means .xlsx and 2 means .xls. The extension is appended only when the chosen path has a
        /// different, non-empty one, and the comparison is case-sensitive. Example: "cards.csv"
        /// with filter 1 becomes "cards.csv.xlsx", and "cards.XLSX" becomes "cards.XLSX.xlsx".
        /// </summary>
        public void Write_Excel_Useing_OLE_DB()
        {
            try
            {
                SaveFileDialog svdlg = new SaveFileDialog();
                svdlg.Filter = "Excel files (*.xlsx)|*.xlsx;|Excel files (*.xls)|*.xls";

                if (svdlg.ShowDialog() == DialogResult.OK)
                {
                    string path = svdlg.FileName;
                    string extension = Path.GetExtension(path);

                    if (svdlg.FilterIndex == 1)
                    {
                        if (extension.Trim().Length > 0 && extension != ".xlsx")
                        {
                            path += ".xlsx";
                        }
                    }
                    else if (svdlg.FilterIndex == 2)
                    {
                        if (extension.Trim().Length > 0 && extension != ".xls")
                        {
                            path += ".xls";
                        }
                    }

                    // These fields are read by Export_Thread_DoWork on the worker thread, so they
                    // must be set before Call_Export_Thread starts it.
                    export_excel_with_ole_DB = true;
                    Excel_export_path = path;
                    Call_Export_Thread();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Creates a fresh marquee alert without a cancel button, starts the worker, then shows the
        /// alert modally. If the worker is already busy, RunWorkerAsync throws
        /// InvalidOperationException; the error is logged and no alert is shown.
        /// </summary>
        public void Call_Export_Thread()
        {
            try
            {
                // Any earlier alert is disposed so the field refers only to the new one.
                if (alert != null)
                {
                    alert.Dispose();
                }
                alert = null;

                alert = new ELTETIX_Rich_Snippet_Generator.AlertForm();
                alert.buttonCancel.Visible = false;

                alert.progressBar_alert.Style = ProgressBarStyle.Marquee;

                alert.Text = "Please wait....";
                alert.label1.Text = "Exporting Records ...";

                // The worker must start before ShowDialog, because ShowDialog does not return
                // until the alert is closed. In the reverse order, nothing would ever start the
                // worker that closes it.
                Export_Thread.RunWorkerAsync();
                alert.ShowDialog();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }


        /// <summary>
        /// Entry point for exporting the grid. Resets the error flags and the OLE DB mode, and
        /// stores the grid for the worker. With no Excel component path, or major version 11, it
        /// hands over to Write_Excel_Useing_OLE_DB, which prompts on its own and doesn't check the
        /// row count. Otherwise, if the grid has rows, it prompts and exports in standard mode.
        /// error_found reports only a failed version check; the export's own outcome arrives later
        /// in error_found_in_export.
        /// </summary>
        public void Write_In_Excel_File(ref DataGridView data_grid, ref bool error_found)
        {
            error_found = false;
            error_found_in_export = false;

            export_excel_with_ole_DB = false;

            xl_export_data_grid = data_grid;

            // Sets en-US as the culture of the calling thread.
            System.Threading.Thread.CurrentThread.CurrentCulture =
  new System.Globalization.CultureInfo("en-US");

            string OFFICE_PATH = mainobj.GetComponentPath(mainobj.excel_comp);
            int x = mainobj.GetMajorVersion(OFFICE_PATH);
            #region For office 2003 use oledb export
            try
            {
                // Major version 11 clears the path, which sends the export down the OLE DB route
                // below.
                if (mainobj.GetMajorVersion(OFFICE_PATH) == 11)
                {
                    OFFICE_PATH = "";
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                error_found = true;
                error_found_in_export = error_found;
            }
            #endregion

            // A non-empty path falls through to the save dialog below. An empty or null path
            // switches to the OLE DB export and returns.
            if (OFFICE_PATH != string.Empty && OFFICE_PATH != null && OFFICE_PATH != "")
            {

            }
            else
            {
                #region if office not installed
                Write_Excel_Useing_OLE_DB();
                return;
                #endregion
            }

            // When the version check threw, nothing more happens and the caller receives
            // error_found as true.
            if (error_found)
            {
            }
            else
            {
                #region export the excle file
                error_found = false;
                error_found_in_export = error_found;

                if (data_grid.Rows.Count > 0)
                {
                    #region export the file to excle
                    SaveFileDialog svdlg = new SaveFileDialog();
                    svdlg.Filter = "Excel files (*.xlsx)|*.xlsx;|Excel files (*.xls)|*.xls";

                    if (svdlg.ShowDialog() == DialogResult.OK)
                    {
                        string path = svdlg.FileName;
                        string extension_xl = Path.GetExtension(path);

                        // Applies the same extension rule as Write_Excel_Useing_OLE_DB: the
                        // extension is appended only when a different, non-empty one is present.
                        if (svdlg.FilterIndex == 1)
                        {
                            if (extension_xl.Trim().Length > 0 && extension_xl != ".xlsx")
                            {
                                path += ".xlsx";
                            }
                        }
                        else if (svdlg.FilterIndex == 2)
                        {
                            if (extension_xl.Trim().Length > 0 && extension_xl != ".xls")
                            {
                                path += ".xls";
                            }
                        }

                        Excel_export_path = path;
                        Call_Export_Thread();
                    }

                    // Runs only after Call_Export_Thread returns, which happens once the alert
                    // dialog has closed.
                    svdlg.Dispose();

                    #endregion
                }
                else
                {
                    mainobj.Message_Box_Show("No records to export.");
                }
                #endregion
            }
        }


        #region EXPORT_THREAD

        /// <summary>
        /// Runs on the worker thread and picks the standard or OLE DB export from
        /// export_excel_with_ole_DB. error_found is set only when an exception escapes the export.
        /// The OLE DB export records its own failures directly in error_found_in_export.
        /// </summary>
        public void Export_Excel_file(string file_path, ref DataGridView data_grid, ref bool error_found)
        {
            try
            {
                if (!export_excel_with_ole_DB)
                {
                    Export_as_Standard_Excel_File(file_path, ref data_grid);
                }
                else
                {
                    Export_as_OLE_DB_Excel_File(file_path, ref data_grid);
                }

                // The alert is closed here through its own UI thread and again in the completion
                // handler on the UI thread.
                var alert_form = alert;
                // The field is copied to a local variable so the queued delegate closes the same
                // form it checked. BeginInvoke needs a created window handle, hence the
                // IsHandleCreated test.
                if (alert_form != null && alert_form.IsHandleCreated)
                {
                    alert_form.BeginInvoke((MethodInvoker)delegate
                    {
                        alert_form.Hide();
                        alert_form.Close();
                    });
                }
            }
            catch (Exception ex)
            {
                error_found = true;
                error_found_in_export = error_found;
                mainobj.Message_Box_Show(ex.Message);
            }
        }

        /// <summary>
        /// The fields are passed by reference, so any error recorded during export lands in
        /// error_found_in_export, where the completion handler reads it.
        /// </summary>
        private void Export_Thread_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Export_Excel_file(Excel_export_path, ref xl_export_data_grid, ref error_found_in_export);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Export_Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread after DoWork finishes. It closes the alert, which ends its
        /// ShowDialog if still open. Unless the error flag is set, it then shows a dialog with the
        /// exported path.
        /// </summary>
        private void Export_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (alert != null)
                {
                    alert.Hide();
                    alert.Close();
                }


                if (!error_found_in_export)
                {
                    Barcode_Software.Forms.Open_File_Folder fold = new Barcode_Software.Forms.Open_File_Folder();
                    fold.message = "File has been exported successfully.";
                    fold.textBox1.Text = Excel_export_path;
                    fold.file_or_folder = 0;
                    fold.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
        #endregion

        #endregion

        /// <summary>
        /// Reuses the ribbon button's handler, passing the same sender and arguments.
        /// </summary>
        private void toolStripMenuItem_Manage_Data_Click(object sender, EventArgs e)
        {
            ribbonButton_Mng_UD_Temp_Click(sender, e);
        }

        private void toolStripMenuItem_backup_restore_Click(object sender, EventArgs e)
        {
            ribbonButton_V_BK_RST_Click(sender, e);
        }



        #region Ribbon_Excel_Button

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region TOOLSTRIP_EVENT

        private void toolStripButton_SAVE_as_IMG_MouseHover(object sender, EventArgs e)
        {
        }

        private void toolStripButton_Export_As_PDF_MouseHover(object sender, EventArgs e)
        {
        }

        private void toolStripButton_Save_As_Template_MouseHover(object sender, EventArgs e)
        {
        }

        private void toolStripButton_mail_MouseHover(object sender, EventArgs e)
        {
        }

        private void toolStripButton_PRINT_MouseHover(object sender, EventArgs e)
        {
        }

        private void toolStripButton_PRINT_MouseLeave(object sender, EventArgs e)
        {
        }

        private void toolStripButton_mail_MouseLeave(object sender, EventArgs e)
        {
        }

        private void toolStripButton_Save_As_Template_MouseLeave(object sender, EventArgs e)
        {
        }

        private void toolStripButton_Export_As_PDF_MouseLeave(object sender, EventArgs e)
        {
        }

        private void toolStripButton_SAVE_as_IMG_MouseLeave(object sender, EventArgs e)
        {
        }

        #endregion

        #region New

        /// <summary>
        /// While custom size is checked, this handler changes neither colour nor preset. Otherwise
        /// a checked button takes the menu strip's back colour and an unchecked one turns
        /// transparent. During card loading only the colour changes, so loading a card never resets
        /// the preset. Checking horizontal selects preset 0.
        /// </summary>
        private void radioButton_HORZ_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_custom_size.Checked)
            {
                return;
            }

            if (radioButton_HORZ.Checked)
            {
                radioButton_HORZ.BackColor = menuStrip1.BackColor;
            }
            else
            {
                radioButton_HORZ.BackColor = Color.Transparent;
            }

            if (mainobj.loading_card)
                return;

            if (radioButton_HORZ.Checked)
            {
                card_cb_preset.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Mirrors the horizontal handler, but checking vertical selects preset 1.
        /// </summary>
        private void radioButton_VERT_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_custom_size.Checked)
            {
                return;
            }

            if (radioButton_VERT.Checked)
            {
                radioButton_VERT.BackColor = menuStrip1.BackColor;
            }
            else
            {
                radioButton_VERT.BackColor = Color.Transparent;
            }

            if (mainobj.loading_card)
                return;

            if (radioButton_VERT.Checked)
            {
                card_cb_preset.SelectedIndex = 1;
            }
        }


        #endregion

        /// <summary>
        /// Preset index 2 disables both orientation buttons. With decide_layout_from_size,
        /// orientation follows the final card size: width at least height means horizontal, so 300
        /// by 200 and 200 by 200 are horizontal and 200 by 300 is vertical. Otherwise orientation
        /// follows the preset index.
        /// </summary>
        public void SET_LAYOUT_Radio_Btns(bool decide_layout_from_size = true)
        {
            try
            {
                if (card_cb_preset.SelectedIndex == 2)
                {
                    radioButton_HORZ.Enabled = false;
                    radioButton_VERT.Enabled = false;
                }
                else
                {
                    radioButton_HORZ.Enabled = true;
                    radioButton_VERT.Enabled = true;
                }

                if (decide_layout_from_size)
                {
                    // Setting Checked raises the CheckedChanged handlers above. They can set
                    // card_cb_preset.SelectedIndex to 0 or 1 unless custom size is checked or a
                    // card is loading.
                    if (Final_IDcard_Width >= Final_IDcard_Height)
                    {
                        radioButton_HORZ.Checked = true;
                        radioButton_VERT.Checked = false;
                    }
                    else
                    {
                        radioButton_HORZ.Checked = false;
                        radioButton_VERT.Checked = true;
                    }
                }
                else
                {
                    // Preset 0 gives horizontal. Any other index except 2, including -1 when
                    // nothing is selected, gives vertical. Preset 2 leaves both check states as
                    // they were.
                    if (card_cb_preset.SelectedIndex != 2)
                    {
                        if (card_cb_preset.SelectedIndex == 0)
                        {
                            radioButton_HORZ.Checked = true;
                            radioButton_VERT.Checked = false;
                        }
                        else
                        {
                            radioButton_HORZ.Checked = false;
                            radioButton_VERT.Checked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }


        private void Form1_LocationChanged(object sender, EventArgs e)
        {
        }

        #region "Visitor  "

        /// <summary>
        /// The index is reset to 0 first. Excel and group-live modes, an empty selection, or an
        /// exception therefore all leave 0. Otherwise the index of the first entry in SelectedRows
        /// is stored.
        /// </summary>
        public void Get_Last_Selected_Row_Index()
        {
            LAST_SEL_ROW_INDEX = 0;

            try
            {
                #region

                if (MyCard_StartPage_Option == StartPage_Option.ExcelMode
                   || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                {
                    return;
                }

                if (dataGridView_Card_Data.SelectedRows != null && dataGridView_Card_Data.SelectedRows.Count > 0)
                {
                    LAST_SEL_ROW_INDEX = dataGridView_Card_Data.SelectedRows[0].Index;
                }

                #endregion
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }
        #endregion


        private void splitContainer_GP_LIST_n_Entry_Feild_Panel2_SizeChanged(object sender, EventArgs e)
        {
        
        }




        /// <summary>
        /// Applies a new photo value to the card data behind the photo control and, for an unbound
        /// Fup_Photo, creates a custom image dataset. LAST_SEL_ROW_INDEX decides which data row
        /// receives new_val. A custom-image dataset updates both the image table and the grid. Any
        /// other dataset, or an Excel binding, updates the grid only when the gate flags below
        /// allow it.
        /// </summary>
        public void Check_image_Column_Than_Create_For_Temp_Wiz(T_PicBox Control_Photo, string new_val, string old_manual_path, string old_dataset_name, int old_exl_col_index)
        {
            try
            {

                string col_name = Control_Photo.MyControl_IDname;
                bool bind = Control_Photo.ExcelBinding;
                int col_indx = Control_Photo.ExcelBinding_ColumnIndex;

                bool data_set = Control_Photo.DataSet;
                string data_set_path = Control_Photo.Dataset_Address;



                // dataset_name_chg becomes true when old_dataset_name equals the current dataset
                // path. excel_name_chg becomes true when old_exl_col_index equals the current
                // column index. These flags gate the grid updates at the end of the method.
                bool dataset_name_chg = false;
                bool excel_name_chg = false;

                if (old_dataset_name != data_set_path)
                {

                }
                else
                {
                    dataset_name_chg = true;
                }


                if (old_exl_col_index != col_indx)
                {

                }
                else
                {
                    excel_name_chg = true;
                }


                // The dataset flag is cleared when its file under StartupPath\DataSet is missing,
                // so a stale address is treated as having no dataset.
                string ser_path = Application.StartupPath + "\\DataSet\\" + data_set_path;
                if (!File.Exists(ser_path))
                {
                    data_set = false;
                }


             
                // In Excel or wizard mode, nothing changes while the grid is hidden or holds one
                // row or fewer.
                if (
                   MyCard_StartPage_Option == StartPage_Option.ExcelMode
                   || mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard
                   )
                {
                    #region Checked If grid Control not visibe 
                    if (dataGridView_Card_Data.Visible == false)
                    {
                        return;
                    }
                    #endregion

                    #region Checked If grid Rows are Fill
                    if (dataGridView_Card_Data.Rows.Count <= 1)
                    {
                        return;
                    }
                    #endregion
                }

                // Records the photo source in excel_cbvalue_11 and ser_cbvalue_11. A bound photo
                // gives its column index and an empty series name. An unbound one gives -1 and the
                // dataset path, or "" when there is no dataset.
                if (col_name == "Fup_Photo")
                {
                    if (!bind)
                    {
                        excel_cbvalue_11 = -1;
                        if (data_set)
                        {
                            ser_cbvalue_11 = data_set_path;
                        }
                        else
                        {
                            ser_cbvalue_11 = "";
                        }
                    }
                    else
                    {
                        excel_cbvalue_11 = col_indx;
                        ser_cbvalue_11 = "";
                    }
                }


                // These three branches are exclusive: no source at all, a dataset, or an Excel
                // column binding.
                if (!bind && !data_set)
                {
                    if (col_name == "Fup_Photo")
                    {
                        #region In mdb,excel,serial
                        if (MyCard_StartPage_Option == StartPage_Option.ExcelMode
                            || mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
                        {
                            // The order matters. The control is switched to the custom image
                            // dataset and the image table is filled. The table is then written to
                            // the series file and registered in the binding table. Only after that
                            // are the batch tables cleared, because
                            // Create_Series_With_CUS_IMG_Data reads ExcelBatching.Image_Data_Cus.
                            Control_Photo.DataSet = true;
                            Control_Photo.Dataset_Address = Cus_Img_col_name;

                            ser_cbvalue_11 = Cus_Img_col_name;
                            ExcelBatching.Assign_Image_Table_Custom_Col(this.export_count);

                            // Example: with LAST_SEL_ROW_INDEX 3 and an existing old_manual_path,
                            // row 0 gets the old path and row 3 gets new_val. With index 0, only
                            // row 0 is written, and it gets new_val.
                            if (LAST_SEL_ROW_INDEX > 0)
                            {
                                #region also set last
                                if (File.Exists(old_manual_path))
                                {
                                    ExcelBatching.Set_Custom_Img_Column_Value(0, 0,
                                        old_manual_path);
                                }
                                else
                                {
                                    ExcelBatching.Set_Custom_Img_Column_Value(0, 0, "");
                                }
                                #endregion
                            }

                            ExcelBatching.Set_Custom_Img_Column_Value(LAST_SEL_ROW_INDEX, 0, new_val);

                            // The series file is named after Cus_Img_col_name in the DataSet
                            // folder, the same place the existence check above looks.
                            string serpath = Application.StartupPath + "\\DataSet\\" + Cus_Img_col_name;


                            Create_Series_With_CUS_IMG_Data(serpath);

                            BindingDataTable.Add_DataSet_in_Binding_Table(
                                Cus_Img_col_name, Binding_DataTable);


                            #region assing in card setting



                            Right_Side_Properties.RHS_Have_DataSet = Control_Photo.DataSet;
                            Right_Side_Properties.RHS_DataSet_Name = Control_Photo.Dataset_Address;

                            #region clear dataset-Excel DataTable
                            Clear_All_Batch_Data_Table();
                            #endregion

                            Check_Dataset_OR_Excel_is_Used();
                            #endregion

                        }
                        #endregion
                    }
                }
                else if (data_set)
                {
                    // For the custom image dataset, both the image table and the grid are updated.
                    // For any other dataset, the grid is updated only when dataset_name_chg is
                    // true.
                    if (data_set_path == Cus_Img_col_name)
                    {
                        ExcelBatching.Set_Custom_Img_Column_Value(LAST_SEL_ROW_INDEX, 0, new_val);

                        Set_Grid_SERIES_Data_Value(LAST_SEL_ROW_INDEX, Cus_Img_col_name, new_val, true);
                    }
                    else
                    {
                        if (dataset_name_chg)
                        {
                            Set_Grid_SERIES_Data_Value(LAST_SEL_ROW_INDEX, data_set_path, new_val, true);
                        }
                    }
                }
                else if (bind)
                {
                    // For an Excel-bound photo, the grid cell is updated only when excel_name_chg
                    // is true.
                    if (excel_name_chg)
                    {
                        Set_Data_Grid_Excel_Data_Value(LAST_SEL_ROW_INDEX, col_indx,
                      new_val, false);
                    }
                }
            }
            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Writes the first column of ExcelBatching.Image_Data_Cus to a text file, one line per
        /// row, replacing any existing file. Returns true only after every row is written and both
        /// streams are closed. Returns false when the table is null or the file can't be created.
        /// </summary>
        public bool Create_Series_With_CUS_IMG_Data(string ser_path)
        {
            bool Series_Created = false;


            try
            {
                #region if null

                if (ExcelBatching.Image_Data_Cus == null)
                {
                    return Series_Created;
                }
                #endregion

                #region write in series

                if (File.Exists(ser_path))
                {
                    mainobj.Delete_File(ser_path);
                }

                try
                {
                    FileStream fs = File.Create(ser_path);
                    StreamWriter sw = new StreamWriter(fs);
                    // The row count comes from export_count, and a value of 0 falls back to the
                    // table's row count. Example: export_count 0 with 5 rows writes 5 lines.
                    // export_count 7 with 5 rows makes rows 5 and 6 throw; each is logged and
                    // written as a break.
                    int rows_count = mainobj.export_count;

                    if (rows_count == 0)
                    {
                        rows_count = ExcelBatching.Image_Data_Cus.Rows.Count;
                    }

                    string data = "";

                    for (int x = 0; x < rows_count; x++)
                    {
                        try
                        {
                            // A missing value is DBNull rather than null, and its ToString is
                            // empty, so such a row still writes an empty line.
                            if (ExcelBatching.Image_Data_Cus.Rows[x][0] != null)
                            {
                                data = ExcelBatching.Image_Data_Cus.Rows[x][0].ToString();
                            }
                            else
                            {
                                data = "";
                            }

                            sw.WriteLine(data);
                        }
                        catch (Exception ex)
                        {
                            mainobj.Message_Box_Log(ex.Message);
                            // WriteLine("\n") writes a line feed followed by the newline, so a
                            // failed row produces two line breaks instead of one.
                            sw.WriteLine("\n");
                        }

                    }

                    sw.Close();
                    sw.Dispose();

                    fs.Close();
                    fs.Dispose();
                    Series_Created = true;
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }



                #endregion
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return Series_Created;
        }

        private void toolStripMenuItem_share_IT_Click(object sender, EventArgs e)
        {
            Open_Get_It_Free();
        }


        #region checking_excel_name
        /// <summary>
        /// Together, the two tests kill every process named Excel whose main window title is empty,
        /// with or without a window handle. Excel windows that have a title are left running. A
        /// failure on one process, such as denied access, is logged and the loop goes on to the
        /// next.
        /// </summary>
        public void Kiil_Excel_Fil_In_Task_Manager()
        {
            try
            {
                #region Newly
                Process[] ps = Process.GetProcessesByName("Excel");
                int ps_cnt = ps.Length;
                for (int k = 0; k < ps_cnt; k++)
                {
                    try
                    {
                        if (ps[k].MainWindowHandle == IntPtr.Zero && ps[k].MainWindowTitle == "")
                        {
                            ps[k].Kill();
                        }
                        if (ps[k].MainWindowHandle != IntPtr.Zero && ps[k].MainWindowTitle == "")
                        {
                            ps[k].Kill();
                        }
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }


        /// <summary>
        /// Returns false only when Obj is not null and its row or column count for the sheet is 0.
        /// A null Obj, or an exception while counting, still returns true.
        /// </summary>
        public bool Check_Excel_Data_using_Office_EXE(ATPMain.VkExcel Obj, int sheet_index)
        {
            bool Excel_Valid = false;

            try
            {
                if (Obj != null)
                {
                    int rows = Obj.GET_EXL_ROW_Count(sheet_index);
                    int cols = Obj.GET_NO_Columns(sheet_index);

                    if (rows == 0 || cols == 0)
                    {
                        mainobj.Message_Box_Log("Row - col not fetched");
                        Excel_Valid = false;

                        return Excel_Valid;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            Excel_Valid = true;

            return Excel_Valid;
        }



        #endregion
    }
}
