using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The start window; the template gallery closes or shows it again when one is open.
    /// </summary>
    public class Start_page : Form
    {
        public static Start_page st_page_box = null;
    }
}
