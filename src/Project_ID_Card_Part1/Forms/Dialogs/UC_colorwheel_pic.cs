using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Right-hand editor for a picture element: where its image comes from (file, series,
    /// Excel column), rotation and border.
    /// </summary>
    public partial class UC_colorwheel_pic : UserControl
    {
        private static UC_colorwheel_pic _UC_colorobj_pic;
        /// <summary>The editor the main window shows; made on first use when the window has none.</summary>
        public static UC_colorwheel_pic UC_colorobj_pic
        {
            get { if (_UC_colorobj_pic == null) _UC_colorobj_pic = new UC_colorwheel_pic(); return _UC_colorobj_pic; }
            set { _UC_colorobj_pic = value; }
        }

        public UC_colorwheel_pic()
        {
            InitializeComponent();
            _UC_colorobj_pic = this;
            foreach (DashStyle ds in new[] { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot })
                comboBox_brdr_style.Items.Add(ds);
        }

        /// <summary>
        /// Shows Form1's own image-source combos and their label here (its designer keeps them in the hidden panel15), so
        /// that the first commit's Form1 handlers run on what the user edits.
        /// </summary>
        public void Show_Form1_Controls(Barcode_Software.ComboBox source, Barcode_Software.ComboBox series, Barcode_Software.ComboBox column, Barcode_Software.ComboBox row, Label series_label)
        {
            imageediting_cb_selectsource = source; imageediting_cb_series = series; image_cb_excel_col = column;
            source.SetBounds(90, 6, 154, 21);
            series_label.Location = new Point(0, 6);
            series.SetBounds(84, 3, 154, 21);
            column.SetBounds(56, 3, 88, 21);
            row.SetBounds(150, 3, 88, 21);
            Controls.Add(source);
            panel_ser_exl.Controls.AddRange(new Control[] { series_label, series, column, row });
            // Placed in designer units (6 x 13 a font unit, as in InitializeComponent), then scaled to the font as the panel's own were.
            foreach (Control c in new Control[] { source, series_label, series, column, row }) c.Scale(new SizeF(CurrentAutoScaleDimensions.Width / 6F, CurrentAutoScaleDimensions.Height / 13F));
            source.Items.Add(Data_SourceMode.Manual);
            source.Items.Add(Data_SourceMode.Series);
        }

        /// <summary>Puts every picture setting back to its start value.</summary>
        public void reset_image_processing()
        {
            textBox_img_path.Text = "";
            numericUpDown_rotate_angle.Value = 0;
            numericUpDown_border.Value = 0;
            comboBox_brdr_style.SelectedIndex = -1;
            imageediting_cb_selectsource.SelectedIndex = imageediting_cb_selectsource.Items.Count > 0 ? 0 : -1;
            imageediting_cb_series.SelectedIndex = -1;
            image_cb_excel_col.SelectedIndex = -1;
        }

        /// <summary>The selected picture when it may be edited and the panel is not being filled, otherwise null.</summary>
        private T_PicBox Editable_Picture()
        {
            if (Form1.mainobj == null || Form1.mainobj.loading_card || Right_Side_Properties.RHS_Loading_Properties) return null;
            T_PicBox pic = Form1.mainobj.Selected_Control as T_PicBox;
            return pic == null || pic.LOCKED ? null : pic;
        }

        private void numericUpDown_rotate_angle_ValueChanged(object sender, EventArgs e)
        {
            T_PicBox pic = Editable_Picture();
            if (pic == null) return;
            // The shown image is made again from the original, turned by the angle (the processor turns 0 to 360).
            Right_Side_Properties.RHS_Rotate_Angle = (int)numericUpDown_rotate_angle.Value;
            Right_Side_Properties.RHS_ImageControl_IMAGE = Image_Processor.GET_MyPictureBox_Image(pic.A_GRAPHIC_IMAGE_ORG, pic.GrayScale, pic.SEPIA, pic.FIV, pic.FIH, pic.IMAGE_HUE, (Right_Side_Properties.RHS_Rotate_Angle + 360) % 360,
                pic.BRITNESS, pic.CONTRAST, pic.IMAGE_TRANSPRANCY, pic.IMAGE_rgbR, pic.IMAGE_rgbG, pic.IMAGE_rgbB, pic.Width, pic.Height, pic.Invert_Color, true, pic.Image_Shape, true, true, false);
            Right_Side_Properties.UPDATE_VALUES(pic, true);
        }

        private void Border_Changed(object sender, EventArgs e)
        {
            UC_colorwheel_text.Border_Changed(Editable_Picture(), numericUpDown_border, comboBox_brdr_style, sender);
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            try
            {
                T_PicBox pic = Form1.mainobj.Selected_Control as T_PicBox;
                if (pic == null || pic.LOCKED) return;
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff|All Files|*.*";
                    if (ofd.ShowDialog(this) != DialogResult.OK) return;
                    Image img = Form1.mainobj.Load_Image_From_File(ofd.FileName);
                    if (img == null) return;
                    textBox_img_path.Text = ofd.FileName;
                    Right_Side_Properties.RHS_Image_Address = ofd.FileName;
                    Right_Side_Properties.RHS_ImageControl_IMAGE_ORG = (Image)img.Clone();
                    Right_Side_Properties.RHS_ImageControl_IMAGE = img;
                    Right_Side_Properties.UPDATE_VALUES(pic, true);
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
