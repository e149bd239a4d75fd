/*
 * Starts new cards from the wizard or from a template, builds the left-hand template buttons with
 * a thumbnail store for user templates, shows a side's background in the Background tab, applies
 * bound record rows to the sides, and times jobs. Wizard and template loads share one order:
 * Project_StartUp_Conditions first, then the card is built or read into canvas, side2,
 * In_Left_side and In_Rite_side, then LOAD_CONDITIONS, Fill_Card_Data_List, a front-side click
 * with loading_card raised, Save_Card_First_Stage and a fit to the window. New, template clicks
 * and the template browser all offer to save a changed card first, and a save that fails stops
 * them. Template records are read on the loader thread, and their buttons are only made inside
 * Invoke on the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Form1's document jobs: new card from the wizard, template lists and thumbnails, side background settings, record list and timing.</summary>
    public partial class Form1
    {
        /// <summary>
        /// Shared by Assign_Start_Time and Calculate_Time_Taken; until Assign_Start_Time is called,
        /// the time counts from when the form was created.
        /// </summary>
        private DateTime Start_Time_Of_Job = DateTime.Now;

        #region [New card]

        /// <summary>
        /// Offers to save an open, changed card (as Open does), returns to the blank state and runs
        /// the new-card wizard; its result becomes the new card's sides.
        /// </summary>
        public void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no card open there is nothing to save, so the wizard runs at once.
                if (canvas != null)
                {
                    DialogResult result = DialogResult.No;
                    // result starts as No, so an unchanged card (save_Design_Mode false) gets no
                    // prompt and is dropped without saving.
                    if (save_Design_Mode == true)
                        result = (new Exit_Confirm_Message { Category_MSG = "New", Heading = "Confirm", Msg = "Do you want to save the changes?" }).ShowDialog(this);

                    switch (result)
                    {
                        case DialogResult.Yes:
                            // When the save does not return true, New stops and the open card
                            // stays as it is.
                            if (Save_DesignLog(false) != true)
                            {
                                return;
                            }
                            break;
                        // Cancel keeps the open card; No falls out of the switch and drops the
                        // changes.
                        case DialogResult.Cancel:
                            return;
                    }
                    // The old card's canvas and property area are hidden before the wizard builds
                    // the new one.
                    mainobj.Show_Card_Canvas_And_Prop_Area(false);
                }
                Run_New_Card_Wizard(false, sender, e);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Returns to the blank state and runs the new-card wizard (blank: its single page, as
        /// the template gallery's Start Blank asks); its result becomes the new card's sides.
        /// </summary>
        private void Run_New_Card_Wizard(bool blank, object sender, EventArgs e)
        {
            try
            {
                // The reset runs before the wizard opens, so it happens whatever the wizard
                // returns.
                Project_StartUp_Conditions();
                // Stays false unless Create_Card_From_Wizard sets it to true near its end.
                Card_For_Design_Of_Not = false;
                New_File wizard = new New_File(this);
                wizard.This_is_blank_wizrd = blank;
                DialogResult res = wizard.ShowDialog(this);
                // Create_Card_From_Wizard reads the wizard's choices from Form1 fields
                // (Final_IDcard_Width and Height, Wizard_Mypanel, Wizard_Mypanel_2, SEL_ORIENT),
                // not from the dialog, so the dialog can be disposed here.
                wizard.Dispose();
                // Clears the selection holder's parent name and selected element, so nothing from
                // the previous card stays selected.
                pb.Parent_Box_Name = "";
                pb.Selected_Control = null;
                if (res == DialogResult.OK)
                {
                    Create_Card_From_Wizard(sender, e);
                }
                else
                {
                    // Any result other than OK builds no card.
                    chk_any_design_is_selected_or_not();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Builds the four sides of a blank card of Final_IDcard_Width x Height with the fill and
        /// border chosen in the wizard (Wizard_Mypanel for the front and the inner sides,
        /// Wizard_Mypanel_2 for the back), then sets them up as File_Extractor_FORM does for an
        /// opened design.
        /// </summary>
        private void Create_Card_From_Wizard(object sender, EventArgs e)
        {
            // Stays raised through the build, so handlers fired by filling the sides and setting
            // the combo boxes do not write values back. It is raised again around the front-side
            // click below and only lowered after that.
            loading_card = true;
            RHS_Image_Set_to_Null();
            // Index i gives the side's name, the wizard panel it copies (1 is the back) and the
            // form field it is stored in (0 front, 1 back, 2 inner left, 3 inner right).
            string[] side_names = { "side1", "side2", "In_Left_side", "In_Rite_side" };
            Mypanel[] sides = new Mypanel[4];
            // A zero radius becomes 30 before it is copied to every side, and the field keeps the
            // 30 afterwards.
            if (MyCard_crnr_radius == 0)
            {
                MyCard_crnr_radius = 30;
            }
            for (int i = 0; i < 4; i++)
            {
                Mypanel side = new Mypanel();
                side.Name = side_names[i];
                // The cast to int drops any fraction; for example, a width of 325.7 and a height
                // of 204.4 give a 325 x 204 side.
                side.Size = new Size((int)Final_IDcard_Width, (int)Final_IDcard_Height);
                side.BackColor = Color.White;
                side.LABLE_SHAPE = MyCard_LabelSahpe;
                side.Card_Corner_radius_Fun = MyCard_crnr_radius;
                side.WATER_MARK_TEXT = Water_Mark_default_Text;
                // Only index 1, the back, uses Wizard_Mypanel_2, and only when it exists; the
                // front, both inner sides and a back with no second panel copy Wizard_Mypanel.
                Mypanel wiz = (i == 1 && Wizard_Mypanel_2 != null) ? Wizard_Mypanel_2 : Wizard_Mypanel;
                // With no wizard panel, the side keeps the white back colour and its own default
                // fill and border.
                if (wiz != null)
                {
                    side.MODE_FILLPATTERN = wiz.MODE_FILLPATTERN;
                    side.FILL_COLOR_1 = wiz.FILL_COLOR_1;
                    side.FILL_COLOR_2 = wiz.FILL_COLOR_2;
                    side.STYLE_ADDRESS = wiz.STYLE_ADDRESS;
                    // Each side gets its own clone of the image, so disposing one side's image
                    // leaves the wizard panel and the other sides untouched.
                    side.MyCard_Image = wiz.MyCard_Image != null ? (Image)wiz.MyCard_Image.Clone() : null;
                    side.MyCard_Image_ImageLayout = wiz.MyCard_Image_ImageLayout;
                    side.MyCard_Border = wiz.MyCard_Border;
                    side.BORDER_COLOR = wiz.BORDER_COLOR;
                    side.BORDER_DASHSTYLE = wiz.BORDER_DASHSTYLE;
                    side.BORDER_WIDTH = wiz.BORDER_WIDTH;
                }
                sides[i] = side;
            }
            canvas = sides[0];
            side2 = sides[1];
            In_Left_side = sides[2];
            In_Rite_side = sides[3];

            // Maps the chosen orientation to an index in the required-sides box; any other
            // orientation leaves the box's index unchanged.
            if (SEL_ORIENT == Card_Orientation.Only_Front) card_cb_reqsides.SelectedIndex = 0;
            else if (SEL_ORIENT == Card_Orientation.HalfSide) card_cb_reqsides.SelectedIndex = 1;
            else if (SEL_ORIENT == Card_Orientation.HalfTop) card_cb_reqsides.SelectedIndex = 2;
            else if (SEL_ORIENT == Card_Orientation.QuaterSide) card_cb_reqsides.SelectedIndex = 3;
            else if (SEL_ORIENT == Card_Orientation.QuaterTop) card_cb_reqsides.SelectedIndex = 4;
            Round_UP_The_Card_Size();
            GET_OLD_The_Card_Size();

            // As the CANVAS_SET region of File_Extractor_FORM: the front is shown, the others are
            // hidden behind it, and the sides and their elements get their handlers.
            MyCard_Active_Side = ACTIVE_SIDE.Side_1;
            // Only the front gets the context menu here.
            canvas.ContextMenuStrip = contextMenuStrip1;
            side2.Visible = false;
            In_Left_side.Visible = false;
            In_Rite_side.Visible = false;
            // The old card's controls are removed before the four new sides go in; the front is
            // added first and brought to the front, so the hidden sides sit behind it.
            panel_card_design.Controls.Clear();
            panel_card_design.Controls.Add(canvas);
            panel_card_design.Controls.Add(side2);
            panel_card_design.Controls.Add(In_Left_side);
            panel_card_design.Controls.Add(In_Rite_side);
            canvas.BringToFront();
            // Clears the template markers, as Direct_open_template_Screen does after its dialog
            // closes.
            run_from_template_frm_wnd = 0;
            pb.RunFromTemplate = false;
            pb.HideHandles();
            // Each of the four sides gets its handlers, including the three hidden ones.
            foreach (Mypanel side in sides)
            {
                MyFunctions.ADD_HANDLER(pb, side);
                Add_All_Events_in_MyCards(side);
            }

            // The Background tab is filled from the selected side before the canvas and its
            // property area are shown.
            UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK();
            mainobj.Show_Card_Canvas_And_Prop_Area(true);
            // Show_Card_Values_On_Panel keeps loading_card as it finds it (raised here), so the
            // General tab is filled without applying values back.
            Show_Card_Values_On_Panel();
            // The same marker Load_Template_On_Canvas sets: the card is not tied to any file yet.
            SaveAS_Filename = "Empty";
            Software_title_name();
            // The undo history starts empty for the new card.
            UndoRedo_CLEAR();

            // From here on, the steps match those of Load_Template_On_Canvas after a successful
            // load.
            Card_For_Design_Of_Not = true;
            this.LOAD_CONDITIONS();
            Fill_Card_Data_List();
            // The front-side click runs with loading_card raised, and only afterwards is
            // loading_card lowered for good.
            loading_card = true;
            toolStripButton_Front_Side_Click(sender, e);
            loading_card = false;
            Save_Card_First_Stage();
            CALL_Card_FiT_To_Window();
            Unselect_All_In_Template_Button();
            // Unlike Load_Template_On_Canvas, the wizard path ends by raising the save-ask flag.
            Set_Save_Msg_Ask_Flag_TRUE();
        }

        #endregion [New card]

        #region [Templates]

        /// <summary>
        /// Fills the template lists on the loader thread. built_in reads every .wdr of the
        /// built-in folders (Templates\&lt;folder&gt; per WED_INV_TYPE_Folder) into
        /// Template_arraylist; the user set (sample_bg == User_Defined_Template_Label) is read from
        /// the thumbnail store when it has the file, else from the file itself, into
        /// Template_arraylist_U_DEF / User_Defined_Template_dic. The buttons are made and shown in
        /// the left-hand list on the UI thread.
        /// </summary>
        public void Sample_Populate(string sample_bg, bool built_in)
        {
            try
            {
                // When alert exists, Fill_Sample_Button_into_Selection runs on the UI thread;
                // Invoke blocks the loader thread until it returns.
                if (alert != null)
                {
                    this.Invoke(new MethodInvoker(() => Fill_Sample_Button_into_Selection(sample_bg)));
                }
                // Records are gathered off the UI thread; the buttons are made only inside the
                // Invoke below, because WinForms controls must be created and added on the UI
                // thread.
                List<Save_Template_DB> records = new List<Save_Template_DB>();
                if (built_in)
                {
                    foreach (string fold in WED_INV_TYPE_Folder)
                    {
                        // Each folder name is appended to "\Templates" after its trailing
                        // backslashes are trimmed; for example, "\Cards\" gives
                        // "<startup>\Templates\Cards", so a folder name must begin with a
                        // backslash.
                        string dir = Application.StartupPath + @"\Templates" + fold.TrimEnd('\\');
                        // A missing folder is skipped rather than treated as an error.
                        if (!Directory.Exists(dir)) continue;
                        foreach (string file in Directory.GetFiles(dir, "*.wdr"))
                        {
                            Save_Template_DB rec = Read_Template_Thumb(file);
                            // A template that cannot be read is left out, with no message.
                            if (rec != null) records.Add(rec);
                        }
                    }
                }
                else
                {
                    // stored holds the whole store; records for new files are appended to it, and
                    // it is written back below.
                    List<Save_Template_DB> stored = Read_User_Def_Thumb_DB();
                    string dir = Application.StartupPath + @"\Templates\All";
                    if (Directory.Exists(dir))
                    {
                        bool db_changed = false;
                        foreach (string file in Directory.GetFiles(dir, "*.wdr"))
                        {
                            // Paths are matched in full and without case; a stored record is
                            // reused without opening the template file.
                            Save_Template_DB rec = stored.Find(r => string.Equals(r.MyStruct.template_file_path, file, StringComparison.OrdinalIgnoreCase));
                            if (rec == null)
                            {
                                rec = Read_Template_Thumb(file);
                                // A file that cannot be read is neither listed nor stored.
                                if (rec == null) continue;
                                stored.Add(rec);
                                db_changed = true;
                            }
                            records.Add(rec);
                        }
                        // The store is written only when a record was added. Records for files no
                        // longer in the folder stay in the store but are not listed.
                        if (db_changed)
                        {
                            Write_User_Def_Thumb_DB(stored);
                        }
                    }
                }

                // Invoke blocks until every button is made and added on the UI thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    foreach (Save_Template_DB rec in records)
                    {
                        Template_button TB = Make_Template_Button(rec.MyStruct);
                        // Built-in buttons go to Template_arraylist; user buttons go to both user
                        // lists.
                        if (built_in)
                        {
                            Template_arraylist.Add(TB);
                        }
                        else
                        {
                            Template_arraylist_U_DEF.Add(TB);
                            User_Defined_Template_dic.Add(TB);
                        }
                        // The left-hand list is not cleared here; each call adds its buttons after
                        // those already shown.
                        flowLayoutPanel_Themes_LHS.Controls.Add(TB);
                    }
                }));
            }
            catch (Exception ex)
            {
                // On an error, the records gathered so far are not turned into buttons.
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Reads a template file into a thumbnail record, or null when it cannot be read.
        /// </summary>
        private Save_Template_DB Read_Template_Thumb(string file_path)
        {
            // Both the extract and the bitmap step must succeed. The bitmaps are cloned, so the
            // record holds its own copies apart from OpenLog's.
            if (OpenLog.File_Extractor(file_path, false, true, true) && OpenLog.Get_Bitmap(true))
            {
                Save_Template_DB.Template_Struct st = new Save_Template_DB.Template_Struct();
                st.template_file_path = file_path;
                st.front_image = (Bitmap)OpenLog.Side_1_Bitmap.Clone();
                // back_image is null when the template has no second-side bitmap.
                st.back_image = OpenLog.Side_2_Bitmap != null ? (Bitmap)OpenLog.Side_2_Bitmap.Clone() : null;
                // VERTICAL is true only for the VERTICAL preset.
                st.VERTICAL = OpenLog.MyCard_Preset == PRESET.VERTICAL;
                st.MyCard_Preset = OpenLog.MyCard_Preset;
                st.MyCard_Category = OpenLog.MyCard_Category;
                st.MyCard_Category_SubType = OpenLog.MyCard_Category_SubType;
                st.MyCard_Height = OpenLog.MyCard_Height;
                st.MyCard_Width = OpenLog.MyCard_Width;
                st.Invitation_type_Str = OpenLog.Invitation_type_Str;
                return new Save_Template_DB(st);
            }
            return null;
        }

        /// <summary>
        /// A left-hand template button for a thumbnail record, as Add_in_user_defined_list_Left_Flow_Control builds it.
        /// </summary>
        private Template_button Make_Template_Button(Save_Template_DB.Template_Struct st)
        {
            Template_button TB = new Template_button();
            // The button is a square, template_Card_size on each side.
            TB.Size = new Size(template_Card_size, template_Card_size);
            TB.BorderStyle = BorderStyle.FixedSingle;
            TB.FILE_PATH = st.template_file_path;
            // The images are not copied, so the button shares the record's bitmaps.
            TB.Front_Image = st.front_image;
            TB.Back_Image = st.back_image;
            TB.VERTICAL = st.VERTICAL;
            TB.MyCard_Preset = st.MyCard_Preset;
            TB.MyCard_Category = st.MyCard_Category;
            TB.MyCard_Category_SubType = st.MyCard_Category_SubType;
            TB.MyCard_Height = st.MyCard_Height;
            TB.MyCard_Width = st.MyCard_Width;
            TB.Invitation_type_Str = st.Invitation_type_Str;
            // Every template button, built-in or user, opens through TB_Click.
            TB.Click += new EventHandler(TB_Click);
            return TB;
        }

        private string User_Def_Thumb_DB_Path()
        {
            // The store is kept in App_data_Path, apart from the template files.
            return App_data_Path + "\\UD_Thumb.eltetix";
        }

        private List<Save_Template_DB> Read_User_Def_Thumb_DB()
        {
            List<Save_Template_DB> list = new List<Save_Template_DB>();
            try
            {
                string db_path = User_Def_Thumb_DB_Path();
                // With no store file, or with a read that throws (logged), the empty list is
                // returned, because list is replaced only after a successful read.
                if (File.Exists(db_path))
                {
                    using (FileStream fs = File.OpenRead(db_path))
                    {
                        list = (List<Save_Template_DB>)new BinaryFormatter().Deserialize(fs);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return list;
        }

        private void Write_User_Def_Thumb_DB(List<Save_Template_DB> list)
        {
            try
            {
                // File.Create replaces the whole store with list, so callers pass the full list
                // and not just the changes.
                using (FileStream fs = File.Create(User_Def_Thumb_DB_Path()))
                {
                    new BinaryFormatter().Serialize(fs, list);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Adds (or replaces) the thumbnail record of a user template in the thumbnail store.
        /// </summary>
        public void Append_User_Def_Thumb_DB(string file_path, Template_button b)
        {
            try
            {
                List<Save_Template_DB> list = Read_User_Def_Thumb_DB();
                // Any record for the same path is removed first (case ignored), so the path has a
                // single record after the write.
                list.RemoveAll(r => string.Equals(r.MyStruct.template_file_path, file_path, StringComparison.OrdinalIgnoreCase));
                Save_Template_DB.Template_Struct st = new Save_Template_DB.Template_Struct();
                st.template_file_path = file_path;
                // new Bitmap copies the pixels, so the stored record does not share the button's
                // images.
                st.front_image = b.Front_Image != null ? new Bitmap(b.Front_Image) : null;
                st.back_image = b.Back_Image != null ? new Bitmap(b.Back_Image) : null;
                st.VERTICAL = b.VERTICAL;
                st.MyCard_Preset = b.MyCard_Preset;
                st.MyCard_Category = b.MyCard_Category;
                st.MyCard_Category_SubType = b.MyCard_Category_SubType;
                st.MyCard_Height = b.MyCard_Height;
                st.MyCard_Width = b.MyCard_Width;
                st.Invitation_type_Str = b.Invitation_type_Str;
                list.Add(new Save_Template_DB(st));
                Write_User_Def_Thumb_DB(list);
                // The Contains check keeps a button from being added to the user list twice.
                if (!User_Defined_Template_dic.Contains(b))
                {
                    User_Defined_Template_dic.Add(b);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Drops a deleted user template from the thumbnail store, the user lists and the
        /// left-hand list (paths compared without case).
        /// </summary>
        public void Remove_from_User_Def_Thumb_db_n_list(string file_path)
        {
            try
            {
                List<Save_Template_DB> list = Read_User_Def_Thumb_DB();
                // The store is rewritten only when a record was actually removed.
                if (list.RemoveAll(r => string.Equals(r.MyStruct.template_file_path, file_path, StringComparison.OrdinalIgnoreCase)) > 0)
                {
                    Write_User_Def_Thumb_DB(list);
                }
                // Matches are gathered first, because removing items from Template_arraylist_U_DEF
                // inside its own foreach would throw.
                List<Template_button> gone = new List<Template_button>();
                foreach (Template_button TB in Template_arraylist_U_DEF)
                {
                    if (string.Equals(TB.FILE_PATH, file_path, StringComparison.OrdinalIgnoreCase)) gone.Add(TB);
                }
                foreach (Template_button TB in gone)
                {
                    Template_arraylist_U_DEF.Remove(TB);
                    User_Defined_Template_dic.Remove(TB);
                    flowLayoutPanel_Themes_LHS.Controls.Remove(TB);
                    // Each button is disposed only after it has left all three places.
                    TB.Dispose();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Clears the selection mark of every template button in the left-hand list.
        /// </summary>
        public void Unselect_All_In_Template_Button()
        {
            try
            {
                foreach (Control ctl in flowLayoutPanel_Themes_LHS.Controls)
                {
                    // Controls that are not template buttons are skipped.
                    Template_button TB = ctl as Template_button;
                    if (TB != null)
                    {
                        TB.MySelect = false;
                    }
                }
                // Refresh repaints at once, so the cleared marks show before any long load that
                // follows.
                flowLayoutPanel_Themes_LHS.Refresh();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// A click on a left-hand template opens it as a new card. A changed card is offered for
        /// saving first (Choose_Template: save and continue, continue without saving, cancel).
        /// </summary>
        public void TB_Click(object sender, EventArgs e)
        {
            try
            {
                Template_button TB = (Template_button)sender;
                // The prompt appears only when a card is open and changed.
                if (canvas != null && save_Design_Mode)
                {
                    Forms.CustomMsg.Choose_Template ct = new Forms.CustomMsg.Choose_Template();
                    DialogResult res = ct.ShowDialog(this);
                    // The checkbox is read before the dialog is disposed.
                    bool save_first = ct.checkBox_save.Checked;
                    ct.Dispose();
                    if (res == DialogResult.Cancel) return;
                    // Yes saves only when the box is ticked, and a save that fails stops the
                    // click; Yes without a tick, or No, goes on without saving.
                    if (res == DialogResult.Yes && save_first)
                    {
                        if (Save_DesignLog(false) != true) return;
                    }
                }
                Unselect_All_In_Template_Button();
                TB.MySelect = true;
                // The clicked button is marked and bordered in Temp_SEL_CLR.
                TB.bordercol = Temp_SEL_CLR;
                // The result is not used here; a failed load shows its own message.
                Load_Template_On_Canvas(TB.FILE_PATH, sender, e);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Opens the template browser; the template chosen there is opened as a new card. Its
        /// Start Blank runs the blank wizard, and its Open Existing opens a design file.
        /// </summary>
        public void Direct_open_template_Screen(object sender, EventArgs e, FormWindowState window_state)
        {
            try
            {
                if (canvas != null && save_Design_Mode)
                {
                    // The same three-way prompt that New uses.
                    DialogResult result = (new Exit_Confirm_Message { Category_MSG = "New", Heading = "Confirm", Msg = "Do you want to save the changes?" }).ShowDialog(this);
                    if (result == DialogResult.Cancel) return;
                    if (result == DialogResult.Yes && Save_DesignLog(false) != true) return;
                }
                // Cleared, so only a path set while this dialog is open counts.
                Sel_Template_Path = "";
                MyTemplates mt = new MyTemplates(this);
                mt.WindowState = window_state;
                DialogResult res = mt.ShowDialog(this);
                // The invitation type is read before the dialog is disposed.
                string invitation_type = mt.Invitation_type_Str;
                mt.Dispose();
                pb.RunFromTemplate = false;
                pb.Parent_Box_Name = "";
                run_from_template_frm_wnd = 0;
                // A chosen template takes priority over the start-page options, and only when its
                // file exists.
                if (res == DialogResult.OK && !string.IsNullOrEmpty(Sel_Template_Path) && File.Exists(Sel_Template_Path))
                {
                    // Once the chosen template is on the card, its details window opens.
                    if (Load_Template_On_Canvas(Sel_Template_Path, sender, e)) Open_Invitation_Details_Box(true, invitation_type);
                }
                else if (res == DialogResult.OK && MyCard_StartPage_Option == StartPage_Option.OpenFile)
                {
                    Set_Save_Msg_Ask_Flag_FALSE();
                    openToolStripMenuItem_Click(sender, e);
                }
                else if (res == DialogResult.OK && MyCard_StartPage_Option == StartPage_Option.Wizard)
                {
                    // As in New, the old card is hidden before the blank wizard runs.
                    if (canvas != null) mainobj.Show_Card_Canvas_And_Prop_Area(false);
                    Run_New_Card_Wizard(true, sender, e);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Loads a template file as a new, unsaved card with the steps File > Open uses; false when the file is not valid.
        /// </summary>
        private bool Load_Template_On_Canvas(string file_path, object sender, EventArgs e)
        {
            // Runs before the file is read, for a valid file and for an invalid one alike.
            Project_StartUp_Conditions();
            loading_card = true;
            // Raised only while File_Extractor_FORM reads the file, and lowered whatever it
            // returns.
            load_template_on_canvas = true;
            RHS_Image_Set_to_Null();
            bool loaded = File_Extractor_FORM(file_path, false, false);
            load_template_on_canvas = false;
            if (loaded)
            {
                // The card opens unsaved and is not tied to the template file.
                SaveAS_Filename = "Empty";
                Software_title_name();
                Card_For_Design_Of_Not = true;
                this.LOAD_CONDITIONS();
                Fill_Card_Data_List();
                // As in the wizard path, the front-side click runs with loading_card raised.
                loading_card = true;
                toolStripButton_Front_Side_Click(sender, e);
                loading_card = false;
                Save_Card_First_Stage();
                CALL_Card_FiT_To_Window();
            }
            else
            {
                // On failure, loading_card is lowered here, because the success path that lowers
                // it is skipped.
                loading_card = false;
                Message_Box_Show("Selected file is not valid.");
            }
            return loaded;
        }

        #endregion [Templates]

        #region [Side background]

        /// <summary>
        /// Puts the image adjustments of the selected side back to their defaults before a new
        /// background image is applied.
        /// </summary>
        public void Reset_Backgroundsetting()
        {
            try
            {
                Mypanel side = Get_Selected_Side_Panel_Canvas();
                if (side == null) return;
                // Neutral values: 0 for brightness, hue, rotation and the RGB offsets; 1 for
                // contrast and gamma; 100 for saturation and transparency; all flips and effects
                // off.
                side.BRIGHTNESS = 0;
                side.CONTRAST = 1f;
                side.GAMMA = 1f;
                side.HUE = 0;
                side.SATURATION = 100;
                side.transperency = 100;
                side.SEPIA = false;
                side.GRAYSCALE = false;
                side.Invert_Color = false;
                side.FIV = false;
                side.FIH = false;
                side.rotate_image = 0;
                side.RGB_Red = 0;
                side.RGB_green = 0;
                side.RGB_blue = 0;
                // Set before update_card_background_image, as
                // UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK and card_btn_browse_Click also
                // do.
                UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                UC_colorwheel.UC_colorobj.update_card_background_image();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Shows the background of the selected side in the card background tab: fill radio,
        /// colours, image path and layout, and the image adjustments.
        /// </summary>
        public void UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK()
        {
            // The old flag is saved and restored after the catch, so a call made inside another
            // loading step leaves the flag raised.
            bool mem_loading = Right_Side_Properties.RHS_Loading_Properties;
            try
            {
                Mypanel side = Get_Selected_Side_Panel_Canvas();
                // This return comes before the flag is raised, so there is nothing to restore.
                if (side == null) return;
                // While the flag is raised, the radio and layout handlers (Apply_Card_Fill and the
                // layout handler) return early and apply nothing back.
                Right_Side_Properties.RHS_Loading_Properties = true;
                if (side.MODE_FILLPATTERN == MODE_FILLPATTERN.GRADIENT) card_rb_gradient.Checked = true;
                else if (side.MODE_FILLPATTERN == MODE_FILLPATTERN.STYLE) card_rb_fillstyle.Checked = true;
                else if (side.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE) card_rb_image.Checked = true;
                else card_rb_solidcolor.Checked = true;
                // Both fill colours go to every swatch whatever the mode, so switching the radio
                // later starts from this side's colours.
                card_txt_solidcolor.BackColor = side.FILL_COLOR_1;
                card_txt_startcolor.BackColor = side.FILL_COLOR_1;
                card_txt_endcolor.BackColor = side.FILL_COLOR_2;
                card_txt_pencolor.BackColor = side.FILL_COLOR_1;
                card_txt_backcolor.BackColor = side.FILL_COLOR_2;
                // For the other modes STYLE_ADDRESS holds the gradient or hatch value, not a path,
                // so the box is emptied.
                card_txt_imgpath.Text = side.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE ? side.STYLE_ADDRESS : "";
                card_cb_lmglayout.SelectedItem = side.MyCard_Image_ImageLayout;
                Right_Side_Properties.RHS_MyCard_FillPattern = side.MODE_FILLPATTERN;
                Right_Side_Properties.RHS_MyCard_Style = side.STYLE_ADDRESS;
                UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                UC_colorwheel.UC_colorobj.update_card_background_image();
                Set_card_back_radio_clr();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            Right_Side_Properties.RHS_Loading_Properties = mem_loading;
        }

        #endregion [Side background]

        #region [Record list, visitor lists and timing]

        /// <summary>
        /// The lists of named text and picture elements of the active side (visitor mode) are
        /// built again after an element was removed.
        /// </summary>
        public void refresh_visitor_mode_control_list()
        {
            try
            {
                // Each list is created on first use, then emptied, so the rebuild does not add
                // entries twice.
                if (dummy_arraylist_field == null) dummy_arraylist_field = new ArrayList();
                if (dummy_arraylist_label == null) dummy_arraylist_label = new ArrayList();
                if (dummy_arraylist_picbox == null) dummy_arraylist_picbox = new ArrayList();
                dummy_arraylist_field.Clear();
                dummy_arraylist_label.Clear();
                dummy_arraylist_picbox.Clear();
                Create_Label_And_Field_List_Visitor_Mode();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Applies record row of the bound data to the card's sides; while the record list is
        /// filled, the row is added to the list (numbered from 1) when it is not there yet.
        /// </summary>
        public void ROW_bg_AFTER_GRD(int row)
        {
            try
            {
                // A negative row, or no open card, does nothing.
                if (row < 0 || canvas == null) return;
                // The grid grows until the row exists; for example, row 4 on a 2-row grid adds
                // rows 2, 3 and 4, numbered "3", "4" and "5".
                while (dataGridView_Card_Data.Rows.Count <= row)
                {
                    int new_row = dataGridView_Card_Data.Rows.Add();
                    dataGridView_Card_Data.Rows[new_row].Cells[0].Value = (new_row + 1).ToString();
                }
                // The front ("F") and the back ("B") are always filled; the inner sides are filled
                // only below.
                My_Get_and_Set.SET_ValueChanger(Required_no_of_sides, canvas, side2, In_Left_side, In_Rite_side, row, Binding_DataTable, USE_ExcelBinding, USE_Dataset, "F", true, false);
                My_Get_and_Set.SET_ValueChanger(Required_no_of_sides, canvas, side2, In_Left_side, In_Rite_side, row, Binding_DataTable, USE_ExcelBinding, USE_Dataset, "B", true, false);
                // The inner left ("L") and inner right ("R") sides get values only for the quarter
                // orientations.
                if (SEL_ORIENT == Card_Orientation.QuaterSide || SEL_ORIENT == Card_Orientation.QuaterTop)
                {
                    My_Get_and_Set.SET_ValueChanger(Required_no_of_sides, canvas, side2, In_Left_side, In_Rite_side, row, Binding_DataTable, USE_ExcelBinding, USE_Dataset, "L", true, false);
                    My_Get_and_Set.SET_ValueChanger(Required_no_of_sides, canvas, side2, In_Left_side, In_Rite_side, row, Binding_DataTable, USE_ExcelBinding, USE_Dataset, "R", true, false);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Starts the clock for Calculate_Time_Taken.
        /// </summary>
        public void Assign_Start_Time()
        {
            Start_Time_Of_Job = DateTime.Now;
        }

        /// <summary>
        /// Logs how long the job named job_name took since Assign_Start_Time.
        /// </summary>
        public void Calculate_Time_Taken(string job_name)
        {
            // TotalMilliseconds is rounded to whole milliseconds by the "0" format; for example,
            // 1234.6 ms is logged as "1235 ms".
            TimeSpan taken = DateTime.Now - Start_Time_Of_Job;
            Message_Box_Log(job_name + " : " + taken.TotalMilliseconds.ToString("0") + " ms");
        }

        /// <summary>
        /// The Office route of the grid export: the workbook is written with Open XML; a format it
        /// cannot write (.xls) goes the OLE DB way.
        /// </summary>
        public void Export_as_Standard_Excel_File(string file_path, ref DataGridView data_grid)
        {
            // The OLE DB route runs only when the Open XML export returns false; an exception is
            // not caught here.
            if (!Export_as_OPEN_XML_Excel_File(file_path, ref data_grid))
            {
                Export_as_OLE_DB_Excel_File(file_path, ref data_grid);
            }
        }

        #endregion [Record list, visitor lists and timing]
    }
}
