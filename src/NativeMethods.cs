/*
 * Declares the Windows shell and user32 calls, plus the Unicode struct and flag set that
 * SHGetFileInfo reads and fills. A caller passes SHGFI flags and the struct size, and receives a
 * SHFILEINFO. Any icon handle it gets back must be released through DestroyIcon.
 */
using System;
using System.Runtime.InteropServices;

namespace ClickStamper
{
    /// <summary>
    /// SHGetFileInfoで取得するファイル情報
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct SHFILEINFO
    {
        /// <summary>
        /// Filled only when SHGFI_ICON is requested; the handle belongs to the caller until
        /// DestroyIcon frees it.
        /// </summary>
        public IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        /// <summary>
        /// Inline buffer of 260 UTF-16 characters, so the struct layout matches the native one.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

    /// <summary>
    /// SHGetFileInfoで取得する情報の指定
    /// </summary>
    [Flags]
    internal enum SHGFI : uint
    {
        SHGFI_SMALLICON = 0x000000001,
        /// <summary>
        /// Adding SHGFI_SMALLICON to this flag returns the small icon instead of the large one.
        /// </summary>
        SHGFI_ICON = 0x000000100,
        SHGFI_DISPLAYNAME = 0x000000200,
        SHGFI_TYPENAME = 0x000000400
    }

    /// <summary>
    /// Win32 APIの宣言
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Pass Marshal.SizeOf(typeof(SHFILEINFO)) as cbFileInfo so the shell knows the buffer
        /// size.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, out SHFILEINFO psfi, uint cbFileInfo, SHGFI uFlags);

        [DllImport("user32.dll")]
        public static extern bool DestroyIcon(IntPtr hIcon);
    }
}
