/*
 * Enumerations for stamp image formats, stamp kinds, date locales, text direction, frame shape and
 * the action taken at startup.
 */
namespace ClickStamper
{
	/// <summary>
	/// ImageType also picks the format a stamp is copied to the clipboard in, through
	/// Settings.CopyToClipboardImageType.
	/// </summary>
	public enum ImageType
	{
		EMF = 0,
		PNG = 1,
		JPEG = 2,
		BMP = 3,
		GIF = 4
	}
	public enum StampType
	{
		Date = 0,
		General = 1
	}
	public enum Locale
	{
		JapaneseJapaneseAnnoDomini = 0,
		JapaneseJapaneseJapanese = 1,
		EnglishUnitedStates = 2
	}
	public enum Orientation
	{
		Vertical = 0,
		Horizontal = 1
	}
	public enum FrameType
	{
		Circle = 0,
		Square = 1
	}
	public enum StartupBehavior
	{
		/// <summary>
		/// 新しいスタンプを作成する
		/// </summary>
		New = 0,
		/// <summary>
		/// 最近使った日付スタンプのファイルを開く
		/// </summary>
		OpenRecentFile = 1,
		/// <summary>
		/// この前作った日付スタンプを開く
		/// </summary>
		OpenLastFile = 2,
		/// <summary>
		/// 通知領域を作成
		/// </summary>
		SetNotification = 3
	}
}
