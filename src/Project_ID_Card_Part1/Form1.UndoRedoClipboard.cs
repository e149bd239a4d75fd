/*
 * Undo, redo, cut, copy, paste and delete for the elements on whichever card side panel is active:
 * canvas, side2, In_Left_side or In_Rite_side. Undo and redo pop a list of Element_Snapshot from
 * that side's own stack (Ucontrol* or Rcontrol*), dispose every non-Label child of the side panel,
 * and rebuild each element with Undo_Redo_Control_Creater before refreshing the menus and the data
 * list. The undo_redo_running flag, the Avoid_Fast_Undo_Redo(false/true) pair and
 * Show_Hide_card_canvas bracket that rebuild, and the catch blocks release them again. Cut, delete
 * and paste change the panel first and then call Insert_in_undo_redo(false), so the pushed
 * snapshot holds the state after the change. Cut and copy store the zoom percentage in
 * Previous_Zoom_Value_For_Cut_Copy, and paste uses it to rescale the element to the current zoom;
 * every entry point returns at once when process_shortcut_on_card is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClosedXML.Excel;
using CtrlCloneTst;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Project_ID_Card_Part1.Properties;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;
using DataGridView = System.Windows.Forms.DataGridView;
using Pen = System.Drawing.Pen;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using SizeF = System.Drawing.SizeF;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Runtime;
using DataTable = System.Data.DataTable;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region UNDO/REDO Related _Many_ Funtions
        #region UNDO/REDO MAIN FUNCTIONS

        /// <summary>
        /// Puts a control onto the side panel named by Parent_name after rescaling it from the zoom
        /// it was recorded at (Control_Zoom_Index) to the zoom now chosen in
        /// View_toolstrip_combobox. For example, a 200x100 control at (50,40) recorded at 100 and
        /// added at 150% becomes 300x150 at (75,60). It then either locks the control or wires it
        /// for interaction, depending on LOCK.
        /// </summary>
        private void Undo_Adder(string Parent_name, Control Added_control, int Control_Zoom_Index, bool LOCK)
        {
            // The combobox item is text such as "150%". Trim with '%' strips the percent sign from
            // both ends only, so any other non-numeric text makes Convert.ToInt32 throw.
            var zoom_value =
                System.Convert.ToString(View_toolstrip_combobox.SelectedItem);
            string Result;
            // When the recorded zoom equals the current zoom, size and location are left exactly
            // as they are, so no rounding is applied.
            if (System.Convert.ToInt32(
                zoom_value.Trim(new char[] { '%' })) !=
                Control_Zoom_Index)
            {
                // Result holds the bare percentage text and is parsed again as a float for each of
                // the four scaled values.
                Result = System.Convert.ToString(View_toolstrip_combobox.SelectedItem)
                    .Trim(new char[] { '%' });
                // The product is computed in float and then truncated by the int cast, so odd
                // sizes lose a fraction. For example, a width of 101 recorded at 100 and shown at
                // 150 gives 151.5, stored as 151.
                Added_control.Size = new Size(
                    (int)((Added_control.Width * float.Parse(Result)) /
                          Control_Zoom_Index),
                    (int)((Added_control.Height * float.Parse(Result)) /
                          Control_Zoom_Index));
                // The location is scaled by the same factor as the size, so the element keeps its
                // relative place on the card when the zoom differs.
                Added_control.Location = new Point(
                    (int)((Added_control.Location.X * float.Parse(Result)) /
                          Control_Zoom_Index),
                    (int)((Added_control.Location.Y * float.Parse(Result)) /
                          Control_Zoom_Index));
            }

            // The name "side1" maps to the canvas panel. The four checks are separate ifs, so a
            // name that matches none of them leaves the control without a parent, although it is
            // still locked or wired below.
            if (Parent_name == "side1")
            {
                canvas.Controls.Add(Added_control);
            }

            if (Parent_name == "side2")
            {
                side2.Controls.Add(Added_control);
            }

            if (Parent_name == "In_Left_side")
            {
                In_Left_side.Controls.Add(Added_control);
            }

            if (Parent_name == "In_Rite_side")
            {
                In_Rite_side.Controls.Add(Added_control);
            }


            // With LOCK set the control goes through pb.Lck_Cntrl instead of pb.WireControl, so
            // only one of the two calls is made for each added control.
            if (LOCK)
            {
                pb.Lck_Cntrl(Added_control);
            }
            else
            {
                pb.WireControl(Added_control);
            }
        }

        //==================================================================================
        //  SELECT GP MODE LAST SELECTED ROW
        //==================================================================================
        public void Select_gp_exel_mode_last_sel_row()
        {
            // After the card is rebuilt, this reselects the grid row that was first in the
            // selection. It does nothing in Excel or group-live start mode, and any exception is
            // logged instead of thrown.
            try
            {
                // The empty branch is intentional: in these two start modes the grid selection is
                // not touched at all.
                if (MyCard_StartPage_Option == StartPage_Option.ExcelMode ||
                  MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                {
                }
                else
                {
                    // An empty grid is skipped. With rows present but none selected,
                    // SelectedRows[0] throws and the catch below logs the message.
                    if (dataGridView_Card_Data.Rows.Count > 0)
                    {
                        // The index is read before ClearSelection, because clearing the selection
                        // empties SelectedRows.
                        var Sel_Rw = dataGridView_Card_Data.SelectedRows[0].Index;
                        // Clearing first means that a multi-row selection collapses to the single
                        // row that SelectedRows listed first.
                        dataGridView_Card_Data.ClearSelection();
                        // The bounds check guards against the row count having shrunk between
                        // reading the index and reselecting the row.
                        if (Sel_Rw < dataGridView_Card_Data.Rows.Count)
                        {
                            dataGridView_Card_Data.Rows[Sel_Rw].Selected = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the undo or redo that called this method carries
                // on.
                mainobj.Message_Box_Log(ex.Message);
            }
        }




        //==================================================================================
        //  UNDO THREAD
        //==================================================================================


        private void Undo_Thread(object sender, WaitWindowEventArgs e)
        {
            // Entry point for running undo from a wait-window worker. Exceptions from
            // UNDO_ACTION_Function are logged rather than raised to the wait window.
            try
            {
                UNDO_ACTION_Function();
            }
            catch (Exception ex)
            {
                // The message is logged through mainobj; the exception is not rethrown.
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        //==================================================================================
        //  REDO THREAD
        //==================================================================================

        private void Redo_Thread(object sender, WaitWindowEventArgs e)
        {
            // Redo counterpart of Undo_Thread, with the same logging of any exception.
            try
            {
                REDO_ACTION_Function();
            }
            catch (Exception ex)
            {
                // As in Undo_Thread, the exception is logged and swallowed.
                mainobj.Message_Box_Log(ex.Message);
            }
        }

       


        //==================================================================================
        // UNDO
        //==================================================================================

        public void UNDO_ACTION_Function()
        {
            // Set only once this call owns the undo_redo_running guard, so the catch releases the
            // guard and shows the canvas again only for a call that actually began a rebuild.
            bool rebuild_started = false;
            try
            {
                // While shortcuts on the card are disabled, undo returns before touching any
                // state, so neither the flag nor the canvas changes.
                if (process_shortcut_on_card == false)
                {
                    return;
                }

                // Undo is refused while a card size change is being applied.
                if (card_size_apply_runnig == true) return;

                // Avoid_Fast_Undo_Redo(false) at the start is paired with
                // Avoid_Fast_Undo_Redo(true) at the end of a run. If an exception occurs during
                // the rebuild, the catch makes the true call and resets undo_redo_running.
                Avoid_Fast_Undo_Redo(false);

                // A second undo or redo that arrives while one is running returns here, leaving
                // the running one to finish and release the guard.
                if (undo_redo_running) return;
                undo_redo_running = true;
                rebuild_started = true;
                // The card is hidden during the dispose-and-rebuild so the intermediate states are
                // not drawn; it is shown again near the end or in the catch.
                Show_Hide_card_canvas(false);
                mainobj.RHS_Image_Set_to_Null();
                // Selection handles are hidden before the controls under them are disposed.
                pb.HideHandles();
                pb.Red_Hide();


                // Redo is offered in the menu as soon as any undo starts, even when the undo stack
                // turns out to be empty.
                redoToolStripMenuItem.Enabled = true;
                Chk_Unchk_All_Chk_Box_Visitor_GP_Form();
                // The selected element is about to be disposed, so both selection references are
                // cleared first.
                Selected_Control = c = null;
                // Each side has its own stack pair and panel. The four side checks are separate
                // ifs, and only the branch matching MyCard_Active_Side runs.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // Ucontrol is the undo stack for side 1; Ucontrol_side2, Ucontrol_In_Left and
                    // Ucontrol_In_Rite serve the other sides.
                    if (Ucontrol.Count > 0)
                    {
                        // LastStack receives "U" before the pop here, and REDO_ACTION_Function
                        // passes "R" at the same point.
                        LastStack("U");
                        List<Element_Snapshot> E;
                        try
                        {
                            // The popped list describes the whole side, so the panel's current
                            // children are replaced wholesale rather than patched.
                            E = Ucontrol.Pop();
                            Clear_Control_List = new List<Control>();
                            // Every child except a Label is collected; Labels stay on the panel
                            // through the rebuild.
                            foreach (Control ctl in canvas.Controls)
                            {
                                if (ctl.GetType() != typeof(Label))
                                {
                                    Clear_Control_List.Add(ctl);
                                }
                            }

                            // Removal works from the separate list, because changing
                            // canvas.Controls while a foreach runs over it would break that
                            // enumeration.
                            foreach (Control cc in Clear_Control_List)
                            {
                                Control ctl = cc;
                                canvas.Controls.Remove(ctl);
                                // Each removed element is disposed so that its window handle and
                                // images are freed before the new instances are created.
                                ctl.Dispose();
                            }

                            Clear_Control_List.Clear();

                            // Elements are recreated in the order stored in the snapshot list,
                            // which decides their order among the panel's children.
                            foreach (Element_Snapshot cl in E)
                            {
                                Element_Snapshot B = cl;
                                Undo_Redo_Control_Creater(B);
                            }

                            // Index and row data are refreshed for the rebuilt elements, and then
                            // the grid selection is restored.
                            Update_refresh_GP_mod_Ser_Exl_Index();

                            Select_gp_exel_mode_last_sel_row();
                        }
                        catch (Exception ex)
                        {
                            mainobj.Message_Box_Log(ex.Message);
                        }


                        // After the last snapshot is popped, undo is disabled and
                        // Save_Card_First_Stage runs. The flag is lowered only for that call and
                        // raised again, so the release at the end of the method stays the single
                        // point where the guard is freed.
                        if (Ucontrol.Count == 0)
                        {
                            undoToolStripMenuItem.Enabled = false;
                            toolStrip_UNDO.Enabled = false;
                            undo_redo_running = false;
                            Save_Card_First_Stage();
                            undo_redo_running = true;
                        }


                    }
                    else
                    {
                        // An empty stack rebuilds nothing: the panel keeps its controls, and only
                        // the undo buttons and Save_Card_First_Stage are handled.
                        undoToolStripMenuItem.Enabled = false;
                        toolStrip_UNDO.Enabled = false;
                        undo_redo_running = false;
                        Save_Card_First_Stage();
                        undo_redo_running = true;
                    }


                    // The panel is repainted and the focus is returned to it whether or not a
                    // snapshot was applied.
                    canvas.Invalidate();
                    GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(canvas);
                }

                // Side 2 repeats the side 1 sequence without an inner try, so an error here goes
                // straight to the outer catch.
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    if (Ucontrol_side2.Count > 0)
                    {
                        LastStack("U");
                        // Ucontrol_side2 holds side 2's undo snapshots, kept apart from the other
                        // sides.
                        List<Element_Snapshot> E = Ucontrol_side2.Pop();

                        Clear_Control_List = new List<Control>();
                        foreach (Control ctl in side2.Controls)
                        {
                            if (ctl.GetType() != typeof(Label))
                            {
                                Clear_Control_List.Add(ctl);
                            }
                        }

                        foreach (Control cc in Clear_Control_List)
                        {
                            Control ctl = cc;
                            // Removed through the side2 collection, which is the one being rebuilt
                            // for this side.
                            side2.Controls.Remove(ctl);
                            ctl.Dispose();
                        }

                        Clear_Control_List.Clear();


                        foreach (Element_Snapshot cl in E)
                        {
                            Element_Snapshot B = cl;
                            Undo_Redo_Control_Creater(B);
                        }

                        Update_refresh_GP_mod_Ser_Exl_Index();
                        Select_gp_exel_mode_last_sel_row();

                        // Same last-snapshot handling as for side 1: the undo buttons are disabled
                        // and the state is saved with the guard briefly lowered.
                        if (Ucontrol_side2.Count == 0)
                        {
                            undoToolStripMenuItem.Enabled = false;
                            toolStrip_UNDO.Enabled = false;
                            undo_redo_running = false;
                            Save_Card_First_Stage();
                            undo_redo_running = true;
                        }
                    }
                    else
                    {
                        undoToolStripMenuItem.Enabled = false;
                        toolStrip_UNDO.Enabled = false;
                        undo_redo_running = false;
                        Save_Card_First_Stage();
                        undo_redo_running = true;
                    }

                    side2.Invalidate();
                    GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(side2);
                }

                // Inner-left side: same sequence, using Ucontrol_In_Left and the In_Left_side
                // panel.
                if (MyCard_Active_Side == ACTIVE_SIDE.Inner_Left)
                {
                    if (Ucontrol_In_Left.Count > 0)
                    {
                        LastStack("U");
                        List<Element_Snapshot> E = Ucontrol_In_Left.Pop();

                        Clear_Control_List = new List<Control>();
                        foreach (Control ctl in In_Left_side.Controls)
                        {
                            if (ctl.GetType() != typeof(Label))
                            {
                                Clear_Control_List.Add(ctl);
                            }
                        }

                        foreach (Control cc in Clear_Control_List)
                        {
                            Control ctl = cc;
                            // Children come from the inner-left panel only, so the other sides are
                            // untouched.
                            In_Left_side.Controls.Remove(ctl);
                            ctl.Dispose();
                        }

                        Clear_Control_List.Clear();


                        foreach (Element_Snapshot cl in E)
                        {
                            Element_Snapshot B = cl;
                            Undo_Redo_Control_Creater(B);
                        }

                        Update_refresh_GP_mod_Ser_Exl_Index();
                        Select_gp_exel_mode_last_sel_row();
                        // Once the inner-left undo stack is exhausted, undo is disabled for the
                        // whole form, not just for this side.
                        if (Ucontrol_In_Left.Count == 0)
                        {
                            undoToolStripMenuItem.Enabled = false;
                            toolStrip_UNDO.Enabled = false;
                            undo_redo_running = false;
                            Save_Card_First_Stage();
                            undo_redo_running = true;
                        }
                    }
                    else
                    {
                        undoToolStripMenuItem.Enabled = false;
                        toolStrip_UNDO.Enabled = false;
                        undo_redo_running = false;
                        Save_Card_First_Stage();
                        undo_redo_running = true;
                    }

                    In_Left_side.Invalidate();
                    GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(In_Left_side);
                }

                // Inner-right side: same sequence, using Ucontrol_In_Rite and the In_Rite_side
                // panel.
                if (MyCard_Active_Side == ACTIVE_SIDE.Inner_Right)
                {
                    if (Ucontrol_In_Rite.Count > 0)
                    {
                        LastStack("U");
                        List<Element_Snapshot> E = Ucontrol_In_Rite.Pop();

                        Clear_Control_List = new List<Control>();
                        foreach (Control ctl in In_Rite_side.Controls)
                        {
                            if (ctl.GetType() != typeof(Label))
                            {
                                Clear_Control_List.Add(ctl);
                            }
                        }

                        foreach (Control cc in Clear_Control_List)
                        {
                            Control ctl = cc;
                            // Only the inner-right panel's non-Label children are removed here.
                            In_Rite_side.Controls.Remove(ctl);
                            ctl.Dispose();
                        }

                        Clear_Control_List.Clear();


                        foreach (Element_Snapshot cl in E)
                        {
                            Element_Snapshot B = cl;
                            Undo_Redo_Control_Creater(B);
                        }

                        Update_refresh_GP_mod_Ser_Exl_Index();
                        Select_gp_exel_mode_last_sel_row();
                        // Emptying the inner-right stack disables undo and saves the state, as on
                        // the other sides.
                        if (Ucontrol_In_Rite.Count == 0)
                        {
                            undoToolStripMenuItem.Enabled = false;
                            toolStrip_UNDO.Enabled = false;
                            undo_redo_running = false;
                            Save_Card_First_Stage();
                            undo_redo_running = true;
                        }
                    }
                    else
                    {
                        undoToolStripMenuItem.Enabled = false;
                        toolStrip_UNDO.Enabled = false;
                        undo_redo_running = false;
                        Save_Card_First_Stage();
                        undo_redo_running = true;
                    }
                    In_Rite_side.Invalidate();
                    GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(In_Rite_side);
                }

                // The toolbar redo button is enabled after any undo, matching the menu item
                // enabled at the start.
                toolStrip_REDO.Enabled = true;
                // The control menu and the card data list are rebuilt from the controls now on the
                // panel.
                Create_Control_Menu_List();
                Fill_Card_Data_List();
                // Release order: the flag is cleared, the canvas is shown, and fast undo/redo is
                // allowed again.
                undo_redo_running = false;
                Show_Hide_card_canvas(true);
                Avoid_Fast_Undo_Redo(true);
                // The design panel is brought back if it was hidden during the operation.
                if (panel_card_design.Visible == false)
                {
                    Show_hide_Main_panel_of_Card_Design(true);
                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                // Early returns above never set rebuild_started, so a refused undo does not run
                // this release path.
                if (rebuild_started)
                {
                    undo_redo_running = false;
                    Show_Hide_card_canvas(true);
                    Avoid_Fast_Undo_Redo(true);
                }
            }
        }


        /// <summary>
        /// The menu item calls undo directly on the UI thread instead of going through Undo_Thread.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UNDO_ACTION_Function();
        }


        //==================================================================================
        // REDO
        //==================================================================================

        public void REDO_ACTION_Function()
        {
            // Redo mirrors undo, popping from the Rcontrol* stacks instead of the Ucontrol*
            // stacks.
            bool rebuild_started = false;
            try
            {
                if (process_shortcut_on_card == false)
                {
                    return;
                }


                // Redo is refused while a card size change is being applied, as undo is.
                if (card_size_apply_runnig == true)
                {
                    return;
                }


                // Paired with the Avoid_Fast_Undo_Redo(true) call at the end or in the catch.
                Avoid_Fast_Undo_Redo(false);
                // A redo arriving during a running undo or redo returns here without changing
                // anything further.
                if (undo_redo_running) return;
                undo_redo_running = true;
                rebuild_started = true;


                // The canvas is hidden, the right-hand image is cleared and the handles are
                // hidden, all before any control is disposed.
                Show_Hide_card_canvas(false);
                mainobj.RHS_Image_Set_to_Null();
                pb.HideHandles();
                pb.Red_Hide();

                // A redo always leaves something to undo, so the undo menu item is enabled.
                undoToolStripMenuItem.Enabled = true;
                Chk_Unchk_All_Chk_Box_Visitor_GP_Form();
                Selected_Control = c = null;
                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    // Rcontrol is side 1's redo stack. Unlike undo, this branch has no inner try,
                    // so an error goes to the outer catch.
                    if (Rcontrol.Count > 0)
                    {
                        LastStack("R");
                        // The popped list replaces every non-Label child of the canvas.
                        List<Element_Snapshot> E = Rcontrol.Pop();

                        Clear_Control_List = new List<Control>();
                        foreach (Control ctl in canvas.Controls)
                        {
                            if (ctl.GetType() != typeof(Label))
                            {
                                Clear_Control_List.Add(ctl);
                            }
                        }

                        // Removal uses the separate list so that canvas.Controls is not changed
                        // while it is being enumerated.
                        foreach (Control cc in Clear_Control_List)
                        {
                            Control ctl = cc;
                            canvas.Controls.Remove(ctl);
                            ctl.Dispose();
                        }

                        Clear_Control_List.Clear();


                        // Each snapshot in the list is turned back into a control.
                        foreach (Element_Snapshot cl in E)
                        {
                            Element_Snapshot B = cl;
                            Undo_Redo_Control_Creater(B);
                        }

                        Update_refresh_GP_mod_Ser_Exl_Index();
                        Select_gp_exel_mode_last_sel_row();
                        // When the redo stack empties, only the redo items are disabled; unlike
                        // undo, no Save_Card_First_Stage call is made.
                        if (Rcontrol.Count == 0)
                        {
                            redoToolStripMenuItem.Enabled = false;
                            toolStrip_REDO.Enabled = false;
                        }
                    }
                    else
                    {
                        // An empty redo stack rebuilds nothing and only disables the redo items.
                        redoToolStripMenuItem.Enabled = false;
                        toolStrip_REDO.Enabled = false;
                    }

                    canvas.Invalidate();
                    GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(canvas);
                }

                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                {
                    // Side 2 redo uses Rcontrol_side2 with the side2 panel.
                    if (Rcontrol_side2.Count > 0)
                    {
                        LastStack("R");
                        List<Element_Snapshot> E = Rcontrol_side2.Pop();


                        Clear_Control_List = new List<Control>();
                        foreach (Control ctl in side2.Controls)
                        {
                            if (ctl.GetType() != typeof(Label))
                            {
                                Clear_Control_List.Add(ctl);
                            }
                        }

                        foreach (Control cc in Clear_Control_List)
                        {
                            Control ctl = cc;
                            side2.Controls.Remove(ctl);
                            ctl.Dispose();
                        }

                        Clear_Control_List.Clear();


                        foreach (Element_Snapshot cl in E)
                        {
                            Element_Snapshot B = cl;
                            Undo_Redo_Control_Creater(B);
                        }

                        Update_refresh_GP_mod_Ser_Exl_Index();
                        Select_gp_exel_mode_last_sel_row();
                        // Emptying side 2's redo stack disables the redo items for the whole form.
                        if (Rcontrol_side2.Count == 0)
                        {
                            redoToolStripMenuItem.Enabled = false;
                            toolStrip_REDO.Enabled = false;
                        }
                    }
                    else
                    {
                        redoToolStripMenuItem.Enabled = false;
                        toolStrip_REDO.Enabled = false;
                    }

                    side2.Invalidate();
                    GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(side2);
                }


                if (MyCard_Active_Side == ACTIVE_SIDE.Inner_Left)
                {
                    // Inner-left redo uses Rcontrol_In_Left with the In_Left_side panel.
                    if (Rcontrol_In_Left.Count > 0)
                    {
                        LastStack("R");
                        List<Element_Snapshot> E = Rcontrol_In_Left.Pop();

                        Clear_Control_List = new List<Control>();
                        foreach (Control ctl in In_Left_side.Controls)
                        {
                            if (ctl.GetType() != typeof(Label))
                            {
                                Clear_Control_List.Add(ctl);
                            }
                        }

                        foreach (Control cc in Clear_Control_List)
                        {
                            Control ctl = cc;
                            In_Left_side.Controls.Remove(ctl);
                            ctl.Dispose();
                        }

                        Clear_Control_List.Clear();


                        foreach (Element_Snapshot cl in E)
                        {
                            Element_Snapshot B = cl;
                            Undo_Redo_Control_Creater(B);
                        }

                        Update_refresh_GP_mod_Ser_Exl_Index();
                        Select_gp_exel_mode_last_sel_row();

                        // Once the inner-left redo stack is exhausted, the redo items are
                        // disabled.
                        if (Rcontrol_In_Left.Count == 0)
                        {
                            redoToolStripMenuItem.Enabled = false;
                            toolStrip_REDO.Enabled = false;
                        }
                    }
                    else
                    {
                        redoToolStripMenuItem.Enabled = false;
                        toolStrip_REDO.Enabled = false;
                    }

                    In_Left_side.Invalidate();
                    GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(In_Left_side);
                }

                if (MyCard_Active_Side == ACTIVE_SIDE.Inner_Right)
                {
                    // Inner-right redo uses Rcontrol_In_Rite with the In_Rite_side panel.
                    if (Rcontrol_In_Rite.Count > 0)
                    {
                        LastStack("R");
                        List<Element_Snapshot> E = Rcontrol_In_Rite.Pop();

                        Clear_Control_List = new List<Control>();
                        foreach (Control ctl in In_Rite_side.Controls)
                        {
                            if (ctl.GetType() != typeof(Label))
                            {
                                Clear_Control_List.Add(ctl);
                            }
                        }

                        foreach (Control cc in Clear_Control_List)
                        {
                            Control ctl = cc;
                            In_Rite_side.Controls.Remove(ctl);
                            ctl.Dispose();
                        }

                        Clear_Control_List.Clear();


                        foreach (Element_Snapshot cl in E)
                        {
                            Element_Snapshot B = cl;
                            Undo_Redo_Control_Creater(B);
                        }

                        Update_refresh_GP_mod_Ser_Exl_Index();
                        Select_gp_exel_mode_last_sel_row();
                        // Once the inner-right redo stack is exhausted, the redo items are
                        // disabled.
                        if (Rcontrol_In_Rite.Count == 0)
                        {
                            redoToolStripMenuItem.Enabled = false;
                            toolStrip_REDO.Enabled = false;
                        }
                    }
                    else
                    {
                        redoToolStripMenuItem.Enabled = false;
                        toolStrip_REDO.Enabled = false;
                    }

                    In_Rite_side.Invalidate();
                    GIVE_LAST_FOCUS_TO_ACTIVE_SIDE(In_Rite_side);
                }

                // The toolbar undo button is enabled, matching the menu item enabled at the start.
                toolStrip_UNDO.Enabled = true;
                Create_Control_Menu_List();
                // Only redo re-runs the panel click handling for Activepanel before the data list
                // is refreshed.
                On_MyPanle_MouseClick_Functions(Activepanel);
                Fill_Card_Data_List();
                // The guard, the canvas visibility and fast undo/redo are released in the same
                // order as in undo.
                undo_redo_running = false;
                Show_Hide_card_canvas(true);
                Avoid_Fast_Undo_Redo(true);
                if (panel_card_design.Visible == false)
                {
                    Show_hide_Main_panel_of_Card_Design(true);
                }
            }
            catch (Exception e)
            {
                mainobj.Message_Box_Log(e.Message);
                // As in undo, only a redo that took the guard releases it in the catch.
                if (rebuild_started)
                {
                    undo_redo_running = false;
                    Show_Hide_card_canvas(true);
                    Avoid_Fast_Undo_Redo(true);
                }
            }
        }

        /// <summary>
        /// The menu item calls redo directly, not through Redo_Thread.
        /// </summary>
        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            REDO_ACTION_Function();
        }
        #endregion

        #region CUT,COPY,PASTE & DELETE

        /// <summary>
        /// Cut puts the selected element on the clipboard, disposes it and then pushes an undo
        /// snapshot. A locked element gets a message and stays on the card.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (process_shortcut_on_card == false)
                {
                    return;
                }

                // The flag is set even when nothing is selected or the element is locked; paste
                // clears it.
                control_cut_flag = true;

                Control ctr = null;
                // Without a selection the handler does nothing beyond setting the flag.
                if (Selected_Control != null)
                {
                    pb.HideHandles();

                    ctr = Selected_Control;

                    // Cut, Copy and Delete are disabled in the context menu, the menu bar and the
                    // toolbar before the lock check, so a refused cut also leaves them disabled.
                    cutToolStripMenuItem1.Enabled = false;
                    copyToolStripMenuItem1.Enabled = false;
                    deleteToolStripMenuItem1.Enabled = false;
                    cutToolStripMenuItem.Enabled = false;
                    copyToolStripMenuItem.Enabled = false;
                    deleteToolStripMenuItem.Enabled = false;
                    toolStrip_CUT.Enabled = false;
                    toolStrip_COPY.Enabled = false;
                    toolStrip_DELETE.Enabled = false;

                    pastToolStripMenuItem.Enabled = true;
                    toolStrip_PASTE.Enabled = true;
                    // The context menu item at index 2 is enabled together with the Paste menu
                    // item and the Paste toolbar button.
                    contextMenuStrip1.Items[2].Enabled = true;

                    // For side 1 the element must sit directly on the panel named "side1", the
                    // canvas; an element nested deeper is not cut.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        if (ctr.Parent.Name == "side1")
                        {
                            if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(ctr))
                            {
                                Message_Box_Show(ctrl_is_lock_msg_str);

                            }
                            else
                            {
                                // Both selection references are cleared before the element is
                                // disposed.
                                Selected_Control =
                                    c =
                                        null;
                                ctr.Select();
                                // The element is copied to the clipboard before Dispose. Dispose
                                // also takes a WinForms control out of its parent's Controls, so
                                // no separate Remove is needed.
                                ControlFactory.CopyCtrl2ClipBoard(ctr);
                                ctr.Dispose();


                                // The zoom at cut time is kept for paste. For example, an element
                                // cut at 200% and pasted at 100% comes back at half its size on
                                // screen.
                                Previous_Zoom_Value_For_Cut_Copy =
                                    System.Convert.ToInt32(
                                        System.Convert.ToString(View_toolstrip_combobox.SelectedItem)
                                            .Trim(new char[] { '%' }));
                                // The panel gets the standard context menu again, and the control
                                // menu is rebuilt without the cut element.
                                canvas.ContextMenuStrip = contextMenuStrip1;
                                Create_Control_Menu_List();
                            }

                            canvas.Invalidate();
                            // Panel click handling is run as if the user had clicked the empty
                            // panel.
                            On_MyPanle_MouseClick_Functions(canvas);
                        }
                    }

                    // Side 2 folds the parent-name check into the condition. The inner sides below
                    // read mainobj.MyCard_Active_Side rather than this form's MyCard_Active_Side.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2 && ctr.Parent.Name == "side2")
                    {
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(ctr))

                        {
                            Message_Box_Show(ctrl_is_lock_msg_str);
                        }
                        else
                        {
                            Selected_Control =
                                c =
                                    null;
                            ctr.Select();
                            // The element is copied to the clipboard and then disposed, which
                            // removes it from side2.
                            ControlFactory.CopyCtrl2ClipBoard(ctr);
                            ctr.Dispose();

                            Previous_Zoom_Value_For_Cut_Copy =
                                System.Convert.ToInt32(
                                    System.Convert.ToString(View_toolstrip_combobox.SelectedItem)
                                        .Trim(new char[] { '%' }));
                            side2.ContextMenuStrip = contextMenuStrip1;
                            Create_Control_Menu_List();
                        }

                        side2.Invalidate();
                        On_MyPanle_MouseClick_Functions(side2);
                    }

                    else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Inner_Left)
                    {
                        // An inner-left cut also needs the element's parent to be named
                        // "In_Left_side".
                        if (ctr.Parent.Name == "In_Left_side")
                        {
                            if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(ctr))

                            {
                                Message_Box_Show(ctrl_is_lock_msg_str);
                            }
                            else
                            {
                                Selected_Control =
                                    c =
                                        null;
                                ctr.Select();
                                ControlFactory.CopyCtrl2ClipBoard(ctr);
                                ctr.Dispose();

                                Previous_Zoom_Value_For_Cut_Copy =
                                    System.Convert.ToInt32(
                                        System.Convert.ToString(View_toolstrip_combobox.SelectedItem)
                                            .Trim(new char[] { '%' }));
                                In_Left_side.ContextMenuStrip = contextMenuStrip1;
                                Create_Control_Menu_List();
                            }

                            In_Left_side.Invalidate();
                            On_MyPanle_MouseClick_Functions(In_Left_side);
                        }
                    }

                    else if (mainobj.MyCard_Active_Side ==
                             ACTIVE_SIDE.Inner_Right)
                    {
                        // An inner-right cut also needs the element's parent to be named
                        // "In_Rite_side".
                        if (ctr.Parent.Name == "In_Rite_side")
                        {
                            if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(ctr))

                            {
                                Message_Box_Show(ctrl_is_lock_msg_str);
                            }
                            else
                            {
                                Selected_Control =
                                    c =
                                        null;
                                ctr.Select();
                                ControlFactory.CopyCtrl2ClipBoard(ctr);
                                ctr.Dispose();

                                Previous_Zoom_Value_For_Cut_Copy =
                                    System.Convert.ToInt32(
                                        System.Convert.ToString(View_toolstrip_combobox.SelectedItem)
                                            .Trim(new char[] { '%' }));
                                In_Rite_side.ContextMenuStrip = contextMenuStrip1;
                                Create_Control_Menu_List();
                            }

                            In_Rite_side.Invalidate();
                            On_MyPanle_MouseClick_Functions(In_Rite_side);
                        }
                    }

                    // Runs whenever something was selected, including a refused cut of a locked
                    // element, so a snapshot is pushed in those cases too.
                    Insert_in_undo_redo(false);
                    Fill_Card_Data_List();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Copy places a clone of the selected element on the clipboard and leaves the original on
        /// the card. Panels are never copied, and locked elements are refused.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (process_shortcut_on_card == false)
                {
                    return;
                }

                Control ctr = null;
                if (Selected_Control != null)
                {
                    // Mypanel instances, the side panels themselves, are excluded from copying.
                    if (Selected_Control.GetType() != typeof(Mypanel))
                    {

                        pb.HideHandles();

                        ctr = Selected_Control;
                        // Paste becomes available before the lock check, so it is enabled even
                        // when the copy is refused.
                        pastToolStripMenuItem.Enabled = true;
                        toolStrip_PASTE.Enabled = true;
                        contextMenuStrip1.Items[2].Enabled = true;
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(ctr))
                        {
                            Message_Box_Show(ctrl_is_lock_msg_str);

                        }
                        else
                        {
                            ctr.Select();
                            // The clone, not the original, goes to the clipboard, so later edits
                            // to the card do not change what gets pasted.
                            Control temp_clonned_control = ControlFactory.CloneCtrl(ctr);
                            // T_PicBox
                            if (temp_clonned_control.GetType() == typeof(T_PicBox))
                            {
                                // temp_t_picbox and temp_clonned_control are the same object, so
                                // each image is replaced by a Clone of itself, which gives the
                                // copy Image instances of its own.
                                T_PicBox temp_t_picbox = (T_PicBox)temp_clonned_control;
                                if (((T_PicBox)temp_clonned_control).GRAPHIC_IMAGE_TEST != null)
                                {
                                    temp_t_picbox.GRAPHIC_IMAGE_TEST = (Image)((T_PicBox)temp_clonned_control)
                                        .GRAPHIC_IMAGE_TEST.Clone();
                                }
                                if (((T_PicBox)temp_clonned_control).A_GRAPHIC_IMAGE_ORG != null)
                                {
                                    temp_t_picbox.A_GRAPHIC_IMAGE_ORG = (Image)((T_PicBox)temp_clonned_control)
                                        .A_GRAPHIC_IMAGE_ORG.Clone();
                                }
                            }
                            // The zoom at copy time is recorded for paste to rescale from, exactly
                            // as in cut.
                            ControlFactory.CopyCtrl2ClipBoard(temp_clonned_control);
                            Previous_Zoom_Value_For_Cut_Copy =
                            System.Convert.ToInt32(
                            System.Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' }));
                        }

                    }
                }
            }


            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Paste takes an element from the clipboard, unlocks it, rewires it, gives it the next
        /// TabIndex, rescales it from the cut or copy zoom, places it on the active side and pushes
        /// an undo snapshot.
        /// </summary>
        private void pastToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                if (process_shortcut_on_card == false)
                {
                    return;
                }

                pb.HideHandles();
                // An empty or unreadable clipboard yields null, and then nothing happens.
                Control ctr = ControlFactory.GetCtrlFromClipBoard();
                if (ctr != null)
                {
                    // The card back image is assigned before the element is added.
                    Assign_Card_back_Image();
                    //TransparentControl
                    if (ctr.GetType() == typeof(TranspControl.TranspControl))
                    {
                        ((TranspControl.TranspControl)ctr).LOCKED = false;
                        // The pasted element is unlocked and gets the double-click handler for its
                        // type; each type check below does the same for its own type.
                        ctr.MouseDoubleClick += tr_MouseDoubleClick;

                    }
                    //OrientedTextLabel
                    if (ctr.GetType() == typeof(OrientedTextLabel))
                    {
                        ((OrientedTextLabel)ctr).LOCKED = false;
                        ((OrientedTextLabel)ctr).MyControl_IDname = string.Empty;
                        // The ID name is cleared for labels and picture boxes, so the pasted copy
                        // does not carry the source element's ID name.
                        ctr.MouseDoubleClick += lb_MouseDoubleClick;

                    }
                    //T_PicBox
                    if (ctr.GetType() == typeof(T_PicBox))
                    {
                        ((T_PicBox)ctr).LOCKED = false;
                        ((T_PicBox)ctr).MyControl_IDname = string.Empty;
                        ctr.MouseDoubleClick += Pbox_MouseDoubleClick;

                    }
                    //Logo_Control
                    if (ctr.GetType() == typeof(Logo_Control))
                    {
                        ((Logo_Control)ctr).LOCKED = false;
                        ctr.MouseDoubleClick += LC_MouseDoubleClick;

                    }
                    //LineControl
                    if (ctr.GetType() == typeof(LineControl))
                    {
                        ((LineControl)ctr).LOCKED = false;
                        ctr.MouseDoubleClick += line_MouseDoubleClick;

                    }
                    //BarCode_PicBox
                    if (ctr.GetType() == typeof(BarCode_PicBox))
                    {
                        // The barcode is regenerated through mainobj before the pasted control is
                        // unlocked and wired.
                        BarCode_PicBox bc = (BarCode_PicBox)ctr;


                        bc = mainobj.Generate_Barcode_Again(bc, true);
                        ((BarCode_PicBox)ctr).LOCKED = false;
                        ctr.MouseDoubleClick += barcode_picturebox_MouseDoubleClick;

                    }
                    //Signature_Control
                    if (ctr.GetType() == typeof(Signature_Control))
                    {
                        ((Signature_Control)ctr).LOCKED = false;
                        ctr.MouseDoubleClick += Signature_Control_MouseDoubleClick;

                    }



                    //==================================================================================================
                    int TAB_INDEX = 2;
                    //==================================================================================================

                    //=====================================================================================
                    Mypanel active_half_card_side = mainobj.Get_Selected_Side_Panel_Canvas();
                    // The new TabIndex is one more than the highest on the active side, with 2 as
                    // the floor. For example, children with 0, 5 and 3 give 6, and an empty side
                    // gives 3.
                    foreach (Control con in active_half_card_side.Controls)
                    {
                        if (TAB_INDEX < con.TabIndex)
                        {
                            TAB_INDEX = con.TabIndex;
                        }
                    }
                    //=====================================================================================
                    ctr.TabIndex = TAB_INDEX + 1;


                    // The default of 100 is overwritten at once by the zoom read from the
                    // combobox.
                    float par_ZOOM_VALUE = 100;

                    par_ZOOM_VALUE =
                        System.Convert.ToInt32(
                            System.Convert.ToString(View_toolstrip_combobox.SelectedItem)
                                .Trim(new char[] { '%' }));



                    // The size is scaled by current zoom over copy zoom. For example, 300x120
                    // copied at 200% and pasted at 100% becomes 150x60.
                    ctr.Size = new Size(
                        (int)((ctr.Width * par_ZOOM_VALUE) /
                              Previous_Zoom_Value_For_Cut_Copy),
                        (int)((ctr.Height * par_ZOOM_VALUE) /
                              Previous_Zoom_Value_For_Cut_Copy));

                    //=================================================================
                    Point point2 = return_control_new_point(active_half_card_side, ctr);
                    // The position comes from return_control_new_point for this panel and element,
                    // and is set before the element is added.
                    ctr.Location = point2;
                    //=================================================================

                    active_half_card_side.Controls.Add(ctr);
                    // The pasted element is placed above the others on the panel.
                    ctr.BringToFront();

                    // Wiring makes the element selectable and movable on the card, as Undo_Adder
                    // does for unlocked controls.
                    pb.WireControl(ctr);
                    ctr.Focus();
                    // The cut element is back on the card, so the next selections enable Cut, Copy
                    // and Delete again.
                    control_cut_flag = false;

                    // The new element is selected, the card is repainted and the undo snapshot is
                    // taken.
                    pb.SelectControl(ctr, new EventArgs());
                    mainobj.Repaint_card_canvas();
                    Insert_in_undo_redo(false);
                    Create_Control_Menu_List();

                    // The 10-pixel shift happens after Insert_in_undo_redo, so the snapshot
                    // records the location from before the offset.
                    ctr.SetBounds(ctr.Bounds.X + 10, ctr.Bounds.Y + 10, ctr.Bounds.Width, ctr.Bounds.Height);
                    Fill_Card_Data_List();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the selected element. A panel is never deleted and a locked element is refused.
        /// The undo snapshot is taken after Dispose, as for cut and paste: the top of the undo stack
        /// is the current state, so undo brings the element back and redo deletes it again.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A failure anywhere in the delete is logged, and no other handling takes place.
            try
            {
                if (process_shortcut_on_card == false)
                {
                    return;
                }

                // Handles are hidden before the element goes away and again at the end on every
                // path.
                pb.HideHandles();
                if (Selected_Control != null)
                {
                    if (Selected_Control.GetType() != typeof(Mypanel))
                    {

                        // A locked element is refused with SHOW_LOCK_MESSAGE_f, while cut and copy
                        // use Message_Box_Show.
                        if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(Selected_Control))
                        {
                            SHOW_LOCK_MESSAGE_f();
                        }
                        else
                        {
                            // Dispose also removes the control from its parent panel, so no
                            // explicit Remove call is needed.
                            Selected_Control.Dispose();
                            Insert_in_undo_redo(false);
                            RHS_Image_Set_to_Null();
                            Selected_Control = null;
                            c = null;
                            // After the delete, the active side panel becomes the selection and
                            // the right-hand properties show the panel.
                            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                            {
                                canvas.ContextMenuStrip = contextMenuStrip1;
                                Create_Control_Menu_List();
                                Right_Side_Properties.Show_RightSide_Properties(this, canvas);
                                Selected_Control = canvas;
                                Activepanel = canvas;
                                canvas.Invalidate();
                                refresh_visitor_mode_control_list();
                            }
                            else if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                            {
                                side2.ContextMenuStrip = contextMenuStrip1;
                                Create_Control_Menu_List();
                                Right_Side_Properties.Show_RightSide_Properties(this, side2);
                                Selected_Control = side2;
                                Activepanel = side2;
                                side2.Invalidate();
                                refresh_visitor_mode_control_list();
                            }

                            else if (mainobj.MyCard_Active_Side ==
                                     ACTIVE_SIDE.Inner_Left)
                            {
                                In_Left_side.ContextMenuStrip = contextMenuStrip1;
                                Create_Control_Menu_List();
                                Right_Side_Properties.Show_RightSide_Properties(this, In_Left_side);
                                Selected_Control = In_Left_side;
                                Activepanel = In_Left_side;
                                In_Left_side.Invalidate();
                                refresh_visitor_mode_control_list();
                            }

                            else if (mainobj.MyCard_Active_Side ==
                                     ACTIVE_SIDE.Inner_Right)
                            {
                                In_Rite_side.ContextMenuStrip = contextMenuStrip1;
                                Create_Control_Menu_List();
                                Right_Side_Properties.Show_RightSide_Properties(this, In_Rite_side);
                                Selected_Control = In_Rite_side;
                                Activepanel = In_Rite_side;
                                In_Rite_side.Invalidate();
                                refresh_visitor_mode_control_list();
                            }

                            // The card data list is refreshed only after an element has actually
                            // been deleted.
                            Fill_Card_Data_List();
                        }
                    }
                }

                // Handles and the red marker are hidden on every path that gets past the shortcut
                // check, including when nothing was selected.
                pb.HideHandles();
                pb.Red_Hide();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion
        #endregion

    }
}
