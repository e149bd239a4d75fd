/*
 * Holds a font and a colour that the caller can preset through Text_Font and Text_Color, and Load
 * shows them in the preview label. Each picker button opens the standard dialog seeded with the
 * current value. On OK it stores the choice, sets that value's change flag and refreshes the
 * preview. The flags are only ever set, and Cancel just sets DialogResult, so picks made before a
 * cancel stay in the properties.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Font and colour for all the profile texts, with a flag for each of the two that the user changed.
    /// </summary>
    public partial class FUP_ChangeFont : Form
    {
        /// <summary>
        /// Null until the caller or the font picker sets it; while it is null, the preview keeps
        /// its designer font and the picker opens at its default.
        /// </summary>
        private Font _Text_Font;
        /// <summary>
        /// Black unless the caller presets another colour.
        /// </summary>
        private Color _Text_Color = Color.Black;
        private bool _Text_Font_Change = false;
        private bool _Text_COLOR_Change = false;

        public FUP_ChangeFont()
        {
            InitializeComponent();
        }

        public Font Text_Font
        {
            get { return _Text_Font; }
            set { _Text_Font = value; }
        }

        public Color Text_Color
        {
            get { return _Text_Color; }
            set { _Text_Color = value; }
        }

        /// <summary>
        /// Read-only, so only a confirmed font pick can set it.
        /// </summary>
        public bool Text_Font_Change
        {
            get { return _Text_Font_Change; }
        }

        public bool Text_COLOR_Change
        {
            get { return _Text_COLOR_Change; }
        }

        private void FUP_ChangeFont_Load(object sender, EventArgs e)
        {
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                this.Icon = (Icon)resources.GetObject("$this.Icon");
                this.BackColor = Form1.mainobj.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = Form1.mainobj.label_bnr_clr;
                Show_Preview();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void Show_Preview()
        {
            // A null font is skipped so that the label keeps its own font.
            if (_Text_Font != null)
            {
                label_preview.Font = _Text_Font;
            }
            label_preview.ForeColor = _Text_Color;
        }

        private void button_font_Click(object sender, EventArgs e)
        {
            using (FontDialog fd = new FontDialog())
            {
                if (_Text_Font != null)
                {
                    fd.Font = _Text_Font;
                }
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    _Text_Font = fd.Font;
                    _Text_Font_Change = true;
                    Show_Preview();
                }
            }
        }

        private void button_color_Click(object sender, EventArgs e)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                cd.Color = _Text_Color;
                // Opens with the custom-colour section already expanded.
                cd.FullOpen = true;
                if (cd.ShowDialog(this) == DialogResult.OK)
                {
                    _Text_Color = cd.Color;
                    _Text_COLOR_Change = true;
                    Show_Preview();
                }
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // The designer makes this the AcceptButton, so Enter also lands here, and Esc reaches
            // cancel through CancelButton.
            this.DialogResult = DialogResult.OK;
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
