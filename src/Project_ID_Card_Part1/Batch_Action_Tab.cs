namespace Project_ID_Card_Part1
{
    /// <summary>Batch export settings: the tag that names exported files after an Excel column.</summary>
    public class Batch_Action_Tab
    {
        public const string THIS_EXCEL_COL_TEXT = "<EC>";
    }
}
