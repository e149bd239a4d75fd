/*
 * Keeps undo and redo history for the card as snapshot lists, one stack pair per side, chosen by
 * MyCard_Active_Side. Ustack builds a snapshot through Snapshot_Of_Side, which writes the side
 * record with Undo_Redo_Saver and then one record per child control, and pushes it onto the active
 * side's undo stack (every side's when both_side). Rstack clears the matching redo stacks when a
 * new change is recorded, and both skip when Check_all_flag_for_insert_undo_redo refuses.
 * LastStack rearranges the stacks just before the caller pops, and UndoRedo_CLEAR empties all
 * twelve stacks and turns off the undo and redo menu items and toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Form1's undo and redo engine: per-side snapshot stacks and the Control-to-Element_Snapshot snapshot writer.</summary>
    public partial class Form1
    {
        // Each entry is the snapshot of one side (side record first, then its elements). The top
        // of an undo stack is the current state; the first-stage stacks hold the state before the
        // first recorded change.
        public Stack<List<Element_Snapshot>> Ucontrol = new Stack<List<Element_Snapshot>>(), Rcontrol = new Stack<List<Element_Snapshot>>();
        /// <summary>
        /// Side 2 pair. Each side has an undo stack (U) and a redo stack (R), and Ustack, Rstack
        /// and LastStack pick the pair by MyCard_Active_Side.
        /// </summary>
        public Stack<List<Element_Snapshot>> Ucontrol_side2 = new Stack<List<Element_Snapshot>>(), Rcontrol_side2 = new Stack<List<Element_Snapshot>>();
        public Stack<List<Element_Snapshot>> Ucontrol_In_Left = new Stack<List<Element_Snapshot>>(), Rcontrol_In_Left = new Stack<List<Element_Snapshot>>();
        public Stack<List<Element_Snapshot>> Ucontrol_In_Rite = new Stack<List<Element_Snapshot>>(), Rcontrol_In_Rite = new Stack<List<Element_Snapshot>>();
        /// <summary>
        /// First-stage stacks. LastStack only peeks at them, so a single entry can be restored by
        /// any number of undos back to the start.
        /// </summary>
        public Stack<List<Element_Snapshot>> Ucontrol_First_Stage = new Stack<List<Element_Snapshot>>(), Ucontrol_side2_First_Stage = new Stack<List<Element_Snapshot>>();
        public Stack<List<Element_Snapshot>> Ucontrol_In_Left_First_Stage = new Stack<List<Element_Snapshot>>(), Ucontrol_In_Rite_First_Stage = new Stack<List<Element_Snapshot>>();

        /// <summary>
        /// Snapshot of one side in the order Save_Card_First_Stage uses: the side record, then every
        /// element except plain labels.
        /// </summary>
        private List<Element_Snapshot> Snapshot_Of_Side(Mypanel side, bool first_stage)
        {
            // A fresh list on every call, so each stack entry is a separate snapshot.
            List<Element_Snapshot> list = new List<Element_Snapshot>();
            // The side record is always added first, at index 0, before any element record.
            Undo_Redo_Saver(side, list, true, first_stage);
            foreach (Control cx in side.Controls)
            {
                // The type must match exactly, so only controls whose runtime type is Label itself
                // are skipped here. Undo_Redo_Saver drops any other type it has no branch for.
                if (cx.GetType() == typeof(Label))
                {
                    continue;
                }
                // Elements are added in the order of side.Controls, which in WinForms is the
                // z-order (index 0 is frontmost).
                Undo_Redo_Saver(cx, list, false, first_stage);
            }
            return list;
        }

        /// <summary>
        /// Pushes the current state of the active side (all sides when both_side) onto its undo
        /// stack, unless a load, undo/redo or record change is running.
        /// </summary>
        public void Ustack(bool both_side, bool first_stage = false)
        {
            try
            {
                // When the guard refuses, nothing is pushed and the undo button and
                // unsaved-changes flag are left as they are.
                if (!Check_all_flag_for_insert_undo_redo())
                {
                    return;
                }
                // Example: with Side_2 active and both_side false, only Ucontrol_side2 grows. With
                // both_side true, each side that exists gets one new snapshot.
                if (both_side || MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // A side that is null is skipped, so its stack keeps its entries.
                    if (canvas != null) Ucontrol.Push(Snapshot_Of_Side(canvas, first_stage));
                }
                if (both_side || MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    if (side2 != null) Ucontrol_side2.Push(Snapshot_Of_Side(side2, first_stage));
                }
                if (both_side || MyCard_Active_Side == ACTIVE_SIDE.Inner_Left)
                {
                    if (In_Left_side != null) Ucontrol_In_Left.Push(Snapshot_Of_Side(In_Left_side, first_stage));
                }
                if (both_side || MyCard_Active_Side == ACTIVE_SIDE.Inner_Right)
                {
                    if (In_Rite_side != null) Ucontrol_In_Rite.Push(Snapshot_Of_Side(In_Rite_side, first_stage));
                }
                // Undo becomes available and the card is marked as having unsaved changes.
                undoToolStripMenuItem.Enabled = true;
                toolStrip_UNDO.Enabled = true;
                Set_Save_Msg_Ask_Flag_TRUE();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// A new change drops what could be redone on the active side (all sides when both_side).
        /// </summary>
        public void Rstack(bool both_side)
        {
            try
            {
                // This is the same guard as in Ustack, so a push and the clearing of redo are
                // skipped under the same conditions.
                if (!Check_all_flag_for_insert_undo_redo())
                {
                    return;
                }
                // Only the active side loses its redo entries unless both_side is set, so the
                // other sides keep theirs.
                if (both_side || MyCard_Active_Side == ACTIVE_SIDE.Side_1) Rcontrol.Clear();
                if (both_side || MyCard_Active_Side == ACTIVE_SIDE.Side_2) Rcontrol_side2.Clear();
                if (both_side || MyCard_Active_Side == ACTIVE_SIDE.Inner_Left) Rcontrol_In_Left.Clear();
                if (both_side || MyCard_Active_Side == ACTIVE_SIDE.Inner_Right) Rcontrol_In_Rite.Clear();
                // The redo menu item and button are shared by all sides and are turned off here.
                redoToolStripMenuItem.Enabled = false;
                toolStrip_REDO.Enabled = false;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Runs just before the Pop of an undo ("U") or redo ("R") on the active side. Undo moves the
        /// current state (the top) to the redo stack and puts a copy of the state before it on
        /// top, so the Pop restores that state and leaves it as the current one; when none is
        /// left, the first-stage snapshot is put there for the Pop, which then empties the stack.
        /// Redo copies the state about to be restored onto the undo stack, where it is again the
        /// current state.
        /// </summary>
        public void LastStack(string undo_or_redo)
        {
            try
            {
                // U, R and F are the active side's undo, redo and first-stage stacks. Any side
                // other than the three named ones falls to side 1's stacks.
                Stack<List<Element_Snapshot>> U, R, F;
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2) { U = Ucontrol_side2; R = Rcontrol_side2; F = Ucontrol_side2_First_Stage; }
                else if (MyCard_Active_Side == ACTIVE_SIDE.Inner_Left) { U = Ucontrol_In_Left; R = Rcontrol_In_Left; F = Ucontrol_In_Left_First_Stage; }
                else if (MyCard_Active_Side == ACTIVE_SIDE.Inner_Right) { U = Ucontrol_In_Rite; R = Rcontrol_In_Rite; F = Ucontrol_In_Rite_First_Stage; }
                else { U = Ucontrol; R = Rcontrol; F = Ucontrol_First_Stage; }

                // Exact string compare. Any value other than "U" or "R" changes nothing.
                if (undo_or_redo == "U")
                {
                    if (U.Count > 0)
                    {
                        // Example: U holds A, B, C with C on top as the current state. C moves to
                        // R, B is pushed again so U is A, B, B, and the caller's Pop restores B
                        // and leaves U as A, B.
                        R.Push(U.Pop());
                    }
                    // A second undo from U = A, B sends B to R and leaves U = A, A. A third finds
                    // U empty after moving A to R and falls through to the first-stage snapshot.
                    if (U.Count > 0)
                    {
                        // The state to restore stays on the stack as the current state after
                        // the Pop.
                        U.Push(U.Peek());
                    }
                    else if (F.Count > 0)
                    {
                        // Peek rather than Pop, so the first-stage snapshot stays in F. After the
                        // caller's Pop, U is empty.
                        U.Push(F.Peek());
                    }
                }
                else if (undo_or_redo == "R")
                {
                    if (R.Count > 0)
                    {
                        // Peek leaves the entry in R for the caller's Pop. U's new top is the same
                        // list object, not a copy, and the same happens in the Peek pushes above.
                        U.Push(R.Peek());
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Empties every undo, redo and first-stage stack and disables undo and redo.
        /// </summary>
        public void UndoRedo_CLEAR()
        {
            try
            {
                // All four undo/redo pairs and the four first-stage stacks are emptied, twelve
                // stacks in total.
                Ucontrol.Clear(); Rcontrol.Clear();
                Ucontrol_side2.Clear(); Rcontrol_side2.Clear();
                Ucontrol_In_Left.Clear(); Rcontrol_In_Left.Clear();
                Ucontrol_In_Rite.Clear(); Rcontrol_In_Rite.Clear();
                Ucontrol_First_Stage.Clear(); Ucontrol_side2_First_Stage.Clear();
                Ucontrol_In_Left_First_Stage.Clear(); Ucontrol_In_Rite_First_Stage.Clear();
                // The menu items and toolbar buttons are turned off to match the now empty stacks.
                undoToolStripMenuItem.Enabled = false;
                redoToolStripMenuItem.Enabled = false;
                toolStrip_UNDO.Enabled = false;
                toolStrip_REDO.Enabled = false;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Name of the side that holds a control, as Undo_Adder and the side records use it.
        /// </summary>
        private string Side_Name_Of(Control side)
        {
            // The four known sides are compared by reference and get fixed names.
            if (side == canvas) return "side1";
            if (side == side2) return "side2";
            if (side == In_Left_side) return "In_Left_side";
            if (side == In_Rite_side) return "In_Rite_side";
            // Any other control gives its own Name. A null parent, for a control that is on no
            // side, gives an empty string.
            return side == null ? "" : side.Name;
        }

        /// <summary>
        /// Adds the snapshot record of a side (is_side) or of one element to list. It is the exact
        /// inverse of Undo_Redo_Control_Creater (Form1.UndoControlRebuild): every field is written where that method
        /// reads it, including the re-used fields (for a side the watermark goes into
        /// OTC_Dataset/OTC_Datasetname/TC_fillC1/OTC_CuteC1_Trnsp/TC_style and the image layout into
        /// Parent_name; for elements see the notes there). Images are cloned so the snapshot keeps
        /// its own copy when the element is disposed. first_stage records are built the same way.
        /// </summary>
        public void Undo_Redo_Saver(Control ctl, List<Element_Snapshot> list, bool is_side, bool first_stage)
        {
            try
            {
                // The zoom comes from the combo's text, for example "150%" is trimmed to "150" and
                // becomes 150. With nothing selected the text is empty, Convert.ToInt32 throws,
                // the catch logs it and no record is added.
                int zoom = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%'));

                // Side records use the named-argument constructor, and element records use the
                // positional one further down.
                if (is_side)
                {
                    // If is_side is true but ctl is not a Mypanel, the cast throws, the catch logs
                    // it and nothing is added.
                    Mypanel p = (Mypanel)ctl;
                    string side_name = Side_Name_Of(p);
                    // Card-wide values (name, preset, category, size type, final width and height,
                    // required sides, start-page mode) are repeated in every side's record. Only
                    // side1's record carries the batch table, and the others get null.
                    list.Add(new Element_Snapshot(
                        sel_card_fold_type: SEL_ORIENT,
                        Side_Images: p.MyCard_Image != null ? (Image)p.MyCard_Image.Clone() : null,
                        current_zoom_index: zoom,
                        required_sides: Required_no_of_sides,
                        parent_name: p.MyCard_Image_ImageLayout.ToString(),
                        lable_style: p.LABLE_SHAPE.ToString(),
                        lable_effect: p.MODE_FILLPATTERN.ToString(),
                        C1: p.FILL_COLOR_1,
                        C2: p.FILL_COLOR_2,
                        style_value: p.STYLE_ADDRESS,
                        _b: p.BRIGHTNESS, _c: p.CONTRAST, _g: p.GAMMA, _h: p.HUE, _s: p.SATURATION, _t: p.transperency,
                        m_control_name: side_name,
                        m_control_text: MyCard_Name,
                        loc_x: p.Left, loc_y: p.Top, widh: p.Width, height: p.Height,
                        backcolor: p.BackColor,
                        Image: null,
                        pbsm: PictureBoxSizeMode.Normal,
                        otc_CuteC1: Color.Empty, otc_CuteC2: Color.Empty,
                        otc_CuteC1_Trnsp: p.WATER_MARK_TRANSPRANCY, otc_CuteC2_Trnsp: 0,
                        otc_ForeC1: Color.Empty, otc_ForeC2: Color.Empty,
                        otc_Opacity: false,
                        otc_font: p.Font,
                        otc_rotation_value: 0,
                        tc_bordersize: p.BORDER_WIDTH, tc_bordercolor: p.BORDER_COLOR, tc_borderstyle: p.BORDER_DASHSTYLE,
                        tc_fillc1: p.WATER_MARK_COLOR, tc_fillc2: Color.Empty,
                        tc_opacity: 0,
                        tc_style: p.WATERMARK_ORIENTATION.ToString(),
                        tc_cornerradius: 0,
                        tc_fillstyle: default(TranspControl.Fillstyle),
                        tc_hatchstyle: default(System.Drawing.Drawing2D.HatchStyle),
                        lc_startcap: default(System.Drawing.Drawing2D.LineCap), lc_endcap: default(System.Drawing.Drawing2D.LineCap),
                        lc_lineorientation: default(Line_Orientation),
                        logo_border: p.MyCard_Border,
                        otc_dataset: p.WATERMARK, otc_datasetname: p.WATER_MARK_TEXT,
                        sepia: p.SEPIA, grayscale: p.GRAYSCALE, hiv: p.FIH, fiv: p.FIV,
                        barcodetype: "", barcodeallingment: "", barcodelableposition: "",
                        photo_paths: null,
                        logo_filstyle: default(Fillstyle),
                        Lock: false,
                        selected_preset: MyCard_Preset.ToString(),
                        selected_card_category: MyCard_Category.ToString(),
                        selected_card_type: MyCard_Category_SubType,
                        final_width: Final_IDcard_Width,
                        final_height: Final_IDcard_Height,
                        MyControlID: "",
                        _BatchProcessing_Table: side_name == "side1" ? ExcelBatching.MyExcel_Table : null,
                        excelBinding: false,
                        excelBinding_ColumnIndex: -1,
                        sgnture_cntrol: null,
                        txt_control_visible: true,
                        rotate_cardimage: p.rotate_image,
                        rgb_RED: p.RGB_Red, rgb_BLUE: p.RGB_blue, rgb_GREEN: p.RGB_green,
                        DM_modulesize: 0, dm_scheme: "", dm_symbolsize: "",
                        qr_errorCor: "", qr_encodemode: "", qr_Scale: "", qrcode_version: "",
                        card_mode: MyCard_StartPage_Option,
                        excelBinding_RowIndex: 0,
                        invert_clr: p.Invert_Color,
                        _Only_Show_Width: 0, _Only_Show_Height: 0,
                        yes_print_block: false,
                        card_cornr_radius: p.Card_Corner_radius_Fun,
                        ser_index: null, excel_index: null));
                    // The return keeps a side record from also running through the element path
                    // below.
                    return;
                }

                // Element records: the first constructor, with every field neutral unless the
                // element's type uses it.
                string parent_name = Side_Name_Of(ctl.Parent);
                // This is the short type name without its namespace, for example
                // TranspControl.TranspControl gives "TranspControl". The control's own Name is
                // kept separately in ctrl_name.
                string type_name = ctl.GetType().Name;
                string control_text = "";
                // Back colour is recorded for every element type, including types that use none of
                // the fields below.
                Color backcolor = ctl.BackColor;
                Image image = null;
                Color otc_CuteC1 = Color.Empty, otc_CuteC2 = Color.Empty, otc_ForeC1 = Color.Empty, otc_ForeC2 = Color.Empty;
                // These defaults are the values stored for any field that the element's branch
                // does not set.
                float otc_CuteC1_Trnsp = 0, otc_CuteC2_Trnsp = 0, tc_opacity = 0, tc_cornerradius = 0;
                bool otc_Opacity = false, otc_dataset = false, logo_border = false, sepia = false, grayscale = false, hiv = false, fiv = false, invert_clr = false;
                Font otc_font = null;
                double otc_rotation_value = 0;
                string otc_datasetname = "", tc_style = "", style_value = "", lable_style = "", lable_effect = "";
                int tc_bordersize = 0, required_sides = 0;
                Color tc_bordercolor = Color.Empty, tc_fillc1 = Color.Empty, tc_fillc2 = Color.Empty;
                System.Drawing.Drawing2D.DashStyle tc_borderstyle = System.Drawing.Drawing2D.DashStyle.Solid;
                TranspControl.Fillstyle tc_fillstyle = default(TranspControl.Fillstyle);
                System.Drawing.Drawing2D.HatchStyle tc_hatchstyle = default(System.Drawing.Drawing2D.HatchStyle);
                System.Drawing.Drawing2D.LineCap lc_startcap = default(System.Drawing.Drawing2D.LineCap), lc_endcap = default(System.Drawing.Drawing2D.LineCap);
                Line_Orientation lc_lineorientation = default(Line_Orientation);
                string barcodetype = "", barcodeallingment = "", barcodelableposition = "";
                Fillstyle p_fs = default(Fillstyle);
                Shapes sgnture_cntrol = null;
                bool Lock = false, control_visiblty = true, excelBinding = false;
                string MyControlID = "", ctrl_name = ctl.Name;
                int excelBinding_ColumnIndex = -1, excelBinding_RowIndex = 0, DM_modulesize = 0;
                decimal only_show_width = 0, only_show_height = 0;
                string dm_scheme = "", dm_symbolsize = "", qr_errorCor = "", qr_encodemode = "", qr_Scale = "", qrcode_version = "";

                // Each branch matches the exact runtime type, so a subclass of any listed type
                // falls to the final else and is not recorded.
                if (ctl.GetType() == typeof(OrientedTextLabel))
                {
                    OrientedTextLabel l = (OrientedTextLabel)ctl;
                    control_text = l.Text;
                    otc_CuteC1 = l.cuteColor1; otc_CuteC2 = l.cuteColor2;
                    otc_ForeC1 = l.ForeColor1; otc_ForeC2 = l.ForeColor2;
                    otc_Opacity = l.Opacity;
                    otc_font = l.TEXT_FONT;
                    otc_rotation_value = l.RotationAngle;
                    otc_dataset = l.DataSet; otc_datasetname = l.Datasetname;
                    style_value = l.TEXT_FILLSTYLE.ToString();
                    lable_style = l.HORIZONTAL_ALLINGMENT.ToString();
                    lable_effect = l.VERTICAL_ALLINGMENT.ToString();
                    // The text label's auto-size and auto-wrap flags are stored in the sepia and
                    // grayscale fields.
                    sepia = l.AUTOSIZE; grayscale = l.AUTOWRAP;
                    logo_border = l.TEXT_BORDER;
                    tc_bordercolor = l.TEXT_BORDER_COLOR; tc_bordersize = l.TEXT_BORDER_WIDTH; tc_borderstyle = l.TEXT_BORDERSTYLE;
                    Lock = l.LOCKED;
                    MyControlID = l.MyControl_IDname; control_visiblty = l.MyControl_visible;
                    excelBinding = l.ExcelBinding; excelBinding_ColumnIndex = l.ExcelBinding_ColumnIndex; excelBinding_RowIndex = l.ExcelBinding_RowIndex;
                }
                else if (ctl.GetType() == typeof(TranspControl.TranspControl))
                {
                    TranspControl.TranspControl t = (TranspControl.TranspControl)ctl;
                    tc_style = t.style;
                    control_text = t.wordtext; otc_font = t.word_font;
                    tc_bordersize = (int)t.Border_Size_Ellips; tc_bordercolor = t.BorderColorEllipsPen; tc_borderstyle = t.BorderStyle;
                    tc_fillc1 = t.FillColor1; tc_fillc2 = t.FillColor2;
                    tc_opacity = t.Opacity;
                    tc_cornerradius = t.Corner_radius;
                    tc_fillstyle = t.Fillpaterrn; tc_hatchstyle = t.Hatchstyle;
                    // The shape's angle is stored in the first transparency float.
                    otc_CuteC1_Trnsp = t.ANGLE;
                    Lock = t.LOCKED;
                    // The constructor stores otc_Opacity also as TC_have_border, which the
                    // restore reads back as Trans_Border.
                    otc_Opacity = t.Trans_Border;
                }
                else if (ctl.GetType() == typeof(T_PicBox))
                {
                    T_PicBox x = (T_PicBox)ctl;
                    logo_border = x.Border; tc_bordercolor = x.Border_Colore; tc_borderstyle = x.Border_Style; tc_bordersize = x.Brder_Width;
                    sepia = x.SEPIA; grayscale = x.GrayScale; invert_clr = x.Invert_Color; hiv = x.FIH; fiv = x.FIV;
                    // For a picture box, the spare float fields carry rotation, brightness,
                    // contrast and image transparency, and the int required_sides carries the hue.
                    tc_opacity = x.Rotational_Angle;
                    otc_CuteC1_Trnsp = x.BRITNESS; otc_CuteC2_Trnsp = x.CONTRAST;
                    tc_cornerradius = x.IMAGE_TRANSPRANCY;
                    required_sides = x.IMAGE_HUE;
                    otc_dataset = x.DataSet;
                    // The image is cloned so that later edits to, or disposal of, the picture
                    // box's image leave the snapshot unchanged.
                    image = x.GRAPHIC_IMAGE_TEST != null ? (Image)x.GRAPHIC_IMAGE_TEST.Clone() : null;
                    Lock = x.LOCKED;
                    MyControlID = x.MyControl_IDname; control_visiblty = x.MyControl_visible;
                    // The dataset address, image location and image shape go into three string
                    // fields.
                    tc_style = x.Dataset_Address; otc_datasetname = x.Image_Location; control_text = x.Image_Shape;
                    excelBinding = x.ExcelBinding; excelBinding_ColumnIndex = x.ExcelBinding_ColumnIndex; excelBinding_RowIndex = x.ExcelBinding_RowIndex;
                }
                else if (ctl.GetType() == typeof(BarCode_PicBox))
                {
                    BarCode_PicBox b = (BarCode_PicBox)ctl;
                    // Barcode width and height go into the two transparency floats.
                    otc_CuteC1_Trnsp = b.BARCODE_WIDTH; otc_CuteC2_Trnsp = b.BARCODE_HEIGHT;
                    control_text = b.FILP_TYPE;
                    image = b.GRAPHIC_BARCODE_IMAGE != null ? (Image)b.GRAPHIC_BARCODE_IMAGE.Clone() : null;
                    otc_CuteC1 = b.BARCODE_FORCOLOR; otc_CuteC2 = b.BARCODE_BACKCOLOR;
                    otc_Opacity = b.INCLUDE_BARCODE_LABLE;
                    // The index of the selected barcode type goes into the border-size int, and
                    // its name goes into barcodetype.
                    tc_bordersize = b.BARCODE_TYPE_SELCTEDINDEX;
                    tc_style = b.BARCODE_VALUE;
                    otc_dataset = b.BARCODE_DATASET; otc_datasetname = b.BARCODE_DATASET_NAME;
                    barcodetype = b.BARCODE_TYPE; barcodeallingment = b.ALLINGMENT_POSITION; barcodelableposition = b.LABLE_POSITION;
                    lable_style = b.BARCODENAME_2D;
                    DM_modulesize = b.DM_MODULESIZE; dm_scheme = b.BARCODE_SHCEME; dm_symbolsize = b.BARCODE_SYMBOL_SIZE;
                    qrcode_version = b.QR_CODEVERSION; qr_Scale = b.QR_SCALE; qr_encodemode = b.ENCODEMODE; qr_errorCor = b.ERRORCORECTION;
                    // These are the only values stored in the two decimal fields.
                    only_show_width = b.Only_Show_Width; only_show_height = b.Only_Show_Height;
                    logo_border = b.TRANSPARENT_BACKGROUND;
                    tc_opacity = b.TRANSPRANCY;
                    Lock = b.LOCKED;
                    excelBinding = b.ExcelBinding; excelBinding_ColumnIndex = b.ExcelBinding_ColumnIndex; excelBinding_RowIndex = b.ExcelBinding_RowIndex;
                }
                else if (ctl.GetType() == typeof(LineControl))
                {
                    LineControl n = (LineControl)ctl;
                    lc_lineorientation = n.Line_orientation;
                    lc_startcap = n.Start_Cap; lc_endcap = n.End_Cap;
                    // The line's colour, dash style and width go into the border fields. If the
                    // width has a fractional part, the int cast drops it.
                    tc_bordercolor = n.Line_color; tc_borderstyle = n.Line_Style; tc_bordersize = (int)n.Line_width;
                    Lock = n.LOCKED;
                }
                else if (ctl.GetType() == typeof(Logo_Control))
                {
                    Logo_Control g = (Logo_Control)ctl;
                    control_text = g.Text; otc_font = g.Font;
                    logo_border = g.Border; tc_bordercolor = g.Border_Color; tc_borderstyle = g.Border_Style;
                    otc_CuteC1 = g.Fill_Color_1; otc_CuteC2 = g.Fill_Color_2;
                    // FILL_STYLE goes into p_fs, the Fillstyle field, not into the TranspControl
                    // fill style.
                    p_fs = g.FILL_STYLE; tc_hatchstyle = g.HATCH_STYLE;
                    otc_Opacity = g.Opacity;
                    otc_rotation_value = g.Rotate_Angle;
                    otc_CuteC1_Trnsp = g.Transparncy;
                    Lock = g.LOCKED;
                    // The shadow flag, shadow transparency and shadow offsets use spare fields:
                    // the X offset goes into a float and the Y offset into the border-size int.
                    otc_dataset = g.SHADOW; tc_cornerradius = g.SHADOW_TRANSPRANCY;
                    tc_opacity = g.XOFFSET; tc_bordersize = g.YOFFSET;
                    // The outline flag, colour and width go into sepia, the first fill colour and
                    // the second transparency float.
                    sepia = g.OUTLINE; tc_fillc1 = g.OUTLINE_COLOR; otc_CuteC2_Trnsp = g.OUTLINE_WIDTH;
                }
                else if (ctl.GetType() == typeof(Signature_Control))
                {
                    Signature_Control s = (Signature_Control)ctl;
                    image = s.GRAPHIC_SIGNATURE_IMAGE != null ? (Image)s.GRAPHIC_SIGNATURE_IMAGE.Clone() : null;
                    otc_CuteC2 = s.BACK_COLOR; otc_CuteC1 = s.PEN_COLOR;
                    // The pen width is cast to int, and the eraser width goes into the rotation
                    // double.
                    tc_bordersize = (int)s.PEN_Width;
                    otc_rotation_value = s.Erser_Width;
                    // The stroke list is kept as the same object. Only the signature image is
                    // cloned.
                    sgnture_cntrol = s.SIGNATURE_LIST;
                    hiv = s.Hav_SINGLE_IMAGE; otc_datasetname = s.SINGLE_IMAGE_ADD;
                    fiv = s.SIGNATURE_TRANSPRANCY;
                    Lock = s.LOCKED;
                }
                else
                {
                    // Other controls have no restore and are not recorded.
                    return;
                }

                // The arguments are positional, so their order must follow the constructor's
                // parameter list. Side-only fields get Color.Empty, PictureBoxSizeMode.Normal or
                // null, and ctl.TabIndex is recorded as well.
                list.Add(new Element_Snapshot(SEL_ORIENT, required_sides, parent_name, lable_style, lable_effect, Color.Empty, Color.Empty, style_value,
                    type_name, control_text, ctl.Location.X, ctl.Location.Y, ctl.Width, ctl.Height, backcolor, image, PictureBoxSizeMode.Normal,
                    otc_CuteC1, otc_CuteC2, otc_CuteC1_Trnsp, otc_CuteC2_Trnsp, otc_ForeC1, otc_ForeC2, otc_Opacity, otc_font, otc_rotation_value,
                    tc_bordersize, tc_bordercolor, tc_borderstyle, tc_fillc1, tc_fillc2, tc_opacity, tc_style, tc_cornerradius,
                    tc_fillstyle, tc_hatchstyle, lc_startcap, lc_endcap, lc_lineorientation, logo_border,
                    otc_dataset, otc_datasetname, sepia, grayscale, hiv, fiv, zoom, barcodetype, barcodeallingment, barcodelableposition,
                    null, p_fs, sgnture_cntrol, Lock, ctl.TabIndex, MyControlID, excelBinding, excelBinding_ColumnIndex, control_visiblty,
                    ctrl_name, excelBinding_RowIndex, invert_clr, only_show_width, only_show_height, false, 0, DM_modulesize, dm_scheme, dm_symbolsize, qr_errorCor, qr_encodemode, qr_Scale, qrcode_version, null));
            }
            catch (Exception ex)
            {
                // An exception in either path is logged and that one record is left out.
                // Snapshot_Of_Side then carries on with the next control.
                mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
