/*
 * Settings dialog whose properties read and write its controls directly and keep no copy of their
 * own. Values set before ShowDialog appear in the controls, and values read afterwards are
 * whatever the controls then hold. Enum settings are cast to and from combo box indexes, which
 * ties each enum's numeric values to the order of the designer's items.
 */
using System.Windows.Forms;

namespace ClickStamper
{
    public partial class SettingForm : Form
    {
        /// <summary>
        /// 常に手前に表示する
        /// </summary>
        public bool MainFormTopMost
        {
            get
            {
                return checkBoxMainFormTopMost.Checked;
            }
            set
            {
                checkBoxMainFormTopMost.Checked = value;
            }
        }

        /// <summary>
        /// 表示サイズを自動調整する
        /// </summary>
        public bool AutoFixing
        {
            get
            {
                return checkBoxAutoFixing.Checked;
            }
            set
            {
                checkBoxAutoFixing.Checked = value;
            }
        }

        /// <summary>
        /// 通知領域にアイコンを表示する
        /// </summary>
        public bool UsesNotificationArea
        {
            get
            {
                return checkBoxUsesNotificationArea.Checked;
            }
            set
            {
                checkBoxUsesNotificationArea.Checked = value;
            }
        }

        /// <summary>
        /// 起動時のスタンプの種類
        /// </summary>
        public StampType StartupStampType
        {
            get
            {
                // With no item selected, SelectedIndex is -1, and the cast yields an undefined
                // StampType value instead of throwing.
                return (StampType)comboBoxStartupStampType.SelectedIndex;
            }
            set
            {
                // The enum value picks an item by position: 0 is the first item and 1 the second.
                // A value above 1 or below -1 throws ArgumentOutOfRangeException.
                comboBoxStartupStampType.SelectedIndex = (int)value;
            }
        }

        /// <summary>
        /// 起動時の動作
        /// </summary>
        public StartupBehavior StartupBehavior
        {
            get
            {
                // Four items are listed, so the index is 0 to 3, or -1 before any selection is
                // made.
                return (StartupBehavior)comboBoxStartupBehavior.SelectedIndex;
            }
            set
            {
                // For example, value 2 selects the third item; a value of 4 or more throws
                // ArgumentOutOfRangeException.
                comboBoxStartupBehavior.SelectedIndex = (int)value;
            }
        }

        /// <summary>
        /// ファイルを指定して起動したらコピーして終了する
        /// </summary>
        public bool CopyToClipboardWhenSpecifyFile
        {
            get
            {
                return checkBoxCopyToClipboardWhenSpecifyFile.Checked;
            }
            set
            {
                checkBoxCopyToClipboardWhenSpecifyFile.Checked = value;
            }
        }

        /// <summary>
        /// ファイルを開いたらクリップボードにコピーする
        /// </summary>
        public bool CopyToClipboardWhenOpen
        {
            get
            {
                return checkBoxCopyToClipboardWhenOpen.Checked;
            }
            set
            {
                checkBoxCopyToClipboardWhenOpen.Checked = value;
            }
        }

        /// <summary>
        /// クリップボードにコピーする画像の形式
        /// </summary>
        public ImageType CopyToClipboardImageType
        {
            get
            {
                // Indexes follow the listed order EMF, PNG, JPEG, BMP, GIF; for example, index 1
                // returns the ImageType whose value is 1.
                return (ImageType)comboBoxCopyToClipboardImageType.SelectedIndex;
            }
            set
            {
                // A value of 5 or more throws, because only five items exist.
                comboBoxCopyToClipboardImageType.SelectedIndex = (int)value;
            }
        }

        /// <summary>
        /// 使用ログを記録する
        /// </summary>
        public bool UseLog
        {
            get
            {
                return checkBoxUseLog.Checked;
            }
            set
            {
                checkBoxUseLog.Checked = value;
            }
        }

        /// <summary>
        /// ログをスタンプファイルと同じフォルダーに保存する
        /// </summary>
        public bool LogFolderIsFileFolder
        {
            get
            {
                return checkBoxLogFolderIsFileFolder.Checked;
            }
            set
            {
                checkBoxLogFolderIsFileFolder.Checked = value;
            }
        }

        /// <summary>
        /// ログフォルダー
        /// </summary>
        public string LogFolder
        {
            get
            {
                // Returned exactly as typed, with no trimming and no check that the folder exists.
                return textBoxLogFolder.Text;
            }
            set
            {
                textBoxLogFolder.Text = value;
            }
        }

        /// <summary>
        /// ログメモに表示するウィンドウ名のパターン
        /// </summary>
        public string LogMemoPattern
        {
            get
            {
                return textBoxLogMemoPattern.Text;
            }
            set
            {
                // Assigning null leaves the box empty, so the getter then returns an empty string,
                // not null.
                textBoxLogMemoPattern.Text = value;
            }
        }

        /// <summary>
        /// The combo boxes start with nothing selected, so the enum getters return -1 casts until
        /// their setters are called.
        /// </summary>
        public SettingForm()
        {
            InitializeComponent();
        }
    }
}
