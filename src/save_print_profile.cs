/*
 * Holds a print profile, made of page settings and a struct of layout options, and serialises it
 * by hand. GetObjectData writes the page settings as the PageSettings object or, when the Mono
 * runtime is detected, as plain values in Page_Settings_Values. The serialisation constructor
 * accepts either form and rebuilds PageSettings from the values. Each public constructor fills
 * only one of the two parts, leaving the other null or zeroed.
 */
using System;
using Project_ID_Card_Part1;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.Serialization;

[global::System.Serializable]
public class save_print_profile : ISerializable
{

    [global::System.Serializable]
    public struct Page_Prop_Setting_Struct
    {
        public float horizontalM;
        public float verticalM;
        public float sideM;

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

    /// <summary>
    /// The page settings as plain values, stored where the runtime cannot serialise PageSettings
    /// itself (Mono: its printer settings hold collections that are not serialisable).
    /// </summary>
    [global::System.Serializable]
    public class Page_Settings_Values
    {
        public string printer_name;
        /// <summary>
        /// Defaults are A4 portrait; PaperSize dimensions are in hundredths of an inch, so 827×1169
        /// is 8.27×11.69 inches.
        /// </summary>
        public string paper_name = "A4";
        public int paper_width = 827;
        public int paper_height = 1169;
        public int paper_raw_kind = (int)PaperKind.A4;
        public bool landscape;
        public int left, right, top, bottom;

        public Page_Settings_Values(PageSettings settings)
        {
            printer_name = settings.PrinterSettings.PrinterName;
            // Fields are assigned one by one, so a failure part way keeps the defaults only for
            // the fields not yet read; landscape then stays false. Margins are read outside the
            // try.
            try
            {
                paper_name = settings.PaperSize.PaperName;
                paper_width = settings.PaperSize.Width;
                paper_height = settings.PaperSize.Height;
                paper_raw_kind = settings.PaperSize.RawKind;
                landscape = settings.Landscape;
            }
            catch (InvalidPrinterException)
            {
                // The printer is gone; A4 portrait is kept.
            }
            left = settings.Margins.Left;
            right = settings.Margins.Right;
            top = settings.Margins.Top;
            bottom = settings.Margins.Bottom;
        }

        public PageSettings To_PageSettings()
        {
            PageSettings settings = new PageSettings();
            // The printer name is set first so that PaperSizes below lists that printer's papers.
            settings.PrinterSettings.PrinterName = printer_name;
            PaperSize paper = null;
            try
            {
                // The printer's own paper of that name and size, when it still has one.
                foreach (PaperSize size in settings.PrinterSettings.PaperSizes)
                {
                    // A match needs the name, width and height all equal, and the first such entry
                    // wins.
                    if (size.PaperName == paper_name && size.Width == paper_width && size.Height == paper_height)
                    {
                        paper = size;
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            // When no paper matched or enumeration failed, a custom paper is built from the saved
            // values, and the saved RawKind is kept.
            if (paper == null)
            {
                paper = new PaperSize(paper_name, paper_width, paper_height);
                paper.RawKind = paper_raw_kind;
            }
            settings.PaperSize = paper;
            settings.Landscape = landscape;
            settings.Margins = new Margins(left, right, top, bottom);
            return settings;
        }
    }

    public System.Drawing.Printing.PageSettings pagesettings { get; set; }
    private Page_Prop_Setting_Struct page_prop_st;

    /// <summary>
    /// Because this is a struct, the getter returns a copy; changing a field on the result leaves
    /// the profile unchanged unless the whole struct is assigned back.
    /// </summary>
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

    // The member names are those of the automatic serialisation used before, so older profiles
    // still read.
    private const string PAGE_SETTINGS_MEMBER = "<pagesettings>k__BackingField";
    private const string PAGE_VALUES_MEMBER = "page_settings_values";
    private const string PROP_MEMBER = "page_prop_st";

    /// <summary>
    /// Entries are read by name in stream order, so either stored form yields page settings. A null
    /// values entry is skipped, a null PageSettings entry sets the property to null, and unknown
    /// names are ignored.
    /// </summary>
    protected save_print_profile(SerializationInfo info, StreamingContext context)
    {
        foreach (SerializationEntry entry in info)
        {
            if (entry.Name == PAGE_SETTINGS_MEMBER)
            {
                pagesettings = (PageSettings)entry.Value;
            }
            else if (entry.Name == PAGE_VALUES_MEMBER && entry.Value != null)
            {
                pagesettings = ((Page_Settings_Values)entry.Value).To_PageSettings();
            }
            else if (entry.Name == PROP_MEMBER)
            {
                page_prop_st = (Page_Prop_Setting_Struct)entry.Value;
            }
        }
    }

    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // Type.GetType("Mono.Runtime") is non-null only under Mono. Plain values are written only
        // there and only when settings exist; a null pagesettings goes under the old member name
        // and reads back as null.
        if (pagesettings != null && Type.GetType("Mono.Runtime") != null)
        {
            info.AddValue(PAGE_VALUES_MEMBER, new Page_Settings_Values(pagesettings));
        }
        else
        {
            info.AddValue(PAGE_SETTINGS_MEMBER, pagesettings);
        }
        // The layout struct is written in both cases, under its old member name.
        info.AddValue(PROP_MEMBER, page_prop_st);
    }
}
