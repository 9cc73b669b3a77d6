/*
 * Starts the Windows Forms application with MainForm as its main window, after hooking two
 * handlers for exceptions that nothing else caught. Both handlers show the same fatal-error
 * dialog, write the exception to the fatal log and then call Application.Exit.
 */
using System;
using System.Windows.Forms;
using MELNEVAN.FGDDownloader;
using MELNEVAN.FGDDownloader.Logic;
using System.Threading;
using MELNEVAN.FGDDownloader.Utility;
using MELNEVAN.FGDDownloader.Properties;
using static MELNEVAN.FGDDownloader.Utility.Log;

namespace FGDDownloader
{
    /// <summary>
    /// アプリケーションプログラム
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメインエントリポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 未処理例外をキャッチ
            Application.ThreadException
                += new ThreadExceptionEventHandler(Application_ThreadException);
            // Application.ThreadException only sees exceptions raised on the UI message loop, so
            // this second handler covers the rest of the app domain.
            AppDomain.CurrentDomain.UnhandledException
                += new UnhandledExceptionEventHandler(
                    CurrentDomain_UnhandledException);

            // Visual styles and the text rendering default must be set before the first window is
            // created, which is why both calls come before Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks and pumps messages until MainForm closes or Application.Exit is called.
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Thread からスローされた未処理の例外を処理します。
        /// </summary>
        /// <param name="sender">イベントを発生させた Thread オブジェクト。</param>
        /// <param name="e">イベント データが格納されている <see cref="ThreadExceptionEventArgs"/>。</param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // The alert appears before the log write, so the user sees it even if logging then
            // throws.
            MessageUtil.ShowAlertError(AppMessages.FatalError, AppMessages.DialogCaption);
            ErrorLog.Fatal(e.Exception.Message, e.Exception);
            Application.Exit();
        }

        /// <summary>
        /// .NET 以外のアンマネージ例外を発生させる AppDomain から
        /// 未処理の例外を処理します。
        /// </summary>
        /// <param name="sender">イベントを発生させた AppDomain オブジェクト</param>
        /// <param name="e">イベント データが格納されている <see cref="UnhandledExceptionEventArgs"/></param>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageUtil.ShowAlertError(AppMessages.FatalError, AppMessages.DialogCaption);

            // ExceptionObject is typed as object, so it is cast to reach its Message for the log.
            Exception exception = (Exception)e.ExceptionObject;
            ErrorLog.Fatal(exception.Message, exception);
            // Exit closes open forms and ends the message loop started in Main.
            Application.Exit();
        }
    }
}
