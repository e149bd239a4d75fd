/*
 * Serializes a card design into one file as a list of Save records. The entry method walks the
 * four sides in a fixed order, adding one record for each side and then one for each supported
 * control on it. It ends with a single record of the wedding invitation texts, then writes the
 * whole list with BinaryFormatter. Side_Record and Control_Record both start from New_Record,
 * which copies the control's position, size, colour and font plus the card-wide settings of Form1.
 * They then overwrite whichever Save fields that element reuses for its own properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Writes a design (.wdr) as the BinaryFormatter List&lt;Save&gt; OpenLog.File_Extractor reads: side1 first, each side before its controls, the wedding details (Type null) last.</summary>
    static class Save_Design_Log
    {
        /// <summary>
        /// Returns true when the file was written. Any exception, from a null panel to a write
        /// error, is shown through F1.Message_Box_Log and gives false.
        /// </summary>
        public static bool SAVE_Design_Log_Function(string File_name, Mypanel S1, Mypanel S2, Mypanel S3_Left, Mypanel S4_Rite, Form1 F1)
        {
            try
            {
                // The whole list is built in memory before the file is opened, so an exception
                // while collecting records leaves an existing file at File_name untouched.
                List<Save> list = new List<Save>();
                // Missing inner sides become empty panels, so every file holds four side records
                // in the same order. S1 gets no substitute: its size goes into every side record,
                // and a null S1 ends in the catch and false.
                Mypanel[] sides = { S1, S2 ?? new Mypanel(), S3_Left ?? new Mypanel(), S4_Rite ?? new Mypanel() };
                // These strings become the Type of each side record and the parent of every
                // control record on that side.
                string[] names = { "side1", "side2", "In_Left_side", "In_Rite_side" };
                for (int i = 0; i < 4; i++)
                {
                    // Only i == 0 marks the front, the one side whose record also carries the
                    // Excel batching and user-profile state.
                    list.Add(Side_Record(sides[i], names[i], S1, F1, i == 0));
                    foreach (Control c in sides[i].Controls)
                    {
                        // Control_Record gives null for any control it does not know, and such
                        // controls are left out of the file.
                        Save s = Control_Record(c, names[i], F1);
                        if (s != null) list.Add(s);
                    }
                }
                // Uses the Save constructor that takes only the wedding struct; each field is
                // copied from the matching Fup_INV string on F1.
                list.Add(new Save(new Save.Wedding_Details_Struct
                {
                    Title = F1.Fup_INV_Title_str, Message = F1.Fup_INV_Message_str, To_Recipient = F1.Fup_INV_TO_Recp_str,
                    Wedding_Of_Name = F1.Fup_INV_Wed_OF_str, Wedding_Of_Paent = F1.Fup_INV_GR_BR_Parent_str, Wedding_Of_Grand_Parent = F1.Fup_INV_GR_BR_Grnd_Parent_str,
                    Wedding_With_Name = F1.Fup_INV_Wed_WITH_str, Wedding_With_Parent = F1.Fup_INV_GR_BR_Parent_2_str, Wedding_With_Grand_Parent = F1.Fup_INV_GR_BR_Grnd_Parent_2_str,
                    Other_Fuction = F1.Fup_INV_OTR_FUN_str, Venue = F1.Fup_INV_Venue_str, Extra = F1.Fup_INV_Extra_str, Date = F1.Fup_INV_Date_str, Time = F1.Fup_INV_Time_str,
                    time_at = F1.Fup_INV_Time_AT_str, Contact = F1.Fup_INV_Contact_str, RSVP = F1.Fup_INV_RSVP_str, Best_Comp = F1.Fup_INV_Best_Comp_str,
                    Weds_Title = F1.Fup_INV_WEDS_str, table_number = F1.Fup_INV_Table_str
                }));
                // FileMode.Create truncates an existing file or creates a new one.
                using (FileStream fs = new FileStream(File_name, FileMode.Create, FileAccess.Write))
                {
                    // BinaryFormatter walks the whole object graph, so every type reachable from a
                    // Save record, images and signature lists included, must be serializable or
                    // this throws.
                    new BinaryFormatter().Serialize(fs, list);
                }
                return true;
            }
            catch (Exception ex) { F1.Message_Box_Log(ex.Message); return false; }
        }

        /// <summary>
        /// Builds a record through the constructor, so its export_template rule clears the binding fields
        /// (dataset flag, Excel flag, column, row) of exported templates; the rest is set afterwards.
        /// </summary>
        private static Save New_Record(string type, string parent, Control c, bool locked, bool print_block, bool visible,
            bool dataset, string dataset_name, bool excel, int excel_col, int excel_row, Form1 F1)
        {
            // Arguments are positional and many share a type (bool, int, float, Color). Moving one
            // by a slot still compiles but stores values in the wrong fields, so the order must
            // follow Save's constructor exactly. Every record repeats the card-wide settings of
            // F1, including preset, category, final size, start page, corner radius and
            // orientation.
            return new Save(null, c.TabIndex, parent, "", "", Color.Empty, Color.Empty, "", 0, 0f, 0f, 0, 0, 0,
                type, "", c.Left, c.Top, c.Width, c.Height, c.BackColor, null, PictureBoxSizeMode.Normal,
                Color.Empty, Color.Empty, 0f, 0f, Color.Empty, Color.Empty, false, c.Font, 0d,
                0, Color.Empty, DashStyle.Solid, Color.Empty, Color.Empty, 0f, "", 0f, default(TranspControl.Fillstyle), default(HatchStyle),
                LineCap.Flat, LineCap.Flat, default(Line_Orientation), false, dataset, dataset_name ?? "",
                false, false, false, false, "", "", "", null, default(Fillstyle), locked,
                F1.MyCard_Preset.ToString(), F1.MyCard_Category.ToString(), F1.MyCard_Category_SubType ?? "", F1.Final_IDcard_Width, F1.Final_IDcard_Height,
                "", null, excel, excel_col, default(Shapes), visible, 0, 0, 0, 0,
                0, "", "", "", "", "", "", F1.MyCard_StartPage_Option, excel_row, false, 0m, 0m, print_block, F1.MyCard_crnr_radius, null,
                F1.SEL_ORIENT, F1.WED_INV_TYPE_CATEGORY_STR);
        }

        private static Save Side_Record(Mypanel p, string name, Mypanel front, Form1 F1, bool is_front)
        {
            // For a side, the parent slot holds the background image layout and the dataset-name
            // slot holds the watermark text. Excel column and row are -1, meaning no binding.
            Save s = New_Record(name, p.MyCard_Image_ImageLayout.ToString(), p, false, false, true, false, p.WATER_MARK_TEXT, false, -1, -1, F1);
            s.OTC_Dataset = p.WATERMARK; // watermark flag, not a data binding: kept in templates too
            s.Required_Sides = F1.Required_no_of_sides;
            s.Control_text = F1.MyCard_Name ?? "";
            s.Lable_style = F1.MyCard_LabelSahpe.ToString();
            s.Lable_Effect = p.MODE_FILLPATTERN.ToString();
            s.C1_4_label = p.FILL_COLOR_1; s.C2_4_label = p.FILL_COLOR_2; s.style_mode_value = p.STYLE_ADDRESS;
            // Width and height come from the front panel for every side, not from p.
            s.Wid = front.Width; s.Hght = front.Height;
            s.Logo_border = p.MyCard_Border; s.TC_Bordercolore = p.BORDER_COLOR; s.TC_Borderstyle = p.BORDER_DASHSTYLE; s.TC_BorderSize = p.BORDER_WIDTH;
            // Watermark colour, transparency and orientation reuse the fill, transparency and
            // style fields of the record.
            s.TC_fillC1 = p.WATER_MARK_COLOR; s.OTC_CuteC1_Trnsp = p.WATER_MARK_TRANSPRANCY; s.TC_style = p.WATERMARK_ORIENTATION.ToString();
            s.SIDE_IMAGES = p.MyCard_Image;
            s._B = p.BRIGHTNESS; s._C = p.CONTRAST; s._G = p.GAMMA; s._H = p.HUE; s._S = p.SATURATION; s._T = p.transperency;
            s.SEPIA = p.SEPIA; s.GRAYSCALE = p.GRAYSCALE; s.Invert_Clr = p.Invert_Color; s.FIV = p.FIV; s.HIV = p.FIH;
            s.rotate_imagecard = p.rotate_image; s.rgb_red = p.RGB_Red; s.rgb_green = p.RGB_green; s.rgb_blue = p.RGB_blue;
            if (is_front)
            {
                // On the front record, MYControl_IDname carries the Excel batch file path, taken
                // from static state in ExcelBatching.
                s.MYControl_IDname = ExcelBatching.MyExcelFile_Path;
                s.MY_BatchProcessing_Table = ExcelBatching.MyExcel_Table;
                s.MY_Cus_Img_Series_Table = ExcelBatching.Image_Data_Cus;
                s.LOCK = MyFillUserProfileClass.FillUserProfileEnable;
                // ExcelBinding is set after construction, so the export_template rule of the
                // constructor does not reach it; the flag is masked here instead.
                s.ExcelBinding = MyFillUserProfileClass.ExcelBinding && !F1.export_template;
            }
            return s;
        }

        private static Save Control_Record(Control c, string parent, Form1 F1)
        {
            Save s = null;
            // The branches compare exact runtime types, so a subclass of any of these controls
            // matches none of them and gets no record.
            if (c.GetType() == typeof(OrientedTextLabel))
            {
                OrientedTextLabel t = (OrientedTextLabel)c;
                s = New_Record("OrientedTextLabel", parent, c, t.LOCKED, t.PrintControl_is_Block, t.MyControl_visible, t.DataSet, t.Datasetname, t.ExcelBinding, t.ExcelBinding_ColumnIndex, t.ExcelBinding_RowIndex, F1);
                s.OTC_CuteC1 = t.cuteColor1; s.OTC_CuteC2 = t.cuteColor2; s.OTC_ForeC1 = t.ForeColor1; s.OTC_ForeC2 = t.ForeColor2;
                s.OTC_Opacity = t.Opacity; s.Control_text = t.Text; s.OTC_font = t.TEXT_FONT; s.OTC_Rotation_value = t.RotationAngle;
                s.MYControl_IDname = t.MyControl_IDname ?? "";
                s.style_mode_value = t.TEXT_FILLSTYLE.ToString(); s.Lable_style = t.HORIZONTAL_ALLINGMENT.ToString(); s.Lable_Effect = t.VERTICAL_ALLINGMENT.ToString();
                // Chained assignments: AUTOSIZE is stored in both SEPIA and OTC_autosize, and
                // AUTOWRAP in both GRAYSCALE and OTC_autowrap.
                s.SEPIA = s.OTC_autosize = t.AUTOSIZE; s.GRAYSCALE = s.OTC_autowrap = t.AUTOWRAP;
                s.Logo_border = t.TEXT_BORDER; s.TC_Bordercolore = t.TEXT_BORDER_COLOR; s.TC_BorderSize = t.TEXT_BORDER_WIDTH; s.TC_Borderstyle = t.TEXT_BORDERSTYLE;
                s.OLD_loc_value = t.label_old_loc_value;
            }
            else if (c.GetType() == typeof(TranspControl.TranspControl))
            {
                TranspControl.TranspControl w = (TranspControl.TranspControl)c;
                // Shapes are always saved as visible and unbound, with Excel column and row -1.
                s = New_Record("TranspControl", parent, c, w.LOCKED, w.PrintControl_is_Block, true, false, "", false, -1, -1, F1);
                s.TC_style = w.style; s.Control_text = w.wordtext; s.OTC_font = w.word_font; s.TC_have_border = w.Trans_Border;
                s.TC_BorderSize = w.Border_Size_Ellips; s.TC_Bordercolore = w.BorderColorEllipsPen; s.TC_Borderstyle = w.BorderStyle;
                s.TC_fillC1 = w.FillColor1; s.TC_fillC2 = w.FillColor2; s.TC_opacity = w.Opacity; s.TC_Cornerradius = w.Corner_radius;
                // The shape's angle is kept in _C, a field that holds contrast on side records.
                s.TC_Fillstyle = w.Fillpaterrn; s.TC_hatchStyle = w.Hatchstyle; s._C = w.ANGLE;
            }
            else if (c.GetType() == typeof(T_PicBox))
            {
                T_PicBox p = (T_PicBox)c;
                // The picture's Image_Location goes into the dataset-name slot.
                s = New_Record("T_PicBox", parent, c, p.LOCKED, p.PrintControl_is_Block, p.MyControl_visible, p.DataSet, p.Image_Location, p.ExcelBinding, p.ExcelBinding_ColumnIndex, p.ExcelBinding_RowIndex, F1);
                s.Logo_border = p.Border; s.TC_Bordercolore = p.Border_Colore; s.TC_Borderstyle = p.Border_Style; s.TC_BorderSize = p.Brder_Width;
                s.SEPIA = p.SEPIA; s.GRAYSCALE = p.GrayScale; s.Invert_Clr = p.Invert_Color; s.HIV = p.FIH; s.FIV = p.FIV;
                // Fields are reused by slot. TC_opacity holds the rotation angle, the two
                // transparency fields hold brightness and contrast, and TC_Cornerradius holds the
                // image transparency.
                s.TC_opacity = p.Rotational_Angle; s.OTC_CuteC1_Trnsp = p.BRITNESS; s.OTC_CuteC2_Trnsp = p.CONTRAST; s.TC_Cornerradius = p.IMAGE_TRANSPRANCY; s._H = p.IMAGE_HUE;
                // A picture with no image is stored with the add resource image, so the record's
                // image is never null from this branch.
                s.Control_IMAGE = p.GRAPHIC_IMAGE_TEST ?? Properties.Resources.add;
                s.MYControl_IDname = p.MyControl_IDname; s.Control_text = p.Image_Shape;
                s.rgb_red = p.IMAGE_rgbR; s.rgb_green = p.IMAGE_rgbG; s.rgb_blue = p.IMAGE_rgbB;
            }
            else if (c.GetType() == typeof(LineControl))
            {
                LineControl l = (LineControl)c;
                s = New_Record("LineControl", parent, c, l.LOCKED, l.PrintControl_is_Block, true, false, "", false, -1, -1, F1);
                s.LC_lineorientation = l.Line_orientation; s.LC_startcap = l.Start_Cap; s.LC_endcap = l.End_Cap;
                // The cast drops any fraction of Line_width, so 2.7 is stored as 2.
                s.TC_Bordercolore = l.Line_color; s.TC_Borderstyle = l.Line_Style; s.TC_BorderSize = (int)l.Line_width;
            }
            else if (c.GetType() == typeof(Logo_Control))
            {
                Logo_Control g = (Logo_Control)c;
                s = New_Record("Logo_Control", parent, c, g.LOCKED, g.PrintControl_is_Block, true, false, "", false, -1, -1, F1);
                s.Control_text = g.Text; s.OTC_CuteC1 = g.Fill_Color_1; s.OTC_CuteC2 = g.Fill_Color_2; s.OTC_Opacity = g.Opacity;
                s.OTC_CuteC1_Trnsp = g.Transparncy; s.Logo_Fill_style = g.FILL_STYLE; s.TC_hatchStyle = g.HATCH_STYLE;
                s.OTC_Dataset = g.SHADOW; // shadow flag, not a data binding
                // Shadow transparency and the X and Y offsets are kept in TC_Cornerradius, _B and
                // _H.
                s.TC_Cornerradius = g.SHADOW_TRANSPRANCY; s._B = g.XOFFSET; s._H = g.YOFFSET;
                s.Logo_border = g.OUTLINE; s.TC_Bordercolore = g.OUTLINE_COLOR; s.TC_opacity = g.OUTLINE_WIDTH; s.OTC_Rotation_value = g.Rotate_Angle;
            }
            else if (c.GetType() == typeof(BarCode_PicBox))
            {
                BarCode_PicBox b = (BarCode_PicBox)c;
                // Barcodes keep their own dataset flag and name and their Excel binding. These
                // pass through the constructor, so they are cleared for exported templates like
                // any other binding.
                s = New_Record("BarCode_PicBox", parent, c, b.LOCKED, b.PrintControl_is_Block, true, b.BARCODE_DATASET, b.BARCODE_DATASET_NAME, b.ExcelBinding, b.ExcelBinding_ColumnIndex, b.ExcelBinding_RowIndex, F1);
                s.Final_Width = b.BARCODE_WIDTH; s.Final_Height = b.BARCODE_HEIGHT; s.Control_text = b.FILP_TYPE; s.Control_IMAGE = b.GRAPHIC_BARCODE_IMAGE;
                s.OTC_CuteC1 = b.BARCODE_FORCOLOR; s.OTC_CuteC2 = b.BARCODE_BACKCOLOR; s.OTC_Opacity = b.INCLUDE_BARCODE_LABLE;
                // The barcode type's list index is kept in TC_BorderSize and the encoded value in
                // TC_style.
                s.TC_BorderSize = b.BARCODE_TYPE_SELCTEDINDEX; s.TC_style = b.BARCODE_VALUE;
                s.BARCODE_TYPE = b.BARCODE_TYPE; s.BARCODE_ALLINGMENT = b.ALLINGMENT_POSITION; s.BARCODE_LABEL_POSITION = b.LABLE_POSITION;
                s.Only_Show_Width = b.Only_Show_Width; s.Only_Show_Height = b.Only_Show_Height;
                s.SEPIA = b.TRANSPARENT_BACKGROUND; s._B = b.TRANSPRANCY; s.Lable_style = b.BARCODENAME_2D;
                s.DataModule_Size = b.DM_MODULESIZE; s.DataMatrix_scheme = b.BARCODE_SHCEME; s.DataSymbol_Size = b.BARCODE_SYMBOL_SIZE;
                s.QR_code_version = b.QR_CODEVERSION; s.Qr_scale = b.QR_SCALE; s.Encode_mode = b.ENCODEMODE; s.Error_correction = b.ERRORCORECTION;
            }
            else if (c.GetType() == typeof(Signature_Control))
            {
                Signature_Control g = (Signature_Control)c;
                // The path of an added signature image goes into the dataset-name slot.
                s = New_Record("Signature_Control", parent, c, g.LOCKED, g.PrintControl_is_Block, true, false, g.SINGLE_IMAGE_ADD, false, -1, -1, F1);
                s.Control_IMAGE = g.GRAPHIC_SIGNATURE_IMAGE; s.OTC_CuteC2 = g.BACK_COLOR; s.OTC_CuteC1 = g.PEN_COLOR;
                s.TC_Cornerradius = g.PEN_Width; s.TC_opacity = g.Erser_Width; s.SIGNATURE_CONTROL = g.SIGNATURE_LIST;
                // HIV records whether a single image is used, and FIV holds the signature
                // transparency.
                s.HIV = g.Hav_SINGLE_IMAGE; s.FIV = g.SIGNATURE_TRANSPRANCY;
            }
            // Null when no branch matched, which the caller treats as "skip this control".
            return s;
        }
    }
}
