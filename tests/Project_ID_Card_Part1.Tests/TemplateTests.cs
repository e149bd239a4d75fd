/*
 * Exercises export and template files through the real menus and dialogs on the shared main
 * window. Each dialog action is queued with Ui.OnDialog before the click that opens it. The
 * opening call then blocks until the window thread's timer has run the handler. Templates are
 * saved under random names in Templates below the startup folder. The tests then check the file on
 * disk and the side panel's thumbnails, so runs do not collide with each other. The gallery tests
 * chain handlers in order, because the timer gives each open dialog to the first queued handler of
 * a matching type.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Project_ID_Card_Part1.Forms.Card_Creation_mode;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>Export formats and the template files: deleting them and the gallery's categories.</summary>
    [Collection("main window")]
    public class TemplateTests
    {
        readonly MainWindow W;
        Form1 F { get { return W.F; } }
        public TemplateTests(MainWindow w) { W = w; }

        [Fact]
        public void Bmp_export_writes_bitmap_data()
        {
            W.NewCard();
            string dir = Path.Combine(W.Temp, "bmp");
            Directory.CreateDirectory(dir);
            // Export format index 2 is the BMP choice; the file is then found by its extension.
            Ui.Run(() => new JobTests(W).Export(false, dir, 2)); // BMP
            byte[] head = File.ReadAllBytes(Directory.GetFiles(dir, "*.bmp").Single()).Take(2).ToArray();
            // A BMP file begins with the two ASCII bytes "BM".
            Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(head));
        }

        /// <summary>File > Export as Template under a new name; returns the name.</summary>
        string Save_Template()
        {
            W.NewCard();
            // Eight hex characters of a new GUID keep names unique across runs and leftover files.
            string name = "t18-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui.Run(() =>
            {
                Ui.OnDialog<Template_Name>(d => { Ui.Get<TextBox>(d, "textBox_name").Text = name; Ui.Click(d, "button_ok"); });
                Ui.Call(F, "exportAsTemplateToolStripMenuItem_Click", F, EventArgs.Empty);
            });
            return name;
        }

        static string File_Of(string name) { return Path.Combine(Application.StartupPath, "Templates", "All", name + ".wdr"); }
        /// <summary>
        /// Separators are normalised, and the leading "/" stops a name matching the tail of a
        /// longer one.
        /// </summary>
        static bool Is(Template_button b, string name) { return b.FILE_PATH.Replace('\\', '/').EndsWith("/" + name + ".wdr"); }
        bool Listed(string name) { return Ui.Run(() => F.flowLayoutPanel_Themes_LHS.Controls.OfType<Template_button>().Any(b => Is(b, name))); }

        /// <summary>Clicks a button of form outside the dialog timer, so that the timer answers Yes to the message box it opens; then runs then and closes form.</summary>
        static void Click_And_Confirm(Form form, string button, Action then)
        {
            // Returning false for any other form keeps this handler queued for the next tick.
            Ui.OnDialog<Form>(f => { if (!f.GetType().Name.Contains("MessageBox")) return false; f.DialogResult = DialogResult.Yes; return true; });
            // The click is queued instead of run here because this lambda runs inside the timer
            // tick while busy is set. A message box opened synchronously would run its modal loop
            // inside that tick, and no tick could answer it. After the box, then() runs with the
            // form still open, and the form is closed.
            form.BeginInvoke((MethodInvoker)(() => { Ui.Click(form, button); then(); form.Close(); }));
        }

        [Fact]
        public void Manage_template_delete_removes_the_file_and_its_thumbnail()
        {
            string name = Save_Template();
            Assert.True(Listed(name));
            Ui.Run(() =>
            {
                Ui.OnDialog<Manage_Templates>(m =>
                {
                    // Single fails the test if the saved name is missing or listed twice.
                    Ui.Get<ListView>(m, "listView_templates").Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
                    Click_And_Confirm(m, "button_delete", () => { });
                });
                F.toolStripMenuItem_Manage_Data.PerformClick();
            });
            // Both the file and its thumbnail in the main window's side panel must be gone.
            Assert.False(File.Exists(File_Of(name)));
            Assert.False(Listed(name));
        }

        /// <summary>The gallery (All Templates) with category selected; act runs in it, then it is closed.</summary>
        void In_Gallery(string category, Action<MyTemplates> act)
        {
            Ui.Run(() =>
            {
                Ui.OnDialog<MyTemplates>(g =>
                {
                    Ui.Get<ListView>(g, "listView_Wed_Fltr").Items.Cast<ListViewItem>().Single(i => i.Text == category).Selected = true;
                    act(g);
                    // Queued after act's handlers, so the gallery is only closed once those have
                    // finished.
                    Ui.OnDialog<MyTemplates>(gg => gg.Close());
                });
                F.Set_Save_Msg_Ask_Flag_FALSE();
                F.toolStripButton_ALL_TEMPLATES.PerformClick();
            });
        }

        static Template_button[] Thumbs(MyTemplates g) { return Ui.Get<FlowLayoutPanel>(g, "f_Layout_Pnl_TEMPLATE").Controls.OfType<Template_button>().ToArray(); }

        [Fact]
        public void Gallery_delete_template_removes_the_file_and_its_thumbnails()
        {
            string name = Save_Template();
            bool left_in_gallery = true;
            In_Gallery("User Defined", g =>
            {
                // The thumbnail is passed as sender so it becomes selected as a real click would
                // make it.
                Ui.Call(g, "TB_Click", Thumbs(g).Single(b => Is(b, name)), EventArgs.Empty);
                // The flag is read after the confirmed delete but before the gallery closes.
                Click_And_Confirm(g, "btn_userdefined_edit_delete", () => left_in_gallery = Thumbs(g).Any(b => Is(b, name)));
            });
            Assert.False(File.Exists(File_Of(name)));
            Assert.False(Listed(name));
            Assert.False(left_in_gallery);
        }

        /// <summary>The Wedding Card category lists its folder's templates; with one listed (and so previewed), Open Existing shows the Open dialog.</summary>
        [Fact]
        public void Wedding_card_category_lists_the_templates_of_its_folder()
        {
            W.NewCard();
            string name = "t18-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string dir = Path.Combine(Application.StartupPath, "Templates", "Wedding Card");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name + ".wdr");
            try
            {
                bool shown = false, open_dialog = false;
                Ui.Run(() => { F.SaveAS_Filename = file; Assert.True(F.Save_DesignLog(false)); F.Sample_Populate("", true); });
                In_Gallery("Wedding Card", g =>
                {
                    shown = Thumbs(g).Any(b => Is(b, name));
                    Ui.OnDialog<MyTemplates>(gg =>
                    {
                        // Returning false makes the timer retry on the next tick. This continues
                        // until the alert form exists and no AlertForm is open.
                        if (Ui.Get<Form>(gg, "alert") == null || Application.OpenForms.OfType<ELTETIX_Rich_Snippet_Generator.AlertForm>().Any()) return false; // still loading
                        Ui.Click(gg, "button_open_exist_log");
                        return true;
                    });
                    // The first other modal form is taken to be the one Open Existing opened. Its
                    // title is recorded, and it is closed.
                    Ui.OnDialog<Form>(f => { if (!f.Modal || f is MyTemplates || f is ELTETIX_Rich_Snippet_Generator.AlertForm) return false; open_dialog = f.Text == "Open"; f.Close(); return true; });
                });
                Assert.True(shown);
                Assert.True(open_dialog, "Open Existing did not show the Open dialog");
            }
            finally
            {
                // Runs even when an assertion fails.
                W.Forget_Template(file);
            }
        }
    }
}
