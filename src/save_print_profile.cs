using System;
using Project_ID_Card_Part1;
using System.Windows.Forms;

/// <summary>
/// Binary serialised print profile; renaming or retyping fields breaks reading of profiles saved
/// before.
/// </summary>
[global::System.Serializable]
public class save_print_profile
{

    [global::System.Serializable]
    public struct Page_Prop_Setting_Struct
    {
        public float horizontalM;
        public float verticalM;
        public float sideM;

        /// <summary>
        /// Rows and columns are floats even though they count labels.
        /// </summary>
        public float rowsN;
        public float columnsN;
        public int max_label_per_page;

        public int side_alignment;
        public int side_layout;
        public bool print_mirror;
        public bool mirror_opt_h_v;
        public bool fit_to_frame;
        public bool show_crop_mark;
        public int copies_number;
        public int unit_index;

    }



    public System.Drawing.Printing.PageSettings pagesettings { get; set; }
    private Page_Prop_Setting_Struct page_prop_st;

    public Page_Prop_Setting_Struct MyStruct
    {
        get { return page_prop_st; }
        set { page_prop_st = value; }
    }

    //constructor
    public save_print_profile(System.Drawing.Printing.PageSettings page_settng)
    {
        pagesettings = page_settng;
    }

    public save_print_profile(Page_Prop_Setting_Struct prop_struct)
    {
        page_prop_st = prop_struct;
    }
} 
