/*
 * Draws a radio button that shows a sample line (horizontal, vertical or one of two diagonals)
 * inside a small silver box. The constructor hooks ButtonPaint to the Paint event. On each repaint
 * the handler parses Line_DIrection_name into a Line_Orientation, sizes the box from the control's
 * height, picks two end points for that orientation and draws a 3-pixel black line between them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Project_ID_Card_Part1;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Barcode_Software.barcode_Designing.Class_Folder
{
    class Line_Button :RadioButton
    {
        public Line_Button()
        {
            //To draw the line on the button we
            //will use paint event associated with buttons.

            this.Paint += new PaintEventHandler(ButtonPaint);
               
        }
        string ho;
        /// <summary>
        /// Must hold a Line_Orientation member name, matched ignoring case, before the control
        /// first paints; ButtonPaint parses it on every repaint, and Enum.Parse throws on null or
        /// an unknown name.
        /// </summary>
        public string Line_DIrection_name
        {
            set
            {
                this.ho = value;
            }
            get
            {
                return this.ho;
            }
        }
        private void ButtonPaint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            //Create a Rectangle of our button's size. We'll
            //use this rectangle to place and draw the line.
            Rectangle r = ClientRectangle;

            Pen p;
            Line_Orientation val_Orientation = (Line_Orientation)Enum.Parse(typeof(Line_Orientation), this.Line_DIrection_name, true); 

            p= new Pen(Color.Black, 3);
             Point p1=new Point();
            Point p2=new Point();
            int mm=4;
            // The box is sized from the client height only, so its size does not depend on the
            // button's width: with a height of 24 and mm = 4 it sits at (4,4) and is 16 wide by 15
            // high.
            Rectangle btnRect = new Rectangle(r.Left+mm, r.Top+mm, r.Height-(2*mm), (r.Height-(2*mm))-1 );

            Pen p3=new Pen(Color.Silver);
            g.DrawRectangle(p3,btnRect);


            int shift=0;

            int ss1=btnRect.X;
            int ss2=btnRect.Y;


            int shift_diag = 2;
            if (val_Orientation == Line_Orientation.Horizontal)
            {
                // End points are offsets within the box plus the box origin (ss1, ss2); for the 16
                // by 15 box the horizontal line runs from (4,11) to (20,11).
                p1 = new Point(shift + ss1, btnRect.Height / 2 + ss2);
                p2 = new Point(btnRect.Width - shift + ss1, btnRect.Height / 2 + ss2);

            }
            else if (val_Orientation == Line_Orientation.Vertical)
            {

                p1 = new Point(btnRect.Width / 2 + ss1, shift + ss2);
                p2 = new Point(btnRect.Width / 2 + ss1, btnRect.Height - shift + ss2);
            }
            else if (val_Orientation == Line_Orientation.Diagonal_Up)
            {

                p1 = new Point(btnRect.Width - shift + ss1, shift + ss2);
                p2 = new Point(shift + ss1, btnRect.Height - shift + ss2);

                // Each diagonal end moves 2 pixels inward on both axes; for the same box p1 goes
                // from (20,4) to (18,6).
                p1.X -= shift_diag;
                p1.Y += shift_diag;

                p2.X += shift_diag;
                p2.Y -= shift_diag;



            }
            else if (val_Orientation == Line_Orientation.Diagonoal_Down)
            {

                p1 = new Point(shift + ss1, shift + ss2);
                p2 = new Point(btnRect.Width - shift + ss1, btnRect.Height - shift + ss2);

                p1.X += shift_diag;
                p1.Y += shift_diag;

                p2.X -= shift_diag;
                p2.Y -= shift_diag;
            }

            g.SmoothingMode = SmoothingMode.HighQuality;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            g.DrawLine(p, p1, p2);          
        }//end function 
    }//end class
}//end name space
