using System;
using System.Data;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>The Excel table bound to the card for batch work, the custom image column table, and helpers to read, write and list them.</summary>
    public static class ExcelBatching
    {
        /// <summary>Rows of the loaded Excel sheet (null when none is loaded).</summary>
        public static DataTable MyExcel_Table;
        /// <summary>Path of the loaded Excel file.</summary>
        public static string MyExcelFile_Path = "";
        /// <summary>One-column table of custom image paths, one row per record.</summary>
        public static DataTable Image_Data_Cus;

        /// <summary>Cell text of the Excel table; row -1 reads the first row, column -1 or a row past the end gives "".</summary>
        public static string Get_ExcelColumns_Value(int col, int row)
        {
            return MyFunctions.Get_Batch_Series_Columns_Value(MyExcel_Table, row, col);
        }

        /// <summary>Writes a cell of the Excel table when it exists.</summary>
        public static void Set_Excel_Column_Value(int row, int col, string value)
        {
            try
            {
                if (MyExcel_Table == null || col < 0 || col >= MyExcel_Table.Columns.Count || row < 0 || row >= MyExcel_Table.Rows.Count) return;
                MyExcel_Table.Rows[row][col] = value;
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>First-row value of each column of the table being edited (the Excel view's copy while it is open).</summary>
        public static string[] Get_FirstValue_of_Column()
        {
            DataTable t = (ViewExcelBindTable.view_exl_data != null && ViewExcelBindTable.view_exl_data.ExcelBatching_Table != null)
                ? ViewExcelBindTable.view_exl_data.ExcelBatching_Table : MyExcel_Table;
            if (t == null) return null;
            string[] values = new string[t.Columns.Count];
            for (int i = 0; i < values.Length; i++) values[i] = t.Rows.Count > 0 ? Convert.ToString(t.Rows[0][i]) : "";
            return values;
        }

        /// <summary>Lists the Excel column names in the combo.</summary>
        public static void Help_Populate_Excel_ComboBox(ref Barcode_Software.ComboBox combo)
        {
            if (combo == null) return;
            combo.Items.Clear();
            if (MyExcel_Table == null) return;
            foreach (DataColumn col in MyExcel_Table.Columns) combo.Items.Add(col.ColumnName);
        }

        /// <summary>Lists the values of one Excel column (one item per row) in the combo.</summary>
        public static void Help_Populate_Excel_ComboBox_Row(ref Barcode_Software.ComboBox combo, int col)
        {
            if (combo == null) return;
            combo.Items.Clear();
            if (MyExcel_Table == null || col < 0 || col >= MyExcel_Table.Columns.Count) return;
            foreach (DataRow row in MyExcel_Table.Rows) combo.Items.Add(Convert.ToString(row[col]));
        }

        /// <summary>Adds the values as a new column of the Excel table (created when none is loaded); returns the column name used.</summary>
        public static string ToDataSet(string[] values, string col_name, bool replace_existing)
        {
            try
            {
                if (MyExcel_Table == null) MyExcel_Table = new DataTable();
                string name = string.IsNullOrEmpty(col_name) ? "Custom" : col_name;
                if (MyExcel_Table.Columns.Contains(name))
                {
                    if (replace_existing) MyExcel_Table.Columns.Remove(name);
                    else { int n = 1; while (MyExcel_Table.Columns.Contains(name + n)) n++; name = name + n; }
                }
                MyExcel_Table.Columns.Add(name, typeof(string));
                if (values == null) return name;
                while (MyExcel_Table.Rows.Count < values.Length) MyExcel_Table.Rows.Add(MyExcel_Table.NewRow());
                for (int i = 0; i < values.Length; i++) MyExcel_Table.Rows[i][name] = values[i] ?? "";
                return name;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return "";
            }
        }

        /// <summary>Makes sure the custom image table has one column and at least the given number of rows.</summary>
        public static void Assign_Image_Table_Custom_Col(int rows)
        {
            if (Image_Data_Cus == null) Image_Data_Cus = new DataTable();
            if (Image_Data_Cus.Columns.Count == 0) Image_Data_Cus.Columns.Add("Custom", typeof(string));
            while (Image_Data_Cus.Rows.Count < Math.Max(rows, 1)) { DataRow r = Image_Data_Cus.NewRow(); r[0] = ""; Image_Data_Cus.Rows.Add(r); }
        }

        /// <summary>Writes a cell of the custom image table, adding rows up to it when needed.</summary>
        public static void Set_Custom_Img_Column_Value(int row, int col, string value)
        {
            if (row < 0 || col < 0) return;
            Assign_Image_Table_Custom_Col(row + 1);
            while (Image_Data_Cus.Columns.Count <= col) Image_Data_Cus.Columns.Add("Custom" + Image_Data_Cus.Columns.Count, typeof(string));
            Image_Data_Cus.Rows[row][col] = value;
        }
    }
}
