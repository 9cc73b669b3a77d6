/*
 * Builds the mountain-area choices and the DEM file-name lists, and asks the server to clear a
 * file list. CreateListMountain reads a comma-separated text from the mountain page and numbers
 * the areas. CreateListFileByPref5 and CreateListFileByPref10 request one page per selected area,
 * gather the checkbox names from every page, and keep the distinct names that contain "-DEM5" or
 * "-DEM10". FileListDelete5 and FileListDelete10 pass a count and an area string straight to the
 * accessor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MELNEVAN.FGDDownloader.Web;
using MELNEVAN.FGDDownloader.Entity;
using MELNEVAN.FGDDownloader.Utility;
using System.Net;

namespace MELNEVAN.FGDDownloader.Logic
{
    /// <summary>
    /// DEMダウンローダロジック
    /// </summary>
    public class DownloaderDemLogic : AbstractDownloaderLogic
    {
        /// <summary>
        /// 新規インスタンスを生成します。
        /// </summary>
        /// <param name="cookieContainer"></param>
        public DownloaderDemLogic(CookieContainer cookieContainer)
            : base(cookieContainer)
        {
        }

        /// <summary>
        /// 地域セレクトボックスアイテムリストを作成します。
        /// </summary>
        /// <param name="count"></param>
        /// <returns>地域セレクトボックスアイテムリスト</returns>
        public List<ListBoxItemEntity> CreateListMountain(int count)
        {
            List<ListBoxItemEntity> list = new List<ListBoxItemEntity>();

            // This accessor is created without the session cookie container.
            WebMountainAccessor wma = new WebMountainAccessor();

            // 山地選択フォーム遷移 - 送信
            // 山地選択フォームに遷移した際の戻り値から山地テキストを取得
            HtmlAgilityPack.HtmlDocument had = wma.ReqMountain();
            // The whole document's OuterHtml is split as plain text, so any markup in the response
            // would end up in the area names.
            string mountainText = had.DocumentNode.OuterHtml;

            // 山地選択フォームのリストを作成
            foreach (string mountain in mountainText.Split(','))
            {
                ListBoxItemEntity entity = new ListBoxItemEntity();
                // Numbering continues from the count argument. With count 0 and the text "A,B" the
                // items get Values "1" and "2". An empty piece, such as one left by a trailing
                // comma, still becomes an item with an empty Name. The caller's variable is not
                // changed, since count is passed by value.
                entity.Value = (++count).ToString();
                entity.Name = mountain;
                list.Add(entity);
            }

            return list;
        }

        /// <summary>
        /// DEM5mファイルリストを作成ます。
        /// </summary>
        /// <param name="selectedList">山地セレクトボックス選択中アイテムリスト</param>
        /// <returns>DEM5mファイルリスト</returns>
        public List<string> CreateListFileByPref5(IList selectedList)
        {
            List<string> fileNameList = new List<string>();

            WebSelItemAccessor wia = new WebSelItemAccessor(CookieContainer);

            // An empty selection sends no request and returns an empty list.
            foreach (object selected in selectedList)
            {
                ListBoxItemEntity entity = (ListBoxItemEntity)selected;

                // 山地選択 - 送信
                HtmlAgilityPack.HtmlDocument had
                    = wia.ReqPageDem5(entity.Name);

                // 山地選択 - 受信
                // ファイルリスト - 送信 ※HTML表示(filelistDem5にリダイレクト)
                // ファイルリストを解析してファイル名を取得
                List<string> list
                    = HtmlUtil.ParseCheckBoxNameList(had);

                // Names from every area are gathered first, so a name shared by several areas
                // appears once after Distinct. The later Contains filter is an ordinal,
                // case-sensitive substring test.
                fileNameList.AddRange(list);
            }

            // ※重複除外、DEMのみ取得
            return new List<string>(fileNameList.Distinct<string>().Where(item => item.Contains("-DEM5")));
        }

        /// <summary>
        /// DEM10mファイルリストを作成ます。
        /// </summary>
        /// <param name="selectedList">山地セレクトボックス選択中アイテムリスト</param>
        /// <returns>DEM10mファイルリスト</returns>
        public List<string> CreateListFileByPref10(IList selectedList)
        {
            List<string> fileNameList = new List<string>();

            WebSelItemAccessor wia = new WebSelItemAccessor(CookieContainer);

            // Unlike the 5m method, the request here also sends the item's Value, which is the
            // number given in CreateListMountain.
            foreach (object selected in selectedList)
            {
                ListBoxItemEntity entity = (ListBoxItemEntity)selected;

                // 山地選択 - 送信
                HtmlAgilityPack.HtmlDocument had
                    = wia.ReqPageDem10(entity.Name, entity.Value);

                // 山地選択 - 受信
                // ファイルリスト - 送信 ※HTML表示(filelistDem10にリダイレクト)
                // ファイルリストを解析してファイル名を取得
                List<string> list
                    = HtmlUtil.ParseCheckBoxNameList(had);

                fileNameList.AddRange(list);
            }

            // ※重複除外、DEMのみ取得
            return new List<string>(fileNameList.Distinct<string>().Where(item => item.Contains("-DEM10")));
        }

        /// <summary>
        /// DEM5mファイルリストを削除します。
        /// </summary>
        /// <param name="count">取得ファイルリスト数</param>
        /// <param name="prefs">山地リスト</param>
        /// <exception cref="HttpRequestException">HTTPリクエストの送受信に失敗した場合</exception>
        /// <exception cref="Exception">上記以外の例外が発生した場合</exception>
        public void FileListDelete5(int count, string prefs)
        {
            // ファイルリスト削除（DEM5m）
            WebSelItemAccessor wia = new WebSelItemAccessor(CookieContainer);
            // Count and prefs are forwarded unchanged, with no check made here.
            wia.ReqDeleteFileList5(count, prefs);
        }

        /// <summary>
        /// DEM10mファイルリストを削除します。
        /// </summary>
        /// <param name="count">取得ファイルリスト数</param>
        /// <param name="prefs">山地リスト</param>
        /// <exception cref="HttpRequestException">HTTPリクエストの送受信に失敗した場合</exception>
        /// <exception cref="Exception">上記以外の例外が発生した場合</exception>
        public void FileListDelete10(int count, string prefs)
        {
            // ファイルリスト削除（DEM10m）
            WebSelItemAccessor wia = new WebSelItemAccessor(CookieContainer);
            // Same as FileListDelete5, but the request goes to the 10m list.
            wia.ReqDeleteFileList10(count, prefs);
        }
    }
}
