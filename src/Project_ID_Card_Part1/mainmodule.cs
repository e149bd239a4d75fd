using System.Linq;

namespace Project_ID_Card_Part1
{
    /// <summary>Module of barcode value rules: the validators of BarCode_PicBox, plus the DataBar Expanded check.</summary>
    internal static class mainmodule
    {
        public static bool Validation_for_numeric(string s) { return BarCode_PicBox.Validation_for_numeric(s); }
        public static bool Validation_for_Codabar(string s) { return BarCode_PicBox.Validation_for_Codabar(s); }
        public static bool Validation_for_Code39(string s) { return BarCode_PicBox.Validation_for_Code39(s); }
        public static bool Validation_for_Code93(string s) { return BarCode_PicBox.Validation_for_Code93(s); }
        public static bool Validation_for_Code128A(string s) { return BarCode_PicBox.Validation_for_Code128A(s); }
        public static bool Validation_for_Code128B(string s) { return BarCode_PicBox.Validation_for_Code128B(s); }
        public static bool validation_for_code11(string s) { return BarCode_PicBox.validation_for_code11(s); }
        public static bool IsValueNumeric(string s) { return BarCode_PicBox.IsValueNumeric(s); }
        public static bool IsValueMICR(string s) { return BarCode_PicBox.IsValueMICR(s); }

        // Characters a GS1 DataBar Expanded symbol can carry (GS1 character set plus space).
        const string DatabarExpandedChars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz !\"%&'()*+,-./:;<=>?_";

        /// <summary>True when the value can NOT be encoded in DataBar Expanded: a character outside its set, or more
        /// than its capacity of 74 digits, or 41 characters once the value holds anything but digits.</summary>
        public static bool IsValueForDatabarExpended(string s)
        {
            if (s.Any(ch => DatabarExpandedChars.IndexOf(ch) < 0)) return true;
            return s.Length > (IsValueNumeric(s) ? 74 : 41);
        }
    }
}
