/*
 * Requests the mountain map-sheet page through the base accessor and returns its parsed HTML. The
 * constructor hands the base null instead of a cookie container, and the request carries no form
 * fields.
 */
using System.Collections.Specialized;

namespace MELNEVAN.FGDDownloader.Web
{
    /// <summary>
    /// 地域条件 山地地図シート情報取得クラス
    /// </summary>
    public class WebMountainAccessor : AbstractWebAccessor
    {
        /// <summary>山地地図シートページ名</summary>
        private const string PAGE_NAME = "download/Ajax/mt.php";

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
        public WebMountainAccessor() : base(null) { }

        #region 山地地図シート

        /// <summary>
        /// 山地地図シート情報取得
        /// </summary>
        /// <returns>ページHTML</returns>
        public HtmlAgilityPack.HtmlDocument ReqMountain()
        {
            // An empty collection is still built and passed, so the collection form of ReqPageHtml
            // is used with no fields at all.
            NameValueCollection values = new NameValueCollection();
            return ReqPageHtml(values);
        }
        #endregion
    }
}
