/*
 * Drives the recent-files dialog, which shows up to nine stamps as a 3 by 3 grid of cells. Cells
 * can be chosen by digit key or by clicking, and dragging one onto another swaps them in
 * Settings.Instance.RecentFiles. The Cancel button undoes list changes made since the last Apply.
 */
using System.Windows.Forms;
using Xunit;

namespace ClickStamper.Tests
{
    public class OpenRecentFileFormTests : TestBase
    {
        /// <summary>
        /// Adding b first and a last leaves a at index 0 and b at index 1.
        /// </summary>
        private OpenRecentFileForm ShowWithTwoFiles()
        {
            Settings.SetRecentFile(SaveGeneralStamp("b.csgen"));
            Settings.SetRecentFile(SaveDateStamp("a.csdate"));
            OpenRecentFileForm form = Track(new OpenRecentFileForm());
            form.Show();
            return form;
        }

        [Fact]
        public void DigitKeyChoosesItsCell()
        {
            OpenRecentFileForm form = ShowWithTwoFiles();

            // A digit n chooses cell n - 1 and closes the dialog with OK. So '2' picks index 1,
            // the second file.
            Raise(form, "OnKeyPress", new KeyPressEventArgs('2'));

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(1, form.SelectedIndex);
        }

        private static void Mouse(PictureBox box, string handler, int index)
        {
            // Cells run left to right from the bottom row up, like a numeric keypad. For index 1
            // in a 300 by 300 box: x = 1.5 × 300 / 3 = 150, and y = (2 - 0 + 0.5) × 300 / 3 = 250.
            int x = (int)((index % 3 + 0.5) * box.Width / 3);
            int y = (int)((2 - index / 3 + 0.5) * box.Height / 3);
            Raise(box, handler, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void DragSwapsCellsAndClickChooses()
        {
            OpenRecentFileForm form = ShowWithTwoFiles();
            PictureBox box = Field<PictureBox>(form, "pictureBoxRecentFiles");
            string a = Settings.Instance.RecentFiles[0];

            Mouse(box, "OnMouseMove", 0);
            Mouse(box, "OnMouseDown", 0);
            // Moving outside the box while the button is held does not change the selection.
            Raise(box, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, box.Width + 5, box.Height - 5, 0));
            Assert.Equal(0, form.SelectedIndex);
            Mouse(box, "OnMouseMove", 1);
            // Releasing over another cell swaps the two entries, so a moves to index 1, and the
            // dialog does not close.
            Mouse(box, "OnMouseUp", 1);

            Assert.Equal(a, Settings.Instance.RecentFiles[1]);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);

            // Pressing and releasing on the same cell counts as a click, which chooses it and
            // closes with OK.
            Mouse(box, "OnMouseDown", 1);
            Mouse(box, "OnMouseUp", 1);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(1, form.SelectedIndex);
        }

        [Fact]
        public void CancelUndoesChangesSinceApply()
        {
            OpenRecentFileForm form = ShowWithTwoFiles();
            string b = Settings.Instance.RecentFiles[1];

            // The first removal is kept by Apply. The second removal and the lock made after it
            // are undone by Cancel, leaving b first and the list unlocked.
            Settings.RemoveRecentFile(0);
            Field<Button>(form, "buttonApply").PerformClick();
            Settings.RemoveRecentFile(0);
            Field<CheckBox>(form, "checkBoxRecentFileIsLocked").Checked = true;
            Field<Button>(form, "buttonCancel").PerformClick();
            form.Close();

            Assert.Equal(b, Settings.Instance.RecentFiles[0]);
            Assert.False(Settings.Instance.RecentFileIsLocked);
        }
    }
}
