/*
 * A FlowLayoutPanel that paints itself double-buffered and composited, and repaints its whole
 * surface on each scroll so the view is redrawn after scrolling.
 */
using System.Windows.Forms;


public class CustomFlowLayoutPanel : FlowLayoutPanel
{
    public CustomFlowLayoutPanel()
    {
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
    }

    protected override void OnScroll(ScrollEventArgs se)
    {
        // Invalidate only queues the repaint; base.OnScroll still raises the Scroll event
        // afterwards.
        this.Invalidate();
        base.OnScroll(se);
    }

    // To reduce flickering for certain WINFORM Controls
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
            return cp;
        }

    }

}
