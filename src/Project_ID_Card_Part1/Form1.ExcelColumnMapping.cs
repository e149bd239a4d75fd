/*
 * Applies fonts, colours, defaults and Excel column mappings to the labels and picture boxes on
 * the ID-card designer, and reads Excel workbooks into DataTables. Text labels on the main canvas
 * and the optional side panels share the form fields Text_Font and Text_Color, which the caller
 * sets before asking for a restyle. For the eleven user-profile fields (name through photo), the
 * lookups, the default titles and the Excel or series mapping arrays all use the same fixed set of
 * "Fup_" ids. Workbook loading has two paths: an OLE DB connection string built from the file
 * extension, used to list sheet names, and a ClosedXML reader that fills a DataSet with one table
 * per non-empty sheet. Nearly every method catches its own exceptions and passes the message to
 * mainobj.Message_Box_Log, so callers get a fallback value instead of an exception.
 */
namespace Project_ID_Card_Part1
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Windows.Forms;
    using ClosedXML.Excel;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies the shared Text_Font and/or Text_Color onto every OrientedTextLabel held directly
        /// by canvas, side2, In_Left_side and In_Rite_side; each flag is independent, so passing
        /// (true, false) changes only the font and leaves the colours as they were. Only the direct
        /// children of each panel are visited, so a label nested inside another child control is
        /// not restyled.
        /// </summary>
        private void ChangeFUP_Font_And_Color(bool Yes_Font_Change, bool Yes_Color_Change)
        {
            try
            {
                Control ctrl;
                // canvas has no null check, unlike the three panels below; if it is null the
                // exception goes to the catch, and the other panels are left unstyled for this
                // call.
                foreach (var ctrl_2_all in canvas.Controls)
                {
                    ctrl = (Control)ctrl_2_all;

                    // The exact-type comparison means a subclass of OrientedTextLabel does not
                    // match and keeps its old font and colour.
                    if (ctrl.GetType() == typeof(OrientedTextLabel))
                    {
                        // Both foreground colours get the same value, so after a colour change any
                        // two-colour effect the label draws shows as a single colour.
                        if (Yes_Color_Change)
                        {
                            ((OrientedTextLabel)ctrl).ForeColor1 = Text_Color;
                            ((OrientedTextLabel)ctrl).ForeColor2 = Text_Color;
                        }

                        if (Yes_Font_Change)
                        {
                            ((OrientedTextLabel)ctrl).TEXT_FONT = Text_Font;
                        }
                    }
                }

                // The second side and the two inner side panels may not exist for every card
                // layout, so each one is checked for null and for having children before it is
                // walked.
                if (this.side2 != null)
                {
                    if (this.side2.Controls.Count > 0)
                    {
                        foreach (var ctrl_2_all2 in side2.Controls)
                        {
                            ctrl = (Control)ctrl_2_all2;

                            if (ctrl.GetType() == typeof(OrientedTextLabel))
                            {
                                if (Yes_Color_Change)
                                {
                                    ((OrientedTextLabel)ctrl).ForeColor1 = Text_Color;
                                    ((OrientedTextLabel)ctrl).ForeColor2 = Text_Color;
                                }

                                if (Yes_Font_Change)
                                {
                                    ((OrientedTextLabel)ctrl).TEXT_FONT = Text_Font;
                                }
                            }
                        }
                    }
                }

                if (In_Left_side != null)
                {
                    if (In_Left_side.Controls.Count > 0)
                    {
                        foreach (var ctrl_2_all2 in In_Left_side.Controls)
                        {
                            ctrl = (Control)ctrl_2_all2;

                            if (ctrl.GetType() == typeof(OrientedTextLabel))
                            {
                                if (Yes_Color_Change)
                                {
                                    ((OrientedTextLabel)ctrl).ForeColor1 = Text_Color;
                                    ((OrientedTextLabel)ctrl).ForeColor2 = Text_Color;
                                }

                                if (Yes_Font_Change)
                                {
                                    ((OrientedTextLabel)ctrl).TEXT_FONT = Text_Font;
                                }
                            }
                        }
                    }
                }

                if (In_Rite_side != null)
                {
                    if (In_Rite_side.Controls.Count > 0)
                    {
                        foreach (var ctrl_2_all2 in In_Rite_side.Controls)
                        {
                            ctrl = (Control)ctrl_2_all2;
                            if (ctrl.GetType() == typeof(OrientedTextLabel))
                            {
                                if (Yes_Color_Change)
                                {
                                    ((OrientedTextLabel)ctrl).ForeColor1 = Text_Color;
                                    ((OrientedTextLabel)ctrl).ForeColor2 = Text_Color;
                                }

                                if (Yes_Font_Change)
                                {
                                    ((OrientedTextLabel)ctrl).TEXT_FONT = Text_Font;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the whole pass, so panels after the failing one keep their old
                // styling.
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #region UI_SETUP

        /// <summary>
        /// Each theme menu item only passes a fixed style name to SetStyle; the name strings must
        /// match whatever SetStyle expects.
        /// </summary>
        private void Nature_Theme_Click(object sender, EventArgs e)
        {
            SetStyle("Nature");
        }

        private void Dawn_theme_Click(object sender, EventArgs e)
        {
            SetStyle("Dawn");
        }

        private void corn_theme_Click(object sender, EventArgs e)
        {
            SetStyle("Corn");
        }

        private void Chocolate_theme_Click(object sender, EventArgs e)
        {
            SetStyle("Chocolate");
        }

        private void navy_Theme_Click(object sender, EventArgs e)
        {
            SetStyle("Navy");
        }

        #endregion
        private void Form1_Resize(object sender, EventArgs e)
        {
        }

        private void tabPageSwitcher1_Resize(object sender, EventArgs e)
        {
        }

        private void panel_drwaing_Resize(object sender, EventArgs e)
        {
        }



        #region STEP_2_EXCEL

        private void listBox_gp_mode_data_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Double-clicking a data grid cell has the same effect as clicking the view-Excel button,
        /// so both paths go through button_gp_view_excel_Click.
        /// </summary>
        private void listBox_gp_mode_data_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 as the row or column index; they are ignored so that
            // clicking a header to sort or resize does not open the view.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            this.button_gp_view_excel_Click(sender, new EventArgs());
        }

        #endregion

        /// <summary>
        /// The large open picture and the start-message label below both act as extra entry points
        /// to the New command and pass their own sender through.
        /// </summary>
        private void pictureBox_open_big_Click(object sender, EventArgs e)
        {
            this.newToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void label_start_msg_Click(object sender, EventArgs e)
        {
            this.newToolStripMenuItem_Click(sender, EventArgs.Empty);
        }


        /// <summary>
        /// Shows or hides the card editing area: true hides the start label and shows the property
        /// and template panels, false brings back the start label, as when a project closes.
        /// </summary>
        public void Show_Card_Canvas_And_Prop_Area(bool show_hide)
        {
            try
            {
                // The visitor split container on mainobj always follows the flag, in both
                // branches.
                mainobj.splitContainer_visitor.Visible = show_hide;

                if (show_hide)
                {
                    this.panel_start_label.Visible = false;
                    this.panel_RHS_prop.Visible = true;


                    // box_cal counts how many times the area has been shown;
                    // Manage_Right_Property_Slider runs only on the first show, and later shows
                    // only make the template panel visible again. Nothing here resets box_cal.
                    if (box_cal == 0)
                    {
                        mainobj.panel_LHS_TEMPLATES.Visible = true;
                        Manage_Right_Property_Slider();
                        box_cal++;
                    }
                    else
                    {
                        mainobj.panel_LHS_TEMPLATES.Visible = true;
                    }
                }
                else
                { // close project
                    // The hide path changes the start label and this form's panel_LHS_TEMPLATES,
                    // while the show path sets mainobj.panel_LHS_TEMPLATES.
                    this.panel_start_label.Visible = true;
                    this.panel_LHS_TEMPLATES.Visible = false;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Opens the template manager dialog only if at least one .wdr file exists under the
        /// application's Templates\All folder; otherwise it tells the user that no template has
        /// been made yet.
        /// </summary>
        private void ribbonButton_Mng_UD_Temp_Click(object sender, EventArgs e)
        {
            try
            {
                // The search is recursive, so templates in subfolders count. A missing
                // Templates\All folder throws DirectoryNotFoundException, which lands in the catch
                // and is logged instead of producing the "no template" message.
                var files = Directory.GetFiles(System.Windows.Forms.Application.StartupPath + @"\Templates\All", "*.wdr", SearchOption.AllDirectories);
                if (files.Length > 0)
                {
                    Project_ID_Card_Part1.Forms.Card_Creation_mode.Manage_Templates manage = new Project_ID_Card_Part1.Forms.Card_Creation_mode.Manage_Templates();
                    manage.ShowDialog();
                    if (manage.change_in_ud_temp)
                    {
                    }
                }
                else
                {
                    // This message is reached only when the folder exists but holds no .wdr file.
                    Message_Box_Show("You have not created any template yet.");
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Puts the ten profile text boxes back to their title captions, each passed through
        /// mainobj.Trim_Last_Colon_From_Title_Field; it uses the same field-to-title pairs that
        /// Get_Default_label_title_acc_to_ID returns for the Fup ids.
        /// </summary>
        public void SET_Myprofile_controls_Default_Value()
        {
            try
            {
                // Filling is turned off before the boxes are written, so whatever
                // FillUserProfileEnable controls is off while the defaults are being set.
                MyFillUserProfileClass.FillUserProfileEnable = false;
                MyFillUserProfileClass.FupName.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Name);
                MyFillUserProfileClass.FupTitle.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Position);
                MyFillUserProfileClass.FupCompanyName.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Comp_Name);
                MyFillUserProfileClass.FupCompanySlogan.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Slogan);
                MyFillUserProfileClass.FupAddress.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Address);
                MyFillUserProfileClass.FupPhoneNo.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Phone);
                MyFillUserProfileClass.FupFaxNo.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Fax);
                MyFillUserProfileClass.FupEmailID.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Email);
                MyFillUserProfileClass.FupWebsite.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Website);
                MyFillUserProfileClass.FupUniqueNo.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Id_Num);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Returns the default caption for a profile control id, or the blank default image path
        /// for Fup_Photo; an id not among the eleven listed returns "". The checks are independent
        /// ifs, and only one can match a given id.
        /// </summary>
        public string Get_Default_label_title_acc_to_ID(string Prop_Name)
        {
            string textval = "";

            try
            {
                if (Prop_Name == "Fup_Photo")
                {
                    // textval is still "" at this point, so this test always passes and Fup_Photo
                    // always gets mainobj.blank_def_img_path.
                    if (textval == "" || !File.Exists(textval))
                    {
                        textval = mainobj.blank_def_img_path;
                    }
                }

                // Ids are compared with ==, which is case-sensitive, so "fup_name" does not match
                // and gives "".
                if (Prop_Name == "Fup_Name")
                {
                    textval = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Name);
                }

                if (Prop_Name == "Fup_Title")
                {
                    textval = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Position);
                }

                if (Prop_Name == "Fup_Company")
                {
                    textval = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Comp_Name);
                }

                if (Prop_Name == "Fup_CompanySlogan")
                {
                    textval = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Slogan);
                }

                if (Prop_Name == "Fup_Address")
                {
                    textval = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Address);
                }

                if (Prop_Name == "Fup_PhoneNO")
                {
                    textval = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Phone);
                }

                if (Prop_Name == "Fup_FaxNo")
                {
                    textval = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Fax);
                }

                if (Prop_Name == "Fup_EmailID")
                {
                    textval = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Email);
                }

                if (Prop_Name == "Fup_Website")
                {
                    textval = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Website);
                }

                if (Prop_Name == "Fup_UniqueNo")
                {
                    textval = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Id_Num);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return textval;
        }

        /// <summary>
        /// Depth-first search of a TreeView node collection for the first node whose Name equals
        /// searchtext exactly. Each node is tested before its children, and its children before its
        /// next sibling; for example, with roots A (child B) and C, the order is A, B, C.
        /// </summary>
        public TreeNode GetNodeByName(TreeNodeCollection nodes, string searchtext)
        {
            TreeNode NodeFound = null;
            try
            {
                bool Found = false;
                // If nodes is null, foreach throws; the catch logs it and the method returns null,
                // the same result as a failed search.
                foreach (TreeNode node in nodes)
                {
                    if (node.Name == searchtext)
                    {
                        // We have to return the node and break out of the foreach loop
                        Found = true;
                        NodeFound = node;
                        return NodeFound;
                    }
                    else if (!Found)
                    {
                        // The recursion goes down through every level, and a match found deep in
                        // the tree returns at once through all the calls.
                        NodeFound = GetNodeByName(node.Nodes, searchtext);
                        if (NodeFound != null)
                        {
                            return NodeFound;
                        }
                    }
                }
                // We did not find the node
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Same depth-first walk as GetNodeByName, but it matches the displayed Text instead of
        /// Name, so two nodes with the same caption give back whichever comes first in that order.
        /// </summary>
        public TreeNode GetNodeByText(TreeNodeCollection nodes, string searchtext)
        {
            TreeNode NodeFound = null;
            try
            {
                bool Found = false;
                foreach (TreeNode node in nodes)
                {
                    if (node.Text == searchtext)
                    {
                        // We have to return the node and break out of the foreach loop
                        Found = true;
                        NodeFound = node;
                        return NodeFound;
                    }
                    else if (!Found)
                    {
                        NodeFound = GetNodeByText(node.Nodes, searchtext);
                        if (NodeFound != null)
                        {
                            return NodeFound;
                        }
                    }
                }
                // We did not find the node
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Reports the MyControl_visible flag of the label or picture box with the given id on the
        /// currently selected card side; an id that is not found gives true.
        /// </summary>
        public bool Get_Control_State_Is_Visible_Or_Not(string ctrl_id)
        {
            // The default is true, so a caller cannot tell an unknown id from a visible control.
            bool return_boolean = true;
            try
            {
                Mypanel m = mainobj.Get_Selected_Side_Panel_Canvas();
                foreach (var x in m.Controls)
                {
                    Control c = (Control)x;
                    // Plain Label children are skipped; only OrientedTextLabel and T_PicBox,
                    // matched by exact type, carry an id and a visibility flag.
                    if (c.GetType() != typeof(Label))
                    {
                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            if (ctrl_id == ((OrientedTextLabel)c).MyControl_IDname)
                            {
                                // The loop has no break, so if two controls share an id the one
                                // later in the Controls collection decides the result.
                                return_boolean = ((OrientedTextLabel)c).MyControl_visible;
                            }
                        }
                        else if (c.GetType() == typeof(T_PicBox))
                        {
                            if (ctrl_id == ((T_PicBox)c).MyControl_IDname)
                            {
                                return_boolean = ((T_PicBox)c).MyControl_visible;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return return_boolean;
        }

        #region all_EVENT_STEP_2

        public void Select_Row_IN_Exl_Mode_Rite_List(int row_index)
        {

        }

        /// <summary>
        /// Records where one profile field gets its data in Excel or group mode: an Excel column
        /// number, a named series, or neither. It then copies the eleven per-field values into the
        /// two mapping arrays, at index 0 (Fup_Name) through index 10 (Fup_Photo).
        /// </summary>
        public void Set_Excel_CB_Val_Index(string ctrl_id, bool ds_is_excel, int xl_col_number, bool ds_is_series, string dataset_name, bool refresh_data_and_load_again)
        {
            try
            {
                // Outside GroupLiveMode (read from this form) and ExcelMode (read from mainobj)
                // the call does nothing, not even the refresh at the end.
                if (this.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    // Yes started
                }
                else
                {
                    return;
                }

                // A null ctrl_id throws here and is logged; an id that contains "Fup" but is not
                // one of the eleven changes no field, but the arrays are still rewritten from
                // their current values.
                if (ctrl_id.Contains("Fup"))
                {
                    if (ctrl_id == "Fup_Name")
                    {
                        // Each field stores -1 as its column when its data does not come from
                        // Excel. The series name is kept only when ds_is_series is true; otherwise
                        // it is cleared. For example, (Fup_Name, false, 3, true, "S") gives
                        // excel_cbvalue_1 = -1 and ser_cbvalue_1 = "S".
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_1 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_1 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_1 = "";
                            }
                        }
                        else
                        {
                            // With Excel as the source, the column number is stored as given and
                            // the series name is cleared, so a field never holds both a column and
                            // a series.
                            excel_cbvalue_1 = xl_col_number;
                            ser_cbvalue_1 = "";
                        }
                    }
                    if (ctrl_id == "Fup_Title")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_2 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_2 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_2 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_2 = xl_col_number;
                            ser_cbvalue_2 = "";
                        }
                    }
                    if (ctrl_id == "Fup_Company")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_3 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_3 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_3 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_3 = xl_col_number;
                            ser_cbvalue_3 = "";
                        }
                    }
                    if (ctrl_id == "Fup_CompanySlogan")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_4 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_4 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_4 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_4 = xl_col_number;
                            ser_cbvalue_4 = "";
                        }
                    }
                    if (ctrl_id == "Fup_Address")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_5 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_5 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_5 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_5 = xl_col_number;
                            ser_cbvalue_5 = "";
                        }
                    }
                    if (ctrl_id == "Fup_PhoneNO")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_6 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_6 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_6 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_6 = xl_col_number;
                            ser_cbvalue_6 = "";
                        }
                    }
                    if (ctrl_id == "Fup_FaxNo")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_7 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_7 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_7 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_7 = xl_col_number;
                            ser_cbvalue_7 = "";
                        }
                    }
                    if (ctrl_id == "Fup_EmailID")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_8 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_8 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_8 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_8 = xl_col_number;
                            ser_cbvalue_8 = "";
                        }
                    }
                    if (ctrl_id == "Fup_Website")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_9 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_9 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_9 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_9 = xl_col_number;
                            ser_cbvalue_9 = "";
                        }
                    }
                    if (ctrl_id == "Fup_UniqueNo")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_10 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_10 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_10 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_10 = xl_col_number;
                            ser_cbvalue_10 = "";
                        }
                    }
                    if (ctrl_id == "Fup_Photo")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_11 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_11 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_11 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_11 = xl_col_number;
                            ser_cbvalue_11 = "";
                        }
                    }

                    // The arrays must have at least eleven slots. Array position is the field
                    // order from Fup_Name to Fup_Photo, so readers of these arrays depend on that
                    // fixed order.
                    list_of_selected_col_index[0] = excel_cbvalue_1;
                    list_of_selected_col_index[1] = excel_cbvalue_2;
                    list_of_selected_col_index[2] = excel_cbvalue_3;
                    list_of_selected_col_index[3] = excel_cbvalue_4;
                    list_of_selected_col_index[4] = excel_cbvalue_5;
                    list_of_selected_col_index[5] = excel_cbvalue_6;
                    list_of_selected_col_index[6] = excel_cbvalue_7;
                    list_of_selected_col_index[7] = excel_cbvalue_8;
                    list_of_selected_col_index[8] = excel_cbvalue_9;
                    list_of_selected_col_index[9] = excel_cbvalue_10;
                    list_of_selected_col_index[10] = excel_cbvalue_11;


                    // Series names go into a parallel array in the same positions as the column
                    // numbers, and "" there means no series for that field.
                    list_of_selected_SER_index[0] = ser_cbvalue_1;
                    list_of_selected_SER_index[1] = ser_cbvalue_2;
                    list_of_selected_SER_index[2] = ser_cbvalue_3;
                    list_of_selected_SER_index[3] = ser_cbvalue_4;
                    list_of_selected_SER_index[4] = ser_cbvalue_5;
                    list_of_selected_SER_index[5] = ser_cbvalue_6;
                    list_of_selected_SER_index[6] = ser_cbvalue_7;
                    list_of_selected_SER_index[7] = ser_cbvalue_8;
                    list_of_selected_SER_index[8] = ser_cbvalue_9;
                    list_of_selected_SER_index[9] = ser_cbvalue_10;
                    list_of_selected_SER_index[10] = ser_cbvalue_11;
                }

                // The refresh runs even when the mode check inside the Fup block made no changes,
                // as long as the caller asked for it.
                if (refresh_data_and_load_again)
                {
                    this.Refresh_Group_Mode_List("MUST");
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        public void Refresh_Group_Mode_List(string control_id_name)
        {
        }
        #endregion

        /// <summary>
        /// The refresh button uses the same "MUST" id that Set_Excel_CB_Val_Index passes.
        /// </summary>
        private void button_refresh_gp_data_Click(object sender, EventArgs e)
        {
            this.Refresh_Group_Mode_List("MUST");
        }

        public void Manage_Visitor_Details_ON_CARD_Function()
        {
        }

        public void Manage_Visitor_Details_ON_CARD()
        {
        }


        /// <summary>
        /// Returns the screen size in logical pixels, read from the desktop device context through
        /// GetDeviceCaps; if that fails, it returns the form's own size instead.
        /// </summary>
        public System.Drawing.Size Get_Screen_Size()
        {
            System.Drawing.Size sz_screen = this.Size;
            System.Drawing.Graphics graphics = null;
            try
            {
                // IntPtr.Zero as the window handle gives a Graphics for the whole desktop, so the
                // sizes describe the screen and not this form.
                graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero);


                // Use this in Windows Forms
                IntPtr desktop = graphics.GetHdc();
                // HORZRES and VERTRES give the size after display scaling; at 125% on a 1920x1080
                // panel, for example, they give 1536x864.
                int LogicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.VERTRES);
                int LogicalScreenWidth = GetDeviceCaps(desktop, (int)DeviceCap.HORZRES);

                graphics.Dispose();
                sz_screen = new System.Drawing.Size(LogicalScreenWidth, LogicalScreenHeight);
                return sz_screen;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            // Reached only after an exception, and returns the form's Size that was stored at the
            // start.
            return sz_screen;
        }

        /// <summary>
        /// Works out display scaling as physical height divided by logical height; for example,
        /// 1080 / 864 gives 1.25, meaning 125%. If the call fails, it returns 1, meaning no
        /// scaling.
        /// </summary>
        public float getScalingFactor()
        {
            System.Drawing.Graphics graphics = null;
            try
            {
                graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero);


                // Use this in Windows Forms
                IntPtr desktop = graphics.GetHdc();
                int LogicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.VERTRES);
                int PhysicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);

                int LogicalScreenWidth = GetDeviceCaps(desktop, (int)DeviceCap.HORZRES);
                int PhysicalScreenWidth = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPHORZRES);

                // Only the heights are used for the ratio; the integers are cast to float so the
                // division is not truncated to a whole number.
                float ScreenScalingFactor = (float)PhysicalScreenHeight / (float)LogicalScreenHeight;


                graphics.Dispose();

                return ScreenScalingFactor; // 1.25 = 125%
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            // 1 is used so that callers who multiply by the factor keep their sizes unchanged
            // after a failure.
            return 1;
        }



        /// <summary>
        /// True only when the first T_PicBox on Activepanel with the given id has its visibility
        /// flag set; a missing id or a hidden match both give false.
        /// </summary>
        public bool Check_Image_Control_Is_Visible_On_Card(string ctrl_ID)
        {
            bool ret = false;
            try
            {
                foreach (var ctrl_2_all in Activepanel.Controls)
                {
                    if (ctrl_2_all.GetType() == typeof(T_PicBox))
                    {
                        // The break stops at the first picture box with that id, so any later
                        // duplicates are never looked at.
                        if (((T_PicBox)ctrl_2_all).MyControl_IDname == ctrl_ID)
                        {
                            if (((T_PicBox)ctrl_2_all).MyControl_visible)
                            {
                                ret = true;
                            }

                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Returns true when a T_PicBox with the given id exists on Activepanel. When
        /// make_it_visible is set, it also shows the box, selects it, and loads either its current
        /// image path or the new imagepath into it.
        /// </summary>
        public bool Check_Image_Control_Is_Exist_On_Card(string ctrl_ID, bool make_it_visible, string imagepath)
        {
            bool ret = false;
            try
            {
                foreach (var ctrl_2_all in Activepanel.Controls)
                {
                    if (ctrl_2_all.GetType() == typeof(T_PicBox))
                    {
                        if (((T_PicBox)ctrl_2_all).MyControl_IDname == ctrl_ID)
                        {
                            // The result says only that the control exists; it does not depend on
                            // whether the visible or image steps below succeed.
                            ret = true;

                            // Selecting through pb after setting the visibility flag lets the
                            // selection logic see the control as visible and update the shown X,
                            // Y, W and H values.
                            if (make_it_visible)
                            {
                                ((T_PicBox)ctrl_2_all).MyControl_visible = true;

                                // it will also update the X Y and W H values
                                pb.SelectControl((Control)ctrl_2_all, new EventArgs());

                                // An empty imagepath keeps the control's current Image_Location
                                // and only reports it through activepanel_image_path; no image is
                                // reloaded.
                                if (imagepath == "")
                                {
                                    activepanel_image_path(((T_PicBox)ctrl_2_all).Image_Location);
                                }
                                else
                                {
                                    ((T_PicBox)ctrl_2_all).Image_Location = imagepath;

                                    // A failure while loading or processing the image is logged
                                    // here, so the path is still reported afterwards and the
                                    // method still returns true.
                                    try
                                    {
                                        // The loaded image is first cloned into the original-image
                                        // slot and then passed through Image_Processor together
                                        // with every effect setting of the control, so the shown
                                        // image keeps the box's current grayscale, rotation,
                                        // colour and shape options.
                                        Image imgg = mainobj.Load_Image_From_File(imagepath, true, false, false, false, "T");

                                        // The previous original image is released before the new
                                        // clone replaces it; the temporary loaded image is
                                        // disposed after both copies are made from it.
                                        mainobj.Dispose_TPIC_IMG_Org_img(((T_PicBox)ctrl_2_all));

                                        ((T_PicBox)ctrl_2_all).A_GRAPHIC_IMAGE_ORG = (Image)imgg.Clone();
                                        ((T_PicBox)ctrl_2_all).GRAPHIC_IMAGE_TEST = Image_Processor.GET_MyPictureBox_Image(imgg, ((T_PicBox)ctrl_2_all).GrayScale, ((T_PicBox)ctrl_2_all).SEPIA, ((T_PicBox)ctrl_2_all).FIV, ((T_PicBox)ctrl_2_all).FIH, ((T_PicBox)ctrl_2_all).IMAGE_HUE, (int)((T_PicBox)ctrl_2_all).Rotational_Angle, ((T_PicBox)ctrl_2_all).BRITNESS, ((T_PicBox)ctrl_2_all).CONTRAST, ((T_PicBox)ctrl_2_all).IMAGE_TRANSPRANCY, ((T_PicBox)ctrl_2_all).IMAGE_rgbR, ((T_PicBox)ctrl_2_all).IMAGE_rgbG, ((T_PicBox)ctrl_2_all).IMAGE_rgbB, imgg.Width, imgg.Height, ((T_PicBox)ctrl_2_all).Invert_Color, true, ((T_PicBox)ctrl_2_all).Image_Shape, false, true, false);
                                        imgg.Dispose();
                                        imgg = null;
                                    }
                                    catch (Exception ex)
                                    {
                                        mainobj.Message_Box_Log(ex.Message);
                                    }

                                    // activepanel_image_path gets the new path even if loading it
                                    // failed.
                                    activepanel_image_path(imagepath);
                                }
                            }

                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// True when Activepanel holds an OrientedTextLabel, matched by exact type, whose id equals
        /// ctrl_ID.
        /// </summary>
        public bool Check_TEXT_Control_Is_Exist_On_Card(string ctrl_ID)
        {
            bool ret = false;

            // With no active panel there is nothing to search, so false is returned before the try
            // block.
            if (Activepanel == null)
            {
                return ret;
            }

            try
            {
                foreach (var ctrl_2_all in Activepanel.Controls)
                {
                    Control ctrl = (Control)ctrl_2_all;
                    if (ctrl.GetType() == typeof(OrientedTextLabel))
                    {
                        if (((OrientedTextLabel)ctrl).MyControl_IDname == ctrl_ID)
                        {
                            ret = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Builds an OLE DB connection string for an Excel file from its extension and stores it in
        /// ole_db_connectionString, where ToExcelsSheetList reads it later. The extension check
        /// ignores case, so ".xlsx" and ".XLSX" are treated the same.
        /// </summary>
        private string collect_Con_for_excel_OLE_DB(string szFileExtension, string szPath)
        {
            switch (szFileExtension.ToUpper())
            {
                // Legacy .xls files use the Jet 4.0 provider. HDR=NO makes the provider treat the
                // first row as data and name the columns itself.
                case ".XLS":
                    this.ole_db_connectionString =
@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=
                                        " + szPath + @";Extended Properties=""Excel 8.0;HDR=NO;""";
                    break;
                // .xlsx files use the ACE 12.0 provider, opened read-only with Mode=Read and
                // ReadOnly=True, also with HDR=NO.
                case ".XLSX":
                    this.ole_db_connectionString =
@"Provider=Microsoft.ACE.OLEDB.12.0;OLE DB Services=0;Data Source=
                                        " + szPath + @";Mode=Read;Extended Properties=""Excel 12.0 xml;ReadOnly=True;HDR=NO;""";
                    break;
            }

            // Any other extension leaves the field unchanged, so the string returned is whatever
            // an earlier call stored, or the field's starting value.
            return this.ole_db_connectionString;
        }

        /// <summary>
        /// Lists the worksheet names of the workbook that the stored ole_db_connectionString points
        /// to, so collect_Con_for_excel_OLE_DB must run first for the same file. Errors are logged,
        /// and the result is an empty or partial list.
        /// </summary>
        public List<string> ToExcelsSheetList(string excelFilePath)
        {
            List<string> sheetNames = new List<string>();
            try
            {
                // The using block closes the connection even when reading the schema throws.
                using (var conn = new OleDbConnection(this.ole_db_connectionString))
                {
                    conn.Open();
                    // Get the data table containg the schema
                    DataTable dt = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    // Add the sheet name to the string array.
                    foreach (DataRow row in dt.Rows)
                    {
                        // The Excel providers report worksheets with a "$" in their table names,
                        // so entries without one are skipped; the names are kept with the "$".
                        if (!row["TABLE_NAME"].ToString().Contains("$"))
                        {
                            continue;
                        }

                        string worksheet = row["TABLE_NAME"].ToString();
                        sheetNames.Add(row["TABLE_NAME"].ToString());
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return sheetNames;
        }

        /// <summary>
        /// Reads every worksheet that has at least one used column into its own DataTable inside
        /// Excel_Data. The first row gives the column names, and every later row becomes a DataRow
        /// of strings. Date and time cells are turned into text using their own display format
        /// where possible.
        /// </summary>
        public string Read_Excel_File_OPEN_XML(string File_name, ref DataSet Excel_Data)
        {
            try
            {
                List<string> sheetNames = new List<string>();
                try
                {
                    int firstSheetCount = 1;

                    // ClosedXML opens the file directly, so this path does not need the OLE DB
                    // connection string.
                    using (XLWorkbook workBook = new XLWorkbook(File_name))
                    {
                        // Loop through the Worksheets in the WorkBook can start
                        for (int xxx = 1; xxx <= workBook.Worksheets.Count; xxx++)
                        {
                            string sheetName = "";
                            string TableName = "";
                            // Worksheet numbers in ClosedXML start at 1, so the loop runs from 1
                            // to Count inclusive.
                            sheetName = workBook.Worksheet(xxx).Name;

                            // A "$" is appended when missing so that sheet names have the same
                            // form as the OLE DB names from ToExcelsSheetList.
                            if (sheetName.Contains("$"))
                            {
                                //
                            }
                            else
                            {
                                sheetName = sheetName + "$";
                            }

                            sheetNames.Add(sheetName);

                            IXLWorksheet workSheet = workBook.Worksheet(xxx);

                            // Sheets with no used column are skipped entirely, so Excel_Data can
                            // hold fewer tables than the workbook has sheets.
                            if (workSheet.LastColumnUsed() == null)
                            {
                                //
                            }
                            else
                            {
                                // The table name has every "$" removed, so "Data$" becomes the
                                // table "Data".
                                TableName = sheetName;
                                TableName = TableName.Replace("$", "");

                                //create a new DataTable using the same name as the sheet
                                System.Data.DataTable dt = new System.Data.DataTable(TableName);
                                bool firstRow = true;


                                //loop through the worksheet rows
                                string outColumn = "";
                                int name_duplicate_column_inc = 0;

                                // The last used column fixes the width of both the header and the
                                // data rows, so a row with fewer filled cells still yields that
                                // many values.
                                int columhightIndex = workSheet.LastColumnUsed().ColumnNumber();
                                // The header row gives the column names; the data rows follow it.
                                foreach (IXLRow row in workSheet.Rows())
                                {
                                    //use the first row to add columns to the DataTable
                                    if (firstRow)
                                    {
                                        var columns = workSheet.Columns(1, columhightIndex);
                                        foreach (IXLCell cell in row.Cells(1, columhightIndex))
                                        {
                                            IXLCell iXLCell = cell;
                                            // A blank header cell gives an empty name, which
                                            // DataColumnCollection.Add replaces with a generated
                                            // name such as "Column1".
                                            if (iXLCell.Value != null)
                                            {
                                                outColumn = iXLCell.Value.ToString();
                                            }
                                            else
                                            {
                                                outColumn = "Untitled";
                                            }
                                            try
                                            {
                                                // Adding the first row's values as columns means
                                                // that row never appears as data in the table.
                                                dt.Columns.Add(outColumn);
                                            }
                                            catch (Exception ex)
                                            {
                                                // On a duplicate header, a number is appended until
                                                // the name is free. inc_asy stays at 1, so a second
                                                // "Name" becomes "Name1", and if "Name1" is already
                                                // taken it becomes "Name11".
                                                if (ex.GetType() == typeof(System.Data.DuplicateNameException))
                                                {
                                                    // Get a non-duplicate column name
                                                    int inc_asy = 1;
                                                    while (true)
                                                    {
                                                        // Appending to outColumn itself builds up the suffix
                                                        // on each try.
                                                        outColumn = outColumn + inc_asy;
                                                        try
                                                        {
                                                            dt.Columns.Add(outColumn);
                                                            break;
                                                        }
                                                        catch (Exception lskx)
                                                        {
                                                            if (lskx.GetType() == typeof(DuplicateNameException))
                                                            {
                                                            }
                                                        }
                                                    }
                                                }

                                                mainobj.Message_Box_Log(ex.Message);
                                            }
                                        }

                                        // The header pass is done only once; continue skips the
                                        // data handling for this row.
                                        firstRow = false;
                                        continue;
                                    }

                                    //add rows to DataTable.
                                    dt.Rows.Add();

                                    // i is the DataTable column index, starting at 0, while the
                                    // worksheet cells start at column 1.
                                    int i = 0;
                                    foreach (IXLCell cell in row.Cells(1, columhightIndex))
                                    {
                                        string outVal = "";
                                        IXLCell iXLCell = cell;

                                        IXLWorksheet ws = workSheet;
                                        // The raw value is used as a fallback; it stays in outVal
                                        // if the format handling below throws.
                                        outVal = iXLCell.Value.ToString();

                                        try
                                        {
                                            // The cell's formatted text is split on '-'. The
                                            // format handling depends on what comes after the
                                            // first '-' and on whether it contains ']'.
                                            string mt = ws.Cell(iXLCell.Address).GetFormattedString();
                                            var format = mt.Split(new char[] { '-' });
                                            // Only text containing a '-' is checked for date or
                                            // time handling; other text takes the plain branch
                                            // further down.
                                            if (format.Length > 1)
                                            {
                                                string valstr = format[1];
                                                var splitdt_For_Any_Format = valstr.Split(new char[] { ']' });
                                                // If the part after the first '-' also contains ']',
                                                // the text after that ']' is treated as a date or
                                                // time pattern. For "a-b]dd/mm/yyyy", for example,
                                                // the pattern is "dd/mm/yyyy".
                                                if (splitdt_For_Any_Format.Length >= 2)
                                                {
                                                    // Its Date Time Value
                                                    double num = double.Parse(iXLCell.Value.ToString());

                                                    System.DateTime dteDob = System.DateTime.FromOADate(num);

                                                    outVal = iXLCell.Value.ToString();

                                                    // A 'd' in the pattern is read as having a date
                                                    // part; patterns without one take the time-only
                                                    // branch below.
                                                    bool is_cell_date_time_type = splitdt_For_Any_Format[1].Contains("d");
                                                    if (is_cell_date_time_type)
                                                    {
                                                        string get_valid_date_time_format = splitdt_For_Any_Format[1];

                                                        // With a time part present, every 'm' first becomes
                                                        // month 'M', and then any 'M' next to a colon goes
                                                        // back to minute 'm'. For example, "d/m/yyyy h:mm"
                                                        // becomes "d/M/yyyy h:mm", and Excel's "AM/PM"
                                                        // becomes the .NET "tt".
                                                        if (splitdt_For_Any_Format[1].Contains("AM") || splitdt_For_Any_Format[1].Contains("PM") || splitdt_For_Any_Format[1].Contains(":"))
                                                        {
                                                            // Order matters here: the blanket change to 'M' has
                                                            // to come first, or the colon rules would have no
                                                            // "MM" left to turn back into minutes.
                                                            splitdt_For_Any_Format[1] = splitdt_For_Any_Format[1].Replace('m', 'M');
                                                            splitdt_For_Any_Format[1] = splitdt_For_Any_Format[1].Replace(":MM", ":mm");
                                                            splitdt_For_Any_Format[1] = splitdt_For_Any_Format[1].Replace("MM:", "mm:");
                                                            splitdt_For_Any_Format[1] = splitdt_For_Any_Format[1].Replace(":M", ":m");
                                                            splitdt_For_Any_Format[1] = splitdt_For_Any_Format[1].Replace("M:", "m:");
                                                            splitdt_For_Any_Format[1] = splitdt_For_Any_Format[1].Replace("AM/PM", "tt");

                                                            outVal = dteDob.ToString(splitdt_For_Any_Format[1]);
                                                        }
                                                        else
                                                        {
                                                            // A date-only pattern needs just the month fix, so
                                                            // "dd/mm/yyyy" becomes "dd/MM/yyyy".
                                                            splitdt_For_Any_Format[1] = splitdt_For_Any_Format[1].Replace('m', 'M');
                                                            outVal = dteDob.ToString(splitdt_For_Any_Format[1]);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A time-only pattern with AM or PM keeps only the
                                                        // text before its first space and adds " tt", so
                                                        // "h:mm AM/PM" becomes "h:mm tt".
                                                        if (splitdt_For_Any_Format[1].Contains("AM") || splitdt_For_Any_Format[1].Contains("PM"))
                                                        {
                                                            System.DateTime dteDobbbb = System.DateTime.FromOADate(double.Parse(outVal));
                                                            var splitdt_For_Any_Format_Forcefully = splitdt_For_Any_Format[1].Split(new char[] { ' ' });
                                                            string get_valid_date_time_format = splitdt_For_Any_Format_Forcefully[0] + " tt";
                                                            outVal = dteDobbbb.ToString(get_valid_date_time_format);
                                                        }
                                                        else
                                                        {
                                                            // Otherwise the default DateTime text is split at
                                                            // spaces into a date part and a time part.
                                                            string mist = dteDob.ToString();
                                                            var splitdt_For_Any_Format_Forcefully = mist.Split(new char[] { ' ' });
                                                            // The literal is compared against the date text the
                                                            // current culture produces for an OLE Automation
                                                            // value with no whole days. When it matches, the
                                                            // value is a pure time and only the time part is
                                                            // kept; in any other culture format the test fails
                                                            // and the date is kept.
                                                            if (splitdt_For_Any_Format_Forcefully[0] == "30-12-1899")
                                                            {
                                                                outVal = splitdt_For_Any_Format_Forcefully[1];
                                                            }
                                                            else
                                                            {
                                                                outVal = splitdt_For_Any_Format_Forcefully[0] + " " + splitdt_For_Any_Format_Forcefully[1];
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // If there is a '-' but no ']' after it, the pieces
                                                    // are joined back with '-', which gives the
                                                    // formatted text trimmed; for example, "A-B "
                                                    // becomes "A-B".
                                                    outVal = "";
                                                    for (int inc = 0; inc < format.Length; inc++)
                                                    {
                                                        outVal = outVal + format[inc];
                                                        if (inc < format.Length - 1)
                                                        {
                                                            outVal = outVal + "-";
                                                        }
                                                    }

                                                    outVal = outVal.Trim();
                                                }
                                            }
                                            else
                                            {
                                                // Without any '-', Text cells keep their raw value
                                                // and all other types take the formatted text, which
                                                // is format[0] because nothing was split.
                                                if (iXLCell.DataType.ToString() == "Text")
                                                {
                                                    outVal = iXLCell.Value.ToString();
                                                }
                                                else
                                                {
                                                    outVal = format[0];
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            mainobj.Message_Box_Log(ex.Message);
                                        }

                                        // Each value goes into the newest row, the one just added
                                        // for this worksheet row.
                                        dt.Rows[dt.Rows.Count - 1][i] = outVal;
                                        i++;
                                        // This stops the row from writing past the table's column
                                        // count.
                                        if (i >= dt.Columns.Count)
                                        {
                                            break;
                                        }
                                    }
                                }

                                // The table is added to the caller's DataSet, which the ref
                                // parameter lets callers fill in place; sheets read before a
                                // failure stay in it.
                                Excel_Data.Tables.Add(dt);
                                dt.Dispose();
                                firstSheetCount++;
                            }
                        }

                        workBook.Dispose();
                    } // using workbook
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                // Failures inside the workbook handling are caught and logged by the inner
                // handler, so "Close" is returned only when this outer handler is the one that
                // catches.
                return "Close";
            }

            // "OK" is returned even when the inner handler has logged an error, so callers should
            // check how many tables Excel_Data holds and not rely on the status alone.
            return "OK";
        }
    }
}
