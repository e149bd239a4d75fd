/*
 * Drives the print preview for ID card printing: a button handler checks the chosen card range,
 * printer, cell count, page size and numeric inputs, then shows a preview dialog through a
 * PreviewPrintController. Get_Range_Param turns the radio-button choice into a zero-based start,
 * an end and a card count stored in shared fields, which the handler checks before going on.
 * Helper methods centre an image inside a label area and turn the stored margins into scaled
 * drawing offsets. The handler sets shared counters and flags before ShowDialog and clears
 * Main_flag and Run_Print_preview_Dilog when the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Project_ID_Card_Part1;
using System.Management;
using System.Drawing.Drawing2D;

namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : Form
    {
        #region "// Image zoom part //"

        /// <summary>
        /// Returns curr_pos moved by half the gap between the label and image sizes, so the image
        /// sits centred. For example, curr_pos 10, label 200 and image 150 give 10 + 25 = 35. With
        /// chk_diff set, the position moves only when the label is larger; otherwise a larger image
        /// gives a negative shift, such as -25 for label 100 and image 150. Exceptions are
        /// swallowed and curr_pos is returned.
        /// </summary>
        public float Get_New_Centered_Position(float curr_pos, float pass_label_size, float real_image_size, bool chk_diff, bool scale_1_ok)
        {
            float New_X = curr_pos;
            try
            {
                float real_image_size_scaled = real_image_size;

                // Scaling Image size if required
                if (scale_1_ok)
                { real_image_size_scaled = real_image_size * 1; }
                else
                { real_image_size_scaled = real_image_size * 1; };

                if (chk_diff)
                {
                    if (pass_label_size > real_image_size)
                    {
                        New_X = curr_pos + ((pass_label_size - real_image_size_scaled) / 2);
                    }
                }
                else { New_X = curr_pos + ((pass_label_size - real_image_size) / 2); }
            }
            catch (Exception _Exception)
            { }

            return New_X;
        }

        #endregion

        #region "---- Print Params And flags ----"

        /// <summary>
        /// Any exception thrown during these checks is logged and clears Main_flag, so a failure
        /// ends the preview attempt instead of leaving it half set up.
        /// </summary>
        private void pv_btn_preview_Click(object sender, EventArgs e)
        {
            try
            {
                // This first check compares the raw spinner values; the check after
                // Get_Range_Param compares the fields it has just written.
                int i_start = (int)num_prnt_from.Value, i_prnt_to = (int)num_print_to.Value;
                if (i_start > i_prnt_to)
                {
                    Form1.mainobj.Message_Box_Show("Please select valid range.");
                    return;
                }

                int Selected_Card_Count = Get_Range_Param();

                if (start_card_range > end_card_range)
                {
                    Form1.mainobj.Message_Box_Show("Please select valid range.");
                    return;
                }


                // With no printer selected, answering Yes opens the edit handler and then carries
                // on with the preview; answering No stops here.
                if (pv_cb_printer.SelectedIndex == -1)
                {
                    DialogResult dilg = MessageBox.Show("Printer not found for the selected profile.\n\nDo you want to continue ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (dilg == DialogResult.Yes)
                    {
                        pv_btn_edit_Click(sender, e);
                    }
                    else
                    {
                        Main_flag = false;
                        return;
                    }
                }
                // A total cell count of zero stops the preview and puts focus on that field so the
                // user can fill it in.
                if (pv_nm_totalcells.Value == 0)
                {
                    Form1.mainobj.Message_Box_Show("Please enter total number of cell to print.");
                    pv_nm_totalcells.Focus();
                    pv_nm_totalcells.Select();
                    Main_flag = false;
                    return;
                }

                // The count of printed cells starts again at zero for each preview run.
                COUNT_No_of_Printed_Cell = 0;

                printPreviewDialog1.Document = printDocument1;
                // Windows keeps the tool strip at Controls[1]; other runtimes lay the dialog out
                // differently, and there is nothing to switch off.
                ToolStrip preview_tools = printPreviewDialog1.Controls[1] as ToolStrip;
                if (preview_tools != null) preview_tools.Items[0].Enabled = false;

                System.Drawing.Printing.PrinterSettings check_ps = new System.Drawing.Printing.PrinterSettings();
                check_ps.PrinterName = pv_cb_printer.SelectedItem.ToString();

                // Ticking fit-picture skips the page-size result and sets Fit_Pictur_to_Frame, so
                // the card is scaled into the frame instead of being checked against the page.
                bool print_size_ok = Check_For_Print_Page_Size();

                // Override Condition
                if (pv_chb_fitpic.Checked)
                {
                    Fit_Pictur_to_Frame = true;
                    print_size_ok = true;
                }

                if (print_size_ok == false)
                {
                    DialogResult dilg = MessageBox.Show("According to selected print profile the Card size is out of range\nDo you wish to continue ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dilg == DialogResult.Yes)
                    { print_size_ok = true; }
                    else
                    {
                        Main_flag = false;
                        return;
                    }
                }

                #region "// CHECK FOR CARD SIZE VS DEFAULT SIZE OF PRINTER //"
                // By this point print_size_ok is always true, because the false case either became
                // true through the prompt or returned.
                if (print_size_ok)
                {
                    int wid = 0, hgt = 0;
                    try { double i_Mul = Get_unit_convertor(); wid = Convert.ToInt32((Convert.ToDouble(pv_txt_width.Text) / i_Mul) * 100); hgt = Convert.ToInt32((Convert.ToDouble(pv_txt_height.Text) / i_Mul) * 100); }
                    catch (Exception _Exception) { Form1.mainobj.Message_Box_Log(_Exception.Message); }


                    // All six size and margin boxes must parse as numbers before any preview state
                    // is changed.
                    if (check_input_string_format())
                    {
                        // Choosing Cancel at the 100-card notice returns without clearing
                        // Main_flag.
                        if (Selected_Card_Count > 100)
                        {
                            DialogResult _d = MessageBox.Show("For Qualitative and Performance Reason, Previewer shows print previews of only first 100 Cells. However, Printing has no such Restriction.\n\nDo you want to continue ?", "Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                            if (_d == DialogResult.Cancel)
                            {
                                return;
                            }
                        }

                        // The start time, flags, page counter, zoom and row index are set before
                        // ShowDialog, which renders the document's pages while the dialog is open.
                        Form1.mainobj.Assign_Start_Time();

                        Run_Print_preview_Dilog = true;

                        DUPLEX_PAGE_NUM = 0;

                        SET_Paper_Size_From_Size();

                        printDocument1.PrinterSettings.PrinterName = pv_cb_printer.SelectedItem.ToString();
                        printDocument1.DefaultPageSettings = Current_setting;

                        Zoom_Value = 100;
                        ROW_INDEX = 0;

                        PrintPreviewDialog dialog = new PrintPreviewDialog();

                        // The copies spinner value is cast to short, which is the type
                        // PrinterSettings.Copies expects.
                        printDocument1.PrinterSettings.Copies = (short)pv_nm_printcopies.Value;
                        printDocument1.PrintController = new PreviewPrintController();
                        dialog.Document = printDocument1;
                        dialog.ShowIcon = false;
                        ToolStrip dialog_tools = dialog.Controls[1] as ToolStrip;
                        if (dialog_tools != null) dialog_tools.Items[0].Enabled = false;
                        dialog.ShowDialog();

                        Main_flag = false;

                        Run_Print_preview_Dilog = false;
                    }
                    else { Main_flag = false; Form1.mainobj.Message_Box_Show("Input string was not in correct format."); }
                }
                #endregion
            }
            catch (Exception _Errmessage)
            {
                Form1.mainobj.Message_Box_Log(_Errmessage.Message);
                Main_flag = false;
            }
        }
        /// <summary>
        /// Returns false if any of the six width, height or margin boxes fails Convert.ToDecimal,
        /// for example when a box is empty or holds letters. The first failure throws, is logged,
        /// and stops the rest of the checks; the parsed values are thrown away.
        /// </summary>
        public bool check_input_string_format()
        {
            bool rslt = true;
            try
            {
                float f_num = (float)Convert.ToDecimal(pv_txt_width.Text);
                f_num = (float)Convert.ToDecimal(pv_txt_height.Text);
                f_num = (float)Convert.ToDecimal(pv_txt_leftmargin.Text);
                f_num = (float)Convert.ToDecimal(pv_txt_rightmargin.Text);
                f_num = (float)Convert.ToDecimal(pv_txt_Topmarging.Text);
                f_num = (float)Convert.ToDecimal(pv_txt_bottommargin.Text);
            }
            catch (Exception _Mess)
            {
                Form1.mainobj.Message_Box_Log(_Mess.Message);
                rslt = false;
            }
            return rslt;
        }

        private void pv_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }


        #endregion

        #region "// CARD RANGE FUNCTION //"
     
        /// <summary>
        /// In all-cards mode the range is 0 to the total cell count, and that total is returned. In
        /// range mode the inclusive from and to values become a zero-based start: from 3 to 7 gives
        /// start 2, end 7 and a count of 7 - 3 + 1 = 5.
        /// </summary>
        public int Get_Range_Param()
        {
            int tot_range = 0;

            if (radioButton_all_print.Checked)
            {
                tot_range = (int) pv_nm_totalcells.Value;
                end_card_range = tot_range;
                start_card_range = 0;
            }
            else
            {
                start_card_range = (int)num_prnt_from.Value;
                end_card_range = (int)num_print_to.Value;
                tot_range = end_card_range - start_card_range;
                start_card_range--;
                tot_range++;

            }            

            return tot_range;
        }
        #endregion


        /// <summary>
        /// Turns the left margin into drawing units by dividing by X_Scaling; on an exception the
        /// error is logged and 0 is returned.
        /// </summary>
        public float New_X_For_Fit_Wid_Margin()
        {
            float x = 0;
            try
            {
                x = Current_Setting_Left_Margin / X_Scaling;
            }
            catch (Exception _Exception)
            {
                Form1.mainobj.Message_Box_Log(_Exception.Message);
            }
            return x;

        }

        /// <summary>
        /// Does the same for the top margin, dividing by Y_Scaling and returning 0 after logging an
        /// exception.
        /// </summary>
        public float New_Y_For_Fit_Wid_Margin()
        {
            float y = 0;
            try
            {
                y = Current_Setting_Top_Margin / Y_Scaling;
            }
            catch (Exception _Exception)
            {
                Form1.mainobj.Message_Box_Log(_Exception.Message);
            }
            return y;

        }


    }



}
