// Small replacement for the tab-strip control family (RibbonPanel, TabStrip, Tab, TabPageSwitcher) that
// TabStripPage, TabStripSystemRenderer and TabStripToolboxItem were written for; outside code, no package.
// Only the members those files use, plus the wiring that makes a clicked tab show its page.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Panel that draws an accent line at its top under the selected tab (base of TabStripPage).</summary>
    public class RibbonPanel : Panel
    {
        int lineStart, lineEnd;
        bool lineShow;

        public void LinePos(int startX, int endX, bool show)
        {
            lineStart = startX;
            lineEnd = endX;
            lineShow = show;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (lineShow)
                using (var pen = new Pen(SystemColors.Highlight, 3))
                    e.Graphics.DrawLine(pen, lineStart, 1, lineEnd, 1);
        }
    }

    /// <summary>One tab of a TabStrip; checked while selected.</summary>
    public class Tab : ToolStripButton
    {
        public Tab() { }
        public Tab(string text) : base(text) { }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Owner is TabStrip) ((TabStrip)Owner).SelectedTab = this;
        }
    }

    /// <summary>Tool strip of Tab items drawn as system tabs; a clicked tab becomes the selected (checked) one.</summary>
    [ToolboxItem(typeof(TabStripToolboxItem))]
    public class TabStrip : ToolStrip
    {
        Tab selected;

        public TabStrip()
        {
            Renderer = new TabStripSystemRenderer();
            GripStyle = ToolStripGripStyle.Hidden;
        }

        /// <summary>Raised when a tab is selected; the TabPageSwitcher listens to it.</summary>
        internal event EventHandler SelectedTabChanged;

        public Tab SelectedTab
        {
            get { return selected; }
            set
            {
                selected = value;
                foreach (Tab t in Items.OfType<Tab>()) t.Checked = t == value;
                if (SelectedTabChanged != null) SelectedTabChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Holds the TabStripPages of a TabStrip and shows the page whose position matches the selected tab.</summary>
    public class TabPageSwitcher : ContainerControl
    {
        TabStrip tabStrip;
        TabStripPage selectedPage;

        public TabStrip TabStrip
        {
            get { return tabStrip; }
            set
            {
                if (tabStrip != null) tabStrip.SelectedTabChanged -= TabStrip_SelectedTabChanged;
                tabStrip = value;
                if (tabStrip != null) tabStrip.SelectedTabChanged += TabStrip_SelectedTabChanged;
            }
        }

        public TabStripPage SelectedTabStripPage
        {
            get { return selectedPage; }
            set
            {
                selectedPage = value;
                foreach (Control c in Controls)
                    if (c is TabStripPage) c.Visible = c == value;
                if (value != null) value.Dock = DockStyle.Fill;
            }
        }

        void TabStrip_SelectedTabChanged(object sender, EventArgs e)
        {
            int index = tabStrip.Items.OfType<Tab>().ToList().IndexOf(tabStrip.SelectedTab);
            TabStripPage page = Controls.OfType<TabStripPage>().ElementAtOrDefault(index);
            if (page != null) page.Activate();
        }
    }
}
