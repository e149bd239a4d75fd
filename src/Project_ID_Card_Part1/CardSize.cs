using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Standard card sizes (mm) per card category, the size list, and rescaling a card's elements when its size changes.</summary>
    public static class CardSize
    {
        /// <summary>Standard PVC card sizes, "Name - W x H mm" (width is the long side).</summary>
        public static readonly string[] PVC_Card_Sizes =
        {
            "CR80 - 85.6 x 53.98 mm", "CR79 - 83.9 x 52.1 mm", "CR90 - 92 x 60 mm", "CR100 - 98.5 x 67 mm", "CR50 - 89 x 45 mm", "CR60 - 82.5 x 57 mm"
        };

        /// <summary>Standard paper card and invitation sizes, "Name - W x H mm" (width is the long side).</summary>
        public static readonly string[] Paper_Slip_Sizes =
        {
            "A6 - 148 x 105 mm", "A5 - 210 x 148 mm", "A4 - 297 x 210 mm", "5 x 7 in - 177.8 x 127 mm", "4 x 6 in - 152.4 x 101.6 mm",
            "DL - 210 x 99 mm", "Square - 140 x 140 mm", "Business Card - 88.9 x 50.8 mm"
        };

        /// <summary>The size list of a card category.</summary>
        public static string[] Card_Size_List(CARD_CATEGORY category)
        {
            return category == CARD_CATEGORY.PVC_Card ? PVC_Card_Sizes : Paper_Slip_Sizes;
        }

        /// <summary>Fills the list box with the sizes of the category.</summary>
        public static void Populate_ListBox_Acc_to_CardType(ListBox list, CARD_CATEGORY category)
        {
            if (list == null) return;
            list.Items.Clear();
            list.Items.AddRange(Card_Size_List(category));
        }

        /// <summary>Size in mm of the chosen list entry (read from its text, else by index); VERTICAL turns it upright.</summary>
        public static SizeF GET_MyCard_Size(PRESET preset, CARD_CATEGORY category, int index, string item)
        {
            SizeF size = SizeF.Empty;
            Match m = Regex.Match(item ?? "", @"([0-9]+(?:\.[0-9]+)?)\s*x\s*([0-9]+(?:\.[0-9]+)?)\s*mm");
            if (m.Success)
                size = new SizeF(float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture));
            else
            {
                string[] list = Card_Size_List(category);
                return GET_MyCard_Size(preset, category, index, list[Math.Max(0, Math.Min(index, list.Length - 1))]);
            }
            float longer = Math.Max(size.Width, size.Height), shorter = Math.Min(size.Width, size.Height);
            return preset == PRESET.VERTICAL ? new SizeF(shorter, longer) : new SizeF(longer, shorter);
        }

        /// <summary>
        /// Moves (and when resize_controls, resizes) the elements of the named sides ("BO" = all, "F", "B", "L", "R")
        /// in proportion to the change of card size from old to new; scale_fonts also scales text sizes.
        /// </summary>
        public static void SET_Control_Loc_N_Size_IF_Card_Size_Change(float old_W, float old_H, float new_W, float new_H,
            Mypanel side_1, Mypanel side_2, Mypanel side_3_left, Mypanel side_4_rite, bool resize_controls, string which, bool scale_fonts)
        {
            if (old_W <= 0 || old_H <= 0 || new_W <= 0 || new_H <= 0) return;
            float sx = new_W / old_W, sy = new_H / old_H;
            if (which == "BO" || which == "F") Rescale(side_1, sx, sy, resize_controls, scale_fonts);
            if (which == "BO" || which == "B") Rescale(side_2, sx, sy, resize_controls, scale_fonts);
            if (which == "BO" || which == "L") Rescale(side_3_left, sx, sy, resize_controls, scale_fonts);
            if (which == "BO" || which == "R") Rescale(side_4_rite, sx, sy, resize_controls, scale_fonts);
        }

        private static void Rescale(Mypanel side, float sx, float sy, bool resize_controls, bool scale_fonts)
        {
            if (side == null) return;
            try
            {
                side.SuspendLayout();
                foreach (Control c in side.Controls)
                {
                    if (c is Label) continue;   // selection handles follow their element
                    if (resize_controls)
                    {
                        // Symbols stay square and barcodes keep their own size.
                        int w = (int)Math.Round(c.Width * sx), h = (int)Math.Round(c.Height * sy);
                        if (c is Logo_Control) w = h = (int)Math.Round(Math.Min(c.Width * sx, c.Height * sy));
                        if (!(c is BarCode_PicBox)) c.Size = new Size(Math.Max(1, w), Math.Max(1, h));
                    }
                    c.Location = new Point((int)Math.Round(c.Left * sx), (int)Math.Round(c.Top * sy));
                    OrientedTextLabel l = c as OrientedTextLabel;
                    if (scale_fonts && l != null && l.TEXT_FONT != null)
                        l.TEXT_FONT = new Font(l.TEXT_FONT.FontFamily, Math.Max(1f, l.TEXT_FONT.Size * Math.Min(sx, sy)), l.TEXT_FONT.Style);
                }
                side.ResumeLayout();
                side.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
