/*
 * Holds process-wide static starting values for card label settings: a dropdown index and a
 * show-label flag for each of ten items, one old x/y pair, and a previous location for each text
 * item. Every reader and writer shares these fields, so a change made anywhere is seen everywhere
 * for the rest of the run.
 */
using System.Drawing;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Spellings mix "lable" and "label", and can differ between the cb_ and chb_ entries for the
    /// same item (cb_showlable_emailid but chb_showlabel_emailid), so references must match each
    /// name exactly.
    /// </summary>
    public class SUP_chb_ddr_intialize // Supplementary Check Box , Drop Down Ret Initialize
    {
        //init ckeching dropdown
        public static int cb_showlable_address = 0;
        public static int cb_showlable_company = 0;
        public static int cb_showlable_emailid = 0;
        public static int cb_showlable_Fax_no = 0;
        public static int cb_showlable_name = 0;
        public static int cb_showlable_phone = 0;
        public static int cb_showlable_position = 0;
        public static int cb_showlable_slogen = 0;
        public static int cb_showlabel_uniqueno = 0;
        public static int cb_showlabel_website = 0;

        //init ckeching checkbox
        public static bool chb_showlable_address = true;
        public static bool chb_showlable_company = true;
        public static bool chb_showlabel_emailid = true;
        public static bool chb_showlabel_faxno = true;
        public static bool chb_showlabel_name = true;
        public static bool chb_showlabel_phone = true;
        public static bool chb_showlabel_position = true;
        public static bool chb_showlabel_slogen = true;
        public static bool chb_showlable_uniqueno = true;
        public static bool chb_showlable_website = true;

        //init ckeching old value
        public static int tblabel_old_x_value = 100;
        public static int tblabel_old_y_value = 100;

        //init ckeching old location
        public static Point previous_loc_text = new Point(100, 60);
        public static Point previous_loc_name = new Point(100, 60);
        public static Point previous_loc_title = new Point(100, 80);
        public static Point previous_company = new Point(50, 10);

        public static Point previous_loc_slogen = new Point(60, 30);
        public static Point previous_loc_address = new Point(100, 80);
        public static Point previous_loc_phone = new Point(100, 80);
        public static Point previous_loc_faxno = new Point(200, 60);

        public static Point previous_loc_emailid = new Point(200, 80);
        public static Point previous_loc_website = new Point(100, 100);
        public static Point previous_loc_uniqueno = new Point(200, 100);
    }
}
