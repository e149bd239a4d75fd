using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Registers the .wdr design files for the current user, using the FileAssociation holder.
    /// </summary>
    public static class FileAssociations
    {
        [DllImport("shell32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern void SHChangeNotify(uint wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);

        private const uint SHCNE_ASSOCCHANGED = 0x8000000;
        private const uint SHCNF_FLUSH = 0x1000;

        /// <summary>
        /// Writes the extension, its file type and the open command under HKCU\Software\Classes.
        /// The shell is told only when a value really changed.
        /// </summary>
        public static void EnsureAssociationsSet()
        {
            FileAssociation association = new FileAssociation();
            association.Extension = ".wdr";
            association.ProgId = "ELTETIX Wedding Card Designer";
            association.FileTypeDescription = "Log File for ELTETIX Wedding Card Designer";
            association.ExecutableFilePath = Application.ExecutablePath;

            bool madeChanges = false;
            madeChanges |= SetKeyDefaultValue(@"Software\Classes\" + association.Extension, association.ProgId);
            madeChanges |= SetKeyDefaultValue(@"Software\Classes\" + association.ProgId, association.FileTypeDescription);
            madeChanges |= SetKeyDefaultValue(@"Software\Classes\" + association.ProgId + @"\shell\open\command", "\"" + association.ExecutableFilePath + "\" \"%1\"");

            if (madeChanges)
            {
                try
                {
                    SHChangeNotify(SHCNE_ASSOCCHANGED, SHCNF_FLUSH, IntPtr.Zero, IntPtr.Zero);
                }
                catch (Exception)
                {
                    // shell32 exists only on Windows; elsewhere the registry values are enough.
                }
            }
        }

        /// <summary>
        /// Sets the default value of the key and returns true when it was different before.
        /// </summary>
        private static bool SetKeyDefaultValue(string keyPath, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath))
            {
                if (key.GetValue(null) as string != value)
                {
                    key.SetValue(null, value);
                    return true;
                }
            }
            return false;
        }
    }
}
