/*
 * Exports the designed card to image or PDF files, either as a single card or as a batch that
 * renders one card for each row index in a range. Export_Card_As_Image_Or_PDF is reached from the
 * two menu handlers. It shows the Export_Side dialog, copies the choices into form fields, and
 * runs either Export_Card_Single or Export_Batch_List inside a WaitWindow. The batch loop fills
 * the normalized panels for each index, renders every requested side with GET_IMAGE and passes it
 * to Save_Export_Card_BMP. The other helpers find bound controls, count rows, build file names and
 * settle name collisions. Much of the state is shared across these steps: replce_keep_file_flag,
 * Loop_Cancel, _HaveError, Export_Card_Counter, and the output folder held in Filepathextenction
 * and batch_export_path.
 */
using System;
using System.Threading;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Drawing.Printing;
using System.Linq;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.Security.Principal;
using System.Resources;
using System.Net.Mail;
using System.Net.Mime;
 

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Records which Excel columns the panel's bound tiles use. It walks only the panel's
        /// direct child controls and matches each type exactly, so a subclass of OrientedTextLabel,
        /// T_PicBox or BarCode_PicBox is not counted. Every bound tile adds its column name to
        /// used_Column_array, so two tiles bound to one column add that name twice.
        /// used_EXL_In_Card keeps each index only once. An index past the table's column count
        /// throws, which ends the walk in the catch with the lists partly filled.
        /// </summary>
        public void Fill_Excel_Binding_Control(Mypanel _MyPanel)
        {
            try
            {
                // Without a loaded Excel table there are no column names to look up, so nothing is
                // recorded.
                if (ExcelBatching.MyExcel_Table == null) return;

                if (_MyPanel != null)
                {
                    int index;
                    string colname;

                    foreach (Control Con in _MyPanel.Controls)
                    {
                        //  Label tile
                        if (Con.GetType() == typeof(OrientedTextLabel))
                        {
                            if (((OrientedTextLabel)Con).ExcelBinding)
                            {
                                index = ((OrientedTextLabel)Con).ExcelBinding_ColumnIndex;

                                // A negative index marks a tile that is flagged as bound but has
                                // no column chosen, and it is skipped.
                                if (index >= 0)
                                {
                                    colname = ExcelBatching.MyExcel_Table.Columns[index].ToString();
                                    used_Column_array.Add(colname);

                                    // The empty branch means a repeated index is ignored, so
                                    // used_EXL_In_Card holds distinct indexes. For example, tiles
                                    // bound to columns 2, 5 and 2 leave it as {2, 5}.
                                    if (used_EXL_In_Card.Contains(index))
                                    {
                                    }
                                    else
                                    {
                                        used_EXL_In_Card.Add(index);
                                    }
                                }

                            }
                        }

                        //  Pic tile
                        if (Con.GetType() == typeof(T_PicBox))
                        {
                            if (((T_PicBox)Con).ExcelBinding)
                            {
                                index = ((T_PicBox)Con).ExcelBinding_ColumnIndex;

                                if (index >= 0)
                                {
                                    colname = ExcelBatching.MyExcel_Table.Columns[index].ToString();
                                    used_Column_array.Add(colname);
                                    // Only picture tiles add to used_IMG_Exl_array. That list
                                    // tells image-bound columns apart from text and barcode
                                    // columns that use the same index set.
                                    used_IMG_Exl_array.Add(index);

                                    if (used_EXL_In_Card.Contains(index))
                                    {
                                    }
                                    else
                                    {
                                        used_EXL_In_Card.Add(index);
                                    }
                                }
                            }
                        }

                        //  BarCode tile
                        if (Con.GetType() == typeof(BarCode_PicBox))
                        {
                            if (((BarCode_PicBox)Con).ExcelBinding)
                            {
                                index = ((BarCode_PicBox)Con).ExcelBinding_ColumnIndex;

                                if (index >= 0)
                                {
                                    colname = ExcelBatching.MyExcel_Table.Columns[index].ToString();
                                    used_Column_array.Add(colname);

                                    if (used_EXL_In_Card.Contains(index))
                                    {
                                    }
                                    else
                                    {
                                        used_EXL_In_Card.Add(index);
                                    }
                                }
                            }
                        }

                        //-------------

                    }
                }
                else
                {

                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message); 
            }
        }

        /// <summary>
        /// Returns true as soon as one qualifying tile is bound to an Excel column with an index of
        /// 0 or more. It returns false when no table is loaded, when the panel is null, when no
        /// tile qualifies, or when an exception is logged. It does not check that the index lies
        /// inside the table's column range.
        /// </summary>
        public bool Check_Existance_For_Excel_Binding_Control(Mypanel _MyPanel)
        {
            try
            {
                if (ExcelBatching.MyExcel_Table == null) return false;

                if (_MyPanel != null)
                {
                    bool found_flag = false;

                    foreach (Control Con in _MyPanel.Controls)
                    {
                        // Hidden controls never count toward the result.
                        if (!mainobj.Check_Control_Is_Visible_Or_Not(Con)) continue;

                        //----------------


                        bool is_allowed_for_print_export = mainobj.Check_Control_Is_Allowd_To_Print_Or_Not(Con);

                        // A control is skipped whenever Check_Control_Is_Allowd_To_Print_Or_Not
                        // returns true, so only controls for which that call returns false are
                        // examined below.
                        if (is_allowed_for_print_export) continue;



                        //  Label tile
                        if (Con.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel _Control = (OrientedTextLabel)Con;

                            if (_Control.ExcelBinding && _Control.ExcelBinding_ColumnIndex > -1)
                            {
                                found_flag = true;
                                // The break stops the scan at the first match, so the cost depends
                                // on where the first bound tile sits in the Controls order.
                                break;
                            } 
                        }

                        //  Pic tile
                        if (Con.GetType() == typeof(T_PicBox))
                        {
                            T_PicBox _Control = (T_PicBox)Con;

                            if (_Control.ExcelBinding && _Control.ExcelBinding_ColumnIndex > -1)
                            {
                                found_flag = true;
                                break;
                            }
                        }

                        //  BarCode tile
                        if (Con.GetType() == typeof(BarCode_PicBox))
                        {
                            BarCode_PicBox _Control = (BarCode_PicBox)Con;

                            if (_Control.ExcelBinding && _Control.ExcelBinding_ColumnIndex > -1)
                            {
                                found_flag = true;
                                break;
                            }
                        }

                        //-------------

                    }
                     
                    return found_flag;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns true when a visible, non-skipped tile is flagged for a dataset and its named
        /// file exists under the application's DataSet folder. The result depends only on files on
        /// disk, not on Binding_DataTable, and a name whose file is missing does not count. Each
        /// tile type keeps its dataset name in a differently named property.
        /// </summary>
        public bool Check_Existance_For_Dataset_Control(Mypanel _MyPanel)
        {
            try
            {
                if (_MyPanel != null)
                {
                    bool found_flag = false;

                    foreach (Control Con in _MyPanel.Controls)
                    {
                        if (!mainobj.Check_Control_Is_Visible_Or_Not(Con)) continue;

                        //----------------


                        bool is_allowed_for_print_export = mainobj.Check_Control_Is_Allowd_To_Print_Or_Not(Con);

                        if (is_allowed_for_print_export) continue;

                        //----------------

                        //	Label tile
                        if (Con.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel _Control = (OrientedTextLabel)Con;

                            // Checking Length > 0 keeps an empty name from resolving to the
                            // DataSet folder itself.
                            if (_Control.DataSet && _Control.Datasetname.Length > 0)
                            {
                                string data_name = _Control.Datasetname;
                                string App_startup_path = Application.StartupPath;
                                // The path is built by plain concatenation. For example, a startup
                                // path of C:\App and a name of staff.xml give
                                // C:\App\DataSet\staff.xml.
                                string sorce = App_startup_path + "\\DataSet\\" + data_name;

                                if (System.IO.File.Exists(sorce))
                                {
                                    found_flag = true;
                                    break;
                                }
                            }
                        }

                        //	pic tile
                        if (Con.GetType() == typeof(T_PicBox))
                        {
                            T_PicBox _Control = (T_PicBox)Con;

                            if (_Control.DataSet && _Control.Dataset_Address.Length > 0)
                            {
                                string data_name = _Control.Dataset_Address;
                                string App_startup_path = Application.StartupPath;
                                string sorce = App_startup_path + "\\DataSet\\" + data_name;

                                if (System.IO.File.Exists(sorce))
                                {
                                    found_flag = true;
                                    break;
                                }
                            }
                        }

                        //	barcode tile
                        if (Con.GetType() == typeof(BarCode_PicBox))
                        {
                            BarCode_PicBox _Control = (BarCode_PicBox)Con;

                            if (_Control.BARCODE_DATASET && _Control.BARCODE_DATASET_NAME.Length > 0)
                            {
                                string data_name = _Control.BARCODE_DATASET_NAME;
                                string App_startup_path = Application.StartupPath;
                                string sorce = App_startup_path + "\\DataSet\\" + data_name;

                                if (System.IO.File.Exists(sorce))
                                {
                                    found_flag = true;
                                    break;
                                }
                            }
                        }

                        //-------------

                    }


                    return found_flag;

                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Holds the kind of export for the current run. Export_Batch_List reads it to choose
        /// between the PDF path and the bitmap formats, and it also appears in the progress and
        /// timing texts.
        /// </summary>
        public Export_Side.Export_Type My_Export_type
        {
            set
            {
                _My_Export_type = value;
            }
            get
            {
                return _My_Export_type;
            }
        }

        /// <summary>
        /// Fills My_PDF_printer before a PDF export. If none of the installed printer names
        /// contains "to PDF" (matched without regard to case), it stays empty. When
        /// PDF_BY_MICROSOFT is false, no printer is searched and a fixed literal is stored instead.
        /// </summary>
        public void Check_Microsoft_Pdf_Printer()
        {
            try
            {
                // The field is cleared first so that a name found in an earlier run is not kept
                // when no match is found now.
                My_PDF_printer = "";

                if (!mainobj.PDF_BY_MICROSOFT)
                {
                    My_PDF_printer += "123456";
                }
                else
                {
                    PrinterSettings printer_settings = new PrinterSettings();

                    foreach (string printer_name in PrinterSettings.InstalledPrinters)
                    {
                        // Blank printer names are skipped before the substring test.
                        if (printer_name != null && printer_name.Trim().Length > 0)
                        {
                            if (printer_name.IndexOf("to PDF", StringComparison.OrdinalIgnoreCase) != -1)
                            {
                                printer_settings.PrinterName = printer_name;
                                My_PDF_printer = printer_name;
                                // Only the first matching printer in InstalledPrinters order is
                                // used.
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
        /// Runs on the WaitWindow worker and exports the one card on screen. It passes the side
        /// string, the text hint and the DPI chosen in the Export_Side dialog, with the DPI
        /// truncated to an int.
        /// </summary>
        private void Export_Card_Single(object sender, WaitWindowEventArgs e)
        {
            try
            {
                Export_Single_IMAGE_Or_PDF_File(Send_Side_With_Mail, MyTextRenderingHint_BATCH, (int)DPI_Export_Value);
                
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message); 
            }
        }
        /// <summary>
        /// Batch export loop. It picks a file extension and bitmap format, makes sure the output
        /// folder exists, then for each index from Start_Range up to Total_Count fills the panels
        /// with that row's values and renders and saves every requested side. Cancellation comes
        /// from Loop_Cancel or from replce_keep_file_flag being 5 on mainobj. An exception ends the
        /// whole loop and sets _HaveError. The time taken is logged afterwards whether or not the
        /// loop finished.
        /// </summary>
        private void Export_Batch_List(object sender, WaitWindowEventArgs e)
        {
            Assign_Start_Time();
            string ext_name = ".jpg";

            try
            { 

                System.Drawing.Imaging.ImageFormat saved_bitmap_format = System.Drawing.Imaging.ImageFormat.Jpeg;

                // For PDF the bitmap format stays JPEG, and Current_setting is cleared before the
                // printer lookup.
                if (My_Export_type == Export_Side.Export_Type.PDF)
                {
                    ext_name = ".pdf";
                    Current_setting = null;
                    Check_Microsoft_Pdf_Printer();
                }
                else
                {
                    My_PDF_printer = "";
                    // Index types 2 to 5 choose GIF, BMP, PNG and TIFF. Any other value, including
                    // the 1 set by the image menu, keeps the JPEG default.
                    if (batch_export_image_index_type == 2)
                    {
                        saved_bitmap_format = System.Drawing.Imaging.ImageFormat.Gif;
                        ext_name = ".gif";
                    }
                    if (batch_export_image_index_type == 3)
                    {
                        saved_bitmap_format = System.Drawing.Imaging.ImageFormat.Bmp;
                        ext_name = ".bmp";
                    }
                    if (batch_export_image_index_type == 4)
                    {
                        saved_bitmap_format = System.Drawing.Imaging.ImageFormat.Png;
                        ext_name = ".png";
                    }
                    if (batch_export_image_index_type == 5)
                    {
                        saved_bitmap_format = System.Drawing.Imaging.ImageFormat.Tiff;
                        ext_name = ".tiff";
                    }
                }
                // Resets the keep/replace choice so that a decision from an earlier run does not
                // carry into this batch.
                replce_keep_file_flag = 0;


                int total_card = export_count;

                // The progress maximum, and the total in the progress text, come from Show_Count,
                // not from the loop bounds.
                total_card = Show_Count; 

                e.Window.Min = 0;
                e.Window.Max = total_card;
                System.Drawing.Bitmap saved_bitmap = null;

                string Side_Str = Send_Side_With_Mail;

                string directory_name = this.batch_export_path;

                Export_Card_Counter = 0;

                // The folder is created before the loop so that the first card has a place to go.
                if (!Directory.Exists(directory_name))
                    Directory.CreateDirectory(directory_name);

                this.batch_export_path = this.Filepathextenction = directory_name;

                e.Window.Delay_Dilivery_Message = "It may take a while, Please wait...";

                int directory_no = 1;

                for (int i = Start_Range; i < this.Total_Count; i++)
                {
                    if (mainobj.replce_keep_file_flag == 5) break;

                    if (Loop_Cancel == true)
                    {
                        break;
                    }



                    saved_bitmap = null;
                    // Every card waits 100 ms, so 1,000 cards add about 100 seconds on top of the
                    // rendering time.
                    System.Threading.Thread.Sleep(100);
                    Export_Card_Counter++;

                    // Every 5,000 cards the output moves to a new sibling folder named
                    // Export_Label_Folder(n), with n starting at 2. The counter reaches 5,000
                    // before that card is saved, so cards 1 to 4,999 go in the first folder and
                    // card 5,000 opens folder (2). GetDirectoryName of the current folder gives
                    // the same parent each time.
                    if (Export_Card_Counter % 5000 == 0)
                    {
                        directory_no++;
                        String part_path1 = Path.GetDirectoryName(batch_export_path);
                        directory_name = part_path1 + "\\" + Export_Label_Folder + "(" + directory_no.ToString() + ")";

                        Directory.CreateDirectory(directory_name);
                        this.batch_export_path = this.Filepathextenction = directory_name;

                    }
                    // Cancellation is checked again after the folder switch so that a cancel made
                    // during the last card stops the loop before the next card's values are set.
                    if (mainobj.replce_keep_file_flag == 5) break;

                    if (Loop_Cancel == true)
                    {
                        break;
                    }
                    
                    // BOTH and ALL_IN_ONE load the row into the front and back panels. The left
                    // and right panels are loaded as well only for the two quarter orientations.
                    // Any other side string loads just that one side.
                    if (Side_Str == "BOTH" || Side_Str == "ALL_IN_ONE")
                    {
                        My_Get_and_Set.SET_ValueChanger(Total_Side_Taken_by_User, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, i, Binding_DataTable, _Send_Mail_With_Excel, _Send_Mail_With_Dataset, "F", false, false);
                        My_Get_and_Set.SET_ValueChanger(Total_Side_Taken_by_User, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, i, Binding_DataTable, _Send_Mail_With_Excel, _Send_Mail_With_Dataset, "B", false, false);

                        if (SEL_ORIENT == Card_Orientation.QuaterSide || SEL_ORIENT == Card_Orientation.QuaterTop)
                        {
                            My_Get_and_Set.SET_ValueChanger(Total_Side_Taken_by_User, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, i, Binding_DataTable, _Send_Mail_With_Excel, _Send_Mail_With_Dataset, "L", false, false);
                            My_Get_and_Set.SET_ValueChanger(Total_Side_Taken_by_User, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, i, Binding_DataTable, _Send_Mail_With_Excel, _Send_Mail_With_Dataset, "R", false, false);
                        }
                    }
                    else
                    {
                        My_Get_and_Set.SET_ValueChanger(Total_Side_Taken_by_User, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, i, Binding_DataTable, _Send_Mail_With_Excel, _Send_Mail_With_Dataset, Side_Str, false, false);
                    }

                    // Only BOTH writes a separate file for each side. ALL_IN_ONE falls to the else
                    // branch and is rendered in one GET_IMAGE call that receives the ALL_IN_ONE
                    // side string.
                    if (Side_Str == "BOTH")
                    {
                        saved_bitmap = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, "F", saved_bitmap_format, MyTextRenderingHint_BATCH, (int)DPI_Export_Value, true, false);
                        Save_Export_Card_BMP(saved_bitmap, "F", saved_bitmap_format, true, i);

                        saved_bitmap = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, "B", saved_bitmap_format, MyTextRenderingHint_BATCH, (int)DPI_Export_Value, true, false);
                        Save_Export_Card_BMP(saved_bitmap, "B", saved_bitmap_format, true, i);

                        if (SEL_ORIENT == Card_Orientation.QuaterSide || SEL_ORIENT == Card_Orientation.QuaterTop)
                        {
                            saved_bitmap = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, "L", saved_bitmap_format, MyTextRenderingHint_BATCH, (int)DPI_Export_Value, true, false);
                            Save_Export_Card_BMP(saved_bitmap, "L", saved_bitmap_format, true, i);

                            saved_bitmap = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, "R", saved_bitmap_format, MyTextRenderingHint_BATCH, (int)DPI_Export_Value, true, false);
                            Save_Export_Card_BMP(saved_bitmap, "R", saved_bitmap_format, true, i);

                        }
                    }
                    else
                    {
                        saved_bitmap = My_Get_and_Set.GET_IMAGE(this, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, Side_Str, saved_bitmap_format, MyTextRenderingHint_BATCH, (int)DPI_Export_Value, true, false);
                        Save_Export_Card_BMP(saved_bitmap, Side_Str, saved_bitmap_format, true, i);
                    }



                    // The flag is cleared after each card that finishes, so after a full run it is
                    // true only if the catch below ran.
                    _HaveError = false;
                    
                    e.Window.Delay_Dilivery_Message = "It may take a while, Please wait...";


                    // Progress is updated only while the loop is not cancelled, so a cancelled run
                    // shows the last count reached.
                    if (!Loop_Cancel)
                    {
                        e.Window.Counter = Export_Card_Counter;
                        e.Window.Message = "Export Card as " + My_Export_type.ToString() + " ...    ( " + Export_Card_Counter.ToString() + " / " + Show_Count.ToString()  + " )";
                    }
                }





            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                _HaveError = true;
            }

            // Runs after the catch, so a run that fails or is cancelled is still timed.
            Calculate_Time_Taken("Export_Batch_List :: " + ext_name + " - " + My_Export_type.ToString());
        }

        /// <summary>
        /// Sets export_count to the largest row count among the sources in use, and never lower
        /// than 1. For example, a 20-row dataset and a 35-row Excel table give 35, and with neither
        /// source in use the count stays 1. A source that is in use but has a null table is
        /// ignored.
        /// </summary>
        public void Check_Total_Cell(bool _result_For_Dataset, bool _result_For_ExcelBinding)
        {
            try
            {
                int total_cell = 1;

                if (_result_For_Dataset && Binding_DataTable != null)
                {
                    total_cell = Math.Max(total_cell, Binding_DataTable.Rows.Count);
                }
                if (_result_For_ExcelBinding && ExcelBatching.MyExcel_Table != null)
                {
                    total_cell = Math.Max(total_cell, ExcelBatching.MyExcel_Table.Rows.Count);
                }

                export_count = total_cell;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Wraps the name with the export prefix and suffix, skipping either one when it is empty.
        /// For example, prefix ID_, name Card and suffix _x give ID_Card_x. If either field is
        /// null, its Length throws, and the name is returned as built up to that point after the
        /// error is logged.
        /// </summary>
        public string Get_Image_Name_With_Prefix_Suffix(string file_name)
        {
            try
            {
                if (file_prefix_exported.Length > 0)
                {
                    file_name = file_prefix_exported + file_name;
                }
                if (file_sufix_exported.Length > 0)
                {
                    file_name = file_name + file_sufix_exported;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return file_name;
        }
        /// <summary>
        /// gets name for images with on option
        /// such as sr, sn, etc.
        /// </summary>
        /// <returns> complete file path with name </returns>
        public string Export_Name_With_Option(string value, string series, string created_path, int counter, string Side_Str)
        {


            String abs_path = created_path;
            try
            {
                String file_name;
                String change_value = value;
                String file_name_with_out_counter = "";


                bool add_counter = false;

                // An empty value becomes CARD(counter), so counter 4 gives CARD(4). This matters
                // to the modes that use value.
                if (value == "")
                {
                    value = "CARD";
                    value = value + "(" + counter.ToString() + ")";
                }
                else
                {
                    // A value that looks like a Windows absolute path, such as the source of a
                    // picture tile, is cut down to its file name with dots replaced. For example,
                    // C:\img\a.b.jpg becomes a_b_jpg.
                    if (value.Contains(":\\"))
                    {
                        value = Path.GetFileName(value);
                        value = value.Replace(".", "_");
                    }
                }
                //   <SN>  	for serial number of images
                if (file_name_exported == "<SN>")
                {
                    file_name = series;
                    file_name = file_name + "(" + counter.ToString() + ")";
                    file_name_with_out_counter = file_name;
                    file_name_with_out_counter = mainobj.Get_Image_Name_With_Prefix_Suffix(file_name_with_out_counter);

                    if (Side_Str == "F")
                    {
                        file_name_with_out_counter += "_Front";
                    }
                    else if (Side_Str == "B")
                    {
                        file_name_with_out_counter += "_Back";
                    }
                    else if (Side_Str == "L")
                    {
                        file_name_with_out_counter += "_Left";
                    }
                    else if (Side_Str == "R")
                    {
                        file_name_with_out_counter += "_Right";
                    }
                }
                //   <SV>		for saved value in that textbox
                else if (file_name_exported == "<SV>")
                {
                    // In these value-based modes add_counter is set true, so the fallback below
                    // never appends a counter to them.
                    file_name = value;
                    file_name_with_out_counter = file_name;
                    file_name_with_out_counter = mainobj.Get_Image_Name_With_Prefix_Suffix(file_name_with_out_counter);

                    if (Side_Str == "F")
                    {
                        file_name_with_out_counter += "_Front";
                    }
                    else if (Side_Str == "B")
                    {
                        file_name_with_out_counter += "_Back";
                    }
                    else if (Side_Str == "L")
                    {
                        file_name_with_out_counter += "_Left";
                    }
                    else if (Side_Str == "R")
                    {
                        file_name_with_out_counter += "_Right";
                    }


                    add_counter = true;
                }
                //   <SNV>		Serial number _ saved value
                else if (file_name_exported == "<SNV>")
                {
                    file_name = series + "_" + value;
                    file_name_with_out_counter = file_name;
                    file_name_with_out_counter = mainobj.Get_Image_Name_With_Prefix_Suffix(file_name_with_out_counter);

                    if (Side_Str == "F")
                    {
                        file_name_with_out_counter += "_Front";
                    }
                    else if (Side_Str == "B")
                    {
                        file_name_with_out_counter += "_Back";
                    }
                    else if (Side_Str == "L")
                    {
                        file_name_with_out_counter += "_Left";
                    }
                    else if (Side_Str == "R")
                    {
                        file_name_with_out_counter += "_Right";
                    }
                    add_counter = true;
                }
                //			Use Excel Column Value
                else if (file_name_exported == "<EC>")
                {
                    file_name = value;
                    file_name_with_out_counter = file_name;
                    file_name_with_out_counter = mainobj.Get_Image_Name_With_Prefix_Suffix(file_name_with_out_counter);

                    if (Side_Str == "F")
                    {
                        file_name_with_out_counter += "_Front";
                    }
                    else if (Side_Str == "B")
                    {
                        file_name_with_out_counter += "_Back";
                    }
                    else if (Side_Str == "L")
                    {
                        file_name_with_out_counter += "_Left";
                    }
                    else if (Side_Str == "R")
                    {
                        file_name_with_out_counter += "_Right";
                    }
                    add_counter = true;
                }
                //   <DEF> as default		for default exported image name
                else if (file_name_exported == "<DEF>")
                {
                    // Default mode uses the fixed name Card. A counter of 0 adds nothing, so the
                    // first card is Card_Front and counter 2 gives Card_Front(2).
                    file_name = "Card";
                    file_name_with_out_counter = file_name;
                    file_name_with_out_counter = mainobj.Get_Image_Name_With_Prefix_Suffix(file_name_with_out_counter);

                    if (Side_Str == "F")
                    {
                        file_name_with_out_counter += "_Front";
                    }
                    else if (Side_Str == "B")
                    {
                        file_name_with_out_counter += "_Back";
                    }
                    else if (Side_Str == "L")
                    {
                        file_name_with_out_counter += "_Left";
                    }
                    else if (Side_Str == "R")
                    {
                        file_name_with_out_counter += "_Right";
                    }
                    if (counter > 0)
                    {
                        file_name_with_out_counter = file_name_with_out_counter + "(" + counter.ToString() + ")";
                    }


                }
                else
                {


                    // Any other setting is used as a literal base name, with the same side-tag and
                    // counter rules as the default mode.
                    file_name = file_name_exported;
                    file_name_with_out_counter = file_name;
                    file_name_with_out_counter = mainobj.Get_Image_Name_With_Prefix_Suffix(file_name_with_out_counter);

                    if (Side_Str == "F")
                    {
                        file_name_with_out_counter += "_Front";
                    }
                    else if (Side_Str == "B")
                    {
                        file_name_with_out_counter += "_Back";
                    }
                    else if (Side_Str == "L")
                    {
                        file_name_with_out_counter += "_Left";
                    }
                    else if (Side_Str == "R")
                    {
                        file_name_with_out_counter += "_Right";
                    }
                    if (counter > 0)
                    {
                        file_name_with_out_counter = file_name_with_out_counter + "(" + counter.ToString() + ")";
                    }
                }

                String changed_value = file_name_with_out_counter;

                // The folder comes from mainobj.Filepathextenction and the extension from
                // fileextenction, so both must be set before this is called.
                file_name = mainobj.Filepathextenction + "\\" + file_name_with_out_counter + "." + fileextenction;

                if (!MyFunctions.Check_ValidFileName(file_name))
                {
                    file_name_with_out_counter = changed_value;
                    // Reserved characters are removed first. GetFileNameWithoutExtension then
                    // drops everything from the last dot, so v1.2_Front becomes v1. That is why
                    // the side tag is checked and added again below.
                    file_name_with_out_counter = RemoveReservedCharacters(file_name_with_out_counter);
                    try
                    {
                        file_name_with_out_counter = Path.GetFileNameWithoutExtension(file_name_with_out_counter);
                    }
                    catch (Exception ex)
                    {
                        file_name_with_out_counter = RemoveReservedCharacters(file_name_with_out_counter);
                    }

                    file_name_with_out_counter = file_name_with_out_counter.Trim();
                    if (file_name_with_out_counter.Length <= 0)
                    {
                        file_name_with_out_counter = RemoveReservedCharacters(file_name_with_out_counter);

                    }

                    if (Side_Str == "F")
                    {
                        // The Contains checks keep a tag that survived the cleanup from being
                        // added twice.
                        if (!file_name_with_out_counter.Contains("_Front"))
                        {
                            file_name_with_out_counter += "_Front";
                        }
                    }
                    else if (Side_Str == "B")
                    {
                        if (!file_name_with_out_counter.Contains("_Back"))
                        {
                            file_name_with_out_counter += "_Back";
                        }
                    }
                    else if (Side_Str == "L")
                    {
                        if (!file_name_with_out_counter.Contains("_Left"))
                        {
                            file_name_with_out_counter += "_Left";
                        }
                    }
                    else if (Side_Str == "R")
                    {
                        if (!file_name_with_out_counter.Contains("_Right"))
                        {
                            file_name_with_out_counter += "_Right";
                        }
                    }


                    // For modes that leave add_counter false (<SN>, <DEF> and literal names), a
                    // counter above 0 is appended here, after the side tag.
                    if (!add_counter)
                    {
                        if (counter > 0)
                        {
                            file_name_with_out_counter = file_name_with_out_counter + "(" + counter.ToString() + ")";
                        }
                    }




                    file_name = mainobj.Filepathextenction + "\\" + file_name_with_out_counter + "." + fileextenction;
                }



                abs_path = file_name;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return abs_path;
        }

        /// <summary>
        /// Rebuilds the path with the form's fileextenction, not the extension the input had. If
        /// that file exists, it tries name(1), name(2) and so on until it finds a free path. For
        /// example, if Card.jpg and Card(1).jpg both exist, the result is Card(2).jpg. Errors are
        /// logged, and the path built so far is returned.
        /// </summary>
        public string Check_Exist_Path_and_Create_New(string path_str)
        {
            string return_path = path_str;

            try
            {
                string file_name = Path.GetFileName(path_str);
                // The folder part keeps its trailing backslash, so joining it with another
                // backslash gives a doubled one. The final Replace collapses it.
                string part_path = path_str.Replace(file_name, "");
                string fileExtension = Path.GetExtension(file_name);

                file_name = Path.GetFileNameWithoutExtension(path_str);
                string _orginal_file_name = file_name;

                return_path = part_path + "\\" + file_name;

                if (fileextenction != null)
                {
                    if (fileextenction.Length > 0)
                    {
                        return_path = return_path + "." + fileextenction;
                    }
                }

                if (File.Exists(return_path))
                {
                    int i = 1;

                    while (true)
                    {
                        file_name = _orginal_file_name + "(" + i + ")";
                        return_path = part_path + "\\" + file_name;

                        if (fileextenction != null)
                        {
                            if (fileextenction.Length > 0)
                            {
                                return_path = return_path + "." + fileextenction;
                            }
                        }

                        // The counter is raised before the existence test, and the loop only
                        // leaves when the candidate just built does not exist. The path returned
                        // is therefore always the first free numbered name.
                        i++;
                        if (File.Exists(return_path))
                        {
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }

            return_path = return_path.Replace("\\\\", "\\");
            return return_path;
        }

        /// <summary>
        /// Turns a raw name into a path in the given folder. It cuts the name to 100 characters,
        /// removes reserved characters, adds fileextenction and, when use_counter is true, moves to
        /// the first free numbered variant. Truncation comes before cleaning, so the final name may
        /// be shorter than 100 characters.
        /// </summary>
        public string Create_And_Check_File_Name(string file_path, string file_name, bool use_counter)
        {
            String resoreFilepathextenction = "";

            if (file_name.Length > 100)
            {
                file_name = file_name.Substring(0, 100);
            }

            file_name = mainobj.RemoveReservedCharacters(file_name);

            resoreFilepathextenction = file_path + "\\" + file_name + "." + fileextenction;

            if (use_counter)
            {
                resoreFilepathextenction = Check_Exist_Path_and_Create_New(resoreFilepathextenction);
            }

            return resoreFilepathextenction;
        }


        /// <summary>
        /// Settles a collision with an existing file through replce_keep_file_flag. The flag values
        /// 2 and 3 skip the dialog: 2 deletes the existing file and 3 keeps it by picking a
        /// numbered name. Any other value shows the Replace_Keep_File dialog and reads the flag
        /// again once it closes. A path that does not exist is returned as given.
        /// </summary>
        public string Check_And_Show_Keep_Replace_File_Msg(string file_path_val, bool hide_apply_all)
        {
            string file_path_extenction = file_path_val;

            try
            {
                if (File.Exists(file_path_extenction))
                {
                    if ((replce_keep_file_flag != 2) &&
                        (replce_keep_file_flag != 3)
                        )
                    {
                        string file_name = Path.GetFileName(file_path_extenction);
                        Forms.Replace_Keep_File rep_KeepFile = new Forms.Replace_Keep_File();

                        rep_KeepFile.hide_apply_chk = hide_apply_all;

                        rep_KeepFile.Heading = "File already exists :";
                        rep_KeepFile.Msg = file_name + "\n\nFile already exists in this location\n\nDo you want to Keep or Replace it?";

                        rep_KeepFile.Path = file_path_extenction;
                        rep_KeepFile.ShowDialog(this);

                        // After the dialog, 1 or 3 mean keep, and a free numbered path is
                        // returned. 0 or 2 mean replace, so a flag still at 0 when the dialog
                        // closes deletes the existing file. Any other value returns an empty
                        // string for the caller to treat as stop.
                        if (replce_keep_file_flag == 1 || replce_keep_file_flag == 3)
                        {
                            file_path_extenction = Check_Exist_Path_and_Create_New(file_path_extenction);
                        }
                        else if (replce_keep_file_flag == 0 || replce_keep_file_flag == 2)
                        {
                            mainobj.Delete_File(file_path_extenction);
                        }
                        else
                        {
                            return "";
                        }
                    }
                    else if (replce_keep_file_flag == 2)
                    {
                        mainobj.Delete_File(file_path_extenction);
                    }
                    else if (replce_keep_file_flag == 3)
                    {
                        file_path_extenction = Check_Exist_Path_and_Create_New(file_path_extenction);
                    }
                }
            }

            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return file_path_extenction;
        }

        /// <summary>
        /// Entry point for both menu items. It resets the run state and sets up the Export_Side
        /// dialog from the data sources in use. If the dialog is not cancelled, it copies its
        /// choices into fields and runs either the single-card export or the batch export, then
        /// reports the result in an Open_File_Folder dialog. A
        /// System.Runtime.InteropServices.ExternalException raised while exporting is reported as
        /// the file being in use.
        /// </summary>
        public void Export_Card_As_Image_Or_PDF()
        {
            try
            {
                export_count = 0;

                _HaveError = false;
                // Selection handles and highlights are hidden first, presumably to keep them out
                // of the rendered card.
                pb.HideHandles();
                pb.Red_Hide();

                replce_keep_file_flag = 0;
                Export_Card_Counter = 0;

                // Save_Any_File starts false, so the single-card summary appears only if something
                // sets it during the export.
                Save_Any_File = false;

                Export_Side _Export_Side = new Export_Side(this, "MP");

                if (Export_IMAGE_Or_PDF == 0)
                {
                    _Export_Side.Text = "Export as Image";
                    _Export_Side.My_Export_type = Export_Side.Export_Type.Image;
                    My_Export_type = Export_Side.Export_Type.Image;
                }
                else
                {
                    _Export_Side.Text = "Export as Pdf";
                    _Export_Side.My_Export_type = Export_Side.Export_Type.PDF;
                    My_Export_type = Export_Side.Export_Type.PDF;
                }
                _Export_Side.form_loading = true;
                // Check_Dataset_OR_Excel_is_Used sets USE_ExcelBinding and USE_Dataset, which
                // decide the checkbox states that follow.
                Check_Dataset_OR_Excel_is_Used();
                if (!USE_ExcelBinding)
                {
                    _Export_Side.checkBox_export_excel.Enabled = false;
                }
                else
                {
                    _Export_Side.checkBox_export_excel.Checked = true;
                }
                if (!USE_Dataset)
                {
                    _Export_Side.checkBox_export_dataset.Enabled = false;
                }
                else
                {
                    // A dataset with no rows leaves its checkbox disabled, as if no dataset were
                    // in use.
                    if (Binding_DataTable.Rows.Count == 0)
                    {
                        _Export_Side.checkBox_export_dataset.Enabled = false;
                    }
                    else
                    {
                        _Export_Side.checkBox_export_dataset.Checked = true;
                    }
                }

                // With no data source there are no rows to choose a range from, so the range group
                // is disabled.
                if (!USE_ExcelBinding && !USE_Dataset)
                {
                    _Export_Side.groupBox_range.Enabled = false;
                }

                if (_Export_Side.ShowDialog(this) != DialogResult.Cancel)
                {
                    // The sides must be prepared before either export path renders the panels.
                    Make_Sides_Ready_For_Print_Export_Image_n_PDF();


                    string Side_Str = _Export_Side.Which_Side;
                    // These locals hide the fields of the same names, which is why the fields are
                    // set through this. just below.
                    System.Drawing.Text.TextRenderingHint MyTextRenderingHint_BATCH = _Export_Side.MyTextRenderingHint;
                    int DPI_Export_Value = _Export_Side.DPI;


                    _Send_Side_With_Mail = Side_Str;

                    this.DPI_Export_Value = DPI_Export_Value;
                    this.MyTextRenderingHint_BATCH = MyTextRenderingHint_BATCH;
                    // The dialog's format choice replaces the value set by the menu handler.
                    this.batch_export_image_index_type = _Export_Side.batch_export_image_index_type;

                    object T_Res;

                    // The batch path is taken only when the export is driven by Excel or by a
                    // dataset. Otherwise the one card on screen is exported, with no cancel button
                    // in the wait window.
                    if (!Send_Mail_With_Dataset && !Send_Mail_With_Excel)
                    {
                        Loop_Cancel = false;
                        T_Res = WaitWindow.Show_with_no_cancel_btn(Export_Card_Single, "Please wait", false, true);
                        if (T_Res.ToString() == "Abort")
                        {
                            Loop_Cancel = true;
                        }
                        //
                        string msg = "";
                        string msg1 = "";

                        if (T_Res.ToString() == "Abort")
                        {
                            msg1 = "Exporting abort.";
                        }
                        else
                        {
                            if (_HaveError)
                            {
                                msg1 = "Error in exporting.";
                            }
                            else
                            {
                                // A keep/replace flag of 5 is reported as an abort even when the
                                // wait window itself ended normally.
                                if (mainobj.replce_keep_file_flag == 5)
                                {
                                    msg1 = "Exporting abort.";
                                }
                                else
                                {
                                    if (Export_IMAGE_Or_PDF == 0)
                                    {
                                        msg1 = "Card as Image has been exported successfully.";
                                    }
                                    else
                                    {
                                        msg1 = "Card as PDF has been exported successfully.";
                                    }
                                }
                            }
                        }

                        // The single-card summary is shown only when error_found_in_export is
                        // false and Save_Any_File is true.
                        if (!error_found_in_export)
                            if (Save_Any_File)
                            {
                                Barcode_Software.Forms.Open_File_Folder msg_frm = new Barcode_Software.Forms.Open_File_Folder();
                                msg_frm.message = msg1 + "\n" + msg;
                                msg_frm.textBox1.Text = Filepathextenction;
                                
                                msg_frm.file_or_folder = 1;
                                msg_frm.ShowDialog();
                            }
                    }
                    else
                    {

                        // The batch writes into the folder held in Filepathextenction.
                        // Export_Batch_List moves both fields together when it opens a numbered
                        // folder.
                        batch_export_path = Filepathextenction;

                        Total_Side_Taken_by_User = Required_no_of_sides;

                        // The panels are normalized before the batch and set back to null after
                        // it, so anything that reads them must run between these two calls.
                        Do_Normalize_My_Panels(100);
                        Loop_Cancel = false;

                        T_Res = WaitWindow.Show(Export_Batch_List, "Please wait");

                        if (T_Res.ToString() == "Abort")
                        {
                            Loop_Cancel = true;
                        }

                        string msg = "";
                        string msg1 = "";

                        // The summary shows how many cards were processed out of Show_Count. On an
                        // abort this is the count reached.
                        msg = Export_Card_Counter.ToString() + " / " + Show_Count.ToString();

                        if (T_Res.ToString() == "Abort")
                        {
                            msg1 = "Exporting abort.";
                        }
                        else
                        {
                            if (_HaveError)
                            {
                                msg1 = "Error in exporting.";
                            }
                            else
                            {
                                if (mainobj.replce_keep_file_flag == 5)
                                {
                                    msg1 = "Exporting abort.";
                                }
                                else
                                {
                                    if (Export_IMAGE_Or_PDF == 0)
                                    {
                                        msg1 = "Card as Image has been exported successfully.";
                                    }
                                    else
                                    {
                                        msg1 = "Card as PDF has been exported successfully.";
                                    }
                                }
                            }
                        }

                        Barcode_Software.Forms.Open_File_Folder msg_frm = new Barcode_Software.Forms.Open_File_Folder();
                        msg_frm.message = msg1 + "\n" + msg;
                        msg_frm.textBox1.Text = Filepathextenction;
                        msg_frm.file_or_folder = 1;
                        msg_frm.ShowDialog();



                        Do_Null_My_Normalize_Panels();
                    }
                } 
                
                // The dialog is disposed only after the export and the summary have finished.
                _Export_Side.Dispose();
                
            }


            catch (System.Runtime.InteropServices.ExternalException)
            {
                // GDI+ reports a failed save, such as a locked output file, as an
                // ExternalException, which is handled before the general catch.
                Message_Box_Show("File is in use.");
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        
        private void saveImageToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Type 1 keeps JPEG in Export_Batch_List. Export_Card_As_Image_Or_PDF later replaces
            // the value with the dialog's choice.
            batch_export_image_index_type = 1;


            Export_IMAGE_Or_PDF = 0;
            Export_Card_As_Image_Or_PDF();


        }
        private void saveAsPdfFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Export_IMAGE_Or_PDF set to 1 makes the dialog and the export run in PDF mode.
            Export_IMAGE_Or_PDF = 1;
            Export_Card_As_Image_Or_PDF();


        }



        /// <summary>
        /// Linear search of the installed encoders for an exact MIME type match, such as
        /// image/jpeg. Returns null when none match.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            int j;
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        /// <summary>
        /// Finds the encoder whose FormatID equals the format's Guid, or null if none is installed.
        /// </summary>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {

            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
        /// <summary>
        /// Saves the bitmap in JPEG format.
        /// </summary>
        public void save_jpg_image(string file_path_name, System.Drawing.Bitmap saved_bitmap)
        {
            try
            {
                // A failed save is logged and not rethrown, so the caller cannot tell whether the
                // file was written.
                saved_bitmap.Save(file_path_name, ImageFormat.Jpeg);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
