using System.Drawing;
using System.Windows.Forms;

namespace ClickStamper
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.recentFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openRecentFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentFileIsLockedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.extensionConectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extensionDisconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonOpenRecentFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelLogMemo = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxLogMemo = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonCopyToClipboard = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopyToFile = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageCommon = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownFrameWidth = new System.Windows.Forms.NumericUpDown();
            this.comboBoxResolution = new System.Windows.Forms.ComboBox();
            this.buttonResolutionAndSizeChange = new System.Windows.Forms.Button();
            this.buttonFont = new System.Windows.Forms.Button();
            this.buttonColor = new System.Windows.Forms.Button();
            this.numericUpDownMargin = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSplitterWidth = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPageDate = new System.Windows.Forms.TabPage();
            this.comboBoxLocale = new System.Windows.Forms.ComboBox();
            this.numericUpDownSplitRatio = new System.Windows.Forms.NumericUpDown();
            this.checkBoxUseID = new System.Windows.Forms.CheckBox();
            this.buttonMiddleFont = new System.Windows.Forms.Button();
            this.numericUpDownDiameter = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxBottomText = new System.Windows.Forms.TextBox();
            this.textBoxMiddleText = new System.Windows.Forms.TextBox();
            this.textBoxTopText = new System.Windows.Forms.TextBox();
            this.comboBoxDateStyle = new System.Windows.Forms.ComboBox();
            this.checkBoxIsToday = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownCornerR = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownWidth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonHorizontal = new System.Windows.Forms.RadioButton();
            this.radioButtonVertical = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonSquare = new System.Windows.Forms.RadioButton();
            this.radioButtonCircle = new System.Windows.Forms.RadioButton();
            this.textBoxTextBody = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBoxStamp = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelScale = new System.Windows.Forms.ToolStripStatusLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showMainFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToClipboardNotifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.applicationExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoFixingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrameWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplitterWidth)).BeginInit();
            this.tabPageDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplitRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiameter)).BeginInit();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCornerR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStamp)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(584, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator2,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator6,
            this.recentFilesToolStripMenuItem,
            this.openRecentFileToolStripMenuItem,
            this.recentFileIsLockedToolStripMenuItem,
            this.toolStripSeparator8,
            this.copyToClipboardToolStripMenuItem,
            this.copyToFileToolStripMenuItem,
            this.toolStripSeparator1,
            this.extensionConectToolStripMenuItem,
            this.extensionDisconnectToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.fileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.newToolStripMenuItem.Text = "新規作成(&N)...";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.openToolStripMenuItem.Text = "開く(&O)...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(284, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.saveToolStripMenuItem.Text = "上書き保存(S)";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.S)));
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.saveAsToolStripMenuItem.Text = "名前を付けて保存(&A)...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(284, 6);
            // 
            // recentFilesToolStripMenuItem
            // 
            this.recentFilesToolStripMenuItem.Name = "recentFilesToolStripMenuItem";
            this.recentFilesToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.recentFilesToolStripMenuItem.Text = "最近使ったファイル(&R)";
            // 
            // openRecentFileToolStripMenuItem
            // 
            this.openRecentFileToolStripMenuItem.Name = "openRecentFileToolStripMenuItem";
            this.openRecentFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.openRecentFileToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.openRecentFileToolStripMenuItem.Text = "最近使ったファイルを開く(&L)...";
            this.openRecentFileToolStripMenuItem.Click += new System.EventHandler(this.openRecentFileToolStripMenuItem_Click);
            // 
            // recentFileIsLockedToolStripMenuItem
            // 
            this.recentFileIsLockedToolStripMenuItem.Name = "recentFileIsLockedToolStripMenuItem";
            this.recentFileIsLockedToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.recentFileIsLockedToolStripMenuItem.Text = "最近使ったファイルをロック(&M)";
            this.recentFileIsLockedToolStripMenuItem.Click += new System.EventHandler(this.recentFileIsLockedToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(284, 6);
            // 
            // copyToClipboardToolStripMenuItem
            // 
            this.copyToClipboardToolStripMenuItem.Name = "copyToClipboardToolStripMenuItem";
            this.copyToClipboardToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.copyToClipboardToolStripMenuItem.Text = "クリップボードにコピー(&C)";
            this.copyToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyToClipboardToolStripMenuItem_Click);
            // 
            // copyToFileToolStripMenuItem
            // 
            this.copyToFileToolStripMenuItem.Name = "copyToFileToolStripMenuItem";
            this.copyToFileToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.copyToFileToolStripMenuItem.Text = "ファイルに出力(&F)...";
            this.copyToFileToolStripMenuItem.Click += new System.EventHandler(this.copyToFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(284, 6);
            // 
            // extensionConectToolStripMenuItem
            // 
            this.extensionConectToolStripMenuItem.Name = "extensionConectToolStripMenuItem";
            this.extensionConectToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.extensionConectToolStripMenuItem.Text = "プログラムを拡張子に関連付ける(&E)";
            this.extensionConectToolStripMenuItem.Click += new System.EventHandler(this.extensionConectToolStripMenuItem_Click);
            // 
            // extensionDisconnectToolStripMenuItem
            // 
            this.extensionDisconnectToolStripMenuItem.Name = "extensionDisconnectToolStripMenuItem";
            this.extensionDisconnectToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.extensionDisconnectToolStripMenuItem.Text = "プログラムの拡張子の関連付けを解除する(&D)";
            this.extensionDisconnectToolStripMenuItem.Click += new System.EventHandler(this.extensionDisconnectToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(284, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(287, 22);
            this.exitToolStripMenuItem.Text = "終了(&X)";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicToolStripMenuItem,
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.helpToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // helpTopicToolStripMenuItem
            // 
            this.helpTopicToolStripMenuItem.Name = "helpTopicToolStripMenuItem";
            this.helpTopicToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpTopicToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.helpTopicToolStripMenuItem.Text = "ヘルプ(&H)...";
            this.helpTopicToolStripMenuItem.Click += new System.EventHandler(this.helpTopicToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(177, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Text = "バージョン情報(&A)...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.toolStripSeparator3,
            this.autoFixingToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.toolToolStripMenuItem.Text = "ツール(&T)";
            // 
            // toolStrip1
            // 
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonOpen,
            this.toolStripButtonSave,
            this.toolStripSeparator7,
            this.toolStripButtonOpenRecentFile,
            this.toolStripSeparator12,
            this.toolStripLabelLogMemo,
            this.toolStripComboBoxLogMemo,
            this.toolStripButtonCopyToClipboard,
            this.toolStripButtonCopyToFile});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(584, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNew.Image")));
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonNew.Text = "新規作成";
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpen.Image")));
            this.toolStripButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonOpen.Text = "開く";
            this.toolStripButtonOpen.Click += new System.EventHandler(this.toolStripButtonOpen_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSave.Image")));
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonSave.Text = "上書き保存";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButtonOpenRecentFile
            // 
            this.toolStripButtonOpenRecentFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpenRecentFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpenRecentFile.Image")));
            this.toolStripButtonOpenRecentFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpenRecentFile.Name = "toolStripButtonOpenRecentFile";
            this.toolStripButtonOpenRecentFile.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonOpenRecentFile.Text = "最近使ったファイルを開く...";
            this.toolStripButtonOpenRecentFile.Click += new System.EventHandler(this.toolStripButtonOpenRecentFile_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripLabelLogMemo
            // 
            this.toolStripLabelLogMemo.Name = "toolStripLabelLogMemo";
            this.toolStripLabelLogMemo.Size = new System.Drawing.Size(40, 28);
            this.toolStripLabelLogMemo.Text = "ログメモ";
            // 
            // toolStripComboBoxLogMemo
            // 
            this.toolStripComboBoxLogMemo.AutoSize = false;
            this.toolStripComboBoxLogMemo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripComboBoxLogMemo.Name = "toolStripComboBoxLogMemo";
            this.toolStripComboBoxLogMemo.Size = new System.Drawing.Size(121, 23);
            // 
            // toolStripButtonCopyToClipboard
            // 
            this.toolStripButtonCopyToClipboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCopyToClipboard.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCopyToClipboard.Image")));
            this.toolStripButtonCopyToClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopyToClipboard.Name = "toolStripButtonCopyToClipboard";
            this.toolStripButtonCopyToClipboard.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonCopyToClipboard.Text = "クリップボードにコピー";
            this.toolStripButtonCopyToClipboard.Click += new System.EventHandler(this.toolStripButtonCopyToClipboard_Click);
            // 
            // toolStripButtonCopyToFile
            // 
            this.toolStripButtonCopyToFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCopyToFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCopyToFile.Image")));
            this.toolStripButtonCopyToFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopyToFile.Name = "toolStripButtonCopyToFile";
            this.toolStripButtonCopyToFile.Size = new System.Drawing.Size(28, 28);
            this.toolStripButtonCopyToFile.Text = "ファイルに出力...";
            this.toolStripButtonCopyToFile.Click += new System.EventHandler(this.toolStripButtonCopyToFile_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 55);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pictureBoxStamp);
            this.splitContainer1.Size = new System.Drawing.Size(584, 384);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageCommon);
            this.tabControl1.Controls.Add(this.tabPageDate);
            this.tabControl1.Controls.Add(this.tabPageGeneral);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(200, 384);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPageCommon
            // 
            this.tabPageCommon.Controls.Add(this.label5);
            this.tabPageCommon.Controls.Add(this.numericUpDownFrameWidth);
            this.tabPageCommon.Controls.Add(this.comboBoxResolution);
            this.tabPageCommon.Controls.Add(this.buttonResolutionAndSizeChange);
            this.tabPageCommon.Controls.Add(this.buttonFont);
            this.tabPageCommon.Controls.Add(this.buttonColor);
            this.tabPageCommon.Controls.Add(this.numericUpDownMargin);
            this.tabPageCommon.Controls.Add(this.numericUpDownSplitterWidth);
            this.tabPageCommon.Controls.Add(this.label15);
            this.tabPageCommon.Controls.Add(this.label6);
            this.tabPageCommon.Controls.Add(this.label14);
            this.tabPageCommon.Controls.Add(this.label8);
            this.tabPageCommon.Location = new System.Drawing.Point(4, 22);
            this.tabPageCommon.Name = "tabPageCommon";
            this.tabPageCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCommon.Size = new System.Drawing.Size(192, 358);
            this.tabPageCommon.TabIndex = 2;
            this.tabPageCommon.Text = "共通";
            this.tabPageCommon.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "枠線の太さ";
            // 
            // numericUpDownFrameWidth
            // 
            this.numericUpDownFrameWidth.Location = new System.Drawing.Point(91, 64);
            this.numericUpDownFrameWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownFrameWidth.Name = "numericUpDownFrameWidth";
            this.numericUpDownFrameWidth.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownFrameWidth.TabIndex = 2;
            this.numericUpDownFrameWidth.ValueChanged += new System.EventHandler(this.numericUpDownFrameWidth_ValueChanged);
            // 
            // comboBoxResolution
            // 
            this.comboBoxResolution.FormattingEnabled = true;
            this.comboBoxResolution.Items.AddRange(new object[] {
            "96",
            "300",
            "600"});
            this.comboBoxResolution.Location = new System.Drawing.Point(53, 139);
            this.comboBoxResolution.Name = "comboBoxResolution";
            this.comboBoxResolution.Size = new System.Drawing.Size(75, 20);
            this.comboBoxResolution.TabIndex = 5;
            this.comboBoxResolution.TextChanged += new System.EventHandler(this.comboBoxResolution_TextChanged);
            // 
            // buttonResolutionAndSizeChange
            // 
            this.buttonResolutionAndSizeChange.Location = new System.Drawing.Point(6, 165);
            this.buttonResolutionAndSizeChange.Name = "buttonResolutionAndSizeChange";
            this.buttonResolutionAndSizeChange.Size = new System.Drawing.Size(150, 23);
            this.buttonResolutionAndSizeChange.TabIndex = 6;
            this.buttonResolutionAndSizeChange.Text = "解像度とサイズを変更...";
            this.buttonResolutionAndSizeChange.UseVisualStyleBackColor = true;
            this.buttonResolutionAndSizeChange.Click += new System.EventHandler(this.buttonResolutionAndSizeChange_Click);
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new System.Drawing.Point(6, 35);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(125, 23);
            this.buttonFont.TabIndex = 1;
            this.buttonFont.Text = "フォント...";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
            // 
            // buttonColor
            // 
            this.buttonColor.Location = new System.Drawing.Point(6, 6);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(125, 23);
            this.buttonColor.TabIndex = 0;
            this.buttonColor.Text = "色...";
            this.buttonColor.UseVisualStyleBackColor = true;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // numericUpDownMargin
            // 
            this.numericUpDownMargin.Location = new System.Drawing.Point(91, 114);
            this.numericUpDownMargin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownMargin.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numericUpDownMargin.Name = "numericUpDownMargin";
            this.numericUpDownMargin.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownMargin.TabIndex = 4;
            this.numericUpDownMargin.ValueChanged += new System.EventHandler(this.numericUpDownMargin_ValueChanged);
            // 
            // numericUpDownSplitterWidth
            // 
            this.numericUpDownSplitterWidth.Location = new System.Drawing.Point(91, 89);
            this.numericUpDownSplitterWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownSplitterWidth.Name = "numericUpDownSplitterWidth";
            this.numericUpDownSplitterWidth.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownSplitterWidth.TabIndex = 3;
            this.numericUpDownSplitterWidth.ValueChanged += new System.EventHandler(this.numericUpDownSplitterWidth_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 116);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "余白";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "区切り線の太さ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(137, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "dpi";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "解像度";
            // 
            // tabPageDate
            // 
            this.tabPageDate.Controls.Add(this.comboBoxLocale);
            this.tabPageDate.Controls.Add(this.numericUpDownSplitRatio);
            this.tabPageDate.Controls.Add(this.checkBoxUseID);
            this.tabPageDate.Controls.Add(this.buttonMiddleFont);
            this.tabPageDate.Controls.Add(this.numericUpDownDiameter);
            this.tabPageDate.Controls.Add(this.label9);
            this.tabPageDate.Controls.Add(this.textBoxBottomText);
            this.tabPageDate.Controls.Add(this.textBoxMiddleText);
            this.tabPageDate.Controls.Add(this.textBoxTopText);
            this.tabPageDate.Controls.Add(this.comboBoxDateStyle);
            this.tabPageDate.Controls.Add(this.checkBoxIsToday);
            this.tabPageDate.Controls.Add(this.label7);
            this.tabPageDate.Controls.Add(this.label4);
            this.tabPageDate.Controls.Add(this.label1);
            this.tabPageDate.Controls.Add(this.label3);
            this.tabPageDate.Controls.Add(this.label16);
            this.tabPageDate.Controls.Add(this.label2);
            this.tabPageDate.Location = new System.Drawing.Point(4, 22);
            this.tabPageDate.Name = "tabPageDate";
            this.tabPageDate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDate.Size = new System.Drawing.Size(192, 358);
            this.tabPageDate.TabIndex = 0;
            this.tabPageDate.Text = "日付印";
            this.tabPageDate.UseVisualStyleBackColor = true;
            // 
            // comboBoxLocale
            // 
            this.comboBoxLocale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLocale.FormattingEnabled = true;
            this.comboBoxLocale.Items.AddRange(new object[] {
            "日本／西暦",
            "日本／和暦",
            "米国"});
            this.comboBoxLocale.Location = new System.Drawing.Point(75, 191);
            this.comboBoxLocale.Name = "comboBoxLocale";
            this.comboBoxLocale.Size = new System.Drawing.Size(100, 20);
            this.comboBoxLocale.TabIndex = 5;
            this.comboBoxLocale.SelectedIndexChanged += new System.EventHandler(this.comboBoxCalendarType_SelectedIndexChanged);
            // 
            // numericUpDownSplitRatio
            // 
            this.numericUpDownSplitRatio.DecimalPlaces = 2;
            this.numericUpDownSplitRatio.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownSplitRatio.Location = new System.Drawing.Point(75, 264);
            this.numericUpDownSplitRatio.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.numericUpDownSplitRatio.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSplitRatio.Name = "numericUpDownSplitRatio";
            this.numericUpDownSplitRatio.Size = new System.Drawing.Size(100, 19);
            this.numericUpDownSplitRatio.TabIndex = 8;
            this.numericUpDownSplitRatio.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSplitRatio.ValueChanged += new System.EventHandler(this.numericUpDownSplitRatio_ValueChanged);
            // 
            // checkBoxUseID
            // 
            this.checkBoxUseID.AutoSize = true;
            this.checkBoxUseID.Location = new System.Drawing.Point(6, 217);
            this.checkBoxUseID.Name = "checkBoxUseID";
            this.checkBoxUseID.Size = new System.Drawing.Size(68, 16);
            this.checkBoxUseID.TabIndex = 6;
            this.checkBoxUseID.Text = "IDを使用";
            this.checkBoxUseID.UseVisualStyleBackColor = true;
            this.checkBoxUseID.CheckedChanged += new System.EventHandler(this.checkBoxUseID_CheckedChanged);
            // 
            // buttonMiddleFont
            // 
            this.buttonMiddleFont.Location = new System.Drawing.Point(6, 289);
            this.buttonMiddleFont.Name = "buttonMiddleFont";
            this.buttonMiddleFont.Size = new System.Drawing.Size(125, 23);
            this.buttonMiddleFont.TabIndex = 9;
            this.buttonMiddleFont.Text = "中段のフォント...";
            this.buttonMiddleFont.UseVisualStyleBackColor = true;
            this.buttonMiddleFont.Click += new System.EventHandler(this.buttonMiddleFont_Click);
            // 
            // numericUpDownDiameter
            // 
            this.numericUpDownDiameter.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownDiameter.Location = new System.Drawing.Point(75, 239);
            this.numericUpDownDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownDiameter.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownDiameter.Name = "numericUpDownDiameter";
            this.numericUpDownDiameter.Size = new System.Drawing.Size(100, 19);
            this.numericUpDownDiameter.TabIndex = 7;
            this.numericUpDownDiameter.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownDiameter.ValueChanged += new System.EventHandler(this.numericUpDownSize_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 266);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "分割割合";
            // 
            // textBoxBottomText
            // 
            this.textBoxBottomText.Location = new System.Drawing.Point(41, 87);
            this.textBoxBottomText.Multiline = true;
            this.textBoxBottomText.Name = "textBoxBottomText";
            this.textBoxBottomText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxBottomText.Size = new System.Drawing.Size(125, 50);
            this.textBoxBottomText.TabIndex = 2;
            this.textBoxBottomText.TextChanged += new System.EventHandler(this.textBoxBottomText_TextChanged);
            // 
            // textBoxMiddleText
            // 
            this.textBoxMiddleText.Location = new System.Drawing.Point(41, 62);
            this.textBoxMiddleText.Name = "textBoxMiddleText";
            this.textBoxMiddleText.Size = new System.Drawing.Size(125, 19);
            this.textBoxMiddleText.TabIndex = 1;
            this.textBoxMiddleText.TextChanged += new System.EventHandler(this.textBoxMiddleText_TextChanged);
            // 
            // textBoxTopText
            // 
            this.textBoxTopText.Location = new System.Drawing.Point(41, 6);
            this.textBoxTopText.Multiline = true;
            this.textBoxTopText.Name = "textBoxTopText";
            this.textBoxTopText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTopText.Size = new System.Drawing.Size(125, 50);
            this.textBoxTopText.TabIndex = 0;
            this.textBoxTopText.TextChanged += new System.EventHandler(this.textBoxTopText_TextChanged);
            // 
            // comboBoxDateStyle
            // 
            this.comboBoxDateStyle.FormattingEnabled = true;
            this.comboBoxDateStyle.Items.AddRange(new object[] {
            "\"\'\"yy.MM.dd",
            "yy.MM.dd",
            "yyyy.MM.dd",
            "\"\'\"yy/MM/dd",
            "yy/MM/dd",
            "yyyy/MM/dd"});
            this.comboBoxDateStyle.Location = new System.Drawing.Point(75, 165);
            this.comboBoxDateStyle.Name = "comboBoxDateStyle";
            this.comboBoxDateStyle.Size = new System.Drawing.Size(100, 20);
            this.comboBoxDateStyle.TabIndex = 4;
            this.comboBoxDateStyle.TextChanged += new System.EventHandler(this.comboBoxDateStyle_TextChanged);
            // 
            // checkBoxIsToday
            // 
            this.checkBoxIsToday.AutoSize = true;
            this.checkBoxIsToday.Location = new System.Drawing.Point(6, 143);
            this.checkBoxIsToday.Name = "checkBoxIsToday";
            this.checkBoxIsToday.Size = new System.Drawing.Size(115, 16);
            this.checkBoxIsToday.TabIndex = 3;
            this.checkBoxIsToday.Text = "今日の日付を使用";
            this.checkBoxIsToday.UseVisualStyleBackColor = true;
            this.checkBoxIsToday.CheckedChanged += new System.EventHandler(this.checkBoxIsToday_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "下段";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "中段";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "上段";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 241);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "サイズ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 194);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 12);
            this.label16.TabIndex = 4;
            this.label16.Text = "ロケール";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "日付の書式";
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.label13);
            this.tabPageGeneral.Controls.Add(this.numericUpDownCornerR);
            this.tabPageGeneral.Controls.Add(this.numericUpDownWidth);
            this.tabPageGeneral.Controls.Add(this.numericUpDownHeight);
            this.tabPageGeneral.Controls.Add(this.label12);
            this.tabPageGeneral.Controls.Add(this.label11);
            this.tabPageGeneral.Controls.Add(this.groupBox2);
            this.tabPageGeneral.Controls.Add(this.groupBox1);
            this.tabPageGeneral.Controls.Add(this.textBoxTextBody);
            this.tabPageGeneral.Controls.Add(this.label10);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(192, 358);
            this.tabPageGeneral.TabIndex = 1;
            this.tabPageGeneral.Text = "丸印・角印";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 313);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "角R";
            // 
            // numericUpDownCornerR
            // 
            this.numericUpDownCornerR.Location = new System.Drawing.Point(62, 311);
            this.numericUpDownCornerR.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownCornerR.Name = "numericUpDownCornerR";
            this.numericUpDownCornerR.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownCornerR.TabIndex = 5;
            this.numericUpDownCornerR.ValueChanged += new System.EventHandler(this.numericUpDownCornerR_ValueChanged);
            // 
            // numericUpDownWidth
            // 
            this.numericUpDownWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownWidth.Location = new System.Drawing.Point(62, 261);
            this.numericUpDownWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownWidth.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownWidth.Name = "numericUpDownWidth";
            this.numericUpDownWidth.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownWidth.TabIndex = 3;
            this.numericUpDownWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownWidth.ValueChanged += new System.EventHandler(this.numericUpDownWidth_ValueChanged);
            // 
            // numericUpDownHeight
            // 
            this.numericUpDownHeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownHeight.Location = new System.Drawing.Point(62, 286);
            this.numericUpDownHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownHeight.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownHeight.Name = "numericUpDownHeight";
            this.numericUpDownHeight.Size = new System.Drawing.Size(75, 19);
            this.numericUpDownHeight.TabIndex = 4;
            this.numericUpDownHeight.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownHeight.ValueChanged += new System.EventHandler(this.numericUpDownHeight_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 263);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "横サイズ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 288);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "縦サイズ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonHorizontal);
            this.groupBox2.Controls.Add(this.radioButtonVertical);
            this.groupBox2.Location = new System.Drawing.Point(6, 180);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 75);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "方向";
            // 
            // radioButtonHorizontal
            // 
            this.radioButtonHorizontal.AutoSize = true;
            this.radioButtonHorizontal.Location = new System.Drawing.Point(6, 40);
            this.radioButtonHorizontal.Name = "radioButtonHorizontal";
            this.radioButtonHorizontal.Size = new System.Drawing.Size(35, 16);
            this.radioButtonHorizontal.TabIndex = 1;
            this.radioButtonHorizontal.TabStop = true;
            this.radioButtonHorizontal.Text = "横";
            this.radioButtonHorizontal.UseVisualStyleBackColor = true;
            this.radioButtonHorizontal.CheckedChanged += new System.EventHandler(this.radioButtonHorizontal_CheckedChanged);
            // 
            // radioButtonVertical
            // 
            this.radioButtonVertical.AutoSize = true;
            this.radioButtonVertical.Location = new System.Drawing.Point(6, 18);
            this.radioButtonVertical.Name = "radioButtonVertical";
            this.radioButtonVertical.Size = new System.Drawing.Size(35, 16);
            this.radioButtonVertical.TabIndex = 0;
            this.radioButtonVertical.TabStop = true;
            this.radioButtonVertical.Text = "縦";
            this.radioButtonVertical.UseVisualStyleBackColor = true;
            this.radioButtonVertical.CheckedChanged += new System.EventHandler(this.radioButtonVertical_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonSquare);
            this.groupBox1.Controls.Add(this.radioButtonCircle);
            this.groupBox1.Location = new System.Drawing.Point(6, 99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 75);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "形";
            // 
            // radioButtonSquare
            // 
            this.radioButtonSquare.AutoSize = true;
            this.radioButtonSquare.Location = new System.Drawing.Point(6, 40);
            this.radioButtonSquare.Name = "radioButtonSquare";
            this.radioButtonSquare.Size = new System.Drawing.Size(47, 16);
            this.radioButtonSquare.TabIndex = 1;
            this.radioButtonSquare.TabStop = true;
            this.radioButtonSquare.Text = "角印";
            this.radioButtonSquare.UseVisualStyleBackColor = true;
            this.radioButtonSquare.CheckedChanged += new System.EventHandler(this.radioButtonSquare_CheckedChanged);
            // 
            // radioButtonCircle
            // 
            this.radioButtonCircle.AutoSize = true;
            this.radioButtonCircle.Location = new System.Drawing.Point(6, 18);
            this.radioButtonCircle.Name = "radioButtonCircle";
            this.radioButtonCircle.Size = new System.Drawing.Size(47, 16);
            this.radioButtonCircle.TabIndex = 0;
            this.radioButtonCircle.TabStop = true;
            this.radioButtonCircle.Text = "丸印";
            this.radioButtonCircle.UseVisualStyleBackColor = true;
            this.radioButtonCircle.CheckedChanged += new System.EventHandler(this.radioButtonCircle_CheckedChanged);
            // 
            // textBoxTextBody
            // 
            this.textBoxTextBody.Location = new System.Drawing.Point(6, 18);
            this.textBoxTextBody.Multiline = true;
            this.textBoxTextBody.Name = "textBoxTextBody";
            this.textBoxTextBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTextBody.Size = new System.Drawing.Size(150, 75);
            this.textBoxTextBody.TabIndex = 0;
            this.textBoxTextBody.TextChanged += new System.EventHandler(this.textBoxTextBody_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "本文（横書き）";
            // 
            // pictureBoxStamp
            // 
            this.pictureBoxStamp.BackColor = System.Drawing.Color.White;
            this.pictureBoxStamp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxStamp.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxStamp.Name = "pictureBoxStamp";
            this.pictureBoxStamp.Size = new System.Drawing.Size(380, 384);
            this.pictureBoxStamp.TabIndex = 0;
            this.pictureBoxStamp.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelScale});
            this.statusStrip1.Location = new System.Drawing.Point(0, 439);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(584, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelScale
            // 
            this.toolStripStatusLabelScale.Name = "toolStripStatusLabelScale";
            this.toolStripStatusLabelScale.Size = new System.Drawing.Size(34, 17);
            this.toolStripStatusLabelScale.Text = "Scale";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showMainFormToolStripMenuItem,
            this.toolStripSeparator9,
            this.copyToClipboardNotifyToolStripMenuItem,
            this.toolStripSeparator10,
            this.applicationExitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(184, 82);
            // 
            // showMainFormToolStripMenuItem
            // 
            this.showMainFormToolStripMenuItem.Name = "showMainFormToolStripMenuItem";
            this.showMainFormToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.showMainFormToolStripMenuItem.Text = "メイン画面を表示(&S)";
            this.showMainFormToolStripMenuItem.Click += new System.EventHandler(this.showMainFormToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(180, 6);
            // 
            // copyToClipboardNotifyToolStripMenuItem
            // 
            this.copyToClipboardNotifyToolStripMenuItem.Name = "copyToClipboardNotifyToolStripMenuItem";
            this.copyToClipboardNotifyToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.copyToClipboardNotifyToolStripMenuItem.Text = "クリップボードにコピー(&C)";
            this.copyToClipboardNotifyToolStripMenuItem.Click += new System.EventHandler(this.copyToClipboardNotifyToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(180, 6);
            // 
            // applicationExitToolStripMenuItem
            // 
            this.applicationExitToolStripMenuItem.Name = "applicationExitToolStripMenuItem";
            this.applicationExitToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.applicationExitToolStripMenuItem.Text = "終了(&X)";
            this.applicationExitToolStripMenuItem.Click += new System.EventHandler(this.applicationExitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.settingsToolStripMenuItem.Text = "設定(&S)...";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // autoFixingToolStripMenuItem
            // 
            this.autoFixingToolStripMenuItem.Name = "autoFixingToolStripMenuItem";
            this.autoFixingToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.autoFixingToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.autoFixingToolStripMenuItem.Text = "表示サイズを自動調整(&F)";
            this.autoFixingToolStripMenuItem.Click += new System.EventHandler(this.autoFixingToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(213, 6);
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Click Stamper";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageCommon.ResumeLayout(false);
            this.tabPageCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrameWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplitterWidth)).EndInit();
            this.tabPageDate.ResumeLayout(false);
            this.tabPageDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSplitRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiameter)).EndInit();
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCornerR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStamp)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpTopicToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem aboutToolStripMenuItem;

        private SplitContainer splitContainer1;
        private TabControl tabControl1;
        private TabPage tabPageDate;
        private TabPage tabPageGeneral;
        private PictureBox pictureBoxStamp;
        private ToolStripButton toolStripButtonNew;
        private ToolStripButton toolStripButtonOpen;
        private ToolStripButton toolStripButtonSave;
        private ToolStripButton toolStripButtonCopyToClipboard;
        private ToolStripButton toolStripButtonCopyToFile;
        private CheckBox checkBoxIsToday;
        private ComboBox comboBoxDateStyle;
        private Label label3;
        private Label label2;
        private ComboBox comboBoxResolution;
        private Label label8;
        private TextBox textBoxBottomText;
        private TextBox textBoxMiddleText;
        private TextBox textBoxTopText;
        private Button buttonMiddleFont;
        private Button buttonFont;
        private Button buttonColor;
        private NumericUpDown numericUpDownSplitterWidth;
        private NumericUpDown numericUpDownFrameWidth;
        private Label label6;
        private Label label5;
        private Label label7;
        private Label label4;
        private Label label1;
        private NumericUpDown numericUpDownDiameter;
        private Label label9;
        private ToolStripMenuItem copyToClipboardToolStripMenuItem;
        private ToolStripMenuItem copyToFileToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private TextBox textBoxTextBody;
        private Label label10;
        private TabPage tabPageCommon;
        private NumericUpDown numericUpDownWidth;
        private NumericUpDown numericUpDownHeight;
        private Label label12;
        private Label label11;
        private GroupBox groupBox2;
        private RadioButton radioButtonHorizontal;
        private RadioButton radioButtonVertical;
        private GroupBox groupBox1;
        private RadioButton radioButtonSquare;
        private RadioButton radioButtonCircle;
        private NumericUpDown numericUpDownSplitRatio;
        private Label label13;
        private NumericUpDown numericUpDownCornerR;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem extensionConectToolStripMenuItem;

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabelScale;
        private Label label14;
        private NumericUpDown numericUpDownMargin;
        private Label label15;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem recentFilesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private Button buttonResolutionAndSizeChange;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem applicationExitToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem copyToClipboardNotifyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem showMainFormToolStripMenuItem;
        private ComboBox comboBoxLocale;
        private Label label16;
        private ToolStripMenuItem openRecentFileToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton toolStripButtonOpenRecentFile;
        private ToolStripMenuItem extensionDisconnectToolStripMenuItem;
        private ToolStripMenuItem recentFileIsLockedToolStripMenuItem;
        private CheckBox checkBoxUseID;
        private ToolStripLabel toolStripLabelLogMemo;
        private ToolStripComboBox toolStripComboBoxLogMemo;
        private ToolStripMenuItem toolToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem autoFixingToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
    }
}
