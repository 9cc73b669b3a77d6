/*
 * Handles login, logout and saving the chosen files to disk. Login replaces the inherited null
 * cookie container with the one returned by the login request, adds a test cookie, sends the auth
 * request with it and returns the container. The dataset logic classes take that container in
 * their constructors. Download runs as BackgroundWorker work: it reads a FileDownloadInfo from the
 * DoWorkEventArgs, ensures the target folder exists, logs every target, then fetches each file in
 * turn. Along the way it reports progress, stops on cancellation, and skips or overwrites files
 * that already exist according to IsOverwrite.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELNEVAN.FGDDownloader.Entity;
using MELNEVAN.FGDDownloader.Const;
using System.IO;
using MELNEVAN.FGDDownloader.Properties;
using MELNEVAN.FGDDownloader.Utility;
using MELNEVAN.FGDDownloader.Info;
using MELNEVAN.FGDDownloader.Web;
using static MELNEVAN.FGDDownloader.Utility.Log;
using System.ComponentModel;
using System.Text;
using System.Net;

namespace MELNEVAN.FGDDownloader.Logic
{
    /// <summary>
    /// ダウンローダコモンロジック
    /// </summary>
    public class DownloaderCommonLogic : AbstractDownloaderLogic
    {
        /// <summary>
        /// 新規インスタンスを生成します。
        /// </summary>
        public DownloaderCommonLogic() 
            : base(null)
        {
        }

        /// <summary>
        /// ログインします。
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="password"></param>
        /// <returns>クッキーコンテナ</returns>
        /// <exception cref="HttpRequestException">HTTPリクエストの送受信に失敗した場合</exception>
        /// <exception cref="Exception">上記以外の例外が発生した場合</exception>
        public CookieContainer Login(string userId, string password)
        {
            // ログイン
            WebLoginAccessor wla = new WebLoginAccessor();
            // The login accessor is created without a container, and the container it returns
            // becomes this object's session from here on.
            this.CookieContainer = wla.ReqLogin(userId, password);

            // Cookieの強制取得用(開発者ツールで有効なCookieを取得できないため)
            // IExploreはCookie取得済み
            this.CookieContainer.Add(
                new Uri(Properties.Resources.DownLoadBaseURL), new Cookie("FGD_COOKIE_TEST", "READY"));

            // 認証
            WebAuthAccessor waa = new WebAuthAccessor(CookieContainer);
            // The auth request goes out with the container, which now also holds the added test
            // cookie.
            waa.ReqAuth(userId);

            // Returned so the caller can hand it to the dataset logic classes.
            return CookieContainer;
        }

        /// <summary>
        /// ログアウトします。
        /// </summary>
        /// <exception cref="HttpRequestException">HTTPリクエストの送受信に失敗した場合</exception>
        /// <exception cref="Exception">上記以外の例外が発生した場合</exception>
        public void Logout()
        {
            // Logout uses a new accessor that is not given this object's cookie container.
            WebLogoutAccessor wla = new WebLogoutAccessor();
            // ログアウト
            wla.ReqLogout();
        }

        /// <summary>
        /// ダウンロード処理を行います。
        /// </summary>
        /// <param name="saveDirectory">出力先ディレクトリ</param>
        /// <param name="e">ダウンロード条件情報<see cref="FileDownloadInfo"/></param>
        /// <exception cref="HttpRequestException">HTTPリクエストの送受信に失敗した場合</exception>
        /// <exception cref="Exception">上記以外の例外が発生した場合</exception>
        public void Download(string saveDirectory, DoWorkEventArgs e)
        {
            // 送信情報の取得
            FileDownloadInfo info = (FileDownloadInfo)e.Argument;

            // 保存ディレクトリの存在チェック
            // 保存ディレクトリが無い場合は作成
            if (!Directory.Exists(saveDirectory)
                && !MessageUtil.ShowConfirm(
                AppMessages.ConfirmCreateDirectory, AppMessages.DialogCaption))
            {
                // 処理を終了
                e.Cancel = true;
                // When the user declines to create the missing folder, the worker ends as
                // cancelled before anything is written.
                return;
            }

            // CreateDirectory does nothing if the folder already exists, so this line covers both
            // the existing folder and the newly approved one.
            Directory.CreateDirectory(saveDirectory);

            WebDownloadFileAccessor wdfa = new WebDownloadFileAccessor(CookieContainer);

            StringBuilder sb = new StringBuilder();

            foreach (KeyValuePair<string, ICollection<string>> pair in info.FileNameDic)
            {
                foreach (string value in pair.Value)
                {
                    // Writes one "key,value" line per file. For example, key "13" with value
                    // "a.laz:/x/a.laz" logs "13,a.laz:/x/a.laz".
                    sb.Append(pair.Key).Append(",").Append(value).Append(Environment.NewLine);
                }
            }

            AppLog.Info(string.Format(AppMessages.DownloadTargetNames, sb.ToString()));

            // ファイルリストの取得
            int count = 0;
            // count keeps rising across every key, so progress runs over the whole set of files,
            // not per key.
            foreach (KeyValuePair<string, ICollection<string>> pair in info.FileNameDic)
            {
                string prefStr = pair.Key;

                // ファイルリストをダウンロード
                if (e.Cancel)
                {
                    // The inner loop sets e.Cancel when it sees a cancellation request, and this
                    // check stops the outer loop before the next key starts.
                    break;
                }

                foreach (string value in pair.Value)
                {
                    // 値からファイルパスをに分解
                    // L-07-LAS: UY512440.laz:/F50_2020/80372020/MergedLAS/UY512440.laz
                    string fileName = value.Substring(0, value.LastIndexOf(":"));
                    // The value is split at its last colon, so the path part holds no colon. With
                    // the example above, fileName is "UY512440.laz" and filePath is
                    // "/F50_2020/80372020/MergedLAS/UY512440.laz". A value with no colon makes
                    // LastIndexOf return -1, and the Substring for fileName then throws
                    // ArgumentOutOfRangeException.
                    string filePath = value.Substring(value.LastIndexOf(":") + 1);

                    // キャンセルボタンが押下されていたら処理を中止する
                    if (info.Worker.CancellationPending)
                    {
                        // e.Cancel marks the BackgroundWorker result as cancelled, and it is also
                        // the flag that the outer loop checks.
                        e.Cancel = true;
                        AppLog.Info(string.Format(AppMessages.DownloadFileCancel, prefStr + "," +fileName)); // キャンセルを通知
                        break; // ループを抜ける
                    }

                    // 1ファイルのダウンロード開始を通知
                    // 1ファイルの処理だと時間がかかるのでプログレスバーを進める
                    info.ReportProgress(count, fileName);
                    // Progress is reported before the file is fetched, so the value passed counts
                    // the files started earlier, including skipped ones.
                    count++;

                    // ファイルの作成
                    string prefFilePath = saveDirectory + "\\" + fileName;
                    // Stops the whole download with an IOException when a name such as "..\x"
                    // would resolve to a path outside saveDirectory, before any request or write
                    // is made for it.
                    if (!IsUnderDirectory(saveDirectory, prefFilePath))
                    {
                        throw new IOException("Invalid file name: " + fileName);
                    }

                    // 出力されるファイルが既にダウンロード先に存在する場合スキップしてファイルリストの次行へ
                    if (File.Exists(prefFilePath) && !info.IsOverwrite) // 上書きオフの場合
                    {
                        AppLog.Info(string.Format(AppMessages.DownloadFileSkip, prefStr + "," + fileName));
                        continue;
                    }
                    else // ファイル新規作成、上書き作成の場合
                    {
                        AppLog.Info(string.Format(AppMessages.DownloadFileStart, prefStr + "," + fileName));
                        if (File.Exists(prefFilePath))
                            AppLog.Info(string.Format(AppMessages.DownloadFileOverwrite, prefStr + "," + fileName));
                    }

                    // ファイルダウンロード - 送信
                    byte[] respbyte = wdfa.ReqFile(fileName, filePath);

                    // ファイルダウンロード - 受信
                    // ファイルを出力
                    using (FileStream fs
                        = new FileStream(prefFilePath, FileMode.Create, FileAccess.Write, FileShare.Write, Math.Max(respbyte.Length, 1), true))
                    {
                        // The buffer size is the response length, with 1 as the minimum because
                        // FileStream rejects a buffer size of zero. FileMode.Create truncates an
                        // existing file when overwriting.
                        fs.Write(respbyte, 0, respbyte.Length);
                    }

                    AppLog.Info(string.Format(AppMessages.DownloadFileEnd, prefStr + "," + fileName));
                }
            }
        }

        /// <summary>
        /// ファイルパスがディレクトリ配下にあるかを判定します。
        /// </summary>
        /// <param name="directory">ディレクトリ</param>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>配下にある場合true</returns>
        private static bool IsUnderDirectory(string directory, string filePath)
        {
            // Both paths are made absolute so that "." and ".." segments are resolved before they
            // are compared.
            string basePath = Path.GetFullPath(directory);
            // A trailing separator stops a sibling folder from matching by prefix. For example,
            // base "C:\data\" does not prefix "C:\data2\f", while the bare "C:\data" would.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(filePath);
            // The comparison ignores case, as Windows file names do.
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
