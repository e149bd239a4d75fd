using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Form1's element jobs: adding text, line, symbol, image and clip art, and the double-click editors of the elements and sides.</summary>
    public partial class Form1
    {
        #region [Adding elements]

        /// <summary>
        /// Adds a text element with the placeholder text on the active side and selects it, so the
        /// text box of the property panel edits it at once.
        /// </summary>
        private void DTool_tsbtn_text_Click(object sender, EventArgs e)
        {
            try
            {
                Mypanel Selected_side_panel_canvas = mainobj.Get_Selected_Side_Panel_Canvas();
                Right_Side_Properties.Show_RightSide_Properties(this, Selected_side_panel_canvas);

                OrientedTextLabel lb = new OrientedTextLabel();
                lb.Text = "Text here";
                lb.Name = "Oriented_Text";
                lb.MyControl_IDname = Generate_text_Control_ID();
                lb.MyControl_visible = true;
                lb.ExcelBinding = false;
                lb.ExcelBinding_ColumnIndex = -1;
                lb.AUTOSIZE = true;
                // The box follows its text, as the gallery's texts do: measured now, and as it is typed (AUTOSIZE).
                Size sz = TextRenderer.MeasureText(lb.Text, lb.TEXT_FONT);
                lb.Size = new Size(sz.Width, Math.Max(16, sz.Height));
                lb.MouseDoubleClick += new MouseEventHandler(lb_MouseDoubleClick);
                Control_Adder(lb, true, true);
                lb.MouseClick += new MouseEventHandler(lb_MouseClick);
                this.c = Selected_Control;
                pb.SelectControl(c, e);
                Text_Control_DoubleClick("Y");
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Adds a horizontal line. Its name is taken from the line counter, which then moves on.
        /// </summary>
        private void DTool_tsbtn_line_Click(object sender, EventArgs e)
        {
            try
            {
                Mypanel Selected_side_panel_canvas = mainobj.Get_Selected_Side_Panel_Canvas();
                Right_Side_Properties.Show_RightSide_Properties(this, Selected_side_panel_canvas);

                LineControl LC = new LineControl();
                LC.Size = new Size(120, 10);
                LC.BackColor = Color.Transparent;
                LC.Line_orientation = Line_Orientation.Horizontal;
                LC.Line_color = Color.Black;
                LC.Line_Style = DashStyle.Solid;
                LC.Line_width = 2;
                LC.Name = "Line" + _LineCounter.ToString();
                _LineCounter++;
                LC.MouseDoubleClick += new MouseEventHandler(line_MouseDoubleClick);
                Control_Adder(LC, true, true);
                this.c = Selected_Control;
                pb.SelectControl(c, e);
                Load_Line_Panel(LC);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Adds a symbol (a Logo_Control drawing a glyph) filled with the default symbol colour.
        /// </summary>
        private void DTool_tsbtn_symbol_Click(object sender, EventArgs e)
        {
            try
            {
                Mypanel Selected_side_panel_canvas = mainobj.Get_Selected_Side_Panel_Canvas();
                Right_Side_Properties.Show_RightSide_Properties(this, Selected_side_panel_canvas);

                Logo_Control LOGO = new Logo_Control();
                LOGO.Size = new Size(60, 60);
                LOGO.BackColor = Color.Transparent;
                LOGO.Text = "\u2665";
                LOGO.Font = new Font("Arial", 36, FontStyle.Regular);
                LOGO.FILL_STYLE = Fillstyle.Solid;
                LOGO.Fill_Color_1 = Symbol_Logo_Def_CLR;
                LOGO.Fill_Color_2 = Color.White;
                LOGO.Name = "Symbol" + (Get_Selected_Side_Panel_Canvas().Controls.Count + 1).ToString();
                LOGO.MouseDoubleClick += new MouseEventHandler(LC_MouseDoubleClick);
                Control_Adder(LOGO, true, true);
                this.c = Selected_Control;
                pb.SelectControl(c, e);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Asks for an image file and adds it as a picture element.
        /// </summary>
        private void DTool_tsbtn_browseimg_Click(object sender, EventArgs e)
        {
            try
            {
                Open_6MB_Image img_dlg = new Open_6MB_Image();
                if (img_dlg.OpenMyImageDilog())
                {
                    Add_Picture_From_File(img_dlg.ImagePath, e);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Lets the user pick a clip art from the Cliparts folder next to the program (any image
        /// file elsewhere is accepted too) and adds it as a picture element.
        /// </summary>
        private void DTool_tsbtn_imglib_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Title = "Cliparts";
                    ofd.Filter = image_file_ext_filter;
                    string clip_dir = Application.StartupPath + @"\Cliparts";
                    if (Directory.Exists(clip_dir))
                    {
                        ofd.InitialDirectory = clip_dir;
                    }
                    ofd.RestoreDirectory = true;
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        Add_Picture_From_File(ofd.FileName, e);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Builds a picture element from an image file; large images start at most 200 px wide or
        /// high, keeping their proportion.
        /// </summary>
        private void Add_Picture_From_File(string image_path, EventArgs e)
        {
            Mypanel Selected_side_panel_canvas = mainobj.Get_Selected_Side_Panel_Canvas();
            Right_Side_Properties.Show_RightSide_Properties(this, Selected_side_panel_canvas);

            Image img = Load_Image_From_File(image_path, true, false, false, false, "F");
            T_PicBox Pbox = new T_PicBox();
            Pbox.A_GRAPHIC_IMAGE_ORG = (Image)img.Clone();
            Pbox.GRAPHIC_IMAGE_TEST = img;
            Pbox.Image_Location = image_path;
            Pbox.Image_Shape = "S";
            Pbox.MyControl_IDname = "";
            Pbox.MyControl_visible = true;
            Pbox.ExcelBinding = false;
            Pbox.ExcelBinding_ColumnIndex = -1;
            Pbox.Size = Get_Propertioanl_Size(new Size(200, 200), img.Size);
            Pbox.MouseDoubleClick += new MouseEventHandler(Pbox_MouseDoubleClick);
            Control_Adder(Pbox, true, true);
            this.c = Selected_Control;
            pb.SelectControl(c, e);
        }

        private void symbolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DTool_tsbtn_symbol_Click(sender, e);
        }

        private void insertImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DTool_tsbtn_browseimg_Click(sender, e);
        }

        private void imageLibraryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DTool_tsbtn_imglib_Click(sender, e);
        }

        /// <summary>
        /// Puts a new element on the active side above all others in tab order and wires it to the
        /// pick box. select_it makes it the selection; add_undo records the change (the state
        /// before it is the side's first-stage snapshot or the previous undo entry).
        /// </summary>
        public void Control_Adder(Control new_control, bool select_it, bool add_undo)
        {
            try
            {
                Mypanel active_side = mainobj.Get_Selected_Side_Panel_Canvas();
                if (active_side == null)
                {
                    return;
                }

                int TAB_INDEX = 2;
                foreach (Control con in active_side.Controls)
                {
                    if (TAB_INDEX < con.TabIndex)
                    {
                        TAB_INDEX = con.TabIndex;
                    }
                }
                new_control.TabIndex = TAB_INDEX + 1;

                // A new element's size and place are given at 100 %; they are brought to the zoom
                // the side is shown at, as Undo_Adder does for restored elements.
                float zoom = active_side.Curnt_ZoomValue_For_Mypanel > 0 ? active_side.Curnt_ZoomValue_For_Mypanel : 100;
                if (select_it && zoom != 100)
                {
                    new_control.Size = new Size((int)(new_control.Width * zoom / 100), (int)(new_control.Height * zoom / 100));
                    new_control.Location = new Point((int)(new_control.Location.X * zoom / 100), (int)(new_control.Location.Y * zoom / 100));
                }

                // New elements are placed one after another from (60,60), moving 10 px each time
                // and starting again near the corner when they would leave the side.
                if (new_control.Location.X == 0 && new_control.Location.Y == 0)
                {
                    if (last_control_added_X + new_control.Width > active_side.Width || last_control_added_Y + new_control.Height > active_side.Height)
                    {
                        last_control_added_X = 10;
                        last_control_added_Y = 10;
                    }
                    new_control.Location = new Point(last_control_added_X, last_control_added_Y);
                    last_control_added_X += 10;
                    last_control_added_Y += 10;
                }

                active_side.Controls.Add(new_control);
                new_control.BringToFront();
                pb.WireControl(new_control);

                if (select_it)
                {
                    Selected_Control = new_control;
                    c = new_control;
                    Activepanel = active_side;
                }
                active_side.Invalidate();
                if (add_undo)
                {
                    Insert_in_undo_redo(false);
                    Set_Save_Msg_Ask_Flag_TRUE();
                }
                Create_Control_Menu_List();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Returns an id "Text_n" that no text element on any side uses yet.
        /// </summary>
        public string Generate_text_Control_ID()
        {
            string id = "";
            try
            {
                bool used = true;
                while (used)
                {
                    TXT_CTRL_Counter++;
                    id = "Text_" + TXT_CTRL_Counter.ToString();
                    used = false;
                    foreach (Mypanel side in new Mypanel[] { canvas, side2, In_Left_side, In_Rite_side })
                    {
                        if (side == null) continue;
                        foreach (Control ctl in side.Controls)
                        {
                            if (ctl is OrientedTextLabel && ((OrientedTextLabel)ctl).MyControl_IDname == id)
                            {
                                used = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return id;
        }

        /// <summary>
        /// Turns a control name or id into the caption of its "Select ..." menu entry, for example
        /// "Fup_INV_Wed_OF" becomes "Wed OF" and "Oriented_Text" becomes "Text".
        /// </summary>
        public string Get_Actual_Name_From_ID(string ctrl_name)
        {
            if (string.IsNullOrEmpty(ctrl_name)) return "Item";
            string actual_name = ctrl_name;
            if (actual_name == "Oriented_Text") return "Text";
            if (actual_name == "BARCODE") return "QR Code";
            if (actual_name.StartsWith("Fup_INV_")) actual_name = actual_name.Substring(8);
            else if (actual_name.StartsWith("Fup_")) actual_name = actual_name.Substring(4);
            return actual_name.Replace("_", " ").Trim();
        }

        #endregion [Adding elements]

        #region [Editing elements]

        private void lb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Text_Control_DoubleClick("N");
        }

        /// <summary>
        /// A click on a text element selects it on the pick box and shows the text properties.
        /// </summary>
        private void lb_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button != MouseButtons.Left) return;
                Selected_Control = (Control)sender;
                c = Selected_Control;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void tr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Selected_Control = (Control)sender;
            Transprent_Control_mouseDoubleClick();
        }

        private void Pbox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Selected_Control = (Control)sender;
            PBox_MDC_f(sender, e, "N");
        }

        private void line_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Selected_Control = (Control)sender;
            Line_MDC_f();
        }

        private void LC_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Selected_Control = (Control)sender;
            Logo_MDF_f((Control)sender);
        }

        /// <summary>
        /// Opens the text editor of the selected text element: its property panel with the text
        /// box focused. "Y" (a new element) also selects the whole placeholder text.
        /// </summary>
        public void Text_Control_DoubleClick(string new_control)
        {
            try
            {
                if (Selected_Control == null || Selected_Control.GetType() != typeof(OrientedTextLabel)) return;
                c = Selected_Control;
                if (((OrientedTextLabel)c).LOCKED)
                {
                    SHOW_LOCK_MESSAGE_f();
                    return;
                }
                Right_Side_Properties.Show_RightSide_Properties(this, c);
                panel_RHS_prop.Visible = true;
                panel_Text_Property.Visible = true;
                Text_textBox.Focus();
                if (new_control == "Y")
                {
                    Text_textBox.SelectAll();
                }
                else
                {
                    Text_textBox.SelectionStart = Text_textBox.Text.Length;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Opens the picture editor: the image panel is shown and the user may pick another image
        /// file for the picture. A picture bound to a data source keeps its image.
        /// </summary>
        public void PBox_MDC_f(object sender, EventArgs e, string new_control)
        {
            try
            {
                if (Selected_Control == null || Selected_Control.GetType() != typeof(T_PicBox)) return;
                c = Selected_Control;
                T_PicBox Pbox = (T_PicBox)c;
                if (Pbox.LOCKED)
                {
                    SHOW_LOCK_MESSAGE_f();
                    return;
                }
                Right_Side_Properties.Show_RightSide_Properties(this, c);
                panel_RHS_prop.Visible = true;
                panel_image_processing.Visible = true;
                if (Pbox.DataSet || Pbox.ExcelBinding)
                {
                    return;
                }
                Open_6MB_Image img_dlg = new Open_6MB_Image();
                if (img_dlg.OpenMyImageDilog())
                {
                    Image img = Load_Image_From_File(img_dlg.ImagePath, true, false, false, false, "F");
                    Dispose_TPIC_IMG_Org_img(Pbox);
                    Pbox.A_GRAPHIC_IMAGE_ORG = (Image)img.Clone();
                    Pbox.GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(img, Pbox.GrayScale, Pbox.SEPIA, Pbox.FIV, Pbox.FIH, Pbox.IMAGE_HUE, (int)Pbox.Rotational_Angle, Pbox.BRITNESS, Pbox.CONTRAST, Pbox.IMAGE_TRANSPRANCY, Pbox.IMAGE_rgbR, Pbox.IMAGE_rgbG, Pbox.IMAGE_rgbB, img.Width, img.Height, Pbox.Invert_Color, true, Pbox.Image_Shape, false, true, false);
                    img.Dispose();
                    Pbox.Image_Location = img_dlg.ImagePath;
                    Right_Side_Properties.Show_RightSide_Properties(this, c);
                    Pbox.Invalidate();
                    Insert_in_undo_redo(false);
                    Set_Save_Msg_Ask_Flag_TRUE();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Shows the line panel for the selected line, filled from the line.
        /// </summary>
        public void Line_MDC_f()
        {
            try
            {
                if (Selected_Control == null || Selected_Control.GetType() != typeof(LineControl)) return;
                c = Selected_Control;
                LineControl LC = (LineControl)c;
                if (LC.LOCKED)
                {
                    SHOW_LOCK_MESSAGE_f();
                    return;
                }
                Right_Side_Properties.Show_RightSide_Properties(this, c);
                panel_RHS_prop.Visible = true;
                panel_Line_Prop.Visible = true;
                Load_Line_Panel(LC);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Shows the symbol panel for the given symbol.
        /// </summary>
        public void Logo_MDF_f(Control logo)
        {
            try
            {
                if (logo == null || logo.GetType() != typeof(Logo_Control)) return;
                c = Selected_Control = logo;
                if (((Logo_Control)logo).LOCKED)
                {
                    SHOW_LOCK_MESSAGE_f();
                    return;
                }
                Right_Side_Properties.Show_RightSide_Properties(this, logo);
                panel_RHS_prop.Visible = true;
                panel_Symbol_Prop.Visible = true;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// The message shown when a locked element is to be moved or edited.
        /// </summary>
        public void SHOW_LOCK_MESSAGE_f()
        {
            Message_Box_Show(unlock_msg_str);
        }

        /// <summary>
        /// Line width (numericUpDown10) of the selected line.
        /// </summary>
        private void numericUpDown10_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                    return;
                c = this.Selected_Control;
                if (c != null && c.GetType() == typeof(LineControl))
                {
                    Right_Side_Properties.RHS_Border_Width = (int)this.numericUpDown10.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Line transparency (numericUpDown22) of the selected line.
        /// </summary>
        private void numericUpDown22_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                    return;
                c = this.Selected_Control;
                if (c != null && c.GetType() == typeof(LineControl))
                {
                    Right_Side_Properties.RHS_Transprancy = (int)this.numericUpDown22.Value;
                    Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Shows the notification panel (true) or hides it and the unlock button (false).
        /// </summary>
        public void RHS_Notification_Panel(bool show)
        {
            try
            {
                if (show)
                {
                    // Shown for a locked element: the message and the button that unlocks it.
                    Hide_Panel_Other_Than_Notification_Panel();
                    Notification_label.Text = ctrl_is_lock_msg_str;
                    button_View_Properties.Visible = false;
                    button_Unlock_RHS.Visible = true;
                    Notification_Panel.Dock = DockStyle.Fill;
                    Notification_Panel.Visible = true;
                }
                else
                {
                    Notification_Panel.Visible = false;
                    button_Unlock_RHS.Visible = false;
                    button_View_Properties.Visible = false;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion [Editing elements]

        #region [Sides]

        /// <summary>
        /// A click on the empty part of a side selects the side and shows the card properties.
        /// </summary>
        private void canvas_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button != MouseButtons.Left) return;
                Mypanel side = sender as Mypanel;
                if (side == null) return;
                pb.HideHandles();
                pb.Red_Hide();
                On_MyPanle_MouseClick_Functions(side);
                Right_Side_Properties.Show_RightSide_Properties(this, side);
                UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void canvas_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                Mypanel side = sender as Mypanel;
                if (side == null || !side.Visible) return;
                panel13_SizeChanged(sender, e);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void canvas_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                Mypanel side = sender as Mypanel;
                if (side == null || !side.Visible) return;
                Set_ruler_size_and_location(side, e);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Makes the shown side the active one (after a side switch).
        /// </summary>
        public void MyPanel_MouseClick_Funtion(Mypanel side)
        {
            On_MyPanle_MouseClick_Functions(side);
        }

        /// <summary>
        /// Makes the side the active panel and the selection, with the canvas context menu, and
        /// keeps the edit buttons in step with it.
        /// </summary>
        public void On_MyPanle_MouseClick_Functions(Mypanel side)
        {
            try
            {
                if (side == null) return;
                Activepanel = side;
                Selected_Control = side;
                c = null;
                side.ContextMenuStrip = contextMenuStrip1;
                if (side == canvas) MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                else if (side == side2) MyCard_Active_Side = ACTIVE_SIDE.Side_2;
                else if (side == In_Left_side) MyCard_Active_Side = ACTIVE_SIDE.Inner_Left;
                else if (side == In_Rite_side) MyCard_Active_Side = ACTIVE_SIDE.Inner_Right;
                Disable_Standard_buttn_During_For_Card();
                Check_for_Enablity_for_UndoRedo_Button();
                Create_Control_Menu_List();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// After a rebuild the side gets the focus back and becomes the active panel again.
        /// </summary>
        public void GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(Mypanel side)
        {
            try
            {
                if (side == null) return;
                Activepanel = side;
                Selected_Control = side;
                side.ContextMenuStrip = contextMenuStrip1;
                side.Select();
                side.Focus();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Where a pasted element goes: the copied location, moved 10 px down and right while it
        /// would cover an element at the same place, kept inside the side.
        /// </summary>
        public Point return_control_new_point(Mypanel side, Control ctr)
        {
            Point p = ctr.Location;
            try
            {
                bool moved = true;
                int tries = 0;
                while (moved && tries < 50)
                {
                    moved = false;
                    foreach (Control con in side.Controls)
                    {
                        if (con == ctr || con.GetType() == typeof(Label)) continue;
                        if (con.Location == p)
                        {
                            p = new Point(p.X + 10, p.Y + 10);
                            moved = true;
                        }
                    }
                    tries++;
                }
                if (p.X + ctr.Width > side.Width) p.X = Math.Max(0, side.Width - ctr.Width);
                if (p.Y + ctr.Height > side.Height) p.Y = Math.Max(0, side.Height - ctr.Height);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return p;
        }

        /// <summary>
        /// Centres the shown side in the design area (top-left with a margin when it is larger) and
        /// moves the rulers with it.
        /// </summary>
        public void panel13_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                Mypanel side = Get_Selected_Side_Panel_Canvas();
                if (side == null || panel_card_design == null) return;
                int margin = 20;
                int x = Math.Max(margin, (panel_card_design.ClientSize.Width - side.Width) / 2);
                int y = Math.Max(margin, (panel_card_design.ClientSize.Height - side.Height) / 2);
                foreach (Mypanel s in new Mypanel[] { canvas, side2, In_Left_side, In_Rite_side })
                {
                    if (s != null && s.Parent == panel_card_design)
                    {
                        s.Location = new Point(x + panel_card_design.AutoScrollPosition.X, y + panel_card_design.AutoScrollPosition.Y);
                    }
                }
                Set_ruler_size_and_location(side, e);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion [Sides]
    }
}
