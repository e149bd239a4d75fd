/*
 * Renders the print preview. It checks the selected print range, converts the typed margins into
 * page units, paints a white page bitmap and places card sides on it row by row. It then shows a
 * one-third-size thumbnail in pictureBox_prev and centres that box inside black_panel.
 * Update_Preview_View reads many form controls and class members (ROW_INDEX, List_of_Points,
 * X_Scaling, Y_Scaling, printImage, the current margins) and writes several of them back, so later
 * code sees what the last preview left. For each card it first calls
 * My_Get_and_Set.SET_ValueChanger for the needed side letters at ROW_INDEX, then passes a panel, a
 * zoomed point and the scales to MyPrint_Card_Funtion_Printing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;



namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : Form
    {

        #region View
        /// <summary>
        /// Rebuilds the preview image from the current settings and stores call_from_form_load in
        /// rhs_preview_from_load before drawing. A failed check returns from inside the try, so the
        /// refresh, thumbnail and centring steps after the try are skipped and the old preview
        /// stays on screen.
        /// </summary>
        public void Update_Preview_View(bool call_from_form_load = false)
        {
            try
            {
                // No preview while the form is loading or while Main_flag is set. These guards
                // come before any member is changed, so an early exit leaves all state as it was.
                if (form_load || form_loading)
                    return;
                if (Main_flag)
                    return;

                Refresh_Side_Acc_Card_Fold();

                // Temp_side is taken once, after the fold refresh. In fit mode it chooses how the
                // scaling is split, and in the both-sides layout it chooses which row and column
                // step rules apply.
                int Temp_side = Req_num_of_sides;

                // The numeric from/to boxes are checked first. For example, from 5 and to 3 shows
                // the message and stops before anything is drawn.
                int Start_Range = (int)num_prnt_from.Value;
                int End_Range = (int)num_print_to.Value;

                if (Start_Range > End_Range)
                {
                    Form1.mainobj.Message_Box_Show("Please select valid range.");
                    return;
                }
                // The range members compared next are read after this call. A start above the end,
                // such as 10 and 1, is rejected with the same message.
                Get_Range_Param();
                if (start_card_range > end_card_range) // Case when Start_Card_Range=10 and End_Card_Range=1;
                {
                    Form1.mainobj.Message_Box_Show("Please select valid range.");
                    return;
                }
                // A zero cell count ends the method here, before the timer starts and before
                // printImage is replaced.
                No_of_Cells_per_Page = Convert.ToInt32(pv_nm_maxcells.Value);

                //+++++  Error Handling   +++++
                if (No_of_Cells_per_Page == 0)
                   return;
                //++++++++++++++++++++++++++++

                Form1.mainobj.Assign_Start_Time();

                rhs_preview_from_load = call_from_form_load;

                Arrange_side_prev_image_to_center();

                // DUPLEX_PAGE_NUM starts at 1 for every preview, and the duplex branches test
                // DUPLEX_PAGE_NUM % Req_num_of_sides. With 2 sides, 1 % 2 = 1 picks the front;
                // with 1 side, 1 % 1 = 0 picks the back.
                DUPLEX_PAGE_NUM = 0;
                DUPLEX_PAGE_NUM++;

                // The mirror checkbox and the radioButton_mirr_img_FV state are read once and
                // passed unchanged to every MyPrint_Card_Funtion_Printing call.
                bool mirror_image = checkBox_mirror_image.Checked;
                bool Is_four_side_printing_enabled = radioButton_mirr_img_FV.Checked;
                flag = true;
                ROW_INDEX = 0;
                // List_of_Points is emptied here and refilled with the unzoomed top-left of each
                // card that the grid path draws.
                List_of_Points.Clear();
                int Card_Number_Counter_per_Sheet = 0;
                float new_x_local = 0;
                float new_y_local = 0;
                Mypanel tempPanel = paneltoprint;
                bool flipImage = false;
                float X_Scaling_Local = 1; 
                float Y_Scaling_Local = 1; 

                // The page bitmap has the full page size in page units. Zoom is applied to draw
                // positions, never to the bitmap size.
                float All_Cards_Width_Local = Current_Setting_Page_Width;
                float All_Cards_Height_Local = Current_Setting_Page_Height;
                // A new printImage is allocated on every call. It is disposed and set to null once
                // the thumbnail has been taken.
                printImage = new Bitmap((int)All_Cards_Width_Local, (int)All_Cards_Height_Local); // total page live image


                double temp_unit_convert = Get_unit_convertor();
                
                try
                {

                    // Margin text is divided by the unit factor, multiplied by 96.5, then rounded
                    // by Convert.ToInt32 to the nearest integer with ties to even. For example,
                    // "10" with a factor of 2 gives 482.5, which becomes 482. Text that is not a
                    // number throws and is logged, leaving the failing margin and any after it at
                    // 0.
                    new_x_local = Convert.ToInt32((Convert.ToDouble(pv_txt_leftmargin.Text)) / temp_unit_convert * 96.5);

                    new_y_local = Convert.ToInt32((Convert.ToDouble(pv_txt_Topmarging.Text)) / temp_unit_convert * 96.5);
                }
                catch (Exception ex)
                {

                    Form1.mainobj.Message_Box_Log(ex.Message);
                }


                // X_Scaling and Y_Scaling go back to 1 on every pass. The fit path calls
                // Scaling_Page_Size_And_Card_Size before reading them, while the grid path passes
                // them to the draw calls as set here.
                X_Scaling = 1;
                Y_Scaling = 1;

                // The parsed left and top margins go into the members the grid code uses to return
                // x to the left edge at each new row.
                Current_Setting_Left_Margin = new_x_local;
                Current_Setting_Top_Margin = new_y_local;

                try
                {
                    // Right and bottom margins use 96 rather than 96.5, so "10" with a factor of 2
                    // gives exactly 480. A field whose text fails to parse keeps its previous
                    // value.
                    Current_Setting_Right_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_rightmargin.Text)) / temp_unit_convert * 96);
                    Current_Setting_Bottom_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_bottommargin.Text)) / temp_unit_convert * 96);
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                // With fit-picture ticked there is one cell per page, the left/top start point is
                // 0 and all cell and front/back gaps are 0. The margin members written above keep
                // their values.
                if (pv_chb_fitpic.Checked == true)
                {
                    No_of_Cells_per_Page = 1;
                    new_x_local = 0;
                    new_y_local = 0;

                    Cell_Horizontal_Margin = Convert.ToSingle(0);
                    Cell_Vertical_Margin = Convert.ToSingle(0);
                    Margin_Between_Front_And_Back_Side = Convert.ToSingle(0);
                }
                // Local copies of the margins and gaps fix the values used by the placement checks
                // for the rest of this pass.
                var Right_Margin_loc = Convert.ToSingle(Current_Setting_Right_Margin);
                var Bottom_Margin_loc = Convert.ToSingle(Current_Setting_Bottom_Margin);
                var Cell_Horizontal_Margin_loc = Cell_Horizontal_Margin;
                var curvert_Local_margin = Cell_Vertical_Margin;
                var Front_Back_Margin_loc = Margin_Between_Front_And_Back_Side;


                if (pv_nm_maxcells.Value == 0)
                {
                    pv_nm_maxcells.Value = 1;
                    No_of_Cells_per_Page = 1;
                }

                // Draw Card to bitmp and then larger bitmap
                int side_local = Req_num_of_sides;
                int cardhave = 1;

                // With one side there is no front/back gap, so a row step is just the card height
                // plus the vertical cell margin.
                if (side_local == 1)
                    Front_Back_Margin_loc = 0;

                // Page width is divided by one card width plus the horizontal gap and the right
                // and left margins, then rounded. For example, 1000 / (300 + 10 + 20 + 20) = 2.86,
                // which rounds to 3.
                cardhave = Convert.ToInt32(All_Cards_Width_Local / (MyCard_Orignal_Width + Cell_Horizontal_Margin + Right_Margin_loc + new_x_local));

                bool print_batch_flag = false;
                // Dataset rows are used only when the box is ticked and Form1.mainobj.USE_Dataset
                // is also true. Otherwise both the member and the local flag are false.
                if (checkBox_Print_from_dataset.Checked == true)
                {
                    Dataset_Batch_For_Print = Form1.mainobj.USE_Dataset;
                    print_batch_flag = Form1.mainobj.USE_Dataset;
                }
                else
                {
                    Dataset_Batch_For_Print = false;
                    print_batch_flag = false;
                }



                bool ExcelBatchProcessing_local = false;
                // The Excel flag follows Form1.mainobj.USE_ExcelBinding only when its box is
                // ticked. The ExcelBatchProcessing member is cleared only when the box is
                // unticked; otherwise it is left unchanged.
                if (pv_chb_printfrom_excel.Checked == true)
                {
                    ExcelBatchProcessing_local = Form1.mainobj.USE_ExcelBinding;
                }
                else
                {
                    ExcelBatchProcessing_local = false;
                    ExcelBatchProcessing = false;
                }

                // For duplex the card count from the range is multiplied by the side count, and
                // the page is forced to one cell. For example, 5 cards with 2 sides gives 10.
                var required_Number_of_Card = Get_Range_Param();
                if (Duplex_printing.Checked == true)
                {
                    required_Number_of_Card *= Req_num_of_sides;
                    No_of_Cells_per_Page = 1;
                }


                // All drawing below goes through gr onto printImage. The whole page is filled
                // white first, so areas without a card are white in the thumbnail.
                Graphics gr = Graphics.FromImage(printImage);


                RectangleF total_image_rect = new RectangleF(0, 0, All_Cards_Width_Local, All_Cards_Height_Local);
                gr.FillRectangle(whiteBrush, total_image_rect);

               var  margin_pen = new Pen(Color.Silver, 0.5f);

                // here selecte main margin
                int Main_x_margin = (int)(Current_Setting_Left_Margin * Zoom_Value / 100);
                int Main_y_margin = (int)(Current_Setting_Top_Margin * Zoom_Value / 100);
                int Main_x_margin_right = (int)(Current_Setting_Right_Margin * Zoom_Value / 100);
                int Main_x_margin_bottom = (int)(Current_Setting_Bottom_Margin * Zoom_Value / 100);


                // margin_rect starts one pixel above and left of the scaled left/top margin. Its
                // size is the picture box size minus both scaled margins and one pixel, so it is
                // sized from the box on screen, not from the bitmap.
                margin_rect = new Rectangle(Main_x_margin - 1, Main_y_margin - 1, pictureBox_prev.Width - (Main_x_margin_right + (Main_x_margin + 1)), pictureBox_prev.Height - (Main_x_margin_bottom + (Main_y_margin + 1)));
                
                // The margin outline is drawn only at Zoom_Value 33 with its checkbox ticked. It
                // is drawn again after the cards so it ends up on top of them.
                if (Zoom_Value == 33)
                {
                    if (chk_lanelMargin.Checked)
                    {
                        margin_pen = new Pen(Color.Silver, 0.5f);
                        gr.DrawRectangle(margin_pen, margin_rect);
                    }
                }

                // ROW_INDEX counts data rows from the start of the range. The grid path advances
                // it once for each card it places.
                ROW_INDEX = start_card_range;

                int Counter_loop = 0;
                string PRT_FROM_FIRST = "", PRT_FROM_SECOND = ""; //Added during Excel Binding to handle Right and Left cards
                // PRT_FROM_FIRST names the single side to print when Both is not selected. The
                // checks run in order, so a later ticked option wins; it stays "F" when front is
                // chosen.
                PRT_FROM_FIRST = "F";

                Refresh_Side_Acc_Card_Fold();

                if (radioButton_Both.Checked == false)
                {
                    if (radioButton_Back.Checked == true)
                    {
                        PRT_FROM_FIRST = "B";
                    }


                    if (radioButton_IN_LEFT.Checked == true)
                    {
                        PRT_FROM_FIRST = "L";
                    }


                    if (radioButton_IN_RITE.Checked == true)
                    {
                        PRT_FROM_FIRST = "R";
                    }
                }




                // Each pass of the outer loop is one row. x returns to the left margin while y
                // keeps the value reached by the previous row. The end of the range is excluded,
                // and Counter_loop counts these passes.
                for (int inc = start_card_range; inc < end_card_range; inc++)
                {
                    int Temp_Index_For_Setting_WhileLooping = 0;



                    new_x_local = Current_Setting_Left_Margin;


                  
                    for (int col_index = 0; col_index < pv_nm_noofcol.Value; col_index++) // Requirement of no. of column..................
                    {
                        // The per-sheet counter caps the placed cards at both the cell count and
                        // the required number. Once the cap is reached, every remaining row breaks
                        // here at once and nothing more is drawn.
                        if (Card_Number_Counter_per_Sheet >= No_of_Cells_per_Page || Card_Number_Counter_per_Sheet >= required_Number_of_Card)
                            break;

                        Card_Number_Counter_per_Sheet += 1;



                        // With more than one side, values are set for F and B, plus L and R when
                        // there are more than two sides. With one side, only the side in
                        // PRT_FROM_FIRST is set. Every call uses the same ROW_INDEX.
                        if (Req_num_of_sides > 1)
                        {
                            My_Get_and_Set.SET_ValueChanger(side_local, paneltoprint, paneltoprint_back, paneltoprint_Left, paneltoprint_Rite, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing_local, print_batch_flag, "F", true, true);


                            My_Get_and_Set.SET_ValueChanger(side_local, paneltoprint, paneltoprint_back, paneltoprint_Left, paneltoprint_Rite, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing_local, print_batch_flag, "B", true, true);

                            if (Req_num_of_sides > 2)
                            {
                                My_Get_and_Set.SET_ValueChanger(side_local, paneltoprint, paneltoprint_back, paneltoprint_Left, paneltoprint_Rite, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing_local, print_batch_flag, "L", true, true);
                                My_Get_and_Set.SET_ValueChanger(side_local, paneltoprint, paneltoprint_back, paneltoprint_Left, paneltoprint_Rite, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing_local, print_batch_flag, "R", true, true);
                            }
                        }
                        else
                        {
                            My_Get_and_Set.SET_ValueChanger(side_local, paneltoprint, paneltoprint_back, paneltoprint_Left, paneltoprint_Rite, ROW_INDEX, Form1.mainobj.Binding_DataTable, ExcelBatchProcessing_local, print_batch_flag, PRT_FROM_FIRST, true, true);
                        }

                        // Fit mode draws at the point from the fit helpers and then leaves the
                        // column loop. On this path the grid advance, List_of_Points and ROW_INDEX
                        // are not updated.
                        if (Fit_Pictur_to_Frame == true)
                        {
                            gr.ResetTransform();

                            new_x_local = New_X_For_Fit_Wid_Margin();
                            new_y_local = New_Y_For_Fit_Wid_Margin();

                            float xx1 = new_x_local;
                            float yy1 = new_y_local;
                            // For a single chosen side, the radio buttons pick the panel. Only
                            // front and back can be flipped, and only when their orientation combo
                            // is at index 1.
                            if (!radioButton_Both.Checked)
                            {
                                Scaling_Page_Size_And_Card_Size();
                                flipImage = false;

                                if (radioButton_Front.Checked == true)
                                {
                                    tempPanel = paneltoprint;
                                    if (comboBox_FRNT_ORI.SelectedIndex == 1)
                                    {
                                        flipImage = true;
                                    }
                                }
                                else if (radioButton_Back.Checked == true)
                                {
                                    tempPanel = paneltoprint_back;
                                    if (comboBox_BACK_ORI.SelectedIndex == 1)
                                    {
                                        flipImage = true;
                                    }
                                }
                                else if (radioButton_IN_LEFT.Checked == true)
                                {
                                    tempPanel = paneltoprint_Left;
                                }
                                else if (radioButton_IN_RITE.Checked == true)
                                {
                                    tempPanel = paneltoprint_Rite;
                                }


                                PointF pt = new PointF(new_x_local, new_y_local);
                                new_x_local = New_X_For_Fit_Wid_Margin();
                                new_y_local = New_Y_For_Fit_Wid_Margin();



                                float xx = new_x_local;
                                float yy = new_y_local;
                                xx1 = xx;
                                yy1 = yy;
                                // The fit point is zoomed the same way as grid points. A point at
                                // (100, 50) at zoom 33 is drawn at (33, 16.5).
                                PointF pt1 = new PointF(xx * Zoom_Value / 100, yy * Zoom_Value / 100);

                                MyPrint_Card_Funtion_Printing(gr, tempPanel, pt1, flipImage, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_FIRST);


                            }

                            else
                            {


                                Scaling_Page_Size_And_Card_Size();
                                // Duplex in fit mode draws one side per page, chosen by the page
                                // counter: the front panel when the remainder is not 0, the back
                                // panel otherwise.
                                if (Duplex_printing.Checked == true)
                                {
                                    flipImage = false;
                                    if (DUPLEX_PAGE_NUM % Req_num_of_sides != 0)
                                    {
                                        PRT_FROM_SECOND = "F";
                                        tempPanel = paneltoprint;
                                    }
                                    else
                                    {
                                        gr.ResetTransform();

                                        new_x_local = xx1;
                                        new_y_local = yy1 + pictureBox_prev.ClientRectangle.Height;
                                        new_x_local = new_x_local / X_Scaling;
                                        new_y_local = new_y_local / Y_Scaling;
                                        tempPanel = paneltoprint_back;
                                        PRT_FROM_SECOND = "B";
                                    }

                                    X_Scaling_Local = X_Scaling;
                                    Y_Scaling_Local = Y_Scaling;



                                    PointF pt = new PointF(new_x_local, new_y_local);
                                    new_x_local = New_X_For_Fit_Wid_Margin();
                                    new_y_local = New_Y_For_Fit_Wid_Margin();



                                    float xx = new_x_local;
                                    float yy = new_y_local;
                                    xx1 = xx;
                                    yy1 = yy;
                                    PointF pt1 = new PointF(xx * Zoom_Value / 100, yy * Zoom_Value / 100);


                                    MyPrint_Card_Funtion_Printing(gr, tempPanel, pt1, flipImage, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                }
                                else
                                {

                                    // Without duplex, two sides share the page in fit mode.
                                    // HalfTop halves the vertical scale, and any other orientation
                                    // halves the horizontal scale. Other side counts keep the full
                                    // scale.
                                    if (Temp_side == 2)
                                    {
                                        if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop)
                                        {
                                            X_Scaling_Local = X_Scaling;
                                            Y_Scaling_Local = Y_Scaling / 2;
                                        }
                                        else
                                        {
                                            X_Scaling_Local = X_Scaling / 2;
                                            Y_Scaling_Local = Y_Scaling;
                                        }
                                    }
                                    else
                                    {
                                        X_Scaling_Local = X_Scaling;
                                        Y_Scaling_Local = Y_Scaling;
                                    }
                                    PointF pt = new PointF(new_x_local, new_y_local);


                                    new_x_local = New_X_For_Fit_Wid_Margin();
                                    new_y_local = New_Y_For_Fit_Wid_Margin();



                                    float xx = new_x_local;
                                    float yy = new_y_local;
                                    xx1 = xx;
                                    yy1 = yy;

                                    tempPanel = paneltoprint;
                                    PointF pt11;

                                    // Temp_width and Temp_height are half the page width and
                                    // height left after the margins. For example, a 1000-wide page
                                    // with 20 on each side gives (1000 - 40) / 2 = 480, the offset
                                    // to the second quadrant. The starting values taken from
                                    // paneltoprint are replaced before use.
                                    float Temp_width = paneltoprint.Width;
                                    float Temp_height = paneltoprint.Height;
                                    float Total_Width_paneltoprint = 0, Total_height_paneltoprint = 0;
                                    Total_Width_paneltoprint = Current_Setting_Left_Margin + Current_Setting_Right_Margin;
                                    Total_height_paneltoprint = Current_Setting_Top_Margin + Current_Setting_Bottom_Margin;

                                    Temp_width = Current_Setting_Page_Width - Total_Width_paneltoprint;
                                    Temp_width = Temp_width / 2;
                                    Temp_height = Current_Setting_Page_Height - Total_height_paneltoprint;
                                    Temp_height = Temp_height / 2;
                                    // HalfSide draws the back at the fit point and the front to
                                    // its right, offset by the card width plus the front/back gap.
                                    // Neither is flipped.
                                    if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfSide)
                                    {
                                        PRT_FROM_SECOND = "B";
                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint_back, new PointF(xx * Zoom_Value / 100, yy * Zoom_Value / 100), false, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                        pt11 = new PointF((xx + MyCard_Orignal_Width) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100, yy * Zoom_Value / 100);
                                        PRT_FROM_SECOND = "F";
                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint, pt11, false, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                    }
                                    else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop)
                                    {
                                        // HalfTop draws the back flipped at the fit point and the
                                        // front below it, offset by the card height plus the
                                        // front/back gap.
                                        PRT_FROM_SECOND = "B";
                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint_back, new PointF(xx * Zoom_Value / 100, yy * Zoom_Value / 100), true, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                        pt11 = new PointF(xx * Zoom_Value / 100, (yy + MyCard_Orignal_Height) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100);
                                        PRT_FROM_SECOND = "F";
                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint, pt11, false, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);

                                    }
                                    else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterSide)
                                    {
                                        // QuaterSide fills four quadrants of the margin area:
                                        // right at the fit point, left shifted by Temp_width, back
                                        // shifted by Temp_height, front shifted by both. Right and
                                        // left are flipped. Each corner is divided by the scale
                                        // before zooming, and the transform is reset between
                                        // draws.
                                        new_x_local = (new_x_local) / X_Scaling;
                                        new_y_local = (new_y_local) / Y_Scaling;
                                        PointF pt_q1 = new PointF((new_x_local) * Zoom_Value / 100, (new_y_local) * Zoom_Value / 100);
                                        PRT_FROM_SECOND = "R";
                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint_Rite, pt_q1, true, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                        gr.ResetTransform();

                                        new_x_local = xx1 + Temp_width;
                                        new_y_local = yy1;

                                        new_x_local = new_x_local / X_Scaling;
                                        new_y_local = new_y_local / Y_Scaling;
                                        PointF pt_q2 = new PointF((new_x_local) * Zoom_Value / 100, (new_y_local) * Zoom_Value / 100);
                                        PRT_FROM_SECOND = "L";

                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint_Left, pt_q2, true, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);


                                        gr.ResetTransform();
                                        new_x_local = xx1;
                                        new_y_local = yy1 + Temp_height;
                                        new_x_local = new_x_local / X_Scaling;
                                        new_y_local = new_y_local / Y_Scaling;
                                        PointF pt_q3 = new PointF((new_x_local) * Zoom_Value / 100, (new_y_local) * Zoom_Value / 100);
                                        PRT_FROM_SECOND = "B";
                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint_back, pt_q3, false, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);

                                        gr.ResetTransform();

                                        new_x_local = xx1 + Temp_width;
                                        new_y_local = yy1 + Temp_height;
                                        new_x_local = new_x_local / X_Scaling;
                                        new_y_local = new_y_local / Y_Scaling;
                                        PointF pt_q4 = new PointF((new_x_local) * Zoom_Value / 100, (new_y_local) * Zoom_Value / 100);

                                        PRT_FROM_SECOND = "F";
                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint, pt_q4, false, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                        gr.ResetTransform();
                                    }

                                    else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterTop)
                                    {
                                        //Place Frnt_Left
                                        new_x_local = (new_x_local) / X_Scaling;
                                        // QuaterTop uses the same four quadrants in another order:
                                        // right top-left, back top-right, left bottom-left, front
                                        // bottom-right. All but the front are flipped.
                                        new_y_local = (new_y_local) / Y_Scaling;
                                        PointF pt_q1 = new PointF((new_x_local) * Zoom_Value / 100, (new_y_local) * Zoom_Value / 100);
                                        PRT_FROM_SECOND = "R";
                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint_Rite, pt_q1, true, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);

                                        gr.ResetTransform();
                                        //Place Back
                                        new_x_local = xx1 + Temp_width;
                                        new_y_local = yy1;
                                        new_x_local = new_x_local / X_Scaling;
                                        new_y_local = new_y_local / Y_Scaling;
                                        PointF pt_q2 = new PointF((new_x_local) * Zoom_Value / 100, (new_y_local) * Zoom_Value / 100);
                                        PRT_FROM_SECOND = "B";

                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint_back, pt_q2, true, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                        gr.ResetTransform();

                                        //Place Left

                                        new_x_local = xx1;
                                        new_y_local = yy1 + Temp_height;
                                        new_x_local = new_x_local / X_Scaling;
                                        new_y_local = new_y_local / Y_Scaling;
                                        PointF pt_q3 = new PointF((new_x_local) * Zoom_Value / 100, (new_y_local) * Zoom_Value / 100);
                                        PRT_FROM_SECOND = "L";

                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint_Left, pt_q3, true, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);

                                        gr.ResetTransform();

                                        //Place Front
                                        new_x_local = xx1 + Temp_width;
                                        new_y_local = yy1 + Temp_height;
                                        new_x_local = new_x_local / X_Scaling;
                                        new_y_local = new_y_local / Y_Scaling;
                                        PointF pt_q4 = new PointF((new_x_local) * Zoom_Value / 100, (new_y_local) * Zoom_Value / 100);
                                        PRT_FROM_SECOND = "F";
                                        MyPrint_Card_Funtion_Printing(gr, paneltoprint, pt_q4, false, X_Scaling_Local, Y_Scaling_Local, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                        gr.ResetTransform();
                                    }
                                }

                            }
                            // The fit point is restored after drawing. The break that follows ends
                            // this row after a single card.
                            new_x_local = xx1;
                            new_y_local = yy1;

                            break; // SINCE ON FIT COLUMN NOT REQUIRED WE WOULD BREAK RITE HERE
                        }
                        PointF movedremap1 = new PointF();


                        // Grid path for a single chosen side. The panel and flip follow the same
                        // rules as in fit mode, and the card goes at the current point zoomed by
                        // Zoom_Value / 100, using the scales set above.
                        if (!radioButton_Both.Checked)
                        {


                            flipImage = false;
                            if (radioButton_Front.Checked == true)
                            {
                                tempPanel = paneltoprint;
                                if (comboBox_FRNT_ORI.SelectedIndex == 1)
                                {
                                    flipImage = true;
                                }
                            }
                            else if (radioButton_Back.Checked == true)
                            {
                                tempPanel = paneltoprint_back;
                                if (comboBox_BACK_ORI.SelectedIndex == 1)
                                {
                                    flipImage = true;
                                }
                            }
                            else if (radioButton_IN_LEFT.Checked == true)
                            {
                                tempPanel = paneltoprint_Left;
                            }
                            else if (radioButton_IN_RITE.Checked == true)
                            {
                                tempPanel = paneltoprint_Rite;
                            }


                            MyPrint_Card_Funtion_Printing(gr, tempPanel, new PointF(new_x_local * Zoom_Value / 100, new_y_local * Zoom_Value / 100), flipImage, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_FIRST);


                        }

                        else if (radioButton_Both.Checked)
                        {
                            PointF movedremap = new PointF();

                            // Duplex in the grid path draws one side per cell, chosen by
                            // DUPLEX_PAGE_NUM % Req_num_of_sides. The front goes at the current
                            // point; the back goes one card height plus the front/back gap lower.
                            if (Duplex_printing.Checked == true)
                            {
                                flipImage = false;

                                if (DUPLEX_PAGE_NUM % Req_num_of_sides != 0)
                                {
                                    PRT_FROM_SECOND = "F";
                                    movedremap1 = new PointF(new_x_local * Zoom_Value / 100, new_y_local * Zoom_Value / 100);



                                    tempPanel = paneltoprint;
                                    MyPrint_Card_Funtion_Printing(gr, tempPanel, movedremap1, flipImage, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                }
                                else
                                {
                                    tempPanel = paneltoprint_back;
                                    PRT_FROM_SECOND = "B";

                                    movedremap = new PointF(new_x_local * Zoom_Value / 100, (new_y_local + MyCard_Orignal_Height) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100);

                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint_back, movedremap, flipImage, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                }


                            }
                            else
                            {
                                // Both sides without duplex place one block per cell. HalfSide
                                // puts the back at the point and the front to its right after the
                                // card width and gap. For example, with a 300 card width, a 10 gap
                                // and zoom 100, a point at x 20 puts the front at 330.
                                if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfSide)
                                {
                                    gr.ResetTransform();


                                    PRT_FROM_SECOND = "B";
                                    movedremap1 = new PointF(new_x_local * Zoom_Value / 100, new_y_local * Zoom_Value / 100);

                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint_back, movedremap1, false, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);

                                    movedremap = new PointF((new_x_local + MyCard_Orignal_Width) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100, new_y_local * Zoom_Value / 100);

                                    gr.ResetTransform();
                                    PRT_FROM_SECOND = "F";
                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint, movedremap, false, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                }
                                else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop)
                                {
                                    // HalfTop puts the back, flipped, at the point and the front
                                    // directly below it after the card height and gap.
                                    gr.ResetTransform();
                                    PRT_FROM_SECOND = "B";
                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint_back, new PointF(new_x_local * Zoom_Value / 100, new_y_local * Zoom_Value / 100), true, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);

                                    movedremap = new PointF(new_x_local * Zoom_Value / 100, (new_y_local + MyCard_Orignal_Height) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100);

                                    gr.ResetTransform();
                                    PRT_FROM_SECOND = "F";
                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint, movedremap, false, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                }
                                else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterSide)
                                {
                                    // QuaterSide builds a two-by-two block. Right and left go on
                                    // top, both flipped; back and front go below, unflipped. Each
                                    // second column and row is shifted by one card size plus the
                                    // gap.
                                    gr.ResetTransform();

                                    PRT_FROM_SECOND = "R";
                                    movedremap = new PointF(new_x_local * Zoom_Value / 100, new_y_local * Zoom_Value / 100);
                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint_Rite, movedremap, true, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                    gr.ResetTransform();

                                    movedremap = new PointF((new_x_local + MyCard_Orignal_Width) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100, new_y_local * Zoom_Value / 100);

                                    PRT_FROM_SECOND = "L";
                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint_Left, movedremap, true, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);

                                    movedremap = new PointF(new_x_local * Zoom_Value / 100, (new_y_local + MyCard_Orignal_Height) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100);
                                    gr.ResetTransform();
                                    PRT_FROM_SECOND = "B";
                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint_back, movedremap, false, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);

                                    movedremap = new PointF((new_x_local + MyCard_Orignal_Width) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100, (new_y_local + MyCard_Orignal_Height) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100);
                                    gr.ResetTransform();

                                    PRT_FROM_SECOND = "F";
                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint, movedremap, false, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                }
                                else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterTop)
                                {
                                    // QuaterTop uses the same two-by-two block with right and back
                                    // on top and left and front below. Only the front is drawn
                                    // unflipped.
                                    gr.ResetTransform();
                                    PRT_FROM_SECOND = "R";
                                    movedremap = new PointF(new_x_local * Zoom_Value / 100, new_y_local * Zoom_Value / 100);
                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint_Rite, movedremap, true, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                    gr.ResetTransform();

                                    PRT_FROM_SECOND = "B";
                                    movedremap = new PointF((new_x_local + MyCard_Orignal_Width) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100, new_y_local * Zoom_Value / 100);
                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint_back, movedremap, true, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                    gr.ResetTransform();

                                    PRT_FROM_SECOND = "L";
                                    movedremap = new PointF(new_x_local * Zoom_Value / 100, (new_y_local + MyCard_Orignal_Height) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100);
                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint_Left, movedremap, true, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                    gr.ResetTransform();

                                    movedremap = new PointF((new_x_local + MyCard_Orignal_Width) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100, (new_y_local + MyCard_Orignal_Height) * Zoom_Value / 100 + Margin_Between_Front_And_Back_Side * Zoom_Value / 100);
                                    PRT_FROM_SECOND = "F";
                                    MyPrint_Card_Funtion_Printing(gr, paneltoprint, movedremap, false, X_Scaling, Y_Scaling, true, mirror_image, Is_four_side_printing_enabled, Counter_loop, Temp_Index_For_Setting_WhileLooping, PRT_FROM_SECOND);
                                }
                                //----------------------------end Card_Orientation.QuaterTop---------------------

                            }

                        }
                        else
                        {
                            Form1.mainobj.Message_Box_Show("No side found.");
                            return;
                        }

                        // This index is reset to 0 at the start of each row and increased after
                        // each card. The first card of a row passes 0, the second 1, and so on.
                        Temp_Index_For_Setting_WhileLooping += 1;

                        //+++++++ Get Point +++++
                        List_of_Points.Add(new PointF(new_x_local, new_y_local));

                        // With both sides, two step rules apply: a vertical one for stacked sides
                        // and a horizontal one for side-by-side sides. With four sides, both
                        // blocks run one after the other for the same card.
                        if (radioButton_Both.Checked == true)
                        {
                            // For stacked sides a row step is card height × side count plus the
                            // gap and the vertical margin. For example, height 200, 2 sides, gap
                            // 10 and margin 5 give 415. The step happens only when another such
                            // block still fits above the bottom margin; otherwise the point stays
                            // put.
                            if (Temp_side == 4 || (Temp_side == 2 && Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop))
                            {
                                if (pv_nm_noofcol.Value == 1)
                                {
                                    //++++++++++ THIS IS CHECK FOR MARGIN +++++++
                                    if (MyCard_Orignal_Height * side_local + Front_Back_Margin_loc <= All_Cards_Height_Local - (MyCard_Orignal_Height * side_local + Front_Back_Margin_loc +
                                        new_y_local + Bottom_Margin_loc))
                                    {
                                        // NEW LOCATION
                                        new_y_local = new_y_local + MyCard_Orignal_Height * side_local + Front_Back_Margin_loc + curvert_Local_margin;
                                        new_x_local = Current_Setting_Left_Margin;
                                    }
                                }
                                if (pv_nm_noofcol.Value > 1)
                                {
                                    // x advances by card width plus horizontal margin under two
                                    // conditions: x is still left of (width + margin) × (columns −
                                    // 1), and the next card fits before the right margin.
                                    // Otherwise the point wraps to the left margin one row lower,
                                    // if the height allows.
                                    if ((MyCard_Orignal_Width + Cell_Horizontal_Margin_loc) * ((float)pv_nm_noofcol.Value - 1) > new_x_local)
                                    {

                                        if (MyCard_Orignal_Width <= All_Cards_Width_Local - (MyCard_Orignal_Width + new_x_local + Right_Margin_loc))
                                        {
                                            new_x_local = new_x_local + MyCard_Orignal_Width + Cell_Horizontal_Margin_loc;

                                            // On the last column y also steps down while x keeps
                                            // its new value. The outer loop then resets x to the
                                            // left margin.
                                            if (col_index == pv_nm_noofcol.Value - 1)
                                                new_y_local = new_y_local + MyCard_Orignal_Height * side_local + Front_Back_Margin_loc + curvert_Local_margin;
                                        }
                                        else
                                        {
                                            //++++++++++ THIS IS CHECK FOR MARGIN +++++++
                                            if (MyCard_Orignal_Height * side_local + Front_Back_Margin_loc <= All_Cards_Height_Local - (MyCard_Orignal_Height * side_local + Front_Back_Margin_loc +
                                                new_y_local + Bottom_Margin_loc))
                                            {
                                                // NEW LOCATION
                                                new_y_local = new_y_local + MyCard_Orignal_Height * side_local + Front_Back_Margin_loc + curvert_Local_margin;
                                                new_x_local = Current_Setting_Left_Margin;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //++++++++++ THIS IS CHECK FOR MARGIN +++++++
                                        if (MyCard_Orignal_Height * side_local + Front_Back_Margin_loc <= All_Cards_Height_Local - (MyCard_Orignal_Height * side_local + Front_Back_Margin_loc +
                                            new_y_local + Bottom_Margin_loc))
                                        {
                                            // NEW LOCATION
                                            new_y_local = new_y_local + MyCard_Orignal_Height * side_local + Front_Back_Margin_loc + curvert_Local_margin;
                                            new_x_local = Current_Setting_Left_Margin;
                                        }
                                    }
                                }
                            }

                            // Side-by-side sides use one card height per row. The horizontal step
                            // is card width × side count plus the gap and horizontal margin, while
                            // the threshold and fit checks use twice the card width.
                            if (Temp_side == 4 || (Temp_side == 2 && Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfSide))
                            {
                                // With one column, y steps down by card height plus vertical
                                // margin without any fit check.
                                if (pv_nm_noofcol.Value == 1)
                                {
                                    new_y_local = new_y_local + MyCard_Orignal_Height + curvert_Local_margin;
                                    new_x_local = Current_Setting_Left_Margin;
                                }

                                if (pv_nm_noofcol.Value > 1)
                                {
                                    if ((MyCard_Orignal_Width * 2 + Cell_Horizontal_Margin_loc) * ((float)pv_nm_noofcol.Value - 1) > new_x_local)
                                    {
                                        //++++++++++ THIS IS CHECK FOR MARGIN +++++++
                                        if (MyCard_Orignal_Width * 2 + Front_Back_Margin_loc <= All_Cards_Width_Local - (MyCard_Orignal_Width * 2 + Front_Back_Margin_loc +
                                            new_x_local + Right_Margin_loc) )
                                        {
                                            // NEW LOCATION
                                            new_x_local = new_x_local + MyCard_Orignal_Width * side_local + Front_Back_Margin_loc + Cell_Horizontal_Margin_loc;

                                        }
                                        else
                                        {
                                            //++++++++++ THIS IS CHECK FOR MARGIN +++++++
                                            if (MyCard_Orignal_Height + Front_Back_Margin_loc <= All_Cards_Height_Local - (MyCard_Orignal_Height + Front_Back_Margin_loc +
                                                new_y_local + Bottom_Margin_loc))
                                            {
                                                // NEW LOCATION
                                                new_y_local = new_y_local + MyCard_Orignal_Height + curvert_Local_margin;
                                                new_x_local = Current_Setting_Left_Margin;

                                            }
                                        }
                                    }
                                    else
                                    {
                                        //++++++++++ THIS IS CHECK FOR MARGIN +++++++
                                        if (MyCard_Orignal_Height + Front_Back_Margin_loc <= All_Cards_Height_Local - (MyCard_Orignal_Height + Front_Back_Margin_loc +
                                            new_y_local + Bottom_Margin_loc))
                                        {
                                            // NEW LOCATION
                                            new_y_local = new_y_local + MyCard_Orignal_Height + curvert_Local_margin;
                                            new_x_local = Current_Setting_Left_Margin;

                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When one side is chosen, a single column steps down only if the next
                            // block fits. For example, height 200, margin 5, page height 1100, y
                            // 20 and bottom 20 give 200 ≤ 1100 − (200 + 20 + 20) = 860, so y
                            // becomes 225.
                            if (pv_nm_noofcol.Value == 1)
                            {
                                if (MyCard_Orignal_Height * side_local + Front_Back_Margin_loc <= All_Cards_Height_Local - (MyCard_Orignal_Height * side_local + new_y_local + Bottom_Margin_loc))
                                {
                                    new_y_local = new_y_local + MyCard_Orignal_Height * side_local + Front_Back_Margin_loc + curvert_Local_margin;
                                    new_x_local = Current_Setting_Left_Margin;

                                }
                            }



                            if (pv_nm_noofcol.Value > 1)
                            {
                                // Example with 3 columns, width 300, margin 10, page width 1000
                                // and left and right margins of 20. The threshold is 620, and
                                // cards are drawn at x 20, 330 and 640. After the third, 640 is
                                // past the threshold, so the point wraps to the left margin one
                                // row lower.
                                if ((MyCard_Orignal_Width + Cell_Horizontal_Margin_loc) * ((float)pv_nm_noofcol.Value - 1) > new_x_local)
                                {
                                    //++++++++++ THIS IS CHECK FOR MARGIN +++++++
                                    if (MyCard_Orignal_Width <= All_Cards_Width_Local - (MyCard_Orignal_Width + new_x_local + Right_Margin_loc))
                                    {
                                        // NEW LOCATION
                                        new_x_local = new_x_local + MyCard_Orignal_Width + Cell_Horizontal_Margin_loc;

                                        if (col_index == pv_nm_noofcol.Value - 1)
                                            new_y_local = new_y_local + MyCard_Orignal_Height * side_local + Front_Back_Margin_loc + curvert_Local_margin;
                                    }
                                    else
                                    {
                                        //++++++++++ THIS IS CHECK FOR MARGIN +++++++
                                        if (MyCard_Orignal_Height * side_local + Front_Back_Margin_loc <= All_Cards_Height_Local - (MyCard_Orignal_Height * side_local + new_y_local +
                                            Bottom_Margin_loc))
                                        {
                                            // NEW LOCATION
                                            new_y_local = new_y_local + MyCard_Orignal_Height * side_local + Front_Back_Margin_loc + curvert_Local_margin;
                                            new_x_local = Current_Setting_Left_Margin;

                                        }
                                    }

                                }
                                else
                                {
                                    //++++++++++ THIS IS CHECK FOR MARGIN +++++++
                                    if (MyCard_Orignal_Height * side_local + Front_Back_Margin_loc <= All_Cards_Height_Local - (MyCard_Orignal_Height * side_local + new_y_local +
                                        Bottom_Margin_loc))
                                    {
                                        // NEW LOCATION
                                        new_y_local = new_y_local + MyCard_Orignal_Height * side_local + Front_Back_Margin_loc + curvert_Local_margin;
                                        new_x_local = Current_Setting_Left_Margin;

                                    }
                                }
                            }
                        }

                        // ROW_INDEX moves to the next data row only after a card is drawn and
                        // positioned, so the next SET_ValueChanger call reads the following row.
                        ROW_INDEX++;
                    }

                    Counter_loop += 1;
                }



                // The outline is drawn again after the cards, with the transform reset so nothing
                // left by the last card's drawing moves it.
                if (Zoom_Value == 33)
                {
                    if (chk_lanelMargin.Checked)
                    {
                        gr.ResetTransform();

                        
                        margin_pen = new Pen(Color.Silver, 0.5f);
                        gr.DrawRectangle(margin_pen, margin_rect);
                    }
                }


                // ROW_INDEX goes back to 0 and the Graphics is released before the bitmap is read
                // for the thumbnail.
                ROW_INDEX = 0;

                gr.Dispose();
                gr = null;

            }
            catch (Exception ex)
            {
                // Any exception during layout or drawing is only logged. Execution then continues
                // with the refresh and thumbnail steps below.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            pictureBox_prev.Refresh();

            // The thumbnail is one third of the page size each way. For example, a 1000 × 1500
            // page gives 333 × 500. It is assigned to pictureBox_prev before printImage is
            // disposed and set to null.
            if (Current_Setting_Page_Width > 0 && Current_Setting_Page_Height > 0)
            {
                Image thumbnail = null;
                int dis_scaling = 3;
                thumbnail = printImage.GetThumbnailImage((int)(Current_Setting_Page_Width / dis_scaling), (int)(Current_Setting_Page_Height / dis_scaling), null, IntPtr.Zero);
                pictureBox_prev.Image = thumbnail;


                // dispose
                printImage.Dispose();
                printImage = null;

                pictureBox_prev.Refresh();
            }

            // Centring runs after the new image is set, on every path that reaches the end of the
            // method.
            Center_Previewer();

            // Pairs with the Assign_Start_Time call made after the range checks, passing this
            // method's name.
            Form1.mainobj.Calculate_Time_Taken("Update_Preview_View");

        }
        #endregion

        #region CONTROL_POSITION
        /// <summary>
        /// Centres pictureBox_prev inside black_panel. For example, a 900-high panel and a 600-high
        /// box give a top of 150. A box larger than the panel gives a negative offset, which is
        /// replaced by 5.
        /// </summary>
        private void Center_Previewer()
        {
            try
            {
                black_panel.AutoScroll = false;
                pictureBox_prev.Top = (black_panel.Height - pictureBox_prev.Height) / 2;
                pictureBox_prev.Left = (black_panel.Width - pictureBox_prev.Width) / 2;



                // Protect negative top
                if (pictureBox_prev.Top < 0)
                    pictureBox_prev.Top = 5;

                // Protect negative left
                if (pictureBox_prev.Left < 0)
                    pictureBox_prev.Left = 5;

                // Scrolling is turned back on only after the final position, including any clamp
                // to 5, has been set.
                black_panel.AutoScroll = true;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }


        }
        /// <summary>
        /// Adds pictureBox_prev to black_panel's controls each time the panel paints, unless
        /// form_load is set.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            if (form_load) return;


            black_panel.Controls.Add(pictureBox_prev);

        }
        /// <summary>
        /// Centres a control horizontally in its parent's client area. For example, a 500-wide
        /// parent and a 300-wide control give Left 100. A control wider than its parent is clamped
        /// to 2. A control with no parent throws on control.Parent, and the exception is logged.
        /// </summary>
        public static void CenterHorizontally(Control control)
        {
            try
            {
                Rectangle parentRec = control.Parent.ClientRectangle;
                control.Left = (parentRec.Width - control.Width) / 2;
                if (control.Left < 0)
                    control.Left = 2;

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Works like the horizontal version but uses the parent's client height, clamping Top to 2
        /// when the control is taller than its parent.
        /// </summary>
        public static void CenterVertically(Control control)
        {
            try
            {
                Rectangle parentRec = control.Parent.ClientRectangle;
                control.Top = (parentRec.Height - control.Height) / 2;
                if (control.Top < 0)
                    control.Top = 2;

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
    }
}
