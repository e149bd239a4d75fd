// Small replacement for CtrlCloneTst.ControlFactory (outside control-cloning helper, no package).
// Clones a control through its public settings and keeps a cut/copied control on an in-process clipboard.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CtrlCloneTst
{
    /// <summary>Clones controls by their public read/write settings; child controls and event handlers are not copied.</summary>
    public static class ControlFactory
    {
        // Settings that belong to the control's place in a window, not to the control itself.
        static readonly HashSet<string> skip = new HashSet<string>
        {
            "Parent", "Site", "WindowTarget", "BindingContext", "Capture", "Visible", "AutoScrollPosition", "ActiveControl",
            "TopLevel", "MdiParent", "Owner", "ParentForm"
        };

        static Control clipboard;

        /// <summary>A new control of the same type with the same public settings (children are cloned by the callers).</summary>
        public static Control CloneCtrl(Control src)
        {
            return Clone(src, false);
        }

        /// <summary>deep: images and regions are copied too, as a trip through the system clipboard would.</summary>
        static Control Clone(Control src, bool deep)
        {
            if (src == null) return null;
            Type t = src.GetType();
            Control dst = (Control)Activator.CreateInstance(t);
            var props = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !skip.Contains(p.Name)
                            && (!typeof(Control).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(ContextMenuStrip)))
                .GroupBy(p => p.Name)
                .Select(g => g.OrderByDescending(p => Depth(p.DeclaringType)).First());
            foreach (PropertyInfo p in props)
            {
                try
                {
                    if (p.GetSetMethod() == null) continue;
                    p.SetValue(dst, Copy(p.GetValue(src, null), deep), null);
                }
                catch { }
            }
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                try
                {
                    if (!f.IsInitOnly && !typeof(Control).IsAssignableFrom(f.FieldType)) f.SetValue(dst, Copy(f.GetValue(src), deep));
                }
                catch { }
            }
            return dst;
        }

        static object Copy(object value, bool deep)
        {
            if (deep && value is System.Drawing.Image) return ((System.Drawing.Image)value).Clone();
            if (deep && value is System.Drawing.Region) return ((System.Drawing.Region)value).Clone();
            return value;
        }

        static int Depth(Type t)
        {
            int d = 0;
            for (; t != null; t = t.BaseType) d++;
            return d;
        }

        /// <summary>Keeps a clone taken now, so the source may be disposed right after (cut).</summary>
        public static void CopyCtrl2ClipBoard(Control ctrl)
        {
            clipboard = Clone(ctrl, true);
        }

        /// <summary>A fresh clone of the clipboard control, so it can be pasted many times; null when nothing was copied.</summary>
        public static Control GetCtrlFromClipBoard()
        {
            return clipboard == null ? null : Clone(clipboard, true);
        }
    }
}
