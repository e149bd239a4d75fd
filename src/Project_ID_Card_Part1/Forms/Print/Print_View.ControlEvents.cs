/*
 * Handles the print dialog's control events. Each handler updates shared form fields, such as the
 * flag_for_ markers, Main_flag and unit-converted sizes, and then usually calls
 * Update_Preview_View so the preview follows the user's choices. Main_flag works as a suppression
 * switch: code that changes several controls at once raises it, and handlers that test it skip the
 * refresh until the batch is done. Selected options are highlighted with the main form's menu
 * strip colour. Errors go to the main form's log instead of being thrown. Unit helpers turn sizes
 * typed in the selected unit into pixels at 96 per inch for the layout.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO.Ports;


namespace Project_ID_Card_Part1.Forms.Print
{
    /// <summary>
    /// Print view
    /// </summary>
    public partial class Print_View : Form
    {
        /// <summary>
        /// Print_View
        /// </summary>
        public Print_View()
        {
            // Both flags are set before InitializeComponent, so they already hold false while the
            // designer code sets up the controls.
            mouseclick_flag = false;
            dialog_flag = false;
            InitializeComponent();
        }

        private void pv_cb_orientation_Click(object sender, EventArgs e)
        {
        }

        private void pv_cb_printer_MouseClick(object sender, MouseEventArgs e)
        {
            list_box_selected = false;
        }

        private void Print_View_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On close the dialog reference is dropped and the preview-from-load marker is
            // cleared, and only then are the current settings saved as defaults.
            print_dlg_obj = null;
            rhs_preview_from_load = false;
            Save_Last_Setting_In_Default();
            f1.zoomvalue_is_equal_to100 = true;
        }

        private void pv_txt_leftmargin_Click(object sender, EventArgs e)
        {
            // Clicking a margin box clears its flag_for_ marker, which other handlers read; a key
            // press in the box clears it too.
            flag_for_leftM = false;
        }

        private void pv_txt_rightmargin_Click(object sender, EventArgs e)
        {
            flag_for_RightM = false;
        }

        private void pv_txt_Topmarging_Click(object sender, EventArgs e)
        {
            flag_for_TopM = false;
        }

        private void pv_txt_bottommargin_Click(object sender, EventArgs e)
        {
            flag_for_BottomM = false;
        }

        private void pv_txt_leftmargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_leftM = false;
            // Control keys such as Backspace, digits and '.' pass through, and anything else is
            // swallowed by setting Handled, so typing 'a' or '-' leaves the text unchanged. The
            // three margin handlers below use the same filter.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void pv_txt_rightmargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_RightM = false;
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void pv_txt_Topmarging_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_TopM = false;
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void pv_txt_bottommargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_BottomM = false;
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void pv_nm_horizontal_Click(object sender, EventArgs e)
        {
            // Clicking or typing in either cell-count box clears its flag_for_ cell marker for the
            // handlers that read it.
            flag_for_Hor_cell = false;
        }

        private void pv_nv_vertical_Click(object sender, EventArgs e)
        {
            flag_for_Ver_cell = false;
        }

        private void pv_nv_vertical_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_Ver_cell = false;
        }

        private void pv_nm_horizontal_KeyPress(object sender, KeyPressEventArgs e)
        {
            flag_for_Hor_cell = false;
        }

        private void pv_nm_totalcells_Click(object sender, EventArgs e)
        {

        }

        private void pv_nm_totalcells_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void pv_nm_maxcells_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void pv_nm_maxcells_Click(object sender, EventArgs e)
        {

        }

        private void pv_nm_margin_btw_side_ValueChanged(object sender, EventArgs e)
        {

            try
            {
                // Value is a decimal. If the conversion fails, the message is logged and the field
                // keeps its previous value for the steps below.
                margin_btw_side_tobe_convert = Convert.ToDouble(this.pv_nm_margin_btw_side.Value);
            }
            catch (Exception r)
            {
                Form1.mainobj.Message_Box_Log(r.Message);
            }

            // Convert_Value_Accoding_Unit divides the gap by Get_unit_convertor and scales it by
            // 96. The result is written back, so margin_btw_side_tobe_convert then holds the
            // converted figure and no longer the typed one.
            Margin_Between_Front_And_Back_Side = (float)Convert_Value_Accoding_Unit(margin_btw_side_tobe_convert);
            margin_btw_side_tobe_convert = Margin_Between_Front_And_Back_Side;

            // The column and cell limits depend on this gap, so they are recomputed before any
            // preview refresh.
            MAX_NO_OF_COLUMN();
            MAX_NO_OF_CELLS();

            // The preview refreshes only when flag_for_margin_btw_side is false and no batch
            // update holds Main_flag. The flag is cleared either way, so it suppresses exactly one
            // change.
            if (!flag_for_margin_btw_side)
            {
                if (!Main_flag)
                {
                    Update_Preview_View();
                }
            }
            flag_for_margin_btw_side = false;
        }

        private void pv_nm_margin_btw_side_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in the gap box clears the flag, so the ValueChanged that follows refreshes
            // the preview.
            flag_for_margin_btw_side = false;
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// when Duplex printing selected.
        /// </summary>
        public void Check_Duplex_Printing_is_Selected()
        {
            try
            {
                // Disables the five layout controls: max cells, columns, horizontal count,
                // vertical count and the side gap. Duplex_printing_CheckedChanged enables them
                // again when duplex is turned off.
                this.pv_nm_maxcells.Enabled = false;
                this.pv_nm_noofcol.Enabled = false;

                this.pv_nm_horizontal.Enabled = false;
                this.pv_nv_vertical.Enabled = false;
                this.pv_nm_margin_btw_side.Enabled = false;
            }
            catch (Exception d)
            {
                Form1.mainobj.Message_Box_Log(d.Message);
            }
        }

        private void Duplex_printing_CheckedChanged(object sender, EventArgs e)
        {
            if (Duplex_printing.Checked)
            {
                // Main_flag is held around the disabling so handlers that test it do not refresh
                // mid-change. It is then dropped so the refresh at the end of this handler runs.
                Main_flag = true;
                Check_Duplex_Printing_is_Selected();
                Main_flag = false;
            }
            else
            {

                // With fit-picture checked the layout controls stay disabled. Otherwise they are
                // enabled, and then the column count, the cell count and the per-page check are
                // recalculated in that order.
                if (!pv_chb_fitpic.Checked)
                {
                    this.pv_nm_horizontal.Enabled = true;
                    this.pv_nv_vertical.Enabled = true;
                    // The side gap is enabled only when radioButton_Both is checked.
                    if (radioButton_Both.Checked)
                    {
                        this.pv_nm_margin_btw_side.Enabled = true;
                    }
                    this.pv_nm_maxcells.Enabled = true;
                    this.pv_nm_noofcol.Enabled = true;
                    Main_flag = false;
                    MAX_NO_OF_COLUMN();
                    MAX_NO_OF_CELLS();
                    Check_no_of_Cell_per_page();
                    this.Main_flag = false;
                }
            }

            // If duplex is unchecked while fit-picture is on, Main_flag keeps whatever value it
            // had before, so whether this refresh runs depends on that value.
            if (!Main_flag)
            {
                Update_Preview_View();
            }
        }

        private void dup_h_head_CheckedChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
            {
                Update_Preview_View();
            }
        }

        private void dup_h_bottom_CheckedChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
            {
                Update_Preview_View();
            }
        }

        private void radioButton_Front_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs on both check and uncheck, so the colours are updated in both
            // cases before the button's own state is read.
            Set_OPT_Selected_Radio_N_Panel_Color();

            if (radioButton_Front.Checked)
            {

                // For a single front side the alignment combo is reset to its first item and
                // locked, and only the front orientation combo stays usable. This refresh does not
                // test Main_flag.
                pv_cb_printside_align_2.SelectedIndex = 0;
                pv_cb_printside_align_2.Enabled = false;
                comboBox_FRNT_ORI.Enabled = true;
                Update_Preview_View();
            }
            else
            {
                // On uncheck only the front orientation combo is disabled.
                comboBox_FRNT_ORI.Enabled = false;
            }
        }

        private void radioButton_Back_CheckedChanged(object sender, EventArgs e)
        {
            Set_OPT_Selected_Radio_N_Panel_Color();

            if (radioButton_Back.Checked)
            {

                // Mirrors the front handler: the alignment combo is reset and locked, the back
                // orientation combo is enabled, and the preview refreshes without testing
                // Main_flag.
                pv_cb_printside_align_2.SelectedIndex = 0;
                pv_cb_printside_align_2.Enabled = false;
                comboBox_BACK_ORI.Enabled = true;
                Update_Preview_View();
            }
            else
            {
                comboBox_BACK_ORI.Enabled = false;
            }
        }
        /// <summary>
        /// For: Change teh color with selected item in option
        /// </summary>
        public void Set_OPT_Selected_Radio_N_Panel_Color()
        {
            try
            {
                // Each of the five option radio buttons takes the main form's menu strip colour
                // when checked and becomes transparent otherwise, so only the selected items stand
                // out.
                if (radioButton_Both.Checked)
                {
                    radioButton_Both.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    radioButton_Both.BackColor = Color.Transparent;
                }

                if (radioButton_Front.Checked)
                {
                    radioButton_Front.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    radioButton_Front.BackColor = Color.Transparent;
                }

                if (radioButton_Back.Checked)
                {
                    radioButton_Back.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    radioButton_Back.BackColor = Color.Transparent;
                }

                if (radioButton_IN_LEFT.Checked)
                {
                    radioButton_IN_LEFT.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    radioButton_IN_LEFT.BackColor = Color.Transparent;
                }

                if (radioButton_IN_RITE.Checked)
                {
                    radioButton_IN_RITE.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    radioButton_IN_RITE.BackColor = Color.Transparent;
                }
            }
            catch (Exception t)
            {
                Form1.mainobj.Message_Box_Log(t.Message);
            }
        }

        private void radioButton_Both_CheckedChanged(object sender, EventArgs e)
        {
            Set_OPT_Selected_Radio_N_Panel_Color();// when the tab switches the color was not changed as expected.
            if (radioButton_Both.Checked)
            {
                // When both sides print, the alignment combo becomes usable and both per-side
                // orientation combos are locked.
                pv_cb_printside_align_2.Enabled = true;
                comboBox_FRNT_ORI.Enabled = false;
                comboBox_BACK_ORI.Enabled = false;
                Update_Preview_View();
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // 0x100 and 0x104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages, so F1 opens
                // help on key-down. The base call still runs afterwards, so the form's other key
                // handling continues.
                if (msg.Msg == 0x100 || msg.Msg == 0x104)
                {
                    if (keyData == Keys.F1)
                    {
                        button_Help.PerformClick();
                    }
                }
            }
            catch (Exception r)
            {
                Form1.mainobj.Message_Box_Log(r.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void button_Help_Click(object sender, EventArgs e)
        {
            // The help page name is passed with its spaces written as %20.
            Form1.mainobj.show_help_file("print%20designed%20labels.htm");
        }

        private void pictureBox_print_side_img_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// To convert the measurement unit (Inch/Millimeter/Centimeter) to display.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public double Convert_Value_Accoding_Unit(double value)
        {
            // The result stays 0 if Get_unit_convertor or the division throws. Example: a value of
            // 2 with a convertor of 1 gives 2 / 1 * 96 = 192. The value is cast to float before
            // the division.
            double converted = 0;
            try
            {
                double result = Get_unit_convertor();
                converted = ((float)value / result) * 96;

            }
            catch (Exception r)
            {
                Form1.mainobj.Message_Box_Log(r.Message);
            }
            return converted;
        }

        /// <summary>
        ///  This function is for checking the unit and it converts into pixel then holds that values in the static variable
        /// 
        /// </summary>
        public void Paper_size_in_pixel()
        {
            try
            {
                // Reads the same unit combo by index. Indices 0 to 2 scale at 96 pixels per inch,
                // which is 37.8 per cm and 3.78 per mm, so a width of 2 inches gives 192. Indices
                // 3 to 5 use their fixed factors as written. Any other index leaves the page size
                // fields unchanged.
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    //inch
                    Current_Setting_Page_Width = (float)Convert.ToDouble(pv_txt_width.Text) * 96f;
                    Current_Setting_Page_Height = (float)Convert.ToDouble(pv_txt_height.Text) * 96f;
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    //cm
                    Current_Setting_Page_Width = (float)Convert.ToDouble(pv_txt_width.Text) * 37.8f;
                    Current_Setting_Page_Height = (float)Convert.ToDouble(pv_txt_height.Text) * 37.8f;
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    //mm
                    Current_Setting_Page_Width = (float)Convert.ToDouble(pv_txt_width.Text) * 3.78f;
                    Current_Setting_Page_Height = (float)Convert.ToDouble(pv_txt_height.Text) * 3.78f;
                }
                else if (pv_cb_sizein.SelectedIndex == 3)
                {
                    Current_Setting_Page_Width = (float)Convert.ToDouble(pv_txt_width.Text) * 1f;
                    Current_Setting_Page_Height = (float)Convert.ToDouble(pv_txt_height.Text) * 1f;
                }
                else if (pv_cb_sizein.SelectedIndex == 4)
                {
                    Current_Setting_Page_Width = (float)Convert.ToDouble(pv_txt_width.Text) * 1.33f;
                    Current_Setting_Page_Height = (float)Convert.ToDouble(pv_txt_height.Text) * 1.33f;
                }
                else if (pv_cb_sizein.SelectedIndex == 5)
                {
                    Current_Setting_Page_Width = (float)Convert.ToDouble(pv_txt_width.Text) * 15.94f;
                    Current_Setting_Page_Height = (float)Convert.ToDouble(pv_txt_height.Text) * 15.94f;
                }
            }
            catch (Exception r)
            {
                // Text that does not parse as a number ends up here. If only the height fails, the
                // width has already been updated and the height keeps its old value.
                Form1.mainobj.Message_Box_Log(r.Message);
            }
        }

        private void pv_nm_printcopies_ValueChanged(object sender, EventArgs e)
        {
        }

        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void pv_nm_horizontal_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void pv_nv_vertical_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void pv_nm_margin_btw_side_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void pv_nm_noofcol_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void pv_nm_totalcells_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key release is forwarded to the value handler, so the total-cells logic also
            // runs while the user is typing.
            pv_nm_totalcells_ValueChanged(sender, e);
        }

        private void pv_nm_maxcells_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void pv_nm_printcopies_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void comboBox_FRNT_ORI_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Both orientation combos refresh the preview only when no batch update holds
            // Main_flag.
            if (!Main_flag)
            {
                Update_Preview_View();
            }
        }

        private void comboBox_BACK_ORI_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Main_flag)
            {
                Update_Preview_View();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For : to show the miiror image option on the thumb.
        /// </summary>
        public void Show_Mirror_Img_On_Sample_Pic()
        {
        }

        private void checkBox_mirror_image_CheckedChanged(object sender, EventArgs e)
        {
            // With mirroring on, the checked flip option and the checkbox are highlighted and the
            // panel takes the main form's focus colour. With it off, all of them go transparent
            // and the panel takes the form's own background. The panel is enabled only while the
            // box is checked.
            if (checkBox_mirror_image.Checked)
            {
                if (radioButton_mirr_img_FH.Checked)
                {
                    radioButton_mirr_img_FH.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    radioButton_mirr_img_FH.BackColor = Color.Transparent;
                }

                if (radioButton_mirr_img_FV.Checked)
                {
                    radioButton_mirr_img_FV.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    radioButton_mirr_img_FV.BackColor = Color.Transparent;
                }

                checkBox_mirror_image.BackColor = Form1.mainobj.menuStrip1.BackColor;
                panel_mirror_printing.BackColor = Form1.mainobj.new_clr_To_Focus;
            }
            else
            {
                radioButton_mirr_img_FH.BackColor = Color.Transparent;
                radioButton_mirr_img_FV.BackColor = Color.Transparent;
                checkBox_mirror_image.BackColor = Color.Transparent;
                panel_mirror_printing.BackColor = this.BackColor;
            }
            panel_mirror_printing.Enabled = checkBox_mirror_image.Checked;

            // The preview refresh respects Main_flag, but the sample picture update after it runs
            // in every case.
            if (!Main_flag)
            {
                Update_Preview_View();
            }

            Show_Mirror_Img_On_Sample_Pic();
        }

        private void radioButton_mirr_img_FH_CheckedChanged(object sender, EventArgs e)
        {
            // Each flip option highlights itself when checked and then refreshes the preview
            // unless Main_flag is held.
            if (radioButton_mirr_img_FH.Checked)
            {
                radioButton_mirr_img_FH.BackColor = Form1.mainobj.menuStrip1.BackColor;
            }
            else
            {
                radioButton_mirr_img_FH.BackColor = Color.Transparent;
            }
            if (!Main_flag)
            {
                Update_Preview_View();
            }
            Show_Mirror_Img_On_Sample_Pic();
        }

        private void radioButton_mirr_img_FV_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_mirr_img_FV.Checked)
            {
                radioButton_mirr_img_FV.BackColor = Form1.mainobj.menuStrip1.BackColor;
            }
            else
            {
                radioButton_mirr_img_FV.BackColor = Color.Transparent;
            }
            if (!Main_flag)
            {
                Update_Preview_View();
            }

            Show_Mirror_Img_On_Sample_Pic();

        }

        private void radioButton_all_print_CheckedChanged(object sender, EventArgs e)
        {
            // Whole-batch printing enables the total-cell controls and disables the from/to range
            // controls. The preview refreshes on both check and uncheck.
            if (radioButton_all_print.Checked)
            {
                
                lbl_bbatchpro.Enabled = true;
                pv_nm_totalcells.Enabled = true;
                textBox_total.Enabled = true;
                
                label_print_frm.Enabled = false;
                num_prnt_from.Enabled = false;
                label_print_to.Enabled = false;
                num_print_to.Enabled = false;

            }
            Update_Preview_View();
        }

        private void radioButton_sel_print_CheckedChanged(object sender, EventArgs e)
        {
            // Range printing is the reverse: the total-cell controls are disabled and the from/to
            // range controls are enabled.
            if (radioButton_sel_print.Checked)
            {
                lbl_bbatchpro.Enabled = false;
                pv_nm_totalcells.Enabled = false;
                textBox_total.Enabled = false;

                label_print_frm.Enabled = true;
                num_prnt_from.Enabled = true;
                label_print_to.Enabled = true;
                num_print_to.Enabled = true;


            }
            Update_Preview_View();
        }
        /// <summary>
        /// Old Code for: check the entered value is a digit.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void num_prnt_from_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the margin and size boxes, this filter rejects '.', so only whole numbers can
            // be typed.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void num_prnt_from_Leave(object sender, EventArgs e)
        {
            try
            {
                // Controls[1] of a NumericUpDown is its text box. If the user leaves it blank, the
                // text is restored from Value so the box does not stay empty. A sender that is not
                // a NumericUpDown throws, and the exception is only logged.
                if (((NumericUpDown)sender).Controls[1].Text == "")
                {
                    ((NumericUpDown)sender).Controls[1].Text = ((NumericUpDown)sender).Value.ToString();
                }
            }
            catch (Exception r)
            {
                Form1.mainobj.Message_Box_Log(r.Message);
            }
        }

        private void checkBox_Print_from_dataset_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the dataset option recalculates the range through set_range.
            set_range();
        }

        private void num_prnt_from_ValueChanged(object sender, EventArgs e)
        {

            try
            {
                // The range fields are re-derived through Get_Range_Param before the preview
                // redraw, so the preview uses the new bounds. Any failure is logged.
                Get_Range_Param();
                Update_Preview_View();
            }
            catch (Exception r)
            {
                Form1.mainobj.Message_Box_Log(r.Message);
            }
        }




        private void num_print_to_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Get_Range_Param();
                Update_Preview_View();
            }
            catch (Exception r)
            {
                Form1.mainobj.Message_Box_Log(r.Message);
            }
        }

        private void pv_txt_width_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The paper width and height boxes use the same digit-and-dot filter as the margin
            // boxes.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void pv_txt_height_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                e.Handled = true;
        }

        private void pv_txt_paper_TextChanged(object sender, EventArgs e)
        {
        }

        private void Print_View_SizeChanged(object sender, EventArgs e)
        {

            // Resizing the form redraws the preview without testing Main_flag.
            Update_Preview_View();
        }

        private void chk_lanelMargin_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
