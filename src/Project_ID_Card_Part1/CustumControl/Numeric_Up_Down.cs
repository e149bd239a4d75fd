/*
 * A NumericUpDown subclass whose up and down button overrides only call the base behaviour, so
 * stepping works as in NumericUpDown.
 */
using System.Windows.Forms;


namespace Project_ID_Card_Part1.CustumControl
{
    public class Numeric_Up_Down : NumericUpDown
    {

        public override void UpButton()
        {

            base.UpButton();


        }// end up button


        public override void DownButton()
        {

            base.DownButton();


        }//end down button

    
    }



}
