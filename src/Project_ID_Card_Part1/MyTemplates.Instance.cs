/*
 * Holds one static, shared MyTemplates form reference, null until assigned.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class MyTemplates : Form
    {
        public static MyTemplates mytemplate = null;
    }

}
