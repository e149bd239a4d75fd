/*
 * Makes this page the selected page of its parent TabPageSwitcher, then passes the selected tab's
 * horizontal extent to LinePos. When the parent is not a TabPageSwitcher, Activate does nothing.
 */
#region Auto Generated Code
using System;
#endregion
using System.Windows.Forms;
using System.ComponentModel;

namespace Project_ID_Card_Part1
{
    [DesignerCategory("Code")]
    [ToolboxItem(false)]
    [Docking(DockingBehavior.Never)]

    public class TabStripPage : RibbonPanel
    {
        public TabStripPage()
            : base()
        {


        }
        public void Activate()
        {
            // Make us show up

            TabPageSwitcher tabz = Parent as TabPageSwitcher;
            if (tabz != null)
            {
                tabz.SelectedTabStripPage = this;

                try
                {
                    // For a tab at X 40 that is 60 wide, LinePos receives 40 and 100.
                    int Linestartx = tabz.TabStrip.SelectedTab.Bounds.Location.X;
                    int LineEndx = tabz.TabStrip.SelectedTab.Bounds.Right;

                    tabz.SelectedTabStripPage.LinePos(Linestartx, LineEndx, true);

                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }

            }
        }

    }
}
