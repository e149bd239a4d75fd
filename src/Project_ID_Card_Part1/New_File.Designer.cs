#pragma warning disable 1591

namespace Project_ID_Card_Part1 {
    
    
    /// <summary>
    ///New_File 的 Forms 设计器类
    ///</summary>
    public partial class New_File : global::System.Windows.Forms.Form {
        public static New_File mywizard = null;
    }
}

#pragma warning restore 1591
