/*
 * Fixes how HtmlUtil reads the service's pages, using small hand-written HTML. The cases are
 * pairing listed file names with download-button numbers, splitting the city answer, and reading
 * the block page's hierarchical checkbox ids, each level being one more hyphenated part after
 * "checkbox".
 */
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using MELNEVAN.FGDDownloader.Utility;
using Xunit;

namespace MELNEVAN.FGDDownloader.Tests
{
    /// <summary>
    /// 各ページが頼るHTML解析の規則
    /// </summary>
    public class HtmlUtilTests
    {
        private static HtmlDocument Doc(string html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);
            return doc;
        }

        /// <summary>各行のダウンロードボタンの番号はその行の名前に付き、名前が空白の行は除かれる</summary>
        private const string LIST_PAGE =
            "<input type=\"checkbox\" name=\"del\" value=\"a.xml\"><input type=\"hidden\" name=\"DLFile0\" value=\" a.xml \">" +
            "<input type=\"button\" value=\"ダウンロード\" onclick=\"download(this, 3)\">" +
            "<input type=\"checkbox\" name=\"del\" value=\" \"><input type=\"hidden\" name=\"DLFile0\" value=\"\">" +
            "<input type=\"button\" value=\"ダウンロード\" onclick=\"download(this, 7)\">" +
            "<input type=\"checkbox\" value=\"unnamed\">" +
            "<input type=\"checkbox\" name=\"del\" value=\"b.xml\"><input type=\"hidden\" name=\"DLFile0\" value=\"b.xml\">" +
            "<input type=\"button\" value=\"ダウンロード\" onclick=\"other(this, 9)\">" +
            "<input type=\"button\" value=\"削除\" onclick=\"download(this, 8)\">" +
            "<input type=\"button\" value=\"ダウンロード\" onclick=\"download(this, 12)\">";

        [Fact]
        public void FileNamesAndCheckBoxValuesPairWithDownloadButtonNumbers()
        {
            // Both readers give the same pairs. The blank-named row and its button 7 are dropped,
            // the checkbox with no name is ignored, and buttons whose onclick is not download or
            // whose caption is not ダウンロード are passed over, so b.xml pairs with 12 and the spaced
            // value " a.xml " comes out as a.xml.
            Assert.Equal(new[] { "a.xml:3", "b.xml:12" }, HtmlUtil.ParseFileName(Doc(LIST_PAGE)));
            Assert.Equal(new[] { "a.xml:3", "b.xml:12" }, HtmlUtil.ParseCheckBoxNameList(Doc(LIST_PAGE)));
        }

        [Fact]
        public void SelectCityDropsBlankParts()
        {
            // The whole document text is read as a comma-separated list, and blank or
            // whitespace-only parts are dropped.
            Assert.Equal(new[] { "千代田区", "中央区" },
                HtmlUtil.ParseSelectCity(Doc("千代田区,中央区, ,")).Select(item => item.Value));
        }

        /// <summary>街区のチェックボックス：都道府県G-P、市区町村G-P-C[E]、下位G-P-C-S[E]</summary>
        private const string SBB_PAGE =
            "<input type=\"checkbox\" id=\"checkbox3-13\">東京都<br>" +
            "<input type=\"checkbox\" id=\"checkbox3-13-1E\" name=\"13101\">千代田区<br>" +
            "<input type=\"checkbox\" id=\"checkbox3-13-2\">中央区<br>" +
            "<input type=\"checkbox\" id=\"checkbox3-13-2-1E\" name=\"13102-1\">日本橋<br>" +
            "<input type=\"checkbox\" id=\"checkbox3-1\">北海道<br>" +
            "<input type=\"checkbox\" id=\"checkbox3-1-1E\" name=\"01101\">札幌市中央区<br>";

        [Fact]
        public void SbbIdsGiveEachLevelAndLeafNames()
        {
            HtmlDocument doc = Doc(SBB_PAGE);

            // Prefecture ids have two parts, and the E that ends ids of checkboxes carrying a file
            // name is left out of item values.
            Assert.Equal(new[] { "3-13:東京都", "3-1:北海道" },
                HtmlUtil.ParseTextSbbPref(doc).Select(item => item.Value + ":" + item.Name));
            // "3-1" does not take the cities of "3-13"
            Assert.Equal(new[] { "3-1-1:札幌市中央区" },
                HtmlUtil.ParseTextSbbCity(doc, "3-1").Select(item => item.Value + ":" + item.Name));
            // Ids with four parts belong to sub-areas, so 日本橋 is not among Tokyo's cities.
            Assert.Equal(new[] { "3-13-1:千代田区", "3-13-2:中央区" },
                HtmlUtil.ParseTextSbbCity(doc, "3-13").Select(item => item.Value + ":" + item.Name));
            // A city without sub-areas gives an empty list.
            Assert.Empty(HtmlUtil.ParseTextSbbCityUnderCity(doc, "3-13-1"));
            Assert.Equal(new[] { "3-13-2-1:日本橋" },
                HtmlUtil.ParseTextSbbCityUnderCity(doc, "3-13-2").Select(item => item.Value + ":" + item.Name));
            // Only E-marked checkboxes give names. 3-13-2 has no name of its own, and 13102-1
            // appears once even though both 3-13-2-1 and 3-13-2 cover it.
            Assert.Equal(new[] { "13101", "13102-1" },
                HtmlUtil.ParseCheckBoxNameByFilterFull(doc, new List<string> { "3-13-1", "3-13-2-1", "3-13-2" }));
            // Only ids ending in E are returned, in document order and across every prefecture.
            Assert.Equal(new[] { "checkbox3-13-1E", "checkbox3-13-2-1E", "checkbox3-1-1E" }, HtmlUtil.ParseCheckBoxId(doc));
        }
    }
}
