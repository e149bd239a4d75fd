/*
 * Fills the bound controls of an ID card design with the data of one record, and renders card
 * sides into bitmaps. SET_ValueChanger walks the controls of one side panel. For text labels,
 * barcodes and picture boxes bound to a dataset or Excel column, it reads the value for the
 * record, regenerates barcode images, and loads, filters and caches photos. GET_IMAGE creates a
 * white bitmap scaled by the requested DPI and clipped to the outline that updateOutline builds.
 * It then hands each side panel to PrintFunction to be drawn at its place. The static _outline
 * path is shared by all calls to GET_IMAGE.
 */
using RotateImage;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Project_ID_Card_Part1
{
    class My_Get_and_Set
    {

        /// <summary>
        /// GET_IMAGE replaces this with a new path on every call, and updateOutline resets it
        /// before adding the shape, so no figure carries over from one card to the next.
        /// </summary>
        private static GraphicsPath _outline = new GraphicsPath();

        //// load panel propeties on imges based texts.
        public static void SET_ValueChanger(int Required_no_of_sides, Mypanel S1, Mypanel S2, Mypanel Side_3_Left, Mypanel Side_4_Rite, int Index, DataTable Binding_Ds_Table, bool _ExcelBinding, bool _BatchProcessing, string side_str, bool yes_it_canvas_drawing = false, bool its_print_panel = false)
        {
            // Set to true once the first bound picture box has been handled, whether its load
            // worked or not. The photo cache below is therefore consulted only when Fup_Photo is
            // the first bound picture box in the collection.
            bool its_f_photo_has_found_from_f_page_only = false;
            string col_name = string.Empty;
            int Resource_ColumnIdx = 0;
            // Index is the record row used when batch processing or Excel binding is on; with them
            // off, the lookups read row 0.
            int batching_Index = Index;

            // side_str "B", "L" and "R" choose the back, left and right panels; any other string,
            // including "F", keeps the front.
            Control.ControlCollection _MyPanelControlCollection = S1.Controls;

            if (side_str == "B")
            {
                _MyPanelControlCollection = S2.Controls;
            }
            else if (side_str == "L")
            {
                _MyPanelControlCollection = Side_3_Left.Controls;
            }
            else if (side_str == "R")
            {
                _MyPanelControlCollection = Side_4_Rite.Controls;
            }

            foreach (Control ctrl in _MyPanelControlCollection)
            {
                // Hidden controls are left untouched and keep whatever they last showed.
                bool _panel_control_is_visible_ = Form1.mainobj.Check_Control_Is_Visible_Or_Not(ctrl);
                if (_panel_control_is_visible_ == false)
                {
                    continue;
                }
                // Controls for which this check returns true are skipped as well, so their content
                // stays as it was.
                bool _check_ctrl_is_allowd_to_print_or_not = Form1.mainobj.Check_Control_Is_Allowd_To_Print_Or_Not(ctrl);
                if (_check_ctrl_is_allowd_to_print_or_not)
                {
                    continue;
                }
                // The checks compare exact types, so a plain Label is skipped, and a subclass of
                // any of the three handled types below matches no branch.
                if (ctrl.GetType() == typeof(System.Windows.Forms.Label))
                {
                    continue;
                }
                else
                {

                    ///// txt Label
                    if (ctrl.GetType() == typeof(OrientedTextLabel))
                    {


                        // Only labels bound to a dataset column or an Excel column get new text;
                        // all other labels keep their typed text.
                        if ((((OrientedTextLabel)ctrl).DataSet || ((OrientedTextLabel)ctrl).ExcelBinding))
                        {
                            try
                            {
                                // The column is looked up in the binding table first. If the table
                                // has no column with that name, the value is read by name through
                                // Get_INDEX_Row_Value_Of_Dataset for the same row.
                                if (((OrientedTextLabel)ctrl).DataSet && _BatchProcessing)
                                {
                                    col_name = ((OrientedTextLabel)ctrl).Datasetname;
                                    Resource_ColumnIdx = Binding_Ds_Table.Columns.IndexOf(col_name);
                                    if (Resource_ColumnIdx != -1)
                                        ctrl.Text = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, batching_Index, Resource_ColumnIdx);
                                    else
                                    {
                                        ctrl.Text = MyFunctions.Get_INDEX_Row_Value_Of_Dataset(col_name, batching_Index);
                                    }
                                }
                                else if (((OrientedTextLabel)ctrl).DataSet && _BatchProcessing == false)
                                {
                                    col_name = ((OrientedTextLabel)ctrl).Datasetname;
                                    Resource_ColumnIdx = Binding_Ds_Table.Columns.IndexOf(col_name);
                                    if (Resource_ColumnIdx != -1)
                                        ctrl.Text = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, 0, Resource_ColumnIdx);
                                    else
                                    {
                                        ctrl.Text = MyFunctions.Get_INDEX_Row_Value_Of_Dataset(col_name, 0);
                                    }


                                }


                                // This check runs after the dataset one rather than in its place,
                                // so a label flagged for both ends up with the Excel value.
                                if (((OrientedTextLabel)ctrl).ExcelBinding && _ExcelBinding)
                                {
                                    Resource_ColumnIdx = ((OrientedTextLabel)ctrl).ExcelBinding_ColumnIndex;
                                    ctrl.Text = ExcelBatching.Get_ExcelColumns_Value(Resource_ColumnIdx, batching_Index);
                                }
                                else if (((OrientedTextLabel)ctrl).ExcelBinding && _ExcelBinding == false)
                                {
                                    Resource_ColumnIdx = ((OrientedTextLabel)ctrl).ExcelBinding_ColumnIndex;
                                    ctrl.Text = ExcelBatching.Get_ExcelColumns_Value(Resource_ColumnIdx, 0);
                                }
                                // When the label is the control currently selected in the
                                // designer, its new text is copied into the property panel and the
                                // text colour panel so they match the card.
                                if (Form1.mainobj.c == ctrl)
                                {
                                    Right_Side_Properties.RHS_Update_Text = ctrl.Text; UC_colorwheel_text.UC_colorobj_text.Text_textBox.Text = ctrl.Text;
                                }
                            }
                            catch (Exception ks)
                            {
                                // Any exception from the lookups, such as a null binding table, is
                                // logged and leaves the label blank.
                                Form1.mainobj.Message_Box_Log(ks.Message);
                                ctrl.Text = string.Empty;
                            }
                        }
                    }

                    ///// Barcode image obtaining
                    if (ctrl.GetType() == typeof(BarCode_PicBox))
                    {
                        // Barcodes bound to neither a dataset nor Excel are skipped, and so is the
                        // rest of the loop body for them.
                        if (((BarCode_PicBox)ctrl).BARCODE_DATASET || ((BarCode_PicBox)ctrl).ExcelBinding)
                        {
                        }
                        else
                        {
                            continue;
                        }

                        try
                        {
                            string txt_bc = "";

                            // The branches are tried in order, so with batch processing on a
                            // barcode flagged for both sources takes the dataset value. Unlike
                            // text labels, there is no row 0 case here. A dataset barcode without
                            // batch processing, or an Excel barcode without Excel binding, falls
                            // to the last branch and keeps its current BARCODE_VALUE.
                            if (((BarCode_PicBox)ctrl).BARCODE_DATASET && _BatchProcessing)
                            {
                                col_name = ((BarCode_PicBox)ctrl).BARCODE_DATASET_NAME;
                                Resource_ColumnIdx = Binding_Ds_Table.Columns.IndexOf(col_name);
                                if (Resource_ColumnIdx != -1)
                                    txt_bc = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, batching_Index, Resource_ColumnIdx);
                                else
                                {
                                    txt_bc = MyFunctions.Get_INDEX_Row_Value_Of_Dataset(col_name, batching_Index);
                                }

                            }
                            else if (((BarCode_PicBox)ctrl).ExcelBinding && _ExcelBinding)
                            {
                                Resource_ColumnIdx = ((BarCode_PicBox)ctrl).ExcelBinding_ColumnIndex;
                                txt_bc = ExcelBatching.Get_ExcelColumns_Value(Resource_ColumnIdx, batching_Index);
                            }
                            else
                            {
                                txt_bc = ((BarCode_PicBox)ctrl).BARCODE_VALUE;
                            }

                            ((BarCode_PicBox)ctrl).BARCODE_VALUE = txt_bc;

                            // A value that is empty or only whitespace clears the barcode image
                            // instead of generating one.
                            if (txt_bc.Trim().Length > 0)
                            {
                                try
                                {

                                    // Tabs are removed only from the encoded text; for example
                                    // "AB\t12" is encoded as "AB12". The stored BARCODE_VALUE,
                                    // assigned just before, keeps the tab.
                                    txt_bc = txt_bc.Replace("\t", "");

                                    int bar_width = (int)((BarCode_PicBox)ctrl).BARCODE_WIDTH;

                                    Image bmp = null;
                                    try
                                    {
                                        // For QR_CODE or DATAMATRIX with type index 0, a new
                                        // symbol is generated from the text and its image is
                                        // stored on the control as a clone.
                                        if ((((BarCode_PicBox)ctrl).BARCODENAME_2D == "QR_CODE") || (((BarCode_PicBox)ctrl).BARCODENAME_2D == "DATAMATRIX"))///QR CODE barcode drawing
                                        {
                                            if (((BarCode_PicBox)ctrl).BARCODE_TYPE_SELCTEDINDEX == 0)
                                            {
                                                try
                                                {
                                                    // The previous generator result is disposed before
                                                    // the new one takes its place on the control.
                                                    if (((BarCode_PicBox)ctrl).QRCODE1 != null)
                                                    {
                                                        ((BarCode_PicBox)ctrl).QRCODE1.Dispose();
                                                    }
                                                    ((BarCode_PicBox)ctrl).QRCODE1 = Form1.mainobj.Convert_To_ID_QR_Barcode(((BarCode_PicBox)ctrl), txt_bc, ((BarCode_PicBox)ctrl).FILP_TYPE);
                                                    // The EMF form is used first. A clone is stored
                                                    // because bmp itself is disposed once this block
                                                    // ends.
                                                    bmp = ((BarCode_PicBox)ctrl).QRCODE1.IndependentEMF;
                                                    ((BarCode_PicBox)ctrl).GRAPHIC_BARCODE_IMAGE = (Image)bmp.Clone();
                                                }
                                                catch (Exception mp1)
                                                {
                                                    // If the EMF path throws, the bitmap form of QRCODE1
                                                    // is cloned instead and the error is logged. A throw
                                                    // inside this catch reaches the catch below, which
                                                    // clears the image.
                                                    bmp = ((BarCode_PicBox)ctrl).QRCODE1.BMPPicture;
                                                    ((BarCode_PicBox)ctrl).GRAPHIC_BARCODE_IMAGE = (Image)bmp.Clone();
                                                    Form1.mainobj.Message_Box_Log(mp1.Message);
                                                }
                                            }
                                            else if (((BarCode_PicBox)ctrl).BARCODE_TYPE_SELCTEDINDEX == 1)
                                            {

                                            }
                                        }
                                        else
                                        {

                                        }

                                    }
                                    catch (Exception mp)
                                    {
                                        Form1.mainobj.Message_Box_Log(mp.Message);
                                        ((BarCode_PicBox)ctrl).GRAPHIC_BARCODE_IMAGE = null;
                                    }


                                    // Only the clone held by the control survives; the image read
                                    // from the generator is released here.
                                    if (bmp != null)
                                    {
                                        bmp.Dispose();
                                        bmp = null;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Form1.mainobj.Message_Box_Log(ex.Message);
                                    ((BarCode_PicBox)ctrl).GRAPHIC_BARCODE_IMAGE = null;
                                }
                            }
                            else
                            {
                                ((BarCode_PicBox)ctrl).GRAPHIC_BARCODE_IMAGE = null;
                            }


                            // The control takes the size of the generated image, so a 120 x 120
                            // symbol makes a 120 x 120 control.
                            if (((BarCode_PicBox)ctrl).GRAPHIC_BARCODE_IMAGE != null)
                            {
                                ((BarCode_PicBox)ctrl).Width = ((BarCode_PicBox)ctrl).GRAPHIC_BARCODE_IMAGE.Width;
                                ((BarCode_PicBox)ctrl).Height = ((BarCode_PicBox)ctrl).GRAPHIC_BARCODE_IMAGE.Height;
                            }

                        }
                        catch (Exception mp)
                        {
                            // A failure anywhere in the barcode step is logged and leaves the
                            // control with no barcode image.
                            Form1.mainobj.Message_Box_Log(mp.Message);
                            ((BarCode_PicBox)ctrl).GRAPHIC_BARCODE_IMAGE = null;
                        }
                    }
                    //// t pic New Item load
                    if (ctrl.GetType() == typeof(T_PicBox))
                    {
                        // Picture boxes with no binding are skipped and keep their current image.
                        if (((T_PicBox)ctrl).DataSet || ((T_PicBox)ctrl).ExcelBinding)
                        {
                        }
                        else
                        {
                            continue;
                        }

                        try
                        {
                            string image_path = "";
                            bool _load_image_ = true;

                            // The dataset binding takes precedence, so a picture box flagged for
                            // both is never read from Excel.
                            if (((T_PicBox)ctrl).DataSet)
                            {
                                // With batch processing the path comes from row Index, found by
                                // column position or by name as for text labels.
                                if (_BatchProcessing)
                                {
                                    col_name = ((T_PicBox)ctrl).Dataset_Address;
                                    Resource_ColumnIdx = Binding_Ds_Table.Columns.IndexOf(col_name);
                                    if (Resource_ColumnIdx != -1)
                                        image_path = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, batching_Index, Resource_ColumnIdx);
                                    else
                                    {
                                        image_path = MyFunctions.Get_INDEX_Row_Value_Of_Dataset(col_name, batching_Index);
                                    }
                                    // An empty dataset cell is replaced by the default blank image
                                    // path. The Excel branches have no such default, so an empty
                                    // Excel cell falls to the placeholder image below.
                                    if (image_path == "")
                                    {
                                        image_path = Form1.mainobj.blank_def_img_path;
                                    }

                                }
                                else
                                {
                                    // Without batch processing the path always comes from row 0.
                                    col_name = ((T_PicBox)ctrl).Dataset_Address;
                                    Resource_ColumnIdx = Binding_Ds_Table.Columns.IndexOf(col_name);
                                    if (Resource_ColumnIdx != -1)
                                        image_path = MyFunctions.Get_Batch_Series_Columns_Value(Binding_Ds_Table, 0, Resource_ColumnIdx);
                                    else
                                    {
                                        image_path = MyFunctions.Get_INDEX_Row_Value_Of_Dataset(col_name, 0);
                                    }
                                    if (image_path == "")
                                    {
                                        image_path = Form1.mainobj.blank_def_img_path;
                                    }

                                }
                            }
                            else if (((T_PicBox)ctrl).ExcelBinding && _ExcelBinding)
                            {
                                // With Excel binding on, the cell is read from row Index; without
                                // it, from row 0.
                                Resource_ColumnIdx = ((T_PicBox)ctrl).ExcelBinding_ColumnIndex;
                                image_path = ExcelBatching.Get_ExcelColumns_Value(Resource_ColumnIdx, batching_Index);
                            }
                            else if (((T_PicBox)ctrl).ExcelBinding && _ExcelBinding == false)
                            {
                                Resource_ColumnIdx = ((T_PicBox)ctrl).ExcelBinding_ColumnIndex;
                                image_path = ExcelBatching.Get_ExcelColumns_Value(Resource_ColumnIdx, 0);
                            }
                            else
                            {
                                _load_image_ = false;
                            }
                            if (_load_image_)
                            {
                                // A blank path and a path that does not exist both show the add
                                // resource image, passed through the same filters as a real photo.
                                // Image_Location still records the path as given.
                                if (image_path.Trim().Length > 0)
                                {
                                    if (System.IO.File.Exists(image_path))
                                    {
                                        try
                                        {
                                            Image obtaining_img = null;
                                            // Passed to Load_Image_From_File; it is true only on
                                            // the non-canvas path.
                                            bool _load_image_org_1st_tym_only = false;

                                            #region New_Image_Core_Part_Work_in_Front


                                            // Canvas drawing loads thumbnails, while other callers
                                            // load the file through Form1 with the flag set.
                                            if (yes_it_canvas_drawing)
                                            {
                                                _load_image_org_1st_tym_only = false;
                                                // In GroupLiveMode and ExcelMode canvas drawing
                                                // loads nothing. obtaining_img stays null, so the
                                                // control's original and processed images are both
                                                // set to null below.
                                                if ((Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode))
                                                {

                                                }
                                                else
                                                {
                                                    // On the print panel a Fup_Photo photo may come from
                                                    // the print dialog's image list instead of from
                                                    // disk.
                                                    if (its_print_panel)
                                                    {
                                                        #region StopGetting_same_f_photo_again_from_ram_when_have
                                                        // Only the Fup_Photo control uses the cache, and
                                                        // only while no other bound picture box has been
                                                        // handled on this call.
                                                        if ((its_f_photo_has_found_from_f_page_only == false) && ((T_PicBox)ctrl).MyControl_IDname == "Fup_Photo")
                                                        {
                                                            // While the preview is being filled from load, each
                                                            // thumbnail loaded here is also added as a clone to
                                                            // Print_page_image_List, one entry per call.
                                                            if (Project_ID_Card_Part1.Forms.Print.Print_View.print_dlg_obj.rhs_preview_from_load)
                                                            {
                                                                obtaining_img = Utilities.GET_IMG_Thumbnail(image_path, true, true);
                                                                Project_ID_Card_Part1.Forms.Print.Print_View.print_dlg_obj.Print_page_image_List.Add((Image)obtaining_img.Clone());
                                                            }
                                                            else
                                                            {
                                                                // Otherwise the entry at Index is reused as a clone,
                                                                // which relies on list positions matching record
                                                                // indexes. For example, with 5 entries Index 4 is
                                                                // reused and Index 5 is read from disk.
                                                                if (Index < Project_ID_Card_Part1.Forms.Print.Print_View.print_dlg_obj.Print_page_image_List.Count)
                                                                {
                                                                    obtaining_img = (Image)Project_ID_Card_Part1.Forms.Print.Print_View.print_dlg_obj.Print_page_image_List[Index].Clone();
                                                                }
                                                                else
                                                                {
                                                                obtaining_img = Utilities.GET_IMG_Thumbnail(image_path, true, true);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Other picture boxes on the print panel always load
                                                            // their thumbnail from disk with both flags true.
                                                            obtaining_img = Utilities.GET_IMG_Thumbnail(image_path, true, true);
                                                        }
                                                        #endregion
                                                    }
                                                    else
                                                    {
                                                        // Off the print panel the thumbnail is loaded with
                                                        // the first flag false.
                                                        obtaining_img = Utilities.GET_IMG_Thumbnail(image_path, false, true);
                                                    }

                                                }


                                            }
                                            else
                                            {

                                                // Outside canvas drawing the image comes from
                                                // Form1's loader, with the side passed as "F".
                                                _load_image_org_1st_tym_only = true;


                                                obtaining_img = Project_ID_Card_Part1.Form1.mainobj.Load_Image_From_File(image_path, true, false, false, _load_image_org_1st_tym_only, "F");

                                            }

                                            // The control's previous original is disposed first.
                                            // The control then keeps its own clone as the
                                            // unfiltered original, and a processed image built by
                                            // Image_Processor from the control's colour,
                                            // transparency, rotation and shape settings at the
                                            // loaded width and height.
                                            if (obtaining_img != null)
                                            {
                                                Form1.mainobj.Dispose_TPIC_IMG_Org_img(((T_PicBox)ctrl));///disp_old(clone)  
                                                ((T_PicBox)ctrl).A_GRAPHIC_IMAGE_ORG = (Image)obtaining_img.Clone();
                                                ((T_PicBox)ctrl).GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(obtaining_img, ((T_PicBox)ctrl).GrayScale, ((T_PicBox)ctrl).SEPIA, ((T_PicBox)ctrl).FIV, ((T_PicBox)ctrl).FIH, ((T_PicBox)ctrl).IMAGE_HUE, (int)((T_PicBox)ctrl).Rotational_Angle, ((T_PicBox)ctrl).BRITNESS, ((T_PicBox)ctrl).CONTRAST, ((T_PicBox)ctrl).IMAGE_TRANSPRANCY, ((T_PicBox)ctrl).IMAGE_rgbR, ((T_PicBox)ctrl).IMAGE_rgbG, ((T_PicBox)ctrl).IMAGE_rgbB, obtaining_img.Width, obtaining_img.Height, ((T_PicBox)ctrl).Invert_Color, true, ((T_PicBox)ctrl).Image_Shape, false, true, true);
                                            }
                                            else
                                            {
                                                ((T_PicBox)ctrl).GRAPHIC_IMAGE_TEST = ((T_PicBox)ctrl).A_GRAPHIC_IMAGE_ORG = obtaining_img;
                                            }
                                            #endregion New_Image_Core_Part_Work_in_Front
                                            ((T_PicBox)ctrl).Image_Location = image_path;

                                            // The loaded image is released because the control
                                            // holds only the clone and the processed copy.
                                            if (obtaining_img != null)
                                            {
                                                obtaining_img.Dispose();
                                                obtaining_img = null;
                                            }

                                        }
                                        catch (Exception mp1)
                                        {
                                            // A failure while loading or processing is logged and
                                            // clears the processed image. The original set before
                                            // the failure stays as it is.
                                            Form1.mainobj.Message_Box_Log(mp1.Message);
                                            ((T_PicBox)ctrl).GRAPHIC_IMAGE_TEST = null;
                                        }
                                    }
                                    else
                                    {
                                        ((T_PicBox)ctrl).Image_Location = image_path;
                                        // The add resource stands in for the photo when the file
                                        // does not exist, so the missing image still shows where
                                        // the photo belongs.
                                        Image im_err_local0 = Properties.Resources.add;
                                        ((T_PicBox)ctrl).GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(im_err_local0, ((T_PicBox)ctrl).GrayScale, ((T_PicBox)ctrl).SEPIA, ((T_PicBox)ctrl).FIV, ((T_PicBox)ctrl).FIH, ((T_PicBox)ctrl).IMAGE_HUE, (int)((T_PicBox)ctrl).Rotational_Angle, ((T_PicBox)ctrl).BRITNESS, ((T_PicBox)ctrl).CONTRAST, ((T_PicBox)ctrl).IMAGE_TRANSPRANCY, ((T_PicBox)ctrl).IMAGE_rgbR, ((T_PicBox)ctrl).IMAGE_rgbG, ((T_PicBox)ctrl).IMAGE_rgbB, im_err_local0.Width, im_err_local0.Height, ((T_PicBox)ctrl).Invert_Color, true, ((T_PicBox)ctrl).Image_Shape, false, true, true);
                                    }
                                }
                                else
                                {
                                    ((T_PicBox)ctrl).Image_Location = image_path;
                                    Image im_err_local1 = Properties.Resources.add;
                                    ((T_PicBox)ctrl).GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(im_err_local1, ((T_PicBox)ctrl).GrayScale, ((T_PicBox)ctrl).SEPIA, ((T_PicBox)ctrl).FIV, ((T_PicBox)ctrl).FIH, ((T_PicBox)ctrl).IMAGE_HUE, (int)((T_PicBox)ctrl).Rotational_Angle, ((T_PicBox)ctrl).BRITNESS, ((T_PicBox)ctrl).CONTRAST, ((T_PicBox)ctrl).IMAGE_TRANSPRANCY, ((T_PicBox)ctrl).IMAGE_rgbR, ((T_PicBox)ctrl).IMAGE_rgbG, ((T_PicBox)ctrl).IMAGE_rgbB, im_err_local1.Width, im_err_local1.Height, ((T_PicBox)ctrl).Invert_Color, true, ((T_PicBox)ctrl).Image_Shape, false, true, true);
                                }

                                // When the picture box is the selected control, its path and a
                                // clone of its processed image are copied into the property panel
                                // and the picture colour panel.
                                if (Form1.mainobj.c == ctrl)
                                {
                                    Right_Side_Properties.RHS_Image_Address = image_path;
                                    Right_Side_Properties.RHS_ImageControl_IMAGE = (Image)((T_PicBox)ctrl).GRAPHIC_IMAGE_TEST.Clone();
                                    UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = image_path;
                                }

                            }
                        }
                        catch (Exception mp1)
                        {
                            // Errors from the lookups or from the property panel copy are logged
                            // and clear the processed image.
                            Form1.mainobj.Message_Box_Log(mp1.Message);
                            ((T_PicBox)ctrl).GRAPHIC_IMAGE_TEST = null;
                        }
                        // Set after every bound picture box, so from the second one on the
                        // Fup_Photo cache check above is false.
                        its_f_photo_has_found_from_f_page_only = true;
                    }
                }
            }

            /////// Canvas on Gc.collection
            if (yes_it_canvas_drawing == false)
            {
                // Outside canvas drawing a full collection is forced on every tenth record: Index
                // 0, 10 and 20 collect, while 1 to 9 do not.
                if (Index % 10 == 0)
                {
                    GC.Collect();
                }
            }
        }

        public static void GET_CARD_IMAGE_Drawing_For_PDF(Graphics My_Graphics, Form1 F1, Mypanel S1, Mypanel S2, string Which_Side, ImageFormat _Image_format,
            TextRenderingHint MyTextRenderingHint, int MyDpi, bool yes_export_it = false)
        {
        }

        /// <summary>
        /// Rebuilds the given path in place as one closed figure of the card shape filling the
        /// rectangle. A shape value outside the three cases leaves the path reset and empty. Any
        /// exception is logged, and the path keeps whatever was added before it.
        /// </summary>
        private static void updateOutline(ref GraphicsPath outline, Lable_Shape shape, int x, int y, int width, int height, int corner_radius)
        {
            try
            {
                Rectangle r_ = new Rectangle(x, y, width, height);

                // The path is reset first so figures from an earlier card do not stay in the clip.
                outline.Reset();
                outline.StartFigure();

                switch (shape)
                {
                    case (Lable_Shape.Reactangle):
                        try
                        {
                            outline.AddRectangle(r_);
                        }
                        catch
                        {
                        }


                        outline.CloseFigure();

                        break;
                    case (Lable_Shape.Ellips):
                        outline.AddEllipse(r_);
                        outline.CloseFigure();
                        break;

                    case (Lable_Shape.Rounded_Rectangle):

                        // corner_radius is used as the width and height of each arc's bounding
                        // square, so it sets the corner's diameter: 20 gives arcs 20 pixels
                        // across, a 10 pixel radius. The arcs run clockwise from the top-left at
                        // 180, 270, 0 and 90 degrees, 90 degrees each, and the path joins them
                        // with straight edges.
                        Rectangle cornerr_ = new Rectangle(x, y, width, height);
                        int curveSize = 20;
                        curveSize = corner_radius;

                        outline.AddArc(cornerr_.X, cornerr_.Y, curveSize, curveSize, 180, 90);
                        outline.AddArc(cornerr_.X + cornerr_.Width - curveSize, cornerr_.Y, curveSize, curveSize, 270, 90);
                        outline.AddArc(cornerr_.X + cornerr_.Width - curveSize, cornerr_.Y + cornerr_.Height - curveSize, curveSize, curveSize, 0, 90);
                        outline.AddArc(cornerr_.X, cornerr_.Y + cornerr_.Height - curveSize, curveSize, curveSize, 90, 90);
                        outline.CloseFigure();
                        break;

                }
            }
            catch (Exception mp)
            {
                Form1.mainobj.Message_Box_Log(mp.Message);
            }
        }


         
        /// <summary>
        /// scale size  send in original
        /// </summary>
        public static Bitmap GET_IMAGE(Form1 F1, Mypanel S1_Front, Mypanel S2_Back, Mypanel Side_3_Left, Mypanel Side_4_Rite, string Which_Side, ImageFormat _Image_format,
            TextRenderingHint MyTextRenderingHint, int MyDpi, bool yes_export_it = true, bool get_log_bitmap = false)
        {
            yes_export_it = false;

            // Any exception in building or drawing the card is logged after a collection, and the
            // method returns null.
            try
            {
                Bitmap R_Card = null;

                float dpi_width = 1;

                float dpi_height = 1;

                float Card_W = 0;

                float Card_H = 0;

                // Every side, and each tile of the combined sheet, is sized from the front panel.
                Card_W = S1_Front.Width;
                Card_H = S1_Front.Height;



                // A DPI outside 96 to 600 is replaced by 96, which gives a scale factor of exactly
                // 1.
                if (MyDpi >= 96 && MyDpi <= 600)
                {
                }
                else
                {
                    MyDpi = 96;
                }

                // The factor is the target DPI over screen DPI. For 300 DPI it is 3.125, so a 300
                // x 200 panel becomes 937 x 625 pixels after truncation.
                dpi_width = (float)MyDpi / (float)96;
                dpi_height = (float)MyDpi / (float)96;


                if (S1_Front != null)
                {
                    if (yes_export_it)
                    {
                        ///exporting is gng to be done
                        if (MyDpi > 300)
                        {

                        }
                        else
                        {
                            ///MyDpi is small
                            if (Form1.mainobj.MyCard_Category == CARD_CATEGORY.PVC_Card)
                            {
                                dpi_width = (float)(MyDpi + MyDpi - 50) / (float)96;
                                dpi_height = (float)(MyDpi + MyDpi - 50) / (float)96;
                            }
                        }
                    }


                    ////////////// creating Bitmap size here
                    if (Which_Side == "ALL_IN_ONE")
                    {
                        if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfSide)
                        {
                            R_Card = new Bitmap((int)(Card_W * 2), (int)(Card_H));
                        }
                        else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop)
                        {
                            R_Card = new Bitmap((int)(Card_W), (int)(Card_H * 2));

                        }
                        else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterSide || Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterTop)
                        {
                            R_Card = new Bitmap((int)(Card_W * 2), (int)(Card_H * 2));
                        }
                    }
                    else
                    {
                        R_Card = new Bitmap((int)(Card_W), (int)(Card_H));

                    }
                    // The first bitmap only supplies the unscaled width and height. The bitmap
                    // actually drawn on replaces it, scaled by the DPI factor.
                    R_Card = new Bitmap((int)(R_Card.Width * dpi_width), (int)(R_Card.Height * dpi_height));


                    //////////// creating Bitmap size here*********************

                    using (Graphics g_of_bitmap = Graphics.FromImage(R_Card))
                    {



                        #region Set_Graphic_Rounding_Pattern
                        // A fresh static path is created for each card.
                        _outline = new GraphicsPath();

                        // The outline covers the whole bitmap. Its corner size is scaled with the
                        // height factor, so a corner value of 10 at 192 DPI becomes 20 pixels.
                        updateOutline(ref _outline, S1_Front.LABLE_SHAPE, 0, 0, R_Card.Width, R_Card.Height, (int)((S1_Front.Card_Corner_radius_Fun) * dpi_height));


                        // Clipping to the outline, then filling it white, leaves a white card
                        // shape. Pixels outside the shape keep the new bitmap's initial colour,
                        // and no later drawing can reach them.
                        g_of_bitmap.SetClip(_outline);
                        g_of_bitmap.FillPath(new SolidBrush(Color.White), _outline);

                        //we may also need to force the setting to the best settings using the following code:
                        g_of_bitmap.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        // These quality settings apply only to drawing done after this point,
                        // which is all the side drawing below.
                        g_of_bitmap.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        g_of_bitmap.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                        g_of_bitmap.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.Default;
                        #endregion Set_Graphic_Rounding_Pattern

                        // A single side is drawn at the origin. If Which_Side matches none of the
                        // options, the blank white card is returned.
                        if (Which_Side == "F")
                        {
                            PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, S1_Front, new Point(0, 0), false, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);

                        }
                        else if (Which_Side == "B")
                        {
                            PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, S2_Back, new Point(0, 0), false, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                        }
                        else if (Which_Side == "L")
                        {
                            PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, Side_3_Left, new Point(0, 0), false, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                        }
                        else if (Which_Side == "R")
                        {
                            PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, Side_4_Rite, new Point(0, 0), false, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                        }
                        else if (Which_Side == "ALL_IN_ONE")
                        {
                            // HalfSide draws the back on the left and the front on the right, one
                            // card width across.
                            if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfSide)
                            {
                                // The transform is reset before each side so that any transform
                                // left by the previous drawing call does not shift the next side.
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, S2_Back, new Point(0, 0), false, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, S1_Front, new Point((int)(Card_W ), (0)), false, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);

                            }
                            else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.HalfTop)
                            {
                                // HalfTop draws the back on top and the front one card height
                                // below.
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, S2_Back, new Point(0, 0), true, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, S1_Front, new Point(0, (int)(Card_H)), false, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                            }
                            else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterSide)
                            {
                                // QuaterSide places the right side top-left, the left side
                                // top-right, the back bottom-left and the front bottom-right.
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, Side_4_Rite, new Point(0, 0), true, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, Side_3_Left, new Point(((int)Card_W) , (0)), true, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, S2_Back, new Point(0, (int)(Card_H)), false, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, S1_Front, new Point((int)(Card_W ), (int)(Card_H)), false, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);

                            }
                            else if (Form1.mainobj.SEL_ORIENT == Card_Orientation.QuaterTop)
                            {
                                // QuaterTop places the right side top-left, the back top-right,
                                // the left side bottom-left and the front bottom-right.
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, Side_4_Rite, new Point(0, 0), true, dpi_width,  dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, S2_Back, new Point((int)(Card_W ), 0), true, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, Side_3_Left, new Point(0, ((int)Card_H)), true, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                                g_of_bitmap.ResetTransform();
                                PrintFunction.MyPrint_Card_Funtion(g_of_bitmap, S1_Front, new Point((int)(Card_W ), (int)(Card_H )), false, dpi_width, dpi_height, MyTextRenderingHint, yes_export_it, get_log_bitmap);
                            }

                        }




                        if (yes_export_it)
                        {
                            ///exporting Image to be done
                            try
                            {
                                if (MyDpi > 300)
                                {

                                }
                                else
                                {
                                    ///MyDpi is small
                                    if (Form1.mainobj.MyCard_Category == CARD_CATEGORY.PVC_Card)
                                    {
                                        using (Image Resized_Img = (Image)((Bitmap)R_Card.Clone()))
                                        {
                                            dpi_width = (float)(MyDpi) / (float)96;
                                            dpi_height = (float)(MyDpi) / (float)96;

                                            R_Card = Utilities.ResizeImage(Resized_Img, (int)(Card_W * dpi_width), (int)(Card_H * dpi_height));

                                        }

                                    }
                                }
                            }
                            catch (Exception mp)
                            {
                                Form1.mainobj.Message_Box_Log(mp.Message);
                            }

                        }

                        // Stamping the DPI keeps the physical size equal to the panel's on-screen
                        // size. For example, 937 pixels at 300 DPI is about 3.12 inches, the same
                        // as 300 pixels at 96.
                        R_Card.SetResolution(MyDpi, MyDpi);

                        g_of_bitmap.Dispose();
                    }
                }


                // A full collection is forced after each card render, before the bitmap is handed
                // to the caller.
                GC.Collect();
                return R_Card;
            }
            catch (Exception ex)
            {
                GC.Collect();
                Form1.mainobj.Message_Box_Log(ex.Message);
                return null;
            }
        }
    }
}
