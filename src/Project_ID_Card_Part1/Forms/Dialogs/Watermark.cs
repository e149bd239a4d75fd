/*
 * Edits the watermark settings of the side panel that the main form reports as selected. On load,
 * the side's current values are copied into the controls: opacity is clamped to the slider's 5 to
 * 100 range, and blank text is replaced by the main form's default. Nothing is written back until
 * OK. OK checks the text, copies every control back to the side, repaints it and adds an undo
 * entry, so Cancel or closing the window leaves the side unchanged.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Watermark of the selected side: on/off, text, colour, opacity and direction.
    /// </summary>
    public partial class Watermark : Form
    {
        private Form1 F1;
        private Mypanel Side;
        /// <summary>
        /// The colour picked so far is kept apart from the side, so it only reaches the side on OK.
        /// </summary>
        private Color Mark_Color;

        public Watermark(Form1 owner)
        {
            InitializeComponent();
            F1 = owner;
        }

        private void Watermark_Load(object sender, EventArgs e)
        {
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                Icon = (Icon)resources.GetObject("$this.Icon");
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            try
            {
                BackColor = Form1.mainobj.BackColor;
                label_banner.Text = Text;
                label_banner.ForeColor = Form1.mainobj.label_bnr_clr;

                Side = F1.Get_Selected_Side_Panel_Canvas();
                // With no selected side there is nothing to edit, and setting DialogResult on a
                // modal form closes it.
                if (Side == null) { DialogResult = DialogResult.Cancel; return; }
                checkBox_watermark.Checked = Side.WATERMARK;
                textBox_text.Text = Side.WATER_MARK_TEXT.Length > 0 ? Side.WATER_MARK_TEXT : F1.Water_Mark_default_Text;
                Mark_Color = Side.WATER_MARK_COLOR;
                button_color.BackColor = Mark_Color;
                // TrackBar rejects values outside its range, so for example a stored value of 2
                // shows as 5 and 150 shows as 100.
                trackBar_opacity.Value = Math.Max(trackBar_opacity.Minimum, Math.Min(trackBar_opacity.Maximum, Side.WATER_MARK_TRANSPRANCY));
                radioButton_horizontal.Checked = Side.WATERMARK_ORIENTATION == WATERMARK_ALLINGMENT.Horizontal;
                radioButton_vertical.Checked = Side.WATERMARK_ORIENTATION == WATERMARK_ALLINGMENT.Vertical;
                radioButton_diagonal.Checked = Side.WATERMARK_ORIENTATION == WATERMARK_ALLINGMENT.Diagonal;
                // These handlers are called directly because ValueChanged and CheckedChanged fire
                // only on a real change; if the side's opacity equals the initial 30, the label
                // would otherwise stay empty.
                trackBar_opacity_ValueChanged(sender, e);
                checkBox_watermark_CheckedChanged(sender, e);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void checkBox_watermark_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_settings.Enabled = checkBox_watermark.Checked;
        }

        private void trackBar_opacity_ValueChanged(object sender, EventArgs e)
        {
            label_opacity_value.Text = trackBar_opacity.Value.ToString() + " %";
        }

        private void button_color_Click(object sender, EventArgs e)
        {
            Mark_Color = Right_Side_Properties.GET_Color(Mark_Color);
            button_color.BackColor = Mark_Color;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank text is refused only while the watermark is on, so a watermark that is
                // switched off may keep any text.
                if (checkBox_watermark.Checked && textBox_text.Text.Trim().Length == 0)
                {
                    Form1.mainobj.Message_Box_Show("Please enter the watermark text.");
                    return;
                }
                Side.WATERMARK = checkBox_watermark.Checked;
                Side.WATER_MARK_TEXT = textBox_text.Text;
                Side.WATER_MARK_COLOR = Mark_Color;
                Side.WATER_MARK_TRANSPRANCY = trackBar_opacity.Value;
                // When no radio button is checked, for instance because the stored orientation
                // matched none of the three, the side gets Diagonal.
                Side.WATERMARK_ORIENTATION = radioButton_vertical.Checked ? WATERMARK_ALLINGMENT.Vertical
                    : radioButton_horizontal.Checked ? WATERMARK_ALLINGMENT.Horizontal : WATERMARK_ALLINGMENT.Diagonal;
                Side.Invalidate();
                // The undo entry is added only after every value has been written to the side and
                // the side has been invalidated.
                F1.Insert_in_undo_redo(false);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, Width, panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
