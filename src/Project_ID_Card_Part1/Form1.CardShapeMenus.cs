/*
 * Handles the card designer's image-source and data-binding choices, card outline shape, card size
 * units, context-menu forwarding, form closing and undo/redo button state. Most handlers read the
 * selected control (Selected_Control, mirrored in c) and push edits through Right_Side_Properties,
 * finishing with UPDATE_VALUES so the control matches the property panel. Shape and size handlers
 * write the same value to all four side panels (canvas, side2, In_Left_side, In_Rite_side) so
 * every face of the card stays in step. Card sizes are kept internally as inches times 96 in
 * card_width_tobe_convert and card_height_tobe_convert, and flags such as
 * only_unit_change_not_dimension and check_card_limit_value_set stop the numeric boxes'
 * ValueChanged handlers from reapplying the size while units or limits are being switched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Barcode_Software.Forms;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using System.Management;
using System.Runtime.Serialization.Formatters.Binary;
using Project_ID_Card_Part1;

namespace Project_ID_Card_Part1
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Switches the selected picture control between the three image sources in
		/// imageediting_cb_selectsource: index 0 clears all bindings, index 1 binds to a dataset
		/// column chosen in imageediting_cb_series, and index 2 binds to an Excel column and row.
		/// </summary>
		private void imageediting_cb_selectsource_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try {
				// Ignored while a card is being loaded, so restoring a saved design does not
				// rewrite its bindings.
				if (loading_card)
					return;
				if ((imageediting_cb_selectsource.SelectedItem == null)) {
					return;
				}

				label_invalid_img.Visible = false;

				if ((c != null)) {
					// c is refreshed from Selected_Control before the type test, so c changes even
					// when the early return below is taken for a non-picture control.
					c = Selected_Control;
					if ((Selected_Control.GetType() != typeof(T_PicBox))) {
						return;
					}
                    if (imageediting_cb_selectsource.SelectedIndex == 0)
                    {
                        // Index 0: hides the data-source fields and drops both the dataset flag
                        // and the Excel binding; column and row -1 mark no binding, and the
                        // library, browse and camera buttons are enabled again.
                        Show_Hide_Image_DS_Field(false, "M");
                        Right_Side_Properties.RHS_Have_DataSet = false;
                        ((T_PicBox)Selected_Control).ExcelBinding = false;
                        Right_Side_Properties.RHS_Have_Excel_Binding = false;
                        Right_Side_Properties.RHS_Excel_Binding_Column = -1;
                        Right_Side_Properties.RHS_Excel_Binding_Row = -1;
                        UC_colorwheel_pic.UC_colorobj_pic.button_lib.Enabled = true;
                        UC_colorwheel_pic.UC_colorobj_pic.button_browse.Enabled = true;
                        UC_colorwheel_pic.UC_colorobj_pic.button_camera.Enabled = true;
                    }
                    else if (imageediting_cb_selectsource.SelectedIndex == 1)
                    {
                        Show_Hide_Image_DS_Field(true, "S");

                        ((T_PicBox)c).ExcelBinding = false;
                        // Index 1: refills the series combo with the dataset columns before
                        // searching it, since FindString only sees items already in the list.
                        Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref imageediting_cb_series, false, false);
                        if (Right_Side_Properties.RHS_Loading_Properties)
                        {
                            // While the property panel is filling itself from a control, the
                            // stored dataset name is left as is and nothing is reselected.
                            return;
                        }
                        string sevrierName = Right_Side_Properties.RHS_DataSet_Name;
                        if (sevrierName == null)
                            return;
                        // The stored name is trimmed and written back only if something remains,
                        // so a name of spaces alone stays untrimmed and then fails the FindString
                        // match.
                        sevrierName = sevrierName.Trim();
                        if(sevrierName.Length> 0) { 
                        Right_Side_Properties.RHS_DataSet_Name = sevrierName;
                        }
                            // FindString matches by prefix and returns -1 on no match; a found
                            // column is selected and the dataset flag set, otherwise the selection
                            // is cleared and the flag dropped.
                            int selindx = imageediting_cb_series.FindString(Right_Side_Properties.RHS_DataSet_Name);
                            if (Right_Side_Properties.RHS_DataSet_Name != null && selindx != -1)
                            {
                                imageediting_cb_series.SelectedIndex = selindx;
                                Right_Side_Properties.RHS_Have_Excel_Binding = false;
                                Right_Side_Properties.RHS_Have_DataSet = true;
                            }
                            else
                            {
                                imageediting_cb_series.SelectedIndex = -1;
                                Right_Side_Properties.RHS_Have_DataSet = false;
                            }
                    }
                    else if (imageediting_cb_selectsource.SelectedIndex == 2)
                    {
                 
                        Show_Hide_Image_DS_Field(true, "E");

                        Right_Side_Properties.RHS_Have_DataSet = false;

                        ((T_PicBox)c).ExcelBinding = true;

                        // Index 2: the Excel column combo takes the column index already stored on
                        // the picture control, and the row is read from the row combo as it
                        // stands.
                        image_cb_excel_col.SelectedIndex = ((T_PicBox)Selected_Control).ExcelBinding_ColumnIndex;


                        Right_Side_Properties.RHS_Have_Excel_Binding = true;
                        Right_Side_Properties.RHS_Excel_Binding_Column = image_cb_excel_col.SelectedIndex;
                        Right_Side_Properties.RHS_Excel_Binding_Row = image_cb_excel_row.SelectedIndex;
                    }

						// Pushes the updated binding flags from the property panel onto the
						// control; passed false here, while the border handler below passes true.
						Right_Side_Properties.UPDATE_VALUES(c,false); 

				}
			} catch (Exception exc) {
				mainobj.Message_Box_Log(exc.Message);
			}
		}

        public void refresh_image_with_blank_details()
        {
        }


		/// <summary>
		/// Reacts to a new dataset column only while the source combo is on index 1, loading that
		/// column's value as the picture's file path.
		/// </summary>
		private void imageediting_cb_series_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try {
                if (loading_card)
                    return;


				if ((Selected_Control == null)) {
					return;
				}
				if ((imageediting_cb_selectsource.SelectedIndex != 1)) {
					return;
				}

				c = Selected_Control;
				// Locked picture controls are left unchanged; with no column selected or for
				// another control type, only the dataset flag is cleared in the else branch.
				if (imageediting_cb_series.SelectedIndex != -1 && Selected_Control.GetType() == typeof(T_PicBox) && !((T_PicBox)Selected_Control).LOCKED) {
					label_invalid_img.Visible = false;
					c = Selected_Control;
					Right_Side_Properties.RHS_Have_Excel_Binding = false;
					Right_Side_Properties.RHS_Have_DataSet = true;

					string columntext = Convert.ToString(imageediting_cb_series.SelectedItem);
					string filepath = "";

					// Row index 0 reads the first value of the named dataset column; any other row
					// looks the column up in mainobj.Binding_DataTable and reads that row, e.g.
					// row 3 of column "Photo" gives the path stored in that cell.
					if (LAST_SEL_ROW_INDEX == 0) {
						filepath = MyFunctions.Get_First_Value_Of_Dataset(columntext);
					}
					else{
						int index = mainobj.Binding_DataTable.Columns.IndexOf(columntext);
						filepath = MyFunctions.Get_Batch_Series_Columns_Value(mainobj.Binding_DataTable, LAST_SEL_ROW_INDEX, index);
					}
					refresh_image_with_blank_details();
					if (File.Exists(filepath)) {
						try {
							// _TempComboBox12_SelectedIndex holds the series index from the
							// previous call, so the image properties are reset only when the user
							// picks a different column, not when the same one is raised again.
							if (_TempComboBox12_SelectedIndex != imageediting_cb_series.SelectedIndex) {
								 RHS_Reset_Image_Properties_For_Image_Control();
							}
							Right_Side_Properties.RHS_Image_Address = filepath;
							Right_Side_Properties.RHS_DataSet_Name = columntext;
							textBox_img_path.Text = filepath;
							UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = filepath;
						} catch (Exception ex) {
							mainobj.Message_Box_Log(ex.Message);
							Right_Side_Properties.RHS_DataSet_Name = string.Empty;
							Right_Side_Properties.RHS_Have_DataSet = false;
						}
					}
					else {
                        // When the file is missing the path and column are still stored, so the
                        // binding survives, but the picture shows the "add" resource image
                        // instead.
                        if (_TempComboBox12_SelectedIndex != imageediting_cb_series.SelectedIndex)
                        {
                            RHS_Reset_Image_Properties_For_Image_Control();
                        }
						Right_Side_Properties.RHS_Image_Address = filepath;
						Right_Side_Properties.RHS_DataSet_Name = columntext;
						textBox_img_path.Text = filepath;
						UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = filepath;
						Right_Side_Properties.RHS_ImageControl_IMAGE = Project_ID_Card_Part1.Properties.Resources.add;
					}
				}
				else {
					c = Selected_Control;
                    if (Selected_Control.GetType() == typeof(T_PicBox) && !((T_PicBox)Selected_Control).LOCKED)
						Right_Side_Properties.RHS_Have_DataSet = false;
				}


				Right_Side_Properties.UPDATE_VALUES(c,false); 
				// Recorded last, after UPDATE_VALUES, so the next call compares against the column
				// just applied.
				_TempComboBox12_SelectedIndex = imageediting_cb_series.SelectedIndex;




			} catch (Exception exc) {
				mainobj.Message_Box_Log(exc.Message);
			}
		}

		private void RHS_Reset_Image_Properties_For_Image_Control()
		{
			try {
					if (!Right_Side_Properties.RHS_Loading_Properties) {
				        	}
			} catch (Exception exc) {
				mainobj.Message_Box_Log(exc.Message);
			}
		}
#region Update_Form
		private void toolStripButton_user_Profile_Click(System.Object sender, System.EventArgs e)
		{
		}
#endregion
		/// <summary>
		/// Rebuilds MySide from the controls of UpDated_Side, scaling each position and size by
		/// MySide's current zoom percent and wiring the card events again.
		/// </summary>
		private void Update_MyPanle_After_Show_User_Profile(ref Mypanel MySide, Mypanel UpDated_Side)
		{
			try {
				List<Control> li = new List<Control>();

				li.Clear();

				List<Control> UpdatedSide = new List<Control>();

				List<string> TblIndex = new List<string>();

				float mid_zoomvalue = MySide.Curnt_ZoomValue_For_Mypanel;

				// The zoom is kept as a percent, so 150 becomes 1.5; a control at (40, 20) sized
				// 100 x 50 then moves to (60, 30) and grows to 150 x 75, truncated to whole
				// pixels.
				mid_zoomvalue = mid_zoomvalue / 100;

				// Controls are gathered into a list first, because adding one to MySide takes it
				// out of UpDated_Side.Controls, which would change that collection during this
				// loop; Label controls are skipped.
				foreach (Control ctrl in UpDated_Side.Controls) {
					if (ctrl.GetType()!= typeof(Label))
					{
						UpdatedSide.Add(ctrl);
						TblIndex.Add(ctrl.TabIndex.ToString());
					}
				}

				MySide.Controls.Clear();

				if (UpdatedSide.Count > 0) {
					foreach (Control ctrl in UpdatedSide) {
						ctrl.Location = new Point((int)(ctrl.Location.X * mid_zoomvalue), (int)(ctrl.Location.Y * mid_zoomvalue));
						ctrl.Size = new Size((int)(ctrl.Size.Width * mid_zoomvalue), (int)(ctrl.Size.Height * mid_zoomvalue));
						// Events are attached again so the moved controls answer selection and
						// dragging on their new panel.
						Add_All_Events_in_MyCards(ctrl);
						MySide.Controls.Add(ctrl);
						// Each control goes to the front as it is added, so the last one copied
						// ends up on top.
						ctrl.BringToFront();
					}
				}

				MySide.Invalidate();

				li = null;
				UpdatedSide = null;
				TblIndex = null;

				refresh_last_sel_control();
			} catch (Exception ex) {
				mainobj.Message_Box_Log(ex.Message);
			}
		}


		/// <summary>
		/// Shows the property panel again for the control in c, making it the selected control once
		/// more.
		/// </summary>
		public void refresh_last_sel_control()
		{
			try {
				if ((c != null)) {
					// The loading flag is raised first so change handlers fired while the panel
					// fills do not write back to the control; RHS_Control is set to a new Label
					// before the panel is shown.
					Right_Side_Properties.RHS_Loading_Properties = true;
					Right_Side_Properties.RHS_Control = new Label();
					Selected_Control = c;
					Right_Side_Properties.Show_RightSide_Properties(this,c); 
				}
			} catch (Exception ex) {
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void View_toolstrip_combobox_Click(System.Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Applies a plain rectangular outline to all four card sides when the radio button becomes
		/// checked; the corner-radius controls are disabled since they only apply to rounded
		/// corners.
		/// </summary>
		private void card_rb_rectangle_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try {
				if (card_rb_rectangle.Checked) {
					card_rb_rectangle.BackColor = menuStrip1.BackColor;
					panel_corner_radius.Enabled = false;
					numericUpDown_Card_Crnr_Radius.Enabled = false;

					MyCard_LabelSahpe = Lable_Shape.Reactangle;
					canvas.LABLE_SHAPE = Lable_Shape.Reactangle;
					side2.LABLE_SHAPE = Lable_Shape.Reactangle;
					In_Left_side.LABLE_SHAPE = Lable_Shape.Reactangle;
					In_Rite_side.LABLE_SHAPE = Lable_Shape.Reactangle;

					// panel13_SizeChanged is called to lay the panels out again for the new shape
					// before the active side is repainted.
					panel13_SizeChanged(sender,e);
					RHS_Invalidate_Active_Side();

					// An undo entry is recorded when the undo list already holds entries, or when
					// no card is loading; the only skipped case is an empty undo list during a
					// card load.
					if (Get_Undo_Count() > 0) {
						Insert_in_undo_redo(false);
					}
					else {
						if (!mainobj.loading_card) {
							Insert_in_undo_redo(false);
						}
					}

				}
				else {
					// Unchecking only clears the highlight; the shape is changed by whichever
					// button becomes checked.
					card_rb_rectangle.BackColor = Color.Transparent;
				}

            } catch (Exception exc) {
				mainobj.Message_Box_Log(exc.Message);
			}
		}



		/// <summary>
		/// Applies a rounded-rectangle outline to all four sides and enables the corner-radius
		/// controls, copying the current radius to the form and to each side panel.
		/// </summary>
		private void card_rb_rectround_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try {
				if (card_rb_rectround.Checked) {
					card_rb_rectround.BackColor = menuStrip1.BackColor;
					panel_corner_radius.BackColor = menuStrip1.BackColor;
					panel_corner_radius.Enabled = true;
					numericUpDown_Card_Crnr_Radius.Enabled = true;

					MyCard_LabelSahpe = Lable_Shape.Rounded_Rectangle;
					canvas.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
					side2.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
					In_Left_side.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
					In_Rite_side.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;

					// The decimal radius is cast to int, so a value of 7.6 becomes 7.
					MyCard_crnr_radius = (int)numericUpDown_Card_Crnr_Radius.Value;
					canvas.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
					side2.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
					In_Left_side.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
					In_Rite_side.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;

					panel13_SizeChanged(sender,e);
					RHS_Invalidate_Active_Side();
					if (Get_Undo_Count() > 0) {
						Insert_in_undo_redo(false);
					}
					else {
						if (!mainobj.loading_card) {
							Insert_in_undo_redo(false);
						}
					}
				}
				else {
					card_rb_rectround.BackColor = Color.Transparent;
					panel_corner_radius.BackColor = Color.Transparent;
				}

            } catch (Exception exc) {
				mainobj.Message_Box_Log(exc.Message);
			}
		}

		/// <summary>
		/// Applies an elliptical outline to all four sides and then lays out and repaints the
		/// active side.
		/// </summary>
		private void card_rb_elipse_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try {
				if (card_rb_elipse.Checked) {
					MyCard_LabelSahpe = Lable_Shape.Ellips;
					canvas.LABLE_SHAPE = Lable_Shape.Ellips;
					side2.LABLE_SHAPE = Lable_Shape.Ellips;
					In_Left_side.LABLE_SHAPE = Lable_Shape.Ellips;
					In_Rite_side.LABLE_SHAPE = Lable_Shape.Ellips;

					panel13_SizeChanged(sender,e);
					RHS_Invalidate_Active_Side();
				}


            } catch (Exception exc) {
				mainobj.Message_Box_Log(exc.Message);
			}
		}

		/// <summary>
		/// Removes the border of a selected picture control by clearing the border flag and setting
		/// its width to 0, then applies it through UPDATE_VALUES with true.
		/// </summary>
		private void noBorderToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			try {
				if (c.GetType() == typeof(T_PicBox)) {
					Right_Side_Properties.RHS_Have_Border = false;
					Right_Side_Properties.RHS_Border_Width = 0;
					Right_Side_Properties.RHS_Have_Border = false;
					Right_Side_Properties.UPDATE_VALUES(c,true);
				}
			} catch (Exception exc) {
				mainobj.Message_Box_Log(exc.Message);
			}

		}

		/// <summary>
		/// Click handlers set the same shape as the CheckedChanged handlers, so clicking an
		/// already-checked button, which raises no CheckedChanged, still reapplies the shape; they
		/// add no undo entry.
		/// </summary>
		private void card_rb_rectangle_Click(System.Object sender, System.EventArgs e)
		{
			try {
				MyCard_LabelSahpe = Lable_Shape.Reactangle;
				canvas.LABLE_SHAPE = Lable_Shape.Reactangle;
				side2.LABLE_SHAPE = Lable_Shape.Reactangle;
				In_Left_side.LABLE_SHAPE = Lable_Shape.Reactangle;
				In_Rite_side.LABLE_SHAPE = Lable_Shape.Reactangle;

				panel13_SizeChanged(sender,e);
				RHS_Invalidate_Active_Side();
			} catch (Exception exc) {
				mainobj.Message_Box_Log(exc.Message);
			}
		}

		private void card_rb_rectround_Click(System.Object sender, System.EventArgs e)
		{
			try {
				MyCard_LabelSahpe = Lable_Shape.Rounded_Rectangle;
				canvas.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
				side2.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
				In_Left_side.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
				In_Rite_side.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;

				MyCard_crnr_radius = (int)numericUpDown_Card_Crnr_Radius.Value;
				canvas.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
				side2.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
				In_Left_side.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
				In_Rite_side.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;

				panel13_SizeChanged(sender,e);
				RHS_Invalidate_Active_Side();
			} catch (Exception exc) {
				mainobj.Message_Box_Log(exc.Message);
			}
		}

		private void card_rb_elipse_Click(System.Object sender, System.EventArgs e)
		{
			try {
				MyCard_LabelSahpe = Lable_Shape.Ellips;
				canvas.LABLE_SHAPE = Lable_Shape.Ellips;
				side2.LABLE_SHAPE = Lable_Shape.Ellips;
				In_Left_side.LABLE_SHAPE = Lable_Shape.Ellips;
				In_Rite_side.LABLE_SHAPE = Lable_Shape.Ellips;

				panel13_SizeChanged(sender,e);
				RHS_Invalidate_Active_Side();
			} catch (Exception exc) {
				mainobj.Message_Box_Log(exc.Message);
			}
		}

		private void panel_RHS_prop_Paint(object sender, PaintEventArgs e)
		{

		}

		public void view_buton_bk_image()
		{
			try {

			} catch (Exception ex) {
				mainobj.Message_Box_Log(ex.Message);
				return;
			}
		}

		private void tab_view_Click(System.Object sender, System.EventArgs e)
		{
			try {
				view_buton_bk_image();
			} catch (Exception err) {
				mainobj.Message_Box_Log(err.Message);
			}
		}

		private void mailToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Each picker records its own code in color_pic_for_control on hover (2, 4, 7 or 8), so
		/// the colour chosen afterwards goes to the control that picker belongs to.
		/// </summary>
		private void themeColorPickerToolStripSplitButton2_MouseHover(System.Object sender, System.EventArgs e)
		{
			color_pic_for_control = 2;
		}

		private void themeColorPickerToolStripSplitButton3_MouseHover(System.Object sender, System.EventArgs e)
		{
			color_pic_for_control = 4;
		}

		private void themeColorPickerToolStripSplitButton_symbols_outline_MouseHover(System.Object sender, System.EventArgs e)
		{
			color_pic_for_control = 7;
		}

		private void themeColorPickerToolStripSplitButton_symbol_color_MouseHover(System.Object sender, System.EventArgs e)
		{
			color_pic_for_control = 8;
		}

		/// <summary>
		/// Shows the demo limitation dialog, which only appears in demo mode, then opens Website_1
		/// in every case.
		/// </summary>
		public void Open_Demo_Link_And_Box()
		{
			try {
					Open_Demo_Limitaion_Form();
					MyFunctions.Open_Link(Website_1);
			} catch (Exception ex) {
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Before closing, calls Kiil_Excel_Fil_In_Task_Manager and, when a design is open, offers
		/// to save it.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			Kiil_Excel_Fil_In_Task_Manager();

			if (canvas != null) {
				DialogResult res = DialogResult.No;
				// The prompt appears only when save_Design_Mode is set; otherwise res stays No and
				// the form closes as if the user declined to save.
				if (save_Design_Mode) {
						res = new Exit_Confirm_Message()
						{
							Category_MSG = "Exit",
							Heading = "Confirm",
							Msg = "Do you want to save the changes?"
						}.ShowDialog(this);
				}

				// Cancel keeps the form open; No closes it, showing the demo dialog and link first
				// in demo mode; any other answer saves, and a failed save keeps the form open.
				if (res == DialogResult.Cancel) {
					e.Cancel = true;
				}
				else if (res == DialogResult.No) {
					if (!Program.It_Is_DEMO_OK) {
						e.Cancel = false;
					}
					else {
						Open_Demo_Link_And_Box();
					}
				}
				else {
					bool flag = Save_DesignLog(false);
					if (flag) {
						if ((res != DialogResult.Cancel) && Program.It_Is_DEMO_OK) {
							Open_Demo_Link_And_Box();
						}
					}
					else {
						e.Cancel = true;
					}
				}
			}
			else {
				// With no canvas there is nothing to save, so only the demo dialog and link are
				// shown in demo mode.
				if (Program.It_Is_DEMO_OK) {
					Open_Demo_Link_And_Box();
				}
			}
		}

		public void Open_Demo_Limitaion_Form()
		{
			if (Program.It_Is_DEMO_OK) {
				try {
					DemoLimitation dx = new DemoLimitation(this);
					dx.ShowDialog();
				} catch (Exception ex) {
					mainobj.Message_Box_Log(ex.Message);
				}
			}
		}

		private void propertiesToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Right_Click_Control_properties_openr(Selected_Control, sender, e);
		}

		/// <summary>
		/// Opens the matching property editor by comparing the control's full type name as a
		/// string; two names map to the transparent-control editor and unlisted types do nothing.
		/// </summary>
		private void Right_Click_Control_properties_openr(Control Cnt, object S, EventArgs e)
		{
			if (Cnt != null) {
					switch (Cnt.GetType().ToString()) {
						case "Project_ID_Card_Part1.TranspControl":
							Transprent_Control_mouseDoubleClick();
							break;
						case "TranspControl.TranspControl":
							Transprent_Control_mouseDoubleClick();
							break;
						case "Project_ID_Card_Part1.OrientedTextLabel":
							Text_Control_DoubleClick("N");
							break;
						case "Project_ID_Card_Part1.T_PicBox":
							PBox_MDC_f(S, e, "N");
							break;
						case "Project_ID_Card_Part1.BarCode_PicBox":
							Barcode_MDC_f();
							break;
						case "Project_ID_Card_Part1.LineControl":
							Line_MDC_f();
							break;
						case "Project_ID_Card_Part1.Logo_Control":
							Logo_MDF_f(Cnt);
							break;
						case "Project_ID_Card_Part1.Signature_Control":
							Signature_Control_mousedoubleclick_F();
							break;
					}
			}
		}

		/// <summary>
		/// Context-menu items forward to the main menu handlers with EventArgs.Empty, so each
		/// action exists in one place; the lock item passes the original e instead.
		/// </summary>
		private void cutToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			cutToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		private void copyToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			copyToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		private void pastToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			pastToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		private void deleteToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			deleteToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		private void bringToFrontToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			bringToFrontToolStripMenuItem2_Click(sender, EventArgs.Empty);
		}

		private void sentToBackToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			sentToBackToolStripMenuItem2_Click(sender, EventArgs.Empty);
		}

		private void lockObjectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			lockToolStripMenuItem_Click(sender, e);
		}

		private void unloalObjectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			unlockToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		private void selectBackGroundToolStripMenuItem_Click(object sender, EventArgs e)
		{
			labelBackGroundToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		/// <summary>
		/// Toggles the grid on the side panel currently selected and repaints it so the change
		/// shows at once.
		/// </summary>
		private void showGridToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				Mypanel MySide = mainobj.Get_Selected_Side_Panel_Canvas();
				if (MySide.GRID) {
					MySide.GRID = false;
				}
				else {
					MySide.GRID = true;
				}
				MySide.Invalidate();
			} catch (Exception ex) {
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void exportToPDFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			saveAsPdfFileToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		private void exportAsTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			exportAsTemplateToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		private void exportAsImageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			saveImageToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		private void propertiesToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			labelPropToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		private void pastToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			pastToolStripMenuItem_Click(sender, EventArgs.Empty);
		}

		/// <summary>
		/// Switches the card-size boxes between mm (index 0), cm (1) and inches (2) without
		/// resizing the card, converting the stored size at 96 units per inch.
		/// </summary>
		private void pv_cb_sizein_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				// Raised for the whole switch so the width and height ValueChanged handlers do not
				// call card_btn_apply_Click while the boxes are refilled.
				only_unit_change_not_dimension = true;
				if ((pv_cb_sizein.SelectedIndex == 0)) {
					groupBox33.Text = "Card Size (mm)";
					lbl_w_unit.Text = "(mm)";
					lbl_h_unit.Text = "(mm)";
					// Limits are set before the value because a NumericUpDown keeps its value
					// inside its Minimum and Maximum; a stored width of 204 becomes 204 / 96 *
					// 25.4 = 53.975 mm.
					check_limit_of_card_size();
					card_nm_width.Value = Check_min_max_card_width(Convert.ToDecimal(card_width_tobe_convert / 96 * 25.4f));
					card_nm_height.Value = Check_min_max_card_heigt(Convert.ToDecimal(card_height_tobe_convert / 96 * 25.4f));
					rulerControl_h_Wdt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.smCentimetres;
					rulerControl_V_Hgt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.smCentimetres;
				}
				else if ((pv_cb_sizein.SelectedIndex == 1)) {
					groupBox33.Text = "Card Size (cm)";
					lbl_w_unit.Text = "(cm)";
					lbl_h_unit.Text = "(cm)";
					check_limit_of_card_size();
					card_nm_width.Value = Check_min_max_card_width(Convert.ToDecimal(card_width_tobe_convert / 96 * 2.54f));
					card_nm_height.Value = Check_min_max_card_heigt(Convert.ToDecimal(card_height_tobe_convert / 96 * 2.54f));
					rulerControl_h_Wdt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.smCentimetres;
					rulerControl_V_Hgt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.smCentimetres;
				}
				else if ((pv_cb_sizein.SelectedIndex == 2)) {
					groupBox33.Text = "Card Size (In)";
					lbl_w_unit.Text = "(In)";
					lbl_h_unit.Text = "(In)";
					check_limit_of_card_size();
					card_nm_width.Value = Check_min_max_card_width(Convert.ToDecimal(card_width_tobe_convert / 96));
					card_nm_height.Value = Check_min_max_card_heigt(Convert.ToDecimal(card_height_tobe_convert / 96));
					rulerControl_h_Wdt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.smInches;
					rulerControl_V_Hgt.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.smInches;
				}
				only_unit_change_not_dimension = false;
			} catch (Exception ex) {
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Turns the typed width into internal units and applies it when custom size is on or a
		/// template is being loaded onto the canvas.
		/// </summary>
		private void card_nm_width_ValueChanged(object sender, EventArgs e)
		{
            if (load_template_on_canvas)
                return;
			// card_size_apply_runnig stops the apply step from running this handler again while it
			// sets the boxes itself.
			if (card_size_apply_runnig) {
				return;
			}

			// Skipped while check_limit_of_card_size changes the limits, since a value forced into
			// the new range would otherwise overwrite the stored width.
			if (check_card_limit_value_set == false) {
				try {
					card_width_tobe_convert = Convert.ToDouble(card_nm_width.Value);
				} catch (Exception ex) {
					mainobj.Message_Box_Log(ex.Message);
				}
				//'here inches'''''''''''
				if (pv_cb_sizein.SelectedIndex == 2) {
					card_width_tobe_convert = Convert.ToSingle(card_width_tobe_convert) * 96;
					//'here cms''''''''''
				}
				else if (pv_cb_sizein.SelectedIndex == 1) {
					card_width_tobe_convert = (Convert.ToSingle(card_width_tobe_convert) / 2.54f) * 96f;
					//'here mm''''''''''''
				}
				else if (pv_cb_sizein.SelectedIndex == 0) {
					// mm are converted as value / 25.4 * 96, so 54 mm becomes about 204.09; cm
					// divide by 2.54 and inches multiply by 96.
					card_width_tobe_convert = (Convert.ToSingle(card_width_tobe_convert) / 25.4f) * 96f;
				}
			}

			if (only_unit_change_not_dimension == false) {
				if (checkBox_custom_size.Checked || mainobj.load_template_on_canvas) {
					card_btn_apply_Click(sender,e);
				}
			}

		}

        /// <summary>
        /// Does for the height exactly what the width handler does, with the same guards and unit
        /// conversion.
        /// </summary>
        private void card_nm_height_ValueChanged(object sender, EventArgs e)
        {
            if (load_template_on_canvas)
                return;
            if (card_size_apply_runnig)
            {
                return;
            }


            if (check_card_limit_value_set == false)
            {
                try
                {
                    card_height_tobe_convert = Convert.ToDouble(card_nm_height.Value);
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
                //'here inches'''''''''''
                if (pv_cb_sizein.SelectedIndex == 2)
                {
                    card_height_tobe_convert = Convert.ToSingle(card_height_tobe_convert) * 96;
                    //'here cms''''''''''
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    card_height_tobe_convert = (Convert.ToSingle(card_height_tobe_convert) / 2.54f) * 96f;
                    //'here mm''''''''''''
                }
                else if (pv_cb_sizein.SelectedIndex == 0)
                {
                    card_height_tobe_convert = (Convert.ToSingle(card_height_tobe_convert) / 25.4f) * 96f;
                }
            }

            if (only_unit_change_not_dimension == false)
            {
                if (checkBox_custom_size.Checked || mainobj.load_template_on_canvas)
                {
                    card_btn_apply_Click(sender, e);
                }
            }
        }

		private void label14_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Sets the allowed card size for the current unit, keeping the same physical range in each
		/// unit: 30-320 by 30-425 mm, 3-32 by 3-42.5 cm, 1-12.5984 by 1-16.7323 inches.
		/// </summary>
		public void check_limit_of_card_size()
		{
			try {
				if ((pv_cb_sizein.SelectedIndex == 0)) {
					// The flag is held for the whole update so ValueChanged events raised by
					// changing the limits keep the stored internal size unchanged.
					this.check_card_limit_value_set = true;
					card_nm_width.Maximum = 320;
					card_nm_height.Maximum = new Decimal(425);
					card_nm_width.Minimum = 30;
					card_nm_height.Minimum = 30;
					this.check_card_limit_value_set = false;
				}
				else if ((pv_cb_sizein.SelectedIndex == 1)) {
					this.check_card_limit_value_set = true;
					card_nm_width.Maximum = 32;
					// This decimal constructor gives 425 scaled by one decimal place, that is
					// 42.5; the inch limits below use four places, giving 12.5984 and 16.7323.
					card_nm_height.Maximum = new Decimal(425, 0, 0, false, 1);
					card_nm_width.Minimum = 3;
					card_nm_height.Minimum = 3;
					this.check_card_limit_value_set = false;
				}
				else if ((pv_cb_sizein.SelectedIndex == 2)) {
					this.check_card_limit_value_set = true;
					card_nm_width.Maximum = new Decimal(125984, 0, 0, false, 4);
					card_nm_height.Maximum = new Decimal(167323, 0, 0, false, 4);
					card_nm_width.Minimum = 1;
					card_nm_height.Minimum = 1;
					check_card_limit_value_set = false;
				}
			} catch (Exception ex) {
				mainobj.Message_Box_Log(ex.Message);
			}
		}


		/// <summary>
		/// Enables undo and redo in the menu and the toolbar according to the undo list
		/// (Ucontrol...) and redo list (Rcontrol...) of the active side, each enabled only when its
		/// list is not empty.
		/// </summary>
		public void Check_for_Enablity_for_UndoRedo_Button()
		{
			if (MyCard_Active_Side == ACTIVE_SIDE.Side_1) {
				if (Ucontrol.Count > 0) {
					if (!first_time_undo) {
						undoToolStripMenuItem.Enabled = true;
						toolStrip_UNDO.Enabled = true;
					}
					else {
						undoToolStripMenuItem.Enabled = true;
						toolStrip_UNDO.Enabled = true;
					}
				}
				else {
					undoToolStripMenuItem.Enabled = false;
					toolStrip_UNDO.Enabled = false;
				}
				if (Rcontrol.Count > 0) {
					redoToolStripMenuItem.Enabled = true;
					toolStrip_REDO.Enabled = true;
				}
				else {
					redoToolStripMenuItem.Enabled = false;
					toolStrip_REDO.Enabled = false;
				}
			}

			if (MyCard_Active_Side == ACTIVE_SIDE.Side_2) {
				if (Ucontrol_side2.Count > 0) {
					undoToolStripMenuItem.Enabled = true;
					toolStrip_UNDO.Enabled = true;
				}
				else {
					undoToolStripMenuItem.Enabled = false;
					toolStrip_UNDO.Enabled = false;
				}
				if (Rcontrol_side2.Count > 0) {
					redoToolStripMenuItem.Enabled = true;
					toolStrip_REDO.Enabled = true;
				}
				else {
					redoToolStripMenuItem.Enabled = false;
					toolStrip_REDO.Enabled = false;
				}
			}
			// The inner sides are tested against mainobj.MyCard_Active_Side, while the first two
			// sides use this form's MyCard_Active_Side.
			if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Left) {
				if (Ucontrol_In_Left.Count > 0) {
					undoToolStripMenuItem.Enabled = true;
					toolStrip_UNDO.Enabled = true;
				}
				else {
					undoToolStripMenuItem.Enabled = false;
					toolStrip_UNDO.Enabled = false;
				}
				if (Rcontrol_In_Left.Count > 0) {
					redoToolStripMenuItem.Enabled = true;
					toolStrip_REDO.Enabled = true;
				}
				else {
					redoToolStripMenuItem.Enabled = false;
					toolStrip_REDO.Enabled = false;
				}
			}
			if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Right) {
				if (Ucontrol_In_Rite.Count > 0) {
					undoToolStripMenuItem.Enabled = true;
					toolStrip_UNDO.Enabled = true;
				}
				else {
					undoToolStripMenuItem.Enabled = false;
					toolStrip_UNDO.Enabled = false;
				}
				if (Rcontrol_In_Rite.Count > 0) {
					redoToolStripMenuItem.Enabled = true;
					toolStrip_REDO.Enabled = true;
				}
				else {
					redoToolStripMenuItem.Enabled = false;
					toolStrip_REDO.Enabled = false;
				}
			}
		}

	}
}
