/*
 * Shared helpers for the card-design form. They generate shape names from per-style counters, set
 * the window title, count a side's undo history and prune stale control IDs. They also clamp card
 * sizes, build export and file-search paths, and fill caption sets for different card kinds. Other
 * helpers switch a selected element between printable and blocked, and test geometry for alignment
 * lines. Almost every method catches its own exceptions and sends the message to
 * mainobj.Message_Box_Log, so callers get a fallback value (empty string, 0, false, 1 or the
 * unchanged input) instead of an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TranspControl;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Maps a style code to a display prefix plus that style's own counter, then advances that
        /// counter, so each style numbers its shapes on its own. For example, with _EllipsCounter
        /// at 3, "clc" returns "Ellips3" and leaves the counter at 4. Codes are compared exactly
        /// and are case-sensitive. An unknown code returns "" and changes no counter. The "poly3"
        /// prefix carries a trailing space, so its names read like "Polygon(3) 2". Each call that
        /// matches consumes a number, so call it once per created shape.
        /// </summary>
        public string get_shape_name_and_Update_Shape_Counter(string style)
        {
            // Stays empty when no branch matches or an exception is caught, and that empty value
            // is what gets returned.
            string current_shape_name = "";

            try
            {
                if (style == "WordArt")//WordArt
                {
                    current_shape_name = "WordArt" + w_art_counter.ToString();
                    w_art_counter++;
                }
                else if (style == "clc")//Ellips
                {
                    current_shape_name = "Ellips" + _EllipsCounter.ToString();
                    _EllipsCounter++;
                }
                else if (style == "sqr")//Reactangle
                {
                    current_shape_name = "Reactangle" + _SqurCounter.ToString();
                    _SqurCounter++;
                }
                else if (style == "R_Rect")//Rounded Reactangle
                {
                    current_shape_name = "Rounded Reactangle" + _round_rect_Counter.ToString();
                    _round_rect_Counter++;
                }
                else if (style == "triangle")//Triangle
                {
                    current_shape_name = "Triangle" + _TriangleCounter.ToString();
                    _TriangleCounter++;
                }
                else if (style == "star")//STAR
                {
                    current_shape_name = "STAR" + _StarCounter.ToString();
                    _StarCounter++;
                }
                else if (style == "diamnd")//Diamond
                {
                    current_shape_name = "Diamond" + _diamond_Counter.ToString();
                    _diamond_Counter++;
                }
                else if (style == "poly1")//Polygon(1)
                {
                    current_shape_name = "Polygon(1)" + _poly_star_Counter.ToString();
                    _poly_star_Counter++;
                }
                else if (style == "poly2")//Polygon(2)
                {
                    current_shape_name = "Polygon(2)" + _polygon_Counter.ToString();
                    _polygon_Counter++;
                }
                else if (style == "poly3")//Polygon(3)
                {
                    current_shape_name = "Polygon(3) " + _poly_double_star_Counter.ToString();
                    _poly_double_star_Counter++;
                }
                else if (style == "pie")//Pie
                {
                    current_shape_name = "Pie" + _poly_pie_Counter.ToString();
                    _poly_pie_Counter++;
                }
                else if (style == "curv")//Curve
                {
                    current_shape_name = "Curve" + _C_Curve_Counter.ToString();
                    _C_Curve_Counter++;
                }
                else if (style == "line")//Line
                {
                    current_shape_name = "Line" + _LineCounter.ToString();
                    _LineCounter++;
                }
                else if (style == "shape")//Shape
                {
                    current_shape_name = "Shape" + _ShapeCounter.ToString();
                    _ShapeCounter++;
                }
                else if (style == "penta")//Pentagon
                {
                    current_shape_name = "Pentagon" + _penta_Counter.ToString();
                    _penta_Counter++;
                }
                else if (style == "hexa")//Hexagon
                {
                    current_shape_name = "Hexagon" + _hexa_Counter.ToString();
                    _hexa_Counter++;
                }
                else if (style == "octa")//Octagon
                {
                    current_shape_name = "Octagon" + _octa_Counter.ToString();
                    _octa_Counter++;
                }
                else if (style == "deca")//Decagon
                {
                    current_shape_name = "Decagon" + _deca_Counter.ToString();
                    _deca_Counter++;
                }
                return current_shape_name;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return current_shape_name;
        }
        private void image_cb_excel_row_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void flowLayoutPanel_color_Paint(object sender, PaintEventArgs e)
        {

        }
        private void tabPage1_Click(object sender, EventArgs e)
        {
        }
        public void Change_card_bg_flag()
        {
        }
        /// <summary>
        /// Sets the window caption from Program.SOFTWARE_NAME and MyCard_Name, and adds the save-as
        /// file name without its folder or extension once one exists.
        /// </summary>
        public void Software_title_name()
        {
            try
            {
                // The literal "Empty" marks a design that has no save-as file yet; any other value
                // is treated as a path.
                if (SaveAS_Filename == "Empty")
                {
                    this.Text = Program.SOFTWARE_NAME + " ( " + MyCard_Name + " )";
                }
                else
                {
                    // With SaveAS_Filename "C:\\cards\\staff.idc" and MyCard_Name "ID Card", the
                    // caption becomes SOFTWARE_NAME + " ( ID Card - staff )".
                    string SaveAS_Filename_without_ext_name = System.IO.Path.GetFileNameWithoutExtension(SaveAS_Filename);
                    this.Text = Program.SOFTWARE_NAME + " ( " + MyCard_Name + " - " + SaveAS_Filename_without_ext_name + " )";
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Returns how many entries the undo list of the active side holds. There are four lists,
        /// one for each of Side_1, Side_2, Inner_Left and Inner_Right. Any other side value leaves
        /// the count at 0.
        /// </summary>
        public int Get_Undo_Count()
        {
            int count = 0;
            try
            {
                // The first comparison reads this form's MyCard_Active_Side, while the later ones
                // read mainobj.MyCard_Active_Side.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    count = mainobj.Ucontrol.Count;
                }
                else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    count = mainobj.Ucontrol_side2.Count;
                }
                else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Left)
                {
                    count = mainobj.Ucontrol_In_Left.Count;
                }
                else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Right)
                {
                    count = mainobj.Ucontrol_In_Rite.Count;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return count;
        }

        /// <summary>
        /// Removes from List_old_control every ID that no longer matches a control on Activepanel.
        /// Only OrientedTextLabel and T_PicBox IDs are compared; every other non-Label control
        /// contributes an empty ID. The return value is the match result of the last entry checked.
        /// An empty list returns false. If the last entry was removed, the result is also false.
        /// </summary>
        public bool Verifiy_Control_name_list_by_panel()
        {
            bool ans = false;
            try
            {
                string test_str = "";
                // The count is held in a local so that it can be reduced together with the list
                // when an entry is removed.
                int total_pages = List_old_control.Count;
                for (int i = 0; i < total_pages; i++)
                {
                    test_str = List_old_control[i].ToString();
                    // Reset for every entry, so a match found for one ID never carries over to the
                    // next.
                    ans = false;
                    foreach (Control mycontrol in Activepanel.Controls)
                    {
                        // Plain Label controls on the panel are skipped and never count as a
                        // match.
                        if (mycontrol.GetType() != typeof(Label))
                        {
                            string IDN = "";
                            if (mycontrol.GetType() == typeof(OrientedTextLabel))
                            {
                                IDN = ((OrientedTextLabel)mycontrol).MyControl_IDname;
                            }
                            else if (mycontrol.GetType() == typeof(T_PicBox))
                            {
                                IDN = ((T_PicBox)mycontrol).MyControl_IDname;
                            }

                            if (IDN == test_str)
                            {
                                ans = true;
                                break;
                            }
                        }
                    }
                    // After RemoveAt the following entry moves into slot i. Stepping i back and
                    // lowering total_pages makes the loop check that entry next and stop at the
                    // new end. Without both steps an entry would be skipped or the index would run
                    // past the list.
                    if (ans == false)
                    {
                        List_old_control.RemoveAt(i);
                        total_pages = total_pages - 1;
                        i = i - 1;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return ans;
        }

        private void Textediting_tbpnl_fontstyle_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Switches the active card's background to a gradient using the start and end colour
        /// swatches and the chosen gradient mode. It then applies the change to Activepanel.
        /// </summary>
        private void card_nm_gradientmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // All four RHS_ properties are set before UPDATE_VALUES, because that call applies
                // them to the panel.
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.GRADIENT;
                Right_Side_Properties.RHS_Update_BackColor2 = card_txt_endcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor1 = card_txt_startcolor.BackColor;
                Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(card_nm_gradientmode.SelectedItem);

                Right_Side_Properties.UPDATE_VALUES(Activepanel, true);

                Change_card_bg_flag();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Reads the zoom combo box text such as "150%" and returns it as a scale factor. "150%"
        /// becomes 150 and then 1.5. "25%" gives 0.25.
        /// </summary>
        public float Zoom_factor()
        {
            // This stays 1 if parsing fails or nothing is selected, so a failure reports actual
            // size.
            float factor = 1;

            try
            {
                // Currrnt_Zoom_Value is updated here as a side effect. When SelectedItem is null
                // the exception is logged, the stored value keeps its previous text and the factor
                // stays 1.
                Currrnt_Zoom_Value = View_toolstrip_combobox.SelectedItem.ToString();
                // Trim removes '%' from both ends only, so a percent sign inside the text would
                // still make float.Parse fail.
                string replaced_text_Curr_zoom = Currrnt_Zoom_Value.Trim(new Char[] { '%' }).ToString();
                factor = float.Parse(replaced_text_Curr_zoom);
                factor = factor / 100;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return factor;
        }

        private void numericUpDown4_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Focuses the canvas first and then the card design panel, so the card panel ends up
        /// holding focus.
        /// </summary>
        public void Set_Focus_On_Panel()
        {
            panel_canvas.Focus();
            panel_card_design.Focus();
        }

        /// <summary>
        /// Each KeyUp handler below reruns the matching ValueChanged handler on every key release,
        /// passing the KeyEventArgs as its EventArgs, so typed digits go through the same update
        /// path as arrow changes.
        /// </summary>
        private void numericUpDown1_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown1_ValueChanged(sender, e);
        }

        private void numericUpDown2_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown2_ValueChanged(sender, e);
        }

        private void numericUpDown3_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown3_ValueChanged(sender, e);
        }

        private void numericUpDown4_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown4_ValueChanged(sender, e);
        }

        private void numericUpDown5_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown5_ValueChanged(sender, e);
        }

        private void Drawtools_nm_borderwidth_KeyUp(object sender, KeyEventArgs e)
        {
            Drawtools_nm_borderwidth_ValueChanged(sender, e);
        }

        private void Drawtools_nm_rotation_KeyUp(object sender, KeyEventArgs e)
        {
            Drawtools_nm_rotation_ValueChanged(sender, e);
        }

        private void Drawtools_nm_Transparency_KeyUp(object sender, KeyEventArgs e)
        {
            Drawtools_nm_Transparency_ValueChanged(sender, e);
        }

        private void Drawtools_nm_corner_KeyUp(object sender, KeyEventArgs e)
        {
            Drawtools_nm_corner_ValueChanged(sender, e);
        }

        private void numericUpDown10_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown10_ValueChanged(sender, e);

        }

        private void numericUpDown22_KeyUp(object sender, KeyEventArgs e)
        {
            numericUpDown22_ValueChanged(sender, e);

        }

        /// <summary>
        /// Applies the same gradient background update as
        /// card_nm_gradientmode_SelectedIndexChanged, using the same swatches and combo box.
        /// </summary>
        private void card_nm_gradientmode_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.GRADIENT;
                Right_Side_Properties.RHS_Update_BackColor2 = card_txt_endcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor1 = card_txt_startcolor.BackColor;
                Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(card_nm_gradientmode.SelectedItem);

                Right_Side_Properties.UPDATE_VALUES(Activepanel, true);

                Change_card_bg_flag();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Imageediting_lblsizeX_Click(object sender, EventArgs e)
        {
        }

        private void button_swtch_card_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shows or hides the side-selection menu items and panels for a card with the given side
        /// code. "F" is front only, "B" is front and back, and "L" or "R" is all four sides. After
        /// any code, including an unknown one, it enables the save, export, print, mail, zoom and
        /// grid toolbar controls.
        /// </summary>
        public void front_back_card_button_enable_disable(string side_str)
        {
            try
            {
                // The "F" branch hides the back, left and right selectors but does not change
                // panel_SEL_Front.
                if (side_str == "F")
                {
                    toolStripMenuItem_show_back.Enabled = false;

                    toolStripMenuItem_show_back.Visible = false;
                    toolStripMenuItem_Show_Left.Visible = false;
                    toolStripMenuItem_Show_Right.Visible = false;

                    panel_SEL_Left.Visible = false;
                    panel_SEL_Right.Visible = false;
                    panel_SEL_Back.Visible = false;
                }
                else if (side_str == "B")
                {
                    toolStripMenuItem_show_back.Enabled = true;

                    toolStripMenuItem_show_back.Visible = true;
                    toolStripMenuItem_Show_Left.Visible = false;
                    toolStripMenuItem_Show_Right.Visible = false;

                    panel_SEL_Front.Visible = true;
                    panel_SEL_Left.Visible = false;
                    panel_SEL_Right.Visible = false;
                    panel_SEL_Back.Visible = true;
                }
                else if (side_str == "L" || side_str == "R")
                {
                    toolStripMenuItem_show_back.Enabled = true;

                    toolStripMenuItem_show_back.Visible = true;
                    toolStripMenuItem_Show_Left.Visible = true;
                    toolStripMenuItem_Show_Right.Visible = true;

                    panel_SEL_Front.Visible = true;
                    panel_SEL_Left.Visible = true;
                    panel_SEL_Right.Visible = true;
                    panel_SEL_Back.Visible = true;
                }

                toolStripButton_SAVE_as_IMG.Enabled = true;
                toolStripButton_Export_As_PDF.Enabled = true;
                toolStripButton_Save_As_Template.Enabled = true;
                toolStripButton_PRINT.Enabled = true;
                toolStripButton_mail.Enabled = true;
                toolStripButton_fit_to_win.Enabled = true;
                toolStripButton_actual_size.Enabled = true;
                toolStripButton_zoom_in.Enabled = true;
                toolStripComboBox1.Enabled = true;
                toolStripButton_zoom_out.Enabled = true;
                toolStripButton_grid.Enabled = true;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Worker for a wait-window event. It runs Copy_card_design_Fun and logs any exception, so
        /// a failure there does not escape to the wait window.
        /// </summary>
        private void Copy_card_design_Thread(object sender, WaitWindowEventArgs e)
        {
            try
            {
                Copy_card_design_Fun();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        public void Copy_card_design_Fun()
        {
        }

        private void toolStripButton_switch_cards_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rotates the control's rectangle about its centre by angle degrees and computes the
        /// bounding box of the rotated corners. The box size is stored in the control_new_size
        /// field, and (max_x, max_y) is returned. Because the corners are centred on the origin,
        /// the returned point is half the box size. For example, a 100×50 control at 90° gives
        /// corners spanning x from -25 to 25 and y from -50 to 50. control_new_size becomes 50×100
        /// and the result is (25, 50).
        /// </summary>
        public PointF RotatePoint(float angle, Point pt, Control ctrl)
        {
            float half_width = ctrl.Width / 2f;
            float half_height = ctrl.Height / 2f;
            // The angle is negated before use, so a positive angle turns the corners the opposite
            // way from the standard counter-clockwise rotation below. This makes no difference to
            // the bounding box size.
            float radians = -(float)(angle / 180d * Math.PI);

            // The four corners relative to the centre, listed in order: top-left, top-right,
            // bottom-right, bottom-left.
            PointF[] corners = new PointF[]
            {
                new PointF(-half_width, -half_height),
                new PointF(half_width, -half_height),
                new PointF(half_width, half_height),
                new PointF(-half_width, half_height)
            };

            for (int i = 0; i < 4; i++)
            {
                PointF corner = corners[i];
                // Standard 2D rotation: x' = x·cos − y·sin, y' = x·sin + y·cos.
                corners[i] = new PointF(
                    (float)(corner.X * Math.Cos(radians) - corner.Y * Math.Sin(radians)),
                    (float)(corner.X * Math.Sin(radians) + corner.Y * Math.Cos(radians)));
            }

            // Min and max start from corner 0, so the scan below only needs corners 1 to 3.
            float min_x = corners[0].X;
            float max_x = min_x;
            float min_y = corners[0].Y;
            float max_y = min_y;

            for (int i = 1; i < 4; i++)
            {
                min_x = Math.Min(min_x, corners[i].X);
                max_x = Math.Max(max_x, corners[i].X);
                min_y = Math.Min(min_y, corners[i].Y);
                max_y = Math.Max(max_y, corners[i].Y);
            }

            control_new_size = new SizeF(max_x - min_x, max_y - min_y);
            return new PointF(max_x, max_y);
        }

        private void tabPanel9_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Returns the files under SourceFolder that match any pattern in a '|'-separated Filter
        /// such as "*.jpg|*.png|*.tif". Results are listed in pattern order, and a file matching
        /// two patterns appears once per pattern. An exception during the search is logged and the
        /// files gathered so far are still returned.
        /// </summary>
        public string[] getFiles(string SourceFolder, string Filter, System.IO.SearchOption searchOption)
        {
            ArrayList all_files = new ArrayList();

            try
            {
                string[] filters = Filter.Split('|');
                foreach (string file_filter in filters)
                {
                    // Directory.GetFiles with a three-letter extension pattern also matches longer
                    // extensions, so "*.tif" returns .tiff files too.
                    string[] found_files = Directory.GetFiles(SourceFolder, file_filter, searchOption);

                    // For these two patterns, files whose actual extension is not part of the
                    // wanted one are blanked. With "*.tif", wanted_ext is ".tif". "a.TIF" lowers
                    // to ".tif" and is kept, while "b.tiff" gives ".tiff", which ".tif" does not
                    // contain, so it is blanked.
                    if (file_filter == "*.tif" || file_filter == "*.jpe")
                    {
                        string wanted_ext = file_filter.Substring(1);
                        for (int i = 0; i < found_files.Length; i++)
                        {
                            string ext = Path.GetExtension(found_files[i]).ToLower();
                            if (!wanted_ext.Contains(ext))
                            {
                                found_files[i] = "";
                            }
                        }
                    }

                    all_files.AddRange(found_files);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.ToString());
            }

            // Second pass that drops the blanked entries, so the returned array holds only real
            // paths.
            ArrayList valid_files = new ArrayList();
            try
            {
                foreach (string file in all_files)
                {
                    if (file != "")
                    {
                        valid_files.Add(file);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return (string[])valid_files.ToArray(typeof(string));
        }

        private void toolStripMenuItem_replace_card_Click(object sender, EventArgs e)
        {
            toolStripButton_switch_cards_Click(sender, e);
        }

        private void ribbonButton_replace_card_Click(object sender, EventArgs e)
        {
            toolStripButton_switch_cards_Click(sender, e);
        }

        private void comboBox_Temp_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label_temp_type_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the value unchanged.
        /// </summary>
        public string Codabar_new_value_is(string value)
        {
            return value;
        }

        private void Text_cb_Excel_Row_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// True when dynamic_control_arraylist_field contains an OrientedTextLabel whose ID equals
        /// ctrl_id. Only IDs containing "_field" are compared, so a ctrl_id without "_field" always
        /// returns false.
        /// </summary>
        public bool chk_dyn_ctrl_field_exist(string ctrl_id)
        {
            bool ans = false;
            try
            {
                foreach (Control orgcontrol in dynamic_control_arraylist_field)
                {
                    if (orgcontrol.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel editControl = (OrientedTextLabel)orgcontrol;

                        if (editControl.MyControl_IDname.Contains("_field") == true)
                        {
                            if (editControl.MyControl_IDname == ctrl_id)
                            {
                                ans = true;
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
            return ans;
        }

        private void toolStripButton50_Click_1(object sender, EventArgs e)
        {
            buyNowToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Puts a new, empty Label in RHS_Control. Throughout this file a plain Label stands for
        /// "no real element", and the type checks here skip it.
        /// </summary>
        public void Reset_RHS_Control()
        {
            Right_Side_Properties.RHS_Control = new Label();
        }

        /// <summary>
        /// Inserts a side suffix before the extension of the export path. For example,
        /// "C:\\out\\card.png" with "B" becomes "C:\\out\\card_Back.png". With a side code other
        /// than F, B, L or R, the file name is replaced by its name without extension, so the
        /// result loses its extension.
        /// </summary>
        public string Create_Export_Card_Side_Path(string file_path, string Side_Str)
        {
            string export_file_path = "";

            try
            {
                export_file_path = file_path;
                string path_without_file = "";
                // Despite its name, this holds the file name with extension. That text is what
                // gets replaced in the full path.
                path_without_file = System.IO.Path.GetFileName(export_file_path);

                string file_name_without_ext = System.IO.Path.GetFileNameWithoutExtension(export_file_path);
                string extension = System.IO.Path.GetExtension(export_file_path);

                if (Side_Str == "F")
                {
                    file_name_without_ext = file_name_without_ext + "_Front" + extension;
                }
                else if (Side_Str == "B")
                {
                    file_name_without_ext = file_name_without_ext + "_Back" + extension;
                }
                else if (Side_Str == "L")
                {
                    file_name_without_ext = file_name_without_ext + "_Left" + extension;
                }
                else if (Side_Str == "R")
                {
                    file_name_without_ext = file_name_without_ext + "_Right" + extension;
                }

                // String.Replace changes every occurrence of the file name in the path, including
                // any folder segment with the same text.
                export_file_path = export_file_path.Replace(path_without_file, file_name_without_ext);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return export_file_path;
        }

        /// <summary>
        /// Clamps a card width to the range for the current size-unit selection: 30–320 for index
        /// 0, 3–32 for index 1 and 1–12.5984 for index 2. For example, 350 at index 0 returns 320
        /// and 2 at index 1 returns 3. With no selection or any other index both limits stay 0, so
        /// every input returns 0.
        /// </summary>
        public decimal Check_min_max_card_width(decimal width_value)
        {
            decimal ans = width_value;
            decimal min_value = 0;
            decimal max_value = 0;

            if (pv_cb_sizein.SelectedIndex == 0)
            {
                max_value = 320;
                min_value = 30;
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                max_value = (decimal)32;
                min_value = (decimal)3;
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                max_value = 12.5984m;
                min_value = (decimal)1;
            }

            try
            {
                // The minimum is applied before the maximum. When both limits are 0, a value first
                // raised to 0 stays 0.
                if (ans < min_value)
                {
                    ans = min_value;
                }
                if (ans > max_value)
                {
                    ans = max_value;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return ans;
        }
        /// <summary>
        /// Same clamping as Check_min_max_card_width, with height limits of 30–425, 3–42.5 and
        /// 1–16.7323 for indices 0, 1 and 2. Any other index clamps every value to 0.
        /// </summary>
        public decimal Check_min_max_card_heigt(decimal height_value)
        {
            decimal ans = height_value;
            decimal min_value = 0;
            decimal max_value = 0;

            if (pv_cb_sizein.SelectedIndex == 0)
            {
                max_value = 425;
                min_value = 30;
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                max_value = 42.5m;
                min_value = (decimal)3;
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                max_value = 16.7323m;
                min_value = (decimal)1;
            }

            try
            {
                if (ans < min_value)
                {
                    ans = min_value;
                }
                if (ans > max_value)
                {
                    ans = max_value;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return ans;
        }

        /// <summary>
        /// Builds a square thumbnail button for a saved design file. The button is added to
        /// Template_arraylist_U_DEF, to the left themes flow panel and, through
        /// Append_User_Def_Thumb_DB, to the thumbnail store. Nothing is added, and no message is
        /// shown, when the file cannot be extracted or its bitmap cannot be produced.
        /// </summary>
        public void Add_in_user_defined_list_Left_Flow_Control(string file_path, string old_file_path)
        {
            try
            {
                Template_button new_generated_button = new Template_button();
                new_generated_button.Size = new Size(mainobj.template_Card_size, mainobj.template_Card_size);
                new_generated_button.BorderStyle = BorderStyle.FixedSingle;

                // File_Extractor must succeed before Get_Bitmap is called, because the button's
                // data below is read from what OpenLog holds after both calls.
                if (OpenLog.File_Extractor(file_path, false, true, true))
                {
                    if (OpenLog.Get_Bitmap(true) == true)
                    {

                        new_generated_button.VERTICAL = false;
                        new_generated_button.FILE_PATH = file_path;

                        // The front bitmap is cloned so the button keeps its own image,
                        // independent of OpenLog's Side_1_Bitmap.
                        new_generated_button.Front_Image = (Image)OpenLog.Side_1_Bitmap.Clone();

                        if (OpenLog.MyCard_Preset == PRESET.VERTICAL)
                        {
                            new_generated_button.VERTICAL = true;
                        }

                        new_generated_button.MyCard_Preset = OpenLog.MyCard_Preset;
                        new_generated_button.MyCard_Category = OpenLog.MyCard_Category;
                        new_generated_button.MyCard_Category_SubType = OpenLog.MyCard_Category_SubType;
                        new_generated_button.MyCard_Height = OpenLog.MyCard_Height;
                        new_generated_button.MyCard_Width = OpenLog.MyCard_Width;

                        new_generated_button.Invitation_type_Str = OpenLog.Invitation_type_Str;

                        // Clicking the thumbnail goes to TB_Click, which handles every template
                        // button.
                        new_generated_button.Click += new EventHandler(TB_Click);

                        // The button is added to the list and the panel before being written to
                        // the thumbnail store.
                        Template_arraylist_U_DEF.Add(new_generated_button);
                        flowLayoutPanel_Themes_LHS.Controls.Add(new_generated_button);

                        Append_User_Def_Thumb_DB(file_path, new_generated_button);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the file at path and logs any error, such as a locked file or a missing folder,
        /// instead of throwing. File.Delete does not fail when the file itself is absent.
        /// </summary>
        public void Delete_File(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);
            }
        }

        public void ribbonButton_V_Log_Click(object sender, EventArgs e)
        {
        }

        public void ribbonButton_V_BK_RST_Click(object sender, EventArgs e)
        {
        }

        private void groupBox32_Enter(object sender, EventArgs e)
        {
        }

        private void visitorLogRecordsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ribbonButton_V_Log_Click(sender, e);
        }

        private void toolStripButton_Log_Click(object sender, EventArgs e)
        {
            ribbonButton_V_Log_Click(sender, e);
        }

        /// <summary>
        /// Turns off Excel binding and profile filling first, then clears the stored profile
        /// values.
        /// </summary>
        public void Reset_Fill_User_Profile()
        {
            try
            {
                MyFillUserProfileClass.ExcelBinding = false;
                MyFillUserProfileClass.FillUserProfileEnable = false;
                MyFillUserProfileClass.Reset_FillUserProfile_Values();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the ten field captions for a student card. Each mode reuses the same slots with its
        /// own text; for example, Title_Fax holds "DOB :" here, "Visitor Type :" for visitors and
        /// "Mobile No :" for general cards.
        /// </summary>
        public void Title_For_Student()
        {
            try
            {
                Title_Name = "Person Name :";
                Title_Position = "Father's Name :";
                Title_Comp_Name = "Institution :";
                Title_Slogan = "Class / Section :";
                Title_Address = "Address :";
                Title_Phone = "Phone No :";
                Title_Fax = "DOB :";
                Title_Email = "Session :";
                Title_Website = "Department :";
                Title_Id_Num = "Registration No :";
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Sets the ten field captions for a visitor card, reusing the same slots as the student
        /// and general modes.
        /// </summary>
        public void Title_For_Visitor()
        {
            try
            {
                Title_Name = "Person Name :";
                Title_Position = "Position :";
                Title_Comp_Name = "Company Name :";
                Title_Slogan = "Purpose :";
                Title_Address = "Address :";
                Title_Phone = "Phone No :";
                Title_Fax = "Visitor Type :";
                Title_Email = "Email Id :";
                Title_Website = "Person to Meet :";
                Title_Id_Num = "Visitor No. :";
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Sets the ten field captions for a general ID card, reusing the same slots as the other
        /// modes.
        /// </summary>
        public void Title_For_general_ID_CARD()
        {
            try
            {
                Title_Name = "Person Name :";
                Title_Position = "Position :";
                Title_Comp_Name = "Organization :";
                Title_Slogan = "Slogan :";
                Title_Address = "Address :";
                Title_Phone = "Phone No :";
                Title_Fax = "Mobile No :";
                Title_Email = "Email Id :";
                Title_Website = "Website :";
                Title_Id_Num = "Unique No :";
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Trims the title and drops one trailing colon. For example, "Phone No :" is trimmed,
        /// loses its ':' and returns "Phone No ". The space before the colon stays, because
        /// trimming happens before the colon is removed.
        /// </summary>
        public string Trim_Last_Colon_From_Title_Field(string title_str)
        {
            // Holds the untrimmed input. An empty string makes Substring throw, and a null makes
            // Trim throw; in both cases the input is returned unchanged.
            string ans = title_str;
            try
            {
                title_str = title_str.Trim();
                string last_char = title_str.Substring(title_str.Length - 1, 1);
                if (last_char == ":")
                {
                    title_str = title_str.Remove(title_str.Length - 1, 1);
                }
                ans = title_str;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return ans;
        }

        /// <summary>
        /// Uses the System.Net.Mail.MailAddress parser as the check. Only FormatException is turned
        /// into false; any other exception from the constructor reaches the caller.
        /// </summary>
        public bool IsValid_Email_Address(string emailaddress)
        {
            try
            {
                System.Net.Mail.MailAddress m = new System.Net.Mail.MailAddress(emailaddress);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces every character that is not allowed in a file name or path with '_'. For
        /// example, "a/b:c?.png" becomes "a_b_c_.png". Characters that appear in both sets are
        /// simply replaced on the first pass.
        /// </summary>
        public string RemoveReservedCharacters(string filename)
        {
            string reservedCharacters = new string(System.IO.Path.GetInvalidFileNameChars()) + new string(System.IO.Path.GetInvalidPathChars());
            foreach (var ch in reservedCharacters)
            {
                filename = filename.Replace(ch.ToString(), "_");
            }
            return filename;
        }

        /// <summary>
        /// Marks the selected element as printable by clearing its PrintControl_is_Block flag. The
        /// selection handles are hidden first. For the seven supported element types they are
        /// rewired and shown again, and the right-hand property panel is rebuilt. For any other
        /// type the handles stay hidden and nothing else changes.
        /// </summary>
        private void toolStrip_PRINT_CTRL_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control != null)
                {
                    pb.HideHandles();
                    pb.Red_Hide();
                    // The shared field c is set to the selection, so the later pb calls and type
                    // checks work on the same control.
                    c = Selected_Control;

                    bool ControlTypeSupported = false;

                    // Types are matched exactly with GetType, so a subclass of a listed type is
                    // treated as unsupported.
                    if (c.GetType() != typeof(Label))
                    {
                        if (c.GetType() == typeof(TranspControl.TranspControl))
                        {
                            ((TranspControl.TranspControl)c).PrintControl_is_Block = false;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(T_PicBox))
                        {
                            ((T_PicBox)c).PrintControl_is_Block = false;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            ((OrientedTextLabel)c).PrintControl_is_Block = false;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(BarCode_PicBox))
                        {
                            ((BarCode_PicBox)c).PrintControl_is_Block = false;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(LineControl))
                        {
                            ((LineControl)c).PrintControl_is_Block = false;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(Logo_Control))
                        {
                            ((Logo_Control)c).PrintControl_is_Block = false;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(Signature_Control))
                        {
                            ((Signature_Control)c).PrintControl_is_Block = false;

                            ControlTypeSupported = true;
                        }

                    }

                    if (ControlTypeSupported == true)
                    {
                        pb.WireControl(c);
                        pb.ShowHandles();
                        pb.SelectControl(c, e);

                        // RHS_Control is reset to the empty-Label marker before the property panel
                        // is shown for Selected_Control.
                        Right_Side_Properties.RHS_Control = new Label();
                        Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
                    }

                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of toolStrip_PRINT_CTRL_Click that sets PrintControl_is_Block to true on the
        /// selected element. It uses the same handle refresh and the same seven supported types.
        /// </summary>
        private void toolStrip_PRINT_BLOCK_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control != null)
                {
                    pb.HideHandles();
                    pb.Red_Hide();
                    c = Selected_Control;

                    bool ControlTypeSupported = false;

                    if (c.GetType() != typeof(Label))
                    {
                        if (c.GetType() == typeof(TranspControl.TranspControl))
                        {
                            ((TranspControl.TranspControl)c).PrintControl_is_Block = true;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(T_PicBox))
                        {
                            ((T_PicBox)c).PrintControl_is_Block = true;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            ((OrientedTextLabel)c).PrintControl_is_Block = true;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(BarCode_PicBox))
                        {
                            ((BarCode_PicBox)c).PrintControl_is_Block = true;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(LineControl))
                        {
                            ((LineControl)c).PrintControl_is_Block = true;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(Logo_Control))
                        {
                            ((Logo_Control)c).PrintControl_is_Block = true;

                            ControlTypeSupported = true;
                        }
                        if (c.GetType() == typeof(Signature_Control))
                        {
                            ((Signature_Control)c).PrintControl_is_Block = true;

                            ControlTypeSupported = true;
                        }

                    }

                    if (ControlTypeSupported == true)
                    {

                        pb.WireControl(c);
                        pb.ShowHandles();
                        pb.SelectControl(c, e);

                        Right_Side_Properties.RHS_Control = new Label();
                        Right_Side_Properties.Show_RightSide_Properties(this, Selected_Control);
                    }

                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Returns the MyControl_visible flag for OrientedTextLabel and T_PicBox elements, true for
        /// any other element type, and false for null or the plain Label that marks "no element".
        /// </summary>
        public bool Check_Control_Is_Visible_Or_Not(Control pass_c)
        {
            bool ans = false;
            if (pass_c == null)
            {
                return ans;
            }
            else if (pass_c.GetType() == typeof(Label))
            {
                return ans;
            }

            try
            {
                if (pass_c.GetType() == typeof(OrientedTextLabel))
                {
                    ans = ((OrientedTextLabel)pass_c).MyControl_visible;
                }
                else if (pass_c.GetType() == typeof(T_PicBox))
                {
                    ans = ((T_PicBox)pass_c).MyControl_visible;
                }
                else
                {
                    ans = true;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return ans;
        }

        /// <summary>
        /// Returns true exactly when the control is one of the seven element types and its
        /// PrintControl_is_Block flag is set. Every other type returns false. Unlike the print
        /// toggles above, these checks use 'is', so subclasses of the listed types also match.
        /// </summary>
        public bool Check_Control_Is_Allowd_To_Print_Or_Not(Control pass_c)
        {
            bool ans = false;

            try
            {

                if (pass_c is TranspControl.TranspControl)
                {
                    TranspControl.TranspControl current_control = (TranspControl.TranspControl)pass_c;

                    if (current_control.PrintControl_is_Block == true)
                    {
                        ans = true;
                    }
                    else
                    {
                        ans = false;
                    }
                }
                else if (pass_c is T_PicBox)
                {
                    T_PicBox current_control = (T_PicBox)pass_c;

                    if (current_control.PrintControl_is_Block == true)
                    {
                        ans = true;
                    }
                    else
                    {
                        ans = false;
                    }
                }
                else if (pass_c is OrientedTextLabel)
                {
                    OrientedTextLabel current_control = (OrientedTextLabel)pass_c;

                    if (current_control.PrintControl_is_Block == true)
                    {
                        ans = true;
                    }
                    else
                    {
                        ans = false;
                    }
                }
                else if (pass_c is BarCode_PicBox)
                {
                    BarCode_PicBox current_control = (BarCode_PicBox)pass_c;

                    if (current_control.PrintControl_is_Block == true)
                    {
                        ans = true;
                    }
                    else
                    {
                        ans = false;
                    }
                }
                else if (pass_c is LineControl)
                {
                    LineControl current_control = (LineControl)pass_c;

                    if (current_control.PrintControl_is_Block == true)
                    {
                        ans = true;
                    }
                    else
                    {
                        ans = false;
                    }
                }
                else if (pass_c is Logo_Control)
                {
                    Logo_Control current_control = (Logo_Control)pass_c;

                    if (current_control.PrintControl_is_Block == true)
                    {
                        ans = true;
                    }
                    else
                    {
                        ans = false;
                    }
                }
                else if (pass_c is Signature_Control)
                {
                    Signature_Control current_control = (Signature_Control)pass_c;

                    if (current_control.PrintControl_is_Block == true)
                    {
                        ans = true;
                    }
                    else
                    {
                        ans = false;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }



            return ans;
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #region "----- Alignment Lines ------"

        /// <summary>
        /// Euclidean distance. For example, (0,0) to (3,4) gives 5.
        /// </summary>
        public double Get_Distance_Between_points(Point pt_A, Point pt_B)
        {
            return Math.Sqrt(Math.Pow(pt_A.X - pt_B.X, 2) + Math.Pow(pt_A.Y - pt_B.Y, 2)); 
        }

        /// <summary>
        /// Tests whether a point lies on the segment from line_pt_1 to line_pt_2 by comparing the
        /// segment length with the sum of the point's distances to both ends. By the triangle
        /// inequality these are equal only on the segment. Points beyond either end fail even when
        /// they lie on the line's extension.
        /// </summary>
        public bool Is_Point_Near_To_Line(Point Mouse_sel_point, Point line_pt_1, Point line_pt_2)
        {
            bool ans = false;
            // Allowed difference in pixels. For the segment (0,0)–(10,0), the point (5,1) gives
            // 2·√26 ≈ 10.198, a difference of 0.198, so it counts as near. The point (5,2) gives
            // 2·√29 ≈ 10.770, a difference of 0.770, so it does not.
            double epsilon = 0.5;
            try
            {
                double d1 = Get_Distance_Between_points(Mouse_sel_point, line_pt_1);
                double d2 = Get_Distance_Between_points(Mouse_sel_point, line_pt_2);
                double lineLen = Get_Distance_Between_points(line_pt_1, line_pt_2); 

                if (Math.Abs(lineLen - d1 - d2) < epsilon)
                {
                    ans = true;
                }
                else
                {
                    ans = false;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return ans;
        }

        #endregion alignment lines

        private void splitContainer_property_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }
    }
}
