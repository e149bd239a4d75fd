/*
 * Keeps the print-preview page settings consistent as the user edits them. Paper width and height
 * are capped per selected unit, margins are capped to the paper size and converted to pixel
 * margins, and the preview box is resized and re-centred. An orientation change swaps width and
 * height under Main_flag, so the text-changed handlers skip their own clamping while the swap
 * runs. Scaling factors that fit the print panel into the page area inside the margins are derived
 * here, along with how many card sides a fold needs.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : Form
    {
        #region Page setting Code

        /// <summary>
        /// To Max paper width Setting according to unit
        /// </summary>
        public void max_paper_width()
        {
            // The text is parsed outside any try, so bad input throws to the caller. The
            // TextChanged handler has already parsed the same text and catches the error. Each
            // unit index has its own cap, and only values above the cap are rewritten. For
            // example, with index 1 and a width of 60, the text becomes "50.8". An index outside 0
            // to 5 leaves the value uncapped.
            double width_txt = Convert.ToDouble(pv_txt_width.Text);
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                if (width_txt > 20)
                {
                    pv_txt_width.Text = "20";
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                if (width_txt > 50.8)
                {
                    pv_txt_width.Text = "50.8";
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                if (width_txt > 508)
                {
                    pv_txt_width.Text = "508";
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 3)
            {
                if (width_txt > 1920)
                {
                    pv_txt_width.Text = "1920";
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 4)
            {
                if (width_txt > 1445.4)
                {
                    pv_txt_width.Text = "1445.4";
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 5)
            {
                if (width_txt > 120.46)
                {
                    pv_txt_width.Text = "120.46";
                }
            }
            // The pixel size is recomputed here, as in the height path.
            Paper_size_in_pixel();
        }

        /// <summary>
        /// To Max paper height Setting according to unit
        /// </summary>
        public void max_paper_height()
        {
            // This mirrors max_paper_width for the height box, with the same per-index caps. For
            // example, with index 3 and a height of 2000, the text becomes "1920".
            double height_txt = Convert.ToDouble(pv_txt_height.Text);
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                if (height_txt > 20)
                {
                    pv_txt_height.Text = "20";
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                if (height_txt > 50.8)
                {
                    pv_txt_height.Text = "50.8";
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                if (height_txt > 508)
                {
                    pv_txt_height.Text = "508";
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 3)
            {
                if (height_txt > 1920)
                {
                    pv_txt_height.Text = "1920";
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 4)
            {
                if (height_txt > 1445.4)
                {
                    pv_txt_height.Text = "1445.4";
                }
            }
            else if (pv_cb_sizein.SelectedIndex == 5)
            {
                if (height_txt > 120.46)
                {
                    pv_txt_height.Text = "120.46";
                }
            }
            // Pixel page size is recomputed whether or not a cap was applied, so it always follows
            // the current text.
            Paper_size_in_pixel();
        }

        /// <summary>
        /// To limit Margine setting  according to Paper width height 
        /// </summary>
        public void Margin_limit()
        {
            // Each margin is compared on its own against the full paper width or height, not as a
            // sum. A left and right margin of 3 each on a width of 4 both pass unchanged. Any
            // parse failure skips every clamp and is only logged.
            try
            {
                double width_txt = Convert.ToDouble(pv_txt_width.Text);
                double height_txt = Convert.ToDouble(pv_txt_height.Text);
                double left_txt = Convert.ToDouble(pv_txt_leftmargin.Text);
                double right_txt = Convert.ToDouble(pv_txt_rightmargin.Text);
                double top_txt = Convert.ToDouble(pv_txt_Topmarging.Text);
                double bottom_txt = Convert.ToDouble(pv_txt_bottommargin.Text);

                // The over-large margin is replaced by the paper dimension's text as typed. For
                // example, with a width of "4" and a left margin of 5, the left margin becomes
                // "4".
                if (left_txt > width_txt)
                {
                    pv_txt_leftmargin.Text = pv_txt_width.Text;
                }
                if (right_txt > width_txt)
                {
                    pv_txt_rightmargin.Text = pv_txt_width.Text;
                }
                if (top_txt > height_txt)
                {
                    pv_txt_Topmarging.Text = pv_txt_height.Text;
                }
                if (bottom_txt > height_txt)
                {
                    pv_txt_bottommargin.Text = pv_txt_height.Text;
                }
            }
            catch (Exception exp)
            {
                Form1.mainobj.Message_Box_Log(exp.Message);
            }
        }

        /// <summary>
        /// Paper width text change event
        /// </summary>
        private void pv_txt_width_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The converted value is kept in a field for use beyond this handler. The size
                // label below is rebuilt on every change, even when recalculation is skipped.
                width_tobe_convert = Convert.ToDouble(pv_txt_width.Text);
                width_tobe_convert = Convert_Value_Accoding_Unit(width_tobe_convert);
                pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;

                // When flag_for_width is set, one change passes without clamping or layout work,
                // and the flag is then cleared. Main_flag stays set during an orientation swap so
                // the swapped text is not clamped or laid out mid-swap.
                if (!flag_for_width)
                {
                    if (!Main_flag)
                    {
                        // The order matters. The width is capped first, which also refreshes pixel
                        // size, then the preview box is resized, then the column and cell limits
                        // are recounted for the new size, and only then is the preview redrawn.
                        max_paper_width();
                        panel_size_changed();
                        MAX_NO_OF_COLUMN();
                        MAX_NO_OF_CELLS();
                        Update_Preview_View(false);

                    }
                }
                // The flag is cleared after both paths, so a suppression lasts for exactly one
                // change.
                flag_for_width = false;
            }
            catch (Exception exp)
            {
                Form1.mainobj.Message_Box_Log(exp.Message);
            }
        }

        /// <summary>
        /// Paper Height text chnage event
        /// </summary>
        private void pv_txt_height_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This matches the width handler. It converts the height, rebuilds the size label,
                // and runs the cap, resize, recount and redraw sequence only when neither
                // flag_for_height nor Main_flag is set.
                height_tobe_convert = Convert.ToDouble(pv_txt_height.Text);
                height_tobe_convert = Convert_Value_Accoding_Unit(height_tobe_convert);
                pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;

                if (!flag_for_height)
                {
                    if (!Main_flag)
                    {
                        max_paper_height();
                        panel_size_changed();
                        MAX_NO_OF_COLUMN();
                        MAX_NO_OF_CELLS();
                        Update_Preview_View(false);
                    }
                }
                flag_for_height = false;
            }
            catch (Exception exp)
            {
                Form1.mainobj.Message_Box_Log(exp.Message);
            }
        }

        /// <summary>
        /// Text Width leave event
        /// </summary>
        private void pv_txt_width_Leave(object sender, EventArgs e)
        {
            try
            {
                // Zero, negative and unparseable widths all fall back to ".1" when focus leaves
                // the box. Other exceptions, such as an overflow, leave the text as it was.
                if (Convert.ToDouble(pv_txt_width.Text) <= 0)
                {
                    pv_txt_width.Text = ".1";
                }
            }
            catch (Exception exp)
            {
                // The reset depends on the exception message matching this exact text.
                if (exp.Message == "Input string was not in a correct format.")
                {
                    pv_txt_width.Text = ".1";
                }
            }
        }

        /// <summary>
        /// Text Height Leave event
        /// </summary>
        private void pv_txt_height_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same rule as for width: a non-positive or unparseable height becomes ".1" on
                // leave.
                if (Convert.ToDouble(pv_txt_height.Text) <= 0)
                {
                    pv_txt_height.Text = ".1";
                }
            }
            catch (Exception exp)
            {
                if (exp.Message == "Input string was not in a correct format.")
                {
                    pv_txt_height.Text = ".1";
                }
            }
        }

        /// <summary>
        /// Refresh Margins
        /// </summary>
        public void Set_And_Refresh_Margins()
        {
            try
            {
                // Each margin text is divided by the unit factor and multiplied by 96, then
                // rounded to an int. For example, with a factor of 1, "0.5" gives 48.
                // Convert.ToInt32 rounds halves to even, so 12.5 becomes 12.
                double unit_conv = Get_unit_convertor();
                try
                {
                    // One bad margin text stops the remaining assignments, so later margins keep
                    // their previous pixel values.
                    Current_Setting_Left_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_leftmargin.Text) / unit_conv) * 96);
                    Current_Setting_Top_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_Topmarging.Text) / unit_conv) * 96);

                    Current_Setting_Right_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_rightmargin.Text) / unit_conv) * 96);
                    Current_Setting_Bottom_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_bottommargin.Text) / unit_conv) * 96);
                }
                catch (Exception exp)
                {
                    Form1.mainobj.Message_Box_Log(exp.Message);
                }
            }
            catch (Exception exp)
            {
                Form1.mainobj.Message_Box_Log(exp.Message);
            }
        }

        /// <summary>
        ///  (Margin) Left Margin chagne event  
        /// </summary>
        private void pv_txt_leftmargin_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The margin is converted to pixels before Margin_limit clamps the text. A clamp
                // rewrites the text box, and that later change carries the clamped value if this
                // handler is attached to it.
                leftmargin_tobe_convert = Convert.ToDouble(pv_txt_leftmargin.Text);
                leftmargin_tobe_convert = Convert_Value_Accoding_Unit(leftmargin_tobe_convert);

                if (!flag_for_leftM)
                {
                    if (!Main_flag)
                    {
                        // The column and cell limits are recounted after the margins change
                        // because the printable area has shrunk or grown.
                        Set_And_Refresh_Margins();
                        Margin_limit();
                        MAX_NO_OF_COLUMN();
                        MAX_NO_OF_CELLS();
                        Update_Preview_View(false);
                    }
                }
                // As with the size handlers, flag_for_leftM suppresses a single change.
                flag_for_leftM = false;
            }
            catch (Exception exp)
            {
                Form1.mainobj.Message_Box_Log(exp.Message);
            }
        }

        // Other
        /// <summary>
        /// Orirnetation change event  
        /// </summary>
        private void pv_cb_orientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-entry is ignored while a swap is already in progress. The swap writes to the
            // width and height boxes, which can raise other handlers.
            if (Main_flag == true)
                return;

            Main_flag = true;
            temp_selectedindex = pv_cb_orientation.SelectedIndex;
            try
            {
                if (!flag_orientation)
                {
                    // Width and height are swapped only when the index actually changed.
                    // Reselecting the current orientation still re-lays out the preview but leaves
                    // the sizes alone.
                    if (Previous_selectedindex != temp_selectedindex)
                    {
                        // Both texts are saved before either is overwritten, because writing one
                        // box first would lose the other value.
                        orientation_height = pv_txt_height.Text;
                        orientation_width = pv_txt_width.Text;

                        if (pv_cb_orientation.SelectedIndex == 0)
                        {
                            //for Portrait
                            Current_setting.Landscape = false;
                            // The label is written before the swap. Portrait shows width x height
                            // and landscape shows height x width of the values as they were before
                            // the swap.
                            pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;
                        }
                        else if (pv_cb_orientation.SelectedIndex == 1)
                        {
                            //for Landscape
                            Current_setting.Landscape = true;
                            pv_txt_papersize.Text = pv_txt_height.Text + " x " + pv_txt_width.Text;
                        }

                        pv_txt_width.Text = orientation_height;
                        pv_txt_height.Text = orientation_width;

                        // Pixel size is refreshed once, after both boxes hold their swapped
                        // values.
                        Paper_size_in_pixel();
                    }
                }

                // The index is recorded even when flag_orientation skipped the swap, so the next
                // change compares against it.
                Previous_selectedindex = temp_selectedindex;
                panel_size_changed();
                Update_Preview_View(false);
                // Main_flag is cleared before the column and cell recount, so text changes from
                // that point on go through normal clamping again.
                Main_flag = false;

                MAX_NO_OF_COLUMN();
                MAX_NO_OF_CELLS();
                Check_no_of_Cell_per_page();
                // The visitor slip layout is redrawn a second time, after the cell-per-page check.
                if (Form1.mainobj.VISITOR_SLIP_SEL)
                {
                    Update_Preview_View(false);
                }
            }
            catch (Exception exp)
            {
                Form1.mainobj.Message_Box_Log(exp.Message);
            }
        }

        /// <summary>
        /// Change Print preview panel size per paper size
        /// </summary>
        public void panel_size_changed()
        {
            try
            {
                try
                {
                    // The preview box uses 32 pixels per unit, after dividing by the same unit
                    // factor used for margins. This is a third of the 96 used for margin pixels.
                    // For example, a width of 4 with a factor of 1 gives a 128-pixel-wide box.
                    double unit_conv = Get_unit_convertor();

                    pictureBox_prev.Width = Convert.ToInt32((Convert.ToDouble(pv_txt_width.Text) / unit_conv) * 32);
                    pictureBox_prev.Height = Convert.ToInt32((Convert.ToDouble(pv_txt_height.Text) / unit_conv) * 32);
                }
                catch (Exception exp)
                {
                    Form1.mainobj.Message_Box_Log(exp.Message);
                }

                // Scroll offsets are reset to zero before centring, so centring is measured from
                // the panel origin rather than from a scrolled position.
                panel_prev_back.VerticalScroll.Value = 0;
                panel_prev_back.HorizontalScroll.Value = 0;

                CenterHorizontally(pictureBox_prev);
                CenterVertically(pictureBox_prev);
            }
            catch (Exception exp)
            {
                Form1.mainobj.Message_Box_Log(exp.Message);
            }
        }

        #endregion

        #region Print Code

        /// <summary>
        /// This fits paneltoprint into the page area that remains inside the margins. X_Scaling is
        /// (page width minus left and right margins), divided by Printable_Area_Mul, divided by the
        /// panel width. For example, a page width of 850 with margins of 50 and 50 leaves 750; with
        /// a multiplier of 2 that is 375, and a panel width of 375 gives 1. Printable_Height stays
        /// 1 here. A zero panel size gives infinity or NaN rather than an exception.
        /// </summary>
        public void Scaling_Page_Size_And_Card_Size(bool its_print = true)
        {
            try
            {

                int Printable_Area_Mul = 1;
                int Printable_Height = 1;

                // The available area is halved only when both sides are printed, the alignment
                // index is 0 and the card orientation is a quarter fold. Every other case keeps a
                // multiplier of 1.
                if (radioButton_Both.Checked)
                {
                    if (pv_cb_printside_align_2.SelectedIndex == 0)
                    {
                        if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterSide || Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterTop)
                        {
                            Printable_Area_Mul = 2;
                        }
                        else
                        {
                            Printable_Area_Mul = 1;
                        }
                    }
                }

                if (its_print)
                {
                    float totalmargin, totalmargin1;
                    totalmargin = 0;
                    totalmargin1 = 0;

                    //for printing
                    totalmargin = Current_Setting_Left_Margin + Current_Setting_Right_Margin;
                    totalmargin1 = Current_Setting_Top_Margin + Current_Setting_Bottom_Margin;

                    X_Scaling = ((Current_Setting_Page_Width - totalmargin) / Printable_Area_Mul) / (paneltoprint.Width * Printable_Height);

                    Y_Scaling = ((Current_Setting_Page_Height - totalmargin1) / Printable_Area_Mul) / (paneltoprint.Height * Printable_Height);

                    // Only the print path applies this extra factor. The preview path below uses
                    // the same ratios without it.
                    X_Scaling = X_Scaling * 1.0416666f;
                    Y_Scaling = Y_Scaling * 1.0416666f;
                }
                else
                {
                    float totalmargin, totalmargin1;
                    totalmargin = 0;
                    totalmargin1 = 0;
                    //for Preview
                    totalmargin = Current_Setting_Left_Margin + Current_Setting_Right_Margin;
                    totalmargin1 = Current_Setting_Top_Margin + Current_Setting_Bottom_Margin;

                    X_Scaling = ((Current_Setting_Page_Width - totalmargin) / Printable_Area_Mul) / (paneltoprint.Width * Printable_Height);

                    Y_Scaling = ((Current_Setting_Page_Height - totalmargin1) / Printable_Area_Mul) / (paneltoprint.Height * Printable_Height);
                }

            }
            catch (Exception exp)
            {
                Form1.mainobj.Message_Box_Log(exp.Message);
            }
        }

        /// <summary>
        /// When the print job ends, an entry is recorded through Save_Print_Var_Log with the code
        /// "C" and an empty string.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            Save_Print_Var_Log("C", "");
        }

        #endregion

        public void Refresh_Side_Acc_Card_Fold()
        {
            // One side is the default. With both sides selected, a quarter fold needs 4 sides and
            // a half fold needs 2. Any other orientation stays at 1.
            Req_num_of_sides = 1;
            if (radioButton_Both.Checked)
            {
                if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterSide || Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterTop)
                {
                    Req_num_of_sides = 4;
                }
                else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfSide || Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop)
                {
                    Req_num_of_sides = 2;
                }
            }
        }
    }
}
