using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The body of the flow-layout popup list.
    /// </summary>
    public class UC_flowlayout_Popup : UserControl
    {
    }
}
