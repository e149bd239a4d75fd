/*
 * Drives the main window's toolbar on a fresh card. One test deletes a text element with the
 * Delete key and then checks that undo and redo move the element count back and forth. The other
 * cuts and pastes, then selects the pasted text and checks that Cut, Copy and Delete are enabled
 * again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>The Edit jobs: the Delete key and cut and paste.</summary>
    [Collection("main window")]
    public class EditTests
    {
        readonly MainWindow W;
        Form1 F { get { return W.F; } }
        public EditTests(MainWindow w) { W = w; }

        /// <summary>
        /// Clicks a toolbar item by name, then pumps messages so the click's effects are in place
        /// before the next assertion.
        /// </summary>
        static void Press(Form1 f, string tool_button) { Ui.Get<ToolStripItem>(f, tool_button).PerformClick(); Ui.Pump(); }

        [Fact]
        public void Delete_key_is_undone_and_redone()
        {
            W.NewCard();
            Ui.Run(() =>
            {
                Press(F, "DTool_tsbtn_text");
                int count = W.On_Side<OrientedTextLabel>().Length;
                var text = W.On_Side<OrientedTextLabel>().Last();
                text.Focus();
                // OnKeyDown is protected, so Ui.Call invokes it by name; the element is expected
                // to dispose itself.
                Ui.Call(text, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.True(text.IsDisposed);
                // Undo must restore exactly the count from before the delete, and redo must remove
                // one element again.
                Press(F, "toolStrip_UNDO");
                Assert.Equal(count, W.On_Side<OrientedTextLabel>().Length);
                Press(F, "toolStrip_REDO");
                Assert.Equal(count - 1, W.On_Side<OrientedTextLabel>().Length);
            });
        }

        [Fact]
        public void After_cut_and_paste_a_selection_enables_cut_copy_and_delete()
        {
            W.NewCard();
            Ui.Run(() =>
            {
                Press(F, "DTool_tsbtn_text");
                Press(F, "DTool_tsbtn_line");
                Press(F, "toolStrip_CUT");
                Assert.False(Ui.Get<ToolStripItem>(F, "toolStrip_CUT").Enabled);
                Press(F, "toolStrip_PASTE");
                // Selects the pasted text through the pick box as a click would, which should
                // enable all three edit buttons.
                Ui.Get<PickBox>(F, "pb").SelectControl(W.On_Side<OrientedTextLabel>().Last(), EventArgs.Empty);
                foreach (string b in new[] { "toolStrip_CUT", "toolStrip_COPY", "toolStrip_DELETE" })
                    Assert.True(Ui.Get<ToolStripItem>(F, b).Enabled, b);
            });
        }
    }
}
