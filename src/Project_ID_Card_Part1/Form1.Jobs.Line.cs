using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Form1's line panel: filling it from the selected line and writing its dash style, caps, orientation and colour back.</summary>
    public partial class Form1
    {
        #region [Line panel]

        /// <summary>The line orientations in the order of comboBox_Line_ORI's items.</summary>
        private static readonly Line_Orientation[] Line_ORI_Order = { Line_Orientation.Horizontal, Line_Orientation.Vertical, Line_Orientation.Diagonoal_Down, Line_Orientation.Diagonal_Up };

        /// <summary>
        /// Fills the line panel from the line: width, transparency, colour, dash style, caps and
        /// orientation. The change handlers skip while it loads.
        /// </summary>
        public void Load_Line_Panel(LineControl LC)
        {
            bool loading = Right_Side_Properties.RHS_Loading_Properties;
            Right_Side_Properties.RHS_Loading_Properties = true;
            try
            {
                numericUpDown10.Value = Math.Max(numericUpDown10.Minimum, Math.Min(numericUpDown10.Maximum, (decimal)LC.Line_width));
                numericUpDown22.Value = Math.Max(numericUpDown22.Minimum, Math.Min(numericUpDown22.Maximum, (decimal)LC.Line_Transprancy));
                text_line_color.BackColor = LC.Line_color;
                comboBox7.SelectedItem = LC.Line_Style;
                comboBox10.SelectedItem = LC.Start_Cap;
                comboBox11.SelectedItem = LC.End_Cap;
                if (LC.Line_orientation == Line_Orientation.Horizontal) radioButton_horz_line.Checked = true;
                else if (LC.Line_orientation == Line_Orientation.Vertical) radioButton_vert_line.Checked = true;
                else if (LC.Line_orientation == Line_Orientation.Diagonoal_Down) radioButton_d_down_line.Checked = true;
                else radioButton_d_up_line.Checked = true;
                comboBox_Line_ORI.SelectedIndex = Array.IndexOf(Line_ORI_Order, LC.Line_orientation);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            finally
            {
                Right_Side_Properties.RHS_Loading_Properties = loading;
            }
        }

        /// <summary>The selected line the panel edits; null while the panel loads or when no line is selected.</summary>
        private LineControl Line_Being_Edited()
        {
            if (Right_Side_Properties.RHS_Loading_Properties) return null;
            c = Selected_Control;
            if (c == null || c.GetType() != typeof(LineControl)) return null;
            return (LineControl)c;
        }

        /// <summary>Repaints the changed line and its side and adds the undo step.</summary>
        private void Line_Changed(LineControl LC)
        {
            if (LC.Parent != null) LC.Parent.Invalidate(true);
            LC.Invalidate();
            Insert_in_undo_redo(false);
            Set_Save_Msg_Ask_Flag_TRUE();
        }

        /// <summary>Dash style (comboBox7) of the selected line.</summary>
        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LineControl LC = Line_Being_Edited();
                if (LC == null || comboBox7.SelectedItem == null || LC.Line_Style == (DashStyle)comboBox7.SelectedItem) return;
                LC.Line_Style = (DashStyle)comboBox7.SelectedItem;
                Line_Changed(LC);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>Start cap (comboBox10) of the selected line.</summary>
        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LineControl LC = Line_Being_Edited();
                if (LC == null || comboBox10.SelectedItem == null || LC.Start_Cap == (LineCap)comboBox10.SelectedItem) return;
                LC.Start_Cap = (LineCap)comboBox10.SelectedItem;
                Line_Changed(LC);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>End cap (comboBox11) of the selected line.</summary>
        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LineControl LC = Line_Being_Edited();
                if (LC == null || comboBox11.SelectedItem == null || LC.End_Cap == (LineCap)comboBox11.SelectedItem) return;
                LC.End_Cap = (LineCap)comboBox11.SelectedItem;
                Line_Changed(LC);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Orientation of the selected line, set through comboBox_Line_ORI by the orientation
        /// radios. The line's size follows its orientation, so the handles move with it.
        /// </summary>
        private void comboBox_Line_ORI_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LineControl LC = Line_Being_Edited();
                if (LC == null || comboBox_Line_ORI.SelectedIndex < 0 || LC.Line_orientation == Line_ORI_Order[comboBox_Line_ORI.SelectedIndex]) return;
                LC.Line_orientation = Line_ORI_Order[comboBox_Line_ORI.SelectedIndex];
                pb.MoveHandles();
                Line_Changed(LC);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>Colour of the selected line (the colour box and its "..." button).</summary>
        private void text_line_color_Click(object sender, EventArgs e)
        {
            try
            {
                LineControl LC = Line_Being_Edited();
                if (LC == null) return;
                Color clr = Right_Side_Properties.GET_Color(LC.Line_color);
                if (clr == LC.Line_color) return;
                LC.Line_color = clr;
                text_line_color.BackColor = clr;
                Line_Changed(LC);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion [Line panel]
    }
}
