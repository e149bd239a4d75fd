/*
 * Sends the card layout to the chosen printer and matches the card size to a paper size the
 * printer offers. pv_btn_print_Click checks the range, the printer, the cell count and the page
 * size. It then calls SET_Paper_Size_From_Size, which writes the matched or custom paper size and
 * orientation into Current_setting, and hands Current_setting to printDocument1. Both paper
 * methods turn the typed width and height into hundredths of an inch with
 * Get_Unit_Convertor_Value_for_Inch. They look for an exact match among the printer's sizes, first
 * as portrait and then with the sides swapped as landscape. Find_Paper_Name_From_Size only updates
 * the orientation combo and the paper name box, while SET_Paper_Size_From_Size changes
 * Current_setting itself.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Management;
namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : System.Windows.Forms.Form
    {
        private void pv_btn_print_Click(object sender, EventArgs e)
        {

            try
            {
                // The raw up-down values are compared first. Get_Range_Param then derives
                // start_card_range and end_card_range, which are checked again. Either failure
                // stops before anything is printed.
                int start_range = (int)num_prnt_from.Value;
                int End_range = (int)num_print_to.Value;

                if (start_range > End_range)
                {
                    Form1.mainobj.Message_Box_Show("Please select valid range.");                  
                    return;
                }
                
                Get_Range_Param();

                if (start_card_range > end_card_range)
                {
                    Form1.mainobj.Message_Box_Show("Please select valid range.");
                    return;
                }
                
                list_box_selected = true;//this flag was appesnsd for catching the control whil proper selection in printer name combobox.
                // Check_Validation_Before_Printing gates everything: when it returns false nothing
                // is printed and only Main_flag is reset.
                if (Check_Validation_Before_Printing())
                {
                    Run_Print_preview_Dilog = false;
                    
                    // With no printer selected, the user may go on through pv_btn_edit_Click. The
                    // selection is read again afterwards, and printing stops if it is still empty.
                    if (pv_cb_printer.SelectedIndex == -1)
                    {
                        DialogResult drn = MessageBox.Show("Printer not found for the selected profile.\n\nDo you want to continue ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (drn == DialogResult.Yes)
                        {
                            pv_btn_edit_Click(sender, e);
                        }
                        else
                        {
                            Main_flag = false;
                            return;
                        }
                    }
                    if (pv_cb_printer.SelectedIndex == -1)
                    {
                        return;
                    }

                    // A printer is accepted only if its trimmed name has more than one character.
                    if (pv_cb_printer.Items.Count > 0 && pv_cb_printer.SelectedItem.ToString().Trim().Length > 1)
                    {

                        // A total cell count of zero stops printing and puts focus in that box.
                        if (this.pv_nm_totalcells.Value == 0)
                        {
                            Form1.mainobj.Message_Box_Show("Please enter the total number of cell to print.");
                            this.pv_nm_totalcells.Focus();
                            this.pv_nm_totalcells.Select();
                            Main_flag = false;
                            return;
                        }

                        // Fit-picture forces the size check to pass. Otherwise a failed check asks
                        // the user, and answering No cancels.
                        bool flag_for_MM_page_size = Check_For_Print_Page_Size();

                        if (pv_chb_fitpic.Checked)
                        {
                            Fit_Pictur_to_Frame = true;

                            flag_for_MM_page_size = true;
                        }
                        
                        if (!flag_for_MM_page_size)
                        {
                            DialogResult drn = MessageBox.Show("According to selected print profile the Card size is out of range\nDo you wish to continue ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (drn == DialogResult.Yes)
                            {
                                flag_for_MM_page_size = true;
                            }
                            else
                            {
                                Main_flag = false;
                                return;
                            }
                        } 

                        if (flag_for_MM_page_size)
                        {
                            Reset_value();
                            int List_Box_W = 0;
                            int List_Box_H = 0;
                            // List_Box_W and List_Box_H take the typed size divided by
                            // Get_unit_convertor and scaled by 96. A parse failure leaves both at
                            // 0 and is only logged.
                            double Multi_value_for_W_H = Get_unit_convertor();
                            try
                            {

                                List_Box_W = Convert.ToInt32((Convert.ToDouble(pv_txt_width.Text) / Multi_value_for_W_H) * 96);
                                List_Box_H = Convert.ToInt32((Convert.ToDouble(pv_txt_height.Text) / Multi_value_for_W_H) * 96);
                            }
                            catch (Exception c)
                            {
                                Form1.mainobj.Message_Box_Log( c.Message);
                            }

                            // Current_setting must be adjusted before it is copied into
                            // DefaultPageSettings, so that the job uses the paper size and
                            // orientation chosen here.
                            SET_Paper_Size_From_Size();
                            printDocument1.PrinterSettings.PrinterName = pv_cb_printer.SelectedItem.ToString();
                            printDocument1.DefaultPageSettings = Current_setting;
                            printDocument1.PrinterSettings.Copies = (short)pv_nm_printcopies.Value;
                            // StandardPrintController prints without the status dialog that a
                            // WinForms PrintDocument shows by default.
                            printDocument1.PrintController = new StandardPrintController();
                            printDocument1.Print();//to print without dilog.
                        }
                    }
                    else
                    {
                        Main_flag = false;
                        Form1.mainobj.Message_Box_Show("Please select the printer.");
                    }
                }
                // Every normal exit from this point clears Main_flag.
                Main_flag = false;
                GC.Collect();

            }
            catch (Exception c)
            {
                // Any exception, including one raised by Print, is logged and Main_flag is
                // released. The main form is shown with msg_owner before the user is told that
                // printing was cancelled.
                Form1.mainobj.Message_Box_Log(c.Message);
                Main_flag = false;
                Form1.mainobj.Show(Form1.mainobj.msg_owner);
                Form1.mainobj.Message_Box_Show("Printing cancel.");
            }
        }
        /// <summary>
        /// For: calculate the size for each measurement unit.( Centimeter / Millimeter / Inch )
        /// when : on Selection of  measurement unit
        /// </summary>
        /// <returns></returns>
        public decimal Get_Unit_Convertor_Value_for_Inch()
        {

            // Returns a factor that turns a value in the selected unit into inches: 1 for in,
            // about 0.3937 for cm, 0.03937 for mm, 1/96 for px, 1/72 for pt and 1/6 for pc. Any
            // unmatched text, and any error, keeps the factor at 1.
            decimal unit_value = 1;
            try
            {
                if (pv_cb_sizein.SelectedIndex != -1)
                {
                    string msg = pv_cb_sizein.SelectedItem.ToString();
                    // The unit is the two characters after the first '(' in the item text, so an
                    // item ending in '(mm)' yields mm. Without a '(' the first two characters are
                    // used, and text too short for two characters throws into the catch.
                    msg = msg.Substring(msg.IndexOf("(") + 1, 2);
                    switch (msg)
                    {
                        case "cm":
                            unit_value = 0.3937007874015748031496062992M;
                            break;
                        case "mm":
                            unit_value = 0.0393700787401574803149606299M;
                            break;
                        case "in":
                            unit_value = 1M;
                            break;
                        case "emu":
                            break;
                        case "px":
                            unit_value = 0.0104166666666666666666666667M;
                            break;
                        case "pt":
                            unit_value = 0.0138888888888888888888888889M;
                            break;
                        case "pc":
                            unit_value = 0.1666666666666666666666666667M;
                            break;
                    }
                }
            }
            catch (Exception c)
            {
                Form1.mainobj.Message_Box_Log(c.Message);
            }
            return unit_value;
        }
        /// <summary>
        /// To check the W*H with paper name & print with appropriate name // paper_for_print
        /// </summary>
        public void Find_Paper_Name_From_Size()
        {
            // Main_flag is held so that form handlers which test it skip preview refreshes while
            // the orientation combo is set below. Every exit path of this method clears it again.
            Main_flag = true;
            bool orientation = Current_setting.Landscape;
            int Paper_W = Current_setting.PaperSize.Width;
            int Paper_H = Current_setting.PaperSize.Height;


            System.Drawing.Printing.PaperSize paper_for_check;
            bool load_user_photoID = false;
            string name_expect_orientation = "";
            bool paper_size_set_flag = false;
            decimal card_cell_w = 0;
            decimal card_cell_h = 0;


            PaperSize final_set_paper = Current_setting.PaperSize;
            decimal Multi_value_for_inch = 1;

            try
            {
                card_cell_w = Convert.ToDecimal(pv_txt_width.Text);
                card_cell_h = Convert.ToDecimal(pv_txt_height.Text);

                // A non-positive width is replaced with .1 first. The height is reset to .1 only
                // when the width was positive.
                if (card_cell_w <= 0 || card_cell_h <= 0)
                {
                    if (card_cell_w <= 0)
                    {
                        pv_txt_width.Text = ".1";
                    }
                    else if (card_cell_h <= 0)
                    {
                        pv_txt_height.Text = ".1";
                    }
                }
                // The values are read again, so a .1 fallback written above is the one that gets
                // used.
                card_cell_w = Convert.ToDecimal(pv_txt_width.Text);
                card_cell_h = Convert.ToDecimal(pv_txt_height.Text);
                //conversion part
                load_user_photoID = false;

                // Sizes become hundredths of an inch, the unit PaperSize uses. Example: 8.5 × 11
                // in gives 850 × 1100, and 54 mm gives 54 × 0.03937 × 100 ≈ 212.6, which
                // Convert.ToInt32 rounds to 213 for the match.
                Multi_value_for_inch = Get_Unit_Convertor_Value_for_Inch();
                card_cell_w = card_cell_w * Multi_value_for_inch * 100M;
                card_cell_h = card_cell_h * Multi_value_for_inch * 100M;
                //It was not match with W & H means. this will configure and print and its no need of orentaion.

                int temp_H = Convert.ToInt32(card_cell_h);// just it to check with standard size it must be integer to compare.
                int temp_W = Convert.ToInt32(card_cell_w);// just it to check with standard size it must be integer to compare.
                //1st check Normal orientation

                foreach (var v in Current_setting.PrinterSettings.PaperSizes)
                {
                    // The printer's sizes are scanned in order and the first exact portrait match
                    // wins, which sets the orientation combo to its first item.
                    paper_for_check = (System.Drawing.Printing.PaperSize)v;
                    if (temp_W == paper_for_check.Width && temp_H == paper_for_check.Height)
                    {
                        final_set_paper = paper_for_check;
                        paper_size_set_flag = true;
                        name_expect_orientation = paper_for_check.PaperName;
                        pv_cb_orientation.SelectedIndex = 0;// Portrait
                        break;
                    }
                }

                //2nd check landscape orientation
                if (!paper_size_set_flag)
                {
                    // Only when no portrait match exists are width and height compared swapped. A
                    // card of 11 × 8.5 in then matches 8.5 × 11 in paper, and the combo is set to
                    // landscape.
                    foreach (var v in Current_setting.PrinterSettings.PaperSizes)
                    {
                        paper_for_check = (System.Drawing.Printing.PaperSize)v;
                        if (temp_W == paper_for_check.Height && temp_H == paper_for_check.Width)
                        {
                            final_set_paper = paper_for_check;
                            paper_size_set_flag = true;
                            name_expect_orientation = paper_for_check.PaperName;

                            pv_cb_orientation.SelectedIndex = 1;//Landscape

                            break;
                        }
                    }
                }

                // With no match at all, the name box will read custom.
                if (name_expect_orientation == "")
                {
                    name_expect_orientation = "custom";
                }
            }
            catch (Exception r)
            {
                Main_flag = false;
                Form1.mainobj.Message_Box_Log(r.Message);
                return;
            }
            Main_flag = false;

            load_user_photoID = true;

            // Paper_W and Paper_H are the sizes read from Current_setting at the start. When they
            // equal the unrounded converted card size, the name is written directly.
            if (((decimal)Paper_W == card_cell_w) && ((decimal)Paper_H == card_cell_h))
            {
                //item found directly in combo box. so no need to paper size change.

                this.pv_txt_paper.Text = name_expect_orientation;
            }
            else
            {
                //value is not match with the combox items.             
                try
                {
                    if (load_user_photoID)
                    {
                        // With no printer match, a size is built from the floored card dimensions,
                        // swapped when Current_setting is landscape, and given RawKind 0, which is
                        // PaperKind.Custom. Only the orientation combo and the name box change
                        // here.
                        if (!paper_size_set_flag)
                        {
                            try
                            {
                                int Temp_W = Convert.ToInt32(Math.Floor(card_cell_w));
                                int Temp_H = Convert.ToInt32(Math.Floor(card_cell_h));
                                System.Drawing.Printing.PaperSize paper_mySize = new System.Drawing.Printing.PaperSize("Custom", Temp_W, Temp_H);

                                if (Current_setting.Landscape)
                                {
                                    paper_mySize = new System.Drawing.Printing.PaperSize("Custom", Temp_H, Temp_W);
                                    pv_cb_orientation.SelectedIndex = 1;
                                }
                                else
                                {
                                    pv_cb_orientation.SelectedIndex = 0;
                                }

                                paper_mySize.RawKind = 0;
                                this.pv_txt_paper.Text = name_expect_orientation;
                            }
                            catch (Exception re)
                            {
                                Form1.mainobj.Message_Box_Show(re.Message);//PaperSize exceeds the device's maximum paper size of 8.00"x34.00".
                            }
                        }
                        else
                        {
                            // With a match, the name box changes only when the matched size
                            // differs from the current paper.
                            if ((Paper_W == final_set_paper.Width && Paper_H == final_set_paper.Height))
                            {
                                //no need to set
                            }
                            else
                            {
                                this.pv_txt_paper.Text = name_expect_orientation;
                            }
                        }
                    }
                }
                catch (Exception re)
                {
                    Main_flag = false;
                    Form1.mainobj.Message_Box_Log(re.Message);
                    return;
                }
                Main_flag = false;
            }
        }
        /// <summary>
        /// To check the W*H with paper name & Set for print in appropriate size // paper_for_print
        /// </summary>
        public void SET_Paper_Size_From_Size()
        {
            // Runs the same search as Find_Paper_Name_From_Size but writes the outcome into
            // Current_setting: Landscape on a match, and PaperSize whenever the size has to
            // change.
            Main_flag = true;
            bool orientation = Current_setting.Landscape;
            int Paper_W = Current_setting.PaperSize.Width;
            int Paper_H = Current_setting.PaperSize.Height;


            System.Drawing.Printing.PaperSize paper_for_check;
            bool load_user_photoID = false;
            string name_expect_orientation = "";
            bool paper_size_set_flag = false;
            decimal card_cell_w = 0;
            decimal card_cell_h = 0;


            PaperSize final_set_paper = Current_setting.PaperSize;
            decimal Multi_value_for_inch = 1;

            try
            {
                card_cell_w = Convert.ToDecimal(pv_txt_width.Text);
                card_cell_h = Convert.ToDecimal(pv_txt_height.Text);

                if (card_cell_w <= 0 || card_cell_h <= 0)
                {
                    if (card_cell_w <= 0)
                    {
                        pv_txt_width.Text = ".1";
                    }
                    else if (card_cell_h <= 0)
                    {
                        pv_txt_height.Text = ".1";
                    }
                }
                // Read again so that the .1 fallback, if it was applied, is used in the
                // conversion.
                card_cell_w = Convert.ToDecimal(pv_txt_width.Text);
                card_cell_h = Convert.ToDecimal(pv_txt_height.Text);
                //conversion part
                load_user_photoID = false;

                Multi_value_for_inch = Get_Unit_Convertor_Value_for_Inch();
                card_cell_w = card_cell_w * Multi_value_for_inch * 100M;
                card_cell_h = card_cell_h * Multi_value_for_inch * 100M;
                //It was not match with W & H means. this will configure and print and its no need of orentaion.

                int temp_H = Convert.ToInt32(card_cell_h);// just it to check with standard size it must be integer to compare.
                int temp_W = Convert.ToInt32(card_cell_w);// just it to check with standard size it must be integer to compare.
                //1st check Normal orientation
                foreach (var v in Current_setting.PrinterSettings.PaperSizes)
                {
                    paper_for_check = (System.Drawing.Printing.PaperSize)v;
                    if (temp_W == paper_for_check.Width && temp_H == paper_for_check.Height)
                    {
                        final_set_paper = paper_for_check;
                        paper_size_set_flag = true;
                        name_expect_orientation = paper_for_check.PaperName;

                        // A portrait match sets Current_setting.Landscape directly instead of
                        // changing the orientation combo.
                        Current_setting.Landscape = false;// Portrait
                        break;
                    }
                }

                //2nd check landscape orientation
                if (!paper_size_set_flag)
                {
                    foreach (var v in Current_setting.PrinterSettings.PaperSizes)
                    {
                        paper_for_check = (System.Drawing.Printing.PaperSize)v;
                        if (temp_W == paper_for_check.Height && temp_H == paper_for_check.Width)
                        {
                            final_set_paper = paper_for_check;
                            paper_size_set_flag = true;
                            name_expect_orientation = paper_for_check.PaperName;

                            // A swapped match sets Current_setting to landscape so the matched
                            // paper is used on its side.
                            Current_setting.Landscape = true;//Landscape

                            break;
                        }
                    }
                }

                if (name_expect_orientation == "")
                {
                    name_expect_orientation = "custom";
                }
            }
            catch (Exception r)
            {
                Main_flag = false;
                Form1.mainobj.Message_Box_Log(r.Message);
                return;
            }

            load_user_photoID = true;

            // When the current paper already equals the converted card size, Current_setting is
            // left as it is.
            if (((decimal)Paper_W == card_cell_w) && ((decimal)Paper_H == card_cell_h))
            {
                //item found directly in combo box. so no need to paper size change.
            }
            else
            {
                //value is not match with the combox items.             
                try
                {

                    if (load_user_photoID)
                    {
                        if (!paper_size_set_flag)
                        {
                            try
                            {
                                int Temp_W = Convert.ToInt32(Math.Floor(card_cell_w));
                                int Temp_H = Convert.ToInt32(Math.Floor(card_cell_h));
                                // A custom size is floored to whole hundredths, so 212.6 becomes
                                // 212, and it is swapped when Current_setting is landscape. If
                                // building or assigning it throws, the message is shown and
                                // Current_setting keeps its old size.
                                System.Drawing.Printing.PaperSize paper_mySize = new System.Drawing.Printing.PaperSize("Custom", Temp_W, Temp_H);

                                if (Current_setting.Landscape)
                                {
                                    paper_mySize = new System.Drawing.Printing.PaperSize("Custom", Temp_H, Temp_W);

                                }
                                else
                                {

                                }

                                paper_mySize.RawKind = 0;
                                Current_setting.PaperSize = paper_mySize;
                            }
                            catch (Exception r)
                            {
                                Form1.mainobj.Message_Box_Show(r.Message);//PaperSize exceeds the device's maximum paper size of 8.00"x34.00".
                            }
                        }
                        else
                        {
                            if ((Paper_W == final_set_paper.Width && Paper_H == final_set_paper.Height))
                            {
                                //no need to set
                            }
                            else
                            {
                                // A matched printer size replaces the current one only when their
                                // dimensions differ.
                                Current_setting.PaperSize = final_set_paper;
                            }
                        }
                    }
                }
                catch (Exception r)
                {
                    Form1.mainobj.Message_Box_Log(r.Message);
                    Main_flag = false;
                    Form1.mainobj.Message_Box_Log(r.Message);
                    return;
                }
                Main_flag = false;
            }
        }
    }
}
