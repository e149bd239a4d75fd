/*
 * Handles the template editor's form events: choosing and converting the card size, editing the
 * elements placed on the two card sides through a context menu, filling and restoring user-profile
 * fields, and applying text-property edits to the selected text label. Sizes move between the unit
 * spinners and pixel values at 96 pixels per inch, with pv_cb_sizein selecting millimetres (0),
 * centimetres (1) or inches (2). Every element command acts on PB.Selected_Control. Cut and copy
 * hand the control to ControlFactory's clipboard, and paste rebuilds it on the side that
 * Active_SampleCard recorded when the menu opened. Shared flags such as Only_Unit_Change,
 * width_change/height_change and text_key_press_event are set around code-driven changes, and most
 * handlers catch exceptions and pass the message to Form1.mainobj.Message_Box_Log.
 */
#region Using directives
using ClosedXML.Excel;
using CtrlCloneTst;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Project_ID_Card_Part1;
#endregion

namespace Project_ID_Card_Part1
{
    public partial class MyTemplates : Form
    {
        #region on form events methods        
        /// <summary>
        /// Rebuilds the card size when a size entry is picked, then refreshes the preview. It
        /// converts through pixels at 96 per inch so the spinners show the size in the current
        /// unit. Nothing happens unless both a preset and a category are selected. With a custom
        /// size the spinners already hold the size; otherwise CardSize.GET_MyCard_Size supplies it
        /// and the size is treated as millimetres.
        /// </summary>
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {            
            try
            {
                if (comboBox_preset.SelectedIndex != -1)
                {
                    if (comboBox_category.SelectedIndex != -1)
                    {
                        Last_Preview_Template_path = "";
                        SizeF myCardSize;
                        double myConvert_Width = 0.0;
                        double myConvert_Height = 0.0;
                        // In the custom case both branches of the inner if read the same spinners,
                        // so the listbox selection does not change the size here. It only supplies
                        // the sub-category name stored further down.
                        if (checkBox_custom_size.Checked)
	                    {
                            if (listBox_card_size.SelectedIndex == -1)
                            {
                                myCardSize = new SizeF((float)numericUpDown_width.Value, (float)numericUpDown_height.Value);
                            }
                            else//user selected category its the actual custom size
                            {
                                myCardSize = new SizeF((float)numericUpDown_width.Value, (float)numericUpDown_height.Value);
                            }

                            myConvert_Width = myCardSize.Width;
                            myConvert_Height = myCardSize.Height;
                            // Example in millimetres: 85.6 × 3.7795277 ≈ 323.53 px. With unit
                            // index -1 none of these branches run, and the raw spinner numbers
                            // stay in the two convert variables.
                            if (pv_cb_sizein.SelectedIndex == 0)//1mm = 3.7795277 px.
                            {
                                myConvert_Width = myCardSize.Width * 3.7795277f;
                                myConvert_Height = myCardSize.Height * 3.7795277f;
                            }
                            else if (pv_cb_sizein.SelectedIndex == 1)//1cm = 37.795277 px.
                            {
                                myConvert_Width = myCardSize.Width * 37.795277f;
                                myConvert_Height = myCardSize.Height * 37.795277f;
                            }
                            else if (pv_cb_sizein.SelectedIndex == 2)//1inch = 96px.
                            {
                                myConvert_Width = myCardSize.Width * 96f;
                                myConvert_Height = myCardSize.Height * 96f;
                            }
	                    }
                        else
	                    {
                            // Preset sizes are converted as millimetres, e.g. 54 mm / 25.4 × 96 ≈
                            // 204.09 px. SelectedItem.ToString() throws if no entry is selected,
                            // and that ends in the catch below.
                            myCardSize = CardSize.GET_MyCard_Size(MySampleSide_Preset, MySampleSide_CardCategory, listBox_card_size.SelectedIndex, listBox_card_size.SelectedItem.ToString());
                            myConvert_Width = myCardSize.Width / 25.4 * 96.0;
                            myConvert_Height = myCardSize.Height / 25.4 * 96.0;
	                    }

                        // This is only reached with no unit chosen. It then stores pixel values
                        // computed from myCardSize as millimetres into the fields that the spinner
                        // handlers also write. With a unit chosen, this method leaves those fields
                        // alone.
                        if (pv_cb_sizein.SelectedIndex == -1)
                        {
                            this.card_width_tobe_convert = (double)(myCardSize.Width / 25.4 * 96.0);
                            this.card_height_tobe_convert = (double)(myCardSize.Height / 25.4 * 96.0);
                        }

                        // Only_Unit_Change is forced true while the spinners are rewritten and
                        // then put back to its earlier value, so a caller that had already set it
                        // does not see it cleared.
                        bool old_value = false;

                        if (Only_Unit_Change)
                        {
                            old_value = true;
                        }
                        Only_Unit_Change = true;
                        // Converts pixels back to the chosen unit, e.g. 323.53 px / 96 × 25.4 ≈
                        // 85.6 mm. Each value passes through the Check_min_max helpers before
                        // assignment. NumericUpDown.Value throws if a value lies outside
                        // Minimum..Maximum, which would end in the catch below. With unit -1 the
                        // spinners are not touched.
                        if (pv_cb_sizein.SelectedIndex == 0)
                        {
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)(myConvert_Width / 96.0 * 25.4));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(myConvert_Height / 96.0 * 25.4));
                        }
                        else if (pv_cb_sizein.SelectedIndex == 1)
                        {
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)(myConvert_Width / 96.0 * 2.54));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(myConvert_Height / 96.0 * 2.54));
                        }
                        else if (pv_cb_sizein.SelectedIndex == 2)
                        {
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)(myConvert_Width/96.0 ));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(myConvert_Height / 96.0 ));
                        }
                        Only_Unit_Change = old_value;

                        // The selected entry's text becomes the sub-category both here and on F1.
                        // The size-change step and the sample reload then run in that order, after
                        // the spinners already hold the new values.
                        if (listBox_card_size.SelectedItem != null)
                        {
                            MySampleSide_SubCardCategory = listBox_card_size.SelectedItem.ToString();

                            this.F1.MyCard_Category_SubType = listBox_card_size.SelectedItem.ToString();
                        }                       

                        On_Card_Size_Change();
                        Load_My_Sample();
                    }
                   
                }
                

            }
            catch (Exception ex)
            {
                // Only the message is logged; any step after the failing one, such as the preview
                // reload, is skipped.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Back button. On the second screen (scren_counter 1) it only steps back to the first.
        /// From the first screen it closes the form with DialogResult Ignore, which
        /// MyTemplates_FormClosing keeps instead of turning into Abort, and shows the start page
        /// again if one exists.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {                
                button_ok.Text = ("Select and Customize");                                

                if (scren_counter == 1)
                {
                    scren_counter--;
                }
                else
                {
                   
                    // Selection handles are hidden before closing so none stay drawn on the sample
                    // sides.
                    PB.HideHandles();
                    this.DialogResult = System.Windows.Forms.DialogResult.Ignore;
                    this.Visible = false;
                    this.Close();
                    if (Start_page.st_page_box != null)
                        Start_page.st_page_box.Visible = true;
                }
            }            
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        
        /// <summary>
        /// Decides, before the menu shows, which edit items apply. A selected unlocked element
        /// allows every item; a locked one (PB.SelectLockControl) allows only copy. Paste's own
        /// Enabled state is never changed here.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {                
                if (PB.Selected_Control != null)
                {
                    contextMenuStrip1.Enabled = true;
                    if (PB.SelectLockControl==false)
                    {
                        this.cutToolStripMenuItem.Enabled = true;
                        this.copyToolStripMenuItem.Enabled = true;
                        this.deleteToolStripMenuItem.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        this.cutToolStripMenuItem.Enabled = false;
                        this.copyToolStripMenuItem.Enabled = true;
                        this.deleteToolStripMenuItem.Enabled = false;
                        this.bringToFrontToolStripMenuItem.Enabled = false;
                        this.sendToBackToolStripMenuItem.Enabled = false;
                    }                    
                }
                else
                {
                    // With nothing selected, the menu still opens after a cut or copy, with the
                    // edit items off so paste is the action left. With no cut or copy done,
                    // opening is cancelled.
                    if (Cut_or_Copy_have_Done)
                    {
                        contextMenuStrip1.Enabled = true;
                        this.cutToolStripMenuItem.Enabled = false;
                        this.copyToolStripMenuItem.Enabled = false;
                        this.deleteToolStripMenuItem.Enabled = false;
                        this.bringToFrontToolStripMenuItem.Enabled = false;
                        this.sendToBackToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        contextMenuStrip1.Enabled = false;
                        e.Cancel = true;
                    }                    
                } 
                
                //React event on right click on active side
                if (contextMenuStrip1.SourceControl == MySample_Side_1)
                {
                    Active_SampleCard = 1;
                }
                else//Active_sample = 2
                {
                    Active_SampleCard = 2;
                }                
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Labels are never reordered; the check compares the exact type, so subclasses of Label
        /// are not excluded. The element is raised to the top of the z-order and given a TabIndex
        /// one above every sibling's, so TabIndex follows stacking. For example, siblings at 3, 7
        /// and 5 give the element 8. The search starts at 1, so the result is at least 2.
        /// </summary>
        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if ((PB.Selected_Control != null)&&(PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label)))
                {
                    PB.HideHandles();

                    int highest_tab_index=1;
                    // A selected control without a parent throws here, and the exception is
                    // logged.
                    foreach (System.Windows.Forms.Control Ctrl in PB.Selected_Control.Parent.Controls)
                    {
                        if (highest_tab_index < Ctrl.TabIndex)
                        {
                            highest_tab_index = Ctrl.TabIndex;
                        }                        
                    }
                    PB.Selected_Control.BringToFront();
                    PB.Selected_Control.TabIndex = highest_tab_index + 1;
                    PB.Selected_Control.Parent.Invalidate();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Moves the element to the bottom and gives it TabIndex 0. First every non-Label sibling,
        /// the element itself included, is shifted up by one: indices 0, 1, 2 become 1, 2, 3, and
        /// then the moved element takes 0. TabIndex cannot be negative, so lowest_tab_index stays
        /// 0. Labels keep their indices.
        /// </summary>
        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if ((PB.Selected_Control != null) && (PB.Selected_Control.GetType() != typeof(Label)))
                {
                    PB.HideHandles();

                    int lowest_tab_index = 0;
                    foreach (Control Ctrl in PB.Selected_Control.Parent.Controls)
                    {
                        //Incresing tab order of textcontrol if send on backwards (to )
                        if (Ctrl.GetType() != typeof(Label))
                        {
                            Ctrl.TabIndex = Ctrl.TabIndex + 1;
                        }

                        if (lowest_tab_index > Ctrl.TabIndex)
                        {
                            lowest_tab_index = Ctrl.TabIndex;
                        }
                    }
                    PB.Selected_Control.SendToBack();                               
                    PB.Selected_Control.TabIndex = lowest_tab_index;

                    PB.Selected_Control.Parent.Invalidate();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }            
        }

        /// <summary>
        /// The parent is captured before Dispose, because disposing removes the control from its
        /// parent, and the parent is then repainted so the element disappears. Selected_Control is
        /// cleared so later commands see no selection. Labels cannot be deleted.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if ((PB.Selected_Control != null) && (PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label)))
                {
                    PB.HideHandles();
                    System.Windows.Forms.Control ctr = PB.Selected_Control.Parent;
                    PB.Selected_Control.Dispose();
                    PB.Selected_Control = null;
                    if (ctr != null)
                    {
                        ctr.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Copies the element to the ControlFactory clipboard while it is still alive, then
        /// disposes it and clears the selection. Setting Cut_or_Copy_have_Done keeps the context
        /// menu opening for paste with nothing selected.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if ((PB.Selected_Control != null) && (PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label)))
                {
                    PB.HideHandles();

                    ControlFactory.CopyCtrl2ClipBoard(PB.Selected_Control);
                    PB.Selected_Control.Dispose();
                    PB.Selected_Control = null;
                    Cut_or_Copy_have_Done = true;
                    pasteToolStripMenuItem.Enabled = true;

                    // Both sides are repainted only when both exist; if either is null, neither is
                    // invalidated.
                    if ((MySample_Side_1 != null) && (MySample_Side_2 != null))
                    {
                        MySample_Side_1.Invalidate();
                        MySample_Side_2.Invalidate();
                    }                    
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Unlike cut, copy leaves the element in place. Nothing here clears Cut_or_Copy_have_Done
        /// or disables the paste item afterwards, so the flag stays set once any cut or copy has
        /// run.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if ((PB.Selected_Control != null) && (PB.Selected_Control.GetType() != typeof(System.Windows.Forms.Label)))
                {
                    ControlFactory.CopyCtrl2ClipBoard(PB.Selected_Control);
                    PB.HideHandles();
                    PB.Red_Hide();
                    Cut_or_Copy_have_Done = true;
                    pasteToolStripMenuItem.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        //a 'reset' method before WireControl...
        private Control Remove_Lock_If_Its_Enable(Control Ctrl)
        {
            if (Ctrl!=null)
            {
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
        /// Rebuilds the element from the ControlFactory clipboard, unlocks it and wires it to PB.
        /// It is then placed at MyCursor_point on the side chosen when the context menu opened,
        /// above all existing elements. A null clipboard result does nothing.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting at 2 means a pasted element gets a TabIndex of at least 3. On a side
                // whose highest index is 6, it gets 7.
                int highest_tab_index = 2;

                Control ctr = ControlFactory.GetCtrlFromClipBoard();
                if (ctr != null)
                {
                    PB.HideHandles();
                    PB.Red_Hide();

                    // The lock is cleared before wiring, so a copy of a locked element can be
                    // moved and edited.
                    ctr = Remove_Lock_If_Its_Enable(ctr);

                    //copy paste problem of multiple controls
                    if (ctr.GetType() == typeof(OrientedTextLabel))
                    {
                        ((OrientedTextLabel)ctr).MyControl_IDname = string.Empty;
                        ((OrientedTextLabel)ctr).ExcelBinding = false;
                        ((OrientedTextLabel)ctr).ExcelBinding_ColumnIndex = (int)0;
                    }
                    if (ctr.GetType() == typeof(T_PicBox))
                    {
                        ((T_PicBox)ctr).MyControl_IDname = string.Empty;
                        ((T_PicBox)ctr).ExcelBinding = false;
                        ((T_PicBox)ctr).ExcelBinding_ColumnIndex = (int)0;
                    }

                    PB.WireControl(ctr);

                    // If Active_SampleCard is neither 1 nor 2, the control is never added, its
                    // Parent stays null and no repaint happens.
                    if (Active_SampleCard == 1)
                    {
                        foreach (Control cc in MySample_Side_1.Controls)
                        {
                            if (highest_tab_index < cc.TabIndex)
                            {
                                highest_tab_index = cc.TabIndex;
                            }
                        }
                        ctr.Location = MyCursor_point;
                        ctr.TabIndex = highest_tab_index + 1;
                        MySample_Side_1.Controls.Add(ctr);
                        ctr.BringToFront();
                    }
                    if (Active_SampleCard == 2)
                    {
                        foreach (Control cc in MySample_Side_2.Controls)
                        {
                            if (highest_tab_index < cc.TabIndex)
                            {
                                highest_tab_index = cc.TabIndex;
                            }
                        }
                        ctr.Location = MyCursor_point;
                        ctr.TabIndex = highest_tab_index + 1;
                        MySample_Side_2.Controls.Add(ctr);
                        ctr.BringToFront();
                    }                  

                    if (ctr.Parent != null)
                    {
                        ctr.Parent.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Sets the card size to the current printer's sheet size. Get_Printer_Size returns pixels
        /// at 96 per inch, and a zero width or height means no printer was found, in which case
        /// nothing changes. A sheet larger than F1's width or height limit shows F1's limit message
        /// instead.
        /// </summary>
        private void button_get_size_printer_Click(object sender, EventArgs e)
        {
            try
            {
                SizeF pv_SheetSize = GetSize.Get_Printer_Size();
                //if printer was not found return size ===0.0
                if ((pv_SheetSize.Height != 0) && (pv_SheetSize.Width != 0))
                {
                    //Here i want to assign values directly to id card size                    
                    if ((pv_SheetSize.Height <= F1.MyCard_Height_Limit) && (pv_SheetSize.Width <= F1.MyCard_Width_Limit))
                    {
                        // Example: an 816 × 1056 px sheet becomes 8.5 × 11 in, 21.59 × 27.94 cm or
                        // 215.9 × 279.4 mm. Here Only_Unit_Change is set back to false afterwards
                        // rather than restored to its earlier value.
                        Only_Unit_Change = true;

                        if (pv_cb_sizein.SelectedIndex == 0)
                        {
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)(pv_SheetSize.Width / 96f * 25.4f));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(pv_SheetSize.Height / 96f * 25.4f));
                        }
                        else if (pv_cb_sizein.SelectedIndex == 1)
                        {
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)(pv_SheetSize.Width / 96f * 2.54f));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(pv_SheetSize.Height / 96f * 2.54f));
                        }
                        else if (pv_cb_sizein.SelectedIndex == 2)
                        {
                            numericUpDown_width.Value = Check_min_max_card_width((decimal)(pv_SheetSize.Width / 96f));
                            numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(pv_SheetSize.Height / 96f));
                        }
                        Only_Unit_Change = false;

                        // F1 takes the spinner values after the check helpers have run, so it gets
                        // what the spinners actually hold. It also takes the unit index. Apply,
                        // the preset refresh and the limit check then run in that order on the
                        // updated values.
                        this.F1.Final_IDcard_Width = (float)(float)numericUpDown_width.Value;
                        this.F1.Final_IDcard_Height = (float)(float)numericUpDown_height.Value;

                        this.F1.pv_cb_sizein.SelectedIndex = pv_cb_sizein.SelectedIndex;

                        button_apply.PerformClick();

                        comboBox_preset_SelectedIndexChanged(sender, e);

                        check_limit_of_card_size();
                    }
                    else
                    {
                        this.F1.Show_CardLimit_Message();
                    }

                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }        

        /// <summary>
        /// Re-runs the preset selection handler, passing on this button's sender and arguments.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {            
            try
            {
                comboBox_preset_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            } 

        }                

        private void button8_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region methods        
        void Fill_User_Details()
        {
        }
        #endregion
        #region fill user details

        /// <summary>
        /// Stores a profile value in the matching MyFillUserProfileClass field and turns profile
        /// filling on. Prop_Name must equal one of the fixed keys exactly, case included. An
        /// unknown key only sets FillUserProfileEnable. Fup_Photo sets an image location; every
        /// other key sets Text.
        /// </summary>
        public void SET_profile_controls_values(string value, string Prop_Name)
        {
            try
            {
                MyFillUserProfileClass.FillUserProfileEnable = true;
                
                if (Prop_Name == "Fup_Name")
                {
                    MyFillUserProfileClass.FupName.Text = value;
                }
                if (Prop_Name == "Fup_Title")
                {
                    MyFillUserProfileClass.FupTitle.Text = value;
                }
                if (Prop_Name == "Fup_Company")
                {
                    MyFillUserProfileClass.FupCompanyName.Text = value;
                }
                if (Prop_Name == "Fup_CompanySlogan")
                {
                    MyFillUserProfileClass.FupCompanySlogan.Text = value;
                }
                if (Prop_Name == "Fup_Address")
                {
                    MyFillUserProfileClass.FupAddress.Text = value;
                }
                if (Prop_Name == "Fup_PhoneNO")
                {
                    MyFillUserProfileClass.FupPhoneNo.Text = value;
                }
                if (Prop_Name == "Fup_FaxNo")
                {
                    MyFillUserProfileClass.FupFaxNo.Text = value;
                }

                if (Prop_Name == "Fup_EmailID")
                {
                    MyFillUserProfileClass.FupEmailID.Text = value;
                }
                if (Prop_Name == "Fup_Website")
                {
                    MyFillUserProfileClass.FupWebsite.Text = value;
                }
                if (Prop_Name == "Fup_UniqueNo")
                {
                    MyFillUserProfileClass.FupUniqueNo.Text = value;
                }

                if (Prop_Name == "Fup_Photo")
                {
                    MyFillUserProfileClass.FupPhoto.Image_Location = value;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        //for test only
        private bool Check_ProperteControl_Exist_Or_Not(string Prop_Name, Mypanel ActivePanel, string value, Form1.FillUserProfile_SourceMode Source, string Dataset_Name,int Excel_ColumnIndex)
        {
            return false;
        }
        //wont enable it because "one live binding of one excel column to one control" also the text values will be binded special more
        //then one codding is nessecery to show the preview on given condition
        //if only preview control value mustn't overriting when user select other data from excel or databse if control is binded live
        public bool Change_Value(bool create_new_field, string value, string Prop_Name, bool show_text_value, Form1.FillUserProfile_SourceMode Source, string Dataset_Name, int Excel_ColumnIndex, bool only_show_hide = false)
        {
            return false;
        }
        private void ADD_FU_Control(Control Cntrl, Form1.FillUserProfile_AddSide FUP_AS)
        {
        }

        /// <summary>
        /// Returns one more than the largest TabIndex on the side, never less than 2. An empty side
        /// gives 2; indices 4 and 9 give 10.
        /// </summary>
        private int Get_Highest_TabIndex_Value(Mypanel Side)
        {
            int highest_tab_index = 1;
            foreach (Control Ctrl in Side.Controls)
            {
                if (highest_tab_index < Ctrl.TabIndex)
                {
                    highest_tab_index = Ctrl.TabIndex;
                }
            }
            return (highest_tab_index + 1);
        }
        /// <summary>
        /// Numbers every text label on the side consecutively from the HIGHEST_TAB_INDEX field, in
        /// Controls order. Each label is brought to the front as it is numbered, so the text labels
        /// end above the other elements.
        /// </summary>
        private void SET_All_TextControl_BringToFront(Mypanel Side, int Higest_Tab_Index)
        {
            int i = HIGHEST_TAB_INDEX;
            foreach (Control Ctrl in Side.Controls)
            {                
                if (Ctrl.GetType() == typeof(OrientedTextLabel))
                {
                    ((OrientedTextLabel)(Ctrl)).TabIndex = i;
                    Ctrl.BringToFront();
                    i++;
                }
            }
        }
        #endregion

        #region Set Card size
        /// <summary>
        /// Width spinner handler. Unless check_card_limit_value_set is on, it converts the width to
        /// pixels at 96 per inch into card_width_tobe_convert. It then rebuilds the preview with
        /// width_change set, so New_Card_Preview can tell which dimension moved, and clears the
        /// flag right after.
        /// </summary>
        private void numericUpDown20_ValueChanged(object sender, EventArgs e)
        {            
            try
            {
                // Get the NumericUpDown control.
                Control ctrl = (Control)sender;
                
                if (ctrl.Enabled == true)
                {
                }

                if (this.check_card_limit_value_set == false)
                {
                    try
                    {
                        this.card_width_tobe_convert = System.Convert.ToDouble(numericUpDown_width.Value);
                    }
                    catch (Exception ex)
                    {
                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }
                    //by default value is in inchs
                    if (pv_cb_sizein.SelectedIndex == 2)//1inch = 96px.
                    {
                        // Examples: 3.375 in × 96 = 324 px; 8.56 cm / 2.54 × 96 ≈ 323.53 px; 85.6
                        // mm / 25.4 × 96 ≈ 323.53 px. With unit -1 the raw spinner number is kept.
                        // The float casts bring the arithmetic down to single precision.
                        this.card_width_tobe_convert = (float)card_width_tobe_convert * (96);
                    }
                    else if (pv_cb_sizein.SelectedIndex == 1)//1cm = 37.795
                    {
                        this.card_width_tobe_convert = ((float)card_width_tobe_convert / (2.54f)) * (96);
                    }
                    else if (pv_cb_sizein.SelectedIndex == 0)//1mm = 3.7795277 px.
                    {
                        this.card_width_tobe_convert = ((float)card_width_tobe_convert / 25.4f) * (96);
                    }
                    Last_Preview_Template_path = "";
                    height_change = false;
                    width_change = true;
                    New_Card_Preview();
                    width_change = false;
                }
                
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Height counterpart of the width handler, with one difference. New_Card_Preview runs with
        /// height_change set even while check_card_limit_value_set is on, and it then uses the
        /// height last stored in card_height_tobe_convert.
        /// </summary>
        private void numericUpDown21_ValueChanged(object sender, EventArgs e)
        {
        if (this.check_card_limit_value_set == false)
        {
            try
            {
                card_height_tobe_convert = System.Convert.ToDouble(numericUpDown_height.Value);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            //by default value is in inchs
            if (pv_cb_sizein.SelectedIndex == 2)
            {
                // Same conversions as for width: 2.125 in × 96 = 204 px, and 54 mm / 25.4 × 96 ≈
                // 204.09 px.
                card_height_tobe_convert = (float)card_height_tobe_convert * (96);
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                card_height_tobe_convert = ((float)card_height_tobe_convert / (2.54f)) * (96);
            }
            else if (pv_cb_sizein.SelectedIndex == 0)
            {
                card_height_tobe_convert = ((float)card_height_tobe_convert / 25.4f) * (96);
            }
        }    
            try
            {
                Last_Preview_Template_path = "";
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
        #endregion

        /// <summary>
        /// On a Cancel that did not come from the wizard, closing rolls back the Excel table and
        /// the profile field properties saved in Excel_Temp_DataTable and FUP_Control_List_Temp.
        /// Every close then empties and disposes the layout panel and normalizes DialogResult.
        /// </summary>
        private void MyTemplates_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {                
                // if ok or close itself wont do nything just close the form
                mytemplate = null;                
                if ((DialogResult == DialogResult.Cancel) && (!From_Wizard))
                {
                    //revert back saved value
                    if (Excel_Temp_DataTable != null)
                    {
                        // The saved table replaces the batching table, and the saved copy is
                        // dropped so a later close cannot restore it twice.
                        ExcelBatching.MyExcel_Table = Excel_Temp_DataTable;
                        Excel_Temp_DataTable = null;
                    }

                    //revert back control property value
                    if (FUP_Control_List_Temp.Count > 0)
                    {
                        // Each saved control is matched to its profile field by MyControl_IDname,
                        // and its text, dataset and Excel binding are copied back. An entry whose
                        // name matches no key is skipped.
                        foreach (Control Cntrl in FUP_Control_List_Temp)
                        {
                            if (Cntrl is OrientedTextLabel)
                            {
                                OrientedTextLabel ctr = (OrientedTextLabel)Cntrl;
                                if (ctr.MyControl_IDname == "Fup_Name")
                                {
                                    MyFillUserProfileClass.FupName.Text = ctr.Text;
                                    MyFillUserProfileClass.FupName.DataSet = ctr.DataSet;
                                    MyFillUserProfileClass.FupName.Datasetname = ctr.Datasetname;
                                    MyFillUserProfileClass.FupName.ExcelBinding = ctr.ExcelBinding;
                                    MyFillUserProfileClass.FupName.ExcelBinding_ColumnIndex = ctr.ExcelBinding_ColumnIndex;
                                }
                                if (ctr.MyControl_IDname == "Fup_Title")
                                {
                                    MyFillUserProfileClass.FupTitle.Text = ctr.Text;
                                    MyFillUserProfileClass.FupTitle.DataSet = ctr.DataSet;
                                    MyFillUserProfileClass.FupTitle.Datasetname = ctr.Datasetname;
                                    MyFillUserProfileClass.FupTitle.ExcelBinding = ctr.ExcelBinding;
                                    MyFillUserProfileClass.FupTitle.ExcelBinding_ColumnIndex = ctr.ExcelBinding_ColumnIndex;
                                }
                                if (ctr.MyControl_IDname == "Fup_Company")
                                {
                                    MyFillUserProfileClass.FupCompanyName.Text = ctr.Text;
                                    MyFillUserProfileClass.FupCompanyName.DataSet = ctr.DataSet;
                                    MyFillUserProfileClass.FupCompanyName.Datasetname = ctr.Datasetname;
                                    MyFillUserProfileClass.FupCompanyName.ExcelBinding = ctr.ExcelBinding;
                                    MyFillUserProfileClass.FupCompanyName.ExcelBinding_ColumnIndex = ctr.ExcelBinding_ColumnIndex;
                                }
                                if (ctr.MyControl_IDname == "Fup_CompanySlogan")
                                {
                                    MyFillUserProfileClass.FupCompanySlogan.Text = ctr.Text;
                                    MyFillUserProfileClass.FupCompanySlogan.DataSet = ctr.DataSet;
                                    MyFillUserProfileClass.FupCompanySlogan.Datasetname = ctr.Datasetname;
                                    MyFillUserProfileClass.FupCompanySlogan.ExcelBinding = ctr.ExcelBinding;
                                    MyFillUserProfileClass.FupCompanySlogan.ExcelBinding_ColumnIndex = ctr.ExcelBinding_ColumnIndex;
                                }

                                if (ctr.MyControl_IDname == "Fup_Address")
                                {
                                    MyFillUserProfileClass.FupAddress.Text = ctr.Text;
                                    MyFillUserProfileClass.FupAddress.DataSet = ctr.DataSet;
                                    MyFillUserProfileClass.FupAddress.Datasetname = ctr.Datasetname;
                                    MyFillUserProfileClass.FupAddress.ExcelBinding = ctr.ExcelBinding;
                                    MyFillUserProfileClass.FupAddress.ExcelBinding_ColumnIndex = ctr.ExcelBinding_ColumnIndex;
                                }

                                if (ctr.MyControl_IDname == "Fup_PhoneNO")
                                {
                                    MyFillUserProfileClass.FupPhoneNo.Text = ctr.Text;
                                    MyFillUserProfileClass.FupPhoneNo.DataSet = ctr.DataSet;
                                    MyFillUserProfileClass.FupPhoneNo.Datasetname = ctr.Datasetname;
                                    MyFillUserProfileClass.FupPhoneNo.ExcelBinding = ctr.ExcelBinding;
                                    MyFillUserProfileClass.FupPhoneNo.ExcelBinding_ColumnIndex = ctr.ExcelBinding_ColumnIndex;
                                }

                                if (ctr.MyControl_IDname == "Fup_FaxNo")
                                {
                                    MyFillUserProfileClass.FupFaxNo.Text = ctr.Text;
                                    MyFillUserProfileClass.FupFaxNo.DataSet = ctr.DataSet;
                                    MyFillUserProfileClass.FupFaxNo.Datasetname = ctr.Datasetname;
                                    MyFillUserProfileClass.FupFaxNo.ExcelBinding = ctr.ExcelBinding;
                                    MyFillUserProfileClass.FupFaxNo.ExcelBinding_ColumnIndex = ctr.ExcelBinding_ColumnIndex;
                                }

                                if (ctr.MyControl_IDname == "Fup_EmailID")
                                {
                                    MyFillUserProfileClass.FupEmailID.Text = ctr.Text;
                                    MyFillUserProfileClass.FupEmailID.DataSet = ctr.DataSet;
                                    MyFillUserProfileClass.FupEmailID.Datasetname = ctr.Datasetname;
                                    MyFillUserProfileClass.FupEmailID.ExcelBinding = ctr.ExcelBinding;
                                    MyFillUserProfileClass.FupEmailID.ExcelBinding_ColumnIndex = ctr.ExcelBinding_ColumnIndex;
                                }

                                if (ctr.MyControl_IDname == "Fup_Website")
                                {
                                    MyFillUserProfileClass.FupWebsite.Text = ctr.Text;
                                    MyFillUserProfileClass.FupWebsite.DataSet = ctr.DataSet;
                                    MyFillUserProfileClass.FupWebsite.Datasetname = ctr.Datasetname;
                                    MyFillUserProfileClass.FupWebsite.ExcelBinding = ctr.ExcelBinding;
                                    MyFillUserProfileClass.FupWebsite.ExcelBinding_ColumnIndex = ctr.ExcelBinding_ColumnIndex;
                                }

                                if (ctr.MyControl_IDname == "Fup_UniqueNo")
                                {
                                    MyFillUserProfileClass.FupUniqueNo.Text = ctr.Text;
                                    MyFillUserProfileClass.FupUniqueNo.DataSet = ctr.DataSet;
                                    MyFillUserProfileClass.FupUniqueNo.Datasetname = ctr.Datasetname;
                                    MyFillUserProfileClass.FupUniqueNo.ExcelBinding = ctr.ExcelBinding;
                                    MyFillUserProfileClass.FupUniqueNo.ExcelBinding_ColumnIndex = ctr.ExcelBinding_ColumnIndex;
                                }
                            }

                            if (Cntrl is T_PicBox)
                            {
                                T_PicBox ctr = (T_PicBox)Cntrl;
                                if (ctr.MyControl_IDname == "Fup_Photo")
                                {   
                                    MyFillUserProfileClass.FupPhoto.Image_Location = ctr.Image_Location;

                                    MyFillUserProfileClass.FupPhoto.GRAPHIC_IMAGE_TEST = ctr.GRAPHIC_IMAGE_TEST;
                                    // A clone is stored as A_GRAPHIC_IMAGE_ORG, so it is a
                                    // separate Image object from GRAPHIC_IMAGE_TEST. Clone throws
                                    // if GRAPHIC_IMAGE_TEST is null; that ends in the catch and
                                    // skips the panel cleanup below.
                                    MyFillUserProfileClass.FupPhoto.A_GRAPHIC_IMAGE_ORG = (Image)ctr.GRAPHIC_IMAGE_TEST.Clone();
                                    MyFillUserProfileClass.FupPhoto.DataSet = ctr.DataSet;
                                    MyFillUserProfileClass.FupPhoto.Dataset_Address = ctr.Dataset_Address;

                                    MyFillUserProfileClass.FupPhoto.ExcelBinding = ctr.ExcelBinding;
                                    MyFillUserProfileClass.FupPhoto.ExcelBinding_ColumnIndex = ctr.ExcelBinding_ColumnIndex;
                                }
                            }
                        }
                    }                    
                }

                // The layout panel is emptied and disposed whatever the dialog result.
                f_Layout_Pnl_TEMPLATE.Controls.Clear();
                f_Layout_Pnl_TEMPLATE.Dispose();

                // Any result other than OK or Ignore, Cancel included, becomes Abort. The opener
                // therefore sees OK, Ignore (from the back button) or Abort.
                if (DialogResult != DialogResult.OK)
                {
                    if (DialogResult != DialogResult.Ignore)
                    {
                        DialogResult = System.Windows.Forms.DialogResult.Abort;
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        #region text property events
        /// <summary>
        /// Copies the text area into the selected label only when text_key_press_event was set
        /// beforehand, then clears the flag. Text set in code without the flag does not reach the
        /// label. With no selection the method returns before clearing the flag, so it stays set.
        /// </summary>
        private void Templates_txt_textarea_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //To control text value to show up on Preview and not control by property changed event.
                if (text_key_press_event)
                {
                    if (PB.Selected_Control == null)
                    {
                        return;
                    }

                    // The cast throws InvalidCastException if the selection is not an
                    // OrientedTextLabel, and the message is logged.
                    OrientedTextLabel Otext = (OrientedTextLabel)PB.Selected_Control;
                    Otext.Text = Templates_txt_textarea.Text;

                    Otext.Parent.Invalidate();
                }

                text_key_press_event = false;
            }        
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Applies the font returned by Right_Side_Properties.GET_FONT, which is given the current
        /// Autosize state. A null font leaves the label unchanged, as does having no selection.
        /// </summary>
        private void Templates_btn_font_Click(object sender, EventArgs e)
        {
            try
            {
                //set font
                Font temp_font = Right_Side_Properties.GET_FONT(Right_Side_Properties.RHS_Update_Font, (bool)Autosize_checkBox.Checked);
                if (temp_font != null)
                {
                    if (PB.Selected_Control == null)
                    {
                        return;
                    }

                    OrientedTextLabel Otext = (OrientedTextLabel)PB.Selected_Control;
                    Otext.TEXT_FONT = temp_font;

                    Otext.Text = Templates_txt_textarea.Text;

                    Otext.Parent.Invalidate();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Auto-wrap and auto-size exclude each other. Checking one unchecks the other, which
        /// raises that box's CheckedChanged and so also clears the matching property on the label.
        /// </summary>
        private void Autowrap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                {
                    return;
                }

                OrientedTextLabel Otext = (OrientedTextLabel)PB.Selected_Control;
                if (Autowrap_checkBox.Checked)
                {
                    //if autosize is checked then if we have to auto wrap then have to uncheck on if user click
                    Autosize_checkBox.Checked = false;

                    Otext.AUTOWRAP = true;
                }
                else
                {
                    Otext.AUTOWRAP = false;
                }                

                Otext.Text = Templates_txt_textarea.Text;

                Otext.Parent.Invalidate();

               
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of the auto-wrap handler. Turning auto-size on switches auto-wrap off through its
        /// checkbox before AUTOSIZE is set.
        /// </summary>
        private void Autosize_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                {
                    return;
                }

                OrientedTextLabel Otext = (OrientedTextLabel)PB.Selected_Control;

                if (Autosize_checkBox.Checked)
                {
                    //if autosize is checked then if we have to auto wrap then have to uncheck on if user click
                    Autowrap_checkBox.Checked = false;
                    Otext.AUTOSIZE = true;
                }
                else
                {
                    Otext.AUTOSIZE = false;
                }

                 Otext.Text = Templates_txt_textarea.Text;

                Otext.Parent.Invalidate();

                 
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Template_cb_vertical_align_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                {
                    return;
                }

                OrientedTextLabel Otext = (OrientedTextLabel)PB.Selected_Control;

                // SelectedItem must be a boxed StringAlignment. Any other item throws
                // InvalidCastException and a null item throws NullReferenceException; both are
                // logged.
                Otext.VERTICAL_ALLINGMENT = (StringAlignment)(Template_cb_vertical_align.SelectedItem);
                Otext.Parent.Invalidate();
            }          
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Template_cb_horizotal_align_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                {
                    return;
                }

                OrientedTextLabel Otext = (OrientedTextLabel)PB.Selected_Control;
                // Same cast rule as for vertical alignment; only the horizontal setting of the
                // selected label changes.
                Otext.HORIZONTAL_ALLINGMENT = (StringAlignment)(Template_cb_horizotal_align.SelectedItem);
                Otext.Parent.Invalidate();
            }         
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Templates_nm_angle_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                {
                    return;
                }
                OrientedTextLabel Otext = (OrientedTextLabel)PB.Selected_Control;
                // The spinner's decimal angle is converted to double for RotationAngle, and the
                // parent is repainted to show the rotation.
                Otext.RotationAngle = (double)Templates_nm_angle.Value;
                Otext.Parent.Invalidate();
            }         
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
    }
}
