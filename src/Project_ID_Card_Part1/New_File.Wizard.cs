/*
 * Runs the new-card wizard: it fills its option lists, builds a sample card side, keeps the
 * sample's background and border in step with the colour, pattern and image choices, and converts
 * the card size between units. When the user finishes, Create_Card puts the chosen background on
 * the sample, normalises it and hands the resulting panels to the main window before closing with
 * OK. Main-window colours, the shared colour dialog, its custom colours and the error log are all
 * reached through Form1.mainobj. The flags load_box and Only_Unit_Change stop change handlers from
 * acting on values that the code itself is setting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The new-card wizard's state, start and finish: it hands the chosen shape, size, sides and
    /// background to the main window.
    /// </summary>
    public partial class New_File : Form
    {
        private Form1 f1 = null;
        private PickBox PB = null;
        /// <summary>
        /// The one side that every background and border choice is written to; it is created in
        /// New_File_Load, so handlers that use it before then find null.
        /// </summary>
        private Mypanel MySample_Side_1 = null;
        private Mypanel _Normalize_panel_1 = null;
        private Mypanel _Normalize_panel_2 = null;
        public Mypanel Normalize_panel_1 { get; set; }
        public Mypanel Normalize_panel_2 { get; set; }

        /// <summary>
        /// Orientation used for the sample; comboBox_preset_SelectedIndexChanged sets it from the
        /// combo index (0 horizontal, 1 vertical, 2 custom).
        /// </summary>
        private PRESET MySampleSide_Preset = PRESET.CUSTOM;
        private PRESET Last_Preset = PRESET.HORIZONTAL;
        private Lable_Shape lable_style = Lable_Shape.Reactangle;

        private int screen_counter = 0;
        /// <summary>
        /// Stays true until New_File_Load has made its first selections, so the unit handler does
        /// not convert sizes while the form is still being set up.
        /// </summary>
        private bool load_box = true;
        public bool This_is_blank_wizrd = false;
        private bool check_card_limit_value_set = false;
        private bool width_change = false;
        private bool height_change = false;
        /// <summary>
        /// True only while pv_cb_sizein_SelectedIndexChanged rewrites the width and height boxes
        /// after a unit change; it is cleared again on success and on failure.
        /// </summary>
        public bool Only_Unit_Change = false;

        /// <summary>
        /// Card size in pixels at 96 per inch; the unit handler converts it to the unit chosen in
        /// pv_cb_sizein.
        /// </summary>
        private double card_width_tobe_convert = 0d;
        private double card_height_tobe_convert = 0d;
        private float New_width = 0f;
        private float New_height = 0f;
        private Point card_1_location = default(Point);
        private Point card_2_location = default(Point);
        private Point MyCursor_point = new Point(0, 0);
        public int Active_SampleCard = 1;
        private bool Cut_or_Copy_have_Done = false;
        public int Zoom_Value { get; set; }

        /// <summary>
        /// Creates the wizard for the given main form; its pick box works on the wizard's sample.
        /// </summary>
        public New_File(Form1 calling)
        {
            InitializeComponent();
            f1 = calling;
            PB = calling.pb;
            // The pick box comes from the calling form, so its old selection is cleared and its
            // parent name is set to "W" before the wizard uses it.
            PB.Selected_Control = null;
            PB.Parent_Box_Name = "W";
            mywizard = this;
        }

        private void New_File_Load(object sender, EventArgs e)
        {
            try
            {
                // The window icon is read from Form1's resources, so the wizard carries the same
                // icon as the main window.
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.BackColor = Form1.mainobj.BackColor;
                this.Text = Program.SOFTWARE_NAME;
                label_heading.ForeColor = Form1.mainobj.label_bnr_clr;
                label_head_info.ForeColor = Form1.mainobj.label_bnr_clr;

                // The lists are filled from the enums, so each combo index follows the enum's
                // declaration order.
                foreach (PRESET v_preset in Enum.GetValues(typeof(PRESET)))
                {
                    comboBox_preset.Items.Add(v_preset);
                }
                foreach (CARD_CATEGORY v_cat in Enum.GetValues(typeof(CARD_CATEGORY)))
                {
                    comboBox_category.Items.Add(v_cat);
                }

                MySample_Side_1 = new Mypanel();
                MySample_Side_1.Name = "side1";
                MySample_Side_1.BackColor = Color.White;
                MySample_Side_1.ContextMenuStrip = contextMenuStrip1;
                // The sample side gets the wizard's context menu and its own mouse-move and click
                // handlers before any of the selections below trigger a preview.
                MySample_Side_1.MouseMove += new MouseEventHandler(MySample_Side_1_MouseMove);
                MySample_Side_1.Click += new EventHandler(MySample_Side_1_Click);

                // Each SelectedIndex assignment below can raise its change handler right away;
                // load_box is still true, so the unit handler returns at once.
                pv_cb_sizein.SelectedIndex = 0;
                comboBox_preset.SelectedIndex = 0;
                comboBox_category.SelectedIndex = 0;
                comboBox_sides_num.SelectedIndex = 0;
                radioButton_HORZ.Checked = true;
                radioButton_single_side.Checked = true;
                radioButton_rect.Checked = true;
                radioButton_Solid.Checked = true;
                textBox_solid_clr.BackColor = Color.White;
                Set_Preview_Panel_Width();

                load_box = false;
                // A blank wizard has only this one screen, so Back is hidden and Next finishes.
                if (This_is_blank_wizrd)
                {
                    button_Back.Visible = false;
                    button_next.Text = "Finish";
                }
                Show_Hide_counter_Screen();
                New_Card_Preview();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Finishes the wizard: the sample side, normalised to 100 %, is handed to the main window.
        /// </summary>
        private void Create_Card(object sender, EventArgs e)
        {
            try
            {
                // The background is set first so that the normalised panels handed to the main
                // window already carry it.
                Set_Back_Side_Property();
                Do_Normalize_My_Panels();
                f1.Wizard_Mypanel = Normalize_panel_1;
                f1.Wizard_Mypanel_2 = Normalize_panel_2;
                f1.MyCard_StartPage_Option = StartPage_Option.Wizard;
                // DialogResult is set before Close so the caller sees OK; if any step throws, the
                // error is logged and the wizard stays open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Puts the chosen background and border on the sample side.
        /// </summary>
        private void Set_Back_Side_Property()
        {
            if (MySample_Side_1 == null) return;
            // Exactly one background option is applied, checked in this order; the image option
            // counts only when the path names an existing file, otherwise the side keeps its
            // previous fill mode.
            if (radioButton_Solid.Checked)
            {
                MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
                MySample_Side_1.FILL_COLOR_1 = textBox_solid_clr.BackColor;
            }
            else if (radioButton_Gradient.Checked)
            {
                MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.GRADIENT;
                MySample_Side_1.FILL_COLOR_1 = textBox_grd_st_clr.BackColor;
                MySample_Side_1.FILL_COLOR_2 = textBox_grd_end_clr.BackColor;
            }
            else if (radioButton_Fill_Style.Checked)
            {
                MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.STYLE;
                MySample_Side_1.FILL_COLOR_1 = textBox_fill_pen_clr.BackColor;
                MySample_Side_1.FILL_COLOR_2 = textBox_fill_bk_clr.BackColor;
                // PrintFunction parses STYLE_ADDRESS as a HatchStyle with Enum.TryParse, which
                // also accepts numeric strings, so "1" selects the HatchStyle whose value is 1.
                MySample_Side_1.STYLE_ADDRESS = "1";
            }
            else if (radioButton_Image.Checked && System.IO.File.Exists(textBox_image_path.Text.Trim()))
            {
                MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
                MySample_Side_1.STYLE_ADDRESS = textBox_image_path.Text.Trim();
                MySample_Side_1.MyCard_Image = Form1.mainobj.Load_Image_From_File(textBox_image_path.Text.Trim(), true, false, false, false, "F");
            }
            // The border flag is copied in every case, even when no background option matched.
            MySample_Side_1.MyCard_Border = checkBox_border.Checked;
            MySample_Side_1.Invalidate();
        }

        /// <summary>
        /// Opens the shared colour dialog on a swatch and keeps the chosen colour in it.
        /// </summary>
        private void Pick_Swatch_Color(TextBox swatch)
        {
            try
            {
                // The dialog opens on the swatch's current colour and on the custom colours shared
                // with the main window; Cancel leaves the swatch and those colours unchanged.
                Form1.mainobj.colorDialog1.Color = swatch.BackColor;
                Form1.mainobj.colorDialog1.CustomColors = Form1.mainobj._customColors;
                if (Form1.mainobj.colorDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    swatch.BackColor = Form1.mainobj.colorDialog1.Color;
                    // Custom colours are written back so they carry over to the next use of the
                    // dialog.
                    Form1.mainobj._customColors = Form1.mainobj.colorDialog1.CustomColors;
                    Set_Sel_Prop_On_Label();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Each swatch button first checks its background option, so the colour being picked
            // belongs to the option that is active.
            radioButton_Solid.Checked = true;
            Pick_Swatch_Color(textBox_solid_clr);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            radioButton_Gradient.Checked = true;
            Pick_Swatch_Color(textBox_grd_st_clr);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            radioButton_Gradient.Checked = true;
            Pick_Swatch_Color(textBox_grd_end_clr);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            radioButton_Fill_Style.Checked = true;
            Pick_Swatch_Color(textBox_fill_pen_clr);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            radioButton_Fill_Style.Checked = true;
            Pick_Swatch_Color(textBox_fill_bk_clr);
        }

        private void button_browse_image_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff";
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    textBox_image_path.Text = ofd.FileName;
                    radioButton_Image.Checked = true;
                }
            }
        }

        private void Background_Option_CheckedChanged(object sender, EventArgs e)
        {
            Set_Sel_Prop_On_Label();
        }

        /// <summary>
        /// Highlights the checked layout option with the main window's menu colour.
        /// </summary>
        private void set_preset_radio_color()
        {
            // Only the checked radio button takes the main window's menu-strip colour; the other
            // one is made transparent.
            radioButton_HORZ.BackColor = radioButton_HORZ.Checked ? Form1.mainobj.menuStrip1.BackColor : Color.Transparent;
            radioButton_VERT.BackColor = radioButton_VERT.Checked ? Form1.mainobj.menuStrip1.BackColor : Color.Transparent;
        }

        /// <summary>
        /// Gives the preview pane 35 % of the client width.
        /// </summary>
        public void Set_Preview_Panel_Width()
        {
            try
            {
                int total_width = this.ClientRectangle.Size.Width;
                // Integer arithmetic truncates: an 800-pixel client width gives a 280-pixel
                // preview pane, an 801-pixel width gives 280 too.
                panel_all_prev.Width = (total_width * 35) / 100;
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        private void comboBox_preset_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected, and there is then nothing to
                // apply.
                if (comboBox_preset.SelectedIndex == -1) { return; }
                if (comboBox_preset.SelectedIndex == 0) // Landscape
                {
                    // With custom size off, width and height are locked and the standard-size list
                    // is used instead.
                    if (checkBox_custom_size.Checked == false)
                    {
                        Enable_Disable_size_width_height_ctrl(false);
                        comboBox_category.Enabled = true; this.listBox_std_size.Enabled = true;
                    }
                    MySampleSide_Preset = PRESET.HORIZONTAL;
                    // The list handler is called directly so that the selected standard size is
                    // applied again under the new orientation; Last_Preset is recorded only after
                    // that.
                    listBox_std_size_SelectedIndexChanged(sender, e); Last_Preset = MySampleSide_Preset;
                }
                else if (comboBox_preset.SelectedIndex == 1) // Portrait
                {
                    if (checkBox_custom_size.Checked == false)
                    {
                        Enable_Disable_size_width_height_ctrl(false);
                        comboBox_category.Enabled = true; this.listBox_std_size.Enabled = true;
                    }
                    MySampleSide_Preset = PRESET.VERTICAL;
                    listBox_std_size_SelectedIndexChanged(sender, e); Last_Preset = MySampleSide_Preset;
                }
                else if (comboBox_preset.SelectedIndex == 2) // Custom
                {
                    MySampleSide_Preset = PRESET.CUSTOM;
                    // Custom mode keeps the size fields the user typed; the limits are checked and
                    // the preview redrawn.
                    check_limit_of_card_size();
                    New_Card_Preview();
                }
                set_preset_radio_color();
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        private void comboBox_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_category.SelectedIndex == -1) return;
                // The standard-size list is rebuilt for the chosen category each time the category
                // changes.
                CardSize.Populate_ListBox_Acc_to_CardType(listBox_std_size, (CARD_CATEGORY)comboBox_category.SelectedItem);
                if (listBox_std_size.Items.Count > 0 && checkBox_custom_size.Checked == false)
                {
                    // Selecting the first size raises the list's own change handler, which applies
                    // that size; this is skipped when custom size is on so typed values are kept.
                    listBox_std_size.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            { Form1.mainobj.Message_Box_Log(ex.Message); }
        }

        private void pv_cb_sizein_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (load_box) return;
                Only_Unit_Change = true;
                check_limit_of_card_size();
                // The stored size is in pixels at 96 per inch: index 0 gives millimetres, 1
                // centimetres, 2 inches. A width of 96 px becomes 25.4 mm, 2.54 cm or 1 inch, each
                // passed through the width and height limit checks before it is shown.
                if (pv_cb_sizein.SelectedIndex == 0)
                {
                    numericUpDown_width.Value = Check_min_max_card_width((decimal)(card_width_tobe_convert / 96d * 25.4));
                    numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(card_height_tobe_convert / 96d * 25.4));
                }
                else if (pv_cb_sizein.SelectedIndex == 1)
                {
                    numericUpDown_width.Value = Check_min_max_card_width((decimal)(card_width_tobe_convert / 96d * 2.54));
                    numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(card_height_tobe_convert / 96d * 2.54));
                }
                else if (pv_cb_sizein.SelectedIndex == 2)
                {
                    numericUpDown_width.Value = Check_min_max_card_width((decimal)(card_width_tobe_convert / 96d));
                    numericUpDown_height.Value = Check_min_max_card_heigt((decimal)(card_height_tobe_convert / 96d));
                }
                set_card_size_on_label();
                Only_Unit_Change = false;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                Only_Unit_Change = false;
            }
        }
    }
}
