using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Print
{
    /// <summary>
    /// State, opening and card drawing of the print window.
    /// </summary>
    public partial class Print_View : Form
    {
        #region Fields

        /// <summary>
        /// The main window that opened this dialog.
        /// </summary>
        private Form1 f1;

        // Normalized copies of the card sides (front, back, inside left, inside right), taken from
        // the main window when the dialog loads.
        private Mypanel paneltoprint, paneltoprint_back, paneltoprint_Left, paneltoprint_Rite;

        // Both start true so that no handler refreshes the layout while the designer and Load set
        // the controls; Load clears them.
        public bool form_load = true;
        public bool form_loading = true;

        /// <summary>
        /// True only during the preview made by Load; the photo cache below is filled then.
        /// </summary>
        public bool rhs_preview_from_load = false;

        /// <summary>
        /// Photo thumbnails cached by record index for the previews.
        /// </summary>
        public List<Image> Print_page_image_List = new List<Image>();

        private PageSettings Current_setting = new PageSettings();

        // Guards that stop handlers from running again while values are set in code.
        private bool Main_flag, flag, flag_orientation, list_box_selected, change_margin, mouseclick_flag, dialog_flag;
        private bool flag_for_width, flag_for_height, flag_for_leftM, flag_for_RightM, flag_for_TopM, flag_for_BottomM;
        private bool flag_for_Hor_cell, flag_for_Ver_cell, flag_for_margin_btw_side;

        private bool Run_Print_preview_Dilog, Fit_Pictur_to_Frame, Dataset_Batch_For_Print, ExcelBatchProcessing, Enable_Crop_Marks;
        private bool duplex_front_found, duplex_Left_Print;

        // Page size and margins in 96-per-inch pixels.
        private float Current_Setting_Left_Margin, Current_Setting_Right_Margin, Current_Setting_Top_Margin, Current_Setting_Bottom_Margin;
        private float Current_Setting_Page_Width, Current_Setting_Page_Height;

        // Card size and spacing in 96-per-inch pixels.
        private float MyCard_Orignal_Width, MyCard_Orignal_Height;
        private float Cell_Horizontal_Margin, Cell_Vertical_Margin, Margin_Between_Front_And_Back_Side;

        private float X_Scaling = 1, Y_Scaling = 1;

        /// <summary>
        /// Zoom of the page layout in percent; positions are multiplied by it.
        /// </summary>
        private float Zoom_Value = 100;

        // Values in pixels, kept so that a change of unit can show them again.
        private double width_tobe_convert, height_tobe_convert;
        private double leftmargin_tobe_convert, rightmargin_tobe_convert, topmargin_tobe_convert, bottommargin_tobe_convert;
        private double horizontalcells_tobe_convert, verticalcells_tobe_convert, margin_btw_side_tobe_convert;
        private double cardwidth_tobe_convert, cardheight_tobe_convert;

        private int page, Requird_pages, DUPLEX_PAGE_NUM, ROW_INDEX, COUNT_No_of_Printed_Cell, No_of_Cells_per_Page;
        private int Req_num_of_sides = 1, start_card_range, end_card_range, max_no_of_column;
        private int Df_Print_Count_W = 1, DF_orint_Count_H = 1, MaximumCellValue, label_alignment;
        private int Previous_selectedindex, temp_selectedindex, selected_index_on_textvalueupadte;

        private string orientation_width, orientation_height;

        private List<PointF> List_of_Points = new List<PointF>();
        private Bitmap printImage;
        private Brush whiteBrush = Brushes.White;
        private Rectangle margin_rect;
        private Graphics Page_Grphics;

        #endregion

        /// <summary>
        /// Opens the print window for the main window. Both arguments are the same main window.
        /// </summary>
        public Print_View(Form1 F1, Form1 Main_Obj) : this()
        {
            f1 = F1;
            // Set before the first preview, which reads the photo cache through it.
            print_dlg_obj = this;
        }

        private void Print_View_Load(object sender, EventArgs e)
        {
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                Icon = (Icon)resources.GetObject("$this.Icon");
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            try
            {
                BackColor = Form1.mainobj.BackColor;

                // The main window makes new side clones after this dialog is constructed, so
                // they are taken here.
                paneltoprint = f1.Normalize_panel_1;
                paneltoprint_back = f1.Normalize_panel_2;
                paneltoprint_Left = f1.Normalize_panel_3_Left;
                paneltoprint_Rite = f1.Normalize_panel_4_Rite;

                pv_cb_sizein.SelectedIndex = 0;
                // The card and page sizes are not known yet, so the layout handlers are held back.
                Main_flag = true;
                pv_cb_orientation.SelectedIndex = 0;
                pv_cb_printside_align_2.SelectedIndex = 0;
                comboBox_FRNT_ORI.SelectedIndex = 0;
                comboBox_BACK_ORI.SelectedIndex = 0;
                Main_flag = false;

                // Sides offered follow the fold of the card.
                Card_Orientation orient = Form1.mainobj.SEL_ORIENT;
                bool quarter = orient == Card_Orientation.QuaterSide || orient == Card_Orientation.QuaterTop;
                radioButton_IN_LEFT.Visible = quarter;
                radioButton_IN_RITE.Visible = quarter;
                if (orient == Card_Orientation.Only_Front)
                {
                    radioButton_Both.Enabled = false;
                    radioButton_Back.Enabled = false;
                    radioButton_Front.Checked = true;
                }
                else
                {
                    radioButton_Both.Checked = true;
                }
                Set_OPT_Selected_Radio_N_Panel_Color();

                Check_data_set_and_excel();

                Refresh_Installed_Printer_List();
                Refresh_listbox_f();
                if (pv_cb_printer.Items.Count == 0)
                {
                    // With a profile selected the profile loader has already said so.
                    if (listBox1.SelectedIndex == -1)
                    {
                        Form1.mainobj.Message_Box_Show("No printer found.");
                    }
                }
                else if (pv_cb_printer.SelectedIndex == -1)
                {
                    // No profile chose a printer: the first one is taken with its own page
                    // settings and margins.
                    form_load = false;
                    change_margin = true;
                    pv_cb_printer.SelectedIndex = 0;
                    change_margin = false;
                }

                form_load = false;
                set_range();
                form_loading = false;
                Update_Preview_View(true);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            form_load = false;
            form_loading = false;
            rhs_preview_from_load = false;
        }

        /// <summary>
        /// Fills the profile list with the .drp files of the Formats folder, making the folder and
        /// Default.drp when they are missing, and selects Default.drp.
        /// </summary>
        public void Refresh_listbox_f()
        {
            try
            {
                string folder = Application.StartupPath + "\\Formats\\";
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                if (!File.Exists(folder + "Default.drp"))
                {
                    Create_Default_Print_Profile();
                }
                listBox1.Items.Clear();
                foreach (string file in Directory.GetFiles(folder, "*.drp"))
                {
                    listBox1.Items.Add(Path.GetFileName(file));
                }
                if (listBox1.Items.Contains("Default.drp"))
                {
                    listBox1.SelectedItem = "Default.drp";
                }
                else if (listBox1.Items.Count > 0)
                {
                    listBox1.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Collects the layout settings shown in the dialog for a print profile; lengths are kept
        /// in inches, the reverse of listBox1_SelectedIndexChanged.
        /// </summary>
        public save_print_profile.Page_Prop_Setting_Struct Create_Prop_sturct_with_values()
        {
            save_print_profile.Page_Prop_Setting_Struct prop = new save_print_profile.Page_Prop_Setting_Struct();
            try
            {
                double unit_val = Get_unit_convertor();
                prop.horizontalM = (float)((double)pv_nm_horizontal.Value / unit_val);
                prop.verticalM = (float)((double)pv_nv_vertical.Value / unit_val);
                prop.sideM = (float)((double)pv_nm_margin_btw_side.Value / unit_val);
                prop.rowsN = DF_orint_Count_H;
                prop.columnsN = (float)pv_nm_noofcol.Value;
                prop.max_label_per_page = (int)pv_nm_maxcells.Value;
                if (radioButton_Both.Checked)
                {
                    prop.side_alignment = 2;
                    prop.side_layout = pv_cb_printside_align_2.SelectedIndex;
                }
                else if (radioButton_Front.Checked)
                {
                    prop.side_alignment = 0;
                    prop.side_layout = comboBox_FRNT_ORI.SelectedIndex;
                }
                else
                {
                    prop.side_alignment = 1;
                    prop.side_layout = comboBox_BACK_ORI.SelectedIndex;
                }
                prop.print_mirror = checkBox_mirror_image.Checked;
                prop.mirror_opt_h_v = radioButton_mirr_img_FV.Checked;
                prop.fit_to_frame = pv_chb_fitpic.Checked;
                prop.show_crop_mark = pv_chb_cropmark.Checked;
                prop.copies_number = (int)pv_nm_printcopies.Value;
                prop.unit_index = pv_cb_sizein.SelectedIndex;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return prop;
        }

        /// <summary>
        /// Draws one card face with its top-left corner at pos (layout pixels); pos and the card
        /// size are multiplied by the scales. The face is turned half round when rotate is set
        /// (the upside-down panels of a folded card) and flipped across, or down with
        /// mirror_vertical, when mirror is set. row, cell and side only identify the face for the
        /// caller.
        /// </summary>
        public void MyPrint_Card_Funtion_Printing(Graphics G, Mypanel card, PointF pos, bool rotate, float X_Scale, float Y_Scale, bool its_print, bool mirror, bool mirror_vertical, int row, int cell, string side)
        {
            if (G == null || card == null) return;
            GraphicsState state = G.Save();
            try
            {
                G.TranslateTransform(pos.X * X_Scale, pos.Y * Y_Scale);
                if (mirror)
                {
                    if (mirror_vertical)
                    {
                        G.TranslateTransform(0, card.Height * Y_Scale);
                        G.ScaleTransform(1, -1);
                    }
                    else
                    {
                        G.TranslateTransform(card.Width * X_Scale, 0);
                        G.ScaleTransform(-1, 1);
                    }
                }
                if (its_print && G == Page_Grphics && !Run_Print_preview_Dilog)
                {
                    // Mono's printer graphics drop texts drawn after a fill, so a printed side is
                    // drawn into a bitmap at the page's resolution (page units are 1/100 inch).
                    float dots_W = X_Scale * G.DpiX / 100f, dots_H = Y_Scale * G.DpiY / 100f;
                    using (Bitmap side_image = new Bitmap((int)Math.Ceiling(card.Width * dots_W), (int)Math.Ceiling(card.Height * dots_H)))
                    {
                        using (Graphics side_g = Graphics.FromImage(side_image))
                        {
                            PrintFunction.MyPrint_Card_Funtion(side_g, card, new Point(0, 0), rotate, dots_W, dots_H, TextRenderingHint.AntiAliasGridFit, false, false);
                        }
                        G.DrawImage(side_image, 0, 0, card.Width * X_Scale, card.Height * Y_Scale);
                    }
                }
                else
                {
                    PrintFunction.MyPrint_Card_Funtion(G, card, new Point(0, 0), rotate, X_Scale, Y_Scale, TextRenderingHint.AntiAliasGridFit, false, false);
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            finally
            {
                G.Restore(state);
            }
        }
    }
}
