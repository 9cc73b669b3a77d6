/*
 * Serves as the base for page-specific accessors that send requests to one server page and return
 * the reply. A subclass supplies PageName, appended to a base URL from the resources: the four
 * posting methods use the download base URL, and ReqPageCookie issues a GET to the login base URL.
 * Every request builds a fresh WebClientWithCookie and gives it a CookieContainer, the stored one
 * for posts, so a session held in that container carries across calls. The protected constants are
 * form field names and values for building post data.
 */
using System.Collections.Specialized;
using System.Net;
using System.Text;
using HtmlAgilityPack;
using MELNEVAN.FGDDownloader.Properties;

namespace MELNEVAN.FGDDownloader.Web
{
    /// <summary>
    /// Web関連の処理群
    /// </summary>
    public abstract class AbstractWebAccessor
    {
        #region 定数

        /// <summary>
        /// ユーザID項目名
        /// </summary>
        protected const string NAME_USER_ID = "UserId";
        /// <summary>
        /// パスワード項目名
        /// </summary>
        protected const string NAME_PASSWORD = "Password";
        /// <summary>
        /// ダウンロードファイル形式項目名
        /// </summary>
        protected const string NAME_DL_FMT = "DLFmt";
        /// <summary>
        /// ダウンロードタイプ項目名
        /// </summary>
        protected const string NAME_DL_TYPE = "DLType";
        /// <summary>
        /// 都道府県項目名
        /// </summary>
        protected const string NAME_PREF = "pref";
        /// <summary>
        /// 選択都市リスト項目名
        /// </summary>
        protected const string NAME_CITYS = "citys[]";
        /// <summary>
        /// 都市リスト項目名(検索後)
        /// </summary>
        protected const string NAME_SELECT_CITYS = "selcitys";
        /// <summary>
        /// ダウンロードファイル名
        /// </summary>
        protected const string NAME_DL_FILE = "filename";
        /// <summary>
        /// delファイル項目名
        /// </summary>
        protected const string NAME_DELFILE = "delfile";
        /// <summary>
        /// ログインボタン項目名
        /// </summary>
        protected const string NAME_LOGIN = "login";
        /// <summary>
        /// ログアウトボタン項目名
        /// </summary>
        protected const string NAME_LOGOUT = "logout";
        /// <summary>
        /// メッシュファイル情報項目名
        /// </summary>
        protected const string NAME_DATA = "data";
        /// <summary>
        /// メッシュファイル情報項目名(マップ)
        /// </summary>
        protected const string NAME_DEMMAP = "demmap";
        /// <summary>
        /// フォーマット項目名
        /// </summary>
        protected const string NAME_FMT = "fmt";
        /// <summary>
        /// マップフラグ項目名
        /// </summary>
        protected const string NAME_MAP_FLAG = "mapFlg";
        /// <summary>
        /// 5mメッシュ項目名
        /// </summary>
        protected const string NAME_MESH5 = "m5";
        /// <summary>
        /// 10mメッシュ項目名
        /// </summary>
        protected const string NAME_MESH10 = "m10";
        /// <summary>
        /// 山岳メッシュ項目名
        /// </summary>
        protected const string NAME_MESHMOUNTAIN = "mMt";
        /// <summary>
        /// ファイル名項目名
        /// </summary>
        protected const string NAME_NEWNAME = "newname";
        /// <summary>
        /// 高さ項目名
        /// </summary>
        protected const string NAME_HEIGHT = "height";
        /// <summary>
        /// 選択エリア名
        /// </summary>
        protected const string NAME_SELAREA = "selareas";
        /// <summary>
        /// 選択市町村
        /// </summary>
        protected const string NAME_SELLISTID = "selListId";

        /// <summary>
        /// ダウンロードタイプ2500タイル
        /// </summary>
        protected const string VALUE_DL_TYPE_2500 = "1";
        /// <summary>
        /// ダウンロードタイプ25000タイル
        /// </summary>
        protected const string VALUE_DL_TYPE_25000 = "4";
        /// <summary>
        /// ダウンロードタイプ標高データ
        /// </summary>
        protected const string VALUE_DL_TYPE_DEM = "5";
        /// <summary>
        /// ダウンロードタイプ地殻変動データ
        /// </summary>
        protected const string VALUE_DL_TYPE_GCP = "2";
        /// <summary>
        /// ダウンロードタイプ実時間差分データ
        /// </summary>
        protected const string VALUE_DL_TYPE_SBB = "3";
        /// <summary>
        /// ログインボタン文字列
        /// </summary>
        protected const string VALUE_LOGIN = "ログイン";
        /// <summary>
        /// ログアウトボタン文字列
        /// </summary>
        protected const string VALUE_LOGOUT = "ログアウト";

        /// <summary>
        /// エンコード文字コード
        /// </summary>
        protected readonly string ENCODING_CODE = Resources.EncodingCode;

        #endregion

        #region インスタンス変数

        /// <summary>
        /// cookie情報
        /// </summary>
        private CookieContainer cookieContainer;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected AbstractWebAccessor(CookieContainer cookieContainer)
        {
            // The same container instance is assigned to every client made by the posting methods,
            // so cookies stored in it by one request go along on the next.
            this.cookieContainer = cookieContainer;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 対象HTML名
        /// </summary>
        public abstract string PageName { get; }

        #endregion

        #region メソッド

        /// <summary>
        /// サーバからcookie情報取得
        /// </summary>
        protected CookieContainer ReqPageCookie(CookieContainer cookieContainer)
        {
            CookieContainer newContainer = null;

            using (WebClientWithCookie client = new WebClientWithCookie())
            {
                // This method uses the container passed in, not the stored field; the page body
                // from the GET is discarded and only the cookies are of use.
                client.CookieContainer = cookieContainer;
                // サーバリクエスト
                client.DownloadString(Resources.LoginBaseURL + PageName);
                // 新たに作成されたcookie情報を取得
                newContainer = client.CookieContainer;
            }

            // The returned container is the one the client held after the request, read inside the
            // using block before the client is disposed.
            return newContainer;
        }

        /// <summary>
        /// サーバにリクエストを送る
        /// </summary>
        /// <param name="postData">POSTデータ</param>
        protected void ReqPage(NameValueCollection postData)
        {
            using (WebClientWithCookie client = new WebClientWithCookie())
            {
                client.CookieContainer = cookieContainer;
                // The response body is discarded; an HTTP error status surfaces as a WebException
                // from UploadValues.
                client.UploadValues(Resources.DownLoadBaseURL + PageName, postData);
            }
        }

        /// <summary>
        /// サーバにリクエストを送る
        /// </summary>
        /// <param name="postData">POSTデータ</param>
        /// <returns>サーバからのレスポンスをHtmlAgilityPackで解析したもの</returns>
        protected HtmlDocument ReqPageHtml(NameValueCollection postData)
        {
            HtmlDocument result = null;

            using (WebClientWithCookie client = new WebClientWithCookie())
            {
                client.CookieContainer = cookieContainer;
                // UploadValues sends the collection URL-encoded as a POST and returns the raw body
                // bytes.
                byte[] response = client.UploadValues(Resources.DownLoadBaseURL + PageName, postData);

                // The body is decoded with the encoding named in the resources, not a charset from
                // the response headers; Encoding.GetEncoding throws if that name is unknown.
                string res = Encoding.GetEncoding(ENCODING_CODE).GetString(response);

                result = new HtmlDocument();
                // LoadHtml accepts malformed markup, so a reply that is not the expected page
                // still loads and is left to the parsing methods to interpret.
                result.LoadHtml(res);
            }

            return result;
        }


        /// <summary>
        /// サーバにリクエストを送る
        /// </summary>
        /// <param name="postData">POSTデータ</param>
        /// <returns>サーバからのレスポンスをHtmlAgilityPackで解析したもの</returns>
        protected HtmlDocument ReqPageHtml(string postData)
        {
            HtmlDocument result = null;

            using (WebClientWithCookie client = new WebClientWithCookie())
            {
                client.CookieContainer = cookieContainer;
                
                // This overload takes a ready-made body, so postData must already be URL-encoded,
                // e.g. a=1&b=2, and the form content type has to be set by hand.
                client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                // UTF-8 is used to turn postData into bytes, unlike the collection overload whose
                // reply decoding follows ENCODING_CODE.
                client.Encoding = Encoding.UTF8;
                // UploadString posts by default and returns the body as a string, so no separate
                // decoding step follows.
                string response = client.UploadString(Resources.DownLoadBaseURL + PageName, postData);

                result = new HtmlDocument();
                result.LoadHtml(response);
            }

            return result;
        }

        /// <summary>
        /// サーバにリクエストを送る
        /// </summary>
        /// <param name="postData">POSTデータ</param>
        /// <returns>サーバからのレスポンス</returns>
        protected byte[] ReqByte(NameValueCollection postData)
        {
            byte[] result = null;

            using (WebClientWithCookie client = new WebClientWithCookie())
            {
                client.CookieContainer = cookieContainer;
                // The raw body bytes are returned undecoded, for replies that are not to be parsed
                // as HTML.
                result = client.UploadValues(Resources.DownLoadBaseURL + PageName, postData);
            }

            return result;
        }
        #endregion
    }
}
