/*
 * Covers part of the main form's view and properties UI. It places invitation text labels on the
 * card canvas by a percentage of its height, binds text and picture controls to Excel columns,
 * toggles the toolbars and status bar, enables the card background fill controls, and opens help.
 * Most handlers copy the current selection from Selected_Control into Selected_Control_Temp, write
 * values through Right_Side_Properties and then call UPDATE_VALUES to apply them to that control.
 * The Excel handlers rely on Add_Excel_In_Data_Source_Combo having added the Excel entry and
 * column names to the combos, and on loading_card being set while a card loads so that selection
 * events do nothing. Most methods catch exceptions and pass the message to mainobj.Message_Box_Log
 * instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Resources.Tools;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region Form Event
        /// <summary>
        /// Returns a location for a text label based on its ID. Labels whose ID contains "Fup_" are
        /// centred across the canvas and placed at a fixed percentage of the canvas height, so an
        /// invitation layout runs from the top of the card to the bottom. An ID without "Fup_"
        /// returns (0,0). An "Fup_" ID not listed below gets only its X centred and keeps Y at 0.
        /// Example: canvas 600 by 800, label width 200, ID "Fup_INV_Date" gives X = (600 - 200) / 2
        /// = 200 and Y = 800 * 50 / 100 = 400.
        /// </summary>
        public Point set_ctrl_pos_in_vstr_mode(string control_id, OrientedTextLabel ornt_ctrl)
        {
            // Clearing the shared flag lets the percentage placement below run for this call, and
            // leaves the flag false for other code afterwards.
            Find_nearset_Neighbour = false;
            Point pnt_txt = new Point(0, 0);
            Point pnt_img = new Point(0, 0);
            int mode = 0;
            try
            {
                if (control_id.Contains("Fup_"))
                {
                    if (!Find_nearset_Neighbour)
                    {
                        // Both sizes are held as float, so the percentage products below are
                        // worked out in floating point and only truncated to int at the end.
                        float panel_w = canvas.Width;//GETTING SELECTED CARD CANVAS WIDTH
                        float panel_h = canvas.Height;//GETTING SELECTED CARD CANVAS HEIGHT

                        // Integer division drops half a pixel when the leftover width is odd. A
                        // label wider than the canvas gets a negative X, so it overhangs both
                        // edges by the same amount.
                        pnt_txt.X = ((int)panel_w - ornt_ctrl.Width) / 2;
                        // Each ID has its own if rather than else-if, but the IDs are distinct, so
                        // at most one branch sets Y. Most steps are 5% of the height, with wider
                        // or tighter gaps near the bottom. Example: "Fup_INV_Table" on an
                        // 800-pixel canvas gets Y = 768, which leaves 32 pixels below the label's
                        // top edge.
                        if(control_id== "Fup_INV_Title")
                        {
                            pnt_txt.Y = (int)(panel_h * 2 / 100); 
                        }
                        if (control_id == "Fup_INV_Message")
                        {
                            pnt_txt.Y = (int)(panel_h * 8 / 100); 
                        }
                        if (control_id == "Fup_INV_Wed_OF")
                        {
                            pnt_txt.Y = (int)(panel_h * 15 / 100); 
                        }
                        if (control_id == "Fup_INV_GR_BR_Parent")
                        {
                            pnt_txt.Y = (int)(panel_h * 20 / 100); 
                        }
                        if (control_id == "Fup_INV_GR_BR_Grnd_Parent")
                        {
                            pnt_txt.Y = (int)(panel_h * 25 / 100); 
                        }
                        if (control_id == "Fup_INV_WEDS")
                        {
                            pnt_txt.Y = (int)(panel_h * 30 / 100); 
                        }
                        if (control_id == "Fup_INV_Wed_WITH")
                        {
                            pnt_txt.Y = (int)(panel_h * 35 / 100); 
                        }
                        if (control_id == "Fup_INV_GR_BR_Parent_2")
                        {
                            pnt_txt.Y = (int)(panel_h * 40 / 100); 
                        }
                        if (control_id == "Fup_INV_GR_BR_Grnd_Parent_2")
                        {
                            pnt_txt.Y = (int)(panel_h * 45 / 100); 
                        }
                        if (control_id == "Fup_INV_Date")
                        {
                            pnt_txt.Y = (int)(panel_h * 50 / 100); 
                        }
                        if (control_id == "Fup_INV_Time_AT")
                        {
                            pnt_txt.Y = (int)(panel_h * 55 / 100); 
                        }
                        if (control_id == "Fup_INV_Time")
                        {
                            pnt_txt.Y = (int)(panel_h * 60 / 100); 
                        }
                        if (control_id == "Fup_INV_OTR_FUN")
                        {
                            pnt_txt.Y = (int)(panel_h * 65 / 100); 
                        }
                        if (control_id == "Fup_INV_Venue")
                        {
                            pnt_txt.Y = (int)(panel_h * 70 / 100); 
                        }
                        if (control_id == "Fup_INV_Extra")
                        {
                            pnt_txt.Y = (int)(panel_h * 80 / 100); 
                        }
                        if (control_id == "Fup_INV_Contact")
                        {
                            pnt_txt.Y = (int)(panel_h * 85 / 100); 
                        }
                        if (control_id == "Fup_INV_RSVP")
                        {
                            pnt_txt.Y = (int)(panel_h * 90 / 100); 
                        }
                        if (control_id == "Fup_INV_Compliment")
                        {
                            pnt_txt.Y = (int)(panel_h *93 / 100); 
                        }
                        if (control_id == "Fup_INV_Table")
                        {
                            pnt_txt.Y = (int)(panel_h * 96 / 100); 
                        }
                    }
                }
                if (mode != 0)
                {
                    if (pnt_txt.Equals(pnt_img))
                    {
                        pnt_txt = ornt_ctrl.Location;
                    }
                    else
                    {
                        Rectangle rcdError;
                        Point rcd_pnt = new Point();
                        if (mode == 1)
                        {
                            rcd_pnt = new Point(pnt_txt.X - ornt_ctrl.Width, pnt_txt.Y);
                        }
                        else if (mode == 2)
                        {
                            rcd_pnt = new Point(pnt_txt.X + rf_control_rect.Width, pnt_txt.Y);
                        }
                        else if (mode == 3)
                        {
                            rcd_pnt = new Point(pnt_txt.X + (rf_control_rect.Width / 2), pnt_txt.Y + rf_control_rect.Height);
                        }
                        else if (mode == 4)
                        {
                            rcd_pnt = new Point(pnt_txt.X + (rf_control_rect.Width / 2), pnt_txt.Y - rf_control_rect.Height);
                        }
                        Rectangle rcdControl = new Rectangle(rcd_pnt, ornt_ctrl.Size);
                        rcdError = Activepanel.ClientRectangle;
                        if (rcdError.Contains(rcdControl))
                        {
                            pnt_txt = rcd_pnt;
                        }
                        else
                        {
                            if (mode == 1)
                            {
                                rcd_pnt = new Point(pnt_txt.X, pnt_txt.Y - ornt_ctrl.Height);
                            }
                            else if (mode == 2)
                            {
                                rcd_pnt = new Point(pnt_txt.X, pnt_txt.Y + rf_control_rect.Height);
                            }
                            pnt_txt = rcd_pnt;
                        }
                    }

                }
            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
            // After a logged exception, the method returns whatever point had been computed up to
            // that moment instead of throwing.
            return pnt_txt;
        }
        /// <summary>
        /// Shows the picture's image path in the image panels.
        /// </summary>
        public void activepanel_image_path(string imagepath)
        {
            try
            {
                // The properties panel path box and the picture colour-wheel path box are given
                // the same text. The Excel image handler below updates both boxes the same way.
                textBox_img_path.Text = imagepath;
                UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = imagepath;
            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Counts the visible controls of exact type T_PicBox on the selected side into
        /// T_picturebox. It sets fup_photo_control when one of them has the ID "Fup_Photo" and
        /// either nothing is held in Selected_Control_Temp or what is held there is not a T_PicBox.
        /// Because GetType is compared exactly, subclasses of T_PicBox are not counted.
        /// </summary>
        private void check_pickbox_dyn_ctrl()
        {
            // The count is reset before the try, so if an exception occurs the field holds a
            // partial count rather than the previous total.
            T_picturebox = 0;
            try
            {
                fup_photo_control = false;
                Mypanel RHS_Panel = mainobj.Get_Selected_Side_Panel_Canvas();
                foreach (Control ctrl in RHS_Panel.Controls)
                {
                    if (ctrl.GetType() == typeof(T_PicBox))
                    {
                        T_PicBox temp = (T_PicBox)ctrl;
                        if (temp.MyControl_visible)
                        {
                            if (Selected_Control_Temp != null)
                            {
                                if (temp.MyControl_IDname == "Fup_Photo" && Selected_Control_Temp.GetType() != typeof(T_PicBox))
                                {
                                    fup_photo_control = true;
                                }
                            }
                            else
                            {
                                if (temp.MyControl_IDname == "Fup_Photo")
                                {
                                    fup_photo_control = true;
                                }
                            }
                            // The increment does not depend on the ID, so the total includes the
                            // "Fup_Photo" picture.
                            T_picturebox++;
                        }
                    }
                }
            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Flips the standard toolbar and its panel based on the toolbar's current Visible value,
        /// not on the sender's Checked state, so every call inverts it. The matching menu item
        /// shows text only while the toolbar is hidden and image plus text while it is shown.
        /// </summary>
        private void cb_st_toolbar_CheckedChanged(object sender, EventArgs e)
        {
            if (toolStrip_st_toolbar.Visible)
            {
                toolStrip_st_toolbar.Visible = false;
                panel_st_tool_panel.Visible = false;
                standardToolBarToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else
            {
                toolStrip_st_toolbar.Visible = true;
                panel_st_tool_panel.Visible = true;
                standardToolBarToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }
        /// <summary>
        /// Works the same way for the drawing toolbar. Hiding it also hides the vertical drawing
        /// panel, while showing it makes only the horizontal panel visible and restores image plus
        /// text on the menu item.
        /// </summary>
        private void cb_drwing_toolbar_CheckedChanged(object sender, EventArgs e)
        {
            if (panel_drawing_tool_bar.Visible)
            {
                panel_drawing_tool_bar.Visible = false;
                panel_drawing_toolbar_VERT.Visible = false;
                drawToolPanelToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else
            {
                if (MyCard_StartPage_Option == StartPage_Option.MyCard || MyCard_StartPage_Option == StartPage_Option.Wizard)
                {
                    panel_drawing_tool_bar.Visible = true;
                }
                else
                {
                    panel_drawing_tool_bar.Visible = true;
                }
                drawToolPanelToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }
        private void tabStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        /// <summary>
        /// Offers Excel as a data source in four places: the text properties panel, the image
        /// editing panel, the text colour wheel and the picture colour wheel. Each paired column
        /// combo is passed to Help_Populate_Excel_ComboBox. Nothing happens while MyExcel_Table is
        /// null. The Contains checks stop the Excel entry from being added twice on repeated calls,
        /// but the column combos are passed to the populate helper on every call.
        /// </summary>
        public void Add_Excel_In_Data_Source_Combo()
        {
            if (ExcelBatching.MyExcel_Table != null)
            {
                //Updting combobox in Properties Panel
                if (!Text_cb_datasource.Items.Contains(Data_SourceMode.Excel))
                {
                    Text_cb_datasource.Items.Add(Data_SourceMode.Excel);
                }
                //help to populate the excel columns names in excel combo box 
                ExcelBatching.Help_Populate_Excel_ComboBox(ref Text_cb_Excel_Col);

                //Updting combobox in Image Editing Mode Panel
                if (!imageediting_cb_selectsource.Items.Contains(Data_SourceMode.Excel))
                {
                    imageediting_cb_selectsource.Items.Add(Data_SourceMode.Excel);
                }
                //help to populate the excel columns names in excel combo box 
                ExcelBatching.Help_Populate_Excel_ComboBox(ref image_cb_excel_col);

                //Updting combobox in Text Color wheel control
                if (!UC_colorwheel_text.UC_colorobj_text.Text_cb_datasource.Items.Contains(Data_SourceMode.Excel))
                {
                    UC_colorwheel_text.UC_colorobj_text.Text_cb_datasource.Items.Add(Data_SourceMode.Excel);
                }
                //help to populate the excel columns names in excel combo box 
                ExcelBatching.Help_Populate_Excel_ComboBox(ref UC_colorwheel_text.UC_colorobj_text.Text_cb_Excel_Col);

                //Updting combobox in Image Color wheel control
                if (!UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_selectsource.Items.Contains(Data_SourceMode.Excel))
                {
                    UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_selectsource.Items.Add(Data_SourceMode.Excel);
                }
                //help to populate the excel columns names in excel combo box 
                ExcelBatching.Help_Populate_Excel_ComboBox(ref UC_colorwheel_pic.UC_colorobj_pic.image_cb_excel_col);
            }
        }
        /// <summary>
        /// Removes the Excel entry from the same four source combos. It acts only while
        /// MyExcel_Table is still non-null. The column combos filled by
        /// Add_Excel_In_Data_Source_Combo are not cleared here.
        /// </summary>
        public void Remove_Excel_In_Data_Source_Combo()
        {
            if (ExcelBatching.MyExcel_Table != null)
            {
                //Updting combobox in Properties Panel
                if (Text_cb_datasource.Items.Contains(Data_SourceMode.Excel))
                {
                    Text_cb_datasource.Items.Remove(Data_SourceMode.Excel);
                }

                //Updting combobox in Image Editing Mode Panel
                if (imageediting_cb_selectsource.Items.Contains(Data_SourceMode.Excel))
                {
                    imageediting_cb_selectsource.Items.Remove(Data_SourceMode.Excel);
                }

                //Updting combobox in Text Color wheel control
                if (UC_colorwheel_text.UC_colorobj_text.Text_cb_datasource.Items.Contains(Data_SourceMode.Excel))
                {
                    UC_colorwheel_text.UC_colorobj_text.Text_cb_datasource.Items.Remove(Data_SourceMode.Excel);
                }

                //Updting combobox in Image Color wheel control
                if (UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_selectsource.Items.Contains(Data_SourceMode.Excel))
                {
                    UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_selectsource.Items.Remove(Data_SourceMode.Excel);
                }
            }
        }
        /// <summary>
        /// The text counterpart of Show_Hide_Image_DS_Field: "M" (manual) shows the series combo
        /// and lets value enable it and show the Excel combos, "S" shows only the series combo and
        /// "E" only the Excel column and row combos.
        /// </summary>
        public void Show_Hide_Text_DS_Field(bool value, string ds_type)
        {
            // A ds_type other than "M", "S" or "E" changes nothing. In "M" only the visibility of
            // the Excel column combo follows value; its Enabled state is left as it was.
            if (ds_type == "M")
            {
                Text_cb_series.Enabled = value;
                Text_cb_series.Visible = true;
                Text_cb_Excel_Col.Visible = value;
                Text_cb_Excel_Row.Visible = value;
            }
            else if (ds_type == "S")
            {
                Text_cb_series.Enabled = value;
                Text_cb_series.Visible = value;
                Text_cb_Excel_Col.Enabled = false;
                Text_cb_Excel_Col.Visible = false;
                Text_cb_Excel_Row.Visible = false;
            }
            else if (ds_type == "E")
            {
                Text_cb_Excel_Col.Enabled = value;
                Text_cb_Excel_Col.Visible = value;
                Text_cb_Excel_Row.Visible = value;
                Text_cb_series.Enabled = false;
                Text_cb_series.Visible = false;
            }
        }
        /// <summary>
        /// Image counterpart of the text version. One label is shared by the series and column
        /// combos and is relabelled for "S" and "E". "M" forces the label and series combo to be
        /// visible and leaves the row combo alone. "E" shows the column combo but leaves the row
        /// combo's visibility unchanged.
        /// </summary>
        public void Show_Hide_Image_DS_Field(bool value, string ds_type)
        {
            if (ds_type == "M")
            {
                imageediting_cb_series.Enabled = value;
                label_ds_image_series.Visible = true;
                imageediting_cb_series.Visible = true;
                image_cb_excel_col.Visible = value;
            }
            else
            {
                // The label's visibility is set before the type check, so it also applies to any
                // ds_type other than "S" or "E".
                label_ds_image_series.Visible = value;
                if (ds_type == "S")
                {
                    label_ds_image_series.Text = "Series :";
                    imageediting_cb_series.Enabled = value;
                    imageediting_cb_series.Visible = value;
                    image_cb_excel_col.Enabled = false;
                    image_cb_excel_col.Visible = false;
                    image_cb_excel_row.Visible = false;
                }
                else if (ds_type == "E")
                {
                    label_ds_image_series.Text = "Column :";
                    image_cb_excel_col.Enabled = value;
                    image_cb_excel_col.Visible = value;
                    imageediting_cb_series.Enabled = false;
                    imageediting_cb_series.Visible = false;
                }
            }
        }
        /// <summary>
        /// Binds the selected unlocked text label to the chosen Excel column and shows that cell's
        /// value in the text box. Nothing happens while a card is loading, when nothing is
        /// selected, in group live mode, or when the source combo is not at index 2.
        /// </summary>
        private void Text_cb_Excel_Col_SelectedIndexChanged(object sender, EventArgs e) 
        {
            try
            {
                if (loading_card) return;
                if (Selected_Control == null)
                {
                    return;
                }
                if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode) { return; }
                // This handler treats index 2 of the source combo as the Excel source. Column
                // changes under any other source are ignored.
                if (Text_cb_datasource.SelectedIndex == 2)
                {
                    if (Text_cb_Excel_Col.SelectedIndex != -1)
                    {
                        Selected_Control_Temp = Selected_Control;

                        if (Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED)
                        {
                            OrientedTextLabel TEMP_CTRL = (OrientedTextLabel)Selected_Control;
                            // RHS_Have_DataSet is cleared before the Excel binding flags are set,
                            // so UPDATE_VALUES receives an Excel binding with no series dataset.
                            Right_Side_Properties.RHS_Have_DataSet = false;
                            // The row combo is refilled for the chosen column first, so the row
                            // index read below belongs to that column. Its selection is then set
                            // to the label's current text, so a row whose value matches that text
                            // is selected.
                            ExcelBatching.Help_Populate_Excel_ComboBox_Row(ref Text_cb_Excel_Row, Text_cb_Excel_Col.SelectedIndex);
                            Text_cb_Excel_Row.SelectedItem = Right_Side_Properties.RHS_Update_Text;
                            // A nonzero LAST_SEL_ROW_INDEX overrides the row combo for the
                            // displayed value, but the stored binding still uses the row combo's
                            // index. Example: column 3, row combo at 0 and LAST_SEL_ROW_INDEX 5
                            // show column 3 row 5 in the text box, while ExcelBinding_RowIndex
                            // stays 0.
                            if (mainobj.LAST_SEL_ROW_INDEX == 0)
                            {
                                Text_textBox.Text = ExcelBatching.Get_ExcelColumns_Value(Text_cb_Excel_Col.SelectedIndex, Text_cb_Excel_Row.SelectedIndex);
                            }
                            else
                            {
                                Text_textBox.Text = ExcelBatching.Get_ExcelColumns_Value(Text_cb_Excel_Col.SelectedIndex, mainobj.LAST_SEL_ROW_INDEX);
                            }
                            TEMP_CTRL.ExcelBinding = true;
                            TEMP_CTRL.ExcelBinding_ColumnIndex = Text_cb_Excel_Col.SelectedIndex;
                            TEMP_CTRL.ExcelBinding_RowIndex = Text_cb_Excel_Row.SelectedIndex;
                            Right_Side_Properties.RHS_Have_Excel_Binding = true;
                            Right_Side_Properties.RHS_Excel_Binding_Column = Text_cb_Excel_Col.SelectedIndex;
                            Right_Side_Properties.RHS_Excel_Binding_Row = Text_cb_Excel_Row.SelectedIndex;
                            // Applies the RHS values just set to the control held in
                            // Selected_Control_Temp.
                            Right_Side_Properties.UPDATE_VALUES(Selected_Control_Temp, false);
                        }
                    }
                    else
                    {
                        // Clearing the column (index -1) removes the Excel binding from an
                        // unlocked label. UPDATE_VALUES runs here even when the selection is not
                        // an unlocked text label.
                        Selected_Control_Temp = Selected_Control;
                        if (Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED)
                        {
                            OrientedTextLabel TEMP_CTRL = (OrientedTextLabel)Selected_Control;
                            Right_Side_Properties.RHS_Have_DataSet = false;

                            TEMP_CTRL.ExcelBinding = false;
                        }
                        Right_Side_Properties.UPDATE_VALUES(Selected_Control_Temp, false);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Image counterpart of the text column handler. It binds an unlocked T_PicBox to an Excel
        /// column whose cells are read as image file paths, and writes the path into both path
        /// boxes and into RHS_Image_Address. The guards match the text handler, except that group
        /// live mode is not checked.
        /// </summary>
        private void image_cb_excel_col_SelectedIndexChanged(object sender, EventArgs e) 
        {
            try
            {
                if (loading_card) return;
                if (Selected_Control == null)
                {
                    return;
                }
                if (imageediting_cb_selectsource.SelectedIndex != 2)
                {
                    return;
                }
                Selected_Control_Temp = Selected_Control;
                // If any condition fails (no column chosen, the selection is not a picture, or it
                // is locked), the else branch runs. That branch removes the binding only from an
                // unlocked picture.
                if (image_cb_excel_col.SelectedIndex != -1 && Selected_Control.GetType() == typeof(T_PicBox) && !((T_PicBox)Selected_Control).LOCKED)
                {
                    label_invalid_img.Visible = false;
                    Selected_Control_Temp = Selected_Control;
                    Right_Side_Properties.RHS_Have_DataSet = false;
                    ((T_PicBox)Selected_Control_Temp).ExcelBinding = true;
                    ExcelBatching.Help_Populate_Excel_ComboBox_Row(ref image_cb_excel_row, image_cb_excel_col.SelectedIndex);
                    // The row combo is refilled for the column and then set to the image address
                    // already held in RHS, so an existing path keeps its row selected.
                    image_cb_excel_row.SelectedItem = Right_Side_Properties.RHS_Image_Address;
                    Right_Side_Properties.RHS_Have_Excel_Binding = true;
                    Right_Side_Properties.RHS_Excel_Binding_Column = image_cb_excel_col.SelectedIndex;
                    Right_Side_Properties.RHS_Excel_Binding_Row = image_cb_excel_row.SelectedIndex;
                    string file_path = "";
                    // Uses the same row rule as the text handler: a nonzero LAST_SEL_ROW_INDEX
                    // chooses which cell supplies the path, but the binding stores the row combo's
                    // index.
                    if (mainobj.LAST_SEL_ROW_INDEX == 0)
                    {
                        file_path = ExcelBatching.Get_ExcelColumns_Value(image_cb_excel_col.SelectedIndex, image_cb_excel_row.SelectedIndex);
                    }
                    else
                    {
                        file_path = ExcelBatching.Get_ExcelColumns_Value(image_cb_excel_col.SelectedIndex, mainobj.LAST_SEL_ROW_INDEX);
                    }
                    // Runs before either branch below, whether or not the path points to an
                    // existing file.
                    refresh_image_with_blank_details();
                    // Both branches store the same binding indexes and path. A missing or empty
                    // path also sets the RHS image to Properties.Resources.add. The branch for an
                    // existing file catches its own exceptions and then clears the dataset name
                    // and flag.
                    if (File.Exists(file_path))
                    {
                        try
                        {
                            ((T_PicBox)Selected_Control_Temp).ExcelBinding_ColumnIndex = image_cb_excel_col.SelectedIndex;
                            ((T_PicBox)Selected_Control_Temp).ExcelBinding_RowIndex = image_cb_excel_row.SelectedIndex;
                            // _TempComboBox12_SelectedIndex holds the column chosen on the
                            // previous handled call, so image properties are reset only when the
                            // column actually changes. Example: previous 1 and now 2 resets them;
                            // choosing 2 again keeps them.
                            if (_TempComboBox12_SelectedIndex != image_cb_excel_col.SelectedIndex)
                            {
                                RHS_Reset_Image_Properties_For_Image_Control();
                            }
                            Right_Side_Properties.RHS_Image_Address = file_path;
                            textBox_img_path.Text = file_path;
                            UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = file_path;
                        }
                        catch (Exception ex)
                        {
                            mainobj.Message_Box_Log(ex.Message);
                            Right_Side_Properties.RHS_DataSet_Name = String.Empty;
                            Right_Side_Properties.RHS_Have_DataSet = false;
                        }
                    }
                    else
                    {

                        ((T_PicBox)Selected_Control_Temp).ExcelBinding_ColumnIndex = image_cb_excel_col.SelectedIndex;
                        ((T_PicBox)Selected_Control_Temp).ExcelBinding_RowIndex = image_cb_excel_row.SelectedIndex;
                        if (_TempComboBox12_SelectedIndex != image_cb_excel_col.SelectedIndex)
                        {
                            RHS_Reset_Image_Properties_For_Image_Control();
                        }
                        Right_Side_Properties.RHS_Image_Address = file_path;
                        textBox_img_path.Text = file_path;
                        UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = file_path;
                        Right_Side_Properties.RHS_ImageControl_IMAGE = Properties.Resources.add;
                    }
                }
                else
                {
                    Selected_Control_Temp = Selected_Control;
                    if (Selected_Control.GetType() == typeof(T_PicBox) && !((T_PicBox)Selected_Control).LOCKED)
                    {
                        Right_Side_Properties.RHS_Have_DataSet = false;
                        ((T_PicBox)Selected_Control).ExcelBinding = false;
                    }
                }

                Right_Side_Properties.UPDATE_VALUES(Selected_Control_Temp, false);
                // The column is recorded after every handled selection, including an unbinding to
                // -1. The early returns above skip this, so the stored column is kept in those
                // cases.
                _TempComboBox12_SelectedIndex = image_cb_excel_col.SelectedIndex;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void toolStrip9_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        private void toolStripContainer1_ContentPanel_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Menu entry that reuses the front-side toolbar button handler.
        /// </summary>
        private void toolStripMenuItem_show_front_Click(object sender, EventArgs e)
        {
            toolStripButton_Front_Side_Click(sender, e);
        }
        private void toolStripMenuItem_show_back_Click(object sender, EventArgs e)
        {
            toolStripButton_Back_Side_Click(sender, e);
        }
        /// <summary>
        /// The selected side's canvas is invalidated before the gridline toggle handler runs, so
        /// the canvas is repainted.
        /// </summary>
        private void toolStripMenuItem_view_gridlines_Click(object sender, EventArgs e)
        {
            Mypanel RHS_Panel = mainobj.Get_Selected_Side_Panel_Canvas();
            RHS_Panel.Invalidate();
            View__chb_gridline_CheckedChanged(sender, e);
        }
        private void toolStripMenuItem_view_ruler_Click(object sender, EventArgs e)
        {
            View_chb_rulers_CheckedChanged(sender, e);
        }
        private void toolStripComboBox3_Click_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Flips the status bar based on its current Visible value rather than the checkbox state.
        /// The menu item shows text only while the bar is hidden.
        /// </summary>
        private void Status_bar_chk_box_CheckedChanged(object sender, EventArgs e)
        {
            if (toolStrip_status_bar.Visible)
            {
                toolStrip_status_bar.Visible = false;

                toolStripMenuItem_status_bar.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else
            {
                toolStrip_status_bar.Visible = true;
                toolStripMenuItem_status_bar.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }
        /// <summary>
        /// Runs mainobj.Open_Get_It_Free and logs any exception instead of letting it reach the
        /// message loop.
        /// </summary>
        private void toolStripButton49_Click(object sender, EventArgs e)
        {
            try
            {
                mainobj.Open_Get_It_Free();
            }
            catch (Exception ex)
            { mainobj.Message_Box_Log(ex.Message); }
        }
        private void usery_profile_ribbon_Click(object sender, EventArgs e)
        {
            toolStripButton_user_Profile_Click(sender, e);
        }
        private void alignmentToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Enables panel1 of the card colour wheel only when the selected side uses image fill and
        /// card_txt_imgpath, after trimming, names an existing file. Any other fill mode disables
        /// it. In image mode with an empty or missing path, the panel is left as it was. The method
        /// returns at once while mainobj.canvas is null.
        /// </summary>
        public void Card_Image_Selected_Or_Not()
        {
            if (mainobj.canvas == null)
                return;
            try
            {
                Mypanel RHS_Panel = mainobj.Get_Selected_Side_Panel_Canvas();
                if (RHS_Panel.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
                {

                    if (card_txt_imgpath.Text.Trim().Length > 0)
                    {
                        if (System.IO.File.Exists(card_txt_imgpath.Text.Trim()))
                        {
                            UC_colorwheel.UC_colorobj.panel1.Enabled = true;
                        }
                    }
                }
                else
                {
                    UC_colorwheel.UC_colorobj.panel1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// On a tab switch, scrolls the card design panel back to its origin, resets the RHS
        /// controls, shows the selected side canvas's properties again and repositions the rulers.
        /// Ignored while a card is loading.
        /// </summary>
        private void CardRHS_Properties_TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading_card)
                return;
            panel_card_design.VerticalScroll.Value = 0;
            panel_card_design.HorizontalScroll.Value = 0;
            
            mainobj.Reset_RHS_Control();
            Mypanel RHS_Panel = mainobj.Get_Selected_Side_Panel_Canvas();
            Right_Side_Properties.Show_RightSide_Properties(this, RHS_Panel);
            mainobj.Set_ruler_size_and_location(RHS_Panel, e);
            // On tab index 1 the card fill controls are enabled to match the side's fill mode.
            // Each colour text box copies its button's Enabled value, except in image mode, where
            // all five are disabled directly. A fill mode outside the four checked here leaves
            // every control as it was.
            if (CardRHS_Properties_TabControl.SelectedIndex == 1)
            {
               
                if (RHS_Panel.MODE_FILLPATTERN == MODE_FILLPATTERN.SOLID_COLOR)
                {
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
                    card_txt_solidcolor.Enabled = card_btn_solidcolor.Enabled;
                    card_txt_startcolor.Enabled = card_btn_startcolor.Enabled;
                    card_txt_endcolor.Enabled = card_btn_endcolor.Enabled;
                    card_txt_pencolor.Enabled = card_btn_pencolor.Enabled;
                    card_txt_backcolor.Enabled = card_btn_backcolor.Enabled;
                }
                else if (RHS_Panel.MODE_FILLPATTERN == MODE_FILLPATTERN.GRADIENT)
                {
                    card_nm_gradientmode.Enabled = true;
                    card_cb_hatchstyle.Enabled = false;
                    card_btn_backcolor.Enabled = false;
                    card_btn_browse.Enabled = false;
                    card_btn_endcolor.Enabled = true;
                    card_btn_pencolor.Enabled = false;
                    card_btn_slectlibrary.Enabled = false;
                    card_cb_lmglayout.Enabled = false;
                    card_btn_startcolor.Enabled = true;
                    card_btn_solidcolor.Enabled = false;
                    card_txt_solidcolor.Enabled = card_btn_solidcolor.Enabled;
                    card_txt_startcolor.Enabled = card_btn_startcolor.Enabled;
                    card_txt_endcolor.Enabled = card_btn_endcolor.Enabled;
                    card_txt_pencolor.Enabled = card_btn_pencolor.Enabled;
                    card_txt_backcolor.Enabled = card_btn_backcolor.Enabled;
                }
                else if (RHS_Panel.MODE_FILLPATTERN == MODE_FILLPATTERN.STYLE)
                {
                    card_cb_hatchstyle.Enabled = true;
                    card_nm_gradientmode.Enabled = false;
                    card_btn_backcolor.Enabled = true;
                    card_btn_browse.Enabled = false;
                    card_btn_endcolor.Enabled = false;
                    card_btn_pencolor.Enabled = true;
                    card_btn_slectlibrary.Enabled = false;
                    card_cb_lmglayout.Enabled = false;
                    card_btn_startcolor.Enabled = false;
                    card_btn_solidcolor.Enabled = false;
                    card_txt_solidcolor.Enabled = card_btn_solidcolor.Enabled;
                    card_txt_startcolor.Enabled = card_btn_startcolor.Enabled;
                    card_txt_endcolor.Enabled = card_btn_endcolor.Enabled;
                    card_txt_pencolor.Enabled = card_btn_pencolor.Enabled;
                    card_txt_backcolor.Enabled = card_btn_backcolor.Enabled;
                }
                else if (RHS_Panel.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
                {
                    card_nm_gradientmode.Enabled = false;
                    card_cb_hatchstyle.Enabled = false;
                    card_btn_backcolor.Enabled = false;
                    card_btn_browse.Enabled = true;
                    card_btn_endcolor.Enabled = false;
                    card_btn_pencolor.Enabled = false;
                    card_btn_slectlibrary.Enabled = true;
                    card_cb_lmglayout.Enabled = true;
                    card_btn_startcolor.Enabled = false;
                    card_btn_solidcolor.Enabled = false;
                    card_txt_solidcolor.Enabled = false;
                    card_txt_startcolor.Enabled = false;
                    card_txt_endcolor.Enabled = false;
                    card_txt_pencolor.Enabled = false;
                    card_txt_backcolor.Enabled = false;
                }
            }
        }
        private void toolStripMenuItem_User_Profile_Click(object sender, EventArgs e)
        {
            toolStripButton_user_Profile_Click(sender, e);
        }
        private void toolStripMenuItem_status_bar_Click(object sender, EventArgs e)
        {
            Status_bar_chk_box_CheckedChanged(sender, e);
        }
        /// <summary>
        /// Runs Barcode_MDC_f for an unlocked barcode control or
        /// Signature_Control_mousedoubleclick_F for an unlocked signature control. Other control
        /// types and locked controls are ignored.
        /// </summary>
        private void button_View_Properties_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                Selected_Control_Temp = Selected_Control;
                if (Selected_Control_Temp.GetType() == typeof(BarCode_PicBox) && !((BarCode_PicBox)Selected_Control_Temp).LOCKED)
                {
                    Barcode_MDC_f();
                }
                if (Selected_Control_Temp.GetType() == typeof(Signature_Control) && !((Signature_Control)Selected_Control_Temp).LOCKED)
                {
                    Signature_Control_mousedoubleclick_F();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Hides the unlock button, the properties tab control and six property panels. Any panel
        /// outside these eight controls keeps its current visibility.
        /// </summary>
        public void Hide_Panel_Other_Than_Notification_Panel()
        {
            button_Unlock_RHS.Visible = false;
            CardRHS_Properties_TabControl.Visible = false;
            panel_image_processing.Visible = false;
            panel_Text_Property.Visible = false;

            panel_Card_Prop.Visible = false;
            panel_Line_Prop.Visible = false;
            panel_Symbol_Prop.Visible = false;
            panel_Shape_Tool_Prop.Visible = false;
        }
        private void flowLayoutPanel_backgrond_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shows HelpForm modally with this form passed in. The form is disposed explicitly after
        /// it closes, because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        public void show_help_box()
        {
            try
            {
                var help_frm = new HelpForm(this);
                help_frm.ShowDialog();
                help_frm.Dispose(); help_frm = null;
            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Opens a page inside Help.chm in the startup folder through hh.exe, using the file::/page
        /// form. An empty or whitespace page_path falls back to "int_new.html". Example: page
        /// "a.html" becomes "&lt;startup&gt;\Help.chm::/a.html". A null page_path throws at Trim,
        /// and the exception is logged.
        /// </summary>
        public void show_help_file(string page_path)
        {
            try
            {
                string ExitPath = Application.StartupPath;
                ExitPath += "\\Help.chm::/";
                string path = "";
                if (page_path.Trim().Length == 0)
                {
                    page_path = "int_new.html";
                }
                path = ExitPath + page_path;
                Process.Start("hh.exe", path);
            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        private void toolStripDropDownButton6_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// When nothing or the canvas itself is selected, makes the first T_PicBox on the selected
        /// side the selection, shows its properties and passes it to pb.SelectControl. Label
        /// controls are skipped, and the loop stops at the first picture. If another control is
        /// already selected, nothing changes.
        /// </summary>
        private void tab_imgediting_Click(object sender, EventArgs e)
        {
            try
            {
                Mypanel RHS_Panel = mainobj.Get_Selected_Side_Panel_Canvas();
                if (Selected_Control == null || Selected_Control.GetType() == typeof(Mypanel))
                {
                    foreach (Control tmpCtrl in RHS_Panel.Controls)
                    {
                        if (tmpCtrl.GetType() != typeof(Label))
                        {
                            if (tmpCtrl.GetType() == typeof(T_PicBox))
                            {
                                Selected_Control_Temp = tmpCtrl;
                                Selected_Control = tmpCtrl;
                                Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control_Temp);
                                pb.SelectControl(Selected_Control_Temp, e);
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
        /// Raises a border width of 0 to 1 for a selected unlocked text label, an unlocked picture
        /// or the canvas panel. The colour-wheel numeric box is raised only when a border style is
        /// selected in that wheel. For the canvas, mainobj.numericUpDown19 is raised with no style
        /// check and no lock check.
        /// </summary>
        public void chk_border_is_zero_change_to_one()
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                Selected_Control_Temp = Selected_Control;
                if (Selected_Control_Temp != null)
                {
                    if (Selected_Control.GetType() == typeof(OrientedTextLabel) && !((OrientedTextLabel)Selected_Control).LOCKED)
                    {
                        if (Right_Side_Properties.RHS_Border_Width == 0)
                        {
                            Right_Side_Properties.RHS_Border_Width = 1;
                        }
                        if (UC_colorwheel_text.UC_colorobj_text.comboBox_brdr_style.SelectedItem != null)
                        {
                            if (UC_colorwheel_text.UC_colorobj_text.numericUpDown_border.Value == 0)
                            {
                                UC_colorwheel_text.UC_colorobj_text.numericUpDown_border.Value = 1;
                            }
                        }
                    }
                    else if (Selected_Control_Temp.GetType() == typeof(T_PicBox) && !((T_PicBox)Selected_Control).LOCKED)
                    {
                        if (Right_Side_Properties.RHS_Border_Width == 0)
                        {
                            Right_Side_Properties.RHS_Border_Width = 1;
                        }
                        if (UC_colorwheel_pic.UC_colorobj_pic.comboBox_brdr_style.SelectedItem != null)
                        {
                            if (UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_border.Value == 0)
                            {
                                UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_border.Value = 1;
                            }
                        }
                    }
                    else if (Selected_Control.GetType() == typeof(Mypanel))
                    {
                        if (Right_Side_Properties.RHS_Border_Width == 0)
                        {
                            Right_Side_Properties.RHS_Border_Width = 1;
                        }
                        if (mainobj.numericUpDown19.Value == 0)
                        {
                            mainobj.numericUpDown19.Value = 1;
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
        /// Shows the named dataset through mainobj.RHS_Show_Dataset and returns its dialog result.
        /// A null name shows a message and returns Cancel, and an exception is logged and also
        /// returns Cancel. last_sel_row is passed through unchanged and defaults to 0.
        /// </summary>
        public DialogResult View_DataSet_f(string dataset_name, TextBox show_val_TB, bool allow_editing, bool show_ser_for_img_ctrl, int last_sel_row = 0)
        {
            DialogResult RES = System.Windows.Forms.DialogResult.Cancel;
            try
            {
                if (dataset_name != null)
                {
                    RES = mainobj.RHS_Show_Dataset(dataset_name, show_val_TB, allow_editing, show_ser_for_img_ctrl, last_sel_row);
                }
                else
                {
                    Message_Box_Show("No batch processing series selected.");
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return RES;
        }

        private void rulerControl1_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Sets MyControl_visible to show_val on every text label and picture control of the given
        /// side. Controls of other types are left alone. Returns true when the loop finishes, or
        /// false after logging an exception.
        /// </summary>
        private bool SHOW_HIDE_All_Text_IMG_Control_From_Side(Mypanel MySide, bool show_val)
        {
            try
            {
                string ctrl_id = "";
                foreach (Control tmpCtrl in MySide.Controls)
                {
                    ctrl_id = "";
                    if (tmpCtrl.GetType() == typeof(OrientedTextLabel) || tmpCtrl.GetType()  == typeof(T_PicBox))
                    {
                        if(tmpCtrl.GetType() == typeof(OrientedTextLabel))
                        {
                            ctrl_id=((OrientedTextLabel)tmpCtrl).MyControl_IDname;
                            ((OrientedTextLabel)tmpCtrl).MyControl_visible = show_val;
                        }
                        else if (tmpCtrl.GetType() == typeof(T_PicBox))
                        {
                            ctrl_id = ((T_PicBox)tmpCtrl).MyControl_IDname;
                            ((T_PicBox)tmpCtrl).MyControl_visible = show_val;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                return false;
            }

        }
    }
}
