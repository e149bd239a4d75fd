/*
 * Runs the template-picking dialog. It loads a chosen template file into four sample side panels,
 * clears their data and Excel bindings, applies the selected filter category and redraws the
 * preview. It also converts the width and height typed in mm, cm or inches into pixels at 96 per
 * inch to set the card size. MyTemplates_Load fills the filter list and the category, preset, unit
 * and alignment combos. After that, the preset and category handlers and Load_My_Sample keep
 * shared fields such as the MySample_Side_* panels, MySampleSide_Preset and
 * Current_Preview_Template_path in step. button1_Click hands the result to Form1.mainobj and
 * closes with OK, and most methods send any exception's message to Form1.mainobj.Message_Box_Log
 * rather than letting it escape.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;


namespace Project_ID_Card_Part1
{
    public partial class MyTemplates : Form
    {
        /// <summary>
        /// Loads the template behind the first selected template button into the sample side
        /// panels, then clears their data bindings, applies the filter category to their controls
        /// and redraws the preview. When Only_Unit_Change is set, the current sample is kept as it
        /// is and nothing is reloaded.
        /// </summary>
        private void Load_My_Sample()
        {
            if (Only_Unit_Change)
            {
                return;
            }
            else
            {
                try
                {
                    // The template panel is expected to hold only Template_button controls,
                    // because the typed foreach casts each child and a different control would
                    // throw into the outer catch.
                    System.Windows.Forms.Control.ControlCollection v_controls;
                    v_controls = this.f_Layout_Pnl_TEMPLATE.Controls;
                    //
                    foreach (Template_button v_template_butt in v_controls)
                    {
                        // Only the first button that is both selected and has a non-empty path is
                        // used, because the break at the end of this block stops the scan after
                        // it.
                        if (v_template_butt.MySelect && v_template_butt.FILE_PATH.Length > 0)
                        {
                            // The path is published in three places: the name box, the local
                            // preview path that the preset handler rewrites, and the main form's
                            // selected path that button1_Click extracts again.
                            this.textBox_temp_name.Text = v_template_butt.FILE_PATH;
                            Current_Preview_Template_path = v_template_butt.FILE_PATH;
                            Form1.mainobj.Sel_Template_Path = Current_Preview_Template_path;
                            ////
                            v_template_butt.bordercol = System.Drawing.Color.Transparent;
                            // The side panels below are replaced only when extraction succeeds; on
                            // failure the dialog result becomes Cancel and the previous sample
                            // panels stay in place.
                            if (OpenLog.File_Extractor(v_template_butt.FILE_PATH, false, true, false) == true)
                            {
                                MySampleSide_Card_Side_Fold = OpenLog.MyCard_SIDES_Orientation;
                                // Preview paging is reset to its first page: Prev is disabled and
                                // Next is enabled.
                                label_preview_note.Text = "F";
                                button_Prev.Enabled = false;
                                button_Next.Enabled = true;
                                v_template_butt.bordercol = Form1.mainobj.Temp_SEL_CLR;
                                // Hiding the handles and clearing the selection first stops a
                                // handle from pointing at a control on a panel that is about to be
                                // replaced.
                                PB.HideHandles();
                                PB.Selected_Control = null;


                                // The old side 1 panel, if any, is kept in frnt_bk_img_pnl before
                                // it is overwritten, and the back reference is cleared.
                                frnt_bk_img_pnl = null;
                                back_bk_img_pnl = null;
                                if (MySample_Side_1 != null)
                                {
                                    frnt_bk_img_pnl = MySample_Side_1;
                                }
                                // Control.Invoke runs the block on the thread that owns this
                                // form's handle and waits for it to finish, so the panel swap and
                                // the size fields are set before the code below reads them.
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    MySample_Side_1 = OpenLog.Side_1;
                                    MySample_Side_2 = OpenLog.Side_2;
                                    MySample_Side_Left = OpenLog.Side_3_LEFT;
                                    MySample_Side_Rite = OpenLog.Side_4_RITE;
                                    // Every side panel is given side 1's size and location so they
                                    // can be shown in turn in the same place.
                                    MySample_Side_2.Size = MySample_Side_Left.Size = MySample_Side_Rite.Size = MySample_Side_1.Size;
                                    MySample_Side_2.Location = MySample_Side_Left.Location = MySample_Side_Rite.Location = MySample_Side_1.Location;
                                    // The side 1 width and height are scaled by 96/25.4, the same
                                    // millimetre-to-pixel factor used in Assign_Card_Size; a width
                                    // of 254 gives 254 / 25.4 * 96 = 960.
                                    card_width_tobe_convert = (double)(MySample_Side_1.Width / 25.4) * 96;
                                    card_height_tobe_convert = (double)(MySample_Side_1.Height / 25.4) * 96;
                                }));

                                MyCard_name = OpenLog.MyCard_Name;
                                MyCard_Required_no_Sides = OpenLog.MyCard_Require_no_of_Sides;
                                // The fill mode, both fill colours, the style address and the
                                // background image with its layout are copied onto TempSide_1 and
                                // TempSide_2 only when both the target and the loaded side exist.
                                if (TempSide_1 != null && OpenLog.Side_1 != null)
                                {
                                    TempSide_1.MODE_FILLPATTERN = OpenLog.Side_1.MODE_FILLPATTERN;
                                    TempSide_1.FILL_COLOR_1 = OpenLog.Side_1.FILL_COLOR_1;
                                    TempSide_1.FILL_COLOR_2 = OpenLog.Side_1.FILL_COLOR_2;
                                    TempSide_1.STYLE_ADDRESS = OpenLog.Side_1.STYLE_ADDRESS;
                                    TempSide_1.MyCard_Image = OpenLog.Side_1.MyCard_Image;
                                    TempSide_1.MyCard_Image_ImageLayout = OpenLog.Side_1.MyCard_Image_ImageLayout;
                                }
                                if (TempSide_2 != null && OpenLog.Side_2 != null)
                                {
                                    TempSide_2.MODE_FILLPATTERN = OpenLog.Side_2.MODE_FILLPATTERN;
                                    TempSide_2.FILL_COLOR_1 = OpenLog.Side_2.FILL_COLOR_1;
                                    TempSide_2.FILL_COLOR_2 = OpenLog.Side_2.FILL_COLOR_2;
                                    TempSide_2.STYLE_ADDRESS = OpenLog.Side_2.STYLE_ADDRESS;
                                    TempSide_2.MyCard_Image = OpenLog.Side_2.MyCard_Image;
                                    TempSide_2.MyCard_Image_ImageLayout = OpenLog.Side_2.MyCard_Image_ImageLayout;
                                }
                            }
                            else
                            {
                                // Setting DialogResult on a form shown modally closes it, so a
                                // template that fails to load ends the dialog as cancelled.
                                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            }
                            break;
                        }
                    }
                    //
                    if (MySample_Side_1 == null)
                    {
                        // Nothing below can run without a side 1 panel, whether none was selected
                        // or none was ever loaded.
                        return;
                    }
                    /////////////////////////////////////////////////
                    try
                    {
                        // Clears dataset and Excel bindings on side 1 so a sample template starts
                        // unbound; column index -1 marks "no column". The type checks use exact
                        // GetType equality, so subclasses of these three types are not cleared.
                        foreach (System.Windows.Forms.Control v_control in MySample_Side_1.Controls)
                        {
                            if (v_control.GetType() != typeof(System.Windows.Forms.Label))
                            {
                                if (v_control.GetType() == typeof(OrientedTextLabel))
                                {
                                    ((OrientedTextLabel)v_control).DataSet = false;
                                    ((OrientedTextLabel)v_control).Datasetname = "";
                                    ((OrientedTextLabel)v_control).ExcelBinding = false;
                                    ((OrientedTextLabel)v_control).ExcelBinding_ColumnIndex = -1;
                                }
                                if (v_control.GetType() == typeof(T_PicBox))
                                {
                                    ((T_PicBox)v_control).DataSet = false;
                                    ((T_PicBox)v_control).Dataset_Address = "";
                                    ((T_PicBox)v_control).ExcelBinding = false;
                                    ((T_PicBox)v_control).ExcelBinding_ColumnIndex = -1;
                                }
                                if (v_control.GetType() == typeof(BarCode_PicBox))
                                {
                                    ((BarCode_PicBox)v_control).BARCODE_DATASET = false;
                                    ((BarCode_PicBox)v_control).BARCODE_DATASET_NAME = "";
                                    ((BarCode_PicBox)v_control).ExcelBinding = false;
                                    ((BarCode_PicBox)v_control).ExcelBinding_ColumnIndex = -1;
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    { Form1.mainobj.Message_Box_Log(ex.Message); }
                    //
                    if (MySample_Side_2 != null)
                    {
                        #region FOR SIDE_2
                        // Side 2 is cleared in its own try, so an exception on side 1 does not
                        // stop side 2 from being cleared.
                        try
                        {
                            foreach (System.Windows.Forms.Control v_control in MySample_Side_2.Controls)
                            {
                                if (v_control.GetType() != typeof(System.Windows.Forms.Label))
                                {
                                    if (v_control.GetType() == typeof(OrientedTextLabel))
                                    {
                                        ((OrientedTextLabel)v_control).DataSet = false;
                                        ((OrientedTextLabel)v_control).Datasetname = "";
                                        ((OrientedTextLabel)v_control).ExcelBinding = false;
                                        ((OrientedTextLabel)v_control).ExcelBinding_ColumnIndex = -1;
                                    }

                                    if (v_control.GetType() == typeof(T_PicBox))
                                    {
                                        ((T_PicBox)v_control).DataSet = false;
                                        ((T_PicBox)v_control).Dataset_Address = "";
                                        ((T_PicBox)v_control).ExcelBinding = false;
                                        ((T_PicBox)v_control).ExcelBinding_ColumnIndex = -1;
                                    }
                                    if (v_control.GetType() == typeof(BarCode_PicBox))
                                    {
                                        ((BarCode_PicBox)v_control).BARCODE_DATASET = false;
                                        ((BarCode_PicBox)v_control).BARCODE_DATASET_NAME = "";
                                        ((BarCode_PicBox)v_control).ExcelBinding = false;
                                        ((BarCode_PicBox)v_control).ExcelBinding_ColumnIndex = -1;
                                    }
                                }

                            }
                        }
                        catch (Exception ex)
                        { Form1.mainobj.Message_Box_Log(ex.Message); }
                        #endregion
                    }
                    //
                    string Cat = this.listView_Wed_Fltr.SelectedItems[0].Text;
                    // CHANGE_VALUE is applied to side 1 always, to side 2 only for two or more
                    // required sides, and to the left and right panels only for more than two
                    // sides, so a flat card touches side 1 alone.
                    foreach (System.Windows.Forms.Control v_control in MySample_Side_1.Controls)
                    {
                        Form1.mainobj.CHANGE_VALUE(v_control, Cat);
                    }
                    if (MyCard_Required_no_Sides > 1)
                    {
                        if (MySample_Side_2 != null)
                        {
                            foreach (System.Windows.Forms.Control v_control in MySample_Side_2.Controls)
                            {
                                Form1.mainobj.CHANGE_VALUE(v_control, Cat);
                            }
                        }
                    }
                    if (MyCard_Required_no_Sides > 2)
                    {
                        if (MySample_Side_Left != null)
                        {
                            foreach (System.Windows.Forms.Control v_control in MySample_Side_Left.Controls)
                            {
                                Form1.mainobj.CHANGE_VALUE(v_control, Cat);
                            }
                        }
                        if (MySample_Side_Rite != null)
                        {
                            foreach (System.Windows.Forms.Control v_control in MySample_Side_Rite.Controls)
                            {
                                Form1.mainobj.CHANGE_VALUE(v_control, Cat);
                            }
                        }
                    }
                    // A preview failure is logged on its own so that the loaded sample and its
                    // cleared bindings are kept.
                    try
                    {
                        New_Card_Preview();
                    }
                    catch (Exception ex)
                    { Form1.mainobj.Message_Box_Log(ex.Message); }

                }
                catch (Exception ex)
                { Form1.mainobj.Message_Box_Log(ex.Message); }
            }
        }

        /// <summary>
        /// Records the pointer position in the sample panel's own coordinates. The cast to Mypanel
        /// throws into the catch when the sender is any other control.
        /// </summary>
        private void MySample_Side_1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Mypanel panel = (Mypanel)sender;
                MyCursor_point = e.Location;
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        private void MySample_Mouse_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Makes the clicked sample panel the active card: "side1" gives 1, "side2" gives 2, and
        /// any other name leaves Active_SampleCard unchanged before the preview is redrawn.
        /// </summary>
        private void MySample_Side_1_Click(object sender, EventArgs e)
        {
            try
            {
                Mypanel panel = (Mypanel)sender;
                PB.HideHandles();
                PB.Selected_Control = null;
                if (panel.Name == "side1")
                {
                    Active_SampleCard = 1;
                }
                else if (panel.Name == "side2")
                {
                    Active_SampleCard = 2;
                }
                New_Card_Preview();
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Fills the category combo with every CARD_CATEGORY value in enum order; each branch of
        /// the mode checks adds the same values.
        /// </summary>
        public void Load_Card_Size()
        {
            // Clearing first keeps repeated calls from adding the categories twice.
            comboBox_category.Items.Clear();
            if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
            {
                if (VISI_SEL_OPTION == "S")
                {
                    foreach (CARD_CATEGORY v_category in System.Enum.GetValues(typeof(CARD_CATEGORY)))
                    {
                        comboBox_category.Items.Add(v_category);
                    }
                }
                else
                {
                    foreach (CARD_CATEGORY v_category in System.Enum.GetValues(typeof(CARD_CATEGORY)))
                    {
                        comboBox_category.Items.Add(v_category);
                    }
                }
            }
            else
            {
                foreach (CARD_CATEGORY v_category in System.Enum.GetValues(typeof(CARD_CATEGORY)))
                {
                    comboBox_category.Items.Add(v_category);
                }
            }
        }

        /// <summary>
        /// Fills the two alignment combos with every StringAlignment value and the border style
        /// combo with every DashStyle except Custom, then picks the first item of any combo with no
        /// selection.
        /// </summary>
        public void fill_cb_value()
        {
            foreach (StringAlignment name in Enum.GetValues(typeof(StringAlignment)))
            {
                // Only the vertical combo is checked for an existing value, yet both combos are
                // added to, so repeated calls stay free of duplicates only while the two combos
                // are filled together.
                if (!(Template_cb_vertical_align.Items.Contains(name)))
                {
                    Template_cb_horizotal_align.Items.Add(name);
                    Template_cb_vertical_align.Items.Add(name);
                }
            }
            foreach (DashStyle name in Enum.GetValues(typeof(DashStyle)))
            {
                // DashStyle.Custom is left out; it is the style that draws from a separately
                // supplied dash pattern.
                if (name != DashStyle.Custom)
                {
                    if (!(Templates_cb_borderstyle.Items.Contains(name)))
                    {
                        Templates_cb_borderstyle.Items.Add(name);
                    }
                }
            }
            if (Templates_cb_borderstyle.SelectedIndex == -1) Templates_cb_borderstyle.SelectedIndex = 0;

            if (Template_cb_vertical_align.SelectedIndex == -1) Template_cb_vertical_align.SelectedIndex = 0;
            if (Template_cb_horizotal_align.SelectedIndex == -1) Template_cb_horizotal_align.SelectedIndex = 0;
        }
        /// <summary>
        /// Shows the template picker and the preview area, with the reset-size note following the
        /// preview panel's visibility, and docks the templates panel to fill the form.
        /// </summary>
        public void Show_First_Screen_template_card_design()
        {
            try
            {
                panel_Templates.Visible = true;
                panel_all_prev.Visible = true;
                panel_note_reset_size_info.Visible = panel_all_prev.Visible;
                panel_Templates.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Hides the preview, the note and the template panels together, the reverse of
        /// Show_First_Screen_template_card_design.
        /// </summary>
        public void Show_Visitor_Option_Screen()
        {
            try
            {
                panel_all_prev.Visible = false;
                panel_note_reset_size_info.Visible = panel_all_prev.Visible;
                panel_Templates.Visible = false;
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Sizes the card-size group box to the height left after the fixed bands and makes the
        /// right preview pane 35% of the client width.
        /// </summary>
        public void Set_Preview_Panel_Width()
        {
            try
            {
                Size client_size = this.ClientRectangle.Size;
                //
                int total_height = client_size.Height;
                // The reserved height is the banner, the bottom bar and the unit panel plus two 20
                // pixel gaps; with a 700 pixel client, a 60 banner, a 50 bottom and a 40 unit
                // panel this is 190, leaving 510.
                int extra_height = this.panel_banner.Height + this.panel_bottom.Height + 20 + panel_unit_size_dim.Height + 20;
                int free_height = total_height - extra_height;

                // A floor of 100 keeps the group box usable when the form is very short.
                if (free_height < 100) { free_height = 100; }
                this.groupBox_card_size.Height = free_height;
                //
                int total_width = client_size.Width;

                // Multiplying before dividing keeps integer arithmetic from truncating 35 / 100 to
                // zero; a 1000 pixel client gives a 350 pixel pane.
                int set_width = (total_width * 35) / 100;
                panel_rite_prev_pane.Width = set_width;
                set_user_profile_width();
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        public void set_user_profile_width()
        {
        }
        /// <summary>
        /// Sets up the dialog on first show: colours and icon taken from the main form, the filter
        /// list, the combos and, outside wizard mode, the Excel table and the user profile control
        /// list.
        /// </summary>
        private void MyTemplates_Load(object sender, EventArgs e)
        {
            try
            {
                // this_form_load stays 1 while the controls below are filled and selected, and
                // goes back to 0 only after the category selection at 441.
                this_form_load = 1;
                //
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
                // The icon is read from the main form's resources under the designer key for a
                // form's own icon.
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.BackColor = Form1.mainobj.BackColor;
                panel_unit_size_dim.BackColor = Form1.mainobj.menuStrip1.BackColor;
                label_SEL_CATEGORY.BackColor = Form1.mainobj.menuStrip1.BackColor;
                label8.BackColor = Form1.mainobj.menuStrip1.BackColor;
                label_sel_card.BackColor = Form1.mainobj.menuStrip1.BackColor;

                label_SEL_CATEGORY.ForeColor = Form1.mainobj.label_bnr_clr;
                label8.ForeColor = Form1.mainobj.label_bnr_clr;
                Dpi_Helper.AdjustControlImagesDpiScale(this);
                //
                listView_Wed_Fltr.Items.Add("All Templates");
                foreach(var v_I in Form1.mainobj.WED_INV_TYPE_CATEGORY)
                {
                    listView_Wed_Fltr.Items.Add(v_I);
                }
                listView_Wed_Fltr.Items.Add("User Defined");
                listView_Wed_Fltr.Items[0].Selected = true;
                comboBox_CARD_SIDES.SelectedIndex = 1;
                Set_Preview_Panel_Width();
                // None keeps the dialog open until a button or a failed load sets a result.
                DialogResult = System.Windows.Forms.DialogResult.None;
                #region Label adjustment.
                this.label_no_ud_template_2.Anchor = AnchorStyles.Top | AnchorStyles.Left| AnchorStyles.Right;
                this.panel_view_pre_ud_btn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                #endregion Label adjustment.
                // button1_Click acts only while scren_counter is 0, so it is reset here.
                scren_counter = 0;
                label_no_ud_template_2.Text = Form1.mainobj.NO_User_Defined_Msg;
                Show_First_Screen_template_card_design();
                this.Text = Program.SOFTWARE_NAME;
                Form1.mainobj.Title_For_general_ID_CARD();
                button_Existing_Record.Visible = false;
                label_banner.Text = this.Text;
                label_banner.ForeColor = Form1.mainobj.label_bnr_clr;
                //
                if (From_Wizard)
                {
                }
                else
                {
                    // A table is taken from ExcelBatching only when one exists, so
                    // Excel_Temp_DataTable keeps its previous value otherwise.
                    if (ExcelBatching.MyExcel_Table != null)
                    {
                        Excel_Temp_DataTable = ExcelBatching.MyExcel_Table;
                    }
                    //
                    FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupName());
                    FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupTitle());
                    FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupComapnyName());
                    FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupComapnySlogan());
                    FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupAddress());
                    FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupPhoneNo());
                    FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupFaxNo());
                    FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupEmailID());
                    FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupWebSite());
                    FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupUniqueNo());
                    FUP_Control_List_Temp.Add(MyFillUserProfileClass.Get_FupPhoto());
                }
                Load_Card_Size();
                foreach (PRESET v_preset in System.Enum.GetValues(typeof(PRESET)))
                {
                    comboBox_preset.Items.Add(v_preset);
                }
                if (comboBox_preset.Items.Count > 0)
                {
                    // Index 2 is the preset the preset handler treats as custom, so the dialog
                    // opens with the width and height controls enabled.
                    comboBox_preset.SelectedIndex = 2; // Default size is Custom Size.
                }
                // Unit index 0 is millimetres in every conversion in this file.
                pv_cb_sizein.SelectedIndex = 0;
                comboBox_sides_num.SelectedIndex = 1;
                fill_cb_value();
                if (comboBox_category.Items.Count > 0)
                {
                    comboBox_category.SelectedIndex = 0;
                }
                this_form_load = 0;
                listView_Wed_Fltr.Items[0].Selected = true;
            }
            catch (Exception ex)
            {
                // Any setup failure is logged and the dialog is marked as cancelled.
                Form1.mainobj.Message_Box_Log(ex.Message);
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Converts the typed width and height into pixels at 96 per inch and stores the result in
        /// MyCard_Size, after copying the unit and the checked width and height to F1.
        /// </summary>
        public void Assign_Card_Size()
        {
            try
            {
                Select_ExportTemplate = false;
                //
                float card_width_cm = MySample_Side_1.Size.Width, card_height_cm = MySample_Side_1.Size.Height;
                float card_width = (float)numericUpDown_width.Value, card_height = (float)numericUpDown_height.Value;
                // Index 0 multiplies by 96/25.4 for millimetres, index 1 by ten times that for
                // centimetres, and index 2 by 96 for inches; 85.6 mm gives about 323.5 pixels. Any
                // other index leaves the raw typed numbers in place.
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    card_width = (float)((double)numericUpDown_width.Value * 3.7795276641845703);
                    card_height = (float)((double)numericUpDown_height.Value * 3.7795276641845703);
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    card_width = (float)((double)numericUpDown_width.Value * 37.7952766418457);
                    card_height = (float)((double)numericUpDown_height.Value * 37.7952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    card_width = (float)((double)numericUpDown_width.Value * 96);
                    card_height = (float)((double)numericUpDown_height.Value * 96);
                }
                F1.pv_cb_sizein.SelectedIndex = pv_cb_sizein.SelectedIndex;
                // F1 receives the typed values passed through its own min and max checks, while
                // MyCard_Size below is built from the unchecked pixel values.
                F1.card_nm_width.Value = F1.Check_min_max_card_width(numericUpDown_width.Value);
                F1.card_nm_height.Value = F1.Check_min_max_card_heigt(numericUpDown_height.Value);
                //
                MyCard_Size = new SizeF(card_width, card_height);
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Confirms the chosen template and closes with OK. Without a loaded sample or while the
        /// no-preview picture is visible, it shows a message and stays open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {

                #region For Sample
                if (scren_counter == 0)
                {
                    if (MySample_Side_1 == null) { Form1.mainobj.Message_Box_Show("Please select the template."); return; }
                    if (pictureBox_no_preview.Visible )
                    {
                        Form1.mainobj.Message_Box_Show("Please select a design."); return;
                    }
                    #region assign temps to orig
                    // Clears the handles and F1's selection so the main form does not keep a
                    // control from the previous card selected.
                    PB.HideHandles();
                    F1.c = null;
                    F1.Selected_Control = null;

                    #endregion
                    if (MySample_Side_1 != null)
                    {
                        // In single live mode the sample already loaded here is kept; the size is
                        // applied, the visitor flag and the profile fill are set, and the main
                        // canvas is shown.
                        if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                        {
                            Assign_Card_Size();
                            Form1.mainobj.VISITOR_SLIP_SEL = its_Visitor_Pass;
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            MyFillUserProfileClass.FillUserProfileEnable = true;
                            if (change_card_bk_n_values)
                            {
                                Form1.mainobj.Blank_Fresh_card = false;
                            }
                            Form1.mainobj.Show_Card_Canvas_And_Prop_Area(true);
                            // The start page, when open, is closed with OK too, so both dialogs
                            // report success together.
                            if (Start_page.st_page_box != null)
                            {
                                Start_page.st_page_box.DialogResult = DialogResult.OK;
                                Start_page.st_page_box.Close();
                            }
                        }
                        else
                        {
                            Form1.mainobj.RHS_Image_Set_to_Null();
                            Form1.mainobj.Reset_Draw_Tool_Colors();
                            Form1.mainobj.Reset_Symbol_Color();
                            // Other modes extract the selected template again from the main form's
                            // path, take the category from the filter list and derive the side
                            // count from the fold orientation.
                            OpenLog.File_Extractor(Form1.mainobj.Sel_Template_Path, false, false,false);
                            Invitation_type_Str = this.listView_Wed_Fltr.SelectedItems[0].Text;
                            MySampleSide_Card_Side_Fold = OpenLog.MyCard_SIDES_Orientation;
                            // Only_Front gives 1 side, HalfSide or HalfTop gives 2, and QuaterSide
                            // or QuaterTop gives 4; any other orientation leaves the previous
                            // count in place.
                            if (MySampleSide_Card_Side_Fold == Card_Orientation.Only_Front)
                            {
                                MyCard_Required_no_Sides = 1;
                            }
                            else if (MySampleSide_Card_Side_Fold == Card_Orientation.HalfSide | MySampleSide_Card_Side_Fold == Card_Orientation.HalfTop)
                            {
                                MyCard_Required_no_Sides = 2;
                            }
                            else if (MySampleSide_Card_Side_Fold == Card_Orientation.QuaterSide | MySampleSide_Card_Side_Fold == Card_Orientation.QuaterTop)
                            {
                                MyCard_Required_no_Sides = 4;
                            }
                            Form1.mainobj.SEL_ORIENT = MySampleSide_Card_Side_Fold;
                            if (change_card_bk_n_values)
                            {
                                Form1.mainobj.Blank_Fresh_card = false;
                            }
                            // The size is assigned after the orientation and side count are
                            // published, and before the dialog result closes the form.
                            Assign_Card_Size();
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            if (Start_page.st_page_box != null)
                            {
                                Start_page.st_page_box.DialogResult = DialogResult.OK;
                                Start_page.st_page_box.Close();
                            }
                            return;
                        }
                    }
                    else
                    {
                        Form1.mainobj.Message_Box_Show("Please select the template."); return;
                    }
                }
                #endregion For Sample
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        
        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// Turns AUTOSIZE on for every label on sides 1 and 2 whose exact type is
        /// OrientedTextLabel; the left and right panels are not touched.
        /// </summary>
        public void Font_Size_change()
        {
            try
            {
                Control c;
                if (MySample_Side_1 != null)
                {
                    foreach (System.Windows.Forms.Control ct_mp in MySample_Side_1.Controls)
                    {
                        c = ct_mp;
                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel label = (OrientedTextLabel)c;
                            label.AUTOSIZE = true;
                        }
                    }
                }

                if (MySample_Side_2 != null)
                {
                    foreach (System.Windows.Forms.Control ct_mp in MySample_Side_2.Controls)
                    {
                        c = ct_mp;
                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel label = (OrientedTextLabel)c;
                            label.AUTOSIZE = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Enables or disables the width, height, printer size, swap and apply controls together
        /// and sets the custom-size box to match, so disabling also unchecks it.
        /// </summary>
        public void Enable_Disable_size_width_height_ctrl(bool enable_disable)
        {
            try
            {
                numericUpDown_width.Enabled = enable_disable;
                numericUpDown_height.Enabled = enable_disable;
                button_get_size_printr.Enabled = enable_disable;
                button_swap.Enabled = enable_disable;
                button_apply.Enabled = enable_disable;
                checkBox_custom_size.Checked = enable_disable;
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Handles a preset change. When switching between horizontal and vertical presets it tries
        /// to load the matching template file by swapping letters in the file name, then applies
        /// the preset's preview and enables the matching size controls.
        /// </summary>
        private void comboBox_preset_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if(comboBox_preset.SelectedIndex==-1) { return; }
                Last_Preview_Template_path = "";
                PB.HideHandles(); PB.Red_Hide();
                bool preview_re_load = false;
                string MyPath = "";
                // Despite its name, my_new_preset holds the preset stored before this change,
                // while my_prev_preset holds the newly selected item.
                PRESET my_new_preset = MySampleSide_Preset;
                PRESET my_prev_preset = (PRESET)comboBox_preset.SelectedItem;
                // A template swap is tried only when neither preset is custom and the two differ.
                if (my_new_preset != PRESET.CUSTOM && my_prev_preset != PRESET.CUSTOM)
                {
                    if (my_new_preset != my_prev_preset) //it is not equal then show otherwise no need to refresh
                    {
                        // The path is lowercased, then every "h" in the file name becomes "v" (or
                        // every "v" becomes "h"), and each occurrence of that name in the path is
                        // replaced; "c:\t\card_h1.xml" becomes "c:\t\card_v1.xml".
                        MyPath = Current_Preview_Template_path; MyPath = MyPath.ToLower();
                        string NAME = Path.GetFileNameWithoutExtension(MyPath);
                        string newSampleName = "";
                        if (my_new_preset == PRESET.HORIZONTAL && my_prev_preset == PRESET.VERTICAL)
                        {
                            newSampleName = NAME.Replace("h", "v");
                            MyPath = MyPath.Replace(NAME, newSampleName);
                        }
                        else if (my_new_preset == PRESET.VERTICAL && my_prev_preset == PRESET.HORIZONTAL)
                        {
                            newSampleName = NAME.Replace("v", "h");
                            MyPath = MyPath.Replace(NAME, newSampleName);
                        }
                        // A reload happens only when the renamed file exists and the name actually
                        // changed; a name with no matching letter stays the same and is not
                        // reloaded.
                        if (File.Exists(MyPath))
                        {
                            preview_re_load = true;
                            if (NAME == newSampleName) { preview_re_load = false; }
                        }
                    }

                }
                if (preview_re_load)
                {
                    Current_Preview_Template_path = MyPath;
                    Populate_Single_UserDefined_Templates(MyPath);
                }
                // Landscape and portrait both end by refreshing the size list and recording
                // Last_Preset, then return early, so only the custom branch reaches
                // New_Card_Preview below.
                if (comboBox_preset.SelectedIndex == 0) // Landscape
                {
                    Show_Horz_preview();
                    // With custom size unchecked, the fixed-size list drives the size and the
                    // typed fields are disabled; with it checked, the category combo and the list
                    // are locked instead.
                    if (checkBox_custom_size.Checked == false)
                    {
                        Enable_Disable_size_width_height_ctrl(false);
                        comboBox_category.Enabled = true; this.listBox_card_size.Enabled = true;
                    }
                    else
                    {
                        comboBox_category.Enabled = false; this.listBox_card_size.Enabled = false;
                    }
                    MySampleSide_Preset = PRESET.HORIZONTAL;
                    listBox2_SelectedIndexChanged(sender, e); Last_Preset = MySampleSide_Preset;
                    return;
                }
                else if (comboBox_preset.SelectedIndex == 1) // Portrait
                {
                    show_vert_preview();
                    if (checkBox_custom_size.Checked == false)
                    {
                        Enable_Disable_size_width_height_ctrl(false);
                        comboBox_category.Enabled = true; this.listBox_card_size.Enabled = true;
                    }
                    else
                    {
                        comboBox_category.Enabled = false; this.listBox_card_size.Enabled = false;
                    }
                    MySampleSide_Preset = PRESET.VERTICAL;
                    listBox2_SelectedIndexChanged(sender, e); Last_Preset = MySampleSide_Preset;
                    return;
                }
                else if (comboBox_preset.SelectedIndex == 2) // Custom
                {
                    comboBox_category.Enabled = false; this.listBox_card_size.Enabled = false;
                    Enable_Disable_size_width_height_ctrl(true);


                    MySampleSide_Preset = PRESET.CUSTOM;
                    check_limit_of_card_size();
                }
                New_Card_Preview();

            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Handles a category change by refilling the size list for the chosen CARD_CATEGORY and,
        /// unless a custom size is checked, selecting the first size.
        /// </summary>
        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_category.SelectedIndex == -1) return;
                // Clearing the last preview path makes the preview start again from the first
                // sample of the new category.
                Last_Preview_Template_path = ""; //if user again change the category then show the first item sample
                // In unit-only mode the user's pick is undone: the combo goes back to the stored
                // category and its size list is refilled before returning.
                if (Only_Unit_Change)
                {
                    comboBox_category.SelectedItem = MySampleSide_CardCategory;
                    CardSize.Populate_ListBox_Acc_to_CardType(listBox_card_size, MySampleSide_CardCategory);
                    return;
                }
                MySampleSide_CardCategory = (CARD_CATEGORY)comboBox_category.SelectedItem;
                CardSize.Populate_ListBox_Acc_to_CardType(listBox_card_size, MySampleSide_CardCategory);
                if (Only_Unit_Change) return;
                if (listBox_card_size.Items.Count > 0)
                {
                    if (checkBox_custom_size.Checked == false)
                    {
                        listBox_card_size.SelectedIndex = 0;
                    }
                }
                if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                {
                    if ((CARD_CATEGORY)comboBox_category.SelectedItem == CARD_CATEGORY.PVC_Card)
                    {
                    }
                    else if ((CARD_CATEGORY)comboBox_category.SelectedItem == CARD_CATEGORY.Paper_Slip)
                    {
                    }
                }
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Builds the selected-size caption: a side-count title for custom sizes, or the selected
        /// list item's text otherwise, followed by width x height rounded to two places and the
        /// unit.
        /// </summary>
        public void set_card_size_on_label()
        {
            try
            {
                string set_card_size_str = "";
                string unit_format_Str = "mm";
                // The unit text follows the unit combo index and stays "mm" for any index other
                // than 1 or 2.
                if (pv_cb_sizein.SelectedIndex == 0) // "mm")
                {
                    unit_format_Str = "mm";
                }
                else if (pv_cb_sizein.SelectedIndex == 1) // "cm")
                {
                    unit_format_Str = "cm";
                }
                else if (pv_cb_sizein.SelectedIndex == 2) // "in")
                {
                    unit_format_Str = "in";
                }

                // For a custom size with 2 sides and 100 by 50 mm, the caption becomes "Folded
                // Card: 2 Sides (100 x 50 mm)"; a side count other than 1, 2 or 4 gives "Card
                // Size(".
                if (MySampleSide_Preset == PRESET.CUSTOM)
                {
                    set_card_size_str = "Card Size";
                    if (MyCard_Required_no_Sides == 1)
                    {
                        set_card_size_str = "Flat Card " ;
                    }
                    else if (MyCard_Required_no_Sides == 2)
                    {
                        set_card_size_str = "Folded Card: 2 Sides " ;
                    }
                    else if (MyCard_Required_no_Sides == 4)
                    {
                        set_card_size_str = "Folded Card: 4 Sides " ;
                    }
                    set_card_size_str += "(";
                }
                else
                {
                    // For presets the list item's text is used as is, with the size and closing
                    // parenthesis appended straight after it; with no selected item only the size
                    // and unit remain.
                    if (listBox_card_size.SelectedItem != null)
                    {
                        set_card_size_str = listBox_card_size.SelectedItem.ToString();
                    }
                }
                decimal card_width = numericUpDown_width.Value;
                decimal card_height = numericUpDown_height.Value;
                string card_width_str = "", card_height_str = "";
                // Math.Round on decimal rounds halves to even by default, and ToString uses the
                // current culture's decimal separator.
                card_width_str = Math.Round(card_width, 2).ToString();
                card_height_str = Math.Round(card_height, 2).ToString();
                string card_size_str = card_width_str + " x " + card_height_str;
                set_card_size_str = set_card_size_str + card_size_str + " " + unit_format_Str + ")";
                label_sel_card.Text = set_card_size_str;
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Rescales the controls on sides 1 and 2 when the typed card size changes, converting the
        /// new size to pixels as Assign_Card_Size does and measuring the old size from side 1.
        /// </summary>
        public void On_Card_Size_Change()
        {
            try
            {
                if (MySample_Side_1 == null) return;
                float new_card_w = 0f, new_card_h = 0f;
                if (pv_cb_sizein.SelectedIndex == 0) // "mm")
                {
                    new_card_w = (float)((double)numericUpDown_width.Value * 3.7795276641845703);
                    new_card_h = (float)((double)numericUpDown_height.Value * 3.7795276641845703);
                }
                else if (pv_cb_sizein.SelectedIndex == 1) // "cm")
                {
                    new_card_w = (float)((double)numericUpDown_width.Value * 37.7952766418457);
                    new_card_h = (float)((double)numericUpDown_height.Value * 37.7952766418457);
                }
                else if (pv_cb_sizein.SelectedIndex == 2) // "in")
                {
                    new_card_w = (float)((double)numericUpDown_width.Value * 96);
                    new_card_h = (float)((double)numericUpDown_height.Value * 96);
                }
                else
                {
                    // An unknown unit index stops here rather than passing a zero target size on.
                    return;
                }
                float card_width_int = MySample_Side_1.Size.Width, card_height_int = MySample_Side_1.Size.Height;
                // Side 1's current pixel size is the old size and the converted values are the new
                // one; only sides 1 and 2 are passed, with null for the other two panels.
                CardSize.SET_Control_Loc_N_Size_IF_Card_Size_Change(card_width_int, card_height_int, new_card_w, new_card_h, MySample_Side_1, MySample_Side_2, null, null, true, "BO", false);
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }
        
    }
}
