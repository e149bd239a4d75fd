/*
 * Paints ToolStrip buttons as visual-style tabs when the strip is a TabStrip and the item is a
 * Tab, and falls back to the system ToolStrip look for anything else. A checked tab gets the
 * selected tab state plus a focus rectangle around its text.
 */
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
namespace Project_ID_Card_Part1
{
    internal class TabStripSystemRenderer : ToolStripSystemRenderer
    {
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            TabStrip tab_strip = e.ToolStrip as TabStrip;
            Tab tab = e.Item as Tab;
            // The rectangle starts at Point.Empty because item backgrounds are drawn in
            // item-relative coordinates.
            Rectangle bounds = new Rectangle(Point.Empty, e.Item.Size);
            if ((tab != null) && (tab_strip != null))
            {
                TabItemState state = TabItemState.Normal;
                if (tab.Checked)
                {
                    state |= TabItemState.Selected;
                }
                if (tab.Selected)
                {
                    state |= TabItemState.Hot;
                }
                TabRenderer.DrawTabItem(e.Graphics, bounds, state);
            }
            else
            {
                base.OnRenderButtonBackground(e);
            }
        } //end function 

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // The text is drawn first, so the focus rectangle is painted on top of it.
            base.OnRenderItemText(e);
            Tab tab = e.Item as Tab;
            if ((tab != null) && tab.Checked)
            {
                Rectangle textRectangle = e.TextRectangle;
                ControlPaint.DrawFocusRectangle(e.Graphics, textRectangle);
            }
        } //end function 
    }//end class 
}//end name space 
