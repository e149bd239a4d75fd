/*
 * Measures the container's horizontal DPI once, then walks its whole control tree, replacing
 * button and tool-strip item images with enlarged copies and growing each tool strip's image
 * scaling size by the same factor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Scales the images of buttons and tool strips to the screen's DPI.</summary>
    public static class Dpi_Helper
    {
        /// <summary>Resizes every button and tool-strip image under the control by DPI/96 (nothing at 96 DPI).</summary>
        public static void AdjustControlImagesDpiScale(Control container)
        {
            float scale;
            using (Graphics g = container.CreateGraphics()) scale = g.DpiX / 96f;
            // A DpiX of 120 gives 1.25; at 96 DPI or below the method returns without changing
            // anything.
            if (scale <= 1.01f) return;
            Scale_Images(container, scale);
        }

        private static Image Scaled(Image img, float scale)
        {
            // Sizes are truncated: a 16 x 16 image becomes 20 x 20 at both 1.25 and 1.3.
            return img == null ? null : new Bitmap(img, (int)(img.Width * scale), (int)(img.Height * scale));
        }

        private static void Scale_Images(Control parent, float scale)
        {
            foreach (Control c in parent.Controls)
            {
                ButtonBase b = c as ButtonBase;
                if (b != null && b.Image != null) b.Image = Scaled(b.Image, scale);
                ToolStrip ts = c as ToolStrip;
                if (ts != null)
                {
                    ts.ImageScalingSize = new Size((int)(ts.ImageScalingSize.Width * scale), (int)(ts.ImageScalingSize.Height * scale));
                    foreach (ToolStripItem item in ts.Items) if (item.Image != null) item.Image = Scaled(item.Image, scale);
                }
                // Recursion reaches nested containers; images are replaced in place, so a second
                // call enlarges them again.
                Scale_Images(c, scale);
            }
        }
    }
}
