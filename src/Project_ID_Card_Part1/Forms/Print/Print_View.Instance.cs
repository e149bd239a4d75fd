/*
 * Gives Print_View one static slot for sharing a form instance.
 */
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Print {
    public partial class Print_View: Form {
        /// <summary>
        /// Starts null, so readers must check before using it.
        /// </summary>
        public static Print_View print_dlg_obj = null;
    }
}
