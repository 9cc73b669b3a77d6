/*
 * Builds the prefecture, city and file-name lists for the SBB data by scraping pages fetched with
 * the session cookies. CreateListPref reads the prefectures from the SBB page. CreateListCity
 * reads the cities of each selected prefecture, plus any sub-items under each city, from that same
 * page and flattens them into one list whose Value is the lowest-level value. CreateListFileByCity
 * filters the page's checkbox names by the selected values and requests their file list in one
 * call. CreateListFileByPref instead takes the trailing number of each prefecture Value, fetches
 * that prefecture's page and requests one file list per prefecture.
 */
using System;
using System.Collections.Generic;
using System.Net;
using MELNEVAN.FGDDownloader.Entity;
using MELNEVAN.FGDDownloader.Const;
using System.Text.RegularExpressions;
using MELNEVAN.FGDDownloader.Web;
using System.Collections;

namespace MELNEVAN.FGDDownloader.Logic
{
    /// <summary>
    /// SBBダウンローダロジック
    /// </summary>
    public class DownloaderSbbLogic : AbstractDownloaderLogic
    {
        /// <summary>
        /// 新規インスタンスを生成します。
        /// </summary>
        /// <param name="cookieContainer"></param>
        public DownloaderSbbLogic(CookieContainer cookieContainer)
            : base(cookieContainer)
        {
        }

        /// <summary>
        /// 都道府県セレクトボックスアイテムリストを作成します。
        /// </summary>
        /// <returns>都道府県セレクトボックスアイテムリスト</returns>
        public List<ListBoxItemEntity> CreateListPref()
        {
            // 戻り値用のリスト
            List<ListBoxItemEntity> resultList = new List<ListBoxItemEntity>();

            WebSelItemAccessor wia = new WebSelItemAccessor(CookieContainer);

            // スクレイピングにより都道府県一覧を取得
            HtmlAgilityPack.HtmlDocument hap = wia.ReqPageSbb();
            
            // The scraped list is returned as parsed, so its order and values follow the page.
            resultList = Utility.HtmlUtil.ParseTextSbbPref(hap);

            return resultList;
        }

        /// <summary>
        /// 市町村セレクトボックスアイテムリストを作成します。
        /// </summary>
        /// <param name="selectedList">都道府県セレクトボックス選択中アイテムリスト</param>
        /// <returns>市町村セレクトボックスアイテムリスト</returns>
        public List<ListBoxItemEntity> CreateListCity(IList selectedList)
        {
            List<ListBoxItemEntity> resultList = new List<ListBoxItemEntity>();

            WebSelItemAccessor wia = new WebSelItemAccessor(CookieContainer);

            // 市町村選択フォーム遷移 - 送信
            HtmlAgilityPack.HtmlDocument hap = wia.ReqPageSbb();

            // The page is fetched once before the loop and reused for each selected prefecture,
            // which is filtered by its Value.
            foreach (object selected in selectedList)
            {
                ListBoxItemEntity selectedEntity = (ListBoxItemEntity)selected;
                List<ListBoxItemEntity> list =
                    Utility.HtmlUtil.ParseTextSbbCity(hap, selectedEntity.Value);

                foreach (ListBoxItemEntity cityEntity in list) 
                {
                    List<ListBoxItemEntity> subList
                        = Utility.HtmlUtil.ParseTextSbbCityUnderCity(hap, cityEntity.Value);
                    // A city that has sub-items is replaced by its sub-items, and the city itself
                    // is not added. For example, prefecture "P" with city "C" and sub-item "S",
                    // Value "v", gives Name "P - C - S" and Value "v".
                    if (subList.Count > 0)
                    {
                        foreach (ListBoxItemEntity subEntity in subList)
                        {
                            // 表示名 - 選択項目表示名 - 市町村表示名 - 下位項目表示名
                            ListBoxItemEntity entity = new ListBoxItemEntity();
                            entity.Name = selectedEntity.Name + " - " + cityEntity.Name + " - " +subEntity.Name;
                            // 値 - 下位項目値
                            entity.Value = subEntity.Value; 
                            resultList.Add(entity);
                        }
                        continue;
                    }
                    else
                    {
                        // 通常は2つの項目の文字列を結合する
                        ListBoxItemEntity entity = new ListBoxItemEntity();
                        entity.Name = selectedEntity.Name + " - " + cityEntity.Name;
                        // Value keeps only the city's own value, with no prefecture part, because
                        // that is what CreateListFileByCity filters on.
                        entity.Value = cityEntity.Value;

                        resultList.Add(entity);
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// SBBファイルリストを作成します。
        /// </summary>
        /// <param name="selectedList">市町村セレクトボックス選択中アイテムリスト</param>
        /// <returns>SBBファイルリスト</returns>
        /// <exception cref="HttpRequestException">HTTPリクエストの送受信に失敗した場合</exception>
        /// <exception cref="Exception">上記以外の例外が発生した場合</exception>
        public List<string> CreateListFileByCity(IList selectedList)
        {
            List<string> resultList = new List<string>();

            // ファイル一覧を表示する対象ごとに処理
            if (selectedList.Count > 0)
            {
                // セッション開放
                WebSelItemAccessor wia = new WebSelItemAccessor(CookieContainer); // 前処理
                // With an empty selection no request is sent and the empty list is returned.
                WebListFileAccessor wlfa = new WebListFileAccessor(CookieContainer); // 後処理

                // アイテム選択、ファイルリスト表示
                // 市町村選択フォーム遷移 - 送信
                HtmlAgilityPack.HtmlDocument had = wia.ReqPageSbb();

                // 選択項目を取得
                // 市町村一覧の値リスト
                List<string> valueList = new List<string> ();
                foreach (object selected in selectedList)
                {
                    ListBoxItemEntity entity = (ListBoxItemEntity)selected;
                    // These are the values set in CreateListCity, either a city value or a
                    // sub-item value.
                    valueList.Add(entity.Value);
                }

                // 市町村一覧を選択値でフィルタ
                List<string> nameList = Utility.HtmlUtil.ParseCheckBoxNameByFilterFull(had, valueList);

                // ファイルリスト画面 - 受信
                had = wlfa.GetFileListSbb(nameList);

                // ファイル名を解析して取得
                resultList = Utility.HtmlUtil.ParseFileName(had);
            }
            return resultList;
        }

        /// <summary>
        /// 検索条件用指定項目リストを作成します。
        /// </summary>
        /// <param name="selectedList">市町村セレクトボックス選択中アイテムリスト</param>
        /// <returns>SBBファイルリスト</returns>
        /// <exception cref="HttpRequestException">HTTPリクエストの送受信に失敗した場合</exception>
        /// <exception cref="Exception">上記以外の例外が発生した場合</exception>
        public List<string> CreateListFileByPref(IList selectedList)
        {
            List<string> resultList = new List<string>();

            WebSelItemAccessor wia = new WebSelItemAccessor(CookieContainer);
            // Unlike CreateListFileByCity, this sends one page request and one file-list request
            // per selected item, and it concatenates the names without removing duplicates.
            WebListFileAccessor wlfa = new WebListFileAccessor(CookieContainer);

            foreach (object selected in selectedList)
            {
                ListBoxItemEntity entity = (ListBoxItemEntity)selected;

                // 値の末尾の数値を取得
                Match prefNameMatch = Regex.Match(entity.Value, @"\d+$");

                // Only the trailing digits of Value are sent, so a Value such as "x13" sends "13".
                // An item whose Value does not end in digits is skipped without any request.
                if (prefNameMatch.Success)
                {
                    // 市町村選択フォーム遷移 - 送信
                    HtmlAgilityPack.HtmlDocument hap = wia.ReqPageSbb(prefNameMatch.Value);

                    // 市町村一覧を取得
                    List<string> cityList = Utility.HtmlUtil.ParseCheckBoxNameList(hap);

                    // ファイルリスト画面 - 受信
                    HtmlAgilityPack.HtmlDocument had = wlfa.GetFileListSbb(cityList);

                    // ファイル名を解析して取得
                    List<string> nameList = Utility.HtmlUtil.ParseFileName(had);

                    // Names from each prefecture are appended in selection order.
                    resultList.AddRange(nameList);
                }
            }

            return resultList;
        }
    }
}
