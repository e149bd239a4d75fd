/*
 * Drives the steps of a card-creation wizard: the user picks a card size from a preset list, from
 * a printer's paper or by typing it, then chooses shape, corners and background, and on the last
 * step the choices are copied onto the main form f1 and Create_Card is called. Sizes are held in
 * three forms at once. The two NumericUpDown controls hold millimetres, centimetres or inches for
 * pv_cb_sizein index 0, 1 or 2; the card_*_tobe_convert fields and f1.Final_IDcard_* hold pixels
 * at 96 per inch; and MySample_Side_1 is sized in whole pixels. screen_counter is the step index
 * that Next, Back and Show_Hide_counter_Screen share, while load_box and
 * check_card_limit_value_set are guard flags that make handlers skip their work. Most handlers
 * catch their own exceptions and pass the message to Form1.mainobj.Message_Box_Log.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Drawing.Text;

namespace Project_ID_Card_Part1
{
    public partial class New_File : System.Windows.Forms.Form
    {
        /// <summary>
        /// Applies the standard size picked in the list to the width and height controls, then
        /// resizes, relabels and redraws the preview. The preset and category combos must already
        /// hold items of type PRESET and CARD_CATEGORY, or the casts throw and only the log is
        /// written.
        /// </summary>
        private void listBox_std_size_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listBox_std_size.SelectedIndex != -1)
                {
                    PRESET sel_prst = (PRESET)comboBox_preset.SelectedItem;
                    CARD_CATEGORY sel_cat = (CARD_CATEGORY)comboBox_category.SelectedItem;
                    // The returned size is treated as millimetres: the next lines divide it by
                    // 25.4 to get inches and multiply by 96 to get pixels. For example, 85.6 mm
                    // becomes 85.6 / 25.4 * 96 ≈ 323.5 px.
                    SizeF t_size = CardSize.GET_MyCard_Size(sel_prst, sel_cat, listBox_std_size.SelectedIndex, listBox_std_size.SelectedItem.ToString());

                    double px_w = t_size.Width / 25.4 * 96;
                    double px_h = t_size.Height / 25.4 * 96;

                    // When no unit has been chosen yet, the pixel values are stored for later
                    // conversion and index 0 (millimetres) is selected, so that exactly one of the
                    // unit branches below runs.
                    if (pv_cb_sizein.SelectedIndex == -1)
                    {
                        card_width_tobe_convert = t_size.Width / 25.4 * 96;
                        card_height_tobe_convert = t_size.Height / 25.4 * 96;
                        pv_cb_sizein.SelectedIndex = 0;

                    }

                    // The control limits are set before Value is assigned, because assigning a
                    // Value outside Minimum or Maximum throws.
                    check_limit_of_card_size();

                    // Each branch turns pixels back into the shown unit and clamps the result to
                    // that unit's range. 323.5 px gives 85.6 mm for index 0, 8.56 cm for index 1
                    // (÷96×2.54) and about 3.37 in for index 2 (÷96).
                    if (pv_cb_sizein.SelectedIndex == 0)
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)(px_w / 96 * 25.4));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(px_h / 96 * 25.4));
                    }
                    else if (pv_cb_sizein.SelectedIndex == 1)
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)(px_w / 96 * 2.54));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(px_h / 96 * 2.54));
                    }
                    else if (pv_cb_sizein.SelectedIndex == 2)
                    {
                        numericUpDown_width.Value = Check_min_max_card_width((decimal)(px_w / 96));
                        numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(px_h / 96));
                    }
                    // The order matters. The sample is resized first, so the label, the f1 size
                    // fields and the preview all read the new control values.
                    On_Card_Size_Change();
                    Set_Sel_Prop_On_Label();
                    Refresh_Size_For_Preview();
                    New_Card_Preview();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Resizes the on-screen sample card to the width and height controls, converted to pixels
        /// at 96 per inch. It does nothing before the sample exists or when no unit is selected.
        /// </summary>
        public void On_Card_Size_Change()
        {
            try
            {
                if (MySample_Side_1 == null)
                    return;
                float sk_w_px = 0;
                float sk_h_px = 0;
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    // 96 / 25.4f is pixels per millimetre, about 3.78. A value of 85.6 mm gives
                    // about 323.5 px, and the cast on the Size line truncates it to 323.
                    sk_w_px = (float)((double)numericUpDown_width.Value * (96 / 25.4f));
                    sk_h_px = (float)((double)numericUpDown_height.Value * (96 / 25.4f));
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    // 96 / 2.54f is pixels per centimetre, about 37.8, so 8.56 cm gives the same
                    // ≈323.5 px as the millimetre case.
                    sk_w_px = (float)((double)numericUpDown_width.Value * (96 / 2.54f));
                    sk_h_px = (float)((double)numericUpDown_height.Value * (96 / 2.54f));
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    sk_w_px = (float)((double)numericUpDown_width.Value * 96);
                    sk_h_px = (float)((double)numericUpDown_height.Value * 96);
                }
                else
                {
                    return;
                }
                float old_w = MySample_Side_1.Size.Width;
                float old_h = MySample_Side_1.Size.Height;
                // Size takes whole pixels, so each dimension is truncated toward zero rather than
                // rounded.
                MySample_Side_1.Size = new Size((int)(sk_w_px), (int)(sk_h_px));
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Clamps a width in the current unit to the range 30–320 mm, 3–32 cm or 1–12.5984 in. For
        /// example, 400 mm becomes 320 and 2 cm becomes 3. With no unit selected, both bounds stay
        /// 0, so any positive width comes back as 0.
        /// </summary>
        public decimal Check_min_max_card_width(decimal width_value)
        {
            decimal ret_value = width_value;
            decimal card_size_min = 0;
            decimal card_size_max = 0;
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                card_size_max = 320;
                card_size_min = 30;

            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                card_size_max = 32;
                card_size_min = 3;

            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                // 12.5984 is 320 mm expressed in inches (320 / 25.4), so the millimetre and inch
                // maximums describe the same width.
                card_size_max = 12.5984M;
                card_size_min = 1;
            }

            try
            {
                if (ret_value < card_size_min)
                {
                    ret_value = card_size_min;
                }
                if (ret_value > card_size_max)
                {
                    ret_value = card_size_max;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return ret_value;
        }
        /// <summary>
        /// Height counterpart of Check_min_max_card_width, with a range of 30–425 mm, 3–42.5 cm or
        /// 1–16.7323 in. For example, 500 mm becomes 425. The method must agree with the Maximum
        /// and Minimum values set in check_limit_of_card_size.
        /// </summary>
        public decimal Check_min_max_card_heigt(decimal height_value)
        {
            decimal ret_value = height_value;
            decimal card_size_min = 0;
            decimal card_size_max = 0;
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                card_size_max = 425;
                card_size_min = 30;
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                card_size_max = 42.5M;
                card_size_min = 3;
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                // 16.7323 is 425 mm in inches (425 / 25.4).
                card_size_max = 16.7323M;
                card_size_min = 1;
            }

            try
            {
                if (ret_value < card_size_min)
                {
                    ret_value = card_size_min;
                }
                if (ret_value > card_size_max)
                {
                    ret_value = card_size_max;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return ret_value;
        }
        /// <summary>
        /// Sets the NumericUpDown limits to match the selected unit, using the same numbers as the
        /// two clamp methods above.
        /// </summary>
        public void check_limit_of_card_size()
        {
            try
            {
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    // Changing Maximum or Minimum can force the control's Value into range and
                    // raise ValueChanged. The flag makes the ValueChanged handlers skip their
                    // conversion and preview work until both limits are in place.
                    check_card_limit_value_set = true;
                    numericUpDown_width.Maximum = 320;
                    numericUpDown_height.Maximum = 425;
                    numericUpDown_width.Minimum = 30;
                    numericUpDown_height.Minimum = 30;
                    check_card_limit_value_set = false;
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    check_card_limit_value_set = true;
                    numericUpDown_width.Maximum = (decimal)32;
                    numericUpDown_height.Maximum = (decimal)42.5;
                    numericUpDown_width.Minimum = 3;
                    numericUpDown_height.Minimum = 3;
                    check_card_limit_value_set = false;
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    check_card_limit_value_set = true;
                    numericUpDown_width.Maximum = 12.5984M;
                    numericUpDown_height.Maximum = 16.7323M;
                    numericUpDown_width.Minimum = 1;
                    numericUpDown_height.Minimum = 1;
                    check_card_limit_value_set = false;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Lets the user pick a printer and a paper size, and uses that paper as the card size if
        /// it fits f1's limits. Nothing changes if either dialog is cancelled.
        /// </summary>
        private void button_size_from_prnter_Click(object sender, EventArgs e)
        {
            try
            {
                GetSizeFromPrinter ft_prnt = new GetSizeFromPrinter();
                if (ft_prnt.ShowDialog(this) == DialogResult.OK)
                {
                    PageSetupDialog pg_set_d = new PageSetupDialog();
                    pg_set_d.Document = new PrintDocument();
                    pg_set_d.AllowMargins = false;
                    pg_set_d.EnableMetric = false;
                    // The printer name chosen in the first dialog decides which paper sizes the
                    // page setup dialog lists.
                    pg_set_d.Document.PrinterSettings.PrinterName = ft_prnt.Printer_name;
                    pg_set_d.PageSettings.Margins.Top = 0;
                    pg_set_d.PageSettings.Margins.Bottom = 0;
                    pg_set_d.PageSettings.Margins.Left = 0;
                    pg_set_d.PageSettings.Margins.Right = 0;
                    if (pg_set_d.ShowDialog() == DialogResult.OK)
                    {
                        float paper_w = 0;
                        float paper_h = 0;
                        // In landscape the paper's width and height are swapped, so the card keeps
                        // the orientation the user chose.
                        if (pg_set_d.PageSettings.Landscape)
                        {
                            paper_h = pg_set_d.PageSettings.PaperSize.Width;
                            paper_w = pg_set_d.PageSettings.PaperSize.Height;
                        }
                        else
                        {
                            paper_w = pg_set_d.PageSettings.PaperSize.Width;
                            paper_h = pg_set_d.PageSettings.PaperSize.Height;
                        }
                        // PaperSize is in hundredths of an inch. Dividing by 100 and multiplying
                        // by 96 gives pixels, so A4 at 827 × 1169 becomes about 793.9 × 1122.2 px.
                        paper_w = (float)(paper_w / 100f) * 96;
                        paper_h = (float)(paper_h / 100f) * 96;

                        // The pixel sizes are checked against f1's pixel limits before any control
                        // is changed. If the paper is larger, f1 shows its own limit message
                        // instead.
                        if (paper_h <= f1.MyCard_Height_Limit && paper_w <= f1.MyCard_Width_Limit)
                        {
                            check_limit_of_card_size();
                            if (pv_cb_sizein.SelectedIndex == 0)
                            {
                                numericUpDown_width.Value = Check_min_max_card_width((decimal)(paper_w / 96 * 25.4f));
                                numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(paper_h / 96 * 25.4f));
                            }
                            else if (pv_cb_sizein.SelectedIndex == 1)
                            {
                                numericUpDown_width.Value = Check_min_max_card_width((decimal)(paper_w / 96 * 2.54f));
                                numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(paper_h / 96 * 2.54f));
                            }
                            else if (pv_cb_sizein.SelectedIndex == 2)
                            {
                                numericUpDown_width.Value = Check_min_max_card_width((decimal)(paper_w / 96));
                                numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(paper_h / 96));
                            }
                            // f1 gets the width and height exactly as the controls show them after
                            // clamping, and is switched to the same unit index.
                            f1.Final_IDcard_Width = (float)(numericUpDown_width.Value);
                            f1.Final_IDcard_Height = (float)(numericUpDown_height.Value);

                            f1.pv_cb_sizein.SelectedIndex = pv_cb_sizein.SelectedIndex;
                        }
                        else
                        {
                            f1.Show_CardLimit_Message();
                        }
                    }
                }
                ft_prnt.Dispose();
                ft_prnt = null;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                // Any failure in the printer or page setup path also shows this fixed message,
                // which quotes the millimetre maximum used in the clamp methods.
                Form1.mainobj.Message_Box_Show("Selected paper size is not supported.\nMaximum paper size should be (320x425)mm.");
            }
        }
        /// <summary>
        /// Reads the shape radio buttons into lable_style. If neither button is checked,
        /// lable_style keeps its earlier value. Only the rounded choice pushes the corner value to
        /// f1 and to the sample card.
        /// </summary>
        private void Get_Label_Style()
        {
            if (radioButton_rect.Checked)
            {
                lable_style = Lable_Shape.Reactangle;
            }
            else if (radioButton_round_rect.Checked)
            {
                lable_style = Lable_Shape.Rounded_Rectangle;
                int temp_corn = (int)numericUpDown_Card_Crnr_Radius.Value;
                f1.MyCard_crnr_radius = temp_corn;
                this.MySample_Side_1.Card_Corner_radius_Fun = temp_corn;
            }
        }
        /// <summary>
        /// Steps the wizard back one screen. Stepping back from screen 0 closes the form with
        /// DialogResult.Ignore, which New_File_FormClosing leaves unchanged, so the caller can tell
        /// it apart from a cancel.
        /// </summary>
        private void button_Back_Click(object sender, EventArgs e)
        {
            try
            {
                // Back always resets the caption, because Next sets it to "Finish" on screen 1.
                button_next.Text = "Next";
                screen_counter--;
                if (screen_counter == -1)
                {
                    this.DialogResult = DialogResult.Ignore;
                    this.Close();
                    return;
                }
                if (screen_counter == 0)
                {
                    Show_Hide_counter_Screen();
                }
                else if (screen_counter == 1)
                {
                    Show_Hide_counter_Screen();

                    panel_card_style_size_prop.Visible = true;
                    panel_User_Profile.Visible = false;
                    button_next.Text = "Next";
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Shows the panels and heading text for the step in screen_counter: 0 is shape and size, 1
        /// is background and border, 2 is fields and label. Any other value leaves the layout as it
        /// is.
        /// </summary>
        public void Show_Hide_counter_Screen()
        {
            try
            {
                if (screen_counter == 0)
                {
                    label_heading.Text = "Card Type and Size";
                    label_head_info.Text = "Please select card shape, layout and card size.";
                    Set_Sel_Prop_On_Label();

                    panel_card_style_size_prop.Visible = true;
                    panel_User_Profile.Visible = false;

                    panel_card_size.Visible = true;
                    panel_back_clr_bdr.Visible = false;
                    panel_card_info.Visible = true;
                    // Docking both panels to the left stacks them side by side in the order the
                    // container adds them.
                    panel_card_info.Dock = System.Windows.Forms.DockStyle.Left;
                    panel_card_size.Dock = System.Windows.Forms.DockStyle.Left;
                }
                else if (screen_counter == 1)
                {
                    label_heading.Text = "Card Background";
                    label_head_info.Text = "Please select card background and card border.";
                    this.Set_Sel_Prop_On_Label();

                    panel_card_style_size_prop.Visible = true;
                    panel_User_Profile.Visible = false;

                    panel_card_size.Visible=false;
                    panel_back_clr_bdr.Visible = true;

                    panel_card_info.Visible = false;


                }
                else if (screen_counter == 2)
                {
                    label_heading.Text = "Card Fields and Label";
                    label_head_info.Text = "Please select the fields and label use on the card.";
                    Set_Sel_Prop_On_Label();

                    panel_card_style_size_prop.Visible = false;
                    panel_User_Profile.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Advances the wizard and, unless it returns early, copies all wizard choices onto f1,
        /// builds the sample's clip shape and calls Create_Card. A card name is required at every
        /// step.
        /// </summary>
        private void button_next_Click(object sender, EventArgs e)
        {
            try
            {
                string card_name = textBox_card_name.Text.Trim();
                if (card_name.Length == 0)
                {
                    Form1.mainobj.Message_Box_Show("Please Enter The Card Name.");
                    return;
                }

                // The blank wizard never advances the counter, so each press commits settings at
                // the current screen. The normal wizard moves from 0 to 1 and returns with the
                // "Finish" caption. The next press reaches 2, checks the background image if that
                // fill is chosen, then falls through to the commit below.
                if (This_is_blank_wizrd == false)
                {
                    screen_counter++;
                }
                if (screen_counter == 1)
                {
                    Show_Hide_counter_Screen();
                    if (This_is_blank_wizrd == true)
                    {
                    }
                    else
                    {
                        button_next.Text = "Finish";
                        return;
                    }
                }
                else if (screen_counter == 2)
                {
                    if (radioButton_Image.Checked)
                    {
                        if (textBox_image_path.Text.Trim().Length > 0)
                        {
                            if (File.Exists(textBox_image_path.Text.Trim()))
                            {

                            }
                            else
                            {
                                // The counter is moved back so the next press retries the same
                                // step instead of skipping the image check.
                                screen_counter--;
                                Form1.mainobj.Message_Box_Show("Background Image path is not valid.");
                                return;
                            }
                        }
                        else
                        {
                            screen_counter--;
                            Form1.mainobj.Message_Box_Show("Please select the background image path.");
                            return;
                        }

                    }
                }
                else if (screen_counter == 3)
                {
                    Show_Hide_counter_Screen();
                }
                Get_Label_Style();
                f1.MyCard_LabelSahpe = this.lable_style;
                f1.MyCard_Name = card_name;

                // The side-count combo index maps to an orientation and a side count: 0 gives
                // front only with 1 side, 1 and 2 give QuaterSide and QuaterTop with 4 sides, and
                // 3 and 4 give HalfSide and HalfTop with 2 sides.
                if (comboBox_sides_num.SelectedIndex == 0)
                {
                    f1.Required_no_of_sides = 1;
                    f1.SEL_ORIENT = Card_Orientation.Only_Front;
                }
                else if (comboBox_sides_num.SelectedIndex == 1 || comboBox_sides_num.SelectedIndex == 2)
                {
                    if (comboBox_sides_num.SelectedIndex == 1)
                    {
                        f1.SEL_ORIENT = Card_Orientation.QuaterSide;

                    }
                    else
                    {
                        f1.SEL_ORIENT = Card_Orientation.QuaterTop;
                    }
                    f1.Required_no_of_sides = 4;
                }
                else if (comboBox_sides_num.SelectedIndex == 3 || comboBox_sides_num.SelectedIndex == 4)
                {
                    if (comboBox_sides_num.SelectedIndex == 3)
                    {
                        f1.SEL_ORIENT = Card_Orientation.HalfSide;

                    }
                    else
                    {
                        f1.SEL_ORIENT = Card_Orientation.HalfTop;
                    }
                    f1.Required_no_of_sides = 2;
                }
                // This relies on the Card_Orientation numeric values matching the item order in
                // f1's sides combo.
                f1.card_cb_reqsides.SelectedIndex = (int)f1.SEL_ORIENT;
                f1.MyCard_Preset = (PRESET)comboBox_preset.SelectedItem;
                f1.MyCard_Category = (CARD_CATEGORY)comboBox_category.SelectedItem;

                // For preset index 2 the list's selection is not read, so f1 keeps its previous
                // subtype.
                if (comboBox_preset.SelectedIndex != 2)
                {
                    f1.MyCard_Category_SubType = listBox_std_size.SelectedItem.ToString();
                }
                // This stores pixels in f1, unlike the printer path, which stores the unit values.
                // At index 0, 85.6 mm gives about 323.5 px.
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (96 / 25.4f));
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (96 / 25.4f));
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {

                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (96 / 2.54f));
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (96 / 2.54f));
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 96);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 96);
                }
                f1.pv_cb_sizein.SelectedIndex = pv_cb_sizein.SelectedIndex;
                // The values go through Form1.mainobj's clamp methods, not this form's own, before
                // they are assigned to f1's controls.
                f1.card_nm_width.Value = Form1.mainobj.Check_min_max_card_width(numericUpDown_width.Value);
                f1.card_nm_height.Value = Form1.mainobj.Check_min_max_card_heigt(numericUpDown_height.Value);
                // The pixel sizes are written again after f1's unit and size controls have
                // changed. Whatever those assignments did to f1's width and height, the final
                // values come from this form's controls.
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (96 / 25.4f));
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (96 / 25.4f));
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {

                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (96 / 2.54f));
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (96 / 2.54f));
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 96);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 96);
                }
                // With one or four sides, the second preview panel is moved to x =
                // panel_all_prev.Width. The first panel is centred in its parent, so a 324 × 204
                // panel in a 600 × 400 parent goes to (138, 98).
                if (f1.Required_no_of_sides != 2)
                {
                    panel_horz_2.Location = new Point(panel_all_prev.Width, this.groupBox_border.Height);
                    this.panel_horz_1.Location = new Point((panel_horz_1.Parent.Width - panel_horz_1.Width) / 2, (panel_horz_1.Parent.Height - panel_horz_1.Height) / 2);
                }

                MySample_Side_1.LABLE_SHAPE = this.f1.MyCard_LabelSahpe;
                MySample_Side_1.Card_Corner_radius_Fun = f1.MyCard_crnr_radius;
                Rectangle rc_temp = new Rectangle(0, 0, MySample_Side_1.Width, MySample_Side_1.Height);
                System.Drawing.Drawing2D.GraphicsPath pr = new System.Drawing.Drawing2D.GraphicsPath();

                // The sample's Region is its clip shape, and only one of the three shape checks
                // matches. A shape value outside these three leaves the old Region in place.
                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Reactangle)
                {
                    MySample_Side_1.Region = new Region(rc_temp);
                }
                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Rounded_Rectangle)
                {
                    int cn = f1.MyCard_crnr_radius;
                    // AddArc's width and height are both cn, so cn is the arc's bounding box and
                    // the visible curve radius is cn / 2. With cn = 20 on a 323 × 204 card, the
                    // four arcs start at (0,0), (303,0), (303,184) and (0,184), clockwise from the
                    // top-left.
                    pr.AddArc(rc_temp.X, rc_temp.Y, cn, cn, 180, 90);
                    pr.AddArc(rc_temp.X + rc_temp.Width - cn, rc_temp.Y, cn, cn, 270, 90);
                    pr.AddArc(rc_temp.X + rc_temp.Width - cn, rc_temp.Y + rc_temp.Height - cn, cn, cn, 0, 90);
                    pr.AddArc(rc_temp.X, rc_temp.Y + rc_temp.Height - cn, cn, cn, 90, 90);
                    // CloseFigure joins the last arc back to the first, so the path forms one
                    // closed outline for the Region.
                    pr.CloseFigure();
                    MySample_Side_1.Region = new Region(pr);
                }
                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Ellips)
                {
                    pr.AddEllipse(rc_temp);
                    MySample_Side_1.Region = new Region(pr);
                }
                pr.Dispose();
                pr = null;

                // Create_Card runs last, after f1 holds the name, sides, preset, sizes and shape.
                Create_Card(sender, e);

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Keeps card_width_tobe_convert in pixels whenever the width control changes, then redraws
        /// the preview. All work is skipped while check_limit_of_card_size is rewriting limits.
        /// </summary>
        private void numericUpDown_width_ValueChanged(object sender, EventArgs e)
        {
            if (!check_card_limit_value_set)
            {
                try
                {
                    card_width_tobe_convert = Convert.ToDouble(numericUpDown_width.Value);
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                try
                {
                    // Each branch converts the shown unit to pixels at 96 per inch: 3.375 in gives
                    // 324 px, and 8.56 cm or 85.6 mm gives about 323.5 px. The float casts drop
                    // precision past about seven digits.
                    if (pv_cb_sizein.SelectedIndex == 2)
                    {
                        card_width_tobe_convert = (float)card_width_tobe_convert * 96;
                    }
                    else if (pv_cb_sizein.SelectedIndex == 1)
                    {
                        card_width_tobe_convert = (float)card_width_tobe_convert / 2.54f * 96;
                    }
                    else if (pv_cb_sizein.SelectedIndex == 0)
                    {
                        card_width_tobe_convert = (float)card_width_tobe_convert / 25.40f * 96f;
                    }
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                try
                {
                    // width_change is true only during this New_Card_Preview call, and
                    // height_change is cleared first, so the preview sees exactly one changed
                    // dimension.
                    height_change = false;
                    width_change = true;
                    New_Card_Preview();
                    width_change = false;
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }
        }
        /// <summary>
        /// Height counterpart of the width handler: it stores the height in pixels in
        /// card_height_tobe_convert and redraws with height_change set.
        /// </summary>
        private void numericUpDown_height_ValueChanged(object sender, EventArgs e)
        {

            if (!check_card_limit_value_set)
            {
                try
                {
                    card_height_tobe_convert = Convert.ToDouble(numericUpDown_height.Value);
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                try
                {
                    if (pv_cb_sizein.SelectedIndex == 2)
                    {
                        card_height_tobe_convert = (float)card_height_tobe_convert * 96;
                    }
                    else if (pv_cb_sizein.SelectedIndex == 1)
                    {
                        card_height_tobe_convert = (float)card_height_tobe_convert / 2.54f * 96;
                    }
                    else if (pv_cb_sizein.SelectedIndex == 0)
                    {
                        card_height_tobe_convert = (float)card_height_tobe_convert / 25.40f * 96f;
                    }
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                try
                {
                    width_change = false;
                    height_change = true;
                    New_Card_Preview();
                    height_change = false;
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }
        }
        /// <summary>
        /// If the user clears the text and leaves the box, the text is restored from the control's
        /// current Value, so the shown text matches Value.
        /// </summary>
        private void numericUpDown_width_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Text == "")
                {
                    ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void numericUpDown_height_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((Control)sender).Text == "")
                {
                    ((Control)sender).Text = ((NumericUpDown)sender).Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the sample card's clip Region from the current shape radio buttons and corner
        /// value, then repaints. It returns early while load_box is set, and in that case it does
        /// not repaint. Other exceptions are swallowed silently.
        /// </summary>
        public void REfresh_Card_Shape()
        {
            try
            {
                if (load_box)
                    return;
                Get_Label_Style();
                f1.MyCard_LabelSahpe = this.lable_style;
                MySample_Side_1.LABLE_SHAPE = this.f1.MyCard_LabelSahpe;
                MySample_Side_1.Card_Corner_radius_Fun = f1.MyCard_crnr_radius;
                Rectangle rc_temp = new Rectangle(0, 0, MySample_Side_1.Width, MySample_Side_1.Height);
                System.Drawing.Drawing2D.GraphicsPath pr = new System.Drawing.Drawing2D.GraphicsPath();
                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Reactangle)
                {
                    MySample_Side_1.Region = new Region(rc_temp);
                }
                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Rounded_Rectangle)
                {
                    int cn = f1.MyCard_crnr_radius;
                    // The arcs are built the same way as in button_next_Click: a cn × cn box at
                    // each corner, giving a curve radius of cn / 2.
                    pr.AddArc(rc_temp.X, rc_temp.Y, cn, cn, 180, 90);
                    pr.AddArc(rc_temp.X + rc_temp.Width - cn, rc_temp.Y, cn, cn, 270, 90);
                    pr.AddArc(rc_temp.X + rc_temp.Width - cn, rc_temp.Y + rc_temp.Height - cn, cn, cn, 0, 90);
                    pr.AddArc(rc_temp.X, rc_temp.Y + rc_temp.Height - cn, cn, cn, 90, 90);
                    pr.CloseFigure();
                    MySample_Side_1.Region = new Region(pr);
                }
                if (MySample_Side_1.LABLE_SHAPE == Lable_Shape.Ellips)
                {
                    pr.AddEllipse(rc_temp);
                    MySample_Side_1.Region = new Region(pr);
                }
                pr.Dispose();
                pr = null;
            }
            catch
            {
            }
            Refresh_both_panel();

        }
        /// <summary>
        /// Only MySample_Side_1 is invalidated. Invalidate queues a repaint rather than painting
        /// immediately.
        /// </summary>
        public void Refresh_both_panel()
        {
            MySample_Side_1.Invalidate();
        }

        /// <summary>
        /// Writes a one-line summary of the current step's choices into label_sel_val, after
        /// refreshing the size label and back-side settings. Screen 0 shows the shape and side
        /// layout, screen 1 shows the fill and border, and screen 2 leaves the text unchanged.
        /// </summary>
        public void Set_Sel_Prop_On_Label()
        {
            try
            {
                if (load_box)
                    return;
                set_card_size_on_label();
                Set_Back_Side_Property();
                if (screen_counter == 0)
                {
                    if (radioButton_round_rect.Checked)
                    {
                        label_sel_val.Text = "Rounded Rectangle";
                    }
                    else
                    {
                        label_sel_val.Text = "Rectangle";
                    }
                    // comboBox_sides_num.Text is appended as shown, for example "Rounded Rectangle
                    // , " followed by the selected side layout.
                    label_sel_val.Text += " , " + comboBox_sides_num.Text;
                }
                else if (screen_counter == 1)
                {
                    if (radioButton_Solid.Checked)
                    {
                        label_sel_val.Text = "Fill Solid";
                    }
                    else if (radioButton_Gradient.Checked)
                    {
                        label_sel_val.Text = "Fill Gradient";
                    }
                    else if (radioButton_Fill_Style.Checked)
                    {
                        label_sel_val.Text = "Fill Style";
                    }
                    else if (radioButton_Image.Checked)
                    {
                        label_sel_val.Text = "Fill Image";
                    }
                    if (checkBox_border.Checked)
                    {
                        label_sel_val.Text += " , Draw card border";
                    }
                    else
                    {
                        label_sel_val.Text += " , No border"; ;
                    }
                }
                else if (screen_counter == 2)
                {
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// CheckedChanged fires both when a radio button is checked and when it is unchecked. Only
        /// the checked side reshapes the sample and enables the corner controls; the unchecked side
        /// only clears its highlight colour.
        /// </summary>
        private void radioButton_round_rect_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_round_rect.Checked)
            {
                radioButton_round_rect.BackColor = Form1.mainobj.menuStrip1.BackColor;
                REfresh_Card_Shape();
                label_corner_rad.Enabled = true;
                numericUpDown_Card_Crnr_Radius.Enabled = true;
                Set_Sel_Prop_On_Label();
            }
            else
            {
                radioButton_round_rect.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Choosing a plain rectangle disables the corner radius controls, since Get_Label_Style
        /// reads the radius only for the rounded shape.
        /// </summary>
        private void radioButton_rect_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_rect.Checked)
            {
                radioButton_rect.BackColor = Form1.mainobj.menuStrip1.BackColor;
                REfresh_Card_Shape();
                label_corner_rad.Enabled = false;
                numericUpDown_Card_Crnr_Radius.Enabled = false;
                Set_Sel_Prop_On_Label();
            }
            else
            {
                radioButton_rect.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Each change to the corner value rebuilds the clip Region at once through
        /// REfresh_Card_Shape.
        /// </summary>
        private void numericUpDown_Card_Crnr_Radius_ValueChanged(object sender, EventArgs e)
        {
            REfresh_Card_Shape();
        }
        /// <summary>
        /// Pushes the preset, category, subtype, unit and sizes to f1 and positions the two preview
        /// panels. It returns early while loading or when either combo has no selection, and then
        /// it does not repaint. Other exceptions are swallowed, and the sample is repainted
        /// afterwards.
        /// </summary>
        public void Refresh_Size_For_Preview()
        {
            try
            {
                if (load_box == true)
                    return;
                if (comboBox_preset.SelectedItem != null)
                {
                    f1.MyCard_Preset = (PRESET)comboBox_preset.SelectedItem;
                }
                else
                {
                    return;
                }
                if (comboBox_category.SelectedItem != null)
                {
                    f1.MyCard_Category = (CARD_CATEGORY)comboBox_category.SelectedItem;
                }
                else
                {
                    return;
                }

                // listBox_std_size.SelectedItem is read without a null check. If nothing is
                // selected, the exception goes to the empty catch and the remaining updates are
                // skipped.
                if (comboBox_preset.SelectedItem != null)
                    if (comboBox_preset.SelectedIndex != 2)
                    {
                        f1.MyCard_Category_SubType = listBox_std_size.SelectedItem.ToString();
                    }

                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (96 / 25.4f));
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (96 / 25.4f));
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (96 / 2.54f));
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (96 / 2.54f));
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 96);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 96);
                }
                f1.pv_cb_sizein.SelectedIndex = pv_cb_sizein.SelectedIndex;
                f1.card_nm_width.Value = Form1.mainobj.Check_min_max_card_width(numericUpDown_width.Value);
                f1.card_nm_height.Value = Form1.mainobj.Check_min_max_card_heigt(numericUpDown_height.Value);
                // As in button_next_Click, the pixel sizes are rewritten after f1's controls
                // change, so the last values written come from this form.
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (96 / 25.4f));
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (96 / 25.4f));
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * (96 / 2.54f));
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * (96 / 2.54f));
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    f1.Final_IDcard_Width = (float)((double)numericUpDown_width.Value * 96);
                    f1.Final_IDcard_Height = (float)((double)numericUpDown_height.Value * 96);
                }
                if (f1.Required_no_of_sides != 2)
                {
                    panel_horz_2.Location = new Point(panel_all_prev.Width, this.groupBox_border.Height);
                    this.panel_horz_1.Location = new Point((panel_horz_1.Parent.Width - panel_horz_1.Width) / 2, (panel_horz_1.Parent.Height - panel_horz_1.Height) / 2);
                }
                else
                {

                    // With two sides the panels are stacked at the left. If each panel is 204 px
                    // high, the first spans y = 5 to 209 and the second starts at 214, leaving a 5
                    // px gap.
                    this.panel_horz_1.Location = new Point(5, 5);
                    this.panel_horz_2.Location = new Point(5, panel_horz_2.Size.Height + 10);
                }
            }
            catch
            {

            }
            Refresh_both_panel();

        }
        /// <summary>
        /// Clicking the colour text box runs the same handler as its matching button. The next four
        /// handlers pair other text boxes with their buttons in the same way.
        /// </summary>
        private void textBox_solid_clr_Click_1(object sender, EventArgs e)
        {
            button3_Click(sender, e);
        }
        private void textBox_grd_st_clr_Click(object sender, EventArgs e)
        {
            button7_Click(sender, e);
        }
        private void textBox_grd_end_clr_Click(object sender, EventArgs e)
        {
            button6_Click(sender, e);
        }
        private void textBox_fill_pen_clr_Click(object sender, EventArgs e)
        {
            button8_Click(sender, e);
        }
        private void textBox_fill_bk_clr_Click(object sender, EventArgs e)
        {
            button10_Click(sender, e);
        }
       
        /// <summary>
        /// mywizard is cleared on every close. Any result other than OK or Ignore, such as closing
        /// the window, becomes Abort, so the caller sees only three outcomes.
        /// </summary>
        private void New_File_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                mywizard = null;
                if (!(DialogResult == DialogResult.OK) && !(DialogResult == DialogResult.Ignore))
                {
                    DialogResult = DialogResult.Abort;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
          
        }
        /// <summary>
        /// Shown is raised only the first time the form is displayed, so RunWorkerAsync is called
        /// once. It would throw InvalidOperationException if the worker were already busy.
        /// </summary>
        private void New_File_Shown(object sender, EventArgs e)
        {
            this.backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Unless custom size is checked, choosing this layout selects preset index 0, and the
        /// preset combo's own handler reacts to that.
        /// </summary>
        private void radioButton_HORZ_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_custom_size.Checked)
            {

            }
            else
                comboBox_preset.SelectedIndex = 0;
        }
        /// <summary>
        /// Selects preset index 1 for this layout when custom size is off. With custom size on, the
        /// preset is left as it is.
        /// </summary>
        private void radioButton_VERT_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_custom_size.Checked)
            {

            }
            else
                comboBox_preset.SelectedIndex = 1;
        }
        /// <summary>
        /// Turns manual sizing on or off in one call. The width, height, printer and swap controls
        /// follow the argument, the layout group gets the opposite state, and the custom-size box
        /// is checked to match. Changing Checked can raise that box's CheckedChanged event.
        /// </summary>
        public void Enable_Disable_size_width_height_ctrl(bool enable_disable)
        {
            try
            {
                numericUpDown_width.Enabled = enable_disable;
                numericUpDown_height.Enabled = enable_disable;
                button_size_from_prnter.Enabled = enable_disable;
                button_swap.Enabled = enable_disable;
                groupBox_Card_layout.Enabled = !enable_disable;
                checkBox_custom_size.Checked = enable_disable;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
