/*
 * Orders ListView items by the case-insensitive text of one subitem column, and negates the result
 * for descending order. The caller sets SortColumn and Order before sorting. With the defaults,
 * column 0 and SortOrder.None, every pair compares equal.
 */
using System.Collections;
using System.Windows.Forms;

public class ListViewColumnSorter : IComparer
{
    private int ColumnToSort;
    private SortOrder OrderOfSort;
    private System.Collections.CaseInsensitiveComparer ObjectCompare;
    public ListViewColumnSorter()
    {
        ColumnToSort = 0;

        OrderOfSort = SortOrder.None;

        ObjectCompare = new System.Collections.CaseInsensitiveComparer();
    }
    public int Compare(object x, object y)
    {
        try
        {
            int compareResult;
            ListViewItem listviewX, listviewY;

            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;

            // Anything that is not a ListViewItem, or a column index beyond an item's subitems,
            // ends in the catch and counts as equal.
            if (listviewX == null || listviewY == null)
                return 0;
            if (listviewX.SubItems[ColumnToSort] == null)
                return 0;
            if (listviewY.SubItems[ColumnToSort] == null)
                return 0;

            // Only the text is compared, so "10" sorts before "9" and "abc" equals "ABC".
            compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);

            if (OrderOfSort == SortOrder.Ascending)
            {
                return compareResult;
            }
            else if (OrderOfSort == SortOrder.Descending)
            {
                return (-compareResult);
            }
            else
            {
                return 0;
            }
        }
        catch
        {

        }
        return 0;
    }

    public int SortColumn
    {
        set
        {
            ColumnToSort = value;
        }
        get
        {
            return ColumnToSort;
        }
    }

    public System.Windows.Forms.SortOrder Order
    {
        set
        {
            OrderOfSort = value;
        }
        get
        {
            return OrderOfSort;
        }
    }
}
