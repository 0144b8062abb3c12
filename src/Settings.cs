/*
 * Holds user preferences in one shared instance that is saved as Settings.xml in the application's
 * startup folder. Load replaces Instance with the deserialized file when it exists, and Save
 * overwrites that file. The recent-file list is a fixed array of MAX_RECENT_FILE slots kept packed
 * from the front, with null marking unused slots. The static helpers act on Instance and change
 * nothing while RecentFileIsLocked is set.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace ClickStamper
{
	[Serializable]
	public class Settings
	{
		#region Instance
		[NonSerialized]
		static Settings instance = null;
		[XmlIgnore]
		public static Settings Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new Settings();
				}
				return instance;
			}
			set
			{
				instance = value;
			}
		}
		#endregion

		public Settings()
		{
		}

		#region パラメータ
		public static readonly int MAX_RECENT_FILE = 9;

		protected string productVersion = "";
		public string ProductVersion
		{
			get
			{
				return productVersion;
			}
			set
			{
				productVersion = value;
			}
		}

		public Point Location { get; set; } = new Point(0, 0);
		public Size Size { get; set; } = new Size(600, 500);
		public int SplitterDistance { get; set; } = 200;

		public bool TopMost { get; set; }
		public bool AutoFixing { get; set; }

		public Point OpenRecentFileFormLocation { get; set; } = new Point(0, 0);
		public Size OpenRecentFileFormSize { get; set; } = new Size(500, 500);
		public string[] RecentFiles { get; set; } = new string[MAX_RECENT_FILE];
		public bool RecentFileIsLocked { get; set; }
		public bool UsesNotificationArea { get; set; }
		public StampType StartupStampType { get; set; }
		public StartupBehavior StartupBehavior { get; set; }

		/// <summary>
		/// Moves path to slot 0 and shifts earlier entries down one slot. The shift stops at the
		/// old copy of path or at the first empty slot. Example: ["a","b","c"] with "b" gives
		/// ["b","a","c"].
		/// </summary>
		public static void SetRecentFile(string path)
		{
			if (Instance.RecentFileIsLocked)
			{
				return;
			}

			string path2 = path;
			string temp;
			int foundIndex = 0;

			for (int i = 0; i < MAX_RECENT_FILE; i++)
			{
				if (Instance.RecentFiles[i] == null)
				{
					break;
				}

				// At the old copy of path, the entry carried down takes its slot, so path never
				// appears twice.
				if (Instance.RecentFiles[i] == path)
				{
					Instance.RecentFiles[i] = path2;
					return;
				}
				temp = path2;
				path2 = Instance.RecentFiles[i];
				Instance.RecentFiles[i] = temp;

				foundIndex++;
			}

			// With every slot full and path new, foundIndex reaches MAX_RECENT_FILE and the oldest
			// entry, still held in path2, is dropped.
			if (foundIndex < MAX_RECENT_FILE)
			{
				Instance.RecentFiles[foundIndex] = path2;
			}
		}
		public static void RemoveRecentFile(int removeIndex)
		{
			if (Instance.RecentFileIsLocked)
			{
				return;
			}
			// Entries after removeIndex move up one slot, and the last slot is cleared so the list
			// stays packed.
			for (int i = removeIndex; i < (MAX_RECENT_FILE - 1); i++)
			{
				Instance.RecentFiles[i] = Instance.RecentFiles[i + 1];
			}
			Instance.RecentFiles[MAX_RECENT_FILE - 1] = null;
		}

		public static void ReplaceRecentFile(int sourceIndex, int destIndex)
		{
			if (Instance.RecentFileIsLocked)
			{
				return;
			}
			// The swap happens only when both slots hold a path, so no entry can be moved into the
			// empty tail and leave a gap.
			if (Instance.RecentFiles[sourceIndex] == null)
			{
				return;
			}
			if (Instance.RecentFiles[destIndex] == null)
			{
				return;
			}
			string t = Instance.RecentFiles[sourceIndex];
			Instance.RecentFiles[sourceIndex] = Instance.RecentFiles[destIndex];
			Instance.RecentFiles[destIndex] = t;
		}

		public bool CopyToClipboardWhenSpecifyFile { get; set; }
		public bool CopyToClipboardWhenOpen { get; set; } = true;
		public ImageType CopyToClipboardImageType { get; set; }

		public bool UseLog { get; set; }
		public bool LogFolderIsFileFolder { get; set; } = true;
		public string LogFolder { get; set; }
		public string LogMemoPattern { get; set; }
		#endregion

		//設定の読み込み
		public static void Load()
		{
			//逆シリアル化して読み込む
			string stFileName = Path.Combine(Application.StartupPath, SETTING_FILE_NAME);
			// When the file is absent, Instance keeps its current values.
			if (File.Exists(stFileName))
			{
				using (FileStream fs = new FileStream(stFileName, FileMode.Open, FileAccess.Read))
				{
					XmlSerializer serializer = new XmlSerializer(typeof(Settings));
					Instance = (Settings)serializer.Deserialize(fs);
				}
			}
		}

		const string SETTING_FILE_NAME = "Settings.xml";

		//設定の保存
		public static void Save()
		{
			// The running version is copied in before writing, so the saved file records the
			// version that wrote it.
			Instance.productVersion = Application.ProductVersion;
			using (FileStream fs = new FileStream(Path.Combine(Application.StartupPath, SETTING_FILE_NAME), FileMode.Create, FileAccess.Write))
			{
				//シリアル化して書き込む
				XmlSerializer serializer = new XmlSerializer(typeof(Settings));
				serializer.Serialize(fs, Instance);
			}
		}
	}
}
