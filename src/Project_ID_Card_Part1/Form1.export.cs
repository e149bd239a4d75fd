/*
 * Exports the current card design as image or PDF files, and handles the edit-menu commands that
 * act on the design canvas. Export_Single_IMAGE_Or_PDF_File chooses an ImageFormat and prepares
 * normalized copies of the side panels with Do_Normalize_My_Panels. It asks
 * My_Get_and_Set.GET_IMAGE for one bitmap per requested side and hands each bitmap to
 * Save_Export_Card_BMP, which builds the output path, runs the keep/replace check on it, and
 * writes an image file or a one-page PDF through PDFsharp. In this path every save runs before
 * Do_Null_My_Normalize_Panels, so the PDF writer can still read Normalize_panel_1's size. The
 * remaining handlers cover saving the design log, grid settings, zoom presets, locking and
 * unlocking objects, the menu enable sets, z-order and alignment. They work on Selected_Control
 * and the pb selection handles, and most of them record an undo step with Insert_in_undo_redo.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.ComponentModel;


using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Pdf.Advanced;

using System.Windows.Forms.Design;


///************************************************************************
namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {

        //***************************************************************
        public void Export_Single_IMAGE_Or_PDF_File(string Which_Side_Image_Print,System.Drawing.Text.TextRenderingHint MyTextRenderingHint,int MyDPI)
        {
            //***************************************************
            try
            {
                // Cleared first so the flag reports only this export; Save_Export_Card_BMP sets it
                // to true when a write throws, and callers can read it once this method returns.
                error_found_in_export = false;

                // The output folder is created when it is missing, because the file and PDF
                // writers below save straight into Filepathextenction and would throw on a missing
                // directory. Directory.CreateDirectory also creates any missing parent folders.
                if (Directory.Exists(Filepathextenction))
                {

                }
                else { Directory.CreateDirectory(Filepathextenction); }
                //*************************************************************************
                #region Export IMAGES
                //****************************
                ImageFormat My_Image_Format = ImageFormat.Jpeg;
                // In PDF mode the format stays JPEG and is only passed on to GET_IMAGE and
                // Save_Export_Card_BMP. In Save_Export_Card_BMP, Export_IMAGE_Or_PDF, not this
                // format, decides whether a PDF is written.
                if (My_Export_type == Export_Side.Export_Type.PDF)
                {
                }
                else
                {
                    // The index maps 2 to GIF, 3 to BMP, 4 to PNG and 5 to TIFF; any other value,
                    // such as 0 or 1, keeps the JPEG default. For example, an index of 4 leaves
                    // My_Image_Format as ImageFormat.Png, and the file is later written with
                    // Bitmap.Save.
                    if (batch_export_image_index_type == 2)// GIF Image 
                    {
                        My_Image_Format = ImageFormat.Gif;
                    }
                    if (batch_export_image_index_type == 3)// BMP Image 
                    {
                        My_Image_Format = ImageFormat.Bmp;
                    }
                    if (batch_export_image_index_type == 4)// PNG Image 
                    {
                        My_Image_Format = ImageFormat.Png;
                    }
                    if (batch_export_image_index_type == 5)// TIFF Image 
                    {
                        My_Image_Format = ImageFormat.Tiff;
                    }
                }
                //***********************************
                DialogResult result = System.Windows.Forms.DialogResult.OK;
                // result is set to OK on the line above, so this block runs on every call. The
                // panels are normalized at 100 before any side is rendered, and they are released
                // only after the last save.
                if (result == System.Windows.Forms.DialogResult.OK)//Export Complete Data  
                {
                    //*********************************
                    Bitmap card_bitmap_maker = null;
                    //*********************************
                    Do_Normalize_My_Panels(100);
                    //*********************************
                    if (Which_Side_Image_Print == "BOTH")
                    {
                        // With "BOTH" the front ("F") is always rendered and saved first. Each
                        // further side is then rendered and saved in turn, so only one side bitmap
                        // exists at any time.
                        card_bitmap_maker = My_Get_and_Set.GET_IMAGE(this,
                                                                        Normalize_panel_1,
                                                                        Normalize_panel_2,
                                                                        Normalize_panel_3_Left,
                                                                        Normalize_panel_4_Rite,
                                                                        //
                                                                        "F",
                                                                        My_Image_Format,
                                                                        MyTextRenderingHint,
                                                                        MyDPI,
                                                                        //
                                                                        false,
                                                                        false);
                        // Single export passes Batch_Export as false and index 0, so the base name
                        // is Card.<extension> before the side and naming options change it.
                        Save_Export_Card_BMP(card_bitmap_maker,
                                         "F",
                                        My_Image_Format,
                                        false,0);
                        //**************
                        if (mainobj.replce_keep_file_flag != 5)
                        {
                            // The back is rendered only while mainobj.replce_keep_file_flag is not
                            // 5. The same test is read again before each later side, so a value of
                            // 5 stops the sides that remain.
                            card_bitmap_maker = My_Get_and_Set.GET_IMAGE(this,
                                                                        Normalize_panel_1,
                                                                        Normalize_panel_2,
                                                                        Normalize_panel_3_Left,
                                                                        Normalize_panel_4_Rite,
                                                                        //
                                                                        "B",
                                                                        My_Image_Format,
                                                                        MyTextRenderingHint,
                                                                        MyDPI,
                                                                        //
                                                                        false,
                                                                        false);
                            // The back side is written the same way as the front, with its own
                            // side code so the path gets a different side part.
                            Save_Export_Card_BMP(card_bitmap_maker,
                                            "B",
                                            My_Image_Format,
                                            false,0);
                        }
                        //**************************
                        if (SEL_ORIENT == Card_Orientation.QuaterSide || SEL_ORIENT == Card_Orientation.QuaterTop)
                        {
                            //**************
                            if (mainobj.replce_keep_file_flag != 5)
                            {
                                // Only the QuaterSide and QuaterTop orientations add the left
                                // ("L") and right ("R") panels, so those orientations can give
                                // four files, F, B, L and R, while the other orientations give F
                                // and B.
                                card_bitmap_maker = My_Get_and_Set.GET_IMAGE(this,
                                                                            Normalize_panel_1,
                                                                            Normalize_panel_2,
                                                                            Normalize_panel_3_Left,
                                                                            Normalize_panel_4_Rite,
                                                                            //
                                                                            "L",
                                                                            My_Image_Format,
                                                                            MyTextRenderingHint,
                                                                            MyDPI,
                                                                            //
                                                                            false,
                                                                            false);
                                // The left side is saved with the same single-export settings as
                                // the front.
                                Save_Export_Card_BMP(card_bitmap_maker,
                                                "L",
                                                My_Image_Format,
                                                false,0);
                            }
                            //**************

                            if (mainobj.replce_keep_file_flag != 5)
                            {
                                // The right side is rendered last, and only when the flag is still
                                // not 5 after the left-side save.
                                card_bitmap_maker = My_Get_and_Set.GET_IMAGE(this,
                                                                            Normalize_panel_1,
                                                                            Normalize_panel_2,
                                                                            Normalize_panel_3_Left,
                                                                            Normalize_panel_4_Rite,
                                                                            //
                                                                            "R",
                                                                            My_Image_Format,
                                                                            MyTextRenderingHint,
                                                                            MyDPI,
                                                                            //
                                                                            false,
                                                                            false);
                                // The right side's bitmap is saved and then disposed inside
                                // Save_Export_Card_BMP, like the other sides.
                                Save_Export_Card_BMP(card_bitmap_maker,
                                                "R",
                                                My_Image_Format,
                                                false,0);
                            }
                        }

                    }
                    else
                    {
                        // Any value other than "BOTH" is passed straight through as the side code,
                        // so exactly one bitmap is rendered and saved, for that side.
                        card_bitmap_maker = My_Get_and_Set.GET_IMAGE(this,
                                                                    Normalize_panel_1,
                                                                    Normalize_panel_2,
                                                                    Normalize_panel_3_Left,
                                                                    Normalize_panel_4_Rite,
                                                                    //
                                                                    Which_Side_Image_Print,
                                                                    My_Image_Format,
                                                                    MyTextRenderingHint,
                                                                    MyDPI,
                                                                    //
                                                                    false,
                                                                    false);
                        // The single side is saved under the side code the caller passed in.
                        Save_Export_Card_BMP(card_bitmap_maker,
                                        Which_Side_Image_Print,
                                        My_Image_Format,
                                        false,0);
                    }
                    //************************************
                    GC.Collect();
                    //*********************************
                    Do_Null_My_Normalize_Panels();
                    //*********************************
                }
                //*************************************************************************
                #endregion Export IMAGESs
                //*************************************************************************
            }
            catch (Exception EXP)
            {
                // An exception from normalizing or rendering is logged, and the method returns
                // normally. error_found_in_export is raised only by Save_Export_Card_BMP's own
                // catch.
                mainobj.Message_Box_Log(EXP.Message);
            }
            //***************************
        }
        //***************************************************************
        public bool Save_Export_Card_BMP(Bitmap BMP,
                                         string Which_Side_Image_Print, 
                                         ImageFormat My_Image_Format,
                                         //
                                         bool Batch_Export, int index_val)
        {
            //*********************************
            try
            {
                //*********************************
                string series_val = "";
                // With file_series_exported_index at -1, series_val stays empty and no data source
                // is read. Otherwise the index selects the column whose value becomes part of the
                // file name.
                if ((file_series_exported_index != -1))
                {
                    // The two tests are complementary, so exactly one source is used: the Excel
                    // column reader when the name option equals THIS_EXCEL_COL_TEXT, and the bound
                    // DataTable for every other option. index_val selects the row in both cases.
                    if (mainobj.file_name_exported == Batch_Action_Tab.THIS_EXCEL_COL_TEXT)
                    {
                        series_val = ExcelBatching.Get_ExcelColumns_Value(file_series_exported_index, index_val);
                    }
                    if (mainobj.file_name_exported != Batch_Action_Tab.THIS_EXCEL_COL_TEXT)
                    {
                        series_val = MyFunctions.Get_Batch_Series_Columns_Value(mainobj.Binding_DataTable, index_val, file_series_exported_index);
                    }
                }
                //*********************************
                string file_path = Filepathextenction + "\\Card." + fileextenction;
                // A batch export puts the row index into the base name. For example, index 3 with
                // fileextenction "png" gives Card_3.png in Filepathextenction, while a single
                // export gives Card.png.
                if (Batch_Export)
                {
                    file_path = Filepathextenction + "\\Card_" + index_val.ToString() + "." + fileextenction;
                }
                string Ext = System.IO.Path.GetExtension(file_path);
                // Side naming is applied to the base path first. Export_Name_With_Option then
                // builds the final name from the series value, mainobj.file_series_exported,
                // Export_Card_Counter and the side code.
                string Send_path = Create_Export_Card_Side_Path(file_path, Which_Side_Image_Print);
                Send_path = Export_Name_With_Option(series_val, mainobj.file_series_exported, Send_path, Export_Card_Counter, Which_Side_Image_Print);
                //**********************
                if (Batch_Export)
                {
                    // The keep/replace check may return a changed path, or an empty one that skips
                    // the write below. Batch exports, and single exports whose mail side is
                    // "BOTH", pass false as the second argument; every other single export passes
                    // true.
                    Send_path = mainobj.Check_And_Show_Keep_Replace_File_Msg(Send_path, false);
                }
                else
                {
                    if (_Send_Side_With_Mail == "BOTH")
                    {
                        Send_path = mainobj.Check_And_Show_Keep_Replace_File_Msg(Send_path, false);
                    }
                    else
                    {
                        Send_path = mainobj.Check_And_Show_Keep_Replace_File_Msg(Send_path, true);
                    }
                }
                //*************************
                if ((BMP != null) && (Send_path != ""))
                {
                    // Bitmap.Save hands the path to the native image library as it is, so its
                    // folder separators must be the system's own.
                    Send_path = Send_path.Replace('\\', Path.DirectorySeparatorChar);
                    // Save_Any_File is set before the write starts and stays set even when the
                    // write then throws.
                    Save_Any_File = true;
                    //**********************
                    if (Export_IMAGE_Or_PDF == 1)
                    {
                        // Export_IMAGE_Or_PDF equal to 1 selects PDF no matter what
                        // My_Image_Format holds. The printer check runs first, and the side code
                        // is passed as both Which_Side and current_print_side.
                        Check_Microsoft_Pdf_Printer();
                        SAVE_PDF_File(Send_path, BMP, Which_Side_Image_Print,Which_Side_Image_Print);
                    }
                    else
                    {
                        if (ImageFormat.Jpeg == My_Image_Format)
                        {
                          // JPEG is the only format routed through save_jpg_image instead of
                          // Bitmap.Save.
                          save_jpg_image(Send_path, BMP);
                        }
                        else
                            if (ImageFormat.Tiff == My_Image_Format || ImageFormat.Gif == My_Image_Format || ImageFormat.Bmp == My_Image_Format)
                            {
                                // TIFF, GIF and BMP are saved with their own ImageFormat.
                                BMP.Save(Send_path, My_Image_Format);
                            }
                            else
                            {
                                // PNG, and any format not tested above, is written with
                                // Bitmap.Save, which encodes the file in the format it is given.
                                BMP.Save(Send_path, My_Image_Format);
                            }
                    }
                    //************************
                    BMP.Dispose();
                    // The bitmap has been disposed, so the caller must not use it after this call.
                    // Setting the parameter to null clears only this method's copy of the
                    // reference, not the caller's variable.
                    BMP = null;
                    //************************
                }
                //*************************
            }
            catch (Exception EXP)
            {
                // On any failure the export error flag is raised, the message is logged, and false
                // is returned instead of rethrowing.
                error_found_in_export = true;
                mainobj.Message_Box_Log(EXP.Message);
                return false;
            }
            //****************************************
            return true;
            //****************************************
        }
        //*************************
        //*************************
        static void pd_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            //****************************************
            System.Drawing.Printing.PageSettings ps = e.PageSettings;
            // Logs the bounds, margins and paper size of the page settings that come with the
            // event, one entry each. mainobj is reached from this static handler, so it is a
            // static member.
            mainobj.Message_Box_Log(ps.Bounds.ToString()); 
            mainobj.Message_Box_Log(ps.Margins.ToString()); 
            mainobj.Message_Box_Log(ps.PaperSize.ToString()); 
            //*************************
        }
        //***************************

        //***************************
        public static Rectangle TransformRectangle(Rectangle r, int AdjustmentValue)
        {
            // Grows the rectangle by AdjustmentValue on every side, keeping its center. For
            // example, (10, 10, 100, 50) with 5 becomes (5, 5, 110, 60); a negative value shrinks
            // it by the same rule.
            int adjust = AdjustmentValue;
            Rectangle r2 =
            new Rectangle(r.X - adjust,
                                r.Y - adjust,
                                r.Width + (2 * adjust),
                                r.Height + (2 * adjust));

            return r2;
        }
        //*************************
        private void PrintPage_As_PDF(object o, PrintPageEventArgs e)
        {
        }
        //***************************
        public void SAVE_PDF_File_using_i_TEXT_SHARP(string file_Path, Bitmap card_image)
        {
        }
        //***************************
        #region SAVE_PDF_File_using_PDF_Sharp // Single_Side_1 // 2 

        public void SAVE_PDF_File_using_PDF_Sharp(string file_Path,
                                                  Bitmap card_image,
                                                  string Which_Side)
        {
            //***************************
            try
            { 
                // Builds a one-page document in memory; nothing is written to disk until Save is
                // called below.
                PdfDocument PDF_DOC = new PdfDocument();
                PDF_DOC.Info.Title = "ELTETIX Wedding Card Designer (PDF)";
                // DateTime.Today has no time part, so the creation date is midnight of the current
                // day, while the modification date carries the current time.
                PDF_DOC.Info.CreationDate = DateTime.Today;
                PDF_DOC.Info.ModificationDate = DateTime.Now;
                PDF_DOC.Info.Author = "ELTETIX Software Private Limited";
                PDF_DOC.Info.Creator = "ELTETIX Wedding Card Designer";
                PDF_DOC.Info.Keywords = "Wedding Card Designer Software";
                PDF_DOC.Info.Subject = "ELTETIX Wedding Card - PDF";
                PdfPage page = PDF_DOC.AddPage();
                // XUnit.FromPresentation reads the panel's pixel size as presentation units of
                // 1/96 inch. For example, a 480-pixel-wide panel becomes 5 inches, which is 360
                // points of page width.
                page.Width = PdfSharp.Drawing.XUnit.FromPresentation(Normalize_panel_1.Size.Width);
                page.Height = PdfSharp.Drawing.XUnit.FromPresentation(Normalize_panel_1.Size.Height);
                // "ALL_IN_ONE" enlarges the page to hold several sides. For a 400 by 250 panel,
                // two sides in HalfSide give 800 by 250, two sides in any other orientation give
                // 400 by 500, and four sides give 800 by 500. Any other side count keeps the
                // single-panel size.
                if (Which_Side== "ALL_IN_ONE")
                {
                    if (mainobj.Required_no_of_sides == 2)
                    {
                        if (mainobj.SEL_ORIENT == Card_Orientation.HalfSide)
                        {
                            page.Width = PdfSharp.Drawing.XUnit.FromPresentation(Normalize_panel_1.Size.Width * 2);
                        }
                        else
                        {
                            page.Height = PdfSharp.Drawing.XUnit.FromPresentation(Normalize_panel_1.Size.Height * 2);
                        }
                    }
                    else
                        if (mainobj.Required_no_of_sides == 4)
                        {
                            page.Width = PdfSharp.Drawing.XUnit.FromPresentation(Normalize_panel_1.Size.Width * 2);
                            page.Height = PdfSharp.Drawing.XUnit.FromPresentation(Normalize_panel_1.Size.Height * 2);
                        }
                }

                // The card image is drawn from the page's top-left corner over the whole page, so
                // it keeps the size the page was given from the panel.
                XGraphics _xgraph = XGraphics.FromPdfPage(page);

                // HighQuality smoothing is set on the page's graphics before the image is drawn.
                _xgraph.SmoothingMode = PdfSharp.Drawing.XSmoothingMode.HighQuality;
                using (MemoryStream ms = new MemoryStream())
                {
                    // The bitmap is encoded as PNG in memory, which keeps its pixels without loss,
                    // and the PNG is then loaded as the XImage that is placed on the page.
                    card_image.Save(ms, ImageFormat.Png);
                    // Bitmap.Save leaves the stream positioned at its end, so it is rewound;
                    // without this, FromStream would start reading at the end of the data.
                    ms.Position = 0;
                    using (XImage xi = XImage.FromStream(ms))
                    {
                        // The image is stretched to the full page in points. It keeps its
                        // proportions only when the bitmap's aspect ratio matches the page, which
                        // can differ in the "ALL_IN_ONE" cases.
                        _xgraph.DrawImage(xi, 0, 0, page.Width.Point, page.Height.Point);
                    }
                }
                // The file is written to file_Path before the graphics and the document are
                // disposed.
                PDF_DOC.Save(file_Path);
                _xgraph.Dispose();
                _xgraph = null;
                PDF_DOC.Dispose();
                PDF_DOC = null;
            }
            catch (Exception EXP)
            {
             // The failure is logged and not rethrown, so the caller carries on as if the PDF step
             // had completed.
             mainobj.Message_Box_Log(EXP.Message);
            }
            //*********************
        }
        //*************************
        public void SAVE_PDF_File(string file_Path, Bitmap card_image, string Which_Side, string current_print_side)
        {
            //***************************
            try
            {
                // Forwards to the PDFsharp writer with the file path, the bitmap and the side
                // code.
                SAVE_PDF_File_using_PDF_Sharp(file_Path, card_image, Which_Side);
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
                // On an InvalidPrinterException the same write is tried once more with the same
                // arguments, after the first error has been logged.
                if (EXP.GetType() == typeof(InvalidPrinterException))
                {
                    SAVE_PDF_File_using_PDF_Sharp(file_Path, card_image, Which_Side);
                }
            }
            //***************************
        }
        //***************************
        #endregion SAVE_PDF_File_using_PDF_Sharp
        //************************
        //***************************
        private void saveDesignLogAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Save As keeps the current name, then sets SaveAS_Filename to "Empty" for the
                // call to Save_DesignLog(true). If that call returns false, the earlier name is
                // restored, so a failed or declined Save As keeps the design's previous name.
                string save_str = SaveAS_Filename;
                SaveAS_Filename = "Empty";
                if (Save_DesignLog(true) == false)
                {
                    SaveAS_Filename = save_str;
                }
                // The window title is refreshed in both cases, so it shows whichever name is now
                // in effect.
                Software_title_name();
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
        }
        //*********************
        private void saveDesignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Save does nothing in GroupLiveMode and ExcelMode; every other start mode saves
                // through Save_DesignLog(true).
                if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                {
                }
                else
                    if (MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                    {
                    }
                    else
                    {
                        Save_DesignLog(true);
                    }
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
        }
        //*************************
        #region exitToolStripMenuItem
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing goes through the form's normal Close, so the form's closing events still
            // run.
            this.Close();
        }
        #endregion  exitToolStripMenuItem
        //****************************
        #region gridPropertiesToolStripMenuItem

        private void gridPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid dialog is owned by this form. When the user accepts it, its color
                // button and number box are applied to the selected side's canvas panel, and the
                // dialog is disposed whatever the result.
                Grid_Properties gp = new Grid_Properties(this);
                if (gp.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    Mypanel Temp_My_Panel = mainobj.Get_Selected_Side_Panel_Canvas();

                    Temp_My_Panel.GRID_COLOR = gp.button3.BackColor;
                    // NumericUpDown.Value is a decimal, and the cast truncates toward zero, so
                    // 12.7 would become a grid size of 12.
                    Temp_My_Panel.GRID_SIZE = (int)gp.numericUpDown1.Value;
                    // The grid is switched on whenever the dialog is accepted, and Invalidate
                    // makes the panel repaint with the new color and size.
                    Temp_My_Panel.GRID = true;
                    Temp_My_Panel.Invalidate();
                }
                gp.Dispose();
                gp = null;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion gridPropertiesToolStripMenuItem
        //*************************
        #region toolstrip //  400,200,150,100,80,40  //View_tsbtn_Actualsize 
        //*************************
        private void _400ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each zoom preset selects a fixed position in View_toolstrip_combobox's item list: 0,
            // 4, 6, 8, 10 and 13 for the six presets. Reordering those items changes what each
            // menu item selects.
            View_toolstrip_combobox.SelectedIndex = 0;
        }
        private void _200ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = 4;
        }
        private void _150toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = 6;
        }
        private void _100toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = 8;
        }
        private void _80toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = 10;
        }
        private void _40toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = 13;
        }
        private void actualSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The toolbar's actual-size handler runs first, then the resulting index is copied to
            // toolStripCombo_ZOOM so both zoom boxes show the same value. Copying before the
            // handler would pick up the old index.
            View_tsbtn_Actualsize_Click(sender, e);
            toolStripCombo_ZOOM.SelectedIndex = View_toolstrip_combobox.SelectedIndex;
        }
        //*************************
        private void fitToWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fit to window works the same way: the toolbar handler sets the zoom, then the second
            // combo box is synced to it.
            View_tsbtn_fittosize_Click(sender, e);
            toolStripCombo_ZOOM.SelectedIndex = View_toolstrip_combobox.SelectedIndex;
        }
        #endregion toolstrip // // 400,200,150,100,80,40        

        #region unlockToolStripMenuItem
        private void unlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected object nothing happens, and no undo step is recorded.
                if (Selected_Control != null)
                {
                    // Handles and the red marker are hidden first; they are shown again only if an
                    // object is actually unlocked.
                    pb.HideHandles();
                    pb.Red_Hide();
                    c = Selected_Control;
                    bool Status_located = false;
                    // A plain Label is never unlocked. The types are compared exactly with
                    // GetType(), so a subclass of a listed type does not match, and a control that
                    // is already unlocked leaves Status_located false.
                    if (c.GetType() != typeof(Label))
                    {
                        if (c.GetType() == typeof(TranspControl.TranspControl))
                        {
                            if (((TranspControl.TranspControl)c).LOCKED == true)
                            {
                                ((TranspControl.TranspControl)c).LOCKED = false;
                                Status_located = true;
                            }
                        }
                        if (c.GetType() == typeof(T_PicBox))
                        {
                            if (((T_PicBox)c).LOCKED == true)
                            {
                                ((T_PicBox)c).LOCKED = false;
                                Status_located = true;
                            }
                        }
                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            if (((OrientedTextLabel)c).LOCKED == true)
                            {
                                ((OrientedTextLabel)c).LOCKED = false;
                                Status_located = true;
                            }
                        }
                        if (c.GetType() == typeof(BarCode_PicBox))
                        {
                            if (((BarCode_PicBox)c).LOCKED == true)
                            {
                                ((BarCode_PicBox)c).LOCKED = false;
                                Status_located = true;
                            }
                        }
                        if (c.GetType() == typeof(LineControl))
                        {
                            if (((LineControl)c).LOCKED == true)
                            {
                                ((LineControl)c).LOCKED = false;
                                Status_located = true;
                            }
                        }
                        if (c.GetType() == typeof(Logo_Control))
                        {
                            if (((Logo_Control)c).LOCKED == true)
                            {
                                ((Logo_Control)c).LOCKED = false;
                                Status_located = true;
                            }
                        }
                        if (c.GetType() == typeof(Signature_Control))
                        {
                            if (((Signature_Control)c).LOCKED == true)
                            {
                                ((Signature_Control)c).LOCKED = false;
                                Status_located = true;
                            }
                        }
                    }
                    // Only a real unlock rewires the handles, reselects the object, switches the
                    // menus to the unlocked set and reloads the right-side properties. A
                    // placeholder Label is assigned to RHS_Control before the selected control's
                    // properties are shown.
                    if (Status_located == true)
                    {
                        pb.WireControl(c);
                        pb.ShowHandles();
                        pb.SelectControl(c, e);
                        Enable_Standard_buttn_During_Unlock();
                        Right_Side_Properties.RHS_Control = new Label();
                        Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
                    }
                    // An undo step is recorded for every selected object, even when nothing was
                    // unlocked.
                    Insert_in_undo_redo(false);
                }
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
        }
        #endregion  unlockToolStripMenuItem

        #region lockToolStripMenuItem
        private void lockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Lock acts only on the current selection; the handles are hidden and are not
                // shown again here.
                if (Selected_Control != null)
                {
                    pb.HideHandles();
                    c = Selected_Control;

                    //****************
                    if (Selected_Control.GetType() != typeof(Label))
                    {
                        //****************
                        c.Select();
                        //****************
                        if (c.GetType() == typeof(TranspControl.TranspControl))
                        {
                            if (((TranspControl.TranspControl)c).LOCKED == false)
                            {
                                ((TranspControl.TranspControl)c).LOCKED = true;
                                // pb.Lck_Cntrl is called only when the object's state changes from
                                // unlocked to locked; an object that is already locked is left as
                                // it is.
                                pb.Lck_Cntrl(c);
                            }
                        }
                        if (c.GetType() == typeof(T_PicBox))
                        {
                            if (((T_PicBox)c).LOCKED == false)
                            {
                                ((T_PicBox)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }
                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            if (((OrientedTextLabel)c).LOCKED == false)
                            {
                                ((OrientedTextLabel)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }
                        if (c.GetType() == typeof(BarCode_PicBox))
                        {
                            if (((BarCode_PicBox)c).LOCKED == false)
                            {
                                ((BarCode_PicBox)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }
                        if (c.GetType() == typeof(LineControl))
                        {
                            if (((LineControl)c).LOCKED == false)
                            {
                                ((LineControl)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }
                        if (c.GetType() == typeof(Logo_Control))
                        {
                            if (((Logo_Control)c).LOCKED == false)
                            {
                                ((Logo_Control)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }
                        if (c.GetType() == typeof(Signature_Control))
                        {
                            if (((Signature_Control)c).LOCKED == false)
                            {
                                ((Signature_Control)c).LOCKED = true;
                                pb.Lck_Cntrl(c);
                            }
                        }
                        // The locked menu set and the notification panel are applied to any
                        // selected control that is not a plain Label, even when it was already
                        // locked or is not one of the listed types.
                        Disable_Standard_buttn_During_Lock();
                        RHS_Notification_Panel(true);
                    }
                    // As with unlock, an undo step is recorded whether or not anything changed.
                    Insert_in_undo_redo(false);
                }
                //***********************
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
            //***********************
        }
        #endregion  lockToolStripMenuItem
        //****************************
        #region Disable / Enable buttons
        //***************
        public void Disable_Standard_buttn_During_For_Card()
        {
            //***********************
            try
            {
                //************************
                cutToolStripMenuItem1.Enabled = false;
                copyToolStripMenuItem1.Enabled = false;
                // Every object command is switched off, including both lock and unlock. The
                // context paste item alone copies the current enabled state of
                // pastToolStripMenuItem.
                pastToolStripMenuItem1.Enabled = pastToolStripMenuItem.Enabled;

                deleteToolStripMenuItem1.Enabled = false;
                //*************
                bringToFrontToolStripMenuItem1.Enabled = false;
                sentToBackToolStripMenuItem1.Enabled = false;
                lockObjectToolStripMenuItem.Enabled = false;
                unloalObjectToolStripMenuItem.Enabled = false;
                propertiesToolStripMenuItem.Enabled = false;
                //*************
                cutToolStripMenuItem.Enabled = false;
                copyToolStripMenuItem.Enabled = false;

                bringToFrontToolStripMenuItem2.Enabled = false;
                sentToBackToolStripMenuItem2.Enabled = false;
                lockToolStripMenuItem.Enabled = false;
                unlockToolStripMenuItem.Enabled = false;

                deleteToolStripMenuItem.Enabled = false;
                //*************
                alignmentToolStripMenuItem.Enabled = false;
                //*************
                toolStrip_CUT.Enabled = false;
                toolStrip_COPY.Enabled = false;
                toolStrip_DELETE.Enabled = false;
                //*************
                toolStripButton_to_Frnt.Enabled = false;
                toolStripButton_to_Back.Enabled = false;
                toolStripButton_show_prop.Enabled = false;
                //*************
                toolStripButton_Lock.Enabled = false;
                toolStripButton_Unclock.Enabled = false;
                //*************
                toolStripMenuItem_A_Left.Enabled = false;
                toolStripMenuItem_A_Rite.Enabled = false;
                toolStripMenuItem_A_Top.Enabled = false;
                toolStripMenuItem_A_Bottom.Enabled = false;
                toolStripMenuItem_A_H_Center.Enabled = false;
                toolStripMenuItem_A_V_Center.Enabled = false;
                toolStripMenuItem_Full_Center.Enabled = false;
                //*************
                //************************
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
            //***********************
        }
        //********************
        public void Disable_Standard_buttn_During_Lock()
        {
            //***********************
            try
            {
                //************************
                cutToolStripMenuItem1.Enabled = false;
                // A locked object allows only copy and unlock. Cut, delete, paste, ordering,
                // properties and every alignment command are switched off, and lock is off because
                // the object is already locked.
                copyToolStripMenuItem1.Enabled = true;
                pastToolStripMenuItem1.Enabled = false;

                deleteToolStripMenuItem1.Enabled = false;
                //*************
                bringToFrontToolStripMenuItem1.Enabled = false;
                sentToBackToolStripMenuItem1.Enabled = false;
                lockObjectToolStripMenuItem.Enabled = false;
                unloalObjectToolStripMenuItem.Enabled = true;
                propertiesToolStripMenuItem.Enabled = false;
                //*************
                cutToolStripMenuItem.Enabled = false;
                copyToolStripMenuItem.Enabled = true;

                bringToFrontToolStripMenuItem2.Enabled = false;
                sentToBackToolStripMenuItem2.Enabled = false;
                lockToolStripMenuItem.Enabled = false;
                unlockToolStripMenuItem.Enabled = true;

                deleteToolStripMenuItem.Enabled = false;
                //*************
                alignmentToolStripMenuItem.Enabled = false;
                //*************
                toolStrip_COPY.Enabled = true;
                toolStrip_CUT.Enabled = false;
                toolStrip_DELETE.Enabled = false;
                //*************
                toolStripButton_to_Frnt.Enabled = false;
                toolStripButton_to_Back.Enabled = false;
                toolStripButton_show_prop.Enabled = false;
                //*************
                toolStripButton_Lock.Enabled = false;
                toolStripButton_Unclock.Enabled = true;
                //*************
                toolStripMenuItem_A_Left.Enabled = false;
                toolStripMenuItem_A_Rite.Enabled = false;
                toolStripMenuItem_A_Top.Enabled = false;
                toolStripMenuItem_A_Bottom.Enabled = false;
                toolStripMenuItem_A_H_Center.Enabled = false;
                toolStripMenuItem_A_V_Center.Enabled = false;
                toolStripMenuItem_Full_Center.Enabled = false;
                //*************
                //************************
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
            //***********************
        }
        //********************
        public void Enable_Standard_buttn_During_Unlock()
        {
            //***********************
            try
            {
                //************************
                if (!control_cut_flag)
                {
                    // Cut, copy and delete are enabled only while control_cut_flag is false; when
                    // it is true these items keep whatever state they already had.
                    cutToolStripMenuItem1.Enabled = true;
                    copyToolStripMenuItem1.Enabled = true;
                    deleteToolStripMenuItem1.Enabled = true;
                    cutToolStripMenuItem.Enabled = true;
                    copyToolStripMenuItem.Enabled = true;
                    deleteToolStripMenuItem.Enabled = true;
                    toolStrip_CUT.Enabled = true;
                    toolStrip_COPY.Enabled = true;
                    toolStrip_DELETE.Enabled = true;
                    //*************
                }
                // Context paste copies the main paste item's state, so both paste entries always
                // agree.
                pastToolStripMenuItem1.Enabled = pastToolStripMenuItem.Enabled;
                //*************
                bringToFrontToolStripMenuItem1.Enabled = true;
                sentToBackToolStripMenuItem1.Enabled = true;
                lockObjectToolStripMenuItem.Enabled = true;
                // Unlock is turned off and lock turned on, the reverse of the locked set above.
                unloalObjectToolStripMenuItem.Enabled = false;
                propertiesToolStripMenuItem.Enabled = true;
                //*************
                bringToFrontToolStripMenuItem2.Enabled = true;
                sentToBackToolStripMenuItem2.Enabled = true;
                lockToolStripMenuItem.Enabled = true;
                unlockToolStripMenuItem.Enabled = false;
                //*************
                alignmentToolStripMenuItem.Enabled = true;
                //*************
                toolStripButton_to_Frnt.Enabled = true;
                toolStripButton_to_Back.Enabled = true;
                toolStripButton_show_prop.Enabled = true;
                //*************
                toolStripButton_Lock.Enabled = true;
                toolStripButton_Unclock.Enabled = false;
                //*************

                toolStripMenuItem_A_Left.Enabled = true;
                toolStripMenuItem_A_Rite.Enabled = true;
                toolStripMenuItem_A_Top.Enabled = true;
                toolStripMenuItem_A_Bottom.Enabled = true;
                toolStripMenuItem_A_H_Center.Enabled = true;
                toolStripMenuItem_A_V_Center.Enabled = true;
                toolStripMenuItem_Full_Center.Enabled = true;
                //*************
                //************************
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
            //***********************
        }
        #endregion Disable / Enable buttons
        //****************************
        #region Insert_toolstripmenu
        //*************************
        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each Insert menu item calls the matching drawing-tool toolbar handler, so the menu
            // and toolbar share one code path.
            this.DTool_tsbtn_text_Click(sender, e);
        }
        private void lineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DTool_tsbtn_line_Click(sender, e);
        }
        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DTool_tsbtn_rectangle_Click(sender, e);
        }
        private void ellipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DTool_tsbtn_ovel_Click(sender, e);
        }
        private void triangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DTool_tsbtn_tringle_Click(sender, e);
        }
        private void starToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DTool_tsbtn_star_Click(sender, e);
        }
        private void signatureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DTool_tsbtn_sign_Click(sender, e);
        }
        private void barcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DTool_tsbtn_barcode_Click(sender, e);
        }
        private void watermarkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DTool_tsbtn_watermark_Click(sender, e);
        }
        #endregion Insert_toolstripmenu
        //****************************
        #region Order_panel


        private void sentToBackToolStripMenuItem2_Click(object sender, EventArgs e)
        {

            try
            {
                pb.HideHandles();
                Mypanel canvas = mainobj.Get_Selected_Side_Panel_Canvas();

                // Every non-Label child's TabIndex goes up by one. o starts at 0 and only moves
                // lower, and TabIndex cannot be negative, so the control sent to the back gets 0.
                // For example, indices 0, 1 and 2 become 1, 2 and 3, and the selected control is
                // then set to 0.
                int o = 0;
                foreach (Control ctrl1 in canvas.Controls)
                {
                    if (ctrl1.GetType() != typeof(Label))
                    {
                        ctrl1.TabIndex += 1;
                    }
                    if (o > ctrl1.TabIndex)
                    {
                        o = ctrl1.TabIndex;
                    }
                }
                if (Selected_Control != null)
                {
                    Selected_Control.Select();
                    // SendToBack moves the control to the back of its parent's z-order, so it is
                    // drawn beneath its siblings.
                    Selected_Control.SendToBack();
                    Selected_Control.TabIndex = o;
                }
                else
                {
                    // With nothing selected, the first non-Label child that contains focus is
                    // moved back instead; break stops after that one control.
                    foreach (Control ctrl1 in canvas.Controls)
                    {
                        if (ctrl1.GetType() ==typeof(Label))
                        {
                        }
                        else
                            if (ctrl1.ContainsFocus == true)
                            {
                                ctrl1.Select();
                                ctrl1.SendToBack();
                                ctrl1.TabIndex = o;
                                break;
                            }
                    }
                }
                // The canvas is repainted, and the handles are moved to the control's bounds
                // before they are shown again.
                canvas.Invalidate();
                pb.MoveHandles();
                pb.ShowHandles();

                // The new order is recorded as one undo step.
                Insert_in_undo_redo(false);
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
        }
        //***********************
        private void bringToFrontToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                Mypanel canvas = mainobj.Get_Selected_Side_Panel_Canvas();
                // max starts at 1, so the front object always gets a TabIndex of at least 2. For
                // example, with indices 0, 3 and 5 the object brought forward gets 6.
                int max = 1;
                foreach (Control ctrl in canvas.Controls)
                {
                    if (max < ctrl.TabIndex)
                    {
                        max = ctrl.TabIndex;
                    }
                }
                if (Selected_Control != null)
                {
                    Selected_Control.Select();
                    // BringToFront puts the control at the top of its parent's z-order, so it is
                    // drawn over its siblings.
                    Selected_Control.BringToFront();
                    Selected_Control.TabIndex = max + 1;
                }
                else
                {
                    // With nothing selected, the first child that contains focus is brought
                    // forward instead, and the loop stops there.
                    foreach (Control ctrl1 in canvas.Controls)
                    {
                        if (ctrl1.ContainsFocus == true || ctrl1 == Selected_Control)
                        {
                            ctrl1.Select();
                            ctrl1.BringToFront();
                            ctrl1.TabIndex = max + 1;
                            break;
                        }
                    }

                }
                // After the repaint, the handles are moved to the object's bounds and shown again,
                // and the change is recorded for undo.
                canvas.Invalidate();
                pb.MoveHandles();
                pb.ShowHandles();
                Insert_in_undo_redo(false);
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
        }
        #endregion Order_panel
        //****************************
        #region alignment
        //***************************************************
        private void leftSideToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Alignment applies only to a selected object that is not one of the side panels
                // canvas, side2, In_Left_side or In_Rite_side. Otherwise no_ctrl_sel_msg_str is
                // shown and nothing moves.
                pb.HideHandles(); if (Selected_Control != null && Selected_Control != canvas && Selected_Control != side2 && Selected_Control != In_Left_side && Selected_Control != In_Rite_side)
                {
                    Selected_Control.Select();
                    // Left alignment sets X to 0 and keeps Y, so the object touches its parent's
                    // left edge.
                    Selected_Control.Location = new Point(0, Selected_Control.Location.Y);
                    // The undo step is recorded after the move, then the card is repainted and the
                    // handles follow the object.
                    Insert_in_undo_redo(false);
                    mainobj.Repaint_card_canvas();
                    pb.MoveHandles();
                    pb.ShowHandles();
                }
                else
                {
                    Message_Box_Show(no_ctrl_sel_msg_str);
                }
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
        }
        //***************************
        private void rightSideToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles(); if (Selected_Control != null && Selected_Control != canvas && Selected_Control != side2 && Selected_Control != In_Left_side && Selected_Control != In_Rite_side)
                {
                    Selected_Control.Select();
                    // The 1 keeps the right edge inside the parent. For a 400-wide parent and a
                    // 100-wide object, X is 299, so the object covers columns 299 to 398.
                    Selected_Control.Location = new Point(Selected_Control.Parent.Width - Selected_Control.Width - 1, Selected_Control.Location.Y);
                    Insert_in_undo_redo(false);
                    mainobj.Repaint_card_canvas();
                    pb.MoveHandles();
                    pb.ShowHandles();
                }
                else
                {
                    Message_Box_Show(no_ctrl_sel_msg_str);
                }
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
        }
        //***************************
        private void topSideToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                if (Selected_Control != null && Selected_Control != canvas && Selected_Control != side2 && Selected_Control != In_Left_side && Selected_Control != In_Rite_side)
                {
                    Selected_Control.Select();
                    // Top alignment sets Y to 0 and keeps X.
                    Selected_Control.Location = new Point(Selected_Control.Location.X, 0);
                    Insert_in_undo_redo(false);
                    mainobj.Repaint_card_canvas();
                    pb.MoveHandles();
                    pb.ShowHandles();
                }
                else
                {
                    Message_Box_Show(no_ctrl_sel_msg_str);
                }
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
        }
        //***************************
        private void bottomSideToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                if (Selected_Control != null && Selected_Control != canvas && Selected_Control != side2 && Selected_Control != In_Left_side && Selected_Control != In_Rite_side)
                {
                    Selected_Control.Select();
                    // Same rule vertically. For a 250-high parent and a 40-high object, Y is 209.
                    Selected_Control.Location = new Point(Selected_Control.Location.X, Selected_Control.Parent.Height - Selected_Control.Height - 1);

                    Insert_in_undo_redo(false);
                    mainobj.Repaint_card_canvas();
                    pb.MoveHandles();
                    pb.ShowHandles();
                }
                else
                {
                    Message_Box_Show(no_ctrl_sel_msg_str);
                }
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
        }
        //***************************
        private void horizontalCenterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                pb.HideHandles();
                if (Selected_Control != null && Selected_Control != canvas && Selected_Control != side2 && Selected_Control != In_Left_side && Selected_Control != In_Rite_side)
                {
                    Selected_Control.Select();
                    // Both widths are halved with integer division before subtracting. For a
                    // 401-wide parent and a 101-wide object, this gives 200 - 50 = 150; Y is
                    // unchanged.
                    Selected_Control.Location = new Point(Selected_Control.Parent.Width / 2 - Selected_Control.Width / 2, Selected_Control.Location.Y);
                    Insert_in_undo_redo(false);
                    mainobj.Repaint_card_canvas();
                    pb.MoveHandles();
                    pb.ShowHandles();
                }
                else
                {
                    Message_Box_Show(no_ctrl_sel_msg_str);
                }
            }
            catch (Exception EXP)
            {
                mainobj.Message_Box_Log(EXP.Message);
            }
        }
        #endregion alignment
        //*****************************************
    }
}
