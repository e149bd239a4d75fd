/*
 * Extends the WinForms combo box so its drop-down list can scroll sideways. CreateParams adds the
 * horizontal scroll style when the native control is created. SetHorizontalExtent measures each
 * item's text in the current font, pads the widest, and sends that width to the native control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Barcode_Software
{
    public class ComboBox : System.Windows.Forms.ComboBox
    {
        private const int CB_SETHORIZONTALEXTENT = 0x0000015e;
        private const int WS_HSCROLL = 0x00100000;
        [DllImport("User32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam,
        IntPtr lParam);
        public void SetHorizontalExtent()
        {
            int maxLength = 0;
            foreach (Object o in this.Items)
            {
                Size s = TextRenderer.MeasureText(o.ToString(), this.Font);
                if (s.Width > maxLength)
                    maxLength = s.Width;
            }

            // Padding past the widest text; a 120-pixel item gives an extent of 130.
            maxLength = maxLength + 10;

            SetHorizontalExtent(maxLength);
        }
        public void SetHorizontalExtent(int width)
        {
            // Reading Handle creates the native control if it does not exist yet.
            SendMessage(this.Handle, CB_SETHORIZONTALEXTENT, new IntPtr(width), IntPtr.Zero);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= WS_HSCROLL;
                return cp;
            }
        }
    }
}
