/*
 * Builds and manages the wedding-invitation details and their side panels for the main card-design
 * form, and copies each detail text onto every side of the card. Thirteen fixed detail keys, each
 * paired with a string field on the form, feed two paths. Update_All_Wedding_Details_On_Canvas
 * writes them onto the card sides. Fill_and_Refresh_Wedding_Details_Flow_Panel rebuilds the
 * editable list of items in the details panel. The detail code shares the form's Activepanel and
 * MyCard_Active_Side state: it switches them per side and then restores them, and the number of
 * sides touched follows mainobj.SEL_ORIENT, as Get_Card_Side_According_Fold_Type also reports. The
 * rest are UI handlers for showing and hiding panels, picking colours, viewing image data, loading
 * templates in the background, and painting a hatched banner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Project_ID_Card_Part1.Forms;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        #region Add Label on Canvas
        #region Take Details as a input and generate a user control Card
        /// <summary>
        /// Creates one list item for a detail and adds it to mainobj.flowLayoutPanel_WED_DET. The
        /// item type depends on mainobj.USE_Invitation_Details_Form. Any exception is logged
        /// through Message_Box_Log rather than thrown, so a failed item leaves the rest of the list
        /// intact.
        /// </summary>
        public void Add_Wedding_Flow_Item(String det_Id_str, string det_value_str, bool create_new_control)
        {
            try
            {
                if (mainobj.USE_Invitation_Details_Form)
                {
                    // The ID and value are passed to the constructor and then set again as
                    // properties. The control's Name is set to the detail ID so it can later be
                    // looked up by that key.
                    var Item_UC = new Forms.A_Wedding.WED_Det_Text_UC(det_Id_str, det_value_str, create_new_control);
                    Item_UC.det_Id_str = det_Id_str;
                    Item_UC.det_value_str = det_value_str;
                    Item_UC.Name = det_Id_str;

                    mainobj.flowLayoutPanel_WED_DET.Controls.Add(Item_UC);
                }
                else
                {
                    // The item number is one more than the control count of this form's
                    // flowLayoutPanel_WED_DET. With three items already present the new one gets
                    // "4", and right after a Clear the first item gets "1".
                    String index_str = (flowLayoutPanel_WED_DET.Controls.Count + 1).ToString();
                    
                    var Item_UC = new Forms.A_Wedding.Wedding_Info_Text(det_Id_str, det_value_str, index_str);
                    Item_UC.det_Id_str = det_Id_str;
                    Item_UC.det_value_str = det_value_str;
                    Item_UC.Name = det_Id_str;

                    mainobj.flowLayoutPanel_WED_DET.Controls.Add(Item_UC);

                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }

        /// <summary>
        /// Pushes all thirteen detail strings onto the card with create_new_control set to true.
        /// Each detail therefore goes through new_cntrol_add and Change_Value on every side the
        /// current orientation uses, following the same key order as the flow-panel rebuild.
        /// </summary>
        public void Update_All_Wedding_Details_On_Canvas()
        {
            bool create_new_control = true;
            //------------------------------------------------------------------
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_Title", this.Fup_INV_Title_str, create_new_control);
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_Message", this.Fup_INV_Message_str, create_new_control);
            //------------------------------------------------------------------
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_TO_Recp", this.Fup_INV_TO_Recp_str, create_new_control);
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_Wed_OF", this.Fup_INV_Wed_OF_str, create_new_control);
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_WEDS", this.Fup_INV_WEDS_str, create_new_control);
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_Wed_WITH", this.Fup_INV_Wed_WITH_str, create_new_control);
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_Venue", this.Fup_INV_Venue_str, create_new_control);
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_Date", this.Fup_INV_Date_str, create_new_control);
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_Time", this.Fup_INV_Time_str, create_new_control);
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_Time_AT", this.Fup_INV_Time_AT_str, create_new_control);

            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_Extra", this.Fup_INV_Extra_str, create_new_control);
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_Contact", this.Fup_INV_Contact_str, create_new_control);
            this.Update_Default_Wedding_Details_Var_On_Canvas("Fup_INV_RSVP", this.Fup_INV_RSVP_str, create_new_control);
        }

        /// <summary>
        /// Rebuilds the wedding-details list from the current detail texts, one item per detail in
        /// the order Update_All_Wedding_Details_On_Canvas uses.
        /// </summary>
        public void Fill_and_Refresh_Wedding_Details_Flow_Panel(bool create_new_control)
        {
            // Invoke runs the rebuild on the thread that owns the form, so this method can be
            // called from a worker thread. Invoke blocks the caller until the rebuild finishes.
            this.Invoke(new MethodInvoker(delegate ()
            {
                try
                {
                    // Layout is suspended while the list is cleared and its thirteen items are
                    // re-added, so the panel lays itself out once at ResumeLayout instead of after
                    // every Add.
                    flowLayoutPanel_WED_DET.SuspendLayout();
                    // Clearing first keeps a rebuild from leaving duplicates, since every call
                    // adds all thirteen items again.
                    flowLayoutPanel_WED_DET.Controls.Clear();
                    Add_Wedding_Flow_Item("Fup_INV_Title", this.Fup_INV_Title_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_Message", this.Fup_INV_Message_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_TO_Recp", this.Fup_INV_TO_Recp_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_Wed_OF", this.Fup_INV_Wed_OF_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_WEDS", this.Fup_INV_WEDS_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_Wed_WITH", this.Fup_INV_Wed_WITH_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_Venue", this.Fup_INV_Venue_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_Date", this.Fup_INV_Date_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_Time", this.Fup_INV_Time_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_Time_AT", this.Fup_INV_Time_AT_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_Extra", this.Fup_INV_Extra_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_Contact", this.Fup_INV_Contact_str, create_new_control);
                    Add_Wedding_Flow_Item("Fup_INV_RSVP", this.Fup_INV_RSVP_str, create_new_control);
                    flowLayoutPanel_WED_DET.ResumeLayout();
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
            }));
        }

        #endregion

        /// <summary>
        /// When show_hide is true, collapses and hides Panel2 of mainobj.splitContainer_property;
        /// when false, expands and shows it. Manage_Right_Property_Slider is called after the
        /// change either way so it sees the new panel state.
        /// </summary>
        public void Collapse_Right_Property_Panel(bool show_hide)
        {
            try
            {
                mainobj.splitContainer_property.Panel2Collapsed = show_hide;

                if (show_hide)
                {
                    mainobj.splitContainer_property.Panel2.Hide();
                }
                else
                {
                    mainobj.splitContainer_property.Panel2.Show();
                }
                mainobj.Manage_Right_Property_Slider();
            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);

            }

        }

        /// <summary>
        /// Collapses or restores Panel1 of mainobj.splitContainer_visitor. button_INV_DETAILS is
        /// visible exactly while the panel is collapsed and hidden again once the panel is shown.
        /// Manage_Right_Property_Slider then runs on the new layout.
        /// </summary>
        public void Collapse_Wedding_Details_Side_Panel(bool show_hide)
        {
            try
            {

                mainobj.splitContainer_visitor.Panel1Collapsed = show_hide;

                if (show_hide)
                {
                    mainobj.button_INV_DETAILS.Visible = true;

                    mainobj.splitContainer_visitor.Panel1.Hide();
                }
                else
                {
                    mainobj.button_INV_DETAILS.Visible = false;

                    mainobj.splitContainer_visitor.Panel1.Show();
                }
                mainobj.Manage_Right_Property_Slider();
            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);

            }

        }


        /// <summary>
        /// Writes one detail value onto each card side the orientation uses: one side for
        /// Only_Front, two for HalfSide/HalfTop, and four for QuaterSide/QuaterTop. For each side
        /// it points Activepanel and MyCard_Active_Side at that side, then calls
        /// mainobj.new_cntrol_add (only if create_new_control) and mainobj.Change_Value. Any other
        /// orientation changes nothing.
        /// </summary>
        public void Update_Default_Wedding_Details_Var_On_Canvas(string det_Id_str, String det_value_str, bool create_new_control)
        {
            // Nothing is written when no panel is active, because the original Activepanel could
            // not be restored meaningfully.
            if (this.Activepanel == null) return;

            // The caller's active panel and side are saved here and restored after the try/catch.
            // Since the catch does not rethrow, they are restored even when a side fails part way.
            Mypanel o_actpnl = this.Activepanel;
            ACTIVE_SIDE o_act_side = this.MyCard_Active_Side;

            try
            {
                // When create_new_control is false this stays false for every side, so
                // Change_Value is always told that no new control was added.
                bool new_control_status = false;

                if (mainobj.SEL_ORIENT == Card_Orientation.Only_Front)
                {
                    this.Activepanel = this.canvas;
                    this.MyCard_Active_Side = ACTIVE_SIDE.Side_1;

                    if (create_new_control)
                        new_control_status = mainobj.new_cntrol_add(det_value_str, det_Id_str, null);

                    mainobj.Change_Value(det_value_str, det_Id_str, true, new_control_status);

                }
                else if (mainobj.SEL_ORIENT == Card_Orientation.HalfSide || mainobj.SEL_ORIENT == Card_Orientation.HalfTop)
                {
                    this.Activepanel = this.canvas;
                    this.MyCard_Active_Side = ACTIVE_SIDE.Side_1;

                    if (create_new_control)
                        new_control_status = mainobj.new_cntrol_add(det_value_str, det_Id_str, null);

                    mainobj.Change_Value(det_value_str, det_Id_str, true, new_control_status);
                    //------
                    this.Activepanel = this.side2;
                    this.MyCard_Active_Side = ACTIVE_SIDE.Side_2;

                    if (create_new_control)
                        new_control_status = mainobj.new_cntrol_add(det_value_str, det_Id_str, null);

                    mainobj.Change_Value(det_value_str, det_Id_str, true, new_control_status);



                }
                else if (mainobj.SEL_ORIENT == Card_Orientation.QuaterSide || mainobj.SEL_ORIENT == Card_Orientation.QuaterTop)
                {
                    this.Activepanel = this.canvas;
                    this.MyCard_Active_Side = ACTIVE_SIDE.Side_1;

                    if (create_new_control)
                        new_control_status = mainobj.new_cntrol_add(det_value_str, det_Id_str, null);

                    mainobj.Change_Value(det_value_str, det_Id_str, true, new_control_status);
                    //------
                    this.Activepanel = this.side2;
                    this.MyCard_Active_Side = ACTIVE_SIDE.Side_2;

                    if (create_new_control)
                        new_control_status = mainobj.new_cntrol_add(det_value_str, det_Id_str, null);

                    mainobj.Change_Value(det_value_str, det_Id_str, true, new_control_status);
                    //------
                    this.Activepanel = this.In_Left_side;
                    this.MyCard_Active_Side = ACTIVE_SIDE.Inner_Left;

                    if (create_new_control)
                        new_control_status = mainobj.new_cntrol_add(det_value_str, det_Id_str, null);

                    mainobj.Change_Value(det_value_str, det_Id_str, true, new_control_status);
                    //------
                    this.Activepanel = this.In_Rite_side;
                    this.MyCard_Active_Side = ACTIVE_SIDE.Inner_Right;

                    if (create_new_control)
                        new_control_status = mainobj.new_cntrol_add(det_value_str, det_Id_str, null);

                    mainobj.Change_Value(det_value_str, det_Id_str, true, new_control_status);
                }

            }
            catch (Exception Exx)
            {
                mainobj.Message_Box_Log(Exx.Message);
            }
            // Restores the saved panel and side so the user's current side selection is unchanged
            // after all sides have been written.
            Activepanel = o_actpnl;
            this.MyCard_Active_Side = o_act_side;
        }

        #endregion
        #region LHS

        /// <summary>
        /// Stores the chosen invitation type text in mainobj.WED_INV_TYPE_CATEGORY_STR.
        /// </summary>
        private void comboBox_INV_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty selection is forced to the first entry, which raises this event again
                // with index 0. If the list has no items, setting index 0 throws, and the
                // exception is logged.
                if (comboBox_INV_TYPE.SelectedIndex == -1)
                    comboBox_INV_TYPE.SelectedIndex = 0;

                mainobj.WED_INV_TYPE_CATEGORY_STR = comboBox_INV_TYPE.SelectedItem.ToString();
            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);

            }

        }

        /// <summary>
        /// Opens the template screen maximised. The tool-strip All Templates button also routes
        /// through this handler.
        /// </summary>
        private void button_Show_ALL_TEMPLATE_Click(object sender, EventArgs e)
        {
            Direct_open_template_Screen(sender, e, FormWindowState.Maximized);
        }

        /// <summary>
        /// Hides the left template panel and re-runs Manage_Right_Property_Slider for the new
        /// layout. The menu item is set to text-only, which is the style
        /// toolStripMenuItem_View_Templates_Click uses for the hidden state.
        /// </summary>
        private void button_Hide_LHS_TEMP_Click(object sender, EventArgs e)
        {
            panel_LHS_TEMPLATES.Visible = false;
            Manage_Right_Property_Slider();

            toolStripMenuItem_View_Templates.DisplayStyle = ToolStripItemDisplayStyle.Text;
        }

        private void toolStripMenuItem_Show_Left_Click(object sender, EventArgs e)
        {
            toolStripButton_In_Left_Click(sender, e);
        }

        private void toolStripMenuItem_Show_Right_Click(object sender, EventArgs e)
        {
            toolStripButton_In_Rite_Click(sender, e);
        }

        /// <summary>
        /// Toggles the left template panel. The menu item shows image and text while the panel is
        /// visible and text only while it is hidden, so its style mirrors the panel's visibility.
        /// </summary>
        private void toolStripMenuItem_View_Templates_Click(object sender, EventArgs e)
        {
            if (panel_LHS_TEMPLATES.Visible)
            {
                panel_LHS_TEMPLATES.Visible = false;
                toolStripMenuItem_View_Templates.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else
            {
                panel_LHS_TEMPLATES.Visible = true;
                toolStripMenuItem_View_Templates.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }

        private void Word_Art_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            DTool_Word_ART_Click(sender, e);
        }

        #endregion
        #region RHS
        /// <summary>
        /// color_pic_for_control is set to 7 before the guards, so it changes even when the handler
        /// returns early. Nothing else runs while Right_Side_Properties is loading properties or
        /// when no control is selected.
        /// </summary>
        private void label_SYMOUTLINE_CLR_Click(object sender, EventArgs e)
        {
            color_pic_for_control = 7;

            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties) return;
                if (Selected_Control == null) return;

                c = Selected_Control;

                // GET_Color starts from the label's current colour. Its result becomes both the
                // label's swatch and RHS_Border_Color, and UPDATE_VALUES then applies the
                // properties to the selected control.
                label_SYMOUTLINE_CLR.BackColor = Right_Side_Properties.GET_Color(label_SYMOUTLINE_CLR.BackColor, true, false);

                Right_Side_Properties.RHS_Border_Color = label_SYMOUTLINE_CLR.BackColor;

                Right_Side_Properties.UPDATE_VALUES(c, true);

            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);

            }


        }


        private void panel_Symbol_Prop_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion
        #region Data Section LHS
        /// <summary>
        /// Shows image data for the chosen source. Index 1 opens the selected series dataset and
        /// index 2 opens the Excel table viewer. Any other index does nothing.
        /// </summary>
        private void imageediting_btn_view_Click(object sender, EventArgs e)
        {
            try
            {
                if (imageediting_cb_selectsource.SelectedIndex == 1)
                {
                    string ed_series = Convert.ToString(imageediting_cb_series.SelectedItem);

                    // A blank or whitespace series name is rejected with a prompt instead of being
                    // passed to View_DataSet_f.
                    if (ed_series.Trim().Length > 0)
                    {
                        mainobj.View_DataSet_f(ed_series, textBox_img_path, true, true, 0);
                    }
                    else
                    {
                        Message_Box_Show("Please select the series.");
                    }
                }
                else if (imageediting_cb_selectsource.SelectedIndex == 2)
                {
                    ViewExcelBindTable Fview = new ViewExcelBindTable();
                    Fview.ReadOnly_List = false;
                    Fview.Show_Image_Browse_Panel = true;
                    Fview.selected_record_Column_index = image_cb_excel_row.SelectedIndex;
                    // The dialog gets a DataTable copy with both structure and rows, so edits
                    // inside it do not change ExcelBatching.MyExcel_Table directly.
                    Fview.ExcelBatching_Table = ExcelBatching.MyExcel_Table.Copy();
                    Fview.ShowDialog(this);

                    // When the dialog reports that the first row changed, the column combo box is
                    // repopulated. Its previous index is reapplied by position, so the selection
                    // keeps its place even if the item texts changed.
                    if (Fview.FirstRowModify)
                    {
                        int backup_index = image_cb_excel_row.SelectedIndex;
                        ExcelBatching.Help_Populate_Excel_ComboBox(ref image_cb_excel_row);
                        this.image_cb_excel_row.SelectedIndex = backup_index;
                    }

                    Fview.Dispose();
                    Fview = null;
                }
            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);

            }


        }

        #endregion
        #region thread for Load Templates in background
        /// <summary>
        /// Runs on the BackgroundWorker thread. It first loads the built-in templates (empty label,
        /// true) and then the user-defined ones under User_Defined_Template_Label.
        /// </summary>
        private void Load_Template_Thread_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Sample_Populate("", true);
                Sample_Populate(User_Defined_Template_Label, false);
            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);

            }

        }

        private void Load_Template_Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs after the worker finishes, successfully or not, and closes the alert window shown
        /// while templates load.
        /// </summary>
        private void Load_Template_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                alert.Close();
            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);

            }
        }
        #endregion

        #region it starts
        /// <summary>
        /// Switches the background-template menu item to text-only and collapses the right property
        /// panel through Collapse_Right_Property_Panel.
        /// </summary>
        private void button_Hide_RHS_Prop_Click(object sender, EventArgs e)
        {
            try
            {
                backGroundTemplateWindowToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                Collapse_Right_Property_Panel(true);
            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);

            }

        }

        /// <summary>
        /// Opens the view options window modally; the call returns only after it closes.
        /// </summary>
        private void toolStripButton_VIew_Click(object sender, EventArgs e)
        {
            Forms.A_Wedding.View_Options show_option_winout_ask = new Forms.A_Wedding.View_Options();
            show_option_winout_ask.ShowDialog();
        }

        private void toolStripButton_ALL_TEMPLATES_Click(object sender, EventArgs e)
        {
            button_Show_ALL_TEMPLATE_Click(sender, e);
        }

        /// <summary>
        /// Each card-side button below reuses the matching tool-strip handler, so both entry points
        /// share one code path.
        /// </summary>
        private void button_SEL_Front_Click(object sender, EventArgs e)
        {
            toolStripButton_Front_Side_Click(sender, e);
        }

        private void button_SEL_Left_Click(object sender, EventArgs e)
        {
            toolStripButton_In_Left_Click(sender, e);
        }

        private void button_SEL_Right_Click(object sender, EventArgs e)
        {
            toolStripButton_In_Rite_Click(sender, e);
        }

        private void button_SEL_Back_Click(object sender, EventArgs e)
        {
            toolStripButton_Back_Side_Click(sender, e);
        }

        private void toolStripButton_About_Us_Click(object sender, EventArgs e)
        {
            aboutUsToolStripMenuItem_Click(sender, e);
        }

        private void flowLayoutPanel_Themes_LHS_Paint(object sender, PaintEventArgs e)
        {

        }


        #endregion // it ends

        /// <summary>
        /// If the user leaves the numeric box with its text erased, the text is refilled from Value
        /// so the box never stays blank. A sender that is not a NumericUpDown throws on the cast,
        /// and the exception is logged.
        /// </summary>
        private void Drawtools_nm_corner_Leave(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown denc = (NumericUpDown)sender;

                if (((Control)sender).Text == "")
                {
                    ((Control)sender).Text = denc.Value.ToString();
                }

            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);

            }

        }

        /// <summary>
        /// Reports whether the active panel directly holds a text label. Only direct children are
        /// checked, and the type must be exactly OrientedTextLabel, so subclasses are not counted.
        /// The method returns false when no panel is active or when the loop throws.
        /// </summary>
        public bool Check_ANY_TEXT_Control_Is_Exist_On_Card()
        {
            bool text_control_exist = false;
            if (this.Activepanel == null) return text_control_exist;

            try
            {
                foreach (Control card_control in this.Activepanel.Controls)
                {
                    if (card_control.GetType() == typeof(OrientedTextLabel))
                    {
                        text_control_exist = true;
                        break;
                    }
                }
            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);
            }
            return text_control_exist;
        }


        /// <summary>
        /// Fills the rectangle from (0,0) to width by height with a ZigZag hatch of dark grey
        /// (64,64,64) lines over a near-white (250,252,253) background. The brush is disposed right
        /// after the fill.
        /// </summary>
        public void Screen_Banner_Painting(Graphics gr, int width, int height)
        {
            string aboutus_msg = "Card Vision (Version" + Application.ProductVersion +
             "), Jane Roe  :  Springfield.     For Internal Use Only @" + DateTime.Now.Year.ToString();

            Color rt_color = Color.FromArgb(64, 64, 64);
            Color lt_color = Color.FromArgb(250, 252, 253);
            HatchStyle hatchstyle = HatchStyle.ZigZag;
            try
            {

                HatchBrush brush = new HatchBrush(hatchstyle, rt_color, lt_color);

                gr.FillRectangle(brush, 0, 0, width, height);
                brush.Dispose();

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Shows the card-sides help window modally.
        /// </summary>
        private void button_help_Sides_Click(object sender, EventArgs e)
        {

            Forms.A_Wedding.Card_Sides_Help help = new Forms.A_Wedding.Card_Sides_Help();
            help.ShowDialog();
        }

        /// <summary>
        /// This function use for Tool - property to modify side reflaction
        /// </summary>
        public int Get_Card_Side_According_Fold_Type(Card_Orientation MyCard_SIDES_Orientation)
        {
            // Starts at 1 and becomes 2 for half folds or 4 for quarter folds, which matches the
            // number of sides Update_Default_Wedding_Details_Var_On_Canvas writes. For example,
            // HalfTop returns 2 and Only_Front returns 1.
            int card_side = 1;
            try
            {
                //-----
                if (MyCard_SIDES_Orientation == Card_Orientation.HalfSide || MyCard_SIDES_Orientation == Card_Orientation.HalfTop)
                {
                    if (card_side != 2)
                    {
                        card_side = 2;
                    }
                }
                else if (MyCard_SIDES_Orientation == Card_Orientation.QuaterSide || MyCard_SIDES_Orientation == Card_Orientation.QuaterTop)
                {
                    if (card_side != 4)
                    {
                        card_side = 4;
                    }
                }
                else
                {
                    card_side = 1;
                }


            }
            catch (Exception Ex)
            {
                mainobj.Message_Box_Log(Ex.Message);
            }
            return card_side;
        }

        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only on an explicit dispose, never on the
            // finalizer path, and then lets the base Form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
