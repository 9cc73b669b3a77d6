/*
 * Shared helpers for the tests: the test account, a sign-in that returns a new cookie container, a
 * list builder for items, and extraction of file names from "name:number" entries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using MELNEVAN.FGDDownloader.Entity;
using MELNEVAN.FGDDownloader.Logic;

namespace MELNEVAN.FGDDownloader.Tests
{
    /// <summary>
    /// stubs/service.py(ダウンロードサービスの代替)に対するテストの共通処理
    /// </summary>
    internal static class TestService
    {
        /// <summary>代替サービスのアカウント(stubs/data/service.json)</summary>
        internal const string USER_ID = "fgduser";
        internal const string PASSWORD = "fgdpass";

        /// <summary>
        /// 代替サービスにログインし、クッキーを返す
        /// </summary>
        internal static CookieContainer SignIn()
        {
            return new DownloaderCommonLogic().Login(USER_ID, PASSWORD);
        }

        /// <summary>
        /// リストボックスアイテムのリスト
        /// </summary>
        internal static List<ListBoxItemEntity> Items(params ListBoxItemEntity[] items)
        {
            return new List<ListBoxItemEntity>(items);
        }

        /// <summary>
        /// "ファイル名:番号"の一覧からファイル名を取り出す(番号が無ければ失敗)
        /// </summary>
        internal static string[] Names(List<string> entries)
        {
            // Each entry must be exactly one name, a colon and digits, e.g.
            // "GCP-13-20240101.xml:5" gives "GCP-13-20240101.xml", so a missing number fails the
            // test before any names are compared.
            Xunit.Assert.All(entries, entry => Xunit.Assert.Matches(@"^[^:]+:\d+$", entry));
            return entries.Select(entry => entry.Split(':')[0]).ToArray();
        }
    }
}
