// Small replacement for ATPMain.VkExcel (an Excel COM automation wrapper, no package); counts through ClosedXML instead.
// Only the row and column counts of a sheet, which is all the program asks of it.
using ClosedXML.Excel;

namespace ATPMain
{
    /// <summary>Opens an .xlsx workbook and reports the used rows and columns of a sheet (1-based sheet index, as in Excel).</summary>
    public class VkExcel
    {
        readonly string path;

        public VkExcel(string path)
        {
            this.path = path;
        }

        /// <summary>Number of the last used row of the sheet; 0 when the sheet is empty.</summary>
        public int GET_EXL_ROW_Count(int sheet)
        {
            using (var book = new XLWorkbook(path))
            {
                IXLRow last = book.Worksheet(sheet).LastRowUsed();
                return last == null ? 0 : last.RowNumber();
            }
        }

        /// <summary>Number of the last used column of the sheet; 0 when the sheet is empty.</summary>
        public int GET_NO_Columns(int sheet)
        {
            using (var book = new XLWorkbook(path))
            {
                IXLColumn last = book.Worksheet(sheet).LastColumnUsed();
                return last == null ? 0 : last.ColumnNumber();
            }
        }
    }
}
