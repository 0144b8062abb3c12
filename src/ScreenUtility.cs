/*
 * Checks whether a point falls inside any attached monitor's working area, so a window position
 * can be tested before it is used.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ClickStamper
{
    /// <summary>
    /// 画面に関する補助処理
    /// </summary>
    public static class ScreenUtility
    {
        #region VisibleOnScreen

        /// <summary>
        /// 指定された位置がいずれかの画面に表示されるかどうかを調べる
        /// </summary>
        /// <param name="location">ウィンドウの位置</param>
        /// <returns>表示される画面があるならtrue</returns>
        public static bool VisibleOnScreen(Point location)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                // WorkingArea excludes the taskbar, so a point on it counts as off-screen; the
                // right and bottom edges are excluded too.
                if (screen.WorkingArea.Contains(location))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
