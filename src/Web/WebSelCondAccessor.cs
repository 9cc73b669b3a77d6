using System.Net;
using System.Collections.Specialized;

namespace MELNEVAN.FGDDownloader.Web
{
    /// <summary>
    /// 選択条件 取得/設定クラス
    /// </summary>
    public class WebSelCondAccessor : AbstractWebAccessor
    {
        /// <summary>条件選択ページ名</summary>
        private const string PAGE_NAME = "download/Ajax/city.php";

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
        public WebSelCondAccessor(CookieContainer cookieContainer) : base(cookieContainer) { }

        #region 2500データ

        /// <summary>
        /// 2500データ ページ選択条件取得
        /// </summary>
        /// <returns>ページHTML</returns>
        public HtmlAgilityPack.HtmlDocument ReqPage2500()
        {
            NameValueCollection values = new NameValueCollection();
            // This download type requests the 2500 data. The DEM requests on this page use the DEM
            // type.
            values.Add(NAME_DL_TYPE, VALUE_DL_TYPE_2500);
            return ReqPageHtml(values);
        }

        /// <summary>
        /// 2500データ ページ選択条件取得
        /// </summary>
        /// <param name="pref">都道府県コード</param>
        /// <returns>ページHTML</returns>
        public HtmlAgilityPack.HtmlDocument ReqPage2500(string pref)
        {
            NameValueCollection values = new NameValueCollection();
            // Only the prefecture code is posted here. Unlike ReqPageDem(pref), no download type
            // goes with it.
            values.Add(NAME_PREF, pref);
            return ReqPageHtml(values);
        }

        #endregion

        #region 5mDEMデータ

        /// <summary>
        /// 5mDEM ページ選択条件取得
        /// </summary>
        /// <returns>ページHTML</returns>
        public HtmlAgilityPack.HtmlDocument ReqPageDem()
        {
            NameValueCollection values = new NameValueCollection();
            values.Add(NAME_DL_TYPE, VALUE_DL_TYPE_DEM);
            return ReqPageHtml(values);
        }

        /// <summary>
        /// 5mDEM ページ選択条件取得
        /// </summary>
        /// <param name="pref">都道府県コード</param>
        /// <returns>ページHTML</returns>
        public HtmlAgilityPack.HtmlDocument ReqPageDem(string pref)
        {
            NameValueCollection values = new NameValueCollection();
            // The DEM type is sent again together with the prefecture code in the same request.
            values.Add(NAME_DL_TYPE, VALUE_DL_TYPE_DEM);
            values.Add(NAME_PREF, pref);
            return ReqPageHtml(values);
        }

        #endregion
    }
}
