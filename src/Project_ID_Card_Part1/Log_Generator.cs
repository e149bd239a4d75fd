using System;
using System.IO;
using System.Text;

namespace Project_ID_Card_Part1
{
    /// <summary>Writes timestamped lines to a log stream.</summary>
    public static class Log_Generator
    {
        /// <summary>Writes the text with the time in front, ending the line when newLine is true.</summary>
        public static void update_Log_Info(string text, bool newLine, Stream log)
        {
            if (log == null || !log.CanWrite) return;
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + (newLine ? Environment.NewLine : ""));
                log.Write(bytes, 0, bytes.Length);
                log.Flush();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
}
