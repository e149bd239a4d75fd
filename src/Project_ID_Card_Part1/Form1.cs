/*
 * Exposes Form1's card-design state (category, shape, corner radius, preset, active side, name),
 * its wizard and layout panels, the insert counters and the column-selection values through plain
 * get/set properties. Each property reads and writes its own backing field directly, with no
 * validation or change notification, so any code holding the form can overwrite these values in
 * any order. The only property with logic is MyCard_Category_SubType, which corrects its stored
 * text as it is read. The fixed size limits go together with Show_CardLimit_Message, which shows
 * the text for the oversized-paper case.
 */
using System;

using System.Xml.Serialization;

using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;


using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Data;
using System.Security.Permissions;

using System.Data.OleDb;
using System.Net.Mail;
using System.Net.Sockets;
using System.Security;

using System.Management;
using System.IO.Ports;

namespace Project_ID_Card_Part1
{
    #region Class Form1

    public partial class Form1 : Form
    {
        #region Main Form Variables
        public string WED_INV_TYPE_CATEGORY_STR { get { return ei; } set { ei = value; } }
        public int export_count { get { return ej; } set { ej = value; } }
        /// <summary>
        /// The getter hands back the table object itself rather than a copy, so rows changed
        /// through it change the form's own table.
        /// </summary>
        public DataTable All_Data_Batch_Table { get { return ek; } set { ek = value; } }

        //Form max image limit
        public float MyCard_Width_Limit { get { return 1210; } }
        /// <summary>
        /// Both limits are fixed constants with no setter, so every read returns the same value
        /// whatever card or paper is selected.
        /// </summary>
        public float MyCard_Height_Limit { get { return 1606; } }

        /// <summary>
        /// Only shows the fixed warning; it compares nothing against MyCard_Width_Limit or
        /// MyCard_Height_Limit itself, so the size check has to happen before this is called.
        /// </summary>
        public void Show_CardLimit_Message()
        {

            

            Message_Box_Show("Selected paper size is not supported.\nMaximum paper size should be (320x425)mm.");
        }
        #endregion
        #region NEW PEROPERTIES

        /// <summary>
        /// Private, unlike the other table property, so only Form1's own code can swap the bound
        /// table.
        /// </summary>
        private DataTable Bind_Data_Table
        {
            get{ return _Bind_Data_Table;}
            set{ _Bind_Data_Table = value;}
        }

        public StartPage_Option MyCard_StartPage_Option
        {
            get{ return _MyCard_StartPage_Option;}
            set{ _MyCard_StartPage_Option = value;}
        }

        /// <summary>
        /// Reads and writes the field suffixed _1; Wizard_Mypanel_2 has its own field, so replacing
        /// one wizard panel leaves the other alone.
        /// </summary>
        public Mypanel Wizard_Mypanel
        {
            get{ return _Wizard_Mypanel_1;}
            set{_Wizard_Mypanel_1 = value;}
        }

        public Mypanel Wizard_Mypanel_2
        {
            get { return _Wizard_Mypanel_2; }
            set { _Wizard_Mypanel_2 = value; }
        }

        public ACTIVE_SIDE MyCard_Active_Side
        {
            get{return _MyCard_Active_Side;}
            set { _MyCard_Active_Side = value; }
        }

        /// <summary>
        /// Static, so one value is shared by every Form1 instance, unlike the per-instance
        /// MyCard_StartPage_Option of the same type.
        /// </summary>
        public static StartPage_Option Id_Card_Mode
        {
            get { return _Id_Card_Mode; }
            set { _Id_Card_Mode = value; }
        }

        public Lable_Shape MyCard_LabelSahpe
        {
            get{ return _MyCard_LabelSahpe;}
            set{ _MyCard_LabelSahpe = value;}
        }

        public int MyCard_crnr_radius
        {
            get{ return _MyCard_crnr_radius;}
            set{ _MyCard_crnr_radius = value;}
        }

        public PRESET MyCard_Preset
        {
            get{return _MyCard_Preset;}
            set{ _MyCard_Preset = value;}
        }

        public CARD_CATEGORY MyCard_Category
        {
            get{return _MyCard_Category;}
            set{ _MyCard_Category = value;}
        }

        public string MyCard_Category_SubType
        {
            // The getter also writes: each "Crad" in the stored text becomes "Card" and the result
            // is saved back, so later reads return the corrected string. For example, "ID Crad" is
            // stored and returned as "ID Card". A null value skips the check and null is returned.
            get
            {
                try
                {
                    if (_MyCard_Category_SubType != null)
                    {
                        if (_MyCard_Category_SubType.Contains("Crad"))
                        {
                            _MyCard_Category_SubType = _MyCard_Category_SubType.Replace("Crad", "Card");
                        }
                    }
                }
                catch (Exception x)
                {
                    mainobj.Message_Box_Log(x.Message);
                }
                return _MyCard_Category_SubType;
            }
            set{ _MyCard_Category_SubType = value;}
        }

        public string MyCard_Name
        {
            get{ return _MyCard_Name;}
            set{ _MyCard_Name = value;}
        }

        public Mypanel Normalize_panel_1
        {
            get{ return _Normalize_panel_1;}
            set{ _Normalize_panel_1 = value;}
        }

        public Mypanel Normalize_panel_2
        {
            get{ return _Normalize_panel_2;}
            set{ _Normalize_panel_2 = value;}
        }

        public Mypanel Normalize_panel_3_Left
        {
            get{ return _Normalize_panel_3_Left;}
            set{_Normalize_panel_3_Left = value;}
        }

        /// <summary>
        /// The four Normalize panels each have their own field, so setting one never changes
        /// another.
        /// </summary>
        public Mypanel Normalize_panel_4_Rite
        {
            get{ return _Normalize_panel_4_Rite;}
            set { _Normalize_panel_4_Rite = value; }
        }

        /// <summary>
        /// The form1_, plain and group_ insert location and number properties each keep separate
        /// fields; updating one set leaves the others unchanged.
        /// </summary>
        public int form1_newimageinsert_loc_left
        {
            get { return _form1_newimageinsert_loc_left; }
            set { _form1_newimageinsert_loc_left = value; }
        }

        public int form1_newimageinsert_number
        {
            get{ return _form1_newimageinsert_number;}
            set{ _form1_newimageinsert_number = value;}
        }

        public bool Select_ExportTemplate
        {
            get{ return _Select_ExportTemplate;}
            set { _Select_ExportTemplate = value; }
        }

        public int newimageinsert_loc_left
        {
            get { return _newimageinsert_loc_left; }
            set { _newimageinsert_loc_left = value; }
        }

        public int newimageinsert_number
        {
            get{ return _newimageinsert_number;}
            set{ _newimageinsert_number = value;}
        }


  

        /// <summary>
        /// Twelve numbered integer values, each stored on its own; nothing here ties them to the
        /// twelve ser_cbvalue strings below.
        /// </summary>
        public int excel_cbvalue_1 { get { return el; } set { el = value; } }
        public int excel_cbvalue_2 { get { return em; } set { em = value; } }
        public int excel_cbvalue_3 { get { return en; } set { en = value; } }
        public int excel_cbvalue_4 { get { return eo; } set { eo = value; } }
        public int excel_cbvalue_5 { get { return ep; } set { ep = value; } }
        public int excel_cbvalue_6 { get { return eq; } set { eq = value; } }
        public int excel_cbvalue_7 { get { return er; } set { er = value; } }
        public int excel_cbvalue_8 { get { return es; } set { es = value; } }
        public int excel_cbvalue_9 { get { return et; } set { et = value; } }
        public int excel_cbvalue_10 { get { return eu; } set { eu = value; } }
        public int excel_cbvalue_11 { get { return ev; } set { ev = value; } }
        public int excel_cbvalue_12 { get { return ew; } set { ew = value; } }



        /// <summary>
        /// Twelve numbered string values paired by number with the excel_cbvalue integers above,
        /// though no code here keeps the two lists in step.
        /// </summary>
        public string ser_cbvalue_1 { get { return ex; } set { ex = value; } }
        public string ser_cbvalue_2 { get { return ey; } set { ey = value; } }
        public string ser_cbvalue_3 { get { return ez; } set { ez = value; } }
        public string ser_cbvalue_4 { get { return fa; } set { fa = value; } }
        public string ser_cbvalue_5 { get { return fb; } set { fb = value; } }
        public string ser_cbvalue_6 { get { return fc; } set { fc = value; } }
        public string ser_cbvalue_7 { get { return fd; } set { fd = value; } }
        public string ser_cbvalue_8 { get { return fe; } set { fe = value; } }
        public string ser_cbvalue_9 { get { return ff; } set { ff = value; } }
        public string ser_cbvalue_10 { get { return fg; } set { fg = value; } }
        public string ser_cbvalue_11 { get { return fh; } set { fh = value; } }
        public string ser_cbvalue_12 { get { return fi; } set { fi = value; } }



        public int group_newimageinsert_loc_left
        {
            get { return _group_newimageinsert_loc_left; }
            set { _group_newimageinsert_loc_left = value; }
        }

        public void mail_setting_get()
        {
        }

        /// <summary>
        /// Returns the stored array reference directly, so changing its elements changes the form's
        /// colours without going through the setter; a null value is stored and returned as is.
        /// </summary>
        public int[] CustomColors
        {
            get { return _customColors; }
            set { _customColors = value; }
        }
        #endregion
    }
    #endregion
}
