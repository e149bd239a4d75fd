/*
 * Turns the print view's margin, spacing and card-size inputs into pixel values at 96 per inch,
 * works out how many columns and cells of cards fit on the printable area, and refreshes the
 * preview. Margin and spacing handlers store converted values in shared fields, then call
 * MAX_NO_OF_COLUMN before MAX_NO_OF_CELLS, because the cell count multiplies rows by the column
 * box's value. Main_flag is a shared guard: while it is true the counting methods return 1 without
 * touching controls, and most handlers skip Update_Preview_View. printDocument1_BeginPrint resets
 * counters and derives the page count. Exceptions are logged through Form1.mainobj.Message_Box_Log
 * instead of propagating.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Project_ID_Card_Part1.Forms;
using System.Linq;
using System.Management;

#endregion

namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : Form
    {
        #region Current_Setting_of_Print

        /// <summary>
        /// Parses the top margin text, passes it through Convert_Value_Accoding_Unit into
        /// topmargin_tobe_convert, then reruns the layout chain. Empty or unparsable text throws a
        /// FormatException, which is logged, and nothing after the parse runs.
        /// </summary>
        private void pv_txt_Topmarging_TextChanged(object sender, EventArgs e)
        {
            try
            {
                #region Topmarging

                topmargin_tobe_convert = Convert.ToDouble(pv_txt_Topmarging.Text);
                topmargin_tobe_convert = Convert_Value_Accoding_Unit(topmargin_tobe_convert);
                // When flag_for_TopM is set, this change is absorbed without recalculating and the
                // flag is cleared below, so the flag suppresses exactly one change.
                if (flag_for_TopM == false)
                {
                    if (Main_flag == false)
                    {
                        // Order matters: margins are applied, then limited, then the column count
                        // is computed, because MAX_NO_OF_CELLS multiplies its row count by
                        // pv_nm_noofcol.Value, which MAX_NO_OF_COLUMN sets. The preview is drawn
                        // last from the updated counts.
                        Set_And_Refresh_Margins();
                        Margin_limit();
                        MAX_NO_OF_COLUMN();
                        MAX_NO_OF_CELLS();
                        Update_Preview_View(false);
                    }
                }
                // Reached only when parsing succeeded; after a parse failure the flag keeps its
                // value for the next change.
                flag_for_TopM = false;

                #endregion
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Same sequence as the top margin handler, for the right margin, with flag_for_RightM as
        /// its one-shot suppressor.
        /// </summary>
        private void pv_txt_rightmargin_TextChanged(object sender, EventArgs e)
        {
            try
            {
                #region Right Margin

                rightmargin_tobe_convert = Convert.ToDouble(pv_txt_rightmargin.Text);
                rightmargin_tobe_convert = Convert_Value_Accoding_Unit(rightmargin_tobe_convert);
                if (flag_for_RightM == false)
                {
                    if (Main_flag == false)
                    {
                        Set_And_Refresh_Margins();
                        Margin_limit();
                        MAX_NO_OF_COLUMN();
                        MAX_NO_OF_CELLS();
                        Update_Preview_View(false);
                    }
                }
                flag_for_RightM = false;

                #endregion
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Same sequence as the top margin handler, for the bottom margin, with flag_for_BottomM as
        /// its one-shot suppressor.
        /// </summary>
        private void pv_txt_bottommargin_TextChanged(object sender, EventArgs e)
        {
            try
            {
                #region Bottom Margin

                bottommargin_tobe_convert = Convert.ToDouble(pv_txt_bottommargin.Text);
                bottommargin_tobe_convert = Convert_Value_Accoding_Unit(bottommargin_tobe_convert);
                if (flag_for_BottomM == false)
                {
                    if (Main_flag == false)
                    {
                        Set_And_Refresh_Margins();
                        Margin_limit();
                        MAX_NO_OF_COLUMN();
                        MAX_NO_OF_CELLS();
                        Update_Preview_View(false);
                    }
                }
                flag_for_BottomM = false;

                #endregion
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Checks the left margin text when focus leaves and replaces it with "0" only when the
        /// exception message equals the text tested below. Any other exception leaves the text as
        /// it is and is not logged.
        /// </summary>
        private void pv_txt_leftmargin_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(pv_txt_leftmargin.Text);
            }
            catch (Exception ex)
            {
                if (ex.Message == "Input string was not in a correct format.")
                {
                    pv_txt_leftmargin.Text = "0";
                }
            }
        }

        /// <summary>
        /// Writing "0" here raises pv_txt_rightmargin_TextChanged, so the layout is recalculated
        /// with a zero right margin unless a flag blocks it.
        /// </summary>
        private void pv_txt_rightmargin_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(pv_txt_rightmargin.Text);
            }
            catch (Exception ex)
            {
                if (ex.Message == "Input string was not in a correct format.")
                {
                    pv_txt_rightmargin.Text = "0";
                }
            }
        }

        /// <summary>
        /// Writing "0" here raises pv_txt_Topmarging_TextChanged, which recalculates with a zero
        /// top margin unless flag_for_TopM or Main_flag is set.
        /// </summary>
        private void pv_txt_Topmarging_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(pv_txt_Topmarging.Text);
            }
            catch (Exception ex)
            {
                if (ex.Message == "Input string was not in a correct format.")
                {
                    pv_txt_Topmarging.Text = "0";
                }
            }
        }

        /// <summary>
        /// Writing "0" here raises pv_txt_bottommargin_TextChanged, which recalculates with a zero
        /// bottom margin unless a flag blocks it.
        /// </summary>
        private void pv_txt_bottommargin_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(pv_txt_bottommargin.Text);
            }
            catch (Exception ex)
            {
                if (ex.Message == "Input string was not in a correct format.")
                {
                    pv_txt_bottommargin.Text = "0";
                }
            }
        }

        /// <summary>
        /// The paper name lookup is skipped while Main_flag is set and when the printer list is
        /// empty.
        /// </summary>
        private void pv_txt_papersize_TextChanged(object sender, EventArgs e)
        {
            if (Main_flag == true)
                return;
            if (pv_cb_printer.Items.Count > 0)
            {
                Find_Paper_Name_From_Size();
            }
        }

        /// <summary>
        /// Finds the name of the selected printer's paper whose size, in the current display unit,
        /// matches the paper size text exactly, falling back to "Custom". PaperSize dimensions are
        /// in hundredths of an inch, so dividing by 100 gives inches and multiplying by the unit
        /// factor gives display units; with factor 1, an 850 by 1100 size formats as "8.5 x 11".
        /// </summary>
        public void supported_printer()
        {
            try
            {
                bool find_paper = false;
                // A fresh PrinterSettings is pointed at the selected printer so PaperSizes lists
                // that printer's papers; a null selection throws here, is logged, and leaves the
                // paper text unchanged.
                PrinterSettings Settings1 = new PrinterSettings();
                Settings1.PrinterName = pv_cb_printer.SelectedItem.ToString();

                foreach (PaperSize item in Settings1.PaperSizes)
                {
                    double pixel = Get_unit_convertor();

                    // In landscape the paper size text is compared with height before width, as
                    // for a page turned sideways.
                    if (Current_setting.Landscape == false)
                    {
                        // The comparison is between formatted strings, so a size that formats
                        // differently, with more decimals or another decimal separator, does not
                        // match and ends as "Custom".
                        if ((item.Width / 100.0F) * pixel + " x " + (item.Height / 100.0F) * pixel == pv_txt_papersize.Text)
                        {
                            pv_txt_paper.Text = item.PaperName.ToString();
                            find_paper = true;
                            break;
                        }
                    }
                    else
                    {
                        if ((item.Height / 100.0F) * pixel + " x " + (item.Width / 100.0F) * pixel == pv_txt_papersize.Text)
                        {
                            pv_txt_paper.Text = item.PaperName.ToString();
                            find_paper = true;
                            break;
                        }
                    }
                }
                if (find_paper == false)
                {
                    pv_txt_paper.Text = "Custom";
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Copies the final card size from the main form into MyCard_Orignal_Width and
        /// MyCard_Orignal_Height and shows it in the card size boxes in display units. Both
        /// branches take the same size; the both-sides branch also enables the gap between sides
        /// and the second alignment control.
        /// </summary>
        public void Check_data_set_and_excel()
        {
            try
            {
                #region Check Data set and Excel

                Refresh_Side_Acc_Card_Fold();
                if (this.radioButton_Both.Checked != true)
                {
                    MyCard_Orignal_Width = Form1.mainobj.Final_IDcard_Width;
                    MyCard_Orignal_Height = Form1.mainobj.Final_IDcard_Height;
                }
                else
                {
                    #region    //if Print Both Side is checked

                    MyCard_Orignal_Width = Form1.mainobj.Final_IDcard_Width;
                    MyCard_Orignal_Height = Form1.mainobj.Final_IDcard_Height;
                    pv_nm_margin_btw_side.Enabled = true;
                    pv_cb_printside_align_2.Enabled = true;

                    #endregion
                }
                // Card sizes are pixels at 96 per inch: a 321-pixel width with factor 2.54 shows
                // as 321 / 96 * 2.54, about 8.49. A value outside a box's range makes the Value
                // setter throw, which is logged.
                double unit_convertor = Get_unit_convertor();
                pv_nm_cardwidth.Value = Convert.ToDecimal((MyCard_Orignal_Width / 96.0F) * unit_convertor);
                pv_nm_cardheight.Value = Convert.ToDecimal((MyCard_Orignal_Height / 96.0F) * unit_convertor);
                #endregion
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region Event Functions

        /// <summary>
        /// Prepares a print run: clears the counters from any earlier run, starts at page 0, and
        /// works out how many pages the record range needs.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            try
            {
                #region Cell to be printed according to print view settings

                Reset_value();
                page = 0;
                // The cell count comes from the max cells box, but is forced to one cell per page
                // when the picture is fitted to the frame.
                No_of_Cells_per_Page = (int)pv_nm_maxcells.Value;
                if (pv_chb_fitpic.Checked == true)
                {
                    No_of_Cells_per_Page = 1;
                }
                int total_no_of_Record = Get_Range_Param();

                Refresh_Side_Acc_Card_Fold();

                // Duplex prints each side of a record on its own page, so the record count is
                // multiplied by the side count and each page holds one cell.
                if (Duplex_printing.Checked == true)
                {
                    total_no_of_Record = total_no_of_Record * Req_num_of_sides;
                    No_of_Cells_per_Page = 1;
                }
                // Integer division rounds down and one page is added afterwards: 25 records at 8
                // cells give 25 / 8 = 3, then 4 pages; 24 records also give 3 + 1 = 4. A cell
                // count of 0 throws DivideByZeroException, which lands in the catch.
                Requird_pages = total_no_of_Record / No_of_Cells_per_Page;
                if (pv_chb_fitpic.Checked == true)
                {
                    Requird_pages = total_no_of_Record;
                }
                Requird_pages = Requird_pages + 1;

                #endregion
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                // Setting Cancel stops the print job, so no page is printed from partly set
                // counters.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The counting methods run even under Main_flag, but then they return 1 without changing
        /// the controls; only the preview redraw is gated here.
        /// </summary>
        private void pv_cb_printside_align_SelectedIndexChanged(object sender, EventArgs e)
        {
            MAX_NO_OF_COLUMN();
            MAX_NO_OF_CELLS();
            if (Main_flag == false)
            {
                Update_Preview_View(false);
            }
        }

        private void pv_chb_cropmark_CheckedChanged(object sender, EventArgs e)
        {
            Enable_Crop_Marks = false;
            if (Main_flag == false)
            {
                Update_Preview_View(false);
            }
        }

        /// <summary>
        /// Toggles fit-to-frame mode. When on, one card fills the page, so spacing, cell count,
        /// column count and side gap controls are disabled. When off, margins and spacing are
        /// rebuilt in pixels from the boxes and, outside duplex mode, the layout limits are
        /// recomputed.
        /// </summary>
        private void pv_chb_fitpic_CheckedChanged(object sender, EventArgs e)
        {
            #region fit to picture

            if (pv_chb_fitpic.Checked == true)
            {
                this.pv_chb_fitpic.BackColor = Form1.mainobj.menuStrip1.BackColor;
            }
            else
            {
                this.pv_chb_fitpic.BackColor = Color.Transparent;
            }
            // Crop marks cannot be changed while the picture is fitted.
            pv_chb_cropmark.Enabled = !pv_chb_fitpic.Checked;
            // Main_flag stays true during the switch so handlers fired by control changes skip
            // their redraws; it is cleared before the counting calls below, which return 1 at once
            // while it is set.
            Main_flag = true;
            if (pv_chb_fitpic.Checked == true)
            {
                pv_nm_horizontal.Enabled = false;
                pv_nv_vertical.Enabled = false;
                pv_nm_maxcells.Enabled = false;
                pv_nm_margin_btw_side.Enabled = false;
                pv_nm_noofcol.Enabled = false;
                Fit_Pictur_to_Frame = true;
            }
            else
            {
                #region set margin value
                Fit_Pictur_to_Frame = false;

                try
                {
                    double unit_convertor = Get_unit_convertor();
                    // Text is in display units: dividing by the factor gives inches and
                    // multiplying by 96 gives pixels, so 1.27 with factor 2.54 becomes 0.5 * 96 =
                    // 48.
                    this.Current_Setting_Left_Margin = Convert.ToInt32(Convert.ToDouble(pv_txt_leftmargin.Text) / unit_convertor * (96.0));
                    this.Current_Setting_Top_Margin = Convert.ToInt32(Convert.ToDouble(pv_txt_Topmarging.Text) / unit_convertor * (96.0));
                    // Right and bottom have their own try, so a bad value there is logged without
                    // skipping the spacing fields below; a bad left or top value skips everything
                    // after it in the outer try.
                    try
                    {
                        this.Current_Setting_Right_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_rightmargin.Text) / unit_convertor) * (96.0));
                        this.Current_Setting_Bottom_Margin = Convert.ToInt32(Convert.ToDouble(pv_txt_bottommargin.Text) / unit_convertor * (96.0));
                    }
                    catch (Exception ex)
                    {
                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }
                    // Numeric box values are decimal, so the factor is cast to decimal for the
                    // division before converting to float pixels: 0.1 inch of spacing with factor
                    // 1 becomes 9.6.
                    this.Cell_Horizontal_Margin = (float)(float)(pv_nm_horizontal.Value / (decimal)unit_convertor) * 96.0F;
                    this.Cell_Vertical_Margin = (float)(float)(pv_nv_vertical.Value / (decimal)unit_convertor) * 96.0F;
                    this.Margin_Between_Front_And_Back_Side = (float)(float)(pv_nm_margin_btw_side.Value / (decimal)unit_convertor) * 96.0F;
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                #endregion

                // In duplex mode the layout controls stay disabled and counts are not recomputed,
                // because duplex lays out one cell per page.
                if (Duplex_printing.Checked != true)
                {
                    pv_nm_horizontal.Enabled = true;
                    pv_nv_vertical.Enabled = true;
                    pv_nm_maxcells.Enabled = true;
                    pv_nm_noofcol.Enabled = true;
                    if (radioButton_Both.Checked == true)
                    {
                        pv_nm_margin_btw_side.Enabled = true;
                    }

                    // Cleared before the counting calls, which would otherwise return 1 at once;
                    // Check_no_of_Cell_per_page then caps pv_nm_maxcells at the block count it
                    // finds.
                    Main_flag = false;
                    MAX_NO_OF_COLUMN();
                    MAX_NO_OF_CELLS();
                    Check_no_of_Cell_per_page();
                    Main_flag = false;
                }

                // The margin and spacing groups are re-enabled in both duplex and normal mode once
                // fit-to-frame is off.
                groupBox_pg_margins.Enabled = true;
                groupBox_spacing.Enabled = true;
            }
            // Main_flag is cleared on every path so the redraw and later handlers run normally.
            Main_flag = false;
            Update_Preview_View(false);

            #endregion
        }

        /// <summary>
        /// Recounts cells when the column count changes. The recount is skipped while
        /// max_no_of_column is 0, the value MAX_NO_OF_COLUMN leaves when no card fits across or
        /// when its computation fails before assigning.
        /// </summary>
        private void pv_nm_noofcol_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                #region No. of Col according to width

                if (max_no_of_column != 0)
                {
                    MAX_NO_OF_CELLS();
                }
                
                #endregion
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Counts how many card blocks fit on the page, sets that product as the maximum and value
        /// of pv_nm_maxcells and returns it. A block is one card's sides laid out together; rows
        /// and columns grow by trial, adding one while the next still fits inside the margins. Each
        /// loop stops after 50 additions, so no count exceeds 51. Duplex returns 1.
        /// </summary>
        private int Check_no_of_Cell_per_page()
        {
            #region Check No of cell per page

            try
            {
                #region check for without Duplex Printing

                if (Duplex_printing.Checked == true)
                {
                    Check_Duplex_Printing_is_Selected();
                    return 1;
                }
                Paper_size_in_pixel();
                float C_W = MyCard_Orignal_Width;
                float C_H = MyCard_Orignal_Height;
                float P_W = Current_Setting_Page_Width;
                float P_H = Current_Setting_Page_Height;
                float P_Lm = Current_Setting_Left_Margin;
                float P_Tm = Current_Setting_Top_Margin;
                float P_Rm = Current_Setting_Right_Margin;
                float P_Bm = Current_Setting_Bottom_Margin;
                float C_Hm = Cell_Horizontal_Margin;
                float C_Vm = Cell_Vertical_Margin;
                float F_B_gap = Margin_Between_Front_And_Back_Side;
                
                Refresh_Side_Acc_Card_Fold();
                int no_of_Card_side = Req_num_of_sides;
                if (no_of_Card_side == 1)//passing F_B_gap =0 if number of side is SideA
                {
                    F_B_gap = 0F;
                }
                // Both counts start at 1: the loops below only test whether an additional row or
                // column fits after the first.
                DF_orint_Count_H = 1;
                Df_Print_Count_W = 1;
                float W_to_check;
                float H_to_check;
                int i;
                // First pass: for four sides, or two sides on a HalfTop card, the sides are
                // stacked, so a row needs two card heights plus the gap between sides.
                if ((no_of_Card_side == 4) || (no_of_Card_side == 2 && Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop))
                {
                    #region  check with for HalfTop or Four Side

                    #region if no. of column is 1
                    if (pv_nm_noofcol.Value == 1)
                    {
                        W_to_check = C_W + C_Hm;
                        Df_Print_Count_W = 1;
                        // H_to_check begins as one row plus vertical spacing; a row is added while
                        // another fits into the page height minus top and bottom margins. With 960
                        // pixels free, card height 204, gap 0 and spacing 10: 418 + 408 = 826
                        // fits, making 836 and 2 rows; 836 + 408 = 1244 does not, so 2 rows
                        // remain.
                        H_to_check = (C_H * 2) + F_B_gap + C_Vm;

                        for (i = 0; i < 50; i++)
                        {
                            if (H_to_check + C_H * 2 + F_B_gap <= (P_H - (P_Bm + P_Tm)))
                            {
                                H_to_check = H_to_check + C_H * 2 + F_B_gap + C_Vm;
                                DF_orint_Count_H = DF_orint_Count_H + 1;
                            }
                            else
                            {
                                break;
                            }
                        }

                    }
                    #endregion

                    #region if no. of column is more then 1
                    if (pv_nm_noofcol.Value > 1)
                    {
                        W_to_check = C_W + C_Hm;
                        // Columns are counted the same way across the width, one card width per
                        // column in this pass; Math.Abs turns a negative printable width into a
                        // positive limit.
                        for (i = 0; i < 50; i++)
                        {
                            if (W_to_check + C_W <= Math.Abs(P_W - (P_Lm + P_Rm)))
                            {
                                W_to_check = W_to_check + C_W + C_Hm;
                                Df_Print_Count_W = Df_Print_Count_W + 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                        H_to_check = C_H * 2 + F_B_gap + C_Vm;

                        for (i = 0; i < 50; i++)
                        {
                            if (H_to_check + C_H * 2 + F_B_gap <= (P_H - (P_Bm + P_Tm)))
                            {
                                H_to_check = H_to_check + C_H * 2 + F_B_gap + C_Vm;
                                DF_orint_Count_H = DF_orint_Count_H + 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    #endregion

                    #endregion
                }
                else
                {
                    #region  check with for HalfSide

                    #region if no. of column is 1
                    // For a single side, or two sides not on a HalfTop card, a row is one card
                    // height plus the side gap, which is 0 for a single side.
                    if (pv_nm_noofcol.Value == 1)
                    {
                        W_to_check = C_W + C_Hm;
                        Df_Print_Count_W = 1;
                        H_to_check = (C_H * 1) + F_B_gap + C_Vm;

                        for (i = 0; i < 50; i++)
                        {
                            if (H_to_check + C_H * 1 + F_B_gap <= P_H - (P_Bm + P_Tm))
                            {
                                H_to_check = H_to_check + C_H * 1 + F_B_gap + C_Vm;
                                DF_orint_Count_H = DF_orint_Count_H + 1;
                            }
                            else
                            {
                                break;
                            }
                        }

                    }
                    #endregion

                    #region if no. of column is more then 1
                    if (pv_nm_noofcol.Value > 1)
                    {
                        W_to_check = C_W + C_Hm;
                        for (i = 0; i < 50; i++)
                        {
                            if (W_to_check + C_W <= Math.Abs(P_W - (P_Lm + P_Rm)))
                            {
                                W_to_check = W_to_check + C_W + C_Hm;
                                Df_Print_Count_W = Df_Print_Count_W + 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                        H_to_check = C_H * 1 + F_B_gap + C_Vm;

                        for (i = 0; i < 50; i++)
                        {
                            if (H_to_check + C_H * 1 + F_B_gap <= (P_H - (P_Bm + P_Tm)))
                            {
                                H_to_check = H_to_check + C_H * 1 + F_B_gap + C_Vm;
                                DF_orint_Count_H = DF_orint_Count_H + 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    #endregion

                    #endregion
                }

                // The second pass counts the columns afresh, with the sides side by side. The rows
                // stay as the first pass counted them, with the sides stacked.
                int rows_of_first_pass = DF_orint_Count_H;
                // Rows added in this second pass are discarded when DF_orint_Count_H is restored
                // below; only the column count from this pass is kept.
                Df_Print_Count_W = 1;
                // Four sides, or two sides on a HalfSide card, put the sides next to each other,
                // so a column needs two card widths plus the gap between sides.
                if (no_of_Card_side == 4 || (no_of_Card_side == 2 && Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfSide))
                {
                    #region  check with for HalfHorizontal or Four Side

                    #region if no. of column is 1
                    // With one column selected the width count stays 1, whatever the page width
                    // allows.
                    if (pv_nm_noofcol.Value == 1)
                    {
                        W_to_check = C_W + C_Hm;
                        Df_Print_Count_W = 1;
                        H_to_check = (C_H * 1) + C_Vm;


                        for (i = 0; i < 50; i++)
                        {
                            if (H_to_check + C_H * 1 <= (P_H - (P_Bm + P_Tm)))
                            {
                                H_to_check = H_to_check + C_H * 1 + C_Vm;
                                DF_orint_Count_H = DF_orint_Count_H + 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    #endregion

                    #region if no. of column is more then 1
                    if (pv_nm_noofcol.Value > 1)
                    {
                        // With 720 free pixels, card width 324, gap 0 and spacing 10, the first
                        // column takes 658; 658 + 648 = 1306 exceeds 720, so one column of
                        // side-by-side pairs remains.
                        W_to_check = C_W * 2 + F_B_gap + C_Hm;
                        for (i = 0; i < 50; i++)
                        {
                            if (W_to_check + C_W * 2 + F_B_gap <= Math.Abs(P_W - (P_Lm + P_Rm)))
                            {
                                W_to_check = W_to_check + C_W * 2 + F_B_gap + C_Hm;
                                Df_Print_Count_W = Df_Print_Count_W + 1;
                            }
                            else
                            {
                                break;
                            }
                        }

                        H_to_check = C_H * 1 + C_Vm;
                        for (i = 0; i < 50; i++)
                        {
                            if (H_to_check + C_H * 1 <= (P_H - (P_Bm + P_Tm)))
                            {
                                H_to_check = H_to_check + C_H * 1 + C_Vm;
                                DF_orint_Count_H = DF_orint_Count_H + 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    #endregion

                    #endregion
                }
                else
                {
                    #region  check with for HalfSide

                    #region if no. of column is 1
                    if (pv_nm_noofcol.Value == 1)
                    {
                        W_to_check = C_W + C_Hm;
                        Df_Print_Count_W = 1;
                        H_to_check = C_H * 1 + C_Vm;


                        for (i = 0; i < 50; i++)
                        {
                            if (H_to_check + C_H * 1 <= (P_H - (P_Bm + P_Tm)))
                            {
                                H_to_check = H_to_check + C_H * 1 + C_Vm;
                                DF_orint_Count_H = DF_orint_Count_H + 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    #endregion

                    #region if no. of column is more then 1
                    if (pv_nm_noofcol.Value > 1)
                    {
                        // Otherwise each column is one card width plus the side gap, which is 0
                        // for a single side.
                        W_to_check = C_W * 1 + F_B_gap + C_Hm;
                        for (i = 0; i < 50; i++)
                        {
                            if (W_to_check + C_W * 1 + F_B_gap <= Math.Abs(P_W - (P_Lm + P_Rm)))
                            {
                                W_to_check = W_to_check + C_W * 1 + F_B_gap + C_Hm;
                                Df_Print_Count_W = Df_Print_Count_W + 1;
                            }
                            else
                            {
                                break;
                            }
                        }

                        H_to_check = C_H * 1 + C_Vm;
                        for (i = 0; i < 50; i++)
                        {
                            if (H_to_check + C_H * 1 <= (P_H - (P_Bm + P_Tm)))
                            {
                                H_to_check = H_to_check + C_H * 1 + C_Vm;
                                DF_orint_Count_H = DF_orint_Count_H + 1;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    #endregion

                    #endregion
                }

                DF_orint_Count_H = rows_of_first_pass;

                #region only for one cell

                // When a single block is taller than the whole page and a card plus spacing is
                // wider than it, the layout is forced to one cell; these tests use the full page
                // size, not the area inside the margins.
                if ((C_H * no_of_Card_side + F_B_gap + C_Vm) > P_H)
                {
                    if ((C_W + C_Hm) > P_W)
                    {
                        Df_Print_Count_W = 1;
                        DF_orint_Count_H = 1;
                    }
                }
                #endregion

                #region set maximum value

                // Maximum is set before Value because NumericUpDown rejects a Value above Maximum;
                // both branches end with the value equal to the product, and Minimum 1 keeps the
                // box from reaching 0.
                if (MaximumCellValue < (Df_Print_Count_W * DF_orint_Count_H))
                {
                    pv_nm_maxcells.Maximum = Convert.ToDecimal(Df_Print_Count_W * DF_orint_Count_H);
                    pv_nm_maxcells.Value = Convert.ToDecimal(Df_Print_Count_W * DF_orint_Count_H);
                    pv_nm_maxcells.Minimum = 1;
                }
                else
                {
                    pv_nm_maxcells.Maximum = Convert.ToDecimal(Df_Print_Count_W * DF_orint_Count_H);
                    pv_nm_maxcells.Value = pv_nm_maxcells.Maximum;
                    pv_nm_maxcells.Minimum = 1;
                }

                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            // Returned even after an exception, using whatever counts were reached by then.
            return Df_Print_Count_W * DF_orint_Count_H;

            #endregion
        }

        /// <summary>
        /// Computes how many card blocks fit across the printable width and sets that as both the
        /// maximum and the value of pv_nm_noofcol, so any earlier column choice is reset to the
        /// largest count. Under Main_flag or duplex it returns 1 without touching the box.
        /// </summary>
        private int MAX_NO_OF_COLUMN()
        {

            if (Main_flag == true)
            {
                max_no_of_column = 1;
                return max_no_of_column;
            }
            #region max no of column
            else if (Duplex_printing.Checked == true)
            {
                Check_Duplex_Printing_is_Selected();
                max_no_of_column = 1;
                return max_no_of_column;
            }
            else
            {
                max_no_of_column = 0;
                try
                {
                    Paper_size_in_pixel();
                    Refresh_Side_Acc_Card_Fold();

                    if (this.radioButton_Both.Checked == true)
                    {
                        int total_sides = Req_num_of_sides;

                        if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop)
                        {
                            int width = (int)(Current_Setting_Page_Width - (Current_Setting_Left_Margin + Current_Setting_Right_Margin));
                            // n cards need n widths plus n - 1 spacings, so adding one spacing to
                            // the free width and dividing by width plus spacing gives the count:
                            // (720 + 10) / (324 + 10) = 2.18, truncated to 2. On a HalfTop card
                            // the sides are stacked, so one card width is used.
                            max_no_of_column = (int)((width + Cell_Horizontal_Margin)
                            / (MyCard_Orignal_Width + Cell_Horizontal_Margin));
                            pv_nm_noofcol.Maximum = max_no_of_column;
                        }
                        else
                        {
                            int width = (int)(Current_Setting_Page_Width - (Current_Setting_Left_Margin + Current_Setting_Right_Margin));
                            // Side by side, a block is the card width times the side count plus
                            // spacing and the gap between sides: with two sides, (720 + 10) / (648
                            // + 10 + 0) = 1.1, truncated to 1.
                            max_no_of_column = (int)((width + Cell_Horizontal_Margin) / ((MyCard_Orignal_Width * Req_num_of_sides) + Cell_Horizontal_Margin
                                + Margin_Between_Front_And_Back_Side));
                            pv_nm_noofcol.Maximum = max_no_of_column;
                        }
                    }
                    else
                    {
                        int width = (int)(Current_Setting_Page_Width - (Current_Setting_Left_Margin + Current_Setting_Right_Margin));
                        max_no_of_column = (int)((width + Cell_Horizontal_Margin)
                            / (MyCard_Orignal_Width + Cell_Horizontal_Margin));
                        pv_nm_noofcol.Maximum = max_no_of_column;
                    }
                    pv_nm_noofcol.Value = pv_nm_noofcol.Maximum;
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                // When nothing fits the count is 0 or negative; the box is forced to 1 while
                // max_no_of_column keeps the computed value, which pv_nm_noofcol_ValueChanged
                // checks.
                if (pv_nm_noofcol.Value <= 0)
                {
                    pv_nm_noofcol.Minimum = 1;
                    pv_nm_noofcol.Value = pv_nm_noofcol.Minimum = 1;
                }
                return max_no_of_column;
            }
            #endregion
        }

        /// <summary>
        /// Computes rows that fit in the printable height times the current column count, and makes
        /// that the maximum and value of pv_nm_maxcells. It relies on MAX_NO_OF_COLUMN having set
        /// pv_nm_noofcol first. Returns 1 under Main_flag or duplex, and 0 if the computation
        /// throws before assigning.
        /// </summary>
        private int MAX_NO_OF_CELLS()
        {
            if (Main_flag == true)
            {
                return 1;
            }
            #region max no of cells

            if (Duplex_printing.Checked == true)
            {
                Check_Duplex_Printing_is_Selected();
                return 1;
            }
            else
            {
                int max_no_of_cells = 0;
                try
                {
                    Paper_size_in_pixel();
                    Refresh_Side_Acc_Card_Fold();

                    if (this.radioButton_Both.Checked == true)
                    {
                        int total_sides = Req_num_of_sides;
                        // Stacked layouts need the card height times the side count plus the side
                        // gap for each row.
                        if (total_sides == 4 || (total_sides == 2 && Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop))
                        {
                            int width = (int)(Current_Setting_Page_Height - (Current_Setting_Top_Margin + Current_Setting_Bottom_Margin));
                            max_no_of_cells = (int)((width + Cell_Vertical_Margin)
                                / ((MyCard_Orignal_Height * Req_num_of_sides) + Cell_Vertical_Margin + Margin_Between_Front_And_Back_Side)) * (int)pv_nm_noofcol.Value;
                            pv_nm_maxcells.Maximum = max_no_of_cells;
                            pv_nm_maxcells.Minimum = 1;
                        }
                        else
                        {
                            int width = (int)(Current_Setting_Page_Height - (Current_Setting_Top_Margin + Current_Setting_Bottom_Margin));
                            // One card height per row: (960 + 10) / (204 + 10) = 4.53 gives 4
                            // rows, and with 2 columns that is 8 cells.
                            max_no_of_cells = (int)((width + Cell_Vertical_Margin)
                                / (MyCard_Orignal_Height + Cell_Vertical_Margin)) * (int)pv_nm_noofcol.Value;
                            pv_nm_maxcells.Maximum = max_no_of_cells;
                            pv_nm_maxcells.Minimum = 1;
                        }
                    }
                    else
                    {
                        int width = (int)(Current_Setting_Page_Height - (Current_Setting_Top_Margin + Current_Setting_Bottom_Margin));
                        max_no_of_cells = (int)((width + Cell_Vertical_Margin)
                            / (MyCard_Orignal_Height + Cell_Vertical_Margin)) * (int)pv_nm_noofcol.Value;
                        pv_nm_maxcells.Maximum = max_no_of_cells;
                        pv_nm_maxcells.Minimum = 1;
                    }
                    pv_nm_maxcells.Value = pv_nm_maxcells.Maximum;
                    // A zero or negative result falls back to the column count, one row's worth of
                    // cells.
                    if (pv_nm_maxcells.Value <= 0)
                    {
                        pv_nm_maxcells.Maximum = (int)pv_nm_noofcol.Value;
                        pv_nm_maxcells.Value = pv_nm_maxcells.Maximum;
                        pv_nm_maxcells.Minimum = 1;
                    }

                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                return max_no_of_cells;
            }
            #endregion
        }

        /// <summary>
        /// Every change to the cell count redraws the preview unless Main_flag is set.
        /// </summary>
        private void pv_nm_maxcells_ValueChanged(object sender, EventArgs e)
        {
            #region max no of cells

            if (Main_flag == false)
            {
                Update_Preview_View(false);
            }
            #endregion
        }

        private void pv_nm_totalcells_ValueChanged(object sender, EventArgs e)
        {
            if (Main_flag == false)
            {
                Update_Preview_View(false);
            }
        }

        /// <summary>
        /// Reads the spacing in display units, stores its converted form in Cell_Horizontal_Margin
        /// and back in horizontalcells_tobe_convert, then recounts columns and cells. The recount
        /// is not gated by flag_for_Hor_cell; only the redraw is, and that flag is cleared after
        /// one use.
        /// </summary>
        private void pv_nm_horizontal_ValueChanged(object sender, EventArgs e)
        {
            #region Vertical Horizontal

            try
            {
                horizontalcells_tobe_convert = Convert.ToDouble(pv_nm_horizontal.Value);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            // Runs even when the read failed, converting the previous value of
            // horizontalcells_tobe_convert.
            Cell_Horizontal_Margin = (float)Convert_Value_Accoding_Unit(horizontalcells_tobe_convert);
            horizontalcells_tobe_convert = this.Cell_Horizontal_Margin;
            MAX_NO_OF_COLUMN();
            MAX_NO_OF_CELLS();
            if (flag_for_Hor_cell == false)
            {
                if (Main_flag == false)
                {
                    Update_Preview_View(false);
                }
            }
            flag_for_Hor_cell = false;
            #endregion
        }

        /// <summary>
        /// Same pattern for vertical spacing with flag_for_Ver_cell; columns are recounted too,
        /// although only the row count uses Cell_Vertical_Margin.
        /// </summary>
        private void pv_nv_vertical_ValueChanged(object sender, EventArgs e)
        {
            #region vertical Horizontal

            try
            {
                verticalcells_tobe_convert = Convert.ToDouble(pv_nv_vertical.Value);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            Cell_Vertical_Margin = (float)(Convert_Value_Accoding_Unit(verticalcells_tobe_convert));
            verticalcells_tobe_convert = this.Cell_Vertical_Margin;
            MAX_NO_OF_COLUMN();
            MAX_NO_OF_CELLS();
            if (flag_for_Ver_cell == false)
            {
                if (Main_flag == false)
                {
                    Update_Preview_View(false);
                }
            }
            flag_for_Ver_cell = false;
            #endregion
        }

        /// <summary>
        /// Records the box value in cardwidth_tobe_convert unless flag is set; no layout or preview
        /// work happens here.
        /// </summary>
        private void pv_nm_cardwidth_ValueChanged(object sender, EventArgs e)
        {
            #region card width

            try
            {

                if (flag == false) cardwidth_tobe_convert = Convert.ToDouble(pv_nm_cardwidth.Value);

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            #endregion
        }

        /// <summary>
        /// Same as the width handler, recording the card height unless flag is set.
        /// </summary>
        private void pv_nm_cardheight_ValueChanged(object sender, EventArgs e)
        {
            #region Card Height

            try
            {
                if (flag == false) cardheight_tobe_convert = Convert.ToDouble(pv_nm_cardheight.Value);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            #endregion
        }

        #endregion

        private void pv_nm_horizontal_Leave(object sender, EventArgs e)
        {

        }

        private void pv_nv_vertical_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the print range boxes from the record source: with no source the count is one page
        /// of cells, otherwise the row count of the dataset or Excel sheet. The highlight colours
        /// are applied first, even while the form is loading; everything after that is skipped
        /// during load.
        /// </summary>
        public void set_range()
        {
            #region Set Range
            try
            {
                #region Focus Backcolor Change
                // The range group is highlighted when either source is checked, and each checked
                // source box is tinted with the menu strip colour.
                if (pv_chb_printfrom_excel.Checked == true || checkBox_Print_from_dataset.Checked == true)
                {
                    groupBox_range.BackColor = Form1.mainobj.new_clr_To_Focus;
                }
                else
                {
                    groupBox_range.BackColor = Color.Transparent;
                }
                if (pv_chb_printfrom_excel.Checked == true)
                {
                    this.pv_chb_printfrom_excel.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    this.pv_chb_printfrom_excel.BackColor = Color.Transparent;
                }
                if (checkBox_Print_from_dataset.Checked == true)
                {
                    this.checkBox_Print_from_dataset.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    this.checkBox_Print_from_dataset.BackColor = Color.Transparent;
                }
                #endregion

                if (form_load == true)
                    return;

                // Without a source the count is pv_nm_maxcells.Maximum, one full page of cells,
                // and the total and range limits are set to 999999.
                if (checkBox_Print_from_dataset.Checked == false && pv_chb_printfrom_excel.Checked == false)
                {
                    groupBox_range.BackColor = Color.Transparent;
                    groupBox_range.Enabled = false;
                    int range_max_value = 999999;
                    int cell_size = (int)pv_nm_maxcells.Maximum;
                    Form1.mainobj.export_count = (int)cell_size;
                    // Each Maximum is set before its Value so the NumericUpDown does not reject
                    // the new value.
                    pv_nm_totalcells.Maximum = range_max_value;
                    pv_nm_totalcells.Value = Form1.mainobj.export_count;
                    textBox_total.Text = Form1.mainobj.export_count.ToString();
                    num_print_to.Maximum = range_max_value;
                    num_print_to.Value = Form1.mainobj.export_count;
                    num_prnt_from.Maximum = num_print_to.Maximum;
                    num_prnt_from.Value = 1;
                    Update_Preview_View(false);
                    return;
                }
                groupBox_range.Enabled = true;
                bool Check_for_excel_sheet = false;
                bool check_for_data_set = false;
                // The flags passed to Check_Total_Cell require a box to be both enabled and
                // checked, while the branches below test only Checked.
                if (checkBox_Print_from_dataset.Enabled == true && checkBox_Print_from_dataset.Checked == true)
                {
                    check_for_data_set = true;
                }
                if (pv_chb_printfrom_excel.Enabled == true && pv_chb_printfrom_excel.Checked == true)
                {
                    Check_for_excel_sheet = true;
                }
                // In GroupLiveMode export_count is left as it is and used unchanged below.
                if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                {

                }
                else
                {
                    if (checkBox_Print_from_dataset.Checked == true && pv_chb_printfrom_excel.Checked == true)
                    {
                        // With both sources checked the total comes from Check_Total_Cell; each
                        // single source uses its own table's row count.
                        Form1.mainobj.Check_Total_Cell(check_for_data_set, Check_for_excel_sheet);
                    }
                    else if (checkBox_Print_from_dataset.Checked == true && pv_chb_printfrom_excel.Checked == false)
                    {
                        Form1.mainobj.export_count = Form1.mainobj.Binding_DataTable.Rows.Count;
                    }
                    else if (checkBox_Print_from_dataset.Checked == false && pv_chb_printfrom_excel.Checked == true)
                    {
                        Form1.mainobj.export_count = (int)ExcelBatching.MyExcel_Table.Rows.Count;
                    }
                }
                // The range is capped at export_count and starts from 1; a total of 0 shows a
                // message instead of a preview.
                pv_nm_totalcells.Maximum = Form1.mainobj.export_count;
                pv_nm_totalcells.Value = Form1.mainobj.export_count;
                textBox_total.Text = Form1.mainobj.export_count.ToString();
                num_print_to.Maximum = Form1.mainobj.export_count;
                num_print_to.Value = Form1.mainobj.export_count;
                num_prnt_from.Maximum = num_print_to.Maximum;
                num_prnt_from.Value = 1;
                int count_to_view = Convert.ToInt32(pv_nm_totalcells.Value);
                if (count_to_view > 0)
                {
                    Main_flag = false;
                    Update_Preview_View(false);
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("There is no record found to genrate preview.");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            #endregion
        }

        private void pv_chb_printfrom_excel_CheckedChanged(object sender, EventArgs e)
        {
            set_range();
        }

        /// <summary>
        /// Aligns the printer list with the printer in Current_setting: selects it if listed,
        /// otherwise clears the selection. When Current_setting is null or its name is blank, a
        /// single space is looked up, so the selection is cleared unless the list holds that exact
        /// item. Returns true unless an exception is raised, which is logged and returns false.
        /// </summary>
        private bool Check_Validation_Before_Printing()
        {
            #region Validation Before Print

            try
            {
                String printername = " ";
                if (Current_setting != null)
                {
                    if (Current_setting.PrinterSettings.PrinterName.Trim().Length > 0)
                    {
                        printername = Current_setting.PrinterSettings.PrinterName;
                    }
                }
                if (pv_cb_printer.Items.Contains(printername) == true)
                {
                    if (pv_cb_printer.SelectedItem.ToString() != printername)
                    {
                        pv_cb_printer.SelectedItem = printername;
                    }
                }
                else
                {
                    pv_cb_printer.SelectedIndex = -1;
                }
                return true;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Tells whether one card block fits inside the margins, comparing pixel sizes. One pixel
        /// is added to each printable dimension as a tolerance, and most comparisons round both
        /// sides to two decimals. Req_num_of_sides is read as stored, without calling
        /// Refresh_Side_Acc_Card_Fold, so it reflects the last refresh; a side count of 0 or below
        /// never passes.
        /// </summary>
        private bool Check_For_Print_Page_Size()
        {
            #region Check for Print page size
            bool isvalid = false;
            float P_W = Current_Setting_Page_Width;
            float P_H = Current_Setting_Page_Height;
            float P_Lm = Current_Setting_Left_Margin;
            float P_Rm = Current_Setting_Right_Margin;
            float P_Tm = Current_Setting_Top_Margin;
            float P_Bm = Current_Setting_Bottom_Margin;
            int req_num_of_side = Req_num_of_sides;
            // Page width 816 with 48-pixel margins on each side gives 816 - 96 + 1 = 721 usable
            // pixels.
            float print_page_width_excluding_margins = (P_W - (P_Lm + P_Rm) + 1);
            float print_page_height_excluding_margins = (P_H - (P_Tm + P_Bm) + 1);
            float F_B_gap = Margin_Between_Front_And_Back_Side;
            if (req_num_of_side == 1)
            {
                if (Math.Round(MyCard_Orignal_Width, 2) <= Math.Round(print_page_width_excluding_margins, 2)
                    && Math.Round(MyCard_Orignal_Height, 2) <= Math.Round(print_page_height_excluding_margins, 2))
                {
                    isvalid = true;
                }
            }
            if (req_num_of_side > 1)
            {
                if (Duplex_printing.Checked == false)
                {
                    // Stacked sides need two card heights plus the gap between them; this branch
                    // compares without rounding.
                    if (req_num_of_side == 4 || (req_num_of_side == 2 && Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop))
                    {
                        if ((MyCard_Orignal_Width) <= print_page_width_excluding_margins &&
                            (MyCard_Orignal_Height * 2 + F_B_gap) <= print_page_height_excluding_margins)
                        {
                            isvalid = true;
                        }
                    }
                    else
                    {
                        // Every other side count above 1, including 3, is tested side by side as
                        // two card widths without the gap between sides: 2 * 324 = 648 fits in
                        // 721.
                        if (Math.Round((MyCard_Orignal_Width * 2), 2) <= Math.Round(print_page_width_excluding_margins, 2) &&
                            Math.Round(MyCard_Orignal_Height, 2) <= Math.Round(print_page_height_excluding_margins, 2))
                        {
                            isvalid = true;
                        }
                    }
                }
                else
                {
                    // In duplex mode each side is printed on its own page, so only one card has to
                    // fit.
                    if (Math.Round((MyCard_Orignal_Width), 2) <= Math.Round(print_page_width_excluding_margins, 2)
                                && Math.Round(MyCard_Orignal_Height, 2) <= Math.Round(print_page_height_excluding_margins, 2))
                    {
                        isvalid = true;
                    }
                }
            }
            return isvalid;
            #endregion
        }
        /// <summary>
        /// Clears per-run print state: duplex page, row index, printed-cell counter, collected
        /// points, page and cell counts. The width and height counts go back to 1, not 0, so their
        /// product stays at least 1.
        /// </summary>
        private void Reset_value()
        {
            #region Reset value
            DUPLEX_PAGE_NUM = 0;
            ROW_INDEX = 0;
            COUNT_No_of_Printed_Cell = 0;
            List_of_Points.Clear();
            Requird_pages = 0;
            No_of_Cells_per_Page = 0;
            Df_Print_Count_W = 1;
            DF_orint_Count_H = 1;
            #endregion
        }
        /// <summary>
        /// Returns how many display units make one inch for the unit chosen in pv_cb_sizein; values
        /// shown to the user are pixels / 96 times this factor. Index 0 gives 1, so inches; 1 and 2
        /// give 2.54 and 25.4, centimetres and millimetres; 3 gives 96, so values equal pixels. Any
        /// other index, including -1 when nothing is selected, keeps the default 1.
        /// </summary>
        public double Get_unit_convertor()
        {
            double return_val = 1;
            try
            {
                #region select Unit
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    return_val = 1.0;
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    return_val = 2.54;
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    return_val = 25.4;
                }
                else if (pv_cb_sizein.SelectedIndex == 3)
                {
                    return_val = 96.0;
                }
                else if (pv_cb_sizein.SelectedIndex == 4)
                {
                    return_val = 72.27;
                }
                else if (pv_cb_sizein.SelectedIndex == 5)
                {
                    return_val = 6.023;
                }
                #endregion
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return return_val;
        }
        public void Save_Print_Var_Log(string open_write_close, string msg_str = "")
        {
            try
            {
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

    };
}
