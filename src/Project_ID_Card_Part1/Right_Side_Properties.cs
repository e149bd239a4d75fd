/*
 * Holds one shared, static copy of the property values of the item selected on the card and moves
 * them between that item and the right-hand panel. Show_RightSide_Properties copies the item's
 * values straight into the backing fields, empties the edit set, and then fills the panel controls
 * of Form1 for that item's kind. Panel handlers assign the RHS_* properties, and each setter
 * records a name in Changed. UPDATE_VALUES then copies only those recorded names into the item,
 * adds an undo step, clears the set and repaints. Because the state is static, only one item can
 * be edited at a time. The colour dialog, font dialog and data set combo helpers sit beside this
 * state for the same panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>State of the right-hand property panel: the edited item's values (RHS_*), loading them from an item and writing edits back.</summary>
    public static class Right_Side_Properties
    {
        /// <summary>Names of the RHS values edited since the item was loaded; UPDATE_VALUES writes only these back.</summary>
        private static readonly HashSet<string> Changed = new HashSet<string>();

        /// <summary>
        /// Returns the value it was given so that a setter can mark and assign in one expression. A
        /// HashSet keeps each name once, so editing the same value twice still means one write.
        /// </summary>
        private static T Mark<T>(T value, string name) { Changed.Add(name); return value; }

        /// <summary>Item whose properties the panel shows.</summary>
        public static Control RHS_Control { get; set; }
        /// <summary>True while the panel is being filled, so change handlers do not write back.</summary>
        public static bool RHS_Loading_Properties { get; set; }

        /// <summary>
        /// Every property pairs a backing field with a setter that goes through Mark. Load_Values
        /// writes the fields directly, so loading an item never counts as an edit. A field that the
        /// item's kind does not load keeps the previous item's value, but it reaches an item only
        /// if it is marked again.
        /// </summary>
        static bool have_dataset; public static bool RHS_Have_DataSet { get { return have_dataset; } set { have_dataset = Mark(value, "DataSet"); } }
        static string dataset_name = ""; public static string RHS_DataSet_Name { get { return dataset_name; } set { dataset_name = Mark(value, "DataSetName"); } }
        static bool have_excel; public static bool RHS_Have_Excel_Binding { get { return have_excel; } set { have_excel = Mark(value, "Excel"); } }
        static int excel_col = -1; public static int RHS_Excel_Binding_Column { get { return excel_col; } set { excel_col = Mark(value, "ExcelCol"); } }
        static int excel_row; public static int RHS_Excel_Binding_Row { get { return excel_row; } set { excel_row = Mark(value, "ExcelRow"); } }
        static Color back1 = Color.White; public static Color RHS_Update_BackColor1 { get { return back1; } set { back1 = Mark(value, "Back1"); } }
        static Color back2 = Color.White; public static Color RHS_Update_BackColor2 { get { return back2; } set { back2 = Mark(value, "Back2"); } }
        static int rotate; public static int RHS_Rotate_Angle { get { return rotate; } set { rotate = Mark(value, "Rotate"); } }
        static int border_width = 1; public static int RHS_Border_Width { get { return border_width; } set { border_width = Mark(value, "BorderWidth"); } }
        static bool have_border; public static bool RHS_Have_Border { get { return have_border; } set { have_border = Mark(value, "Border"); } }
        static Color border_color = Color.Black; public static Color RHS_Border_Color { get { return border_color; } set { border_color = Mark(value, "BorderColor"); } }
        static DashStyle border_style = DashStyle.Solid; public static DashStyle RHS_Border_Style { get { return border_style; } set { border_style = Mark(value, "BorderStyle"); } }
        static string image_address = ""; public static string RHS_Image_Address { get { return image_address; } set { image_address = Mark(value, "ImageAddress"); } }
        static Image card_image; public static Image RHS_Mycard_Image { get { return card_image; } set { card_image = Mark(value, "CardImage"); } }
        static Image image_org; public static Image RHS_ImageControl_IMAGE_ORG { get { return image_org; } set { image_org = Mark(value, "ImageOrg"); } }
        static Image image_test; public static Image RHS_ImageControl_IMAGE { get { return image_test; } set { image_test = Mark(value, "Image"); } }
        static Font wordart_font; public static Font RHS_Word_Art_Font { get { return wordart_font; } set { wordart_font = Mark(value, "WordFont"); } }
        static string wordart_text = ""; public static string RHS_Word_Art_Text { get { return wordart_text; } set { wordart_text = Mark(value, "WordText"); } }
        static string card_style = ""; public static string RHS_MyCard_Style { get { return card_style; } set { card_style = Mark(value, "CardStyle"); } }
        static MODE_FILLPATTERN card_fill; public static MODE_FILLPATTERN RHS_MyCard_FillPattern { get { return card_fill; } set { card_fill = Mark(value, "CardFill"); } }
        static int card_corner = 30; public static int RHS_Card_Corner_radius_Fun { get { return card_corner; } set { card_corner = Mark(value, "CardCorner"); } }
        static int logo_yoffset; public static int RHS_LogoControl_Yoffset { get { return logo_yoffset; } set { logo_yoffset = Mark(value, "LogoY"); } }
        static int logo_xoffset; public static int RHS_LogoControl_Xoffset { get { return logo_xoffset; } set { logo_xoffset = Mark(value, "LogoX"); } }
        static int logo_shadow_tr = 50; public static int RHS_LogoControl_ShadowTransprncy { get { return logo_shadow_tr; } set { logo_shadow_tr = Mark(value, "LogoShadowTr"); } }
        static bool logo_shadow; public static bool RHS_LogoControl_Shadow { get { return logo_shadow; } set { logo_shadow = Mark(value, "LogoShadow"); } }
        static Fillstyle logo_fill = Fillstyle.Solid; public static Fillstyle RHS_LogoControl_FillStyle { get { return logo_fill; } set { logo_fill = Mark(value, "LogoFill"); } }
        static Fillstyle drawtool_fill; public static Fillstyle RHS_DrawTool_FillStyle { get { return drawtool_fill; } set { drawtool_fill = Mark(value, "ShapeFill"); } }
        static HatchStyle hatch = HatchStyle.BackwardDiagonal; public static HatchStyle RHS_HatchStyle { get { return hatch; } set { hatch = Mark(value, "Hatch"); } }
        static string text = ""; public static string RHS_Update_Text { get { return text; } set { text = Mark(value, "Text"); } }
        static Font font; public static Font RHS_Update_Font { get { return font; } set { font = Mark(value, "Font"); } }
        static int transprancy = 100; public static int RHS_Transprancy { get { return transprancy; } set { transprancy = Mark(value, "Transprancy"); } }
        static int corner = 0; public static int RHS_Corner_Radius { get { return corner; } set { corner = Mark(value, "Corner"); } }

        /// <summary>
        /// Used by UPDATE_VALUES to decide which values to copy back into the item.
        /// </summary>
        private static bool Has(string name) { return Changed.Contains(name); }

        /// <summary>Loads the item's values into the RHS state and shows the property panel that fits it.</summary>
        public static void Show_RightSide_Properties(Form1 f, Control c)
        {
            // A null item leaves the current item, the edit set and the panel unchanged.
            if (c == null) return;
            // The flag stays set through Show_Panel_For, because changing panel controls there can
            // fire their handlers. The finally block clears the flag even if loading throws.
            RHS_Loading_Properties = true;
            try
            {
                RHS_Control = c;
                Load_Values(c);
                // The edit set is cleared after loading, so the new item starts with no edits.
                // Clearing here also discards edits to the previous item that were marked but
                // never written back.
                Changed.Clear();
                Show_Panel_For(f, c);
            }
            catch (Exception ex)
            {
                // Errors are logged rather than rethrown, so a failed load can leave the panel
                // half filled.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            finally
            {
                RHS_Loading_Properties = false;
            }
        }

        /// <summary>
        /// Only the first branch whose type test matches runs. An item of a kind with no branch,
        /// such as Signature_Control, leaves every field as it was.
        /// </summary>
        private static void Load_Values(Control c)
        {
            if (c is Mypanel)
            {
                Mypanel p = (Mypanel)c;
                back1 = p.FILL_COLOR_1; back2 = p.FILL_COLOR_2; have_border = p.MyCard_Border; border_color = p.BORDER_COLOR;
                // The card image is cloned, so changing card_image does not touch the card's own
                // image until UPDATE_VALUES assigns it. The picture box images further down are
                // kept by reference instead.
                border_style = p.BORDER_DASHSTYLE; border_width = p.BORDER_WIDTH; card_image = p.MyCard_Image == null ? null : (Image)p.MyCard_Image.Clone(); card_style = p.STYLE_ADDRESS;
                card_fill = p.MODE_FILLPATTERN; card_corner = p.Card_Corner_radius_Fun; transprancy = p.transperency; rotate = p.rotate_image;
            }
            else if (c is OrientedTextLabel)
            {
                OrientedTextLabel l = (OrientedTextLabel)c;
                text = l.Text; font = l.TEXT_FONT; back1 = l.cuteColor1; back2 = l.cuteColor2; have_border = l.TEXT_BORDER;
                // The cast to int drops any fraction of the angle, so 45.7 is loaded as 45 and is
                // written back as 45 only if the rotation is edited.
                border_color = l.TEXT_BORDER_COLOR; border_width = l.TEXT_BORDER_WIDTH; border_style = l.TEXT_BORDERSTYLE; rotate = (int)l.RotationAngle;
                have_dataset = l.DataSet; dataset_name = l.Datasetname; have_excel = l.ExcelBinding; excel_col = l.ExcelBinding_ColumnIndex; excel_row = l.ExcelBinding_RowIndex;
            }
            else if (c is T_PicBox)
            {
                T_PicBox t = (T_PicBox)c;
                image_address = t.Image_Location; image_test = t.GRAPHIC_IMAGE_TEST; image_org = t.A_GRAPHIC_IMAGE_ORG; have_border = t.Border;
                border_color = t.Border_Colore; border_style = t.Border_Style; border_width = t.Brder_Width; rotate = (int)t.Rotational_Angle;
                transprancy = (int)t.IMAGE_TRANSPRANCY; have_dataset = t.DataSet; dataset_name = t.Dataset_Address;
                have_excel = t.ExcelBinding; excel_col = t.ExcelBinding_ColumnIndex; excel_row = t.ExcelBinding_RowIndex;
            }
            else if (c is BarCode_PicBox)
            {
                BarCode_PicBox b = (BarCode_PicBox)c;
                have_dataset = b.BARCODE_DATASET; dataset_name = b.BARCODE_DATASET_NAME;
                have_excel = b.ExcelBinding; excel_col = b.ExcelBinding_ColumnIndex; excel_row = b.ExcelBinding_RowIndex;
            }
            else if (c is TranspControl.TranspControl)
            {
                TranspControl.TranspControl s = (TranspControl.TranspControl)c;
                back1 = s.FillColor1; back2 = s.FillColor2; have_border = s.Trans_Border; border_color = s.BorderColorEllipsPen;
                // The shape's fill enum is converted through its number, so the two fill enums
                // must match value for value. UPDATE_VALUES converts the same way in reverse.
                border_style = s.BorderStyle; border_width = s.Border_Size_Ellips; hatch = s.Hatchstyle; drawtool_fill = (Fillstyle)(int)s.Fillpaterrn;
                // The corner radius is truncated to an int in the same way as the angles.
                corner = (int)s.Corner_radius; transprancy = s.Opacity; rotate = (int)s.ANGLE; wordart_font = s.word_font; wordart_text = s.wordtext;
            }
            else if (c is Logo_Control)
            {
                Logo_Control g = (Logo_Control)c;
                back1 = g.Fill_Color_1; back2 = g.Fill_Color_2; have_border = g.Border; border_color = g.Border_Color; border_style = g.Border_Style;
                border_width = g.Border_Width; rotate = (int)g.Rotate_Angle; transprancy = g.Transparncy; logo_fill = g.FILL_STYLE; hatch = g.HATCH_STYLE;
                logo_shadow = g.SHADOW; logo_shadow_tr = g.SHADOW_TRANSPRANCY; logo_xoffset = g.XOFFSET; logo_yoffset = g.YOFFSET;
            }
            else if (c is LineControl)
            {
                LineControl n = (LineControl)c;
                // A line reuses the shared fields: its colour goes in back1, its width in
                // border_width and its dash in border_style. UPDATE_VALUES maps them back the same
                // way.
                back1 = n.Line_color; border_width = (int)n.Line_width; border_style = n.Line_Style; transprancy = (int)n.Line_Transprancy;
            }
        }

        /// <summary>Shows only the property panel of the item's kind (found by name, so the designer's access level does not matter).</summary>
        private static void Show_Panel_For(Form1 f, Control c)
        {
            // With no form, the values are still loaded but no panel is touched.
            if (f == null) return;
            // The name of the panel to show, chosen by the item's kind. Barcodes, signatures and
            // any other kind get null.
            string wanted = c is Mypanel ? "CardRHS_Properties_TabControl"
                : c is OrientedTextLabel ? "panel_Text_Property"
                : c is T_PicBox ? "panel_image_processing"
                : c is LineControl ? "panel_Line_Prop"
                : c is Logo_Control ? "panel_Symbol_Prop"
                : c is TranspControl.TranspControl ? "panel_Shape_Tool_Prop" : null;
            // A barcode or signature shows the notification panel with its message. Because wanted
            // is null for these, the method stops right after this block.
            if (c is BarCode_PicBox || c is Signature_Control)
            {
                // A QR code or signature is edited in its own dialog: the panel shows its hint.
                f.Hide_Panel_Other_Than_Notification_Panel();
                f.Notification_label.Text = c is BarCode_PicBox ? f.Barcode_msg_str : f.Signature_msg_str;
                f.button_Unlock_RHS.Visible = false;
                f.button_View_Properties.Visible = true;
                f.Notification_Panel.Dock = DockStyle.Fill;
                f.Notification_Panel.Visible = true;
            }
            if (wanted == null) return;
            // Called only when a property panel is about to be shown, so it never runs for the
            // barcode and signature case above.
            f.RHS_Notification_Panel(false);
            // Controls.Find searches the whole control tree, so a panel is found however deeply it
            // is nested. Exactly the wanted panel becomes visible, and a name missing from the
            // form is simply skipped.
            foreach (string name in new[] { "CardRHS_Properties_TabControl", "panel_Text_Property", "panel_image_processing", "panel_Line_Prop", "panel_Symbol_Prop", "panel_Shape_Tool_Prop" })
                foreach (Control found in f.Controls.Find(name, true))
                    found.Visible = name == wanted;
            // The card's extra panel is shown for the card and hidden for every other kind.
            foreach (Control found in f.Controls.Find("panel_Card_Prop", true)) found.Visible = c is Mypanel;
            // Passing -1 makes Set_Value skip that box, so boxes belonging to other kinds keep
            // their values. Any negative value is skipped the same way, including a negative
            // rotation.
            Set_Value(f, "numericUpDown_Card_Crnr_Radius", c is Mypanel ? card_corner : -1);
            Set_Value(f, "Drawtools_nm_rotation", c is TranspControl.TranspControl ? rotate : -1);
            Set_Value(f, "Drawtools_nm_Transparency", c is TranspControl.TranspControl ? transprancy : -1);
            Set_Value(f, "Drawtools_nm_corner", c is TranspControl.TranspControl ? corner : -1);
            Set_Value(f, "numericUpDown4", c is Logo_Control ? transprancy : -1);
            Set_Value(f, "numericUpDown5", c is Logo_Control ? rotate : -1);
            if (c is TranspControl.TranspControl)
            {
                Set_Color(f, "Drawtools_txt_bordercolor", border_color);
                // With no border the style list shows "None". Otherwise it selects the boxed
                // DashStyle, which matches only if the list holds DashStyle values.
                f.Drawtools_cb_borderstyle.SelectedItem = have_border ? (object)border_style : "None";
                // The width box shows 0 when the shape has no border, whatever border_width holds.
                Set_Value(f, "Drawtools_nm_borderwidth", have_border ? border_width : 0);
                // Only the swatches of the item's fill mode take its colours; the others start from
                // the default swatches (a shape without fill holds almost transparent colours).
                f.Reset_Draw_Tool_Colors();
                // What back1 and back2 mean depends on the fill mode: the fill colour for Solid,
                // the start and end colours for Gradient, and the pen and back colours for
                // Hatsh_Style.
                if (drawtool_fill == Fillstyle.Solid) Set_Color(f, "Drawtools_txt_fillcolor", back1);
                if (drawtool_fill == Fillstyle.Gradient) { Set_Color(f, "Drawtools_txt_startcolor", back1); Set_Color(f, "Drawtools_txt_Endcolor", back2); }
                if (drawtool_fill == Fillstyle.Hatsh_Style) { Set_Color(f, "Drawtools_txt_pencolor", back1); Set_Color(f, "Drawtools_txt_backcolor", back2); Set_Hatch(f.Drawtools_cb_fillstyle, hatch); }
                (drawtool_fill == Fillstyle.Solid ? f.Drawtools_rb_fillcolor : drawtool_fill == Fillstyle.Gradient ? f.Drawtools_rb_fillgrad
                    : drawtool_fill == Fillstyle.Hatsh_Style ? f.Drawtools_rb_fillstyle : f.Drawtools_rb_none).Checked = true;
                // Called after the matching radio button is checked, so it sees the item's fill
                // mode.
                f.Set_SHAPE_Selected_Radio_N_Panel_Color();
                // WordArt shows its text and font; other shapes show their shape type.
                bool word_art = ((TranspControl.TranspControl)c).style == "WordArt";
                f.panel_SHAPE_AND_TEXT.Visible = word_art;
                f.label41.Visible = f.comboBox_Shape_Type.Visible = !word_art;
                f.textBox_Word_Art.Text = wordart_text;
                // For example, a 12 point bold Arial font is shown as "Arial , Bold , 12".
                f.textBox_Word_txt_font.Text = wordart_font == null ? "" : wordart_font.Name + " , " + wordart_font.Style + " , " + wordart_font.Size;
                // The position in this array is used as the list index, so the array must follow
                // the order of the combo's items. "star" selects 3, while WordArt or any unknown
                // style gives -1, which clears the selection.
                f.comboBox_Shape_Type.SelectedIndex = Array.IndexOf(new[] { "sqr", "clc", "triangle", "star", "R_Rect", "diamnd", "curv", "pie", "penta", "hexa", "octa", "deca", "poly1", "poly2", "poly3" }, ((TranspControl.TranspControl)c).style);
            }
            else if (c is Logo_Control)
            {
                // The symbol swatches follow the same rules for back1 and back2 as the shape
                // swatches above.
                if (logo_fill == Fillstyle.Solid) Set_Color(f, "symbl_solid_clr", back1);
                if (logo_fill == Fillstyle.Gradient) { Set_Color(f, "symbl_start_clr", back1); Set_Color(f, "symbl_end_clr", back2); }
                if (logo_fill == Fillstyle.Hatsh_Style) { Set_Color(f, "symbl_pen_clr", back1); Set_Color(f, "symbl_bk_clr", back2); }
                (logo_fill == Fillstyle.Solid ? f.radioButton_SYM_CLR : logo_fill == Fillstyle.Gradient ? f.radioButton_SYM_GRD
                    : logo_fill == Fillstyle.Hatsh_Style ? f.radioButton_SYM_STYLE : f.radioButton_SYM_None).Checked = true;
                // The hatch radio resets the style list, so the item's style is chosen after it.
                if (logo_fill == Fillstyle.Hatsh_Style) Set_Hatch(f.comboBox_sym_hatch, hatch);
                // Called after the radio button and the hatch choice are set, so it sees the
                // symbol's fill mode.
                f.Set_SYMBOL_Selected_Radio_N_Panel_Color();
            }
            else if (c is OrientedTextLabel)
            {
                // The text panel is reached through its static instance, not through Form1's
                // controls.
                UC_colorwheel_text t = UC_colorwheel_text.UC_colorobj_text;
                t.Text_textBox.Text = text;
                // The text colour is read from the label itself because it is not part of the RHS
                // state.
                Set_Color(f, "button_text_color", ((OrientedTextLabel)c).ForeColor1);
                Set_Color(f, "button_back_color", back1);
                // NumericUpDown.Value throws when given a value outside Minimum to Maximum, so the
                // value is clamped first. For example, a width of 0 with a Minimum of 1 shows 1.
                t.numericUpDown_border.Value = Math.Max(t.numericUpDown_border.Minimum, Math.Min(t.numericUpDown_border.Maximum, border_width));
                t.comboBox_brdr_style.SelectedItem = border_style;
                // Form1's handler of the element's data source shows that source's fields (and the bound column's value).
                t.Text_cb_datasource.SelectedIndex = Math.Min(t.Text_cb_datasource.Items.Count - 1, have_excel ? 2 : have_dataset ? 1 : 0);
            }
            else if (c is T_PicBox)
            {
                // The picture panel is likewise reached through its static instance.
                UC_colorwheel_pic p = UC_colorwheel_pic.UC_colorobj_pic;
                p.textBox_img_path.Text = image_address;
                // The rotation is clamped to the box's range for the same reason as the border
                // width.
                p.numericUpDown_rotate_angle.Value = Math.Max(p.numericUpDown_rotate_angle.Minimum, Math.Min(p.numericUpDown_rotate_angle.Maximum, rotate));
                p.numericUpDown_border.Value = Math.Max(p.numericUpDown_border.Minimum, Math.Min(p.numericUpDown_border.Maximum, have_border ? border_width : 0));
                p.comboBox_brdr_style.SelectedItem = border_style;
                // The source index is 2 for Excel, 1 for a data set and 0 for none, and Excel wins
                // when both are set. Limiting it to Count - 1 keeps it inside the list; an empty
                // list gives -1, which means no selection.
                p.imageediting_cb_selectsource.SelectedIndex = Math.Min(p.imageediting_cb_selectsource.Items.Count - 1, have_excel ? 2 : have_dataset ? 1 : 0);
            }
            else if (c is Mypanel)
            {
                // All five card swatches are filled from back1 and back2 whatever the card's fill
                // mode is.
                Set_Color(f, "card_txt_solidcolor", back1);
                Set_Color(f, "card_txt_startcolor", back1);
                Set_Color(f, "card_txt_endcolor", back2);
                Set_Color(f, "card_txt_pencolor", back1);
                Set_Color(f, "card_txt_backcolor", back2);
            }
            else if (c is LineControl) f.Load_Line_Panel((LineControl)c);
        }

        /// <summary>
        /// Sets every NumericUpDown with this name to the clamped value, for example 250 becomes
        /// 100 in a box whose Maximum is 100. A negative value leaves the boxes unchanged, and
        /// found controls of other types are ignored.
        /// </summary>
        private static void Set_Value(Form1 f, string name, int value)
        {
            if (value < 0) return;
            foreach (Control found in f.Controls.Find(name, true))
            {
                NumericUpDown n = found as NumericUpDown;
                if (n != null) n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, value));
            }
        }

        /// <summary>Selects the first list item naming the hatch style (several names share one value).</summary>
        private static void Set_Hatch(ComboBox box, HatchStyle value)
        {
            // Each item's text is parsed as a HatchStyle name, ignoring case. Text that names no
            // style makes Enum.Parse throw, and the exception reaches the caller's catch. If no
            // item matches, the current selection stays.
            foreach (object item in box.Items)
                if ((HatchStyle)Enum.Parse(typeof(HatchStyle), item.ToString(), true) == value) { box.SelectedItem = item; return; }
        }

        private static void Set_Color(Form1 f, string name, Color value)
        {
            // Every control with this name gets the colour as its background; the swatches show
            // colours this way.
            foreach (Control found in f.Controls.Find(name, true)) found.BackColor = value;
        }

        /// <summary>Writes the RHS values edited since loading into the item, records the undo step and repaints it when refresh is true.</summary>
        public static void UPDATE_VALUES(Control c, bool refresh = true)
        {
            // A null item leaves the marked names in place for a later call.
            if (c == null) return;
            try
            {
                // Uses the same type order as Load_Values. Only marked names are written, so stale
                // fields left over from another item never overwrite values that were not edited.
                if (c is Mypanel)
                {
                    Mypanel p = (Mypanel)c;
                    if (Has("Back1")) p.FILL_COLOR_1 = back1;
                    if (Has("Back2")) p.FILL_COLOR_2 = back2;
                    if (Has("Border")) p.MyCard_Border = have_border;
                    if (Has("BorderColor")) p.BORDER_COLOR = border_color;
                    if (Has("BorderStyle")) p.BORDER_DASHSTYLE = border_style;
                    if (Has("BorderWidth")) p.BORDER_WIDTH = border_width;
                    // The image is assigned by reference, so the card and the RHS state then share
                    // one image object.
                    if (Has("CardImage")) p.MyCard_Image = card_image;
                    if (Has("CardStyle")) p.STYLE_ADDRESS = card_style;
                    if (Has("CardFill")) p.MODE_FILLPATTERN = card_fill;
                    if (Has("CardCorner")) p.Card_Corner_radius_Fun = card_corner;
                    if (Has("Transprancy")) p.transperency = transprancy;
                    if (Has("Rotate")) p.rotate_image = rotate;
                }
                else if (c is OrientedTextLabel)
                {
                    OrientedTextLabel l = (OrientedTextLabel)c;
                    if (Has("Text")) l.Text = text;
                    // A marked font that is null is skipped, but its mark is still cleared further
                    // down.
                    if (Has("Font") && font != null) l.TEXT_FONT = font;
                    if (Has("Back1")) l.cuteColor1 = back1;
                    if (Has("Back2")) l.cuteColor2 = back2;
                    if (Has("Border")) l.TEXT_BORDER = have_border;
                    if (Has("BorderColor")) l.TEXT_BORDER_COLOR = border_color;
                    if (Has("BorderWidth")) l.TEXT_BORDER_WIDTH = border_width;
                    if (Has("BorderStyle")) l.TEXT_BORDERSTYLE = border_style;
                    if (Has("Rotate")) l.RotationAngle = rotate;
                    if (Has("DataSet")) l.DataSet = have_dataset;
                    if (Has("DataSetName")) l.Datasetname = dataset_name;
                    if (Has("Excel")) l.ExcelBinding = have_excel;
                    if (Has("ExcelCol")) l.ExcelBinding_ColumnIndex = excel_col;
                    if (Has("ExcelRow")) l.ExcelBinding_RowIndex = excel_row;
                }
                else if (c is T_PicBox)
                {
                    T_PicBox t = (T_PicBox)c;
                    if (Has("ImageAddress")) t.Image_Location = image_address;
                    if (Has("Image")) t.GRAPHIC_IMAGE_TEST = image_test;
                    if (Has("ImageOrg")) t.A_GRAPHIC_IMAGE_ORG = image_org;
                    if (Has("Border")) t.Border = have_border;
                    if (Has("BorderColor")) t.Border_Colore = border_color;
                    if (Has("BorderStyle")) t.Border_Style = border_style;
                    if (Has("BorderWidth")) t.Brder_Width = border_width;
                    if (Has("Rotate")) t.Rotational_Angle = rotate;
                    if (Has("Transprancy")) t.IMAGE_TRANSPRANCY = transprancy;
                    if (Has("DataSet")) t.DataSet = have_dataset;
                    if (Has("DataSetName")) t.Dataset_Address = dataset_name;
                    if (Has("Excel")) t.ExcelBinding = have_excel;
                    if (Has("ExcelCol")) t.ExcelBinding_ColumnIndex = excel_col;
                    if (Has("ExcelRow")) t.ExcelBinding_RowIndex = excel_row;
                }
                else if (c is BarCode_PicBox)
                {
                    BarCode_PicBox b = (BarCode_PicBox)c;
                    if (Has("DataSet")) b.BARCODE_DATASET = have_dataset;
                    if (Has("DataSetName")) b.BARCODE_DATASET_NAME = dataset_name;
                    if (Has("Excel")) b.ExcelBinding = have_excel;
                    if (Has("ExcelCol")) b.ExcelBinding_ColumnIndex = excel_col;
                    if (Has("ExcelRow")) b.ExcelBinding_RowIndex = excel_row;
                }
                else if (c is TranspControl.TranspControl)
                {
                    TranspControl.TranspControl s = (TranspControl.TranspControl)c;
                    if (Has("Back1")) s.FillColor1 = back1;
                    if (Has("Back2")) s.FillColor2 = back2;
                    if (Has("Border")) s.Trans_Border = have_border;
                    if (Has("BorderColor")) s.BorderColorEllipsPen = border_color;
                    if (Has("BorderStyle")) s.BorderStyle = border_style;
                    if (Has("BorderWidth")) s.Border_Size_Ellips = border_width;
                    if (Has("Hatch")) s.Hatchstyle = hatch;
                    // Converts back through the number into the shape's own fill enum, the reverse
                    // of Load_Values.
                    if (Has("ShapeFill")) s.Fillpaterrn = (TranspControl.Fillstyle)(int)drawtool_fill;
                    if (Has("Corner")) s.Corner_radius = corner;
                    if (Has("Transprancy")) s.Opacity = transprancy;
                    if (Has("Rotate")) s.ANGLE = rotate;
                    // A null WordArt font is skipped in the same way as the label's font.
                    if (Has("WordFont") && wordart_font != null) s.word_font = wordart_font;
                    if (Has("WordText")) s.wordtext = wordart_text;
                }
                else if (c is Logo_Control)
                {
                    Logo_Control g = (Logo_Control)c;
                    if (Has("Back1")) g.Fill_Color_1 = back1;
                    if (Has("Back2")) g.Fill_Color_2 = back2;
                    if (Has("Border")) g.Border = have_border;
                    if (Has("BorderColor")) g.Border_Color = border_color;
                    if (Has("BorderStyle")) g.Border_Style = border_style;
                    if (Has("BorderWidth")) g.Border_Width = border_width;
                    if (Has("Rotate")) g.Rotate_Angle = rotate;
                    if (Has("Transprancy")) g.Transparncy = transprancy;
                    if (Has("LogoFill")) g.FILL_STYLE = logo_fill;
                    if (Has("Hatch")) g.HATCH_STYLE = hatch;
                    if (Has("LogoShadow")) g.SHADOW = logo_shadow;
                    if (Has("LogoShadowTr")) g.SHADOW_TRANSPRANCY = logo_shadow_tr;
                    if (Has("LogoX")) g.XOFFSET = logo_xoffset;
                    if (Has("LogoY")) g.YOFFSET = logo_yoffset;
                }
                else if (c is LineControl)
                {
                    LineControl n = (LineControl)c;
                    if (Has("Back1")) n.Line_color = back1;
                    if (Has("BorderWidth")) n.Line_width = border_width;
                    if (Has("BorderStyle")) n.Line_Style = border_style;
                    if (Has("Transprancy")) n.Line_Transprancy = transprancy;
                }
                // A change made in the panel is an undo step, as the same change made in a dialog is.
                if (Changed.Count > 0 && !RHS_Loading_Properties) Form1.mainobj.Insert_in_undo_redo(false);
                // Clearing here means the next call writes only edits made after this one, and
                // marks this kind did not use are dropped.
                Changed.Clear();
                if (refresh)
                {
                    // Repaints the area of the parent under the item, including its other
                    // children, and then the item itself.
                    if (c.Parent != null) c.Parent.Invalidate(c.Bounds, true);
                    c.Invalidate();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged. Values already assigned before the failure stay on the item,
                // and the marks are not cleared.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>Asks for a colour starting from the current one; returns the current colour when cancelled.</summary>
        public static Color GET_Color(Color current, bool full_open = true, bool solid_only = false)
        {
            // The using block disposes of the dialog whichever way it closes.
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = current;
                dlg.FullOpen = full_open;
                dlg.SolidColorOnly = solid_only;
                dlg.AnyColor = true;
                // On Cancel the caller gets back its own colour, so the result can always be
                // assigned.
                return dlg.ShowDialog() == DialogResult.OK ? dlg.Color : current;
            }
        }

        /// <summary>Asks for a font starting from the current one; returns null when cancelled.</summary>
        public static Font GET_FONT(Font current, bool autosize)
        {
            using (FontDialog dlg = new FontDialog())
            {
                // With no current font, the dialog opens on its default font.
                if (current != null) dlg.Font = current;
                dlg.ShowEffects = false;
                // A text that sizes itself to its font may take any size; a fixed box keeps sizes that fit a card.
                if (!autosize) { dlg.MinSize = 4; dlg.MaxSize = 200; }
                // A null result means cancelled, so callers must check it; UPDATE_VALUES skips
                // null fonts.
                return dlg.ShowDialog() == DialogResult.OK ? dlg.Font : null;
            }
        }

        /// <summary>Fills a combo with the data set files (DataSet folder); keeps the current choice when it is still there.</summary>
        public static void RHS_Update_Dataset_in_ComboBox(ref Barcode_Software.ComboBox combo, bool keep_selection, bool for_text)
        {
            // A null combo is ignored.
            if (combo == null) return;
            try
            {
                // The selection is saved before Clear because clearing the items drops it.
                object old = combo.SelectedItem;
                combo.Items.Clear();
                // The folder sits under the application's start-up folder, and only file names are
                // listed, without paths.
                string folder = Path.Combine(Application.StartupPath, "DataSet");
                // If the folder is missing, the combo is left empty.
                if (Directory.Exists(folder))
                    foreach (string file in Directory.GetFiles(folder))
                        combo.Items.Add(Path.GetFileName(file));
                // If the old item is no longer in the list, nothing is selected. Without
                // keep_selection the first file is chosen when there is one.
                if (keep_selection && old != null && combo.Items.Contains(old)) combo.SelectedItem = old;
                else if (!keep_selection && combo.Items.Count > 0) combo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Errors are logged, and the combo keeps whatever items were added before the
                // failure.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
