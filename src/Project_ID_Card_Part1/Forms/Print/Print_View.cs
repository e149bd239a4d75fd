/*
 * Manages the saved print profiles on the print preview form, along with the printer, paper and
 * margin settings shown for them. Each profile is a ".drp" file in the Formats folder under the
 * application's startup path. It holds a binary-serialized list whose first entry wraps the
 * PageSettings and whose second wraps the layout property struct. Selecting a profile in listBox1
 * deserializes the file into Current_setting and the layout controls, then selects its printer in
 * pv_cb_printer. That selection's handler recomputes the paper size, margins, orientation, cell
 * counts and preview. The Edit and Save buttons write Current_setting back to the selected file
 * and then reload it through the same selection handler, so the form always shows what was just
 * written.
 */
using System;
using System.Collections.Generic;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp;
using System.IO;
using PdfSharp.Pdf.IO;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : Form
    {

        #region Edit-Delete-ListBox-PrinterSetting-SelectedIndexChanged-SetDefault Click Etc.....
        /// <summary>
        /// Method For print profile edit Click Event.
        /// </summary>
        private void pv_btn_edit_Click(object sender, EventArgs e)
        {
            try
            {
                // The profile-name dialog is opened in edit mode, seeded with the selected file
                // name without its ".drp" ending and with the printer chosen in the combo box.
                Print_profile_name print_profile = new Print_profile_name();
                print_profile.ADD_PROFILE = false;
                print_profile.Print_Profile_Name = Convert.ToString(listBox1.SelectedItem).Replace(".drp","");
                print_profile.Selcted_Printer = Convert.ToString(pv_cb_printer.SelectedItem);
                print_profile.ShowDialog(this);
                if (print_profile.DialogResult == DialogResult.OK)
                {
                    string Print_Profile = print_profile.Print_Profile_Name;
                    string Selected_Printer = print_profile.Selcted_Printer;
                    // A separate page setup dialog is built here, with printer selection turned
                    // off so that only the paper and margins can change. The printer itself is
                    // taken from the name dialog.
                    PageSetupDialog pageSetupDialog1 = new PageSetupDialog();
                    pageSetupDialog1.AllowPrinter = false;
                    pageSetupDialog1.EnableMetric = true;
                    pageSetupDialog1.Reset();
                    try
                    {
                        // Reading the paper name only probes whether Current_setting still refers
                        // to a usable printer. PageSettings throws InvalidPrinterException when it
                        // does not, and the catch then rebuilds the default profile, which also
                        // replaces Current_setting.
                        String str = Current_setting.PaperSize.PaperName.ToString();
                    }
                    catch (InvalidPrinterException)
                    {
                        Create_Default_Print_Profile();
                    }
                    // Sizes made from the typed width and height are named "Custom"
                    // (SET_Paper_Size_From_Size).
                    if (Current_setting.PaperSize.PaperName == "custom" || Current_setting.PaperSize.Kind == PaperKind.Custom)
                    {
                        // Custom paper, a changed printer and the "#10 Envelope" paper all start
                        // the dialog from fresh PageSettings with zero margins on the chosen
                        // printer. In those cases the existing settings are not reused.
                        pageSetupDialog1.PageSettings = new PageSettings();
                        pageSetupDialog1.PageSettings.Margins.Top = 0;
                        pageSetupDialog1.PageSettings.Margins.Bottom = 0;
                        pageSetupDialog1.PageSettings.Margins.Left = 0;
                        pageSetupDialog1.PageSettings.Margins.Right = 0;
                        pageSetupDialog1.PageSettings.PrinterSettings.PrinterName = Selected_Printer;
                    }
                    else if (Current_setting.PrinterSettings.PrinterName != Selected_Printer.ToString())
                    {
                        pageSetupDialog1.PageSettings = new PageSettings();
                        pageSetupDialog1.PageSettings.Margins.Top = 0;
                        pageSetupDialog1.PageSettings.Margins.Bottom = 0;
                        pageSetupDialog1.PageSettings.Margins.Left = 0;
                        pageSetupDialog1.PageSettings.Margins.Right = 0;
                        pageSetupDialog1.PageSettings.PrinterSettings.PrinterName = Selected_Printer;
                    }
                    else if (Current_setting.PaperSize.PaperName == "#10 Envelope")
                    {
                        pageSetupDialog1.PageSettings = new PageSettings();
                        pageSetupDialog1.PageSettings.Margins.Top = 0;
                        pageSetupDialog1.PageSettings.Margins.Bottom = 0;
                        pageSetupDialog1.PageSettings.Margins.Left = 0;
                        pageSetupDialog1.PageSettings.Margins.Right = 0;
                        pageSetupDialog1.PageSettings.PrinterSettings.PrinterName = Selected_Printer;
                    }
                    else
                    {
                        // Only when the printer is unchanged and the paper is a named size does
                        // the dialog edit Current_setting itself, after the printer name has been
                        // reassigned.
                        Current_setting.PrinterSettings.PrinterName = Selected_Printer;
                        pageSetupDialog1.PageSettings = Current_setting;
                    }
                    if (pageSetupDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        // The edited settings become Current_setting before they are written, so
                        // the file and the form agree.
                        Current_setting = pageSetupDialog1.PageSettings;
                        string path = Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem;
                        // FileMode.Open requires the selected profile file to exist already. A
                        // missing file throws, and the outer catch logs the message.
                        using (FileStream fs = new FileStream(path, FileMode.Open))
                        using (BinaryWriter writer = new BinaryWriter(fs))
                        {
                            try
                            {
                                List<save_print_profile> list_box_data = new List<save_print_profile>();
                                save_print_profile.Page_Prop_Setting_Struct Page_Prop_Setting_main_Struct = Create_Prop_sturct_with_values();
                                // Order matters here. The PageSettings entry must come first and
                                // the property struct second, because
                                // listBox1_SelectedIndexChanged takes the settings from the
                                // entries it walks and the struct from index 1.
                                list_box_data.Add(new save_print_profile(Current_setting));
                                list_box_data.Add(new save_print_profile(Page_Prop_Setting_main_Struct));
                                BinaryFormatter bin = new BinaryFormatter();
                                bin.Serialize(fs, list_box_data);
                            }
                            catch (Exception ex)
                            {
                                Form1.mainobj.Message_Box_Log(ex.Message);
                            }
                            finally
                            {
                                writer.Close();
                                fs.Close();
                            }
                        }
                        // If the user typed a new name in the dialog, the file is renamed and the
                        // list box entry is replaced. Either way the selection handler runs again
                        // to reload the form from the file.
                        string old_name = Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem;
                        string new_name = Application.StartupPath + "\\Formats\\" + Print_Profile + ".drp";

                        if (listBox1.SelectedItem.ToString() != (Print_Profile + ".drp").ToString())
                        {
                            if (File.Exists(old_name))
                            {
                                // File.Move throws if a profile with the new name already exists.
                                // The outer catch logs that, and the list box is left unchanged.
                                File.Move(old_name, new_name);
                                listBox1.Items.Remove(listBox1.SelectedItem.ToString());
                                listBox1.Items.Add(Print_Profile + ".drp");
                                listBox1.SelectedItem = Print_Profile + ".drp";

                                listBox1_SelectedIndexChanged(sender, e);
                            }
                        }
                        else
                        {
                            listBox1_SelectedIndexChanged(sender, e);
                        }
                    }
                    // The page setup dialog is disposed only on the OK path. The name dialog is
                    // disposed after it, whatever its result.
                    pageSetupDialog1.Dispose();
                }
                print_profile.Dispose();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Writes the current margins and layout to Default.drp, creating the file if it is absent,
        /// so the default profile keeps the last settings used.
        /// </summary>
        public void Save_Last_Setting_In_Default()
        {
            try
            {
                ///Last Setting for Default.drp
                using (FileStream fs = new FileStream(Application.StartupPath + "\\Formats\\" + "Default.drp", FileMode.OpenOrCreate))
                using (BinaryWriter writer = new BinaryWriter(fs))
                {
                    List<save_print_profile> list_box_data = new List<save_print_profile>();
                    save_print_profile.Page_Prop_Setting_Struct Page_Prop_Setting_main_Struct = Create_Prop_sturct_with_values();
                    pageSetupDialog1.AllowPrinter = true;
                    pageSetupDialog1.EnableMetric = true;
                    pageSetupDialog1.AllowMargins = true;
                    // Each margin text box holds a value in the selected display unit. Dividing by
                    // the units-per-inch factor gives inches, and multiplying by 100 gives the
                    // hundredths of an inch that Margins uses. For example, a box value of 2 with
                    // a factor of 2 gives 2 × 100 / 2 = 100, which is one inch.
                    double unit_val = Get_unit_convertor();
                    Current_setting.Margins.Left = Convert.ToInt32((Convert.ToDouble(pv_txt_leftmargin.Text) * 100) / unit_val);
                    Current_setting.Margins.Right = Convert.ToInt32((Convert.ToDouble(pv_txt_rightmargin.Text) * 100) / unit_val);
                    Current_setting.Margins.Top = Convert.ToInt32((Convert.ToDouble(pv_txt_Topmarging.Text) * 100) / unit_val);
                    Current_setting.Margins.Bottom = Convert.ToInt32((Convert.ToDouble(pv_txt_bottommargin.Text) * 100) / unit_val);
                    // The same two-entry layout as the edit path is used: settings first, property
                    // struct second.
                    list_box_data.Add(new save_print_profile(Current_setting));
                    list_box_data.Add(new save_print_profile(Page_Prop_Setting_main_Struct));
                    BinaryFormatter bin = new BinaryFormatter();
                    bin.Serialize(fs, list_box_data);
                    writer.Close();
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Save button click event for setting print profile.
        /// </summary>
        private void pv_btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // String for new print profile
                string print_profile_name = Convert.ToString(listBox1.SelectedItem).Replace(".drp", "");

                string Selected_Printer = Convert.ToString(pv_cb_printer.SelectedItem);
                string path = Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem;
                // This overwrites the selected profile file with the form's current margins and
                // layout. The margin boxes are converted from display units to hundredths of an
                // inch, the same way as in Save_Last_Setting_In_Default.
                using (FileStream fs = new FileStream(path, FileMode.Open))
                using (BinaryWriter writer = new BinaryWriter(fs))
                {
                    try
                    {
                        List<save_print_profile> list_box_data = new List<save_print_profile>();
                        save_print_profile.Page_Prop_Setting_Struct Page_Prop_Setting_main_Struct = Create_Prop_sturct_with_values();
                        pageSetupDialog1.AllowPrinter = true;
                        pageSetupDialog1.EnableMetric = true;
                        pageSetupDialog1.AllowMargins = true;
                        double unit_val = Get_unit_convertor();
                        // The margins from the text boxes are pushed into Current_setting before
                        // serialization, so any edits typed into the margin boxes are saved even
                        // though no dialog was shown.
                        Current_setting.Margins.Left = Convert.ToInt32((Convert.ToDouble(pv_txt_leftmargin.Text) * 100) / unit_val);
                        Current_setting.Margins.Right = Convert.ToInt32((Convert.ToDouble(pv_txt_rightmargin.Text) * 100) / unit_val);
                        Current_setting.Margins.Top = Convert.ToInt32((Convert.ToDouble(pv_txt_Topmarging.Text) * 100) / unit_val);
                        Current_setting.Margins.Bottom = Convert.ToInt32((Convert.ToDouble(pv_txt_bottommargin.Text) * 100) / unit_val);
                        list_box_data.Add(new save_print_profile(Current_setting));
                        list_box_data.Add(new save_print_profile(Page_Prop_Setting_main_Struct));
                        BinaryFormatter bin = new BinaryFormatter();
                        bin.Serialize(fs, list_box_data);
                    }
                    catch (Exception ex)
                    {
                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }
                    finally
                    {
                        writer.Close();
                        fs.Close();
                    }
                }
                string old_name = Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem;
                string new_name = Application.StartupPath + "\\Formats\\" + print_profile_name + ".drp";

                // When the rebuilt name equals the selected item, only the reload runs, which
                // refreshes the form from the file just written.
                if (listBox1.SelectedItem.ToString() != (print_profile_name + ".drp").ToString())
                {
                    if (File.Exists(old_name))
                    {
                        File.Move(old_name, new_name);
                        listBox1.Items.Remove(listBox1.SelectedItem.ToString());
                        listBox1.Items.Add(print_profile_name + ".drp");
                        listBox1.SelectedItem = print_profile_name + ".drp";
                        listBox1_SelectedIndexChanged(sender, e);
                    }
                }
                else
                {
                    listBox1_SelectedIndexChanged(sender, e);
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        #region Create_Default_Print_Profile
        /// <summary>
        /// Looks for the installed printer flagged as the system default. When one is found, builds
        /// zero-margin A4 page settings for it, makes them Current_setting and writes them with the
        /// current layout to Default.drp. If no default printer is found, nothing changes and no
        /// file is written.
        /// </summary>
        private void Create_Default_Print_Profile()
        {
            try
            {
                string default_printer = string.Empty;
                PrinterSettings DefaultPrinterSetting = new PrinterSettings();
                // This refills the printer combo box before the search, so the combo reflects the
                // same installed list that is scanned below.
                Refresh_Installed_Printer_List();
                foreach (string printerName in PrinterSettings.InstalledPrinters)
                {
                    // A single PrinterSettings object is reused. Assigning each name in turn lets
                    // IsDefaultPrinter be tested for that printer, and the loop stops at the first
                    // match.
                    DefaultPrinterSetting.PrinterName = printerName;
                    if (DefaultPrinterSetting.IsDefaultPrinter)
                    {
                        default_printer = printerName;
                        break;
                    }
                }

                if (default_printer.Trim().Length > 0)
                {
                    PageSettings pg = new PageSettings();
                    pg.Margins.Bottom = 0;
                    pg.Margins.Top = 0;
                    pg.Margins.Left = 0;
                    pg.Margins.Right = 0;
                    pg.PrinterSettings.PrinterName = default_printer;
                    // The paper is forced to A4, using the A4 size held by the main form, whenever
                    // the printer's default paper is something else.
                    if (pg.PaperSize.Kind != PaperKind.A4)
                    {
                        pg.PaperSize = Form1.mainobj.A4_Paper_Size;
                    }
                    Current_setting = null;
                    Current_setting = pg;

                    //Save Setting in Default.drp
                    using (FileStream fs = new FileStream(Application.StartupPath + "\\Formats\\" + "Default.drp", FileMode.OpenOrCreate))
                    using (BinaryWriter writer = new BinaryWriter(fs))
                    {
                        List<save_print_profile> list_box_data = new List<save_print_profile>();
                        save_print_profile.Page_Prop_Setting_Struct Page_Prop_Setting_main_Struct = Create_Prop_sturct_with_values();
                        list_box_data.Add(new save_print_profile(pg));
                        list_box_data.Add(new save_print_profile(Page_Prop_Setting_main_Struct));
                        BinaryFormatter bin = new BinaryFormatter();
                        bin.Serialize(fs, list_box_data);
                        writer.Close();
                        fs.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region Refresh_Installed_Printer_List
        /// <summary>
        /// Rebuilds the printer combo box from the installed printers, walking the list from its
        /// last index down to 0. The combo therefore lists printers in reverse of the system order.
        /// Blank names are skipped.
        /// </summary>
        private void Refresh_Installed_Printer_List()
        {
            try
            {
                pv_cb_printer.Items.Clear();
                for (int i = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count - 1; i >= 0; i--)
                {
                    string printer_name = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i].ToString();
                    if (printer_name != null)
                    {
                        if (printer_name.Trim().Length > 0)
                        {
                            pv_cb_printer.Items.Add(printer_name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region pv_btn_delete_Click
        private void pv_btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // The default profile is protected. Any other selected file is deleted only after
                // a Yes answer, and the list box is then refreshed.
                if (listBox1.SelectedItem.ToString() != "Default.drp")
                {
                    try
                    {
                        switch (MessageBox.Show("Are you sure want to delete print profile ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            case DialogResult.Yes:
                                Form1.mainobj.Delete_File(Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem.ToString());
                                Refresh_listbox_f();
                                break;
                            case DialogResult.No:
                                break;
                        }

                    }
                    catch (Exception ex)
                    {

                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Default profile cannot be delete.");
                }
            }
            catch (Exception ex)
            {

                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region pv_btn_changeprint_setting_Click
        private void pv_btn_changeprint_setting_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog result is compared through its name "OK". On OK, the chosen printer
                // is selected in the combo box, which raises its selection handler when the index
                // changes. Afterwards the form is marked as not list-driven and the column and
                // cell limits are recomputed.
                DialogResult result1 = printDialog1.ShowDialog();
                if (result1.ToString() == "OK")
                {
                    pv_cb_printer.SelectedItem = printDialog1.PrinterSettings.PrinterName;
                    list_box_selected = false;
                    MAX_NO_OF_COLUMN();
                    MAX_NO_OF_CELLS();
                }
            }
            catch (Exception ex)
            {

                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region pv_btn_changepage_Click
        /// <summary>
        /// Method for pv_btnpagesetup 
        /// </summary>
        private void pv_btn_changepage_Click(object sender, EventArgs e)
        {
            try
            {
                // Main_flag stays true while the dialog is prepared and its results are applied.
                // It is cleared once the preview has been rebuilt, on every exit path, and again
                // after the catches.
                Main_flag = true;
                try
                {
                    // Selected printer inn combobox
                    string pv_cb_printer_str = "";
                    pv_cb_printer_str = pv_cb_printer.SelectedItem.ToString();

                    // Current paper size
                    string current_paper_size = "";
                    current_paper_size = pv_txt_paper.Text;

                    // If current paper size is custom then make printer object 
                    if (current_paper_size == "custom" || Current_setting.PaperSize.Kind == PaperKind.Custom)
                    {
                        pageSetupDialog1.Reset();
                        PrinterSettings pd_printer = new PrinterSettings();
                        pd_printer.PrinterName = Convert.ToString(pv_cb_printer_str);
                        pd_printer.DefaultPageSettings.Margins = Current_setting.Margins;
                        pageSetupDialog1.PrinterSettings = pd_printer;
                        pageSetupDialog1.PageSettings = pd_printer.DefaultPageSettings;
                    }
                    else
                    {
                        pageSetupDialog1.Reset();
                        pageSetupDialog1.PageSettings = Current_setting;
                    }
                    pageSetupDialog1.AllowPrinter = true;
                    pageSetupDialog1.EnableMetric = true;
                    pageSetupDialog1.AllowMargins = true;
                    // The margin boxes are copied into the dialog before it opens, so it shows
                    // what the user typed. They are converted from display units to hundredths of
                    // an inch as in the save methods.
                    double unit_val = Get_unit_convertor();
                    pageSetupDialog1.PageSettings.Margins.Left = Convert.ToInt32((Convert.ToDouble(pv_txt_leftmargin.Text) * 100) / unit_val);
                    pageSetupDialog1.PageSettings.Margins.Right = Convert.ToInt32((Convert.ToDouble(pv_txt_rightmargin.Text) * 100) / unit_val);
                    pageSetupDialog1.PageSettings.Margins.Top = Convert.ToInt32((Convert.ToDouble(pv_txt_Topmarging.Text) * 100) / unit_val);
                    pageSetupDialog1.PageSettings.Margins.Bottom = Convert.ToInt32((Convert.ToDouble(pv_txt_bottommargin.Text) * 100) / unit_val);
                    if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // After OK, the dialog's settings replace Current_setting, and every
                        // derived field on the form is refreshed from them.
                        Current_setting = pageSetupDialog1.PageSettings;
                        double height_in_paper1 = 0;
                        double width_in_paper1 = 0;
                        //-----------------------LANDSCAPE------------------------START------#
                        if (pageSetupDialog1.PageSettings.Landscape)
                        {
                            Current_setting.Landscape = true;
                            // Previous_selectedindex and the orientation combo are set together, 1
                            // for landscape and 0 for portrait, so the orientation change is
                            // recorded as the current state.
                            Previous_selectedindex = 1;
                            pv_cb_orientation.SelectedIndex = 1;
                            // PaperSize always reports portrait width and height in hundredths of
                            // an inch. For landscape, the two are swapped so that the displayed
                            // width is the long side. For example, A4 is 827 × 1169, which gives a
                            // width of 11.69 and a height of 8.27 inches in landscape.
                            height_in_paper1 = Convert.ToDouble(pageSetupDialog1.PageSettings.PaperSize.Width) / 100;
                            width_in_paper1 = Convert.ToDouble(pageSetupDialog1.PageSettings.PaperSize.Height) / 100;
                        }
                        else
                        {
                            Current_setting.Landscape = false;
                            Previous_selectedindex = 0;
                            pv_cb_orientation.SelectedIndex = 0;
                            width_in_paper1 = Convert.ToDouble(pageSetupDialog1.PageSettings.PaperSize.Width) / 100;
                            height_in_paper1 = Convert.ToDouble(pageSetupDialog1.PageSettings.PaperSize.Height) / 100;
                        }
                        /// ---------------------------- END Landscape  -----#


                        // Paper Name 
                        pv_txt_paper.Text = pageSetupDialog1.PageSettings.PaperSize.PaperName;

                        // Left Margin in Inch
                        double leftmargin1 = Convert.ToDouble(pageSetupDialog1.PageSettings.Margins.Left) / 100;
                        // Right Margin in Inch
                        double rightmargin1 = Convert.ToDouble(pageSetupDialog1.PageSettings.Margins.Right) / 100;
                        // Top Margin in Inch
                        double topmargin1 = Convert.ToDouble(pageSetupDialog1.PageSettings.Margins.Top) / 100;
                        // Bottom Margin in Inch
                        double bottommargin1 = Convert.ToDouble(pageSetupDialog1.PageSettings.Margins.Bottom) / 100;

                        // Convert Value of Margin According to Unit
                        pv_txt_leftmargin.Text = (leftmargin1 * unit_val).ToString();
                        // The margins come back in hundredths of an inch, are divided by 100 to
                        // get inches, and are then multiplied by the unit factor for display.
                        pv_txt_rightmargin.Text = (rightmargin1 * unit_val).ToString();
                        pv_txt_Topmarging.Text = (topmargin1 * unit_val).ToString();
                        pv_txt_bottommargin.Text = (bottommargin1 * unit_val).ToString();

                        // For Width Height in Page Properties In Cm or In
                        pv_txt_width.Text = (width_in_paper1 * unit_val).ToString();
                        pv_txt_height.Text = (height_in_paper1 * unit_val).ToString();

                        // Paper Size in Inch New Paper Size
                        pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;
                        // Main_flag is cleared after the pixel size is computed and before the
                        // panel, column, cell and preview updates run.
                        Paper_size_in_pixel();
                        Main_flag = false;
                        panel_size_changed();
                        MAX_NO_OF_COLUMN();
                        MAX_NO_OF_CELLS();
                        Update_Preview_View(false);
                        // This records which unit the text values were written in, so later text
                        // updates can tell what unit they hold.
                        selected_index_on_textvalueupadte = pv_cb_sizein.SelectedIndex;
                        Check_no_of_Cell_per_page();
                    }
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                Main_flag = false;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            Main_flag = false;
        }

        #endregion
        /// <summary>
        /// 
        /// For Sellection of Print profile
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the selected profile file into the form. Nothing happens when no item is
            // selected. If no printers are installed, the file is not read, and a "No printer
            // found." message is shown unless the form's DialogResult is Abort.
            try
            {
                if (listBox1.SelectedIndex != -1)
                {
                    // change_margin is held false while loading and raised only around the final
                    // printer selection. This means the printer handler overwrites the margin
                    // boxes from the loaded settings only at that point.
                    change_margin = false;
                    // For file Path
                    Refresh_Installed_Printer_List();
                    if (pv_cb_printer.Items.Count > 0)
                    {
                        string path = Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem;
                        using (FileStream fs = new FileStream(path, FileMode.Open))
                        using (BinaryReader reader = new BinaryReader(fs))
                        {

                            BinaryFormatter bin = new BinaryFormatter();
                            List<save_print_profile> list_box_data = (List<save_print_profile>)bin.Deserialize(fs);
                            // The first entry sets Current_setting. When the list has a second
                            // entry, its struct is applied on that first pass and the loop breaks,
                            // so later entries are never read. A one-entry file only sets
                            // Current_setting.
                            foreach (save_print_profile val in list_box_data)
                            {
                                Current_setting = val.pagesettings;
                                if (list_box_data.Count > 1)
                                {
                                    save_print_profile.Page_Prop_Setting_Struct set_prop = list_box_data[1].MyStruct;
                                    // Main_flag and form_load are both held true while the
                                    // controls are filled from the struct, and both are cleared
                                    // before the break.
                                    Main_flag = true;
                                    form_load = true;
                                    double unit_val = Get_unit_convertor();
                                    // Stored spacings are in inches and are multiplied by the unit
                                    // factor for display. A result outside a NumericUpDown's range
                                    // throws, and the outer catch logs it, which stops the load
                                    // partway.
                                    pv_nm_horizontal.Value = Convert.ToDecimal(set_prop.horizontalM * unit_val);
                                    pv_nv_vertical.Value = Convert.ToDecimal(set_prop.verticalM * unit_val);
                                    pv_nm_margin_btw_side.Value = Convert.ToDecimal(set_prop.sideM * unit_val);
                                    // Zero counts from the file are raised to 1, so the column,
                                    // cell and copies controls never receive 0.
                                    if (set_prop.rowsN == 0)
                                    {
                                        set_prop.rowsN = 1;
                                    }
                                    if (set_prop.columnsN == 0)
                                    {
                                        set_prop.columnsN = 1;
                                    }
                                    
                                    try
                                    {
                                       // The column and max-cell values are set in their own try
                                       // blocks. A value outside a control's range is logged and
                                       // the load continues.
                                       pv_nm_noofcol.Value = Convert.ToDecimal(set_prop.columnsN);
                                    }
                                    catch (Exception ex)
                                    {
                                        Form1.mainobj.Message_Box_Log(ex.Message);
                                    }
                                    if (set_prop.max_label_per_page == 0)
                                    {
                                        set_prop.max_label_per_page = 1;
                                    }
                                    try
                                    {
                                        pv_nm_maxcells.Value = Convert.ToInt32(set_prop.max_label_per_page);
                                    }
                                    catch (Exception ex)
                                    {
                                        Form1.mainobj.Message_Box_Log(ex.Message);
                                    }
                                    // Side alignment and layout use -1 to mean unset, and these
                                    // become 2 and 0. Alignment 2 drives the combined combo, 0 the
                                    // front combo, and any other value the back combo.
                                    if (set_prop.side_alignment == -1)
                                    {
                                        set_prop.side_alignment = 2;
                                    }
                                    if (set_prop.side_layout == -1)
                                    {
                                        set_prop.side_layout = 0;
                                    }
                                    // The layout index is assigned straight to the chosen combo,
                                    // so it must be within that combo's item count or the
                                    // assignment throws.
                                    if (set_prop.side_alignment == 2)
                                    {
                                        pv_cb_printside_align_2.SelectedIndex = set_prop.side_layout;
                                    }
                                    else
                                    {
                                        if (set_prop.side_alignment == 0)
                                        {
                                            comboBox_FRNT_ORI.SelectedIndex = set_prop.side_layout;
                                        }
                                        else
                                        {
                                            comboBox_BACK_ORI.SelectedIndex = set_prop.side_layout;
                                        }
                                    }
                                    checkBox_mirror_image.Checked = set_prop.print_mirror;
                                    // The mirror panel is enabled only when mirror printing is on.
                                    // A false mirror_opt_h_v selects the horizontal flip and true
                                    // selects the vertical flip.
                                    panel_mirror_printing.Enabled = checkBox_mirror_image.Checked;
                                    if (checkBox_mirror_image.Checked)
                                    {
                                        
                                        if (set_prop.mirror_opt_h_v == false)
                                        {
                                            radioButton_mirr_img_FH.Checked = true;
                                            radioButton_mirr_img_FV.Checked = false;
                                        }
                                        else
                                        {
                                            radioButton_mirr_img_FH.Checked = false;
                                            radioButton_mirr_img_FV.Checked = true;
                                        }
                                    }
                                    pv_chb_fitpic.Checked = set_prop.fit_to_frame;
                                    // The crop mark box is always cleared on load and is not
                                    // restored from the profile.
                                    pv_chb_cropmark.Checked = false;

                                    if (set_prop.copies_number == 0)
                                    {
                                        set_prop.copies_number = 1;
                                    }
                                    pv_nm_printcopies.Value = set_prop.copies_number;

                                    Main_flag = false;
                                    form_load = false;
                                    break;
                                }
                            }
                        }
                        // For Default.drp, if the saved printer is no longer installed, the
                        // default profile is rebuilt from the current system default printer. This
                        // also replaces Current_setting.
                        if (listBox1.SelectedItem.ToString() == "Default.drp")
                        {
                            bool val = false;
                            list_box_selected = true;
                            string getprinter = Current_setting.PrinterSettings.PrinterName;
                            foreach (string printerName in PrinterSettings.InstalledPrinters)
                            {
                                if (getprinter == printerName)
                                {
                                    val = true;
                                    break;
                                }
                            }
                            if (val == false)
                            {
                                Create_Default_Print_Profile();
                            }

                        }
                        // Selecting the saved printer raises the printer handler with
                        // change_margin true, so the margin boxes are refilled. With
                        // list_box_selected true, the handler keeps the loaded Current_setting
                        // instead of the printer's defaults. If the printer is not in the combo
                        // box, no selection is made.
                        if (pv_cb_printer.Items.Contains(Current_setting.PrinterSettings.PrinterName))
                        {
                            change_margin = true;
                            pv_cb_printer.SelectedItem = Current_setting.PrinterSettings.PrinterName;
                            list_box_selected = true;
                            change_margin = false;
                        }
                    }
                    else
                    {
                        if (DialogResult != DialogResult.Abort)
                        {
                            Form1.mainobj.Message_Box_Show("No printer found.");

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// For list box click event
        /// </summary>
        private void listBox1_Click(object sender, EventArgs e)
        {
            // A click marks the next printer change as coming from a profile, so the printer
            // handler keeps Current_setting instead of taking the printer's defaults.
            list_box_selected = true;
        }

        #region Arrange_side_prev_image_to_center
        /// <summary>
        /// Centers the side preview image inside its panel. For example, a 150-wide image in a
        /// 200-wide panel is placed at x = 25. An image larger than the panel gets a negative
        /// offset and is clipped equally on both sides.
        /// </summary>
        public void Arrange_side_prev_image_to_center()
        {
            try
            {
                int img_width = pictureBox_print_side_img.Width;
                int img_height = pictureBox_print_side_img.Height;

                int panel_width = panel_side_prev.Width;
                int panel_height = panel_side_prev.Height;

                int loc_x = (panel_width - img_width) / 2;
                int loc_y = (panel_height - img_height) / 2;

                pictureBox_print_side_img.Location = new Point(loc_x, loc_y);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region pv_cb_printer_SelectedIndexChanged

        /// <summary>
        /// For Setting Printer
        /// </summary>

        private void pv_cb_printer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While form_load is true, changing the printer does nothing, so the profile loader
            // can set controls without triggering a recalculation.
            if (form_load)
            {

            }
            else
            {
                flag = false;
                Main_flag = true;
                try
                {
                    if (pv_cb_printer.SelectedIndex != -1)
                    {
                        System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
                        printerSettings.PrinterName = pv_cb_printer.SelectedItem.ToString();

                        // A printer chosen directly by the user replaces Current_setting with that
                        // printer's defaults. A printer selected as part of loading a profile
                        // keeps the profile's settings.
                        if (list_box_selected == false)
                        {
                            Current_setting = printerSettings.DefaultPageSettings;
                        }

                        // This handler reaches here only when form_load is false, so this branch
                        // depends on form_loading. For visitor slips, the paper is forced to A4,
                        // the orientation is switched to landscape for the horizontal preset, and
                        // mirror printing is hidden and turned off.
                        if (form_load || form_loading)
                        {
                            if (Form1.mainobj.VISITOR_SLIP_SEL)
                            {
                                if (Current_setting.PaperSize.Kind != PaperKind.A4)
                                {
                                    Current_setting.PaperSize = Form1.mainobj.A4_Paper_Size;
                                }
                                if (Form1.mainobj.MyCard_Preset == PRESET.HORIZONTAL)
                                {
                                    // Main_flag is lowered only around the orientation change, so
                                    // the orientation combo's own handling can run, and is then
                                    // raised again.
                                    Main_flag = false;
                                    Current_setting.Landscape = true;
                                    pv_cb_orientation.SelectedIndex = 1;
                                    Main_flag = true;
                                }
                                panel_mirror.Visible = false;
                                checkBox_mirror_image.Checked = false;
                            }
                            pv_txt_paper.Text = Current_setting.PaperSize.PaperName;
                            Arrange_side_prev_image_to_center();
                        }
                        else
                        {
                            pv_txt_paper.Text = Current_setting.PaperSize.PaperName;
                        }
                        double unit = Get_unit_convertor();

                        // PaperSize is in hundredths of an inch. Dividing by 100 gives inches, and
                        // multiplying by the unit factor gives display units. For example, a width
                        // of 850 with a factor of 1 shows 8.5.
                        pv_txt_papersize.Text = (Current_setting.PaperSize.Width / 100.0F * unit) + " x " + (Current_setting.PaperSize.Height / 100.0F * unit);
                        pv_txt_width.Text = (Current_setting.PaperSize.Width / 100.0F * unit).ToString();
                        pv_txt_height.Text = (Current_setting.PaperSize.Height / 100.0F * unit).ToString();

                        if (change_margin)
                        {
                            pv_txt_leftmargin.Text = (Current_setting.Margins.Left / 100.0F * unit).ToString();
                            pv_txt_rightmargin.Text = (Current_setting.Margins.Right / 100.0F * unit).ToString();
                            pv_txt_Topmarging.Text = (Current_setting.Margins.Top / 100.0F * unit).ToString();
                            pv_txt_bottommargin.Text = (Current_setting.Margins.Bottom / 100.0F * unit).ToString();
                            try
                            {
                                // The margins are also kept at 96 per inch. The displayed value
                                // divided by the factor gives inches, times 96. For example, 0.5
                                // inch becomes 48.
                                Current_Setting_Left_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_leftmargin.Text) / unit) * 96);
                                Current_Setting_Top_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_Topmarging.Text) / unit) * 96);
                                Current_Setting_Right_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_rightmargin.Text) / unit) * 96);
                                Current_Setting_Bottom_Margin = Convert.ToInt32((Convert.ToDouble(pv_txt_bottommargin.Text) / unit) * 96);

                            }
                            catch (Exception ex)
                            {
                                Form1.mainobj.Message_Box_Log(ex.Message);
                            }
                        }

                        selected_index_on_textvalueupadte = pv_cb_sizein.SelectedIndex;
                        Paper_size_in_pixel(); // Get Paper Size in Pixel

                        // In landscape, the paper-size label is set to the unswapped width and
                        // height, and then the width and height boxes are swapped. The Landscape
                        // flag is cleared before the orientation combo is set to "Landscape", with
                        // flag_orientation raised around the change.
                        if (Current_setting.Landscape)
                        {
                            Previous_selectedindex = 1;
                            flag_orientation = true;
                            orientation_height = pv_txt_height.Text;
                            orientation_width = pv_txt_width.Text;
                            Current_setting.Landscape = false;
                            pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;
                            pv_txt_width.Text = orientation_height;
                            pv_txt_height.Text = orientation_width;
                            pv_cb_orientation.SelectedItem = "Landscape";
                        }
                        else
                        {
                            Previous_selectedindex = 0;
                            flag_orientation = true;
                            pv_cb_orientation.SelectedItem = "Portrait";
                        }
                        flag_orientation = false;
                        if (pv_chb_fitpic.Checked)
                        {
                            // When fit-to-frame is on, its handler is run again so that the
                            // pictures fit the new page size.
                            pv_chb_fitpic_CheckedChanged(sender, e);
                        }
                        panel_size_changed();
                        // The flags are reset so that the next printer change is treated as
                        // user-driven. The spacing flags are cleared after the cell limits are
                        // recomputed.
                        list_box_selected = false;
                        Main_flag = false;
                        MAX_NO_OF_COLUMN();
                        MAX_NO_OF_CELLS();
                        flag_for_Hor_cell = false;
                        flag_for_Ver_cell = false;
                        flag_for_margin_btw_side = false;
                        Update_Preview_View(false);
                    }
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                Main_flag = false;
            }
        }

        #endregion PrintDocumentSetting Printer

        #region methodSize
        /// <summary>
        /// Method For Printer Setting
        /// </summary>
        private void pv_cb_sizein_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This changes the display unit. All flags are raised and every size on the form is
            // rewritten in the new unit from the stored pixel values, which use 96 per inch.
            // Indexes 0 to 5 label the groups in, cm, mm, px, pt or pc.
            Main_flag = true;
            flag = true;
            flag_for_width = true;
            flag_for_height = true;
            flag_for_leftM = true;
            flag_for_RightM = true;
            flag_for_TopM = true;
            flag_for_BottomM = true;
            flag_for_Hor_cell = true;
            flag_for_Ver_cell = true;
            flag_for_margin_btw_side = true;
            String status = "";
            double unit_val = Get_unit_convertor();
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                status = "(in)";
            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                status = "(cm)";
            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                status = "(mm)";
            }
            else if (pv_cb_sizein.SelectedIndex == 3)
            {
                status = "(px)";

            }
            else if (pv_cb_sizein.SelectedIndex == 4)
            {
                status = "(pt)";
            }
            else if (pv_cb_sizein.SelectedIndex == 5)
            {
                status = "(pc)";
            }

            // Card Size
            pv_nm_cardwidth.Value = Convert.ToDecimal(MyCard_Orignal_Width / 96 * unit_val);
            pv_nm_cardheight.Value = Convert.ToDecimal(MyCard_Orignal_Height / 96 * unit_val);

            // Page Properties
            try
            {
                pv_txt_width.Text = (Convert.ToString(Math.Round(width_tobe_convert / 96, 4) * unit_val));
                pv_txt_height.Text = (Convert.ToString(Math.Round(height_tobe_convert / 96, 4) * unit_val));
                pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            // Set Title
            groupBox_pg_prop.Text = "Page Properties " + status;
            groupBox_pg_margins.Text = "Page Margins " + status;
            groupBox_spacing.Text = "Margin Between Cards " + status;
            groupBox_card_size.Text = "Card Size " + status;

            //Page Margins 
            try
            {
                pv_txt_leftmargin.Text = Convert.ToString(Math.Round(leftmargin_tobe_convert / 96, 4) * unit_val);
                pv_txt_rightmargin.Text = Convert.ToString(Math.Round(rightmargin_tobe_convert / 96, 4) * unit_val);
                pv_txt_Topmarging.Text = Convert.ToString(Math.Round(topmargin_tobe_convert / 96, 4) * unit_val);
                pv_txt_bottommargin.Text = Convert.ToString(Math.Round(bottommargin_tobe_convert / 96, 4) * unit_val);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);

            }
            // Margin Between Card 
            try
            {
                // A converted spacing outside a NumericUpDown's range throws. The catch logs it
                // and leaves the remaining spacing controls of that block unset.
                pv_nm_horizontal.Value = Convert.ToDecimal(horizontalcells_tobe_convert / 96 * unit_val);
                pv_nv_vertical.Value = Convert.ToDecimal(verticalcells_tobe_convert / 96 * unit_val);
                pv_nm_margin_btw_side.Value = Convert.ToDecimal(margin_btw_side_tobe_convert / 96 * unit_val);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            // Only Main_flag is cleared at the end. The per-field flags raised at the start stay
            // set.
            Main_flag = false;
        }
        #endregion methodsize
        #endregion All Remaing Properites.
    }
}
