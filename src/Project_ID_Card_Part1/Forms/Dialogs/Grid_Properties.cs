/*
 * Prepares a modal dialog for editing the grid of the side panel that Form1 reports as selected.
 * On Load it takes the form's back colour, banner colour and icon, and starts from that side's
 * current grid colour and size. The colour picker writes its result straight into button3's
 * BackColor, so that button holds the chosen colour. OK and Cancel only set DialogResult; the
 * caller reads button3.BackColor and numericUpDown1.Value, which are public.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Grid colour (the back colour of button3) and grid size (numericUpDown1) for the selected side; the caller applies them on OK.
    /// </summary>
    public partial class Grid_Properties : Form
    {
        /// <summary>
        /// Owning main form; Load and the banner Paint handler both dereference it, so it must not
        /// be null.
        /// </summary>
        Form1 F1;

        public Grid_Properties(Form1 f1)
        {
            InitializeComponent();
            F1 = f1;
        }

        private void Grid_Properties_Load(object sender, EventArgs e)
        {
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                this.Icon = (Icon)resources.GetObject("$this.Icon");
                this.BackColor = F1.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = F1.label_bnr_clr;

                // The dialog starts from the grid of the side that the caller will change.
                Mypanel side = F1.Get_Selected_Side_Panel_Canvas();
                if (side != null)
                {
                    button3.BackColor = side.GRID_COLOR;
                    // NumericUpDown.Value throws when set outside Minimum..Maximum (2..200 here),
                    // so a stored size of 1 or 250 is skipped and the designer default of 10
                    // stays.
                    if (side.GRID_SIZE >= numericUpDown1.Minimum && side.GRID_SIZE <= numericUpDown1.Maximum)
                    {
                        numericUpDown1.Value = side.GRID_SIZE;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any setup failure is logged, and the dialog still opens with whatever was set
                // before the exception.
                F1.Message_Box_Log(ex.Message);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                // The picker opens on the current colour; cancelling it leaves button3 unchanged.
                cd.Color = button3.BackColor;
                cd.FullOpen = true;
                if (cd.ShowDialog(this) == DialogResult.OK)
                {
                    button3.BackColor = cd.Color;
                }
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return this
            // value.
            this.DialogResult = DialogResult.OK;
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The banner is drawn by Form1 across the full form width, not just the panel's
                // width.
                F1.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception ex)
            {
                F1.Message_Box_Log(ex.Message);
            }
        }
    }
}
