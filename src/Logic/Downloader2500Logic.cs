/*
 * Builds the city choices and the file-name list for the 2500 data by sending requests through the
 * web accessors with the shared cookies and parsing the HTML that comes back. CreateListCity
 * requests one page per selected prefecture and joins each city to its prefecture in both Name and
 * Value. CreateListFileByCity takes those joined items back and splits the prefecture and city out
 * of Name. It first requests and clears the list for the first item, then sends one request per
 * prefecture and parses the file names from the last page returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Collections;
using MELNEVAN.FGDDownloader.Web;
using MELNEVAN.FGDDownloader.Const;
using MELNEVAN.FGDDownloader.Info;
using MELNEVAN.FGDDownloader.Entity;
using System.Net;
using MELNEVAN.FGDDownloader.Utility;

namespace MELNEVAN.FGDDownloader.Logic
{
    /// <summary>
    /// 2500ダウンローダロジック
    /// </summary>
    public class Downloader2500Logic : AbstractDownloaderLogic
    {
        /// <summary>
        /// 新規インスタンスを生成します。
        /// </summary>
        /// <param name="cookieContainer">クッキーコンテナプロパティ</param>
        public Downloader2500Logic(CookieContainer cookieContainer)
            : base(cookieContainer)
        {
        }

        /// <summary>
        /// 市町村セレクトボックスアイテムリストを作成します。
        /// </summary>
        /// <param name="selectedList">都道府県セレクトボックス選択中アイテムリスト</param>
        /// <returns>市町村セレクトボックスアイテムリスト</returns>
        /// <exception cref="HttpRequestException">HTTPリクエストの送受信に失敗した場合</exception>
        /// <exception cref="Exception">上記以外の例外が発生した場合</exception>
        public List<ListBoxItemEntity> CreateListCity(IList selectedList)
        {
            // 戻り値用変数
            List<ListBoxItemEntity> resultList = new List<ListBoxItemEntity>();

            // One accessor serves every selected prefecture, so all the requests share the same
            // cookies.
            WebSelCondAccessor wsca = new WebSelCondAccessor(CookieContainer);

            // With an empty selection no request is sent and an empty list is returned. Items must
            // be ListBoxItemEntity, or the cast below throws InvalidCastException.
            foreach (object selected in selectedList)
            {
                ListBoxItemEntity selectedEntity = (ListBoxItemEntity)selected;

                // 条件(都道府県)選択 - 送信
                HtmlAgilityPack.HtmlDocument had = wsca.ReqPage2500(selectedEntity.Name);

                // 条件(都道府県)選択 - 受信
                // 市町村一覧フォームのリストを作成
                List<ListBoxItemEntity> list
                    = HtmlUtil.ParseSelectCity(had);

                foreach (ListBoxItemEntity item in list)
                {
                    // Example: prefecture Name "Hokkaido", Value "01" and city Name "Sapporo",
                    // Value "100" give Name "Hokkaido - Sapporo" and Value "01-100".
                    // CreateListFileByCity later splits this Name on '-'.
                    ListBoxItemEntity entity = new ListBoxItemEntity();

                    // 表示名 - 都道府県表示名 - 市町村表示名
                    entity.Name = selectedEntity.Name + " - " + item.Name;

                    // 値 - 都道府県値-市町村値
                    entity.Value = selectedEntity.Value + '-' + item.Value;

                    resultList.Add(entity);
                }
            }

            return resultList;
        }

        /// <summary>
        /// 2500ファイルリストを作成します。
        /// </summary>
        /// <param name="selectedList">市町村セレクトボックス選択中アイテムリスト</param>
        /// <returns>2500ファイルリスト</returns>
        /// <exception cref="HttpRequestException">HTTPリクエストの送受信に失敗した場合</exception>
        /// <exception cref="Exception">上記以外の例外が発生した場合</exception>
        public List<string> CreateListFileByCity(IList selectedList)
        {
            // セッション開放
            WebSelItemAccessor wia = new WebSelItemAccessor(CookieContainer); // 前処理
            WebListFileAccessor wlfa = new WebListFileAccessor(CookieContainer);

            // With an empty selection this step and the grouping loop both do nothing, so had is
            // still null when it reaches ParseFileName.
            if (selectedList.Count > 0)
            {
                ListBoxItemEntity firstItem = (ListBoxItemEntity)selectedList[0];

                // 直前に表示したファイルリストが残っているため一旦削除する
                string firstPref = firstItem.Name.Split('-')[0].Trim();
                // Trim removes the spaces around the hyphen in "pref - city". Only the parts at
                // index 0 and 1 are used, so a Name with no hyphen throws
                // IndexOutOfRangeException, and any text after a second hyphen is dropped.
                if (firstPref.Length > 0)
                {
                    List<string> firstCityList = new List<string>();
                    firstCityList.Add(firstItem.Name.Split('-')[1].Trim());

                    // ファイル一覧 - 送信
                    // ファイルリストを表示する
                    HtmlAgilityPack.HtmlDocument tempHad = wlfa.GetFileList(firstPref, firstCityList);

                    // ファイル一覧 - 受信
                    // 見出し行(ファイル名)を解析して取得
                    List<string> tempList
                        = HtmlUtil.ParseFileName(tempHad);

                    // セッション開放
                    wlfa.DeleteFileList(tempList.Count);
                }
            }

            List<string> resultList = new List<string>();

            // ファイルリスト検索条件の都道府県文字列を解析
            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>> ();
            // Groups the cities under their prefecture so that one request goes out per
            // prefecture. For example, items "A - x", "A - y" and "B - z" give A: [x, y] and B:
            // [z].
            foreach (object selected in selectedList)
            {
                ListBoxItemEntity entity = (ListBoxItemEntity)selected;
                string pref = entity.Name.Split('-')[0].Trim();
                if (pref.Length > 0)
                {
                    // A prefecture seen again reuses its list instead of adding a duplicate key.
                    if (!dic.ContainsKey(pref))
                        dic.Add(pref, new List<string>());
                    dic[pref].Add(entity.Name.Split('-')[1].Trim());
                }
            }

            // ファイル一覧 - 送信
            // 都道府県、市町村のリストに一致するファイル一覧を表示する
            // ※複数の市町村を選択した場合、最後の表示結果のみ取得する
            HtmlAgilityPack.HtmlDocument had = null;
            // A request is still sent for every prefecture, even though each one overwrites had.
            foreach (KeyValuePair<string, List<string>> pair in dic)
            {
                had = wlfa.GetFileList(pair.Key, pair.Value);
            }

            // ファイル一覧 - 受信
            // 見出し行(ファイル名)を解析して取得
            List<string> firstPageList
                = HtmlUtil.ParseFileName(had);

            resultList.AddRange(firstPageList);

            // Distinct removes file names that appear more than once before the result is
            // returned.
            return new List<string>(resultList.Distinct());
        }
    }
}
