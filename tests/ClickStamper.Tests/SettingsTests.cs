/*
 * Checks the static recent-file operations on Settings.Instance.RecentFiles, a fixed array of nine
 * slots with unused slots set to null. It also checks that locking the list blocks every change,
 * and that Save and Load keep the options the settings dialog edits.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace ClickStamper.Tests
{
    public class SettingsTests : TestBase
    {
        private static string[] Listed()
        {
            // Stops at the first null, since the listed files fill the array from the front.
            return Settings.Instance.RecentFiles.TakeWhile(f => f != null).ToArray();
        }

        [Fact]
        public void SetRecentFilePutsNewestFirstMovesExistingAndDropsTenth()
        {
            for (int i = 1; i <= 10; i++)
            {
                Settings.SetRecentFile("f" + i);
            }
            // With nine slots, the tenth file pushes out the oldest, f1.
            Assert.Equal(new[] { "f10", "f9", "f8", "f7", "f6", "f5", "f4", "f3", "f2" }, Listed());

            // A path already in the list moves to the front instead of appearing twice.
            Settings.SetRecentFile("f5");

            Assert.Equal(new[] { "f5", "f10", "f9", "f8", "f7", "f6", "f4", "f3", "f2" }, Listed());
        }

        [Fact]
        public void RemoveAndReplaceRecentFile()
        {
            Settings.SetRecentFile("c");
            Settings.SetRecentFile("b");
            Settings.SetRecentFile("a");

            // Replacing 0 with 2 swaps the two entries, turning a, b, c into c, b, a.
            Settings.ReplaceRecentFile(0, 2);
            Assert.Equal(new[] { "c", "b", "a" }, Listed());
            // Index 5 is an empty slot, and the list stays as it was.
            Settings.ReplaceRecentFile(0, 5);
            Assert.Equal(new[] { "c", "b", "a" }, Listed());

            // Removing shifts the later entries up; the array keeps its nine slots.
            Settings.RemoveRecentFile(1);
            Assert.Equal(new[] { "c", "a" }, Listed());
            Assert.Equal(9, Settings.Instance.RecentFiles.Length);
        }

        [Fact]
        public void LockStopsEveryChangeToRecentFiles()
        {
            Settings.SetRecentFile("b");
            Settings.SetRecentFile("a");
            Settings.Instance.RecentFileIsLocked = true;

            // While locked, adding, removing and swapping all leave the list as it was.
            Settings.SetRecentFile("c");
            Settings.RemoveRecentFile(0);
            Settings.ReplaceRecentFile(0, 1);

            Assert.Equal(new[] { "a", "b" }, Listed());
        }

        [Fact]
        public void SaveThenLoadKeepsDialogValues()
        {
            Settings.Instance = new Settings
            {
                TopMost = true,
                AutoFixing = true,
                UsesNotificationArea = true,
                StartupStampType = StampType.General,
                StartupBehavior = StartupBehavior.OpenLastFile,
                CopyToClipboardWhenSpecifyFile = true,
                CopyToClipboardWhenOpen = false,
                CopyToClipboardImageType = ImageType.GIF,
                UseLog = true,
                LogFolderIsFileFolder = false,
                LogFolder = Folder,
                LogMemoPattern = "*メモ帳*",
            };
            Settings.SetRecentFile("a.csdate");

            // Save writes Settings.xml in the application's startup folder. Load reads it back
            // into a new Instance, and the file is then deleted so that it cannot affect other
            // tests.
            Settings.Save();
            Settings.Instance = new Settings();
            Settings.Load();
            File.Delete(Path.Combine(System.Windows.Forms.Application.StartupPath, "Settings.xml"));

            Settings s = Settings.Instance;
            Assert.True(s.TopMost && s.AutoFixing && s.UsesNotificationArea && s.CopyToClipboardWhenSpecifyFile && s.UseLog);
            Assert.False(s.CopyToClipboardWhenOpen || s.LogFolderIsFileFolder);
            Assert.Equal(StampType.General, s.StartupStampType);
            Assert.Equal(StartupBehavior.OpenLastFile, s.StartupBehavior);
            Assert.Equal(ImageType.GIF, s.CopyToClipboardImageType);
            Assert.Equal(Folder, s.LogFolder);
            Assert.Equal("*メモ帳*", s.LogMemoPattern);
            Assert.Equal("a.csdate", s.RecentFiles[0]);
            // Only one file was recorded, so the last slot must come back as null.
            Assert.Null(s.RecentFiles[8]);
        }
    }
}
