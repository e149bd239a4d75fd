using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Signature editor for the selected signature element: draw it with the mouse (strokes kept
    /// in Shapes) or load a picture of it.
    /// </summary>
    public partial class Signature : Form
    {
        private Form1 F1;
        private Signature_Control Sign;
        private Shapes Strokes = new Shapes();
        private List<Point> Current_Stroke = null;
        private Color Pen_Color = Color.Black;
        // Set when a picture is chosen; the drawn strokes are then not used.
        private Image Loaded_Image = null;
        private string Loaded_Image_Path = "";
        private bool Image_Changed = false;

        public Signature(Form1 owner)
        {
            InitializeComponent();
            F1 = owner;
        }

        private void Signature_Load(object sender, EventArgs e)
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
                label_banner.Text = Text;
                label_banner.ForeColor = Form1.mainobj.label_bnr_clr;

                Sign = F1.c as Signature_Control;
                if (Sign == null) { DialogResult = DialogResult.Cancel; return; }
                Pen_Color = Sign.PEN_COLOR;
                button_pen_color.BackColor = Pen_Color;
                numericUpDown_pen_width.Value = (decimal)Math.Max(1f, Math.Min(10f, Sign.PEN_Width));
                checkBox_transparent.Checked = Sign.SIGNATURE_TRANSPRANCY;

                // The strokes already made are brought to the pad's size so new ones join them.
                Strokes.Canvas_Size = pictureBox_pad.ClientSize;
                if (Sign.SIGNATURE_LIST != null && Sign.SIGNATURE_LIST.Count > 0 && Sign.GRAPHIC_SIGNATURE_IMAGE == null)
                {
                    Size old = Sign.SIGNATURE_LIST.Canvas_Size;
                    float sx = Strokes.Canvas_Size.Width / (float)Math.Max(1, old.Width);
                    float sy = Strokes.Canvas_Size.Height / (float)Math.Max(1, old.Height);
                    foreach (List<Point> s in Sign.SIGNATURE_LIST.Strokes)
                    {
                        List<Point> n = new List<Point>();
                        foreach (Point p in s) n.Add(new Point((int)(p.X * sx), (int)(p.Y * sy)));
                        Strokes.Strokes.Add(n);
                    }
                }
                else if (Sign.GRAPHIC_SIGNATURE_IMAGE != null)
                {
                    pictureBox_pad.Image = (Image)Sign.GRAPHIC_SIGNATURE_IMAGE.Clone();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void pictureBox_pad_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // Drawing replaces a picture shown on the pad.
            if (pictureBox_pad.Image != null && Strokes.Count == 0)
            {
                pictureBox_pad.Image = null;
                Loaded_Image = null;
                Image_Changed = true;
            }
            Current_Stroke = new List<Point>();
            Current_Stroke.Add(e.Location);
            Strokes.Strokes.Add(Current_Stroke);
            pictureBox_pad.Invalidate();
        }

        private void pictureBox_pad_MouseMove(object sender, MouseEventArgs e)
        {
            if (Current_Stroke == null) return;
            Current_Stroke.Add(e.Location);
            pictureBox_pad.Invalidate();
        }

        private void pictureBox_pad_MouseUp(object sender, MouseEventArgs e)
        {
            Current_Stroke = null;
        }

        private void pictureBox_pad_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Strokes.Draw(e.Graphics, pictureBox_pad.ClientRectangle, Pen_Color, (float)numericUpDown_pen_width.Value);
        }

        private void button_clear_Click(object sender, EventArgs e)
        {
            Strokes.Strokes.Clear();
            pictureBox_pad.Image = null;
            Loaded_Image = null;
            Image_Changed = true;
            pictureBox_pad.Invalidate();
        }

        private void button_undo_stroke_Click(object sender, EventArgs e)
        {
            if (Strokes.Count > 0) Strokes.Strokes.RemoveAt(Strokes.Count - 1);
            pictureBox_pad.Invalidate();
        }

        private void button_load_image_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff|All Files|*.*";
                if (ofd.ShowDialog(this) != DialogResult.OK) return;
                Image img = Form1.mainobj.Load_Image_From_File(ofd.FileName);
                if (img == null) return;
                Loaded_Image = img;
                Loaded_Image_Path = ofd.FileName;
                Image_Changed = true;
                Strokes.Strokes.Clear();
                pictureBox_pad.Image = (Image)img.Clone();
            }
        }

        private void button_pen_color_Click(object sender, EventArgs e)
        {
            Pen_Color = Right_Side_Properties.GET_Color(Pen_Color);
            button_pen_color.BackColor = Pen_Color;
            pictureBox_pad.Invalidate();
        }

        private void numericUpDown_pen_width_ValueChanged(object sender, EventArgs e)
        {
            pictureBox_pad.Invalidate();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (Sign == null) return;
                Sign.PEN_COLOR = Pen_Color;
                Sign.PEN_Width = (float)numericUpDown_pen_width.Value;
                Sign.SIGNATURE_TRANSPRANCY = checkBox_transparent.Checked;
                if (Loaded_Image != null)
                {
                    Sign.GRAPHIC_SIGNATURE_IMAGE = Loaded_Image;
                    Sign.Hav_SINGLE_IMAGE = true;
                    Sign.SINGLE_IMAGE_ADD = Loaded_Image_Path;
                    Sign.SIGNATURE_LIST = new Shapes();
                }
                else if (Strokes.Count > 0 || Image_Changed)
                {
                    // The side draws the strokes when the element holds no picture.
                    Strokes.Canvas_Size = pictureBox_pad.ClientSize;
                    Sign.GRAPHIC_SIGNATURE_IMAGE = null;
                    Sign.Hav_SINGLE_IMAGE = false;
                    Sign.SINGLE_IMAGE_ADD = " ";
                    Sign.SIGNATURE_LIST = Strokes;
                }
                Sign.Invalidate();
                if (Sign.Parent != null) Sign.Parent.Invalidate(Sign.Bounds, true);
                Form1.mainobj.Insert_in_undo_redo(false);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, Width, panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
