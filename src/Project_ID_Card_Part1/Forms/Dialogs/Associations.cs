using System;
using Microsoft.Win32;

namespace Associations
{
    /// <summary>
    /// Icon file shown for the associated file type.
    /// </summary>
    public class ProgramIcon
    {
        public readonly string IconPath;

        public ProgramIcon(string iconPath)
        {
            IconPath = iconPath;
        }
    }

    /// <summary>
    /// Program that opens the associated files.
    /// </summary>
    public class ExecApplication
    {
        public readonly string Path;

        public ExecApplication(string path)
        {
            Path = path;
        }
    }

    /// <summary>
    /// Program file names offered in the "Open with" list of the extension.
    /// </summary>
    public class OpenWithList
    {
        public readonly string[] List;

        public OpenWithList(string[] openWithPaths)
        {
            List = openWithPaths;
        }
    }

    /// <summary>
    /// Writes one file-extension association for the current user under HKCU\Software\Classes.
    /// </summary>
    public class AF_FileAssociator
    {
        private readonly string extension;

        public AF_FileAssociator(string extension)
        {
            this.extension = extension;
        }

        /// <summary>
        /// Links the extension to progID, with its description, icon, open command and open-with list.
        /// Registry errors are thrown to the caller.
        /// </summary>
        public void Create(string progID, string description, ProgramIcon defaultIcon, ExecApplication execApp, OpenWithList openWith)
        {
            using (RegistryKey classes = Registry.CurrentUser.CreateSubKey(@"Software\Classes"))
            {
                using (RegistryKey ext = classes.CreateSubKey(extension))
                {
                    ext.SetValue(null, progID);
                    if (openWith != null && openWith.List != null)
                    {
                        using (RegistryKey list = ext.CreateSubKey("OpenWithList"))
                        {
                            foreach (string app in openWith.List)
                            {
                                list.CreateSubKey(app).Close();
                            }
                        }
                    }
                }

                using (RegistryKey prog = classes.CreateSubKey(progID))
                {
                    prog.SetValue(null, description);
                    if (defaultIcon != null)
                    {
                        using (RegistryKey icon = prog.CreateSubKey("DefaultIcon"))
                        {
                            icon.SetValue(null, defaultIcon.IconPath);
                        }
                    }
                    if (execApp != null)
                    {
                        using (RegistryKey command = prog.CreateSubKey(@"shell\open\command"))
                        {
                            command.SetValue(null, "\"" + execApp.Path + "\" \"%1\"");
                        }
                    }
                }
            }
        }
    }
}
