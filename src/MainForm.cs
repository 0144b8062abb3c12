/*
 * Runs the main window of the stamp editor. It keeps one stamp in memory, either a date stamp or a
 * round/square stamp, mirrors that stamp's properties into the tab controls, and redraws a preview
 * bitmap whenever a control changes. The field stamp points at the same object as dateStamp or
 * generalStamp, as chosen by stampType, so handlers for common properties write through stamp
 * while type-specific handlers write to the typed field. Every load path sets the stamp and file
 * state, then calls SetNewProperty, which switches tabs, fills the controls with updating set,
 * redraws and clears changed. An edit flows from a control into the stamp, then to ReDraw, then to
 * SetChange; saving, export, logging, the tray icon and file-type registration hang off the menus
 * and toolbar.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Reflection;
using System.Diagnostics;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Text;

namespace ClickStamper
{
    public partial class MainForm : Form
    {
        #region DLL Import

        /// <summary>
        /// Win32 clipboard and metafile calls, used only by PutEnhMetafileOnClipboard, which hands
        /// an enhanced-metafile handle to the clipboard directly instead of going through the
        /// managed Clipboard class.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "OpenClipboard")]
        extern static bool OpenClipboard(IntPtr hWndNewOwner);

        [DllImport("user32.dll", EntryPoint = "EmptyClipboard")]
        extern static bool EmptyClipboard();

        [DllImport("user32.dll", EntryPoint = "SetClipboardData")]
        extern static IntPtr SetClipboardData(
            uint uFormat,       // クリップボード フォーマット
            IntPtr hMem         // メタファイルのハンドル
        );

        [DllImport("user32.dll", EntryPoint = "CloseClipboard")]
        extern static bool CloseClipboard();

        /// <summary>
        /// CopyEnhMetaFile with a null file name makes an in-memory copy, so the clipboard can take
        /// ownership of a handle separate from the one taken from the Metafile object.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "CopyEnhMetaFile")]
        extern static IntPtr CopyEnhMetaFile(IntPtr hemfSrc, IntPtr hNULL);

        [DllImport("gdi32.dll", EntryPoint = "DeleteEnhMetaFile")]
        extern static bool DeleteEnhMetaFile(IntPtr hemf);

        #endregion

        #region 定数

        /// <summary>
        /// 起動時のファイル名
        /// </summary>
        const string INITIAL_FILE_NAME = "無題";

        /// <summary>
        /// 補正用サイズ
        /// </summary>
        private const int FIXING_MARGIN = 10;

        /// <summary>
        /// アイコンのファイル名
        /// </summary>
        private const string ICON_FILE_NAME = "ClickStamper.icl";

        /// <summary>
        /// ヘルプファイルのファイル名
        /// </summary>
        private const string HELP_FILE_NAME = "ReadMe.txt";

        #endregion

        #region フィールド

        /// <summary>
        /// ロード時のみtrue
        /// </summary>
        private bool updating = false;

        /// <summary>
        /// 変更時はtrue
        /// </summary>
        private bool changed = false;

        /// <summary>
        /// 読み取り専用ファイルの場合はtrue
        /// </summary>
        private bool readOnly = false;

        /// <summary>
        /// ファイルの完全名
        /// </summary>
        private string fileFullName = "";

        /// <summary>
        /// ファイル名
        /// </summary>
        private string fileName = INITIAL_FILE_NAME;

        /// <summary>
        /// 初期化前のフォームの変化に対応するためのフィールド
        /// </summary>
        private readonly bool hasInitialized = false;

        /// <summary>
        /// スケール
        /// </summary>
        private float scale = 1f;

        /// <summary>
        /// 表示しているスタンプ
        /// </summary>
        private Stamp stamp;

        /// <summary>
        /// スタンプの種類
        /// </summary>
        private StampType stampType;

        /// <summary>
        /// 日付印を記録しておくためのフィールド
        /// </summary>
        private DateStamp dateStamp = new DateStamp();

        /// <summary>
        /// 丸印・角印を記録しておくためのフィールド
        /// </summary>
        private GeneralStamp generalStamp = new GeneralStamp();

        /// <summary>
        /// 一時的に保存しておくタブページ
        /// </summary>
        private TabPage tempTabPage = null;

        /// <summary>
        /// 作成済みのアイコン
        /// </summary>
        private List<Icon> exeIconList = new List<Icon>();

        /// <summary>
        /// processMemoListを処理中はtrue
        /// </summary>
        private bool processMemoListUpdating = false;

        /// <summary>
        /// PictureBoxに表示するビットマップ
        /// </summary>
        private Bitmap bmp;

        #endregion

        #region コンストラクタ(MainForm)

        /// <summary>
        /// MainFormの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="args">起動引数</param>
        public MainForm(string[] args)
        {
            // hasInitialized is set only after InitializeComponent because layout changes made
            // inside it raise Resize and SplitterMoved, whose handlers call InitializePictureBox;
            // its guard keeps those early calls from touching a bitmap that does not exist yet.
            InitializeComponent();

            this.hasInitialized = true;

            // The memo combo is owner-drawn so toolStripComboBoxLogMemo_DrawItem can paint each
            // window title next to the icon stored at the same index of exeIconList.
            this.toolStripComboBoxLogMemo.ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.toolStripComboBoxLogMemo.ComboBox.DrawItem += new DrawItemEventHandler(toolStripComboBoxLogMemo_DrawItem);

            // The preview bitmap matches the picture box size at creation; InitializePictureBox
            // replaces it whenever the box changes size, and ReDraw draws into whichever bitmap is
            // current.
            this.bmp = new Bitmap(this.pictureBoxStamp.Width, this.pictureBoxStamp.Height);
            this.pictureBoxStamp.Image = this.bmp;

            // The tray icon is shown only when the setting asks for it; the same setting decides
            // in MainForm_FormClosing whether a user close hides the window instead of closing it.
            this.notifyIcon1.Visible = Settings.Instance.UsesNotificationArea;

            // Only the first argument is used, which is where the shell command registered by
            // ExtensionConect puts the file. The extension is compared as an exact string, so a
            // name ending in upper-case letters falls to the unsupported branch.
            if (args.Length != 0)
            {
                switch (Path.GetExtension(args[0]))
                {
                    case ".csdate":
                        this.stampType = StampType.Date;
                        // A loaded date stamp goes through SetStampID, which creates a fresh ID
                        // only when the stamp has UseID set.
                        this.dateStamp = DateStamp.Load(args[0]);
                        this.stamp = this.dateStamp;
                        this.fileFullName = args[0];
                        this.fileName = Path.GetFileNameWithoutExtension(this.fileFullName);

                        this.SetStampID();
                        // The recent list and read-only flag are updated before SetFileName runs
                        // at the end of the constructor, so the first title already carries the
                        // read-only tag.
                        this.SetRecentFile(this.fileFullName);
                        this.SetReadOnly(args[0]);
                        // Cache.UpdateCacheFile receives the path after each load and each save in
                        // this class.
                        Cache.UpdateCacheFile(args[0]);
                        break;

                    case ".csgen":
                        this.stampType = StampType.General;
                        this.generalStamp = GeneralStamp.Load(args[0]);
                        this.stamp = this.generalStamp;
                        this.fileFullName = args[0];
                        this.fileName = Path.GetFileNameWithoutExtension(this.fileFullName);

                        this.SetRecentFile(this.fileFullName);
                        this.SetReadOnly(args[0]);
                        Cache.UpdateCacheFile(args[0]);
                        break;

                    default:
                        MessageBox.Show("未対応のファイル形式です。", Application.ProductName);
                        // An unsupported extension falls back to a blank stamp of the startup type
                        // from Settings, as if no argument had been given.
                        this.SetStartupFile();
                        break;
                }
            }
            else
            {
                this.SetStartupFile();
            }

            this.SetFileName();
        }

        #endregion

        #region コンストラクタ(MainForm_Load)

        /// <summary>
        /// 作成したフォームの前処理をします。
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Window placement and splitter distance come back from Settings; MainForm_FormClosing
            // stores them on a user close.
            this.TopMost = Settings.Instance.TopMost;
            this.Location = Settings.Instance.Location;
            this.Size = Settings.Instance.Size;
            this.splitContainer1.SplitterDistance = Settings.Instance.SplitterDistance;

            // When ScreenUtility.VisibleOnScreen reports the saved location as not visible, the
            // window is moved to the origin so it can still be reached.
            if (!ScreenUtility.VisibleOnScreen(this.Location))
            {
                this.Location = new Point(0, 0);
            }

            this.recentFileIsLockedToolStripMenuItem.Checked = Settings.Instance.RecentFileIsLocked;
            this.autoFixingToolStripMenuItem.Checked = Settings.Instance.AutoFixing;

            // SetToolStripItemView shows or hides the memo combo and sets button styles first;
            // ResizeToolStrip then measures the other items and stretches the combo over the rest,
            // so the two must run in this order.
            this.SetToolStripItemView();
            this.ResizeToolStrip();

            // This is the first SetNewProperty call; it brings tabs, controls and preview in line
            // with the stamp the constructor chose.
            this.SetNewProperty();

            // An empty fileFullName means no file came from the command line, so the startup
            // behavior setting may open one; when a file was given, the copy-on-open setting may
            // copy it to the clipboard instead.
            if (this.fileFullName == "")
            {
                switch (Settings.Instance.StartupBehavior)
                {
                    case StartupBehavior.OpenRecentFile:

                        OpenRecentFileForm openRecentFileForm = new OpenRecentFileForm();
                        if (openRecentFileForm.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog's SelectedIndex indexes Settings.Instance.RecentFiles
                            // directly.
                            this.OpenRecentFile(Settings.Instance.RecentFiles[openRecentFileForm.SelectedIndex]);
                        }
                        break;

                    case StartupBehavior.OpenLastFile:

                        // SetRecentFileMenu treats the first null entry as the end of the list, so
                        // a null first entry means there is nothing to reopen.
                        if (Settings.Instance.RecentFiles[0] != null)
                        {
                            this.OpenRecentFile(Settings.Instance.RecentFiles[0]);
                        }
                        break;
                }
            }
            else if (Settings.Instance.CopyToClipboardWhenOpen)
            {
                this.CopyToClipboard();
            }
        }

        #endregion

        #region MainForm_FormClosing

        /// <summary>
        /// フォームを閉じるときの処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is handled here; Application.Exit and system shutdown
            // arrive with other reasons and skip both the placement save and the save prompt.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // A minimized window does not report its normal bounds, so it is restored first
                // and the stored Location and Size are the normal ones.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.WindowState = FormWindowState.Normal;
                }

                Settings.Instance.Location = Location;
                Settings.Instance.Size = Size;
                Settings.Instance.SplitterDistance = this.splitContainer1.SplitterDistance;

                // With the tray icon in use, the close becomes a hide: the document stays in
                // memory, and the save prompt is left to the tray menu's exit item.
                if (Settings.Instance.UsesNotificationArea)
                {
                    e.Cancel = true;
                    this.Visible = false;
                }
                else
                {
                    // SaveConfirmed returns false on Cancel or when a chosen save did not
                    // complete, and that keeps the window open.
                    if (!this.SaveConfirmed())
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion

        #region MainForm_FormClosed

        /// <summary>
        /// フォームを閉じた後の処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this form ends the whole application, not only this window.
            Application.Exit();
        }

        #endregion

        #region toolStripComboBoxLogMemo_DrawItem

        /// <summary>
        /// Draws one entry of the memo combo: the icon at the left edge and the window title 20
        /// pixels to the right. An index of -1, which arrives when the combo draws with nothing
        /// selected, is treated as 0. If either list is shorter than the index, only the background
        /// is drawn. SetProcessMemoList adds items and icons together, so one index refers to the
        /// same window in both lists.
        /// </summary>
        private void toolStripComboBoxLogMemo_DrawItem(object sender, DrawItemEventArgs e)
        {
            int index = e.Index >= 0 ? e.Index : 0;

            e.DrawBackground();

            if (index >= this.toolStripComboBoxLogMemo.Items.Count || index >= this.exeIconList.Count)
            {
                return;
            }

            if (this.exeIconList[index] != null)
            {
                e.Graphics.DrawIcon(this.exeIconList[index], 0, e.Bounds.Y);
            }

            using (SolidBrush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(this.toolStripComboBoxLogMemo.Items[index].ToString(), e.Font, brush, new PointF(e.Bounds.X + 20, e.Bounds.Y));
            }
        }

        #endregion

        #region SetStartupFile

        /// <summary>
        /// 起動時のファイル状態を作る
        /// </summary>
        private void SetStartupFile()
        {
            // Builds a blank stamp of the type stored in Settings.StartupStampType; any value
            // other than Date gives a round/square stamp.
            if (Settings.Instance.StartupStampType == StampType.Date)
            {
                this.stampType = StampType.Date;
                this.dateStamp = new DateStamp();
                this.stamp = this.dateStamp;
            }
            else
            {
                this.stampType = StampType.General;
                this.generalStamp = new GeneralStamp();
                this.stamp = this.generalStamp;
            }
            // An empty full name marks the document as never saved, which sends
            // saveToolStripMenuItem_Click to Save As.
            this.fileFullName = "";
            this.fileName = INITIAL_FILE_NAME;

            // Only the menu is rebuilt here; an unsaved document adds nothing to the recent list.
            this.SetRecentFileMenu();
        }

        #endregion

        #region OpenRecentFile

        /// <summary>
        /// 指定されたファイルを開く
        /// </summary>
        /// <param name="path">ファイルパス</param>
        private void OpenRecentFile(string path)
        {
            // The save prompt runs before the existence check, so a missing file is reported only
            // after the user has saved or dropped the current edits.
            if (!this.SaveConfirmed())
            {
                return;
            }

            if (File.Exists(path))
            {
                // The extension decides the stamp type. Any other extension returns before the
                // document state is touched.
                switch (Path.GetExtension(path))
                {
                    case ".csdate":
                        this.stampType = StampType.Date;
                        this.dateStamp = DateStamp.Load(path);
                        this.stamp = this.dateStamp;
                        this.SetStampID();
                        Cache.UpdateCacheFile(path);
                        break;

                    case ".csgen":
                        this.stampType = StampType.General;
                        this.generalStamp = GeneralStamp.Load(path);
                        this.stamp = this.generalStamp;
                        Cache.UpdateCacheFile(path);
                        break;

                    default:
                        MessageBox.Show("未対応のファイル形式です。", Application.ProductName);
                        return;
                }

                // The state is updated in this order: path and name, read-only flag, title, recent
                // list, then controls and preview through SetNewProperty, which also clears
                // changed.
                this.fileFullName = path;
                this.fileName = Path.GetFileNameWithoutExtension(this.fileFullName);
                this.SetReadOnly(path);
                this.SetFileName();
                this.SetRecentFile(path);
                this.SetNewProperty();
                if (Settings.Instance.CopyToClipboardWhenOpen)
                {
                    this.CopyToClipboard();
                }
            }
            else
            {
                MessageBox.Show("\"" + path + "\"が見つかりません。", Application.ProductName);
            }
        }

        #endregion

        #region RecentFileMenu

        /// <summary>
        /// 最近使ったファイルのメニューをクリックしたときの処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void RecentFileMenuClick(object sender, EventArgs e)
        {
            // The clicked item's position in the drop-down equals its index in RecentFiles,
            // because SetRecentFileMenu adds the items from index 0 in the same order.
            int index = this.recentFilesToolStripMenuItem.DropDownItems.IndexOf((ToolStripMenuItem)sender);
            string path = Settings.Instance.RecentFiles[index];
            this.OpenRecentFile(path);
        }

        #endregion

        #region SetRecentFile

        /// <summary>
        /// 最近使ったファイルを保存する
        /// </summary>
        /// <param name="path">ファイルパス</param>
        private void SetRecentFile(string path)
        {
            // Settings.SetRecentFile updates the stored list; the menu is then rebuilt so it shows
            // the new order.
            Settings.SetRecentFile(path);
            this.SetRecentFileMenu();
        }

        #endregion

        #region SetRecentFileMenu

        /// <summary>
        /// 最近使ったファイルのメニューを作る
        /// </summary>
        private void SetRecentFileMenu()
        {
            // The menu is rebuilt from scratch each time, so click handlers never pile up on old
            // items.
            this.recentFilesToolStripMenuItem.DropDownItems.Clear();

            // Entries are read from index 0 up to Settings.MAX_RECENT_FILE, and the first null
            // ends the loop. Each caption begins with & and the position, so the third entry reads
            // "&3 " followed by its path and responds to the 3 key.
            for (int i = 0; i < Settings.MAX_RECENT_FILE; i++)
            {
                if (Settings.Instance.RecentFiles[i] == null)
                {
                    break;
                }
                this.recentFilesToolStripMenuItem.DropDownItems.Add("&" + (i + 1).ToString() + " " + Settings.Instance.RecentFiles[i]);
                // Indexing with i is valid because the drop-down was cleared and each pass adds
                // exactly one item.
                this.recentFilesToolStripMenuItem.DropDownItems[i].Click += new EventHandler(RecentFileMenuClick);
            }
        }

        #endregion

        #region SetView

        /// <summary>
        /// 画面を更新する
        /// </summary>
        private void SetView()
        {
            // Keeps only one of the two type-specific tabs present. The page removed last time is
            // held in tempTabPage; each call adds it back, at the end of the tab row, then removes
            // and remembers the page that does not fit the current type. On the first call
            // tempTabPage is null, so only the removal happens. A repeated call for the same type
            // adds back and removes the same page again, leaving the same layout.
            switch (this.stampType)
            {
                case StampType.Date:
                    if (this.tempTabPage != null)
                    {
                        this.tabControl1.TabPages.Add(this.tempTabPage);
                    }
                    this.tempTabPage = this.tabPageGeneral;
                    this.tabControl1.TabPages.Remove(this.tabPageGeneral);
                    this.tabControl1.SelectedTab = this.tabPageDate;
                    break;

                case StampType.General:
                    if (this.tempTabPage != null)
                    {
                        this.tabControl1.TabPages.Add(this.tempTabPage);
                    }
                    this.tempTabPage = this.tabPageDate;
                    this.tabControl1.TabPages.Remove(this.tabPageDate);
                    this.tabControl1.SelectedTab = this.tabPageGeneral;
                    break;
            }
        }

        #endregion

        #region SetProperty

        /// <summary>
        /// プロパティ設定値をフォームに反映する
        /// </summary>
        private void SetProperty()
        {
            // updating stays true while the controls are filled. Their change handlers still copy
            // values back into the stamp, but ReDraw returns at once and SetChange does nothing;
            // the caller redraws afterwards.
            this.updating = true;

            // NumericUpDown.Value throws for a value outside Minimum to Maximum, so stored values
            // must fit the designer ranges: 0 to 10000 for frame and splitter width, -10000 to
            // 10000 for the margin.
            this.numericUpDownFrameWidth.Value = (decimal)this.stamp.FrameWidth;
            this.numericUpDownSplitterWidth.Value = (decimal)this.stamp.SplitterWidth;
            this.numericUpDownMargin.Value = (decimal)this.stamp.Margin;
            // Setting this text raises comboBoxResolution_TextChanged, which parses it and stores
            // it back in the stamp.
            this.comboBoxResolution.Text = this.stamp.Resolution.ToString();

            switch (this.stampType)
            {
                case StampType.Date:
                    this.textBoxTopText.Text = this.dateStamp.TopText;
                    this.textBoxMiddleText.Text = this.dateStamp.MiddleText;
                    this.textBoxBottomText.Text = this.dateStamp.BottomText;

                    this.checkBoxIsToday.Checked = this.dateStamp.IsToday;
                    this.comboBoxDateStyle.Text = this.dateStamp.DateStyle;
                    // The Locale value is cast to int and used as the list index, so the enum's
                    // numbering must follow the order of the locale combo's three items.
                    this.comboBoxLocale.SelectedIndex = (int)this.dateStamp.Locale;
                    this.checkBoxUseID.Checked = this.dateStamp.UseID;

                    // The date stamp's size is shown through its width alone as the diameter; the
                    // diameter control accepts 5 to 10000.
                    this.numericUpDownDiameter.Value = this.dateStamp.Size.Width;
                    // The split-ratio control takes 0.1 to 0.9 in steps of 0.01, so the stored
                    // ratio must fall in that range.
                    this.numericUpDownSplitRatio.Value = (decimal)this.dateStamp.SplitRatio;

                    // SetDate only enables or disables controls; it does not redraw.
                    this.SetDate();
                    break;

                case StampType.General:

                    this.textBoxTextBody.Text = this.generalStamp.TextBody;
                    // A frame type or orientation matching neither case leaves the radio buttons
                    // as they were.
                    switch (this.generalStamp.FrameType)
                    {
                        case FrameType.Circle:
                            this.radioButtonCircle.Checked = true;
                            break;
                        case FrameType.Square:
                            this.radioButtonSquare.Checked = true;
                            break;
                    }
                    switch (this.generalStamp.Orientation)
                    {
                        case Orientation.Vertical:
                            this.radioButtonVertical.Checked = true;
                            break;
                        case Orientation.Horizontal:
                            this.radioButtonHorizontal.Checked = true;
                            break;
                    }
                    // Width and height are set one after the other. Their handlers return early
                    // while updating; otherwise the first assignment would build a Size from the
                    // new width and the old height.
                    this.numericUpDownWidth.Value = this.generalStamp.Size.Width;
                    this.numericUpDownHeight.Value = this.generalStamp.Size.Height;
                    this.numericUpDownCornerR.Value = (decimal)this.generalStamp.CornerR;
                    break;
            }

            this.updating = false;
        }

        #endregion

        #region SetProcessMemoList

        /// <summary>
        /// ActivatedイベントとTimerイベントで内部の処理に入る前に1回だけ実行する
        /// </summary>
        private void SetProcessMemoList()
        {
            // Activated fires each time the window gets focus, so a call made while a refresh is
            // still running returns at once. The continuation at the end clears the flag when the
            // task finishes.
            if (this.processMemoListUpdating)
            {
                return;
            }

            this.processMemoListUpdating = true;

            // Items and icons are cleared together to keep their indexes aligned. The old icons
            // are disposed because GetExeIcon created each one as a managed clone.
            this.toolStripComboBoxLogMemo.Items.Clear();
            this.toolStripComboBoxLogMemo.Visible = true;
            this.exeIconList.ForEach(icon => icon?.Dispose());
            this.exeIconList = new List<Icon>();

            // Processes are enumerated on a thread-pool task so the UI stays responsive. Results
            // come back through Invoke, which waits until the UI thread has added each item.
            Task.Run(new Action(() =>
            {
                Process[] processes = Process.GetProcesses();

                for (int i = 0; i < processes.Length; i++)
                {
                    Process p = processes[i];

                    // Only processes with a main window and a non-empty title are candidates.
                    if (p.MainWindowHandle != IntPtr.Zero && p.MainWindowTitle.Length != 0)
                    {
                        try
                        {
                            // MainModule throws Win32Exception for processes this one cannot
                            // inspect; the catch below skips them.
                            string path = p.MainModule.FileName;

                            // Turns the wildcard pattern from settings into a regular expression.
                            // The whole pattern is escaped, then \| becomes alternation, \. a
                            // literal dot, \? exactly one character and \* any run. For example,
                            // *.txt|memo? becomes .*[.]txt|memo.{1}. IsMatch is unanchored, so a
                            // match anywhere in the title counts.
                            var r = new Regex(Regex.Escape(Settings.Instance.LogMemoPattern).Replace(@"\|", "|").Replace(@"\.", "[.]").Replace(@"\?", ".{1}").Replace(@"\*", ".*"));

                            if (r.IsMatch(p.MainWindowTitle))
                            {
                                // Title and icon are added in one UI-thread call, so the combo
                                // item and its exeIconList entry share an index.
                                this.Invoke(new Action(() =>
                                {
                                    toolStripComboBoxLogMemo.Items.Add(p.MainWindowTitle);
                                    this.exeIconList.Add(this.GetExeIcon(path));
                                }));
                            }
                        }
                        catch (Win32Exception)
                        {
                        }
                    }
                }
            })).ContinueWith((t) =>
            {
                // ContinueWith without options runs whether the task finished normally or faulted,
                // so the flag is reset either way.
                this.processMemoListUpdating = false;
            });
        }

        #endregion

        #region SetDate

        /// <summary>
        /// チェックボックスの状態に応じたコトロールの有効無効を設定する
        /// </summary>
        private void SetDate()
        {
            // With today's date on, ReDraw produces the middle line, so its text box becomes
            // read-only and leaves the tab order while format and locale become editable. With a
            // fixed date it is the other way round.
            if (this.dateStamp.IsToday)
            {
                this.textBoxMiddleText.ReadOnly = true;
                this.textBoxMiddleText.TabStop = false;
                this.comboBoxDateStyle.Enabled = true;
                this.comboBoxLocale.Enabled = true;
            }
            else
            {
                this.textBoxMiddleText.ReadOnly = false;
                this.textBoxMiddleText.TabStop = true;
                this.comboBoxDateStyle.Enabled = false;
                this.comboBoxLocale.Enabled = false;
            }
        }

        #endregion

        #region SetFileName

        /// <summary>
        /// フォームのファイル名ラベルを更新する
        /// </summary>
        private void SetFileName()
        {
            // The title is the file name, an optional read-only tag, then " - " and the product
            // name; a file named a gives "a - " followed by the product name. The tray tooltip
            // repeats it.
            if (this.readOnly)
            {
                this.Text = this.fileName + " [読み取り専用]" + " - " + Application.ProductName;
            }
            else
            {
                this.Text = this.fileName + " - " + Application.ProductName;
            }

            this.notifyIcon1.Text = this.Text;
        }

        #endregion

        #region SetNewProperty

        /// <summary>
        /// スタンプの新しいプロパティを設定する
        /// </summary>
        private void SetNewProperty()
        {
            // The tabs must match the stamp type before the controls are filled. Drawing comes
            // after SetProperty, because drawing is suppressed while it runs.
            this.SetView();
            this.SetProperty();
            this.ReDraw();
            // Filling the controls does not count as an edit, so the dirty flag is cleared last.
            this.changed = false;
        }

        #endregion

        #region SaveConfirmed

        /// <summary>
        /// 保存確認する
        /// </summary>
        /// <returns>保存を完了してもよいならtrue/未完了でよいならfalse</returns>
        private bool SaveConfirmed()
        {
            // Returns true when the current document may be replaced or closed: nothing changed,
            // the user chose No, or the user chose Yes and the save went through.
            if (this.changed)
            {
                switch (MessageBox.Show(this.fileName + "への変更を保存しますか？", Application.ProductName, MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes:
                        // The save may open the Save As dialog. If that is cancelled, changed
                        // stays true, so this returns false and the caller stops.
                        this.saveToolStripMenuItem.PerformClick();
                        return this.changed == false;

                    case DialogResult.No:
                        return true;

                    case DialogResult.Cancel:
                        return false;

                    // Any other dialog result keeps the current document.
                    default:
                        return false;
                }
            }

            return true;
        }

        #endregion

        #region newToolStripMenuItem_Click

        /// <summary>
        /// 新規作成
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current stamp may be dropped only after the save prompt; StampTypeSelectForm
            // then picks which kind of blank stamp to create.
            if (!this.SaveConfirmed())
            {
                return;
            }

            StampTypeSelectForm form = new StampTypeSelectForm();

            if (form.ShowDialog() == DialogResult.OK)
            {
                this.stampType = form.StampType;

                switch (this.stampType)
                {
                    case StampType.Date:
                        this.dateStamp = new DateStamp();
                        this.stamp = this.dateStamp;
                        // A new date stamp gets an ID straight away when its defaults have UseID
                        // set.
                        this.SetStampID();
                        break;

                    case StampType.General:
                        this.generalStamp = new GeneralStamp();
                        this.stamp = this.generalStamp;
                        break;
                }

                this.fileFullName = "";
                this.fileName = INITIAL_FILE_NAME;
                // A new document is never read-only, whatever the previous file was.
                this.readOnly = false;

                this.SetFileName();
                this.SetView();
                this.SetNewProperty();
            }
        }

        #endregion

        #region openToolStripMenuItem_Click

        /// <summary>
        /// ファイルを開く
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.SaveConfirmed())
            {
                return;
            }

            // The filter offers both stamp extensions, but the switch below still rejects any
            // other extension typed into the dialog.
            OpenFileDialog dialog = new OpenFileDialog
            {
                FileName = "",
                Filter = "スタンプファイル|*.csdate;*.csgen"
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                switch (Path.GetExtension(dialog.FileName))
                {
                    case ".csdate":
                        this.stampType = StampType.Date;
                        this.dateStamp = DateStamp.Load(dialog.FileName);
                        this.stamp = this.dateStamp;
                        this.SetStampID();
                        Cache.UpdateCacheFile(dialog.FileName);
                        break;

                    case ".csgen":
                        this.stampType = StampType.General;
                        this.generalStamp = GeneralStamp.Load(dialog.FileName);
                        this.stamp = this.generalStamp;
                        Cache.UpdateCacheFile(dialog.FileName);
                        break;

                    default:
                        MessageBox.Show("未対応のファイル形式です。", Application.ProductName);
                        return;
                }

                this.fileFullName = dialog.FileName;
                this.fileName = Path.GetFileNameWithoutExtension(this.fileFullName);
                this.SetReadOnly(this.fileFullName);
                this.SetFileName();
                this.SetRecentFile(this.fileFullName);
                this.SetNewProperty();
                if (Settings.Instance.CopyToClipboardWhenOpen)
                {
                    this.CopyToClipboard();
                }
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// 保存する
        /// </summary>
        private void Save()
        {
            // Writes the typed stamp to fileFullName. saveToolStripMenuItem_Click reaches this
            // only with a known path and otherwise goes through Save As, which sets the path
            // first.
            switch (this.stampType)
            {
                case StampType.Date:
                    this.dateStamp.Save(this.fileFullName);
                    break;

                case StampType.General:
                    this.generalStamp.Save(this.fileFullName);
                    break;
            }
            Cache.UpdateCacheFile(this.fileFullName);
        }

        #endregion

        #region saveToolStripMenuItem_Click

        /// <summary>
        /// 上書き保存
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writing in place needs a known path and a file that was not read-only when opened.
            // Otherwise Save As runs, which lets a read-only stamp be saved under a new name.
            if (!this.readOnly && this.fileFullName != "")
            {
                // SetFileName rewrites the title without the * that SetChange added.
                this.SetFileName();

                this.Save();

                this.changed = false;
            }
            else
            {
                this.saveAsToolStripMenuItem.PerformClick();
                return;
            }
        }

        #endregion

        #region saveAsToolStripMenuItem_Click

        /// <summary>
        /// 別ファイルに保存する
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts with the current name without extension, and its filter is limited
            // to the current type's extension.
            SaveFileDialog dialog = new SaveFileDialog
            {
                FileName = this.fileName
            };

            switch (this.stampType)
            {
                case StampType.Date:
                    dialog.Filter = "日付印ファイル|*.csdate";
                    break;

                case StampType.General:
                    dialog.Filter = "丸印・角印ファイル|*.csgen";
                    break;
            }

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.fileFullName = dialog.FileName;
                this.fileName = Path.GetFileNameWithoutExtension(this.fileFullName);
                // The new file is the one being written, so the document is no longer treated as
                // read-only.
                this.readOnly = false;

                this.SetFileName();
                this.SetRecentFile(this.fileFullName);

                this.Save();

                this.changed = false;
            }
        }

        #endregion

        #region textBoxTopText_TextChanged

        /// <summary>
        /// 上段テキストの設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void textBoxTopText_TextChanged(object sender, EventArgs e)
        {
            // Each text handler copies its box into the date stamp, redraws and marks the document
            // changed; while updating is set, the last two steps do nothing.
            this.dateStamp.TopText = this.textBoxTopText.Text;
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region textBoxMiddleText_TextChanged

        /// <summary>
        /// 中段テキストの設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void textBoxMiddleText_TextChanged(object sender, EventArgs e)
        {
            // This also runs when ReDraw writes today's date into the box. updating is set then,
            // so only the stamp's MiddleText is updated.
            this.dateStamp.MiddleText = this.textBoxMiddleText.Text;
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region textBoxBottomText_TextChanged

        /// <summary>
        /// 下段テキストの設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void textBoxBottomText_TextChanged(object sender, EventArgs e)
        {
            this.dateStamp.BottomText = this.textBoxBottomText.Text;
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region checkBoxIsToday_CheckedChanged

        /// <summary>
        /// 今日の日付と日時を使うかどうかの設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void checkBoxIsToday_CheckedChanged(object sender, EventArgs e)
        {
            // Turning today's date on makes each later ReDraw overwrite the middle box with the
            // generated date text; turning it off leaves the last text in the box for editing.
            this.dateStamp.IsToday = this.checkBoxIsToday.Checked;
            this.SetDate();
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region comboBoxDateStyle_TextChanged

        /// <summary>
        /// 日付の書式の設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void comboBoxDateStyle_TextChanged(object sender, EventArgs e)
        {
            // The format is free text. The combo's presets are two-digit and four-digit year forms
            // with dots or slashes, and ReDraw passes the format with the locale to
            // DateStamp.GetTodayText.
            this.dateStamp.DateStyle = this.comboBoxDateStyle.Text;
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region comboBoxCalendarType_SelectedIndexChanged

        /// <summary>
        /// ロケールの設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void comboBoxCalendarType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is cast back to Locale, the reverse of the cast in SetProperty.
            this.dateStamp.Locale = (Locale)this.comboBoxLocale.SelectedIndex;
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region numericUpDownSize_ValueChanged

        /// <summary>
        /// サイズの設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void numericUpDownSize_ValueChanged(object sender, EventArgs e)
        {
            // One diameter gives a square size: 50 becomes 50 by 50. It is written through stamp,
            // which is the date stamp whenever this tab is shown.
            this.stamp.Size = new Size((int)this.numericUpDownDiameter.Value, (int)this.numericUpDownDiameter.Value);
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region numericUpDownSplitRatio_ValueChanged

        /// <summary>
        /// 分割割合の設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void numericUpDownSplitRatio_ValueChanged(object sender, EventArgs e)
        {
            this.dateStamp.SplitRatio = (float)this.numericUpDownSplitRatio.Value;
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region buttonMiddleFont_Click

        /// <summary>
        /// 中段テキストのフォント設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void buttonMiddleFont_Click(object sender, EventArgs e)
        {
            // The middle font is kept as a FontConverter string; it is parsed to seed the dialog,
            // and the chosen font is turned back into a string.
            FontConverter converter = new FontConverter();
            Font font = (Font)converter.ConvertFromString(this.dateStamp.MiddleFont);
            FontDialog dialog = new FontDialog
            {
                ShowHelp = false,
                ShowApply = false,
                Font = new Font(font.Name, font.Size, font.Style)
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.dateStamp.MiddleFont = converter.ConvertToString(dialog.Font);
                this.ReDraw();
                this.SetChange();
            }
        }

        #endregion

        #region numericUpDownFrameWidth_ValueChanged

        /// <summary>
        /// 外枠の線の太さを設定する
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void numericUpDownFrameWidth_ValueChanged(object sender, EventArgs e)
        {
            // Frame width, splitter width and margin are written through stamp, so they apply to
            // whichever stamp type is shown.
            this.stamp.FrameWidth = (float)this.numericUpDownFrameWidth.Value;
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region numericUpDownSplitterWidth_ValueChanged

        /// <summary>
        /// 区切り線の太さを設定する
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void numericUpDownSplitterWidth_ValueChanged(object sender, EventArgs e)
        {
            this.stamp.SplitterWidth = (float)this.numericUpDownSplitterWidth.Value;
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region numericUpDownMargin_ValueChanged

        /// <summary>
        /// 余白を設定する
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void numericUpDownMargin_ValueChanged(object sender, EventArgs e)
        {
            this.stamp.Margin = (float)this.numericUpDownMargin.Value;
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region comboBoxResolution_TextChanged

        /// <summary>
        /// 画面解像度を設定する
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void comboBoxResolution_TextChanged(object sender, EventArgs e)
        {
            // This runs on every text change, so an empty or partly typed value also brings up the
            // message, and the stamp keeps its last valid resolution. No redraw follows here.
            int value;
            if (int.TryParse(this.comboBoxResolution.Text, out value))
            {
                if (value > 0)
                {
                    this.stamp.Resolution = value;
                    this.SetChange();
                }
                else
                {
                    MessageBox.Show("解像度は1以上の整数にしてください。", Application.ProductName);
                }
            }
            else
            {
                MessageBox.Show("解像度は1以上の整数にしてください。", Application.ProductName);
            }
        }

        #endregion

        #region buttonResolutionAndSizeChange_Click

        /// <summary>
        /// 外観はそのまま、解像度とサイズを変更する
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void buttonResolutionAndSizeChange_Click(object sender, EventArgs e)
        {
            // Rescales every length by the ratio of new to old resolution so the stamp keeps its
            // appearance. From 96 to 300 dpi the factor is 3.125: a frame width of 2 becomes 6.25,
            // and a 100 by 100 size becomes 312 by 312 because the int cast drops the .5.
            ResolutionAndSizeChangeForm form = new ResolutionAndSizeChangeForm
            {
                NowResolution = this.stamp.Resolution
            };

            if (form.ShowDialog() == DialogResult.OK)
            {
                // The factor is taken before Resolution is overwritten; with the two lines swapped
                // it would always be 1.
                double value = (double)form.NewResolution / this.stamp.Resolution;

                this.stamp.Resolution = form.NewResolution;
                this.stamp.FrameWidth = (float)(this.stamp.FrameWidth * value);
                this.stamp.Margin = (float)(this.stamp.Margin * value);
                this.stamp.Size = new Size((int)(this.stamp.Size.Width * value), (int)(this.stamp.Size.Height * value));
                this.stamp.SplitterWidth = (float)(this.stamp.SplitterWidth * value);
                if (this.stampType == StampType.General)
                {
                    // Only round/square stamps have a corner radius to scale.
                    this.generalStamp.CornerR = (float)(this.generalStamp.CornerR * value);
                }

                // SetProperty pushes the scaled values into the controls without counting them as
                // edits; SetChange then marks the document once.
                this.SetProperty();
                this.ReDraw();
                this.SetChange();
            }
        }

        #endregion

        #region ReDraw

        /// <summary>
        /// 図を再描画する
        /// </summary>
        private void ReDraw()
        {
            // Returns while the controls are being filled, so SetProperty can set many controls
            // without a redraw for each one.
            if (this.updating)
            {
                return;
            }

            // For a date stamp using today's date, the middle text is regenerated on every redraw
            // from locale and format. updating is set meanwhile, so the box's TextChanged handler
            // only stores the text and does not re-enter this method.
            if (this.stampType == StampType.Date && this.dateStamp.IsToday)
            {
                this.updating = true;
                this.textBoxMiddleText.Text = DateStamp.GetTodayText(this.dateStamp.Locale, this.dateStamp.DateStyle);
                this.updating = false;
            }

            this.stamp.Refresh();

            // Auto-fit picks the largest scale that fits the stamp into the preview minus
            // FIXING_MARGIN on each side. Comparing height times available width with width times
            // available height avoids division; if the first is larger, height limits. A 380 by
            // 384 preview leaves 360 by 364, and a 100 by 100 stamp gives 36000 against 36400, so
            // width limits and the scale is 3.6.
            if (Settings.Instance.AutoFixing)
            {
                float length1 = this.bmp.Height - FIXING_MARGIN * 2;
                float length2 = this.bmp.Width - FIXING_MARGIN * 2;
                if (stamp.Size.Height * length2 > stamp.Size.Width * length1)
                {
                    this.scale = length1 / this.stamp.Size.Height;
                }
                else
                {
                    this.scale = length2 / this.stamp.Size.Width;
                }

                // The scale is rounded to two decimals; without auto-fit it stays at 1.
                this.scale = (float)Math.Round(this.scale, 2);
            }
            else
            {
                this.scale = 1f;
            }

            this.toolStripStatusLabelScale.Text = "表示倍率: " + (this.scale * 100).ToString() + "%";
            // The preview is drawn at the computed scale on the picture box's back colour, which
            // the designer sets to white.
            this.stamp.DrawBitmap(ref this.bmp, this.scale, this.pictureBoxStamp.BackColor);

            // 描画してセットだがすぐに反映されない場合があるためここで更新する
            this.pictureBoxStamp.Refresh();
        }

        #endregion

        #region 画像形式取得

        /// <summary>
        /// 設定に応じた画像形式を処理的に取得する
        /// </summary>
        /// <returns>画像形式</returns>
        private ImageFormat GetImageFormat()
        {
            // Maps the clipboard image-type setting to a GDI+ format; EMF is used for any value
            // not listed.
            switch (Settings.Instance.CopyToClipboardImageType)
            {
                case ImageType.EMF:
                    return ImageFormat.Emf;
                case ImageType.PNG:
                    return ImageFormat.Png;
                case ImageType.JPEG:
                    return ImageFormat.Jpeg;
                case ImageType.BMP:
                    return ImageFormat.Bmp;
                case ImageType.GIF:
                    return ImageFormat.Gif;
                default:
                    return ImageFormat.Emf;
            }
        }

        #endregion

        #region ベクトル画像を貼り付け

        /// <summary>        
        /// 拡張メタファイル形式の画像をクリップボードに登録する
        /// </summary>        
        /// <param name="hWnd">ウィンドウ ハンドル</param>        
        /// <param name="mf">メタファイル イメージ</param>        
        /// <returns>処理結果</returns>         
        public bool PutEnhMetafileOnClipboard(IntPtr hWnd, Metafile mf)
        {
            // Returns true only when the clipboard accepted the copy. The copy passes to the
            // clipboard on success and is deleted here otherwise. The handle from GetHenhmetafile
            // belongs to this code after the call and is deleted in every path past the first
            // check.
            bool bResult = false;

            IntPtr hEmf = mf.GetHenhmetafile();
            if (hEmf.Equals(IntPtr.Zero))
            {
                return bResult;
            }

            IntPtr hEmfClip = CopyEnhMetaFile(hEmf, IntPtr.Zero);
            // The && order means the clipboard is opened only when the copy exists, and emptied
            // only once it is open.
            if (!hEmfClip.Equals(IntPtr.Zero) && OpenClipboard(hWnd) && EmptyClipboard())
            {
                // SetClipboardData returns the handle it stored, so comparing it with hEmfClip
                // tells whether ownership passed to the clipboard; 14 is the standard clipboard
                // format for enhanced metafiles.
                bResult = SetClipboardData(14 /* CF_ENHMETAFILE */, hEmfClip).Equals(hEmfClip);
                CloseClipboard();
            }
            if (!bResult && !hEmfClip.Equals(IntPtr.Zero))
            {
                DeleteEnhMetaFile(hEmfClip);
            }
            DeleteEnhMetaFile(hEmf);

            return bResult;
        }

        #endregion

        #region CopyToClipboard

        /// <summary>
        /// 図をクリップボードにコピーする
        /// </summary>
        public void CopyToClipboard()
        {
            // Redraws first so that today's date text and any new ID are current in the stamp
            // before it is exported.
            this.ReDraw();

            // The export bitmap uses the stamp's own size at scale 1 and is tagged with the
            // stamp's resolution.
            Bitmap bmp = new Bitmap(this.stamp.Size.Width, this.stamp.Size.Height);
            bmp.SetResolution(this.stamp.Resolution, this.stamp.Resolution);
            switch (Settings.Instance.CopyToClipboardImageType)
            {
                case ImageType.EMF:
                    bmp.Dispose();
                    // The EMF path does not need the bitmap; the stamp's vector metafile goes to
                    // the clipboard through the native calls.
                    PutEnhMetafileOnClipboard(this.Handle, this.stamp.GetMetafile());
                    break;

                case ImageType.PNG:
                    // PNG is drawn on Color.Empty, leaving the background transparent, and is
                    // placed as a stream under the "PNG" format name, so the alpha channel reaches
                    // applications that read that format.
                    this.stamp.DrawBitmap(ref bmp, 1, Color.Empty);
                    MemoryStream memory = new MemoryStream();
                    bmp.Save(memory, ImageFormat.Png);
                    bmp.Dispose();
                    DataObject data = new DataObject();
                    //ここで「PNG」という文字列を使用
                    data.SetData("PNG", false, memory);
                    Clipboard.SetDataObject(data, true);
                    break;

                default:
                    // The other types put a plain bitmap on the preview's background colour.
                    // Passing true keeps the data on the clipboard after the program ends.
                    this.stamp.DrawBitmap(ref bmp, 1, this.pictureBoxStamp.BackColor);
                    Clipboard.SetDataObject(bmp, true);
                    break;
            }
        }

        #endregion

        #region CopyToFile

        /// <summary>
        /// 図をファイルに出力する
        /// </summary>
        public void CopyToFile()
        {
            // The resolution here comes from the combo text, not from stamp.Resolution, so an
            // entry that cannot be parsed stops the export with a message.
            this.ReDraw();

            if (!float.TryParse(this.comboBoxResolution.Text, out float resolution))
            {
                MessageBox.Show("不正な解像度です。", Application.ProductName);
                return;
            }

            SaveFileDialog dialog = new SaveFileDialog
            {
                Filter = "EMFファイル|*.emf|PNGファイル|*.png|JPGファイル|*.jpg|BMPファイル|*.bmp|GIFファイル|*.gif",
                FileName = this.fileName
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The extension chosen in the dialog, lower-cased, decides the output format.
                string ext = Path.GetExtension(dialog.FileName).ToLower();

                if (ext == ".emf")
                {
                    // A device context from the form serves as reference for creating the metafile
                    // file. The stamp's metafile is replayed into it at the origin, and the
                    // context is released after the metafile and its Graphics have been disposed.
                    using (Graphics reference = this.CreateGraphics())
                    {
                        IntPtr hdc = reference.GetHdc();
                        using (Metafile mf = new Metafile(dialog.FileName, hdc, EmfType.EmfPlusOnly))
                        using (Graphics g = Graphics.FromImage(mf))
                        {
                            g.DrawImage(this.stamp.GetMetafile(), 0, 0);
                        }
                        reference.ReleaseHdc(hdc);
                    }
                }
                else
                {
                    Bitmap bmp = new Bitmap(this.stamp.Size.Width, this.stamp.Size.Height);
                    bmp.SetResolution(resolution, resolution);
                    // The background follows the clipboard setting: it is left transparent only
                    // when that setting is PNG.
                    if (Settings.Instance.CopyToClipboardImageType == ImageType.PNG)
                    {
                        this.stamp.DrawBitmap(ref bmp, 1, Color.Empty);
                    }
                    else
                    {
                        this.stamp.DrawBitmap(ref bmp, 1, this.pictureBoxStamp.BackColor);
                    }

                    bmp.Save(dialog.FileName, this.GetImageFormat());
                    // The last Save decides the file's content by extension; any extension without
                    // its own case is written as BMP.
                    switch (ext)
                    {
                        case ".png":
                            bmp.Save(dialog.FileName, ImageFormat.Png);
                            break;

                        case ".jpg":
                            bmp.Save(dialog.FileName, ImageFormat.Jpeg);
                            break;

                        case ".bmp":
                            bmp.Save(dialog.FileName, ImageFormat.Bmp);
                            break;

                        case ".gif":
                            bmp.Save(dialog.FileName, ImageFormat.Gif);
                            break;

                        default:
                            bmp.Save(dialog.FileName, ImageFormat.Bmp);
                            break;
                    }

                    bmp.Dispose();
                }
            }
        }

        #endregion

        #region copyToClipboardToolStripMenuItem_Click

        /// <summary>
        /// クリップボードにコピー
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void copyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyToClipboard();
        }

        #endregion

        #region copyToFileToolStripMenuItem_Click

        /// <summary>
        /// ファイルに出力
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void copyToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyToFile();
        }

        #endregion

        #region buttonColor_Click

        /// <summary>
        /// 色の設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void buttonColor_Click(object sender, EventArgs e)
        {
            // The colour is stored as an HTML colour string and converted both ways with
            // ColorTranslator.
            ColorDialog dialog = new ColorDialog
            {
                Color = System.Drawing.ColorTranslator.FromHtml(this.stamp.Color)
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.stamp.Color = System.Drawing.ColorTranslator.ToHtml(dialog.Color);
                this.ReDraw();
                this.SetChange();
            }
        }

        #endregion

        #region buttonFont_Click

        /// <summary>
        /// フォントの設定
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void buttonFont_Click(object sender, EventArgs e)
        {
            FontConverter converter = new FontConverter();
            // The main font is kept in stamp.FontString as a FontConverter string, parsed for the
            // dialog and written back from its choice.
            FontDialog dialog = new FontDialog
            {
                ShowHelp = false,
                ShowApply = false,
                Font = (Font)converter.ConvertFromString(this.stamp.FontString)
            };


            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.stamp.FontString = converter.ConvertToString(dialog.Font);
                this.ReDraw();
                this.SetChange();
            }
        }

        #endregion

        #region toolStripButtonNew_Click

        /// <summary>
        /// 新規ボタン
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void toolStripButtonNew_Click(object sender, EventArgs e)
        {
            // The toolbar buttons forward to their menu items with PerformClick, so both paths
            // share one handler.
            this.newToolStripMenuItem.PerformClick();
        }

        #endregion

        #region toolStripButtonOpen_Click

        /// <summary>
        /// 開くボタン
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            this.openToolStripMenuItem.PerformClick();
        }

        #endregion

        #region toolStripButtonSave_Click

        /// <summary>
        /// 保存ボタン
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            this.saveToolStripMenuItem.PerformClick();
        }

        #endregion

        #region toolStripButtonOpenRecentFile_Click

        /// <summary>
        /// 最近使ったファイルを開くボタンを押したときの処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void toolStripButtonOpenRecentFile_Click(object sender, EventArgs e)
        {
            this.openRecentFileToolStripMenuItem.PerformClick();
        }

        #endregion

        #region toolStripButtonCopyToClipboard_Click

        /// <summary>
        /// Only this toolbar button writes a log line and renews the ID. The copy menu item, the
        /// tray item and copy-on-open call CopyToClipboard alone.
        /// </summary>
        private void toolStripButtonCopyToClipboard_Click(object sender, EventArgs e)
        {
            if (Settings.Instance.UseLog)
            {
                string logFolder = Settings.Instance.LogFolder;
                // With the file-folder option, the log goes next to the stamp file. For an unsaved
                // stamp the folder is null, Directory.Exists returns false, and the copy is
                // cancelled with a message.
                if (Settings.Instance.LogFolderIsFileFolder)
                {
                    logFolder = this.fileFullName == "" ? null : Path.GetDirectoryName(this.fileFullName);
                }

                if (!Directory.Exists(logFolder))
                {
                    MessageBox.Show("ログフォルダーにアクセスできません。", Application.ProductName);
                    return;
                }

                // The log name keeps the stamp's extension: a.csdate gives a.csdate_Log.txt.
                string path = Path.Combine(logFolder, Path.GetFileName(this.fileFullName) + "_Log.txt");
                // The memo is whatever text the combo holds, either a picked window title or typed
                // text.
                string text = this.toolStripComboBoxLogMemo.Text;
                switch (this.stampType)
                {
                    case StampType.Date:
                        string id = "";
                        if (this.dateStamp.UseID)
                        {
                            id = this.dateStamp.StampID;
                        }
                        // Each line is appended in Shift_JIS: the time, the ID (empty when UseID
                        // is off) and the memo, separated by tabs.
                        using (StreamWriter sw = new StreamWriter(path, true, Encoding.GetEncoding("Shift_JIS")))
                        {
                            sw.WriteLine(string.Format("{0}\t{1}\t{2}", DateTime.Now, id, text));
                        }

                        break;

                    case StampType.General:
                        using (StreamWriter sw = new StreamWriter(path, true, Encoding.GetEncoding("Shift_JIS")))
                        {
                            sw.WriteLine(string.Format("{0}\t{1}", DateTime.Now, text));
                        }
                        break;
                }
            }

            // The ID is renewed after the copy, so the copied image carries the logged ID and the
            // next copy gets a new one.
            this.CopyToClipboard();
            this.SetStampID();
        }

        #endregion

        #region toolStripButtonCopyToFile_Click

        /// <summary>
        /// ファイルに出力ボタン
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void toolStripButtonCopyToFile_Click(object sender, EventArgs e)
        {
            this.CopyToFile();
        }

        #endregion

        #region SetStampID

        /// <summary>
        /// Creates a new ID and redraws, but only for a date stamp with UseID on; in every other
        /// case it returns without change. It does not mark the document changed.
        /// </summary>
        private void SetStampID()
        {
            if (this.stampType != StampType.Date)
            {
                return;
            }

            if (!this.dateStamp.UseID)
            {
                return;
            }

            this.dateStamp.CreateID();
            this.ReDraw();
        }

        #endregion

        #region textBoxTextBody_TextChanged

        private void textBoxTextBody_TextChanged(object sender, EventArgs e)
        {
            this.generalStamp.TextBody = this.textBoxTextBody.Text;
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region SetFrameType

        /// <summary>
        /// Reads only the circle button: whenever it is not checked, the frame becomes Square.
        /// </summary>
        private void SetFrameType()
        {
            if (this.radioButtonCircle.Checked)
            {
                this.generalStamp.FrameType = FrameType.Circle;
            }
            else
            {
                this.generalStamp.FrameType = FrameType.Square;
            }
            this.SetChange();
        }

        #endregion

        #region SetOrientation

        /// <summary>
        /// Reads only the vertical button: whenever it is not checked, the orientation becomes
        /// Horizontal.
        /// </summary>
        private void SetOrientation()
        {
            if (this.radioButtonVertical.Checked)
            {
                this.generalStamp.Orientation = Orientation.Vertical;
            }
            else
            {
                this.generalStamp.Orientation = Orientation.Horizontal;
            }
            this.SetChange();
        }

        #endregion

        #region radioButtonCircle_CheckedChanged

        /// <summary>
        /// CheckedChanged fires on both buttons of a pair when the selection moves, so this work
        /// runs twice per switch and reaches the same state both times.
        /// </summary>
        private void radioButtonCircle_CheckedChanged(object sender, EventArgs e)
        {
            this.SetFrameType();
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region radioButtonSquare_CheckedChanged

        private void radioButtonSquare_CheckedChanged(object sender, EventArgs e)
        {
            this.SetFrameType();
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region radioButtonVertical_CheckedChanged

        private void radioButtonVertical_CheckedChanged(object sender, EventArgs e)
        {
            this.SetOrientation();
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region radioButtonHorizontal_CheckedChanged

        private void radioButtonHorizontal_CheckedChanged(object sender, EventArgs e)
        {
            this.SetOrientation();
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region numericUpDownWidth_ValueChanged

        /// <summary>
        /// Ignored while updating, so SetProperty can set width and height in turn without building
        /// a size from mixed old and new values. Both controls are read on each change.
        /// </summary>
        private void numericUpDownWidth_ValueChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }

            this.stamp.Size = new Size((int)this.numericUpDownWidth.Value, (int)this.numericUpDownHeight.Value);
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region numericUpDownHeight_ValueChanged

        private void numericUpDownHeight_ValueChanged(object sender, EventArgs e)
        {
            if (this.updating)
            {
                return;
            }

            this.stamp.Size = new Size((int)this.numericUpDownWidth.Value, (int)this.numericUpDownHeight.Value);
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region numericUpDownCornerR_ValueChanged

        private void numericUpDownCornerR_ValueChanged(object sender, EventArgs e)
        {
            this.generalStamp.CornerR = (float)this.numericUpDownCornerR.Value;
            this.ReDraw();
            this.SetChange();
        }

        #endregion

        #region extensionConectToolStripMenuItem_Click

        /// <summary>
        /// プログラムを拡張子に関連付けるを選択したときの処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void extensionConectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Registration writes under HKEY_CLASSES_ROOT, so the command is refused unless the
            // process runs as administrator.
            if (!new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator))
            {
                MessageBox.Show("管理者として実行してください。", Application.ProductName);
                return;
            }

            // Each extension gets its own file type with a command passing the file as the first
            // argument, which the constructor reads. The icon is index 0 or 1 of the icon library
            // beside the executable.
            ExtensionConect(".csdate", "\"" + Application.ExecutablePath + "\" \"%1\"", "ClickStamper.Date", "日付印ファイル", "open", Application.ProductName + "で開く(&O)", Path.Combine(Application.StartupPath, MainForm.ICON_FILE_NAME), 0);
            ExtensionConect(".csgen", "\"" + Application.ExecutablePath + "\" \"%1\"", "ClickStamper.General", "丸印・角印ファイル", "open", Application.ProductName + "で開く(&O)", Path.Combine(Application.StartupPath, MainForm.ICON_FILE_NAME), 1);

            MessageBox.Show("プログラムを拡張子に関連付けました。", Application.ProductName);
        }

        #endregion

        #region extensionDisconnectToolStripMenuItem_Click

        /// <summary>
        /// プログラムの拡張子の関連付けを解除するを選択したときの処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void extensionDisconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator))
            {
                MessageBox.Show("管理者として実行してください。", Application.ProductName);
                return;
            }

            ExtensionDisconnect(".csdate", "ClickStamper.Date");
            ExtensionDisconnect(".csgen", "ClickStamper.General");
            MessageBox.Show("プログラムの拡張子の関連付けを解除しました。", Application.ProductName);
        }

        #endregion

        #region ExtensionConect

        /// <summary>
        /// 拡張子を関連付ける
        /// </summary>
        /// <param name="extension">拡張子(ドットから始める)</param>
        /// <param name="commandline">コマンドライン</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="description">概要</param>
        /// <param name="verb">動詞</param>
        /// <param name="verbDescription">動詞の概要</param>
        /// <param name="iconFileFullName">アイコン用ファイル名(フルパス)</param>
        /// <param name="iconIndex">アイコンファイルに含まれるアイコンのインデックス</param>
        private void ExtensionConect(string extension, string commandline, string fileType, string description, string verb, string verbDescription, string iconFileFullName, int iconIndex)
        {
            // Creates the keys extension to fileType, fileType\shell\verb\command holding the
            // command line, and fileType\DefaultIcon as "path,index". CreateSubKey also opens an
            // existing key, so running this again overwrites the values. An exception shows one
            // message and skips the remaining steps for that extension.
            try
            {
                RegistryKey extensionKey = Registry.ClassesRoot.CreateSubKey(extension);
                extensionKey.SetValue("", fileType);
                extensionKey.Close();

                RegistryKey fileTypeKey = Registry.ClassesRoot.CreateSubKey(fileType);
                fileTypeKey.SetValue("", description);
                RegistryKey verbKey = fileTypeKey.CreateSubKey(@"shell\" + verb);
                verbKey.SetValue("", verbDescription);
                RegistryKey commandlineKey = verbKey.CreateSubKey("command");
                commandlineKey.SetValue("", commandline);
                commandlineKey.Close();
                verbKey.Close();
                fileTypeKey.Close();

                RegistryKey iconKey = Registry.ClassesRoot.CreateSubKey(fileType + @"\DefaultIcon");
                iconKey.SetValue("", iconFileFullName + "," + iconIndex.ToString());
                iconKey.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("関連付けに失敗しました。" + "\n" + e.Message, Application.ProductName);
            }
        }

        #endregion

        #region ExtensionDisconnect

        /// <summary>
        /// 拡張子の関連付けを解除する
        /// </summary>
        /// <param name="extension">拡張子(ドットから始める)</param>
        /// <param name="fileType">ファイルタイプ</param>
        private void ExtensionDisconnect(string extension, string fileType)
        {
            try
            {
                // DeleteSubKeyTree throws when the key is missing, so an extension that was never
                // registered leads to the failure message; when the first deletion throws, the
                // second is skipped.
                Registry.ClassesRoot.DeleteSubKeyTree(extension);
                Registry.ClassesRoot.DeleteSubKeyTree(fileType);
            }
            catch (Exception e)
            {
                MessageBox.Show("関連付けの解除に失敗しました。" + "\n" + e.Message, Application.ProductName);
            }
        }

        #endregion

        #region MainForm_DragEnter

        /// <summary>
        /// フォームにファイルドラッグが入ったときの処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted here; the dropped file's type is checked in
            // MainForm_DragDrop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        #endregion

        #region MainForm_DragDrop

        /// <summary>
        /// ファイルドラッグで表をファイルを開く
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            // The save prompt runs before the dropped data is read; a drop of more than one file
            // then does nothing.
            if (!this.SaveConfirmed())
            {
                return;
            }

            var files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files.Length == 1)
            {
                switch (Path.GetExtension(files[0]))
                {
                    case ".csdate":
                        this.stampType = StampType.Date;
                        this.dateStamp = DateStamp.Load(files[0]);
                        this.stamp = this.dateStamp;
                        Cache.UpdateCacheFile(files[0]);
                        break;

                    case ".csgen":
                        this.stampType = StampType.General;
                        this.generalStamp = GeneralStamp.Load(files[0]);
                        this.stamp = this.generalStamp;
                        Cache.UpdateCacheFile(files[0]);
                        break;

                    default:
                        MessageBox.Show("未対応のファイル形式です。", Application.ProductName);
                        return;
                }

                this.fileFullName = files[0];
                this.fileName = Path.GetFileNameWithoutExtension(this.fileFullName);
                this.SetReadOnly(files[0]);
                this.SetFileName();
                this.SetRecentFile(this.fileFullName);
                this.SetNewProperty();
                if (Settings.Instance.CopyToClipboardWhenOpen)
                {
                    this.CopyToClipboard();
                }
            }
        }

        #endregion

        #region SetReadOnly

        /// <summary>
        /// 読み取り専用ファイルかどうかを確認する
        /// </summary>
        /// <param name="path">ファイルパス</param>
        private void SetReadOnly(string path)
        {
            // Only the file-system ReadOnly attribute is checked. The result drives the title tag
            // and whether saving writes in place.
            this.readOnly = (File.GetAttributes(path) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
        }

        #endregion

        #region exitToolStripMenuItem_Click

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region helpTopicToolStripMenuItem_Click

        private void helpTopicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ReadMe.txt beside the executable is passed to Process.Start when it exists.
            string path = Path.Combine(Application.StartupPath, MainForm.HELP_FILE_NAME);
            if (File.Exists(path))
            {
                System.Diagnostics.Process.Start(path);
            }
            else
            {
                MessageBox.Show("ヘルプファイルがありません。", Application.ProductName);
            }
        }

        #endregion

        #region aboutToolStripMenuItem_Click

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Reflection.AssemblyTitleAttribute assemblyTitle = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
            System.Reflection.AssemblyFileVersionAttribute assemblyFileversion = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute));
            System.Reflection.AssemblyCopyrightAttribute assemblyCopyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));

            MessageBox.Show(assemblyTitle.Title + " " + assemblyFileversion.Version + " " + assemblyCopyright.Copyright, "バージョン情報");
        }

        #endregion

        #region SetChange

        /// <summary>
        /// 変更があったことを知らせる
        /// </summary>
        private void SetChange()
        {
            // Adds a * after the file name in the title and tooltip and sets changed. Nothing
            // happens while updating, so control updates made by code are not counted as edits.
            if (!this.updating)
            {
                if (this.readOnly)
                {
                    this.Text = this.fileName + "* [読み取り専用]" + " - " + Application.ProductName;
                }
                else
                {
                    this.Text = this.fileName + "*" + " - " + Application.ProductName;
                }

                this.notifyIcon1.Text = this.Text;
                this.changed = true;
            }
        }

        #endregion

        #region notifyIcon1_MouseClick

        /// <summary>
        /// タスクトレイのアイコンを左クリックしたときの処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button shows the window; the right button opens the context menu
            // attached to the icon.
            if (e.Button == MouseButtons.Left)
            {
                this.showMainFormToolStripMenuItem.PerformClick();
            }
        }

        #endregion

        #region showMainFormToolStripMenuItem_Click

        /// <summary>
        /// メイン画面表示メニューをクリックしたときの処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント データ</param>
        private void showMainFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form is restored from minimized before it is made visible, so it comes back at
            // its normal size; Activate then brings it to the front.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }

            this.Visible = true;
            this.Activate();
        }

        #endregion

        #region copyToClipboardNotifyToolStripMenuItem_Click

        private void copyToClipboardNotifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CopyToClipboard();
        }

        #endregion

        #region applicationExitToolStripMenuItem_Click

        private void applicationExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The save prompt is asked here because Application.Exit closes the form with a reason
            // other than UserClosing, and MainForm_FormClosing skips that case. The tray icon is
            // hidden before the exit.
            if (this.SaveConfirmed())
            {
                this.notifyIcon1.Visible = false;
                Application.Exit();
            }
        }

        #endregion

        #region openRecentFileToolStripMenuItem_Click

        private void openRecentFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog's SelectedIndex indexes RecentFiles, as in MainForm_Load.
            OpenRecentFileForm form = new OpenRecentFileForm();

            if (form.ShowDialog() == DialogResult.OK)
            {
                this.OpenRecentFile(Settings.Instance.RecentFiles[form.SelectedIndex]);
            }
        }

        #endregion

        /// <summary>
        /// Moving the splitter changes the preview area, so a bitmap of the new size is made and
        /// redrawn.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.splitContainer1.Refresh();
            this.InitializePictureBox();
        }

        /// <summary>
        /// Resize also fires inside InitializeComponent; InitializePictureBox ignores those calls
        /// until hasInitialized is set.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            this.ResizeToolStrip();
            this.splitContainer1.Refresh();
            this.InitializePictureBox();
        }

        /// <summary>
        /// With logging on, the memo label and combo are shown and three buttons drop their text to
        /// leave room; with logging off, those buttons show both image and text.
        /// </summary>
        private void SetToolStripItemView()
        {
            if (Settings.Instance.UseLog)
            {
                this.toolStripLabelLogMemo.Visible = true;
                this.toolStripComboBoxLogMemo.Visible = true;
                this.toolStripButtonOpenRecentFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.toolStripButtonCopyToClipboard.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.toolStripButtonCopyToFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
            }
            else
            {
                this.toolStripLabelLogMemo.Visible = false;
                this.toolStripComboBoxLogMemo.Visible = false;
                this.toolStripButtonOpenRecentFile.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                this.toolStripButtonCopyToClipboard.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                this.toolStripButtonCopyToFile.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }

        #region ResizeToolStrip

        private void ResizeToolStrip()
        {
            if (Settings.Instance.UseLog)
            {
                this.StretchToolStripItem(this.toolStrip1, this.toolStripComboBoxLogMemo);
            }
        }

        #endregion

        #region StretchToolStripItem

        /// <summary>
        /// Gives stretchItem all the toolbar width that the other visible items and their margins
        /// do not take, with a floor of 100. With a 584-wide display area, 300 used by the other
        /// items and 4 for the combo's margins, the combo becomes 280; a result of 60 would be
        /// raised to 100.
        /// </summary>
        private void StretchToolStripItem(ToolStrip toolStrip, ToolStripItem stretchItem)
        {
            int width = toolStrip.DisplayRectangle.Width;
            foreach (ToolStripItem t in toolStrip.Items)
            {
                if (!t.IsOnOverflow && t.Visible)
                {
                    if (t == stretchItem)
                    {
                        width -= t.Margin.Horizontal;
                    }
                    else
                    {
                        width -= (t.Width + t.Margin.Horizontal);
                    }
                }
            }
            if (width < 100)
            {
                width = 100;
            }

            stretchItem.Width = width;
        }

        #endregion

        #region InitializePictureBox

        private void InitializePictureBox()
        {
            // A zero width or height, as when the window is minimized, would make the Bitmap
            // constructor throw, so such sizes are skipped.
            if (this.hasInitialized && this.pictureBoxStamp.Width > 0 && this.pictureBoxStamp.Height > 0)
            {
                // The new bitmap is given to the picture box before the old one is disposed, so
                // the box never paints a disposed image.
                Bitmap oldBmp = this.bmp;
                this.bmp = new Bitmap(this.pictureBoxStamp.Width, this.pictureBoxStamp.Height);
                this.pictureBoxStamp.Image = this.bmp;
                oldBmp.Dispose();
                this.ReDraw();
            }
        }

        #endregion

        private void recentFileIsLockedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the stored flag and mirrors it in the menu check mark.
            Settings.Instance.RecentFileIsLocked = !Settings.Instance.RecentFileIsLocked;
            this.recentFileIsLockedToolStripMenuItem.Checked = Settings.Instance.RecentFileIsLocked;
        }

        #region GetExeIcon

        private Icon GetExeIcon(string path)
        {
            Icon icon = null;

            // Asks the shell for the small icon of the file at path.
            var sfi = new SHFILEINFO();
            NativeMethods.SHGetFileInfo(
                path,
                0,
                out sfi,
                (uint)Marshal.SizeOf(sfi),
                SHGFI.SHGFI_ICON | SHGFI.SHGFI_SMALLICON | SHGFI.SHGFI_TYPENAME | SHGFI.SHGFI_DISPLAYNAME
                );

            // Icon.FromHandle does not take ownership, so a managed clone is kept and the native
            // handle destroyed. When the shell returns no icon the result is null, and DrawItem
            // then draws the title alone.
            if (sfi.hIcon != IntPtr.Zero)
            {
                icon = (Icon)Icon.FromHandle(sfi.hIcon).Clone();
                NativeMethods.DestroyIcon(sfi.hIcon);
            }

            return icon;
        }

        #endregion

        private void MainForm_Activated(object sender, EventArgs e)
        {
            // With logging on, each activation rebuilds the memo list from the current windows,
            // subject to the re-entry guard in SetProcessMemoList.
            if (Settings.Instance.UseLog)
            {
                this.SetProcessMemoList();
            }
        }

        private void checkBoxUseID_CheckedChanged(object sender, EventArgs e)
        {
            // Turning UseID on creates an ID at once through SetStampID. Turning it off keeps the
            // stored ID, but the clipboard log then writes an empty ID.
            this.dateStamp.UseID = this.checkBoxUseID.Checked;

            this.SetStampID();
            this.SetDate();
            this.ReDraw();
            this.SetChange();
        }

        private void autoFixingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggling redraws at once, so the preview switches between fitted scale and scale 1.
            Settings.Instance.AutoFixing = !Settings.Instance.AutoFixing;
            this.autoFixingToolStripMenuItem.Checked = Settings.Instance.AutoFixing;
            this.ReDraw();
        }

        #region settingsToolStripMenuItem_Click

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every setting is copied into the dialog and, on OK, copied back as a whole; Cancel
            // changes nothing.
            SettingForm form = new SettingForm
            {
                MainFormTopMost = Settings.Instance.TopMost,
                AutoFixing = Settings.Instance.AutoFixing,
                UsesNotificationArea = Settings.Instance.UsesNotificationArea,
                StartupStampType = Settings.Instance.StartupStampType,
                StartupBehavior = Settings.Instance.StartupBehavior,
                CopyToClipboardWhenSpecifyFile = Settings.Instance.CopyToClipboardWhenSpecifyFile,
                CopyToClipboardWhenOpen = Settings.Instance.CopyToClipboardWhenOpen,
                CopyToClipboardImageType = Settings.Instance.CopyToClipboardImageType,
                UseLog = Settings.Instance.UseLog,
                LogFolderIsFileFolder = Settings.Instance.LogFolderIsFileFolder,
                LogFolder = Settings.Instance.LogFolder,
                LogMemoPattern = Settings.Instance.LogMemoPattern
            };

            if (form.ShowDialog() == DialogResult.OK)
            {
                Settings.Instance.TopMost = form.MainFormTopMost;
                Settings.Instance.AutoFixing = form.AutoFixing;
                Settings.Instance.UsesNotificationArea = form.UsesNotificationArea;
                Settings.Instance.StartupStampType = form.StartupStampType;
                Settings.Instance.StartupBehavior = form.StartupBehavior;
                Settings.Instance.CopyToClipboardWhenSpecifyFile = form.CopyToClipboardWhenSpecifyFile;
                Settings.Instance.CopyToClipboardWhenOpen = form.CopyToClipboardWhenOpen;
                Settings.Instance.CopyToClipboardImageType = form.CopyToClipboardImageType;
                Settings.Instance.UseLog = form.UseLog;
                Settings.Instance.LogFolderIsFileFolder = form.LogFolderIsFileFolder;
                Settings.Instance.LogFolder = form.LogFolder;
                Settings.Instance.LogMemoPattern = form.LogMemoPattern;

                // The settings that affect this window are applied right away: topmost, tray icon,
                // auto-fit check mark, toolbar layout, memo list and preview scale. The startup
                // and clipboard options take effect the next time they are read.
                this.TopMost = Settings.Instance.TopMost;
                this.notifyIcon1.Visible = Settings.Instance.UsesNotificationArea;
                this.autoFixingToolStripMenuItem.Checked = Settings.Instance.AutoFixing;

                this.SetToolStripItemView();

                this.ResizeToolStrip();

                if (Settings.Instance.UseLog)
                {
                    this.SetProcessMemoList();
                }

                this.ReDraw();
            }
        }

        #endregion
    }
}
