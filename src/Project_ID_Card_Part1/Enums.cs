using System;

namespace Project_ID_Card_Part1
{
    /// <summary>Kind of card stock; stored by name in designs.</summary>
    public enum CARD_CATEGORY { PVC_Card, Paper_Slip }

    /// <summary>Fold type of a card: how many sides it has and how they open (order = sides combo).</summary>
    public enum Card_Orientation { Only_Front, HalfSide, HalfTop, QuaterSide, QuaterTop }

    /// <summary>Fill of a logo/shape; 0 means no fill.</summary>
    public enum Fillstyle { None = 0, Solid = 1, Gradient = 2, Hatsh_Style = 3, NONE = None }

    /// <summary>Outline of a text element.</summary>
    public enum Lable_Shape { Reactangle, Rounded_Rectangle, Ellips }

    /// <summary>Direction of a line element.</summary>
    public enum Line_Orientation { Horizontal, Vertical, Diagonoal_Down, Diagonal_Up }

    /// <summary>Card size preset; index 2 is the custom size in every combo.</summary>
    public enum PRESET { HORIZONTAL, VERTICAL, CUSTOM }

    /// <summary>How the main window was opened; stored in designs.</summary>
    public enum StartPage_Option { Normal, OpenFile, SingleLiveMode, Template, Template_Mode, Wizard, MyCard, ExcelMode, GroupLiveMode }

    /// <summary>Background fill mode of a card side.</summary>
    public enum MODE_FILLPATTERN { SOLID_COLOR, GRADIENT, STYLE, IMAGE }

    /// <summary>Direction in which a side's watermark text is drawn.</summary>
    public enum WATERMARK_ALLINGMENT { Horizontal, Vertical, Diagonal }

    /// <summary>Where a bound value comes from (same values as Form1.FillUserProfile_SourceMode).</summary>
    public enum Data_SourceMode { Manual, Series, Excel }

    /// <summary>Layout of a side's background image.</summary>
    public enum Mycard_BG_Image_Style { None, Tile, Center, Stretch, Zoom }
}

namespace TranspControl
{
    /// <summary>Fill of a shape element; same order as Project_ID_Card_Part1.Fillstyle.</summary>
    public enum Fillstyle { None = 0, Solid = 1, Gradient = 2, Hatsh_Style = 3 }
}
