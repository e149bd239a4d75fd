/*
 * Shows a file-open dialog filtered to the main window's image extensions plus .dld, and stores
 * the chosen path in ImagePath when its extension passes the check. Callers should call
 * OpenMyImageDilog first and read ImagePath only after it returns true, since a cancel or rejected
 * file leaves the earlier value in place.
 */
using System;
using System.Windows.Forms;


namespace Project_ID_Card_Part1
{
    class Open_6MB_Image
    {


        string _ImagePath = String.Empty;

        public string ImagePath
        {
            get { return _ImagePath; }
            set { _ImagePath = value; }
        }


        public Boolean OpenMyImageDilog()
        {
            try
            {
                Boolean flag = false;

                OpenFileDialog myOpenFileDialog = new OpenFileDialog();
                myOpenFileDialog.Filter = Form1.mainobj.image_file_ext_filter + "|DLD(*.dld)|*.dld";
                if (!(myOpenFileDialog.ShowDialog() == DialogResult.Cancel))
                {
                    string extension = System.IO.Path.GetExtension(myOpenFileDialog.FileName).ToLower();

                    // This is a substring test on the whole filter string, descriptions included,
                    // with the extension lowercased first.
                    if (myOpenFileDialog.Filter.Contains(extension))
                    {
                        ImagePath = myOpenFileDialog.FileName;

                        flag = true;
                    }
                    else
                    {
                        Form1.mainobj.Message_Box_Show("Plese select valid image file.");
                    }
                }
                myOpenFileDialog.Dispose(); myOpenFileDialog = null;
                return flag;
            }
            catch (Exception exp)
            {
                // Any exception from the dialog is logged, and the method reports false.
                Form1.mainobj.Message_Box_Log(exp.Message);
                return false;
            }
        }
    }
}
