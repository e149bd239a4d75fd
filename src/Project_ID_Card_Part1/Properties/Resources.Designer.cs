namespace Project_ID_Card_Part1.Properties
{
    /// <summary>Strongly typed access to the images in Resources.resx (all placeholders: Resources\blank.png).</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Project_ID_Card_Part1.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Manage_Template
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Manage_Template", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap QR_1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("QR_1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap about
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("about", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap add
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap apply
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("apply", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap arrow_center
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_center", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap back_2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("back_2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap bootom_center
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bootom_center", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap bootom_center___sel
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bootom_center___sel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap bootom_left
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bootom_left", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap bootom_left___sel
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bootom_left___sel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap boottom_right
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("boottom_right", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap boottom_right___sel
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("boottom_right___sel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap buynow
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("buynow", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cancel
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cancel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap circle_01
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("circle_01", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap closed_curve
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("closed_curve", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap decagon
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("decagon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap excel_export
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("excel_export", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap export_pdf
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("export_pdf", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap export_template
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("export_template", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap front_2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("front_2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap grid
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("grid", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap hexagon
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("hexagon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap image_save_01
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("image_save_01", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap info_btn
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("info_btn", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap inside_lft_nw
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("inside_lft_nw", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap inside_ryt_nw
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("inside_ryt_nw", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap left_part1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("left_part1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap mail
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("mail", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap middle_center
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("middle_center", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap middle_center_sel
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("middle_center_sel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap middle_left
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("middle_left", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap middle_left___sel
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("middle_left___sel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap middle_right
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("middle_right", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap middle_right___sel
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("middle_right___sel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap octagon
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("octagon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ok
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ok", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap open
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("open", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pentagon
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pentagon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap picture_ic
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("picture_ic", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap print_i
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("print_i", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ractangle_01
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ractangle_01", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap right_01
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("right_01", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap round_rectangle_01
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("round_rectangle_01", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap row
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("row", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap save
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap signature
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("signature", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap top_center
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("top_center", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap top_center___sel
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("top_center___sel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap top_left
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("top_left", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap top_left___sel
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("top_left___sel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap top_right
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("top_right", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap top_right___sel
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("top_right___sel", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tp
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tp", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap triangle_01
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("triangle_01", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap view_excel_file
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("view_excel_file", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap watermark
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("watermark", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap word
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("word", resourceCulture))); }
        }
    }
}
