/*
 * Event arguments carrying a chosen color together with a "#RRGGBB" string built once in the
 * constructor. The two classes hold the same data and format it the same way. Both are read-only
 * after construction, and the alpha channel is left out of the hex text.
 */
using System.Drawing;
using System.Text;

namespace System.Windows.Forms
{
    /// <summary>
    /// Event Arg Class. Deliver info for custom event
    /// </summary>
    public class ColorSelectedArg : EventArgs
    {
        /// <summary>
        /// Set only by the constructor; R, G and B read their components from it.
        /// </summary>
        Color _selectedColor;
        string _hexColor;

        public Color Color
        {
            get { return _selectedColor; }
        }

        public string HexColor
        {
            get { return _hexColor; }
        }

        /// <summary>
        /// Components are returned widened to int, each in 0 to 255.
        /// </summary>
        public int R
        {
            get { return _selectedColor.R; }
        }
        public int G
        {
            get { return _selectedColor.G; }
        }
        public int B
        {
            get { return _selectedColor.B; }
        }


        public ColorSelectedArg(Color selectedColor)
        {
            this._selectedColor = selectedColor;

            // Specifies the format of the color    
            StringBuilder strB = new StringBuilder();
            strB.AppendFormat("#");
            // BitConverter.ToString on one byte yields two uppercase hex digits with no separator,
            // so Color.FromArgb(255, 128, 0) produces "#FF8000".
            strB.Append(BitConverter.ToString(new byte[] { _selectedColor.R }));
            strB.Append(BitConverter.ToString(new byte[] { _selectedColor.G }));
            strB.Append(BitConverter.ToString(new byte[] { _selectedColor.B }));
           
            _hexColor = strB.ToString();
        }
    }


    /// <summary>
    /// Event Arg Class. Deliver info for custom event
    /// </summary>
    public class mousehoverColorSelectedArg : EventArgs
    {
        Color _selectedColor;
        string _hexColor;

        public Color Color
        {
            get { return _selectedColor; }
        }

        public string HexColor
        {
            get { return _hexColor; }
        }

        public int R
        {
            get { return _selectedColor.R; }
        }
        public int G
        {
            get { return _selectedColor.G; }
        }
        public int B
        {
            get { return _selectedColor.B; }
        }



        /// <summary>
        /// Builds the same hex text as ColorSelectedArg; a color of 0, 10, 255 gives "#000AFF".
        /// </summary>
        public mousehoverColorSelectedArg(Color selectedColor)
        {
            this._selectedColor = selectedColor;

            // Specifies the format of the color
            StringBuilder strB = new StringBuilder();
            strB.AppendFormat("#");
            strB.Append(BitConverter.ToString(new byte[] { _selectedColor.R }));
            strB.Append(BitConverter.ToString(new byte[] { _selectedColor.G }));
            strB.Append(BitConverter.ToString(new byte[] { _selectedColor.B }));
            _hexColor = strB.ToString();

        }




    }

}
