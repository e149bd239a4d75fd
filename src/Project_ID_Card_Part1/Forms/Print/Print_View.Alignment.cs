/*
 * Lets the user pick where a label sits on the print preview and sets related print options. Each
 * of the nine alignment buttons stores a position code from 1 to 9 in label_alignment, re-enables
 * the vertical and horizontal offset inputs, refreshes the preview and then redraws the button
 * grid. Set_Reset_Alignment_Image reads that shared code, so it must run after the code is
 * assigned. Check_Auto switches between automatic and manual placement, the print-side combo
 * drives Duplex_printing, and the inside-left and inside-right radios force single-sided output.
 */
using System;
using System.Windows.Forms;
using Barcode_Software.barcode_Designing.Controls;

namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : Form
    {

        /// <summary>
        /// Codes run row by row: 1 to 3 are the top row left to right, 4 to 6 the middle row and 7
        /// to 9 the bottom row. Each branch assigns all nine images, so the earlier highlight is
        /// cleared in the same pass that sets the new one. For example, a code of 5 gives
        /// btn_middle_center the middle_center_sel image and plain images to the other eight. A
        /// code outside 1 to 9 matches no branch, and every button keeps its current image.
        /// </summary>
        public void Set_Reset_Alignment_Image()
        {
            if (label_alignment == 1) { btn_Top_Left.Image = Properties.Resources.top_left___sel; btn_top_center.Image = Properties.Resources.top_center; btn_top_right.Image = Properties.Resources.top_right; btn_middle_left.Image = Properties.Resources.middle_left; btn_middle_center.Image = Properties.Resources.middle_center; btn_middle_right.Image = Properties.Resources.middle_right; btn_bottom_left.Image = Properties.Resources.bootom_left; btn_bootom_center.Image = Properties.Resources.bootom_center; btn_bootom_right.Image = Properties.Resources.boottom_right; }
            else if (label_alignment == 2) { btn_Top_Left.Image = Properties.Resources.top_left; btn_top_center.Image = Properties.Resources.top_center___sel; btn_top_right.Image = Properties.Resources.top_right; btn_middle_left.Image = Properties.Resources.middle_left; btn_middle_center.Image = Properties.Resources.middle_center; btn_middle_right.Image = Properties.Resources.middle_right; btn_bottom_left.Image = Properties.Resources.bootom_left; btn_bootom_center.Image = Properties.Resources.bootom_center; btn_bootom_right.Image = Properties.Resources.boottom_right; }
            else if (label_alignment == 3) { btn_Top_Left.Image = Properties.Resources.top_left; btn_top_center.Image = Properties.Resources.top_center; btn_top_right.Image = Properties.Resources.top_right___sel; btn_middle_left.Image = Properties.Resources.middle_left; btn_middle_center.Image = Properties.Resources.middle_center; btn_middle_right.Image = Properties.Resources.middle_right; btn_bottom_left.Image = Properties.Resources.bootom_left; btn_bootom_center.Image = Properties.Resources.bootom_center; btn_bootom_right.Image = Properties.Resources.boottom_right; }
            else if (label_alignment == 4) { btn_Top_Left.Image = Properties.Resources.top_left; btn_top_center.Image = Properties.Resources.top_center; btn_top_right.Image = Properties.Resources.top_right; btn_middle_left.Image = Properties.Resources.middle_left___sel; btn_middle_center.Image = Properties.Resources.middle_center; btn_middle_right.Image = Properties.Resources.middle_right; btn_bottom_left.Image = Properties.Resources.bootom_left; btn_bootom_center.Image = Properties.Resources.bootom_center; btn_bootom_right.Image = Properties.Resources.boottom_right; }
            else if (label_alignment == 5) { btn_Top_Left.Image = Properties.Resources.top_left; btn_top_center.Image = Properties.Resources.top_center; btn_top_right.Image = Properties.Resources.top_right; btn_middle_left.Image = Properties.Resources.middle_left; btn_middle_center.Image = Properties.Resources.middle_center_sel; btn_middle_right.Image = Properties.Resources.middle_right; btn_bottom_left.Image = Properties.Resources.bootom_left; btn_bootom_center.Image = Properties.Resources.bootom_center; btn_bootom_right.Image = Properties.Resources.boottom_right; }
            else if (label_alignment == 6) { btn_Top_Left.Image = Properties.Resources.top_left; btn_top_center.Image = Properties.Resources.top_center; btn_top_right.Image = Properties.Resources.top_right; btn_middle_left.Image = Properties.Resources.middle_left; btn_middle_center.Image = Properties.Resources.middle_center; btn_middle_right.Image = Properties.Resources.middle_right___sel; btn_bottom_left.Image = Properties.Resources.bootom_left; btn_bootom_center.Image = Properties.Resources.bootom_center; btn_bootom_right.Image = Properties.Resources.boottom_right; }
            else if (label_alignment == 7) { btn_Top_Left.Image = Properties.Resources.top_left; btn_top_center.Image = Properties.Resources.top_center; btn_top_right.Image = Properties.Resources.top_right; btn_middle_left.Image = Properties.Resources.middle_left; btn_middle_center.Image = Properties.Resources.middle_center; btn_middle_right.Image = Properties.Resources.middle_right; btn_bottom_left.Image = Properties.Resources.bootom_left___sel; btn_bootom_center.Image = Properties.Resources.bootom_center; btn_bootom_right.Image = Properties.Resources.boottom_right; }
            else if (label_alignment == 8) { btn_Top_Left.Image = Properties.Resources.top_left; btn_top_center.Image = Properties.Resources.top_center; btn_top_right.Image = Properties.Resources.top_right; btn_middle_left.Image = Properties.Resources.middle_left; btn_middle_center.Image = Properties.Resources.middle_center; btn_middle_right.Image = Properties.Resources.middle_right; btn_bottom_left.Image = Properties.Resources.bootom_left; btn_bootom_center.Image = Properties.Resources.bootom_center___sel; btn_bootom_right.Image = Properties.Resources.boottom_right; }
            else if (label_alignment == 9) { btn_Top_Left.Image = Properties.Resources.top_left; btn_top_center.Image = Properties.Resources.top_center; btn_top_right.Image = Properties.Resources.top_right; btn_middle_left.Image = Properties.Resources.middle_left; btn_middle_center.Image = Properties.Resources.middle_center; btn_middle_right.Image = Properties.Resources.middle_right; btn_bottom_left.Image = Properties.Resources.bootom_left; btn_bootom_center.Image = Properties.Resources.bootom_center; btn_bootom_right.Image = Properties.Resources.boottom_right___sel; }
        }
        private void btn_Top_Left_Click(object sender, EventArgs e)
        {
            // The code is stored before the try block, so it stays in place even if a later step
            // throws.
            label_alignment =1;
            try
            {
                // Both offset inputs are enabled here whatever the state of Check_Auto, so
                // clicking an alignment button makes them editable again.
                pv_nv_vertical.Enabled = true;
                pv_nm_horizontal.Enabled = true;
                // The preview is refreshed before the images are set. If Update_Preview_View
                // throws, the empty catch swallows the error and the highlight stays on the
                // previous button, although label_alignment already holds the new code.
                this.Update_Preview_View(false);
                Set_Reset_Alignment_Image();
            }
            catch { ;/*Error*/}
        }
        private void btn_top_center_Click(object sender, EventArgs e)
        {
            // Same sequence as the top-left handler, with code 2 for the top-center position.
            label_alignment = 2;
            try
            {
                pv_nv_vertical.Enabled = true;
                pv_nm_horizontal.Enabled = true;
                this.Update_Preview_View(false);
                Set_Reset_Alignment_Image();
            }
            catch { ;/*Error*/}
        }
        private void btn_top_right_Click(object sender, EventArgs e)
        {
            // Same sequence, with code 3 for the top-right position.
            label_alignment = 3;
            try
            {
                pv_nv_vertical.Enabled = true;
                pv_nm_horizontal.Enabled = true;
                this.Update_Preview_View(false);
                Set_Reset_Alignment_Image();
            }
            catch { ;/*Error*/}
        }
        private void btn_middle_left_Click(object sender, EventArgs e)
        {
            // Same sequence, with code 4 for the middle-left position.
            label_alignment = 4;
            try
            {
                pv_nv_vertical.Enabled = true;
                pv_nm_horizontal.Enabled = true;
                this.Update_Preview_View(false);
                Set_Reset_Alignment_Image();
            }
            catch { ;/*Error*/}
        }
        private void btn_middle_center_Click(object sender, EventArgs e)
        {
            // Same sequence, with code 5. It is the only branch whose selected image name ends in
            // _sel and not ___sel.
            label_alignment = 5;
            try
            {
                pv_nv_vertical.Enabled = true;
                pv_nm_horizontal.Enabled = true;
                this.Update_Preview_View(false);
                Set_Reset_Alignment_Image();
            }
            catch { ;/*Error*/}
        }
        private void btn_middle_right_Click(object sender, EventArgs e)
        {
            // Same sequence, with code 6 for the middle-right position.
            label_alignment = 6;
            try
            {
                pv_nv_vertical.Enabled = true;
                pv_nm_horizontal.Enabled = true;
                this.Update_Preview_View(false);
                Set_Reset_Alignment_Image();
            }
            catch { ;/*Error*/}
        }
        private void btn_bottom_left_Click(object sender, EventArgs e)
        {
            // Same sequence, with code 7 for the bottom-left position.
            label_alignment = 7;
            try
            {
                pv_nv_vertical.Enabled = true;
                pv_nm_horizontal.Enabled = true;
                this.Update_Preview_View(false);
                Set_Reset_Alignment_Image();
            }
            catch { ;/*Error*/}
        }
        private void btn_bootom_center_Click(object sender, EventArgs e)
        {
            // Same sequence, with code 8 for the bottom-center position.
            label_alignment = 8;
            try
            {
                pv_nv_vertical.Enabled = true;
                pv_nm_horizontal.Enabled = true;
                this.Update_Preview_View(false);
                Set_Reset_Alignment_Image();
            }
            catch { ;/*Error*/}
        }
        private void btn_bootom_right_Click(object sender, EventArgs e)
        {
            // Same sequence, with code 9 for the bottom-right position.
            label_alignment = 9;
            try
            {
                pv_nv_vertical.Enabled = true;
                pv_nm_horizontal.Enabled = true;
                this.Update_Preview_View(false);
                Set_Reset_Alignment_Image();
            }
            catch { ;/*Error*/}
        }
        private void Check_Auto_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When checked, the manual offset inputs and GroupBox_1A are all disabled
                // together. When unchecked, all three are enabled again, so the three controls
                // always share one enabled state after this handler runs.
                if (Check_Auto.Checked)
                {
                    this.pv_nv_vertical.Enabled = false;
                    this.pv_nm_horizontal.Enabled = false;
                    this.GroupBox_1A.Enabled = false;
                }
                else
                {
                    this.pv_nv_vertical.Enabled = true;
                    this.pv_nm_horizontal.Enabled = true;
                    this.GroupBox_1A.Enabled = true;
                }
                // The preview is refreshed in both branches, so switching automatic placement on
                // or off always redraws the preview.
                this.Update_Preview_View(false);
            }
            catch { /*Error*/ }
        }
        private void groupBox_side_alignment_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Forwards to the ValueChanged handler only while the start value is strictly below the
        /// end value. For example, from 2 to 5 forwards, but from 5 to 5 or from 6 to 5 does
        /// nothing. Typed edits reach the range logic through this key-up path.
        /// </summary>
        private void num_print_to_KeyUp(object sender, KeyEventArgs e)
        { if (num_prnt_from.Value < num_print_to.Value) num_print_to_ValueChanged(sender, e); }
        /// <summary>
        /// Uses the same strict from-less-than-to check as the handler above, but forwards to the
        /// start field's ValueChanged handler.
        /// </summary>
        private void num_prnt_from_KeyUp(object sender, KeyEventArgs e)
        { if (num_prnt_from.Value < num_print_to.Value) num_prnt_from_ValueChanged(sender, e); }
        private void pv_cb_printside_align_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means single-sided and clears Duplex_printing, and index 1 sets it. Any
            // other index, including -1 when nothing is selected, leaves the checkbox as it is.
            if (pv_cb_printside_align_2.SelectedIndex == 0) { Duplex_printing.Checked = false; }
            else if (pv_cb_printside_align_2.SelectedIndex == 1) { Duplex_printing.Checked = true; }
        }
        private void radioButton_IN_LEFT_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the radio being checked and for the one being
            // unchecked, so the colour refresh runs on each change. The rest runs only for the
            // newly checked radio.
            Set_OPT_Selected_Radio_N_Panel_Color();
            if (radioButton_IN_LEFT.Checked)
            {
                // Forcing index 0 sets single-sided printing. When the index actually changes,
                // this triggers the combo's handler, which clears Duplex_printing. Disabling the
                // combo afterwards stops the user from choosing duplex while this option is
                // selected.
                pv_cb_printside_align_2.SelectedIndex = 0;
                pv_cb_printside_align_2.Enabled = false;
                // The preview is refreshed only after the side selection is fixed, so it reflects
                // single-sided output.
                Update_Preview_View(false);
            }
        }
        private void radioButton_IN_RITE_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the inside-left handler. It also forces single-sided printing and locks the
            // side combo.
            Set_OPT_Selected_Radio_N_Panel_Color();
            if (radioButton_IN_RITE.Checked)
            {
                pv_cb_printside_align_2.SelectedIndex = 0;
                pv_cb_printside_align_2.Enabled = false;
                Update_Preview_View(false);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The designer components container is released only during an explicit dispose, where
            // disposing is true, and only if it was created. Base disposal always runs afterwards,
            // including during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
