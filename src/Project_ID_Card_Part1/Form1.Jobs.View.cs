using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Form1's view jobs: zoom, fit to window, grid lines, rulers and colour themes.</summary>
    public partial class Form1
    {
        [DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        #region [Zoom]

        /// <summary>
        /// Applies the zoom chosen in View_toolstrip_combobox (the zoom menu items, buttons and the
        /// other zoom combos all set its index): every side is sized to the card size times the
        /// zoom, and its elements are moved and scaled from the previous zoom to the new one.
        /// </summary>
        private void View_toolstrip_combobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A shown side is resized with the design panel hidden, as the paths that centre it do:
            // else canvas_SizeChanged centres it within its own resize, Mono then puts its window
            // back at the old place, and panel13_SizeChanged below finds nothing left to move.
            bool shown = panel_card_design.Visible;
            try
            {
                if (View_toolstrip_combobox.SelectedIndex < 0) return;
                string zoom_item = Convert.ToString(View_toolstrip_combobox.SelectedItem);
                float new_zoom = float.Parse(zoom_item.Trim('%'));

                if (shown) Show_hide_Main_panel_of_Card_Design(false);
                foreach (Mypanel side in new Mypanel[] { canvas, side2, In_Left_side, In_Rite_side })
                {
                    if (side == null) continue;
                    // Each side keeps the zoom it is shown at, so its elements are scaled from
                    // that one.
                    float old_zoom = side.Curnt_ZoomValue_For_Mypanel > 0 ? side.Curnt_ZoomValue_For_Mypanel : 100;
                    if (new_zoom != old_zoom)
                    {
                        pb.HideHandles();
                        pb.Red_Hide();
                        if (Final_IDcard_Width > 0 && Final_IDcard_Height > 0)
                        {
                            side.Size = new Size((int)(Final_IDcard_Width * new_zoom / 100), (int)(Final_IDcard_Height * new_zoom / 100));
                        }
                        foreach (Control ctl in side.Controls)
                        {
                            if (ctl.GetType() == typeof(Label)) continue;
                            // An element not moved or sized since the last zoom is scaled from its
                            // unrounded bounds at 100 %, so zooming back gives back its place and size.
                            Tuple<Rectangle, RectangleF> kept;
                            RectangleF at = zoom_bounds.TryGetValue(ctl, out kept) && kept.Item1 == ctl.Bounds ? kept.Item2 : new RectangleF(ctl.Left * 100f / old_zoom, ctl.Top * 100f / old_zoom, ctl.Width * 100f / old_zoom, ctl.Height * 100f / old_zoom);
                            ctl.Bounds = Rectangle.Round(new RectangleF(at.X * new_zoom / 100, at.Y * new_zoom / 100, at.Width * new_zoom / 100, at.Height * new_zoom / 100));
                            zoom_bounds.Remove(ctl);
                            zoom_bounds.Add(ctl, Tuple.Create(ctl.Bounds, at));
                        }
                        side.Curnt_ZoomValue_For_Mypanel = (int)new_zoom;
                        side.Invalidate();
                    }
                }

                Currrnt_Zoom_Value = zoom_item;
                current_zoom_index = new_zoom;
                oldZoomIndex = new_zoom.ToString();
                toolStripLabel_zoom_value.Text = zoom_item;
                toolStripLabel_zoom_value_toolbar.Text = zoom_item;
                // The other zoom combos follow; their handlers set this index again, which is
                // then unchanged and raises nothing.
                if (toolStripCombo_ZOOM.SelectedIndex != View_toolstrip_combobox.SelectedIndex && View_toolstrip_combobox.SelectedIndex < toolStripCombo_ZOOM.Items.Count)
                {
                    toolStripCombo_ZOOM.SelectedIndex = View_toolstrip_combobox.SelectedIndex;
                }
                if (toolStripComboBox1.SelectedIndex != View_toolstrip_combobox.SelectedIndex && View_toolstrip_combobox.SelectedIndex < toolStripComboBox1.Items.Count)
                {
                    toolStripComboBox1.SelectedIndex = View_toolstrip_combobox.SelectedIndex;
                }
                if (canvas != null)
                {
                    panel13_SizeChanged(sender, e);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            if (shown) Show_hide_Main_panel_of_Card_Design(true);
        }

        /// <summary>
        /// Shows the card at 100 %.
        /// </summary>
        private void View_tsbtn_Actualsize_Click(object sender, EventArgs e)
        {
            Set_Actual_Size_Zoom_index_to_100();
        }

        /// <summary>
        /// Shows the card at the largest zoom that fits the design area.
        /// </summary>
        private void View_tsbtn_fittosize_Click(object sender, EventArgs e)
        {
            FIT_TO_WINDOW(true);
        }

        /// <summary>
        /// Picks the largest zoom item at which the whole side fits the design area with a 20 px
        /// margin (10 % when nothing fits). hide_panel hides the design panel during the change.
        /// </summary>
        public void FIT_TO_WINDOW(bool hide_panel)
        {
            try
            {
                if (canvas == null || Final_IDcard_Width <= 0 || Final_IDcard_Height <= 0) return;
                if (hide_panel) Show_hide_Main_panel_of_Card_Design(false);
                int avail_w = panel_card_design.ClientSize.Width - 40;
                int avail_h = panel_card_design.ClientSize.Height - 40;
                int fit_index = View_toolstrip_combobox.Items.Count - 1;
                for (int i = 0; i < View_toolstrip_combobox.Items.Count; i++)
                {
                    float z = float.Parse(Convert.ToString(View_toolstrip_combobox.Items[i]).Trim('%'));
                    if (Final_IDcard_Width * z / 100 <= avail_w && Final_IDcard_Height * z / 100 <= avail_h)
                    {
                        fit_index = i;
                        break;
                    }
                }
                View_toolstrip_combobox.SelectedIndex = fit_index;
                if (fit_index < toolStripCombo_ZOOM.Items.Count)
                {
                    toolStripCombo_ZOOM.SelectedIndex = fit_index;
                }
                panel13_SizeChanged(this, EventArgs.Empty);
                if (hide_panel) Show_hide_Main_panel_of_Card_Design(true);
            }
            catch (Exception ex)
            {
                if (hide_panel) Show_hide_Main_panel_of_Card_Design(true);
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion [Zoom]

        #region [Grid and rulers]

        /// <summary>
        /// Turns the grid lines of all sides on or off, following the selected side, and marks the
        /// grid buttons.
        /// </summary>
        private void View__chb_gridline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Mypanel sel_side = mainobj.Get_Selected_Side_Panel_Canvas();
                if (sel_side == null) return;
                bool show_grid = !sel_side.GRID;
                foreach (Mypanel side in new Mypanel[] { canvas, side2, In_Left_side, In_Rite_side })
                {
                    if (side == null) continue;
                    side.GRID = show_grid;
                    side.Invalidate();
                }
                toolStripMenuItem_view_gridlines.Checked = show_grid;
                Color btn_clr = show_grid ? Color.SkyBlue : Color.Transparent;
                toolStrip_GRID.BackColor = btn_clr;
                toolStripButton_grid.BackColor = btn_clr;
                toolStripButton_grid_2.BackColor = btn_clr;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Lines the rulers up with the shown side: the horizontal ruler starts at the side's left
        /// edge and is as wide as the side, the vertical one likewise for the top edge and height.
        /// </summary>
        public void Set_ruler_size_and_location(Mypanel side, EventArgs e)
        {
            try
            {
                if (side == null || side.Parent == null) return;
                // The side's place in panel_canvas is summed from the parents' locations, as the
                // screen positions lag behind while the ruler panels are being shown.
                Point side_pt = side.Location;
                for (Control p = side.Parent; p != null && p != panel_canvas; p = p.Parent) side_pt.Offset(p.Location);
                rulerControl_h_Wdt.Dock = DockStyle.None;
                rulerControl_V_Hgt.Dock = DockStyle.None;
                rulerControl_h_Wdt.SetBounds(side_pt.X - panel_Drawing_TOP.Left, 0, side.Width, panel_Drawing_TOP.Height);
                rulerControl_V_Hgt.SetBounds(0, side_pt.Y - panel_left.Top, panel_left.Width, side.Height);
                rulerControl_h_Wdt.Invalidate();
                rulerControl_V_Hgt.Invalidate();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion [Grid and rulers]

        #region [Themes]

        /// <summary>
        /// Applies a colour theme by name and remembers it: the form and menu take the theme
        /// colour, the focus colour is a lighter and the selected-side colour a darker shade of it;
        /// the banner and heading text (label_bnr_clr) a much darker one, to stay readable over the
        /// banner pattern. Unknown names give the default theme.
        /// </summary>
        public void SetStyle(string theme_name)
        {
            try
            {
                Color theme_clr;
                switch (theme_name)
                {
                    case "Azure": theme_clr = Color.FromArgb(215, 220, 240); break;
                    case "Theme2": theme_clr = Color.FromArgb(180, 215, 240); break;
                    case "Theme3": theme_clr = Color.FromArgb(200, 195, 155); break;
                    case "Theme4": theme_clr = Color.FromArgb(220, 170, 120); break;
                    case "Theme5": theme_clr = Color.FromArgb(220, 185, 175); break;
                    case "Dark": theme_clr = Color.FromArgb(140, 140, 140); break;
                    case "Nature": theme_clr = Color.FromArgb(195, 225, 185); break;
                    case "Dawn": theme_clr = Color.FromArgb(245, 215, 195); break;
                    case "Corn": theme_clr = Color.FromArgb(245, 235, 180); break;
                    case "Chocolate": theme_clr = Color.FromArgb(210, 180, 150); break;
                    case "Navy": theme_clr = Color.FromArgb(170, 185, 215); break;
                    default: theme_name = "default"; theme_clr = Color.FromArgb(240, 240, 240); break;
                }
                this.BackColor = theme_clr;
                menuStrip1.BackColor = theme_clr;
                new_clr_To_Focus = Color.FromArgb((theme_clr.R + 255) / 2, (theme_clr.G + 255) / 2, (theme_clr.B + 255) / 2);
                Selected_Side_Clr = Color.FromArgb(theme_clr.R * 3 / 5, theme_clr.G * 3 / 5, theme_clr.B * 3 / 5);
                label_bnr_clr = Color.FromArgb(theme_clr.R / 4, theme_clr.G / 4, theme_clr.B / 4);
                Temp_SEL_CLR = Selected_Side_Clr;
                color_change_according_theme();
                SAVE_My_theme_File(theme_name);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void defaultToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            SetStyle("default");
        }

        private void azureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetStyle("Azure");
        }

        private void theme2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetStyle("Theme2");
        }

        private void theme3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetStyle("Theme3");
        }

        private void theme4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetStyle("Theme4");
        }

        private void theme5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetStyle("Theme5");
        }

        private void Dark_theme_Click(object sender, EventArgs e)
        {
            SetStyle("Dark");
        }

        /// <summary>
        /// Gives the fill-mode radios of the card background tab the focus colour when checked.
        /// </summary>
        public void Set_card_back_radio_clr()
        {
            try
            {
                foreach (RadioButton rb in new RadioButton[] { card_rb_solidcolor, card_rb_gradient, card_rb_fillstyle, card_rb_image })
                {
                    rb.BackColor = rb.Checked ? new_clr_To_Focus : Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion [Themes]
    }
}
