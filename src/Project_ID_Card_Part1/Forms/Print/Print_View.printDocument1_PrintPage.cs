/*
 * Draws one page of ID cards each time the print document raises its page event, for both preview
 * and real printing. On the first page it logs printer, page and card settings. Every page then
 * converts the margin and size fields from the chosen unit into 1/96-inch values and picks which
 * card faces to draw. It walks the card range by rows and columns, places each face through
 * MyPrint_Card_Funtion_Printing, and moves an x/y cursor for the next cell. Form state such as
 * page, ROW_INDEX, COUNT_No_of_Printed_Cell, DUPLEX_PAGE_NUM and the duplex flags carries the job
 * from one call to the next, and page 0 resets ROW_INDEX to start_card_range. The end of each call
 * decides, through HasMorePages, whether the event fires again, with preview capped at 100 cells.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.IO.Compression;

namespace Project_ID_Card_Part1.Forms.Print {
    public partial class Print_View: Form {
        /// <summary>
        /// Handler for PrintDocument.PrintPage. It runs once per page until HasMorePages is left
        /// false or Cancel is set, and all of its work sits inside one outer try.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e) {
            try {
                Refresh_Side_Acc_Card_Fold();
                // Reqired_sides is a snapshot of Req_num_of_sides taken here and used by the later
                // cursor stepping. The other side checks read the field itself or
                // Local_Req_num_of_sides.
                int Reqired_sides = Req_num_of_sides;
                // page is 0 only on the first call of a job, so the diagnostic log is opened and
                // filled once per job.
                if (page == 0) {
                    Save_Print_Var_Log("O", "");
                    // SelectedItem is read outside the WMI try block, so with no printer selected
                    // the exception reaches the outer handler and the whole job is cancelled.
                    String selected_printer = pv_cb_printer.SelectedItem.ToString();
                    // The WQL pattern '%name' matches any printer whose name ends with the
                    // selected name. Backslashes are doubled and single quotes escaped so the name
                    // stays inside the quoted literal.
                    String query = string.Format("SELECT * from Win32_Printer WHERE Name LIKE '%{0}'", selected_printer.Replace("\\", "\\\\").Replace("'", "\\'"));
                    // A WMI failure, or no WMI on this system, is only reported; the page is
                    // still printed.
                    try {
                    using(ManagementObjectSearcher searcher = new ManagementObjectSearcher(query)) {
                        using(ManagementObjectCollection coll = searcher.Get()) {
                                Save_Print_Var_Log("W", "-------------------PRINTER PROPERTY-----------------");
                                // Every matching printer's full property set is written, so
                                // several matching printers give several blocks between the marker
                                // lines.
                                foreach (ManagementObject printer in coll) {
                                    foreach (PropertyData property in printer.Properties) {
                                        Save_Print_Var_Log("W", string.Format("{0}: {1}", property.Name, property.Value));
                                    }
                                }
                                Save_Print_Var_Log("W", "-------------------PRINTER PROPERTY-----------------");
                                Save_Print_Var_Log("W", "\n");
                        }
                    }
                    } catch (Exception ex) {
                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }
                    // IsPreview is true when a preview controller renders the document. The value
                    // is stored on the form because every later page call reads it for the preview
                    // limit and the end-of-page decision.
                    Run_Print_preview_Dilog = ((PrintDocument)sender).PrintController.IsPreview;
                    Save_Print_Var_Log("W", "Preview : " + Run_Print_preview_Dilog.ToString());
                    Save_Print_Var_Log("W", "Bounds : " + Current_setting.Bounds.ToString());
                    Save_Print_Var_Log("W", Current_setting.Margins.ToString());
                    Save_Print_Var_Log("W", Current_setting.PaperSize.ToString());
                    Save_Print_Var_Log("W", "PrintableArea : " + Current_setting.PrintableArea.ToString());
                    Save_Print_Var_Log("W", Current_setting.PrinterSettings.ToString());
                    Save_Print_Var_Log("W", "DefaultPageSettings : " + printDocument1.DefaultPageSettings.ToString());
                    // One log line is written per resolution the selected printer reports.
                    foreach (PrinterResolution pr in printDocument1.PrinterSettings.PrinterResolutions) {
                        Save_Print_Var_Log("W", "PrinterResolutions : " + pr.ToString());
                    }
                    Save_Print_Var_Log("W", "\n");
                    Save_Print_Var_Log("W", "-------------------CARD PROPERTY-----------------");
                    Save_Print_Var_Log("W", "Card : " + paneltoprint.Size.ToString());
                }
                // DUPLEX_PAGE_NUM grows on every call, the first included. In duplex mode its
                // remainder modulo Req_num_of_sides decides which face this page carries.
                DUPLEX_PAGE_NUM++;

                // Zoom_Value is forced to 100 on each page, so every "* Zoom_Value / 100.0" below
                // multiplies by exactly 1.
                Zoom_Value = 100f;
                bool mirror_img = this.checkBox_mirror_image.Checked;
                bool mirror_img_FV = this.radioButton_mirr_img_FV.Checked;
                // List_of_Points is rebuilt per page and collects the x/y value recorded after
                // each cell on this page.
                List_of_Points.Clear();
                float x = 0, y = 0;
                int paper_width = 0, paper_height = 0;
                // card2print starts as the front panel and is replaced per face where a specific
                // face is chosen.
                Mypanel card2print = paneltoprint;
                bool ROTATE_CARD = false;
                float X_Scaling2nd_Back = 1, Y_Scaling2nd_Back = 1;
                // count_cell_tot is the number of cells the whole job must place, and it is
                // rebuilt on each call. In duplex mode each side counts as its own cell with one
                // cell per page, so a count of 5 with 2 sides gives 10 one-face pages.
                int count_cell_tot = Get_Range_Param();
                Refresh_Side_Acc_Card_Fold();
                if (Duplex_printing.Checked) {
                    count_cell_tot = count_cell_tot * Req_num_of_sides;
                    No_of_Cells_per_Page = 1;
                }
                // Each field is divided by the unit converter and multiplied by 96, giving
                // 1/96-inch units. With a converter of 1, a top margin of 0.5 becomes 48 and a
                // width of 8.5 becomes 816. The left margin uses 96.5, so 0.5 gives 48.25, and
                // Convert.ToInt32 rounds that to 48.
                double selected_unit_converter = Get_unit_convertor();
                // A non-numeric field throws at that point. Assignments already made keep their
                // new values, while the remaining fields keep what they held from earlier pages,
                // and x and y stay 0 if the left margin fails.
                try {
                    x = Convert.ToInt32((Convert.ToDouble(pv_txt_leftmargin.Text) / selected_unit_converter) * 96.5);
                    y = Convert.ToInt32((Convert.ToDouble(pv_txt_Topmarging.Text) / selected_unit_converter) * 96.0);
                    paper_width = Convert.ToInt32((Convert.ToDouble(pv_txt_width.Text) / selected_unit_converter) * 96.0);
                    paper_height = Convert.ToInt32((Convert.ToDouble(pv_txt_height.Text) / selected_unit_converter) * 96.0);
                    Cell_Horizontal_Margin = (float)(pv_nm_horizontal.Value / (decimal)selected_unit_converter) * 96f;
                    Cell_Vertical_Margin = (float)(pv_nv_vertical.Value / (decimal)selected_unit_converter) * 96f;
                    Margin_Between_Front_And_Back_Side = (float)(pv_nm_margin_btw_side.Value / (decimal)selected_unit_converter) * 96f;
                } catch (Exception ex) {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }

                // 100/96, about 1.0417, turns these 1/96-inch values into the hundredths of an
                // inch that print Graphics uses by default. For example, a width of 816 scales to
                // 850 hundredths, or 8.5 inches.
                X_Scaling = ((float)100.0 / (float)96.0);
                Y_Scaling = ((float)100.0 / (float)96.0);
                if (page == 0) {
                    Save_Print_Var_Log("W", "X in pixel : " + x.ToString());
                    Save_Print_Var_Log("W", "Y  in pixel : " + y.ToString());
                    Save_Print_Var_Log("W", "Current_Paper_Width  in pixel : " + paper_width.ToString());
                    Save_Print_Var_Log("W", "Current_Paper_Height  in pixel : " + paper_height.ToString());
                    Save_Print_Var_Log("W", "Horizontal_Margin : " + Cell_Horizontal_Margin.ToString());
                    Save_Print_Var_Log("W", "Vertical_Margin : " + Cell_Vertical_Margin.ToString());
                    Save_Print_Var_Log("W", "Margin_Between_Front_And_Back_Side : " + Margin_Between_Front_And_Back_Side.ToString());
                    Save_Print_Var_Log("W", "X_Scaling : " + X_Scaling.ToString());
                    Save_Print_Var_Log("W", "Y_Scaling : " + Y_Scaling.ToString());
                    Save_Print_Var_Log("W", "-------------------CARD PROPERTY-----------------");
                    Save_Print_Var_Log("W", "\n");
                }

                // The page's Graphics is kept on the form in Page_Grphics.
                Page_Grphics = e.Graphics;

                // The parsed left and top offsets also become the current-setting margins. Row
                // wraps below reset x to Current_Setting_Left_Margin.
                Current_Setting_Left_Margin = x;
                Current_Setting_Top_Margin = y;
                // Right and bottom margins are parsed in their own try, so a bad value here does
                // not undo the conversions above. On failure these two fields keep their previous
                // values.
                try {
                    Current_Setting_Right_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_rightmargin.Text) / selected_unit_converter) * 96.0);
                    Current_Setting_Bottom_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_bottommargin.Text) / selected_unit_converter) * 96.0);
                } catch (Exception ex) {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }

                // Fit-picture reduces the page to one cell at the origin with no cell or side
                // spacing. The right and bottom margins and Current_Setting_Left_Margin are left
                // as parsed.
                if (pv_chb_fitpic.Checked) {
                    No_of_Cells_per_Page = 1;
                    x = 0;
                    y = 0;
                    Cell_Horizontal_Margin = 0;
                    Cell_Vertical_Margin = 0;
                    Margin_Between_Front_And_Back_Side = 0;
                }

                #region Print Both Side & Pic Orientation sort part
                // These are local float copies of the margins for the cursor stepping.
                // Between_Side_Margin may be zeroed below without touching
                // Margin_Between_Front_And_Back_Side, which the drawing steps still read.
                float Rite_Margin = Current_Setting_Right_Margin, Bottom_Margin = Current_Setting_Bottom_Margin,
                Horizontal_Margin = Cell_Horizontal_Margin, Vertical_Margin = Cell_Vertical_Margin,
                Between_Side_Margin = Margin_Between_Front_And_Back_Side;
                string Side = "";
                string In_Sides = "";

                // Side is the face code for single-face printing: F unless Back, IN_LEFT or
                // IN_RITE is selected. The left and right checks come after Back, so they win if
                // more than one is set. With Both selected it stays F.
                Side = "F";
                Refresh_Side_Acc_Card_Fold();
                if (!this.radioButton_Both.Checked) {
                    if (this.radioButton_Back.Checked) { Side = "B"; }

                    if (this.radioButton_IN_LEFT.Checked) { Side = "L"; }
                    if (this.radioButton_IN_RITE.Checked) { Side = "R"; }
                }
                int Local_Req_num_of_sides = Req_num_of_sides;
                // A single-sided card has no second face, so the spacing between faces is dropped
                // from the local stepping value.
                if (Local_Req_num_of_sides == 1) /*In case of Single sided card --- Between_Side_Margin*/ { Between_Side_Margin = 0; }
                // Dataset and Excel batch modes apply only when both this form's checkbox and the
                // main form's flag are set.
                if (checkBox_Print_from_dataset.Checked) {
                    Dataset_Batch_For_Print = Form1.mainobj.USE_Dataset;
                } else {
                    Dataset_Batch_For_Print = false;
                }

                if (this.pv_chb_printfrom_excel.Checked) {
                    ExcelBatchProcessing = Form1.mainobj.USE_ExcelBinding;
                } else {
                    ExcelBatchProcessing = false;
                }
                #endregion
                // Requird_pages bounds the job; a call past it draws nothing and only ends the
                // job.
                if (page < Requird_pages) {
                    Graphics G = e.Graphics;
                    // The transform is cleared so the first draw call on this page starts from the
                    // identity transform.
                    G.ResetTransform();
                    int col_num = 0, row_num = 0, cell_num = 0;
                    // ROW_INDEX is reset only on the first page, so later pages continue from the
                    // data row where the previous page stopped.
                    if (page == 0) {
                        ROW_INDEX = this.start_card_range;
                    }
                    // i only bounds the number of outer passes. The data row actually used is
                    // ROW_INDEX, which is advanced inside the column loop and carried to the next
                    // page.
                    for (int i = ROW_INDEX; i < this.end_card_range; i++) {
                        cell_num = 0;
                        // col_num counts cells placed on this page across all rows and is not
                        // reset inside the loops, so the break below caps the page at
                        // No_of_Cells_per_Page cells. That break exits only the column loop, so
                        // the remaining outer passes end at once.
                        for (int j = 0; j < pv_nm_noofcol.Value; j++) {
                            if (!(col_num < No_of_Cells_per_Page)) break;
                            // This break stops the job once its total cell count has been placed.
                            if (!(COUNT_No_of_Printed_Cell < count_cell_tot)) break;
                            COUNT_No_of_Printed_Cell++;
                            col_num = col_num + 1;
                            // The counter is raised before this preview check, so the 101st cell
                            // is counted but not drawn. The end-of-page test then sees a count of
                            // at least 100.
                            if (Run_Print_preview_Dilog) { if (COUNT_No_of_Printed_Cell > 100) { break; } }

                            #region Print Both Side & Pic Orientation sort part
                            // Before drawing, SET_ValueChanger is called with the current
                            // ROW_INDEX, the binding table, the batch flags and a face code.
                            // Two-sided cards pass F and B, cards with more than two sides also
                            // pass L and R, and single-sided cards pass only the selected Side.
                            if (Req_num_of_sides > 1) {
                                My_Get_and_Set.SET_ValueChanger(Local_Req_num_of_sides, paneltoprint, paneltoprint_back, paneltoprint_Left, paneltoprint_Rite, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing, Dataset_Batch_For_Print, "F", false, false);
                                My_Get_and_Set.SET_ValueChanger(Local_Req_num_of_sides, paneltoprint, paneltoprint_back, paneltoprint_Left, paneltoprint_Rite, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing, Dataset_Batch_For_Print, "B", false, false);
                                if (Req_num_of_sides > 2) {
                                    My_Get_and_Set.SET_ValueChanger(Local_Req_num_of_sides, paneltoprint, paneltoprint_back, paneltoprint_Left, paneltoprint_Rite, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing, Dataset_Batch_For_Print, "L", false, false);
                                    My_Get_and_Set.SET_ValueChanger(Local_Req_num_of_sides, paneltoprint, paneltoprint_back, paneltoprint_Left, paneltoprint_Rite, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing, Dataset_Batch_For_Print, "R", false, false);
                                }
                            } else {
                                My_Get_and_Set.SET_ValueChanger(Local_Req_num_of_sides, paneltoprint, paneltoprint_back, paneltoprint_Left, paneltoprint_Rite, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing, Dataset_Batch_For_Print, Side, false, false);
                            }
                            // In the fit branch each face is placed at
                            // New_X/New_Y_For_Fit_Wid_Margin after
                            // Scaling_Page_Size_And_Card_Size(true), not at the stepping cursor.
                            if (Fit_Pictur_to_Frame) {
                                No_of_Cells_per_Page = 1;
                                G.ResetTransform();
                                x = New_X_For_Fit_Wid_Margin();
                                y = New_Y_For_Fit_Wid_Margin();
                                float x1 = x, y1 = y;
                                if (!this.radioButton_Both.Checked) {
                                    Scaling_Page_Size_And_Card_Size(true);
                                    ROTATE_CARD = false;
                                    // In single-face mode, front and back rotate when their
                                    // orientation combo is at index 1; the left and right inside
                                    // faces never rotate here.
                                    if (this.radioButton_Front.Checked) {
                                        card2print = paneltoprint;
                                        if (comboBox_FRNT_ORI.SelectedIndex == 1) {//Landscape
                                            ROTATE_CARD = true;
                                        }
                                    } else if (this.radioButton_Back.Checked) { card2print = paneltoprint_back; if (comboBox_BACK_ORI.SelectedIndex == 1) { ROTATE_CARD = true; } } else if (this.radioButton_IN_LEFT.Checked) { card2print = paneltoprint_Left; ROTATE_CARD = false; } else if (this.radioButton_IN_RITE.Checked) { card2print = paneltoprint_Rite; ROTATE_CARD = false; }
                                    PointF CELL_POINT = new PointF((float)x, (float)y);
                                    x = New_X_For_Fit_Wid_Margin();
                                    y = New_Y_For_Fit_Wid_Margin();
                                    x1 = x; y1 = y;
                                    // With Zoom_Value at 100 the point equals the fit origin, so
                                    // (30, 40) stays (30, 40).
                                    CELL_POINT = new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0));
                                    MyPrint_Card_Funtion_Printing(G, card2print, CELL_POINT, ROTATE_CARD, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, Side);
                                } else
                                {
                                    Scaling_Page_Size_And_Card_Size(true);
                                    // Duplex fit draws one face per page, chosen by
                                    // DUPLEX_PAGE_NUM. With 2 sides, values 1 and 2 give front
                                    // then back. With 4 sides, values 1, 2 and 3 give front, left
                                    // (setting duplex_Left_Print) and right, and 4 gives the back
                                    // and clears both flags so the next card starts again at the
                                    // front.
                                    if (Duplex_printing.Checked) {
                                        ROTATE_CARD = false;
                                        if (DUPLEX_PAGE_NUM % Req_num_of_sides != 0) {
                                            card2print = paneltoprint; In_Sides = "F";

                                            if (Req_num_of_sides > 2) {
                                                if (duplex_front_found) {
                                                    if (!duplex_Left_Print) {
                                                        card2print = paneltoprint_Left; In_Sides = "L";
                                                        duplex_Left_Print = true;
                                                    } else {
                                                        card2print = paneltoprint_Rite; In_Sides = "R";
                                                    }
                                                }
                                            }
                                            // HasMorePages is set on each non-back page. When
                                            // printing, the end-of-page test below overwrites it;
                                            // in preview it stays set when that test takes its
                                            // else path.
                                            e.HasMorePages = true;
                                            if (!duplex_front_found) { duplex_front_found = true; }

                                        } else {
                                            duplex_front_found = false; duplex_Left_Print = false;
                                            card2print = paneltoprint_back;
                                            G.ResetTransform();
                                            x = x1; y = y1;
                                            x = x / X_Scaling; y = y / Y_Scaling;
                                        }
                                        // Duplex pages draw one face at full scale, so the
                                        // second-face factors simply copy X_Scaling and Y_Scaling.
                                        X_Scaling2nd_Back = X_Scaling;
                                        Y_Scaling2nd_Back = Y_Scaling;
                                        In_Sides = "B";
                                        {
                                            PointF CELL_POINT = new PointF((float)x, (float)y);
                                            x = New_X_For_Fit_Wid_Margin();
                                            y = New_Y_For_Fit_Wid_Margin();
                                            x1 = x; y1 = y;
                                            CELL_POINT = new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0));
                                            MyPrint_Card_Funtion_Printing(G, card2print, CELL_POINT, ROTATE_CARD, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);
                                        }
                                    } else {
                                        // Without duplex, two sides share one page, so one scale
                                        // axis is halved. HalfTop stacks the faces and halves Y,
                                        // any other orientation halves X (1.0417 becomes about
                                        // 0.52), and other side counts keep full factors.
                                        if (Reqired_sides == 2) {
                                            if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop) {//Back Top - front Bottom
                                                X_Scaling2nd_Back = X_Scaling;
                                                Y_Scaling2nd_Back = Y_Scaling / 2;
                                            } else { //Half Front/at Top
                                                X_Scaling2nd_Back = X_Scaling / 2;
                                                Y_Scaling2nd_Back = Y_Scaling;
                                            }
                                        } else {

                                            X_Scaling2nd_Back = X_Scaling;
                                            Y_Scaling2nd_Back = Y_Scaling;
                                        }
                                        card2print = paneltoprint;
                                        {
                                            PointF CELL_POINT = new PointF((float)x, (float)y);
                                            x = New_X_For_Fit_Wid_Margin();
                                            y = New_Y_For_Fit_Wid_Margin();
                                            x1 = x; y1 = y;
                                            // Card_Width and Card_Height end up as half the page's
                                            // printable width and height and serve as quadrant
                                            // offsets for the Quater layouts. A page width of 816
                                            // with 48 + 48 margins gives (816 - 96) / 2 = 360.
                                            float Card_Width = paneltoprint.Width;
                                            float Card_Height = paneltoprint.Height;
                                            float Current_Setting_Bodering_Width = 0;
                                            float Current_Setting_Bodering_Height = 0;
                                            Current_Setting_Bodering_Width = Current_Setting_Left_Margin + Current_Setting_Right_Margin;
                                            Current_Setting_Bodering_Height = Current_Setting_Top_Margin + Current_Setting_Bottom_Margin;
                                            Card_Width = Current_Setting_Page_Width - Current_Setting_Bodering_Width;
                                            Card_Width = (Card_Width / 2);
                                            Card_Height = Current_Setting_Page_Height - Current_Setting_Bodering_Height;
                                            Card_Height = (Card_Height / 2);

                                            // HalfSide puts the back at the fit origin and the
                                            // front to its right by MyCard_Orignal_Width plus
                                            // Margin_Between_Front_And_Back_Side. With origin x
                                            // 30, width 324 and margin 10, the front starts at
                                            // 364.
                                            if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfSide) {
                                                In_Sides = "B";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint_back, new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0)), false, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                                CELL_POINT = new PointF((float)((x + MyCard_Orignal_Width) * Zoom_Value / 100.0) + (float)(Margin_Between_Front_And_Back_Side * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0));
                                                In_Sides = "F";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint, CELL_POINT, false, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);
                                            } else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop) {
                                                In_Sides = "B";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint_back, new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0)), true, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                                CELL_POINT = new PointF((float)(x * Zoom_Value / 100.0), (float)((y + MyCard_Orignal_Height) * Zoom_Value / 100.0) + (float)(Margin_Between_Front_And_Back_Side * Zoom_Value / 100.0));
                                                In_Sides = "F";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint, CELL_POINT, false, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);
                                            } else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterSide) {
                                                x = (x / X_Scaling); y = (y / Y_Scaling);
                                                CELL_POINT = new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0));
                                                In_Sides = "R";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint_Rite, CELL_POINT, true, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                                G.ResetTransform();
                                                x = (x1 + Card_Width); y = y1;
                                                x = (x / X_Scaling); y = (y / Y_Scaling);
                                                CELL_POINT = new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0));
                                                In_Sides = "L";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint_Left, CELL_POINT, true, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                                G.ResetTransform();
                                                x = x1; y = (y1 + Card_Height);
                                                x = (x / X_Scaling); y = (y / Y_Scaling);
                                                CELL_POINT = new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0));
                                                In_Sides = "B";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint_back, CELL_POINT, false, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                                G.ResetTransform();
                                                x = x1 + Card_Width; y = (y1 + Card_Height);
                                                x = (x / X_Scaling); y = (y / Y_Scaling);
                                                CELL_POINT = new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0));
                                                In_Sides = "F";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint, CELL_POINT, false, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);
                                                G.ResetTransform();
                                            } else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterTop) {
                                                x = (x / X_Scaling); y = (y / Y_Scaling);
                                                CELL_POINT = new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0));
                                                In_Sides = "R";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint_Rite, CELL_POINT, true, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                                G.ResetTransform();
                                                x = x1 + Card_Width; y = y1;
                                                x = (x / X_Scaling); y = (y / Y_Scaling);
                                                CELL_POINT = new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0));
                                                In_Sides = "B";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint_back, CELL_POINT, true, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                                G.ResetTransform();
                                                x = x1; y = (y1 + Card_Height);
                                                x = (x / X_Scaling); y = (y / Y_Scaling);
                                                CELL_POINT = new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0));
                                                In_Sides = "L";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint_Left, CELL_POINT, true, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                                G.ResetTransform();
                                                x = x1 + Card_Width; y = (y1 + Card_Height);
                                                x = (x / X_Scaling); y = (y / Y_Scaling);
                                                CELL_POINT = new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0));
                                                In_Sides = "F";
                                                MyPrint_Card_Funtion_Printing(G, paneltoprint, CELL_POINT, false, X_Scaling2nd_Back, Y_Scaling2nd_Back, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);
                                                G.ResetTransform();
                                            }
                                        }
                                    }
                                }
                                // x and y are zeroed after every fit cell, so the stepping code
                                // below starts from the origin.
                                x = 0; y = 0;
                            } else {
                                // Outside fit mode the cell origin is the stepping cursor in
                                // 1/96-inch units; on each page it starts at the parsed left and
                                // top margins.
                                PointF CELL_POINT = new PointF((float)x, (float)y);
                                if (!this.radioButton_Both.Checked) {
                                    ROTATE_CARD = false;
                                    if (this.radioButton_Front.Checked) {
                                        card2print = paneltoprint;
                                        if (comboBox_FRNT_ORI.SelectedIndex == 1) {//Landscape
                                            ROTATE_CARD = true;
                                        }
                                    } else if (this.radioButton_Back.Checked) { card2print = paneltoprint_back; if (comboBox_BACK_ORI.SelectedIndex == 1) { ROTATE_CARD = true; } } else if (this.radioButton_IN_LEFT.Checked) { card2print = paneltoprint_Left; ROTATE_CARD = false; } else if (this.radioButton_IN_RITE.Checked) { card2print = paneltoprint_Rite; ROTATE_CARD = false; }
                                    MyPrint_Card_Funtion_Printing(G, card2print, CELL_POINT, ROTATE_CARD, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, Side);
                                } else
                                {
                                    // Duplex without fit follows the same face cycle as the fit
                                    // branch, drawn at the cursor position.
                                    if (Duplex_printing.Checked) {
                                        ROTATE_CARD = false;
                                        if (DUPLEX_PAGE_NUM % Req_num_of_sides != 0) {
                                            card2print = paneltoprint; In_Sides = "F";

                                            if (Req_num_of_sides > 2) {
                                                if (duplex_front_found) {
                                                    if (!duplex_Left_Print) {
                                                        card2print = paneltoprint_Left; In_Sides = "L";
                                                        duplex_Left_Print = true;
                                                    } else {
                                                        card2print = paneltoprint_Rite; In_Sides = "R";
                                                    }
                                                }
                                            }
                                            e.HasMorePages = true;
                                            if (!duplex_front_found) { duplex_front_found = true; }

                                        } else {
                                            duplex_front_found = false; duplex_Left_Print = false;
                                            card2print = paneltoprint_back; In_Sides = "B";
                                        }
                                        MyPrint_Card_Funtion_Printing(G, card2print, CELL_POINT, ROTATE_CARD, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);
                                    } else {
                                        // HalfSide draws the back at the cursor and the front at x
                                        // + card width + side margin; for example, x 48, width 324
                                        // and margin 10 give 382. CELL_POINT is a struct, so
                                        // changing its X only affects later draws.
                                        if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfSide) {
                                            In_Sides = "B";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint_back, CELL_POINT, false, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                            CELL_POINT.X = (float)(x + this.MyCard_Orignal_Width + this.Margin_Between_Front_And_Back_Side);
                                            In_Sides = "F";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint, CELL_POINT, false, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);
                                        } else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop) {
                                            In_Sides = "B";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint_back, CELL_POINT, true, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);
                                            CELL_POINT.Y = (float)(y + this.MyCard_Orignal_Height + this.Margin_Between_Front_And_Back_Side);
                                            In_Sides = "F";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint, CELL_POINT, false, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);
                                        } else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterSide) {//FOLD_THIS_CARD_AT_QUATER&Side
                                            In_Sides = "R";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint_Rite, new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0)), true, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                            CELL_POINT.X = (float)(x + MyCard_Orignal_Width + Margin_Between_Front_And_Back_Side);
                                            In_Sides = "L";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint_Left, CELL_POINT, true, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                            CELL_POINT.X = (float)(x);
                                            CELL_POINT.Y = (float)(y + MyCard_Orignal_Height + Margin_Between_Front_And_Back_Side);
                                            In_Sides = "B";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint_back, CELL_POINT, false, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                            CELL_POINT.X = (float)(x + MyCard_Orignal_Width + Margin_Between_Front_And_Back_Side);
                                            In_Sides = "F";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint, CELL_POINT, false, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                        } else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterTop) {
                                            In_Sides = "R";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint_Rite, new PointF((float)(x * Zoom_Value / 100.0), (float)(y * Zoom_Value / 100.0)), true, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                            CELL_POINT.X = (float)(x + MyCard_Orignal_Width + Margin_Between_Front_And_Back_Side);
                                            In_Sides = "B";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint_back, CELL_POINT, true, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                            CELL_POINT.X = (float)(x);
                                            CELL_POINT.Y = (float)(y + MyCard_Orignal_Height + Margin_Between_Front_And_Back_Side);
                                            In_Sides = "L";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint_Left, CELL_POINT, true, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);

                                            CELL_POINT.X = (float)(x + MyCard_Orignal_Width + Margin_Between_Front_And_Back_Side);
                                            In_Sides = "F";
                                            MyPrint_Card_Funtion_Printing(G, paneltoprint, CELL_POINT, false, X_Scaling, Y_Scaling, true, mirror_img, mirror_img_FV, row_num, cell_num, In_Sides);
                                        }
                                    }
                                }
                            }
                            #endregion

                            // The position recorded and logged is the x/y this cell was drawn
                            // from, before the cursor steps on.
                            List_of_Points.Add(new PointF(x, y));
                            Save_Print_Var_Log("W", "Card NUM : " + COUNT_No_of_Printed_Cell.ToString());
                            Save_Print_Var_Log("W", "Card LOCATION : " + new PointF(x, y).ToString());

                            #region Print Both Side & Pic Orientation sort part
                            // Stepping for Both uses a vertical block of card height times side
                            // count plus side margin for HalfTop and four-sided cards. With four
                            // sides, both this step and the HalfSide step below run in the same
                            // cell.
                            if (this.radioButton_Both.Checked) {
                                if ((Reqired_sides == 4) || ((Reqired_sides == 2) && (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop))) {
                                    if (pv_nm_noofcol.Value == 1) {
                                        // The room test asks whether one more block fits below
                                        // this one, meaning 2 × block + y + bottom ≤ paper height.
                                        // For card height 204, two sides and no side margin, the
                                        // block is 408; with paper 1056, y 96 and bottom 48 this
                                        // leaves 504 ≥ 408, so y moves to 96 + 408 +
                                        // Vertical_Margin and x returns to the left margin. If the
                                        // test fails, x and y stay as they are.
                                        if ((MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin) <= (paper_height - ((MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin) + y + Bottom_Margin))) {
                                            y = (float)(y + (MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin + Vertical_Margin));
                                            x = Current_Setting_Left_Margin;
                                        }
                                    }
                                    if (pv_nm_noofcol.Value > 1) {
                                        // Moving right is allowed while x is below (width +
                                        // spacing) × (columns − 1). With width 324, spacing 10 and
                                        // two columns, 334 > 48 on the first cell, and since 324 ≤
                                        // 816 − (324 + 48 + 48) = 396, x moves to 382. On the next
                                        // cell 334 > 382 fails, so the cursor wraps to a new row.
                                        if ((MyCard_Orignal_Width + Horizontal_Margin) * ((float)pv_nm_noofcol.Value - 1) > x) {
                                            if (MyCard_Orignal_Width <= (paper_width - (MyCard_Orignal_Width + x + Rite_Margin))) {
                                                x = x + MyCard_Orignal_Width + Horizontal_Margin;
                                                // When j is the last column index, y also advances
                                                // by one block height in the same step.
                                                if (pv_nm_noofcol.Value != 1 && pv_nm_noofcol.Value - 1 == j) { y = (float)(y + (MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin + Vertical_Margin)); }
                                            } else {
                                                if ((MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin) <= (paper_height - ((MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin) + y + Bottom_Margin))) {
                                                    y = (float)(y + (MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin + Vertical_Margin));
                                                    x = Current_Setting_Left_Margin;
                                                }
                                            }
                                        } else {
                                            if ((MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin) <= (paper_height - ((MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin) + y + Bottom_Margin))) {
                                                y = (float)(y + (MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin + Vertical_Margin));
                                                x = Current_Setting_Left_Margin;
                                            }
                                        }
                                    }
                                }
                                // HalfSide stepping with one column moves down by a single card
                                // height plus Vertical_Margin, with no room check. With more
                                // columns, x advances by card width × side count + side margin +
                                // spacing, for example 648 + 10 + 10 = 668 for width 324 and two
                                // sides.
                                if (((Reqired_sides == 4) || ((Reqired_sides == 2) && (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfSide)))) {
                                    if (pv_nm_noofcol.Value == 1) {
                                        y = (float)(y + (MyCard_Orignal_Height + Vertical_Margin));
                                        x = Current_Setting_Left_Margin;
                                    }
                                    if (pv_nm_noofcol.Value > 1) {
                                        if (((MyCard_Orignal_Width * 2) + Horizontal_Margin) * ((float)pv_nm_noofcol.Value - 1) > x) {
                                            if ((MyCard_Orignal_Width * 2) + Between_Side_Margin <= (paper_width - ((MyCard_Orignal_Width * 2) + Between_Side_Margin + x + Rite_Margin))) {
                                                x = x + MyCard_Orignal_Width * Local_Req_num_of_sides + Between_Side_Margin + Horizontal_Margin;
                                            } else {
                                                if (MyCard_Orignal_Height + Between_Side_Margin <= (paper_height - ((MyCard_Orignal_Height + Between_Side_Margin) + y + Bottom_Margin))) {
                                                    y = (float)(y + (MyCard_Orignal_Height + Vertical_Margin));
                                                    x = Current_Setting_Left_Margin;
                                                }
                                            }
                                        } else {
                                            if (MyCard_Orignal_Height + Between_Side_Margin <= (paper_height - ((MyCard_Orignal_Height + Between_Side_Margin) + y + Bottom_Margin))) {
                                                y = (float)(y + (MyCard_Orignal_Height + Vertical_Margin));
                                                x = Current_Setting_Left_Margin;
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion

                            // Single-face stepping follows the vertical-block rules above, but its
                            // room test subtracts only card height × side count, without the side
                            // margin.
                            if (!this.radioButton_Both.Checked) {
                                if (pv_nm_noofcol.Value == 1) {
                                    if ((MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin) <= (paper_height - ((MyCard_Orignal_Height * Local_Req_num_of_sides) + y + Bottom_Margin))) {
                                        y = (float)(y + (MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin + Vertical_Margin));
                                        x = Current_Setting_Left_Margin;
                                    }
                                }
                                if (pv_nm_noofcol.Value > 1) {

                                    if ((MyCard_Orignal_Width + Horizontal_Margin) * ((float)pv_nm_noofcol.Value - 1) > x) {
                                        if (MyCard_Orignal_Width <= (paper_width - (MyCard_Orignal_Width + x + Rite_Margin)))//if it can occure in right margin then horizontal margin should count 
                                        {
                                            x = x + MyCard_Orignal_Width + Horizontal_Margin;
                                            if (pv_nm_noofcol.Value != 1 && pv_nm_noofcol.Value - 1 == j) { y = (float)(y + (MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin + Vertical_Margin)); }

                                        } else {
                                            if ((MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin) <= (paper_height - ((MyCard_Orignal_Height * Local_Req_num_of_sides) + y + Bottom_Margin))) {
                                                y = (float)(y + (MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin + Vertical_Margin));
                                                x = Current_Setting_Left_Margin;
                                            }
                                        }
                                    } else {
                                        if ((MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin) <= (paper_height - ((MyCard_Orignal_Height * Local_Req_num_of_sides) + y + Bottom_Margin))) {
                                            y = (float)(y + (MyCard_Orignal_Height * Local_Req_num_of_sides + Between_Side_Margin + Vertical_Margin));
                                            x = Current_Setting_Left_Margin;
                                        }
                                    }
                                }
                            }
                            // cell_num counts cells within one outer pass and is passed to each
                            // draw call; it restarts at 0 on every pass.
                            cell_num = cell_num + 1;

                            // In duplex mode ROW_INDEX advances only when DUPLEX_PAGE_NUM is a
                            // multiple of the side count, so every face of one card reads the same
                            // data row. Otherwise each cell moves to the next row.
                            if (Duplex_printing.Checked) { if (DUPLEX_PAGE_NUM % Req_num_of_sides == 0) { ROW_INDEX = ROW_INDEX + 1; } } else { ROW_INDEX = ROW_INDEX + 1; }
                        }
                        // row_num counts outer passes on this page, including passes whose column
                        // loop broke at once.
                        row_num = row_num + 1;
                    }
                    x = 0;
                    y = 0;
                    if (!Fit_Pictur_to_Frame) {
                        G.ResetTransform(); //show cliping any garbage over print page
                        G.ResetClip();  //show bottom right cliping of any garbage over print page
                        // The white strips are drawn in the same scaled 1/96-inch space as the
                        // layout and cover the bottom and right margin bands. With paper 816 ×
                        // 1056 and a bottom margin of 48, the bottom strip spans y 1008 to 1056
                        // across the full width.
                        G.ScaleTransform(X_Scaling, Y_Scaling);
                        G.FillRectangle(Brushes.White, 0, paper_height - Bottom_Margin, paper_width, Bottom_Margin);
                        G.FillRectangle(Brushes.White, paper_width - Rite_Margin, 0, Rite_Margin, paper_height);
                    }
                    // In preview another page is requested while pages and cells remain and fewer
                    // than 100 cells are placed. Reaching 100 cancels the preview, and when
                    // nothing remains the elapsed time is recorded.
                    if (Run_Print_preview_Dilog) {
                        if (page < Requird_pages && COUNT_No_of_Printed_Cell < count_cell_tot) {
                            if (COUNT_No_of_Printed_Cell < 100) { e.HasMorePages = true; }
                            if (COUNT_No_of_Printed_Cell >= 100) { e.Cancel = true; }
                        } else {
                            Form1.mainobj.Calculate_Time_Taken("PRINT");
                        }
                    } else {
                        // When printing, pages continue until the job's cell count is reached, and
                        // this overwrites any HasMorePages value set by the duplex step.
                        if (COUNT_No_of_Printed_Cell < count_cell_tot) {
                            e.HasMorePages = true;
                        } else { e.HasMorePages = false; }
                    }
                    // page counts finished calls and controls both the first-page logging and the
                    // Requird_pages limit.
                    page = page + 1;
                    GC.Collect();
                } else {
                    // Past the page limit nothing is drawn; the job ends and the elapsed time is
                    // recorded.
                    e.HasMorePages = false;
                    Form1.mainobj.Calculate_Time_Taken("PRINT");
                }
            } catch (Exception ex) {
                // Any failure not handled inside is reported and stops the job: HasMorePages is
                // cleared and Cancel is set, which cancels the rest of the print or preview.
                Form1.mainobj.Message_Box_Log(ex.Message);
                e.HasMorePages = false;
                e.Cancel = true;
            }
        }
    }
}
