/*
 * Builds the form posts that ask the service for file-list pages: the 2500 map list by prefecture
 * and cities, the control-point and block lists by chosen checkbox names, and a request that
 * removes entries from the server's 2500 list. Each method fills a NameValueCollection and passes
 * it to a base-class request, which returns parsed HTML or nothing. The server keeps adding to the
 * 2500 list, so callers delete earlier entries first when they want only the new ones.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using MELNEVAN.FGDDownloader.Properties;

namespace MELNEVAN.FGDDownloader.Web
{
    /// <summary>
    /// ファイル一覧 取得/削除クラス
    /// </summary>
    public class WebListFileAccessor : AbstractWebAccessor
    {
        /// <summary>
        /// ページ名
        /// </summary>
        public override string PageName
        {
            get { return "download/" + Resources.ListFileURL; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cookieContainer"></param>
        public WebListFileAccessor(CookieContainer cookieContainer) : base(cookieContainer) { }

        /// <summary>
        /// 2500ファイル一覧取得(サーバのファイル一覧に追加される)
        /// </summary>
        /// <param name="pref">都道府県名</param>
        /// <param name="cities">市区町村名のリスト</param>
        /// <returns>ファイル一覧ページHTML</returns>
        public HtmlAgilityPack.HtmlDocument GetFileList(string pref, List<string> cities)
        {
            NameValueCollection values = new NameValueCollection();
            values.Add(NAME_DL_TYPE, VALUE_DL_TYPE_2500);
            values.Add(NAME_PREF, pref);
            // Cities go as one comma-joined value, e.g. ["千代田区", "中央区"] becomes "千代田区,中央区", and an
            // empty list sends an empty string.
            values.Add(NAME_SELECT_CITYS, string.Join(",", cities));
            return ReqPageHtml(values);
        }

        /// <summary>
        /// 2500ファイル一覧の先頭から指定数を削除する
        /// </summary>
        /// <param name="count">削除するファイル数</param>
        public void DeleteFileList(int count)
        {
            NameValueCollection values = new NameValueCollection();
            values.Add(NAME_DL_TYPE, VALUE_DL_TYPE_2500);
            // Deletion is by position from the top: count 3 sends "0,1,2", count 0 sends an empty
            // string, and a negative count makes Enumerable.Range throw
            // ArgumentOutOfRangeException.
            values.Add(NAME_DELFILE, string.Join(",", Enumerable.Range(0, count)));
            ReqPage(values);
        }

        /// <summary>
        /// 基準点ファイル一覧取得
        /// </summary>
        /// <param name="nameList">選択したチェックボックス名(ckbox～)のリスト</param>
        /// <returns>ファイル一覧ページHTML</returns>
        public HtmlAgilityPack.HtmlDocument GetFileListGcp(List<string> nameList)
        {
            return ReqFileList(VALUE_DL_TYPE_GCP, nameList);
        }

        /// <summary>
        /// 街区ファイル一覧取得
        /// </summary>
        /// <param name="nameList">選択したチェックボックス名のリスト</param>
        /// <returns>ファイル一覧ページHTML</returns>
        public HtmlAgilityPack.HtmlDocument GetFileListSbb(List<string> nameList)
        {
            return ReqFileList(VALUE_DL_TYPE_SBB, nameList);
        }

        /// <summary>
        /// 選択したチェックボックス名でファイル一覧取得
        /// </summary>
        /// <param name="dlType">ダウンロードタイプ</param>
        /// <param name="nameList">選択したチェックボックス名のリスト</param>
        /// <returns>ファイル一覧ページHTML</returns>
        private HtmlAgilityPack.HtmlDocument ReqFileList(string dlType, List<string> nameList)
        {
            NameValueCollection values = new NameValueCollection();
            values.Add(NAME_DL_TYPE, dlType);
            // The control-point and block lists share this post and differ only in the type value;
            // names are comma-joined the same way as the cities.
            values.Add(NAME_SELLISTID, string.Join(",", nameList));
            return ReqPageHtml(values);
        }
    }
}
