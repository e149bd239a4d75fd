using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    /// <summary>
    /// Help on the fold types: which sides (front, back, inside left, inside right) each has.
    /// </summary>
    public partial class Card_Sides_Help : Form
    {
        public Card_Sides_Help()
        {
            InitializeComponent();
        }

        private void Card_Sides_Help_Load(object sender, EventArgs e)
        {
            try
            {
                var resources = new System.Resources.ResourceManager(typeof(Form1));
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
            try
            {
                this.BackColor = Form1.mainobj.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = Form1.mainobj.label_bnr_clr;
                textBox_help.Text =
                    "Single Side" + Environment.NewLine +
                    "    A flat card with one side: Front." + Environment.NewLine + Environment.NewLine +
                    "Half Side Fold" + Environment.NewLine +
                    "    Folded once down the middle, opening like a book. Outside: Front and Back." + Environment.NewLine + Environment.NewLine +
                    "Half Top Fold" + Environment.NewLine +
                    "    Folded once across the middle, opening upwards. Outside: Front and Back." + Environment.NewLine + Environment.NewLine +
                    "Quarter Side Fold" + Environment.NewLine +
                    "    Folded twice, opening like a book. Outside: Front and Back; inside: Inside Left and Inside Right." + Environment.NewLine + Environment.NewLine +
                    "Quarter Top Fold" + Environment.NewLine +
                    "    Folded twice, opening upwards. Outside: Front and Back; inside: Inside Left and Inside Right." + Environment.NewLine + Environment.NewLine +
                    "Use the side buttons above the card to choose the side to design. The preview shows all sides laid out as they fold.";
                textBox_help.Select(0, 0);
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
        }
    }
}
