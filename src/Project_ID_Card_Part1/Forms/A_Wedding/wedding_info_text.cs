using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    public partial class Wedding_Info_Text : UserControl
    {
        public Wedding_Info_Text()
        {
            InitializeComponent();
            Wed_info_Obj = this;
        }

        public Wedding_Info_Text(string id_str, string value_str, string s_no)
        {
            det_Id_str = id_str;
            det_value_str = value_str;
            s_no_str = s_no;
            InitializeComponent();
            // The static Wed_info_Obj always points at the most recently constructed row, so each
            // new row replaces the previous one there.
            Wed_info_Obj = this;
            // The label texts can only be set after InitializeComponent has created the controls.
            label_ID.Text = det_Id_str;
            label_VALUE.Text = det_value_str;
            label_S_NO.Text = s_no_str;
        }

        private void Wedding_Info_Text_Load(object sender, EventArgs e)
        {
        }

        private void label_VALUE_TextChanged(object sender, EventArgs e)
        {
            // Keeps det_value_str, and the main window's detail field of the same id (the id plus
            // "_str", read by Update), in step with edits made in the text box.
            det_value_str = label_VALUE.Text;
            Form1.mainobj.GetType().GetField(det_Id_str + "_str")?.SetValue(Form1.mainobj, det_value_str);
            
        }
    }
}
