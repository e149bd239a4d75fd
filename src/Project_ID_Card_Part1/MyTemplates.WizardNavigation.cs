/*
 * Drives the card-template wizard. It decides whether the preview is horizontal or vertical,
 * redraws the card preview, and selects, finds and deletes template buttons in
 * f_Layout_Pnl_TEMPLATE. It also steps the previewed side and ends the dialog with a start option.
 * Most handlers change some state, such as size, side count, custom-size mode or the current side
 * letter in label_preview_note, and then call New_Card_Preview, which does the redraw in a fixed
 * order. New_Card_Preview returns early while the shared Only_Unit_Change flag is set, and
 * button_swap_Click uses this to skip a half-swapped redraw. Template selection runs on the UI
 * thread through Invoke and loads the chosen button through TB_Click, so the background loader and
 * UI handlers share one path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.IO;
using ELTETIX_Rich_Snippet_Generator;
using Barcode_Software;

namespace Project_ID_Card_Part1
{
    public partial class MyTemplates : Form
    {
        /// <summary>
        /// Chooses the preview orientation by comparing the width and height boxes after rounding
        /// each to three decimals. Width greater than or equal to height uses the horizontal panel,
        /// so a square card counts as horizontal. For example, 85.6 by 54 lays out panel_horz_1,
        /// and 54 by 85.6 lays out panel_vert_1. Exceptions are logged rather than thrown.
        /// </summary>
        public void Draw_preview_using_two_panel()
        {
            try
            {
                float top_preview_width = (float)Math.Round(numericUpDown_width.Value, 3);
                float top_preview_height = (float)Math.Round(numericUpDown_height.Value, 3);

                if (top_preview_width >= top_preview_height)
                {
                    Show_Horz_preview();
                    method_for_draw_preview_layout(panel_horz_1);
                }
                else
                {
                    show_vert_preview();
                    method_for_draw_preview_layout(panel_vert_1);
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Redraws the whole preview. It does nothing when no unit is selected, when no front side
        /// panel exists yet, or while Only_Unit_Change is set during a width/height swap. Otherwise
        /// it runs in order: size label, panel layout, front-side repositioning,
        /// orientation-specific show and refresh, and finally a template panel repaint.
        /// </summary>
        public void New_Card_Preview()
        {
            try
            {
                if (pv_cb_sizein.SelectedIndex == -1)
                {
                    return;
                }

                if (MySample_Side_1 == null)
                {
                    return;
                }

                if (Only_Unit_Change)
                {
                    return;
                }

                // The size label is updated before layout so it shows the same values the preview
                // is drawn from.
                set_card_size_on_label();

                Draw_preview_using_two_panel();

                int current_width = MySample_Side_1.Size.Width;
                int current_height = MySample_Side_1.Size.Height;

                // When the front side's current size differs from New_width by New_height, it is
                // moved back to card_1_location. A panel whose size already matches keeps its
                // position.
                if (current_width != New_width || current_height != New_height)
                {
                    MySample_Side_1.Location = card_1_location;
                }



                // The orientation test is repeated after layout so that the refresh matching the
                // shown panel runs, with the same rule that ties go to horizontal.
                float top_preview_width = (float)Math.Round(numericUpDown_width.Value, 3);
                float top_preview_height = (float)Math.Round(numericUpDown_height.Value, 3);

                if (top_preview_width >= top_preview_height)
                {
                    Show_Horz_preview();
                    Refresh_Horz_preview();
                }
                else
                {
                    show_vert_preview();
                    Refresh_vert_preview();
                }
                // The template panel is refreshed last so it repaints after the preview panels
                // have changed.
                f_Layout_Pnl_TEMPLATE.Refresh();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void flowLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Sets the side count from the card category. A visitor pass or category SA, SH or SV gets
        /// one side; any other category text gets two. The visitor-pass branch returns before
        /// New_Card_Preview, so only the non-visitor path redraws here.
        /// </summary>
        public void Select_Side_Acc_Category()
        {
            try
            {
                if (its_Visitor_Pass)
                {
                    comboBox_sides_num.SelectedIndex = 0;
                    MyCard_Required_no_Sides = 1;
                    return;
                }
                else
                {
                    // This is an exact, case-sensitive match, so "sa" or text with spaces falls to
                    // the two-sided branch.
                    if (textBox_Temp_Category.Text == "SA" || textBox_Temp_Category.Text == "SH" || textBox_Temp_Category.Text == "SV")
                    {
                        comboBox_sides_num.SelectedIndex = 0;
                        MyCard_Required_no_Sides = 1;
                    }
                    else
                    {
                        comboBox_sides_num.SelectedIndex = 1;
                        MyCard_Required_no_Sides = 2;
                    }
                    New_Card_Preview();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        private void numericUpDown20_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void numericUpDown21_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the worker thread, but Populate_Sample_Templates touches controls, so it is
        /// marshalled to the UI thread with Invoke. Invoke blocks until population finishes, so the
        /// timing call measures the whole load.
        /// </summary>
        private void Load_Template_Thread_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Form1.mainobj.Assign_Start_Time();

                this.Invoke((MethodInvoker)Populate_Sample_Templates);

                Form1.mainobj.Calculate_Time_Taken("Mytemplate mode load sample");
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Closes the alert window when loading ends. The null test covers runs where no alert was
        /// created.
        /// </summary>
        private void Load_Template_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                if (alert != null)
                {
                    alert.Close();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Clamps a card width to the range for the selected unit index: 0 gives 30 to 320, 1 gives
        /// 3 to 32, and 2 gives 1 to 125.984. For example, with index 1 selected, 40 becomes 32 and
        /// 2 becomes 3, while 10 passes through unchanged.
        /// </summary>
        public decimal Check_min_max_card_width(decimal width_value)
        {
            decimal temp_value = width_value;
            decimal min = 0, max = 0;
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                max = 320;
                min = 30;
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                max = 32;
                min = 3;
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                max = 125.984m;
                min = 1;
            }

            try
            {
                if (temp_value < min)
                {
                    temp_value = min;

                }
                if (temp_value > max)
                {
                    temp_value = max;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return temp_value;
        }

        /// <summary>
        /// Clamps a card height the same way as the width check, with the same minimums but
        /// maximums of 425, 42.5 and 167.323 for unit indices 0, 1 and 2. For example, with index 0
        /// selected, 500 becomes 425.
        /// </summary>
        public decimal Check_min_max_card_heigt(decimal height_value)
        {
            decimal temp_value = height_value;
            decimal min = 0, max = 0;

            if (pv_cb_sizein.SelectedIndex == 0)
            {
                max = 425;
                min = 30;
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                max = 42.5m;
                min = 3;
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                max = 167.323m;
                min = 1;
            }

            try
            {
                if (temp_value < min)
                {
                    temp_value = min;

                }
                if (temp_value > max)
                {
                    temp_value = max;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return temp_value;
        }

        private void numericUpDown20_KeyDown(object sender, KeyEventArgs e)
        {

        }


        private void textBox_temp_name_TextChanged(object sender, EventArgs e)
        {

        }

        private void f_Layout_Pnl_TEMPLATE_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the colour for a tab page in TabColors, replacing any colour stored earlier for
        /// that page.
        /// </summary>
        private void SetTabHeader(TabPage page, Color color)
        {
            TabColors[page] = color;
        }

        /// <summary>
        /// Owner-draws one tab header: it paints the default background, then writes the page text
        /// centred in the tab rectangle from GetTabRect.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                TabControl tabControl = (TabControl)sender;
                Graphics g = e.Graphics;
                Brush _textBrush;

                // Get the item from the collection.
                TabPage _tabPage = tabControl.TabPages[e.Index];



                // Get the real bounds for the tab rectangle.
                Rectangle _tabBounds = tabControl.GetTabRect(e.Index);

                e.DrawBackground();

                Font _tabFont = e.Font;

                // A tab whose Tag is set gets its text colour from the Tag, cast to Color, and a
                // 50-point font from the control's font family. A Tag of another type makes the
                // cast throw, and the catch logs it. Tabs without a Tag use the event's font and
                // fore colour.
                if (tabControl.TabPages[e.Index].Tag != null)
                {
                    _tabFont = new Font(tabControl.Font.FontFamily, 50);
                    _textBrush = new SolidBrush((Color)tabControl.TabPages[e.Index].Tag);
                }
                else
                    _textBrush = new SolidBrush(e.ForeColor);

                // Draw string. Center the text.
                StringFormat _stringFlags = new StringFormat();
                _stringFlags.Alignment = StringAlignment.Center;
                _stringFlags.LineAlignment = StringAlignment.Center;
                g.DrawString(tabControl.TabPages[e.Index].Text, _tabFont, _textBrush, _tabBounds, new StringFormat(_stringFlags));

                // Dispose objects
                _textBrush.Dispose();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        private void numericUpDown_width_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Switches between custom size and preset size. Checking highlights the box, locks the
        /// preset, category and size list, unlocks the width and height boxes, clears the list
        /// selection and sets the preset to CUSTOM. Unchecking restores Last_Preset to both the
        /// combo box and MySampleSide_Preset, and picks the first size if none is selected. Both
        /// paths end with a redraw.
        /// </summary>
        private void checkBox_custom_size_CheckedChanged(object sender, EventArgs e)
        {
            button_swap.Visible = checkBox_custom_size.Checked;

            if (checkBox_custom_size.Checked)
            {
                checkBox_custom_size.BackColor = Form1.mainobj.menuStrip1.BackColor;
                comboBox_preset.Enabled = false;
                comboBox_category.Enabled = false;
                listBox_card_size.Enabled = false;

                Enable_Disable_size_width_height_ctrl(true);

                listBox_card_size.SelectedIndex = -1;
                MySampleSide_Preset = PRESET.CUSTOM;
                comboBox_preset.SelectedIndex = 2;
            }
            else
            {
                checkBox_custom_size.BackColor = Color.Transparent;
                comboBox_preset.Enabled = true;
                comboBox_category.Enabled = true;
                listBox_card_size.Enabled = true;

                Enable_Disable_size_width_height_ctrl(false);

                comboBox_preset.SelectedItem = Last_Preset;
                // Re-enabling the list with no selection would leave no size chosen, so item 0 is
                // selected as a default.
                if (listBox_card_size.SelectedIndex == -1)
                {
                    listBox_card_size.SelectedIndex = 0;
                }
                MySampleSide_Preset = Last_Preset;
            }
            New_Card_Preview();
        }

        /// <summary>
        /// Swaps the width and height values, for example 54 by 85.6 becomes 85.6 by 54.
        /// Only_Unit_Change is set while the width is assigned, so any New_Card_Preview call raised
        /// during that assignment returns early instead of drawing a half-swapped card.
        /// </summary>
        private void button_swap_Click(object sender, EventArgs e)
        {
            try
            {
                Only_Unit_Change = true;
                decimal new_width1 = numericUpDown_width.Value;
                decimal new_height1 = numericUpDown_height.Value;

                // If a value lies outside the other box's Minimum or Maximum, setting it throws.
                // The catch logs the error and clears Only_Unit_Change, so later previews still
                // draw.
                numericUpDown_width.Value = new_height1;

                // The flag is cleared before the height is assigned, so a redraw triggered by this
                // assignment sees both swapped values.
                Only_Unit_Change = false;
                numericUpDown_height.Value = new_width1;

            }
            catch (Exception ex)
            {
                // The flag is also cleared on failure, so later previews are not blocked.
                Only_Unit_Change = false;
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void pictureBox_custom_help_Click(object sender, EventArgs e)
        {
            Form1.mainobj.Message_Box_Show("Select 'Use Custom Card Size' option to enter card width and height as per your requirement.");
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The preview panel width is set before the redraw so the card is laid out in the resized
        /// area.
        /// </summary>
        private void MyTemplates_SizeChanged(object sender, EventArgs e)
        {
            Set_Preview_Panel_Width();
            New_Card_Preview();
        }


        /// <summary>
        /// Index 0 means one side; any other index, including -1, means two. The preview is then
        /// redrawn.
        /// </summary>
        private void comboBox_sides_num_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_sides_num.SelectedIndex == 0)
            {
                MyCard_Required_no_Sides = 1;
            }
            else
            {
                MyCard_Required_no_Sides = 2;
            }

            try
            {
                New_Card_Preview();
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
        /// Template loading starts only once the form is on screen, and then the user profile width
        /// is applied.
        /// </summary>
        private void MyTemplates_Shown(object sender, EventArgs e)
        {
            Populate_Sample_Templates_thread();
            set_user_profile_width();
        }

        private void label_no_ud_template_Click(object sender, EventArgs e)
        {

        }

        private void button_Existing_Record_Click(object sender, EventArgs e)
        {
            Form1.mainobj.ribbonButton_V_Log_Click(sender, e);
        }

        /// <summary>
        /// Makes the template panel visible and selects its first button.
        /// </summary>
        public void Show_Hide_Visitor_Pass_Controls()
        {
            try
            {
                f_Layout_Pnl_TEMPLATE.Visible = true;
                Select_Template_From_Panel(0);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void flowLayoutPanel_visitor_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button_curr_sel_Click(object sender, EventArgs e)
        {
            Form1.mainobj.Message_Box_Show(Current_Preview_Template_path);
        }

        /// <summary>
        /// Walks the template buttons in panel order, counting positions. Each button's path is
        /// lower-cased before comparison, but new_file_path is compared as given, so a caller must
        /// pass a lower-case path for a match. On a match, out_index gets the zero-based position
        /// and true is returned. Otherwise out_index keeps the caller's value and false is
        /// returned.
        /// </summary>
        public bool Find_Template_And_Get_Index(string new_file_path, ref int out_index)
        {
            bool found = false;
            try
            {
                Control.ControlCollection controlsin_layoutpanel = f_Layout_Pnl_TEMPLATE.Controls;
                int ctrl_index = -1;
                foreach (Template_button btn in controlsin_layoutpanel)
                {
                    ctrl_index++;
                    string file_path = btn.FILE_PATH;
                    file_path = file_path.ToLower();
                    if (file_path == new_file_path)
                    {

                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    out_index = ctrl_index;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return found;
        }

        /// <summary>
        /// Selects a template button by index. Passing -2 picks the last button. The work runs on the UI thread through Invoke, so background code can
        /// call this method.
        /// </summary>
        public void Select_Template_From_Panel(int selected_index = 0)
        {
            // The lambda captures selected_index, so a -2 passed in is replaced with the real last
            // index inside the UI-thread call.
            MethodInvoker method = () =>
            {
                try
                {
                    Form1.mainobj.Assign_Start_Time();

                    Control.ControlCollection controlsin_layoutpanel = f_Layout_Pnl_TEMPLATE.Controls;

                    // An empty category has no template to select.
                    if (controlsin_layoutpanel.Count == 0) { return; }
                    // For example, with 5 buttons, -2 becomes 4. An index outside 0 to Count-1
                    // throws when indexing, and the inner catch logs it.
                    if (selected_index == -2)
                    {
                        selected_index = controlsin_layoutpanel.Count - 1;
                    }
                    ((Template_button)controlsin_layoutpanel[selected_index]).MySelect = true;
                    // The button is marked selected first, and then TB_Click loads it as if it had
                    // been clicked.
                    TB_Click((Template_button)controlsin_layoutpanel[selected_index], EventArgs.Empty);

                    // If the loaded template uses the custom preset, the custom-size box is ticked
                    // so the size controls follow it.
                    if (MySampleSide_Preset == PRESET.CUSTOM)
                    {
                        checkBox_custom_size.Checked = true;
                    }
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            };
            try
            {

                // Invoke waits until the lambda has run, so callers see the selection done when
                // this returns.
                this.Invoke(method);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Hides PB's selection handles, clears its selected control, then selects again the
        /// template button at the current index from get_template_btn_index.
        /// </summary>
        public void button_reset_Click(object sender, EventArgs e)
        {
            PB.HideHandles();
            PB.Selected_Control = null;

            int old_index = get_template_btn_index();
            Select_Template_From_Panel(old_index);
        }

        private void MyTemplates_LocationChanged(object sender, EventArgs e)
        {

        }

        private void panel_vert_1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel_banner_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Banner drawing is delegated to the main form, which gets the full form width and
                // the banner height.
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, panel_banner.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Highlights the single-side option when checked, clears the half and quarter side-flip
        /// options, and restores a transparent background when unchecked. The combo index
        /// assignment sits outside the Checked test, so it runs for both checking and unchecking.
        /// </summary>
        private void radioButton_single_side_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                RadioButton rd = sender as RadioButton;
                if (rd.Checked)
                {
                    rd.BackColor = Form1.mainobj.menuStrip1.BackColor;

                    radioButton_half_Side_Flip.Checked = false;
                    radioButton_Quarter_Side_Flip.Checked = false;
                }

                else
                {
                    rd.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            // The radio handlers map to comboBox_CARD_SIDES indices: single side 0, quarter side
            // flip 1, quarter top flip 2, half side flip 3, half top 4.
            comboBox_CARD_SIDES.SelectedIndex = 0;
        }

        private void radioButton_Quarter_Side_Flip_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                RadioButton rd = sender as RadioButton;
                if (rd.Checked)
                {
                    rd.BackColor = Form1.mainobj.menuStrip1.BackColor;
                    radioButton_single_side.Checked = false;
                    radioButton_half_Side_Flip.Checked = false;
                }
                else
                {
                    rd.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            comboBox_CARD_SIDES.SelectedIndex = 1;
        }

        /// <summary>
        /// Unlike the side-flip handlers, this one clears no other radio button; it only changes
        /// its own highlight and sets index 2.
        /// </summary>
        private void radioButton_Quarter_Top_Flip_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                RadioButton rd = sender as RadioButton;
                if (rd.Checked)
                {
                    rd.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    rd.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            comboBox_CARD_SIDES.SelectedIndex = 2;
        }

        /// <summary>
        /// Clears single side and quarter side flip when checked, the same way the other side-flip
        /// handler clears its partners.
        /// </summary>
        private void radioButton_half_Side_Flip_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                RadioButton rd = sender as RadioButton;
                if (rd.Checked)
                {
                    rd.BackColor = Form1.mainobj.menuStrip1.BackColor;
                    radioButton_single_side.Checked = false;
                    radioButton_Quarter_Side_Flip.Checked = false;
                }
                else
                {
                    rd.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            comboBox_CARD_SIDES.SelectedIndex = 3;

        }

        /// <summary>
        /// Like the quarter top handler, this only changes its own highlight, then sets index 4.
        /// </summary>
        private void radioButton_half_Top_side_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton rd = sender as RadioButton;
                if (rd.Checked)
                {
                    rd.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    rd.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            comboBox_CARD_SIDES.SelectedIndex = 4;
        }

        private void comboBox_CARD_SIDES_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads templates for the clicked category and shows its name. "User Defined" shows the
        /// delete panel and loads every user-defined template. Any other category hides the delete
        /// panel and the no-template message, shows the template panel filling its area, and loads
        /// the sample templates.
        /// </summary>
        private void listView_Wed_Fltr_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing a ListView selection can raise this event while nothing is selected, so
                // an empty selection is ignored.
                if (listView_Wed_Fltr.SelectedItems.Count == 0)
                {
                    return;
                }

                if (listView_Wed_Fltr.SelectedItems[0].Index != -1)
                {
                    string selected_category = listView_Wed_Fltr.SelectedItems[0].Text;
                    label_SEL_CATEGORY.Text = selected_category;
                    if (selected_category == "User Defined")
                    {
                        panel_Delete_Template.Visible = true;
                        Populate_UserDefined_Templates_All("All");
                    }
                    else
                    {
                        panel_Delete_Template.Visible = false;

                        pictureBox_no_preview.Visible = false;
                        panel_all_prev.Visible = true;
                        panel_note_reset_size_info.Visible = panel_all_prev.Visible;
                        f_Layout_Pnl_TEMPLATE.Visible = true;
                        panel_no_ud_msg.Visible = false;

                        f_Layout_Pnl_TEMPLATE.Dock = DockStyle.Fill;
                        panel_no_ud_msg.Dock = DockStyle.None;

                        Populate_Sample_Templates();
                    }
                }


            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Steps the previewed side forward using OpenLog.MyCard_Require_no_of_Sides. Two sides go
        /// F to B. Four sides go F to L to R to B. Next is disabled on reaching B. Two sides redraw
        /// only when the side changes, four sides redraw on every click, and other counts do
        /// nothing.
        /// </summary>
        private void button_Next_Click(object sender, EventArgs e)
        {



            if (OpenLog.MyCard_Require_no_of_Sides == 2)
            {
                if (label_preview_note.Text == "F")
                {
                    label_preview_note.Text = "B";
                    button_Next.Enabled = false;
                    button_Prev.Enabled = true;
                    New_Card_Preview();
                }
            }
            else if (OpenLog.MyCard_Require_no_of_Sides == 4)
            {
                if (label_preview_note.Text == "F")
                {
                    label_preview_note.Text = "L";
                    button_Prev.Enabled = true;
                }
                else if (label_preview_note.Text == "L")
                {
                    label_preview_note.Text = "R";
                    button_Prev.Enabled = true;
                }
                else if (label_preview_note.Text == "R")
                {
                    label_preview_note.Text = "B";
                    button_Next.Enabled = false;
                    button_Prev.Enabled = true;
                }
                New_Card_Preview();
            }
        }

        /// <summary>
        /// Steps back in the reverse order: B to F for two sides, and B to R to L to F for four.
        /// Prev is disabled on reaching F.
        /// </summary>
        private void button_Prev_Click(object sender, EventArgs e)
        {

            if (OpenLog.MyCard_Require_no_of_Sides == 2)
            {
                if (label_preview_note.Text == "B")
                {
                    label_preview_note.Text = "F";
                    button_Next.Enabled = true;
                    button_Prev.Enabled = false;
                    New_Card_Preview();
                }
            }
            else if (OpenLog.MyCard_Require_no_of_Sides == 4)
            {
                if (label_preview_note.Text == "L")
                {
                    label_preview_note.Text = "F";
                    button_Prev.Enabled = false;
                    button_Next.Enabled = true;
                }
                else if (label_preview_note.Text == "R")
                {
                    label_preview_note.Text = "L";
                    button_Next.Enabled = true;
                }
                else if (label_preview_note.Text == "B")
                {
                    label_preview_note.Text = "R";
                    button_Next.Enabled = true;
                    button_Prev.Enabled = true;
                }
                New_Card_Preview();
            }
        }

        /// <summary>
        /// Opens a modal preview of the current card. It passes the fold setting and this form's
        /// four side panel objects, so the preview shows the same panels rather than copies.
        /// </summary>
        private void button_Card_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                Project_ID_Card_Part1.Forms.A_Wedding.Card_Preview f1 = new Project_ID_Card_Part1.Forms.A_Wedding.Card_Preview();
                f1.Card_ORIENT = MySampleSide_Card_Side_Fold;
                f1.MySample_Side_1 = MySample_Side_1;
                f1.MySample_Side_2 = MySample_Side_2;
                f1.MySample_Side_Left = MySample_Side_Left;
                f1.MySample_Side_Rite = MySample_Side_Rite;
                f1.ShowDialog();

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Clears the chosen template path, sets the start option to OpenFile and closes with OK,
        /// so the caller opens an existing file instead of a template.
        /// </summary>
        private void button_open_exist_log_Click(object sender, EventArgs e)
        {
            try
            {
                Form1.mainobj.Sel_Template_Path = "";
                Form1.mainobj.MyCard_StartPage_Option = StartPage_Option.OpenFile;
                DialogResult = DialogResult.OK;

                Close();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Starts a blank card. It sets DialogResult to OK without calling Close, and leaves the
        /// main form with no template path and the Wizard start option.
        /// </summary>
        private void button_Start_Blank_Click(object sender, EventArgs e)
        {
            try
            {
                Current_Preview_Template_path = "";
                Form1.mainobj.Sel_Template_Path = "";

                Form1.mainobj.MyCard_StartPage_Option = StartPage_Option.Wizard;

                // Sides that were never previewed are null and have nothing to release.
                foreach (Mypanel old_side in new Mypanel[] { MySample_Side_1, MySample_Side_2, MySample_Side_Left, MySample_Side_Rite })
                {
                    if (old_side == null) continue;
                    old_side.Controls.Clear();
                    old_side.Dispose();
                }
                MySample_Side_1 = new Mypanel();
                MySample_Side_2 = new Mypanel();
                MySample_Side_Left = new Mypanel();
                MySample_Side_Rite = new Mypanel();

                // MyCard_Size and all four sides share one 396 by 559 size, so switching sides
                // later keeps the same card dimensions.
                MyCard_Size = new Size(396, 559);
                MySample_Side_1.Size = new Size(396, 559);
                MySample_Side_2.Size = MySample_Side_1.Size;
                MySample_Side_Left.Size = MySample_Side_1.Size;
                MySample_Side_Rite.Size = MySample_Side_1.Size;
                MySample_Side_1.Name = "side1";
                MySample_Side_1.BackColor = Color.White;
                MySample_Side_2.Name = "side2";
                MySample_Side_2.BackColor = Color.White;
                MySample_Side_Left.Name = "In_Left_side";
                MySample_Side_Left.BackColor = Color.White;
                MySample_Side_Rite.Name = "In_Rite_side";
                MySample_Side_Rite.BackColor = Color.White;

                // A blank card is front-only with one required side, whatever the previous
                // template used.
                MyCard_Required_no_Sides = 1;
                MySampleSide_Card_Side_Fold = Card_Orientation.Only_Front;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }



        /// <summary>
        /// Deletes the user-defined template whose path is in textBox_temp_name, after a Yes/No
        /// confirmation and only if the file exists. It removes the file, its thumbnail record, and
        /// the matching button from both this form's panel and the main form's themes panel. It
        /// then selects a remaining template, or hides the user-defined buttons if none are left.
        /// </summary>
        private void btn_userdefined_edit_delete_Click(object sender, EventArgs e)
        {
            try
            {

                if (f_Layout_Pnl_TEMPLATE.Controls.Count == 0)
                {
                    Show_Hide_UD_Temp_Buttons(false);
                    return;
                }
                string temp_path = textBox_temp_name.Text;
                if (File.Exists(temp_path))
                {
                    DialogResult res = MessageBox.Show("Do you want to delete this card design permanently ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res.ToString() == "Yes")
                    {
                        Form1.mainobj.Delete_File(temp_path);

                        Form1.mainobj.Remove_from_User_Def_Thumb_db_n_list(temp_path);

                        try
                        {
                            // The loop breaks right after Remove, so the collection is never
                            // enumerated again after it changes. Paths are compared
                            // case-insensitively, and only the first match is removed.
                            foreach (Template_button btn in f_Layout_Pnl_TEMPLATE.Controls)
                            {
                                if (btn.FILE_PATH.ToLower() == temp_path.ToLower())
                                {
                                    f_Layout_Pnl_TEMPLATE.Controls.Remove(btn);
                                    break;
                                }
                            }
                        }
                        catch
                        {

                        }
                        try
                        {
                            Control.ControlCollection colletction_in_template = Form1.mainobj.flowLayoutPanel_Themes_LHS.Controls;
                            // Walking backwards by index keeps earlier indices valid if a control
                            // is removed, and the loop stops at the first match.
                            for (int i = colletction_in_template.Count - 1; i >= 0; i--)
                            {
                                Template_button btn = (Template_button)colletction_in_template[i];
                                if (btn.FILE_PATH.ToLower() == temp_path.ToLower())
                                {
                                    Form1.mainobj.flowLayoutPanel_Themes_LHS.Controls.Remove(btn);
                                    break;
                                }
                            }
                        }
                        catch
                        {

                        }


                        // Deleting the last template leaves nothing to select, so the edit and
                        // delete buttons are hidden instead.
                        if (f_Layout_Pnl_TEMPLATE.Controls.Count == 0)
                        {
                            Show_Hide_UD_Temp_Buttons(false);
                            return;
                        }
                        int old_index = get_template_btn_index();
                        ((Template_button)f_Layout_Pnl_TEMPLATE.Controls[old_index]).MySelect = true;
                        TB_Click((Template_button)f_Layout_Pnl_TEMPLATE.Controls[old_index], EventArgs.Empty);

                        // Forces the panel to reflow the remaining buttons after the removal.
                        f_Layout_Pnl_TEMPLATE.PerformLayout();
                    }
                }
            }
            catch (Exception ex)
            {
                // A null-reference failure is matched by its message text and shown as a prompt to
                // pick a template. Any other error is shown with its message.
                if (ex.Message == "Object reference not set to an instance of an object.")
                {
                    Form1.mainobj.Message_Box_Show("Please select any user defined template to perform operation.");
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Message: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Shows the template panel, selects its first button, restores the all-templates layout,
        /// and marks the first category in the filter list selected.
        /// </summary>
        private void button_All_Pre_Def_Click(object sender, EventArgs e)
        {
            try
            {
                Show_Hide_Visitor_Pass_Controls();

                pictureBox_no_preview.Visible = false;
                panel_all_prev.Visible = true;
                panel_note_reset_size_info.Visible = panel_all_prev.Visible;
                f_Layout_Pnl_TEMPLATE.Visible = true;
                panel_no_ud_msg.Visible = false;

                f_Layout_Pnl_TEMPLATE.Dock = DockStyle.Fill;
                panel_no_ud_msg.Dock = DockStyle.None;

                listView_Wed_Fltr.Items[0].Selected = true;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Releases the designer's component container when disposing, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
