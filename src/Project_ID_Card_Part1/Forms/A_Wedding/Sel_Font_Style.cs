/*
 * Shows a dialog of sample buttons, each drawn in a different font, and hands back the chosen
 * font. On load it copies the icon, colours and a size derived from Form1.mainobj, then fills the
 * flow panel with one button per font name. Clicking a button highlights it, stores its Font in
 * Selected_Font and enables OK, which the designer leaves disabled. OK and Cancel only set
 * DialogResult, so the caller reads Selected_Font after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    public partial class Sel_Font_Style : Form
    {
        public Sel_Font_Style()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null until a style button is clicked. After that it refers to that button's own Font
        /// object, which is 16-point bold italic in the clicked family.
        /// </summary>
        public Font Selected_Font { get; set; }

        private void Sel_Side_Details_Load(object sender, EventArgs e)
        {
            try
            {
                var resources = new System.Resources.ResourceManager(typeof(Form1));
                // The icon is read from Form1's resources, so this dialog uses the main window's
                // icon.
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.BackColor = Form1.mainobj.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = Form1.mainobj.label_bnr_clr;
                // Size follows the main window. For example, a main window of 800x600 gives this
                // dialog a height of 540 and a width of 400.
                this.Height = Form1.mainobj.Height - 60;
                this.Width = Form1.mainobj.Width / 2;

                // The order of this list fixes the order of the buttons and their "Style n"
                // numbers. The buttons show numbers, not font names.
                var fontList = new List<string>();
                fontList.Add("Alex Brush");
                fontList.Add("Broadway");
                fontList.Add("Brush Script MT");
                fontList.Add("Champignon");
                fontList.Add("Comic Sans MS");
                fontList.Add("Arial");
                fontList.Add("Book Antiqua");
                fontList.Add("Curlz MT");
                fontList.Add("Elephant");
                fontList.Add("Forte");
                fontList.Add("Freestyle Script");
                fontList.Add("Bookman Old Style");
                fontList.Add("Gigi");
                fontList.Add("Goudy Stout");
                fontList.Add("Calibri");
                fontList.Add("Harrington");
                fontList.Add("Informal Roman");
                fontList.Add("Ink Free");
                fontList.Add("Jokerman");
                fontList.Add("Kristen ITC");
                fontList.Add("Cambria");
                fontList.Add("Century");
                fontList.Add("Lucida Calligraphy");
                fontList.Add("Lucida Handwriting");
                fontList.Add("Magneto");
                fontList.Add("Mistral");
                fontList.Add("Monotype Corsiva");
                fontList.Add("MV Boli");
                fontList.Add("Matura MT Script Capitals");
                fontList.Add("Chiller");
                fontList.Add("Georgia");
                fontList.Add("Pristina");
                fontList.Add("Ravie");
                fontList.Add("Segoe Script");
                fontList.Add("Verdana");
                fontList.Add("Snap ITC");
                fontList.Add("Viner Hand ITC");
                fontList.Add("Vivaldi");
                fontList.Add("Vladimir Script");
                fontList.Add("Times New Roman");

                // Buttons are created only when the main object has an active panel. Otherwise the
                // list stays empty and OK can never be enabled.
                if (Form1.mainobj.Activepanel != null)
                {
                    // Clearing first makes the Controls.Count-based names and numbers start at
                    // zero.
                    flowLayoutPanel_FONTS.Controls.Clear();
                    foreach (var font in fontList)
                    {
                        // If one font fails, only a message is logged and the loop goes on. The
                        // count grows only on a successful Add, so the style numbers stay in
                        // sequence.
                        try
                        {
                            var b = new Button();
                            b.Size = new Size(120, 100);
                            b.BackColor = SystemColors.Control;
                            b.ForeColor = Color.DimGray;
                            b.Margin = new Padding(2);
                            // Name and text both use the count from before Add. The third button
                            // added gets Name "2" and Text "Style 3".
                            b.Name = flowLayoutPanel_FONTS.Controls.Count.ToString();
                            var borderFont = new Font(font, 16, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point);
                            b.Font = borderFont;
                            b.Text = "Style " + (flowLayoutPanel_FONTS.Controls.Count + 1).ToString();
                            // Removing before adding keeps one handler per button. On a brand-new
                            // button the removal does nothing.
                            b.Click -= new System.EventHandler(this.button_SEL_Click);
                            b.Click += new System.EventHandler(this.button_SEL_Click);
                            flowLayoutPanel_FONTS.Controls.Add(b);
                        }
                        catch (Exception ex)
                        {
                            Form1.mainobj.Message_Box_Log(ex.Message);
                        }
                    }
                }

                // Runs after the buttons exist so they are included in the tab order.
                Form1.mainobj.Set_Panel_TabIndex_Order(panel_MAIN);
            }

            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
        }

        private void button_SEL_Click(object sender, EventArgs e)
        {
            try
            {
                // Every button is reset to the normal colour first, so only the clicked one ends
                // up gold.
                foreach (Control c in flowLayoutPanel_FONTS.Controls)
                {
                    if (c.GetType() == typeof(Button))
                    {
                        var b = (Button)c;
                        b.BackColor = SystemColors.Control;
                    }
                }

                var sel_Button = (Button)sender;
                sel_Button.BackColor = Color.Gold;
                // Stores the button's Font object itself rather than building a new one.
                this.Selected_Font = sel_Button.Font;

                button_OK.Enabled = true;
            }
            catch (Exception exp)
            {
                Form1.mainobj.Message_Box_Log(exp.Message); ;
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it with this result.
            this.DialogResult = DialogResult.Cancel;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }

            // Reached only after a selection, because OK starts disabled, so Selected_Font is set
            // when OK is returned.
            this.DialogResult = DialogResult.OK;
        }

        private void label_banner_Click(object sender, EventArgs e)
        {
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Drawing is delegated to the main object, using this form's width and the banner
                // panel's height.
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
        }

        private void flowLayoutPanel_FONTS_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
