/*
 * Supplies Form1 with a few enums, a shared start mode, and helpers for the card editor. The
 * helpers load user template buttons into the theme panel, prepare the progress alert, and rebuild
 * the right-click menu that lists a panel's controls. Others log process figures, list non-empty
 * invitation fields in a flow panel, and push the grid's current row into the controls of every
 * side. The menu rebuild is the busiest path. For each panel using contextMenuStrip1 it strips
 * earlier "Select " entries, appends one entry per eligible control, and refills Menu_ctrl_List in
 * the same order, so the k-th appended entry pairs with Menu_ctrl_List[k]. The invitation details
 * come from string properties on Form1.mainobj, which are read in a fixed order and handed to
 * Add_Wedding_Flow_Item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Project_ID_Card_Part1;
using ClosedXML.Excel;
using TranspControl;
using System.Windows.Forms.VisualStyles;
using System.Net.Mail;
using System.Data.OleDb;
using System.Data.Odbc;
using static Project_ID_Card_Part1.Log_Generator;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Members carry explicit values rather than ordinal ones, so casting to int yields these
        /// numbers whatever the declaration order; DESKTOPHORZRES is 118 and DESKTOPVERTRES 117
        /// even though they are listed the other way round.
        /// </summary>
        public enum DeviceCap
        {
            HORZRES = 8,
            VERTRES = 10,
            PHYSICALWIDTH = 110,
            PHYSICALHEIGHT = 111,
            DESKTOPHORZRES = 118,
            DESKTOPVERTRES = 117,
            LOGPIXELSX = 88,
            LOGPIXELSY = 90,
        }
        /// <summary>
        /// No explicit values are given, so Word through Outlook take 0 to 3 in declaration order;
        /// reordering the members changes their integer values.
        /// </summary>
        public enum OfficeComponent
        {
            Word,
            Excel,
            PowerPoint,
            Outlook
        }
        /// <summary>
        /// Front_Back (2) is a member of its own, not a combination of Front (0) and Back (1): the
        /// enum has no Flags attribute, and 0 | 1 would give 1, which is Back.
        /// </summary>
        public enum FillUserProfile_AddSide
        {
            Front,
            Back,
            Front_Back
        }
        /// <summary>
        /// Manual, Series and Excel take the implicit values 0, 1 and 2.
        /// </summary>
        public enum FillUserProfile_SourceMode
        {
            Manual,
            Series,
            Excel
        }
        /// <summary>
        /// Static, so the mode is shared by every Form1 instance and stays Template until something
        /// assigns it.
        /// </summary>
        static StartPage_Option _Id_Card_Mode = StartPage_Option.Template;

        /// <summary>
        /// Moves every Template_button held in User_Defined_Template_dic into the left-hand theme
        /// panel, after sending main_bg_panel behind its sibling controls.
        /// </summary>
        private void fill_user_Template_into_Selection()
        {
            main_bg_panel.SendToBack();

            foreach (Template_button TB in User_Defined_Template_dic)
            {
                // A WinForms control has a single parent, so a button already hosted in another
                // container is moved here rather than copied.
                flowLayoutPanel_Themes_LHS.Controls.Add(TB);
            }
           
        }
        /// <summary>
        /// Only prepares the alert's progress display; sample_bg decides nothing except whether the
        /// label text is replaced.
        /// </summary>
        private void Fill_Sample_Button_into_Selection(string sample_bg)
        {
            // For any other sample_bg the label keeps whatever text it already had.
            if (sample_bg == User_Defined_Template_Label)
            {
                alert.label1.Text = "Loading User Defined Templates ...  ";
            }

            // Continuous style shows a bar proportional to the bar's Value rather than a moving
            // marquee.
            alert.progressBar_alert.Style = ProgressBarStyle.Continuous;
            alert.Show_Pic_Box = true;
            alert.progressBar_alert.Visible = true;
            alert.Set_PRG_Width();
        }
        /// <summary>
        /// Rebuilds the "Select ..." entries of contextMenuStrip1 for each panel in m_panel_array
        /// that uses it, and rebuilds Menu_ctrl_List in step so a clicked entry can be traced to
        /// its control. Every matching panel shares the same strip, and the list is cleared for
        /// each one, so after the loop both reflect the last matching panel.
        /// </summary>
        void Add_Menu_control_ToolStrip()
        {
            foreach (Mypanel on_which_side in m_panel_array)
            {
                // Panels using any other context menu are left untouched.
                if (on_which_side.ContextMenuStrip == this.contextMenuStrip1)
                {
                    // count_before_Controls indexes Menu_ctrl_List from 0. count_after_Controls
                    // indexes the menu, starting after the entries that survive removal. Both
                    // advance together, which keeps the pairing.
                    int count_before_Controls = 0;
                    int count_after_Controls = 0;

                    try
                    {
                        // Cleared up front so list positions refer only to entries added in this
                        // pass.
                        Menu_ctrl_List.Clear();
                        for (int i = 0; i < on_which_side.ContextMenuStrip.Items.Count; i++)
                        {
                            string name = on_which_side.ContextMenuStrip.Items[i].Name;
                            // Removal is by Name, so any item whose name contains "Select " is
                            // removed, including the card and control entries added below, which
                            // all start that way.
                            if (name.Contains("Select "))
                            {
                                on_which_side.ContextMenuStrip.Items.RemoveAt(i);
                                // Stepping i back after RemoveAt makes the next pass check the
                                // item that shifted into slot i; without it the item right after
                                // each removed one would be skipped.
                                i--;
                            }
                        }
                        on_which_side.ContextMenuStrip = null;
                        on_which_side.ContextMenuStrip = this.contextMenuStrip1;
                        // Removing a handler that is not subscribed does nothing, so removing
                        // before adding leaves exactly one Select_control_menuItem_Click
                        // subscription however often the menu is rebuilt.
                        on_which_side.ContextMenuStrip.ItemClicked -= new ToolStripItemClickedEventHandler(Select_control_menuItem_Click);
                        on_which_side.ContextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(Select_control_menuItem_Click);
                    }
                    catch (Exception ex) { Form1.mainobj.Message_Box_Log("remove previous" + ex.Message); return; }

                    // Example: if 3 fixed items remain after removal, "Select Card Properties"
                    // goes to menu index 3 and Menu_ctrl_List[0], and the first control entry goes
                    // to index 4 and Menu_ctrl_List[1].
                    count_after_Controls = on_which_side.ContextMenuStrip.Items.Count;

                    int WordArt_Counter = 1;
                    int Line_Counter = 1;
                    int rect_Counter = 1;
                    int rRect_Counter = 1;
                    int ellipse_Counter = 1;
                    int tri_Counter = 1;
                    int star_Counter = 1;
                    int symbol_Counter = 1;
                    int Image_Counter = 1;
                    int Sign_Counter = 1;
                    int Barcode_Counter = 1;
                    int Diamond_Counter = 1;
                    int Polygon1_Counter = 1;
                    int Polygon2_Counter = 1;
                    int Polygon3_Counter = 1;
                    int Pie_Counter = 1;
                    int Curve_Counter = 1;
                    int Pentagon_Counter = 1;
                    int Hexagon_Counter = 1;
                    int Octagon_Counter = 1;
                    int Decagon_Counter = 1;

                    string item_content = "";
                    try
                    {
                        // item_content is set just before the check, so the card entry is always
                        // added and always maps to the panel itself.
                        item_content = "Card";
                        if (item_content != "")
                        {
                            item_content = "Select Card Properties";
                            ToolStripMenuItem TS_Items = new ToolStripMenuItem(item_content);
                            TS_Items.Name = item_content;
                            on_which_side.ContextMenuStrip.Items.Insert(count_after_Controls, TS_Items);
                            Menu_ctrl_List.Insert(count_before_Controls, on_which_side);
                            count_before_Controls++;
                            count_after_Controls++;
                        }
                    }
                    catch (Exception ex) { Form1.mainobj.Message_Box_Log("add card item" + ex.Message); }

                    item_content = "";
                    try
                    {
                        int length = on_which_side.Controls.Count;
                        // Walks Controls from the last index to the first. In WinForms index 0 is
                        // the front of the z-order, so the back-most control is met first and
                        // receives counter 1.
                        for (int i = length; i > 0; i--)
                        {
                            // Length was captured once, so this guards against the collection
                            // shrinking while the loop runs; an index past the end is skipped
                            // rather than read.
                            if (i - 1 >= on_which_side.Controls.Count) { /* Control removed! */ continue; }

                            Control ctrl = on_which_side.Controls[i - 1];
                            // These GetType tests are exact matches, so a class derived from Label
                            // is not skipped here and falls through to the later branches.
                            if (ctrl.GetType() == typeof(Label)) continue;

                            if (ctrl.GetType() == typeof(OrientedTextLabel))
                            {
                                // Hidden oriented labels get no menu entry.
                                if (((OrientedTextLabel)ctrl).MyControl_visible == false) continue;

                                item_content = ctrl.Name;
                                // A label with a custom name is listed by that name; one with an
                                // empty name or the default "Oriented_Text" is listed by the start
                                // of its text.
                                if (item_content == "" || item_content == "Oriented_Text")
                                {
                                    string text = ctrl.Text;
                                    int icr = text.IndexOf("\n");
                                    int icfr = text.IndexOf("\r\n");
                                    int icr_ = text.IndexOf("\r");
                                    int length_ = icr;

                                    // Whichever branch of the two if/else pairs below runs,
                                    // length_ ends as the index of the first '\r'. Text that
                                    // breaks with '\n' alone is therefore cut at half its length.
                                    // Example: "Ann\r\nLee" gives "Ann", while "Hi\nthere" (8
                                    // characters) cuts at 4, giving "Hi\nt".
                                    if (icr > -1 || icfr > -1 || icr_ > -1)
                                    {
                                        if (icr > icfr && icfr != -1)
                                        {
                                            length_ = icfr;
                                        }
                                        else
                                        {
                                            length_ = icfr;
                                        }
                                        if (icr > icr_ && icr_ != -1)
                                        {
                                            length_ = icr_;
                                        }
                                        else
                                        {
                                            length_ = icr_;
                                        }
                                        if (length_ == -1)
                                        {
                                            length_ = text.Length / 2;
                                        }
                                        item_content = text.Substring(0, length_);
                                    }
                                    else
                                    {
                                        // Single-line text is used whole and then trimmed; empty
                                        // text leaves item_content empty, so no entry is added.
                                        item_content = ctrl.Text;
                                    }

                                    item_content = item_content.Trim();
                                }
                            }
                            else if (ctrl.GetType() == typeof(LineControl))
                            {
                                item_content = "Line " + Line_Counter.ToString(); Line_Counter++;
                            }
                            else if (ctrl.GetType() == typeof(TranspControl.TranspControl))
                            {
                                // The shape label comes from the style string, with a separate
                                // counter per style, so two rectangles become "Rectangle 1" and
                                // "Rectangle 2".
                                if (((TranspControl.TranspControl)ctrl).style == "WordArt")
                                {
                                    item_content = "WordArt " + WordArt_Counter.ToString(); WordArt_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "sqr")
                                {
                                    item_content = "Rectangle " + rect_Counter.ToString(); rect_Counter++;
                                }
                                // This test begins a new if/else chain instead of continuing the
                                // one above; WordArt and sqr labels survive it because their style
                                // equals none of the values checked in this chain.
                                if (((TranspControl.TranspControl)ctrl).style == "R_Rect")
                                {
                                    item_content = "Rounded Rectangle " + rRect_Counter.ToString(); rRect_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "clc")
                                {
                                    item_content = "Ellipse " + ellipse_Counter.ToString(); ellipse_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "triangle")
                                {
                                    item_content = "Triangle " + tri_Counter.ToString(); tri_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "star")
                                {
                                    item_content = "Star " + star_Counter.ToString(); star_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "diamnd")
                                {
                                    item_content = "Diamond " + Diamond_Counter.ToString(); Diamond_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "poly1")
                                {
                                    item_content = "Polygon(1) " + Polygon1_Counter.ToString(); Polygon1_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "poly2")
                                {
                                    item_content = "Polygon(2) " + Polygon2_Counter.ToString(); Polygon2_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "poly3")
                                {
                                    item_content = "Polygon(3) " + Polygon3_Counter.ToString(); Polygon3_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "pie")
                                {
                                    item_content = "Pie " + Pie_Counter.ToString(); Pie_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "curv")
                                {
                                    item_content = "Curve " + Curve_Counter.ToString(); Curve_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "penta")
                                {
                                    // The five-, six-, eight- and ten-sided names are joined to
                                    // their counter without a space, e.g. "Pentagon1".
                                    item_content = "Pentagon" + Pentagon_Counter.ToString(); Pentagon_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "hexa")
                                {
                                    item_content = "Hexagon" + Hexagon_Counter.ToString(); Hexagon_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "octa")
                                {
                                    item_content = "Octagon" + Octagon_Counter.ToString(); Octagon_Counter++;
                                }
                                else if (((TranspControl.TranspControl)ctrl).style == "deca")
                                {
                                    item_content = "Decagon" + Decagon_Counter.ToString(); Decagon_Counter++;
                                }
                            }
                            else if (ctrl.GetType() == typeof(Logo_Control))
                            {
                                item_content = "Symbol " + symbol_Counter.ToString(); symbol_Counter++;
                            }
                            else if (ctrl.GetType() == typeof(T_PicBox))
                            {
                                // Hidden picture boxes are skipped before the counter moves, so
                                // visible images are numbered without gaps.
                                if (((T_PicBox)ctrl).MyControl_visible == false) continue;
                                item_content = "Image " + Image_Counter.ToString(); Image_Counter++;
                            }
                            else if (ctrl.GetType() == typeof(Signature_Control))
                            {
                                item_content = "Signature " + Sign_Counter.ToString(); Sign_Counter++;
                            }
                            else if (ctrl.GetType() == typeof(BarCode_PicBox))
                            {
                                item_content = "Barcode " + Barcode_Counter.ToString(); Barcode_Counter++;
                            }
                            else if (ctrl.GetType() == typeof(Mypanel))
                            {
                                // A nested Mypanel is listed as "Card", the same text used for the
                                // panel's own entry.
                                item_content = "Card";
                            }
                            else if (ctrl != null && ctrl.GetType() != typeof(Label))
                            {
                                // Any other control type is listed by its Name.
                                item_content = ctrl.Name;
                            }

                            if (item_content != "")
                            {
                                item_content = "Select '" + item_content + "'";
                                ToolStripMenuItem TS_Items = new ToolStripMenuItem(item_content);
                                TS_Items.Name = item_content;
                                // The menu insert and the list insert are guarded separately, so a
                                // failure in one is logged without stopping the other or the loop.
                                try
                                {
                                    on_which_side.ContextMenuStrip.Items.Insert(count_after_Controls, TS_Items);
                                }
                                catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }
                                try
                                {
                                    Menu_ctrl_List.Insert(count_before_Controls, ctrl);
                                }
                                catch (Exception ex) { Form1.mainobj.Message_Box_Log(ex.Message); }

                                count_before_Controls++;
                                count_after_Controls++;
                            }
                        }
                    }
                    catch (Exception ex) { Message_Box_Log(item_content); Form1.mainobj.Message_Box_Log("all control" + ex.Message); }
                }
            }
        }
        /// <summary>
        /// Writes four figures for the running process to the given log stream through
        /// update_Log_Info: its id, accumulated CPU time, and private and virtual memory sizes in
        /// bytes as reported by Process.
        /// </summary>
        private void Sense_Performance(System.IO.Stream LogFileStream_)
        {
            var proc_Explorer = Process.GetCurrentProcess();
            update_Log_Info("Process ID:" + proc_Explorer.Id.ToString(), true, LogFileStream_);
            update_Log_Info("Total Processor Time:" + proc_Explorer.TotalProcessorTime, true, LogFileStream_);
            update_Log_Info("privte memory:" + proc_Explorer.PrivateMemorySize64.ToString(), true, LogFileStream_);
            update_Log_Info("virtualMemory:" + proc_Explorer.VirtualMemorySize64.ToString(), true, LogFileStream_);
        }
        /// <summary>
        /// Lists each non-empty invitation field from Form1.mainobj as an item in
        /// flowLayoutPanel_WED_DET, in a fixed order, replacing whatever the panel held.
        /// </summary>
        void Fill_Wedding_and_Funtion_Details()
        {
            // Nothing is cleared or added when no panel is active.
            if (Activepanel == null) return;

            try
            {
                // Clearing first means each call rebuilds the list rather than appending to it.
                mainobj.flowLayoutPanel_WED_DET.Controls.Clear();
                // Always true here; it is passed unchanged to every Add_Wedding_Flow_Item call.
                bool create_new_control = true;
              

                string name = "";
                string txt = "";

                txt = Form1.mainobj.Fup_INV_Title_str;



                // Every field goes through the same steps: null becomes empty, surrounding
                // whitespace is trimmed, and only non-empty text produces an item, so a value of "
                // " adds nothing.
                if (txt == null) txt = "";
                // The trimmed text is what gets passed, so leading and trailing spaces never reach
                // the panel.
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_Title";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_Message_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_Message";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_TO_Recp_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_TO_Recp";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_Wed_OF_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_Wed_OF";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_Wed_WITH_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_Wed_WITH";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_GR_BR_Parent_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_GR_BR_Parent";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_GR_BR_Grnd_Parent_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_GR_BR_Grnd_Parent";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_GR_BR_Parent_2_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_GR_BR_Parent_2";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_GR_BR_Grnd_Parent_2_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_GR_BR_Grnd_Parent_2";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_OTR_FUN_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_OTR_FUN";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_Venue_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_Venue";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_Extra_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_Extra";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_Date_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_Date";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_Time_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_Time";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_Time_AT_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_Time_AT";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_Contact_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_Contact";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_RSVP_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_RSVP";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_Best_Comp_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    // The Best_Comp string is passed under the name "Fup_INV_Compliment", which
                    // differs from the property's own name.
                    name = "Fup_INV_Compliment";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_WEDS_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_WEDS";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                txt = Form1.mainobj.Fup_INV_Table_str;
                if (txt == null) txt = "";
                txt = txt.Trim();
                if (txt != "")
                {
                    name = "Fup_INV_Table";
                    Add_Wedding_Flow_Item(name, txt, create_new_control);
                }

                // Lays out and repaints the panel once, after all items have been added.
                mainobj.flowLayoutPanel_WED_DET.PerformLayout();
                mainobj.flowLayoutPanel_WED_DET.Refresh();
                mainobj.flowLayoutPanel_WED_DET.Invalidate();
            }
            catch (Exception ex)
            {
                // Items added before an exception stay in the panel; the error is only logged.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Copies the grid's current row into the controls through SET_ValueChanger. It calls it
        /// once for each side code "F", "B", "L" and "R", passing the same data table and binding
        /// flags each time.
        /// </summary>
        public void Set_data_in_all_control()
        {
            // CurrentRow is null when the grid has no current row, and reading Index then throws;
            // nothing here catches it, so callers need a selected row.
            int ROW_INDEX = DGV_Mailadrss_field.CurrentRow.Index;
            My_Get_and_Set.SET_ValueChanger(Required_no_of_sides, canvas, side2, In_Left_side, In_Rite_side, ROW_INDEX, mainobj.Binding_DataTable, USE_ExcelBinding, USE_Dataset, "F", true, false);
            My_Get_and_Set.SET_ValueChanger(Required_no_of_sides, canvas, side2, In_Left_side, In_Rite_side, ROW_INDEX, mainobj.Binding_DataTable, USE_ExcelBinding, USE_Dataset, "B", true, false);
            My_Get_and_Set.SET_ValueChanger(Required_no_of_sides, canvas, side2, In_Left_side, In_Rite_side, ROW_INDEX, mainobj.Binding_DataTable, USE_ExcelBinding, USE_Dataset, "L", true, false);
            My_Get_and_Set.SET_ValueChanger(Required_no_of_sides, canvas, side2, In_Left_side, In_Rite_side, ROW_INDEX, mainobj.Binding_DataTable, USE_ExcelBinding, USE_Dataset, "R", true, false);

        }
    }
}
