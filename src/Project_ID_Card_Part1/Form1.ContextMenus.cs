/*
 * Drives the card designer's right-click menus and several editing and data helpers of Form1.
 * Create_Control_Menu_List attaches the shared contextMenuStrip1 to the active side panel and
 * calls Create_Control_Select_Menu. That method reorders the strip's fixed items, fills
 * Menu_ctrl_List and appends one hosted select button per listed control; a click on one maps back
 * through that list in Select_control_menuItem_Click, which uses chk_ctrl_is_lock_or_not to choose
 * how the control is selected. The card-border handlers write values into Right_Side_Properties,
 * then apply and redisplay them for Activepanel, and use RHS_Loading_Properties to stop each other
 * from running while a value is set in code. The remaining methods serve the text box's edit menu,
 * read and write Excel grid and series values, rewrite series files under the DataSet folder, and
 * remove text and picture controls from a side panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {

        #region Additional Code 

        /// <summary>
        /// Removes from a side panel every OrientedTextLabel and T_PicBox that carries a non-empty
        /// MyControl_IDname; all other controls, and those two types with an empty ID, stay. The
        /// type test is an exact GetType match, so a subclass of either type is left in place.
        /// Returns true when the pass completes, and false after logging any exception through
        /// mainobj.
        /// </summary>
        private bool Remove_All_TextControl_From_Side(Mypanel MySide)
        {
            try
            {

                // Matches are gathered first and removed after the scan, because removing from
                // MySide.Controls while the foreach enumerates it would break the enumeration.
                List<Control> CList = new List<Control>();
                string IDname = "";
               

                foreach (Control C in MySide.Controls)
                    {
                        IDname = "";

                        if (C.GetType()==typeof(OrientedTextLabel) || C.GetType()==typeof(T_PicBox))
                            {

                            if (C.GetType() == typeof(OrientedTextLabel))
                            {
                                IDname = ((OrientedTextLabel)C).MyControl_IDname;
                            }
                            else if (C.GetType() == typeof(T_PicBox))
                            {
                                IDname = ((T_PicBox)C).MyControl_IDname;
                            }

                           
                            if (IDname != "")
                            {
                                CList.Add(C);
                            }

                        }

                    }
               
                foreach (var C in CList)
                    MySide.Controls.Remove(C);

                CList.Clear();
                CList = null;




                return true;

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Removes only the OrientedTextLabel and T_PicBox controls whose MyControl_visible is
        /// false. With save_cus_added_ctrl false, every invisible one goes. With it true, an
        /// invisible control is kept when its ID contains "_label", "_field" or "_Photo", and the
        /// rest are removed. Example: invisible IDs "F_field2" and "Logo1" with the flag true, so
        /// "F_field2" stays and "Logo1" is removed. The return value works as in
        /// Remove_All_TextControl_From_Side.
        /// </summary>
        private bool Remove_All_Invisible_TextControl_From_Side(Mypanel MySide,bool save_cus_added_ctrl)
        {
            try
            {
                
                List<Control> CList = new List<Control>();
                bool my_visible=true;
                string IDname="";

               

                foreach (Control C in MySide.Controls)
                {
                    // Both values are reset for each control; a control of another type is skipped
                    // before they are read.
                    my_visible = true;
                    IDname = "";
                    if (C.GetType() == typeof(OrientedTextLabel) || C.GetType() == typeof(T_PicBox))
                    {

                        if (C.GetType() == typeof(OrientedTextLabel))
                        {
                            my_visible = ((OrientedTextLabel)C).MyControl_visible;
                            IDname = ((OrientedTextLabel)C).MyControl_IDname;
                        }
                        else if (C.GetType() == typeof(T_PicBox))
                        {
                            my_visible = ((T_PicBox)C).MyControl_visible;
                            IDname = ((T_PicBox)C).MyControl_IDname;
                        }
                       
                        if (my_visible==false)
                        {
                            if (save_cus_added_ctrl == true)
                            {
                                // The test is an ordinal, case-sensitive substring match, so an ID
                                // containing "_photo" in lower case is not kept by this rule.
                                if (IDname.Contains("_label") || IDname.Contains("_field") || IDname.Contains("_Photo"))
                                {

                                }
                                else
                                {
                                    CList.Add(C);
                                }
                            }
                            else
                                CList.Add(C);
                        }
                        
                    }




                }
                 // Removal is deferred, as in Remove_All_TextControl_From_Side, so the collection
                 // does not change under the running foreach.
                 foreach (var C in CList)
                        MySide.Controls.Remove(C);


                CList.Clear();
                CList = null;




                return true;

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                return false;
            }
        }
        #endregion

        private void Templates_tbpnl_sample_Paint(object sender, PaintEventArgs e)
                    {
		    }
		    public void Set_Color_dialog_location()
		    {

		    }
		    private void Tools_toolstrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		    {
		    }

		    #region Function to Lock Control

		    /// <summary>
		    /// Reports whether the control in the field c is locked and calls the matching button
		    /// routine. A Label, or any type not listed below, counts as unlocked. Each listed type
		    /// is matched exactly, cast, and its LOCKED flag read, so a subclass also counts as
		    /// unlocked. When locked, Disable_Standard_buttn_During_Lock runs; when unlocked,
		    /// Enable_Standard_buttn_During_Unlock runs only for a non-null c that is neither a
		    /// Label nor a Mypanel. An exception is shown through mainobj, and the flag found so
		    /// far is returned.
		    /// </summary>
		    public bool chk_ctrl_is_lock_or_not()
		    {
			    bool IS_lock_or_not = false;
			    try
			    {
				    if (c!= null)
				    {
					    if (c.GetType()!=typeof(Label))
					    {
						    if (c.GetType()==typeof(TranspControl.TranspControl ))
						    {
							    if (((TranspControl.TranspControl )c).LOCKED)
							    {
								    IS_lock_or_not=true;
							    }
						    }
						    if (c.GetType()==typeof(T_PicBox))
						    {
							    if (((T_PicBox)c).LOCKED)
							    {
								    IS_lock_or_not=true;
							    }
						    }
						    if(c.GetType()==typeof(OrientedTextLabel ) )
						    {
							    if (((OrientedTextLabel)c).LOCKED)
							    {
								    IS_lock_or_not = true;
							    }

						    }
						    if(c.GetType()==typeof(BarCode_PicBox ) )
						    {
							    if (((BarCode_PicBox)c).LOCKED)
							    {
								    IS_lock_or_not = true;
							    }

						    }
						    if(c.GetType()==typeof(LineControl ) )
						    {
							    if (((LineControl)c).LOCKED)
							    {
								    IS_lock_or_not = true;
							    }

						    }
						    if(c.GetType()==typeof(Logo_Control) )
						    {
							    if (((Logo_Control)c).LOCKED)
							    {
								    IS_lock_or_not = true;
							    }

						    }
						    if(c.GetType()==typeof(Signature_Control ) )
						    {
							    if (((Signature_Control)c).LOCKED)
							    {
								    IS_lock_or_not = true;
							    }

						    }

					    }

				    }
				    // This branch sits outside the null check: for a null c the flag stays false,
				    // and the else side does nothing because of its own null test, so no buttons
				    // change.
				    if (IS_lock_or_not)
				    {
					    Disable_Standard_buttn_During_Lock();
			    }
			    else
			    {

                    if (c != null)
                    {
                        if (c.GetType() != typeof(Label) && c.GetType()!=typeof(Mypanel))
                        {

                            Enable_Standard_buttn_During_Unlock();
                        }

                    }
			    }
            }
			    catch (Exception ex)
			    {
				    mainobj.Message_Box_Show(ex.Message);
			    }
			    return IS_lock_or_not;






		    }




		    #endregion



		    #region Function to Select the All Control on Top Through Right Click   

		    /// <summary>
		    /// Handles a click on the context menu of the side in MyCard_Active_Side; Side_2 uses
		    /// side2 and any other side uses canvas. Only items whose Name contains "Select " act
		    /// here; other menu items pass through untouched.
		    /// </summary>
		    public void Select_control_menuItem_Click(object sender, ToolStripItemClickedEventArgs e)
		    {
            try
            {
               Mypanel targetside = canvas;
			    	    if (MyCard_Active_Side==ACTIVE_SIDE.Side_2)
			    	    {
			    	        targetside=side2;
			    	    }

                     int indexOfItem = targetside.ContextMenuStrip.Items.IndexOf(e.ClickedItem);
                    // When the clicked item is not on targetside's strip, the handler unsubscribes
                    // itself from that strip and stops; Create_Control_Select_Menu subscribes it
                    // again on its next rebuild.
                    if (indexOfItem==-1)//not exits 
                    {
                        targetside.ContextMenuStrip.ItemClicked -= new ToolStripItemClickedEventHandler(Select_control_menuItem_Click);
                        return;
                    }
                    ToolStripItem t = (ToolStripItem)e.ClickedItem;
                    // The test uses the item's Name, which Create_Control_Select_Menu sets to
                    // "Select " plus the button's list position, e.g. "Select 3"; the visible text
                    // is not checked.
                    String ItemText = t.Name;


			    	
			    	 if (ItemText.Contains("Select "))
			         {
			        	 // The strip index is turned into a Menu_ctrl_List index by subtracting
			        	 // 21, which lines up only when exactly 21 items sit ahead of the first
			        	 // select button. Example: strip index 24 gives list entry 3. An index
			        	 // outside the list throws, and the catch shows the message.
			        	 indexOfItem=indexOfItem-21;
			        	  Control s = Menu_ctrl_List[indexOfItem];
			              Selected_Control=s;
			              // c is set as well because chk_ctrl_is_lock_or_not reads c, not
			              // Selected_Control.
			              c = Selected_Control;
	
	                      bool IS_lock_or_not = false;
						    IS_lock_or_not = chk_ctrl_is_lock_or_not();
						    // A locked control goes through the three pb calls and keeps its
						    // z-order; an unlocked one goes to pb.SelectControl and is then raised
						    // above its siblings.
						    if (IS_lock_or_not)
						    {
							    pb.HideHandles();
							    pb.Lck_Cntrl(c);
							    pb.Ctl_Click(c, e);
						    }
						    else
						    {
							    pb.SelectControl(c, e);
							    c.BringToFront();
						    }

					  }
					  
				
               }
            catch (Exception ex)
		    {
                Message_Box_Show(ex.Message);
		    }
		    }



		    #endregion



		    #region Function to Create the Menu Lists of All Control on Card

		    /// <summary>
		    /// Rebuilds the context menu of the given side on the form's UI thread through Invoke.
		    /// It lists the side's controls in Menu_ctrl_List, reorders the strip's existing items
		    /// into a fixed layout, then appends one hosted "Select ..." button per listed control
		    /// and subscribes Select_control_menuItem_Click once. Invoke needs the form's handle to
		    /// exist; a failure there is logged by the outer catch, and failures during the rebuild
		    /// are logged by the inner one.
		    /// </summary>
		    public void Create_Control_Select_Menu(Mypanel on_which_side)
		    {
		    	try
		    	{
		    		this.Invoke(  new MethodInvoker (
		    		    delegate
		    		    {
		    		try
			        {
			        	// The previous rebuild's select buttons are taken out and released and the list
			        	// starts empty; the list is kept after the rebuild for Select_control_menuItem_Click.
			        	foreach (ToolStripItem old_item in mainobj.Contexm_Menu_Items) { on_which_side.ContextMenuStrip.Items.Remove(old_item); old_item.Dispose(); }
			        	mainobj.Contexm_Menu_Items.Clear(); Menu_ctrl_List.Clear();
				        foreach (Control ctrl in on_which_side.Controls)
				        {
				        	 // Controls whose exact type is Label, TextBox, ComboBox, ListBox or
				        	 // GroupBox get no select button; every other control on the side is
				        	 // listed.
				        	 if (ctrl.GetType()==typeof(Label) || ctrl.GetType()==typeof(TextBox) || ctrl.GetType()==typeof(ComboBox) ||
				        	         ctrl.GetType()==typeof(ListBox) || ctrl.GetType()==typeof(GroupBox))
				        	 {
				        	 }
				        	 else
				        	 {
				        		 Menu_ctrl_List.Add(ctrl);
				        	 }
		
		 				}
		 				// With no listed controls, the strip is not reordered and no buttons are
		 				// added. The previous buttons are already gone at this point, so the menu
		 				// then shows only its fixed items.
		 				if (Menu_ctrl_List.Count>0)
		 				{
			        		


			        		// list_len is read after the old select buttons were removed, so it
			        		// counts only the fixed items now on the strip.
			        		int list_len=on_which_side.ContextMenuStrip.Items.Count;
			        		ToolStripItem [] ALLMENUS=null;
			        		ToolStripItem [] NEWMENUS=null;
			        		// The rebuilt menu holds every current item; the select buttons are
			        		// added after it.
			        		NEWMENUS=new ToolStripItem [list_len];
			        		// ALLMENUS is the target order for the fixed items. A dually-sided
			        		// card has 58 slots, including tsmi_bring_out_of_card,
			        		// tsmi_paste_out_of_card and their separator; a single-sided card has
			        		// 55 slots without them.
			        		if (mainobj.Currcard_is_dually_sided)
			        		{
			        			ALLMENUS=new ToolStripItem [21+37];
			        				ALLMENUS[0]=tsmi_Edit;
									ALLMENUS[1]=tsread_count;
									ALLMENUS[2]=tsmi_selectall;
									ALLMENUS[3]=tsmi_swap;
									ALLMENUS[4]=toolStripSeparator;
									ALLMENUS[5]=tsmi_copy;
									ALLMENUS[6]=tsmi_cut;
									ALLMENUS[7]=tsmi_paste;
									ALLMENUS[8]=Menu_paste_specialmenu_chk;
									ALLMENUS[9]=tsmi_delete;
									ALLMENUS[10]=toolStripSeparator1;
									ALLMENUS[11]=Menu_style_properties;
									ALLMENUS[12]=toolStripSeparator13;

									ALLMENUS[13]=tsmi_Alignment;
									ALLMENUS[14]=tsmi_halign;
									ALLMENUS[15]=tsmi_left;
									ALLMENUS[16]=tsmi_center;
									ALLMENUS[17]=tsmi_right;
									ALLMENUS[18]=tsmi_valign;

									ALLMENUS[19]=toolStripSeparator15;

									ALLMENUS[20]=tsmi_lockobj;
									ALLMENUS[21]=tsmi_unlockobj;


									ALLMENUS[22]=toolStripSeparator8;
									ALLMENUS[23]=tsmi_To_Back;
									ALLMENUS[24]=tsmi_moveforward;
									ALLMENUS[25]=tsmi_movebackward;
									ALLMENUS[26]=tsmi_To_Front;

									ALLMENUS[27]=toolStripSeparator16;
									ALLMENUS[28]=tsmi_bring_Up;
									ALLMENUS[29]=tsmi_bring_down;
									ALLMENUS[30]=tsmi_square_select;
									ALLMENUS[31]=tsmi_square_unselect;
									ALLMENUS[32]=toolStripSeparator2;
									ALLMENUS[33]=tsuc_align_with_first;
									ALLMENUS[34]=tsuc_align_left;
									ALLMENUS[35]=tsuc_align_right;
									ALLMENUS[36]=tsuc_align_top;
									ALLMENUS[37]=tsuc_align_bottom;
									ALLMENUS[38]=tsmi_center_horizontal;
									ALLMENUS[39]=tsmi_center_vertical;
									ALLMENUS[40]=toolStripSeparator3;
									ALLMENUS[41]=tsmi_Equal_width;
									ALLMENUS[42]=tsmi_Equal_height;
									ALLMENUS[43]=tsmi_SizeHandle;

									ALLMENUS[44]=toolStripSeparator9;
									ALLMENUS[45]=tsmi_half_section;
									ALLMENUS[46]=tsuc_Group;
									ALLMENUS[47]=tsuc_Ungroup;
									ALLMENUS[48]=toolStripSeparator4;
									ALLMENUS[49]=tsmi_one_on_row;
									ALLMENUS[50]=tsmi_Vertical_Flip;
									ALLMENUS[51]=tsmi_Horizontal_Flip;

									ALLMENUS[52]=toolStripSeparator52;
									ALLMENUS[53]=tsmi_bring_out_of_card;
									ALLMENUS[54]=tsmi_paste_out_of_card;

									ALLMENUS[55]=toolStripSeparator11;
									ALLMENUS[56]=tsmi_LockProperties;
									ALLMENUS[57]=tsmi_properties;
			        		}
			        		else
			        		{
			        			ALLMENUS=new ToolStripItem [21+34];
			        				ALLMENUS[0]=tsmi_Edit;
									ALLMENUS[1]=tsread_count;
									ALLMENUS[2]=tsmi_selectall;
									ALLMENUS[3]=tsmi_swap;
									ALLMENUS[4]=toolStripSeparator;
									ALLMENUS[5]=tsmi_copy;
									ALLMENUS[6]=tsmi_cut;
									ALLMENUS[7]=tsmi_paste;
									ALLMENUS[8]=Menu_paste_specialmenu_chk;
									ALLMENUS[9]=tsmi_delete;
									ALLMENUS[10]=toolStripSeparator1;
									ALLMENUS[11]=Menu_style_properties;
									ALLMENUS[12]=toolStripSeparator13;

									ALLMENUS[13]=tsmi_Alignment;
									ALLMENUS[14]=tsmi_halign;
									ALLMENUS[15]=tsmi_left;
									ALLMENUS[16]=tsmi_center;
									ALLMENUS[17]=tsmi_right;
									ALLMENUS[18]=tsmi_valign;

									ALLMENUS[19]=toolStripSeparator15;

									ALLMENUS[20]=tsmi_lockobj;
									ALLMENUS[21]=tsmi_unlockobj;


									ALLMENUS[22]=toolStripSeparator8;
									ALLMENUS[23]=tsmi_To_Back;
									ALLMENUS[24]=tsmi_moveforward;
									ALLMENUS[25]=tsmi_movebackward;
									ALLMENUS[26]=tsmi_To_Front;

									ALLMENUS[27]=toolStripSeparator16;
									ALLMENUS[28]=tsmi_bring_Up;
									ALLMENUS[29]=tsmi_bring_down;
									ALLMENUS[30]=tsmi_square_select;
									ALLMENUS[31]=tsmi_square_unselect;
									ALLMENUS[32]=toolStripSeparator2;
									ALLMENUS[33]=tsuc_align_with_first;
									ALLMENUS[34]=tsuc_align_left;
									ALLMENUS[35]=tsuc_align_right;
									ALLMENUS[36]=tsuc_align_top;
									ALLMENUS[37]=tsuc_align_bottom;
									ALLMENUS[38]=tsmi_center_horizontal;
									ALLMENUS[39]=tsmi_center_vertical;
									ALLMENUS[40]=toolStripSeparator3;
									ALLMENUS[41]=tsmi_Equal_width;
									ALLMENUS[42]=tsmi_Equal_height;
									ALLMENUS[43]=tsmi_SizeHandle;

									ALLMENUS[44]=toolStripSeparator9;
									ALLMENUS[45]=tsmi_half_section;
									ALLMENUS[46]=tsuc_Group;
									ALLMENUS[47]=tsuc_Ungroup;
									ALLMENUS[48]=toolStripSeparator4;
									ALLMENUS[49]=tsmi_one_on_row;
									ALLMENUS[50]=tsmi_Vertical_Flip;
									ALLMENUS[51]=tsmi_Horizontal_Flip;

									ALLMENUS[52]=toolStripSeparator11;
									ALLMENUS[53]=tsmi_LockProperties;
									ALLMENUS[54]=tsmi_properties;
			        		}
						

							
							
							// Each current item moves to its slot in ALLMENUS, and an item not
							// found there keeps its own index. Example: on a dually-sided card
							// whose strip holds exactly the 58 listed items in any order,
							// tsmi_Edit lands at 0 and tsmi_properties at 57. A slot at or past
							// list_len throws, and the inner catch logs it before the strip is
							// cleared, so the strip keeps its old order.
							for (int lopcnt=0;lopcnt<list_len;lopcnt++)
							{
								ToolStripItem ctrl=on_which_side.ContextMenuStrip.Items[lopcnt];
								int item_index=0;
								// Position 1 keeps whatever item is there, and tsread_count's text
								// is refreshed with the number of controls on canvas (not
								// on_which_side), e.g. "Read only (12)".
								if (lopcnt==1)
								{
									item_index=lopcnt;
									tsread_count.Text= "Read only (" + canvas.Controls.Count + ")";
								}
								else
								{
									item_index=Array.IndexOf(ALLMENUS, ctrl);
								}
								
								if (item_index!=-1)
								{
									NEWMENUS[item_index]=ctrl;
									
								}
								else
								{
									NEWMENUS[lopcnt]=ctrl;
								}
					        	
							}
							
							// Clear and AddRange replace the whole menu in one pass.
							on_which_side.ContextMenuStrip.Items.Clear();
							on_which_side.ContextMenuStrip.Items.AddRange(NEWMENUS);
							
							
							int indx=0;
					    	foreach (Control ctrl in Menu_ctrl_List)
				        	{
				        		 
				        		 // The button and its host are created inside the loop, so each
				        		 // click delegate below captures that iteration's own tsh.
				        		 Button b =new Button();
				        		 // Text shows the name mainobj maps from the control's Name. Tag
				        		 // keeps the control's Name, and Name holds the list position that
				        		 // Select_control_menuItem_Click matches on.
				        		 string actual_name=mainobj.Get_Actual_Name_From_ID(ctrl.Name);
				        		 b.Text="Select "+actual_name;			
				        		 b.Tag=ctrl.Name;
				        		 b.Name="Select "+indx;			
							     ToolStripControlHost tsh = new ToolStripControlHost(b);
							     tsh.Size=new Size(100,20);
							     tsh.Name=b.Name;
							     // A click on the hosted button reaches the button, not the strip's
							     // ItemClicked, so the button passes it on and closes the menu.
							     b.Click += delegate { on_which_side.ContextMenuStrip.Close(); Select_control_menuItem_Click(on_which_side.ContextMenuStrip, new ToolStripItemClickedEventArgs(tsh)); };

							     on_which_side.ContextMenuStrip.Items.Add(tsh);
							       // mainobj.Contexm_Menu_Items records the hosts so the next
							       // rebuild can take them off the strip and dispose them.
							       mainobj.Contexm_Menu_Items.Add(tsh);
							     indx=indx+1; 
							     

				        	}
				        	
					    	// Removing before adding keeps exactly one subscription, since
					    	// removing a handler that is not attached does nothing; without it,
					    	// each rebuild would add another call per click.
					    	on_which_side.ContextMenuStrip.ItemClicked -= new ToolStripItemClickedEventHandler(Select_control_menuItem_Click);
					    	on_which_side.ContextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(Select_control_menuItem_Click);
		 				}
		 				


			        }
			        catch (Exception ex)
			        {
			        	mainobj.Message_Box_Log(ex.Message);
			        }
		    		    }));
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		    	
		    }
		    
		    /// <summary>
		    /// Refreshes the lock state and rebuilds the menu for the active side. It does nothing
		    /// while pass_vistor_db_record or _LoadingRunning is set, or when canvas is null. The
		    /// one contextMenuStrip1 is attached to whichever of the four side panels is active, so
		    /// a rebuild for one side replaces the items built for another.
		    /// </summary>
		    public void Create_Control_Menu_List()
		    {

                if (pass_vistor_db_record || _LoadingRunning)
                    return;

                if (canvas==null )
                    return;
            

            
                    try
				    {
				        // Runs before the rebuild so the button state follows the lock state of c;
				        // its return value is not used here.
				        chk_ctrl_is_lock_or_not();
				        if (MyCard_Active_Side==ACTIVE_SIDE.Side_1)
				        {
				        	canvas.ContextMenuStrip = contextMenuStrip1;
				        	Create_Control_Select_Menu(canvas);
				        }
				        if (MyCard_Active_Side==ACTIVE_SIDE.Side_2)
				        {
				        	side2.ContextMenuStrip = contextMenuStrip1;
				        	Create_Control_Select_Menu(side2);
				        }

                        if (MyCard_Active_Side == ACTIVE_SIDE.Inner_Left)
                        {
                            In_Left_side.ContextMenuStrip = contextMenuStrip1;
                            Create_Control_Select_Menu(In_Left_side);
                            
                        }

                        if (MyCard_Active_Side == ACTIVE_SIDE.Inner_Right)
                        {
                            In_Rite_side.ContextMenuStrip = contextMenuStrip1;
                            Create_Control_Select_Menu(In_Rite_side);
                            
                        }

                    }
				    catch (Exception ex)
				    {
				    	mainobj.Message_Box_Log(ex.Message);
				    }
		
		    }
	        #endregion
	        #region Strategy and card background page

		    /// <summary>
		    /// Calls mainobj.Manage_Right_Property_Slider on every size change of the form.
		    /// </summary>
		    private void Form1_SizeChanged(object sender, EventArgs e)
            {
                mainobj.Manage_Right_Property_Slider();

            }
		    private void groupBox16_Enter(object sender, EventArgs e)
		    {
		    }
		    private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
		    {
		    }
		    private void numericUpDown19_ValueChanged(object sender, EventArgs e)
		    {
		    }
		    private void numericUpDown19_Leave(object sender, EventArgs e)
		    {
		    }
		    private void button29_Click(object sender, EventArgs e)
		    {
		    }
		    /// <summary>
		    /// Syncs the border editors with checkBox_card_border. When checked, the checkbox and
		    /// its panel take menuStrip1's back color, and the color button, color box, width
		    /// spinner and style combo are enabled. When unchecked, they turn transparent and those
		    /// editors are disabled. Only UI state changes; no property values are written.
		    /// </summary>
		    public void Card_border_color()
		    {
			    if (checkBox_card_border.Checked)
			    {
				    checkBox_card_border.BackColor=mainobj.menuStrip1.BackColor ;
				    panel_Card_border.BackColor=mainobj.menuStrip1.BackColor ;

				    button7.Enabled = true;
				    textBox_card_border_clr.Enabled=true;
				    numericUpDown19.Enabled = true;
				    comboBox_card_border_wdt.Enabled = true;

			    }
			    else
			    {
				    checkBox_card_border.BackColor= Color.Transparent;
				    panel_Card_border.BackColor=Color.Transparent;
				    button7.Enabled = false;
				    textBox_card_border_clr.Enabled = false;
				    numericUpDown19.Enabled = false;
				    comboBox_card_border_wdt.Enabled = false;
			    }
		    }
		    
		    /// <summary>
		    /// Copies the color wheel's Backgroung_bitmap_ORG into
		    /// Right_Side_Properties.RHS_Mycard_Image. This happens only when canvas exists, a
		    /// selected side panel is found, that panel's MODE_FILLPATTERN is IMAGE, and the source
		    /// bitmap is not null. Each border handler below calls it before UPDATE_VALUES.
		    /// </summary>
		    public void Assign_Card_back_Image()
		    {

			    try
			    {
				    if (canvas == null)
				    {
					    return;
				    }
				    Mypanel p1 = mainobj.Get_Selected_Side_Panel_Canvas();
				    if (p1 == null)
				    {
					    return;
				    }


				    if (p1.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
				    {

				    }
				    else
				    {
					    return;
				    }

                    if (UC_colorwheel.UC_colorobj.Backgroung_bitmap_ORG != null)
                    {
                        if (Right_Side_Properties.RHS_Mycard_Image != null)
                        {
                            // The old image is disposed before it is replaced, releasing its GDI
                            // resources. Clone gives the properties object its own bitmap, so
                            // disposing that copy later leaves the color wheel's bitmap intact.
                            Right_Side_Properties.RHS_Mycard_Image.Dispose();
                        }
                        Right_Side_Properties.RHS_Mycard_Image = (Image)UC_colorwheel.UC_colorobj.Backgroung_bitmap_ORG.Clone();
                    }
                    
			    }
			    catch (Exception ex)
			    {
				    mainobj.Message_Box_Log(ex.Message);
			    }
		    }
		    /// <summary>
		    /// Applies the card-border checkbox. It is skipped while RHS_Loading_Properties is
		    /// true, a flag the width and style handlers below also test.
		    /// </summary>
		    private void checkBox16_CheckedChanged(object sender, EventArgs e)
		    {
			    try
			    {
				    if(Right_Side_Properties.RHS_Loading_Properties==true)
				    {
					    return;
				    }
                    Card_border_color();
				    bool Save_loading_status = Right_Side_Properties.RHS_Loading_Properties;
				    // The flag is raised while this handler sets numericUpDown19.Value, so
				    // numericUpDown19_ValueChanged_1 returns early instead of applying the width a
				    // second time; it is restored to the saved value afterwards.
				    Right_Side_Properties.RHS_Loading_Properties = true;
				    
                    Assign_Card_back_Image();

				    if (checkBox_card_border.Checked)
				    {
					    // Turning the border on with width 0 sets width 1, so a checked border
					    // starts with a width above zero.
					    if (numericUpDown19.Value==0)
					    {
						    numericUpDown19.Value=1;
					    }
					    button7.Enabled=true;
					    textBox_card_border_clr.Enabled=true;
					    numericUpDown19.Enabled = true;
					    comboBox_card_border_wdt.Enabled = true;
					    Right_Side_Properties.RHS_Border_Color=textBox_card_border_clr.BackColor;
					    Right_Side_Properties.RHS_Border_Width=(int)numericUpDown19.Value;
					    // The cast unboxes the combo's selected item, so the combo must hold
					    // DashStyle values and have one selected; otherwise it throws and the
					    // catch logs it.
					    Right_Side_Properties.RHS_Border_Style=(DashStyle ) comboBox_card_border_wdt.SelectedItem;

					    
				    }
				    else
				    {
					    button7.Enabled=false;
					    textBox_card_border_clr.Enabled=false;
					    numericUpDown19.Enabled = false;
					    comboBox_card_border_wdt.Enabled = false;
					    // Unchecking sets width 0, and that 0 is what goes into RHS_Border_Width.
					    numericUpDown19.Value=0;

					    
					    Right_Side_Properties.RHS_Border_Width=(int)numericUpDown19.Value;

					    
				    }
				    
				    Right_Side_Properties.RHS_Loading_Properties=Save_loading_status;
                    Right_Side_Properties.RHS_Have_Border = checkBox_card_border.Checked;

                    // Values are pushed to Activepanel first, and the properties view is redrawn
                    // second.
                    Right_Side_Properties.UPDATE_VALUES(Activepanel, true);

                    Right_Side_Properties.Show_RightSide_Properties(this, Activepanel);



			    }
			    catch (Exception ex)
			    {
				    mainobj.Message_Box_Log(ex.Message);
			    }
		    }
		    private void textBox21_TextChanged(object sender, EventArgs e)
		    {
		    }
		    /// <summary>
		    /// Opens Right_Side_Properties.GET_Color seeded with the current border color. It shows
		    /// the result as the color box's back color, stores it as the border color and applies
		    /// it to Activepanel.
		    /// </summary>
		    private void button7_Click(object sender, EventArgs e)
		    {
			    try
			    {
				    Assign_Card_back_Image();
				    textBox_card_border_clr.BackColor = Right_Side_Properties.GET_Color( textBox_card_border_clr.BackColor,true,false);
				    Right_Side_Properties.RHS_Border_Color=textBox_card_border_clr.BackColor;

                    Right_Side_Properties.UPDATE_VALUES(Activepanel, true);

                    Right_Side_Properties.Show_RightSide_Properties(this, Activepanel);
			    }
			    catch (Exception ex)
			    {
				    mainobj.Message_Box_Log(ex.Message);
			    }
		    }
		    /// <summary>
		    /// Applies a new border width. A width above 0 turns the border on if it was off and
		    /// takes the style from the combo; 0 turns it off. Example: width 0 to 3 with no border
		    /// gives RHS_Have_Border true, the combo's style and width 3; 3 to 0 gives
		    /// RHS_Have_Border false and width 0. The color is re-read from the color box each
		    /// time.
		    /// </summary>
		    private void numericUpDown19_ValueChanged_1(object sender, EventArgs e)
		    {
			    try
			    {
				    if(Right_Side_Properties.RHS_Loading_Properties==true)
				    {
					    return;
				    }
				    Assign_Card_back_Image();
				    int bwidth=Convert.ToInt32( numericUpDown19.Value);
				    if (bwidth>0)
				    {
						    if (Right_Side_Properties.RHS_Have_Border==false)
						    {
							    Right_Side_Properties.RHS_Have_Border=true;
							    Right_Side_Properties.RHS_Border_Style=(DashStyle ) comboBox_card_border_wdt.SelectedItem;
						    }
				    }
				    else
				    {
					   Right_Side_Properties.RHS_Have_Border=false;
					   
				    }
				    
				    Right_Side_Properties.RHS_Border_Width=bwidth;

				    Right_Side_Properties.RHS_Border_Color=textBox_card_border_clr.BackColor;

                    Right_Side_Properties.UPDATE_VALUES(Activepanel, true);

                    Right_Side_Properties.Show_RightSide_Properties(this, Activepanel);
				    // Focus returns to the spinner after the properties view is redrawn.
				    numericUpDown19.Focus();
			    }
			    catch (Exception ex)
			    {
				    mainobj.Message_Box_Log(ex.Message);
			    }
		    }
		    /// <summary>
		    /// Choosing a style turns the border on. chk_border_is_zero_change_to_one runs first,
		    /// then the on state, style and color are written and applied to Activepanel.
		    /// </summary>
		    private void comboBox14_SelectedIndexChanged_1(object sender, EventArgs e)
		    {
			    try
			    {
				    if(Right_Side_Properties.RHS_Loading_Properties==true)
				    {
					    return;
				    }
				    Assign_Card_back_Image();
				    chk_border_is_zero_change_to_one();
				    Right_Side_Properties.RHS_Have_Border=true;
				    Right_Side_Properties.RHS_Border_Style=(DashStyle ) comboBox_card_border_wdt.SelectedItem;
				    Right_Side_Properties.RHS_Border_Color=textBox_card_border_clr.BackColor;

                    Right_Side_Properties.UPDATE_VALUES(Activepanel, true);

                    Right_Side_Properties.Show_RightSide_Properties(this, Activepanel);
			    }
			    catch (Exception ex)
			    {
				    mainobj.Message_Box_Log(ex.Message);
			    }
		    }
		    private void card_txt_solidcolor_TextChanged(object sender, EventArgs e)
		    {
		    }
		    /// <summary>
		    /// Re-runs the width handler on every key release, using numericUpDown19.Value as it
		    /// stands at that moment.
		    /// </summary>
		    private void numericUpDown19_KeyUp(object sender, KeyEventArgs e)
		    {
			    numericUpDown19_ValueChanged_1(sender,e);
		    }
		    #endregion
		    #region Function about Field and label and photo Control
		    
		    /// <summary>
		    /// Removes from dynamic_control_arraylist_field the first OrientedTextLabel whose
		    /// MyControl_IDname contains "_field" and equals ctrl_id; nothing happens when none
		    /// matches. Only entries of exact type OrientedTextLabel are checked.
		    /// </summary>
		    public void Delete_From_Dynamic_Field_List(string ctrl_id)
		    {
		    	try
		    	{
		    		OrientedTextLabel O;
		    		foreach(Control ctrl in dynamic_control_arraylist_field)
		    		{
		    		    
			             if (ctrl.GetType()==typeof(OrientedTextLabel))
			             {
			                 O=(OrientedTextLabel)ctrl;
			                 if (O.MyControl_IDname.Contains("_field"))
			                 {
			                     if (O.MyControl_IDname==ctrl_id)
			                     {
			                         dynamic_control_arraylist_field.Remove(ctrl);
			                         // The loop stops right after Remove because the list is being
			                         // changed inside its own foreach, and the enumeration may not
			                         // continue past such a change.
			                         break;
			                         
			                     }
			                     
			                 }

			             }
		    		}
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		    }
		    
		    /// <summary>
		    /// Same search-and-remove on dynamic_control_arraylist_label, with the same exact-type
		    /// test, and it also stops after the first removal.
		    /// </summary>
		    public void Delete_From_Dynamic_Label_List(string ctrl_id)
		    {
		    	try
		    	{
		    		OrientedTextLabel O;
		    		foreach(Control ctrl in dynamic_control_arraylist_label)
		    		{
		    		    
			             if (ctrl.GetType()==typeof(OrientedTextLabel))
			             {
			                 O=(OrientedTextLabel)ctrl;
			                 if (O.MyControl_IDname.Contains("_field"))
			                 {
			                     if (O.MyControl_IDname==ctrl_id)
			                     {
			                         dynamic_control_arraylist_label.Remove(ctrl);
			                         break;
			                         
			                     }
			                     
			                 }

			             }
		    		}
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		    }
		    
		    /// <summary>
		    /// Photo version: removes the first exact T_PicBox in dynamic_control_arraylist_picbox
		    /// whose ID contains "_Photo" and equals ctrl_id, then stops the loop for the same
		    /// reason as above.
		    /// </summary>
		    public void Delete_From_Dynamic_Photo_List(string ctrl_id)
		    {
		    	try
		    	{
		    		T_PicBox O;
		    		foreach(Control ctrl in dynamic_control_arraylist_picbox)
		    		{
		    		    
			             if (ctrl.GetType()==typeof(T_PicBox))
			             {
			                 O=(T_PicBox)ctrl;
			                 if (O.MyControl_IDname.Contains("_Photo"))
			                 {
			                     if (O.MyControl_IDname==ctrl_id)
			                     {
			                         dynamic_control_arraylist_picbox.Remove(ctrl);
			                         break;
			                         
			                     }
			                     
			                 }

			             }
		    		}
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		    }
		    
		    #endregion

		    private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		    {
		    }
		    private void pictureBox_visitor_b_pic_Click(object sender, EventArgs e)
		    {
		    }
		    #region Function about Right Click Menu Strip of Textboxes to Edit Texts
		    
		    private void Text_textBox_KeyDown(object sender, KeyEventArgs e)
		    {
		        
		        try
		        {
		            if (sender!=null)
		            {

		                if(e.Control && e.KeyCode == Keys.A)
		                {
		                    text_select_all();
                            e.Handled = true;
		                }
                        if (e.Control && e.KeyCode == Keys.I)
                        {
                            e.Handled = true;
                        }

		                if (e.KeyData==Keys.Delete)
		                {
		                    text_delete();
		                }
		                
		            }
		        }
		        catch (Exception ex)
		        {
		        	mainobj.Message_Box_Log(ex.Message);
		        }
		        
		        
		    }

		    private void Text_textBox_MouseDown(object sender, MouseEventArgs e)
		    {
		        
		        
		        try
		        {
		        	if (e.Button ==  MouseButtons.Right)
		            {
		                  
		            }
		        	
		        }
		        catch (Exception ex)
		        {
		        	mainobj.Message_Box_Log(ex.Message);
		        }
		        

		    }

		    /// <summary>
		    /// On a right-button release, sets the edit menu items from the selection and the edit
		    /// history. Example: with text "abc" and all 3 characters selected, cut, copy and
		    /// delete are on and select all is off. With no selection, cut, copy and delete are off
		    /// and select all is on. Undo and redo follow CanUndo and CanRedo.
		    /// </summary>
		    private void Text_textBox_MouseUp(object sender, MouseEventArgs e)
		    {
		        
		        
		        try
		        {
		        	if (e.Button ==  MouseButtons.Right) 
		            {
				        int selectionLength = Text_textBox.SelectionLength;
				        if (selectionLength==0)
				        {
				            text_cut_menu.Enabled=false;
				            text_copy_menu.Enabled=false;
				            text_delete_menu.Enabled=false;
				            text_relect_all_menu.Enabled=true;

				        }
				        else
				        {
				            text_cut_menu.Enabled = true;
				            text_copy_menu.Enabled=true;
				            text_delete_menu.Enabled = true;
				            if (selectionLength==Text_textBox.TextLength)
				            {
				                text_relect_all_menu.Enabled=false;

				            }
				            else
				            {
				                text_relect_all_menu.Enabled=true;
				            }
				        }
				        if (Text_textBox.CanUndo)
				        {
				            text_undo_menu.Enabled=true;
				        }
				        else
				        {
				            text_undo_menu.Enabled = false;
				        }
				        if (Text_textBox.CanRedo)
				        {
				            text_redo_menu.Enabled=true;
				        }
				        else
				        {
				            text_redo_menu.Enabled=false;
				        }
		                  
		            }
		        	
		        }
		        catch (Exception ex)
		        {
		        	mainobj.Message_Box_Log(ex.Message);
		        }
		    }
		    
		    private void text_undo()
		    {
		        try
		    	{
		    		Text_textBox.Undo();
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		    }
		    
		    private void text_redo()
		    {
		        try
		    	{
		    		Text_textBox.Redo();
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		    }
		    private void text_cut()
		    {
		        
		        try
		    	{
		    		Text_textBox.Cut();
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		    }
		    private void text_copy()
		    {
		        
		        try
		    	{
		    		Text_textBox.Copy();
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		    }

		    private void text_paste()
		    {
		        try
		    	{
		    		Text_textBox.Paste();
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		    }

		    
		    /// <summary>
		    /// Removes the selected text by rebuilding Text_textBox.Text without it, then puts the
		    /// caret back at the selection start, since assigning Text resets the selection.
		    /// Example: "abcdef" with selection start 2 and length 3 becomes "abf" with the caret
		    /// at 2. With no selection, the text is reassigned unchanged.
		    /// </summary>
		    private void text_delete()
		    {
		        try
		        {
		            int x = Text_textBox.SelectionStart;
			        int y=Text_textBox.SelectionLength;
		            
			        Text_textBox.Text = Text_textBox.Text.Remove(x, y);
			        Text_textBox.SelectionStart = x;
			        
		        }
		        catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		      	      
		        
		        
		    }
		    
		    public void text_select_all()
		    {
		        try
		    	{
		    		Text_textBox.SelectAll();
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		        
		    }
		    
		    /// <summary>
		    /// The *Action methods are menu event handlers that forward to the text_ helpers above,
		    /// each of which logs any exception through mainobj.
		    /// </summary>
		    private void UndoAction(object sender, System.EventArgs e)
		    {
		        
		        text_undo();
		        
		    }

		    private void RedoAction(object sender, System.EventArgs e)
		    {
		       
		        text_redo();
		        
		    }
		    
		    private void DeleteAction(object sender, System.EventArgs e)
		    {
		        
		       text_delete();
		        
		    }
		    private void SelectAllAction(object sender, System.EventArgs e)
		    {
		        text_select_all();
		        
		    }

		    private void CutAction(object sender, System.EventArgs e)
		    {
		        text_cut();
		        
		    }

		    private void CopyAction(object sender, System.EventArgs e)
		    {

		        text_copy();
		    }

		    private void PasteAction(object sender, System.EventArgs e)
		    {

		        text_paste();

		    }
		    
		    #endregion
		    private void card_cb_hatchstyle_DropDown(object sender, EventArgs e)
		    {
		    }
		    private void groupBox10_Enter(object sender, EventArgs e)
		    {
		    }



            /// <summary>
            /// Reads one cell of dataGridView_All_Excel_Data as a string. It returns "" when the
            /// grid has no rows or columns, when col_index is -1, or when row_num is at or past the
            /// row count of ExcelBatching.MyExcel_Table; row -1 is read as row 0. It returns null
            /// only after logging an exception, e.g. for a column index past the grid's columns.
            /// Example: row_num -1 and col_index 2 on a non-empty grid reads cell [0,2].
            /// </summary>
            public string Get_Grid_Excel_Data_Value(int col_index,int row_num=0)
		    {
		    	try
		    	{
		    		if (dataGridView_All_Excel_Data.Rows.Count>0 && dataGridView_All_Excel_Data.Columns.Count>0)
		    		{
		    		    if (row_num==-1)
		    		    {
		    		        row_num=0;
		    		    }
                        if (ExcelBatching.MyExcel_Table != null)
                        {
                            // The row bound comes from MyExcel_Table, not the grid. When
                            // MyExcel_Table is null, no bound is checked here, and an out-of-range
                            // row throws into the catch.
                            if (row_num >= ExcelBatching.MyExcel_Table.Rows.Count)
                            {
                                return "";
                            }
                        }
		    		    


		    		    if (col_index==-1)
			    		{
			    			return "";
			    		}
                        // Convert.ToString gives an empty string for a null or DBNull cell value.
                        return Convert.ToString(dataGridView_All_Excel_Data.Rows[row_num].Cells[col_index].Value);
		    		    
		    		}
		    		else
		    		{
		    			return "";
		    		}
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    		return null;
		    	}
		    }
		    
		    /// <summary>
		    /// Writes one value to the Excel data. Row -1 or column -1 does nothing; in
		    /// GroupLiveMode and ExcelMode, a row past the grid's rows also does nothing. For an
		    /// existing record the value goes to ExcelBatching first. Then, in those two modes, it
		    /// goes to the grid cell; in any other mode it goes to All_Data_Batch_Table's
		    /// All_Data_IMG_COL column of that row, whatever col_indx is.
		    /// </summary>
		    public void Set_Data_Grid_Excel_Data_Value(int row_indx,int col_indx,string value_str,bool its_a_new_record=false)
		    {
		    	try
		    	{

		    		if (row_indx==-1)
		    		{
		    			return;
		    		}
		    		
		    		


		    		
		        	 
		        	 if (mainobj.MyCard_StartPage_Option==StartPage_Option.GroupLiveMode ||
                          mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
		    		{
		    			if (row_indx>=dataGridView_All_Excel_Data.Rows.Count)
		    			{
		    				return;
		    			}
		    		  

		    		}

		        	 if (col_indx==-1)
		        	 {
		        	     return;
		        	 }
		        	 // A new record writes an empty string to the grid or batch table and leaves
		        	 // ExcelBatching untouched.
		        	 if (its_a_new_record==true)
		        	 {
		        	     value_str="";
		        	       
		        	 }
                     else
                     {
                         ExcelBatching.Set_Excel_Column_Value(row_indx, col_indx, value_str);
                     }


                    if (mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode ||
                        mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                    {
                        dataGridView_All_Excel_Data.Rows[row_indx].Cells[col_indx].Value = value_str;

                    }
                    else
                    {
                        if (mainobj.All_Data_Batch_Table != null)

                            mainobj.All_Data_Batch_Table.Rows[row_indx][mainobj.All_Data_IMG_COL] = value_str;

                    }


		    		
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		    }
		    
		    /// <summary>
		    /// Reads a series value by name. When mainobj.Binding_DataTable has rows and columns,
		    /// ds_name is taken as a column name and row -1 reads row 0; a row past the end or an
		    /// unknown column gives "". Otherwise the value comes from the file named ds_name in
		    /// the DataSet folder under Application.StartupPath, through
		    /// MyFunctions.Get_INDEX_Row_Value_Of_Dataset, or "" when that file is missing. Returns
		    /// null after a logged exception.
		    /// </summary>
		    public string Get_Grid_SERIES_Data_Value(string ds_name,int row_num=0)
		    {
		    	try
		    	{
		    		if (mainobj.Binding_DataTable.Rows.Count>0 && mainobj.Binding_DataTable.Columns.Count>0)
		    		{
		    		    if (row_num==-1)
		    		    {
		    		        row_num=0;
		    		    }
		    		    if (row_num>=mainobj.Binding_DataTable.Rows.Count)
		    		    {
		    		        return "";
		    		    }
		    		    
		    		    int col_indx=mainobj.Binding_DataTable.Columns.IndexOf(ds_name);
		    		    if (col_indx==-1)
			    		{
			    			return "";
			    		}
                        return mainobj.Binding_DataTable.Rows[row_num][col_indx].ToString();
		    		}
		    		else
		    		{

		    		    string my_filepath = Application.StartupPath + "\\DataSet\\" + ds_name;

		    		    if (File.Exists(my_filepath))
		    		    {
		    		        string result_value = MyFunctions.Get_INDEX_Row_Value_Of_Dataset(ds_name, row_num);
		    		        return result_value;
		    		    }
		    		    else
		    		    return "";
		    		}
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    		return null;
		    	}
		    }
		    
		    /// <summary>
		    /// Writes a series value and rewrites its file. It acts only when
		    /// mainobj.Binding_DataTable has rows and columns and ds_name names a column, and a
		    /// value equal to the current one writes nothing. With use_only_ser_count, the row
		    /// limit is the larger of the table's row count and export_count.
		    /// </summary>
		    public void Set_Grid_SERIES_Data_Value(int rowno,string ds_name,string new_value,bool use_only_ser_count=false)
		    {
            
		    	try
		    	{
		    		if (mainobj.Binding_DataTable.Rows.Count>0 && mainobj.Binding_DataTable.Columns.Count>0)
		    		{
                        int Row_Count = mainobj.Binding_DataTable.Rows.Count;
                        if (use_only_ser_count)
                        {
                            Row_Count = Math.Max(Row_Count, export_count);
                        }
                        int col_indx=Binding_DataTable.Columns.IndexOf(ds_name);
		    		    
		    		    if (col_indx!=-1)
			    		{
			    		    string current_value=Get_Grid_SERIES_Data_Value(ds_name,rowno);
			    		    
			    		    // The comparison goes through Get_Grid_SERIES_Data_Value, which gives
			    		    // "" for a row past the end, so writing "" to such a row does nothing.
			    		    if (current_value!=new_value)
			    		    {
                                // Rows holding "" in their first column are added until the table
                                // has mainobj.export_count rows. Example: 3 rows, export_count 5,
                                // rowno 4 and no flag give Row_Count 3, so rows 3 and 4 are added
                                // and row 4 is written. A failed add is logged, and the loop goes
                                // on.
                                if (rowno >= Row_Count)
                                {
                                   
                                    for (int new_loop = mainobj.Binding_DataTable.Rows.Count; new_loop < mainobj.export_count; new_loop++)
                                    {
                                        try
                                        {
                                            mainobj.Binding_DataTable.Rows.Add(new Object[]{""});
										}
										catch (Exception ex)
										{
												mainobj.Message_Box_Log(ex.Message);
										}
									}

                                }


                                // A write that throws, e.g. for a row still past the end after
                                // padding, is logged by this inner catch, and the steps below
                                // still run.
                                try
                                {
                                    mainobj.Binding_DataTable.Rows[rowno][col_indx] = new_value;
                                }
                                catch (Exception ex)
                                {
                                   
                                    mainobj.Message_Box_Log(ex.Message);
                                }


				    				// Outside GroupLiveMode and ExcelMode, the value is also
				    				// copied into All_Data_Batch_Table's All_Data_IMG_COL column
				    				// when that table exists.
				    				if (mainobj.MyCard_StartPage_Option==StartPage_Option.GroupLiveMode ||
				    				    mainobj.MyCard_StartPage_Option==StartPage_Option.ExcelMode)
				    				{
				    			
				    				}
				    				else
				    				{
				    				   if (mainobj.All_Data_Batch_Table!=null) 
				    				    mainobj.All_Data_Batch_Table.Rows[rowno][mainobj.All_Data_IMG_COL]=new_value;
				    				
				    				}
                                // The series file in the DataSet folder is then rewritten from the
                                // table column, so the file follows the table after each change.
                                string my_filepath = Application.StartupPath + "\\DataSet\\" + ds_name;

                                Create_Series_With_Data(my_filepath, col_indx, use_only_ser_count);

                            }
                        }
		    		    
		    		    
		    		    
		    		}
		    		
		    		
		    	}
		    	catch (Exception ex)
		    	{
		    		mainobj.Message_Box_Log(ex.Message);
		    	}
		    }

            /// <summary>
            /// Rewrites a series file. Any existing file is deleted, then one line is written per
            /// row with the text of column data_col of mainobj.Binding_DataTable. With
            /// use_only_ser_count, the file gets at least export_count lines, and the table is
            /// padded with rows as needed to reach that count. Returns true only when the whole
            /// file was written and closed; otherwise false after a logged error.
            /// </summary>
            public bool Create_Series_With_Data(string ser_path,int data_col,bool use_only_ser_count=false)
            {
                bool result = false;

                try
                {
                    if (File.Exists(ser_path))
                    {
                        mainobj.Delete_File(ser_path);
                    }

                    try
                    {
                        FileStream fs = File.Create(ser_path);
                        StreamWriter sw = new StreamWriter(fs);
                        int Row_Count=mainobj.Binding_DataTable.Rows.Count;
                        if (use_only_ser_count)
                        {
                            Row_Count = Math.Max(Row_Count, export_count);
                        }
                       
                        string value = "";
                        for (int row_ind = 0; row_ind < Row_Count; row_ind++)
                        {
				    		    try
				    		    {
                                 if (row_ind >= mainobj.Binding_DataTable.Rows.Count)
                                {
									
                                    try
                                    {
                                        mainobj.Binding_DataTable.Rows.Add(new Object[]{""});
                                    }
                                    catch (Exception ex)
                                    {
                                        mainobj.Message_Box_Log(ex.Message);
									}
								}

                                // A database null in the row comes back as DBNull, whose ToString
                                // gives an empty string, so such cells become empty lines.
                                if (mainobj.Binding_DataTable.Rows[row_ind][data_col] != null)
                                {
                                    value = mainobj.Binding_DataTable.Rows[row_ind][data_col].ToString();
								}
								else
								{
									 value = "";
								}
								    sw.WriteLine(value);
								 	}
								    catch (Exception ex)
								    {
				    		            mainobj.Message_Box_Log(ex.Message);
				    		            // A row that fails is logged, and writing carries on with
				    		            // the next row.
				    		            sw.WriteLine("\n");
								    }

                            
                        }

                        // Closing the writer flushes its buffered text and also closes fs; the
                        // later calls on fs then find it already closed.
                        sw.Close();
                        sw.Dispose();

                        fs.Close();
                        fs.Dispose();
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }

                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }

                return result;
            }
		    
		    private void panel_fill_up_vstr_mode_Paint(object sender, PaintEventArgs e)
		    {
		    }
		    
		    private void sm_lbl_active_side_Click(object sender, System.EventArgs e)
		    {
		    }
		    #region Functions on Excel Binding Page
		    
		    
		    

		    
		    /// <summary>
		    /// Opens the view-all-data dialog only when, after Check_Dataset_OR_Excel_is_Used runs,
		    /// USE_Dataset or USE_ExcelBinding is set; otherwise a message says no series or Excel
		    /// source is chosen.
		    /// </summary>
		    private void button_gp_view_excel_Click(object sender, EventArgs e)
		    {
                
		    		try
			    	{
                        Check_Dataset_OR_Excel_is_Used();
			    		if (!USE_Dataset  && !USE_ExcelBinding)
			    		{
			    			Message_Box_Show("You have not selected any Series/Excel datasource option for Card Fields.");
			    			return;
			    		}
			    		
			    		
			    		
			    		Open_View_All_Data_On_Card_Dlg(false);
			    		
			    	}
			    	catch (Exception ex)
			    	{
			    		mainobj.Message_Box_Log(ex.Message);
			    	}
		    }
		    
		    
		    
		    private void btn_update_excel_column_Click(object sender, EventArgs e)
		    {
		       
		    	
		    	
		    }
		    
		    private void listBox3_Click(object sender, EventArgs e)
		    {
		    }
		    #endregion
		    /// <summary>
		    /// Makes sure slot 10 of list_of_selected_col_index and list_of_selected_SER_index has
		    /// a source. A series name in slot 10 whose file no longer exists in the DataSet folder
		    /// is cleared first. When slot 10 then has neither a column (-1) nor a series, the
		    /// "Custom" column is found or created in ExcelBatching.MyExcel_Table, and its ordinal
		    /// is stored in excel_cbvalue_11 and slot 10. The T_PicBox chosen through
		    /// mainobj.Find_and_Select_Pic_Box is then bound to that column.
		    /// </summary>
		    public void Check_image_Column_Than_Create_Select()
            {
            	try
	    		{
	    			
	    			if (list_of_selected_SER_index[10]!="")
					{
				     	
				     	string k=list_of_selected_SER_index[10];
                        string Filename = Application.StartupPath + "\\DataSet\\" + k;
				     	if (!(File.Exists(Filename)))
				     	{
				     		list_of_selected_SER_index[10]="";
				     	}
					}
					if (list_of_selected_col_index[10]==-1 && list_of_selected_SER_index[10]=="")
					{
						
						string getcolvalue="Custom";
						
						int picpath_col_indx=ExcelBatching.MyExcel_Table.Columns.IndexOf(getcolvalue);
						// With no "Custom" column, one is built from an array holding an empty
						// string per Excel row and passed to ExcelBatching.ToDataSet, whose
						// returned name is used. The grid is rebound so it shows the new column,
						// and an empty returned name falls back to "Custom".
						if (picpath_col_indx==-1)
						{
						
							
								try
				    		    		{
											string path = mainobj.blank_def_img_path;
											path = "";
												
											sFiles = new string[ExcelBatching.MyExcel_Table.Rows.Count]; // it's initialized
											for (int lopcnt=0;lopcnt<sFiles.Length;lopcnt++)
											{
												sFiles[lopcnt]=path;
											}
												
				    		    		}
				    		    		catch (Exception ex)
				    		    		{
				    		    			mainobj.Message_Box_Log(ex.Message);
				    		    		}
								
								 getcolvalue = ExcelBatching.ToDataSet(sFiles, "Custom", false);

							
							
							
							
							mainobj.dataGridView_All_Excel_Data.DataSource = ExcelBatching.MyExcel_Table;
							
							
							if (getcolvalue=="")
							{
								getcolvalue="Custom";

							}
							
						}
						
						// Columns[name] returns null for a missing column, so a column that was
						// not created ends here in a NullReferenceException that the catch logs;
						// for a found column the ordinal is never -1.
						int custom_col_indx=ExcelBatching.MyExcel_Table.Columns[getcolvalue].Ordinal;
						
						if(custom_col_indx!=-1)
						{
						    
							Add_Excel_In_Data_Source_Combo();

							excel_cbvalue_11=custom_col_indx;
						
							list_of_selected_col_index[10]=excel_cbvalue_11;
						    string my_photo_id="F";
            	    
						    // Side_2 passes the id "B"; any other side passes "F".
						    if (mainobj.MyCard_Active_Side==ACTIVE_SIDE.Side_2)
						    {
						    	my_photo_id="B" ;
						    }
						    
						    mainobj.Find_and_Select_Pic_Box(my_photo_id,false);
						    // Only a T_PicBox selection is bound. The loop finds that same control
						    // on the selected side's panel, switches it from dataset binding to
						    // Excel binding on the stored column, mirrors this in
						    // Right_Side_Properties, and stops.
						    if (mainobj.Selected_Control.GetType()==typeof(T_PicBox))
						    {
						        Mypanel targetside=mainobj.Get_Selected_Side_Panel_Canvas();
						    
						    foreach(Control ctrl in targetside.Controls)
						      {
						        if (ctrl.GetType()==typeof(Label) )
						        {
						          //no need to work with the controls which is also the labels of fields
						        }
						        else
						        {
						            if (mainobj.Selected_Control==ctrl)
						            {
						                ((T_PicBox)ctrl).ExcelBinding=true;
						                ((T_PicBox)ctrl).ExcelBinding_ColumnIndex=excel_cbvalue_11;
						                ((T_PicBox)ctrl).DataSet=false;
						                ((T_PicBox)ctrl).Dataset_Address="";
						                
						                Right_Side_Properties.RHS_Have_Excel_Binding=true;
			                             Right_Side_Properties.RHS_Excel_Binding_Column=excel_cbvalue_11;


			                             Right_Side_Properties.RHS_Have_DataSet=false;
			                             Right_Side_Properties.RHS_DataSet_Name="";

						                
						                break;
						            }
						        }
						      }
						      
						    }
						}

					}
					
	    		}
				catch (Exception ex)
				{
					mainobj.Message_Box_Log(ex.Message);
				}
            }

            private void Text_cb_bordersize_MouseHover(object sender, EventArgs e)
            {
            }
            private void Text_tsddr_border_MouseHover(object sender, EventArgs e)
            {
            }
            /// <summary>
            /// Each hover reassigns the text "Outline Size" for comboBox_symbol_outline_wdt through
            /// t1; the target is that combo box, not the sender.
            /// </summary>
            private void comboBox3_MouseHover(object sender, EventArgs e)
            {
                t1.SetToolTip(comboBox_symbol_outline_wdt, "Outline Size");
            }
            private void groupBox_vistr_f_pic_Enter(object sender, EventArgs e)
            {
            }
        }
    }
