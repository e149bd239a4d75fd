/*
 * Starts the application: Main prepares the process by putting a native library folder on PATH,
 * making '.' the decimal separator and enabling visual styles, then fills the static name and
 * activation-key fields. It then opens the main Form1 directly in demo mode, or else after a key
 * check. The activation methods read a stored value from the registry and check it, either with
 * Check_And_Validate_KEY or by comparing it with a machine ID. On success they open Form1 with the
 * first command-line argument or an empty string, and otherwise an activation form.
 * FileAssociation is a plain holder of four strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
namespace Project_ID_Card_Part1
{
    static class Program
    {

        /// <summary>
        /// Main fills these static fields before any Application.Run call, so a form that reads
        /// them sees the final values.
        /// </summary>
        static public string SOFTWARE_NAME = "";
        static public bool   It_Is_DEMO_OK = false;
        static public string Registry_NAME = "";

        /// <summary>
        /// Each entry is compared with its dashes and spaces removed and with case ignored; the
        /// list order decides which entry wins when more than one would match.
        /// </summary>
        static public List<string> Activation_KEYS = new List<string>();  
        /// <summary>
        /// Holds the list entry, in its original dashed form, that the last successful
        /// Check_And_Validate_KEY call matched; it is left unchanged when nothing matches.
        /// </summary>
        static public string MATCH_FINAL_KEY = "";
        static public bool USE_BATCH_IN_SOFTWARE = false;
        /// <summary>
        /// The native functions are resolved when first called, so a missing library only throws at
        /// that point, inside the online activation path's registry catch.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("GetFLinfo.dll")]
        static extern string Find_Machine_ID_Fun();

        [System.Runtime.InteropServices.DllImport("GetFLinfo.dll")]
        static extern string Encode_to_base_64_Fun(string value);

        [System.Runtime.InteropServices.DllImport("GetFLinfo.dll")]
        static extern string Decode_from_base_64_Fun(string value);        
        

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                //---------------------------------------------------------
                //Demo Version

                //--- if it_demo_ok = true then software will run as DEMO
                //--- if it_demo_ok = false then software will run NORMAL & ACTIVATED
                It_Is_DEMO_OK = true;

                // The folder is relative to the executable folder, not the current directory. The
                // PATH change affects only this process and the processes it starts.
                string pathss = Application.StartupPath + "\\Open_CV";
                // The folder is appended at the end, so folders already on PATH are searched first
                // when a native library is loaded by name.
                System.Environment.SetEnvironmentVariable("PATH", System.Environment.GetEnvironmentVariable("PATH") + ";" + pathss);

                //To Set Comma or Dot as Decimal sepration of float and double
                System.Globalization.CultureInfo customCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();

                // Only the separator changes and the culture's other settings stay as they are:
                // under a culture that uses a comma, 2.5 now formats as "2.5" on this thread, and
                // "2.5" parses as two and a half.
                customCulture.NumberFormat.NumberDecimalSeparator = ".";
                System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;

                // Both calls must run before the first window is created, which is why they come
                // ahead of every Application.Run below.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                SOFTWARE_NAME = "ELTETIX Wedding Card Designing Software";
                // The list is cleared first, so it holds just the entries added below, in this
                // order.
                Activation_KEYS.Clear();
                Registry_NAME="Drpuweddingcard";

                Activation_KEYS.Add("XXXX-XXXX-XXXX-0001");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0002");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0003");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0004");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0005");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0006");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0007");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0008");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0009");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0010");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0011");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0012");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0013");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0014");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0015");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0016");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0017");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0018");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0019");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0020");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0021");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0022");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0023");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0024");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0025");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0026");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0027");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0028");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0029");
                Activation_KEYS.Add("XXXX-XXXX-XXXX-0030");


                // Demo mode opens Form1 with no key check and no file association; otherwise the
                // stored key decides between Form1 and the Activation form.
                if (It_Is_DEMO_OK == true)
                {
                    SOFTWARE_NAME = SOFTWARE_NAME + " (Demo)";
                    DEMO_Version_NO_Activation(args);
                }
                else
                {
                    //----- OFFLINE ACTIVATION
                    {
                        Full_Version_With_Manual_Activation(args);
                    }
                }//else
            }//-- END TRY 
            catch (Exception ex)
            {

                // The launch methods catch their own exceptions, so this handler mostly sees
                // failures from the setup steps above. Only an exact, case-sensitive match on this
                // message text opens the regional settings form; any other message is shown in a
                // box.
                string val_REGIONAL = "Input string was not in a correct format.";
                if (ex.Message == val_REGIONAL)
                {
                    Application.Run(new Regional_Sett_MSG());
                }
                else
                {
                    MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                }
            }//END CATCH
        }//End MAIN




        /// <summary>
        /// Removes dashes and spaces from the input, then tests each list entry, cleaned the same
        /// way, as a case-insensitive substring of the input, so extra characters around a key
        /// still match. Example: "xxxx xxxx xxxx 0007" becomes "xxxxxxxxxxxx0007", fails entries
        /// 0001 to 0006 and matches index 6, so MATCH_FINAL_KEY becomes "XXXX-XXXX-XXXX-0007". A
        /// null key throws inside the try, which shows the message and returns false.
        /// </summary>
        public static bool Check_And_Validate_KEY(string passed_Key)
        {
            bool val_return = false;
            try
            {
                passed_Key = passed_Key.Replace("-", "");
                passed_Key = passed_Key.Replace(" ", "");
                passed_Key = passed_Key.Trim();

                int counter = 0;

                foreach (string ss in Program.Activation_KEYS)
                {
                    string Main_File = ss;
                    Main_File = Main_File.Replace("-", "");
                    Main_File = Main_File.Replace(" ", "");
                    Main_File = Main_File.Trim();

                    if (passed_Key.IndexOf(Main_File, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // counter follows the foreach position, so the original dashed entry is
                        // stored rather than the cleaned copy.
                        MATCH_FINAL_KEY = Activation_KEYS[counter];
                        val_return = true;
                        break;
                    }//end if 
                    counter++;
                }//end foreach
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information); 

            }
            return val_return;
        }//End CHECK




        /// <summary>
        /// Reads the saved "Key" value through ModifyRegistry; a null, blank or non-matching value
        /// opens the Activation form instead of Form1. File associations are set only on a plain
        /// launch with no arguments, and a failure there is caught inside Fill_Asociation, so Form1
        /// still starts.
        /// </summary>
        static void Full_Version_With_Manual_Activation(string[] args)
        {
            try
            {
                string Prev_Key_String = ModifyRegistry.Read("Key");

                if ((Prev_Key_String != null) && (Prev_Key_String.Trim().Length > 0))
                {
                    bool retrun_value = Check_And_Validate_KEY(Prev_Key_String);
                    if (retrun_value == true)
                    {
                        if (args.Length == 0)
                        {
                             Fill_Asociation();
                            Application.Run(new Form1(""));
                        }
                        else
                        {
                            // args[0] is passed on unchanged, since Convert.ToString on a string
                            // returns that same string.
                            Application.Run(new Form1(System.Convert.ToString(args[0])));
                        }

                    }
                    else
                    {
                        Application.Run(new Activation());
                    } //end if 
                }
                else
                {
                    Application.Run(new Activation());
                }


            }//End try
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information); 

            }

        }//End Full_Version_With_Manual_Activation


        /// <summary>
        /// Opens the SOFTWARE subkey named by Registry_NAME under HKEY_CURRENT_USER read-only and
        /// reads its ActID value. If that value, after passing through Decode_from_base_64_Fun,
        /// contains the ID from Find_Machine_ID_Fun, Form1 opens; otherwise the online
        /// Activation_Form opens. A missing subkey also leads to Activation_Form, and a missing
        /// value is treated as empty.
        /// </summary>
        static void Full_Version_With_ONLINE_Activation_METHOD(string[] args)
        {
            try
            {

                string str_Name = "ActID";
                try
                {
                    string subkey0 = "SOFTWARE\\" + Registry_NAME;
                    Microsoft.Win32.RegistryKey key1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subkey0);
                    if (key1 != null)
                    {
                       
                        string Machine_ID_s = Find_Machine_ID_Fun();
                        // The cast throws InvalidCastException when ActID is stored as a
                        // non-string type such as a DWORD; the inner catch reports it under the
                        // "Registry Catch Exception" caption and no form opens.
                        string Name_Val = (string)key1.GetValue(str_Name);
                        if (Name_Val == null)
                        {
                            Name_Val = "";
                        }
                        String Name_Val_nw = Name_Val.Trim();
                        String Name_Val1 = "";
                        if (Name_Val_nw.Length == 0)
                        {
                            Name_Val1 = "";
                        }
                        else
                        {
                            Name_Val1 = Name_Val_nw;
                        }

                        string Name_Val3 = Decode_from_base_64_Fun(Name_Val1);

                        // IndexOf without a comparison argument is culture-sensitive and
                        // case-sensitive, and the machine ID counts as found at any position
                        // inside the value.
                        if (Name_Val3.IndexOf(Machine_ID_s) >= 0)
                        {
                            if (args.Length == 0)
                            {
                                Fill_Asociation();
                                Application.Run(new Form1(""));
                            }
                            else
                            {
                                Application.Run(new Form1(System.Convert.ToString(args[0])));
                            }

                        }
                        else
                        {
                            //FORM LAUNCH
                            Application.Run(new Online_Activation.Activation_Form());
                        }

                        //End of key1 ==null
                    }//if(key != null)
                    else
                    {
                        Application.Run(new Online_Activation.Activation_Form());
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "Registry Catch Exception");
                }//---- end CATCH


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information); 

            }

        }//End Full_Version_With_ONLINE_Activation_METHOD




        /// <summary>
        /// Skips registry reads and file association and opens Form1 directly, with the first
        /// argument or an empty string.
        /// </summary>
        static void DEMO_Version_NO_Activation(string[] args)
        {
            try
            {
                if (args.Length == 0)
                {
                    Application.Run(new Form1(""));
                }
                else
                {
                    Application.Run(new Form1(System.Convert.ToString(args[0])));
                }//end else 


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information); 

            }

        }//End DEMO_Version_NO_Activation



        /// <summary>
        /// Calls FileAssociations.EnsureAssociationsSet, then registers the .wdr extension to this
        /// executable, using File.ico from the startup folder as its icon and the executable's file
        /// name in the open-with list. Any exception is shown in a message box and swallowed, so
        /// the caller goes on to open Form1.
        /// </summary>
        public static void Fill_Asociation()
        {

            try
            {
                FileAssociations.EnsureAssociationsSet();

                string fileIconLocation = Application.StartupPath + @"\File.ico";
                string AppPath = Application.ExecutablePath;
                string AppName = Path.GetFileName(AppPath);

                Associations.AF_FileAssociator fa = new Associations.AF_FileAssociator(".wdr");
                fa.Create("ELTETIX Wedding Card Designer",
                          "Log File for ELTETIX Wedding Card Designer",
                      new Associations.ProgramIcon(fileIconLocation),
                      new Associations.ExecApplication(AppPath),
                      new Associations.OpenWithList(new String[] { AppName }));

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }

        } //end function 






    }//end class 


    /// <summary>
    /// Plain holder for one file-type registration: an extension, a ProgId, a description and an
    /// executable path, each a settable string with no checks and null until assigned.
    /// </summary>
    public class FileAssociation
    {

        string strExtension;
        string strProgId;
        string strFileTypeDescription;
        string strExecutableFilePath;
        public string Extension
        {
            set { this.strExtension = value; }
            get { return this.strExtension; }
        }
        public string ProgId
        {
            set { this.strProgId = value; }
            get { return this.strProgId; }
        }
        public string FileTypeDescription
        {
            set { this.strFileTypeDescription = value; }
            get { return this.strFileTypeDescription; }
        }
        public string ExecutableFilePath
        {
            set { this.strExecutableFilePath = value; }
            get { return this.strExecutableFilePath; }
        }


    }
}//end name space
