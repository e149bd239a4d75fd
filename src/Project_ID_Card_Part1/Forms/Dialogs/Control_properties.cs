/*
 * Edits the look of a TranspControl taken from the owning Form1. On load it copies the shape's
 * fill style, colours, hatch, border, corner radius, opacity, angle and WordArt text and font into
 * the controls and the private fields. Nothing is written back until button_OK_Click runs, so
 * Cancel leaves the shape as it was. comboBox_fill_SelectedIndexChanged keeps the colour buttons
 * and the hatch list enabled to match the chosen fill. OK writes every value, repaints the shape
 * and then calls F1.Insert_in_undo_redo.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Properties of the selected shape / WordArt element: fill, colours, hatch, border, corner
    /// radius, opacity and rotation; OK applies them.
    /// </summary>
    public partial class Control_properties : Form
    {
        /// <summary>
        /// Owner form; OK calls its undo/redo method after the shape has been changed.
        /// </summary>
        private Form1 F1;
        /// <summary>
        /// Set in Load by casting from the owner; every other handler assumes this cast succeeded.
        /// </summary>
        private TranspControl.TranspControl Shape;
        /// <summary>
        /// Working copies of the colours, shown as button backgrounds and applied to the shape only
        /// on OK.
        /// </summary>
        private Color Fill_1, Fill_2, Border_Color;
        /// <summary>
        /// Working copy of the WordArt font, replaced by button_font_Click and written back on OK
        /// for WordArt only.
        /// </summary>
        private Font Word_Font;

        public Control_properties(Form1 owner)
        {
            InitializeComponent();
            F1 = owner;
        }

        private void Control_properties_Load(object sender, EventArgs e)
        {
            try
            {
                // The icon is read from Form1's resources, and this has its own try, so a failure
                // is logged and the rest of the load still runs.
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

                Shape = F1.c as TranspControl.TranspControl;
                // If the cast yields null, setting DialogResult closes the modal dialog as Cancel
                // before any control is filled.
                if (Shape == null) { DialogResult = DialogResult.Cancel; return; }

                foreach (TranspControl.Fillstyle f in Enum.GetValues(typeof(TranspControl.Fillstyle))) comboBox_fill.Items.Add(f);
                // HatchStyle has alias members (Min, Max) that share values with others, so the
                // Contains check keeps each value in the list once.
                foreach (HatchStyle h in Enum.GetValues(typeof(HatchStyle)))
                    if (!comboBox_hatch.Items.Contains(h)) comboBox_hatch.Items.Add(h);
                foreach (DashStyle d in new[] { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot })
                    comboBox_border_style.Items.Add(d);

                comboBox_fill.SelectedItem = Shape.Fillpaterrn;
                comboBox_hatch.SelectedItem = Shape.Hatchstyle;
                Fill_1 = Shape.FillColor1; Fill_2 = Shape.FillColor2; Border_Color = Shape.BorderColorEllipsPen;
                button_fill_1.BackColor = Fill_1; button_fill_2.BackColor = Fill_2; button_border_color.BackColor = Border_Color;
                checkBox_border.Checked = Shape.Trans_Border;
                comboBox_border_style.SelectedItem = Shape.BorderStyle;
                // If the shape's dash style is not one of the five offered, nothing is selected,
                // and the list falls back to index 0 (Solid).
                if (comboBox_border_style.SelectedIndex < 0) comboBox_border_style.SelectedIndex = 0;
                // Setting NumericUpDown.Value outside Minimum..Maximum throws, so the stored size
                // is clamped first. For example, with a range of 0..10 a stored 14 shows as 10.
                numericUpDown_border.Value = Math.Max(numericUpDown_border.Minimum, Math.Min(numericUpDown_border.Maximum, Shape.Border_Size_Ellips));
                numericUpDown_corner.Value = (decimal)Math.Max((float)numericUpDown_corner.Minimum, Math.Min((float)numericUpDown_corner.Maximum, Shape.Corner_radius));
                // The corner radius is editable only for rounded rectangles, but OK still writes
                // the spinner's value for every style.
                numericUpDown_corner.Enabled = Shape.style == "R_Rect";
                trackBar_opacity.Value = Math.Max(trackBar_opacity.Minimum, Math.Min(trackBar_opacity.Maximum, Shape.Opacity));
                numericUpDown_angle.Value = (decimal)Math.Max(-360f, Math.Min(360f, Shape.ANGLE));

                // Text and font are offered for WordArt only.
                bool word = Shape.style == "WordArt";
                groupBox_word.Visible = word;
                textBox_word.Text = Shape.wordtext;
                Word_Font = Shape.word_font;
                // Shows, for example, "Arial, 12 pt".
                label_font.Text = Word_Font.Name + ", " + Word_Font.SizeInPoints.ToString() + " pt";
                // Called directly so the enabled states match the loaded fill style, whether or
                // not selecting it at load raised the event.
                comboBox_fill_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// None disables both colours. Gradient and Hatsh_Style enable both colours. Any other
        /// style enables only the first colour. The hatch list is enabled only for Hatsh_Style, and
        /// a null selection disables all three.
        /// </summary>
        private void comboBox_fill_SelectedIndexChanged(object sender, EventArgs e)
        {
            object f = comboBox_fill.SelectedItem;
            button_fill_1.Enabled = f != null && !f.Equals(TranspControl.Fillstyle.None);
            button_fill_2.Enabled = f != null && (f.Equals(TranspControl.Fillstyle.Gradient) || f.Equals(TranspControl.Fillstyle.Hatsh_Style));
            comboBox_hatch.Enabled = f != null && f.Equals(TranspControl.Fillstyle.Hatsh_Style);
        }

        private void button_fill_1_Click(object sender, EventArgs e)
        {
            // The current colour is passed to GET_Color, and the result is both stored and shown
            // on the button.
            Fill_1 = Right_Side_Properties.GET_Color(Fill_1); button_fill_1.BackColor = Fill_1;
        }

        private void button_fill_2_Click(object sender, EventArgs e)
        {
            Fill_2 = Right_Side_Properties.GET_Color(Fill_2); button_fill_2.BackColor = Fill_2;
        }

        private void button_border_color_Click(object sender, EventArgs e)
        {
            Border_Color = Right_Side_Properties.GET_Color(Border_Color); button_border_color.BackColor = Border_Color;
        }

        private void button_font_Click(object sender, EventArgs e)
        {
            Font f = Right_Side_Properties.GET_FONT(Word_Font, false);
            // A null result keeps the previous font and label.
            if (f == null) return;
            Word_Font = f;
            label_font.Text = Word_Font.Name + ", " + Word_Font.SizeInPoints.ToString() + " pt";
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Null checks keep the shape's existing values when a list has no selection.
                if (comboBox_fill.SelectedItem != null) Shape.Fillpaterrn = (TranspControl.Fillstyle)comboBox_fill.SelectedItem;
                if (comboBox_hatch.SelectedItem != null) Shape.Hatchstyle = (HatchStyle)comboBox_hatch.SelectedItem;
                Shape.FillColor1 = Fill_1;
                Shape.FillColor2 = Fill_2;
                Shape.Trans_Border = checkBox_border.Checked;
                if (comboBox_border_style.SelectedItem != null) Shape.BorderStyle = (DashStyle)comboBox_border_style.SelectedItem;
                Shape.BorderColorEllipsPen = Border_Color;
                // The decimal is truncated: 2.7 becomes 2.
                Shape.Border_Size_Ellips = (int)numericUpDown_border.Value;
                Shape.Corner_radius = (float)numericUpDown_corner.Value;
                Shape.ANGLE = (float)numericUpDown_angle.Value;
                // Text and font are written back only for WordArt, even though they are loaded for
                // every style.
                if (Shape.style == "WordArt")
                {
                    Shape.wordtext = textBox_word.Text;
                    Shape.word_font = Word_Font;
                }
                // Opacity last: its setter repaints the side under the shape.
                Shape.Opacity = trackBar_opacity.Value;
                Shape.Invalidate();
                // Runs after all properties are set and the shape is invalidated, so the state it
                // receives is the edited one.
                F1.Insert_in_undo_redo(false);
                // This line is reached only without an exception; if a setter throws, the error is
                // logged and the dialog stays open.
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
                // The banner is drawn across the dialog's full width at the banner panel's height.
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, Width, panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
