/*
 * Requests one file's contents from the download page. It posts the file name together with the
 * download-button number that the file list paired with it, and hands the post to the base
 * accessor's byte request. The cookies given to the constructor carry the signed-in session.
 */
using System.Collections.Specialized;
using System.Net;
using MELNEVAN.FGDDownloader.Properties;

namespace MELNEVAN.FGDDownloader.Web
{
    /// <summary>
    /// ファイルダウンロード
    /// </summary>
    public class WebDownloadFileAccessor : AbstractWebAccessor
    {
        /// <summary>ファイル番号項目名</summary>
        private const string NAME_DL_FILE_NO = "fileno";

        /// <summary>
        /// ページ名
        /// </summary>
        public override string PageName
        {
            get { return "download/" + Resources.DownLoadFileURL; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cookieContainer"></param>
        public WebDownloadFileAccessor(CookieContainer cookieContainer) : base(cookieContainer) { }

        /// <summary>
        /// ファイルダウンロード
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="filePath">ファイル一覧の'ダウンロード'ボタンの番号</param>
        /// <returns>ファイルの内容</returns>
        public byte[] ReqFile(string fileName, string filePath)
        {
            NameValueCollection values = new NameValueCollection();
            values.Add(NAME_DL_FILE, fileName);
            // Despite its name, filePath holds the button number from a "name:number" list entry,
            // not a path on disk.
            values.Add(NAME_DL_FILE_NO, filePath);
            return ReqByte(values);
        }
    }
}
