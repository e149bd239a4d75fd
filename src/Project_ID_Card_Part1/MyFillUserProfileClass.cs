using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>The "fill user profile" values of an ID card (name, title, company … photo) and whether they are in use.</summary>
    public static class MyFillUserProfileClass
    {
        public static bool FillUserProfileEnable;
        public static bool ExcelBinding;

        public static TextBox FupName = new TextBox();
        public static TextBox FupTitle = new TextBox();
        public static TextBox FupCompanyName = new TextBox();
        public static TextBox FupCompanySlogan = new TextBox();
        public static TextBox FupAddress = new TextBox();
        public static TextBox FupPhoneNo = new TextBox();
        public static TextBox FupFaxNo = new TextBox();
        public static TextBox FupEmailID = new TextBox();
        public static TextBox FupWebsite = new TextBox();
        public static TextBox FupUniqueNo = new TextBox();
        public static T_PicBox FupPhoto = new T_PicBox();

        /// <summary>Clears every profile value.</summary>
        public static void Reset_FillUserProfile_Values()
        {
            foreach (TextBox t in new[] { FupName, FupTitle, FupCompanyName, FupCompanySlogan, FupAddress, FupPhoneNo, FupFaxNo, FupEmailID, FupWebsite, FupUniqueNo })
                t.Text = "";
            FupPhoto = new T_PicBox();
        }

        // Copies of the current values, so a caller can keep them and put them back later.
        private static TextBox Copy(TextBox t) { return new TextBox { Name = t.Name, Text = t.Text }; }
        public static TextBox Get_FupName() { return Copy(FupName); }
        public static TextBox Get_FupTitle() { return Copy(FupTitle); }
        public static TextBox Get_FupComapnyName() { return Copy(FupCompanyName); }
        public static TextBox Get_FupComapnySlogan() { return Copy(FupCompanySlogan); }
        public static TextBox Get_FupAddress() { return Copy(FupAddress); }
        public static TextBox Get_FupPhoneNo() { return Copy(FupPhoneNo); }
        public static TextBox Get_FupFaxNo() { return Copy(FupFaxNo); }
        public static TextBox Get_FupEmailID() { return Copy(FupEmailID); }
        public static TextBox Get_FupWebSite() { return Copy(FupWebsite); }
        public static TextBox Get_FupUniqueNo() { return Copy(FupUniqueNo); }
        public static T_PicBox Get_FupPhoto()
        {
            return new T_PicBox
            {
                Image_Location = FupPhoto.Image_Location, GRAPHIC_IMAGE_TEST = FupPhoto.GRAPHIC_IMAGE_TEST, A_GRAPHIC_IMAGE_ORG = FupPhoto.A_GRAPHIC_IMAGE_ORG,
                DataSet = FupPhoto.DataSet, Dataset_Address = FupPhoto.Dataset_Address, ExcelBinding = FupPhoto.ExcelBinding,
                ExcelBinding_ColumnIndex = FupPhoto.ExcelBinding_ColumnIndex
            };
        }
    }
}
