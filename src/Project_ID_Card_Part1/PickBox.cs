/*
 * Draws eight small square handles around the element the user clicks on a card panel, and lets
 * the user move the element by dragging its body or resize it by dragging a handle. WireControl
 * hooks an element's Click to SelectControl. SelectControl makes that element the current one
 * (m_control), hooks its mouse and key handlers, moves the shared handles into its container and
 * shows them. The mouse handlers then change its bounds and put the handles back around it on
 * release. Locked elements go through Lck_Cntrl and Ctl_Click instead, which show a separate red
 * handle set without hooking any move or resize handler. In normal mode a selection updates the
 * owning form, its property panel and its undo entries; when RunFromTemplate is set it goes to
 * this object's Selected_Control and the template card preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// One instance serves one form: the same eight handle labels are reused for whichever element
    /// is selected and are moved from container to container, so only one element at a time shows
    /// resize handles.
    /// </summary>
    public class PickBox
    {
        /// <summary>
        /// BOX_SIZE is both the number of handles and each handle's side in pixels; MoveHandles
        /// also uses it as the outset that centres an 8-pixel handle on an edge.
        /// </summary>
        private const int BOX_SIZE = 8;
        /// <summary>
        /// Smallest width or height a handle drag can produce; lbl_MouseMove clamps each moving
        /// edge so it stays at least this far from the opposite, fixed edge.
        /// </summary>
        private const int MIN_SIZE = 10;

        /// <summary>
        /// Handle colours: white when Check_Control_Is_Allowd_To_Print_Or_Not returns false for the
        /// element, blue when it returns true (chosen in ShowHandles), and red for the handles of a
        /// locked element.
        /// </summary>
        private Color BOX_COLOR = Color.White;
        private Color LOCK_BOX_COLOR = Color.Red;
        private Color Print_BOX_COLOR = Color.Blue;
        /// <summary>
        /// Read by Select_Panel_Side_On_Conrol_Selection: only the values T, E and W take part
        /// there, and only T changes the preview card.
        /// </summary>
        public string Parent_Box_Name
        {
            get { return _parent_box_name; }
            set { _parent_box_name = value; }
        }
        private string _parent_box_name = "";
        /// <summary>
        /// Switches the selection path: when true, clicks update this object's Selected_Control and
        /// the template preview instead of the form's property panel and undo entries, and Delete
        /// no longer refuses a Mypanel.
        /// </summary>
        public bool RunFromTemplate
        {
            get { return _RunFromTemplate; }
            set { _RunFromTemplate = value; }
        }
        private bool _RunFromTemplate = false;
        /// <summary>
        /// Selection kept by this object: set by click_perform and left clicks in both modes and by
        /// Ctl_Click in template mode, and cleared when Delete disposes the element in template
        /// mode.
        /// </summary>
        public Control Selected_Control
        {
            get { return _Selected_Control; }
            set { _Selected_Control = value; }
        }
        private Control _Selected_Control = null;
        public bool DeleteControl_During_PrivewTime
        {
            get { return _DeleteControl_During_PrivewTime; }
            set { _DeleteControl_During_PrivewTime = value; }
        }
        private bool _DeleteControl_During_PrivewTime = true;


        /// <summary>
        /// Resize handles; handle i sits at position i clockwise from the top-left, and its
        /// TabIndex equals i, which is how lbl_MouseMove tells which edges a drag moves.
        /// </summary>
        private Label[] lbl = new Label[BOX_SIZE];
        /// <summary>
        /// One cursor per handle index, matching the direction that handle resizes: diagonal for
        /// the corners 0, 2, 4 and 6, vertical for 1 and 5, horizontal for 3 and 7.
        /// </summary>
        private Cursor[] arrArrow = new Cursor[]{
            Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE,
            Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE};

        /// <summary>
        /// Set by a press on a handle or on the element body and cleared on release; the move
        /// handlers change bounds only while it is true.
        /// </summary>
        private bool dragging;
        /// <summary>
        /// Element bounds captured at the handle press; every resize step computes absolute bounds
        /// from these plus the total pointer offset, rather than adding to the previous step.
        /// </summary>
        private int startl;
        private int startt;
        private int startw;
        private int starth;
        /// <summary>
        /// Pointer position inside the element at the press that starts a body drag; ctl_MouseMove
        /// moves the element by how far the pointer has moved from this point.
        /// </summary>
        private int startx;
        private int starty;
        // The mouse's screen position when a handle was pressed.
        private Point startscreen;

        /// <summary>
        /// Cursor saved by SelectControl before it sets SizeAll; written back to an element on
        /// deselection, by Remove and by Lck_Cntrl.
        /// </summary>
        private Cursor oldCursor;
        /// <summary>
        /// Form whose selection, property panel and undo entries this object updates in normal
        /// mode.
        /// </summary>
        private Form1 f1;

        /// <summary>
        /// Element currently wearing the resize handles; most handlers dereference it without a
        /// null check, so a selection must have been made before they run.
        /// </summary>
        public Control m_control;
        /// <summary>
        /// Locked element last clicked; Ctl_Click places the red handles around it.
        /// </summary>
        private Control Locked;

        /// <summary>
        /// Red handles for the locked element; they carry resize cursors but no mouse handlers, so
        /// dragging them changes nothing.
        /// </summary>
        private Label[] R_lb = new Label[BOX_SIZE];

        public bool SelectLockControl
        {
            get { return _SelectLockControl; }
            set { _SelectLockControl = value; }
        }
        private bool _SelectLockControl = false;

        /// <summary>
        /// Top (i_x) and Left (i_y) of the element when it was selected or pressed; ctl_MouseUp
        /// compares the final position against them to decide whether a move happened.
        /// </summary>
        private int i_x;
        private int i_y;
        /// <summary>
        /// Lets SelectControl record i_x and i_y; the handle handlers clear it.
        /// </summary>
        private bool Check = true;
      
        /// <summary>
        /// Builds both handle sets once; none of the labels has a container until SelectControl or
        /// Ctl_Click adds them to an element's parent.
        /// </summary>
        public PickBox(Form1 callingfrm)
        {
            f1 = callingfrm;
            lblcalling();
            redlbl();

        }

        /// <summary>
        /// Creates the eight resize handles and hooks each one's press, move and release to the
        /// resize handlers; calling it again replaces the array entries with new labels that have
        /// no container.
        /// </summary>
        public void lblcalling()
        {
            for (int a = 0; a < BOX_SIZE; a++)
            {
                lbl[a] = new Label();
                lbl[a].TabIndex = a;
                lbl[a].FlatStyle = FlatStyle.Flat;
                lbl[a].BorderStyle = BorderStyle.FixedSingle;
                lbl[a].BackColor = BOX_COLOR;
                lbl[a].Cursor = arrArrow[a];
                lbl[a].Text = "";
                lbl[a].BringToFront();
                lbl[a].MouseDown += new MouseEventHandler(lbl_MouseDown);
                lbl[a].MouseMove += new MouseEventHandler(lbl_MouseMove);
                lbl[a].MouseUp += new MouseEventHandler(lbl_MouseUp);
            }
        }

        /// <summary>
        /// Rebuilds one handle in place after it was disposed, with the same TabIndex, cursor and
        /// handlers that lblcalling gives it.
        /// </summary>
        private void lblcalling_New_Ac_Index(int i)
        {
            lbl[i] = new Label();
            lbl[i].TabIndex = i;
            lbl[i].FlatStyle = FlatStyle.Flat;
            lbl[i].BorderStyle = BorderStyle.FixedSingle;
            lbl[i].BackColor = BOX_COLOR;
            lbl[i].Cursor = arrArrow[i];
            lbl[i].Text = "";
            lbl[i].BringToFront();
            lbl[i].MouseDown += new MouseEventHandler(lbl_MouseDown);
            lbl[i].MouseMove += new MouseEventHandler(lbl_MouseMove);
            lbl[i].MouseUp += new MouseEventHandler(lbl_MouseUp);
        }

        /// <summary>
        /// Rebuilds one red handle after disposal; like redlbl it hooks no mouse events.
        /// </summary>
        private void Red_lblcalling_New_Acc_Index(int i)
        {

            R_lb[i] = new Label();
            R_lb[i].TabIndex = i;
            R_lb[i].FlatStyle = FlatStyle.Flat;
            R_lb[i].BorderStyle = BorderStyle.FixedSingle;
            R_lb[i].BackColor = LOCK_BOX_COLOR; // Color.Red;
            R_lb[i].Cursor = arrArrow[i];
            R_lb[i].Text = "";
            R_lb[i].BringToFront();

        }

        /// <summary>
        /// Creates the red handle set for locked elements; the cursors are for appearance only.
        /// </summary>
        public void redlbl()
        {
            for (int a = 0; a < BOX_SIZE; a++)
            {

                R_lb[a] = new Label();
                R_lb[a].TabIndex = a;
                R_lb[a].FlatStyle = FlatStyle.Flat;
                R_lb[a].BorderStyle = BorderStyle.FixedSingle;
                R_lb[a].BackColor = LOCK_BOX_COLOR; // Color.Red;
                R_lb[a].Cursor = arrArrow[a];
                R_lb[a].Text = "";
                R_lb[a].BringToFront();
            }
        }

        /// <summary>
        /// Puts an element into the unlocked, selectable state: Ctl_Click is detached, so a click
        /// on it no longer shows red handles.
        /// </summary>
        public void WireControl(Control ctl)
        {
            // make sure this handler has not been wired up yet
            ctl.Click -= new EventHandler(Ctl_Click);
            // Removing before adding keeps a repeated WireControl call from leaving SelectControl
            // attached twice; removing a handler that was never attached does nothing.
            ctl.Click -= new EventHandler(SelectControl);
            ctl.Click += new EventHandler(SelectControl);
        }

        /// <summary>
        /// Detaches the selection and move handlers so clicks and drags on the element are ignored;
        /// its KeyDown and Ctl_Click subscriptions are left as they are.
        /// </summary>
        public void Remove_WireControl(Control Ctr)
        {
            Ctr.Click -= new EventHandler(SelectControl);

            Ctr.MouseDown -= new MouseEventHandler(ctl_MouseDown);
            Ctr.MouseMove -= new MouseEventHandler(ctl_MouseMove);
            Ctr.MouseUp -= new MouseEventHandler(ctl_MouseUp);
            Ctr.MouseClick -= new MouseEventHandler(Locked_MouseClick);
        }

        /// <summary>
        /// Switches an element to the locked state: it loses the select, move and key handlers and
        /// gains Ctl_Click, and gets back oldCursor, the cursor SelectControl saved. Each -=
        /// removes at most one matching subscription, so the repeated removals clear the several
        /// KeyDown subscriptions that selecting the same element more than once adds.
        /// </summary>
        public void Lck_Cntrl(Control Ctl)
        {
            Ctl.Cursor = oldCursor;
            Ctl.Click -= new EventHandler(SelectControl);
            Ctl.MouseDown -= new MouseEventHandler(ctl_MouseDown);
            Ctl.MouseMove -= new MouseEventHandler(ctl_MouseMove);
            Ctl.MouseUp -= new MouseEventHandler(ctl_MouseUp);
            Ctl.KeyDown -= new KeyEventHandler(m_control_KeyDown);
            Ctl.KeyDown -= new KeyEventHandler(m_control_KeyDown);
            Ctl.KeyDown -= new KeyEventHandler(m_control_KeyDown);
            Ctl.KeyDown -= new KeyEventHandler(m_control_KeyDown);
            Ctl.Click += new EventHandler(Ctl_Click);
            Ctl.Click -= new EventHandler(SelectControl);
            Ctl.Click -= new EventHandler(SelectControl);
            Ctl.MouseDown -= new MouseEventHandler(ctl_MouseDown);
            Ctl.MouseMove -= new MouseEventHandler(ctl_MouseMove);
            Ctl.MouseUp -= new MouseEventHandler(ctl_MouseUp);
            Ctl.KeyDown -= new KeyEventHandler(m_control_KeyDown);
             

        }

        /// <summary>
        /// Click handler for locked elements: turns the format painter off, hides the resize
        /// handles and surrounds the clicked element with red handles, then reports it as selected
        /// without attaching any move or resize handler.
        /// </summary>
        public void Ctl_Click(Object sender, EventArgs e)
        {
            try
            {
                Form1.mainobj.Txt_Format_Painter = false;
                UC_colorwheel_text.UC_colorobj_text.Reset_Format_painter_Color();
                
                Locked = null;
                Locked = (Control)sender;

                // Adds Locked_MouseClick on every click; Remove_WireControl detaches it, Lck_Cntrl
                // does not.
                Locked.MouseClick += new MouseEventHandler(Locked_MouseClick);
               
                HideHandles();
                Red_Hide();
                // Adding the red labels to the locked element's container takes them out of any
                // earlier container, and BringToFront keeps them above the element.
                for (int a = 0; a < BOX_SIZE; a++)
                {
                    Locked.Parent.Controls.Add(R_lb[a]);
                    R_lb[a].BringToFront();
                }
                // Same geometry as MoveHandles, which carries a worked example: each 8-pixel
                // handle ends up centred on a corner or an edge midpoint of the element.
                int ctrX = Locked.Left - BOX_SIZE;
                int ctrY = Locked.Top - BOX_SIZE;
                int ctrW = Locked.Width + BOX_SIZE;
                int ctrH = Locked.Height + BOX_SIZE;
                int gap = 4;
                int[] lblX, lblY;

                lblX = new int[]{
			    ctrX + gap, ctrX + ctrW / 2,ctrX + ctrW - gap, ctrX + ctrW - gap, 
			    ctrX + ctrW - gap, ctrX + ctrW / 2, ctrX + gap, ctrX + gap};
                lblY = new int[]{
			    ctrY + gap, ctrY + gap, ctrY + gap
        , ctrY + ctrH / 2, ctrY + ctrH - gap, ctrY + ctrH - gap, ctrY + ctrH - gap, ctrY + ctrH / 2};
                for (int a = 0; a < BOX_SIZE; a++)
                {
                    R_lb[a].SetBounds(lblX[a], lblY[a], BOX_SIZE, BOX_SIZE);

                }
                // A disposed red handle is replaced by a new one from Red_lblcalling_New_Acc_Index
                // before being shown.
                for (int a = 0; a < BOX_SIZE; a++)
                {
                    if (!R_lb[a].IsDisposed)
                    {
                        R_lb[a].BackColor = LOCK_BOX_COLOR; // Color.Red;
                        R_lb[a].Visible = true;
                    }
                    else
                    {
                        Red_lblcalling_New_Acc_Index(a);
                        R_lb[a].BackColor = LOCK_BOX_COLOR; // Color.Red;
                        R_lb[a].Visible = true;
                    }
                }
                Locked.Cursor = Cursors.SizeAll;
                Locked.Focus();
                // In template mode the lock is recorded on this object through SelectLockControl
                // and Selected_Control, and the preview card follows the side the element sits on.
                if (RunFromTemplate)
                {
                    SelectLockControl = true;
                    Selected_Control = Locked;
                    
                    Select_Panel_Side_On_Conrol_Selection();
                }
                else
                {
                    // The locked element becomes the selection before its panel is loaded, and the
                    // element buttons are switched to the locked state.
                    f1.Selected_Control = Locked;
                    f1.c = f1.Selected_Control;
                    Form1.mainobj.Reset_RHS_Control();
                    Right_Side_Properties.Show_RightSide_Properties(f1, Locked);
                    f1.chk_ctrl_is_lock_or_not();
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a sender with no parent, is logged rather than thrown.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// A left click on a locked element in normal mode refocuses it and makes it the form's
        /// selection again; other buttons and template mode do nothing here.
        /// </summary>
        private void Locked_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (!RunFromTemplate)
                    {
                        Locked.Focus();
                        f1.Selected_Control = Locked;
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Hides the red handles but leaves them in their container; the literal 8 equals BOX_SIZE.
        /// </summary>
        public void Red_Hide()
        {
            for (int a = 0; a < 8; a++)
                R_lb[a].Visible = false;
        }

        /// <summary>
        /// Returns the first control of the active panel, in Controls order, whose bounds contain
        /// the point, or null. Controls whose exact type is Label (the handles among them) and
        /// lines never match, and transparent shapes are skipped when chk_for_shapes is true. The
        /// point must be in the panel's coordinates, as Bounds are; an exception ends the search
        /// with null.
        /// </summary>
        public Control Get_Control_On_Mouse_Click_Area(Point Mouse_sel_point, bool chk_for_shapes)
        {
            Control Get_control = null;
            try
            {
                Rectangle ctrlrct;
                foreach (Control ctrl in Form1.mainobj.Activepanel.Controls)
                {
                    if (ctrl.GetType() != typeof(Label))
                    {
                        ctrlrct = ctrl.Bounds;
                        if (ctrl is LineControl)
                        {

                        }
                        else
                        {
                            if (chk_for_shapes && ctrl.GetType() == typeof(TranspControl.TranspControl))
                            { continue; }
                            else
                            {
                                if (ctrlrct.Contains(Mouse_sel_point))
                                {
                                    Get_control = ctrl;
                                    return Get_control;
                                }
                            }
                            
                        }
                    }
                }
            }
            catch { }
            return Get_control;
        }

        public void Selct_new_control_on_mouse_click(Control control, Object sender)
        {
        }

        /// <summary>
        /// Called by SelectControl and Ctl_Click in template mode: picks the sample card the
        /// template preview shows from the side the selected element sits on. A parent named side2
        /// gives card 2, any other parent card 1, and only when Parent_Box_Name is T; with E or W
        /// the two selection fields are only synced.
        /// </summary>
        public void Select_Panel_Side_On_Conrol_Selection()
        {
            try
            {
                if (Form1.mainobj.run_from_template_frm_wnd == 4)
                {
                    return;
                }
                if (Form1.mainobj.run_from_template_frm_wnd == 6)
                {
                    return;
                }
                if (Parent_Box_Name == "T" || Parent_Box_Name == "E" || Parent_Box_Name == "W")
                {
                    // Whichever of m_control and Selected_Control is null is filled from the
                    // other, so both name the same element when only one was set; when both are
                    // set they are left as they are.
                    if (m_control != null || Selected_Control != null)
                    {
                        if (Selected_Control == null)
                        {
                            Selected_Control = m_control;
                        }
                        if (m_control == null)
                        {
                            m_control = Selected_Control;
                        }
                        // An element with no parent, such as one already disposed, leaves the
                        // preview card unchanged.
                        if (Selected_Control.Parent == null)
                        { return; }
                        if (Selected_Control.Parent.Name == "side2")
                        {
                            if (Parent_Box_Name == "T")
                            {
                                MyTemplates.mytemplate.Active_SampleCard = 2;
                                MyTemplates.mytemplate.New_Card_Preview();
                            }
                        }
                        else
                        {
                            if (Parent_Box_Name == "T")
                            {
                                MyTemplates.mytemplate.Active_SampleCard = 1;
                                MyTemplates.mytemplate.New_Card_Preview();
                            }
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
        /// Click handler that makes the sender the current element. The steps run in order: the old
        /// element is unhooked before m_control changes, the format painter is applied before the
        /// property panel reads the new element, and the handles are moved into the new container
        /// before MoveHandles and ShowHandles place and colour them.
        /// </summary>
        public void SelectControl(Object sender, EventArgs e)
        {
            try
            {
                Check = true;
                if (sender == null)
                { return; }

                // The red handles are hidden even when the method returns early below for a hidden
                // element.
                Red_Hide();
                Control ctl = (Control)sender;
                #region if message box or Image Box is Selected then we should not allow to move it on Control Selection
                // An OrientedTextLabel or T_PicBox whose MyControl_visible is false is not
                // selected; the previous element keeps m_control and its handlers.
                if (ctl.GetType() == typeof(OrientedTextLabel) || ctl.GetType() == typeof(T_PicBox))
                {
                    if (ctl.GetType() == typeof(OrientedTextLabel))
                    {
                        if (!((OrientedTextLabel)ctl).MyControl_visible)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (!((T_PicBox)ctl).MyControl_visible)
                        {
                            return;
                        }
                    }
                }
                #endregion
                // The previous element gets its saved cursor back and loses its move,
                // Locked_MouseClick and double-click handlers; its KeyDown subscription stays.
                if (m_control != null)
                {
                    m_control.Cursor = oldCursor;
                    m_control.MouseDown -= new MouseEventHandler(ctl_MouseDown);
                    m_control.MouseMove -= new MouseEventHandler(ctl_MouseMove);
                    m_control.MouseUp -= new MouseEventHandler(ctl_MouseUp);
                    m_control.MouseClick -= new MouseEventHandler(Locked_MouseClick);
                    m_control.MouseDoubleClick -= new MouseEventHandler(m_control_MouseDoubleClick);
                    
                    m_control = null;
                }
                m_control = (Control)sender;
                #region Format Painter
                // With the format painter on in normal mode, clicking an OrientedTextLabel copies
                // font, wrapping, sizing, alignment, colours, fill, rotation and border from
                // Form1.mainobj.Selected_Control onto it. That source is cast without a type
                // check, so a source of another type throws and the catch logs it. After a copy,
                // or when the clicked element is not text, the painter is switched off.
                if (!RunFromTemplate)
                {
                    if (Form1.mainobj.Txt_Format_Painter)
                    {
                        if (m_control.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel NewLb = (OrientedTextLabel)m_control;
                            OrientedTextLabel Oldlb = (OrientedTextLabel)Form1.mainobj.Selected_Control;
                            NewLb.TEXT_FONT = Oldlb.TEXT_FONT;
                            NewLb.AUTOWRAP = Oldlb.AUTOWRAP;
                            NewLb.AUTOSIZE = Oldlb.AUTOSIZE;
                            NewLb.HORIZONTAL_ALLINGMENT = Oldlb.HORIZONTAL_ALLINGMENT;
                            NewLb.VERTICAL_ALLINGMENT = Oldlb.VERTICAL_ALLINGMENT;
                            NewLb.ForeColor1 = Oldlb.ForeColor1;
                            NewLb.ForeColor2 = Oldlb.ForeColor2;
                            NewLb.cuteColor1 = Oldlb.cuteColor1;
                            NewLb.cuteColor2 = Oldlb.cuteColor2;
                            NewLb.TEXT_FILLSTYLE = Oldlb.TEXT_FILLSTYLE;
                            NewLb.RotationAngle = Oldlb.RotationAngle;
                            NewLb.TEXT_BORDER = Oldlb.TEXT_BORDER;
                            NewLb.TEXT_BORDER_COLOR = Oldlb.TEXT_BORDER_COLOR;
                            NewLb.TEXT_BORDER_WIDTH = Oldlb.TEXT_BORDER_WIDTH;
                            NewLb.TEXT_BORDERSTYLE = Oldlb.TEXT_BORDERSTYLE;
                        }
                        else
                        {

                        }
                        Form1.mainobj.Txt_Format_Painter = false;
                        UC_colorwheel_text.UC_colorobj_text.Reset_Format_painter_Color();
                    }
                }
                #endregion
                f1.Selected_Control = m_control;
                f1.c = f1.Selected_Control;
                if (!RunFromTemplate)
                {
                    Form1.mainobj.Txt_Format_Painter = false;
                    UC_colorwheel_text.UC_colorobj_text.Reset_Format_painter_Color();
                    Right_Side_Properties.Show_RightSide_Properties(f1, m_control);
                    // Cut, Copy, Delete, Lock and the other element buttons follow the clicked element.
                    f1.chk_ctrl_is_lock_or_not();
                }
                else
                {
                    Select_Panel_Side_On_Conrol_Selection();
                }
                // A Mypanel gets no handles and no move handlers, so it cannot be dragged or
                // resized here; the standard buttons are disabled for it below instead.
                if (ctl.GetType() != typeof(Mypanel))
                {
                    
                    // The mouse handlers are re-added for each selection after being removed from
                    // the previous element above; Controls.Add then takes each handle out of its
                    // earlier container and puts it beside this element.
                    m_control.MouseDown += new MouseEventHandler(ctl_MouseDown);
                    m_control.MouseMove += new MouseEventHandler(ctl_MouseMove);
                    m_control.MouseUp += new MouseEventHandler(ctl_MouseUp);
                    m_control.MouseClick += new MouseEventHandler(m_control_MouseClick);
                    m_control.MouseDoubleClick += new MouseEventHandler(m_control_MouseDoubleClick);
                    
                    m_control.KeyDown += new KeyEventHandler(m_control_KeyDown);
                    for (int a = 0; a < BOX_SIZE; a++)
                    {
                        m_control.Parent.Controls.Add(lbl[a]);
                        lbl[a].BringToFront();
                    }
                    MoveHandles();
                    ShowHandles();
                }
                oldCursor = m_control.Cursor;
                m_control.Cursor = Cursors.SizeAll;
                // Barcode handles get plain cursors; lbl_MouseDown also refuses to start a resize
                // for a barcode, so its size cannot be changed by dragging.
                if (m_control.GetType() == typeof(BarCode_PicBox))
                {
                    for (int i = 0; i < BOX_SIZE; i++)
                    {
                        lbl[i].Cursor = Cursors.Default;
                    }


                }
                else
                {
                    for (int i = 0; i < BOX_SIZE; i++)
                    {
                        lbl[i].Cursor = arrArrow[i];
                    }
                }
                // The click that ends a drag comes before ctl_MouseUp and must not re-read the
                // position, or the move check there sees no move.
                if (Check && !dragging)
                {
                    i_x = m_control.Top;
                    i_y = m_control.Left;
                    Check = false;
                }
                // Selecting a Mypanel disables the form's standard buttons.
                if (ctl.GetType() == typeof(Mypanel))
                {
                    f1.Disable_Standard_buttn_During_For_Card();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Delete removes the focused current element. Normal mode refuses plain Labels and Mypanel
        /// and records an undo entry; template mode refuses only plain Labels, clears
        /// Selected_Control and records nothing.
        /// </summary>
        void m_control_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (!RunFromTemplate)
                {
                    if (e.KeyData == Keys.Delete)
                    {
                        if (m_control.ContainsFocus)
                        {
                            if (m_control.GetType() != typeof(Label))
                            {
                                if (m_control.GetType() != typeof(Mypanel))
                                {
                                    HideHandles();
                                    // The parent is taken before Dispose, because disposing
                                    // removes the element from its container, after which Parent
                                    // is null and the panel could not be repainted.
                                    Control pnl = m_control.Parent;
                                    m_control.Dispose();
                                    if (f1.Selected_Control != null)
                                    {
                                        f1.Selected_Control.Dispose();
                                    }
                                    // The undo snapshot is taken after Dispose, as Edit > Delete
                                    // takes it, so redo deletes the element again.
                                    f1.Insert_in_undo_redo(false);
                                    pnl.Invalidate();
                                    pnl = null;
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (e.KeyData == Keys.Delete)
                    {
                        if (m_control.ContainsFocus)
                        {
                            if (m_control.GetType() != typeof(Label))
                            {
                                HideHandles();
                                Control pnl = m_control.Parent;
                                m_control.Dispose();
                                Selected_Control = null;
                                pnl.Invalidate();
                                pnl = null;
                            }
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
        /// Reselects the current element from code as a left click would: focuses it, clears the
        /// lock flag, updates the selections and shows the handles around its current bounds. Does
        /// nothing when no element is selected.
        /// </summary>
        public void click_perform()
        {
            if (m_control != null)
            {
                m_control.Focus();
                Selected_Control = m_control;
                SelectLockControl = false;
                if (!RunFromTemplate)
                {
                    f1.Selected_Control = m_control;
                }
                ShowHandles();
                MoveHandles();
            }
        }

        /// <summary>
        /// Double click event of control.
        /// </summary>
        public void m_control_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            // In template mode the first double-click on a visible picture box unhooks this
            // handler from it, so later double-clicks reach nothing here until SelectControl hooks
            // the handler again.
            if (RunFromTemplate)
            {
                if (m_control.GetType() == typeof(T_PicBox))
                {
                    if (((T_PicBox)m_control).MyControl_visible)
                    {
                        m_control.MouseDoubleClick -= new MouseEventHandler(m_control_MouseDoubleClick);
                    }
                }
            }
        }

        /// <summary>
        /// A left click on the current element focuses it and confirms the selection, clearing
        /// SelectLockControl; in normal mode the form's selection is set too. Right clicks do
        /// nothing.
        /// </summary>
        public void m_control_MouseClick(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
            }
            else if (e.Button == MouseButtons.Left)
            {
                m_control.Focus();
                Selected_Control = m_control;
                SelectLockControl = false;
                if (!RunFromTemplate)
                {
                    f1.Selected_Control = m_control;
                }
            }
        }
        
        /// <summary>
        /// Hides the handles and gives the current element its saved cursor; m_control stays set
        /// and its handlers stay attached.
        /// </summary>
        public void Remove()
        {
            HideHandles();
            m_control.Cursor = oldCursor;
        }
        /// <summary>
        /// Makes the eight handles visible, blue when Check_Control_Is_Allowd_To_Print_Or_Not
        /// returns true for the element and white otherwise. Disposed handles are rebuilt, with
        /// their handlers, before being shown. It does not reposition them, so callers run
        /// MoveHandles for the current bounds.
        /// </summary>
        public void ShowHandles()
        {
            try
            {
                if (m_control != null)
                {
                    // This local Check hides the field of the same name; the field is not changed
                    // here.
                    bool Check = Form1.mainobj.Check_Control_Is_Allowd_To_Print_Or_Not(m_control);
                    if (Check)
                    {
                        for (int a = 0; a < BOX_SIZE; a++)
                        {
                            if (!lbl[a].IsDisposed)
                            {
                                lbl[a].BackColor = Print_BOX_COLOR; //Color.Blue;
                                lbl[a].Visible = true;
                            }
                            else
                            {
                                lblcalling_New_Ac_Index(a);
                                lbl[a].BackColor = Print_BOX_COLOR;
                                lbl[a].Visible = true;
                            }
                        }
                    }
                    else
                    {
                        for (int a = 0; a < BOX_SIZE; a++)
                        {
                            if (!lbl[a].IsDisposed)
                            {
                                lbl[a].BackColor = BOX_COLOR;
                                lbl[a].Visible = true;
                            }
                            else
                            {
                                lblcalling_New_Ac_Index(a);
                                lbl[a].BackColor = BOX_COLOR;
                                lbl[a].Visible = true;
                            }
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
        /// Disposes all eight handles when an element is selected; ShowHandles then rebuilds them
        /// because it checks IsDisposed.
        /// </summary>
        private void xxxx()
        {
            if (m_control != null)
            {
                for (int a = 0; a < BOX_SIZE; a++)
                    lbl[a].Dispose();
            }
        }
        /// <summary>
        /// Only hides; the handles keep their container and position until the next MoveHandles or
        /// SelectControl.
        /// </summary>
        public void HideHandles()
        {
            for (int a = 0; a < BOX_SIZE; a++)
                lbl[a].Visible = false;
        }

        /// <summary>
        /// Places handle i clockwise from the top-left, 8 by 8 and centred on a corner or edge
        /// midpoint, in the container's coordinates. Example: Left 100, Top 50, Width 60, Height 40
        /// give ctrX 92, ctrY 42, ctrW 68, ctrH 48, so handle 0 is at (96, 46), handle 1 at (126,
        /// 46), handle 3 at (156, 66) and handle 4 at (156, 86); handle 0 spans 96 to 104, centred
        /// on the left edge at 100.
        /// </summary>
        public void MoveHandles()
        {
            int fact = (int)f1.Zoom_factor();
            // The zoom value is read but replaced by 1, so handle positions use the element's
            // unscaled bounds.
            fact = 1;
            int ctrX = m_control.Left * fact - BOX_SIZE;
            int ctrY = m_control.Top * fact - BOX_SIZE;
            int ctrW = m_control.Width * fact + BOX_SIZE;
            int ctrH = m_control.Height * fact + BOX_SIZE;
            int gap = 4;
            int[] lblX, lblY;
            lblX = new int[]{
			    ctrX + gap, ctrX + ctrW / 2,ctrX + ctrW - gap, ctrX + ctrW - gap, 
			    ctrX + ctrW - gap, ctrX + ctrW / 2, ctrX + gap, ctrX + gap};
            lblY = new int[]{
			    ctrY + gap, ctrY + gap, ctrY + gap
        , ctrY + ctrH / 2, ctrY + ctrH - gap, ctrY + ctrH - gap, ctrY + ctrH - gap, ctrY + ctrH / 2};
            for (int a = 0; a < BOX_SIZE; a++)
                lbl[a].SetBounds(lblX[a], lblY[a], BOX_SIZE, BOX_SIZE);
        }

        /// <summary>
        /// Starts a handle resize on a left press: saves the element's bounds and the pointer's
        /// screen position, then hides the handles for the length of the drag.
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
           
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                startl = m_control.Left;
                startt = m_control.Top;
                startw = m_control.Width;
                starth = m_control.Height;
                startscreen = Control.MousePosition;
                if (dragging)
                    HideHandles();
            }
            // For a text element the resize goes ahead when AUTOSIZE is on, or when AUTOWRAP is on
            // and the left press set dragging; with both off it is refused.
            if (m_control.GetType() == typeof(OrientedTextLabel))
            {
                OrientedTextLabel txt = (OrientedTextLabel)m_control;
                if (!txt.AUTOWRAP)
                {
                    dragging = false;
                }
                if (txt.AUTOSIZE)
                {
                    dragging = true;
                }
            }
            // Barcodes never enter resize mode.
            if (m_control.GetType() == typeof(BarCode_PicBox))
            {
                dragging = false;
            }
        }

        /// <summary>
        /// Applies the element's bounds again with a negative Left or Top pulled to 0 and the size
        /// kept, e.g. Left -5 becomes 0. It then hides the element and repaints its container, and
        /// during a drag keeps a Logo_Control square and scales its font as lbl_MouseMove does.
        /// </summary>
        public void Ctrl_size_change_by_box(int index)
        {
            try
            {
                Check = false;
                int x = m_control.Left;
                int w = m_control.Width;
                int y = m_control.Top;
                int h = m_control.Height;
                x = x < 0 ? 0 : x;
                y = y < 0 ? 0 : y;

                m_control.SetBounds(x, y, w, h);
                if (m_control.Visible)
                {
                    m_control.Visible = false;
                }
                if (m_control.GetType() == typeof(Logo_Control))
                {
                    if (dragging)
                    {
                        // The font size is half the smaller side, e.g. 80 by 60 gives min(40, 30)
                        // = 30, and the height is then set to the width so the logo stays square.
                        // A side under 2 pixels gives size 0, which Font rejects; the catch logs
                        // it.
                        m_control.Font = new Font(((Logo_Control)m_control).Font.Name, Math.Min(m_control.Width / 2, m_control.Height / 2));
                        m_control.SetBounds(x, y, w, w);
                    }
                }
                if (m_control.Parent != null)
                    m_control.Parent.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Resizes the element while a handle is dragged, keeping the edges opposite the handle
        /// fixed and never letting width or height fall below MIN_SIZE.
        /// </summary>
        private void lbl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Check = false;
                int x = m_control.Left;
                int w = m_control.Width;
                int y = m_control.Top;
                int h = m_control.Height;
                if (dragging)
                {

                    // TabIndex picks the handle being dragged: 0 is top-left, then clockwise, 1
                    // top, 2 top-right, 3 right, 4 bottom-right, 5 bottom, 6 bottom-left, 7 left.
                    // e.X and e.Y become the mouse's offset since the press, taken on the screen:
                    // on Mono the hidden handle's events come in the side's coordinates.
                    e = new MouseEventArgs(e.Button, e.Clicks, Control.MousePosition.X - startscreen.X, Control.MousePosition.Y - startscreen.Y, e.Delta);
                    switch (((Label)sender).TabIndex)
                    {
                        // Left edge clamp, e.g. startl 100, startw 60: e.X 20 gives x 120 and w
                        // 40; e.X 70 would give 170, past 150 (the right edge less MIN_SIZE), so x
                        // stops at 150 and w is 10.
                        case 0:
                            x = startl + e.X < startl + startw - MIN_SIZE ? startl + e.X : startl + startw - MIN_SIZE;
                            y = startt + e.Y < startt + starth - MIN_SIZE ? startt + e.Y : startt + starth - MIN_SIZE;
                            // The width and height come from the anchored right and bottom edges.
                            w = startl + startw - x;
                            h = startt + starth - y;
                            break;
                        case 1:
                            y = startt + e.Y < startt + starth - MIN_SIZE ? startt + e.Y : startt + starth - MIN_SIZE;
                            h = startt + starth - y;
                            break;
                        case 2:
                            w = startw + e.X > MIN_SIZE ? startw + e.X : MIN_SIZE;
                            y = startt + e.Y < startt + starth - MIN_SIZE ? startt + e.Y : startt + starth - MIN_SIZE;
                            h = startt + starth - y;
                            break;
                        // Right-side handles grow the width from the start width while the left
                        // edge stays put: startw 60 with e.X -55 gives 5, which is raised to
                        // MIN_SIZE 10.
                        case 3:
                            w = startw + e.X > MIN_SIZE ? startw + e.X : MIN_SIZE;
                            break;
                        case 4:
                            w = startw + e.X > MIN_SIZE ? startw + e.X : MIN_SIZE;
                            h = starth + e.Y > MIN_SIZE ? starth + e.Y : MIN_SIZE;
                            break;
                        case 5:
                            h = starth + e.Y > MIN_SIZE ? starth + e.Y : MIN_SIZE;
                            break;
                        case 6:
                            x = startl + e.X < startl + startw - MIN_SIZE ? startl + e.X : startl + startw - MIN_SIZE;
                            w = startl + startw - x;
                            h = starth + e.Y > MIN_SIZE ? starth + e.Y : MIN_SIZE;
                            break;
                        case 7:
                            x = startl + e.X < startl + startw - MIN_SIZE ? startl + e.X : startl + startw - MIN_SIZE;
                            w = startl + startw - x;
                            break;

                    }
                    // The element stays hidden while it is being resized and is shown again by
                    // lbl_MouseUp.
                    m_control.SetBounds(x, y, w, h);
                    if (m_control.Visible)
                    {
                        m_control.Visible = false;
                    }
                }
                // A logo is kept square: its height follows the width and its font is half the
                // smaller side.
                if (m_control.GetType() == typeof(Logo_Control))
                {
                    if (dragging)
                    {
                        m_control.Font = new Font(((Logo_Control)m_control).Font.Name, Math.Min(m_control.Width / 2, m_control.Height / 2));
                        m_control.SetBounds(x, y, w, w);
                    }
                }
                // The container is repainted on every move event, whether or not a drag is in
                // progress.
                if (m_control.Parent != null)
                    m_control.Parent.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Ends a handle resize: places and shows the handles around the new bounds, records an
        /// undo entry in normal mode even when the size did not change, and shows and focuses the
        /// element that was hidden during the drag.
        /// </summary>
        private void lbl_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
            MoveHandles();
            ShowHandles();
            if (!RunFromTemplate)
            {
                f1.Insert_in_undo_redo(false);
            }

            // A horizontal line keeps only the left and right handles (7 and 3) and a vertical
            // line only the top and bottom ones (1 and 5); diagonal lines keep all eight.
            if (m_control.GetType() == typeof(LineControl))
            {
                if (((LineControl)m_control).Line_orientation == Line_Orientation.Horizontal)
                {
                    lbl[0].Visible = false;
                    lbl[1].Visible = false;
                    lbl[2].Visible = false;
                    lbl[3].Visible = true;
                    lbl[4].Visible = false;
                    lbl[5].Visible = false;
                    lbl[6].Visible = false;
                    lbl[7].Visible = true;
                }
                if (((LineControl)m_control).Line_orientation == Line_Orientation.Vertical)
                {
                    lbl[0].Visible = false;
                    lbl[1].Visible = true;
                    lbl[2].Visible = false;
                    lbl[3].Visible = false;
                    lbl[4].Visible = false;
                    lbl[5].Visible = true;
                    lbl[6].Visible = false;
                    lbl[7].Visible = false;
                }
            }

            if (!m_control.Visible)
            {
                m_control.Visible = true;
                m_control.Focus();
            }
        }

        /// <summary>
        /// A left press on the current element prepares a body drag: it records Top and Left for
        /// the move check in ctl_MouseUp and the pointer offset inside the element. Right presses
        /// start nothing.
        /// </summary>
        private void ctl_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                FormCollection fc = Application.OpenForms;

                foreach (Form frm in fc)
                {
                    if (frm.Name == "Form1")
                    {
                    }
                }


            }
            else if (e.Button == MouseButtons.Left)
            {
                i_x = m_control.Top;
                i_y = m_control.Left;
                if (!RunFromTemplate)
                {
                    if (f1.Selected_Control != m_control)
                    {
                    }
                }
                Control ctl = (Control)sender;
                // For a line, the click point is tested against the drawn segment. The segment
                // ends and pt are both in parent coordinates.
                if (m_control is LineControl)
                {
                    Point pt = new Point(e.X + m_control.Left, e.Y + m_control.Top);
                    // These default ends stay in use only for an orientation that none of the
                    // branches below handles.
                    Point start = new Point(0, 0);
                    Point end = new Point(5, 5);

                    LineControl newctl = (LineControl)m_control;
                    int margin = 0;
                    int controlX = newctl.Bounds.X;
                    int controlY = newctl.Bounds.Y;
                    // Horizontal and vertical lines run through the middle of the element;
                    // diagonal ones run corner to corner, Diagonal_Up from top-left to
                    // bottom-right and Diagonoal_Down from top-right to bottom-left. With margin 0
                    // they reach the element's edges.
                    if (newctl.Line_orientation == Line_Orientation.Horizontal)
                    {
                        start = new Point(margin + controlX, newctl.Height / 2 + controlY);
                        end = new Point(newctl.Width - margin + controlX, newctl.Height / 2 + controlY);
                    }
                    if (newctl.Line_orientation == Line_Orientation.Vertical)
                    {
                        start = new Point(newctl.Width / 2 + controlX, margin + controlY);
                        end = new Point(newctl.Width / 2 + controlX, newctl.Height - margin + controlY);
                    }
                    if (newctl.Line_orientation == Line_Orientation.Diagonal_Up)
                    {
                        start = new Point(margin + controlX, margin + controlY);
                        end = new Point(newctl.Width - margin + controlX, newctl.Height - margin + controlY);
                        newctl.Size = new Size(newctl.Width, newctl.Height);
                    }
                    if (newctl.Line_orientation == Line_Orientation.Diagonoal_Down)
                    {
                        start = new Point(newctl.Width - margin + controlX, margin + controlY);
                        end = new Point(margin + controlX, newctl.Height - margin + controlY);
                        newctl.Size = new Size(newctl.Width, newctl.Height);
                    }
                    // A press on the line itself just starts the drag. A press elsewhere in the
                    // line's box also starts it, but first sends the line behind other elements
                    // and looks for another element under the pointer; only when none is found is
                    // the line selected again through SelectControl.
                    if (Form1.mainobj.Is_Point_Near_To_Line(pt, start, end))
                    {
                        dragging = true;
                        startx = e.X;
                        starty = e.Y;
                        HideHandles();
                    }
                    else
                    {
                        dragging = true;
                        startx = e.X;
                        starty = e.Y;
                        HideHandles();
                        ctl.SendToBack();
                        Point Check_for_label = new Point(e.X + controlX, e.Y + controlY);
                        Control out_cntrl = Get_Control_On_Mouse_Click_Area(Check_for_label, false);
                        if (out_cntrl != null)
                        {
                        }
                        else
                        {
                            SelectControl(ctl, e);
                        }

                    }
                }
                else if (m_control.GetType() == typeof(TranspControl.TranspControl))
                {
                    // The second press of a double-click does not start a drag on a transparent
                    // shape.
                    if (e.Clicks == 2)
                    {
                        return;
                    }
                    Point pt = new Point(e.X, e.Y);

                    TranspControl.TranspControl newctl = (TranspControl.TranspControl)m_control;
                    int controlX = newctl.Bounds.X;
                    int controlY = newctl.Bounds.Y;
                    {
                        // A press anywhere on a transparent shape drags it and sends it behind the
                        // others; the search skips transparent shapes, and when nothing else lies
                        // under the pointer the shape is selected again.
                        dragging = true;
                        startx = e.X;
                        starty = e.Y;
                        HideHandles();
                        ctl.SendToBack();
                        Point Check_for_label = new Point(e.X + controlX, e.Y + controlY);
                        Control out_cntrl = Get_Control_On_Mouse_Click_Area(Check_for_label, true);
                        if (out_cntrl != null)
                        {
                        }
                        else
                        {
                            SelectControl(ctl, e);
                        }
                    }
                }
                else
                {
                    
                    // Any other element drags from the pointer's offset inside it.
                    dragging = true;
                    startx = e.X;
                    starty = e.Y;
                    HideHandles();
                }
            }
        }

        /// <summary>
        /// Moves the element by how far the pointer has moved from the press point. e.X and e.Y are
        /// relative to the element, which moves with the pointer, so the grabbed point stays under
        /// the cursor: startx 10 and e.X 15 move Left by 5, after which the same pointer position
        /// reads e.X 10 again. When no drag is in progress it only sets the move cursor.
        /// </summary>
        private void ctl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (dragging)
                {
                    HideHandles();
                    int x = m_control.Left + e.X - startx;
                    int y = m_control.Top + e.Y - starty;
                    int width = m_control.Width;
                    int height = m_control.Height;
                    // Only an element named Oriented_Text is kept inside its container's client
                    // area: with client width 300 and element width 50, x 280 becomes 250 and x -5
                    // becomes 0.
                    if (m_control.Name == "Oriented_Text")
                    {
                        x = x < 0 ? 0 : (x + width) > m_control.Parent.ClientRectangle.Width ? m_control.Parent.ClientRectangle.Width - width : x;
                        y = y < 0 ? 0 : (y + height) > m_control.Parent.ClientRectangle.Height ? m_control.Parent.ClientRectangle.Height - height : y;
                    }
                    m_control.Left = x;
                    m_control.Top = y;
                    m_control.Parent.Invalidate();
                }
                else
                {
                    m_control.Cursor = Cursors.SizeAll;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Ends a body drag: puts the handles around the element's new position, repaints it at
        /// once, and shows it again if a resize had hidden it.
        /// </summary>
        private void ctl_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;

            MoveHandles();
            ShowHandles();
            m_control.Refresh();
            // An undo entry is recorded only if the element ended up away from the position
            // captured when the mouse went down on it.
            if (i_x != m_control.Top || i_y != m_control.Left)
            {
                if (!RunFromTemplate)
                {
                    f1.Insert_in_undo_redo(false);
                }
            }
            if (!m_control.Visible)
            {
                m_control.Visible = true;
                m_control.Focus();
                ShowHandles();
            }

            // Same line-specific handle set as lbl_MouseUp, applied after ShowHandles has made all
            // eight handles visible.
            if (m_control.GetType() == typeof(LineControl))
            {
                if (((LineControl)m_control).Line_orientation == Line_Orientation.Horizontal)
                {
                    lbl[0].Visible = false;
                    lbl[1].Visible = false;
                    lbl[2].Visible = false;
                    lbl[3].Visible = true;
                    lbl[4].Visible = false;
                    lbl[5].Visible = false;
                    lbl[6].Visible = false;
                    lbl[7].Visible = true;
                }
                if (((LineControl)m_control).Line_orientation == Line_Orientation.Vertical)
                {
                    lbl[0].Visible = false;
                    lbl[1].Visible = true;
                    lbl[2].Visible = false;
                    lbl[3].Visible = false;
                    lbl[4].Visible = false;
                    lbl[5].Visible = true;
                    lbl[6].Visible = false;
                    lbl[7].Visible = false;
                }
            }
        }
    }
}
