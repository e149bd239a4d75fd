/*
 * Computes Code 128 check characters, configures QR encoders, draws image-shape outlines and saves
 * the colour theme, alongside assorted toolbar handlers on the main form. Checksums flow from
 * Get_Barcode_Value_With_Checksum_Value through Check_and_Get_code_128_for_checksum into
 * Calculate_And_Get_Code_128_Checksum. That last method picks a character set from the font name,
 * weights each input character by its position and reduces the sum modulo 103. The ribbon handlers
 * store one-letter shape codes on a T_PicBox, and Draw_Image_Shape_border turns those same codes
 * into a rectangle, an ellipse or a regular polygon built by StarPoints_TRIAL_POLY. Most methods
 * catch exceptions, log the message through Message_Box_Log and return a default value instead of
 * throwing.
 */
namespace Project_ID_Card_Part1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true when the sheet data looks usable. In the normal case it asks Obj for the
        /// row and column counts of sheet_index and fails if either is zero. When InError_Case is
        /// true it never touches the workbook and only checks that Excel_Data is not null. Any
        /// exception from the workbook calls is logged and yields false.
        /// </summary>
        public bool Check_Excel_Data_Loaded(ATPMain.VkExcel Obj, int sheet_index, ref System.Data.DataSet Excel_Data, bool InError_Case)
        {
            bool retval = true;
            try
            {
                if (!InError_Case)
                {
                    int no_of_row = Obj.GET_EXL_ROW_Count(sheet_index);
                    int no_of_col = Obj.GET_NO_Columns(sheet_index);
                    if (no_of_row == 0 || no_of_col == 0)
                    {
                        mainobj.Message_Box_Log("Row - col not fetched");
                        retval = false;
                    }
                }
                else
                {
                    if (Excel_Data == null)
                    {
                        retval = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Detects a locked file by opening it read-only and closing it at once. Only an exception
        /// whose message contains "already opened" or "used by another" counts as busy. Any other
        /// failure, such as a missing path, is logged and still returns false, so false does not
        /// prove the file exists.
        /// </summary>
        public bool Check_File_Is_Opened_Or_In_Use(string File_path)
        {
            bool file_busy = false;
            System.IO.FileStream fs = null;
            try
            {
                // FileMode.Open fails instead of creating the file, so this probe never leaves a
                // new empty file behind.
                fs = System.IO.File.Open(File_path, System.IO.FileMode.Open,
                    System.IO.FileAccess.Read);
                if (fs != null)
                    fs.Close();
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                if (ex.Message.Contains("already opened")
                    || ex.Message.Contains("used by another"))
                {
                    file_busy = true;
                }
            }
            return file_busy;
        }
        // backup and restore
        private void toolStripButton_backup_restore_Click(System.Object sender, System.EventArgs e)
        {
            // The toolbar button reuses the ribbon backup/restore handler, so both entry points
            // run the same code.
            ribbonButton_V_BK_RST_Click(sender, e);
        }
        private void toolStripLabel_zoom_value_Click(System.Object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Each shape menu item from here on forwards to a drawing-tool button handler with sender
        /// and e unchanged, so a shape's behaviour is changed in the DTool handler, not in these
        /// forwarders.
        /// </summary>
        private void rectangleToolStripMenuItem_Click_1(System.Object sender, System.EventArgs e)
        {
            DTool_tsbtn_rectangle_Click(sender, e);
        }
        private void ellipsToolStripMenuItem_Click_1(System.Object sender, System.EventArgs e)
        {
            DTool_tsbtn_ovel_Click(sender, e);
        }
        private void triangleToolStripMenuItem_Click_1(System.Object sender, System.EventArgs e)
        {
            DTool_tsbtn_tringle_Click(sender, e);
        }

        private void starToolStripMenuItem_Click_1(System.Object sender, System.EventArgs e)
        {
            DTool_tsbtn_star_Click(sender, e);
        }
        private void roundedRectangleToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            DTool_Round_rect_Click(sender, e);
        }
        private void diamondToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DTool_Diamond_Click(sender, e);
        }

        private void closedCurveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DTool_Closed_Curve_Click(sender, e);
        }

        private void pieToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DTool_pie_Click(sender, e);
        }
        private void Pentagon_toolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DTool_pentagon_Click(sender, e);
        }
        private void Hexagon_toolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DTool_hexagon_Click(sender, e);
        }
        private void Octagon_toolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DTool_Octagon_Click(sender, e);
        }
        private void Decagon_toolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DTool_Decagon_Click(sender, e);
        }
        /// <summary>
        /// polygon1 forwards to the custom-star tool and polygon3 to the 3-D star tool, so the menu
        /// item names do not line up with the handler names.
        /// </summary>
        private void polygon1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DTool_cus_star_Click(sender, e);
        }

        private void polygon2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DTool_polygon_Click(sender, e);
        }

        private void polygon3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DTool_polygon_3_d_star_Click(sender, e);
        }
        /// <summary>
        /// Returns num_points vertices of a regular polygon inscribed in the ellipse that fills
        /// bounds. The angle starts at -π/2, so the first vertex sits at the top centre, and each
        /// step adds 2π/num_points; because screen y grows downward, the points run clockwise. For
        /// example, 4 points in (0,0,100,60) give a=50, b=30 and centre (50,30), which yields the
        /// diamond (50,0), (100,30), (50,60), (0,30). Zero points gives an empty array, and a
        /// negative count throws from the allocation, which sits outside the try.
        /// </summary>
        public System.Drawing.PointF[] StarPoints_TRIAL_POLY(int num_points, System.Drawing.Rectangle bounds)
        {
            System.Drawing.PointF[] polygon = new System.Drawing.PointF[num_points];
            try
            {
                // Width / 2 is integer division done before the conversion to double. An odd width
                // of 101 therefore gives a radius of 50, and the shape ends half a pixel short of
                // the right edge.
                double a = bounds.Width / 2;
                double b = bounds.Height / 2;
                double cx = bounds.X + a;
                double cy = bounds.Y + b;
                double h = -1.5707963267948966;
                double h2 = 6.283185307179586 / num_points;
                for (int i = 0; i < num_points; i++)
                {
                    float x = ((float)(cx + a * System.Math.Cos(h)));
                    float y = ((float)(cy + b * System.Math.Sin(h)));
                    // The angle advances only after the point is computed, which keeps vertex 0 at
                    // the starting angle.
                    h += h2;
                    polygon[i] = new System.Drawing.PointF(x, y);
                }
            }
            catch
            {
            }
            return polygon;
        }

        /// <summary>
        /// Outlines ctrl_bounds with pen according to a one-letter shape code. The codes "" and "S"
        /// draw a rectangle and "E" draws an ellipse. The codes "D", "P", "H", "O" and "T" draw a
        /// regular polygon with 4, 5, 6, 8 or 10 vertices. Any other code draws nothing, and
        /// drawing errors are logged instead of rethrown.
        /// </summary>
        public void Draw_Image_Shape_border(System.Drawing.Graphics gr, System.Drawing.Pen pen,
        string image_shape, System.Drawing.Rectangle ctrl_bounds)
        {
            try
            {
                if (image_shape == "" || image_shape == "S")
                {
                    gr.DrawRectangle(pen, ctrl_bounds);
                }
                else if (image_shape == "E")
                {
                    gr.DrawEllipse(pen, ctrl_bounds);
                }
                else if (image_shape == "D" || image_shape == "P" ||
                    image_shape == "H" || image_shape == "O" ||
                    image_shape == "T")
                {
                    // Every branch below overwrites this starting value of 4, so a new polygon
                    // code has to be added both to the outer condition and to this chain.
                    int no_of_points = 4;
                    if (image_shape == "D")
                    {
                        no_of_points = 4;
                    }
                    else if (image_shape == "P")
                    {
                        no_of_points = 5;
                    }
                    else if (image_shape == "H")
                    {
                        no_of_points = 6;
                    }
                    else if (image_shape == "O")
                    {
                        no_of_points = 8;
                    }
                    else if (image_shape == "T")
                    {
                        no_of_points = 10;
                    }

                    System.Drawing.PointF[] My_Polygon = null;
                    My_Polygon = mainobj.StarPoints_TRIAL_POLY(no_of_points, ctrl_bounds);
                    gr.DrawPolygon(pen, My_Polygon);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Sets the selected picture box's outline code to "S" (rectangle), repaints the card and
        /// refreshes the property panel. The five handlers after it follow the same steps with "E",
        /// "D", "P", "H" and "O", which are codes Draw_Image_Shape_border handles.
        /// </summary>
        private void ribbonButton_IMG_RECT_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Returning while the property panel is loading keeps a click raised during that
                // load from changing the control.
                if (Right_Side_Properties.RHS_Loading_Properties)
                {
                    return;
                }
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                // The exact-type comparison leaves out classes derived from T_PicBox, so such
                // controls keep their shape.
                if (c.GetType() == typeof(T_PicBox))
                {
                    ((T_PicBox)mainobj.c).Image_Shape = "S";
                    mainobj.Repaint_card_canvas();
                    // The property panel is refreshed after the repaint so that it shows the newly
                    // set shape code.
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void ribbonButton_IMG_CRCL_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties)
                {
                    return;
                }
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (c.GetType() == typeof(T_PicBox))
                {
                    ((T_PicBox)mainobj.c).Image_Shape = "E";
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void ribbonButton_IMG_DIAMD_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties)
                {
                    return;
                }
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (c.GetType() == typeof(T_PicBox))
                {
                    ((T_PicBox)mainobj.c).Image_Shape = "D";
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        // shape for image
        private void ribbonButton_IMG_PENTA_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties)
                {
                    return;
                }
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (c.GetType() == typeof(T_PicBox))
                {
                    ((T_PicBox)mainobj.c).Image_Shape = "P";
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void ribbonButton_IMG_HEX_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties)
                {
                    return;
                }
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (c.GetType() == typeof(T_PicBox))
                {
                    ((T_PicBox)mainobj.c).Image_Shape = "H";
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void ribbonButton_IMG_OCT_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties)
                {
                    return;
                }
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (c.GetType() == typeof(T_PicBox))
                {
                    ((T_PicBox)mainobj.c).Image_Shape = "O";
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void toolStripButton_Ruler_Click(System.Object sender, System.EventArgs e)
        {
            // The ruler and grid toolbar buttons forward to the View menu handlers, so each toggle
            // has one implementation.
            toolStripMenuItem_view_ruler_Click(sender, e);
        }
        private void toolStripButton_grid_2_Click(System.Object sender, System.EventArgs e)
        {
            toolStripMenuItem_view_gridlines_Click(sender, e);
        }

        private void radioButton_double_side_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void radioButton_single_side_CheckedChanged(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Returns true only for the five Code 128 and UCC/EAN-128 font names, matched exactly and
        /// case-sensitively. Check_and_Get_code_128_for_checksum repeats the same list, so a new
        /// font name must be added in both places.
        /// </summary>
        public bool Check_its_128_chk_sum_case(string barcode_font)
        {
            bool valid_2 = false;
            if (barcode_font == "Code 128 Font" ||
                barcode_font == "Code 128 SET A Font" ||
                barcode_font == "Code 128 SET B Font" ||
                barcode_font == "Code 128 SET C Font" ||
                barcode_font == "UCC/EAN-128 Font")
            {
                valid_2 = true;
            }
            return valid_2;
        }
        /// <summary>
        /// Returns only the check value to append, never the barcode itself. The result is "" when
        /// use_chksum is false or when the font is not one of the five Code 128 names.
        /// </summary>
        public string Check_and_Get_code_128_for_checksum(string barcode_font, 
            string barcode_value, bool use_chksum)
        {
            string v_c28_chk = "";
            if (use_chksum)
            {
                if (barcode_font == "Code 128 Font" ||
                    barcode_font == "Code 128 SET A Font" ||
                    barcode_font == "Code 128 SET B Font" ||
                    barcode_font == "Code 128 SET C Font" ||
                    barcode_font == "UCC/EAN-128 Font")
                {
                    v_c28_chk = Calculate_And_Get_Code_128_Checksum(barcode_font, barcode_value);
                }
            }
            else
            {
                v_c28_chk = "";
            }
            return v_c28_chk;
        }
        /// <summary>
        /// Computes the Code 128 check value for the trimmed barcode_value. Sets A and B return one
        /// character derived from a weighted sum of character values. Set C returns a two-digit
        /// decimal string derived from a weighted sum of digit pairs. "Code 128 Font" keeps set
        /// "D", and UCC/EAN-128 data that passes no validator keeps "U"; neither matches a branch
        /// below, so both return "".
        /// </summary>
        public string Calculate_And_Get_Code_128_Checksum(string barcode_font,
                                    string barcode_value)
        {
            string retval = "";
            try
            {
                string code128Data = barcode_value.Trim();
                // Both branches reduce their sum modulo this constant, 103.
                const int _CODE128_STARTAV = 103;
                bool bEnableUCCEAN128 = false;
                string _CODE128C = "D";
                // These are the start values per set (A 103, B 104, C 105), and each one enters
                // the sum as its first term.
                int _CODE128_START = 103;

                if (barcode_font == "Code 128 Font")
                {
                    _CODE128C = "D";
                    _CODE128_START = 103;
                }
                else if (barcode_font == "Code 128 SET A Font")
                {
                    _CODE128C = "A";
                    _CODE128_START = 103;
                }
                else if (barcode_font == "Code 128 SET B Font")
                {
                    _CODE128C = "B";
                    _CODE128_START = 104;
                }
                else if (barcode_font == "Code 128 SET C Font")
                {
                    _CODE128C = "C";
                    _CODE128_START = 105;
                }
                else if (barcode_font == "UCC/EAN-128 Font")
                {
                    bEnableUCCEAN128 = true;
                    _CODE128C = "U";
                    _CODE128_START = 103;

                    // For UCC/EAN-128 the data decides the set: data passing
                    // Validation_for_numeric uses C. Otherwise Validation_for_Code128A and then
                    // Validation_for_Code128B are tried in that order, so data valid for both A
                    // and B uses A.
                    if (mainmodule.Validation_for_numeric(code128Data))
                    {
                        _CODE128C = "C";
                        _CODE128_START = 105;
                    }
                    else if (mainmodule.Validation_for_Code128A(code128Data))
                    {
                        _CODE128C = "A";
                        _CODE128_START = 103;
                    }
                    else if (mainmodule.Validation_for_Code128B(code128Data))
                    {
                        _CODE128C = "B";
                        _CODE128_START = 104;
                    }
                }
                string My_str_test = "";

                if (_CODE128C == "A" || _CODE128C == "B")
                {
                    // Code 128 barcode START character needed for checksum calc
                    int codeChar;
                    int iCode;

                    {
                        // Get the code of the first letter of the barcode
                        // We don't know if we are dealing with code 128 A , B or C
                        // We need to know because of the checksum calculation
                        codeChar = ConvertToASCIIInt(code128Data[0]);
                        // The sum starts with the start value plus the first character at weight
                        // 1. Under UCC/EAN-128 an extra 102 is added and the first character gets
                        // weight 2. Reading index 0 throws on empty input, and the outer catch
                        // turns that into "".
                        iCode = _CODE128_START;
                        if (bEnableUCCEAN128)
                        {
                            iCode += 102;
                            iCode += (codeChar * 2);
                        }
                        else
                        {
                            iCode += codeChar;
                        }
                        // Walks from the last character down to index 1, weighting the character
                        // at index i by i+1 (or by i+2 under UCC/EAN-128); index 0 was counted
                        // above. Example, set B with "AB": 104 + 33 for 'A', then 'B' adds 34 × 2
                        // = 68, for a sum of 205. Then 205 mod 103 = 102, and adding 32 gives
                        // character code 134.
                        for (int iCntR = (code128Data.Length - 1); iCntR > 0; iCntR--)
                        {
                            char cToChksum = System.Convert.ToChar(code128Data[iCntR]);
                            int tempToChksum = ConvertToASCIIInt(cToChksum);
                            if (bEnableUCCEAN128)
                            {
                                iCode += tempToChksum * (iCntR + 2);
                            }
                            else
                            {
                                iCode += tempToChksum * (iCntR + 1);
                            }
                        }

                        int checkSumModulus = iCode % _CODE128_STARTAV;
                        // The CheckSumModules is an index into the Code128 chart
                        // We need to find the ascii character for the checksum
                        checkSumModulus += 32;
                        string strCheckSumValue = ConvertToASCIIChar(checkSumModulus).ToString();
                        My_str_test = code128Data + retval;
                        retval = strCheckSumValue;
                    }
                }
                else if (_CODE128C == "C")
                {
                    // Set C always starts the sum at 105, whatever _CODE128_START holds.
                    int code128_START = 105;
                    int iCnt = 1;
                    int sumCntValues = 0;
                    int checkSumModulus = 0;
                    // Code 128 barcode START character needed for checksum calc
                    sumCntValues += code128_START;
                    if (bEnableUCCEAN128)
                    {
                        sumCntValues += 102;
                    }
                    // Reads the digits two at a time, weighting pair k (counted from 1) by k, or
                    // by k+1 under UCC/EAN-128. The bound i <= Length-2 drops a trailing unpaired
                    // digit, so "123" uses only "12". Example: "1234" gives 105 + 12×1 + 34×2 =
                    // 185.
                    for (int i = 0; i <= code128Data.Length - 2; i += 2)
                    {
                        // Convert.ToInt32 throws FormatException on a pair that is not digits. At
                        // that point retval is still "", so the method returns "".
                        int valPairToCheck = System.Convert.ToInt32(code128Data.Substring(i, 2));
                        int tempValtoAdd = 0;
                        if (bEnableUCCEAN128)
                        {
                            tempValtoAdd = (iCnt + 1) * valPairToCheck;
                        }
                        else
                        {
                            tempValtoAdd = iCnt * valPairToCheck;
                        }
                        sumCntValues += tempValtoAdd;
                        iCnt++;
                    }
                    // Division followed by subtraction computes the sum mod 103 without using %.
                    // For 185: 185 / 103 = 1, and 185 − 103 = 82. Empty data leaves the sum at
                    // 105, which gives 2.
                    checkSumModulus = sumCntValues / _CODE128_STARTAV;
                    int checkSumMultiple = checkSumModulus * _CODE128_STARTAV;
                    int checkSumValue = sumCntValues - checkSumMultiple;

                    // PadLeft keeps the result at two digits, so 2 becomes "02" and 82 stays "82".
                    string strCheckSumValue = checkSumValue.ToString().PadLeft(2, '0');
                    retval = strCheckSumValue;
                    My_str_test = "sum " + sumCntValues + " checkSum " + checkSumModulus + " checkDigit " + checkSumValue;
                }
            }
            catch (System.Exception ex)
            {
                Message_Box_Log(ex.Message);
            }
            return retval;
        }
        /// <summary>
        /// The checksum is computed and appended to barcode_value as passed in. The
        /// result is "" only if the checksum call throws.
        /// </summary>
        public string Get_Barcode_Value_With_Checksum_Value(string barcode_font,
            string barcode_value, bool use_chksum)
        {
            string v_c28_src_val_stat = "";
            try 
            {
                string chk_Sum = Check_and_Get_code_128_for_checksum(barcode_font, barcode_value, use_chksum);
                // The checksum is computed on the trimmed value but appended to barcode_value
                // exactly as passed. An empty checksum leaves the value unchanged.
                v_c28_src_val_stat = barcode_value + chk_Sum;
            }
            catch (System.Exception e) 
            {
                Message_Box_Log(e.Message);
            }
            return v_c28_src_val_stat;
        }
        /// <summary>
        /// Ensures the value starts with the character "Ê", adding it only when absent, so repeated
        /// calls never stack prefixes. An input of "" returns "". A null input passes the == check
        /// and then throws from Substring, since this method has no try.
        /// </summary>
        public string UCC128(string InputValue)
        {
            string retval = "";
            if (InputValue == "")
            {
                return retval;
            }
            if (!(InputValue.Substring(0, 1).Equals("Ê")))
            {
                retval = "Ê" + InputValue;
            }
            else
            {
                retval = InputValue;
            }
            return retval;
        }
        /// <summary>
        /// A plain cast of the code to a char. The set A/B checksum passes values from 32 to 134.
        /// </summary>
        public char ConvertToASCIIChar(int code128Modulus)
        {
            return ((char)code128Modulus);
        }
        /// <summary>
        /// Subtracts 32 from the character code, so ' ' maps to 0 and 'A' (65) maps to 33.
        /// Characters below space give negative values.
        /// </summary>
        public int ConvertToASCIIInt(char valToConvertToASCII)
        {
            int valAscii = valToConvertToASCII - 32;
            return valAscii;
        }
        public System.Drawing.Image Draw( System.Drawing.Graphics e , int i22, bool fromprint,
                   BarCode_PicBox cc, float S_X, float S_Y)
        {
            return null;
        }
        /// <summary>
        /// Builds a new IDAutomation QR control from the settings stored on qrCodeEncoder. It sets
        /// encoding mode, error correction, version, colours, rotation from flip_str, module size
        /// from QR_SCALE and the data. A setting string that matches no case leaves that property
        /// at the library's default. On an exception the partly configured control is still
        /// returned, so the result is never null.
        /// </summary>
        public IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode Convert_To_ID_QR_Barcode(BarCode_PicBox qrCodeEncoder, string barcode_value, string flip_str)
        {
            IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode id_qrCodeEncoder = new IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode();
            try
            {
                id_qrCodeEncoder.Resolution = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Resolutions.Screen;
                id_qrCodeEncoder.ResolutionCustomDPI = 600;
                id_qrCodeEncoder.LeftMarginCM = "0.1";
                id_qrCodeEncoder.TopMarginCM = "0.1";

                string my_ENCODEMODE = qrCodeEncoder.ENCODEMODE;
                switch (my_ENCODEMODE)
                {
                    case "NUMERIC":
                        id_qrCodeEncoder.EncodingMode = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.Numeric;
                        break;
                    case "ALPHA_NUMERIC":
                        id_qrCodeEncoder.EncodingMode = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.AlphaNumeric;
                        break;
                    case "BYTE":
                        id_qrCodeEncoder.EncodingMode = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.Byte;
                        break;
                    default:
                        break;
                }

                // One local is reused for every setting string; only its value at each switch
                // matters.
                my_ENCODEMODE = qrCodeEncoder.ERRORCORECTION;
                switch (my_ENCODEMODE)
                {
                    case "L":
                        id_qrCodeEncoder.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.L;
                        break;
                    case "M":
                        id_qrCodeEncoder.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.M;
                        break;
                    case "H":
                        id_qrCodeEncoder.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.H;
                        break;
                    case "Q":
                        id_qrCodeEncoder.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.Q;
                        break;
                    default:
                        break;
                }

                my_ENCODEMODE = qrCodeEncoder.QR_CODEVERSION;
                switch (my_ENCODEMODE)
                {
                    case "Auto":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.Auto;
                        break;
                    case "V01":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V01;
                        break;
                    case "V02":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V02;
                        break;
                    case "V03":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V03;
                        break;
                    case "V04":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V04;
                        break;
                    case "V05":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V05;
                        break;
                    case "V06":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V06;
                        break;
                    case "V07":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V07;
                        break;
                    case "V08":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V08;
                        break;
                    case "V09":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V09;
                        break;
                    case "V10":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V10;
                        break;
                    case "V11":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V11;
                        break;
                    case "V12":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V12;
                        break;
                    case "V13":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V13;
                        break;
                    case "V14":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V14;
                        break;
                    case "V15":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V15;
                        break;
                    case "V16":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V16;
                        break;
                    case "V18":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V18;
                        break;
                    case "V19":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V19;
                        break;
                    case "V20":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V20;
                        break;
                    case "V21":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V21;
                        break;
                    case "V22":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V22;
                        break;
                    case "V23":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V23;
                        break;
                    case "V24":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V24;
                        break;
                    case "V25":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V25;
                        break;
                    case "V26":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V26;
                        break;
                    case "V27":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V27;
                        break;
                    case "V28":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V28;
                        break;
                    case "V29":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V29;
                        break;
                    case "V30":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V30;
                        break;
                    case "V31":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V31;
                        break;
                    case "V32":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V32;
                        break;
                    case "V33":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V33;
                        break;
                    case "V34":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V34;
                        break;
                    case "V35":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V35;
                        break;
                    case "V36":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V36;
                        break;
                    case "V37":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V37;
                        break;
                    case "V38":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V38;
                        break;
                    case "V39":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V39;
                        break;
                    case "V40":
                        id_qrCodeEncoder.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V40;
                        break;
                }


                id_qrCodeEncoder.ForeColor = qrCodeEncoder.BARCODE_FORCOLOR;
                id_qrCodeEncoder.BackColor = qrCodeEncoder.BARCODE_BACKCOLOR;

                // flip_str must be exactly "0", "90", "180" or "270"; any other text keeps the
                // default rotation.
                my_ENCODEMODE = flip_str;
                switch ( my_ENCODEMODE )
                {
                    case "0":
                        id_qrCodeEncoder.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.R0;
                        break;
                    case "90":
                        id_qrCodeEncoder.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.R90;
                        break;
                    case "180":
                        id_qrCodeEncoder.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.R180;
                        break;
                    case "270":
                        id_qrCodeEncoder.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.R270;
                        break;
                    default:
                        break;
                }
                string tmp = qrCodeEncoder.QR_SCALE; 
                // QR_SCALE is handed to XDimensionCM as text without parsing, so its format must
                // suit that property.
                id_qrCodeEncoder.XDimensionCM = tmp; 
                id_qrCodeEncoder.DataToEncode = barcode_value;
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return id_qrCodeEncoder;
        }

        private void button_Unlock_RHS_Click(System.Object sender, System.EventArgs e)
        {
            unlockToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Reapplies theme colours to panels and group boxes, using mainobj.new_clr_To_Focus or the
        /// menu strip colour. Each checked toggle control gets the menu strip colour while
        /// unchecked ones become transparent. Colours are assigned once per call, so this must run
        /// again after the theme or a toggle changes.
        /// </summary>
        private void color_change_according_theme()
        {
            try 
            {
                panel_Sides_View.BackColor = this.BackColor;
                panel_SEL_SIDE_NAME.BackColor = Selected_Side_Clr;
                label_SEL_SIDE_NAME.ForeColor = System.Drawing.Color.White;
                UC_colorwheel_text.UC_colorobj_text.panel_ser_exl.BackColor = mainobj.new_clr_To_Focus;
                UC_colorwheel_text.UC_colorobj_text.panel_txt_date_time.BackColor = mainobj.new_clr_To_Focus;
                UC_colorwheel_text.UC_colorobj_text.groupBox_TXT_CLR.BackColor = mainobj.new_clr_To_Focus;
                UC_colorwheel_text.UC_colorobj_text.groupBox_TXT_BACK_CLR.BackColor = mainobj.new_clr_To_Focus;
                UC_colorwheel_pic.UC_colorobj_pic.groupBox_img_load_option.BackColor = mainobj.new_clr_To_Focus;
                UC_colorwheel_pic.UC_colorobj_pic.panel_ser_exl.BackColor = mainobj.new_clr_To_Focus;
                Set_SYMBOL_Selected_Radio_N_Panel_Color();
                Set_SHAPE_Selected_Radio_N_Panel_Color();
                panel_drawing_tool_bar.BackColor = mainobj.new_clr_To_Focus;
                Selected_Text_Focus_CLR = mainobj.new_clr_To_Focus;

                groupBox_Sym_Rot_Transp.BackColor = mainobj.new_clr_To_Focus;
                groupBox_LINE_ORIENT.BackColor = mainobj.new_clr_To_Focus;
                groupBox_LINE_DRAING.BackColor = mainobj.new_clr_To_Focus;
                panel_SHAPE_AND_TEXT.BackColor = mainobj.menuStrip1.BackColor;

                panel_shape_border.BackColor = mainobj.new_clr_To_Focus;
                panel_Shape_Rot.BackColor = mainobj.new_clr_To_Focus;

                groupBox_Card_Shape.BackColor = mainobj.new_clr_To_Focus;
                DTool_card_prop.BackColor = mainobj.menuStrip1.BackColor;
                panel_card_dim.BackColor = mainobj.menuStrip1.BackColor;
                // The custom-size branch at the end overwrites this value. That branch decides
                // whether the card category panel or the custom size panel carries the focus
                // colour.
                panel_Card_cat.BackColor = new_clr_To_Focus;
                Set_card_back_radio_clr();
                Card_border_color();

                if (card_rb_rectangle.Checked)
                {
                    card_rb_rectangle.BackColor = menuStrip1.BackColor;
                }
                else
                {
                    card_rb_rectangle.BackColor = System.Drawing.Color.Transparent;
                }
                if (card_rb_rectround.Checked)
                {
                    card_rb_rectround.BackColor = menuStrip1.BackColor;
                    panel_corner_radius.BackColor = menuStrip1.BackColor;
                }
                else
                {
                    card_rb_rectround.BackColor = System.Drawing.Color.Transparent;
                    panel_corner_radius.BackColor = System.Drawing.Color.Transparent;
                }

                if (radioButton_HORZ.Checked)
                {
                    radioButton_HORZ.BackColor = menuStrip1.BackColor;
                }
                else
                {
                    radioButton_HORZ.BackColor = System.Drawing.Color.Transparent;
                }

                if (radioButton_VERT.Checked)
                {
                    radioButton_VERT.BackColor = menuStrip1.BackColor;
                }
                else
                {
                    radioButton_VERT.BackColor = System.Drawing.Color.Transparent;
                }
                if (checkBox_custom_size.Checked)
                {
                    checkBox_custom_size.BackColor = menuStrip1.BackColor;
                    panel_Card_cat.BackColor = System.Drawing.Color.Transparent;
                    panel_cus_size.BackColor = new_clr_To_Focus;
                }
                else
                {
                    checkBox_custom_size.BackColor = System.Drawing.Color.Transparent;
                    panel_Card_cat.BackColor = new_clr_To_Focus;
                    panel_cus_size.BackColor = System.Drawing.Color.Transparent;
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Each line-orientation radio button writes a fixed index into comboBox_Line_ORI:
        /// horizontal 0, vertical 1, diagonal down 2, diagonal up 3. These indices depend on that
        /// combo box's item order. The Checked test lets only the newly selected button act, since
        /// the button being cleared also raises CheckedChanged.
        /// </summary>
        private void radioButton_horz_line_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_horz_line.Checked)
            {
                comboBox_Line_ORI.SelectedIndex = 0;
            }
        }

        private void radioButton_vert_line_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_vert_line.Checked)
            {
                comboBox_Line_ORI.SelectedIndex = 1;
            }
        }

        private void radioButton_d_up_line_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_d_up_line.Checked)
            {
                comboBox_Line_ORI.SelectedIndex = 3;
            }
        }

        private void radioButton_d_down_line_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_d_down_line.Checked)
            {
                comboBox_Line_ORI.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Opens the fill effects dialog seeded with the current text pen and back colours. Only OK
        /// copies Sel_Index into the hatch style combo box, so cancelling leaves the style
        /// unchanged. An index outside the combo box's range throws and is logged.
        /// </summary>
        private void button_pnl_sel_fill_style_Click(object sender, System.EventArgs e)
        {
            try
            {
                Barcode_Software.Fill_Effects My_fill_eff_style_obj = new Barcode_Software.Fill_Effects();
                My_fill_eff_style_obj.pen_color = card_txt_pencolor.BackColor;
                My_fill_eff_style_obj.back_color = card_txt_backcolor.BackColor;
                if (My_fill_eff_style_obj.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    card_cb_hatchstyle.SelectedIndex = My_fill_eff_style_obj.Sel_Index;
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Reads the theme name from the first line of My_Theme.eltetix in the app data folder and
        /// applies it. If the file is missing, "default" is used. An empty file throws on index 0,
        /// and that error is only logged, so no style is set.
        /// </summary>
        public void Check_My_theme_File()
        {
            try 
            {
                // This path must match the one in SAVE_My_theme_File, which writes the file read
                // here.
                string Theme_Name_txt_path = App_data_Path+"\\My_Theme.eltetix";
                if (System.IO.File.Exists(Theme_Name_txt_path))
                {
                    string[] Theme_Name_texts = System.IO.File.ReadAllLines(Theme_Name_txt_path);
                    string Theme_Name = System.Convert.ToString(Theme_Name_texts[0]);
                    SetStyle(Theme_Name);
                }
                else
                {
                    SetStyle("default");
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Replaces My_Theme.eltetix with a file whose first line is Theme_name, the line
        /// Check_My_theme_File reads back. If WriteLine throws, the error is logged and a newline
        /// is written instead.
        /// </summary>
        public void SAVE_My_theme_File(string Theme_name)
        {
            try
            {
                string Theme_Name_txt_path = App_data_Path+"\\My_Theme.eltetix";
                if (System.IO.File.Exists(Theme_Name_txt_path))
                {
                    Delete_File(Theme_Name_txt_path);
                }
                System.IO.FileStream fs = System.IO.File.Create(Theme_Name_txt_path);
                System.IO.StreamWriter wr = new System.IO.StreamWriter(fs);
                try
                {
                    wr.WriteLine(Theme_name);
                }
                catch (System.Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                    wr.WriteLine("\n");
                }
                // The writer is closed before its stream so that its buffered text reaches the
                // file first.
                wr.Close();
                fs.Close();
                fs.Dispose();
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Scales szReal to fit inside szMax while keeping its aspect ratio, never enlarging it
        /// because the limiting side is capped at the smaller of the two. Example: max 200×100 with
        /// real 400×300 gives ratios 2.0 and 1.33. Height is then fixed at 100 and width becomes
        /// round(133.3) = 133. Any side below 1 returns Size.Empty.
        /// </summary>
        public System.Drawing.Size Get_Propertioanl_Size( System.Drawing.Size szMax , System.Drawing.Size szReal)
        {
            int W = 0;
            int H = 0;
            try 
            {
                double ProportionMax = 0;
                double ProportionReal = 0;

                if (szMax.Width < 1 || szMax.Height < 1 || szReal.Width < 1 || szReal.Height < 1)
                {
                    return System.Drawing.Size.Empty;
                }

                ProportionMax = ((double)szMax.Width / (double)szMax.Height);
                ProportionReal = ((double)szReal.Width / (double)szReal.Height);

                // When the box is relatively narrower than the image, width is the limit;
                // otherwise height is. Example: max 100×100 with real 400×200 gives ratio 1 < 2,
                // so W = 100 and H = round(100 / 2) = 50.
                if (ProportionMax < ProportionReal)
                {
                    W = System.Math.Min(szMax.Width, szReal.Width);
                    H = (int)System.Math.Round(W / ProportionReal);
                }
                else
                {
                    H = System.Math.Min(szMax.Height, szReal.Height);
                    W = (int)System.Math.Round(H * ProportionReal);
                }
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return new System.Drawing.Size(W, H);
        }
        public System.Drawing.Image Get_Thumb_Nail(string image_path,bool use_def_size=true)
        {
            return null;
        }
    }
}
