/*
 * Handles the card designer's side switching, canvas redraws, barcode rebuilding, binding-index
 * refresh and text and word-art edits for this form. The side buttons set MyCard_Active_Side and
 * Activepanel, then call Show_Selected_Card_Side_On_Canvas, which hides the other side panels,
 * shows the chosen one and reloads the right-hand property pane while mainobj.loading_card is
 * true. Several methods share state such as Selected_Control, c, Activepanel and the front, back,
 * inner-left and inner-right panels (canvas, side2, In_Left_side, In_Rite_side). Most methods
 * catch their own exceptions and pass the message to mainobj.Message_Box_Log instead of
 * rethrowing, so a failure leaves any work done before it in place.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Linq;
namespace Project_ID_Card_Part1 {
    public partial class Form1 : Form {
        /// <summary>
        /// Rebuilds the eleven form-field binding slots for the active side and copies them into
        /// list_of_selected_col_index and list_of_selected_SER_index. It runs only in GroupLiveMode
        /// or ExcelMode. The slot fields are not reset first, so a field with no control on this
        /// side keeps its earlier value. For example, a Fup_Title label bound to Excel column 3
        /// gives excel_cbvalue_2 = 3, ser_cbvalue_2 = "" and list_of_selected_col_index[1] = 3.
        /// </summary>
        public void Update_refresh_GP_mod_Ser_Exl_Index() {
            try {
                // 20210824_07_30 refresh the excel/serial/Group-Dataset ASSIGNED index in mem for "Front Pic Control"
                if ((MyCard_StartPage_Option != StartPage_Option.GroupLiveMode) && (MyCard_StartPage_Option != StartPage_Option.ExcelMode)) {return;}
                // Starts from the front canvas and switches to side2 or an inner panel to match
                // the active side. The Side_2 test reads this form's MyCard_Active_Side, while the
                // inner-side tests read mainobj.MyCard_Active_Side.
                System.Windows.Forms.Control.ControlCollection controls = canvas.Controls; if (MyCard_Active_Side == ACTIVE_SIDE.Side_2) { controls = side2.Controls; } else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Left) { controls = In_Left_side.Controls; } else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Right) { controls = In_Rite_side.Controls; }
                foreach (Control ctrl in controls) {
                    // The exact-type comparison skips only plain Label instances, not types
                    // derived from Label.
                    if (ctrl.GetType() == typeof(System.Windows.Forms.Label)) { continue; } // Skip the label - here only other control is important.
                    // These locals are reset for every control, so binding values from one control
                    // never carry over to the next.
                    string MyControl_IDname = ""; Boolean use_excel = false; Int32 use_excel_column = -1; Boolean use_ser = false; string ser_address = "";
                    if (ctrl.GetType() == typeof(OrientedTextLabel)) {OrientedTextLabel LB = ((OrientedTextLabel)(object)ctrl); MyControl_IDname = LB.MyControl_IDname; use_excel = LB.ExcelBinding; use_excel_column = LB.ExcelBinding_ColumnIndex; use_ser = LB.DataSet; ser_address = LB.Datasetname;}// Its Text Label
                    if (ctrl.GetType() == typeof(T_PicBox)) {T_PicBox PB = ((T_PicBox)(object)ctrl); MyControl_IDname = PB.MyControl_IDname; use_excel = PB.ExcelBinding; use_excel_column = PB.ExcelBinding_ColumnIndex; use_ser = PB.DataSet; ser_address = PB.Dataset_Address;}// Its Picture box
                    // Any control that is neither an OrientedTextLabel nor a T_PicBox keeps the
                    // empty ID and is skipped here as well.
                    if (MyControl_IDname == "") { continue; } // Blank Name - Not created by Design
                    if (MyControl_IDname.Contains("Fup")) // Form_Fields_option
                    {
                        // Excel binding takes priority: when use_excel is true, the dataset
                        // address is cleared even if DataSet is also set. Otherwise the column is
                        // -1, and the address is kept only when DataSet is true.
                        if (MyControl_IDname == "Fup_Name") { if (use_excel == false) { excel_cbvalue_1 = -1; if (use_ser) { ser_cbvalue_1 = ser_address; } else { ser_cbvalue_1 = ""; } } else { excel_cbvalue_1 = use_excel_column; ser_cbvalue_1 = ""; } }
                        if (MyControl_IDname == "Fup_Title") { if (use_excel == false) { excel_cbvalue_2 = -1; if (use_ser) { ser_cbvalue_2 = ser_address; } else { ser_cbvalue_2 = ""; } } else { excel_cbvalue_2 = use_excel_column; ser_cbvalue_2 = ""; } }
                        if (MyControl_IDname == "Fup_Company") { if (use_excel == false) { excel_cbvalue_3 = -1; if (use_ser) { ser_cbvalue_3 = ser_address; } else { ser_cbvalue_3 = ""; } } else { excel_cbvalue_3 = use_excel_column; ser_cbvalue_3 = ""; } }
                        if (MyControl_IDname == "Fup_CompanySlogan") { if (use_excel == false) { excel_cbvalue_4 = -1; if (use_ser) { ser_cbvalue_4 = ser_address; } else { ser_cbvalue_4 = ""; } } else { excel_cbvalue_4 = use_excel_column; ser_cbvalue_4 = ""; } }
                        if (MyControl_IDname == "Fup_Address") { if (use_excel == false) { excel_cbvalue_5 = -1; if (use_ser) { ser_cbvalue_5 = ser_address; } else { ser_cbvalue_5 = ""; } } else { excel_cbvalue_5 = use_excel_column; ser_cbvalue_5 = ""; } }
                        if (MyControl_IDname == "Fup_PhoneNO") { if (use_excel == false) { excel_cbvalue_6 = -1; if (use_ser) { ser_cbvalue_6 = ser_address; } else { ser_cbvalue_6 = ""; } } else { excel_cbvalue_6 = use_excel_column; ser_cbvalue_6 = ""; } }
                        if (MyControl_IDname == "Fup_FaxNo") { if (use_excel == false) { excel_cbvalue_7 = -1; if (use_ser) { ser_cbvalue_7 = ser_address; } else { ser_cbvalue_7 = ""; } } else { excel_cbvalue_7 = use_excel_column; ser_cbvalue_7 = ""; } }
                        if (MyControl_IDname == "Fup_EmailID") { if (use_excel == false) { excel_cbvalue_8 = -1; if (use_ser) { ser_cbvalue_8 = ser_address; } else { ser_cbvalue_8 = ""; } } else { excel_cbvalue_8 = use_excel_column; ser_cbvalue_8 = ""; } }
                        if (MyControl_IDname == "Fup_Website") { if (use_excel == false) { excel_cbvalue_9 = -1; if (use_ser) { ser_cbvalue_9 = ser_address; } else { ser_cbvalue_9 = ""; } } else { excel_cbvalue_9 = use_excel_column; ser_cbvalue_9 = ""; } }
                        if (MyControl_IDname == "Fup_UniqueNo") { if (use_excel == false) { excel_cbvalue_10 = -1; if (use_ser) { ser_cbvalue_10 = ser_address; } else { ser_cbvalue_10 = ""; } } else { excel_cbvalue_10 = use_excel_column; ser_cbvalue_10 = ""; } }
                        if (MyControl_IDname == "Fup_Photo") { if (use_excel == false) { excel_cbvalue_11 = -1; if (use_ser) { ser_cbvalue_11 = ser_address; } else { ser_cbvalue_11 = ""; } } else { excel_cbvalue_11 = use_excel_column; ser_cbvalue_11 = ""; } }
                        /* Move the Index To Ram */
                        list_of_selected_col_index[0] = excel_cbvalue_1; list_of_selected_col_index[1] = excel_cbvalue_2; list_of_selected_col_index[2] = excel_cbvalue_3; list_of_selected_col_index[3] = excel_cbvalue_4;
                        // The copy runs after every Fup control, not once at the end, so both
                        // arrays always mirror all eleven slots. Index 0 is Name, in the order of
                        // the checks above, through index 10, which is Photo.
                        list_of_selected_col_index[4] = excel_cbvalue_5; list_of_selected_col_index[5] = excel_cbvalue_6; list_of_selected_col_index[6] = excel_cbvalue_7; list_of_selected_col_index[7] = excel_cbvalue_8;
                        list_of_selected_col_index[8] = excel_cbvalue_9; list_of_selected_col_index[9] = excel_cbvalue_10; list_of_selected_col_index[10] = excel_cbvalue_11;
                        // The dataset addresses go into list_of_selected_SER_index using the same
                        // 0–10 positions as the column indexes.
                        list_of_selected_SER_index[0] = ser_cbvalue_1; list_of_selected_SER_index[1] = ser_cbvalue_2; list_of_selected_SER_index[2] = ser_cbvalue_3; list_of_selected_SER_index[3] = ser_cbvalue_4;
                        list_of_selected_SER_index[4] = ser_cbvalue_5; list_of_selected_SER_index[5] = ser_cbvalue_6; list_of_selected_SER_index[6] = ser_cbvalue_7; list_of_selected_SER_index[7] = ser_cbvalue_8;
                        list_of_selected_SER_index[8] = ser_cbvalue_9; list_of_selected_SER_index[9] = ser_cbvalue_10; list_of_selected_SER_index[10] = ser_cbvalue_11;
                    } // Excel_cb_option Ok now
                } // Checking control type loop
            } catch (Exception intrror) {
                // An exception stops the loop part-way, and the slots already updated stay
                // changed.
                mainobj.Message_Box_Log(intrror.Message);
            }
        }//20210824_07_35
        
        /// <summary>
        /// Sets save_Design_Mode, the flag read elsewhere to decide whether to ask about saving.
        /// </summary>
        public void Set_Save_Msg_Ask_Flag_TRUE() { save_Design_Mode = true; }
        public void Set_Save_Msg_Ask_Flag_FALSE() { save_Design_Mode = false; }
        public void Show_Hide_card_canvas(Boolean show_hide) {
        }
        /// <summary>
        /// Does nothing while an undo or redo is running, so panel_card_design is not redrawn in
        /// the middle of a state restore.
        /// </summary>
        public void Refresh_Card_Design_Canvas() {
            try {
                if (undo_redo_running) { return; }
                // Invalidate marks the panel dirty, PerformLayout repositions its children, and
                // Refresh paints immediately instead of waiting for the message loop.
                panel_card_design.Invalidate(); panel_card_design.PerformLayout(); panel_card_design.Refresh(); // 20210823_12_15
            } catch (Exception ex) {mainobj.Message_Box_Log(ex.Message);}
        }
        /// <summary>
        /// Unlike Refresh_Card_Design_Canvas, this only invalidates the ruler, canvas and design
        /// panels, so painting happens later on the message loop. It is also skipped during undo or
        /// redo.
        /// </summary>
        public void Repaint_card_canvas() {
            try {
                if (undo_redo_running) { return; }
                panel_inside_rular.Invalidate();
                panel_canvas.Invalidate();
                panel_card_design.Invalidate();
            } catch (Exception ex) {mainobj.Message_Box_Log(ex.Message);}
        }
        public void Dispose_TPIC_IMG_Org_img(T_PicBox pic_ctrl) {
            try {
                // Setting the property to null after Dispose makes a second call a no-op instead
                // of disposing the same image twice. A null pic_ctrl throws, and the error is
                // caught and logged.
                if (pic_ctrl.A_GRAPHIC_IMAGE_ORG != null) { pic_ctrl.A_GRAPHIC_IMAGE_ORG.Dispose(); pic_ctrl.A_GRAPHIC_IMAGE_ORG = null; }
            } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Rebuilds a barcode control's image from its current data source and can also resize it.
        /// The control passed in is changed in place and returned. Only the QR_CODE type gets a new
        /// image here; other types keep their existing GRAPHIC_BARCODE_IMAGE.
        /// </summary>
        public BarCode_PicBox Generate_Barcode_Again(BarCode_PicBox BPB, Boolean set_size_also) {
            try {
                string bctext = "";
                // Source priority: the first value of a bound dataset, then row 0 of the bound
                // Excel column, then the stored BARCODE_VALUE.
                if (BPB.BARCODE_DATASET) { bctext = MyFunctions.Get_First_Value_Of_Dataset(BPB.BARCODE_DATASET_NAME); }
                else { if (BPB.ExcelBinding) { bctext = ExcelBatching.Get_ExcelColumns_Value(BPB.ExcelBinding_ColumnIndex, 0); } else { bctext = BPB.BARCODE_VALUE; } }
                if (bctext != null) { bctext = bctext.Trim(); }
                System.Drawing.Image resultImage = null;
                Int32 BarCodeWidth = (Int32)BPB.BARCODE_WIDTH;
                try {
                    String value = bctext;
                    // If bctext is null, Trim throws inside this inner try. The error is logged,
                    // no QR image is built, and the sizing below still runs on the existing image.
                    value = value.Trim();
                    if (BPB.BARCODENAME_2D == "QR_CODE")
                    {
                        BPB.QRCODE1 = mainobj.Convert_To_ID_QR_Barcode(BPB, bctext, BPB.FILP_TYPE);
                        // Prefers a clone of the QR code's EMF image. If that clone throws, it
                        // falls back to cloning the bitmap version.
                        try { BPB.GRAPHIC_BARCODE_IMAGE = (System.Drawing.Image)BPB.QRCODE1.IndependentEMF.Clone(); } catch { BPB.GRAPHIC_BARCODE_IMAGE = (System.Drawing.Image)BPB.QRCODE1.BMPPicture.Clone(); }
                    }
                }
                catch (Exception cc) {mainobj.Message_Box_Log(cc.Message);}
                if (set_size_also) {
                    if (resultImage != null) {
                        BPB.GRAPHIC_BARCODE_IMAGE = resultImage;
                        BPB.Width = resultImage.Width; BPB.BARCODE_WIDTH = resultImage.Width;
                    } else {
                        if (BPB.GRAPHIC_BARCODE_IMAGE != null) {
                            // Scales the stored pixel size by a fixed factor. For example, a
                            // BARCODE_WIDTH of 200 gives 200 × 0.02645833333333 ≈ 5.29.
                            decimal NEW_BARCODE_WIDTH = ((decimal)(float)BPB.BARCODE_WIDTH) * 0.02645833333333m;
                            decimal NEW_BARCODE_HEIGHT = ((decimal)(float)BPB.BARCODE_HEIGHT) * 0.02645833333333m;
                            // Math.Max means the shown width and height only grow. A shown width
                            // of 6 with a computed 5.29 stays 6.
                            BPB.Only_Show_Width = Math.Max(BPB.Only_Show_Width, NEW_BARCODE_WIDTH);
                            BPB.Only_Show_Height = Math.Max(BPB.Only_Show_Height, NEW_BARCODE_HEIGHT); // 20180530 - Only Height, Width change
                            // The control width follows the image, but BARCODE_WIDTH is only
                            // raised to the image width and never lowered.
                            BPB.Width = BPB.GRAPHIC_BARCODE_IMAGE.Width;
                            if (BPB.BARCODE_WIDTH < BPB.GRAPHIC_BARCODE_IMAGE.Width) { BPB.BARCODE_WIDTH = BPB.GRAPHIC_BARCODE_IMAGE.Width; }
                        }
                    }
                }
            } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
            // Returns the same instance it received, so callers that ignore the return value still
            // see the changes.
            return BPB;
        }
        /// <summary>
        /// Reassigns the tab order of cc's child controls using the AcrossFirst scheme of
        /// SMcMaster.TabOrderManager.
        /// </summary>
        public void Set_Panel_TabIndex_Order(Control cc) {
            try {
                SMcMaster.TabOrderManager.TabScheme style = SMcMaster.TabOrderManager.TabScheme.AcrossFirst;
                SMcMaster.TabOrderManager tm = new SMcMaster.TabOrderManager(cc);
                tm.SetTabOrder(style);
            } catch (Exception ex) {mainobj.Message_Box_Log(ex.Message);}
        }
        private void txt_address_EnabledChanged(object sender, EventArgs e) { }
        private void Textediting_tbpnl_formating_Paint(object sender, PaintEventArgs e) { }
        private void check_Name_Enter(object sender, EventArgs e) {
            // Highlights the check box while it has focus. If the sender is not a CheckBox, cb is
            // null, and the resulting exception is logged.
            try { CheckBox cb = sender as CheckBox; cb.BackColor = Color.SteelBlue; cb.ForeColor = Color.White; } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        private void check_Name_Leave(object sender, EventArgs e) {
            // Restores the transparent background and black text that check_Name_Enter replaced.
            try { CheckBox cb = sender as CheckBox; cb.BackColor = Color.Transparent; cb.ForeColor = Color.Black; } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Makes sel_side the visible and edited side. It hides the other side panels, marks the
        /// side indicator, shows the panel and reloads the property pane, background, data list,
        /// undo/redo buttons and control menu. mainobj.loading_card stays true throughout so that
        /// handlers fired during the reload can tell a load is in progress.
        /// </summary>
        public void Show_Selected_Card_Side_On_Canvas(ACTIVE_SIDE sel_side, Mypanel sel_panel, object sender, EventArgs e) {
            try {
                // A null panel returns before loading_card is set, so nothing changes. Clearing c
                // and Selected_Control drops any selection from the previous side.
                if (sel_panel == null) { return; } mainobj.loading_card = true; c = null; Selected_Control = null; Text_textBox.Text = ""; // here textbox->text="" will trigger text_changed event may create some error in previous activepanel cntrols ( select value for that controls)
                // Each branch hides the three panels that are not selected and tolerates panels
                // that have not been created. The selected panel is shown further down.
                if (sel_side == ACTIVE_SIDE.Side_1) { if (side2 != null) { if (side2.Visible) { side2.Visible = false; } } if (In_Left_side != null) { if (In_Left_side.Visible) { In_Left_side.Visible = false; } } if (In_Rite_side != null) { if (In_Rite_side.Visible) { In_Rite_side.Visible = false; } } }
                else if (sel_side == ACTIVE_SIDE.Side_2) { if (canvas != null) { if (canvas.Visible) { canvas.Visible = false; } } if (In_Left_side != null) { if (In_Left_side.Visible) { In_Left_side.Visible = false; } } if (In_Rite_side != null) { if (In_Rite_side.Visible) { In_Rite_side.Visible = false; } } }
                else if (sel_side == ACTIVE_SIDE.Inner_Left) { if (canvas != null) { if (canvas.Visible) { canvas.Visible = false; } } if (side2 != null) { if (side2.Visible) { side2.Visible = false; } } if (In_Rite_side != null) { if (In_Rite_side.Visible) { In_Rite_side.Visible = false; } } }
                else if (sel_side == ACTIVE_SIDE.Inner_Right) { if (canvas != null) { if (canvas.Visible) { canvas.Visible = false; } } if (side2 != null) { if (side2.Visible) { side2.Visible = false; } } if (In_Left_side != null) { if (In_Left_side.Visible) { In_Left_side.Visible = false; } } }
                // Updates the side name label and colours only the marker panel of the chosen side
                // with Selected_Side_Clr.
                if (sel_side == ACTIVE_SIDE.Side_1) { label_SEL_SIDE_NAME.Text = "Selected Side: Front"; panel_SEL_Front.BackColor = Selected_Side_Clr; panel_SEL_Left.BackColor = Color.Transparent; panel_SEL_Right.BackColor = Color.Transparent; panel_SEL_Back.BackColor = Color.Transparent; }
                else if (sel_side == ACTIVE_SIDE.Side_2) { label_SEL_SIDE_NAME.Text = "Selected Side: Back"; panel_SEL_Front.BackColor = Color.Transparent; panel_SEL_Left.BackColor = Color.Transparent; panel_SEL_Right.BackColor = Color.Transparent; panel_SEL_Back.BackColor = Selected_Side_Clr; }
                else if (sel_side == ACTIVE_SIDE.Inner_Left) { label_SEL_SIDE_NAME.Text = "Selected Side: Left"; panel_SEL_Front.BackColor = Color.Transparent; panel_SEL_Left.BackColor = Selected_Side_Clr; panel_SEL_Right.BackColor = Color.Transparent; panel_SEL_Back.BackColor = Color.Transparent; }
                else if (sel_side == ACTIVE_SIDE.Inner_Right) { label_SEL_SIDE_NAME.Text = "Selected Side: Right"; panel_SEL_Front.BackColor = Color.Transparent; panel_SEL_Left.BackColor = Color.Transparent; panel_SEL_Right.BackColor = Selected_Side_Clr; panel_SEL_Back.BackColor = Color.Transparent; }
                // The design panel stays hidden while the side is rebuilt. It is shown again below
                // only if it is still hidden.
                Show_hide_Main_panel_of_Card_Design(false);
                sel_panel.Select(); sel_panel.Focus();
                // The size handler runs before BringToFront and Visible, so the panel is laid out
                // before it appears.
                panel13_SizeChanged(sender, e); sel_panel.BringToFront(); sel_panel.Visible = true;
                MyPanel_MouseClick_Funtion(sel_panel);
                // Copies the panel's border style, width and colour into Right_Side_Properties
                // before the property pane is shown for it.
                Right_Side_Properties.RHS_Border_Style = sel_panel.BORDER_DASHSTYLE; Right_Side_Properties.RHS_Border_Width = Convert.ToInt32(sel_panel.BORDER_WIDTH); Right_Side_Properties.RHS_Border_Color = sel_panel.BORDER_COLOR;
                // Saves loading_card before Show_RightSide_Properties and restores it after, so
                // any change that call makes to the flag is undone.
                Boolean mem_key = mainobj.loading_card;// way of overcoming colorpalatte clicked problem
                Right_Side_Properties.Show_RightSide_Properties(this, sel_panel);
                mainobj.loading_card = mem_key;// way of overcoming colorpalatte clicked problem
                // The flag ends up true only when the front canvas's fill mode is IMAGE; otherwise
                // it is set back to false at once.
                UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                if (!(canvas.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)) { UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = false; }
                Assign_Card_back_Image();UC_colorwheel.UC_colorobj.update_card_background_image(); // Background Image
                Template_and_Wizard_mode_Data_List_Selection();
                Check_for_Enablity_for_UndoRedo_Button();
                Create_Control_Menu_List();
                if (!panel_card_design.Visible) { Show_hide_Main_panel_of_Card_Design(true); }
                // Clears loading_card on success. If an exception skips this line, the flag stays
                // true unless the caller clears it, as the front and back handlers do after their
                // try blocks.
                mainobj.loading_card = false; panel_card_design.PerformLayout();
            } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        public void toolStripButton_Front_Side_Click(object sender, EventArgs e) {
            try {
                // Returns without changes when the front canvas does not exist. The active side
                // and Activepanel are set before the panel is shown.
                if (canvas == null) { return; } MyCard_Active_Side = ACTIVE_SIDE.Side_1; Activepanel = canvas; Show_Selected_Card_Side_On_Canvas(ACTIVE_SIDE.Side_1, canvas, sender, e);
            } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); } mainobj.loading_card = false;
        }
        private void toolStripButton_Back_Side_Click(object sender, EventArgs e) {
            try {
                // No null check is needed here because Show_Selected_Card_Side_On_Canvas returns
                // at once for a null side2.
                MyCard_Active_Side = ACTIVE_SIDE.Side_2; Activepanel = side2; Show_Selected_Card_Side_On_Canvas(ACTIVE_SIDE.Side_2, side2, sender, e);
            } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); } mainobj.loading_card = false;
        }
        private void toolStripButton_In_Left_Click(object sender, EventArgs e) {
            try {
                // Making In_Rite active inverse to in_left if in_left is checked
                // Dont Toggle both In side in same time//
                MyCard_Active_Side = ACTIVE_SIDE.Inner_Right; Activepanel = In_Rite_side; Show_Selected_Card_Side_On_Canvas(ACTIVE_SIDE.Inner_Right, In_Rite_side, sender, e);
            } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
            // Runs after the Inner_Right activation above, so Inner_Left ends up active. This
            // second call sits outside the try block, so an exception from it is not caught here.
            MyCard_Active_Side = ACTIVE_SIDE.Inner_Left; Activepanel = In_Left_side; Show_Selected_Card_Side_On_Canvas(ACTIVE_SIDE.Inner_Left, In_Left_side, sender, e);
        }
        private void toolStripButton_In_Rite_Click(object sender, EventArgs e) {
            try {
                // Activates only the inner-right side, with no inner-left step.
                MyCard_Active_Side = ACTIVE_SIDE.Inner_Right; Activepanel = In_Rite_side; Show_Selected_Card_Side_On_Canvas(ACTIVE_SIDE.Inner_Right, In_Rite_side, sender, e);
            } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Picks a picture box on the front or back side and returns how many visible T_PicBox
        /// controls were counted: 0 means none, 1 means that one was selected, and more than one
        /// still selects a box. For example, three visible picture boxes, one named Fup_Photo,
        /// returns 3 with the Fup_Photo box selected.
        /// </summary>
        public Int32 Find_and_Select_Pic_Box(String front_or_back, Boolean show_msg) {
            Int32 Find_Message_Flag = 0; show_msg = false;
            try {
                // Returns 1 at once, without scanning, when a picture box is already selected,
                // whichever side it is on.
                if (Selected_Control != null) { if (Selected_Control.GetType() == (typeof(T_PicBox))) { return 1; } }// Selected control is picture - But Control not moved
                // "B" picks side2; any other value, including "F", uses the front canvas.
                Mypanel fb = canvas; if (front_or_back == "F") { fb = canvas; } else if (front_or_back == "B") { fb = side2; }
                Control pic_control_itself = null; Control pic_control_itself_2 = null;
                foreach (Control c in fb.Controls) {
                    // Only pictures with MyControl_visible count. The last visible one is kept as
                    // a fallback, and a box named Fup_Photo is preferred.
                    if (c.GetType() == (typeof(T_PicBox))) { T_PicBox pimg_control = (T_PicBox)(Object)(c); if (pimg_control.MyControl_visible) { Find_Message_Flag = Find_Message_Flag + 1; pic_control_itself_2 = c; if (pimg_control.MyControl_IDname == "Fup_Photo") { pic_control_itself = c; } } }
                }
                // With no Fup_Photo box, the last visible picture box is used.
                if (pic_control_itself == null) { if (pic_control_itself_2 != null) { pic_control_itself = pic_control_itself_2; } }
                if (Find_Message_Flag == 1) { Selected_Control = pic_control_itself; } // Photo Image from Card Front Selected
                else if (Find_Message_Flag > 1) { Selected_Control = pic_control_itself; if (show_msg) { Message_Box_Show("Please select 'Image Control' to use image file."); } } // To many image boxes
                else if (Find_Message_Flag == 0) {}// No image
            } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
            return Find_Message_Flag;
        }
        /// <summary>
        /// Scales the longer side to maxPixels and keeps the aspect ratio, truncating to whole
        /// pixels. For example, 400×200 with 80 gives a factor of 0.2 and a size of 80×40. Small
        /// images are enlarged: 40×20 becomes 80×40.
        /// </summary>
        public Size GetThumbnailSize(System.Drawing.Image original, int maxPixels = 80) {
            try {
                int originalWidth = original.Width; int originalHeight = original.Height; double factor;
                if (originalWidth > originalHeight) { factor = (double)maxPixels / originalWidth; } else { factor = (double)maxPixels / originalHeight; }
                Size size = new Size((int)(originalWidth * factor), (int)(originalHeight * factor));
                return size;
            } catch { } return original.Size;
        }
        public Size GetThumbnailSize_With_Allow_Size(Size original, Size allow_size, int maxPixels = 80) {
            try {
                int originalWidth = original.Width; int originalHeight = original.Height;
                // Uses the smaller of the two fit ratios so that both sides fit inside allow_size.
                // For example, 400×300 in 200×200 gives ratios 0.5 and 0.667, so the factor is 0.5
                // and the result is 200×150.
                double originalWidth_factor = (double)allow_size.Width / (double)originalWidth; double originalHeight_factor = (double)allow_size.Height / (double)originalHeight; double factor2 = Math.Min(originalWidth_factor, originalHeight_factor);
                int NEW_W = (int)(originalWidth * factor2); int NEW_H = (int)(originalHeight * factor2);
                Size size = new Size(NEW_W, NEW_H);
                return size;
            } catch { } return original;
        }
        /// <summary>
        /// Resolves the panel for mainobj.MyCard_Active_Side and caches it in SEL_Activepanel. If
        /// no case matches, the previously cached panel is returned unchanged.
        /// </summary>
        public Mypanel Get_Selected_Side_Panel_Canvas() {
            try {
                if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_1) { SEL_Activepanel = canvas; }
                else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_2) { SEL_Activepanel = side2; }
                else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Left) { SEL_Activepanel = In_Left_side; }
                else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Right) { SEL_Activepanel = In_Rite_side; }
            } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
            return SEL_Activepanel;
        }

        // Wordart
        private void DTool_Word_ART_Click(object sender, EventArgs e) { Create_Shape_Tool("WordArt", e); w_art_counter++; }

        private void textBox_Word_Art_TextChanged(object sender, EventArgs e) {
            try {
                // Ignores edits while the property pane is filling its own fields, so loading
                // values does not write them back to the control.
                if (Selected_Control == null || Right_Side_Properties.RHS_Loading_Properties) { return; } c = Selected_Control;
                ((TranspControl.TranspControl)(object)c).wordtext = textBox_Word_Art.Text; Right_Side_Properties.RHS_Word_Art_Text = textBox_Word_Art.Text; Right_Side_Properties.UPDATE_VALUES(c, true);
            } catch (Exception a) { mainobj.Message_Box_Log(a.Message); }
        }

        private void button_WordArt_font_Click(object sender, EventArgs e) {
            try {
                if (Selected_Control == null) { return; } c = Selected_Control;
                // The dialog opens on the current word-art font. On OK, the font is applied to the
                // control and shown as "Name , Style , Size".
                FontDialog ft = new FontDialog(); ft.Font = Right_Side_Properties.RHS_Word_Art_Font;
                if (ft.ShowDialog() == DialogResult.OK) {((TranspControl.TranspControl)(object)c).word_font = ft.Font; Right_Side_Properties.RHS_Word_Art_Font = ft.Font;
                    textBox_Word_txt_font.Text = Right_Side_Properties.RHS_Word_Art_Font.Name + " , " + Right_Side_Properties.RHS_Word_Art_Font.Style + " , " + Right_Side_Properties.RHS_Word_Art_Font.Size; Right_Side_Properties.UPDATE_VALUES(c, true);
                }
            } catch (Exception a) { mainobj.Message_Box_Log(a.Message); }
        }
        private void DTool_tsbtn_MSG_Click(object sender, EventArgs e) { }
        public void Select_Control_On_Canvas(string Control_ID) { // Use this for back_card_refresh or others
            // Selects the first OrientedTextLabel on Activepanel whose ID matches and stops there.
            // A null Control_ID throws on Length, and the error is logged.
            try { if (Activepanel != null) { if (Control_ID.Length >= 0) { foreach (Control cc in Activepanel.Controls) { if (cc.GetType() == (typeof(OrientedTextLabel))) { OrientedTextLabel otl = (OrientedTextLabel)(Object)cc; if (otl.MyControl_IDname == Control_ID) { pb.SelectControl(cc, new EventArgs()); break; } } } } } } catch (Exception a) { mainobj.Message_Box_Log(a.Message); }
        }
        /// <summary>
        /// Sets or hides the text label whose ID is Prop_Name on the active side, then records an
        /// undo step. The label search is skipped while _LoadingRunning is true, but the undo
        /// recording at the end still runs.
        /// </summary>
        public void Change_Value(string value, string Prop_Name, Boolean show_textvalues, Boolean set_cntrol_pos) {
            try {
                if (!_LoadingRunning) {
                    // Handles are hidden before the search and hidden again after rewiring, so no
                    // stale selection frame remains.
                    if (Activepanel != null) { if (value.Length >= 0) { pb.HideHandles(); foreach (Control cc in Activepanel.Controls) {
                                    // An empty value for an ID containing "_label" or "_field"
                                    // becomes the ID itself. For example, "" for Name_label shows
                                    // "Name_label".
                                    if (cc.GetType() == (typeof(OrientedTextLabel))) { OrientedTextLabel otl = (OrientedTextLabel)(Object)cc; if (otl.MyControl_IDname == Prop_Name) { if (value == "") { if ((Prop_Name.Contains("_label")) || (Prop_Name.Contains("_field"))) { value = Prop_Name; } }
                                            // With show_textvalues set, the label is optionally
                                            // repositioned, given the text, made visible and
                                            // brought to the front. The property pane is redrawn
                                            // only when repositioning while a picture box is
                                            // selected. Without show_textvalues, the label is
                                            // hidden and sent to the back.
                                            if (show_textvalues) {if (set_cntrol_pos) { otl.Location = set_ctrl_pos_in_vstr_mode(Prop_Name, otl); } if (otl.ExcelBinding) { } otl.Text = value; otl.MyControl_visible = true; otl.BringToFront(); Right_Side_Properties.RHS_Update_Text = otl.Text; if (set_cntrol_pos) { if (Selected_Control != null) { if (Selected_Control.GetType() == (typeof(T_PicBox))) { Right_Side_Properties.Show_RightSide_Properties(this, otl);} } }// Centre_X, Centre_Y changes
                                            // Rewires the label to the selection handler after its
                                            // text and position change.
                                            pb.WireControl(cc); pb.HideHandles();
                                        } else { otl.MyControl_visible = false; otl.SendToBack(); } break;
                                    } }
                            }
                        }
                    }  }
            } catch (Exception ee) { mainobj.Message_Box_Log(ee.Message); } if (Activepanel != null) {Activepanel.Invalidate();}
            // Runs outside the try block, so errors here reach the caller. The first change starts
            // the undo stack with Ustack; later changes are inserted into the existing undo/redo
            // history.
            Int32 undo_c = mainobj.Get_Undo_Count(); if (undo_c == 0) { Ustack(false, false); } //first time
            else { Insert_in_undo_redo(false); }  // When next time
        }
        /// <summary>
        /// Creates a text label only for a Prop_Name not already in List_old_control. The name is
        /// added even when creation returns false, so a repeated call returns false without
        /// creating anything.
        /// </summary>
        public Boolean new_cntrol_add(string value, string Prop_Name, TextBox tb) {
            Boolean result = false;
            try {
                if (Verifiy_Control_name_list_by_panel()) { }
                if (!this.List_old_control.Contains(Prop_Name)) {// New control not a old one
                    // An empty value becomes "Text here" and is written back to tb when tb is
                    // given.
                    if (value == "") { value = "Text here"; if (tb != null) { tb.Text = value; } }// Assign default text
                    result = create_label_of_textbox(Prop_Name, value); this.List_old_control.Add(Prop_Name);
                }
            } catch (Exception a) { mainobj.Message_Box_Log(a.Message); } return result;
        }
        /*Preview*/
        private void button_Show_Preview_Click(object sender, EventArgs e) {
            try {
                // Prepares the sides and normalizes the panels at 100 before the preview reads
                // mainobj's normalized panels.
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                Do_Normalize_My_Panels(100);
                Project_ID_Card_Part1.Forms.A_Wedding.Card_Preview Card_Preview; Card_Preview = new Forms.A_Wedding.Card_Preview();
                {
                    // Passes all four normalized sides and the orientation, then shows the preview
                    // as a modal dialog.
                    Card_Preview.Card_ORIENT = SEL_ORIENT; Card_Preview.MySample_Side_1 = mainobj.Normalize_panel_1; Card_Preview.MySample_Side_2 = mainobj.Normalize_panel_2;Card_Preview.MySample_Side_Left =mainobj.Normalize_panel_3_Left;Card_Preview.MySample_Side_Rite=mainobj.Normalize_panel_4_Rite;
                }
                Card_Preview.ShowDialog();
            } catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }


        public DialogResult Open_Invitation_Details_Box(Boolean show_wed_det_panel, string invitation_type)
        {
            // Starts as Cancel, so an exception before the dialog closes returns Cancel.
            DialogResult d = DialogResult.Cancel;
            try
            {
                // Passing false expands the wedding details side panel before the dialog opens.
                if (show_wed_det_panel) { mainobj.Collapse_Wedding_Details_Side_Panel(false); }
                Project_ID_Card_Part1.Forms.A_Wedding.Invitation_Details invitation_Details = new Forms.A_Wedding.Invitation_Details();
                {
                    invitation_Details.Invitation_type_Str = invitation_type;
                }
                d = (invitation_Details).ShowDialog();
                if (d == DialogResult.OK)
                {
                    // Refills the details flow panel only when the dialog was accepted.
                    Fill_and_Refresh_Wedding_Details_Flow_Panel(true);
                }
            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
            return d;
        }


        private void button_INV_DETAILS_Click(object sender, EventArgs e)
        {
            // Requires at least one text control on the card before side details can be assigned.
            if (!Check_ANY_TEXT_Control_Is_Exist_On_Card())
            { mainobj.Message_Box_Show("Please insert text control on design."); }
            else
            {
                Project_ID_Card_Part1.Forms.A_Wedding.Sel_Side_Details sel_Side_Details = new Forms.A_Wedding.Sel_Side_Details();
                if (sel_Side_Details.ShowDialog() == DialogResult.OK)
                {
                    // After OK, rebuilds the control menu and redraws the property pane for the
                    // active panel.
                    mainobj.Create_Control_Menu_List();
                    Right_Side_Properties.Show_RightSide_Properties(this, Activepanel);
                }
            }
        }

        private void button_Update_Wedding_Details_Click(object sender, EventArgs e)
        {
            // Pushes the current wedding details into the controls on the canvas.
            Update_All_Wedding_Details_On_Canvas();
        }
        /// <summary>
        /// Passing true collapses the wedding details side panel.
        /// </summary>
        private void button_Collapse_Click(object sender, EventArgs e) { mainobj.Collapse_Wedding_Details_Side_Panel(true); }
    }
}
