/*
 * Provides the card designer's editing commands: lock checks for placed controls, horizontal
 * alignment and 90-degree rotation of the selected picture control, adding and editing barcodes,
 * choosing the card outline shape, and applying a new card size. A size choice flows from
 * listBox1_SelectedIndexChanged, which writes the preset size into the width and height inputs in
 * the current unit, to card_btn_apply_Click. That method converts the inputs to pixels, resizes
 * canvas, side2, In_Left_side and In_Rite_side, and asks CardSize to move and resize the controls
 * on them. Shared fields such as Final_IDcard_Width/Height, Tempp_Width/Height and
 * card_size_apply_runnig tie these calls together. Each handler catches its own exceptions and
 * passes the message to mainobj.Message_Box_Log.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Management;
using Barcode_Software;
using TranspControl;
using ClosedXML.Excel;
namespace Project_ID_Card_Part1
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Matches on the type's name. Any control type not listed counts as unlocked.
		/// </summary>
		private bool CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(Control C)
		{
			// Starts as unlocked, so the default branch and any unmatched type return false; each
			// case casts to its class and reports that control's LOCKED flag.
			bool re = false;
			// Matches the runtime type's short name, so a subclass with its own type name falls to
			// default and is reported unlocked.
			switch (C.GetType().Name)
			{
				case "T_PicBox":
				{
					if (((T_PicBox)C).LOCKED)
					{
						re = true;
					}
					break;
				}

				case "OrientedTextLabel":
				{
					if (((OrientedTextLabel)C).LOCKED)
					{
						re = true;
					}
					break;
				}

				case "Logo_Control":
				{
					if (((Logo_Control)C).LOCKED)
					{
						re = true;
					}
					break;
				}

				case "LineControl":
				{
					if (((LineControl)C).LOCKED)
					{
						re = true;
					}
					break;
				}

				// A control whose type name is LineControl23 is read through the LineControl
				// class's LOCKED flag.
				case "LineControl23":
				{
					if (((LineControl)C).LOCKED)
					{
						re = true;
					}
					break;
				}

				case "TranspControl":
				{
					// Qualified with the namespace because the namespace and the class share the
					// name TranspControl.
					if (((TranspControl.TranspControl)C).LOCKED)
					{
						re = true;
					}
					break;
				}

				case "Signature_Control":
				{
					if (((Signature_Control)C).LOCKED)
					{
						re = true;
					}
					break;
				}

				case "BarCode_PicBox":
				{
					if (((BarCode_PicBox)C).LOCKED)
					{
						re = true;
					}
					break;
				}

				default:
				{
					break;
				}
			}

			return re;
		}
		public void ribbonButton_Img_crop_Click(object sender, EventArgs e)
		{
		}

		private void tsb_img_align_left_Click(object sender, EventArgs e)
		{
			try
			{
				// Only picture controls are aligned. If Selected_Control is null, GetType throws
				// and the catch logs the message.
				if (this.Selected_Control.GetType() == typeof(T_PicBox))
				{
					// Moves the control to the canvas's left edge and keeps its vertical position.
					this.Selected_Control.Location = new Point(0, this.Selected_Control.Location.Y);
					// The pb calls run after the move so that they see the new Location.
					pb.WireControl(this.Selected_Control);
					pb.MoveHandles();
					mainobj.Repaint_card_canvas();
					// Records the new position as one undo step after the repaint.
					Insert_in_undo_redo(false);
				}
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void tsb_img_align_center_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.Selected_Control.GetType() == typeof(T_PicBox))
				{
					// Centres horizontally with integer division. For a 340-pixel canvas and a
					// 100-pixel control, X = 170 - 50 = 120. An odd width rounds the result down
					// by up to one pixel.
					this.Selected_Control.Location = new Point(this.canvas.Width / 2 - this.Selected_Control.Width / 2, this.Selected_Control.Location.Y);
					pb.WireControl(this.Selected_Control);
					pb.MoveHandles();
					mainobj.Repaint_card_canvas();
					Insert_in_undo_redo(false);
				}
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void tsb_img_align_right_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.Selected_Control.GetType() == typeof(T_PicBox))
				{
					// Puts the control's right edge on the canvas edge. A 340-pixel canvas and a
					// 100-pixel control give X = 240. The offset is measured against canvas's
					// width whichever side is on screen.
					this.Selected_Control.Location = new Point(this.canvas.Width - this.Selected_Control.Width, this.Selected_Control.Location.Y);
					pb.WireControl(this.Selected_Control);
					pb.MoveHandles();
					mainobj.Repaint_card_canvas();
					Insert_in_undo_redo(false);
				}
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void themeColorPickerToolStripSplitButton3_Click(object sender, EventArgs e)
		{
			// The split part and the button part of this picker both leave color_pic_for_control
			// at 4.
			color_pic_for_control = 4;
		}

		private void themeColorPickerToolStripSplitButton3_ButtonClick(object sender, EventArgs e)
		{
			color_pic_for_control = 4;
		}

		private void rotateFlip90ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.Selected_Control == null) return;
				c = this.Selected_Control;
				if (c.GetType() == typeof(T_PicBox))
				{
					// Adds 90 and wraps past 360. For example, 300 becomes 30 (300 + 90 - 360),
					// while 270 becomes 360 because the test allows equality.
					if (Right_Side_Properties.RHS_Rotate_Angle + 90 <= 360)
					{
						Right_Side_Properties.RHS_Rotate_Angle = Right_Side_Properties.RHS_Rotate_Angle + 90;
						// Only the stored angle and the rotate spinner are updated here. Assigning
						// a value outside the spinner's range throws, and the catch logs it.
						UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_rotate_angle.Value = (decimal)Right_Side_Properties.RHS_Rotate_Angle;
					}
					else
					{
						Right_Side_Properties.RHS_Rotate_Angle = Right_Side_Properties.RHS_Rotate_Angle + 90 - 360;
						UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_rotate_angle.Value = (decimal)Right_Side_Properties.RHS_Rotate_Angle;
					}
				}
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void rotateleft90ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.Selected_Control == null) return;
				c = this.Selected_Control;
				if (c.GetType() == typeof(T_PicBox))
				{
					// Subtracts 90, and wraps below zero by adding 270 instead. For example, 30
					// becomes 300 (30 + 270), and 90 becomes 0.
					if (Right_Side_Properties.RHS_Rotate_Angle - 90 >= 0)
					{
						Right_Side_Properties.RHS_Rotate_Angle = Right_Side_Properties.RHS_Rotate_Angle - 90;
						UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_rotate_angle.Value = (decimal)Right_Side_Properties.RHS_Rotate_Angle;
					}
					else
					{
						Right_Side_Properties.RHS_Rotate_Angle = Right_Side_Properties.RHS_Rotate_Angle + 270;
						UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_rotate_angle.Value = (decimal)Right_Side_Properties.RHS_Rotate_Angle;
					}
				}
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void chb_aspectratio_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void DTool_tsbtn_barcode_Click(object sender, EventArgs e)
		{
			try
			{
				Mypanel SELTAB_PANEL;
				// Opens the right-hand properties for the side on screen before the barcode
				// exists.
				SELTAB_PANEL = mainobj.Get_Selected_Side_Panel_Canvas();
				Right_Side_Properties.Show_RightSide_Properties(this, SELTAB_PANEL);
				BarCode_PicBox b = new BarCode_PicBox();
				// Index 0 is the value Barcode_MDC_f treats as QR code, which matches
				// BARCODENAME_2D below.
				b.BARCODE_TYPE_SELCTEDINDEX = 0;
				b.BARCODE_DATASET = false;
				string encode_data;
				// The default payload is written to BARCODE_VALUE, the QR encoder and
				// QRCode_Value, so all three start out equal.
				encode_data = "12345678";
				b.BARCODE_VALUE = encode_data;
				b.BARCODENAME_2D = "QR_CODE";
				b.INCLUDE_BARCODE_LABLE = true;
				b.ENCODEMODE = "BYTE";
				b.QR_CODEVERSION = "AUTO";
				b.ERRORCORECTION = "M";
				b.QR_SCALE = "0.06";
				b.BARCODE_FORCOLOR = Color.Black;
				b.BARCODE_BACKCOLOR = Color.White;
				b.TRANSPARENT_BACKGROUND = false;
				b.QRCode_xdimention = "0.06";
				b.QRCode_Header = "";
				b.QRCode_Footer = "";
				b.QRCodereader_EC_Level = "M";
				b.QRCODE1.DataToEncode = encode_data;
				b.QRCode_Value = encode_data;
				b.Only_Show_Width = (decimal)4.2;
				b.Only_Show_Height = (decimal)0.8;
				b.FILP_TYPE = (RotateFlipType.RotateNoneFlipNone).ToString();
				b.Name = "BARCODE";
				// Incremented before use, so with the counter at 2 the new control's Text is
				// BARCODE-3.
				barcode_ctrl_count = barcode_ctrl_count + 1;
				b.Text = b.Name + "-" + barcode_ctrl_count;
				b.ExcelBinding = false;
				b.ExcelBinding_ColumnIndex = -1;
				// Clones the encoder's image so the control holds its own copy. The control's Size
				// is then taken from that image.
				b.GRAPHIC_BARCODE_IMAGE = (Image)b.QRCODE1.IndependentEMF.Clone();
				b.Size = b.GRAPHIC_BARCODE_IMAGE.Size;
				// Double-clicking the barcode opens its editor through Barcode_MDC_f.
				b.MouseDoubleClick += new MouseEventHandler(barcode_picturebox_MouseDoubleClick);
				Control_Adder(b, true, true);

				// Selected_Control is read right after Control_Adder, so pb.SelectControl gets
				// whatever is selected once the barcode is added.
				c = this.Selected_Control;
				pb.SelectControl(c, e);

				Hide_Panel_Other_Than_Notification_Panel();

				// Replaces the other panels with the notification panel, which shows the barcode
				// message and a button to view properties.
				this.Notification_label.Text = Barcode_msg_str;
				this.Notification_Panel.Visible = true;
				this.button_View_Properties.Visible = true;
				this.Notification_Panel.Dock = DockStyle.Fill;
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}
		private void barcode_picturebox_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.Barcode_MDC_f();
		}
		private void Barcode_MDC_f()
		{
			try
			{
				if (this.Selected_Control == null) return;
				c = this.Selected_Control;
				// The cast assumes the selected control is a BarCode_PicBox. Any other type throws
				// InvalidCastException, which the catch logs.
				if (!((BarCode_PicBox)c).LOCKED)
				{
					BarcodeLibTest.TestApp frm;
					// A 2D name that is not null opens the 2D editor: index 0 for QR code, index 1
					// for Data Matrix, and any other index opens nothing. A Linear or null name
					// opens the property editor.
					if ((((BarCode_PicBox)c).BARCODENAME_2D != "Linear") && (((BarCode_PicBox)c).BARCODENAME_2D != null))
					{
						if (((BarCode_PicBox)c).BARCODE_TYPE_SELCTEDINDEX == 0)
						{
							frm = new BarcodeLibTest.TestApp(this, "QR_CODE");
							// The undo step and the card data refresh happen only when the dialog
							// returns OK, so cancelling leaves both untouched.
							if (frm.ShowDialog(this) == DialogResult.OK)
							{
								Insert_in_undo_redo(false);
								Fill_Card_Data_List();
							}

							frm.Dispose();
							frm = null;
						}
						else if (((BarCode_PicBox)c).BARCODE_TYPE_SELCTEDINDEX == 1)
						{
							frm = new BarcodeLibTest.TestApp(this, "DATAMATRIX");
							if (frm.ShowDialog(this) == DialogResult.OK)
							{
								Insert_in_undo_redo(false);
								Fill_Card_Data_List();
							}

							frm.Dispose();
							frm = null;
						}
					}
					else
					{
						frm = new BarcodeLibTest.TestApp(this, "Prop");
						if (frm.ShowDialog(this) == DialogResult.OK)
						{
							Insert_in_undo_redo(false);
							Fill_Card_Data_List();
						}

						frm.Dispose();
						frm = null;
					}

					// Repaints after any editor closes, whatever its result.
					mainobj.Invalidate();
					mainobj.Refresh();
				}
				else
				{
					// A locked barcode only shows the lock message and cannot be edited.
					SHOW_LOCK_MESSAGE_f();
					return;
				}
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void DTool_tsbtn_watermark_Click(object sender, EventArgs e)
		{
			try
			{
				// The notification panel fills its area before the watermark dialog opens modally.
				// The dialog is disposed after it closes.
				this.Notification_Panel.Dock = DockStyle.Fill;
				Watermark frm = new Watermark(this);
				frm.ShowDialog(this);
				frm.Dispose();
				frm = null;
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void rectangleToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				// The shape is stored in MyCard_LabelSahpe and set on all four side panels, so
				// every side draws the same outline.
				MyCard_LabelSahpe = Lable_Shape.Reactangle;
				canvas.LABLE_SHAPE = Lable_Shape.Reactangle;
				side2.LABLE_SHAPE = Lable_Shape.Reactangle;
				In_Left_side.LABLE_SHAPE = Lable_Shape.Reactangle;
				In_Rite_side.LABLE_SHAPE = Lable_Shape.Reactangle;
				card_rb_rectangle.Checked = true;
				// Calls the panel13 size handler directly to redo the layout for the new shape.
				// Then only the side on screen is invalidated.
				panel13_SizeChanged(sender, e);
				RHS_Invalidate_Active_Side();
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void roundedRectangleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				MyCard_LabelSahpe = Lable_Shape.Rounded_Rectangle;
				canvas.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
				side2.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
				In_Left_side.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
				In_Rite_side.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
				// The corner radius is read from the spinner only when rounded rectangle is
				// chosen. The other shapes leave the stored radius as it was.
				MyCard_crnr_radius = (int)numericUpDown_Card_Crnr_Radius.Value;
				canvas.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
				side2.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
				In_Left_side.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
				In_Rite_side.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
				card_rb_rectround.Checked = true;
				panel13_SizeChanged(sender, e);
				RHS_Invalidate_Active_Side();
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void elipseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				MyCard_LabelSahpe = Lable_Shape.Ellips;
				canvas.LABLE_SHAPE = Lable_Shape.Ellips;
				side2.LABLE_SHAPE = Lable_Shape.Ellips;
				In_Left_side.LABLE_SHAPE = Lable_Shape.Ellips;
				In_Rite_side.LABLE_SHAPE = Lable_Shape.Ellips;
				card_rb_elipse.Checked = true;
				panel13_SizeChanged(sender, e);
				RHS_Invalidate_Active_Side();
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		public void RHS_Invalidate_Active_Side()
		{
			try
			{
				Mypanel SELTAB_PANEL;
				SELTAB_PANEL = mainobj.Get_Selected_Side_Panel_Canvas();
				// Get_Selected_Side_Panel_Canvas may return null, and then nothing is invalidated.
				if (SELTAB_PANEL != null)
				{
					SELTAB_PANEL.Invalidate();
				}
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// These returns leave the method entirely, so the apply, panel show and undo calls
				// after the catch do not run either.
				if (loading_card) return;
				if (this.checkBox_custom_size.Checked)
				{
					return;
				}

				if (this.listBox1.SelectedIndex == -1)
				{
					// Restores a lost selection from last_size_list_sel. Setting SelectedIndex
					// raises this handler again.
					this.listBox1.SelectedIndex = last_size_list_sel;
				}

				if (this.card_cb_preset.SelectedItem == null)
				{
					return;
				}
                mainobj.Show_hide_Main_panel_of_Card_Design(false);                
				// The category cast runs even when the category combo has no selection; that case
				// reaches the catch.
				PRESET preset = (PRESET)this.card_cb_preset.SelectedItem;
				CARD_CATEGORY cat = (CARD_CATEGORY)this.card_cb_category.SelectedItem;                
				// Looks up the card size, in millimetres, for the chosen preset, category and list
				// entry.
				SizeF selected_card_size = CardSize.GET_MyCard_Size(preset, cat, this.listBox1.SelectedIndex, listBox1.SelectedItem.ToString());
				// For preset index 2 the width and height boxes are not rewritten, but the apply
				// step after the catch still runs.
				if (this.card_cb_preset.SelectedIndex != 2)
				{
					// check_card_limit_value_set stays true while the limits are widened to 0..320
					// and 0..425. It is cleared before check_limit_of_card_size runs.
					check_card_limit_value_set = true;
					this.card_nm_width.Maximum = 320;
					this.card_nm_height.Maximum = 425;
					this.card_nm_width.Minimum = 0;
					this.card_nm_height.Minimum = 0;
					check_card_limit_value_set = false;
					check_limit_of_card_size();
					// Converts millimetres to the display unit: index 0 keeps millimetres, 1
					// divides by 10, and 2 divides by 25.4. An 85.6 mm width becomes 85.6, 8.56 or
					// about 3.370.
					decimal unit_factor = 1;
					decimal card_width_mm = (decimal)selected_card_size.Width;
					decimal card_height_mm = (decimal)selected_card_size.Height;
					if (pv_cb_sizein.SelectedIndex == 0)
					{
						unit_factor = (decimal)1.0;
					}
					else if (pv_cb_sizein.SelectedIndex == 1)
					{
						unit_factor = ((decimal)1 / 10);
					}
					else if (pv_cb_sizein.SelectedIndex == 2)
					{
						unit_factor = ((decimal)1 / 25.4M);
					}
					// The clamp helpers keep the converted values inside the inputs' limits before
					// they are assigned.
					card_nm_width.Value = Check_min_max_card_width((card_width_mm) * (unit_factor));
					card_nm_height.Value = Check_min_max_card_heigt((card_height_mm) * (unit_factor));
				}
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}

			// Runs after the try/catch. The size is applied, the panel shown again and an undo
			// step recorded even when the code above threw.
			card_btn_apply_Click(sender, e);
			mainobj.Show_hide_Main_panel_of_Card_Design(true);
			Insert_in_undo_redo(false);
		}
		public void Set_Actual_Size_Zoom_index_to_100()
		{
			try
			{

				// Index 8 of both the view and the zoom combo is treated as actual size. The
				// design panel is hidden while both are changed, and nothing happens if it is
				// already selected.
				if (this.View_toolstrip_combobox.SelectedIndex != 8)
				{
                    Show_hide_Main_panel_of_Card_Design(false);
					this.View_toolstrip_combobox.SelectedIndex = 8;
					this.toolStripCombo_ZOOM.SelectedIndex = 8;
                    Show_hide_Main_panel_of_Card_Design(true);
				}
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}

		}
		public void GET_OLD_The_Card_Size()
		{
			try
			{
				// Copies the applied size into OLD_IDcard_Width/Height. card_btn_apply_Click calls
				// this after every size change it makes.
				OLD_IDcard_Width = Final_IDcard_Width;
				OLD_IDcard_Height = Final_IDcard_Height;
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}
		public void Round_UP_The_Card_Size()
		{
			try
			{
				// Math.Round works on double here, and the result is cast back to float, whose
				// precision is about seven significant digits.
				Final_IDcard_Width = (float)Math.Round(Final_IDcard_Width, 8);
				Final_IDcard_Height = (float)Math.Round(Final_IDcard_Height, 8);
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}


		private void card_btn_apply_Click(object sender, EventArgs e)
		{
			string new_name;
			int req_sides;
			PRESET pre;
			CARD_CATEGORY cate;
			string c_type;
			try
			{
				// Each early return here comes before card_size_apply_runnig is set: no canvas, a
				// card copy in progress, or right-hand properties loading.
				if (this.canvas == null) return;
				if (Copy_Card_Flag) return;
				if (mainobj.LOAD_Right_Property)
				{
					return;
				}

				// Blocks re-entry while an apply is running, for example from handlers that fire
				// when this method changes sizes or zoom.
				if (card_size_apply_runnig)
				{
					return;
				}

				// Cleared at the end of both the normal path and the catch path. No return sits
				// between here and those points.
				card_size_apply_runnig = true;
				// Scrolls the design panel back to its origin before any panel is resized.
				panel_card_design.VerticalScroll.Value = 0;
				panel_card_design.HorizontalScroll.Value = 0;
				if (!Give_Last_Focus)
				{
					Set_Actual_Size_Zoom_index_to_100();
				}

				new_name = this.card_txt_name.Text.Trim();
				// The sides combo is zero-based, so index 0 means one side.
				req_sides = this.card_cb_reqsides.SelectedIndex + 1;
				pre = (PRESET)this.card_cb_preset.SelectedItem;
				try
				{
					cate = (CARD_CATEGORY)this.card_cb_category.SelectedItem;
				}
				catch (System.Exception eb)
				{
					mainobj.Message_Box_Log(eb.Message);
				}

				c_type = Convert.ToString(this.listBox1.SelectedItem);
				// With a blank or whitespace-only name, nothing is applied and the user is asked
				// for a name.
				if (this.card_txt_name.Text.Trim().Length > 0)
				{
					// Work happens only when the name, side count, preset, list entry or either
					// dimension differs from the last applied values. Tempp_Width/Height hold the
					// last applied input numbers.
					if ((MyCard_Name != new_name) || (Required_no_of_sides != req_sides) || (MyCard_Preset != pre) || (MyCard_Category_SubType != c_type) || (card_nm_width.Value != Tempp_Width) || (card_nm_height.Value != Tempp_Height))
					{
						Tempp_Width = this.card_nm_width.Value;
						Tempp_Height = this.card_nm_height.Value;
						MyCard_Name = this.card_txt_name.Text.Trim();
                        Software_title_name();
						float old_card_W, old_card_h;
						float new_card_W = 0.0f;
						float new_card_H = 0.0f;
						if (pre == PRESET.CUSTOM)
						{
							MyCard_Preset = (PRESET)this.card_cb_preset.SelectedItem;
							old_card_W = Final_IDcard_Width;
							old_card_h = Final_IDcard_Height;
							new_card_W = Final_IDcard_Width;
							new_card_H = Final_IDcard_Height;
							// Converts the inputs to pixels at 96 per inch: 3.7795 per millimetre,
							// 37.795 per centimetre, 96 per inch. An 85.6 mm width gives about
							// 323.53.
							if (pv_cb_sizein.SelectedIndex == 0)
							{
								new_card_W = (float)(3.77952766418457D * (double)this.card_nm_width.Value);
								new_card_H = (float)(3.77952766418457D * (double)this.card_nm_height.Value);
							}
							else if (pv_cb_sizein.SelectedIndex == 1)
							{
								new_card_W = (float)(37.7952766418457D * (double)this.card_nm_width.Value);
								new_card_H = (float)(37.7952766418457D * (double)this.card_nm_height.Value);
							}
							else if (pv_cb_sizein.SelectedIndex == 2)
							{
								new_card_W = (float)(96.0D * (double)this.card_nm_width.Value);
								new_card_H = (float)(96.0D * (double)this.card_nm_height.Value);
							}

							Final_IDcard_Width = new_card_W;
							Final_IDcard_Height = new_card_H;
							Round_UP_The_Card_Size();
							// Panel sizes keep only the integer part (323 for 323.53), while
							// Final_IDcard_Width/Height keep the fraction.
							Size my_size = new Size((int)new_card_W, (int)new_card_H);
							Size my_old_size = new Size((int)old_card_W, (int)old_card_h);
							if (canvas != null) this.canvas.Size = my_size;
							if (side2 != null)
							{
								this.side2.Size = this.canvas.Size;
							}

							if (this.In_Left_side != null)
							{
								this.In_Left_side.Size = this.canvas.Size;
							}

							if (this.In_Rite_side != null)
							{
								this.In_Rite_side.Size = this.canvas.Size;
							}

							if ((((int)new_card_W == (int)old_card_W) && ((int)new_card_H == (int)old_card_h)) || ((((int)new_card_W == (int)old_card_h) && ((int)new_card_H == (int)old_card_W))))
							{
								// Passes the old and new pixel sizes and the side code "BO" so
								// that CardSize can move and resize the controls.
								CardSize.SET_Control_Loc_N_Size_IF_Card_Size_Change(old_card_W, old_card_h, new_card_W, new_card_H, canvas, side2, In_Left_side, In_Rite_side, true, "BO", false);
							}
							else
							{
								CardSize.SET_Control_Loc_N_Size_IF_Card_Size_Change(old_card_W, old_card_h, new_card_W, new_card_H, canvas, side2, In_Left_side, In_Rite_side, true, "BO", false);
							}

							toolStrip_status_bar.Invalidate();
							menuStrip1.Invalidate();
							this.Refresh();
						}
						else
						{

							Set_Actual_Size_Zoom_index_to_100();
							PRESET prev_pre = MyCard_Preset;
							MyCard_Preset = (PRESET)this.card_cb_preset.SelectedItem;
							// The category and list entry are stored only for non-custom presets.
							if (MyCard_Preset != PRESET.CUSTOM)
							{
								MyCard_Category = (CARD_CATEGORY)this.card_cb_category.SelectedItem;
								MyCard_Category_SubType = Convert.ToString(this.listBox1.SelectedItem);
							}
							old_card_W = Final_IDcard_Width;
							old_card_h = Final_IDcard_Height;
							new_card_W = 0;
							new_card_H = 0;
							if (pv_cb_sizein.SelectedIndex == 0)
							{
								new_card_W = (float)(3.77952766418457D * (double)this.card_nm_width.Value);
								new_card_H = (float)(3.77952766418457D * (double)this.card_nm_height.Value);
							}
							else if (pv_cb_sizein.SelectedIndex == 1)
							{
								new_card_W = (float)(37.7952766418457D * (double)this.card_nm_width.Value);
								new_card_H = (float)(37.7952766418457D * (double)this.card_nm_height.Value);
							}
							else if (pv_cb_sizein.SelectedIndex == 2)
							{
								new_card_W = (float)(96.0D * (double)this.card_nm_width.Value);
								new_card_H = (float)(96.0D * (double)this.card_nm_height.Value);
							}

							Final_IDcard_Width = new_card_W;
							Final_IDcard_Height = new_card_H;
							Round_UP_The_Card_Size();
							Size my_size = new Size((int)new_card_W, (int)new_card_H);
							// Without Give_Last_Focus, all four panels take the new size and one
							// CardSize call rescales their controls.
							if (!Give_Last_Focus)
							{
								if (canvas != null)
								{
									this.canvas.Size = my_size;
								}

								if (this.side2 != null)
								{
									this.side2.Size = this.canvas.Size;
								}

								if (this.In_Left_side != null)
								{
									this.In_Left_side.Size = this.canvas.Size;
								}

								if (this.In_Rite_side != null)
								{
									this.In_Rite_side.Size = this.canvas.Size;
								}
								CardSize.SET_Control_Loc_N_Size_IF_Card_Size_Change(old_card_W, old_card_h, new_card_W, new_card_H, canvas, side2, In_Left_side, In_Rite_side, true, "BO", false);
							}
							else if (Give_Last_Focus)
							{
								// With Give_Last_Focus, only the active side is resized first and
								// rescaled with its code (F, B, L or R). Final size is then taken
								// from another panel: side2 for Side_1, canvas for the others.
								string lastch = "";
								if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
								{
									if (canvas != null)
									{
										this.canvas.Size = my_size;
									}

									CardSize.SET_Control_Loc_N_Size_IF_Card_Size_Change(old_card_W, old_card_h, new_card_W, new_card_H, canvas, side2, In_Left_side, In_Rite_side, true, "F", false);
									Final_IDcard_Width = side2.Width;
									Final_IDcard_Height = side2.Height;
									Round_UP_The_Card_Size();
									lastch = "F";
								}
								else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_2)
								{
									if (side2 != null)
									{
										side2.Size = my_size;
									}

									CardSize.SET_Control_Loc_N_Size_IF_Card_Size_Change(old_card_W, old_card_h, new_card_W, new_card_H, canvas, side2, In_Left_side, In_Rite_side, true, "B", false);
									Final_IDcard_Width = canvas.Width;
									Final_IDcard_Height = canvas.Height;
									Round_UP_The_Card_Size();
									lastch = "B";
								}
								else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Left)
								{
									if (In_Left_side != null)
									{
										this.In_Left_side.Size = my_size;
									}

									CardSize.SET_Control_Loc_N_Size_IF_Card_Size_Change(old_card_W, old_card_h, new_card_W, new_card_H, canvas, side2, In_Left_side, In_Rite_side, true, "L", false);
									Final_IDcard_Width = canvas.Width;
									Final_IDcard_Height = canvas.Height;
									Round_UP_The_Card_Size();
									lastch = "L";
								}
								else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Right)
								{
									if (In_Rite_side != null)
									{
										this.In_Rite_side.Size = my_size;
									}

									CardSize.SET_Control_Loc_N_Size_IF_Card_Size_Change(old_card_W, old_card_h, new_card_W, new_card_H, canvas, side2, In_Left_side, In_Rite_side, true, "R", false);
									Final_IDcard_Width = canvas.Width;
									Final_IDcard_Height = canvas.Height;
									Round_UP_The_Card_Size();
									lastch = "R";
								}
								// Second pass: the old size is now that other panel's size, and
								// the new size is recomputed from the inputs.
								old_card_W = Final_IDcard_Width;
								old_card_h = Final_IDcard_Height;
								new_card_W = 0;
								new_card_H = 0;
								if (pv_cb_sizein.SelectedIndex == 0)
								{
									new_card_W = (float)(3.77952766418457D * (double)this.card_nm_width.Value);
									new_card_H = (float)(3.77952766418457D * (double)this.card_nm_height.Value);
								}
								else if (pv_cb_sizein.SelectedIndex == 1)
								{
									new_card_W = (float)(37.7952766418457D * (double)this.card_nm_width.Value);
									new_card_H = (float)(37.7952766418457D * (double)this.card_nm_height.Value);
								}
								else if (pv_cb_sizein.SelectedIndex == 2)
								{
									new_card_W = (float)(96.0D * (double)this.card_nm_width.Value);
									new_card_H = (float)(96.0D * (double)this.card_nm_height.Value);
								}
								Final_IDcard_Width = new_card_W;
								Final_IDcard_Height = new_card_H;
								Round_UP_The_Card_Size();
								// For Side_1, canvas already has the new size, so side2 takes
								// my_size and the inner sides copy canvas. For any other side,
								// canvas is set first and the rest copy it.
								if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
								{

									if (side2 != null)
									{
										this.side2.Size = my_size;
									}

									if (this.In_Left_side != null)
									{
										this.In_Left_side.Size = this.canvas.Size;

									}

									if (this.In_Rite_side != null)
									{
										this.In_Rite_side.Size = this.canvas.Size;

									}

								}
								else
								{
									if (canvas != null)
									{
										this.canvas.Size = my_size;
									}

									if (this.side2 != null)
									{
										this.side2.Size = this.canvas.Size;

									}

									if (this.In_Left_side != null)
									{
										this.In_Left_side.Size = this.canvas.Size;

									}

									if (this.In_Rite_side != null)
									{
										this.In_Rite_side.Size = this.canvas.Size;

									}

								}
								// Rescales the remaining sides using the second-pass old and new
								// sizes.
								CardSize.SET_Control_Loc_N_Size_IF_Card_Size_Change(old_card_W, old_card_h, new_card_W, new_card_H, canvas, side2, In_Left_side, In_Rite_side, true, "BO", false);
							}

							toolStrip_status_bar.Invalidate();
							menuStrip1.Invalidate();
							this.Refresh();
						}

						// Stores the applied size as the old size for the next comparison.
						GET_OLD_The_Card_Size();
						// Maps the sides combo to orientation and side count: 0 is front only (1
						// side), 1 and 2 are half layouts (2 sides), 3 and 4 are quarter layouts
						// (4 sides). Any other index leaves both unchanged.
						if (card_cb_reqsides.SelectedIndex == 0)
						{
							SEL_ORIENT = Card_Orientation.Only_Front;
							Required_no_of_sides = 1;
							front_back_card_button_enable_disable("F");
						}
						else if ((card_cb_reqsides.SelectedIndex == 1) || (card_cb_reqsides.SelectedIndex == 2))
						{
							if (card_cb_reqsides.SelectedIndex == 1)
							{
								SEL_ORIENT = Card_Orientation.HalfSide;
							}
							else
							{
								SEL_ORIENT = Card_Orientation.HalfTop;
							}

							Required_no_of_sides = 2;
							front_back_card_button_enable_disable("B");
						}
						else if ((card_cb_reqsides.SelectedIndex == 3) || (card_cb_reqsides.SelectedIndex == 4))
						{
							if (card_cb_reqsides.SelectedIndex == 3)
							{
								SEL_ORIENT = Card_Orientation.QuaterSide;
							}
							else
							{
								SEL_ORIENT = Card_Orientation.QuaterTop;
							}

							Required_no_of_sides = 4;
							front_back_card_button_enable_disable("L");
						}

						Mypanel SELTAB_PANEL;
						SELTAB_PANEL = mainobj.Get_Selected_Side_Panel_Canvas();
						if (SELTAB_PANEL != null) SELTAB_PANEL.Invalidate();

					}

					// Runs even when nothing changed, so the limits are rechecked on every apply
					// that has a name.
					check_limit_of_card_size();


					if (!Give_Last_Focus)
					{
						// Shows the design panel again when listBox1_SelectedIndexChanged or the
						// zoom change left it hidden.
						if (this.panel_card_design.Visible == false)
						{
							Show_hide_Main_panel_of_Card_Design(true);
						}
					}
				}
				else
				{
					Message_Box_Show("Please enter card name.");
				}
				card_size_apply_runnig = false;
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
				card_size_apply_runnig = false;
			}
		}

		private void card_txt_name_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string new_name;
				new_name = this.card_txt_name.Text.Trim();
				// A real name refreshes Tempp_Width/Height from the inputs. The change test in
				// card_btn_apply_Click then sees those dimensions as already applied.
				if (this.card_txt_name.Text.Trim().Length > 0)
				{
					Tempp_Width = this.card_nm_width.Value;
					Tempp_Height = this.card_nm_height.Value;
					MyCard_Name = this.card_txt_name.Text.Trim();
                    Software_title_name();
					// The unsaved-changes flag is set only when neither property-loading flag is
					// on.
					if (Right_Side_Properties.RHS_Loading_Properties == false && mainobj.LOAD_Right_Property == false)
					{
						Set_Save_Msg_Ask_Flag_TRUE();
					}
				}
			}
			catch (System.Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

	}
}
