using System.Net;
using System.Web;

namespace MELNEVAN.FGDDownloader.Web
{
    /// <summary>
    /// 認証 取得/設定クラス
    /// </summary>
    public class WebAuthAccessor : AbstractWebAccessor
    {
        /// <summary>認証ページ名</summary>
        private const string PAGE_NAME = "download/enquete.php";

        /// <summary>
        /// ページ名
        /// </summary>
        public override string PageName
        {
            get { return PAGE_NAME; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cookieContainer"></param>
        public WebAuthAccessor(CookieContainer cookieContainer) : base(cookieContainer) { }

        #region 認証

        /// <summary>
        /// 認証ページ送信
        /// </summary>
        /// <param name="userId">ユーザID</param>
        public void ReqAuth(string userId)
        {
            // User id and login flag are formatted as one "name=value&name=value" string, each
            // value URL-encoded. That string is then sent through the string form of ReqPageHtml,
            // not a collection.
            string param = string.Format("{0}={1}&{2}={3}",
                NAME_USER_ID, HttpUtility.UrlEncode(userId), NAME_LOGIN, HttpUtility.UrlEncode(VALUE_LOGIN));

            ReqPageHtml(param);
        }

        #endregion
    }
}
