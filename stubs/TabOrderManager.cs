// Small replacement for SMcMaster.TabOrderManager (outside tab-order helper, no package).
// Sets TabIndex of a container's controls, recursively, by position: across rows first or down columns first.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SMcMaster
{
    /// <summary>Gives the controls of a container a tab order that follows their layout.</summary>
    public class TabOrderManager
    {
        public enum TabScheme { None, AcrossFirst, DownFirst }

        readonly Control container;

        public TabOrderManager(Control container)
        {
            this.container = container;
        }

        /// <summary>AcrossFirst orders by (Top, Left), DownFirst by (Left, Top); None leaves the order as it is.</summary>
        public void SetTabOrder(TabScheme scheme)
        {
            if (scheme == TabScheme.None || container == null) return;
            Apply(container, scheme);
        }

        static void Apply(Control parent, TabScheme scheme)
        {
            IEnumerable<Control> children = parent.Controls.Cast<Control>();
            children = scheme == TabScheme.AcrossFirst
                ? children.OrderBy(c => c.Top).ThenBy(c => c.Left)
                : children.OrderBy(c => c.Left).ThenBy(c => c.Top);
            int index = 0;
            foreach (Control c in children.ToList())
            {
                c.TabIndex = index++;
                if (c.Controls.Count > 0) Apply(c, scheme);
            }
        }
    }
}
