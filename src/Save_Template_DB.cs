/*
 * Wraps one card template's settings in a serializable class, so the whole template can be
 * serialized as a single object.
 */
using System;

[Serializable]
public class Save_Template_DB
{
    [Serializable]
    public struct Template_Struct
    {
        public string template_file_path;
        public System.Drawing.Bitmap front_image;
        public System.Drawing.Bitmap back_image;
        public bool VERTICAL;
        public Project_ID_Card_Part1.PRESET MyCard_Preset;
        public Project_ID_Card_Part1.CARD_CATEGORY MyCard_Category;
        public string MyCard_Category_SubType;
        public float MyCard_Height;
        public float MyCard_Width;
        public string Invitation_type_Str;
    }

    Template_Struct temp_prop_st;
    public Template_Struct MyStruct
    {
        get
        {
            // Template_Struct is a value type, so this getter returns a copy; to change a field,
            // modify a copy and assign the whole struct back through the setter.
            return temp_prop_st;
        }
        set
        {
            temp_prop_st = value;
        }
    }
    public Save_Template_DB(Template_Struct temp_struct)
    {
        temp_prop_st = temp_struct;
    }
}
