/*
 * Creates transparent shape controls from toolbar buttons and applies edits from the drawing-tools
 * panel (shape kind, border, fill mode and colours, rotation, transparency, corner radius) to the
 * selected element. Each edit is written into RHS_ fields of Right_Side_Properties, and then
 * UPDATE_VALUES is called on the element. Most handlers first return when Selected_Control is
 * null, copy the selection into the shared field c, and log exceptions through
 * mainobj.Message_Box_Log instead of letting them escape. Handlers that can fire while the panel
 * is being filled from an element check RHS_Loading_Properties so that loading does not write
 * values back. The file also opens the card background library, adds signature elements, opens
 * property dialogs on double-click and keeps the logo symbol outline switch in step with the
 * element.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Security.Cryptography;
using TranspControl;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region [Transparent_Control_mouseDoubleClick]
        /// <summary>
        /// Opens the properties dialog for the selected transparent shape unless it is locked. c is
        /// read from Selected_Control before the dialog opens. The same control is therefore
        /// restored as the selection afterwards and passed to Show_RightSide_Properties, whether
        /// the dialog ended with OK or not.
        /// </summary>
        private void Transprent_Control_mouseDoubleClick()
        {
            try
            {
                c = Selected_Control;
                // The cast assumes the selection is a TranspControl. Any other control type throws
                // InvalidCastException, which the catch below logs.
                if (((TranspControl.TranspControl)c).LOCKED == false)
                {
                    Control_properties a = new Control_properties(this);
                    if (a.ShowDialog(this) == DialogResult.OK)
                    {
                        // On OK, RHS_Control is pointed at a fresh Label so it no longer equals
                        // any card element. The rotation, transparency and corner handlers in this
                        // file act only while RHS_Control equals Selected_Control.
                        Right_Side_Properties.RHS_Control = new Label();
                        Selected_Control = c;
                    }
                    a.Dispose();
                    a = null;
                    // Runs after both outcomes of the dialog, so the right-hand panel is refilled
                    // from c even when the dialog was cancelled.
                    Right_Side_Properties.Show_RightSide_Properties(this, this.c);
                }
                else
                {
                    // A locked shape gets only the lock message; no dialog is opened and the panel
                    // is not refilled.
                    SHOW_LOCK_MESSAGE_f();
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//Transprent_Control_mouseDoubleClick
        #endregion [Transparent_Control_mouseDoubleClick]

        #region [Create_Shape_Tool]
        /// <summary>
        /// Builds a new TranspControl with the given style code at (100, 100), adds it to the card
        /// through Control_Adder and selects it. The code sets the starting size and fill. For
        /// example, "R_Rect" gives an 80 x 45 control with corner radius 30, "WordArt" a 200 x 100
        /// control with a yellow-to-brown gradient, and a code such as "star" a 45 x 45 control. e
        /// is only forwarded to pb.SelectControl.
        /// </summary>
        public void Create_Shape_Tool(string shape_type, System.EventArgs e)
        {
            try
            {
                TranspControl.TranspControl MyTranspCtrl = new TranspControl.TranspControl();
                MyTranspCtrl.Location = new Point(100, 100);

                if (shape_type == "sqr" || shape_type == "clc" || shape_type == "R_Rect")
                {
                    MyTranspCtrl.Size = new Size(80, 45);
                }
                else if (shape_type == "WordArt")
                {
                    MyTranspCtrl.Size = new Size(200, 100);
                }
                else
                {
                    // Every code not tested above, including the polygon, star and pie codes sent
                    // by the toolbar, gets the 45 x 45 default.
                    MyTranspCtrl.Size = new Size(45, 45);
                }

                if (shape_type == "R_Rect")
                {
                    // "R_Rect" is the only code that gets a preset corner radius here.
                    MyTranspCtrl.Corner_radius = 30;
                }

                MyTranspCtrl.style = shape_type;
                MyTranspCtrl.Opacity = 100;
                // The name is built from the style property, so style must be assigned first. The
                // click handlers raise their own per-shape counters only after this whole method
                // returns.
                MyTranspCtrl.Name = get_shape_name_and_Update_Shape_Counter(MyTranspCtrl.style);
                MyTranspCtrl.Border_Size_Ellips = 1;
                MyTranspCtrl.Trans_Border = true;
                // Plain shapes start with no fill pattern; only WordArt switches to a gradient
                // below.
                MyTranspCtrl.Fillpaterrn = TranspControl.Fillstyle.None;
                if (shape_type == "WordArt")
                {
                    MyTranspCtrl.Fillpaterrn = TranspControl.Fillstyle.Gradient;
                    MyTranspCtrl.FillColor1 = Color.Yellow;
                    MyTranspCtrl.FillColor2 = Color.Brown;
                    // For WordArt the same two colours are also stored in RHS_Update_BackColor1
                    // and RHS_Update_BackColor2, the fields the fill handlers in this file set
                    // before each UPDATE_VALUES call.
                    Right_Side_Properties.RHS_Update_BackColor1 = MyTranspCtrl.FillColor1;
                    Right_Side_Properties.RHS_Update_BackColor2 = MyTranspCtrl.FillColor2;
                }
                else
                {
                    // Other shapes get fill colours with alpha 1 out of 255, so they are almost
                    // fully transparent even though colours are present.
                    MyTranspCtrl.FillColor1 = Color.FromArgb(1, Color.LightBlue);
                    MyTranspCtrl.FillColor2 = Color.FromArgb(1, Color.SteelBlue);
                }
                // The control's own background is white at alpha 1 as well, which leaves it nearly
                // invisible over the card.
                MyTranspCtrl.BackColor = Color.FromArgb(1, Color.White);
                // Double-clicks on the new shape are routed to tr_MouseDoubleClick.
                MyTranspCtrl.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
                Control_Adder(MyTranspCtrl, true, true);
                // Selected_Control is read back after Control_Adder. If it is set, it becomes c
                // and is selected on pb with the caller's event args. If it is null, the shape
                // stays on the card but is not selected.
                if (Selected_Control != null)
                {
                    this.c = Selected_Control;
                    pb.SelectControl(c, e);
                }
               
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Create_Shape_Tool
        #endregion [Create_Shape_Tool]

        #region [DTool_tsbtn_rectangle_Click]
        /// <summary>
        /// Each toolbar shape handler passes one style code to Create_Shape_Tool and then raises
        /// the matching counter by one. Create_Shape_Tool catches and logs its own exceptions, so
        /// the counter is raised whether or not a shape was added.
        /// </summary>
        private void DTool_tsbtn_rectangle_Click(Object sender, EventArgs e)
        {
            Create_Shape_Tool("sqr", e);
            _SqurCounter = _SqurCounter + 1;
        }
        #endregion [DTool_tsbtn_rectangle_Click]

        #region [DTool_tsbtn_ovel_Click]
        /// <summary>
        /// The ellipse code is "clc". The try here guards only the counter step, since
        /// Create_Shape_Tool logs what it throws itself.
        /// </summary>
        private void DTool_tsbtn_ovel_Click(Object sender, EventArgs e)
        {
            try
            {
                Create_Shape_Tool("clc", e);
                _EllipsCounter = _EllipsCounter + 1;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion [DTool_tsbtn_ovel_Click]

        #region [DTool_tsbtn_tringle_Click]
        /// <summary>
        /// "triangle" is not in the 80 x 45 group, so the new control starts at 45 x 45.
        /// </summary>
        private void DTool_tsbtn_tringle_Click(Object sender, EventArgs e)
        {
            try
            {
                Create_Shape_Tool("triangle", e);
                _TriangleCounter = _TriangleCounter + 1;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion [DTool_tsbtn_tringle_Click]

        #region [DTool_tsbtn_star_Click]
        /// <summary>
        /// "star" also starts at 45 x 45 and raises _StarCounter.
        /// </summary>
        private void DTool_tsbtn_star_Click(Object sender, EventArgs e)
        {
            try
            {
                Create_Shape_Tool("star", e);
                _StarCounter = _StarCounter + 1;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion [DTool_tsbtn_star_Click]

        #region [DTool_Round_rect_Click]
        private void DTool_Round_rect_Click(Object sender, EventArgs e)
        {
            // Round rectangles share the 80 x 45 start size with "sqr" and "clc", and additionally
            // get corner radius 30.
            Create_Shape_Tool("R_Rect", e);
            _round_rect_Counter = _round_rect_Counter + 1;
        }
        #endregion [DTool_Round_rect_Click]

        #region [DTool_Diamond_Click]
        private void DTool_Diamond_Click(Object sender, EventArgs e)
        {
            // "diamnd" is the same string the shape-type combo writes at index 5, so a diamond
            // made here and one switched there carry the same style.
            Create_Shape_Tool("diamnd", e);
            _diamond_Counter = _diamond_Counter + 1;
        }
        #endregion [DTool_Diamond_Click]

        #region [DTool_Closed_Curve_Click]
        private void DTool_Closed_Curve_Click(Object sender, EventArgs e)
        {
            // "curv" matches combo index 6.
            Create_Shape_Tool("curv", e);
            _C_Curve_Counter = _C_Curve_Counter + 1;
        }
        #endregion [DTool_Closed_Curve_Click]

        #region [DTool_pie_Click]
        private void DTool_pie_Click(Object sender, EventArgs e)
        {
            // "pie" raises _poly_pie_Counter and matches combo index 7.
            Create_Shape_Tool("pie", e);
            _poly_pie_Counter = _poly_pie_Counter + 1;
        }
        #endregion [DTool_pie_Click]

        #region [DTool_pentagon_Click]
        private void DTool_pentagon_Click(Object sender, EventArgs e)
        {
            // "penta", "hexa", "octa" and "deca" match combo indexes 8 to 11 and all start at 45 x
            // 45.
            Create_Shape_Tool("penta", e);
            _penta_Counter = _penta_Counter + 1;
        }
        #endregion [DTool_pentagon_Click]

        #region [DTool_hexagon_Click]
        private void DTool_hexagon_Click(Object sender, EventArgs e)
        {
            Create_Shape_Tool("hexa", e);
            _hexa_Counter = _hexa_Counter + 1;
        }
        #endregion [DTool_hexagon_Click]

        #region [DTool_Octagon_Click]
        private void DTool_Octagon_Click(Object sender, EventArgs e)
        {
            Create_Shape_Tool("octa", e);
            _octa_Counter = _octa_Counter + 1;
        }
        #endregion [DTool_Octagon_Click]

        #region [DTool_Decagon_Click]
        private void DTool_Decagon_Click(Object sender, EventArgs e)
        {
            Create_Shape_Tool("deca", e);
            _deca_Counter = _deca_Counter + 1;
        }
        #endregion [DTool_Decagon_Click]

        #region [DTool_cus_star_Click]
        private void DTool_cus_star_Click(Object sender, EventArgs e)
        {
            // "poly1", "poly2" and "poly3" match combo indexes 12, 13 and 14 of
            // comboBox_Shape_Type.
            Create_Shape_Tool("poly1", e);
            _poly_star_Counter = _poly_star_Counter + 1;
        }
        #endregion [DTool_cus_star_Click]

        #region [DTool_polygon_Click]
        private void DTool_polygon_Click(Object sender, EventArgs e)
        {
            Create_Shape_Tool("poly2", e);
            _polygon_Counter = _polygon_Counter + 1;
        }
        #endregion [DTool_polygon_Click]

        #region [DTool_polygon_3_d_star_Click]
        private void DTool_polygon_3_d_star_Click(Object sender, EventArgs e)
        {
            Create_Shape_Tool("poly3", e);
            _poly_double_star_Counter = _poly_double_star_Counter + 1;
        }
        #endregion [DTool_polygon_3_d_star_Click]
      
        #region [comboBox_Shape_Type_SelectedIndexChanged]
        /// <summary>
        /// Replaces the selected shape's style code with the one at the combo's index and shows the
        /// corner-radius controls only for "sqr" and "R_Rect". It then refreshes the element
        /// through UPDATE_VALUES and rebuilds the control menu list. Example: index 4 sets
        /// "R_Rect", so label27 and Drawtools_nm_corner become visible.
        /// </summary>
        private void comboBox_Shape_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                // WordArt elements keep their style. The combo change is ignored for them, and the
                // corner controls are hidden before returning.
                if (((TranspControl.TranspControl)c).style == "WordArt")
                {
                    label27.Visible = false;
                    Drawtools_nm_corner.Visible = false;
                    return;
                }
                // Indexes 0 to 14 follow the same order as the toolbar buttons. Any other index,
                // including -1 when nothing is selected, matches no case and leaves the style
                // unchanged, but the visibility test and refresh below still run.
                switch (comboBox_Shape_Type.SelectedIndex)
                {
                    case 0:
                        ((TranspControl.TranspControl)c).style = "sqr";
                        break;
                    case 1:
                        ((TranspControl.TranspControl)c).style = "clc";
                        break;
                    case 2:
                        ((TranspControl.TranspControl)c).style = "triangle";
                        break;
                    case 3:
                        ((TranspControl.TranspControl)c).style = "star";
                        break;
                    case 4:
                        ((TranspControl.TranspControl)c).style = "R_Rect";
                        break;
                    case 5:
                        ((TranspControl.TranspControl)c).style = "diamnd";
                        break;
                    case 6:
                        ((TranspControl.TranspControl)c).style = "curv";
                        break;
                    case 7:
                        ((TranspControl.TranspControl)c).style = "pie";
                        break;
                    case 8:
                        ((TranspControl.TranspControl)c).style = "penta";
                        break;
                    case 9:
                        ((TranspControl.TranspControl)c).style = "hexa";
                        break;
                    case 10:
                        ((TranspControl.TranspControl)c).style = "octa";
                        break;
                    case 11:
                        ((TranspControl.TranspControl)c).style = "deca";
                        break;
                    case 12:
                        ((TranspControl.TranspControl)c).style = "poly1";
                        break;
                    case 13:
                        ((TranspControl.TranspControl)c).style = "poly2";
                        break;
                    case 14:
                        ((TranspControl.TranspControl)c).style = "poly3";
                        break;
                }
                // The test reads the style after the switch, so it reflects the new shape, or the
                // old one if no case matched.
                if (((TranspControl.TranspControl)c).style == "sqr" || ((TranspControl.TranspControl)c).style == "R_Rect")
                {
                    label27.Visible = true;
                    Drawtools_nm_corner.Visible = true;
                }
                else
                {
                    label27.Visible = false;
                    Drawtools_nm_corner.Visible = false;
                }
                Right_Side_Properties.UPDATE_VALUES(c, true);
                // Create_Control_Menu_List runs after the style change and the update, so it sees
                // the new style.
                Create_Control_Menu_List();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End comboBox_Shape_Type_SelectedIndexChanged
        #endregion [comboBox_Shape_Type_SelectedIndexChanged]

        #region [Drawtools_btn_bordercolor_Click]
        /// <summary>
        /// Lets the user pick a border colour starting from the swatch's current colour. The result
        /// is shown on the swatch, stored as RHS_Border_Color and pushed to the selected element.
        /// </summary>
        private void Drawtools_btn_bordercolor_Click(Object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                // GET_Color receives the current swatch colour, and its return value replaces it.
                Drawtools_txt_bordercolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_bordercolor.BackColor, true, false);
                Right_Side_Properties.RHS_Border_Color = Drawtools_txt_bordercolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_btn_bordercolor_Click
        #endregion [Drawtools_btn_bordercolor_Click]

        #region [Drawtools_cb_borderstyle_SelectedIndexChanged]
        /// <summary>
        /// Keeps border style and border width consistent. Choosing "None" turns the border off and
        /// sets the width to 0. Choosing any other style turns the border on with a width of at
        /// least 1.
        /// </summary>
        private void Drawtools_cb_borderstyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while the panel is being filled from an element, so loading the controls
                // does not write their values back.
                if (Selected_Control == null || Right_Side_Properties.RHS_Loading_Properties)
                {
                    return;
                }
                c = Selected_Control;
                if (Drawtools_cb_borderstyle.SelectedItem.ToString() == "None")
                {
                    Right_Side_Properties.RHS_Have_Border = false;
                    // Setting the width raises Drawtools_nm_borderwidth_ValueChanged when the
                    // value actually changes. That handler sees 0, turns the border off and stores
                    // a width of 0 before its own update call.
                    this.Drawtools_nm_borderwidth.Value = 0;
                }
                else
                {
                    Right_Side_Properties.RHS_Have_Border = true;
                    if (this.Drawtools_nm_borderwidth.Value == 0)
                    {
                        // Width 1 is forced when switching away from "None" at width 0, so a
                        // visible style is never paired with zero width. This also runs the width
                        // handler.
                        this.Drawtools_nm_borderwidth.Value = 1;
                    }
                    // Every item other than "None" is unboxed to DashStyle, so those items must be
                    // DashStyle values. Any other type throws InvalidCastException, which is
                    // logged.
                    Right_Side_Properties.RHS_Border_Style = (DashStyle)Drawtools_cb_borderstyle.SelectedItem;
                }
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_cb_borderstyle_SelectedIndexChanged
        #endregion [Drawtools_cb_borderstyle_SelectedIndexChanged]
        
        #region [Drawtools_nm_borderwidth_ValueChanged]
        /// <summary>
        /// Mirror of the style handler. Width 0 means no border and selects style index 0. Any
        /// other width turns the border on and, if the style shows "None", first selects index 1.
        /// Example: raising the width from 0 to 2 while "None" is shown selects index 1, reads that
        /// item as the dash style and stores width 2.
        /// </summary>
        private void Drawtools_nm_borderwidth_ValueChanged(Object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null || Right_Side_Properties.RHS_Loading_Properties)
                {
                    return;
                }
                c = Selected_Control;
                if (this.Drawtools_nm_borderwidth.Value == 0)
                {
                    Right_Side_Properties.RHS_Have_Border = false;
                    // Changing SelectedIndex can raise the style handler, which then makes its own
                    // UPDATE_VALUES call before the one below.
                    this.Drawtools_cb_borderstyle.SelectedIndex = 0;
                }
                else
                {
                    Right_Side_Properties.RHS_Have_Border = true;
                    if (Drawtools_cb_borderstyle.SelectedItem.ToString() == "None")
                    {
                        Drawtools_cb_borderstyle.SelectedIndex = 1;
                    }
                    Right_Side_Properties.RHS_Border_Style = (DashStyle)Drawtools_cb_borderstyle.SelectedItem;
                }
                // The width is written after any style change, so RHS_Border_Width holds the
                // current spinner value when UPDATE_VALUES runs.
                Right_Side_Properties.RHS_Border_Width = (int)Drawtools_nm_borderwidth.Value;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_nm_borderwidth_ValueChanged
        #endregion [Drawtools_nm_borderwidth_ValueChanged]

        #region [Drawtools_btn_fillcolor_Click]
        /// <summary>
        /// Solid fill: the picked colour is stored as both background colours, so the two ends of
        /// the pair are equal.
        /// </summary>
        private void Drawtools_btn_fillcolor_Click(Object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                Drawtools_txt_fillcolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_fillcolor.BackColor, true, false);
                Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_fillcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_fillcolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_btn_fillcolor_Click
        #endregion [Drawtools_btn_fillcolor_Click]
               
        #region [Drawtools_btn_startcolor_Click]
        /// <summary>
        /// Start of a gradient: the picked colour becomes colour 1 and the end swatch is re-read as
        /// colour 2, so the element always receives both ends together.
        /// </summary>
        private void Drawtools_btn_startcolor_Click(Object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                Drawtools_txt_startcolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_startcolor.BackColor, true, false);
                Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_startcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_Endcolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_btn_startcolor_Click
        #endregion [Drawtools_btn_startcolor_Click]

        #region [Drawtools_btn_endcolor_Click]
        /// <summary>
        /// End of a gradient, mirroring the start handler: the picked colour becomes colour 2 and
        /// the start swatch supplies colour 1.
        /// </summary>
        private void Drawtools_btn_endcolor_Click(Object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                Drawtools_txt_Endcolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_Endcolor.BackColor, true, false);
                Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_Endcolor.BackColor;
                Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_startcolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_btn_endcolor_Click
        #endregion [Drawtools_btn_endcolor_Click]
              
        #region [Drawtools_cb_fillstyle_SelectedIndexChanged]
        /// <summary>
        /// Hatch pattern: the combo text is parsed case-insensitively as a HatchStyle name. Text
        /// that is not such a name makes Enum.Parse throw ArgumentException, which is logged, and
        /// the element is not updated.
        /// </summary>
        private void Drawtools_cb_fillstyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null || Right_Side_Properties.RHS_Loading_Properties)
                {
                    return;
                }
                c = Selected_Control;
                Right_Side_Properties.RHS_HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), Drawtools_cb_fillstyle.SelectedItem.ToString(), true);
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_cb_fillstyle_SelectedIndexChanged
        #endregion [Drawtools_cb_fillstyle_SelectedIndexChanged]

        #region [Drawtools_btn_pencolor_Click]
        /// <summary>
        /// Hatch foreground: only colour 1 is replaced, and colour 2 keeps the hatch background.
        /// </summary>
        private void Drawtools_btn_pencolor_Click(Object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                Drawtools_txt_pencolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_pencolor.BackColor, true, false);
                Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_pencolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_btn_pencolor_Click
        #endregion [Drawtools_btn_pencolor_Click]

        #region [Drawtools_btn_backcolor_Click]
        /// <summary>
        /// Hatch background: only colour 2 is replaced, and colour 1 keeps the pen colour.
        /// </summary>
        private void Drawtools_btn_backcolor_Click(Object sender, System.EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                Drawtools_txt_backcolor.BackColor = Right_Side_Properties.GET_Color(Drawtools_txt_backcolor.BackColor, true, false);
                Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_backcolor.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_btn_backcolor_Click
        #endregion [Drawtools_btn_backcolor_Click]
        
        #region [Drawtools_nm_rotation_ValueChanged]
        /// <summary>
        /// Rotation reaches the element only while RHS_Control is the selected control.
        /// Transparency and corner radius use the same guard.
        /// </summary>
        private void Drawtools_nm_rotation_ValueChanged(Object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                // Handles are hidden before the guard, so they disappear on every change while
                // something is selected, even when the angle is not applied.
                pb.HideHandles();
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    c = Selected_Control;
                    // The spinner's decimal value is cast to int, which drops any fraction.
                    Right_Side_Properties.RHS_Rotate_Angle = (int)Drawtools_nm_rotation.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_nm_rotation_ValueChanged
        #endregion [Drawtools_nm_rotation_ValueChanged]

        #region [Drawtools_nm_Transparency_ValueChanged]
        private void Drawtools_nm_Transparency_ValueChanged(Object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                // Same guard as rotation, without hiding the selection handles.
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Transprancy = (int)Drawtools_nm_Transparency.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_nm_Transparency_ValueChanged
        #endregion [Drawtools_nm_Transparency_ValueChanged]

        #region [Drawtools_nm_corner_ValueChanged]
        /// <summary>
        /// The corner spinner is shown only for "sqr" and "R_Rect", as set by the shape-type
        /// handler, but this handler itself does not check the style.
        /// </summary>
        private void Drawtools_nm_corner_ValueChanged(Object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                c = Selected_Control;
                if (Right_Side_Properties.RHS_Control == Selected_Control)
                {
                    Right_Side_Properties.RHS_Corner_Radius = (int)Drawtools_nm_corner.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_nm_corner_ValueChanged
        #endregion [Drawtools_nm_corner_ValueChanged]

        #region [Reset_Draw_Tool_Colors]
        /// <summary>
        /// Restores the default swatch colours of the drawing-tools panel. Only the swatches
        /// change; the selected element keeps its colours until a handler sends swatch colours
        /// through UPDATE_VALUES.
        /// </summary>
        public void Reset_Draw_Tool_Colors()
        {
            Drawtools_txt_fillcolor.BackColor = Color.SkyBlue;
            Drawtools_txt_startcolor.BackColor = Color.LightGray;
            Drawtools_txt_Endcolor.BackColor = Color.SteelBlue;
            Drawtools_txt_pencolor.BackColor = Color.SteelBlue;
            Drawtools_txt_backcolor.BackColor = Color.LightGray;
        }
        #endregion [Reset_Draw_Tool_Colors]

        #region [Drawtools_rb_none_CheckedChanged]
        /// <summary>
        /// CheckedChanged fires for both the radio being unchecked and the one being checked. The
        /// panel colours are refreshed in both cases, but the fill mode is applied only by the
        /// radio that became checked, and not while the panel is loaded from the element.
        /// </summary>
        private void Drawtools_rb_none_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                Set_SHAPE_Selected_Radio_N_Panel_Color();
                c = Selected_Control;
                if (Drawtools_rb_none.Checked == true)
                {
                    // With no fill, every colour, pattern and transparency control is disabled.
                    // Each of the other three radio handlers re-enables its own subset.
                    Drawtools_cb_fillstyle.Enabled = false;
                    Drawtools_btn_backcolor.Enabled = false;
                    Drawtools_btn_endcolor.Enabled = false;
                    Drawtools_btn_fillcolor.Enabled = false;
                    Drawtools_btn_pencolor.Enabled = false;
                    Drawtools_btn_startcolor.Enabled = false;
                    Drawtools_nm_Transparency.Enabled = false;
                    Drawtools_txt_fillcolor.Enabled = false;
                    Drawtools_txt_startcolor.Enabled = false;
                    Drawtools_txt_Endcolor.Enabled = false;
                    Drawtools_txt_pencolor.Enabled = false;
                    Drawtools_txt_backcolor.Enabled = false;
                    if (Right_Side_Properties.RHS_Loading_Properties) { return; }
                    // Only the fill mode is written. The stored colours are left as they are, and
                    // choosing a fill radio again sends the swatch colours afresh.
                    Right_Side_Properties.RHS_DrawTool_FillStyle = Fillstyle.None;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_rb_none_CheckedChanged
        #endregion [Drawtools_rb_none_CheckedChanged]

        #region [Set_SHAPE_Selected_Radio_N_Panel_Color]
        /// <summary>
        /// Highlights the checked radio with the menu strip colour and its options panel with
        /// new_clr_To_Focus, and clears the others to Transparent. The three options panels share
        /// one place, so only the checked radio's panel is shown.
        /// </summary>
        public void Set_SHAPE_Selected_Radio_N_Panel_Color()
        {
            try
            {
                // The None radio has no options panel, so only its own back colour changes.
                if (Drawtools_rb_none.Checked)
                {
                    Drawtools_rb_none.BackColor = menuStrip1.BackColor;
                }
                else
                {
                    Drawtools_rb_none.BackColor = Color.Transparent;
                }

                if (Drawtools_rb_fillcolor.Checked)
                {
                    Drawtools_rb_fillcolor.BackColor = menuStrip1.BackColor;
                    panel_Shape_Fill.BackColor = new_clr_To_Focus;
                }
                else
                {
                    Drawtools_rb_fillcolor.BackColor = Color.Transparent;
                    panel_Shape_Fill.BackColor = Color.Transparent;
                }

                if (Drawtools_rb_fillgrad.Checked)
                {
                    Drawtools_rb_fillgrad.BackColor = menuStrip1.BackColor;
                    panel_Shape_Gradient.BackColor = new_clr_To_Focus;
                }
                else
                {
                    Drawtools_rb_fillgrad.BackColor = Color.Transparent;
                    panel_Shape_Gradient.BackColor = Color.Transparent;
                }

                if (Drawtools_rb_fillstyle.Checked)
                {
                    Drawtools_rb_fillstyle.BackColor = menuStrip1.BackColor;
                    panel_shape_fill_styl.BackColor = new_clr_To_Focus;
                }
                else
                {
                    Drawtools_rb_fillstyle.BackColor = Color.Transparent;
                    panel_shape_fill_styl.BackColor = Color.Transparent;
                }
                // Visibility follows the checked state, so when None is checked all three panels
                // are hidden.
                panel_Shape_Fill.Visible = Drawtools_rb_fillcolor.Checked;
                panel_Shape_Gradient.Visible = Drawtools_rb_fillgrad.Checked;
                panel_shape_fill_styl.Visible = Drawtools_rb_fillstyle.Checked;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion [Set_SHAPE_Selected_Radio_N_Panel_Color]

        #region [Drawtools_rb_fillcolor_CheckedChanged]
        /// <summary>
        /// Switches the element to a solid fill. The panel enables only the fill swatch, its button
        /// and transparency, and the fill swatch colour is sent as both background colours. While
        /// loading from an element, only the enabled states and highlights change.
        /// </summary>
        private void Drawtools_rb_fillcolor_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                Set_SHAPE_Selected_Radio_N_Panel_Color();
                c = Selected_Control;
                if (Drawtools_rb_fillcolor.Checked == true)
                {
                    Drawtools_cb_fillstyle.Enabled = false;
                    Drawtools_btn_backcolor.Enabled = false;
                    Drawtools_btn_endcolor.Enabled = false;
                    Drawtools_btn_pencolor.Enabled = false;
                    Drawtools_btn_startcolor.Enabled = false;
                    Drawtools_nm_Transparency.Enabled = true;
                    Drawtools_btn_fillcolor.Enabled = true;
                    Drawtools_txt_fillcolor.Enabled = true;
                    Drawtools_txt_startcolor.Enabled = false;
                    Drawtools_txt_Endcolor.Enabled = false;
                    Drawtools_txt_pencolor.Enabled = false;
                    Drawtools_txt_backcolor.Enabled = false;
                    if (Right_Side_Properties.RHS_Loading_Properties) { return; }
                    Right_Side_Properties.RHS_DrawTool_FillStyle = Fillstyle.Solid;
                    Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_fillcolor.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_fillcolor.BackColor;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_rb_fillcolor_CheckedChanged
        #endregion [Drawtools_rb_fillcolor_CheckedChanged]

        #region [Drawtools_rb_fillgrad_CheckedChanged]
        /// <summary>
        /// Switches the element to a gradient using the start and end swatches as colours 1 and 2,
        /// with only those two swatches, their buttons and transparency enabled.
        /// </summary>
        private void Drawtools_rb_fillgrad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                Set_SHAPE_Selected_Radio_N_Panel_Color();
                c = Selected_Control;
                if (Drawtools_rb_fillgrad.Checked == true)
                {
                    Drawtools_cb_fillstyle.Enabled = false;
                    Drawtools_btn_backcolor.Enabled = false;
                    Drawtools_btn_fillcolor.Enabled = false;
                    Drawtools_btn_pencolor.Enabled = false;
                    Drawtools_btn_startcolor.Enabled = true;
                    Drawtools_btn_endcolor.Enabled = true;
                    Drawtools_nm_Transparency.Enabled = true;
                    Drawtools_txt_fillcolor.Enabled = false;
                    Drawtools_txt_startcolor.Enabled = true;
                    Drawtools_txt_Endcolor.Enabled = true;
                    Drawtools_txt_pencolor.Enabled = false;
                    Drawtools_txt_backcolor.Enabled = false;
                    if (Right_Side_Properties.RHS_Loading_Properties) { return; }
                    Right_Side_Properties.RHS_DrawTool_FillStyle = Fillstyle.Gradient;
                    Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_startcolor.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_Endcolor.BackColor;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_rb_fillgrad_CheckedChanged
        #endregion [Drawtools_rb_fillgrad_CheckedChanged]

        #region [Drawtools_rb_fillstyle_CheckedChanged]
        /// <summary>
        /// Switches the element to a hatch fill. The pen swatch becomes colour 1, the back swatch
        /// colour 2, and the pattern comes from the fill-style combo.
        /// </summary>
        private void Drawtools_rb_fillstyle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                {
                    return;
                }
                Set_SHAPE_Selected_Radio_N_Panel_Color();
                c = Selected_Control;
                if (Drawtools_rb_fillstyle.Checked == true)
                {
                    Drawtools_cb_fillstyle.Enabled = true;
                    Drawtools_btn_endcolor.Enabled = false;
                    Drawtools_btn_startcolor.Enabled = false;
                    Drawtools_btn_fillcolor.Enabled = false;
                    Drawtools_txt_fillcolor.Enabled = false;
                    Drawtools_txt_startcolor.Enabled = false;
                    Drawtools_txt_Endcolor.Enabled = false;
                    Drawtools_txt_pencolor.Enabled = true;
                    Drawtools_txt_backcolor.Enabled = true;
                    Drawtools_btn_backcolor.Enabled = true;
                    Drawtools_btn_pencolor.Enabled = true;
                    Drawtools_nm_Transparency.Enabled = true;
                    // A hatch needs a pattern name, so the first item is selected when the combo
                    // has items but no selection. This runs before the loading check and can raise
                    // the pattern combo's own handler.
                    if (Drawtools_cb_fillstyle.Items.Count > 0 && Drawtools_cb_fillstyle.SelectedIndex == -1)
                    {
                        Drawtools_cb_fillstyle.SelectedIndex = 0;
                    }
                    if (Right_Side_Properties.RHS_Loading_Properties) { return; }
                    Right_Side_Properties.RHS_DrawTool_FillStyle = Fillstyle.Hatsh_Style;
                    Right_Side_Properties.RHS_Update_BackColor1 = Drawtools_txt_pencolor.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = Drawtools_txt_backcolor.BackColor;
                    // If the combo is empty, SelectedItem is null and ToString throws; the
                    // exception is logged and the update is skipped.
                    Right_Side_Properties.RHS_HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), Drawtools_cb_fillstyle.SelectedItem.ToString(), true);
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End Drawtools_rb_fillstyle_CheckedChanged
        #endregion [Drawtools_rb_fillstyle_CheckedChanged]

        #region [Open_card_BackGround]
        /// <summary>
        /// Opens the background library and, if it returns an image path, makes that image the
        /// background of the active card side. It then refreshes the card panel and records an undo
        /// entry. all_side_chked only presets the library's show-all option.
        /// </summary>
        public void Open_card_BackGround(bool all_side_chked)
        {
            try
            {
                // Ustack is called only when the undo count is zero, and it runs before anything
                // on the card changes.
                if (mainobj.Get_Undo_Count() == 0)
                {
                    mainobj.Ustack(false, false);
                }
                mainobj.panel_Card_Prop.Dock = DockStyle.Fill;
                CardRHS_Properties_TabControl.Dock = DockStyle.Fill;
                pb.HideHandles();

                // The selected side's canvas is read before the dialog opens; its image layout is
                // copied into the layout combo later.
                Mypanel Selected_Side_Panel = mainobj.Get_Selected_Side_Panel_Canvas();
                try
                {
                    BackGround_Library Bg_lib = new BackGround_Library();
                    Bg_lib.Show_All_Chk = all_side_chked;
                    Bg_lib.ShowDialog(this);
                    // An empty or all-blank path means nothing was chosen, and the card is left
                    // unchanged.
                    if (Bg_lib.IMAGE_PATH.Trim().Length > 0)
                    {
                        // card_background_changed stays true only while the new background is
                        // applied. It is cleared after the update and also in the catch below, so
                        // an exception does not leave it set.
                        mainobj.card_background_changed = true;
                        Reset_Backgroundsetting();
                        card_rb_image.Checked = true;
                        card_txt_imgpath.Text = Bg_lib.IMAGE_PATH.Trim();
                        Image Bgimage2 = mainobj.Load_Image_From_File(card_txt_imgpath.Text, true, false, false, false, "F");
                        UC_colorwheel.UC_colorobj.Last_image_Load = card_txt_imgpath.Text;
                        // The colour wheel and the right-hand panel each get their own clone, so
                        // Bgimage2 can be disposed at the end without affecting them.
                        UC_colorwheel.UC_colorobj.Backgroung_bitmap_ORG = (Image)Bgimage2.Clone();

                        // The previous panel image is disposed before it is replaced by the new
                        // clone.
                        if (Right_Side_Properties.RHS_Mycard_Image != null)
                        {
                            Right_Side_Properties.RHS_Mycard_Image.Dispose();
                        }
                        Right_Side_Properties.RHS_Mycard_Image = (Image)Bgimage2.Clone();
                        card_cb_lmglayout.SelectedItem = Selected_Side_Panel.MyCard_Image_ImageLayout;

                        Right_Side_Properties.RHS_MyCard_Style = card_txt_imgpath.Text;
                        // The update is applied to Activepanel, not to a selected element.
                        Right_Side_Properties.UPDATE_VALUES(Activepanel, true);
                        UC_colorwheel.UC_colorobj.textBox1.Text = card_txt_imgpath.Text;
                        UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                        Change_card_bg_flag();
                        Card_Image_Selected_Or_Not();
                        // Only the loaded original is disposed here; the two clones stay in use.
                        Bgimage2.Dispose();
                        Bgimage2 = null;
                        mainobj.card_background_changed = false;
                        // The undo entry is inserted after the flag is cleared, once the new
                        // background is fully applied.
                        Insert_in_undo_redo(false);
                    }
                    else { }
                    Bg_lib.Dispose();
                    Bg_lib = null; 
                }
                catch (Exception ex)
                {
                    mainobj.card_background_changed = false;
                    mainobj.Message_Box_Log(ex.Message);
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion [Open_card_BackGround]

        #region [DTool_tsbtn_background_Click]
        private void DTool_tsbtn_background_Click(Object sender, EventArgs e)
        {
           // The toolbar button passes true, so the library opens with its show-all option set.
           Open_card_BackGround(true);
        }
        #endregion [DTool_tsbtn_background_Click]

        #region [DTool_tsbtn_sign_Click]
        /// <summary>
        /// Adds a signature element using the built-in signature image, selects it and shows the
        /// signature notification panel in place of the other right-hand panels.
        /// </summary>
        private void DTool_tsbtn_sign_Click(Object sender, EventArgs e)
        {
            try
            {
                Mypanel Selected_side_panel_canvas = mainobj.Get_Selected_Side_Panel_Canvas();
                // The right-hand panel is first shown for the selected side's canvas, before the
                // signature exists.
                Right_Side_Properties.Show_RightSide_Properties(this, Selected_side_panel_canvas);

                Signature_Control sig = new Signature_Control();
                sig.GRAPHIC_SIGNATURE_IMAGE = Project_ID_Card_Part1.Properties.Resources.signature;
                sig.Size = new Size(100, 50);
                sig.BackColor = Color.Transparent;
                // With Hav_SINGLE_IMAGE false the double-click handler skips its file check.
                // "Default" is also accepted there when the flag is true.
                sig.Hav_SINGLE_IMAGE = false;
                sig.SINGLE_IMAGE_ADD = "Default";
                sig.MouseDoubleClick += new MouseEventHandler(Signature_Control_MouseDoubleClick);
                Control_Adder(sig, true, true);
                // Selected_Control is read after Control_Adder and passed to pb.SelectControl with
                // the click's event args.
                this.c = Selected_Control;
                pb.SelectControl(c, e);

                // Other panels are hidden first, then the notification panel fills the area with
                // the signature message and the view-properties button.
                Hide_Panel_Other_Than_Notification_Panel();
                Notification_label.Text = this.Signature_msg_str;
                Notification_Panel.Visible = true;
                button_View_Properties.Visible = true;
                Notification_Panel.Dock = DockStyle.Fill;

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End DTool_tsbtn_sign_Click
        #endregion [DTool_tsbtn_sign_Click]

        #region [Signature_Control_MouseDoubleClick]
        private void Signature_Control_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            Signature_Control_mousedoubleclick_F(); 
        } //End Signature_Control_MouseDoubleClick
        #endregion [Signature_Control_MouseDoubleClick]

        #region [Signature_Control_mousedoubleclick_F]
        /// <summary>
        /// Opens the Signature dialog for the selected signature unless it is locked. There is no
        /// try block here, so an InvalidCastException from a selection that is not a
        /// Signature_Control, or any error from the dialog, propagates to the caller.
        /// </summary>
        private void Signature_Control_mousedoubleclick_F()
        {
            c = Selected_Control;
            if (((Signature_Control)c).LOCKED == false)
            {
                String signature_fileName;
                // The file check applies only to signatures that use a single image file. A
                // missing file stops with a message, except when the path is "Default", which
                // passes on to the dialog.
                if (((Signature_Control)c).Hav_SINGLE_IMAGE == true)
                {
                    signature_fileName = ((Signature_Control)c).SINGLE_IMAGE_ADD;
                    if (File.Exists(signature_fileName) == false)
                    {
                        if (signature_fileName != "Default")
                        {
                            Message_Box_Show("Image not found.");
                            return;
                        }
                    }
                }
                // The dialog receives this form and is disposed as soon as it closes; no
                // DialogResult is read here.
                Signature obj = new Signature(this);
                obj.ShowDialog(this);
                obj.Dispose();
                obj = null;
            }
            else
            {
                SHOW_LOCK_MESSAGE_f();
            }
        }//End Signature_Control_mousedoubleclick_F
        #endregion [Signature_Control_mousedoubleclick_F]
                       
        #region [checkBox2_CheckedChanged]
        /// <summary>
        /// Outline switch for logo symbols. The switch highlight is updated on every change, even
        /// while loading. When not loading and something is selected, the outline settings are
        /// written to mainobj.c and to the RHS border fields, and the card is repainted.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // sender is used only for the highlight; the outline logic below reads
                    // checkBox_symbol_outline directly. A sender that is not a CheckBox leaves
                    // switchObj null, and the resulting exception is logged by the inner catch
                    // without stopping the rest.
                    CheckBox switchObj = sender as CheckBox;
                    if (switchObj.Checked)
                    {
                        switchObj.BackColor = mainobj.menuStrip1.BackColor;
                        groupBox_SYM_Outline.BackColor = new_clr_To_Focus;
                    }
                    else
                    {
                        switchObj.BackColor = Color.Transparent;
                        groupBox_SYM_Outline.BackColor = Color.Transparent;
                    }
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }


                if (Right_Side_Properties.RHS_Loading_Properties == false)
                {
                    c = Selected_Control;

                    if (c != null)
                    {
                        // The width combo and colour label are usable only while the outline is
                        // on.
                        comboBox_symbol_outline_wdt.Enabled = checkBox_symbol_outline.Checked;
                        label_SYMOUTLINE_CLR.Enabled = checkBox_symbol_outline.Checked;

                        if (checkBox_symbol_outline.Checked == true)
                        {
                            // An outline needs a width, so the first width entry is chosen when
                            // none is selected. Items are converted with Convert.ToInt32, so they
                            // must be numbers or numeric strings.
                            if (comboBox_symbol_outline_wdt.SelectedIndex == -1)
                            {
                                comboBox_symbol_outline_wdt.SelectedIndex = 0;
                            }

                            ((Logo_Control)mainobj.c).OUTLINE = true;
                            ((Logo_Control)mainobj.c).OUTLINE_COLOR = label_SYMOUTLINE_CLR.BackColor;
                            ((Logo_Control)mainobj.c).OUTLINE_WIDTH = Convert.ToInt32(comboBox_symbol_outline_wdt.SelectedItem);

                            // The same colour and width are also stored in the RHS border fields
                            // before the UPDATE_VALUES call below.
                            Right_Side_Properties.RHS_Border_Color = label_SYMOUTLINE_CLR.BackColor;
                            Right_Side_Properties.RHS_Border_Width = Convert.ToInt32(comboBox_symbol_outline_wdt.SelectedItem);
                        }
                        else
                        {
                            // Unchecking is refused while the symbol fill option is None, so a
                            // symbol always keeps either an outline or a fill. Re-checking the box
                            // raises this handler again with Checked true, which applies the
                            // outline. The return then stops this call before it can set OUTLINE
                            // to false.
                            if (radioButton_SYM_None.Checked == true && checkBox_symbol_outline.Checked == false)
                            {
                                Message_Box_Show("Symbol outline option can not be unchecked if color Fill option is none.");
                                checkBox_symbol_outline.Checked = true; return;
                            }

                            ((Logo_Control)mainobj.c).OUTLINE = false;
                        }
                        // RHS_Have_Border mirrors the box in both branches.
                        Right_Side_Properties.RHS_Have_Border = checkBox_symbol_outline.Checked;
                        Right_Side_Properties.UPDATE_VALUES(c, true);
                        // The card canvas is repainted after the update so the outline change
                        // shows at once.
                        mainobj.Repaint_card_canvas();
                    }

                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }//End checkBox2_CheckedChanged
       
        #endregion [checkBox2_CheckedChanged]

        #region [comboBox3_SelectedValueChanged]
        private void comboBox3_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        #endregion [comboBox3_SelectedValueChanged]
               
      
    }
}
