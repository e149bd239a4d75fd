/*
 * Part of the main card-design form: it routes toolbar and menu buttons to existing handlers,
 * keeps the corner radius and the custom or preset size controls in step, and manages the grid
 * that lists the records bound to the card. Filling that grid uses two threads.
 * Fill_Card_Data_List starts a BackgroundWorker whose DoWork runs Fill_Card_Data_List_In_Grid,
 * which sends its grid and alert updates back through Invoke, while the UI thread may wait in a
 * modal progress form until RunWorkerCompleted closes it. Selecting a grid row pushes that
 * record's values onto the card and repaints it. The file also holds a table of unit conversion
 * factors and the font-change and tab-drawing handlers.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Drawing;
using ELTETIX_Rich_Snippet_Generator;
using System.Collections.Generic;

using System.Drawing.Drawing2D;
using System.Data.OleDb;

using System.Threading;
using System.Data;
using Barcode_Software;
using ClosedXML.Excel;
using System.Management;
using Microsoft.Win32;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region                  ALL MY OTHER CARD VARIABLES

        #region             IMPORTANT FUNTIONS

        private void splitContainer_visitor_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }
        #region         tool bar     Properties

        /// <summary>
        /// The toolbar Properties button and the main menu button below share the label properties
        /// handler, so both open the same properties view.
        /// </summary>
        private void DTool_tsbtn_Properties_Click(object sender, EventArgs e)
        {
            labelPropToolStripMenuItem_Click(sender, e);
        }


        private void button_Main_Menu_Click(object sender, EventArgs e)
        {
            labelPropToolStripMenuItem_Click(sender, e);
        }
        #endregion


        #region      // Panel CARD ROUND EDGES INDICATION FAKE ONLY FOR SHOWING USER WHAT WILL THE FINAL SHAPE OF CARD

        /// <summary>
        /// Applies the spinner's radius to the card and to every side canvas that exists. Any
        /// change switches the card shape to a rounded rectangle, so a square card becomes rounded
        /// as soon as the radius is edited.
        /// </summary>
        private void numericUpDown_Card_Crnr_Radius_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Showing a side's values in the panel must not make the card rounded.
                if (Right_Side_Properties.RHS_Loading_Properties) return;
                // The form-level shape is set as well as each canvas's shape, so a side created
                // later can pick up the rounded shape.
                MyCard_LabelSahpe = Lable_Shape.Rounded_Rectangle;

                // Each side canvas may be null when the card lacks that side, which is why every
                // assignment is guarded. The decimal value is cast to int, which truncates toward
                // zero: 12.6 becomes a radius of 12.
                if (canvas != null)
                {
                    canvas.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                    canvas.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
                }

                if (side2 != null)
                {
                    side2.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                    side2.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
                }

                if (In_Left_side != null)
                {
                    In_Left_side.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                    In_Left_side.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
                }
                if (In_Rite_side != null)
                {
                    In_Rite_side.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
                    In_Rite_side.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
                }

                // The properties helper keeps its own copy of the radius, so its displayed value
                // stays equal to what the canvases use.
                Right_Side_Properties.RHS_Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;


                // The panel is refreshed only when a side is active, because UPDATE_VALUES and
                // Show_RightSide_Properties both need a target panel.
                if (Activepanel != null)
                {
                    Right_Side_Properties.UPDATE_VALUES(Activepanel, true);
                    Right_Side_Properties.Show_RightSide_Properties(this, Activepanel);
                }


                // Invalidate redraws the active side with the new corners, and panel13_SizeChanged
                // re-runs the layout code so the card preview picks up the change.
                RHS_Invalidate_Active_Side();
                panel13_SizeChanged(sender, e);
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// When the user leaves the spinner with its text cleared, the text is refilled from
        /// card_nm_width's value, so the box is not left blank.
        /// </summary>
        private void numericUpDown_Card_Crnr_Radius_Leave(object sender, EventArgs e)
        {
            if (((NumericUpDown)sender).Text == "")
            {
                ((NumericUpDown)sender).Text = card_nm_width.Value.ToString();
            }
        }
        #endregion


        #region      // VARIABLE PRINT_CTRL IS USED IN THE WHOLE PROJECT TO IDENTIFY IF THE BARCODE , PICTURE OR TEXT CONTROL IS TO BE PRINTED OR NOT

        /// <summary>
        /// The Allow and Don't Print menu items reuse the toolbar handlers that set PRINT_CTRL for
        /// the selected control, so both entry points behave the same.
        /// </summary>
        private void toolStripMenuItem_Allow_Print_Click(object sender, EventArgs e)
        {
            toolStrip_PRINT_CTRL_Click(sender, e);
        }

        private void toolStripMenuItem_Dont_Print_Click(object sender, EventArgs e)
        {
            toolStrip_PRINT_BLOCK_Click(sender, e);
        }
        #endregion




        #region                // We can use any of he 3 buttonControls_for_SCroll_Panels or_   using scrollbar_of _ scroll_bar_Design


        /// <summary>
        /// Key and mouse release on the radius spinner re-run the layout, so the preview follows
        /// arrow-key and spin-button changes. PerformLayout forces the design panel to lay out its
        /// children at once.
        /// </summary>
        private void numericUpDown_Card_Crnr_Radius_KeyUp(object sender, KeyEventArgs e)
        {
            panel13_SizeChanged(sender, e);

            panel_card_design.PerformLayout();
        }

        private void numericUpDown_Card_Crnr_Radius_MouseUp(object sender, MouseEventArgs e)
        {
            panel13_SizeChanged(sender, e);

            panel_card_design.PerformLayout();
        }
        #endregion

        #endregion












        /// <summary>
        /// The toolbar buttons from here to the mail, zoom and series buttons further down only
        /// forward to the matching menu or ribbon handlers. Changing the target handler changes
        /// what the button does.
        /// </summary>
        private void toolStripButton_SAVE_as_IMG_Click(object sender, EventArgs e)
        {
            exportAsImageToolStripMenuItem1_Click(sender, e);
        }



        private void toolStripButton_Export_As_PDF_Click(object sender, EventArgs e)
        {
            exportAsPDFToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton_Save_As_Template_Click(object sender, EventArgs e)
        {
            exportAsTemplateToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton_PRINT_Click(object sender, EventArgs e)
        {
            toolStripButton6_Click(sender, e);
        }


        /// <summary>
        /// When nothing is selected, or the side panel itself is selected, selects the first
        /// Logo_Control found on the current side panel and shows its properties.
        /// </summary>
        private void tab_symbol_Click_1(object sender, EventArgs e)
        {
            try
            {
                Mypanel current_panel = mainobj.Get_Selected_Side_Panel_Canvas();

                if (Selected_Control == null || Selected_Control.GetType() == typeof(Mypanel))
                {
                    // Plain Label children are skipped. The loop stops at the first Logo_Control,
                    // so a side with several logos always selects the one that comes first in its
                    // Controls collection.
                    foreach (Control item in current_panel.Controls)
                    {
                        if (item.GetType() != typeof(Label))
                        {
                            if (item.GetType() == typeof(OrientedTextLabel))
                            {

                            }
                            if (item.GetType() == typeof(T_PicBox))
                            {
                            }
                            if (item.GetType() == typeof(Logo_Control))
                            {
                                // Both c and Selected_Control are set, because the properties
                                // panel and the selection tool read them as the current control.
                                c = item;
                                Selected_Control = item;

                                Right_Side_Properties.Show_RightSide_Properties(this, c);
                                pb.SelectControl(c, e);
                                break;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }


        #region   LOAD Series DATA from         EXCEL FILE
        private void toolStripButton_Excel_Data_Click(object sender, EventArgs e)
        {

        }
        #endregion


        #region   View Series Data
        private void toolStripButton_exl_data_from_datagrid_Click(object sender, EventArgs e)
        {
        }
        public void Open_View_Series_Data_Dlg()
        {
        }

        /// <summary>
        /// Shows the records bound to the card (series or Excel) read-only; call_fill_data
        /// refills the record list afterwards.
        /// </summary>
        public void Open_View_All_Data_On_Card_Dlg(bool call_fill_data)
        {
            try
            {
                // Called first so the dataset and Excel flags match the current binding before the
                // table is chosen.
                Check_Dataset_OR_Excel_is_Used();
                DataTable data_table = Binding_DataTable != null ? Binding_DataTable : ExcelBatching.MyExcel_Table;
                if (data_table == null)
                {
                    Message_Box_Show("You have not selected any Series/Excel datasource option for Card Fields.");
                    return;
                }
                ViewExcelBindTable Fview = new ViewExcelBindTable();
                Fview.ReadOnly_List = true;
                Fview.Show_Image_Browse_Panel = false;
                // The dialog receives a copy of the table, so nothing done inside it reaches the
                // bound source table.
                Fview.ExcelBatching_Table = data_table.Copy();
                // ShowDialog blocks until the user closes the viewer. Dispose then releases the
                // form, since modal forms are not disposed on close.
                Fview.ShowDialog(this);
                Fview.Dispose();
                Fview = null;
                if (call_fill_data)
                {
                    Fill_Card_Data_List();
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Group live and Excel modes have their own Excel viewer. Every other mode opens the
        /// read-only record dialog and then rebuilds the card data list.
        /// </summary>
        private void toolStripButton_Series_Data_Click(object sender, EventArgs e)
        {
            if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode
                   || MyCard_StartPage_Option == StartPage_Option.ExcelMode)
            {
                button_gp_view_excel_Click(sender, e);
            }
            else
            {
                Open_View_All_Data_On_Card_Dlg(true);
            }
        }

        private void dataGridView_Card_Data_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on column index 1 open the viewer. Clicks in other columns are ignored.
            if (e.ColumnIndex == 1)
            {
                Open_View_All_Data_On_Card_Dlg(false);
            }
        }
        #endregion


        #region           Data Connection And LISTBOX

        /// <summary>
        /// Applies record ROW_INDEX to the card. ROW_bg_AFTER_GRD runs on the UI thread through
        /// Invoke because this method is also reached from paths that may not be on that thread.
        /// </summary>
        public void Change_Value_On_Card_List_Selection(int ROW_INDEX)
        {
            try
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    mainobj.ROW_bg_AFTER_GRD(ROW_INDEX);
                }));

                // c is the control currently selected on the card. Its panel values are reloaded
                // so they show the new record's data.
                if (c != null)
                {
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }

                Repaint_card_canvas();

                // Rebuilds the list of card controls used by the right-side properties panel after
                // the record change.
                Create_Control_Menu_List();//call for refreshing controls of right side properties
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }


        /// <summary>
        /// Runs on grid selection changes. It returns quietly when no row is selected, for example
        /// while the grid is cleared or refilled.
        /// </summary>
        public void Template_and_Wizard_mode_Data_List_Selection()
        {
            try
            {
                if (dataGridView_Card_Data.SelectedRows == null)
                {
                    return;
                }
                if (dataGridView_Card_Data.SelectedRows.Count == 0)
                {
                    return;
                }

                // Data_List_Sel_Change stays true for the whole record update, so code that reads
                // it can tell the change came from the data list rather than from the user.
                Data_List_Sel_Change = true;

                if (c != null)
                {
                    // For a selected picture control, the cached original image is disposed and
                    // cleared, so the previous record's bitmap is released before the new row's
                    // data is applied.
                    if (c.GetType() == typeof(T_PicBox))
                    {
                        if (Right_Side_Properties.RHS_ImageControl_IMAGE_ORG != null)
                        {
                            Right_Side_Properties.RHS_ImageControl_IMAGE_ORG.Dispose();
                        }
                        Right_Side_Properties.RHS_ImageControl_IMAGE_ORG = null;
                    }
                }



                // Only the first selected row is used. With multi-select, the other rows have no
                // effect.
                int ROW_INDEX = dataGridView_Card_Data.SelectedRows[0].Index;



                Change_Value_On_Card_List_Selection(ROW_INDEX);



                Data_List_Sel_Change = false;
            }

            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }


        /// <summary>
        /// Handles a new grid selection. Assign_Start_Time and Calculate_Time_Taken bracket the
        /// work so its duration is logged under the given label.
        /// </summary>
        private void dataGridView_Card_Data_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                Assign_Start_Time();

                // The card back image and the last selected row index are updated before the
                // record is applied to the card.
                Assign_Card_back_Image();

                Get_Last_Selected_Row_Index();




                Template_and_Wizard_mode_Data_List_Selection();



                Calculate_Time_Taken("Temp_Wiz List Item Selection");
            }


            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Releases the shared batch table on mainobj and sets it to null. Calling it when the
        /// table is already null does nothing.
        /// </summary>
        public void Clear_All_Batch_Data_Table()
        {
            try
            {

                if (mainobj.All_Data_Batch_Table != null)
                {
                    mainobj.All_Data_Batch_Table.Clear();
                    mainobj.All_Data_Batch_Table.Dispose();
                    mainobj.All_Data_Batch_Table = null;
                }

            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Hides the record grid and lets panel_rite size itself to its remaining content.
        /// Fill_Card_Data_List_In_Grid undoes both when the grid is shown again.
        /// </summary>
        public void Hide_Data_List()
        {
            try
            {
                dataGridView_Card_Data.Visible = false;
                panel_rite.AutoSize = true;
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Entry point for refreshing the record grid. The work is done asynchronously by the
        /// background worker.
        /// </summary>
        public void Fill_Card_Data_List()
        {
            Fill_Card_Data_List_Thread_Fun();
        }
        #region                Thread to fill dataList

        /// <summary>
        /// If the worker is already running, the request is dropped rather than queued, so a
        /// refresh asked for during a fill does not happen.
        /// </summary>
        public void Fill_Card_Data_List_Thread_Fun()
        {
            if (backgroundWorker_Fill_Card_Data.IsBusy)
            {
            }
            else
            {
                // Refreshes the dataset and Excel flags on the UI thread before the worker starts,
                // because the worker's first step depends on them.
                Check_Dataset_OR_Excel_is_Used();

                this.backgroundWorker_Fill_Card_Data.RunWorkerAsync();

                // A progress form left from an earlier fill is disposed before a new one may be
                // created.
                if (this.alert != null)
                {
                    this.alert.Dispose();
                }

                alert = null;

                // The progress form appears only for more than Load_Modless_Show_On_Counter
                // records, and only when the grid row count differs from export_count. When the
                // counts already match, no rows are added, so there is nothing to wait for.
                if (export_count > Load_Modless_Show_On_Counter)
                {
                    if (export_count != dataGridView_Card_Data.Rows.Count)
                    {
                        alert = new AlertForm();
                        alert.buttonCancel.Visible = false;
                        alert.progressBar_alert.Style = ProgressBarStyle.Continuous;
                        alert.progressBar_alert.Maximum = export_count;
                        alert.Text = "Please wait....";
                        alert.label1.Text = "Loading Data ...";
                        // ShowDialog blocks this UI handler while the worker runs.
                        // backgroundWorker_Fill_Card_Data_RunWorkerCompleted closes the form,
                        // which ends the wait.
                        alert.ShowDialog();
                    }
                }






            }
        }


        /// <summary>
        /// Runs on the worker thread, so every control access goes through Invoke. Live and Excel
        /// modes return at once because they do not use this grid.
        /// </summary>
        public void Fill_Card_Data_List_In_Grid()
        {
            try
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    Check_Dataset_OR_Excel_is_Used();
                }));


                if (MyCard_StartPage_Option == StartPage_Option.ExcelMode
                    || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode
                    || MyCard_StartPage_Option == StartPage_Option.SingleLiveMode
                    )
                {

                    return;
                }

                // With at most one record and no dataset or Excel binding, there is no list to
                // show, so the grid is hidden and emptied.
                if (export_count <= 1)
                {
                    if (USE_Dataset == false && USE_ExcelBinding == false)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            Hide_Data_List();
                            dataGridView_Card_Data.Rows.Clear();
                        }));

                        return;
                    }
                }

                // The shared batch table is released before the grid is rebuilt.
                Clear_All_Batch_Data_Table();




                // Showing the grid turns off panel_rite auto-size and refits the card, so the card
                // is sized to the space the grid leaves.
                if (this.dataGridView_Card_Data.Visible == false)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        dataGridView_Card_Data.Visible = true;
                        panel_rite.AutoSize = false;
                        mainobj.CALL_Card_FiT_To_Window();
                    }));
                }

                // The grid is refilled only when its row count differs from export_count. For
                // example, 10 records and 10 rows skip straight to restoring the selection.
                if (export_count != dataGridView_Card_Data.Rows.Count)
                {
                    int tot_files = export_count;
                    int t_counter = 0;
                    string msg = "It may take a while, Please wait...";
                    string counter_str = "";
                    this.Invoke(new MethodInvoker(() => { if (alert != null) alert.Set(tot_files, t_counter, msg, counter_str); }));




                    // The delegate is created once and reused. It reads the loop variable i at
                    // each Invoke, so each call passes the current index 0 to export_count - 1.
                    MethodInvoker method = null;
                    for (int i = 0; i < export_count; i++)
                    {
                        if (method == null)
                            method = () =>
                            {
                                mainobj.ROW_bg_AFTER_GRD(i);
                            };
                        // Invoke is synchronous, so each row is handled on the UI thread before
                        // the next index starts.
                        this.Invoke(method);



                    }




                }
                else
                {
                    // When the row count already matches, the selected row index is saved, the
                    // selection cleared, and the same index selected again if it is still in
                    // range. This raises SelectionChanged, so the card is refreshed from that row.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        int saved_index = dataGridView_Card_Data.SelectedRows[0].Index;
                        dataGridView_Card_Data.ClearSelection();
                        if (saved_index < dataGridView_Card_Data.Rows.Count)
                        {
                            dataGridView_Card_Data.Rows[saved_index].Selected = true;
                        }
                    }));
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Hides the progress form, if one exists, before the grid work starts. The form is closed
        /// later by RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker_Fill_Card_Data_DoWork(object sender, DoWorkEventArgs e)
        {
            if (alert != null)
            {
                alert.Hide();
            }




            this.Fill_Card_Data_List_In_Grid();


        }

        private void backgroundWorker_Fill_Card_Data_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether or not it threw. Closing the alert here
        /// ends the ShowDialog wait in Fill_Card_Data_List_Thread_Fun.
        /// </summary>
        private void backgroundWorker_Fill_Card_Data_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            if (alert != null)
            {
                alert.Close();
            }
        }


        #endregion

        private void listBox_gp_mode_data_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void splitContainer_List_And_Details_Ctrl_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        private void ribbonButton_IMG_PATH_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Owner-draw handler for the properties tab control. A tab whose Tag holds a Color is
        /// drawn in a size-50 font in that color. All other tabs use the default font and the fore
        /// color.
        /// </summary>
        private void CardRHS_Properties_TabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                TabControl tabControl = (TabControl)sender;
                Graphics g = e.Graphics;
                Brush textBrush;

                // Get the item from the collection.
                TabPage tabPage = tabControl.TabPages[e.Index];

                // Get the real bounds for the tab rectangle.
                Rectangle tabBounds = tabControl.GetTabRect(e.Index);

                e.DrawBackground();

                Font tabFont = e.Font;


                // Draw string. Center the text.
                if (tabControl.TabPages[e.Index].Tag != null)
                {
                    tabFont = new Font(tabControl.Font.FontFamily, 50);

                    // The Tag is cast straight to Color. A Tag of any other type throws, and the
                    // catch below logs it.
                    textBrush = new SolidBrush((Color)tabControl.TabPages[e.Index].Tag);
                }
                else
                {
                    textBrush = new SolidBrush(e.ForeColor);
                }
                // Center alignment on both axes places the caption in the middle of tabBounds.
                StringFormat stringFlags = new StringFormat();
                stringFlags.Alignment = StringAlignment.Center;
                stringFlags.LineAlignment = StringAlignment.Center;
                g.DrawString(tabControl.TabPages[e.Index].Text, tabFont, textBrush, tabBounds, new StringFormat(stringFlags));

                // The brush is created for each tab drawn and disposed after its text is drawn.
                textBrush.Dispose();
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        public void Enable_Disable_size_width_height_ctrl(bool enable_disable)
        {
            try
            {
                // The size controls are enabled or disabled as the caller passes, and the
                // custom-size box is set to match.
                card_nm_width.Enabled = enable_disable;
                card_nm_height.Enabled = enable_disable;

                card_btn_sizeprinter.Enabled = enable_disable;
                card_btn_apply.Enabled = enable_disable;

                // Setting Checked to the value it already has raises no CheckedChanged. The calls
                // from checkBox_custom_size_CheckedChanged pass the box's current state, so they
                // do not re-enter that handler.
                checkBox_custom_size.Checked = enable_disable;
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #region      Panel Custom SIZE or Use_Library_Card_SIZE

        /// <summary>
        /// Switches between custom card size and preset size. Checked enables the width and height
        /// entry and highlights the custom panel. Unchecked restores the preset selectors and
        /// highlights the category panel.
        /// </summary>
        private void checkBox_custom_size_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_custom_size.Checked)
                {
                    checkBox_custom_size.BackColor = menuStrip1.BackColor;
                    panel_Card_cat.BackColor = Color.Transparent;
                    panel_cus_size.BackColor = new_clr_To_Focus;


                    radioButton_HORZ.Enabled = false;
                    radioButton_VERT.Enabled = false;

                    card_cb_preset.Enabled = false;
                    card_cb_category.Enabled = false;
                    listBox1.Enabled = false;



                    Enable_Disable_size_width_height_ctrl(true);
                    // The current preset is saved in Last_Preset before switching to CUSTOM, so it
                    // can be restored when the box is cleared.
                    Last_Preset = MyCard_Preset;

                    MyCard_Preset = PRESET.CUSTOM;
                    // Preset combo index 2 is selected to match the CUSTOM preset set above, and
                    // the current size is applied at once.
                    card_cb_preset.SelectedIndex = 2;
                    card_btn_apply_Click(sender, e);
                }
                else
                {
                    checkBox_custom_size.BackColor = Color.Transparent;
                    panel_Card_cat.BackColor = new_clr_To_Focus; ;
                    panel_cus_size.BackColor = Color.Transparent;

                    radioButton_HORZ.Enabled = true;
                    radioButton_VERT.Enabled = true;

                    card_cb_preset.Enabled = true;
                    card_cb_category.Enabled = true;
                    listBox1.Enabled = true;





                    Enable_Disable_size_width_height_ctrl(false);
                    // The size list selection is recorded and forced to 0 when nothing is selected
                    // (-1), so a valid index is kept.
                    last_size_list_sel = listBox1.SelectedIndex;
                    // Restores the preset saved when custom mode was turned on, and resets the
                    // layout radio buttons for it.
                    MyCard_Preset = Last_Preset;
                    SET_LAYOUT_Radio_Btns(true);

                    if (last_size_list_sel == -1)
                    {
                        last_size_list_sel = 0;
                    }



                    Last_Preset = MyCard_Preset;

                }


            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void pictureBox_custom_help_Click(object sender, EventArgs e)
        {
            mainobj.Message_Box_Show("Select 'Use Custom Card Size' option to enter card width and height as per your requirement.");
        }

        /// <summary>
        /// Swaps card width and height and applies the result. For example, 85.6 by 54 becomes 54
        /// by 85.6.
        /// </summary>
        private void button_swap_Click(object sender, EventArgs e)
        {
            try
            {
                decimal last_width = card_nm_width.Value;
                decimal last_height = card_nm_height.Value;
                // card_size_apply_runnig is held true while the two values are written. It is
                // cleared just before card_btn_apply_Click, which applies the swapped pair in one
                // step.
                card_size_apply_runnig = true;
                card_nm_width.Value = last_height;

                card_size_apply_runnig = true;
                card_nm_height.Value = last_width;

                card_size_apply_runnig = false;
                card_btn_apply_Click(sender, e);
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        private void toolStripButton_mail_Click(object sender, EventArgs e)
        {
            toolStripButton7_Click(sender, e);
        }

        private void toolStripButton_fit_to_win_Click(object sender, EventArgs e)
        {
            toolStripButton43_Click(sender, e);
        }

        private void toolStripButton_actual_size_Click(object sender, EventArgs e)
        {
            toolStripButton17_Click(sender, e);
        }

        private void toolStripButton_zoom_in_Click(object sender, EventArgs e)
        {
            toolStripButton29_Click(sender, e);
        }

        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {
            toolStripComboBox3_Click_1(sender, e);
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStripComboBox3_SelectedIndexChanged(sender, e);
        }

        private void toolStripButton_zoom_out_Click(object sender, EventArgs e)
        {
            toolStripButton32_Click(sender, e);
        }

        private void toolStripButton_grid_Click(object sender, EventArgs e)
        {
            toolStripButton30_Click(sender, e);
        }

        private void toolStripButton_manage_series_Click(object sender, EventArgs e)
        {
            toolStripButton40_Click(sender, e);
        }


        private void toolStripButton_import_wiz_Click(object sender, EventArgs e)
        {
            toolStripButton14_Click(sender, e);
        }




        private void toolStripButton_create_series_Click(object sender, EventArgs e)
        {
            toolStripButton12_Click(sender, e);
        }

        private void toolStripButton_crop_tool_Click(object sender, EventArgs e)
        {
            toolStripButton41_Click(sender, e);
        }

        private void button_Manage_Template_Click(object sender, EventArgs e)
        {
            ribbonButton_Mng_UD_Temp_Click(sender, e);
        }

        private void Load_Excel_Mode_Data_Screen_Threadd_Worker_DoWork(object sender, DoWorkEventArgs e)
        {

        }
        /// <summary>
        /// The vertical drawing toolbar always ends up hidden. The horizontal toolbar keeps
        /// whatever visibility it had, in every start-page mode.
        /// </summary>
        public void Drawing_toolbar_Horz_or_Vert()
        {
            try
            {
                if (panel_drawing_tool_bar.Visible)
                {
                    if (MyCard_StartPage_Option == StartPage_Option.Template_Mode || MyCard_StartPage_Option == StartPage_Option.Wizard)
                    {
                        panel_drawing_toolbar_VERT.Visible = false;
                        panel_drawing_tool_bar.Visible = true;

                    }
                    else
                    {
                        panel_drawing_toolbar_VERT.Visible = false;
                        panel_drawing_tool_bar.Visible = true;
                    }
                }

                else
                {
                    panel_drawing_toolbar_VERT.Visible = false;
                    panel_drawing_tool_bar.Visible = false;
                }
            }

            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Inserts an auto-increment Int32 "Id" column as the first column of pass_table and
        /// numbers the existing rows 1 to n.
        /// </summary>
        public void Add_ID_Column_In_Starting(System.Data.DataTable pass_table)
        {
            try
            {
                DataColumn AutoID = new DataColumn("Id");
                AutoID.AutoIncrement = true;
                AutoID.AutoIncrementSeed = 1;
                AutoID.AutoIncrementStep = 1;
                AutoID.DataType = typeof(Int32);
                pass_table.Columns.Add(AutoID);
                // SetOrdinal(0) moves the new column to the front, so index 0 in the loop below
                // refers to Id.
                AutoID.SetOrdinal(0);
                for (int i = 0; i < pass_table.Rows.Count; i++)
                {
                    // The string value is converted to Int32 by the column's type. For example,
                    // the third row gets Id 3.
                    pass_table.Rows[i][0] = (i + 1).ToString();

                }
                // ReadOnly is set only after the loop, because writing values into a read-only
                // column throws.
                AutoID.ReadOnly = true;

            }

            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }


        /// <summary>
        /// Adds col_name to the column pickers used for binding. "S" selects the series pickers,
        /// and any other value selects the Excel pickers. In each case the name goes to the text
        /// and image combo boxes on the form and in the two color-wheel controls.
        /// </summary>
        public void Add_Col_str_In_All_Columns(string col_name, string series_or_excel)
        {

            try
            {
                if (series_or_excel == "S")
                {
                    //textboxes
                    if (!Text_cb_series.Items.Contains(col_name))
                    {
                        Text_cb_series.Items.Add(col_name);

                    }
                    if (!imageediting_cb_series.Items.Contains(col_name))
                    {
                        imageediting_cb_series.Items.Add(col_name);

                    }


                    if (!UC_colorwheel_text.UC_colorobj_text.Text_cb_series.Items.Contains(col_name))
                    {
                        UC_colorwheel_text.UC_colorobj_text.Text_cb_series.Items.Add(col_name);

                    }
                    if (!UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series.Items.Contains(col_name))
                    {
                        UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series.Items.Add(col_name);
                    }


                }
                else
                {
                    if (!Text_cb_Excel_Col.Items.Contains(col_name))
                    {
                        Text_cb_Excel_Col.Items.Add(col_name);

                    }


                    if (!image_cb_excel_col.Items.Contains(col_name))
                    {
                        image_cb_excel_col.Items.Add(col_name);

                    }


                    if (!UC_colorwheel_text.UC_colorobj_text.Text_cb_Excel_Col.Items.Contains(col_name))
                    {
                        UC_colorwheel_text.UC_colorobj_text.Text_cb_Excel_Col.Items.Add(col_name);

                    }


                    if (!UC_colorwheel_pic.UC_colorobj_pic.image_cb_excel_col.Items.Contains(col_name))
                    {
                        UC_colorwheel_pic.UC_colorobj_pic.image_cb_excel_col.Items.Add(col_name);
                    }
                }
            }

            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }






        }

        private void dataGridView_All_Excel_Data_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Double-clicks on the header row (RowIndex -1) are ignored. Any data row opens the
        /// read-only record viewer without refilling the list.
        /// </summary>
        private void dataGridView_Card_Data_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            Open_View_All_Data_On_Card_Dlg(false);

        }

        /// <summary>
        /// The front and back visitor-record buttons both open the same visitor log.
        /// </summary>
        private void button_frnt_show_visitor_records_Click(object sender, EventArgs e)
        {
            ribbonButton_V_Log_Click(sender, e);
        }

        private void button_back_show_visitor_records_Click(object sender, EventArgs e)
        {
            ribbonButton_V_Log_Click(sender, e);
        }

        private void tab_visitor_rcd_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the factor that converts a length in last_unit into convrt_into, for example
        /// value_in_new_unit = value * factor. Example: 2 in to cm gives factor 2.54, so 5.08 cm.
        /// </summary>
        public decimal get_unit_conv_value(string convrt_into, string last_unit)
        {
            decimal conv_val = 1;
            try
            {


                // The result starts at 1, so identical units, any "emu" pair and any unit string
                // not listed all return 1. Unit names are matched case-sensitively as written.
                if (convrt_into != last_unit)
                {
                    switch (last_unit)
                    {
                        case "cm":
                            {
                                switch (convrt_into)
                                {

                                    case "cm":
                                        {


                                            break;
                                        }

                                    case "mm":
                                        {
                                            conv_val = 10;
                                            break;
                                        }
                                    case "in":
                                        {
                                            // cm to inch is 1/2.54. The pixel and point factors
                                            // assume 96 px and 72 pt per inch: 1 cm = 96/2.54 ≈
                                            // 37.795 px.
                                            conv_val = (decimal)0.3937007874015748031496062992M;
                                            break;
                                        }
                                    case "emu":
                                        {
                                            break;
                                        }
                                    case "px":
                                        {
                                            conv_val = (decimal)37.79527559055M;
                                            break;
                                        }
                                    case "pt":
                                        {
                                            conv_val = (decimal)28.34645669291M;
                                            break;
                                        }
                                    case "pc":
                                        {
                                            conv_val = (decimal)2.362204724409M;
                                            break;
                                        }

                                }
                                break;
                            }

                        case "mm":
                            {
                                switch (convrt_into)
                                {

                                    case "cm":
                                        {
                                            conv_val = (decimal)0.1M;
                                            break;//1/10 = cm to mm
                                        }

                                    case "mm":
                                        {


                                            break;
                                        }
                                    case "in":
                                        {
                                            conv_val = (decimal)0.0393700787401574803149606299M;
                                            break;
                                        }
                                    case "emu":
                                        {
                                            break;
                                        }
                                    case "px":
                                        {
                                            conv_val = (decimal)3.779527559055M;
                                            break;
                                        }
                                    case "pt":
                                        {
                                            conv_val = (decimal)2.834645669291M;
                                            break;
                                        }
                                    case "pc":
                                        {
                                            conv_val = (decimal)0.2362204724409M;
                                            break;
                                        }

                                }
                                break;
                            }

                        case "in":
                            {
                                switch (convrt_into)
                                {

                                    case "cm":
                                        {
                                            conv_val = (decimal)2.54M;
                                            break;
                                        }
                                    case "mm":
                                        {
                                            conv_val = (decimal)25.4M;
                                            break;
                                        }

                                    case "in":
                                        {
                                            conv_val = 1;


                                            break;
                                        }
                                    case "emu":
                                        {
                                            break;
                                        }
                                    case "px":
                                        {
                                            // One inch is 96 px, 72 pt or 6 pc. Every other pixel,
                                            // point and pica factor in the table is derived from
                                            // these three values.
                                            conv_val = (decimal)96M;
                                            break;
                                        }
                                    case "pt":
                                        {
                                            conv_val = (decimal)72M;
                                            break;
                                        }
                                    case "pc":
                                        {
                                            conv_val = (decimal)6M;
                                            break;
                                        }

                                }
                                break;
                            }
                        case "emu":
                            {
                                break;
                            }

                        case "px":
                            {
                                switch (convrt_into)
                                {

                                    case "cm":
                                        {
                                            // 1 px is 1/96 in, which is 2.54/96 ≈ 0.026458 cm.
                                            conv_val = (decimal)0.02645833333333M;
                                            break;//1 px =(1/96 )inch and
                                        }

                                    case "mm":
                                        {
                                            conv_val = (decimal)0.2645833333333M;
                                            break;
                                        }
                                    case "in":
                                        {
                                            conv_val = (decimal)0.01041666666667M;
                                            break;
                                        }
                                    case "emu":
                                        {
                                            break;
                                        }
                                    case "px":
                                        {


                                            break;
                                        }
                                    case "pt":
                                        {
                                            // px to pt is 72/96 = 0.75. px to pc is 6/96 = 0.0625.
                                            conv_val = (decimal)0.75M;
                                            break;
                                        }
                                    case "pc":
                                        {
                                            conv_val = (decimal)0.0625M;
                                            break;
                                        }

                                }
                                break;
                            }

                        case "pt":
                            {
                                switch (convrt_into)
                                {

                                    case "cm":
                                        {
                                            conv_val = (decimal)0.03527777777778M;
                                            break;//72 pt =  inch and  1 inch = 2.54 cm
                                        }

                                    case "mm":
                                        {
                                            conv_val = (decimal)0.3527777777778M;
                                            break;
                                        }
                                    case "in":
                                        {
                                            conv_val = (decimal)0.01388888888889M;
                                            break;
                                        }
                                    case "emu":
                                        {
                                            break;
                                        }
                                    case "px":
                                        {
                                            // pt to px is 96/72 ≈ 1.3333. For example, 12 pt is 16
                                            // px.
                                            conv_val = (decimal)1.333333333333M;
                                            break;
                                        }
                                    case "pt":
                                        {


                                            break;
                                        }
                                    case "pc":
                                        {
                                            conv_val = (decimal)0.08333333333333M;
                                            break;
                                        }

                                }
                                break;
                            }

                        case "pc":
                            {
                                switch (convrt_into)
                                {

                                    case "cm":
                                        {
                                            conv_val = (decimal)0.4233333333333M;
                                            break;//1 pc =  1/6inch and  1 inch = 2.54 cm
                                        }

                                    case "mm":
                                        {
                                            conv_val = (decimal)4.233333333333M;
                                            break;
                                        }
                                    case "in":
                                        {
                                            conv_val = (decimal)0.1666666666667M;
                                            break;
                                        }
                                    case "emu":
                                        {
                                            break;
                                        }
                                    case "px":
                                        {
                                            // pc to px is 96/6 = 16, and pc to pt is 72/6 = 12.
                                            conv_val = (decimal)16;
                                            break;
                                        }
                                    case "pt":
                                        {
                                            conv_val = (decimal)12M;
                                            break;
                                        }
                                    case "pc":
                                        {


                                            break;
                                        }

                                }
                                break;
                            }

                    }



                }

            }

            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }


            // If an exception is logged, the factor returned is whatever was set before it, which
            // is 1 unless a case already ran.
            return conv_val;
        }

        /// <summary>
        /// Current text color and font for the font dialog, stored in backing fields and updated
        /// when the dialog is confirmed.
        /// </summary>
        public Color Text_Color
        {
            get { return _Text_Color; }
            set { _Text_Color = value; }
        }

        public Font Text_Font
        {
            get { return _Text_Font; }
            set { _Text_Font = value; }
        }



        /// <summary>
        /// Opens the font dialog preset with the stored font and color. On OK it stores the new
        /// values and applies them according to the dialog's change flags.
        /// </summary>
        private void button_Change_Font_Click(object sender, EventArgs e)
        {
            try
            {
                FUP_ChangeFont obj = new FUP_ChangeFont();

                obj.Text_Font = Text_Font;
                obj.Text_Color = Text_Color;

                if (obj.ShowDialog(this) == DialogResult.OK)
                {
                    Text_Color = obj.Text_Color;
                    Text_Font = obj.Text_Font;
                    // Only the parts the dialog reports as changed are applied. The card is then
                    // marked unsaved and an undo step is recorded.
                    ChangeFUP_Font_And_Color(obj.Text_Font_Change, obj.Text_COLOR_Change);
                    Set_Save_Msg_Ask_Flag_TRUE();
                    mainobj.Insert_in_undo_redo(false);
                }

                obj.Dispose();
                obj = null;
                // The active side is redrawn even when the dialog is cancelled.
                Activepanel.Invalidate();
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
        private void panel_visitor_options_bk_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
