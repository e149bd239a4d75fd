// Small replacement for AsDataSet of ExcelDataReader.DataSet (outside package, not served by any registry here).
// One table per sheet from an ExcelDataReader 3.6 reader, the first row giving column names when asked.
using System;
using System.Data;
using ExcelDataReader;

namespace Project_ID_Card_Part1
{
    /// <summary>AsDataSet for ExcelDataReader 3.6 (the ExcelDataReader.DataSet package that carries it is not available): one table per sheet.</summary>
    public static class ExcelDataReaderExtensions
    {
        /// <summary>Reads every sheet into a table named after it. With useHeaderRow the first row gives the column names;
        /// otherwise the columns are Column1, Column2, … and the first row is data.</summary>
        public static DataSet AsDataSet(this IExcelDataReader reader, bool useHeaderRow)
        {
            DataSet ds = new DataSet();
            reader.Reset();
            do
            {
                DataTable table = new DataTable(reader.Name);
                bool first = true;
                while (reader.Read())
                {
                    if (first && useHeaderRow)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = Convert.ToString(reader.GetValue(i)).Trim();
                            if (name.Length == 0) name = "Column" + (i + 1);
                            string unique = name;
                            for (int n = 1; table.Columns.Contains(unique); n++) unique = name + n;
                            table.Columns.Add(unique, typeof(object));
                        }
                        first = false;
                        continue;
                    }
                    first = false;
                    while (table.Columns.Count < reader.FieldCount) table.Columns.Add(null, typeof(object));
                    object[] values = new object[table.Columns.Count];
                    for (int i = 0; i < values.Length; i++) values[i] = i < reader.FieldCount ? (reader.GetValue(i) ?? DBNull.Value) : DBNull.Value;
                    table.Rows.Add(values);
                }
                ds.Tables.Add(table);
            } while (reader.NextResult());
            return ds;
        }
    }
}
