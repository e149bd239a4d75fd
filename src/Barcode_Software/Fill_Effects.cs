/*
 * Shows a dialog of clickable sample tiles so the user can pick a fill style. In gradient mode
 * there is one 150×100 tile per LinearGradientMode name; otherwise there is one 40×30 tile per
 * HatchStyle name. The caller sets F_MODE, pen_color and back_color before the form loads, because
 * Fill_Effects_Load copies them into each Fill_hatch_style tile. A click on a tile stores the
 * tile's Tag as SEL_Style_Name and its Name, parsed as an integer, as Sel_Index, then sets
 * DialogResult to OK; the caller reads those two properties afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Barcode_Software
{
    public partial class Fill_Effects : Form
    {
        Color pen_clr;
        Color back_clr;
        string Selected_hatch_style_Name;
        int index;
        string Fill_Mode;
        
        public Fill_Effects()
        {
            InitializeComponent();
            
        }
        public Color pen_color
        {
            get { return pen_clr; }
            set { pen_clr = value; }

        }
        public Color back_color
        {
            get { return back_clr; }
            set { back_clr = value; }
        }
        public string SEL_Style_Name
        {
            get { return Selected_hatch_style_Name; }
            set { Selected_hatch_style_Name = value; }
        }
        public int Sel_Index
        {
            get { return index; }
            set { index = value; }
        }
        public string F_MODE
        {
            get { return Fill_Mode; }
            set { Fill_Mode = value; }
        }

        /// <summary>
        /// Any failure here, such as a Name that is not an integer, is swallowed, so DialogResult
        /// stays unset and the dialog remains open.
        /// </summary>
        private void pnl_Click(object sender, EventArgs e)
        {
            try
            {
                Fill_hatch_style pnl = ((Fill_hatch_style)sender);
                string tag = pnl.Tag.ToString();//Selected_hatch_style_Name;
                string nm = pnl.Name;// index

                SEL_Style_Name = tag;
                // The Name holds the position counter from Fill_Effects_Load, so the third hatch
                // tile added has Name "2" and gives Sel_Index 2.
                Sel_Index = Convert.ToInt32(nm);
                this.DialogResult = DialogResult.OK;
            }
            catch
            {


            }


        }


        private void Fill_Effects_Load(object sender, EventArgs e)
        {
       
            int cnt = 0;
            string getname;
          
            // Only the exact string G selects gradients; null, empty or any other value falls
            // through to the hatch list.
            if (F_MODE == "G")
            {
                this.Text = "Gradient Sample";

                // Enum.GetNames returns the four LinearGradientMode names, so these tiles get
                // Names 0 to 3 in enum order.
                string[] arr = Enum.GetNames(typeof(LinearGradientMode));
                foreach (var item in arr)
                {
                    getname = item;
                    try
                    {
                        Fill_hatch_style cb = new Fill_hatch_style();
                        cb.F_MODE = "G";
                        cb.Hatch_Style_Name = getname;
                        cb.pen_color = this.pen_color;
                        cb.back_color = this.back_color;
                        cb.Size = new Size(150, 100);
                        cb.BorderStyle = BorderStyle.FixedSingle;
                        cb.Name = cnt.ToString();
                        cb.Tag = getname;
                        cb.Click += new EventHandler(pnl_Click);
                        flowLayoutPanel1.Controls.Add(cb);
                    }
                    catch
                    {
                    }
                    // In this branch cnt advances even when building a tile threw, so a skipped
                    // tile leaves a gap in the Name sequence.
                    cnt++;
                }

            }
            else
            {


          
            string[] arr = Enum.GetNames(typeof(HatchStyle));

            foreach (var item in arr)
            {
                getname = item;

                // Min, LargeGrid and Max are alias names that repeat other HatchStyle values, so
                // skipping them keeps one tile per distinct pattern.
                if (getname != "Min" && getname != "LargeGrid" && getname!="Max")
                {
                    try
                    {
                        Fill_hatch_style cb = new Fill_hatch_style();
                        cb.Hatch_Style_Name = getname;
                        cb.pen_color = this.pen_color;
                        cb.back_color = this.back_color;
                        cb.Size = new Size(40, 30);
                        cb.BorderStyle = BorderStyle.FixedSingle;
                        cb.Name = cnt.ToString();
                        cb.Tag = getname;
                        cb.Click += new EventHandler(pnl_Click);
                        flowLayoutPanel1.Controls.Add(cb);
                        // Unlike in the gradient branch, cnt increments only after a tile has been
                        // added, so hatch Names run contiguously from 0 and Sel_Index matches the
                        // tile's position in flowLayoutPanel1.
                        cnt++;
                    }
                    catch
                    {
                    }

                }
            }
            }
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Fill_Effects_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }

   
}
