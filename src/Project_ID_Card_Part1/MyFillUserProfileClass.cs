/*
 * Shared, static store for the fill-user-profile fields of an ID card: ten text labels and one
 * photo box, each created with a fixed ID name and empty content. Other code reads and replaces
 * these fields directly, and the two flags record whether the profile and Excel binding are in
 * use. Reset_FillUserProfile_Values puts fresh empty objects in every field but leaves both flags
 * unchanged. The Get_ methods hand out new objects that carry the current ID, text or image, data
 * set and Excel binding, so a caller can keep them as a snapshot.
 */
namespace Project_ID_Card_Part1
{
    /// <summary>The "fill user profile" values of an ID card (name, title, company … photo), each with its binding, and whether they are in use.</summary>
    public static class MyFillUserProfileClass
    {
        public static bool FillUserProfileEnable;
        public static bool ExcelBinding;

        public static OrientedTextLabel FupName = New_Text("Fup_Name");
        public static OrientedTextLabel FupTitle = New_Text("Fup_Title");
        public static OrientedTextLabel FupCompanyName = New_Text("Fup_Company");
        public static OrientedTextLabel FupCompanySlogan = New_Text("Fup_CompanySlogan");
        public static OrientedTextLabel FupAddress = New_Text("Fup_Address");
        public static OrientedTextLabel FupPhoneNo = New_Text("Fup_PhoneNO");
        public static OrientedTextLabel FupFaxNo = New_Text("Fup_FaxNo");
        public static OrientedTextLabel FupEmailID = New_Text("Fup_EmailID");
        public static OrientedTextLabel FupWebsite = New_Text("Fup_Website");
        public static OrientedTextLabel FupUniqueNo = New_Text("Fup_UniqueNo");
        public static T_PicBox FupPhoto = New_Photo();

        /// <summary>
        /// Each label starts with its ID name and empty text; any other property keeps its
        /// OrientedTextLabel default.
        /// </summary>
        private static OrientedTextLabel New_Text(string id) { return new OrientedTextLabel { MyControl_IDname = id, Text = "" }; }
        private static T_PicBox New_Photo() { return new T_PicBox { MyControl_IDname = "Fup_Photo" }; }

        /// <summary>Clears every profile value and binding.</summary>
        public static void Reset_FillUserProfile_Values()
        {
            // Fields are replaced, not cleared in place, so any object taken from them earlier
            // keeps its old values.
            FupName = New_Text("Fup_Name"); FupTitle = New_Text("Fup_Title"); FupCompanyName = New_Text("Fup_Company");
            FupCompanySlogan = New_Text("Fup_CompanySlogan"); FupAddress = New_Text("Fup_Address"); FupPhoneNo = New_Text("Fup_PhoneNO");
            FupFaxNo = New_Text("Fup_FaxNo"); FupEmailID = New_Text("Fup_EmailID"); FupWebsite = New_Text("Fup_Website"); FupUniqueNo = New_Text("Fup_UniqueNo");
            FupPhoto = New_Photo();
        }

        // Copies of the current values, so a caller can keep them and put them back later.
        private static OrientedTextLabel Copy(OrientedTextLabel t)
        {
            // Only these six properties are carried over; anything else on the copy keeps its
            // constructor default.
            return new OrientedTextLabel { MyControl_IDname = t.MyControl_IDname, Text = t.Text, DataSet = t.DataSet, Datasetname = t.Datasetname,
                ExcelBinding = t.ExcelBinding, ExcelBinding_ColumnIndex = t.ExcelBinding_ColumnIndex };
        }
        /// <summary>
        /// Each call builds a new object, so setting a property on the result leaves the stored
        /// field unchanged.
        /// </summary>
        public static OrientedTextLabel Get_FupName() { return Copy(FupName); }
        public static OrientedTextLabel Get_FupTitle() { return Copy(FupTitle); }
        public static OrientedTextLabel Get_FupComapnyName() { return Copy(FupCompanyName); }
        public static OrientedTextLabel Get_FupComapnySlogan() { return Copy(FupCompanySlogan); }
        public static OrientedTextLabel Get_FupAddress() { return Copy(FupAddress); }
        public static OrientedTextLabel Get_FupPhoneNo() { return Copy(FupPhoneNo); }
        public static OrientedTextLabel Get_FupFaxNo() { return Copy(FupFaxNo); }
        public static OrientedTextLabel Get_FupEmailID() { return Copy(FupEmailID); }
        public static OrientedTextLabel Get_FupWebSite() { return Copy(FupWebsite); }
        public static OrientedTextLabel Get_FupUniqueNo() { return Copy(FupUniqueNo); }
        public static T_PicBox Get_FupPhoto()
        {
            // The ID is set to the fixed "Fup_Photo", the same one New_Photo uses, instead of
            // being read from FupPhoto.
            return new T_PicBox
            {
                MyControl_IDname = "Fup_Photo", Image_Location = FupPhoto.Image_Location, GRAPHIC_IMAGE_TEST = FupPhoto.GRAPHIC_IMAGE_TEST,
                A_GRAPHIC_IMAGE_ORG = FupPhoto.A_GRAPHIC_IMAGE_ORG, DataSet = FupPhoto.DataSet, Dataset_Address = FupPhoto.Dataset_Address,
                ExcelBinding = FupPhoto.ExcelBinding, ExcelBinding_ColumnIndex = FupPhoto.ExcelBinding_ColumnIndex
            };
        }
    }
}
