/*
 * Drives MainForm through its private controls, which Field fetches by reflection. Show builds the
 * form from command-line style arguments, Click fires a menu or toolbar item, and Drop raises a
 * file drop. Answering runs an action while a timer answers or cancels each modal form and records
 * its title, so asserting on those titles shows which dialogs a command opened. Every test starts
 * from fresh Settings and its own temporary folder. Tests therefore set any recent-file, log or
 * clipboard option they depend on, then check the window title, stamp fields and
 * Settings.Instance.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ClickStamper.Tests
{
    public class MainFormTests : TestBase
    {
        /// <summary>
        /// A misspelled name makes GetField return null, so the lookup fails with a
        /// NullReferenceException rather than a failed assertion.
        /// </summary>
        private static void Click(object owner, string name)
        {
            Field<ToolStripItem>(owner, name).PerformClick();
        }

        private static void Drop(Control target, string path)
        {
            // The FileDrop format carries a string array of paths, the same shape a shell file
            // drop delivers.
            var data = new DataObject(DataFormats.FileDrop, new[] { path });
            // Calls the drop handler directly with zero coordinates and key state; no DragEnter or
            // DragOver runs first.
            Raise(target, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }

        [Fact]
        public void StartedWithStampFileOpensItJoinsRecentAndRefreshesCache()
        {
            string path = SaveGeneralStamp("見本.csgen");
            string cache = Cache.GetOrCreateCacheFileName(path);
            // Overwriting the cache with "stale" makes the final comparison prove that opening the
            // file refreshed the cache.
            File.WriteAllText(cache, "stale");

            MainForm form = Show(path);

            // The title is the file name without its extension, followed by " - ".
            Assert.StartsWith("見本 - ", form.Text);
            Assert.Equal("株式会社\r\n見本", Field<TextBox>(form, "textBoxTextBody").Text);
            Assert.Equal(path, Settings.Instance.RecentFiles[0]);
            Assert.Equal(File.ReadAllText(path), File.ReadAllText(cache));
            File.Delete(cache);
        }

        [Fact]
        public void EditMarksTitleAsksBeforeLeavingAndSaveWritesFile()
        {
            string path = SaveDateStamp("d.csdate");
            MainForm form = Show(path);

            Field<TextBox>(form, "textBoxTopText").Text = "新しい上段";
            // A '*' after the name marks unsaved edits.
            Assert.StartsWith("d* - ", form.Text);

            // While edits are unsaved, New opens exactly one modal form. Answering cancels it, so
            // the stamp stays open.
            Assert.Single(Answering(() => Click(form, "newToolStripMenuItem")));
            // Exit is likewise held back by a single cancelled modal, so the form stays visible
            // and still marked as edited.
            Assert.Single(Answering(() => Click(form, "exitToolStripMenuItem")));
            Assert.True(form.Visible);
            Assert.StartsWith("d* - ", form.Text);

            // Saving an existing writable file opens no dialog; any modal form here would be
            // counted as unexpected and fail the test in Dispose.
            Click(form, "saveToolStripMenuItem");

            Assert.StartsWith("d - ", form.Text);
            Assert.Equal("新しい上段", DateStamp.Load(path).TopText);
        }

        [Fact]
        public void NewMakesFreshStampOfChosenType()
        {
            MainForm form = Show(SaveDateStamp("d.csdate"));

            // With no unsaved edits, the only modal form is the type selector. The answer picks
            // General and confirms it.
            var seen = Answering(() => Click(form, "newToolStripMenuItem"), dialog =>
            {
                Field<RadioButton>(dialog, "radioButtonGeneral").Checked = true;
                dialog.DialogResult = DialogResult.OK;
            });

            Assert.Equal(new[] { "新規作成" }, seen);
            Assert.StartsWith("無題 - ", form.Text);
            TabControl tabs = Field<TabControl>(form, "tabControl1");
            // The fresh stamp's tab page is shown and the other type's page is removed from the
            // tab control, not just hidden.
            Assert.Contains(Field<TabPage>(form, "tabPageGeneral"), tabs.TabPages.Cast<TabPage>());
            Assert.DoesNotContain(Field<TabPage>(form, "tabPageDate"), tabs.TabPages.Cast<TabPage>());
            Assert.Equal("", Field<TextBox>(form, "textBoxTextBody").Text);
        }

        [Fact]
        public void DroppedFileAndRecentMenuOpenStamps()
        {
            string general = SaveGeneralStamp("g.csgen");
            // Recording the date stamp before Show puts it in the recent menu. The drop then puts
            // g in front of it, so item 1 is d.c sdate.
            Settings.SetRecentFile(SaveDateStamp("d.csdate"));
            MainForm form = Show();

            Drop(form, general);
            Assert.StartsWith("g - ", form.Text);

            ToolStripItemCollection recent = Field<ToolStripMenuItem>(form, "recentFilesToolStripMenuItem").DropDownItems;
            Assert.Equal(2, recent.Count);
            recent[1].PerformClick();
            Assert.StartsWith("d - ", form.Text);

            // Once the menu locks the list, opening g again leaves d, which became first when
            // reopened from the menu, at the top.
            Click(form, "recentFileIsLockedToolStripMenuItem");
            Drop(form, general);
            Assert.True(Settings.Instance.RecentFileIsLocked);
            Assert.EndsWith("d.csdate", Settings.Instance.RecentFiles[0]);
        }

        [Fact]
        public void DateEditingFollowsLocaleStyleAndId()
        {
            MainForm form = Show();
            DateStamp stamp = Field<DateStamp>(form, "dateStamp");
            TextBox middle = Field<TextBox>(form, "textBoxMiddleText");

            // Locale entry 1 with the era style "gg" must show 令和 in both the text box and the
            // stamp, as GetTodayText does for the Japanese calendar.
            Field<ComboBox>(form, "comboBoxLocale").SelectedIndex = 1;
            Field<ComboBox>(form, "comboBoxDateStyle").Text = "gg";
            Assert.Equal("令和", middle.Text);
            Assert.Equal("令和", stamp.MiddleText);

            // A lone "%" is not a valid custom date format, so the error text 書式エラー is shown in
            // place of a date.
            Field<ComboBox>(form, "comboBoxDateStyle").Text = "%";
            Assert.Equal("書式エラー", middle.Text);

            Field<CheckBox>(form, "checkBoxUseID").Checked = true;
            // Turning the ID on generates one made of four dash-separated groups.
            Assert.Equal(4, stamp.StampID.Split('-').Length);

            // Changing the diameter resizes the stamp and redraws the preview, which must then
            // contain red pixels.
            Field<NumericUpDown>(form, "numericUpDownDiameter").Value = 100;
            Assert.Equal(100, stamp.Size.Width);
            Image preview = Field<PictureBox>(form, "pictureBoxStamp").Image;
            Assert.True(AnyRed((Bitmap)preview, new Rectangle(Point.Empty, preview.Size)));
        }

        [Fact]
        public void GeneralEditingFollowsFrameOrientationAndSize()
        {
            MainForm form = Show(SaveGeneralStamp("g.csgen"));
            GeneralStamp stamp = Field<GeneralStamp>(form, "generalStamp");

            // Each control writes straight into the matching GeneralStamp property; the asserts
            // read the stamp, not the controls.
            Field<RadioButton>(form, "radioButtonCircle").Checked = true;
            Field<RadioButton>(form, "radioButtonVertical").Checked = true;
            Field<NumericUpDown>(form, "numericUpDownWidth").Value = 150;
            Field<NumericUpDown>(form, "numericUpDownCornerR").Value = 5;
            Field<TextBox>(form, "textBoxTextBody").Text = "一\r\n二\r\n三";

            Assert.Equal(FrameType.Circle, stamp.FrameType);
            Assert.Equal(Orientation.Vertical, stamp.Orientation);
            Assert.Equal(150, stamp.Size.Width);
            Assert.Equal(5, stamp.CornerR);
            Assert.Equal("一\r\n二\r\n三", stamp.TextBody);
        }

        [Fact]
        public void CommonSettingsRejectResolutionBelowOne()
        {
            MainForm form = Show();
            Stamp stamp = Field<Stamp>(form, "stamp");

            // A valid resolution typed into the combo box is accepted at once and marks the stamp
            // as edited.
            Field<ComboBox>(form, "comboBoxResolution").Text = "300";
            Assert.Contains("*", form.Text);
            Field<NumericUpDown>(form, "numericUpDownFrameWidth").Value = 5;
            // A resolution of 0 opens one modal form, which is cancelled; the stamp keeps 300, and
            // the earlier frame width of 5 is untouched.
            Assert.Single(Answering(() => Field<ComboBox>(form, "comboBoxResolution").Text = "0"));

            Assert.Equal(5, stamp.FrameWidth);
            Assert.Equal(300, stamp.Resolution);
        }

        [Fact]
        public void ResolutionChangeScalesSizeWidthsAndCornerR()
        {
            MainForm form = Show(SaveGeneralStamp("g.csgen"));
            GeneralStamp stamp = Field<GeneralStamp>(form, "generalStamp");
            // Button.PerformClick only raises Click when the button can be selected, so its tab
            // page must be the one shown.
            Field<TabControl>(form, "tabControl1").SelectedTab = Field<TabPage>(form, "tabPageCommon");

            // The answer sets 192 and confirms the dialog titled 解像度とサイズを変更.
            var seen = Answering(() => Field<Button>(form, "buttonResolutionAndSizeChange").PerformClick(), dialog =>
            {
                Field<NumericUpDown>(dialog, "numericUpDownNewResolution").Value = 192;
                dialog.DialogResult = DialogResult.OK;
            });

            Assert.Equal(new[] { "解像度とサイズを変更" }, seen);
            Assert.Equal(192, stamp.Resolution);
            // The general stamp starts at 80 by 80, as the clipboard test reads back. So 160 is a
            // factor of two, and the widths and corner radius are expected to double with it.
            Assert.Equal(new Size(160, 160), stamp.Size);
            Assert.Equal(4, stamp.FrameWidth);
            Assert.Equal(4, stamp.SplitterWidth);
            Assert.Equal(4, stamp.Margin);
            Assert.Equal(20, stamp.CornerR);
            // The width box is refreshed from the scaled stamp, not left at its old value.
            Assert.Equal(160, Field<NumericUpDown>(form, "numericUpDownWidth").Value);
        }

        [Fact]
        public void AutoFitScalesPreviewAndShowsRatio()
        {
            MainForm form = Show();

            // Turning on automatic fitting is stored in Settings and rescales the preview at once.
            Click(form, "autoFixingToolStripMenuItem");

            Assert.True(Settings.Instance.AutoFixing);
            string ratio = Field<ToolStripStatusLabel>(form, "toolStripStatusLabelScale").Text;
            // The status label shows the fitted ratio as a whole percentage, and it must not stay
            // at 100% for the default new stamp.
            Assert.Matches(@"^表示倍率: \d+%$", ratio);
            Assert.NotEqual("表示倍率: 100%", ratio);
        }

        [Fact]
        public void ToolbarCopyLogsToStampFolderOrLogFolderAndRenewsId()
        {
            string path = SaveDateStamp("log.csdate", s => s.UseID = true);
            Settings.Instance.UseLog = true;
            // With logging on, copying from an unsaved, untitled stamp opens exactly one modal
            // form, which is cancelled.
            Assert.Single(Answering(() => Click(Show(), "toolStripButtonCopyToClipboard")));
            MainForm form = Show(path);
            DateStamp stamp = Field<DateStamp>(form, "dateStamp");
            string id = stamp.StampID;
            ComboBox memo = Field<ToolStripComboBox>(form, "toolStripComboBoxLogMemo").ComboBox;
            // Raising OnDrawItem with index -1, meaning no item, must not throw.
            using (Graphics g = memo.CreateGraphics())
            {
                Raise(memo, "OnDrawItem", new DrawItemEventArgs(g, memo.Font, memo.ClientRectangle, -1, DrawItemState.None));
            }
            memo.Text = "メモ";

            Click(form, "toolStripButtonCopyToClipboard");

            // The log sits next to the stamp, named after the stamp file plus "_Log.txt", and is
            // read as Shift_JIS. It holds one tab-separated line whose fields after the first are
            // the ID and the memo.
            string[] line = File.ReadAllLines(PathOf("log.csdate_Log.txt"), Encoding.GetEncoding("Shift_JIS")).Single().Split('\t');
            Assert.Equal(new[] { id, "メモ" }, line.Skip(1));
            // Each copy replaces the stamp's ID with a new one.
            Assert.NotEqual(id, stamp.StampID);

            // Once the log folder is no longer the stamp's folder, the next copy goes to a new log
            // file of the same name in the chosen folder.
            Settings.Instance.LogFolderIsFileFolder = false;
            Settings.Instance.LogFolder = Directory.CreateDirectory(PathOf("logs")).FullName;
            Click(form, "toolStripButtonCopyToClipboard");

            Assert.Single(File.ReadAllLines(Path.Combine(Settings.Instance.LogFolder, "log.csdate_Log.txt")));
        }

        [Fact]
        public void CopyOnOpenAndMenuCopyHandStampToClipboard()
        {
            string png = PathOf("clip.png");
            Settings.Instance.CopyToClipboardWhenOpen = true;
            // With this variable set, each copy to the clipboard also writes the image as a PNG to
            // the given path, which lets the test read the result back.
            Environment.SetEnvironmentVariable("CLICKSTAMPER_CLIPBOARD_PNG", png);
            try
            {
                MainForm form = Show(SaveGeneralStamp("g.csgen"));
                // CopyToClipboardWhenOpen makes opening the file copy it straight away. The PNG is
                // deleted so that the menu copy must write it again.
                Assert.True(File.Exists(png));
                File.Delete(png);
                Click(form, "copyToClipboardToolStripMenuItem");
            }
            finally
            {
                // Clearing the variable in finally keeps later tests from writing PNG files.
                Environment.SetEnvironmentVariable("CLICKSTAMPER_CLIPBOARD_PNG", null);
            }

            using (var image = new Bitmap(png))
            {
                // At its own size the general stamp is 80 by 80, and the pixel at (20, 1) lies on
                // the top edge of its square frame.
                Assert.Equal(new Size(80, 80), image.Size);
                Assert.True(IsRed(image.GetPixel(20, 1)));
            }
        }

        [Fact]
        public void PngCopyPutsPngDataObjectOnClipboard()
        {
            Settings.Instance.CopyToClipboardImageType = ImageType.PNG;
            MainForm form = Show(SaveGeneralStamp("g.csgen"));

            Click(form, "copyToClipboardToolStripMenuItem");

            // With the PNG image type, the clipboard holds a "PNG" format entry whose data is a
            // MemoryStream with the encoded image.
            var stream = (MemoryStream)Clipboard.GetDataObject().GetData("PNG");
            using (var image = new Bitmap(stream))
            {
                Assert.True(IsRed(image.GetPixel(20, 1)));
            }
        }

        [Fact]
        public void SpecifiedFileIsCopiedWithoutWindow()
        {
            string png = PathOf("clip.png");
            string settingsFile = Path.Combine(Application.StartupPath, "Settings.xml");
            Settings.Instance.CopyToClipboardWhenSpecifyFile = true;
            // Settings.Save writes Settings.xml next to the application, so Program.Main running
            // afterwards reads this flag.
            Settings.Save();
            Environment.SetEnvironmentVariable("CLICKSTAMPER_CLIPBOARD_PNG", png);
            try
            {
                // Program.Main is private and static, so it is called by reflection with the stamp
                // path as its only argument.
                typeof(MainForm).Assembly.GetType("ClickStamper.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new[] { SaveDateStamp("d.csdate") } });
            }
            finally
            {
                Environment.SetEnvironmentVariable("CLICKSTAMPER_CLIPBOARD_PNG", null);
                // Deleting the settings file stops this test's settings from reaching later tests.
                File.Delete(settingsFile);
            }

            Assert.True(File.Exists(png));
            // The stamp was copied without any MainForm being left visible.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm && f.Visible);
        }

        [Fact]
        public void StartupBehaviourOpensLastFileOrRecentGrid()
        {
            Settings.Instance.StartupBehavior = StartupBehavior.OpenLastFile;
            MainForm form = null;

            // With no recent file, OpenLastFile opens no dialog and falls back to an untitled
            // stamp.
            Assert.Empty(Answering(() => form = Show()));
            Assert.StartsWith("無題 - ", form.Text);

            Settings.SetRecentFile(SaveGeneralStamp("last.csgen"));
            Assert.StartsWith("last - ", Show().Text);

            Settings.Instance.StartupBehavior = StartupBehavior.OpenRecentFile;
            // OpenRecentFile instead shows the recent-files dialog on startup; Answering cancels
            // it.
            Assert.Equal(new[] { "最近使ったファイルを開く" }, Answering(() => Show()));
        }

        [Fact]
        public void OtherFileOrNoneStartsNewStampOfStartupType()
        {
            Settings.Instance.StartupStampType = StampType.General;
            MainForm form = null;

            // A path that is not a stamp file opens one modal form. After it is cancelled, the
            // form starts a new stamp of StartupStampType.
            Assert.Single(Answering(() => form = Show(PathOf("x.txt"))));

            Assert.StartsWith("無題 - ", form.Text);
            Assert.Same(Field<TabPage>(form, "tabPageGeneral"), Field<TabControl>(form, "tabControl1").SelectedTab);
        }

        [Fact]
        public void SettingsDialogChoicesAreApplied()
        {
            MainForm form = Show();

            // Combo entry 2 of the startup choices and entry 1 of the image types are expected to
            // map to OpenLastFile and PNG.
            var seen = Answering(() => Click(form, "settingsToolStripMenuItem"), dialog =>
            {
                Field<CheckBox>(dialog, "checkBoxMainFormTopMost").Checked = true;
                Field<CheckBox>(dialog, "checkBoxAutoFixing").Checked = true;
                Field<ComboBox>(dialog, "comboBoxStartupBehavior").SelectedIndex = 2;
                Field<ComboBox>(dialog, "comboBoxCopyToClipboardImageType").SelectedIndex = 1;
                Field<CheckBox>(dialog, "checkBoxUseLog").Checked = true;
                Field<TextBox>(dialog, "textBoxLogFolder").Text = Folder;
                dialog.DialogResult = DialogResult.OK;
            });

            Assert.Equal(new[] { "設定" }, seen);
            Assert.True(form.TopMost && Settings.Instance.TopMost);
            Assert.True(Settings.Instance.AutoFixing && Field<ToolStripMenuItem>(form, "autoFixingToolStripMenuItem").Checked);
            Assert.Equal(StartupBehavior.OpenLastFile, Settings.Instance.StartupBehavior);
            Assert.Equal(ImageType.PNG, Settings.Instance.CopyToClipboardImageType);
            Assert.True(Settings.Instance.UseLog);
            Assert.Equal(Folder, Settings.Instance.LogFolder);
            // The log memo box appears as soon as logging is turned on, with no restart.
            Assert.True(Field<ToolStripComboBox>(form, "toolStripComboBoxLogMemo").Visible);
        }

        [Fact]
        public void ClosingWithNotificationAreaHidesAndKeepsPlace()
        {
            Settings.Instance.UsesNotificationArea = true;
            // A saved location far off screen is moved back to the origin when the form is shown.
            Settings.Instance.Location = new Point(-5000, -5000);
            MainForm form = Show();
            Assert.Equal(new Point(0, 0), form.Location);
            form.Location = new Point(30, 40);

            // With the notification area in use, closing only hides the form and stores where it
            // was.
            form.Close();

            Assert.False(form.Visible);
            Assert.Equal(new Point(30, 40), Settings.Instance.Location);
            // The notification area menu item shows the hidden form again.
            Click(form, "showMainFormToolStripMenuItem");
            Assert.True(form.Visible);
        }

        [Fact]
        public void AssociationAndAboutUseRegistryAndAssemblyAttributes()
        {
            MainForm form = Show();

            // Associating the extensions writes to HKEY_CLASSES_ROOT and opens one modal form; the
            // .csdate key's default value names the date type.
            Assert.Single(Answering(() => Click(form, "extensionConectToolStripMenuItem")));
            Assert.Equal("ClickStamper.Date", Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(".csdate").GetValue(""));
            // Removing the association deletes the extension keys, after one more modal form.
            Assert.Single(Answering(() => Click(form, "extensionDisconnectToolStripMenuItem")));
            Assert.Null(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(".csgen"));

            Assert.Equal(new[] { "バージョン情報" }, Answering(() => Click(form, "aboutToolStripMenuItem")));
        }

        [Fact]
        public void SaveOfNewOrReadOnlyStampGoesToSaveAs()
        {
            string readOnly = SaveGeneralStamp("ro.csgen");
            File.SetAttributes(readOnly, FileAttributes.ReadOnly);
            MainForm form = Show(readOnly);
            // A read-only file is marked in the title with [読み取り専用].
            Assert.StartsWith("ro [読み取り専用] - ", form.Text);

            // Save on a read-only file opens the "Save As" dialog, where SaveAs types the path.
            // The form then switches to the copy, which keeps the stamp's text.
            Assert.Equal(new[] { "Save As" }, Answering(() => Click(form, "saveToolStripMenuItem"), dialog => SaveAs(dialog, PathOf("copy.csgen"))));
            Assert.StartsWith("copy - ", form.Text);
            Assert.Equal("株式会社\r\n見本", GeneralStamp.Load(PathOf("copy.csgen")).TextBody);

            form = Show();
            // An untitled stamp also goes to Save As, and the new file joins the front of the
            // recent list.
            Answering(() => Click(form, "saveToolStripMenuItem"), dialog => SaveAs(dialog, PathOf("new.csdate")));
            Assert.StartsWith("new - ", form.Text);
            Assert.Equal(PathOf("new.csdate"), Settings.Instance.RecentFiles[0]);
        }

        [Fact]
        public void ExportWritesFormatOfExtension()
        {
            MainForm form = Show(SaveGeneralStamp("g.csgen"));

            // The export format is taken from the chosen extension.
            Answering(() => Click(form, "toolStripButtonCopyToFile"), dialog => SaveAs(dialog, PathOf("g.gif")));

            // A GIF file starts with the ASCII bytes "GIF8".
            Assert.Equal("GIF8", Encoding.ASCII.GetString(File.ReadAllBytes(PathOf("g.gif")), 0, 4));
            using (var image = new Bitmap(PathOf("g.gif")))
            {
                Assert.True(IsRed(image.GetPixel(20, 1)));
            }
        }
    }
}
