using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>The main window, started once as Program.Main starts it in demo mode; its user files go to a temp folder.</summary>
    public sealed class MainWindow : IDisposable
    {
        public readonly Form1 F;
        public readonly string Temp = Path.Combine(Path.GetTempPath(), "idcard-tests-" + Guid.NewGuid().ToString("N"));

        public MainWindow()
        {
            Directory.CreateDirectory(Temp);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Temp);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Temp);
            F = Ui.Run(() =>
            {
                // As Main: demo on, names, a dot as decimal separator.
                SetProgram("It_Is_DEMO_OK", true);
                SetProgram("Registry_NAME", "Drpuweddingcard");
                SetProgram("SOFTWARE_NAME", "ELTETIX Wedding Card Designing Software (Demo)");
                var culture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
                culture.NumberFormat.NumberDecimalSeparator = ".";
                Thread.CurrentThread.CurrentCulture = culture;
                var f = new Form1("");
                f.Show();
                Ui.Pump();
                return f;
            }, 300);
        }

        /// <summary>Program (an internal class) as Main leaves it.</summary>
        public static readonly Type Program = typeof(Form1).Assembly.GetType("Project_ID_Card_Part1.Program");
        public static void SetProgram(string field, object value) { Program.GetField(field).SetValue(null, value); }

        /// <summary>File > New through the wizard: a PVC card of the standard size at size_index, front only.</summary>
        public void NewCard(int size_index = 0)
        {
            Ui.OnDialog<New_File>(w =>
            {
                Ui.Get<TextBox>(w, "textBox_card_name").Text = "Test card";
                Ui.Get<ComboBox>(w, "comboBox_category").SelectedItem = CARD_CATEGORY.PVC_Card;
                Ui.Get<ListBox>(w, "listBox_std_size").SelectedIndex = size_index;
                Ui.Click(w, "button_next");
                Ui.Click(w, "button_next");
            });
            Ui.Run(() =>
            {
                F.Set_Save_Msg_Ask_Flag_FALSE();
                F.newToolStripMenuItem_Click(F, EventArgs.Empty);
                Ui.Pump();
            });
            Assert.NotNull(F.canvas);
        }

        /// <summary>The elements of type T on the side shown.</summary>
        public T[] On_Side<T>() where T : Control
        {
            return F.Get_Selected_Side_Panel_Canvas().Controls.OfType<T>().ToArray();
        }

        /// <summary>Deletes a template file a test made and drops its thumbnails from the program's lists, so no later gallery meets a missing file.</summary>
        public void Forget_Template(string file)
        {
            File.Delete(file);
            Ui.Run(() =>
            {
                foreach (var list in new[] { F.Template_arraylist, F.Template_arraylist_U_DEF })
                    foreach (var b in list.OfType<Template_button>().Where(b => b.FILE_PATH.Replace('\\', '/') == file.Replace('\\', '/')).ToList()) { list.Remove(b); b.Dispose(); }
            });
        }

        public void Dispose()
        {
            try { Directory.Delete(Temp, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("main window")]
    public class MainWindowCollection : ICollectionFixture<MainWindow> { }
}
