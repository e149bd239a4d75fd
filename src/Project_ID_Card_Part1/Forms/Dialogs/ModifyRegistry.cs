using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Reads and writes the licence values under HKEY_CURRENT_USER\SOFTWARE\ plus Program.Registry_NAME.
    /// </summary>
    public static class ModifyRegistry
    {
        private static string SubKey
        {
            get { return "SOFTWARE\\" + Program.Registry_NAME; }
        }

        /// <summary>
        /// Returns the stored value as text, or null when the key or the value is missing.
        /// </summary>
        public static string Read(string KeyName)
        {
            try
            {
                using (RegistryKey sk = Registry.CurrentUser.OpenSubKey(SubKey))
                {
                    if (sk == null)
                    {
                        return null;
                    }
                    object value = sk.GetValue(KeyName);
                    return value == null ? null : value.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Reading registry " + KeyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        /// <summary>
        /// Creates the key when needed and stores the value; returns false when the write fails.
        /// </summary>
        public static bool Write(string KeyName, object Value)
        {
            try
            {
                using (RegistryKey sk = Registry.CurrentUser.CreateSubKey(SubKey))
                {
                    sk.SetValue(KeyName, Value);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Writing registry " + KeyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
    }
}
