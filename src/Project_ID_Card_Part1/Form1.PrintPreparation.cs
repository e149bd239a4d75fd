/*
 * Prepares the card-design sides for printing, image and PDF export, and template saving, and
 * handles the ruler, side-switch and context-menu commands that start these tasks. Output runs in
 * a fixed order. Make_Sides_Ready_For_Print_Export_Image_n_PDF places the selected side and has
 * the hidden sides paint once. Do_Normalize_My_Panels then clones every side used into the
 * Normalize_panel_* members at 100 percent zoom. Check_Dataset_OR_Excel_is_Used reads those clones
 * to set USE_Dataset, USE_ExcelBinding, Binding_DataTable and export_count, which the print dialog
 * and template saving use; Do_Null_My_Normalize_Panels disposes the clones afterwards.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;
using System.Net.Mail;
using System.Security.Cryptography;
using System.ComponentModel;

using PdfSharp.Drawing;
using PdfSharp.Pdf;
using ClosedXML.Excel;
using System.Media;
using System.Reflection;
using CtrlCloneTst;

using System.Management;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region [ Ruler_Codes ]

        // rulers visibility code
        private void View_chb_rulers_CheckedChanged(object sender, EventArgs e)
        {
            // The toggle reads the horizontal ruler's current visibility, not the sender's checked
            // state. Each call therefore flips both rulers, the top drawing strip and the left and
            // right panels together, and the toolbar button colour and the menu item's display
            // style change with them to show whether the rulers are on.
            if (!rulerControl_h_Wdt.Visible)
            {
                rulerControl_h_Wdt.Visible = true;
                rulerControl_V_Hgt.Visible = true;
                panel_Drawing_TOP.Visible = true;
                panel_left.Visible = true;
                panel_right.Visible = true;
                this.toolStripButton_Ruler.BackColor = Color.SkyBlue;
                this.toolStripMenuItem_view_ruler.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                rulerControl_h_Wdt.Visible = false;
                rulerControl_V_Hgt.Visible = false;
                panel_Drawing_TOP.Visible = false;
                panel_left.Visible = false;
                panel_right.Visible = false;
                this.toolStripButton_Ruler.BackColor = Color.Transparent;
                this.toolStripMenuItem_view_ruler.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
        }

        #endregion [ Ruler_Codes ]

        #region [ To Set Card Design Cavas to its required location when choosing its front and back sides or vice-versa in card-designing ]

        // front-side button
        private void ribbonButton_frontside_Click(object sender, EventArgs e)
        {
            // The ribbon button reuses the toolbar handler with the same sender and arguments,
            // then refreshes the background image button view so it matches the side now shown.
            toolStripButton_Front_Side_Click(sender, e);
            view_buton_bk_image();
        }

        // back side button
        private void ribbonButton_backside_Click(object sender, EventArgs e)
        {
            // Same order as the front-side button: switch sides through the toolbar handler first,
            // then refresh the background image button view for the back side.
            toolStripButton_Back_Side_Click(sender, e);
            view_buton_bk_image();
        }

        #endregion [ To Set Card Design Cavas to its required location when choosing its front and back sides or vice-versa in card-designing ]

        #region [ Print code ]

        /// <summary>
        /// The sides are made ready first, then the data check builds the 100 percent clones, the
        /// binding table and export_count before the print dialog opens with this form and mainobj.
        /// </summary>
        private void View_rbtn_print_Click(object sender, EventArgs e)
        {
            try
            {
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                Check_Dataset_OR_Excel_is_Used();

                Project_ID_Card_Part1.Forms.Print.Print_View pv = new Project_ID_Card_Part1.Forms.Print.Print_View(this, mainobj);
                // ShowDialog is modal, so Dispose runs only after the user closes the print
                // dialog.
                pv.ShowDialog();
                pv.Dispose();
                pv = null;
            }
            catch (Exception ex)
            {
                // A failure in preparing, checking or showing the dialog is logged through
                // mainobj, and the dialog does not open if the failure comes before ShowDialog.
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion [ Print code ]

        #region [ printing DataBinded Control in Designer ]

        /// <summary>
        /// Builds an unzoomed copy of each card side for output. Each source panel is cloned, its
        /// grid is turned off, its zoom is set to Value, and each child control is cloned with its
        /// location and size scaled by Value over that side's own zoom. The copies go into the
        /// _Normalize_panel_* fields and are then published to the Normalize_panel_* members. Every
        /// caller in this document passes 100.
        /// </summary>
        public void Do_Normalize_My_Panels(float Value = 100)
        {
            try
            {
                /// Original Panel = canvas, side2, In_Left_side, In_Rite_side
                /// Cloned Panel = _Normalize_panel_1, _Normalize_panel_2, _Normalize_panel_3_Left, _Normalize_panel_4_Rite



                // Front Side

                // Each side is scaled back from the zoom it is shown at (the View zoom handler keeps
                // it per side), which the zoom combo's text need not match after a card is loaded.
                float Curr_Val = 100;
                // Side 1 is cloned only when canvas exists. Otherwise Curr_Val stays 100, and
                // _Normalize_panel_1 keeps whatever it held, which is still published at the end.
                if (canvas != null)
                {
                    Curr_Val = canvas.Curnt_ZoomValue_For_Mypanel;
                    _Normalize_panel_1 = (Mypanel)CtrlCloneTst.ControlFactory.CloneCtrl(canvas);
                    _Normalize_panel_1.GRID = false;
                    _Normalize_panel_1.Visible = true;
                    _Normalize_panel_1.Curnt_ZoomValue_For_Mypanel = (int)Value;

                    // Scaling example: a side shown at 150 percent with a width of 600 and a Value
                    // of 100 gives 600*100/150 = 400. The int cast truncates, so a width of 601
                    // (400.67) also gives 400.
                    _Normalize_panel_1.Size = new System.Drawing.Size((int)((_Normalize_panel_1.Width) * Value / Curr_Val), (int)((_Normalize_panel_1.Height) * Value / Curr_Val));
                    // A zoomed side was sized by the zoom handler from the card size, so its unzoomed size is
                    // taken from the card size too; scaling its truncated width back would lose a pixel or two.
                    if (Curr_Val != Value && Final_IDcard_Width > 0 && Final_IDcard_Height > 0) _Normalize_panel_1.Size = new System.Drawing.Size((int)(Final_IDcard_Width * Value / 100), (int)(Final_IDcard_Height * Value / 100));
                    int ctrlcount = canvas.Controls.Count;
                    // The loop reads the source panel's own Controls and adds only clones to the
                    // copy, so the originals stay on the design surface.
                    foreach (Control item in canvas.Controls)
                    {
                        T_PicBox x;

                        // The test compares exact runtime types, so it skips only plain Label and
                        // bare Control instances; any subclass of either still passes and is
                        // cloned.
                        if (item.GetType() != typeof(System.Windows.Forms.Label) && item.GetType() != typeof(System.Windows.Forms.Control))
                        {
                            Control clonedControl = ControlFactory.CloneCtrl(item);
                            // Children use the same ratio as the panel. At 150 percent with a
                            // Value of 100, a control at (75, 30) sized 150x45 becomes (50, 20)
                            // sized 100x30.
                            clonedControl.Location = new Point((int)((item.Location.X) * Value / Curr_Val), (int)((item.Location.Y) * Value / Curr_Val));
                            clonedControl.Size = new System.Drawing.Size((int)((item.Width) * Value / Curr_Val), (int)((item.Height) * Value / Curr_Val));
                            // These branches also test exact types, so a subclass of
                            // OrientedTextLabel, TranspControl or T_PicBox falls through to the
                            // final else and is always added.
                            if (item.GetType() == typeof(OrientedTextLabel))
                            {
                                // Mermaid Text Remove Code
                                OrientedTextLabel OT = (OrientedTextLabel)item;
                                // A text label is added only when MyControl_visible is set; a
                                // hidden one is cloned but never placed, so it is left out of
                                // print and export.
                                if (OT.MyControl_visible)
                                {
                                    _Normalize_panel_1.Controls.Add(clonedControl);
                                }
                                else
                                {

                                }
                            }
                            else if (item.GetType() == typeof(TranspControl.TranspControl))
                            {
                                // Circular Text Remove Code
                                ((TranspControl.TranspControl)clonedControl).wordtext = ((TranspControl.TranspControl)item).wordtext;
                                ((TranspControl.TranspControl)clonedControl).word_font = ((TranspControl.TranspControl)item).word_font;
                                // The clone is added only after its word text and word font have
                                // been set from the source TranspControl just above.
                                _Normalize_panel_1.Controls.Add(clonedControl);
                            }
                            else if (item.GetType() == typeof(T_PicBox))
                            {
                                x = (T_PicBox)item;
                                // Each image property is copied with Image.Clone only when it is
                                // non-null, so a picture box with no graphic skips the copy.
                                if (((T_PicBox)item).GRAPHIC_IMAGE_TEST != null)
                                {
                                    x.GRAPHIC_IMAGE_TEST = (Image)((T_PicBox)item).GRAPHIC_IMAGE_TEST.Clone();
                                }
                                if (((T_PicBox)item).A_GRAPHIC_IMAGE_ORG != null)
                                {
                                    x.A_GRAPHIC_IMAGE_ORG = (Image)((T_PicBox)item).A_GRAPHIC_IMAGE_ORG.Clone();
                                }
                                // As with text labels, a picture box whose MyControl_visible flag
                                // is off is not added to the copy.
                                if (x.MyControl_visible)
                                {
                                    _Normalize_panel_1.Controls.Add(clonedControl);
                                }
                                else
                                {

                                }
                            }
                            else
                            {
                                _Normalize_panel_1.Controls.Add(clonedControl);
                            }
                        }
                    }
                    // Invalidate queues a repaint so the copy draws with its new size and
                    // children.
                    _Normalize_panel_1.Invalidate();
                }


                // For a front-only card the other three sides get empty panels, so all four
                // Normalize_panel_* members are non-null but hold no controls. Their names are the
                // same ones the cloned sides receive below.
                if (SEL_ORIENT == Card_Orientation.Only_Front)
                {
                    _Normalize_panel_2 = new Mypanel();
                    _Normalize_panel_2.Name = "side2";
                    Normalize_panel_2 = _Normalize_panel_2;

                    _Normalize_panel_3_Left = new Mypanel();
                    _Normalize_panel_3_Left.Name = "In_Left_side";
                    Normalize_panel_3_Left = _Normalize_panel_3_Left;

                    _Normalize_panel_4_Rite = new Mypanel();
                    _Normalize_panel_4_Rite.Name = "In_Rite_side";
                    Normalize_panel_4_Rite = _Normalize_panel_4_Rite;
                }
                else if (SEL_ORIENT == Card_Orientation.HalfSide || SEL_ORIENT == Card_Orientation.HalfTop)
                {
                    _Normalize_panel_3_Left = new Mypanel();
                    _Normalize_panel_3_Left.Name = "In_Left_side";
                    Normalize_panel_3_Left = _Normalize_panel_3_Left;

                    _Normalize_panel_4_Rite = new Mypanel();
                    _Normalize_panel_4_Rite.Name = "In_Rite_side";
                    Normalize_panel_4_Rite = _Normalize_panel_4_Rite;
                }


                // The back side is cloned for half and quarter layouts, and the quarter layouts
                // also clone the inner sides. Curr_Val is read again from each side, so sides left
                // at different zoom levels are each scaled by their own ratio.
                if (SEL_ORIENT == Card_Orientation.HalfSide || SEL_ORIENT == Card_Orientation.HalfTop || SEL_ORIENT == Card_Orientation.QuaterSide || SEL_ORIENT == Card_Orientation.QuaterTop)
                {

                    // Back Side

                    if (side2 != null)
                    {
                        Curr_Val = side2.Curnt_ZoomValue_For_Mypanel;
                        _Normalize_panel_2 = (Mypanel)CtrlCloneTst.ControlFactory.CloneCtrl(side2);
                        // The clone is named "side2", the same name the empty panel gets in the
                        // front-only case.
                        _Normalize_panel_2.Name = "side2";
                        _Normalize_panel_2.GRID = false;
                        _Normalize_panel_2.Visible = true;
                        _Normalize_panel_2.Curnt_ZoomValue_For_Mypanel = (int)Value;

                        _Normalize_panel_2.Size = new System.Drawing.Size((int)((_Normalize_panel_2.Width) * Value / Curr_Val), (int)((_Normalize_panel_2.Height) * Value / Curr_Val));
                        // Same card-size rule as the front side. A side shown at any zoom other
                        // than Value takes Final_IDcard_Width and Final_IDcard_Height scaled by
                        // Value/100, so a 340x215 card at a Value of 100 stays 340x215.
                        if (Curr_Val != Value && Final_IDcard_Width > 0 && Final_IDcard_Height > 0) _Normalize_panel_2.Size = new System.Drawing.Size((int)(Final_IDcard_Width * Value / 100), (int)(Final_IDcard_Height * Value / 100));
                        int ctrlcount = side2.Controls.Count; ;
                        // The back side's children use the same filtering, scaling and visibility
                        // rules as the front side's.
                        foreach (Control item in side2.Controls)
                        {
                            T_PicBox x;

                            if (item.GetType() != typeof(System.Windows.Forms.Label) && item.GetType() != typeof(System.Windows.Forms.Control))
                            {
                                Control clonedControl = ControlFactory.CloneCtrl(item);
                                clonedControl.Location = new Point((int)((item.Location.X) * Value / Curr_Val), (int)((item.Location.Y) * Value / Curr_Val));
                                clonedControl.Size = new System.Drawing.Size((int)((item.Width) * Value / Curr_Val), (int)((item.Height) * Value / Curr_Val));
                                if (item.GetType() == typeof(OrientedTextLabel))
                                {
                                    // Mermaid Text Remove Code
                                    OrientedTextLabel OT = (OrientedTextLabel)item;
                                    if (OT.MyControl_visible)
                                    {
                                        _Normalize_panel_2.Controls.Add(clonedControl);
                                    }
                                    else
                                    {

                                    }
                                }
                                else if (item.GetType() == typeof(T_PicBox))
                                {
                                    x = (T_PicBox)item;
                                    if (((T_PicBox)item).GRAPHIC_IMAGE_TEST != null)
                                    {
                                        x.GRAPHIC_IMAGE_TEST = (Image)((T_PicBox)item).GRAPHIC_IMAGE_TEST.Clone();
                                    }
                                    if (((T_PicBox)item).A_GRAPHIC_IMAGE_ORG != null)
                                    {
                                        x.A_GRAPHIC_IMAGE_ORG = (Image)((T_PicBox)item).A_GRAPHIC_IMAGE_ORG.Clone();
                                    }
                                    if (x.MyControl_visible)
                                    {
                                        _Normalize_panel_2.Controls.Add(clonedControl);
                                    }
                                    else
                                    {

                                    }
                                }
                                else
                                {
                                    _Normalize_panel_2.Controls.Add(clonedControl);
                                }
                            }
                        }
                        _Normalize_panel_2.Invalidate();
                    }
                    // This is published even when side2 is null, in which case the member gets
                    // whatever _Normalize_panel_2 already held.
                    Normalize_panel_2 = _Normalize_panel_2;


                    // The inner left and right sides are cloned only for the two quarter layouts.
                    if (SEL_ORIENT == Card_Orientation.QuaterSide || SEL_ORIENT == Card_Orientation.QuaterTop)
                    {

                        // QuaterSide 3
                        if (In_Left_side != null)
                        {
                            // The inner left side is scaled by its own current zoom, not by the
                            // zoom of the sides handled before it.
                            Curr_Val = In_Left_side.Curnt_ZoomValue_For_Mypanel;
                            _Normalize_panel_3_Left = (Mypanel)CtrlCloneTst.ControlFactory.CloneCtrl(In_Left_side);
                            _Normalize_panel_3_Left.Name = "In_Left_side";
                            _Normalize_panel_3_Left.GRID = false;
                            _Normalize_panel_3_Left.Visible = true;
                            _Normalize_panel_3_Left.Curnt_ZoomValue_For_Mypanel = (int)Value;

                            _Normalize_panel_3_Left.Size = new System.Drawing.Size((int)((_Normalize_panel_3_Left.Width) * Value / Curr_Val), (int)((_Normalize_panel_3_Left.Height) * Value / Curr_Val));
                            if (Curr_Val != Value && Final_IDcard_Width > 0 && Final_IDcard_Height > 0) _Normalize_panel_3_Left.Size = new System.Drawing.Size((int)(Final_IDcard_Width * Value / 100), (int)(Final_IDcard_Height * Value / 100));
                            int ctrlcount = In_Left_side.Controls.Count;
                            foreach (Control item in In_Left_side.Controls)
                            {
                                T_PicBox x;

                                if (item.GetType() != typeof(System.Windows.Forms.Label) && item.GetType() != typeof(System.Windows.Forms.Control))
                                {
                                    Control clonedControl = ControlFactory.CloneCtrl(item);
                                    clonedControl.Location = new Point((int)((item.Location.X) * Value / Curr_Val), (int)((item.Location.Y) * Value / Curr_Val));
                                    clonedControl.Size = new System.Drawing.Size((int)((item.Width) * Value / Curr_Val), (int)((item.Height) * Value / Curr_Val));
                                    if (item.GetType() == typeof(OrientedTextLabel))
                                    {
                                        // Mermaid Text Remove Code
                                        OrientedTextLabel OT = (OrientedTextLabel)item;
                                        if (OT.MyControl_visible)
                                        {
                                            _Normalize_panel_3_Left.Controls.Add(clonedControl);
                                        }
                                        else
                                        {

                                        }
                                    }
                                    else if (item.GetType() == typeof(T_PicBox))
                                    {
                                        x = (T_PicBox)item;
                                        if (((T_PicBox)item).GRAPHIC_IMAGE_TEST != null)
                                        {
                                            x.GRAPHIC_IMAGE_TEST = (Image)((T_PicBox)item).GRAPHIC_IMAGE_TEST.Clone();
                                        }
                                        if (((T_PicBox)item).A_GRAPHIC_IMAGE_ORG != null)
                                        {
                                            x.A_GRAPHIC_IMAGE_ORG = (Image)((T_PicBox)item).A_GRAPHIC_IMAGE_ORG.Clone();
                                        }
                                        if (x.MyControl_visible)
                                        {
                                            _Normalize_panel_3_Left.Controls.Add(clonedControl);
                                        }
                                        else
                                        {

                                        }
                                    }
                                    else
                                    {
                                        _Normalize_panel_3_Left.Controls.Add(clonedControl);
                                    }
                                }
                            }
                            _Normalize_panel_3_Left.Invalidate();
                        }
                        // Published whether or not In_Left_side existed, as with side 2.
                        Normalize_panel_3_Left = _Normalize_panel_3_Left;

                        // QuaterSide 4
                        if (In_Rite_side != null)
                        {
                            // The inner right side follows the same steps as the inner left, using
                            // its own zoom.
                            Curr_Val = In_Rite_side.Curnt_ZoomValue_For_Mypanel;
                            _Normalize_panel_4_Rite = (Mypanel)CtrlCloneTst.ControlFactory.CloneCtrl(In_Rite_side);
                            _Normalize_panel_4_Rite.Name = "In_Rite_side";
                            _Normalize_panel_4_Rite.GRID = false;
                            _Normalize_panel_4_Rite.Visible = true;
                            _Normalize_panel_4_Rite.Curnt_ZoomValue_For_Mypanel = (int)Value;


                            _Normalize_panel_4_Rite.Size = new System.Drawing.Size((int)((_Normalize_panel_4_Rite.Width) * Value / Curr_Val), (int)((_Normalize_panel_4_Rite.Height) * Value / Curr_Val));
                            if (Curr_Val != Value && Final_IDcard_Width > 0 && Final_IDcard_Height > 0) _Normalize_panel_4_Rite.Size = new System.Drawing.Size((int)(Final_IDcard_Width * Value / 100), (int)(Final_IDcard_Height * Value / 100));
                            int ctrlcount = In_Rite_side.Controls.Count;
                            foreach (Control item in In_Rite_side.Controls)
                            {
                                T_PicBox x;

                                if (item.GetType() != typeof(System.Windows.Forms.Label) && item.GetType() != typeof(System.Windows.Forms.Control))
                                {
                                    Control clonedControl = ControlFactory.CloneCtrl(item);
                                    clonedControl.Location = new Point((int)((item.Location.X) * Value / Curr_Val), (int)((item.Location.Y) * Value / Curr_Val));
                                    clonedControl.Size = new System.Drawing.Size((int)((item.Width) * Value / Curr_Val), (int)((item.Height) * Value / Curr_Val));
                                    if (item.GetType() == typeof(OrientedTextLabel))
                                    {
                                        // Mermaid Text Remove Code
                                        OrientedTextLabel OT = (OrientedTextLabel)item;
                                        if (OT.MyControl_visible)
                                        {
                                            _Normalize_panel_4_Rite.Controls.Add(clonedControl);
                                        }
                                        else
                                        {

                                        }
                                    }
                                    else if (item.GetType() == typeof(T_PicBox))
                                    {
                                        x = (T_PicBox)item;
                                        if (((T_PicBox)item).GRAPHIC_IMAGE_TEST != null)
                                        {
                                            x.GRAPHIC_IMAGE_TEST = (Image)((T_PicBox)item).GRAPHIC_IMAGE_TEST.Clone();
                                        }
                                        if (((T_PicBox)item).A_GRAPHIC_IMAGE_ORG != null)
                                        {
                                            x.A_GRAPHIC_IMAGE_ORG = (Image)((T_PicBox)item).A_GRAPHIC_IMAGE_ORG.Clone();
                                        }
                                        if (x.MyControl_visible)
                                        {
                                            _Normalize_panel_4_Rite.Controls.Add(clonedControl);
                                        }
                                        else
                                        {

                                        }
                                    }
                                    else
                                    {
                                        _Normalize_panel_4_Rite.Controls.Add(clonedControl);
                                    }
                                }
                            }
                            _Normalize_panel_4_Rite.Invalidate();
                        }
                        // Published whether or not In_Rite_side existed.
                        Normalize_panel_4_Rite = _Normalize_panel_4_Rite;
                    }
                }
                // Side 1 is published last. If an exception stops the method earlier, this call
                // does not update Normalize_panel_1, and the catch only logs the message.
                Normalize_panel_1 = _Normalize_panel_1;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Disposes the four private clone fields and sets them to null, so the next normalization
        /// starts fresh. Control.Dispose also disposes each clone's child controls. The template
        /// export calls this after the clones have been saved; the Normalize_panel_* members are
        /// not changed here.
        /// </summary>
        public void Do_Null_My_Normalize_Panels()
        {
            try
            {
                if (_Normalize_panel_1 != null)
                {
                    _Normalize_panel_1.Dispose();
                    _Normalize_panel_1 = null;
                }
                if (_Normalize_panel_2 != null)
                {
                    _Normalize_panel_2.Dispose();
                    _Normalize_panel_2 = null;
                }
                if (_Normalize_panel_3_Left != null)
                {
                    _Normalize_panel_3_Left.Dispose();
                    _Normalize_panel_3_Left = null;
                }
                if (_Normalize_panel_4_Rite != null)
                {
                    _Normalize_panel_4_Rite.Dispose();
                    _Normalize_panel_4_Rite = null;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion [ printing DataBinded Control in Designer ]

        #region [ Datatable to get used datasource and excel column in a control.]

        /// <summary>
        /// Holds the table that BindingDataTable.Get_Binding_Table builds from the normalized
        /// panels. The data check replaces it on every run that gets past the early return, and the
        /// print preview reads its row count to decide whether to offer printing from the dataset.
        /// </summary>
        public DataTable Binding_DataTable
        {
            get
            {
                return _Binding_DataTable;
            }
            set
            {
                _Binding_DataTable = value;
            }
        }

        #endregion [ Datatable to get used datasource and excel column in a control. ]

        #region [ checking used Dataset and Excel columns ]

        public bool Loop_Cancel
        {
            get
            {
                return _Loop_Cancel;
            }
            set
            {
                _Loop_Cancel = value;
            }
        }

        /// <summary>
        /// The data check sets this to true when a dataset column was already found on an earlier
        /// side as it moves on to a later one; nothing in this document sets it back to false.
        /// </summary>
        public bool Send_Mail_With_Dataset
        {
            get
            {
                return _Send_Mail_With_Dataset;
            }
            set
            {
                _Send_Mail_With_Dataset = value;
            }
        }
        /// <summary>
        /// Set to true in the same way for Excel columns found on an earlier side, and likewise
        /// never cleared in this document.
        /// </summary>
        public bool Send_Mail_With_Excel
        {
            get
            {
                return _Send_Mail_With_Excel;
            }
            set
            {
                _Send_Mail_With_Excel = value;
            }
        }
        public string Send_Side_With_Mail
        {
            get
            {
                return _Send_Side_With_Mail;
            }
            set
            {
                _Send_Side_With_Mail = value;
            }
        }
        public int Total_Side_Taken_by_User
        {
            get
            {
                return _Total_Side_Taken_by_User;
            }
            set
            {
                _Total_Side_Taken_by_User = value;
            }
        }
        /// <summary>
        /// Decides whether the design uses dataset columns and Excel columns, and how many records
        /// to output. The sides are normalized to 100 percent, the used-item lists are cleared, and
        /// the binding table is rebuilt from the clones. Each side in use is then checked in order,
        /// and the results set USE_Dataset, USE_ExcelBinding and export_count.
        /// </summary>
        public void Check_Dataset_OR_Excel_is_Used()
        {
            bool IS_Column_Present_In_Excel = false, IS_Column_Present_In_Dataset = false;
            MethodInvoker method_invoker = null;
            try
            {
                // Both flags are reset first, so an early return or an exception leaves both data
                // sources off instead of keeping the previous run's values.
                IS_Column_Present_In_Excel = false;
                IS_Column_Present_In_Dataset = false;
                USE_ExcelBinding = false;
                USE_Dataset = false;

                // Normalization happens here, so every caller of this check also gets fresh
                // Normalize_panel_* clones.
                Do_Normalize_My_Panels(100);
                // If normalization produced no panel at all, the method returns with both use
                // flags false and export_count unchanged.
                if (Normalize_panel_1 == null && Normalize_panel_2 == null && Normalize_panel_3_Left == null && Normalize_panel_4_Rite == null) return;

                // The used-item lists are emptied before the binding table is rebuilt, so no
                // entries from a previous run remain.
                used_list_array.Clear();
                used_Column_array.Clear();
                used_IMG_Ser_array.Clear();
                used_IMG_Exl_array.Clear();
                used_SER_In_Card.Clear();
                used_EXL_In_Card.Clear();
                Binding_DataTable = null;
                Binding_DataTable = BindingDataTable.Get_Binding_Table(Required_no_of_sides, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite);

                // Side 1 is always checked. Once IS_Column_Present_In_Excel is true it stays true,
                // so every later side that is checked also gets Fill_Excel_Binding_Control.
                IS_Column_Present_In_Excel = Check_Existance_For_Excel_Binding_Control(Normalize_panel_1);
                IS_Column_Present_In_Dataset = Check_Existance_For_Dataset_Control(Normalize_panel_1);
                if (IS_Column_Present_In_Excel) Fill_Excel_Binding_Control(Normalize_panel_1);
                // Example: on a two-sided card with an Excel column only on side 1, side 2 is not
                // checked for Excel. Send_Mail_With_Excel becomes true, and side 2 is still filled
                // because the flag is already set.
                if (Required_no_of_sides > 1)
                {
                    if (!IS_Column_Present_In_Excel)
                    {
                        IS_Column_Present_In_Excel = Check_Existance_For_Excel_Binding_Control(Normalize_panel_2);
                    }
                    else
                    {
                        Send_Mail_With_Excel = true;
                    }

                    if (IS_Column_Present_In_Excel) Fill_Excel_Binding_Control(Normalize_panel_2);

                    if (!IS_Column_Present_In_Dataset)
                    {
                        IS_Column_Present_In_Dataset = Check_Existance_For_Dataset_Control(Normalize_panel_2);
                    }
                    else
                    {
                        Send_Mail_With_Dataset = true;
                    }
                }
                // The inner sides are checked only when exactly four sides are used, so any other
                // count skips both.
                if (Required_no_of_sides == 4)
                {
                    if (!IS_Column_Present_In_Excel)
                    {
                        IS_Column_Present_In_Excel = Check_Existance_For_Excel_Binding_Control(Normalize_panel_3_Left);
                    }
                    else
                    {
                        Send_Mail_With_Excel = true;
                    }

                    if (IS_Column_Present_In_Excel) Fill_Excel_Binding_Control(Normalize_panel_3_Left);

                    if (!IS_Column_Present_In_Dataset)
                    {
                        IS_Column_Present_In_Dataset = Check_Existance_For_Dataset_Control(Normalize_panel_3_Left);
                    }
                    else
                    {
                        Send_Mail_With_Dataset = true;
                    }
                }
                // The inner right side follows the same rules as the inner left, with the flags
                // carried over from every side before it.
                if (Required_no_of_sides == 4)
                {
                    if (!IS_Column_Present_In_Excel)
                    {
                        IS_Column_Present_In_Excel = Check_Existance_For_Excel_Binding_Control(Normalize_panel_4_Rite);
                    }
                    else
                    {
                        Send_Mail_With_Excel = true;
                    }
                    if (IS_Column_Present_In_Excel) Fill_Excel_Binding_Control(Normalize_panel_4_Rite);

                    if (!IS_Column_Present_In_Dataset)
                    {
                        IS_Column_Present_In_Dataset = Check_Existance_For_Dataset_Control(Normalize_panel_4_Rite);
                    }
                    else
                    {
                        Send_Mail_With_Dataset = true;
                    }
                }
                // The combined results become the form's use flags, which the print preview reads
                // to enable or pre-check its Excel and dataset options.
                USE_ExcelBinding = IS_Column_Present_In_Excel;
                USE_Dataset = IS_Column_Present_In_Dataset;

                // In GroupLiveMode export_count is not recomputed here; only the zero check at the
                // end applies.
                if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                {
                }
                else
                {
                    if (USE_Dataset && USE_ExcelBinding)
                    {
                        // When both sources are bound, the record count is left to
                        // Check_Total_Cell, which receives both flags (both true here).
                        Check_Total_Cell(IS_Column_Present_In_Dataset, IS_Column_Present_In_Excel);
                    }
                    else if (USE_Dataset && !USE_ExcelBinding)
                    {
                        // In Excel mode the count is the larger of the two row counts, so 5
                        // binding rows and 8 Excel rows give 8. Without a loaded Excel table, the
                        // binding table's row count is used.
                        if (MyCard_StartPage_Option == StartPage_Option.ExcelMode || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                        {
                            if (ExcelBatching.MyExcel_Table != null)
                            {
                                export_count = Math.Max(Binding_DataTable.Rows.Count, ExcelBatching.MyExcel_Table.Rows.Count);
                            }
                            else
                            {
                                export_count = Binding_DataTable.Rows.Count;
                            }
                        }
                        else
                        {
                            export_count = Binding_DataTable.Rows.Count;
                        }
                    }
                    else if (!USE_Dataset && USE_ExcelBinding)
                    {
                        // If no Excel table is loaded, export_count keeps its previous value.
                        if (ExcelBatching.MyExcel_Table != null)
                        {
                            export_count = ExcelBatching.MyExcel_Table.Rows.Count;
                        }
                    }
                    else if (!USE_Dataset && !USE_ExcelBinding)
                    {
                        // With no bound columns, Excel mode still takes the loaded table's row
                        // count; other modes output a single card.
                        if (MyCard_StartPage_Option == StartPage_Option.ExcelMode || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                        {
                            if (ExcelBatching.MyExcel_Table != null)
                            {
                                export_count = ExcelBatching.MyExcel_Table.Rows.Count;
                            }
                        }
                        else
                        {
                            // Invoke runs the delegate on the thread that owns the form and waits
                            // for it, so the grid is cleared and the data list hidden before
                            // export_count is set, even when this check runs on another thread.
                            if (method_invoker == null)
                                method_invoker = delegate ()
                                {

                                    this.dataGridView_Card_Data.Rows.Clear();
                                    Hide_Data_List();
                                };
                            this.Invoke(method_invoker);
                            export_count = 1;
                        }
                    }
                }

                // A count of zero, from an empty table or from the reset in the print-preview
                // handler, is raised to 1 so at least one card is produced.
                if (export_count == 0)
                {
                    export_count = 1;
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }


        #endregion [ checking used Dataset and Excel columns ]

        #region [ Make 2 Sides Ready for Print Export Image & PDF Files Ok ]

        /// <summary>
        /// Readies the design surface before output. It hides the selection handles, scrolls the
        /// design panel to its origin, positions the selected side inside its parent, and has each
        /// hidden side paint once. It returns without changes unless all four side panels exist.
        /// </summary>
        public void Make_Sides_Ready_For_Print_Export_Image_n_PDF()
        {
            try
            {
                if (canvas == null || side2 == null || In_Left_side == null || In_Rite_side == null) return;

                pb.HideHandles();
                pb.Red_Hide();

                // Scrolling to the origin first means the position worked out below is relative to
                // an unscrolled panel.
                panel_card_design.VerticalScroll.Value = 0;
                panel_card_design.HorizontalScroll.Value = 0;

                Mypanel Selected_MyPanel = null;
                Selected_MyPanel = Get_Selected_Side_Panel_Canvas();


                #region [   ]
                // The placement rules run in order, and each later one overrides the earlier ones.
                // With an 800x600 parent: a 400x250 side is centred at (200, 175), a 900x250 side
                // goes to (10, 175), a 400x700 side goes to (200, 10), and a 900x700 side goes to
                // (10, 10).
                if (Selected_MyPanel.Location.X <= 0 || Selected_MyPanel.Location.Y <= 0)
                {
                    Selected_MyPanel.Location = new Point(10, 10);
                }
                if (Selected_MyPanel.Width < Selected_MyPanel.Parent.Width && Selected_MyPanel.Height < Selected_MyPanel.Parent.Height)
                {
                    Selected_MyPanel.Location = new Point(Math.Abs(Selected_MyPanel.Parent.Width - Selected_MyPanel.Width) / 2, Math.Abs(Selected_MyPanel.Parent.Height - Selected_MyPanel.Height) / 2);
                }
                if (Selected_MyPanel.Width > Selected_MyPanel.Parent.Width)
                {
                    Selected_MyPanel.Location = new Point(10, (Selected_MyPanel.Parent.Height - Selected_MyPanel.Height) / 2);
                }
                if (Selected_MyPanel.Height > Selected_MyPanel.Parent.Height)
                {
                    Selected_MyPanel.Location = new Point((Selected_MyPanel.Parent.Width - Selected_MyPanel.Width) / 2, 10);
                }
                if (Selected_MyPanel.Width > Selected_MyPanel.Parent.Width && Selected_MyPanel.Height > Selected_MyPanel.Parent.Height)
                {
                    Selected_MyPanel.Location = new Point(10, 10);
                }
                #endregion []

                // canvas takes the selected side's region and location, so side 1 lines up with
                // the chosen side.
                canvas.Region = Selected_MyPanel.Region;
                canvas.Location = Selected_MyPanel.Location;

                // For a single-sided card only the placement above is done.
                if (Required_no_of_sides > 1)
                {
                    // With side 1 active, each other side in use is shown, brought to the front,
                    // refreshed, sent to the back, given a DoEvents pass and hidden again. canvas
                    // is then shown and invalidated.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        try
                        {
                            side2.Visible = true; // side - 2 -> copy control
                            side2.BringToFront();
                            side2.Refresh();
                            side2.SendToBack();
                            Application.DoEvents(); // this is needed for visible so clear message..
                            side2.Visible = false;

                            // The inner sides are cycled only when more than two sides are used.
                            if (Required_no_of_sides > 2)
                            {
                                In_Left_side.Visible = true; // side - 3 -> copy control
                                In_Left_side.BringToFront();
                                In_Left_side.Refresh();
                                In_Left_side.SendToBack();
                                Application.DoEvents(); // this is needed for visible so clear message..
                                In_Left_side.Visible = false;

                                In_Rite_side.Visible = true; // side - 4 -> copy control
                                In_Rite_side.BringToFront();
                                In_Rite_side.Refresh();
                                In_Rite_side.SendToBack();
                                Application.DoEvents(); // this is needed for visible so clear message..
                                In_Rite_side.Visible = false;
                            }

                            canvas.Visible = true;
                            canvas.Invalidate();
                        }
                        catch (Exception ex)
                        {
                            mainobj.Message_Box_Log(ex.Message);
                        }
                    }
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        try
                        {
                            // When side 2 is active it takes the selected region and location, and
                            // side 1 is cycled like the other sides before side 2 is made visible
                            // again.
                            side2.Region = Selected_MyPanel.Region;
                            side2.Location = Selected_MyPanel.Location;

                            canvas.Visible = true; // side-1 -> ori copy control
                            canvas.BringToFront();
                            canvas.Refresh();
                            canvas.SendToBack();
                            Application.DoEvents(); // this is needed for visible so clear message..
                            canvas.Visible = false;

                            if (Required_no_of_sides > 2)
                            {
                                In_Left_side.Visible = true; // side - 3 -> copy control
                                In_Left_side.BringToFront();
                                In_Left_side.Refresh();
                                In_Left_side.SendToBack();
                                Application.DoEvents(); // this is needed for visible so clear message..
                                In_Left_side.Visible = false;

                                In_Rite_side.Visible = true; // side - 4 -> copy control
                                In_Rite_side.BringToFront();
                                In_Rite_side.Refresh();
                                In_Rite_side.SendToBack();
                                Application.DoEvents(); // this is needed for visible so clear message..
                                In_Rite_side.Visible = false;
                            }

                            side2.Visible = true;
                            side2.Invalidate();
                        }
                        catch (Exception ex)
                        {
                            mainobj.Message_Box_Log(ex.Message);
                        }
                    }
                    else if (MyCard_Active_Side == ACTIVE_SIDE.Inner_Left)
                    {
                        // When the inner left side is active, the other three sides are all cycled
                        // without checking the side count, and the inner left side's own
                        // visibility is not changed here.
                        In_Left_side.Region = Selected_MyPanel.Region;
                        In_Left_side.Location = Selected_MyPanel.Location;

                        canvas.Visible = true; // side-1 -> ori copy control
                        canvas.BringToFront();
                        canvas.Refresh();
                        canvas.SendToBack();
                        Application.DoEvents(); // this is needed for visible so clear message..
                        canvas.Visible = false;


                        side2.Visible = true; // side - 2 -> copy control
                        side2.BringToFront();
                        side2.Refresh();
                        side2.SendToBack();
                        Application.DoEvents(); // this is needed for visible so clear message..
                        side2.Visible = false;


                        In_Rite_side.Visible = true; // side - 4 -> copy control
                        In_Rite_side.BringToFront();
                        In_Rite_side.Refresh();
                        In_Rite_side.SendToBack();
                        Application.DoEvents(); // this is needed for visible so clear message..
                        In_Rite_side.Visible = false;
                    }
                    else if (MyCard_Active_Side == ACTIVE_SIDE.Inner_Right)
                    {
                        // Mirrors the inner-left case: the inner right side takes the selected
                        // region and location, and canvas, side2 and In_Left_side are cycled.
                        In_Rite_side.Region = Selected_MyPanel.Region;
                        In_Rite_side.Location = Selected_MyPanel.Location;

                        canvas.Visible = true; // side-1 -> ori copy control
                        canvas.BringToFront();
                        canvas.Refresh();
                        canvas.SendToBack();
                        Application.DoEvents(); // this is needed for visible so clear message..
                        canvas.Visible = false;


                        side2.Visible = true; // side - 2 -> copy control
                        side2.BringToFront();
                        side2.Refresh();
                        side2.SendToBack();
                        Application.DoEvents(); // this is needed for visible so clear message..
                        side2.Visible = false;


                        In_Left_side.Visible = true; // inner-lefts-list-2
                        In_Left_side.BringToFront();
                        In_Left_side.Refresh();
                        In_Left_side.SendToBack();
                        Application.DoEvents(); // this is needed for visible so clear message..
                        In_Left_side.Visible = false;
                    }
                }
                // A layout pass and a repaint of the design panel follow, and then the main design
                // panel is shown.
                panel_card_design.PerformLayout();
                panel_card_design.Refresh();
                Show_hide_Main_panel_of_Card_Design(true);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion [ Make 2 Sides Ready for Print Export Image & PDF Files Ok ]

        #region [ try and complete, isWinVistaOrHigher ]
        /// <summary>
        /// Returns true for NT-platform Windows with a major version of 6 or higher. Because the
        /// method is static, the mainobj it uses in the catch must be a static member. If reading
        /// the OS version throws, the error is logged and true is returned.
        /// </summary>
        private static bool IsWinVistaOrHigher()
        {
            try
            {
                OperatingSystem OS = Environment.OSVersion;
                return (OS.Platform == PlatformID.Win32NT) && (OS.Version.Major >= 6);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
                return true;
            }
        }
        #endregion [ try and complete, isWinVistaOrHigher ]

        #region [ try and complete, in rightside menu code]
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Close starts the form's normal closing sequence; any exception it raises is
                // logged.
                Close();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void printPriviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                // export_count is reset before the data check. If the check returns early, the
                // count stays 0, because that return also skips raising a zero count to 1.
                export_count = 0;
                Project_ID_Card_Part1.Forms.Print.Print_View pv = new Project_ID_Card_Part1.Forms.Print.Print_View(this, mainobj);
                // The dialog's loading flags are set before its checkboxes are changed below.
                pv.form_load = true;
                pv.form_loading = true;
                Check_Dataset_OR_Excel_is_Used();

                // The Excel option is disabled when no Excel column is bound, and pre-checked
                // otherwise.
                if (!USE_ExcelBinding)
                {
                    pv.pv_chb_printfrom_excel.Enabled = false;
                }
                else
                {
                    pv.pv_chb_printfrom_excel.Checked = true;
                }

                // The dataset option is disabled when no dataset column is bound or the binding
                // table has no rows. The || operator skips reading Rows when USE_Dataset is false,
                // which includes the early return where the table is not rebuilt.
                if (!USE_Dataset || Binding_DataTable.Rows.Count == 0)
                {
                    pv.checkBox_Print_from_dataset.Enabled = false;
                }
                else
                {
                    pv.checkBox_Print_from_dataset.Checked = true;
                }
                // If the check left no side-1 clone, normalization is tried once more before the
                // dialog opens.
                if (Normalize_panel_1 == null)
                {
                    Do_Normalize_My_Panels(100);
                }

                pv.ShowDialog();
                // The preview is modal, so it is disposed only after the user closes it.
                pv.Dispose();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        private void labelBackGroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the card background through Open_card_BackGround, passing true.
            Open_card_BackGround(true);
        }
        private void labelPropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the template window menu item with image and text and expands the right
                // property panel. It then shows the properties of the side canvas that mainobj
                // reports as selected and switches to the card general tab.
                backGroundTemplateWindowToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

                Collapse_Right_Property_Panel(false);
                Mypanel Panel_Canvas = (Mypanel)mainobj.Get_Selected_Side_Panel_Canvas();
                Right_Side_Properties.Show_RightSide_Properties(this, Panel_Canvas);
                mainobj.CardRHS_Properties_TabControl.SelectedTab = mainobj.tabPage_card_gen;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Saves the current design as a template file. close_next_time starts true and is never
        /// changed, so the name dialog always opens.
        /// </summary>
        private void exportAsTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool close_next_time = true;
            Template_Name tn;
            string f_path;
            FileInfo fi;
            DialogResult result;
            try
            {
                if (close_next_time)
                {
                    tn = new Template_Name(this);
                    if (tn.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The file path is the dialog's second return value with ".wdr" appended.
                        // Its directory is created first; creating a directory that already exists
                        // does nothing.
                        f_path = tn.ReturnValue2.ToString() + ".wdr";
                        fi = new FileInfo(f_path);
                        fi.Directory.Create();
                        bool template_exists = System.IO.File.Exists(f_path);
                        // While the file exists, the user is asked whether to replace it. Yes
                        // deletes the file and checks again, so if the file is still there the
                        // question repeats; No leaves the loop with the file in place.
                        while (template_exists)
                        {
                            result = System.Windows.Forms.MessageBox.Show("Template with this name already exists, Do you want to replace the existing template?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (result != System.Windows.Forms.DialogResult.Yes)
                            {
                                break;
                            }
                            mainobj.Delete_File(f_path);
                            template_exists = System.IO.File.Exists(f_path);
                        }
                        if (template_exists)
                        {
                            // When the user declines to replace, the handler calls itself to open
                            // a new name dialog. The current dialog is disposed only after that
                            // nested call returns.
                            exportAsTemplateToolStripMenuItem_Click(sender, e);
                        }
                        else
                        {
                            // The order matters. The sides are made ready, then normalized to 100
                            // percent, and the resulting clones are passed with this form to
                            // SAVE_Design_Log_Function before the template is added to the left
                            // list.
                            export_template = true;
                            Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                            Do_Normalize_My_Panels(100);

                            Save_Design_Log.SAVE_Design_Log_Function(f_path, Normalize_panel_1, Normalize_panel_2, Normalize_panel_3_Left, Normalize_panel_4_Rite, this);

                            Add_in_user_defined_list_Left_Flow_Control(f_path, "");

                            // mainobj's export_template flag is cleared once the file has been
                            // written and listed.
                            mainobj.export_template = false;
                            Message_Box_Show("Template has been saved successfully.");
                            // The clones are disposed once the template has been saved and the
                            // user told.
                            Do_Null_My_Normalize_Panels();

                            if (canvas.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
                            {
                                try
                                {
                                    string path = ((Mypanel)(canvas)).STYLE_ADDRESS;
                                    string directory = Path.GetDirectoryName(path);
                                    directory = directory.ToLower();
                                    if (path.Contains("\\Mini_BG\\") || path.Contains("\\Background\\"))
                                    {
                                    }
                                    else
                                    {
                                    }
                                }
                                catch (Exception ex)
                                {
                                    mainobj.Message_Box_Log(ex.Message);
                                }
                            }
                            // This is cleared only on the branch that saved the template.
                            _Run_First_Time_Ones = false;
                        }
                    }
                    // The name dialog is disposed whether or not the user pressed OK.
                    tn.Dispose();
                    tn = null;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the dialog, the file handling or the save is logged through
                // mainobj.
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion [ try and complete, in rightside menu code]
    }
}
