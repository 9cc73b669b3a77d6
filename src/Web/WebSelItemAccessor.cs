/*
 * Builds form posts for the file-list page, either to fetch parsed HTML lists of DEM and base-map
 * files or to clear files already selected. Every request goes through the base ReqPageHtml using
 * the cookie container given at construction. The clearing posts carry a comma-separated run of
 * indices plus a height flag, "1" for 5m DEM and "2" for 10m/mountain DEM, the same flags
 * ReqPageDem5 and ReqPageDem10 send. The wrapper clear methods skip the post when the count is
 * zero or less.
 */
using System.Net;
using System.Collections.Specialized;

namespace MELNEVAN.FGDDownloader.Web
{
    /// <summary>
    /// 選択項目取得/設定
    /// </summary>
    public class WebSelItemAccessor : AbstractWebAccessor
    {
        /// <summary>条件選択ページ名</summary>
        private const string PAGE_NAME = "download/list.php";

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
        public WebSelItemAccessor(CookieContainer cookieContainer) : base(cookieContainer) { }

        /// <summary>
        /// 選択済みファイルをクリアする
        /// </summary>
        /// <param name="count">鳥瞰図数</param>
        /// <param name="height">標高の有無</param>
        /// <param name="prefs">都道府県コードの並び</param>
        public void ReqDeleteFileList(int count, string height, string prefs)
        {
            NameValueCollection values = new NameValueCollection();
            // With count zero or less the loop never runs, del stays empty and the Substring below
            // gets length -1 and throws, so the count must be positive.
            string del = "";
            // The bound is the double count * 1.5, so the loop runs ceil(1.5 * count) times: count
            // 3 gives 4.5, indices 0 to 4, building "0,1,2,3,4," before the trailing comma is cut.
            for (int intLoop = 0; intLoop < count * 1.5; intLoop++)
            {
                //鳥瞰図数 * 1.5回分ループ
                del += string.Format("{0},", intLoop);
            }
            //最後の,を削除して文字列にする
            del = del.Substring(0, del.Length - 1);

            values.Add(NAME_DELFILE, del);
            values.Add(NAME_FMT, "1");
            values.Add(NAME_DATA, "1");
            values.Add(NAME_MAP_FLAG, "0");
            values.Add(NAME_HEIGHT, height);
            values.Add(NAME_SELAREA, prefs);
            values.Add(NAME_NEWNAME, "");

            ReqPageHtml(values);
        }

        /// <summary>
        /// 選択済み5mDEMファイルをクリアする
        /// </summary>
        /// <param name="count">5mDEMのファイル数</param>
        /// <param name="prefs">都道府県コードの並び</param>
        public void ReqDeleteFileList5(int count, string prefs)
        {
            // Skipped for zero or negative counts, where the index string would be empty.
            if (count > 0)
            {
                // Height flag "1" matches the flag ReqPageDem5 posts.
                ReqDeleteFileList(count, "1", prefs);
            }
        }

        /// <summary>
        /// 選択済み10m/山地DEMファイルをクリアする
        /// </summary>
        /// <param name="count">10m/山地DEMのファイル数</param>
        /// <param name="prefs">都道府県コードの並び</param>
        public void ReqDeleteFileList10(int count, string prefs)
        {
            if (count > 0)
            {
                // Height flag "2" matches the flag ReqPageDem10 posts.
                ReqDeleteFileList(count, "2", prefs);
            }
        }

        #region 5mDEMデータ

        /// <summary>
        /// 5mDEMファイル一覧取得
        /// </summary>
        /// <param name="pref">都道府県コードの並び</param>
        /// <returns></returns>
        public HtmlAgilityPack.HtmlDocument ReqPageDem5(string pref)
        {
            NameValueCollection values = new NameValueCollection();

            //選択した鳥瞰図をHIDDENに設定
            values.Add(NAME_DATA, "1");
            values.Add(NAME_FMT, "1");
            values.Add(NAME_MAP_FLAG, "0");
            // The same prefecture string fills both the 5m mesh field and the selected-area field
            // below.
            values.Add(NAME_MESH5, pref);
            values.Add(NAME_NEWNAME, "");
            values.Add(NAME_HEIGHT, "1");
            values.Add(NAME_SELAREA, pref);

            return ReqPageHtml(values);
        }

        /// <summary>
        /// 10m/山地DEMファイル一覧取得
        /// </summary>
        /// <param name="pref">都道府県コードの並び</param>
        /// <param name="value">ファイル一覧用HIDDEN値</param>
        /// <returns></returns>
        public HtmlAgilityPack.HtmlDocument ReqPageDem10(string pref, string value)
        {
            NameValueCollection values = new NameValueCollection();

            //選択した鳥瞰図をHIDDENに設定
            values.Add(NAME_DATA, "1");
            values.Add(NAME_FMT, "1");
            values.Add(NAME_MAP_FLAG, "0");
            // The 5m mesh field is posted empty here, whereas ReqPageDem5 fills it.
            values.Add(NAME_MESH5, "");
            values.Add(NAME_NEWNAME, "");
            // value is parsed as an integer and picks the field: "47" puts the codes in the 10m
            // mesh field, "48" or higher in the mountain mesh field. int.Parse throws on null or
            // non-numeric text.
            if (int.Parse(value) < 48)
                values.Add(NAME_MESH10, pref);
            else
                values.Add(NAME_MESHMOUNTAIN, pref);
            values.Add(NAME_HEIGHT, "2");
            values.Add(NAME_SELAREA, pref);

            return ReqPageHtml(values);
        }
        
        #endregion

        #region 基盤地図情報データ

        /// <summary>
        /// 基盤地図情報ファイル一覧ページ取得
        /// </summary>
        /// <returns></returns>
        public HtmlAgilityPack.HtmlDocument ReqPageGcp()
        {
            NameValueCollection values = new NameValueCollection();
            // An empty download format is posted with the GCP download type. The requests below
            // use the SBB type.
            values.Add(NAME_DL_FMT, "");
            // The GCP and SBB list requests differ only in this download-type constant; the format
            // is posted empty in both.
            values.Add(NAME_DL_TYPE, VALUE_DL_TYPE_GCP);
            return ReqPageHtml(values);
        }

        /// <summary>
        /// 標高メッシュファイル一覧ページ取得
        /// </summary>
        /// <returns></returns>
        public HtmlAgilityPack.HtmlDocument ReqPageSbb()
        {
            NameValueCollection values = new NameValueCollection();
            values.Add(NAME_DL_FMT, "");
            values.Add(NAME_DL_TYPE, VALUE_DL_TYPE_SBB);
            return ReqPageHtml(values);
        }

        /// <summary>
        /// 標高メッシュファイル一覧ページ取得
        /// </summary>
        /// <param name="pref">都道府県コード</param>
        /// <returns></returns>
        public HtmlAgilityPack.HtmlDocument ReqPageSbb(string pref)
        {
            NameValueCollection values = new NameValueCollection();
            values.Add(NAME_DL_FMT, "");
            values.Add(NAME_DL_TYPE, VALUE_DL_TYPE_SBB);
            // Same as the parameterless overload plus the prefecture code.
            values.Add(NAME_PREF, pref);
            return ReqPageHtml(values);
        }

        #endregion
    }
}
