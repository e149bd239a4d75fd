/*
 * Keeps a live preview of a new card and lets the user edit the controls placed on it.
 * New_Card_Preview is called from the custom-size, resize and click handlers; it converts the
 * entered width and height from mm, cm or inches to pixels, writes the size caption, and picks a
 * horizontal or vertical preview panel by comparing width with height.
 * method_for_draw_preview_layout fills New_width, New_height and card_1_location, which
 * New_Card_Preview then applies to MySample_Side_1 before moving it into the chosen panel. A
 * right-click menu cuts, copies, pastes, deletes and reorders PB.Selected_Control, sharing
 * Cut_or_Copy_have_Done, Active_SampleCard and MyCursor_point between handlers.
 */
using CtrlCloneTst;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Project_ID_Card_Part1
{
    public partial class New_File : Form 
    {
        /// <summary>
        /// Switches between custom sizing and the preset lists. Checked disables the preset,
        /// category and size-list controls, enables the width/height inputs and marks the preset
        /// CUSTOM. Unchecked re-enables the lists, picks HORIZONTAL or VERTICAL from the
        /// orientation radio, selects the first standard size and restores Last_Preset. Both paths
        /// end by recolouring the preset radios and redrawing the preview.
        /// </summary>
        private void checkBox_custom_size_CheckedChanged(object sender, EventArgs e)
        {
            // Index 2 is selected before anything else runs and selected again in the custom
            // branch after MySampleSide_Preset changes.
            comboBox_preset.SelectedIndex = 2;
            Set_Sel_Prop_On_Label();
            button_swap.Visible = checkBox_custom_size.Checked;
            if (checkBox_custom_size.Checked)
            {
                checkBox_custom_size.BackColor = Form1.mainobj.menuStrip1.BackColor;
                comboBox_preset.Enabled = false;
                comboBox_category.Enabled = false;
                listBox_std_size.Enabled = false;
                Enable_Disable_size_width_height_ctrl(true);
                // Clearing the list selection leaves no standard size selected while custom input
                // is active.
                listBox_std_size.SelectedIndex = -1;

                MySampleSide_Preset = PRESET.CUSTOM;


                comboBox_preset.SelectedIndex = 2;
            }
            else
            {
                checkBox_custom_size.BackColor = Color.Transparent;
                comboBox_preset.Enabled = true;
                comboBox_category.Enabled = true;

                listBox_std_size.Enabled = true;

                Enable_Disable_size_width_height_ctrl(false);

                // The preset is re-derived from the orientation radio, because the custom branch
                // forced the combo to index 2.
                if (this.radioButton_HORZ.Checked == true)
                {
                    comboBox_preset.SelectedItem = PRESET.HORIZONTAL;


                }
                else
                {
                    comboBox_preset.SelectedItem = PRESET.VERTICAL;
                }
                listBox_std_size.SelectedIndex = 0;
                MySampleSide_Preset = Last_Preset;
            }
            set_preset_radio_color();
            New_Card_Preview();
        }

        #region Drawing Preview
        /// <summary>
        /// Makes the horizontal preview panels visible and hides the vertical ones, then places
        /// panel_horz_1 in panel_all_prev. Any exception goes to the main form's log instead of
        /// propagating.
        /// </summary>
        public void Show_Horz_preview()
        {
            
            try
            {
                // Invoke runs the delegate on the form's UI thread and waits for it to finish, so
                // the visibility changes are done before the lines below run.
                this.Invoke((MethodInvoker)delegate {

                    panel_horz_1.Visible = true;
                    panel_horz_2.Visible = true;
                    panel_vert_1.Visible = false;
                    panel_vert_2.Visible = false;
                });
                panel_horz_2.Visible = false;
                // Centres the panel in panel_all_prev with 20 pixels taken off the height.
                // Example: a 500×400 container and a 300×200 panel give (100, 90).
                Point ShiftP = new Point((panel_all_prev.Width - panel_horz_1.Width) / 2,
                    (panel_all_prev.Height - 20 - panel_horz_1.Height) / 2);
                panel_horz_1.Location = ShiftP;
                // Fill docking then sizes the panel to its parent's client area.
                panel_horz_1.Dock = DockStyle.Fill;
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Vertical counterpart of Show_Horz_preview. It shows the vertical panels, hides the
        /// horizontal ones and places panel_vert_1 the same way.
        /// </summary>
        public void show_vert_preview()
        {
            
            try {
                this.Invoke((MethodInvoker)delegate {
                    panel_horz_1.Visible = false;
                    panel_horz_2.Visible = false;
                    panel_vert_1.Visible = true;
                    panel_vert_2.Visible = true;
                });
                panel_vert_2.Visible = false;
                Point ShiftP = new Point((panel_all_prev.Width - panel_vert_1.Width) / 2,
                    (panel_all_prev.Height - 20 - panel_vert_1.Height) / 2);
                panel_vert_1.Location = ShiftP;
                panel_vert_1.Dock = DockStyle.Fill;
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
        }
        /// <summary>
        /// Empties both horizontal panels and puts the sample card into panel_horz_1. A control has
        /// only one parent, so Add moves MySample_Side_1 out of whichever panel held it before.
        /// </summary>
        public void Refresh_Horz_preview()
        {
            try {
                // Controls.Clear only detaches the children; it does not dispose them, so the
                // sample card survives being cleared from its old panel.
                panel_horz_1.Controls.Clear();
                panel_horz_2.Controls.Clear();
                panel_horz_1.Controls.Add(MySample_Side_1);
                panel_horz_1.Invalidate();
                panel_horz_2.Invalidate();

            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
        }
        /// <summary>
        /// Vertical counterpart of Refresh_Horz_preview. It moves MySample_Side_1 into panel_vert_1
        /// and repaints both vertical panels.
        /// </summary>
        public void Refresh_vert_preview()
        {
            try
            {
                panel_vert_1.Controls.Clear();
                panel_vert_2.Controls.Clear();


                panel_vert_1.Controls.Add(MySample_Side_1);
                panel_vert_1.Invalidate();
                panel_vert_2.Invalidate();
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
        }       
        /// <summary>
        /// Scales the card to fit use_panel_4_preview, keeping its aspect ratio, and centres it.
        /// The result goes into the shared fields New_width, New_height, card_1_location and
        /// card_2_location, and the method also moves MySample_Side_1. With no unit selected it
        /// returns after zeroing New_width and New_height.
        /// </summary>
        public void method_for_draw_preview_layout(System.Windows.Forms.Panel use_panel_4_preview)
        {
            

            try
            {
                float width = 0;
                float height = 0;
                // These are reset first so that a failed scaling below leaves 0 rather than the
                // previous card's size.
                New_width = 0;
                New_height = 0;


                int p_width = use_panel_4_preview.Width;
                int p_height = use_panel_4_preview.Height;
                // A 10-pixel margin is reserved so the card never touches the panel edge.
                p_width -= 10;
                p_height -= 10;


                if (pv_cb_sizein.SelectedIndex == 0) // milimetter
                {
                    // At 96 pixels per inch, each millimetre is 96/25.4 pixels. Example: an 85.6 ×
                    // 54 mm card becomes about 323.5 × 204.1 px.
                    width = (float)(((double)numericUpDown_width.Value) * 3.7795276641845703);
                    height = (float)(((double)numericUpDown_height.Value) * 3.7795276641845703);
                }
                else if (pv_cb_sizein.SelectedIndex == 1) // centimeter
                {
                    width = (float)(((double)numericUpDown_width.Value) * 37.7952766418457);
                    height = (float)(((double)numericUpDown_height.Value) * 37.7952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 2) // inch
                {
                    width = (float)(((double)numericUpDown_width.Value) * 96);
                    height = (float)(((double)numericUpDown_height.Value) * 96);
                }
                else
                {
                    return;
                }

                int pad = 2 ;

                Size panel_size = use_panel_4_preview.Size;
                // Caps the target box at the card's own pixel size, so a card that already fits is
                // never enlarged.
                panel_size = new Size((int)Math.Min(p_width, width), (int)Math.Min(p_height, height));

                try
                {
                    
                    float picwidth = width;
                    float picheight = height;
                    double cx = (double)panel_size.Width / picwidth;
                    double cy = (double)panel_size.Height / picheight; //Use this to contstrain proportions
                    // The smaller of the two ratios fits both dimensions at once. Example: a
                    // 200×150 panel and a 4×3 inch card give 384×288 px, a cap of 190×140,
                    // cx≈0.495 and cy≈0.486, so the card becomes 186×140.
                    double mpov = Math.Min(cx, cy);
                    New_width = (int)(picwidth * mpov);
                    New_height = (int)(picheight * mpov);
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }



                // Centres the scaled card with 2 pixels of padding on each side. For the 186×140
                // card in a 200×150 panel this gives shifts of 5 and 3, and a final location of
                // (7, 5).
                int W_shift_1 = (int)(use_panel_4_preview.Width - New_width - 2 * pad) / 2;
                int H_shift_1 = (int)(use_panel_4_preview.Height - New_height - 2 * pad) / 2;
                // When the card plus padding is wider than the panel, the offset is recomputed
                // without padding so the card stays centred.
                if (W_shift_1 < 0)
                {
                    W_shift_1 = (int)(use_panel_4_preview.Width - New_width) / 2;
                }
                if (H_shift_1 < 0)
                {
                    H_shift_1 = (int)(use_panel_4_preview.Height - New_height) / 2;
                }
                card_1_location = new Point(W_shift_1 + pad, H_shift_1 + pad);
                // Both sides share the same location. Only card_1_location is applied here;
                // New_Card_Preview applies it again after resizing.
                card_2_location = new Point(W_shift_1 + pad, H_shift_1 + pad);

                MySample_Side_1.Location = card_1_location;
                // The zoom is reset to 100 each time the layout is recomputed.
                Zoom_Value = (ushort)100 ;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Chooses the preview orientation from the entered size and computes the layout for that
        /// panel. Width equal to height counts as horizontal.
        /// </summary>
        public void Draw_preview_using_two_panel()
        {
            try
            {
                float temp_width;
                float temp_height;
                // Values are rounded to 3 decimals before comparing, so differences smaller than
                // that count as equal.
                temp_width = (float)Math.Round(numericUpDown_width.Value, 3);
                temp_height = (float)Math.Round(numericUpDown_height.Value, 3);


                if (temp_width >= temp_height)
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
                Form1.mainobj.Message_Box_Log( ex.Message);
            }
        }

        /// <summary>
        /// Entry point for redrawing the preview. It skips all work while load_box or
        /// Only_Unit_Change is set, when no unit is selected, or when the sample card doesn't exist
        /// yet. The layout has to be computed before the size comparison below, because the
        /// comparison reads New_width and New_height.
        /// </summary>
        public void New_Card_Preview()
        {
            try
            {
                if (load_box) return;
                if (pv_cb_sizein.SelectedIndex == -1)
                {
                    return;
                }
                if (MySample_Side_1 == null)
                {
                    return;
                }
                if (this.Only_Unit_Change)
                {
                    return;
                }




                // The caption is updated before the layout, so it reflects the current inputs even
                // if layout later fails.
                set_card_size_on_label();



                Draw_preview_using_two_panel();

                int old_width = MySample_Side_1.Size.Width;
                int old_height = MySample_Side_1.Size.Height;



                // The sample is resized only when the computed size differs, which avoids a resize
                // and relayout on every call.
                if (old_width != New_width || old_height != New_height)
                {
                    MySample_Side_1.Size = new Size((int)New_width, (int)New_height);
                    MySample_Side_1.Location = card_1_location;
                }


                float temp_width;
                float temp_height;
                temp_width = (float)Math.Round(numericUpDown_width.Value, 3);
                temp_height = (float)Math.Round(numericUpDown_height.Value, 3);
                // Uses the same orientation rule as Draw_preview_using_two_panel, then moves the
                // resized sample into the visible panel.
                if (temp_width >= temp_height)
                {
                    Show_Horz_preview();
                    Refresh_Horz_preview();
                }
                else
                {
                    show_vert_preview();
                    Refresh_vert_preview();
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
        }
        #endregion Drawing Preview

        /// <summary>
        /// Builds _Normalize_panel_1 as a clone of MySample_Side_1 with the grid off, plus clones
        /// of every child control except plain Labels. It then publishes both normalized panels
        /// through Normalize_panel_1 and Normalize_panel_2.
        /// </summary>
        public void Do_Normalize_My_Panels()
        {
            try
            {
                float width;
                float height;
                width =100;
                // width and height are both 100, so each (x * width) / height below scales by 1. A
                // 300×190 panel stays 300×190, apart from integer truncation.
                height = float.Parse("100");
                if (MySample_Side_1 != null)
                {

                    _Normalize_panel_1 = (Mypanel)ControlFactory.CloneCtrl(MySample_Side_1);
                    _Normalize_panel_1.GRID = false;
                    _Normalize_panel_1.Visible = true;
                    _Normalize_panel_1.Curnt_ZoomValue_For_Mypanel = (int)width;
                    _Normalize_panel_1.Size = new Size((int)((_Normalize_panel_1.Width * width) / height), (int)((_Normalize_panel_1.Height * width) / height));
                    foreach (Control ctrl in MySample_Side_1.Controls)
                    {
                        // This is an exact type check, so Label subclasses are still cloned.
                        if (ctrl.GetType() != typeof(System.Windows.Forms.Label))
                        {
                            Control CloneControl = ControlFactory.CloneCtrl(ctrl);
                            CloneControl.Location = new Point((int)((ctrl.Location.X * width) / height), (int)((ctrl.Location.Y * width) / height));
                            CloneControl.Size = new Size((int)((ctrl.Width * width) / height), (int)((ctrl.Height * width) / height));
                            _Normalize_panel_1.Controls.Add(CloneControl);
                        }
                    }
                    _Normalize_panel_1.Invalidate();
                }

                {
                    // Normalize_panel_2 takes whatever _Normalize_panel_2 currently holds, since
                    // this method never builds that panel.
                    Normalize_panel_1 = _Normalize_panel_1;
                    Normalize_panel_2 = _Normalize_panel_2;
                }

            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
        }

        /// <summary>
        /// Disposes both normalized panels and clears the fields, so a later Do_Normalize_My_Panels
        /// starts from fresh clones. Fields that are already null are skipped.
        /// </summary>
        public void Do_Null_My_Normalize_Panels()
        {
            try
            {
                if (_Normalize_panel_1 != null)
                {
                    _Normalize_panel_1.Dispose();
                    _Normalize_panel_1 = null;
                }
                if (_Normalize_panel_2 != null)
                {
                    _Normalize_panel_2.Dispose();
                    _Normalize_panel_2 = null;
                }

            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
        }

        #region set Selected card Lbl size
        /// <summary>
        /// Writes the selected card's caption to label_sel_card. The name comes from the size list,
        /// or is "Card Size" for a custom preset. Dimensions are rounded to 2 decimals and the unit
        /// falls back to "mm" when pv_cb_sizein has no recognised index.
        /// </summary>
        public void set_card_size_on_label()
        {
            try
            {
                string Card_Show_Name;
                Card_Show_Name = "";

                string unit_str = "mm";
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    unit_str = "mm";
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    unit_str = "cm";
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    unit_str = "in";
                }

                if (this.MySampleSide_Preset == PRESET.CUSTOM)
                {
                    Card_Show_Name = "Card Size";
                }
                else
                {
                    if (listBox_std_size.SelectedItem != null)
                    {
                        Card_Show_Name = listBox_std_size.SelectedItem.ToString();
                    }
                }

                decimal temp_width;
                decimal temp_height;
                temp_width = numericUpDown_width.Value;
                temp_height = numericUpDown_height.Value;
                string get_width_string = "";
                string get_height_string = "";
                get_width_string = Math.Round(temp_width, 2).ToString();
                get_height_string = Math.Round(temp_height, 2).ToString();


                string card_shown_name = get_width_string + " x " + get_height_string;
                // A name longer than two characters that starts with "CR" always gets dimensions.
                // Example: "CR80" at 85.6 × 53.98 mm gives "CR80 ( 85.6 x 53.98 mm )".
                if (Card_Show_Name.Length > 2 && Card_Show_Name.Substring(0, 2) == "CR")
                {
                    card_shown_name = Card_Show_Name + " ( " + card_shown_name + " " + unit_str + " )";
                }
                else
                {
                    // For the PVC category, a non-empty list name is shown on its own, "Card Size"
                    // gets its dimensions appended, and an empty name shows only "w x h".
                    if (this.comboBox_category.SelectedItem != null && (CARD_CATEGORY)this.comboBox_category.SelectedItem == CARD_CATEGORY.PVC_Card)
                    {
                        Card_Show_Name = Card_Show_Name.Trim();
                        if (Card_Show_Name.Length > 0)
                        {
                            card_shown_name = Card_Show_Name;
                            if (Card_Show_Name == "Card Size")
                            {
                                card_shown_name = get_width_string + " x " + get_height_string;
                                card_shown_name = Card_Show_Name + " ( " + card_shown_name + " " + unit_str + " )";
                            }
                        }
                        else
                        {
                            card_shown_name = get_width_string + " x " + get_height_string;

                        }
                    }

                    else
                    {
                        // For any other category the dimensions are always appended. An empty name
                        // yields " ( 85.6 x 54 mm )".
                        card_shown_name = Card_Show_Name + " ( " + card_shown_name + " " + unit_str + " )";
                    }

                }
                label_sel_card.Text = card_shown_name;
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        #endregion set Selected card Lbl size

        /// <summary>
        /// A form resize changes the preview area, so the panel width is recalculated before the
        /// card is refitted.
        /// </summary>
        private void New_File_SizeChanged(object sender, EventArgs e)
        {
            Set_Preview_Panel_Width();
            New_Card_Preview();
        }

        /// <summary>
        /// Swaps width and height. Only_Unit_Change is true during the first assignment, so
        /// New_Card_Preview returns early for that change. The flag is cleared before the second
        /// assignment, so the preview can redraw once with both values swapped.
        /// </summary>
        private void button_swap_Click(object sender, EventArgs e)
        {
            try
            {
                this.Only_Unit_Change = true;
                decimal temp_width;
                decimal temp_height;
                temp_width = this.numericUpDown_width.Value;
                temp_height = this.numericUpDown_height.Value;
                this.numericUpDown_width.Value = temp_height;
                this.Only_Unit_Change = false;
                this.numericUpDown_height.Value = temp_width;
            }
            catch (Exception ex) { this.Only_Unit_Change = false; Form1.mainobj.Message_Box_Log( ex.Message); }
        }
        /// <summary>
        /// Returns the default position for a field, taken from the location of a matching
        /// reference label. The horizontal set (e.g. Name_LB) is used when ActivePanel is wider
        /// than tall, and the "_v" set otherwise, so a square panel counts as vertical. An unknown
        /// name, or an exception such as a null panel, returns (0, 0).
        /// </summary>
        public Point Get_Default_Control_Acc_ID(string Prop_Name, Mypanel ActivePanel)
        {
            Point return_id = new Point();
            try
            {
                if (ActivePanel.Width > ActivePanel.Height)// change among new cards horizontal
                {
                    // The names are distinct, so at most one of these independent checks matches.
                    if (Prop_Name == "Fup_Name")
                    {
                        return_id = Name_LB.Location;
                    }
                    if (Prop_Name == "Fup_Title")
                    {
                        return_id = Position_LB.Location;
                    }
                    if (Prop_Name == "Fup_Company")
                    {
                        return_id = CompanyName_LB.Location;
                    }
                    if (Prop_Name == "Fup_CompanySlogan")
                    {
                        return_id = CompanySlogan_LB.Location;
                    }
                    if (Prop_Name == "Fup_Address")
                    {
                        return_id = Address_LB.Location;
                    }
                    if (Prop_Name == "Fup_PhoneNO")
                    {
                        return_id = Phone_LB.Location;
                    }
                    if (Prop_Name == "Fup_FaxNo")
                    {
                        return_id = FaxNO_LB.Location;
                    }
                    if (Prop_Name == "Fup_EmailID")
                    {
                        return_id = Email_LB.Location;
                    }
                    if (Prop_Name == "Fup_Website")
                    {
                        return_id = Website_LB.Location;
                    }
                    if (Prop_Name == "Fup_UniqueNo")
                    {
                        return_id = UniqueNo_LB.Location;
                    }
                }
                else
                {
                    if (Prop_Name == "Fup_Name")
                    {
                        return_id = Name_LB_v.Location;
                    }
                    if (Prop_Name == "Fup_Title")
                    {
                        return_id = Position_LB_v.Location;
                    }
                    if (Prop_Name == "Fup_Company")
                    {
                        return_id = CompanyName_LB_v.Location;
                    }
                    if (Prop_Name == "Fup_CompanySlogan")
                    {
                        return_id = CompanySlogan_LB_v.Location;
                    }
                    if (Prop_Name == "Fup_Address")
                    {
                        return_id = Address_LB_v.Location;
                    }
                    if (Prop_Name == "Fup_PhoneNO")
                    {
                        return_id = Phone_LB_v.Location;
                    }
                    if (Prop_Name == "Fup_FaxNo")
                    {
                        return_id = FaxNO_LB_v.Location;
                    }
                    if (Prop_Name == "Fup_EmailID")
                    {
                        return_id = Email_LB_v.Location;
                    }
                    if (Prop_Name == "Fup_Website")
                    {
                        return_id = Website_LB_v.Location;
                    }
                    if (Prop_Name == "Fup_UniqueNo")
                    {
                        return_id = UniqueNo_LB_v.Location;
                    }
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
            return return_id;
        }

        /// <summary>
        /// Moves each OrientedTextLabel and T_PicBox on the sample card back to the default
        /// position for its MyControl_IDname. Other control types keep their positions.
        /// </summary>
        private void button_reset_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Control ctrl in MySample_Side_1.Controls)
                {
                    if (ctrl.GetType() == typeof(System.Windows.Forms.Label))
                    { continue; }

                    // These are exact type matches, so subclasses of these controls are not reset.
                    if (ctrl.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel this_otl_ctrl = (OrientedTextLabel)ctrl;
                        this_otl_ctrl.Location = Get_Default_Control_Acc_ID(this_otl_ctrl.MyControl_IDname, MySample_Side_1);
                    }
                    if (ctrl.GetType() == typeof(T_PicBox))
                    {
                        T_PicBox this_otl_ctrl = (T_PicBox)ctrl;
                        this_otl_ctrl.Location = Get_Default_Control_Acc_ID(this_otl_ctrl.MyControl_IDname, MySample_Side_1);
                    }
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
        }

        private void textBox_card_name_TextChanged(object sender, EventArgs e)
        {

        }

        #region Right Click menu For Copy Cut Paste
        /// <summary>
        /// Enables menu items to match the current state before the menu shows. A locked selection
        /// allows only copy. With no selection but an earlier cut or copy, every item shown here is
        /// disabled; paste keeps the enabled state set by cut or copy. With neither, the menu is
        /// cancelled.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null)
                {
                    contextMenuStrip1.Enabled = true;
                    if (!PB.SelectLockControl)
                    {
                        cutToolStripMenuItem.Enabled = true;
                        copyToolStripMenuItem.Enabled = true;
                        deleteToolStripMenuItem.Enabled = true;
                        bringToFrontToolStripMenuItem.Enabled = true;
                        sendToBackToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        cutToolStripMenuItem.Enabled = false;
                        copyToolStripMenuItem.Enabled = true;
                        deleteToolStripMenuItem.Enabled = false;
                        bringToFrontToolStripMenuItem.Enabled = false;
                        sendToBackToolStripMenuItem.Enabled = false;
                    }
                }
                else
                {
                    if (Cut_or_Copy_have_Done) //for enable paste
                    {
                        contextMenuStrip1.Enabled = true;
                        cutToolStripMenuItem.Enabled = false;
                        copyToolStripMenuItem.Enabled = false;
                        deleteToolStripMenuItem.Enabled = false;
                        bringToFrontToolStripMenuItem.Enabled = false;
                        sendToBackToolStripMenuItem.Enabled = false;

                    }
                    else
                    {
                        
                        contextMenuStrip1.Enabled = false;
                        e.Cancel = true;
                    }
                }

                // Records which card the menu was opened on; any source other than MySample_Side_1
                // counts as card 2. This runs even when the menu was cancelled above.
                if (contextMenuStrip1.SourceControl == this.MySample_Side_1)
                {
                    Active_SampleCard = 1;
                }
                else
                {
                    Active_SampleCard = 2;
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
        }

        /// <summary>
        /// Raises the selected non-Label control to the top of its parent's z-order. It also gives
        /// the control a TabIndex one above the largest in that parent; for example, sibling
        /// indices 0, 3 and 5 give 6.
        /// </summary>
        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                {
                    // Handles are hidden first so they are not left drawn at the control's old
                    // layer.
                    PB.HideHandles();
                    int max_tab_index = 1;
                    foreach (Control ctrl in PB.Selected_Control.Parent.Controls)
                    {
                        if (max_tab_index < ctrl.TabIndex)
                        { max_tab_index = ctrl.TabIndex; }
                    }
                    PB.Selected_Control.BringToFront();
                    PB.Selected_Control.TabIndex = max_tab_index + 1;
                    PB.Selected_Control.Parent.Invalidate();
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
        }

        /// <summary>
        /// Sends the selected control to the bottom of the z-order and shifts the TabIndex of every
        /// non-Label sibling up by one. The selected control, which is also shifted, then gets
        /// min_tab_index.
        /// </summary>
        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                {
                    PB.HideHandles();
                    int min_tab_index = 0;
                    foreach (Control ctrl in PB.Selected_Control.Parent.Controls)
                    {
                        
                        if (ctrl.GetType() != typeof(System.Windows.Forms.Label))
                        { ctrl.TabIndex = ctrl.TabIndex + 1; }
                        // TabIndex cannot be negative, so min_tab_index stays 0 and the selected
                        // control always ends with TabIndex 0.
                        if (min_tab_index > ctrl.TabIndex)
                        { min_tab_index = ctrl.TabIndex; }

                    }
                    PB.Selected_Control.SendToBack();
                    PB.Selected_Control.TabIndex = min_tab_index;
                    PB.Selected_Control.Parent.Invalidate();
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
        }

        /// <summary>
        /// Deletes the selected non-Label control and clears the selection.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                {
                    PB.HideHandles();
                    // The parent is captured first, because disposing a control detaches it from
                    // its parent and Parent would no longer lead to the surface that needs
                    // repainting.
                    Control Par_control = PB.Selected_Control.Parent;
                    PB.Selected_Control.Dispose();
                    PB.Selected_Control = null;

                    if (Par_control != null)
                    {
                        Par_control.Invalidate();
                    }
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
        }

        /// <summary>
        /// Copies the selection to the clipboard, then disposes it. The copy must happen first,
        /// while the control still exists, and the flag lets the context menu offer paste
        /// afterwards.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                {
                    PB.HideHandles();
                    CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(PB.Selected_Control);
                    PB.Selected_Control.Dispose();
                    PB.Selected_Control = null;
                    Cut_or_Copy_have_Done = true;
                    pasteToolStripMenuItem.Enabled = true;
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }

        }

        /// <summary>
        /// Puts the selected non-Label control on the clipboard without removing it, hides the
        /// selection markers and enables paste.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control != null && PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label))
                {
                    CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(PB.Selected_Control);
                    PB.HideHandles();
                    PB.Red_Hide();

                    Cut_or_Copy_have_Done = true;
                    pasteToolStripMenuItem.Enabled = true;
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }

        }

        /// <summary>
        /// Unlocks a control of one of the lockable types so that a pasted copy can be moved and
        /// edited. Other types and null are returned unchanged.
        /// </summary>
        Control Remove_Lock_If_Its_Enable(Control Ctrl)
        {

            if (Ctrl != null)
            {
                // Matching is by exact type, so a subclass of one of these controls keeps its
                // lock.
                if (Ctrl.GetType() == typeof(TranspControl.TranspControl))
                {
                    ((TranspControl.TranspControl)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(OrientedTextLabel))
                {
                    ((OrientedTextLabel)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(T_PicBox))
                {
                    ((T_PicBox)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(Logo_Control))
                {
                    ((Logo_Control)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(LineControl))
                {
                    ((LineControl)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(BarCode_PicBox))
                {
                    ((BarCode_PicBox)Ctrl).LOCKED = false;
                }
                if (Ctrl.GetType() == typeof(Signature_Control))
                {
                    ((Signature_Control)Ctrl).LOCKED = false;
                }
            }
            return Ctrl;
        }

        /// <summary>
        /// Pastes the clipboard control onto card 1 at the last cursor position, unlocked, wired
        /// for selection and above its siblings. When the active card is 2 the control is not added
        /// anywhere and nothing is repainted.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting at 2 means a pasted control gets a TabIndex of at least 3, even on an
                // empty card.
                int max_tab_index = 2;
                Control temp_control = CtrlCloneTst.ControlFactory.GetCtrlFromClipBoard();
                if (temp_control != null)
                {
                    PB.HideHandles();
                    PB.Red_Hide();
                    temp_control = Remove_Lock_If_Its_Enable(temp_control);
                    // The copy drops its field ID and Excel column binding, so it is not treated
                    // as the original field it was copied from.
                    if (temp_control.GetType() == typeof(OrientedTextLabel))
                    {
                        ((OrientedTextLabel)temp_control).MyControl_IDname = string.Empty;
                        ((OrientedTextLabel)temp_control).ExcelBinding = false;
                        ((OrientedTextLabel)temp_control).ExcelBinding_ColumnIndex = 0;
                    }
                    if (temp_control.GetType() == typeof(T_PicBox))
                    {
                        ((T_PicBox)temp_control).MyControl_IDname = string.Empty;
                        ((T_PicBox)temp_control).ExcelBinding = false;
                        ((T_PicBox)temp_control).ExcelBinding_ColumnIndex = 0;
                    }
                    // Wiring happens before the control is added, so it can be selected and
                    // dragged as soon as it appears.
                    PB.WireControl(temp_control);

                    if (this.Active_SampleCard == 1)
                    {
                        foreach (Control ctrl in MySample_Side_1.Controls)
                        {
                            if (max_tab_index < ctrl.TabIndex)
                            { max_tab_index = ctrl.TabIndex; }
                        }
                        // MyCursor_point is in the sample card's client coordinates, because
                        // MySample_Side_1_MouseMove records it from the card's mouse events.
                        temp_control.Location = MyCursor_point;
                        temp_control.TabIndex = max_tab_index + 1;
                        MySample_Side_1.Controls.Add(temp_control);
                        temp_control.BringToFront();
                    }
                    if (this.Active_SampleCard == 2)
                    {

                    }
                    if (temp_control.Parent != null)
                    {
                        temp_control.Parent.Invalidate();
                    }
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }


        }
        #endregion
        #region Card mouse Events
        /// <summary>
        /// Tracks the cursor over a card so that paste can place the new control under it. A sender
        /// that is not a Mypanel throws on the cast, and the error is logged.
        /// </summary>
        private void MySample_Side_1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {

                Mypanel sender1 = (Mypanel)sender;
                MyCursor_point = e.Location;
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }

        }



        /// <summary>
        /// Clicking empty card space clears the selection and makes that card active by its Name.
        /// Names other than "side1" and "side2" leave Active_SampleCard unchanged. The preview is
        /// then redrawn.
        /// </summary>
        private void MySample_Side_1_Click(object sender, EventArgs e)
        {
            try
            {
                Mypanel sender1 = (Mypanel)sender;
                PB.HideHandles();
                PB.Selected_Control = null;
                if (sender1.Name == "side1")
                {
                    this.Active_SampleCard = 1;
                }
                else if (sender1.Name == "side2")
                {
                    this.Active_SampleCard = 2;
                }
                New_Card_Preview();

            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }

        }

        #endregion Card mouse Events
        private void New_File_LocationChanged(object sender, EventArgs e)
        {
           

        }

        private void pictureBox_custom_help_Click(object sender, EventArgs e)
        {
            // The hint points the user to the custom-size checkbox, whose handler above enables
            // the width and height inputs.
            Form1.mainobj.Message_Box_Show("Select 'Use Custom Card Size' option to enter card width and height as per your requirement.");
        }

        /// <summary>
        /// Highlights this radio with the main menu strip's colour while it is checked, and clears
        /// the highlight when it is not. The sides combo is set outside the try, so it changes on
        /// both check and uncheck events and also when the highlight step fails.
        /// </summary>
        private void radioButton_Quarter_Side_Flip_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton rb1 = sender as RadioButton;
                if (rb1.Checked)
                {
                    rb1.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    rb1.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
            // Index 1 is this option's entry in comboBox_sides_num.
            this.comboBox_sides_num.SelectedIndex = 1;
        }

        /// <summary>
        /// Same highlight logic as the other side-option radios; this option maps to sides-combo
        /// index 2.
        /// </summary>
        private void radioButton_Quarter_Top_Flip_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton rb1 = sender as RadioButton;
                if (rb1.Checked)
                {
                    rb1.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    rb1.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
            this.comboBox_sides_num.SelectedIndex = 2;
        }

        /// <summary>
        /// Same highlight logic; this option maps to sides-combo index 3.
        /// </summary>
        private void radioButton_half_Side_Flip_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton rb1 = sender as RadioButton;
                if (rb1.Checked)
                {
                    rb1.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    rb1.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
            this.comboBox_sides_num.SelectedIndex = 3;
        }

        /// <summary>
        /// Same highlight logic; this option maps to sides-combo index 4.
        /// </summary>
        private void radioButton_double_side_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton rb1 = sender as RadioButton;
                if (rb1.Checked)
                {
                    rb1.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    rb1.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
            this.comboBox_sides_num.SelectedIndex = 4;
        }

        /// <summary>
        /// Same highlight logic; this option maps to sides-combo index 0.
        /// </summary>
        private void radioButton_single_side_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton rb1 = sender as RadioButton;
                if (rb1.Checked)
                {
                    rb1.BackColor = Form1.mainobj.menuStrip1.BackColor;
                }
                else
                {
                    rb1.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log( ex.Message); }
            this.comboBox_sides_num.SelectedIndex = 0;
        }

        private void panel_bottom_Paint(object sender, PaintEventArgs e)
        {


        }

        /// <summary>
        /// The banner is drawn by the main form at this form's full width and the banner panel's
        /// height, so it repaints to match when the form is resized.
        /// </summary>
        private void panel_banner_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, panel_banner.Height);
            }
            catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
