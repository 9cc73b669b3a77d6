/*
 * Posts the logout field and its value to the logout page through the shared base accessor. The
 * constructor hands the base null instead of a cookie container.
 */
using System.Collections.Specialized;

namespace MELNEVAN.FGDDownloader.Web
{
    /// <summary>
    /// ログアウト
    /// </summary>
    public class WebLogoutAccessor : AbstractWebAccessor
    {
        /// <summary>ログアウトページ名</summary>
        private const string PAGE_NAME = "download/LogOut.php";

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
        public WebLogoutAccessor() : base(null) {}

        /// <summary>
        /// ログアウトボタン押下
        /// </summary>
        public void ReqLogout()
        {
            NameValueCollection values = new NameValueCollection();
            values.Add(NAME_LOGOUT, VALUE_LOGOUT);
            // ReqPage is used rather than ReqPageHtml; any result it gives is dropped and the
            // method returns nothing.
            ReqPage(values);
        }
    }
}
