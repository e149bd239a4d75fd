using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    /// <summary>
    /// One row of the side "wedding details" panel when the details come from the Invitation
    /// Details form; editing its value updates the matching text on the card.
    /// </summary>
    public class WED_Det_Text_UC : Wedding_Info_Text
    {
        /// <summary>The last row made; the main window sizes the details panel by its width.</summary>
        public static WED_Det_Text_UC Wed_Det_Obj = null;

        private bool create_new_control;

        public WED_Det_Text_UC(string det_Id_str, string det_value_str, bool create_new_control)
            : base(det_Id_str, det_value_str, "")
        {
            this.create_new_control = create_new_control;
            Wed_Det_Obj = this;
            label_VALUE.Leave += new EventHandler(label_VALUE_Leave);
        }

        private void label_VALUE_Leave(object sender, EventArgs e)
        {
            try
            {
                // The card text follows the row once editing of the value is finished.
                Form1.mainobj.Update_Default_Wedding_Details_Var_On_Canvas(det_Id_str, det_value_str, create_new_control);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
