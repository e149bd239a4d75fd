/*
 * Static helpers for the card designer. They open links and a prefilled support mail with several
 * browser fallbacks, read single lines from text files under the application's DataSet folder,
 * read a cell from a bound DataTable, and probe whether an image loads or a file name can be
 * created. Others attach PickBox handlers to a panel's children, rescale child positions when a
 * panel is resized, and order controls by TabIndex. Most methods catch their own exceptions,
 * report the message through Form1.mainobj.Message_Box_Log, and return an empty string or false
 * instead of throwing.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Project_ID_Card_Part1
{
    class MyFunctions
    {
        /// <summary>
        /// Reads the default value of the HTTP open command in HKEY_CLASSES_ROOT, falling back to
        /// the per-user http UrlAssociations key, and reduces it to a bare executable path. Returns
        /// an empty string when neither key exists or any step throws.
        /// </summary>
        private static string GetStandardBrowserPath()
        {
            string browserPath = string.Empty;
            RegistryKey browserKey = null;
            try
            {
                browserKey = Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);
                if (browserKey == null)
                {
                    browserKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http", false);
                }
                if (browserKey != null)
                {
                    // GetValue(null) reads the key's default value. Lowercasing and removing
                    // quotes turns "C:\Apps\browser.exe" -url "%1" into c:\apps\browser.exe -url
                    // %1. If the default value is missing, the null cast makes ToLower throw and
                    // the catch returns empty.
                    browserPath = ((string)browserKey.GetValue(null)).ToLower().Replace("\"", "");
                    if (!browserPath.EndsWith("exe"))
                    {//获取exe应用程序的完整路径
                        // Cuts just after the last ".exe", so the example above becomes
                        // c:\apps\browser.exe with its arguments dropped.
                        browserPath = browserPath.Substring(0, browserPath.LastIndexOf(".exe") + 4);
                    }
                    browserKey.Close();
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return string.Empty;
            }

            return browserPath;
        }
        /// <summary>
        /// To Open any Weblink 
        /// </summary>
        public static void Open_Link(string Link_Address)
        {
            // Hands the link straight to the shell first, which opens it with whatever handler is
            // registered. The browser path is looked up beforehand only so the catch block can
            // retry with it. On failure it tries, in order, the registered browser with the link
            // as argument, then IExplore.exe, then explorer.exe. It logs each error and stops at
            // the first start that does not throw.
            string url = Link_Address;
            string appName = "";
            string stdPath = "";
            try
            {
                stdPath = GetStandardBrowserPath();
                appName = Path.GetFileName(stdPath);
                if (string.IsNullOrEmpty(stdPath))
                {
                    Process.Start(url);
                    return;
                }
                Process.Start(url); //Success
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                try
                {
                    Process.Start(stdPath, url);
                    return;
                }
                catch (Exception ex2)
                {
                    Form1.mainobj.Message_Box_Log(ex2.Message);
                }
                try
                {
                    Process.Start("IExplore.exe", url);
                    return;
                }
                catch (Exception ex3)
                {
                    Form1.mainobj.Message_Box_Log(ex3.Message);
                }
                try
                {
                    Process.Start("explorer.exe", url);
                    return;
                }
                catch (Exception ex4)
                {
                    Form1.mainobj.Message_Box_Log(ex4.Message);
                }
            }
        }
        /// <summary>
        /// To Support the Software.
        /// </summary>
        public static void Open_Support()
        {
            try
            {
                // Builds a mailto link with subject and body as query parameters and opens it
                // through Open_Link, so the user's mail handler composes the message.
                string softname = Program.SOFTWARE_NAME;
                // An ampersand would end the subject parameter early, so it is spelled out before
                // the name is placed in the query.
                softname = softname.Replace("&", "and");
                string mailto = "mailto:support@vendor.example?&subject=" + softname + " Question";
                mailto += "&body=Dear Customer Support,%0A%0AI am having difficulties in using " + softname;
                if (Program.It_Is_DEMO_OK)
                {
                    mailto += "%0A%0ADemo Version : 11.3.1.6";
                }
                else
                {
                    mailto += "%0A%0AVersion : 11.3.1.6";
                }
                // Percent-encodes only line breaks, spaces and double quotes. For a name "Card &
                // Badge" the subject becomes Card%20and%20Badge%20Question. Other reserved
                // characters pass through unchanged.
                mailto = mailto.Replace("\r\n", "%0A");
                mailto = mailto.Replace(" ", "%20");
                mailto = mailto.Replace("\"", "%22");
                mailto = mailto.Trim();
                Open_Link(mailto);

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Get values Format.  2010-01-01
        /// </summary>
        public static string Getdate(string Format)
        {
            // Formats the current local time with a .NET pattern; "yyyy-MM-dd" gives a four-digit
            // year, then month and day. An invalid pattern throws FormatException to the caller,
            // since nothing is caught here.
            string a = DateTime.Now.ToString(Format);
            return (a);
        }
        /// <summary>
        /// Get values Format. 01-15-21
        /// </summary>
        public static string GetTime(string Format)
        {
            // Identical to Getdate. Only the pattern passed in decides whether a date or a time is
            // produced, for example "HH-mm-ss".
            string a = DateTime.Now.ToString(Format);
            return (a);
        }
        /// <summary>
        /// To get Column values of particular index of Array.
        /// </summary>
        public static string Get_INDEX_Row_Value_Of_Dataset(string Dataset, int row_index)
        {
            // Returns the zero-based row_index line of a text file under StartupPath\DataSet, or
            // an empty string when the file is absent or has too few lines. For a three-line file,
            // index 1 stops after the second read with rr at 2 and returns that line. Index 5
            // reads all lines, leaves rr at 3, and the check below blanks the result. A negative
            // index never matches, so the loop ends on the last line and returns it.
            try
            {
                Dataset = Application.StartupPath + "\\DataSet\\" + Dataset;
                if (!File.Exists(Dataset))
                {
                    return (string.Empty);
                }
                StreamReader streamReader = new StreamReader(Dataset);
                string myKey = "";
                {
                    int rr = 0;
                    myKey = "";
                    while (streamReader.Peek() != -1)
                    {
                        myKey = streamReader.ReadLine();
                        if (rr == row_index)
                        {
                            rr++;
                            break;
                        }

                        rr++;
                    }
                    // rr counts the lines read, so rr not exceeding row_index means the requested
                    // line was never reached. An empty file with index 0 also lands here.
                    if (rr <= row_index)
                    {
                        myKey = "";
                    }

                    streamReader.Dispose();
                    streamReader = null;
                }
                return (myKey);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return (string.Empty);
            }

        }
        /// <summary>
        /// To Get Column values of First Index of Array.
        /// </summary>
        public static string Get_First_Value_Of_Dataset(string Dataset)
        {
            // Returns the first line of the named DataSet file, or an empty string if the file is
            // absent. For an existing empty file ReadLine yields null, which is returned as is.
            try
            {
                Dataset = Application.StartupPath + "\\DataSet\\" + Dataset;
                if (!File.Exists(Dataset))
                {
                    return (string.Empty);
                }
                StreamReader streamReader = new StreamReader(Dataset);
                Dataset = streamReader.ReadLine();
                streamReader.Dispose();
                streamReader = null;
                return (Dataset);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return (string.Empty);
            }
        }
        /// <summary>
        /// To Get Data values of Series.
        /// </summary>
        public static string Get_Batch_Series_Columns_Value(DataTable Binding_Ds_Table, int row_num, int col_index)
        {

            // Reads one cell as text from the bound table. Row -1 is treated as row 0, and column
            // -1 gives an empty string. A row past the end, a null table, or a table without
            // columns also gives an empty string. An out-of-range column throws, and the catch
            // logs it and returns empty.
            try
            {
                if ((Binding_Ds_Table != null) && (Binding_Ds_Table.Columns.Count > 0))
                {
                    if (row_num == -1)
                    {
                        row_num = 0;
                    }
                    if (col_index == -1)
                    {
                        return ("");
                    }
                    if ((row_num >= Binding_Ds_Table.Rows.Count))
                    {
                        return ("");
                    }
                    else
                    {
                        return (Convert.ToString(Binding_Ds_Table.Rows[row_num][col_index]));
                    }
                }
                return (""); ;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return (string.Empty);
            }
        }
        /// <summary>
        /// To Check Specified Image path is correct or not.
        /// </summary>
        public static bool Check_Image_Correct_or_Not(string Image_path)
        {
            // The image counts as correct only if Form1.mainobj.Load_Image_From_File returns
            // without throwing and the result can be disposed. A null result fails at Dispose and
            // also yields false. The loaded image is disposed at once, since only success matters.
            try
            {
                Image RETURN_IMAGE = Form1.mainobj.Load_Image_From_File(Image_path, false, false, false, false, "T");
                RETURN_IMAGE.Dispose();
                RETURN_IMAGE = null;
                return (true);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return (false);
            }
        }

        /// <summary>
        /// Add Lock_Handler to all control on Specified Side
        /// </summary>
        public static void ADD_LOCK_HANDLER(PickBox pb, Mypanel MySide)
        {

            // Locks every direct child except those whose exact runtime type is Label; a subclass
            // of Label passes this check and is locked. An exception for one child is logged and
            // the loop goes on with the rest.
            foreach (Control item in MySide.Controls)
            {
                try
                {
                    if (item.GetType() != typeof(Label))
                    {
                        pb.Lck_Cntrl(item);
                    }
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }
        }
        /// <summary>
        /// Add Picbox Handler to all control on Specified Side
        /// </summary>
        public static void ADD_HANDLER(PickBox pb, Mypanel MySide)
        {
            // For each non-Label child, reads the LOCKED flag of the seven listed control types. A
            // set flag sends the control to Lck_Cntrl; otherwise it goes to WireControl. Type
            // tests are exact, so a subclass of those types is treated as unlocked and wired.
            bool LOCKED;
            foreach (Control item in MySide.Controls)
            {
                try
                {
                    // LOCKED is reset for each item so one locked control does not carry its state
                    // to the next.
                    LOCKED = false;
                    if (item.GetType() != typeof(Label))
                    {
                        if (item.GetType() == typeof(OrientedTextLabel))
                        {
                            if (((OrientedTextLabel)item).LOCKED)
                            {
                                LOCKED = true;
                            }
                        }
                        if (item.GetType() == typeof(T_PicBox))
                        {
                            if (((T_PicBox)item).LOCKED)
                            {
                                LOCKED = true;
                            }
                        }
                        if (item.GetType() == typeof(BarCode_PicBox))
                        {
                            if (((BarCode_PicBox)item).LOCKED)
                            {
                                LOCKED = true;
                            }
                        }
                        if (item.GetType() == typeof(TranspControl.TranspControl))
                        {
                            if (((TranspControl.TranspControl)item).LOCKED)
                            {
                                LOCKED = true;
                            }
                        }
                        if (item.GetType() == typeof(Logo_Control))
                        {
                            if (((Logo_Control)item).LOCKED)
                            {
                                LOCKED = true;
                            }
                        }

                        if (item.GetType() == typeof(LineControl))
                        {
                            if (((LineControl)item).LOCKED)
                            {
                                LOCKED = true;
                            }
                        }
                        if (item.GetType() == typeof(Signature_Control))
                        {
                            if (((Signature_Control)item).LOCKED)
                            {
                                LOCKED = true;
                            }
                        }

                        if (item != null && item.GetType() != typeof(Label))
                        {
                            if (LOCKED)
                            {
                                pb.Lck_Cntrl(item);
                            }
                            else
                            {
                                pb.WireControl(item);
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }
        }
        /// <summary>
        /// To Check File is create or not on the specified path.
        /// </summary>
        public static bool Check_ValidFileName(string File_name)
        {
            // Tests a name by creating the file and then deleting it through
            // Form1.mainobj.Delete_File. An existing file is left untouched and counts as valid.
            // Only exceptions whose messages contain one of the three phrases below return false,
            // so any other failure, such as a permission error, still returns true.
            bool goodfilename = true;

            try
            {
                // Create a temporary file that has the specified name.
                // An exception is thrown if the name is not valid.
                if (!File.Exists(File_name))
                {
                    FileStream fs = File.Create(File_name);
                    // Close and delete the file.
                    fs.Close();
                    Form1.mainobj.Delete_File(File_name);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Illegal characters in path"))
                {
                    return (false);
                }

                if (ex.Message.Contains("not supported"))
                {
                    return (false);
                }
                if (ex.Message.Contains("Could not find a part of the path"))
                {
                    return (false);
                }
            }
            return (goodfilename);
        }
        /// <summary>
        /// To Change Size of Card and reposition its Controls.
        /// </summary>
        public static Panel Change_Size_of_Control_and_its_Child(Panel Mypanel, Size NewSize)
        {
            // Resizes the panel and moves each non-Label child by the same percentage the panel
            // grew or shrank; child sizes stay the same. Going from width 200 to 300 gives wperc
            // 50, so a child at X 40 moves to 40 + 20 = 60. Shrinking to 100 gives -50 and moves
            // it to 20.
            Size oldsize = Mypanel.Size;
            Mypanel.Size = NewSize;
            float wperc = (float)((NewSize.Width - oldsize.Width) * 100) / (float)oldsize.Width;
            float hperc = (float)((NewSize.Height - oldsize.Height) * 100) / (float)oldsize.Height;
            foreach (Control item in Mypanel.Controls)
            {
                if (item.GetType() == typeof(Label)) { ;; }
                else
                    item.Location = new Point(item.Location.X + (int)((float)(item.Location.X * wperc) / 100.0F), item.Location.Y + (int)((float)(item.Location.Y * hperc) / 100.0F));
            }
            return (Mypanel);
        }

        /// <summary>
        /// To Compare Controls by Index.
        /// </summary>
        public static int CompareDinosByLength(Control x, Control y)
        {
            // Comparison suited to List<Control>.Sort. Controls with TabIndex 0 sort first, two
            // zeros compare equal, and all others order by ascending TabIndex.
            if (x.TabIndex == 0)
            {
                if (y.TabIndex == 0)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y.TabIndex == 0)
                {
                    return 1;
                }
                else
                {
                    int retval = x.TabIndex.CompareTo(y.TabIndex);

                    if (retval != 0)
                    {
                        return retval;
                    }
                    else
                    {
                        return x.TabIndex.CompareTo(y.TabIndex);
                    }
                }
            }
        }

    }
}
