using System;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using ELTETIX_Rich_Snippet_Generator;

namespace Project_ID_Card_Part1
{
    /// <summary>Form1's start (constructor, Load, opening a design passed on the command line) and saving a design log.</summary>
    public partial class Form1
    {
        /// <summary>
        /// file_path is the design Program got on its command line ("" when none); Form1_Load opens it.
        /// </summary>
        public Form1(string file_path)
        {
            // mainobj is set first: handlers raised while the designer sets values log through it.
            mainobj = this;
            CALLING_ADDRESS = file_path ?? "";
            InitializeComponent();
            pb = new PickBox(this);

            App_startup_Path = Application.StartupPath;
            App_data_Path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Program.Registry_NAME);
            try { Directory.CreateDirectory(App_data_Path); }
            catch (Exception ex) { Message_Box_Log(ex.Message); }
            blank_def_img_path = App_startup_Path + "\\images\\lp.dld";
            Create_Missing_Data_Folders();
            Mail_Cnfgr = new Mail_Configuration();

            // The colour wheels of the right-hand property panels; their static instances are used everywhere.
            UC_colorwheel.UC_colorobj = new UC_colorwheel();
            UC_colorwheel.UC_colorobj.Dock = DockStyle.Fill;
            panel_color_wheel.Controls.Add(UC_colorwheel.UC_colorobj);
            UC_colorwheel_text.UC_colorobj_text = new UC_colorwheel_text();
            UC_colorwheel_text.UC_colorobj_text.Dock = DockStyle.Fill;
            panel_Text_Property.Controls.Add(UC_colorwheel_text.UC_colorobj_text);
            UC_colorwheel_pic.UC_colorobj_pic = new UC_colorwheel_pic();
            UC_colorwheel_pic.UC_colorobj_pic.Dock = DockStyle.Fill;
            panel_image_processing.Controls.Add(UC_colorwheel_pic.UC_colorobj_pic);
            UC_colorwheel_text.UC_colorobj_text.Show_Form1_Controls(Text_textBox, Text_cb_datasource, Text_cb_series, Text_cb_Excel_Col, Text_cb_Excel_Row);
            UC_colorwheel_pic.UC_colorobj_pic.Show_Form1_Controls(imageediting_cb_selectsource, imageediting_cb_series, image_cb_excel_col, image_cb_excel_row, label_ds_image_series);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // Combos whose items are enum values (the code casts SelectedItem back to the enum).
                if (card_cb_preset.Items.Count == 0)
                    foreach (PRESET p in Enum.GetValues(typeof(PRESET))) card_cb_preset.Items.Add(p);
                if (card_cb_category.Items.Count == 0)
                    foreach (CARD_CATEGORY c_cat in Enum.GetValues(typeof(CARD_CATEGORY))) card_cb_category.Items.Add(c_cat);
                if (Drawtools_cb_borderstyle.Items.Count == 0)
                {
                    Drawtools_cb_borderstyle.Items.Add("None");
                    foreach (DashStyle d in Enum.GetValues(typeof(DashStyle)))
                        if (d != DashStyle.Custom) Drawtools_cb_borderstyle.Items.Add(d);
                    Drawtools_cb_borderstyle.SelectedIndex = 0;
                }
                if (Drawtools_cb_fillstyle.Items.Count == 0)
                    foreach (string h in Enum.GetNames(typeof(HatchStyle)))
                        if (Drawtools_cb_fillstyle.Items.IndexOf(h) == -1) Drawtools_cb_fillstyle.Items.Add(h);
                if (comboBox_INV_TYPE.Items.Count == 0)
                    comboBox_INV_TYPE.Items.AddRange(WED_INV_TYPE_CATEGORY);

                Check_My_theme_File();
                Get_Email_Settings();
                Project_StartUp_Conditions();

                // Template thumbnails load in the background while the wait box is up.
                if (!Load_Template_Thread.IsBusy)
                {
                    if (alert != null) alert.Dispose();
                    alert = new AlertForm();
                    alert.buttonCancel.Visible = false;
                    alert.progressBar_alert.Style = ProgressBarStyle.Marquee;
                    alert.progressBar_alert.Visible = false;
                    alert.Text = "Please wait....";
                    alert.label1.Text = "Loading Templates ...";
                    Load_Template_Thread.RunWorkerAsync();
                    alert.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Message_Box_Log(ex.Message);
            }
            Open_Design_From_Command_Line();
        }

        /// <summary>
        /// Opens the .wdr passed on the command line with the same steps as File > Open.
        /// </summary>
        private void Open_Design_From_Command_Line()
        {
            try
            {
                string path = CALLING_ADDRESS;
                if (string.IsNullOrEmpty(path) || !File.Exists(path) || Path.GetExtension(path).ToLower() != ".wdr")
                    return;
                loading_card = true;
                RHS_Image_Set_to_Null();
                SaveAS_Filename = path;
                if (File_Extractor_FORM(path, true, false) == true)
                {
                    Card_For_Design_Of_Not = true;
                    LOAD_CONDITIONS();
                    Fill_Card_Data_List();
                    loading_card = true;
                    toolStripButton_Front_Side_Click(this, EventArgs.Empty);
                    loading_card = false;
                    Save_Card_First_Stage();
                    CALL_Card_FiT_To_Window();
                    Unselect_All_In_Template_Button();
                }
                else
                    Message_Box_Show("Selected file is not valid.");
            }
            catch (Exception ex)
            {
                Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Saves the design as a .wdr log. A name is asked for when there is none yet (SaveAS_Filename "Empty").
        /// show_msg: tell the user it was saved (the menu save); the Open/Exit prompts pass false.
        /// Returns false when cancelled or failed.
        /// </summary>
        public bool Save_DesignLog(bool show_msg)
        {
            try
            {
                if (canvas == null)
                    return false;
                if (SaveAS_Filename == null || SaveAS_Filename == "Empty")
                {
                    using (SaveFileDialog sfd = new SaveFileDialog())
                    {
                        sfd.Filter = "ELTETIX Wedding Card Log (*.wdr)|*.wdr";
                        sfd.Title = "Save";
                        sfd.DefaultExt = "wdr";
                        sfd.AddExtension = true;
                        sfd.RestoreDirectory = true;
                        sfd.FileName = MyCard_Name;
                        if (sfd.ShowDialog(this) != DialogResult.OK)
                            return false;
                        SaveAS_Filename = sfd.FileName;
                    }
                }
                // Sides are painted and normalized at 100%, as for the template export.
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                Do_Normalize_My_Panels(100);
                bool ok = Save_Design_Log.SAVE_Design_Log_Function(SaveAS_Filename, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, this);
                Do_Null_My_Normalize_Panels();
                if (!ok)
                    return false;
                Set_Save_Msg_Ask_Flag_FALSE();
                Software_title_name();
                if (show_msg)
                    Message_Box_Show("Design has been saved successfully.");
                return true;
            }
            catch (Exception ex)
            {
                Message_Box_Log(ex.Message);
                return false;
            }
        }
    }
}
