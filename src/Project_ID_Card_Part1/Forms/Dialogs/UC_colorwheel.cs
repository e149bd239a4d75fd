using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Right-hand editor for the card background image: brightness, contrast, gamma, hue,
    /// saturation and the colour/flip switches of the selected side.
    /// </summary>
    public partial class UC_colorwheel : UserControl
    {
        private static UC_colorwheel _UC_colorobj;
        /// <summary>The editor the main window shows; made on first use when the window has none.</summary>
        public static UC_colorwheel UC_colorobj
        {
            get { if (_UC_colorobj == null) _UC_colorobj = new UC_colorwheel(); return _UC_colorobj; }
            set { _UC_colorobj = value; }
        }

        /// <summary>The background image as loaded, before any adjustment.</summary>
        public Image Backgroung_bitmap_ORG;
        /// <summary>Path of the background image last loaded.</summary>
        public string Last_image_Load = "";
        /// <summary>
        /// True when the values shown must be read back from the side (side selected or image
        /// loaded) instead of coming from the user's own change.
        /// </summary>
        public bool Function_not_loaded_from_button_click = false;

        private bool loading_values = false;

        public UC_colorwheel()
        {
            InitializeComponent();
            _UC_colorobj = this;
        }

        /// <summary>
        /// Shows the selected side's image and adjustment values; the adjustments can be changed
        /// only while that side is filled with an image.
        /// </summary>
        public void update_card_background_image()
        {
            try
            {
                Mypanel side = Form1.mainobj.Get_Selected_Side_Panel_Canvas();
                if (side == null) return;
                panel1.Enabled = side.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE && side.MyCard_Image != null;
                if (!Function_not_loaded_from_button_click) return;
                loading_values = true;
                textBox1.Text = side.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE ? side.STYLE_ADDRESS : "";
                trackBar_brightness.Value = Clamp(side.BRIGHTNESS, trackBar_brightness);
                trackBar_contrast.Value = Clamp((int)Math.Round(side.CONTRAST * 100), trackBar_contrast);
                trackBar_gamma.Value = Clamp((int)Math.Round(side.GAMMA * 100), trackBar_gamma);
                trackBar_hue.Value = Clamp(side.HUE, trackBar_hue);
                trackBar_saturation.Value = Clamp(side.SATURATION, trackBar_saturation);
                checkBox_sepia.Checked = side.SEPIA;
                checkBox_gray.Checked = side.GRAYSCALE;
                checkBox_invert.Checked = side.Invert_Color;
                checkBox_fih.Checked = side.FIH;
                checkBox_fiv.Checked = side.FIV;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            finally
            {
                loading_values = false;
                Function_not_loaded_from_button_click = false;
            }
        }

        private static int Clamp(int v, TrackBar t)
        {
            return Math.Max(t.Minimum, Math.Min(t.Maximum, v));
        }

        /// <summary>Writes every value to the selected side and repaints it.</summary>
        private void Apply_To_Side(object sender, EventArgs e)
        {
            if (loading_values) return;
            try
            {
                Mypanel side = Form1.mainobj.Get_Selected_Side_Panel_Canvas();
                if (side == null || side.MODE_FILLPATTERN != MODE_FILLPATTERN.IMAGE) return;
                side.BRIGHTNESS = trackBar_brightness.Value;
                side.CONTRAST = trackBar_contrast.Value / 100f;
                side.GAMMA = trackBar_gamma.Value / 100f;
                side.HUE = trackBar_hue.Value;
                side.SATURATION = trackBar_saturation.Value;
                side.SEPIA = checkBox_sepia.Checked;
                side.GRAYSCALE = checkBox_gray.Checked;
                side.Invert_Color = checkBox_invert.Checked;
                side.FIH = checkBox_fih.Checked;
                side.FIV = checkBox_fiv.Checked;
                side.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>One undo step per finished change rather than per slider tick.</summary>
        private void Change_Done(object sender, EventArgs e)
        {
            if (loading_values) return;
            Form1.mainobj.Insert_in_undo_redo(false);
        }

        private void button_reset_Click(object sender, EventArgs e)
        {
            loading_values = true;
            trackBar_brightness.Value = 0;
            trackBar_contrast.Value = 100;
            trackBar_gamma.Value = 100;
            trackBar_hue.Value = 0;
            trackBar_saturation.Value = 100;
            checkBox_sepia.Checked = checkBox_gray.Checked = checkBox_invert.Checked = false;
            checkBox_fih.Checked = checkBox_fiv.Checked = false;
            loading_values = false;
            Apply_To_Side(sender, e);
            Change_Done(sender, e);
        }
    }
}
