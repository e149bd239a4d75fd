using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Form1's card panel jobs: the Background tab (fill mode, colours, hatch, image) and showing the open card's values in the General tab.</summary>
    public partial class Form1
    {
        #region [Card background tab]

        /// <summary>
        /// A fill radio puts its mode on the active side. Image with no image chosen yet opens the
        /// file browser. While the background library applies its image, only the mode is noted.
        /// </summary>
        private void card_rb_fill_CheckedChanged(object sender, EventArgs e)
        {
            Set_card_back_radio_clr();
            if (!((RadioButton)sender).Checked) return;
            if (sender == card_rb_image && card_background_changed)
            {
                Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.IMAGE;
                return;
            }
            if (sender == card_rb_image && !File.Exists(card_txt_imgpath.Text.Trim()))
            {
                if (canvas != null && !loading_card && !Right_Side_Properties.RHS_Loading_Properties) card_btn_browse_Click(sender, e);
                return;
            }
            Apply_Card_Fill();
        }

        /// <summary>
        /// The "..." buttons: the colour is picked starting from the swatch's colour, shown in the
        /// swatch and put on the active side.
        /// </summary>
        private void card_btn_fillcolor_Click(object sender, EventArgs e)
        {
            try
            {
                Label swatch = sender == card_btn_solidcolor ? card_txt_solidcolor
                    : sender == card_btn_startcolor ? card_txt_startcolor
                    : sender == card_btn_endcolor ? card_txt_endcolor
                    : sender == card_btn_pencolor ? card_txt_pencolor : card_txt_backcolor;
                swatch.BackColor = Right_Side_Properties.GET_Color(swatch.BackColor, true, false);
                Apply_Card_Fill();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void card_cb_hatchstyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            Apply_Card_Fill();
        }

        /// <summary>
        /// Writes the fill chosen in the Background tab (checked radio, its colours, hatch style,
        /// gradient angle or image path) to the active side, repaints it and records an undo step.
        /// </summary>
        public void Apply_Card_Fill()
        {
            if (canvas == null || loading_card || Right_Side_Properties.RHS_Loading_Properties) return;
            try
            {
                Mypanel side = Get_Selected_Side_Panel_Canvas();
                if (side == null) return;
                if (card_rb_gradient.Checked)
                {
                    Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.GRADIENT;
                    Right_Side_Properties.RHS_Update_BackColor1 = card_txt_startcolor.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = card_txt_endcolor.BackColor;
                    Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(card_nm_gradientmode.SelectedItem ?? "0");
                }
                else if (card_rb_fillstyle.Checked)
                {
                    Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.STYLE;
                    Right_Side_Properties.RHS_Update_BackColor1 = card_txt_pencolor.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = card_txt_backcolor.BackColor;
                    Right_Side_Properties.RHS_MyCard_Style = Convert.ToString(card_cb_hatchstyle.SelectedItem ?? "BackwardDiagonal");
                }
                else if (card_rb_image.Checked)
                {
                    Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.IMAGE;
                    Right_Side_Properties.RHS_MyCard_Style = card_txt_imgpath.Text.Trim();
                }
                else
                {
                    Right_Side_Properties.RHS_MyCard_FillPattern = MODE_FILLPATTERN.SOLID_COLOR;
                    Right_Side_Properties.RHS_Update_BackColor1 = card_txt_solidcolor.BackColor;
                }
                Right_Side_Properties.UPDATE_VALUES(side, true);
                Change_card_bg_flag();
                Card_Image_Selected_Or_Not();
                // Shows the side's values again and enables only the buttons of its fill mode.
                CardRHS_Properties_TabControl_SelectedIndexChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Picks an image file as the active side's background, as the background library does
        /// with its image. When nothing is picked, the tab shows the side's fill again.
        /// </summary>
        private void card_btn_browse_Click(object sender, EventArgs e)
        {
            string path = "";
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = image_file_ext_filter;
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog(this) == DialogResult.OK) path = ofd.FileName;
            }
            if (path.Length == 0)
            {
                UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK();
                CardRHS_Properties_TabControl_SelectedIndexChanged(this, EventArgs.Empty);
                return;
            }
            try
            {
                Mypanel side = Get_Selected_Side_Panel_Canvas();
                card_background_changed = true;
                Reset_Backgroundsetting();
                card_rb_image.Checked = true;
                card_background_changed = false;
                card_txt_imgpath.Text = path;
                Image Bgimage2 = mainobj.Load_Image_From_File(path, true, false, false, false, "F");
                UC_colorwheel.UC_colorobj.Last_image_Load = path;
                UC_colorwheel.UC_colorobj.Backgroung_bitmap_ORG = (Image)Bgimage2.Clone();
                Right_Side_Properties.RHS_Mycard_Image = (Image)Bgimage2.Clone();
                Bgimage2.Dispose();
                card_cb_lmglayout.SelectedItem = side.MyCard_Image_ImageLayout;
                UC_colorwheel.UC_colorobj.textBox1.Text = path;
                UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                Apply_Card_Fill();
            }
            catch (Exception ex)
            {
                card_background_changed = false;
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void card_btn_slectlibrary_Click(object sender, EventArgs e)
        {
            Open_card_BackGround(false);
            CardRHS_Properties_TabControl_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The image layout (none, tile, centre, stretch, zoom) of the active side's background.
        /// </summary>
        private void card_cb_lmglayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (canvas == null || loading_card || Right_Side_Properties.RHS_Loading_Properties || card_cb_lmglayout.SelectedItem == null) return;
            try
            {
                Mypanel side = Get_Selected_Side_Panel_Canvas();
                if (side == null || side.MyCard_Image_ImageLayout == (Mycard_BG_Image_Style)card_cb_lmglayout.SelectedItem) return;
                side.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)card_cb_lmglayout.SelectedItem;
                side.Invalidate();
                Insert_in_undo_redo(false);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion [Card background tab]

        #region [Card general tab]

        /// <summary>
        /// Shows the open card's name, preset, category with its size list and size, unit, shape
        /// and border in the General tab, with the loading flags raised so no handler applies them back.
        /// </summary>
        public void Show_Card_Values_On_Panel()
        {
            bool mem_loading = loading_card, mem_rhs_loading = Right_Side_Properties.RHS_Loading_Properties;
            loading_card = true;
            Right_Side_Properties.RHS_Loading_Properties = true;
            try
            {
                card_txt_name.Text = MyCard_Name;
                card_cb_preset.SelectedItem = MyCard_Preset;
                card_cb_category.SelectedItem = MyCard_Category;
                CardSize.Populate_ListBox_Acc_to_CardType(listBox1, MyCard_Category);
                listBox1.SelectedItem = MyCard_Category_SubType;
                if (listBox1.SelectedIndex == -1 && listBox1.Items.Count > 0) listBox1.SelectedIndex = 0;
                last_size_list_sel = listBox1.SelectedIndex;
                if (pv_cb_sizein.SelectedIndex == -1) pv_cb_sizein.SelectedIndex = 0;
                // The radius box makes every side rounded when it changes, so it is set only for a
                // rounded card, before the radio copies it to the sides.
                if (MyCard_LabelSahpe == Lable_Shape.Rounded_Rectangle)
                {
                    numericUpDown_Card_Crnr_Radius.Value = Math.Max(numericUpDown_Card_Crnr_Radius.Minimum, Math.Min(numericUpDown_Card_Crnr_Radius.Maximum, MyCard_crnr_radius));
                    card_rb_rectround.Checked = true;
                }
                else card_rb_rectangle.Checked = true;
                SET_LAYOUT_Radio_Btns(true);
                if (canvas != null)
                {
                    checkBox_card_border.Checked = canvas.MyCard_Border;
                    numericUpDown19.Value = Math.Max(numericUpDown19.Minimum, Math.Min(numericUpDown19.Maximum, canvas.MyCard_Border ? canvas.BORDER_WIDTH : 0));
                    textBox_card_border_clr.BackColor = canvas.BORDER_COLOR;
                    comboBox_card_border_wdt.SelectedItem = canvas.BORDER_DASHSTYLE;
                }
                Card_border_color();
                Tempp_Width = card_nm_width.Value;
                Tempp_Height = card_nm_height.Value;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            loading_card = mem_loading;
            Right_Side_Properties.RHS_Loading_Properties = mem_rhs_loading;
        }

        /// <summary>
        /// A category picked by the user lists its sizes and applies the first one.
        /// </summary>
        private void card_cb_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading_card || card_cb_category.SelectedItem == null) return;
            CardSize.Populate_ListBox_Acc_to_CardType(listBox1, (CARD_CATEGORY)card_cb_category.SelectedItem);
            if (listBox1.Items.Count > 0) listBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// A horizontal or vertical preset picked by the user applies the selected list size in
        /// that layout; the custom preset keeps the size boxes.
        /// </summary>
        private void card_cb_preset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading_card || canvas == null || card_cb_preset.SelectedIndex == -1 || card_cb_preset.SelectedIndex == 2) return;
            listBox1_SelectedIndexChanged(sender, e);
        }

        #endregion [Card general tab]
    }
}
