/*
 * A panel that paints itself with double buffering and repaints completely after every scroll and
 * resize.
 */
using System;
using System.Windows.Forms;

public class Custom_Panel_Fr_SCroll : Panel
{
    //// constructor
    public Custom_Panel_Fr_SCroll()
    {
        SetStyle(ControlStyles.UserPaint, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
    }

    //// property override
    protected override void OnScroll(ScrollEventArgs se)
    {
        // Invalidate marks the whole client area for redrawing, not only the strip the scroll
        // exposed.
        base.Invalidate();
        base.OnScroll(se);
    }
    protected override void OnResize(EventArgs e)
    {
        Invalidate();
        base.OnResize(e);
    }
    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            // ORs one extended window style bit into the parameters the window is created with.
            cp.ExStyle |= 0x02000000;
            return cp;
        }
    }
}
