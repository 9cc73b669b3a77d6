/*
 * Builds the prefecture list and the GCP file-name list. CreateListFile opens the GCP page, maps
 * each selected prefecture Value to a checkbox id, requests the file list for those ids in one
 * call, and parses the file names from the answer. CreateListPref hides the base method with new
 * and returns the same copy of DownloaderConst.LIST_PREF.
 */
using System;
using System.Collections.Generic;
using MELNEVAN.FGDDownloader.Web;
using System.Collections;
using MELNEVAN.FGDDownloader.Const;
using MELNEVAN.FGDDownloader.Entity;
using MELNEVAN.FGDDownloader.Info;
using MELNEVAN.FGDDownloader.Utility;
using System.Net;

namespace MELNEVAN.FGDDownloader.Logic
{
    /// <summary>
    /// GCPダウンローダロジック
    /// </summary>
    public class DownloaderGcpLogic : AbstractDownloaderLogic
    {
        /// <summary>
        /// 新規インスタンスを生成します。
        /// </summary>
        /// <param name="cookieContainer"></param>
        public DownloaderGcpLogic(CookieContainer cookieContainer)
            : base(cookieContainer)
        {
        }

        /// <summary>
        /// 都道府県セレクトボックスアイテムリストを作成します。
        /// </summary>
        /// <returns>都道府県セレクトボックスアイテムリスト</returns>
        public new List<ListBoxItemEntity> CreateListPref()
        {
            // The result matches the base method. Because it is declared new, which method runs
            // depends on the static type of the reference used.
            List<ListBoxItemEntity> list = new List<ListBoxItemEntity>();
            list.AddRange(DownloaderConst.LIST_PREF);

            return list;
        }

        /// <summary>
        /// GCPファイルリストを作成します。
        /// </summary>
        /// <param name="selectedList">都道府県セレクトボックス選択中アイテムリスト</param>
        /// <returns>GCPファイルリスト</returns>
        /// <exception cref="HttpRequestException">HTTPリクエストの送受信に失敗した場合</exception>
        /// <exception cref="Exception">上記以外の例外が発生した場合</exception>
        public List<string> CreateListFile(IList selectedList)
        {
            // An empty selection skips every request and returns this empty list.
            List<String> resultList = new List<string>();

            // ファイル一覧を表示する対象ごとに処理
            if (selectedList.Count > 0)
            {
                // セッション開放
                WebSelItemAccessor wia = new WebSelItemAccessor(CookieContainer); // 前処理
                // Both accessors share CookieContainer, so the list request from wlfa is sent with
                // the cookies of the page that wia opens first.
                WebListFileAccessor wlfa = new WebListFileAccessor(CookieContainer); // 後処理

                // ファイルリスト画面 - 送信
                // ファイルリストを表示
                wia.ReqPageGcp();

                // アイテムリスト内のValue値をリストに格納
                List<string> valueList = new List<string> ();
                foreach (object selected in selectedList)
                {
                    ListBoxItemEntity entity = (ListBoxItemEntity)selected;

                    // Values are 1-based and checkbox ids are 0-based, so Value "13" becomes
                    // "ckbox12". A Value that is not a number makes int.Parse throw
                    // FormatException.
                    int selectedIndex = int.Parse(entity.Value) -1 ;

                    // 1からのVALUE(引数用)をckboxから始まる値に置換
                    valueList.Add("ckbox" + selectedIndex);
                }

                // ファイルリスト画面 - 受取
                HtmlAgilityPack.HtmlDocument had = wlfa.GetFileListGcp(valueList);

                // ファイル名を解析して取得
                resultList = HtmlUtil.ParseFileName(had);
            }
            return resultList;
        }
    }
}
