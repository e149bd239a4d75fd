/*
 * Property-panel handlers and preview layout for the MyTemplates form. Border checkbox, color,
 * width and style controls write each change to the shared Right_Side_Properties state and to the
 * OrientedTextLabel held in PB.Selected_Control, then repaint that label's parent.
 * Templates_Load_Properties works the other way, copying a selected control's settings back into
 * the panel. ProcessCmdKey sends arrow keys either to moving the selection through the
 * template-button grid in f_Layout_Pnl_TEMPLATE or to nudging the selected design control by one
 * pixel. Card sizes are kept in pixels at 96 per inch and converted to mm, cm or inches for
 * display, and back to pixels when the preview card is fitted and centered; most handlers pass any
 * exception message to Form1.mainobj.Message_Box_Log instead of rethrowing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CtrlCloneTst;


namespace Project_ID_Card_Part1
{
    public partial class MyTemplates : Form
    {
        /// <summary>
        /// Turns the text border of the selected label on or off, and records the same choice in
        /// Right_Side_Properties so the panel state and the label agree.
        /// </summary>
        private void Templates_chb_textborder_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected the checkbox change only affects the checkbox itself;
                // neither the shared state nor any control is touched.
                if (PB.Selected_Control == null)
                {
                    return;
                }

                // The cast assumes the selection is an OrientedTextLabel; if it is another control
                // type, the InvalidCastException is caught below and only logged.
                OrientedTextLabel f_ObjLbl = (OrientedTextLabel)PB.Selected_Control;

                if (Templates_chb_textborder.Checked)
                {
                    Right_Side_Properties.RHS_Have_Border = true;
                    f_ObjLbl.TEXT_BORDER = true;
                }
                else
                {
                    Right_Side_Properties.RHS_Have_Border = false;
                    f_ObjLbl.TEXT_BORDER = false;
                }

                // The parent is invalidated, not just the label, because the border is drawn on
                // the surface the label sits on, and repainting the parent redraws it with the new
                // setting.
                f_ObjLbl.Parent.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Lets the user pick a border color, using textBox13's BackColor as the swatch that shows
        /// the current color.
        /// </summary>
        private void Tempaltes_btn_boredercolor_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                {
                    return;
                }

                // The dialog opens on the current swatch color and on the custom palette kept on
                // Form1.mainobj, so custom colors chosen here stay available in other color
                // dialogs.
                Form1.mainobj.colorDialog1.Color = textBox13.BackColor;
                Form1.mainobj.colorDialog1.CustomColors = Form1.mainobj._customColors;

                // On Cancel nothing changes: the swatch, the shared palette and the label all keep
                // their old values.
                if (Form1.mainobj.colorDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    textBox13.BackColor = Form1.mainobj.colorDialog1.Color;
                    // The edited custom palette is written back only after a confirmed pick.
                    Form1.mainobj._customColors = Form1.mainobj.colorDialog1.CustomColors;

                    OrientedTextLabel f_ObjLbl = (OrientedTextLabel)PB.Selected_Control;
                    f_ObjLbl.TEXT_BORDER_COLOR = textBox13.BackColor;
                    f_ObjLbl.Parent.Invalidate();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Applies the numeric border width to the shared state and to the selected label.
        /// </summary>
        private void Templates_nm_borderwidth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                {
                    return;
                }

                // The decimal value is cast to int, so any fraction is dropped; for example 2.9
                // becomes 2.
                Right_Side_Properties.RHS_Border_Width = (int)Templates_nm_borderwidth.Value;

                OrientedTextLabel f_ObjLbl = (OrientedTextLabel)PB.Selected_Control;
                f_ObjLbl.TEXT_BORDER_WIDTH = (int)Templates_nm_borderwidth.Value;
                f_ObjLbl.Parent.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Applies the chosen dash style to the shared state and to the selected label.
        /// </summary>
        private void Templates_cb_borderstyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                {
                    return;
                }

                // The combo's items must be boxed DashStyle values. With no selection SelectedItem
                // is null, the unboxing throws, and the catch logs the exception.
                Right_Side_Properties.RHS_Border_Style = (DashStyle)Templates_cb_borderstyle.SelectedItem;

                OrientedTextLabel f_ObjLbl = (OrientedTextLabel)PB.Selected_Control;
                f_ObjLbl.TEXT_BORDERSTYLE = (DashStyle)Templates_cb_borderstyle.SelectedItem;
                f_ObjLbl.Parent.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Loads the properties panel from a control the user has just picked, and makes that
        /// control the current selection when it is visible.
        /// </summary>
        public void Templates_Load_Properties(Control RHS_Control)
        {
            try
            {
                // The type is compared exactly with GetType(), so a subclass of OrientedTextLabel
                // or T_PicBox does not match either branch and the panel is left unchanged.
                if (RHS_Control.GetType() == typeof(OrientedTextLabel))
                {
                    OrientedTextLabel f_ObjLbl = (OrientedTextLabel)RHS_Control;

                    Templates_txt_textarea.Text = f_ObjLbl.Text;

                    // c is the shared current-control field. ProcessCmdKey also sets it from
                    // PB.Selected_Control before nudging.
                    c = f_ObjLbl;

                    // Only a label marked visible becomes PB's selection and has its autosize,
                    // wrap and alignment settings copied into the panel. For a hidden label the
                    // selection handles are hidden and the card is repainted.
                    if (f_ObjLbl.MyControl_visible)
                    {
                        // PB.Selected_Control must be set here because the border handlers and the
                        // arrow-key nudging all act on PB.Selected_Control, not on c.
                        PB.Selected_Control = RHS_Control;

                        Templates_txt_textarea.Text = f_ObjLbl.Text;

                        Autosize_checkBox.Checked = f_ObjLbl.AUTOSIZE;
                        Autowrap_checkBox.Checked = f_ObjLbl.AUTOWRAP;

                        // Assigning SelectedItem selects only an item that equals the label's
                        // alignment value. If no item matches, the combo's selection is cleared.
                        Template_cb_vertical_align.SelectedItem = f_ObjLbl.VERTICAL_ALLINGMENT;
                        Template_cb_horizotal_align.SelectedItem = f_ObjLbl.HORIZONTAL_ALLINGMENT;
                        
                        if (f_ObjLbl.Parent.Name == MySample_Side_1.Name)
                        {
                            
                        }
                        else
                        {
                            
                        }
                    }
                    else
                    {
                        PB.HideHandles();
                        f_ObjLbl.Parent.Invalidate();
                    }
                }

                // A picture box gives the panel only its image location, which is stored in
                // Right_Side_Properties. No panel controls are updated for it.
                if (RHS_Control.GetType() == typeof(T_PicBox))
                {
                    c = (T_PicBox)RHS_Control;

                    T_PicBox f_ObjPb = (T_PicBox)RHS_Control;

                    Right_Side_Properties.RHS_Image_Address = f_ObjPb.Image_Location;
                }


            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Each key typed into the text area raises the shared text_key_press_event flag. This
        /// method never clears it; Template_cb_series_SelectedIndexChanged sets and clears the same
        /// flag around its own programmatic text write.
        /// </summary>
        private void Templates_txt_textarea_KeyPress(object sender, KeyPressEventArgs e)
        {
            text_key_press_event = true;
        }

        /// <summary>
        /// Switches the text source between typed text (index 0) and a named dataset (index 1).
        /// Afterwards the shared values are pushed back through UPDATE_VALUES for any index.
        /// </summary>
        private void Template_cb_datasource_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // In typed-text mode the dataset link is cleared, and a blank or whitespace-only
                // text area is given the placeholder "Text" so the label never ends up with no
                // visible text.
                if (Template_cb_datasource.SelectedIndex == 0)
                {
                    Templates_txt_textarea.Enabled = true;
                    Template_cb_series.Enabled = false;
                    Right_Side_Properties.RHS_Have_DataSet = false;
                    Right_Side_Properties.RHS_DataSet_Name = string.Empty;
                    if (Templates_txt_textarea.Text.Trim().Length <= 0)
                    {
                        Templates_txt_textarea.Text = "Text";
                    }
                }

                if (Template_cb_datasource.SelectedIndex == 1)
                {
                    Templates_txt_textarea.Enabled = false;
                    Template_cb_series.Enabled = true;

                    // Refills the series combo with the dataset names before trying to reselect
                    // the one stored in RHS_DataSet_Name.
                    Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref Template_cb_series, false, true);

                    // FindString matches the first item that starts with the given text, ignoring
                    // case. A stored name that is a prefix of a longer dataset name can therefore
                    // select that longer entry.
                    int f_Temp = Template_cb_series.FindString(Right_Side_Properties.RHS_DataSet_Name);

                    if (Right_Side_Properties.RHS_DataSet_Name != null && f_Temp != -1)
                    {
                        Template_cb_series.SelectedIndex = f_Temp;
                    }
                    else
                    {
                        // Index -1 leaves no dataset chosen.
                        // Template_cb_series_SelectedIndexChanged ignores -1, so the text area
                        // keeps its current text.
                        Template_cb_series.SelectedIndex = -1;
                    }
                    // Choosing dataset mode turns Excel binding off in the shared state, so only
                    // one binding kind is flagged at a time.
                    Right_Side_Properties.RHS_Have_Excel_Binding = false;
                    Right_Side_Properties.RHS_Have_DataSet = true;
                }

                Right_Side_Properties.UPDATE_VALUES(this, true);

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// When a dataset is chosen, the text area shows that dataset's first value as a preview
        /// and the dataset name becomes the bound source.
        /// </summary>
        private void Template_cb_series_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Template_cb_series.SelectedIndex != -1)
                {
                    // The flag is raised before the text area is written and cleared after
                    // UPDATE_VALUES, so it is up for the whole programmatic update, the same as
                    // after a typed key.
                    text_key_press_event = true;
                    Templates_txt_textarea.Text = MyFunctions.Get_First_Value_Of_Dataset(Convert.ToString(Template_cb_series.SelectedItem));
                    Right_Side_Properties.RHS_DataSet_Name = Convert.ToString(Template_cb_series.SelectedItem);
                    Right_Side_Properties.UPDATE_VALUES(this, true);
                    text_key_press_event = false;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Templates_btn_view_Click(object sender, EventArgs e)
        {
            
           
        }

        /// <summary>
        /// Returns -1 only when the template panel has no controls. Otherwise it returns the
        /// position of the first button that is selected and has a non-empty FILE_PATH, or 0 when
        /// no button qualifies or when an exception is logged.
        /// </summary>
        public int get_template_btn_index()
        {
            if (f_Layout_Pnl_TEMPLATE.Controls.Count == 0) { return -1; }
            int mysleclindexNumber = 0;
            try
            {
                int f_Index = -1;
                // The foreach casts every child to Template_button. Any other control type in the
                // panel throws InvalidCastException, which is caught below, and the result stays
                // 0.
                foreach (Template_button f_TING in f_Layout_Pnl_TEMPLATE.Controls)
                {
                    f_Index++;
                    if (f_TING.MySelect && (f_TING.FILE_PATH).Length > 0)
                    {
                        mysleclindexNumber = f_Index;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return mysleclindexNumber;
        }

        /// <summary>
        /// Intercepts key-down messages before the focused control sees them. Arrow keys do one of
        /// two things, depending on where focus is: they move through the template grid, or they
        /// nudge the selected design control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
           
            // Any other message, such as a key-up, skips all custom handling and goes straight to
            // the base implementation.
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                // F1 opens help by clicking the help button. It does not return, so F1 then
                // continues through the rest of the checks as well.
                if (keyData == Keys.F1)
                {
                    button_Help.PerformClick();
                }

                // When the card-size list, the template panel or the split container has focus,
                // this branch always ends in the base call, and the design control is never
                // nudged.
                if (ActiveControl == listBox_card_size || ActiveControl == f_Layout_Pnl_TEMPLATE || ActiveControl == splitContainer1)
                {
                    if (ActiveControl == f_Layout_Pnl_TEMPLATE || ActiveControl == splitContainer1)
                    {
                        if (
                            keyData == Keys.Down || 
                            keyData == Keys.Up || 
                            keyData == Keys.Left || 
                            keyData == Keys.Right)
                        {
                            int count = f_Layout_Pnl_TEMPLATE.Controls.Count;

                            if (count > 0)
                            {
                                Current_Preview_Template_path = "";
                                int template_btn_index = get_template_btn_index();
                                int Selected_Position = template_btn_index;
                                // The number of columns is the parent's width divided by one grid
                                // cell, taken as the card size plus 15 pixels of spacing. For
                                // example, a 700-pixel parent and 120-pixel cards give 700 / 135 =
                                // 5 columns.
                                int template_width = template_Card_size;
                                template_width += 15;
                                // If the parent is narrower than one cell, the column count is 0,
                                // and Up and Down then leave the selected position where it is.
                                int noofcol_inrow = f_Layout_Pnl_TEMPLATE.Parent.Size.Width / template_width;

                                // Down moves one row forward. With 5 columns, 6 buttons and index
                                // 2 selected, the target is 7, which is at or past the end, so the
                                // panel only scrolls to the bottom and the selection stays.
                                if (keyData == Keys.Down)
                                {
                                    Selected_Position = Selected_Position + noofcol_inrow;
                                    if (Selected_Position >= count)
                                    {
                                        f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = f_Layout_Pnl_TEMPLATE.VerticalScroll.Maximum;
                                        f_Layout_Pnl_TEMPLATE.PerformLayout();
                                        // Returning false on an edge move reports the key as not
                                        // handled. The selection is not changed, and the message
                                        // goes on to normal processing.
                                        return false;
                                    }
                                }
                                // Up moves one row back. A negative target scrolls the panel to
                                // the top instead of wrapping around.
                                if (keyData == Keys.Up)
                                {
                                    Selected_Position = Selected_Position - noofcol_inrow;
                                    if (Selected_Position < 0)
                                    {
                                        f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = 0;
                                        f_Layout_Pnl_TEMPLATE.PerformLayout();
                                        return false;
                                    }
                                }
                                // Right and Left step one button at a time. Moving past either end
                                // scrolls to that end of the panel instead of wrapping.
                                if (keyData == Keys.Right)
                                {
                                    Selected_Position = Selected_Position + 1;
                                    if (Selected_Position >= count)
                                    {
                                        f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = f_Layout_Pnl_TEMPLATE.VerticalScroll.Maximum;
                                        f_Layout_Pnl_TEMPLATE.PerformLayout();
                                        return false;
                                    }
                                }
                                if (keyData == Keys.Left)
                                {
                                    Selected_Position = Selected_Position - 1;
                                    if (Selected_Position < 0)
                                    {
                                        f_Layout_Pnl_TEMPLATE.VerticalScroll.Value = 0;
                                        f_Layout_Pnl_TEMPLATE.PerformLayout();
                                        return false;
                                    }
                                }

                                // Every button is unselected before the new one is selected, so
                                // get_template_btn_index finds only the new one.
                                Unselect_all_tamplate();

                                Select_Template_From_Panel(Selected_Position);
                            }
                        }
                    }

                    return base.ProcessCmdKey(ref msg, keyData);
                }

               
                // Without a selected design control, arrow keys are returned as not handled and
                // reach the focused control in the usual way.
                if (PB.Selected_Control == null)
                {
                    return false;
                }
                
                c = PB.Selected_Control;

                if (c != null)
                {

                    // Each arrow moves the control by one pixel, then moves PB's resize handles to
                    // follow it and repaints the card. Keys other than the four arrows fall
                    // through to the base call unchanged.
                    switch (keyData)
                    {
                        case Keys.Down:
                            // The nudge is skipped while any of these combos or the text area has
                            // focus, so arrows keep their normal editing and list behaviour there.
                            // The key still reaches the base call afterwards.
                            if (
                                Template_cb_series.Focused == false &&
                                Template_cb_datasource.Focused == false &&
                                Template_cb_horizotal_align.Focused == false &&
                                Template_cb_vertical_align.Focused == false &&
                                Templates_cb_borderstyle.Focused == false &&
                                Templates_txt_textarea.Focused == false)
                            {

                                c.Location = new Point(c.Location.X, c.Location.Y + 1);
                                PB.MoveHandles();
                                c.Parent.Invalidate();
                            }
                            break;


                        case Keys.Up:
                            if (
                                Template_cb_series.Focused == false &&
                                Template_cb_datasource.Focused == false &&
                                Template_cb_horizotal_align.Focused == false &&
                                Template_cb_vertical_align.Focused == false &&
                                Templates_cb_borderstyle.Focused == false &&
                                Templates_txt_textarea.Focused == false)
                            {
                                c.Location = new Point(c.Location.X, c.Location.Y - 1);
                                PB.MoveHandles();
                                c.Parent.Invalidate();
                            }
                            break;


                        case Keys.Right:
                            if (
                                Template_cb_series.Focused == false &&
                                Template_cb_datasource.Focused == false &&
                                Template_cb_horizotal_align.Focused == false &&
                                Template_cb_vertical_align.Focused == false &&
                                Templates_cb_borderstyle.Focused == false &&
                                Templates_txt_textarea.Focused == false)
                            {
                                c.Location = new Point(c.Location.X + 1, c.Location.Y);
                                PB.MoveHandles();
                                c.Parent.Invalidate();
                            }
                            break;


                        case Keys.Left:
                            if (
                                Template_cb_series.Focused == false &&
                                Template_cb_datasource.Focused == false &&
                                Template_cb_horizotal_align.Focused == false &&
                                Template_cb_vertical_align.Focused == false &&
                                Templates_cb_borderstyle.Focused == false &&
                                Templates_txt_textarea.Focused == false)
                            {
                                c.Location = new Point(c.Location.X - 1, c.Location.Y);
                                PB.MoveHandles();
                                c.Parent.Invalidate();
                            }
                            break;

                    }
                }
                else
                {
                    return false;
                }
            }

            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Selects the grid button whose FILE_PATH equals the given path, comparing
        /// case-insensitively by lowercasing both sides.
        /// </summary>
        private void Populate_Single_UserDefined_Templates(string File_Path)
        {
            try
            {
                
                // idsel starts at 0, so when no button matches, the first button in the grid is
                // selected. Current_Preview_Template_path is set only on a match.
                int template_btn_index = -1, idsel = 0;
                File_Path = File_Path.ToLower();
                foreach (Template_button f_TING in f_Layout_Pnl_TEMPLATE.Controls)
                {
                    template_btn_index++;
                    // Each FILE_PATH checked is stored back in lowercase, so the button keeps the
                    // lowercased path after this call. A null FILE_PATH throws here and the
                    // exception is logged.
                    f_TING.FILE_PATH = f_TING.FILE_PATH.ToLower();
                    
                    if (f_TING.FILE_PATH==File_Path)
                    {
                        idsel = template_btn_index;
                        Current_Preview_Template_path = File_Path;
                        break;
                    }
                }
                Select_Template_From_Panel(idsel);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Switches between the user-template grid with its preview and the "no templates" message.
        /// Dock styles are swapped along with visibility, so only the visible panel fills the
        /// space.
        /// </summary>
        public void Show_Hide_UD_Temp_Buttons(bool show_hide)
        {
            panel_all_prev.Visible=show_hide;
            // The size-info note always follows the preview panel's visibility.
            panel_note_reset_size_info.Visible = panel_all_prev.Visible;
            if (show_hide)
            {
                pictureBox_no_preview.Visible = false;
                f_Layout_Pnl_TEMPLATE.Visible = true;
                panel_no_ud_msg.Visible = false;
                f_Layout_Pnl_TEMPLATE.Dock = DockStyle.Fill;
                panel_no_ud_msg.Dock = DockStyle.None;
            }
            else
            {
                panel_Delete_Template.Visible = false;
                pictureBox_no_preview.Visible = true;
                pictureBox_no_preview.Dock = DockStyle.Fill;
                panel_no_ud_msg.Visible = true;
                f_Layout_Pnl_TEMPLATE.Visible = false;
                panel_no_ud_msg.Dock = DockStyle.Fill;
                f_Layout_Pnl_TEMPLATE.Dock = DockStyle.None;
            }
        }
        /// <summary>
        /// Rebuilds the template grid from the button list kept on Form1.mainobj, using a fresh
        /// clone of each source button so the main window's own buttons are never moved into this
        /// dialog.
        /// </summary>
        private void Populate_UserDefined_Templates_All(string foldername)
        {
            try
            {
                // Controls.Clear removes the previous buttons from the panel but does not dispose
                // them.
                f_Layout_Pnl_TEMPLATE.Controls.Clear();

                if (Form1.mainobj.Template_arraylist_U_DEF.Count > 0)
                {
                    Show_Hide_UD_Temp_Buttons(true);
                    // Every cloned button gets the same left margin from
                    // get_margin_between_sample_btn, which sets the horizontal spacing of the
                    // grid.
                    int f_Temp_Left = get_margin_between_sample_btn();

                    foreach (Template_button f_CtlSrc in Form1.mainobj.Template_arraylist_U_DEF)
                    {
                        Template_button f_ObjCtrl = (Template_button)CtrlCloneTst.ControlFactory.CloneCtrl(f_CtlSrc);

                        f_ObjCtrl.MyCard_Preset = PRESET.CUSTOM;

                        f_ObjCtrl.Visible = true;
                        // The source sits in the main window, disabled while this dialog is shown.
                        f_ObjCtrl.Enabled = true;
                        // All buttons are forced to the same square size, template_Card_size on
                        // each side. ProcessCmdKey depends on this when it works out how many
                        // columns fit in a row.
                        f_ObjCtrl.Size = new Size(template_Card_size, template_Card_size);
                        f_ObjCtrl.Margin = new Padding(f_Temp_Left, (f_ObjCtrl.Margin).Top, (f_ObjCtrl.Margin).Right, (f_ObjCtrl.Margin).Bottom);
                        f_ObjCtrl.VERTICAL = f_CtlSrc.VERTICAL;
                        f_ObjCtrl.FILE_PATH = f_CtlSrc.FILE_PATH;
                        f_ObjCtrl.Front_Image = f_CtlSrc.Front_Image;
                        f_ObjCtrl.MyCard_Preset = f_CtlSrc.MyCard_Preset;
                        f_ObjCtrl.MyCard_Category = f_CtlSrc.MyCard_Category;
                        f_ObjCtrl.MyCard_Category_SubType = f_CtlSrc.MyCard_Category_SubType;
                        f_ObjCtrl.MyCard_Height = f_CtlSrc.MyCard_Height;
                        f_ObjCtrl.MyCard_Width = f_CtlSrc.MyCard_Width;
                        f_ObjCtrl.Invitation_type_Str = f_CtlSrc.Invitation_type_Str;

                        // Removing the handler before adding it leaves TB_Click attached exactly
                        // once to each clone.
                        f_ObjCtrl.Click -= TB_Click;
                        f_ObjCtrl.Click += TB_Click;
                        f_Layout_Pnl_TEMPLATE.Controls.Add(f_ObjCtrl);
                    }
                }
                else
                {
                    panel_Delete_Template.Visible = false;
                    Show_Hide_UD_Temp_Buttons(false);
                }
                // The first button is selected even when the list was empty and the panel has no
                // buttons.
                Select_Template_From_Panel(0);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Re-expresses the card size in the newly chosen unit. The source is a pixel size at 96
        /// pixels per inch, and this handler does nothing while the form is loading (this_form_load
        /// == 1).
        /// </summary>
        private void pv_cb_sizein_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this_form_load == 1) return;

                // Only_Unit_Change is up while the numeric boxes are rewritten, and it is cleared
                // both at the end and in the catch, so it never stays set after this handler.
                Only_Unit_Change = true;

                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    groupBox_card_size.Text = "Card Size (mm)";
                    lbl_w_unit.Text = "(mm)";
                    lbl_h_unit.Text = "(mm)";
                    // The new unit's limits are applied before the converted values are assigned,
                    // so each value is checked against the right range. A NumericUpDown throws if
                    // Value is set outside Minimum..Maximum.
                    check_limit_of_card_size();
                    // Pixels to millimetres is px / 96 × 25.4. For example, 324 px is 3.375 in,
                    // which is 85.725 mm.
                    numericUpDown_width.Value = Check_min_max_card_width((decimal)(card_width_tobe_convert / 96d * 25.4));
                    numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(card_height_tobe_convert / 96d * 25.4));
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    groupBox_card_size.Text = "Card Size (cm)";
                    lbl_w_unit.Text = "(cm)";
                    lbl_h_unit.Text = "(cm)";
                    check_limit_of_card_size();
                    // Pixels to centimetres uses 2.54 per inch. The same 324 px gives 8.5725 cm.
                    numericUpDown_width.Value = Check_min_max_card_width((decimal)(card_width_tobe_convert / 96d * 2.54f));
                    numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(card_height_tobe_convert / 96d * 2.54f));
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    groupBox_card_size.Text = "Card Size (In)";
                    lbl_w_unit.Text = "(In)";
                    lbl_h_unit.Text = "(In)";
                    check_limit_of_card_size();
                    // Inches are simply pixels / 96, so 324 px gives 3.375 in.
                    numericUpDown_width.Value = Check_min_max_card_width((decimal)(card_width_tobe_convert / 96d));
                    numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(card_height_tobe_convert / 96d));
                }
                set_card_size_on_label();
                Only_Unit_Change = false;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);

                Only_Unit_Change = false;
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }
       /// <summary>
       /// Sets the allowed width and height range of the card-size boxes for the selected unit.
       /// Indices 0, 1 and 2 mean mm, cm and inches, matching pv_cb_sizein_SelectedIndexChanged.
       /// </summary>
       public void check_limit_of_card_size()
        {
            try
            {
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    // Changing Minimum or Maximum can pull Value into range and raise
                    // ValueChanged. check_card_limit_value_set stays up for the duration of these
                    // changes so other code can recognise them.
                    check_card_limit_value_set = true;
                    // The millimetre range is 30 to 320 for width and 30 to 425 for height.
                    numericUpDown_width.Maximum = (decimal)320;
                    numericUpDown_height.Maximum = (decimal)425;

                    numericUpDown_width.Minimum = (decimal)30;
                    numericUpDown_height.Minimum = (decimal)30;
                    check_card_limit_value_set = false;
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    check_card_limit_value_set = true;
                    numericUpDown_width.Maximum = (decimal)32;
                    numericUpDown_height.Maximum = (decimal)42.5;
                    numericUpDown_width.Minimum = (decimal)3;
                    numericUpDown_height.Minimum = (decimal)3;
                    check_card_limit_value_set = false;
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    check_card_limit_value_set = true;
                    // The inch maximums are the millimetre maximums divided by 25.4 (320 / 25.4 ≈
                    // 12.5984, 425 / 25.4 ≈ 16.7323). The minimum is 1 in rather than a converted
                    // 30 mm.
                    numericUpDown_width.Maximum = (decimal)12.5984;
                    numericUpDown_height.Maximum = (decimal)16.7323;
                    numericUpDown_width.Minimum = (decimal)1;
                    numericUpDown_height.Minimum = (decimal)1;
                    check_card_limit_value_set = false;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// If the user leaves the box with its text cleared, the text is refilled from
        /// numericUpDown_width's current Value, so an empty box is never left showing.
        /// </summary>
        private void numericUpDown20_Leave(object sender, EventArgs e)
        {
            if (((Control)sender).Text == "")
            {
                ((Control)sender).Text = (numericUpDown_width.Value).ToString();
            }
        }
        /// <summary>
        /// Same refill for the height box, using numericUpDown_height's Value.
        /// </summary>
        private void numericUpDown21_Leave(object sender, EventArgs e)
        {
            if (((Control)sender).Text == "")
            {
                ((Control)sender).Text = (numericUpDown_height.Value).ToString();
            }
        }

        private void toolStripButton_fonttype_Click(object sender, EventArgs e)
        {
         
        }

        private void toolStripButton_fontcolor_Click(object sender, EventArgs e)
        {
         
        }

        private void toolStripButton_fontbackcolor_Click(object sender, EventArgs e)
        {
         
        }

        private void solidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void dashToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        private void dotToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void dashDotToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void dashDotDotToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void noneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void toolStripButton_bordercolor_Click(object sender, EventArgs e)
        {
            
        }

        private void autoSizeModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }
        private void autoWrapModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void treeView1_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
           
        }

        /// <summary>
        /// The help topic name is URL-encoded, with %20 standing for a space.
        /// </summary>
        private void button_Help_Click(object sender, EventArgs e)
        {
            Form1.mainobj.show_help_file("create%20project.htm");
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void panel_vert_2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shows the landscape preview panel and hides the portrait one. The visibility change is
        /// run through Invoke so it happens on the form's UI thread.
        /// </summary>
        public void Show_Horz_preview()
        {
            try
            {
                MethodInvoker del = () =>
                {
                    panel_horz_1.Visible = true;
                    panel_vert_1.Visible = false;
                };
                this.Invoke(del);

                int MaxBtn = 2;
                Point card_1_location;

                // Centers the panel inside panel_all_prev while keeping 20 pixels clear at the
                // bottom. For example, a 600 × 400 area and a 300 × 200 panel give (150, 90).
                card_1_location = new Point((panel_all_prev.Width - panel_horz_1.Width) / 2, (panel_all_prev.Height - 20 - panel_horz_1.Height) / 2);

                panel_horz_1.Location = card_1_location;
                // Docking to Fill then sizes the panel to its parent on the next layout, so the
                // centered location lasts only until layout runs.
                panel_horz_1.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Portrait counterpart of Show_Horz_preview: it shows panel_vert_1, hides panel_horz_1,
        /// and centers and docks panel_vert_1 the same way.
        /// </summary>
        public void show_vert_preview()
        {
            try
            {
                MethodInvoker del = () => {
                    panel_horz_1.Visible = false;
                    panel_vert_1.Visible = true;
                };
                this.Invoke(del);
                int MaxBtn = 2;
                Point card_1_location;

                card_1_location = new Point((panel_all_prev.Width - panel_vert_1.Width) / 2, (panel_all_prev.Height - 20 - panel_vert_1.Height) / 2);

                panel_vert_1.Location = card_1_location;
                panel_vert_1.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the landscape preview for the selected template. The text of label_preview_note
        /// is used as a side code: "F", "B", "L" or "R".
        /// </summary>
        public void Refresh_Horz_preview()
        {
            try
            {
                int idx = get_template_btn_index();
                // -1 means the grid has no buttons, so the preview is left as it is.
                if (idx == -1) { return; }
                panel_horz_1.Controls.Clear();
                Image img = ((Template_button)f_Layout_Pnl_TEMPLATE.Controls[idx]).Front_Image;
                PictureBox new1 = new PictureBox();
                new1.Dock = DockStyle.Fill;
                new1.SizeMode = PictureBoxSizeMode.Zoom;
                new1.Image = img;
                // For the front side, a stored image larger than the panel in either dimension is
                // shown scaled down in a zoom-mode PictureBox. A smaller image is replaced by the
                // live MySample_Side_1 panel.
                if (label_preview_note.Text == "F")
                {
                    if (img.Width > panel_horz_1.Width || img.Height > panel_horz_1.Height)
                    {
                        panel_horz_1.Controls.Add(new1);
                    }
                    else
                    {
                        // Adding a sample side panel here moves it out of whatever container held
                        // it before, because a WinForms control can have only one parent.
                        panel_horz_1.Controls.Add(MySample_Side_1);
                    }
                }
                else if (label_preview_note.Text == "B")
                {
                    panel_horz_1.Controls.Add(MySample_Side_2);
                }
                else if (label_preview_note.Text == "L")
                {
                    panel_horz_1.Controls.Add(MySample_Side_Left);
                }
                else if (label_preview_note.Text == "R")
                {
                    panel_horz_1.Controls.Add(MySample_Side_Rite);
                }
                // For any side code other than the four listed, the panel is left empty after the
                // Clear above.
                panel_horz_1.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Portrait counterpart of Refresh_Horz_preview, filling panel_vert_1 with the same front,
        /// back, left or right choice.
        /// </summary>
        public void Refresh_vert_preview()
        {
            try
            {
                int idx = get_template_btn_index();
                if (idx == -1) { return; }
                panel_vert_1.Controls.Clear();
                Image img = ((Template_button)f_Layout_Pnl_TEMPLATE.Controls[idx]).Front_Image;
                PictureBox new1 = new PictureBox();
                new1.Dock = DockStyle.Fill;
                new1.SizeMode = PictureBoxSizeMode.Zoom;
                new1.Image = img;
                if (label_preview_note.Text == "F")
                {
                    if (img.Width > panel_vert_1.Width || img.Height > panel_vert_1.Height)
                    {
                        panel_vert_1.Controls.Add(new1);
                    }
                    else
                    {
                        panel_vert_1.Controls.Add(MySample_Side_1);
                    }
                }
                else if (label_preview_note.Text == "B")
                {
                    panel_vert_1.Controls.Add(MySample_Side_2);
                }
                else if (label_preview_note.Text == "L")
                {
                    panel_vert_1.Controls.Add(MySample_Side_Left);
                }
                else if (label_preview_note.Text == "R")
                {
                    panel_vert_1.Controls.Add(MySample_Side_Rite);
                }
                panel_vert_1.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }


        /// <summary>
        /// Makes detached copies of the two sample sides, with the grid turned off and every child
        /// except exact Label controls copied. Other code can then use the copies without touching
        /// the live design panels.
        /// </summary>
        public void Do_Normalize_My_Panels()
        {
            try
            {
                // Both zoom values are 100, so the scale factor is 1 and the copies keep the
                // source geometry. With a factor of 1.5, a child at (50, 30) and 100 × 40 would
                // become (75, 45) and 150 × 60.
                float actual_zoom_value = 100;
                float temp_curnt_zoom_value = float.Parse("100");

                // A missing side leaves its _Normalize_panel field holding whatever it held
                // before. The published Normalize_panel fields are then assigned from those
                // backing fields either way.
                if (MySample_Side_1 != null)
                {
                    _Normalize_panel_1 = (Mypanel)CtrlCloneTst.ControlFactory.CloneCtrl(MySample_Side_1);
                    _Normalize_panel_1.GRID = false;
                    _Normalize_panel_1.Visible = true;
                    _Normalize_panel_1.Curnt_ZoomValue_For_Mypanel = (int)actual_zoom_value;
                    _Normalize_panel_1.Size = new Size((int)(_Normalize_panel_1.Width * actual_zoom_value / temp_curnt_zoom_value), (int)(_Normalize_panel_1.Height * actual_zoom_value / temp_curnt_zoom_value));

                    foreach (Control ctr in MySample_Side_1.Controls)
                    {
                         // The exact-type test skips only plain Label children. Subclasses of
                         // Label, if any, are still copied.
                         if (ctr.GetType() != typeof(Label))
                        {
                            Control ctr1 = CtrlCloneTst.ControlFactory.CloneCtrl(ctr);

                            ctr1.Location = new Point((int)(ctr.Location.X * actual_zoom_value / temp_curnt_zoom_value), (int)(ctr.Location.Y * actual_zoom_value / temp_curnt_zoom_value));
                            ctr1.Size = new Size((int)(ctr.Width * actual_zoom_value / temp_curnt_zoom_value), (int)(ctr.Height * actual_zoom_value / temp_curnt_zoom_value));
                            _Normalize_panel_1.Controls.Add(ctr1);
                        }
                    }
                    _Normalize_panel_1.Invalidate();
                }

                if (MySample_Side_2 != null)
                {
                    _Normalize_panel_2 = (Mypanel)CtrlCloneTst.ControlFactory.CloneCtrl(MySample_Side_2);
                    _Normalize_panel_2.GRID = false;
                    _Normalize_panel_2.Visible = true;
                    _Normalize_panel_2.Curnt_ZoomValue_For_Mypanel = (int)actual_zoom_value;
                    _Normalize_panel_2.Size = new Size((int)(_Normalize_panel_2.Width * actual_zoom_value / temp_curnt_zoom_value), (int)(_Normalize_panel_2.Height * actual_zoom_value / temp_curnt_zoom_value));

                    foreach (Control ctr in MySample_Side_2.Controls)
                    {
                        if (ctr.GetType() != typeof(Label))
                        {
                            Control ctr1 = CtrlCloneTst.ControlFactory.CloneCtrl(ctr);

                            ctr1.Location = new Point((int)(ctr.Location.X * actual_zoom_value / temp_curnt_zoom_value), (int)(ctr.Location.Y * actual_zoom_value / temp_curnt_zoom_value));
                            ctr1.Size = new Size((int)(ctr.Width * actual_zoom_value / temp_curnt_zoom_value), (int)(ctr.Height * actual_zoom_value / temp_curnt_zoom_value));
                            _Normalize_panel_2.Controls.Add(ctr1);
                        }
                    }
                    _Normalize_panel_2.Invalidate();
                }

                Normalize_panel_1 = _Normalize_panel_1;
                Normalize_panel_2 = _Normalize_panel_2;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Disposes both copies made by Do_Normalize_My_Panels and clears their backing fields, so
        /// the next normalize call starts from nothing.
        /// </summary>
        public void Do_Null_My_Normalize_Panels()
        {
            try {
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
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Converts the entered card size to pixels, shrinks it with its aspect ratio kept until it
        /// fits the given panel with 10 pixels to spare, and puts every sample side at the
        /// resulting centered point.
        /// </summary>
        public void method_for_draw_preview_layout(System.Windows.Forms.Panel use_panel_4_preview)
        {
            float contentLeft, contentTop;//Location of card on skeleton
            int content_Height_template, content_Width_template, H_Div;
            Size resizedSize;//resized size to display in layout's card

            float A;
            float B;

            try
            {
                contentLeft = 0;
                contentTop = 0;
                New_width = New_height = 0;

                content_Width_template = use_panel_4_preview.Width;
                content_Height_template = use_panel_4_preview.Height;

                // Ten pixels are taken off each dimension so the fitted card always leaves a small
                // border inside the panel.
                content_Width_template = content_Width_template - 10;
                content_Height_template = content_Height_template - 10;


                // contentLeft and contentTop hold the card's width and height in pixels at 96 per
                // inch. Millimetres use about 3.7795 (96 / 25.4), centimetres about 37.795 (96 /
                // 2.54), and inches use 96.
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    contentLeft = (float)((double)numericUpDown_width.Value * 3.7795276641845703);
                    contentTop = (float)((double)numericUpDown_height.Value * 3.7795276641845703);
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    contentLeft = (float)((double)numericUpDown_width.Value * 37.7952766418457);
                    contentTop = (float)((double)numericUpDown_height.Value * 37.7952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    contentLeft = (float)((double)numericUpDown_width.Value * 96);
                    contentTop = (float)((double)numericUpDown_height.Value * 96);
                }
                else
                {
                    // With no valid unit selected, the method returns before MyCard_Size or any
                    // location is changed.
                    return;
                }

                MyCard_Size = new SizeF(contentLeft, contentTop);

                H_Div = 2;

                resizedSize = use_panel_4_preview.Size;

                // Each side is capped at the available space and never grows past the card's own
                // size, so the card is shrunk to fit but never enlarged.
                resizedSize = new Size((int)Math.Min(content_Width_template, contentLeft), (int)Math.Min(content_Height_template, contentTop));

                try
                {
                    A = contentLeft;
                    B = contentTop;

                    double widthRatio = (double)resizedSize.Width / A;
                    double heightRatio = (double)resizedSize.Height / B;

                    // The smaller of the two ratios keeps the aspect ratio. For example, a 5 × 3
                    // in card (480 × 288 px) in 400 × 300 of space gives ratios 0.833 and 1, so
                    // the card comes out at about 400 × 240.
                    double ratio = Math.Min(widthRatio, heightRatio);

                    New_width = (int)(A * ratio);
                    New_height = (int)(B * ratio);


                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }

                // Centering subtracts twice H_Div before halving and adds H_Div back afterwards.
                // For a 410-wide panel and a 400-wide card, that gives (410 − 400 − 4) / 2 + 2 =
                // 5.
                int rectX1 = (int)(use_panel_4_preview.Width - New_width - 2 * H_Div) / 2;
                int rectY1 = (int)(use_panel_4_preview.Height - New_height - 2 * H_Div) / 2;
                int rectY2 = 0;
                if (New_width > New_height)
                {
                }

                card_1_location = new Point(rectX1 + H_Div, rectY1 + H_Div + rectY2);

                // All four side panels get the same location, so whichever side is shown appears
                // in the same place.
                MySample_Side_1.Location = card_1_location;
                MySample_Side_2.Location = card_1_location;
                MySample_Side_Left.Location = card_1_location;
                MySample_Side_Rite.Location = card_1_location;

                // Zoom_Value is reset to 100 because the card was just laid out at its fitted
                // size.
                Zoom_Value = 100;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        public void Draw_preview_using_single_panel()
        {
        }
    }
}
