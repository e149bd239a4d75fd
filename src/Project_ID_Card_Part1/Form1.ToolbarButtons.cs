/*
 * Part of the main form: the field declarations for the toolbar, menu and panel items, plus a mix
 * of handlers and helpers. Most toolbar and ribbon click handlers pass their call on to a menu
 * handler defined elsewhere in the class, so a button and its menu item run the same code. The
 * remaining methods look up executables in the registry, open folders and links with fallbacks,
 * load mail settings from a line-based file, step the zoom combo, toggle panels and tool
 * visibility, and add or locate text labels on the design canvas. Most of them catch their
 * exceptions and send the message to Message_Box_Log, which writes to the console. Defining DEBUG
 * here keeps this file's Debug.WriteLine calls compiled in, whatever the build configuration.
 */
#define DEBUG
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Drawing.Design;
using Microsoft.Win32;
using Barcode_Software;
using System.Management;
using ClosedXML.Excel;
namespace Project_ID_Card_Part1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Together with DTool_text, DTool_browse_image, DTool_img_library and their separators
        /// further down, these are the items that SHow_Hide_Text_Tool_Option and
        /// SHow_Hide_IMAGE_Tool_Option show or hide as groups.
        /// </summary>
        private ToolStripMenuItem textToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem_txt_seprator;
        private ToolStripMenuItem insertImageToolStripMenuItem;
        private ToolStripMenuItem imageLibraryToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem_sep_image;
        private ToolStripButton DTool_tsbtn_text;
        private ToolStripSeparator toolStripSeparator_txt_tool;
        private ToolStripButton DTool_tsbtn_browseimg;
        private ToolStripButton DTool_tsbtn_imglib;
        private ToolStripSeparator toolStripSeparator_image;
        public Barcode_Software.ComboBox imageediting_cb_series;
        public System.Windows.Forms.TabControl CardRHS_Properties_TabControl;
        public System.Windows.Forms.ToolStrip toolStrip_st_toolbar;
        public System.Windows.Forms.ToolStripMenuItem backGroundTemplateWindowToolStripMenuItem;
        /// <summary>
        /// The zoom-out and zoom-in buttons step this combo's SelectedIndex one place at a time,
        /// and toolStripComboBox3_SelectedIndexChanged copies that index to
        /// View_toolstrip_combobox.
        /// </summary>
        public System.Windows.Forms.ToolStripComboBox toolStripCombo_ZOOM;
        public SplitContainer splitContainer_property;
        private ToolStripButton DTool_text;
        private ToolStripSeparator toolStripSeparator_txt_tool2;
        private ToolStripButton DTool_browse_image;
        private ToolStripButton DTool_img_library;
        private ToolStripSeparator toolStripSeparator_img_2;
        public Panel panel_Card_Prop;
        public System.Windows.Forms.ComboBox View_toolstrip_combobox;
        /// <summary>
        /// These link strings are only read here, by the Open_* methods and
        /// buyNowToolStripMenuItem_Click, which hand them to Open_URL.
        /// </summary>
        public string Share_link_Google_Plus;
        public string Share_link_Facebook_Share;
        public string Share_link_Twitter;
        public string Share_link_Facebook_Like;
        public string GET_IT_FOR_FREE;
        public string DIRECT_BUY_NOW;
        /// <summary>
        /// ribbonButton_batch_Click and the import-wizard handler both set this back to false
        /// before they start their dialogs.
        /// </summary>
        public bool apply_all_msg = false;
        /// <summary>
        /// Folder that holds Mail_Settings.eltetix; Get_Email_Settings adds a backslash and the
        /// file name to it.
        /// </summary>
        public string App_data_Path;
        /// <summary>
        /// Get_Email_Settings writes into this object without creating it, so it must already exist
        /// before that call. If it is null, the resulting exception is caught and logged.
        /// </summary>
        public Mail_Configuration Mail_Cnfgr;
        /// <summary>
        /// Holds the client rectangle of the last text label that Get_ctrl_location_from_design
        /// matched.
        /// </summary>
        private System.Drawing.Rectangle rf_control_rect;
        /// <summary>
        /// Get_ctrl_location_from_design sets this to true when it finds a match. Nothing in this
        /// file sets it back to false.
        /// </summary>
        private bool Find_nearset_Neighbour = false;
        /// <summary>
        /// When the field is left blank, the control's current Value is written back into its Text
        /// so the box does not stay empty. Otherwise the new size is applied through
        /// card_btn_apply_Click. Text is read from sender, but Value is read from card_nm_width.
        /// </summary>
        private void card_nm_width_Leave(object sender, EventArgs e)
        {
            if (((Control)sender).Text == "") { ((Control)sender).Text = card_nm_width.Value.ToString(); }
            else { card_btn_apply_Click(sender, e); }
        }

        /// <summary>
        /// Same rule as the width box: a blank entry is refilled from card_nm_height.Value, and any
        /// other entry triggers card_btn_apply_Click.
        /// </summary>
        private void card_nm_height_Leave(object sender, EventArgs e)
        {
            if (((Control)sender).Text == "") { ((Control)sender).Text = card_nm_height.Value.ToString(); }
            else { card_btn_apply_Click(sender, e); }
        }
        /// <summary>
        /// Logging sink used by almost every catch block in this file. It writes to the console,
        /// and if that write itself throws, the exception message goes to the debug output instead.
        /// </summary>
        public void Message_Box_Log(string msg_str)
        {
            try
            {
                System.Console.WriteLine(msg_str);
            }
            catch (System.Exception exc)
            {
                Debug.WriteLine(exc.Message);
            }
        }
        public void Message_Box_Show(string msg_str)
        {
            MessageBox.Show(msg_str, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Shows a tracking number followed by two spaces and the optional text. For example, 12
        /// with "load" displays "12  load", and 12 with no text displays "12  ".
        /// </summary>
        public void Message_Box_Show_TO_Track_Issue(int number, string info_str = "")
        {
            try
            {
                info_str = "  " + info_str;
                string number_str = number.ToString();
                Message_Box_Show(number_str + info_str);
            }
            catch (System.Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        public bool Check_Data_Set_In_Use(string file_name_is)
        {
            bool return_flag = false;
            return return_flag;
        }
        /// <summary>
        /// Finds an executable's full path through the Windows App Paths registry key: the
        /// current-user hive first, then the local-machine hive only if the first gave nothing. The
        /// result is the key's default value, or an empty string if neither hive has it or a read
        /// fails.
        /// </summary>
        public string GetComponentPath(OfficeComponent _component)
        {
            string tVal = string.Empty;

            try
            {// Get componenent name
                string componentName = string.Empty;
                // Maps the enum value to its executable file name. For any other value the name
                // stays empty, and the lookup then uses the bare App Paths key.
                switch (_component)
                {
                    case OfficeComponent.Word:
                        componentName = "winword.exe";
                        break;
                    case OfficeComponent.Excel:
                        componentName = "excel.exe";
                        break;
                    case OfficeComponent.PowerPoint:
                        componentName = "powerpnt.exe";
                        break;
                    case OfficeComponent.Outlook:
                        componentName = "outlook.exe";
                        break;
                    default:
                        break;
                }

                RegistryKey rootKey = Registry.CurrentUser;

                try
                {
                    rootKey = rootKey.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + componentName, false);

                    if (rootKey != null)
                    {
                        tVal = rootKey.GetValue(string.Empty).ToString();
                    }
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }

                // rootKey is replaced here whether or not the current-user lookup succeeded, so
                // the Close call at the end works on the local-machine key or on whatever the
                // second OpenSubKey returned.
                rootKey = Registry.LocalMachine;

                // The machine-wide entry is only read when the per-user one was missing or empty,
                // so a per-user registration takes precedence.
                if (string.IsNullOrEmpty(tVal))
                {
                    try
                    {
                        rootKey = rootKey.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + componentName, false);

                        if (rootKey != null)
                        {
                            tVal = rootKey.GetValue(string.Empty).ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                }

                if (rootKey != null) rootKey.Close();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return tVal;
        }
        /// <summary>
        /// Returns the major part of the file version, for example 16 for a file versioned
        /// 16.0.4266.1001. The result is 0 when the file does not exist or its version info cannot
        /// be read.
        /// </summary>
        public int GetMajorVersion(string _path)
        {
            int tVal = 0;

            if (File.Exists(_path))
            {
                try
                {
                    FileVersionInfo tInfo = FileVersionInfo.GetVersionInfo(_path);
                    tVal = tInfo.FileMajorPart;
                }
                catch (Exception ex)
                {
                    mainobj.Message_Box_Log(ex.Message);
                }
            }

            return tVal;
        }
        public void Import_wizard_to_create_List_fun(int file_name_insert)
        {
        }
        public void Create_List_Func_Import_Image_Folder(string import_file_path, string file_path, bool replace_flag, string file_name, int file_name_insert)
        {
        }
        public void Create_List_Func_Import_Text_File(string import_file_path, string file_path, bool replace_flag, string file_name, int file_name_insert)
        {
        }
        public void Create_List_Func_Paste_Manual_Data(string paste_data, string file_path, bool replace_flag, string file_name, int file_name_insert)
        {
        }
        /// <summary>
        /// Reloads the dataset lists of the two text series combos (third argument true) and the
        /// two image series combos (third argument false), each pair being the one inside the
        /// colour-wheel control and the one on this form. The second argument is true here and
        /// false in delete_db_list_in_combo.
        /// </summary>
        public void Refresh_db_list_in_txt_img_combo()
        {
            try
            {
                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref UC_colorwheel_text.UC_colorobj_text.Text_cb_series, true, true);
                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref mainobj.Text_cb_series, true, true);

                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series, true, false);
                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref mainobj.imageediting_cb_series, true, false);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Reloads the same four combos with the second argument set to false. After each reload it
        /// selects the first entry if the list is not empty, so no combo is left pointing at a
        /// removed item. The file_name argument is not read.
        /// </summary>
        public void delete_db_list_in_combo(string file_name)
        {
            try
            {
                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref UC_colorwheel_text.UC_colorobj_text.Text_cb_series, false, true);
                if (UC_colorwheel_text.UC_colorobj_text.Text_cb_series.Items.Count > 0)
                {
                    UC_colorwheel_text.UC_colorobj_text.Text_cb_series.SelectedIndex = 0;
                }
                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref mainobj.Text_cb_series, false, true);
                if (mainobj.Text_cb_series.Items.Count > 0)
                {
                    mainobj.Text_cb_series.SelectedIndex = 0;
                }

                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series, false, false);

                if (UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series.Items.Count > 0)
                {
                    UC_colorwheel_pic.UC_colorobj_pic.imageediting_cb_series.SelectedIndex = 0;
                }

                Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref mainobj.imageediting_cb_series, false, false);

                if (mainobj.imageediting_cb_series.Items.Count > 0)
                {
                    mainobj.imageediting_cb_series.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        public void Fill_Combo_List_Reading_Data_List_File(int clear, string file_name = "", int update_del = 0)
        {
        }
        /// <summary>
        /// Returns only the file names, without their directories, of the files in path that match
        /// filter. For example, C:\d\a.txt becomes a.txt. Directory.GetFiles throws when the
        /// directory does not exist, and nothing here catches that.
        /// </summary>
        public string[] GetFileNames(string path, string filter)
        {
            string[] files = Directory.GetFiles(path, filter);
            for (int i = 0; i < files.Length; i++)
                files[i] = Path.GetFileName(files[i]);
            return files;
        }
        public void Insert_Combo_List_File(string file_name)
        {
        }
        private void tab_templates_Click_2(object sender, EventArgs e)
        {
        }
        private void ribbonButton_batch_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is cleared before the dataset-series handler runs, the same way the
                // import-wizard handler does it.
                apply_all_msg = false;
                creatDataSetSerierToolStripMenuItem_Click(sender, e);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void ribbonButton_import_wizard_Click(object sender, EventArgs e)
        {
            batchProcessingSeriesImportWizardToolStripMenuItem_Click(sender, e);
        }
        private void ribbonButton_create_series_Click(object sender, EventArgs e)
        {
            createSeriesToolStripMenuItem_Click(sender, e);
        }
        public void batchProcessingSeriesImportWizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole batch import is skipped when Program.USE_BATCH_IN_SOFTWARE is false.
                // The toolbar button, the ribbon button and the menu item all come through this
                // check.
                if (!Program.USE_BATCH_IN_SOFTWARE)
                {
                    return;
                }
                apply_all_msg = false;
                mainobj.Import_wizard_to_create_List_fun(0);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void createSeriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void dataSetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void tabPanel_batch_Paint(object sender, PaintEventArgs e)
        {
        }
        private void tab_Batch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the folder in Windows Explorer when it exists, and otherwise shows a message box
        /// rather than starting Explorer on a missing path.
        /// </summary>
        public void Open_Folder(string folder_path)
        {
            try
            {
                if (Directory.Exists(folder_path))
                {
                    // The quotes make a path that contains spaces reach explorer.exe as a single
                    // argument.
                    string folderPath = "\"" + folder_path + "\"";
                    Process.Start("explorer.exe", folderPath);
                }
                else
                {
                    mainobj.Message_Box_Show("Path does not exists.");
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Reads the command registered for http URLs: first the system-wide
        /// HTTP\shell\open\command key, then the user's UrlAssociations http key. The text is
        /// lower-cased, quotes are removed, and anything after the last ".exe" is cut off. Any
        /// exception gives an empty string.
        /// </summary>
        private static string GetStandardBrowserPath()
        {
            // Check System , then Check User
            string path = String.Empty;
            RegistryKey key = null;
            try
            {
                key = Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);
                if (key == null)
                {
                    key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http", false);
                }
                if (key != null)
                {
                    // Example: "C:\B\app.exe" -url "%1" becomes c:\b\app.exe -url %1, and the next
                    // step cuts it to c:\b\app.exe, which is the executable alone.
                    path = (key.GetValue(null) as string).ToLower().Replace("\"", "");
                    if (!path.EndsWith("exe")) path = path.Substring(0, path.LastIndexOf(".exe") + 4);
                    key.Close();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                return String.Empty;
            }
            return path;
        }
        /// <summary>
        /// Tries Process.Start with the URL itself first. If that throws, it tries in turn the
        /// registry browser path with the URL as its argument, then IExplore.exe, then
        /// explorer.exe, and stops at the first one that does not throw. Each failure is logged.
        /// </summary>
        public void Open_URL(string path)
        {
            String _browserName = "";
            String _browserPath = "";
            try
            {
                _browserPath = GetStandardBrowserPath();
                _browserName = Path.GetFileName(_browserPath);
                // Both branches start the URL the same way; _browserPath and _browserName only
                // matter to the fallbacks in the catch block.
                if (String.IsNullOrEmpty(_browserPath))
                {
                    Process.Start(path);
                }
                else
                {
                    Process.Start(path);

                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                try
                {
                    Process.Start(_browserPath, path);
                    return;
                }
                catch (Exception ex1)
                {
                    mainobj.Message_Box_Log(ex1.Message);
                }
                try
                {
                    Process.Start("IExplore.exe", path);
                    return;
                }
                catch (Exception ex1)
                {
                    mainobj.Message_Box_Log(ex1.Message);
                }
                try
                {
                    Process.Start("explorer.exe", path);
                    return;
                }
                catch (Exception ex1)
                {
                    mainobj.Message_Box_Log(ex1.Message);
                }

            }
        }
        /// <summary>
        /// This method and the Open_* methods after it each pass one link string to Open_URL and
        /// log any exception that gets past it.
        /// </summary>
        public void Open_Google_Plus()
        {
            try
            {
                Open_URL(Share_link_Google_Plus);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        public void Open_FaceBook()
        {
            try
            {
                Open_URL(Share_link_Facebook_Share);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        public void Open_FaceBook_Like()
        {
            try
            {
                Open_URL(Share_link_Facebook_Like);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        public void Open_Twitter()
        {
            try
            {
                Open_URL(Share_link_Twitter);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        public void Open_Get_It_Free()
        {
            try
            {
                Open_URL(GET_IT_FOR_FREE);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        public void Open_Social_Comment()
        {
            try
            {
                Open_URL("https://www.vendor-site.example/socialcomments.html");
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Runs only when nothing is selected or the canvas panel itself is selected. It walks the
        /// controls of the current side's canvas in collection order, skips plain Labels, and
        /// selects the first control of the exact type named by the code: "T" for
        /// OrientedTextLabel, "I" for T_PicBox, "S" for Logo_Control.
        /// </summary>
        public void Select_control_on_tab_selection(string Txt_Img_Sym, EventArgs e)
        {
            try
            {
                Mypanel main_panel = mainobj.Get_Selected_Side_Panel_Canvas();
                if (Selected_Control == null || Selected_Control.GetType() == typeof(Mypanel))
                {
                    foreach (Control con in main_panel.Controls)
                    {
                        if (con.GetType() != typeof(Label))
                        {
                            if (Txt_Img_Sym == "T")
                            {
                                // GetType() == typeof(...) matches the exact type only, so
                                // subclasses of these control types are never picked.
                                if (con.GetType() == typeof(OrientedTextLabel))
                                {
                                    // The selection is recorded in both c and Selected_Control
                                    // before the properties panel is shown and pb.SelectControl is
                                    // called. break stops the scan so that only one control is
                                    // selected.
                                    c = (Control)con;
                                    Selected_Control = con;
                                    Right_Side_Properties.Show_RightSide_Properties(this, c);
                                    pb.SelectControl(c, e);
                                    break;
                                }
                            }
                            else if (Txt_Img_Sym == "I")
                            {
                                if (con.GetType() == typeof(T_PicBox))
                                {
                                    c = (Control)con;
                                    Selected_Control = con;
                                    Right_Side_Properties.Show_RightSide_Properties(this, c);
                                    pb.SelectControl(c, e);
                                    break;
                                }
                            }
                            else if (Txt_Img_Sym == "S")
                            {
                                if (con.GetType() == typeof(Logo_Control))
                                {
                                    c = (Control)con;
                                    Selected_Control = con;
                                    Right_Side_Properties.Show_RightSide_Properties(this, c);
                                    pb.SelectControl(c, e);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void ribbonButton_SMART_CROPPING_Click(object sender, EventArgs e)
        {
            smartCroppingToolStripMenuItem_Click(sender, e);
        }
        public void smartCroppingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void toolStripButton47_Click(object sender, EventArgs e)
        {
            mainobj.Open_Social_Comment();
        }
        public void Get_Email_Settings()
        {
            try
            {
                // The settings file holds one value per line in a fixed order: user name, email,
                // password, SMTP server, port, SSL flag, and encryption type.
                string path = App_data_Path + "\\Mail_Settings.eltetix";
                if (File.Exists(path))
                {
                    string[] lines = File.ReadAllLines(path);
                    Mail_Cnfgr.User_name = Convert.ToString(lines[0]);
                    Mail_Cnfgr.Email_ID = Convert.ToString(lines[1]);
                    Mail_Cnfgr.Password = Convert.ToString(lines[2]);
                    Mail_Cnfgr.SMTP_Server = Convert.ToString(lines[3]);
                    // The port must parse as an integer, and the SSL line must read True or False
                    // (any letter case). If a line fails to parse, or the file has fewer than
                    // seven lines, the exception is caught and logged, and the fields assigned
                    // before the failing line keep their new values.
                    Mail_Cnfgr.Port_no = Convert.ToInt32(lines[4]);
                    Mail_Cnfgr.Enable_SSL = Convert.ToBoolean(lines[5]);
                    Mail_Cnfgr.Type_of_Encrypted_Connection = Convert.ToString(lines[6]);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void ribbonButton1_Click(object sender, EventArgs e)
        {
            smartCroppingToolStripMenuItem_Click(sender, e);
        }
        /// <summary>
        /// These toolbar buttons pass their click on to the matching menu handler, with
        /// EventArgs.Empty instead of the original event arguments.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            newToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            openToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            closeToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            saveDesignToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            saveDesignLogAsToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// The export, edit, arrange and alignment handlers from here on pass sender and e straight
        /// through to the menu handler that does the work.
        /// </summary>
        private void exportAsPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsPdfFileToolStripMenuItem_Click(sender, e);
        }
        private void exportAsImageToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            saveImageToolStripMenuItem_Click(sender, e);
        }
        private void exportAsTemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exportAsTemplateToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            printPriviewToolStripMenuItem_Click(sender, EventArgs.Empty);
        }
        private void toolStripButton39_Click(object sender, EventArgs e)
        {
            labelPropToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton40_Click(object sender, EventArgs e)
        {
            creatDataSetSerierToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            batchProcessingSeriesImportWizardToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            createSeriesToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton41_Click(object sender, EventArgs e)
        {
            ribbonButton_Mng_UD_Temp_Click(sender, e);
        }
        private void toolStripButton37_Click(object sender, EventArgs e)
        {
            undoToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton38_Click(object sender, EventArgs e)
        {
            redoToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton31_Click(object sender, EventArgs e)
        {
            cutToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            copyToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton35_Click(object sender, EventArgs e)
        {
            pastToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton48_Click(object sender, EventArgs e)
        {
            deleteToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            bringToFrontToolStripMenuItem2_Click(sender, e);
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            sentToBackToolStripMenuItem2_Click(sender, e);
        }
        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            lockToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton23_Click(object sender, EventArgs e)
        {
            unlockToolStripMenuItem_Click(sender, e);
        }
        private void toolStripDropDownButton7_Click(object sender, EventArgs e)
        {
        }
        private void leftSideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            leftSideToolStripMenuItem1_Click(sender, e);
        }
        private void rightSideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rightSideToolStripMenuItem1_Click(sender, e);
        }
        private void topSideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            topSideToolStripMenuItem1_Click(sender, e);
        }
        private void bottomSideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bottomSideToolStripMenuItem1_Click(sender, e);
        }
        private void horizontalCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            horizontalCenterToolStripMenuItem1_Click(sender, e);
        }
        private void verticalCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            verticalCenterToolStripMenuItem1_Click(sender, e);
        }
        private void toolStripButton30_Click(object sender, EventArgs e)
        {
            try
            {
                toolStripMenuItem_view_gridlines_Click(sender, e);
            }
            catch (Exception ex)
            {
               mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            sendMailToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton43_Click(object sender, EventArgs e)
        {
            fitToWindowToolStripMenuItem_Click(sender, e);
        }
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            actualSizeToolStripMenuItem_Click(sender, e);
        }
        /// <summary>
        /// Zoom out: moves one step back in the zoom list. It does nothing at index 0 and when
        /// nothing is selected (-1), because both are below 1.
        /// </summary>
        private void toolStripButton29_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(toolStripCombo_ZOOM.SelectedIndex < 1))
                {
                    toolStripCombo_ZOOM.SelectedIndex -= 1;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void toolStripComboBox3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Zoom in: moves one step forward unless the last item is already selected. From -1
        /// (nothing selected) it goes to index 0. In a list of 5 items, index 4 is the limit.
        /// </summary>
        private void toolStripButton32_Click(object sender, EventArgs e)
        {
            try
            {
                if (toolStripCombo_ZOOM.SelectedIndex < toolStripCombo_ZOOM.Items.Count - 1)
                {
                    toolStripCombo_ZOOM.SelectedIndex += 1;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void toolStripButton50_Click(object sender, EventArgs e)
        {
            buyNowToolStripMenuItem_Click(sender, e);
        }
        private void zoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        public void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Open_URL(DIRECT_BUY_NOW);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Copies the index to View_toolstrip_combobox, so that combo needs at least as many items
        /// as the zoom combo. A larger index throws, and -1 clears its selection.
        /// </summary>
        private void toolStripComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            View_toolstrip_combobox.SelectedIndex = toolStripCombo_ZOOM.SelectedIndex;
        }

        /// <summary>
        /// ShowDialog does not dispose the form when it closes, so the about form is disposed
        /// explicitly afterwards.
        /// </summary>
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About_us about_obj = new About_us(this);
            about_obj.ShowDialog(this);
            about_obj.Dispose();
            about_obj = null;
        }
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            show_help_box();
        }
        /// <summary>
        /// Each click flips the standard toolbar between visible and hidden.
        /// </summary>
        private void zoomControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (toolStrip_st_toolbar.Visible)
            {
                toolStrip_st_toolbar.Visible = false;
            }
            else
            {
                toolStrip_st_toolbar.Visible = true;
            }
        }
        private void standardToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cb_st_toolbar_CheckedChanged(sender, e);
        }
        private void drawToolPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cb_drwing_toolbar_CheckedChanged(sender, e);
        }

        /// <summary>
        /// The menu item's display style shows the panel's state: text only while the right
        /// property panel is collapsed, image and text while it is shown. The check reads
        /// Panel2Collapsed before calling Collapse_Right_Property_Panel.
        /// </summary>
        private void backGroundTemplateWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!splitContainer_property.Panel2Collapsed)
            {
                backGroundTemplateWindowToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                Collapse_Right_Property_Panel(true);
            }
            else
            {
                backGroundTemplateWindowToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                Collapse_Right_Property_Panel(false);
            }
        }
        /// <summary>
        /// Switches the right-hand panel to card properties: both containers are docked to fill,
        /// pb.HideHandles is called, and the panel is reset before the properties of the current
        /// side's canvas are shown, so no earlier control's settings stay in view.
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            try
            {
                mainobj.panel_Card_Prop.Dock = DockStyle.Fill;
                CardRHS_Properties_TabControl.Dock = DockStyle.Fill;
                pb.HideHandles();
                Mypanel main_panel = mainobj.Get_Selected_Side_Panel_Canvas();
                mainobj.Reset_RHS_Control();
                Right_Side_Properties.Show_RightSide_Properties(this, main_panel);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void flowLayoutPanel_Themes_Paint(object sender, PaintEventArgs e)
        {
        }
        private void toolStrip10_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        private void toolStripButton19_Click(object sender, EventArgs e)
        {
        }
        private void panel_color_wheel_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Sets the same visibility on every text-tool entry point, meaning both toolbar buttons,
        /// the menu item and their separators, so no separator is left standing alone.
        /// </summary>
        public void SHow_Hide_Text_Tool_Option(bool show_hide)
        {
            try
            {
                DTool_tsbtn_text.Visible = show_hide;
                toolStripSeparator_txt_tool.Visible = show_hide;
                DTool_text.Visible = show_hide;
                toolStripSeparator_txt_tool2.Visible = show_hide;
                textToolStripMenuItem.Visible = show_hide;
                toolStripMenuItem_txt_seprator.Visible = show_hide;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Same as the text version for the image tools: both browse buttons, both library buttons,
        /// both menu items and the three separators.
        /// </summary>
        public void SHow_Hide_IMAGE_Tool_Option(bool show_hide)
        {
            try
            {
                DTool_tsbtn_browseimg.Visible = show_hide;
                DTool_tsbtn_imglib.Visible = show_hide;
                toolStripSeparator_image.Visible = show_hide;
                DTool_browse_image.Visible = show_hide;
                DTool_img_library.Visible = show_hide;
                toolStripSeparator_img_2.Visible = show_hide;
                insertImageToolStripMenuItem.Visible = show_hide;
                imageLibraryToolStripMenuItem.Visible = show_hide;
                toolStripMenuItem_sep_image.Visible = show_hide;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void groupBox22_Enter(object sender, EventArgs e)
        {
        }
        private void toolStrip4_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Adds a text label with the given value to the card and returns true. It returns false
        /// without adding anything only when a non-empty ID is already used by a text control on
        /// the card. An empty ID gets a generated one instead.
        /// </summary>
        public bool create_label_of_textbox(string tetxbox_id, string tetxbox_value)
        {
            try
            {
                if (tetxbox_id != "")
                {
                    if (Check_TEXT_Control_Is_Exist_On_Card(tetxbox_id))
                    {
                        return false;
                    }
                }
                OrientedTextLabel lb = new OrientedTextLabel();
                lb.Text = tetxbox_value;
                lb.Name = "Oriented_Text";
                // Two IDs get a 16-point bold italic Verdana font in brown, and three others get
                // an 8-point bold Verdana font. Any other ID keeps the label's default font and
                // colour.
                if (tetxbox_id == "Fup_INV_Wed_OF" || tetxbox_id == "Fup_INV_Wed_WITH")
                {
                    lb.TEXT_FONT = new Font("Verdana", 16, FontStyle.Bold | FontStyle.Italic);
                    lb.ForeColor1 = Color.Brown;
                }
                if (tetxbox_id == "Fup_INV_Date" || tetxbox_id == "Fup_INV_Time" || tetxbox_id == "Fup_INV_Title")
                {
                    lb.TEXT_FONT = new Font("Verdana", 8, FontStyle.Bold);
                }
                lb.MyControl_IDname = tetxbox_id;
                if (lb.MyControl_IDname == "")
                {
                    lb.MyControl_IDname = mainobj.Generate_text_Control_ID();
                }
                // The new label starts with no Excel column binding (column index 0).
                lb.ExcelBinding = false;
                lb.ExcelBinding_ColumnIndex = 0;
                // The box takes the size of the text in the chosen font, measured at the side's
                // zoom once the label is on the side, and follows its text (AUTOSIZE).
                lb.AUTOSIZE = true;
                // The double-click handler is attached before Control_Adder and the click handler
                // after it, and Text is assigned again once the label is on the side.
                lb.MouseDoubleClick += new MouseEventHandler(lb_MouseDoubleClick);
                Control_Adder(lb, false, false);
                lb.Text = tetxbox_value;
                lb.MouseClick += new MouseEventHandler(lb_MouseClick);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Finds the first OrientedTextLabel on Activepanel whose ID matches and returns its
        /// location, with each coordinate reset to 0 when it lies outside 0 to the canvas width or
        /// height. For a 300×200 canvas, (-5, 40) gives (0, 40) and (350, 250) gives (0, 0). With
        /// no match it returns (0, 0) and leaves the flag and the rectangle unchanged.
        /// </summary>
        public Point Get_ctrl_location_from_design(string control_id)
        {
            Point p = new Point(0, 0);
            try
            {
                OrientedTextLabel oTL;
                foreach (Control con in Activepanel.Controls)
                {
                    if (con.GetType() == typeof(OrientedTextLabel))
                    {
                        oTL = (OrientedTextLabel)con;
                        if (oTL.MyControl_IDname == control_id)
                        {
                            // A match also records that a label was found and stores its client
                            // rectangle in rf_control_rect, for code that reads these fields after
                            // the call.
                            Find_nearset_Neighbour = true;
                            p = oTL.Location;
                            if (p.X < 0 || p.X > canvas.Width)
                            {
                                p.X = 0;
                            }
                            if (p.Y < 0 || p.Y > canvas.Height)
                            {
                                p.Y = 0;
                            }
                            rf_control_rect = oTL.ClientRectangle;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return p;
        }
    }
}
