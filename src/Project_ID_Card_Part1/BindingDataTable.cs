/*
 * Builds one table of card data from text files, with one column for each data-bound field shown
 * on the card's sides. Get_Binding_Table walks the controls of each required side panel. It keeps
 * visible text labels, pictures and barcodes that are marked as data-bound, and passes each one's
 * field name to Add_DataSet_in_Binding_Table. That method loads the file of the same name from the
 * DataSet folder under the startup path, one line per row, and records what it added in lists on
 * Form1.mainobj that the rest of the program shares. Fields are matched across sides by name, so
 * each file is loaded at most once per table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Holds only static helpers and no state of its own; all shared state lives on Form1.mainobj,
    /// so that object must exist before either method is called.
    /// </summary>
    class BindingDataTable
    {
        #region Decalre Functions in Class

        /// <summary>
        /// Returns the filled table, or null if any step throws, after logging the message.
        /// Required_no_of_sides picks the panels: 1 uses only Side_1, 2 or 3 also use Side_2 when
        /// it is not null, and exactly 4 uses all four panels. With 4, Side_3_Left and Side_4_Rite
        /// must be non-null, or the call throws and yields null.
        /// </summary>
        public static DataTable Get_Binding_Table(int Required_no_of_sides, Mypanel Side_1, Mypanel Side_2, Mypanel Side_3_Left, Mypanel Side_4_Rite)
        {
            try
            {
                #region Binding Table
                // Columns are appended in the order fields are first met, so Side_1 fields come
                // first and later sides only add names not seen yet.
                DataTable Binding_Table = new DataTable("Final_Table");
                #endregion

                #region First Side

                Control.ControlCollection cs_coll = Side_1.Controls;
                // Walks from the highest index down to 0, which fixes the column order within a
                // side; e.g. a collection of [label A, picture B], both bound with files present,
                // yields column B before column A.
                for (int i = cs_coll.Count - 1; i >= 0; i--)
                {
                    Control c1 = cs_coll[i];
                    // Hidden controls add nothing to the table.
                    if (Form1.mainobj.Check_Control_Is_Visible_Or_Not(c1) == false) //in case it is hidden 
                    {
                        continue;
                    }
                    // Controls for which this check returns true are left out of the table.
                    bool val = Form1.mainobj.Check_Control_Is_Allowd_To_Print_Or_Not(c1);
                    if (val == true)
                    {
                        continue;
                    }
                    // GetType() compares exact types, so a class derived from OrientedTextLabel,
                    // T_PicBox or BarCode_PicBox matches none of these branches and adds nothing.
                    if (c1.GetType() == typeof(OrientedTextLabel))
                    {
                        if ((c1 as OrientedTextLabel).DataSet == false)//reject static text 
                        {
                            continue;
                        }
                        string Dataset_name = (c1 as OrientedTextLabel).Datasetname;
                        // The result is ignored here; a text label only needs its column to exist.
                        Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                    }
                    if (c1.GetType() == typeof(T_PicBox))
                    {
                        //if pic is not dataset type continue loop
                        if ((c1 as T_PicBox).DataSet == false)
                        {
                            continue;
                        }
                        string Dataset_name = (c1 as T_PicBox).Dataset_Address;
                        // Only picture fields are tracked in used_IMG_Ser_array. A field already
                        // added earlier, even by a label or by a picture on another side, gives
                        // true again, so the same index can be recorded more than once.
                        bool val1 = Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                        // A true result can also mean the column already existed, so this
                        // picture's column is looked up by its field name.
                        if (val1)
                        {
                            // The column name is the trimmed field name.
                            Form1.mainobj.used_IMG_Ser_array.Add(Binding_Table.Columns.IndexOf(Dataset_name.Trim()));
                        }
                    }
                    if (c1.GetType() == typeof(BarCode_PicBox))
                    {
                        if ((c1 as BarCode_PicBox).BARCODE_DATASET == false)
                        {
                            continue;
                        }

                        // A barcode's field name is kept in BARCODE_DATASET_NAME rather than
                        // Datasetname; it gets a column but no entry in used_IMG_Ser_array.
                        string Dataset_name = (c1 as BarCode_PicBox).BARCODE_DATASET_NAME;
                        Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                    }
                }
                #endregion

                #region Second Side

                // The second panel is read for any side count above 1, but only if it was
                // supplied.
                if ((Required_no_of_sides > 1) && (Side_2 != null))
                {
                    cs_coll = Side_2.Controls;

                    for (int i = cs_coll.Count - 1; i >= 0; i--)
                    {
                        Control c1 = cs_coll[i];
                        if (Form1.mainobj.Check_Control_Is_Visible_Or_Not(c1) == false)//in case it is hidden 
                        {
                            continue;
                        }
                        bool val = Form1.mainobj.Check_Control_Is_Allowd_To_Print_Or_Not(c1);
                        if (val == true)
                        {
                            continue;
                        }
                        if (c1.GetType() == typeof(OrientedTextLabel))
                        {
                            if ((c1 as OrientedTextLabel).DataSet == false)//reject static text 
                            {
                                continue;
                            }

                            string Dataset_name = (c1 as OrientedTextLabel).Datasetname;

                            Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                        }
                        if (c1.GetType() == typeof(T_PicBox))
                        {
                            //if pic is not dataset type continue loop
                            if ((c1 as T_PicBox).DataSet == false)
                            {
                                continue;
                            }

                            string Dataset_name = (c1 as T_PicBox).Dataset_Address;

                            bool val1 = Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                            if (val1)
                            {
                                Form1.mainobj.used_IMG_Ser_array.Add(Binding_Table.Columns.IndexOf(Dataset_name.Trim()));
                            }
                        }
                        if (c1.GetType() == typeof(BarCode_PicBox))
                        {
                            if ((c1 as BarCode_PicBox).BARCODE_DATASET == false)
                            {
                                continue;
                            }
                            string Dataset_name = (c1 as BarCode_PicBox).BARCODE_DATASET_NAME;
                            Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                        }
                    }
                }
                #endregion

                #region Third Side
                // Only the exact value 4 brings in the left and right panels; a count of 3 behaves
                // like 2.
                if (Required_no_of_sides == 4)
                {
                    cs_coll = Side_3_Left.Controls;
                    for (int i = cs_coll.Count - 1; i >= 0; i--)
                    {
                        Control c1 = cs_coll[i];

                        if (Form1.mainobj.Check_Control_Is_Visible_Or_Not(c1) == false)//in case it is hidden 
                        {
                            continue;
                        }
                        bool val = Form1.mainobj.Check_Control_Is_Allowd_To_Print_Or_Not(c1);
                        if (val == true)
                        {
                            continue;
                        }
                        if (c1.GetType() == typeof(OrientedTextLabel))
                        {
                            if ((c1 as OrientedTextLabel).DataSet == false)//reject static text 
                            {
                                continue;
                            }
                            string Dataset_name = (c1 as OrientedTextLabel).Datasetname;

                           Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                        }
                        if (c1.GetType() == typeof(T_PicBox))
                        {
                            //if pic is not dataset type continue loop
                            if ((c1 as T_PicBox).DataSet == false)
                            {
                                continue;
                            }
                            string Dataset_name = (c1 as T_PicBox).Dataset_Address;

                            bool val1 = Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                            if (val1)
                            {
                                Form1.mainobj.used_IMG_Ser_array.Add(Binding_Table.Columns.IndexOf(Dataset_name.Trim()));
                            }
                        }
                        if (c1.GetType() == typeof(BarCode_PicBox))
                        {
                            if ((c1 as BarCode_PicBox).BARCODE_DATASET == false)
                            {
                                continue;
                            }
                            string Dataset_name = (c1 as BarCode_PicBox).BARCODE_DATASET_NAME;
                            Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                        }
                    }


                    // The right panel is filtered with the same rules as the other sides.
                    cs_coll = Side_4_Rite.Controls;
                    for (int i = cs_coll.Count - 1; i >= 0; i--)
                    {
                        Control c1 = cs_coll[i];

                        if (Form1.mainobj.Check_Control_Is_Visible_Or_Not(c1) == false)//in case it is hidden 
                        {
                            continue;
                        }
                        bool val = Form1.mainobj.Check_Control_Is_Allowd_To_Print_Or_Not(c1);
                        if (val == true)
                        {
                            continue;
                        }
                        if (c1.GetType() == typeof(OrientedTextLabel))
                        {
                            if ((c1 as OrientedTextLabel).DataSet == false)//reject static text 
                            {
                                continue;
                            }
                            string Dataset_name = (c1 as OrientedTextLabel).Datasetname;

                            Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                        }
                        if (c1.GetType() == typeof(T_PicBox))
                        {
                            //if pic is not dataset type continue loop
                            if ((c1 as T_PicBox).DataSet == false)
                            {
                                continue;
                            }
                            string Dataset_name = (c1 as T_PicBox).Dataset_Address;

                            bool val1 = Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                            if (val1)
                            {
                                Form1.mainobj.used_IMG_Ser_array.Add(Binding_Table.Columns.IndexOf(Dataset_name.Trim()));
                            }
                        }
                        if (c1.GetType() == typeof(BarCode_PicBox))
                        {
                            if ((c1 as BarCode_PicBox).BARCODE_DATASET == false)
                            {
                                continue;
                            }
                            string Dataset_name = (c1 as BarCode_PicBox).BARCODE_DATASET_NAME;
                            Add_DataSet_in_Binding_Table(Dataset_name, Binding_Table);
                        }
                    }
                }
                #endregion
                // If no field is bound, or none of the files exist, the table comes back with no
                // columns and no rows rather than null.
                return Binding_Table;
            }
            catch (Exception ex)
            {
                // The caller gets null here and must check for it before binding.
                Form1.mainobj.Message_Box_Log(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns false for a blank name, a missing file or any exception (a null name throws on
        /// Trim, which is logged). Returns true when the column exists afterwards, whether it was
        /// added now or before. The lists on Form1.mainobj change only when a new column is added.
        /// </summary>
        public static bool Add_DataSet_in_Binding_Table(string Dataset_name, DataTable Binding_Data_Table)
        {
            try
            {
                // Trimming makes " Name " and "Name" the same column and the same file name.
                Dataset_name = Dataset_name.Trim();
                if (Dataset_name.Length == 0)
                {
                    //means rejecting these static text and these are not to add in binding table
                    return false;
                }

                // An existing column skips the file read entirely, so a field used on several
                // sides is loaded only once.
                if (Binding_Data_Table.Columns.Contains(Dataset_name) == false)
                {
                    // The field name is used directly as the file name inside the DataSet folder
                    // next to the executable.
                    string Dataset_file = Application.StartupPath + @"\DataSet\" + Dataset_name;
                    if (File.Exists(Dataset_file) == false)//in these cases we are not required that clmn to add in table
                    {
                        return false;
                    }
                    // Read before the column is added, the current count equals the new column's
                    // index; e.g. with 2 columns already present, the new one gets index 2.
                    int Clmn_ser = Binding_Data_Table.Columns.Count;
                    Form1.mainobj.used_SER_In_Card.Add(Clmn_ser);

                    // With no type given, the column holds strings.
                    Binding_Data_Table.Columns.Add(Dataset_name);//binding table
                    StreamReader reader = new StreamReader(Dataset_file);
                    int Iter = 0;
                    // Line n of the file goes to row n, so columns from different files line up by
                    // line position. Example: a first file of 3 lines makes rows 0–2; a second
                    // file of 5 lines fills rows 0–2 and adds rows 3 and 4, whose first-column
                    // cells stay DBNull. A shorter file leaves its trailing cells DBNull.
                    while (reader.Peek() != -1)
                    {
                        string st = reader.ReadLine();
                        // An empty line is stored as an empty string and still takes up a row,
                        // keeping later lines aligned.
                        if (String.IsNullOrEmpty(st))
                        {
                            st = "";
                        }

                        try
                        {
                            // Each earlier pass leaves a row at its own index, so when this test
                            // fails the count equals Iter and the appended row lands exactly at
                            // index Iter.
                            if (Binding_Data_Table.Rows.Count > Iter)
                            {
                                Binding_Data_Table.Rows[Iter][Clmn_ser] = Convert.ToString(st);
                            }
                            else
                            {
                                Binding_Data_Table.Rows.Add();
                                Binding_Data_Table.Rows[Iter][Clmn_ser] = Convert.ToString(st);
                            }
                        }
                        catch (IndexOutOfRangeException)
                        {
                            Binding_Data_Table.Rows.Add();
                            Binding_Data_Table.Rows[Iter][Clmn_ser] = Convert.ToString(st);
                        }
                        Iter++;
                    }
                    // The reader is closed once the whole file has been read.
                    reader.Close();
                    reader = null;

                    // Records the loaded name in used_list_array, next to the index already added
                    // to used_SER_In_Card.
                    if (File.Exists(Dataset_file))
                    {
                        Form1.mainobj.used_list_array.Add(Dataset_name);
                    }
                }
                // Also reached when the column already existed, which is why a true result does
                // not mean a file was read.
                return true;
            }
            catch (Exception ex)
            {
                // The message is logged and false is returned.
                Form1.mainobj.Message_Box_Log(ex.Message);
                return false;
            }
        }
        #endregion
    }
}
