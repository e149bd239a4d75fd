using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    /// <summary>
    /// View options of the main window: which side panels (wedding details, properties) show.
    /// </summary>
    public partial class View_Options : Form
    {
        public View_Options()
        {
            InitializeComponent();
        }

        private void View_Options_Load(object sender, EventArgs e)
        {
            try
            {
                // The icon load has its own try, so a missing icon is logged and the colours and
                // checkboxes below are still set.
                var resources = new System.Resources.ResourceManager(typeof(Form1));
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
            try
            {
                this.BackColor = Form1.mainobj.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = Form1.mainobj.label_bnr_clr;
                // The checkboxes mean "shown" and the panels store "collapsed", so each value is
                // negated. Wedding details are Panel1 of the visitor split; properties are Panel2
                // of the property split.
                checkBox_wedding_details.Checked = !Form1.mainobj.splitContainer_visitor.Panel1Collapsed;
                checkBox_properties.Checked = !Form1.mainobj.splitContainer_property.Panel2Collapsed;
                Form1.mainobj.Set_Panel_TabIndex_Order(this);
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Both methods take "collapse", the opposite of "show".
                Form1.mainobj.Collapse_Wedding_Details_Side_Panel(!checkBox_wedding_details.Checked);
                Form1.mainobj.Collapse_Right_Property_Panel(!checkBox_properties.Checked);
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
            // This runs even when applying the panels threw, so the dialog still closes as OK
            // after the error is logged.
            this.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
        }
    }
}
