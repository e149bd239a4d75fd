/*
 * Connects the symbol (Logo_Control) property panel to the selected card element, routes keyboard
 * shortcuts on the card, and records undo snapshots. Each symbol handler follows one path: it
 * returns early while Right_Side_Properties.RHS_Loading_Properties is set, reads Selected_Control
 * into the shared field c, writes the panel's values onto the Logo_Control and into the matching
 * Right_Side_Properties fields, then calls UPDATE_VALUES and Repaint_card_canvas. The fill radios
 * switch which color swatches and buttons are live and share
 * Set_SYMBOL_Selected_Radio_N_Panel_Color for highlighting. ProcessCmdKey nudges the selected
 * element with the arrow keys and records an undo step through Insert_in_undo_redo, while
 * Save_Card_First_Stage snapshots every card surface when Check_all_flag_for_insert_undo_redo
 * allows it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;
using PdfSharp.Drawing;
using PdfSharp.Pdf;



using System.Drawing.Imaging;
using TranspControl;
// IMP Library for all common static class attributes 
using Project_ID_Card_Part1;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Collections.Generic;

namespace Project_ID_Card_Part1
{
    public partial class Form1
    {
        #region Symbol Properties --------------------Symbol Event---------------
        /// <summary>
        /// Handles a change in the outline width list. Choosing a width forces the outline checkbox
        /// on, so the selected symbol gets an outline with the color shown on label_SYMOUTLINE_CLR
        /// and the chosen width.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // While the panel is being filled from an element, the loading flag is set, and
                // returning here keeps those programmatic changes from being written back onto the
                // element.
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                    return;

                // c is a form-level field shared by every handler here, and each event refreshes
                // it from Selected_Control rather than relying on an earlier value.
                c = this.Selected_Control;

                if (c != null)
                {
                    // The comparison is an exact type match, so only a Logo_Control itself passes
                    // and a subclass of it would not.
                    if (c.GetType() == typeof(Logo_Control))
                    {

                        if (checkBox_symbol_outline.Checked == false)
                        {
                            checkBox_symbol_outline.Checked = true;
                        }
                        if (checkBox_symbol_outline.Checked == true)
                        {

                            ((Logo_Control)mainobj.c).OUTLINE = true;
                            ((Logo_Control)mainobj.c).OUTLINE_COLOR = this.label_SYMOUTLINE_CLR.BackColor;
                            ((Logo_Control)mainobj.c).OUTLINE_WIDTH = Convert.ToInt32(this.comboBox_symbol_outline_wdt.SelectedItem);
                            // The outline color and width are also mirrored into the property
                            // store as border values, read from the same label and list item as
                            // the element.
                            Right_Side_Properties.RHS_Border_Color = this.label_SYMOUTLINE_CLR.BackColor;
                            Right_Side_Properties.RHS_Border_Width = Convert.ToInt32(this.comboBox_symbol_outline_wdt.SelectedItem);
                        }

                        else
                        {
                            ((Logo_Control)mainobj.c).OUTLINE = false;
                        }

                        // The card is repainted first so it shows the new outline, and then the
                        // element's values are pushed through UPDATE_VALUES.
                        mainobj.Repaint_card_canvas();
                        Right_Side_Properties.UPDATE_VALUES(c);
                    }

                }
            }

            catch (Exception ex)
            {
                // A failure is logged with its message instead of escaping the event handler, so
                // the form keeps running.
                mainobj.Message_Box_Log(ex.Message);
            }

        }


        /// <summary>
        /// Handles the reflection (shadow) checkbox. The sender's highlight is updated in its own
        /// try block, so a failure there is logged but does not stop the shadow settings below from
        /// being applied.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // The as cast yields null when the sender is not a CheckBox, and the
                    // dereference on the next line then throws into the inner catch.
                    CheckBox cx = sender as CheckBox;

                    if (cx.Checked)
                    {
                        cx.BackColor = mainobj.menuStrip1.BackColor;
                        // A checked box takes the menu strip's color and its group box takes the
                        // focus color, the same scheme Set_SYMBOL_Selected_Radio_N_Panel_Color
                        // uses.
                        this.groupBox_Sym_Reflection.BackColor = mainobj.new_clr_To_Focus;

                    }

                    else
                    {
                        cx.BackColor = Color.Transparent;
                        this.groupBox_Sym_Reflection.BackColor = Color.Transparent;
                    }

                }

                catch (Exception ex)
                {

                    mainobj.Message_Box_Log(ex.Message);
                }


                // While loading, the three inputs are only enabled when the box is checked; they
                // are not disabled here, and nothing is written to the element.
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                {

                    if (this.checkBox_symbol_reflaction.Checked == true)
                    {
                        this.numericUpDown1.Enabled = true;
                        this.numericUpDown2.Enabled = true;
                        this.numericUpDown3.Enabled = true;
                    }
                    return;
                }

                // From this point the change came from the user, so it is applied to the selected
                // symbol.
                c = this.Selected_Control;
                if (c != null)
                {
                    if (c.GetType() == typeof(Logo_Control))
                    {
                        // When the box is checked, all three inputs are enabled and their current
                        // values copied, so the shadow immediately takes the existing offsets and
                        // transparency.
                        if (checkBox_symbol_reflaction.Checked == true)
                        {
                            this.numericUpDown1.Enabled = true;
                            this.numericUpDown2.Enabled = true;
                            this.numericUpDown3.Enabled = true;


                            ((Logo_Control)mainobj.c).SHADOW = checkBox_symbol_reflaction.Checked;
                            ((Logo_Control)mainobj.c).XOFFSET = (int)(this.numericUpDown1.Value);
                            ((Logo_Control)mainobj.c).YOFFSET = (int)(this.numericUpDown2.Value);
                            ((Logo_Control)mainobj.c).SHADOW_TRANSPRANCY = (int)(this.numericUpDown3.Value);

                            // The (int) cast of a decimal truncates toward zero; for example, 2.7
                            // becomes 2 for both the element and the stored value.
                            Right_Side_Properties.RHS_LogoControl_ShadowTransprncy = (int)(this.numericUpDown3.Value);
                            Right_Side_Properties.RHS_LogoControl_Xoffset = (int)(this.numericUpDown1.Value);
                            Right_Side_Properties.RHS_LogoControl_Yoffset = (int)(this.numericUpDown2.Value);
                        }
                        else
                        {
                            // Unchecking disables the inputs but keeps their values, so checking
                            // the box again restores the same offsets.
                            this.numericUpDown1.Enabled = false;
                            this.numericUpDown2.Enabled = false;
                            this.numericUpDown3.Enabled = false;

                            ((Logo_Control)mainobj.c).SHADOW = checkBox_symbol_reflaction.Checked;
                        }

                        // The shadow flag is stored in both branches, so the property store
                        // follows the checkbox either way.
                        Right_Side_Properties.RHS_LogoControl_Shadow = checkBox_symbol_reflaction.Checked;
                        Right_Side_Properties.UPDATE_VALUES(c);
                        mainobj.Repaint_card_canvas();
                    }
                }
            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Handles the X offset input. Editing any shadow value turns reflection on and then copies
        /// all three inputs together; for example, X 3, Y 4 and transparency 50 are all stored at
        /// once.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                    return;

                c = this.Selected_Control;
                if (c != null)
                {

                    if (c.GetType() == typeof(Logo_Control))
                    {
                        // Setting Checked raises CheckedChanged when the box was unchecked, and
                        // afterwards the box is checked, so the values below are copied.
                        this.checkBox_symbol_reflaction.Checked = true;
                        if (checkBox_symbol_reflaction.Checked == true)
                        {

                            ((Logo_Control)mainobj.c).SHADOW = checkBox_symbol_reflaction.Checked;
                            ((Logo_Control)mainobj.c).XOFFSET = (int)(this.numericUpDown1.Value);
                            ((Logo_Control)mainobj.c).YOFFSET = (int)(this.numericUpDown2.Value);
                            ((Logo_Control)mainobj.c).SHADOW_TRANSPRANCY = (int)(this.numericUpDown3.Value);

                            Right_Side_Properties.RHS_LogoControl_ShadowTransprncy = (int)(this.numericUpDown3.Value);
                            Right_Side_Properties.RHS_LogoControl_Xoffset = (int)(this.numericUpDown1.Value);
                            Right_Side_Properties.RHS_LogoControl_Yoffset = (int)(this.numericUpDown2.Value);
                        }
                        else
                        {
                            ((Logo_Control)mainobj.c).SHADOW = checkBox_symbol_reflaction.Checked;
                        }

                        mainobj.Repaint_card_canvas();
                        Right_Side_Properties.UPDATE_VALUES(c);
                    }

                }
            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Handles the Y offset input with the same copy-all rule as the X input, but here the
        /// checkbox test and the type test are joined in one condition.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                    return;

                c = this.Selected_Control;

                if (c != null)
                {
                    this.checkBox_symbol_reflaction.Checked = true;
                    if (checkBox_symbol_reflaction.Checked == true && c.GetType() == typeof(Logo_Control))
                    {
                        ((Logo_Control)mainobj.c).SHADOW = checkBox_symbol_reflaction.Checked;
                        ((Logo_Control)mainobj.c).XOFFSET = (int)(this.numericUpDown1.Value);
                        ((Logo_Control)mainobj.c).YOFFSET = (int)(this.numericUpDown2.Value);
                        ((Logo_Control)mainobj.c).SHADOW_TRANSPRANCY = (int)(this.numericUpDown3.Value);

                        Right_Side_Properties.RHS_LogoControl_ShadowTransprncy = (int)(this.numericUpDown3.Value);
                        Right_Side_Properties.RHS_LogoControl_Xoffset = (int)(this.numericUpDown1.Value);
                        Right_Side_Properties.RHS_LogoControl_Yoffset = (int)(this.numericUpDown2.Value);
                    }
                    else
                    {
                        ((Logo_Control)mainobj.c).SHADOW = checkBox_symbol_reflaction.Checked;
                    }

                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.UPDATE_VALUES(c);
                }
            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Handles the shadow transparency input. Like the offset handlers, it turns reflection on
        /// and copies all three values, not only the transparency.
        /// </summary>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                    return;

                c = this.Selected_Control;

                if (c != null)
                {
                    if (c.GetType() == typeof(Logo_Control))
                    {
                        this.checkBox_symbol_reflaction.Checked = true;
                        if (checkBox_symbol_reflaction.Checked == true)
                        {

                            ((Logo_Control)mainobj.c).SHADOW = checkBox_symbol_reflaction.Checked;
                            ((Logo_Control)mainobj.c).XOFFSET = (int)(this.numericUpDown1.Value);
                            ((Logo_Control)mainobj.c).YOFFSET = (int)(this.numericUpDown2.Value);
                            ((Logo_Control)mainobj.c).SHADOW_TRANSPRANCY = (int)(this.numericUpDown3.Value);

                            Right_Side_Properties.RHS_LogoControl_ShadowTransprncy = (int)(this.numericUpDown3.Value);
                            Right_Side_Properties.RHS_LogoControl_Xoffset = (int)(this.numericUpDown1.Value);
                            Right_Side_Properties.RHS_LogoControl_Yoffset = (int)(this.numericUpDown2.Value);
                        }
                        else
                        {
                            ((Logo_Control)mainobj.c).SHADOW = checkBox_symbol_reflaction.Checked;
                        }

                        mainobj.Repaint_card_canvas();
                        Right_Side_Properties.UPDATE_VALUES(c);
                    }
                }
            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Applies the symbol's overall transparency from numericUpDown4, and the element and the
        /// store receive the same truncated integer.
        /// </summary>
        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                    return;

                c = this.Selected_Control;

                // Null is tested before GetType, and && stops evaluation, so when nothing is
                // selected the handler does nothing.
                if (c != null && c.GetType() == typeof(Logo_Control))
                {

                    ((Logo_Control)mainobj.c).Transparncy = (int)(this.numericUpDown4.Value);
                    mainobj.Repaint_card_canvas();
                    Right_Side_Properties.RHS_Transprancy = (int)(this.numericUpDown4.Value);
                    Right_Side_Properties.UPDATE_VALUES(c);
                }

            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Applies the rotation angle from numericUpDown5 to the selected symbol, repainting before
        /// the value is stored and pushed through UPDATE_VALUES.
        /// </summary>
        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties == true)
                    return;

                c = this.Selected_Control;

                if (c != null)
                {
                    if (c.GetType() == typeof(Logo_Control))
                    {

                        ((Logo_Control)mainobj.c).Rotate_Angle = (int)(this.numericUpDown5.Value);
                        mainobj.Repaint_card_canvas();
                        Right_Side_Properties.RHS_Rotate_Angle = (int)(this.numericUpDown5.Value);
                        Right_Side_Properties.UPDATE_VALUES(c);
                    }

                }
            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// The click only records 8 in color_pic_for_control; it changes no element and triggers no
        /// repaint.
        /// </summary>
        private void themeColorPickerToolStripSplitButton4_ButtonClick(object sender, EventArgs e)
        {
            color_pic_for_control = 8;

        }

        /// <summary>
        /// Recomputes every highlight on the symbol panel from the current check states, so it
        /// gives the same result whichever radio or checkbox changed. A checked option takes the
        /// menu strip's back color and its panel or group box takes new_clr_To_Focus, while an
        /// unchecked one goes transparent.
        /// </summary>
        public void Set_SYMBOL_Selected_Radio_N_Panel_Color()
        {
            try
            {
                // The None radio has no panel of its own, so only its back color changes.
                if (this.radioButton_SYM_None.Checked)
                {
                    this.radioButton_SYM_None.BackColor = menuStrip1.BackColor;
                }
                else
                {
                    this.radioButton_SYM_None.BackColor = Color.Transparent;
                }

                if (this.radioButton_SYM_CLR.Checked)
                {
                    this.radioButton_SYM_CLR.BackColor = menuStrip1.BackColor;
                    this.panel_SYM_CLR.BackColor = new_clr_To_Focus;
                }
                else
                {
                    this.radioButton_SYM_CLR.BackColor = Color.Transparent;
                    this.panel_SYM_CLR.BackColor = Color.Transparent;
                }

                if (this.radioButton_SYM_GRD.Checked)
                {
                    this.radioButton_SYM_GRD.BackColor = menuStrip1.BackColor;
                    this.panel_SYM_GRD.BackColor = new_clr_To_Focus;
                }
                else
                {
                    this.radioButton_SYM_GRD.BackColor = Color.Transparent;
                    this.panel_SYM_GRD.BackColor = Color.Transparent;
                }

                if (this.radioButton_SYM_STYLE.Checked)
                {
                    this.radioButton_SYM_STYLE.BackColor = menuStrip1.BackColor;
                    this.panel_SYM_STYLE.BackColor = new_clr_To_Focus;
                }
                else
                {
                    this.radioButton_SYM_STYLE.BackColor = Color.Transparent;
                    this.panel_SYM_STYLE.BackColor = Color.Transparent;
                }
                // The three fill panels share one place, so only the checked radio's panel is shown.
                this.panel_SYM_CLR.Visible = this.radioButton_SYM_CLR.Checked;
                this.panel_SYM_GRD.Visible = this.radioButton_SYM_GRD.Checked;
                this.panel_SYM_STYLE.Visible = this.radioButton_SYM_STYLE.Checked;

                // The reflection and outline highlights use mainobj's menu strip color for the
                // checkbox itself.
                if (this.checkBox_symbol_reflaction.Checked)
                {
                    this.checkBox_symbol_reflaction.BackColor = mainobj.menuStrip1.BackColor;
                    this.groupBox_Sym_Reflection.BackColor = mainobj.new_clr_To_Focus;

                }
                else
                {
                    this.checkBox_symbol_reflaction.BackColor = Color.Transparent;
                    this.groupBox_Sym_Reflection.BackColor = Color.Transparent;
                }

                if (checkBox_symbol_outline.Checked)
                {
                    this.checkBox_symbol_outline.BackColor = mainobj.menuStrip1.BackColor;
                    this.groupBox_SYM_Outline.BackColor = new_clr_To_Focus;

                }
                else
                {
                    this.checkBox_symbol_outline.BackColor = Color.Transparent;
                    this.groupBox_SYM_Outline.BackColor = Color.Transparent;
                }

            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Handles the None fill radio. A symbol with neither fill nor outline is refused: the user
        /// is told, a white solid swatch is replaced by Symbol_Logo_Def_CLR, and the solid radio is
        /// checked instead. The rule is skipped while loading, so loaded elements keep their stored
        /// fill.
        /// </summary>
        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // All three conditions must hold, so with the outline checked a None fill is
                // accepted.
                if (radioButton_SYM_None.Checked == true && checkBox_symbol_outline.Checked == false && !Right_Side_Properties.RHS_Loading_Properties)
                {
                    Message_Box_Show("Symbol color Fill option can not be none if outline option unchecked.");
                    // Only a white swatch is swapped for the default; a red one, for example, is
                    // kept as the solid color.
                    if (symbl_solid_clr.BackColor == Color.White)
                    {
                        symbl_solid_clr.BackColor = Symbol_Logo_Def_CLR;
                    }
                    // The return stops this handler from disabling the fill controls and storing
                    // Fillstyle.None.
                    radioButton_SYM_CLR.Checked = true;
                    return;
                }

                // Highlights are refreshed before the checked test, because CheckedChanged also
                // fires on the radio that is being unchecked.
                Set_SYMBOL_Selected_Radio_N_Panel_Color();
                // The rest runs only for the radio that became checked, while the radio being
                // unchecked only updates highlights.
                if (this.radioButton_SYM_None.Checked)
                {
                    c = this.Selected_Control;

                    // With no fill, the hatch list, every color button and every swatch are
                    // disabled.
                    this.comboBox_sym_hatch.Enabled = false;
                    this.button3.Enabled = false;
                    this.button4.Enabled = false;
                    this.button6.Enabled = false;
                    this.button24.Enabled = false;
                    this.button25.Enabled = false;

                    this.symbl_solid_clr.Enabled = false;
                    this.symbl_start_clr.Enabled = false;
                    this.symbl_end_clr.Enabled = false;
                    this.symbl_pen_clr.Enabled = false;
                    this.symbl_bk_clr.Enabled = false;

                    // The controls above are set even while loading so the panel matches the
                    // element, and only the write-back to the property store is skipped.
                    if (Right_Side_Properties.RHS_Loading_Properties) { return; }
                    Right_Side_Properties.RHS_LogoControl_FillStyle = Fillstyle.None;
                    Right_Side_Properties.UPDATE_VALUES(c);

                }
            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Handles the solid fill radio. Only the solid swatch and its picker button25 stay
        /// enabled, and the swatch's color becomes the single fill color.
        /// </summary>
        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Set_SYMBOL_Selected_Radio_N_Panel_Color();

                if (this.radioButton_SYM_CLR.Checked)
                {
                    c = this.Selected_Control;

                    this.comboBox_sym_hatch.Enabled = false;
                    this.button3.Enabled = false;
                    this.button4.Enabled = false;
                    this.button6.Enabled = false;
                    this.button24.Enabled = false;
                    this.button25.Enabled = true;

                    this.symbl_solid_clr.Enabled = true;
                    this.symbl_start_clr.Enabled = false;
                    this.symbl_end_clr.Enabled = false;
                    this.symbl_pen_clr.Enabled = false;
                    this.symbl_bk_clr.Enabled = false;

                    if (Right_Side_Properties.RHS_Loading_Properties) { return; }
                    Right_Side_Properties.RHS_LogoControl_FillStyle = Fillstyle.Solid;
                    // A solid fill sets only BackColor1, and BackColor2 keeps whatever value it
                    // had.
                    Right_Side_Properties.RHS_Update_BackColor1 = symbl_solid_clr.BackColor;
                    Right_Side_Properties.UPDATE_VALUES(c);
                }


            }
            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Handles the gradient fill radio. The start and end swatches and their buttons button24
        /// and button6 are enabled, and the two swatches become BackColor1 and BackColor2 in that
        /// order.
        /// </summary>
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Set_SYMBOL_Selected_Radio_N_Panel_Color();

                if (this.radioButton_SYM_GRD.Checked)
                {
                    c = this.Selected_Control;

                    this.comboBox_sym_hatch.Enabled = false;
                    this.button3.Enabled = false;
                    this.button4.Enabled = false;
                    this.button6.Enabled = true;
                    this.button24.Enabled = true;
                    this.button25.Enabled = false;

                    this.symbl_solid_clr.Enabled = false;
                    this.symbl_start_clr.Enabled = true;
                    this.symbl_end_clr.Enabled = true;
                    this.symbl_pen_clr.Enabled = false;
                    this.symbl_bk_clr.Enabled = false;

                    if (Right_Side_Properties.RHS_Loading_Properties) { return; }
                    Right_Side_Properties.RHS_LogoControl_FillStyle = Fillstyle.Gradient;
                    Right_Side_Properties.RHS_Update_BackColor1 = symbl_start_clr.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = symbl_end_clr.BackColor;
                    Right_Side_Properties.UPDATE_VALUES(c);

                }
            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Handles the hatch-style radio. The hatch list, the pen and back swatches and their
        /// buttons button4 and button3 are enabled, and the pen and back colors become BackColor1
        /// and BackColor2.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                Set_SYMBOL_Selected_Radio_N_Panel_Color();

                if (this.radioButton_SYM_STYLE.Checked)
                {
                    c = this.Selected_Control;
                    // The hatch list is reset to its first entry each time this radio becomes
                    // checked, including while loading, because the reset comes before the loading
                    // check.
                    this.comboBox_sym_hatch.SelectedIndex = 0;
                    this.comboBox_sym_hatch.Enabled = true;
                    this.button3.Enabled = true;
                    this.button4.Enabled = true;
                    this.button6.Enabled = false;
                    this.button24.Enabled = false;
                    this.button25.Enabled = false;

                    this.symbl_solid_clr.Enabled = false;
                    this.symbl_start_clr.Enabled = false;
                    this.symbl_end_clr.Enabled = false;
                    this.symbl_pen_clr.Enabled = true;
                    this.symbl_bk_clr.Enabled = true;

                    if (Right_Side_Properties.RHS_Loading_Properties) { return; }
                    Right_Side_Properties.RHS_LogoControl_FillStyle = Fillstyle.Hatsh_Style;
                    Right_Side_Properties.RHS_Update_BackColor1 = symbl_pen_clr.BackColor;
                    Right_Side_Properties.RHS_Update_BackColor2 = symbl_bk_clr.BackColor;
                    // Enum.Parse with ignoreCase true matches the item text to a HatchStyle name
                    // regardless of case. Text that names no member throws ArgumentException and a
                    // null SelectedItem throws NullReferenceException; both are logged by the
                    // catch, and UPDATE_VALUES is then not called.
                    Right_Side_Properties.RHS_HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), this.comboBox_sym_hatch.SelectedItem.ToString(), true);

                    Right_Side_Properties.UPDATE_VALUES(c);
                }

            }
            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Picks the solid fill color. GET_Color is given the swatch's current color, and its
        /// result becomes the swatch color and BackColor1 before UPDATE_VALUES runs.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is picked when no element is selected.
                if (Selected_Control == null)
                { return; }


                c = this.Selected_Control;
                symbl_solid_clr.BackColor = Right_Side_Properties.GET_Color(symbl_solid_clr.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = symbl_solid_clr.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c);

            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Picks the gradient start color and resends both gradient colors, so the pair is stored
        /// together even though only the start changed.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                { return; }

                c = this.Selected_Control;
                symbl_start_clr.BackColor = Right_Side_Properties.GET_Color(symbl_start_clr.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = symbl_start_clr.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = symbl_end_clr.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c);

            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Picks the gradient end color and resends both colors in start-then-end order, the same
        /// order the gradient radio uses.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                { return; }

                c = this.Selected_Control;
                symbl_end_clr.BackColor = Right_Side_Properties.GET_Color(symbl_end_clr.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = symbl_start_clr.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = symbl_end_clr.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c);
            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Handles a new hatch entry. Unlike the radio handlers, it also writes straight onto the
        /// symbol: the fill style becomes hatch, the hatch is parsed from the list text, and the
        /// pen and back swatches become the two fill colors.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Returns when nothing is selected or while the panel is being loaded from an
                // element.
                if (Selected_Control == null || Right_Side_Properties.RHS_Loading_Properties)
                {
                    return;
                }

                c = this.Selected_Control;

                if (c != null)
                {
                    if (c.GetType() == typeof(Logo_Control))
                    {

                        // The list text is parsed twice, once for the store and once for the
                        // element, and both parses use the same case-insensitive match.
                        Right_Side_Properties.RHS_HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), this.comboBox_sym_hatch.SelectedItem.ToString(), true);

                        ((Logo_Control)mainobj.c).FILL_STYLE = Fillstyle.Hatsh_Style;
                        ((Logo_Control)mainobj.c).HATCH_STYLE = (HatchStyle)Enum.Parse(typeof(HatchStyle), this.comboBox_sym_hatch.SelectedItem.ToString(), true);
                        ((Logo_Control)mainobj.c).Fill_Color_1 = symbl_pen_clr.BackColor;
                        ((Logo_Control)mainobj.c).Fill_Color_2 = symbl_bk_clr.BackColor;

                        Right_Side_Properties.UPDATE_VALUES(c);
                        mainobj.Repaint_card_canvas();
                    }
                }
            }

            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Picks the hatch pen color and resends the pen and back colors as BackColor1 and
        /// BackColor2.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                { return; }

                c = this.Selected_Control;
                symbl_pen_clr.BackColor = Right_Side_Properties.GET_Color(symbl_pen_clr.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = symbl_pen_clr.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = symbl_bk_clr.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c);
            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Picks the hatch back color, and the pair is resent in the same pen-then-back order as
        /// button4 and the hatch radio.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control == null)
                { return; }

                c = this.Selected_Control;
                symbl_bk_clr.BackColor = Right_Side_Properties.GET_Color(symbl_bk_clr.BackColor);
                Right_Side_Properties.RHS_Update_BackColor1 = symbl_pen_clr.BackColor;
                Right_Side_Properties.RHS_Update_BackColor2 = symbl_bk_clr.BackColor;
                Right_Side_Properties.UPDATE_VALUES(c);

            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);
            }

        }
        #endregion


        #region Last Time use to Revise
        #region Keyboard action
        /*********** Keyboard action (code snippets)  ************/
        /// <summary>
        /// Retrieves the focused control.
        /// </summary>
        /// <param name="control">Container control.</param>
        /// <returns>Focused control.</returns>
        public static Control FindFocusedControl(Control control)
        {
            // Descends through nested containers: each IContainerControl yields its ActiveControl
            // until a control that is not a container is reached. A plain control passed in is
            // returned unchanged, and an empty ActiveControl ends the loop and returns null.
            var container = control as IContainerControl;
            while (container != null)
            {
                control = container.ActiveControl;
                container = control as IContainerControl;
            }
            return control;
        }

        //Law Level can be catch any where in the aplication
        #region Process
        /// <summary>
        /// Procees Low level Key Board Messages.
        /// </summary>
        /// <param name="msg">An unique key commbination.</param>
        /// <param name="keyData">The key the user pressed.</param>
        /// <returns>A true or false value, depending on if user defined actions are being performed.</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shortcuts act only when an element is selected. When the visitor split container is
            // active, keys aimed at the card surfaces move or edit the element; when another area
            // is active, the DB text box gets its own text commands.
            try
            {
                if (Selected_Control != null)
                {
                    Control x;
                    Control y;
                    #region  Setting shortcut on canvase
                    // The branch is chosen by control name, so renaming these controls in the
                    // designer changes which branch runs.
                    if (this.ActiveControl.Name == "splitContainer_visitor")
                    {

                        c = this.Selected_Control;
                        // The search starts from the split container and returns the innermost
                        // focused control.
                        x = Form1.FindFocusedControl(this.ActiveControl);
                        // When no focused control is found, the key goes to normal processing
                        // before Parent is read.
                        if (x == null)
                        { return base.ProcessCmdKey(ref msg, keyData); }

                        y = x.Parent;
                        // The focused control's parent must be one of these named card surfaces or
                        // containers, and any other parent goes to the else branch below.
                        if (y.Name == "side1" || y.Name == "side2" || y.Name == "panel7" || y.Name == "panel13" || y.Name == "panel_canvas" || y.Name == "panel1" || y.Name == "panel_inside_rular" || y.Name == "In_Left_side" || y.Name == "In_Rite_side")
                        {

                            // Each arrow press moves the element by one pixel; for example, Left
                            // on an element at (40, 25) moves it to (39, 25). A modified key such
                            // as Shift+Left does not equal these values and is not handled here.
                            if (keyData == (Keys.Up) || keyData == (Keys.Down) || keyData == (Keys.Left) || keyData == (Keys.Right))
                            {
                                // A Mypanel selection is not moved, and its arrow keys go to
                                // normal processing.
                                if (c != null && c.GetType() != typeof(Mypanel))
                                {
                                    bool queary = false;




                                    // Point is a struct, so p is a copy, and the element does not
                                    // move until p is assigned back below.
                                    Point p = Selected_Control.Location;
                                    if (keyData == (Keys.Up))
                                    {
                                        p.Y = p.Y - 1;

                                    }
                                    if (keyData == (Keys.Down))
                                    {
                                        p.Y = p.Y + 1;
                                    }
                                    if (keyData == (Keys.Left))
                                    {
                                        p.X = p.X - 1;
                                    }
                                    if (keyData == (Keys.Right))
                                    {
                                        p.X = p.X + 1;
                                    }



                                    // fhx becomes true when the element is one of the listed
                                    // lockable types and its LOCKED flag is set, and a locked
                                    // element shows unlock_msg_str and is not moved.
                                    bool fhx = false;
                                    if ((c.GetType() == typeof(TranspControl.TranspControl) && ((TranspControl.TranspControl)(object)c).LOCKED))
                                    {
                                        fhx = true;
                                    }
                                    if ((c.GetType() == typeof(T_PicBox) && ((T_PicBox)(object)c).LOCKED))
                                    {
                                        fhx = true;
                                    }
                                    if ((c.GetType() == typeof(OrientedTextLabel) && ((OrientedTextLabel)(object)c).LOCKED))
                                    {
                                        fhx = true;
                                    }
                                    if ((c.GetType() == typeof(BarCode_PicBox) && ((BarCode_PicBox)(object)c).LOCKED))
                                    {
                                        fhx = true;
                                    }
                                    if ((c.GetType() == typeof(LineControl) && ((LineControl)(object)c).LOCKED))
                                    {
                                        fhx = true;
                                    }
                                    if ((c.GetType() == typeof(Logo_Control) && ((Logo_Control)(object)c).LOCKED))
                                    {
                                        fhx = true;
                                    }
                                    if ((c.GetType() == typeof(Signature_Control) && ((Signature_Control)(object)c).LOCKED))
                                    {
                                        fhx = true;
                                    }
                                    //-----------
                                    if (fhx == true)
                                    {
                                        mainobj.Message_Box_Show(unlock_msg_str);
                                        // Returning false lets the key continue to normal
                                        // processing after the message.
                                        return false;
                                    }


                                    queary = true;

                                    if (queary == true)
                                    {
                                        // The new location is applied first, then pb.Remove,
                                        // Insert_in_undo_redo, pb.MoveHandles and pb.ShowHandles
                                        // run in that order before the repaint.
                                        Selected_Control.Location = p;
                                        pb.Remove();

                                        Insert_in_undo_redo(false);
                                        pb.MoveHandles();
                                        pb.ShowHandles();
                                        mainobj.Repaint_card_canvas();
                                        // Returning true marks the key as handled so it is not
                                        // processed further.
                                        return true;
                                    }

                                    }
                                    return base.ProcessCmdKey(ref msg, keyData); 
                                }
                            // The flag is set for every non-arrow key that reaches this point,
                            // whether or not a case below matches.
                            process_shortcut_on_card = true;

                            // Each shortcut clicks its menu item to reuse that item's handler and
                            // returns false so normal processing continues, and an unmatched key
                            // falls through to the final base call.
                            switch (keyData)
                            {
                                case Keys.Delete: this.deleteToolStripMenuItem.PerformClick(); return false;
                                case Keys.Control | Keys.C: this.copyToolStripMenuItem.PerformClick(); return false;
                                case Keys.Control | Keys.X: this.cutToolStripMenuItem.PerformClick(); return false;
                                case Keys.Control | Keys.V: this.pastToolStripMenuItem.PerformClick(); return false;
                                case Keys.Control | Keys.Z: this.undoToolStripMenuItem.PerformClick(); return false;
                                case Keys.Control | Keys.Y: this.redoToolStripMenuItem.PerformClick(); return false;

                            }
                        }

                        else
                        {
                            // Returning false for a TextBox skips the form's command-key handling,
                            // so the key reaches the text box normally.
                            if (x.GetType() == typeof(TextBox))
                            {
                                return false;
                            }
                            return base.ProcessCmdKey(ref msg, keyData);

                        }





                        #endregion
                    }// Keyboad shorcoutes on visitor records

                    else
                    {
                        // Outside the visitor split container, the innermost focused control is
                        // found the same way.
                        x = Form1.FindFocusedControl(this.ActiveControl);
                        y = x.Parent;/// keep as it is without this may crash cos focused control are sub parent other than came..........
                        #region Setting shortcut in DB text box
                        // In the DB text box, the delete, copy, cut, undo and redo keys call the
                        // text helpers. Every key there, including Ctrl+V, which falls under
                        // default, returns false and skips base processing.
                        if (x.Name == "Text_textBox")
                        {
                            switch (keyData)
                            {
                                case Keys.Delete: text_delete(); return false;
                                case Keys.Control | Keys.C: text_copy(); return false;
                                case Keys.Control | Keys.X: text_cut(); return false;
                                case Keys.Control | Keys.Z: text_undo(); return false;
                                case Keys.Control | Keys.Y: text_redo(); return false;
                                default: return false;

                            }

                        }
                        #endregion

                        return base.ProcessCmdKey(ref msg, keyData);




                    }
                }

                // This is reached when nothing is selected or when a card shortcut key had no
                // matching case.
                return base.ProcessCmdKey(ref msg, keyData);

            }

            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
            // After a logged exception the key still gets normal processing.
            return base.ProcessCmdKey(ref msg, keyData);

        }
        #endregion     
        #endregion
        #endregion



        #region Undo Redo

        /// <summary>
        /// Decides whether an undo snapshot may be taken now. It returns false when there is no
        /// canvas, and false at the first flag that is set among undo_redo_running,
        /// card_background_changed, Data_List_Sel_Change, load_template_on_canvas, loading_card,
        /// pass_vistor_db_record and mainobj.LOAD_Right_Property. If reading a flag throws, the
        /// error is logged and true is returned.
        /// </summary>
        public bool Check_all_flag_for_insert_undo_redo()
        {
            try
            {
                // The canvas test comes first, so Save_Card_First_Stage can enumerate
                // canvas.Controls without its own null test.
                if (canvas == null) { return false; }
                if (undo_redo_running == true) { return false; }
                if (card_background_changed == true) { return false; }
                if (Data_List_Sel_Change == true) { return false; }
                if (load_template_on_canvas == true) { return false; }
                if (loading_card == true) { return false; }
                if (pass_vistor_db_record == true) { return false; }
                if (mainobj.LOAD_Right_Property == true) { return false; }

            }

            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

            return true;
        }
        /// <summary>
        /// Rebuilds the first-stage snapshot stacks for the front canvas and the optional side2,
        /// In_Left_side and In_Rite_side surfaces. For each surface the container is saved once,
        /// ahead of its first non-Label child, and then each child is saved. A surface holding only
        /// Labels still gets the container entry, so each pushed list starts with it.
        /// </summary>
        public void Save_Card_First_Stage()
        {
            try
            {
                // The method is skipped entirely while any blocking flag is set, leaving the
                // previous stacks untouched.
                if (!Check_all_flag_for_insert_undo_redo())
                {
                    return;
                }

                // All four stacks are cleared first, so each holds at most one list afterwards,
                // and the stack of a null surface stays empty.
                this.Ucontrol_First_Stage.Clear();
                this.Ucontrol_side2_First_Stage.Clear();
                this.Ucontrol_In_Left_First_Stage.Clear();
                this.Ucontrol_In_Rite_First_Stage.Clear();

                bool f = false;
                // A fresh list is created for each surface, so the pushed lists are never shared
                // between stacks.
                List<Element_Snapshot> list = new List<Element_Snapshot>();

                foreach (Control cx in canvas.Controls)
                {
                    //+++++++++++++++ this code add to avoid on change back color event do not add for undo and redo (but if deleting code then not Saved first Stage on undo redo so bakcolor unchanged)
                    if (cx.GetType() == typeof(Label))
                    {
                        continue;
                    }
                    // f records whether the container entry has been saved, so it is added exactly
                    // once and ahead of the children.
                    if (f == false)
                    {
                        Undo_Redo_Saver(canvas, list, true, true);
                    }
                    f = true;
                    Undo_Redo_Saver(cx, list, false, true);
                }
                if (f == false)
                {
                    Undo_Redo_Saver(canvas, list, true, true);

                }
                // The canvas list is pushed without a null check, because
                // Check_all_flag_for_insert_undo_redo already returned false for a null canvas.
                Ucontrol_First_Stage.Push(list);

                #region side2

                f = false;
                list = new List<Element_Snapshot>();
                // When side2 is absent nothing is pushed for it, and the two inner surfaces below
                // follow the same rule.
                if (side2 != null)
                {
                    foreach (Control cx in side2.Controls)
                    {
                        //+++++++++++++++ this code add to avoid on change back color event do not add for undo and redo (but if deleting code then not Saved first Stage on undo redo so bakcolor unchanged)
                        if (cx.GetType() == typeof(Label))
                        {
                            continue;
                        }
                        if (f == false)
                        {
                            Undo_Redo_Saver(side2, list, true, true);
                        }
                        f = true;
                        Undo_Redo_Saver(cx, list, false, true);
                    }

                    if (f == false)//no control put on card so add background later if control then auto background added
                    {
                        Undo_Redo_Saver(side2, list, true, true);
                    }
                    Ucontrol_side2_First_Stage.Push(list);//here not insert if failt before
                }

                #endregion

                #region In_Left_side

                f = false;
                list = new List<Element_Snapshot>();
                if (In_Left_side != null)
                {
                    foreach (Control cx in In_Left_side.Controls)
                    {
                        //+++++++++++++++ this code add to avoid on change back color event do not add for undo and redo (but if deleting code then not Saved first Stage on undo redo so bakcolor unchanged)
                        if (cx.GetType() == typeof(Label))
                        {
                            continue;
                        }
                        if (f == false)
                        {
                            Undo_Redo_Saver(In_Left_side, list, true, true);
                        }
                        f = true;
                        Undo_Redo_Saver(cx, list, false, true);
                    }

                    if (f == false)//no control put on card so add background later if control then auto background added
                    {
                        Undo_Redo_Saver(In_Left_side, list, true, true);
                    }
                    Ucontrol_In_Left_First_Stage.Push(list);//here not insert if failt before
                }


                #endregion

                #region In_Rite_side

                f = false;
                list = new List<Element_Snapshot>();
                if (In_Rite_side != null)
                {
                    foreach (Control cx in In_Rite_side.Controls)
                    {
                        //+++++++++++++++ this code add to avoid on change back color event do not add for undo and redo (but if deleting code then not Saved first Stage on undo redo so bakcolor unchanged)
                        if (cx.GetType() == typeof(Label))
                        {
                            continue;
                        }
                        if (f == false)
                        {
                            Undo_Redo_Saver(In_Rite_side, list, true, true);
                        }
                        f = true;
                        Undo_Redo_Saver(cx, list, false, true);
                    }

                    if (f == false)//no control put on card so add background later if control then auto background added
                    {
                        Undo_Redo_Saver(In_Rite_side, list, true, true);
                    }
                    Ucontrol_In_Rite_First_Stage.Push(list);//here not insert if failt before
                }
                 #endregion

            }

            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Records one undo step by calling mainobj.Rstack and then mainobj.Ustack with the same
        /// both_side value; the arrow-key moves pass false.
        /// </summary>
        public void Insert_in_undo_redo(bool both_side = false)
        {
            try
            {
                mainobj.Rstack(both_side);
                mainobj.Ustack(both_side);



            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion
    }
}
