/*
 * Loads settings, builds MainForm from the command-line arguments, then copies the named file to
 * the clipboard without any message loop, runs a loop with no visible form, or shows the main
 * form, saving settings afterwards.
 */
using System;
using System.Windows.Forms;

namespace ClickStamper
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Settings.Load();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var mf = new MainForm(args);
            //ファイル名が指定されているならコピー
            if (Settings.Instance.CopyToClipboardWhenSpecifyFile && args.Length > 0)
            {
                mf.CopyToClipboard();
            }
            else if (Settings.Instance.StartupBehavior == StartupBehavior.SetNotification)
            {
                // Without a form, Run returns only on Application.Exit or ExitThread.
                Application.Run();
            }
            else
            {
                Application.Run(mf);
            }
            Settings.Save();
        }
    }
}
