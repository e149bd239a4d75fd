/*
 * Handles commands of a card design form and sets the form's state around loading a card.
 * Project_StartUp_Conditions takes the design down to an empty state: it disposes the side panels,
 * clears data tables, undo history and counters, and leaves only a fixed set of file, view and
 * theme commands enabled. After a .wdr file is extracted, LOAD_CONDITIONS turns the editing
 * commands back on and leaves the selection commands off. The alignment and property handlers act
 * on the shared Selected_Control and refresh the PickBox handles held in pb.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Data;
using System.IO;
using Microsoft.Win32;
using System.Linq;
using ClosedXML.Excel;
using System.Drawing.Drawing2D;
using Barcode_Software;
using Barcode_Software.Forms;
using Project_ID_Card_Part1.Forms.A_Wedding;

namespace Project_ID_Card_Part1
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Centers the selected control vertically in its parent and keeps its X. Null and the four
		/// side panels are refused. The new Y is half the parent's height less half the control's,
		/// in integer division, so a 50 px tall control in a 301 px side gets 150 - 25 = 125. The
		/// move then goes into the undo history, the card is repainted, and the handles are moved
		/// to the new bounds before they are shown again. On refusal the handles stay hidden.
		/// </summary>
		void verticalCenterToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				pb.HideHandles();
				if (Selected_Control != null && Selected_Control != canvas && Selected_Control != side2 && Selected_Control != In_Left_side && Selected_Control != In_Rite_side)
				{
					Selected_Control.Select();
					Selected_Control.Location = new Point(Selected_Control.Location.X, (Selected_Control.Parent.Height / 2) - (Selected_Control.Height / 2));

					Insert_in_undo_redo(false);
					mainobj.Repaint_card_canvas();
					pb.MoveHandles();
					pb.ShowHandles();
				}
				else
					Message_Box_Show(no_ctrl_sel_msg_str);
			}
			catch (Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Uses the same checks and follow-up steps as vertical centering, but centers on both
		/// axes: a 100 × 40 control on a 400 × 250 side lands at (200 - 50, 125 - 20) = (150, 105).
		/// </summary>
		void Card_Center_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				pb.HideHandles();
				if (Selected_Control != null && Selected_Control != canvas && Selected_Control != side2 && Selected_Control != In_Left_side && Selected_Control != In_Rite_side)
				{
					Selected_Control.Select();
					Selected_Control.Location = new Point((Selected_Control.Parent.Width / 2) - (Selected_Control.Width / 2), (Selected_Control.Parent.Height / 2) - (Selected_Control.Height / 2));

					Insert_in_undo_redo(false);
					mainobj.Repaint_card_canvas();
					pb.MoveHandles();
					pb.ShowHandles();
				}
				else
					Message_Box_Show(no_ctrl_sel_msg_str);
			}
			catch (Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Opens the property editor that matches the selected control's exact type. The selection
		/// is copied to the field c before chk_ctrl_is_lock_or_not runs, and a locked result shows
		/// the lock message and stops. Each branch also checks the control's own LOCKED flag. The
		/// comparisons use GetType, so a subclass of any of these types matches none of them and
		/// nothing opens. A null selection also does nothing. Because the types are distinct, at
		/// most one branch runs.
		/// </summary>
		void toolStripButton_show_prop_Click(object sender, EventArgs e)
		{
			try
			{
				bool chk_lock = false;
				c = Selected_Control;
				chk_lock = chk_ctrl_is_lock_or_not();
				if (chk_lock == true)
				{
					SHOW_LOCK_MESSAGE_f();
					return;
				}

				if (c != null)
				{
					if (c.GetType() == typeof(TranspControl.TranspControl))
					{
						if (((TranspControl.TranspControl)c).LOCKED == false)
						{
							Transprent_Control_mouseDoubleClick();
						}
					}

					if (c.GetType() == typeof(T_PicBox))
					{
						if (((T_PicBox)c).LOCKED == false)
						{
							PBox_MDC_f(sender, e, "N");
						}
					}

					if (c.GetType() == typeof(OrientedTextLabel))
					{
						if (((OrientedTextLabel)c).LOCKED == false)
						{
							Text_Control_DoubleClick("N");
						}
					}

					if (c.GetType() == typeof(BarCode_PicBox))
					{
						if (((BarCode_PicBox)c).LOCKED == false)
						{
							Barcode_MDC_f();
						}
					}

					if (c.GetType() == typeof(LineControl))
					{
						if (((LineControl)c).LOCKED == false)
						{
							Line_MDC_f();
						}
					}

					if (c.GetType() == typeof(Logo_Control))
					{
						if (((Logo_Control)c).LOCKED == false)
						{
							Logo_MDF_f(c);
						}
					}

					if (c.GetType() == typeof(Signature_Control))
					{
						if (((Signature_Control)c).LOCKED == false)
						{
							Signature_Control_mousedoubleclick_F();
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
		/// Puts the five symbol colour swatches back to their defaults: solid, end and background
		/// take Form1.Symbol_Logo_Def_CLR, while start and pen become white.
		/// </summary>
		public void Reset_Symbol_Color()
		{
			symbl_solid_clr.BackColor = Form1.Symbol_Logo_Def_CLR;
			symbl_start_clr.BackColor = System.Drawing.Color.White;
			symbl_end_clr.BackColor = Form1.Symbol_Logo_Def_CLR;
			symbl_pen_clr.BackColor = System.Drawing.Color.White;
			symbl_bk_clr.BackColor = Form1.Symbol_Logo_Def_CLR;
		}

		/// <summary>
		/// Resets the card tab of the properties panel to a solid-fill look. RHS_Loading_Properties
		/// is raised for the span of the changes and lowered after them. RHS_Control is given a new
		/// Label that belongs to no card side. Of the card buttons, only the solid colour one stays
		/// enabled, which matches the SOLID_COLOR fill that Project_StartUp_Conditions sets right
		/// after calling this.
		/// </summary>
		public void REFRESH_RHS_Properties()
		{
			Right_Side_Properties.RHS_Loading_Properties = true;
			Right_Side_Properties.RHS_Control = new Label();

			CardRHS_Properties_TabControl.SelectedTab = tabPage_card_gen;
			card_txt_pencolor.BackColor = Color.Gray;
			card_txt_backcolor.BackColor = Color.White;
			card_txt_startcolor.BackColor = Color.White;
			card_txt_endcolor.BackColor = Color.Silver;
			card_txt_solidcolor.BackColor = Color.White;
			card_cb_hatchstyle.SelectedIndex = 0;
			card_nm_gradientmode.SelectedIndex = 0;
			card_nm_gradientmode.Enabled = false;
			card_cb_hatchstyle.Enabled = false;
			card_btn_backcolor.Enabled = false;
			card_btn_browse.Enabled = false;
			card_btn_endcolor.Enabled = false;
			card_btn_pencolor.Enabled = false;
			card_btn_slectlibrary.Enabled = false;
			card_cb_lmglayout.Enabled = false;
			card_btn_startcolor.Enabled = false;
			card_btn_solidcolor.Enabled = true;

			Right_Side_Properties.RHS_Loading_Properties = false;
		}

		/// <summary>
		/// Fills the wedding invitation fields with placeholder texts. Project_StartUp_Conditions
		/// runs this before it refreshes the wedding details flow panel.
		/// </summary>
		public void Load_Default_Wedding_Details()
		{
			Fup_INV_Title_str = "Invitation";
			Fup_INV_Message_str = "You are cordially invited ";
			Fup_INV_TO_Recp_str = "";
			Fup_INV_Wed_OF_str = "Name 1";
			Fup_INV_Wed_WITH_str = "Name 2";
			Fup_INV_GR_BR_Parent_str = "Groom Parents";
			Fup_INV_GR_BR_Grnd_Parent_str = "Groom Grand Parents";
			Fup_INV_GR_BR_Parent_2_str = "Bride Parents";
			Fup_INV_GR_BR_Grnd_Parent_2_str = "Bride Grand Parents";
			Fup_INV_Venue_str = "Venue Details";
			Fup_INV_OTR_FUN_str = "Other Function Details";
			Fup_INV_Extra_str = "Additional Information";
			Fup_INV_Date_str = "10, January 20XX";
			Fup_INV_Time_str = "8:00 PM";
			Fup_INV_Time_AT_str = "AT";
			Fup_INV_Contact_str = "+98765XXXXX";
			Fup_INV_RSVP_str = "RSVP";
			Fup_INV_Best_Comp_str = "Best Compliment";
			Fup_INV_WEDS_str = "weds";
			Fup_INV_Table_str = "Table No. - 1";
		}

		/// <summary>
		/// Returns the form to the state it has with no card open. loading_card is set at the start
		/// and cleared both at the normal end and in the catch, so an exception partway through
		/// still leaves it false. An exception skips the remaining steps. The image processing
		/// reset has its own try, so a failure there does not stop the resets after it.
		/// </summary>
		public void Project_StartUp_Conditions()
		{
			try
			{
				TXT_CTRL_Counter = 0;
				Blank_Fresh_card = true;
				loading_card = true;
				Load_Default_Wedding_Details();
				comboBox_INV_TYPE.SelectedIndex = 0;
				Fill_and_Refresh_Wedding_Details_Flow_Panel(false);
				oldZoomIndex = "100";
				export_count = 0;
				LAST_SEL_ROW_INDEX = 0;
				VISITOR_SLIP_SEL = false;
				Only_Disgn_Change_Not_Text = false;
				mainobj.Manage_Right_Property_Slider();
				mainobj.Show_hide_Main_panel_of_Card_Design(false);
				card_cb_preset.SelectedIndex = -1;
				checkBox_custom_size.Checked = false;
				Title_For_general_ID_CARD();

				panel_corner_radius.Enabled = false;
				numericUpDown_Card_Crnr_Radius.Enabled = false;
				numericUpDown_Card_Crnr_Radius.Value = 30;

				process_shortcut_on_card = true;

				card_border_changed = false;
				card_background_changed = false;

				card_txt_imgpath.Text = "";

				Right_Side_Properties.RHS_MyCard_Style = "";

				undo_count_for_template_box = -1;
				undo_count_for_template_box = 0;

				// Every shape and word art counter restarts at 1.
				w_art_counter = 1;
				_SqurCounter = 1;
				_EllipsCounter = 1;
				_TriangleCounter = 1;
				_StarCounter = 1;
				_LineCounter = 1;
				_ShapeCounter = 1;
				_round_rect_Counter = 1;
				_diamond_Counter = 1;
				_C_Curve_Counter = 1;
				_poly_pie_Counter = 1;
				_penta_Counter = 1;
				_deca_Counter = 1;
				_octa_Counter = 1;
				_hexa_Counter = 1;
				_poly_star_Counter = 1;
				_polygon_Counter = 1;
				_poly_double_star_Counter = 1;

				// Each data table is cleared, disposed and set to null, so a later load starts
				// from no table.
				if (this.Binding_DataTable != null)
				{
					this.Binding_DataTable.Clear();
					this.Binding_DataTable.Dispose();
					this.Binding_DataTable = null;
				}
				if (this.excel_data_table != null)
				{
					this.excel_data_table.Clear();
					this.excel_data_table.Dispose();
					this.excel_data_table = null;
				}
				this.New_Dynamic_control_List.Clear();

				mainobj.Remove_Excel_In_Data_Source_Combo();
				Set_Actual_Size_Zoom_index_to_100();

				pb.HideHandles();

				pb.Red_Hide();

				panel_SEL_Front.BackColor = Color.Transparent;
				panel_SEL_Left.BackColor = Color.Transparent;
				panel_SEL_Right.BackColor = Color.Transparent;
				panel_SEL_Back.BackColor = Color.Transparent;

				REFRESH_RHS_Properties();
				CardRHS_Properties_TabControl.SelectedIndex = 0;
				Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.SOLID_COLOR;
				card_rb_solidcolor.Checked = true;

				// All standard toolbar items are switched off first, then the four listed below
				// are switched back on.
				foreach (ToolStripItem Item in toolStrip_st_toolbar.Items)
				{
					Item.Enabled = false;
				}

				toolStrip_NEW.Enabled = true;
				toolStrip_OPEN.Enabled = true;
				toolStrip_CROPPING.Enabled = true;
				toolStrip_BUY_NOW.Enabled = true;

				Tools_toolstrip.Enabled = false;
				Tools_toolstrip_VERT.Enabled = Tools_toolstrip.Enabled;
				toolStrip_status_bar.Enabled = true;
				toolStripButton_SAVE_as_IMG.Enabled = false;
				toolStripButton_Export_As_PDF.Enabled = false;
				toolStripButton_Save_As_Template.Enabled = false;
				toolStripButton_PRINT.Enabled = false;
				toolStripButton_mail.Enabled = false;

				toolStripButton_fit_to_win.Enabled = false;
				toolStripButton_actual_size.Enabled = false;
				toolStripButton_zoom_in.Enabled = false;
				toolStripComboBox1.Enabled = false;
				toolStripButton_zoom_out.Enabled = false;
				toolStripButton_grid.Enabled = false;

				// Every drop-down item in every top menu is disabled, then the file, help, theme
				// and view entries below are enabled again. The foreach casts each top item to
				// ToolStripMenuItem, so an item of another type would throw and end the reset in
				// the catch.
				foreach (ToolStripMenuItem Itt in menuStrip1.Items)
				{
					foreach (ToolStripItem ii in Itt.DropDownItems)
					{
						ii.Enabled = false;
					}
				}
				newToolStripMenuItem.Enabled = true;
				openToolStripMenuItem.Enabled = true;
				exitToolStripMenuItem.Enabled = true;
				toolStripMenuItem_Manage_Data.Enabled = true;
				helpToolStripMenuItem1.Enabled = true;
				aboutUsToolStripMenuItem.Enabled = true;
				defaultToolStripMenuItem.Enabled = true;
				azureToolStripMenuItem.Enabled = true;
				theme2ToolStripMenuItem.Enabled = true;
				theme3ToolStripMenuItem.Enabled = true;
				theme4ToolStripMenuItem.Enabled = true;
				theme5ToolStripMenuItem.Enabled = true;
				Dark_theme.Enabled = true;
				standardToolBarToolStripMenuItem.Enabled = true;
				drawToolPanelToolStripMenuItem.Enabled = true;
				toolStripMenuItem_status_bar.Enabled = true;

				// The design panel is emptied before the four sides are disposed. Each disposed
				// side and its normalize panel reference are set to null, which is what makes
				// canvas == null true when openToolStripMenuItem_Click reaches its file dialog.
				panel_card_design.Controls.Clear();
				if (canvas != null)
				{
					canvas.Dispose();
					canvas = null;
					Normalize_panel_1 = null;
				}
				if (side2 != null)
				{
					side2.Dispose();
					side2 = null;
					Normalize_panel_2 = null;
				}
				if (In_Left_side != null)
				{
					In_Left_side.Dispose();
					In_Left_side = null;
					Normalize_panel_3_Left = null;
				}
				if (In_Rite_side != null)
				{
					In_Rite_side.Dispose();
					In_Rite_side = null;
					Normalize_panel_4_Rite = null;
				}

				pb.lblcalling();

				rulerControl_h_Wdt.Visible = false;
				rulerControl_V_Hgt.Visible = false;

				imageediting_cb_selectsource.Enabled = false;
				imageediting_cb_series.Enabled = false;
				image_cb_excel_col.Enabled = false;
				Text_cb_datasource.Enabled = false;
				Text_cb_series.Enabled = false;
				Text_cb_Excel_Col.Enabled = false;

				imageediting_cb_selectsource.SelectedIndex = -1;
				imageediting_cb_series.SelectedIndex = -1;
				image_cb_excel_col.SelectedIndex = -1;
				image_cb_excel_row.SelectedIndex = -1;
				Text_cb_datasource.SelectedIndex = -1;
				Text_cb_series.SelectedIndex = -1;
				Text_cb_Excel_Col.SelectedIndex = -1;
				Text_cb_Excel_Row.SelectedIndex = -1;

				SaveAS_Filename = "Empty";
				Final_Advance_Effect_mode = string.Empty;
				Final_Style_for_canvas = string.Empty;

				// The final card size is zeroed before Round_UP_The_Card_Size and
				// GET_OLD_The_Card_Size run, so both work from a zero size.
				Final_IDcard_Height = 0;
				Final_IDcard_Width = 0;
				Round_UP_The_Card_Size();
				GET_OLD_The_Card_Size();

				Final_AEM2 = string.Empty;
				Final_Style_for_side2 = string.Empty;

				// Four sides in QuaterSide orientation is the starting value. LOAD_CONDITIONS
				// reads Required_no_of_sides to choose the side button mode.
				Required_no_of_sides = 4;
				SEL_ORIENT = Card_Orientation.QuaterSide;
				MyCard_Name = "Document 1";
				Text = Program.SOFTWARE_NAME;
				current_zoom_index = 100F;
				MyCard_Preset = PRESET.HORIZONTAL;
				MyCard_Category = CARD_CATEGORY.PVC_Card; ;
				MyCard_Category_SubType = string.Empty;

				pastToolStripMenuItem.Enabled = false;
				toolStrip_PASTE.Enabled = false;
				// The third context menu item is disabled together with the paste menu item and
				// the paste button.
				contextMenuStrip1.Items[2].Enabled = false;
				first_time_undo = true;
				UndoRedo_CLEAR();

				// Selected_Control gets a new Label with no parent rather than null, so nothing on
				// a card is selected and the field is not null.
				Selected_Control = new Label();
				Tempp_Height = 0;
				Tempp_Width = 0;
				MyCard_Active_Side = ACTIVE_SIDE.Side_1;
				Intial_MFP = MODE_FILLPATTERN.SOLID_COLOR;
				Intial_Color1 = Color.White; Intial_Color2 = Color.DarkGoldenrod;
				Intial_Style = string.Empty;
				Start_From_Inner_Template = false;

				last_control_added_X = 60;
				last_control_added_Y = 60;

				MyCard_StartPage_Option = StartPage_Option.Template;

				Wizard_Mypanel = null;
				Wizard_Mypanel_2 = null;

				// A failure here is only logged, so the data list, the grid and the loading flag
				// below are still reset.
				try
				{
					UC_colorwheel_pic.UC_colorobj_pic.reset_image_processing();
				}
				catch (System.Exception ex)
				{
					mainobj.Message_Box_Log(ex.Message);
				}

				Hide_Data_List();

				dataGridView_Card_Data.Rows.Clear();
				loading_card = false;

			}
			catch (Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
				loading_card = false;
			}
		}

		/// <summary>
		/// Enables the editing interface once a card is loaded. It then turns off undo, redo, cut,
		/// copy, paste, delete, alignment, ordering, locking and the properties button again, along
		/// with every Edit and Format menu item that the loop over menuStrip1 had just enabled.
		/// Grid and zoom entries are re-enabled after that. Unlike in the startup reset, the Excel
		/// column boxes are not touched here.
		/// </summary>
		public void LOAD_CONDITIONS()
		{
			try
			{
				imageediting_cb_selectsource.Enabled = true;
				imageediting_cb_series.Enabled = true;

				Text_cb_datasource.Enabled = true;
				Text_cb_series.Enabled = true;

				toolStrip_status_bar.Enabled = true;
				Tools_toolstrip.Enabled = true;
				Tools_toolstrip_VERT.Enabled = Tools_toolstrip.Enabled;

				foreach (ToolStripMenuItem Itt in menuStrip1.Items)
				{
					foreach (ToolStripItem ii in Itt.DropDownItems)
					{
						ii.Enabled = true;
					}
				}
				foreach (ToolStripItem Item in toolStrip_st_toolbar.Items)
				{
					Item.Enabled = true;
				}
				toolStrip_UNDO.Enabled = false;
				toolStrip_REDO.Enabled = false;
				toolStrip_CUT.Enabled = false;
				toolStrip_COPY.Enabled = false;
				toolStrip_PASTE.Enabled = false;
				toolStrip_DELETE.Enabled = false;

				toolStripMenuItem_A_Left.Enabled = false;
				toolStripMenuItem_A_Rite.Enabled = false;
				toolStripMenuItem_A_Top.Enabled = false;
				toolStripMenuItem_A_Bottom.Enabled = false;
				toolStripMenuItem_A_H_Center.Enabled = false;
				toolStripMenuItem_A_V_Center.Enabled = false;
				toolStripMenuItem_Full_Center.Enabled = false;

				toolStripButton_to_Frnt.Enabled = false;
				toolStripButton_to_Back.Enabled = false;
				toolStripButton_Lock.Enabled = false;
				toolStripButton_Unclock.Enabled = false;
				toolStripButton_show_prop.Enabled = false;

				panel_align_toolbar.Visible = true;

				foreach (ToolStripItem Item in this.editToolStripMenuItem.DropDownItems)
				{
					Item.Enabled = false;
				}
				foreach (ToolStripItem Item in this.formatesToolStripMenuItem.DropDownItems)
				{
					Item.Enabled = false;
				}
				pastToolStripMenuItem.Enabled = false;
				toolStrip_PASTE.Enabled = false;
				gridPropertiesToolStripMenuItem.Enabled = true;
				toolStrip_GRID.Enabled = true;

				fitToWindowToolStripMenuItem.Enabled = true;
				actualSizeToolStripMenuItem.Enabled = true;
				zoomToolStripMenuItem.Enabled = true;

				// Required_no_of_sides chooses the side button mode: 1 gives "F", 2 gives "B" and
				// 4 gives "L". Any other count leaves the side buttons as they were.
				if (Required_no_of_sides == 1)
				{
					front_back_card_button_enable_disable("F");
				}
				if (Required_no_of_sides == 2)
				{
					front_back_card_button_enable_disable("B");
				}
				if (Required_no_of_sides == 4)
				{
					front_back_card_button_enable_disable("L");
				}

				// pb is created here only when absent, after the commands are enabled. An existing
				// instance is kept.
				if (pb == null) pb = new PickBox(this);
			}
			catch (Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Reads mainobj.Card_For_Design_Of_Not. When it is not true, the whole form is reset
		/// through Project_StartUp_Conditions and both the properties panel and the notification
		/// panel are hidden. When it is true, the properties panel is shown and the notification
		/// panel is hidden.
		/// </summary>
		public void chk_any_design_is_selected_or_not()
		{
			if (mainobj.Card_For_Design_Of_Not != true)
			{
				Project_StartUp_Conditions();
				panel_RHS_prop.Visible = false;
				RHS_Notification_Panel(false);
			}
			else
			{
				Notification_Panel.Visible = false;
				panel_RHS_prop.Visible = true;
			}
		}

		/// <summary>
		/// Opens a .wdr design file, first closing any card on screen. The save question appears
		/// only when save_Design_Mode is true; otherwise result stays No and the card is dropped
		/// without asking. Yes saves, and the open stops if Save_DesignLog fails. Cancel stops the
		/// open. The reset after the switch disposes the sides, so the canvas == null branch below
		/// is reached unless that reset itself fails.
		/// </summary>
		public void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (canvas != null)
				{
					DialogResult result = DialogResult.No;
					if (save_Design_Mode == true)
						result = (new Exit_Confirm_Message { Category_MSG = "Open", Heading = "Confirm", Msg = "Do you want to save the changes?" }).ShowDialog(this);

					switch (result)
					{
						case DialogResult.Yes:
							if (Save_DesignLog(false) == true)
							{
								mainobj.Show_Card_Canvas_And_Prop_Area(false);
								this.Project_StartUp_Conditions();
							}
							else
							{
								return;
							}
							break;
						case DialogResult.No:
							mainobj.Show_Card_Canvas_And_Prop_Area(false);
							this.Project_StartUp_Conditions();
							break;
						case DialogResult.Cancel:
							return;
					}
				}

				Project_StartUp_Conditions();

				if (canvas == null)
				{
					try
					{
						// The design flag is cleared and the form reset before the dialog opens,
						// so cancelling or picking a bad file leaves the empty state.
						mainobj.Card_For_Design_Of_Not = false;
						chk_any_design_is_selected_or_not();

						mainobj.Remove_Excel_In_Data_Source_Combo();

						OpenFileDialog openfile = new OpenFileDialog();
						openfile.Filter = "ELTETIX Wedding Card Log (*.wdr)|*.wdr";

						openfile.Title = "Open";

						openfile.CheckFileExists = true;
						openfile.CheckPathExists = true;

						openfile.DefaultExt = "*.wdr";

						openfile.RestoreDirectory = true;

						openfile.AddExtension = true;
						openfile.ValidateNames = true;

						if (openfile.ShowDialog(this) != DialogResult.Cancel)
						{
							string ext;
							// The extension is compared in lower case without its dot, so
							// "card.WDR" passes as "wdr". A name with no extension gives an empty
							// string, and Substring then throws into the catch below.
							ext = System.IO.Path.GetExtension(openfile.FileName);
							ext = ext.ToLower();
							if (ext.Substring(0, 1) == ".") ext = ext.Remove(0, 1);

							if (ext == "wdr")
							{
								mainobj.loading_card = true;
								RHS_Image_Set_to_Null();
								SaveAS_Filename = openfile.FileName;
								// A true result from File_Extractor_FORM is the only path to the
								// editable state. After it, LOAD_CONDITIONS enables the commands,
								// the data list is filled, and the front side is shown with
								// mainobj.loading_card raised around the click. The first undo
								// stage is then saved and the card is fitted to the window.
								if (File_Extractor_FORM(openfile.FileName, true, false) == true)
								{
									Card_For_Design_Of_Not = true;
									this.LOAD_CONDITIONS();

									Fill_Card_Data_List();
									mainobj.loading_card = true;
									mainobj.toolStripButton_Front_Side_Click(sender, e);
									mainobj.loading_card = false;
									Save_Card_First_Stage();
									mainobj.CALL_Card_FiT_To_Window();
									Unselect_All_In_Template_Button();
								}
								else
									this.Message_Box_Show("Selected file is not valid.");
							}
							else
								this.Message_Box_Show("Selected file is not valid.");
						}
						else
						{
							// Cancelling the dialog clears the design flag and hides the canvas
							// and property area.
							mainobj.Card_For_Design_Of_Not = false;
							mainobj.Show_Card_Canvas_And_Prop_Area(false);
						}
						openfile.Dispose();
						// The final check re-applies the empty state or shows the properties
						// panel, depending on mainobj.Card_For_Design_Of_Not.
						chk_any_design_is_selected_or_not();
					}
					catch (Exception ex)
					{
						mainobj.Message_Box_Log(ex.Message);
					}
				}
			}
			catch (Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Returns one more than the highest TabIndex among the side's direct children, and never
		/// counts below 1. Indices 0, 3 and 7 give 8. An empty side, or one with only indices 0 and
		/// 1, gives 2.
		/// </summary>
		private int Get_Highest_TabIndex_Value(Mypanel Side)
		{
			int tab_index = 1;

			foreach (Control con in Side.Controls)
			{
				if (tab_index < con.TabIndex)
				{
					tab_index = con.TabIndex;
				}
			}
			return tab_index + 1;
		}

		/// <summary>
		/// Gives every text label on the side consecutive TabIndex values starting at
		/// Form1.HIGHEST_TAB_INDEX and brings each one to the front, so text ends up above controls
		/// of other types. When the four SET_All_ methods run one after another, the type handled
		/// last sits on top.
		/// </summary>
		private void SET_All_TextControl_BringToFront(Mypanel Side, int Higest_Tab_Index)
		{
			try
			{
				int tabi = Form1.HIGHEST_TAB_INDEX;
				foreach (Control con in Side.Controls)
				{
					if (con.GetType() == typeof(OrientedTextLabel))
					{
						con.TabIndex = tabi;
						con.BringToFront();
						tabi++;
					}
				}
			}
			catch (Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Applies the same numbering and layering as for text to T_PicBox image controls.
		/// </summary>
		private void SET_All_IMAGE_BringToFront(Mypanel Side, int Higest_Tab_Index)
		{
			try
			{
				int tabi = Form1.HIGHEST_TAB_INDEX;
				foreach (Control con in Side.Controls)
				{
					if (con.GetType() == typeof(T_PicBox))
					{
						con.TabIndex = tabi;
						con.BringToFront();
						tabi++;
					}
				}
			}
			catch (Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Applies the same numbering and layering to TranspControl shapes, except those whose
		/// style is "sqr". Those keep their place and index.
		/// </summary>
		private void SET_All_Shapes_BringToFront(Mypanel Side, int Higest_Tab_Index)
		{
			try
			{
				int tabi = Form1.HIGHEST_TAB_INDEX;
				foreach (Control con in Side.Controls)
				{
					if (con.GetType() == typeof(TranspControl.TranspControl))
					{
						if (((TranspControl.TranspControl)con).style != "sqr")
						{
							con.TabIndex = tabi;
							con.BringToFront();
							tabi++;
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
		/// Applies the same numbering and layering to LineControl lines.
		/// </summary>
		private void SET_All_LINES_BringToFront(Mypanel Side, int Higest_Tab_Index)
		{
			try
			{
				int tabi = Form1.HIGHEST_TAB_INDEX;
				foreach (Control con in Side.Controls)
				{
					if (con.GetType() == typeof(LineControl))
					{
						con.TabIndex = tabi;
						con.BringToFront();
						tabi++;
					}
				}
			}
			catch (Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		public void Manage_Right_Property_Slider()
		{
			try
			{
				// Leaves room for the card shape group box plus a 55 pixel margin. The box's preferred
				// width is used, as its docked width follows the panel. The distance is set only
				// when it differs, so no needless resize events fire.
				int spl_distnc = mainobj.splitContainer_property.Width - mainobj.groupBox_Card_Shape.PreferredSize.Width - 55;
				if (mainobj.splitContainer_property.SplitterDistance != spl_distnc)
				{
					mainobj.splitContainer_property.SplitterDistance = spl_distnc;
				}
				// The visitor split follows the wedding details control only when that instance
				// exists; a width of 300 puts the splitter at 340. It too is set only on a change.
				if (WED_Det_Text_UC.Wed_Det_Obj != null)
				{
					int sp_distance = WED_Det_Text_UC.Wed_Det_Obj.Width + 40;
					if ((splitContainer_visitor.SplitterDistance != sp_distance))
					{
						splitContainer_visitor.SplitterDistance = sp_distance;
					}
				}
			}
			catch (Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Merges the controls of a template panel MySide into the front side (canvas) or, for "B",
		/// the back side (side2). Adding a control to another collection takes it out of MySide, so
		/// MySide shrinks while the method runs. A text or image control whose MyControl_IDname
		/// already exists on the target updates that control and stays in MySide. Every other
		/// control is wired to the pick box, given the card events and, for "F" or "B", moved
		/// across.
		/// </summary>
		public void Set_Ctrl_Value_From_Temp_to_Main_panel(Mypanel MySide, string add_in_side)
		{
			try
			{
				int nof_cards = MySide.Controls.Count;
				int cc = 0;

				bool find_barcode = false;
				bool find_sign = false;

				// This first pass only detects whether the template holds a barcode or a
				// signature.
				for (int h = 0; h < nof_cards; h++)
				{
					Control temp_ctrl = MySide.Controls[h];
					if (temp_ctrl.GetType() == typeof(BarCode_PicBox))
					{
						find_barcode = true;
					}
					if (temp_ctrl.GetType() == typeof(Signature_Control))
					{
						find_sign = true;
					}
				}
				// A template barcode or signature replaces every control of that type on the
				// target: the target's copies are removed first, then the template's are added.
				// Labels are passed over in both target loops.
				if (find_barcode == true || find_sign == true)
				{
					Control.ControlCollection Cntrl_col = canvas.Controls;
					if (add_in_side == "B")
					{
						Cntrl_col = side2.Controls;
					}
					foreach (Control form_ctrl in Cntrl_col.Cast<Control>().ToList())
					{
						if (form_ctrl.GetType() == typeof(Label)) continue;

						if (find_sign == true)
						{
							if (form_ctrl.GetType() == typeof(Signature_Control))
							{
								// A copy is enumerated, so removing here does not disturb the loop.
								Cntrl_col.Remove(form_ctrl);
							}
						}

						if (find_barcode == true)
						{
							if (form_ctrl.GetType() == typeof(BarCode_PicBox))
							{
								Cntrl_col.Remove(form_ctrl);
							}
						}
					}

					// ToList takes a copy of MySide before adding, since each add removes the
					// control from MySide.
					foreach (Control form_ctrl in MySide.Controls.Cast<Control>().ToList())
					{
						if (form_ctrl.GetType() == typeof(BarCode_PicBox))
						{
							Cntrl_col.Add(form_ctrl);
						}
						if (form_ctrl.GetType() == typeof(Signature_Control))
						{
							Cntrl_col.Add(form_ctrl);
						}
					}
				}

				// The count is taken again because moved barcodes and signatures have left MySide.
				// cc caps the loop at that many passes, which matters because h steps back after
				// each move. With three unmatched controls, h=0 moves one and comes back to 0 with
				// cc=1. The same happens with cc=2, and the third move brings cc to 3 and ends the
				// loop.
				nof_cards = MySide.Controls.Count;
				for (int h = 0; h < nof_cards; h++)
				{
					if (cc >= nof_cards) break;

					Control template_ctrl = MySide.Controls[h];

					// Only text and image controls carry an ID name. For any other type it stays
					// empty, the search below ends at its first non-Label control, and the control
					// is added as new.
					string id_name = "";
					if (template_ctrl.GetType() == typeof(OrientedTextLabel))
					{
						id_name = ((OrientedTextLabel)template_ctrl).MyControl_IDname;
					}
					else if (template_ctrl.GetType() == typeof(T_PicBox))
					{
						id_name = ((T_PicBox)template_ctrl).MyControl_IDname;
					}

					bool control_is_allready_find = false;

					Control.ControlCollection Cntrl_col_2 = canvas.Controls;
					if (add_in_side == "B")
					{
						Cntrl_col_2 = side2.Controls;
					}
					foreach (Control form_ctrl in Cntrl_col_2)
					{
						if (form_ctrl.GetType() == typeof(Label)) continue;

						if (id_name == "") break;

						if (form_ctrl.GetType() == typeof(OrientedTextLabel))
						{
							OrientedTextLabel txt_ctrl = (OrientedTextLabel)form_ctrl;
							if (txt_ctrl.MyControl_IDname == id_name)
							{
								control_is_allready_find = true;
								txt_ctrl.MyControl_visible = true;

								// A matched text control takes the template's text, data set and
								// Excel bindings. Its position and other properties are kept.
								txt_ctrl.Text = ((OrientedTextLabel)template_ctrl).Text;

								txt_ctrl.DataSet = ((OrientedTextLabel)template_ctrl).DataSet;
								txt_ctrl.Datasetname = ((OrientedTextLabel)template_ctrl).Datasetname;
								txt_ctrl.ExcelBinding = ((OrientedTextLabel)template_ctrl).ExcelBinding;
								txt_ctrl.ExcelBinding_ColumnIndex = ((OrientedTextLabel)template_ctrl).ExcelBinding_ColumnIndex;

								break;
							}
						}
						else if (form_ctrl.GetType() == typeof(T_PicBox))
						{
							T_PicBox img_ctrl = (T_PicBox)form_ctrl;
							if (img_ctrl.MyControl_IDname == id_name)
							{
								control_is_allready_find = true;
								img_ctrl.MyControl_visible = true;

								// The template image is cloned so the two controls do not share
								// one Image object.
								img_ctrl.GRAPHIC_IMAGE_TEST = (Image)((T_PicBox)template_ctrl).GRAPHIC_IMAGE_TEST.Clone();
								img_ctrl.Image_Location = ((T_PicBox)template_ctrl).Image_Location;

								// When the image path exists on disk, the original is reloaded
								// from the file. The display image is then rebuilt with the target
								// control's own effects, size and shape, and the loaded image is
								// disposed once a clone is stored as the original. Otherwise the
								// template's original image object is taken over as is.
								if (File.Exists(img_ctrl.Image_Location) == true)
								{
									mainobj.Dispose_TPIC_IMG_Org_img(img_ctrl);
									Image img = mainobj.Load_Image_From_File(img_ctrl.Image_Location, true, false, false, false, "T");
									mainobj.Dispose_TPIC_IMG_Org_img(img_ctrl);
									img_ctrl.A_GRAPHIC_IMAGE_ORG = (Image)img.Clone();

									img_ctrl.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(img, img_ctrl.GrayScale, img_ctrl.SEPIA, img_ctrl.FIV, img_ctrl.FIH, img_ctrl.IMAGE_HUE, (int)img_ctrl.Rotational_Angle, img_ctrl.BRITNESS, img_ctrl.CONTRAST, img_ctrl.IMAGE_TRANSPRANCY, 0f, 0f, 0f, img_ctrl.Width, img_ctrl.Height, img_ctrl.Invert_Color, true, img_ctrl.Image_Shape, false, true, false);

									img.Dispose();
									img = null;
								}
								else
								{
									mainobj.Dispose_TPIC_IMG_Org_img(img_ctrl);
									img_ctrl.A_GRAPHIC_IMAGE_ORG = ((T_PicBox)template_ctrl).A_GRAPHIC_IMAGE_ORG;
								}

								img_ctrl.DataSet = ((T_PicBox)template_ctrl).DataSet;
								img_ctrl.Dataset_Address = ((T_PicBox)template_ctrl).Dataset_Address;
								img_ctrl.ExcelBinding = ((T_PicBox)template_ctrl).ExcelBinding;
								img_ctrl.ExcelBinding_ColumnIndex = ((T_PicBox)template_ctrl).ExcelBinding_ColumnIndex;

								break;
							}
						}
					}

					if (control_is_allready_find == false)
					{
						// An unmatched control is wired and moved across. h-- keeps the index on
						// the control that slid into this slot.
						pb.WireControl(template_ctrl);
						Add_All_Events_in_MyCards(template_ctrl);
						if (add_in_side == "F") canvas.Controls.Add(template_ctrl);
						if (add_in_side == "B") side2.Controls.Add(template_ctrl);
						h--;
					}

					cc++;
				}
			}

			catch (Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
		}

		/// <summary>
		/// Rebuilds a Font from text of the form "name::::size". For "Arial Bold::::12.5", the name
		/// part "Arial Bold" contains "bold" in any case and so gives FontStyle.Bold. Removing the
		/// name and the four colons leaves "12.5". Bold is the only style recognised; any other
		/// style word stays Regular. If "::::" is missing, Substring throws, the error is logged
		/// and Side_1's font is returned. A failure in the Font constructor also falls back to that
		/// font.
		/// </summary>
		public Font Convert_String_to_FONT(string font_val_str)
		{
			Font f = OpenLog.Side_1.Font;
			try
			{
				string str_font = font_val_str;
				string nn_str = str_font.Substring(0, str_font.IndexOf("::::"));

				FontStyle bb = System.Drawing.FontStyle.Regular;

				if (nn_str.IndexOf("bold", StringComparison.OrdinalIgnoreCase) != -1)
					bb = System.Drawing.FontStyle.Bold;

				str_font = str_font.Replace(nn_str, "");
				str_font = str_font.Remove(0, 4);

				string sc = str_font;
				float final_font_size = 10f;

				// The size is read in the current culture without group separators, so a size written
				// with another decimal separator fails and falls back to 10.
				try { final_font_size = (float)decimal.Parse(sc, System.Globalization.NumberStyles.Float); }
				catch { }

				try
				{
					f = new Font(nn_str, final_font_size, bb);
				}
				catch
				{
					f = OpenLog.Side_1.Font;
				}
			}
			catch (Exception ex)
			{
				mainobj.Message_Box_Log(ex.Message);
			}
			return f;
		}
	}
}
