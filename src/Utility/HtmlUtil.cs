/*
 * Turns HtmlAgilityPack documents from the download site into lists for list boxes and later
 * requests: city names split from comma-separated text, checkbox ids or names picked out by id
 * patterns, area entries whose value is the numeric part of a checkbox id and whose label is the
 * text after the box, and file names or checkbox values joined to the digits of their download
 * button. Each method reads only the document it gets and keeps no state. The ParseTextSbb methods
 * go one id level deeper each: a value 12-3 from the prefecture call, passed as prefId, selects
 * checkbox12-3-45.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using MELNEVAN.FGDDownloader.Entity;

namespace MELNEVAN.FGDDownloader.Utility
{
    /// <summary>
    /// Htmlまわりのユーティリティ
    /// </summary>
    public static class HtmlUtil
    {
        /// <summary>
        /// 市町村選択画面にいるということを信じて、市町村一覧をhtmlから解析して作成する
        /// </summary>
        /// <param name="doc">HtmlAgilityPack.HtmlDocument</param>
        /// <returns>市町村のリスト</returns>
        public static List<ListBoxItemEntity> ParseSelectCity(HtmlDocument doc)
        {
            // 解析結果を格納するリスト
            List<ListBoxItemEntity> parseList = new List<ListBoxItemEntity>();

            // 最初にすべてのデータを抽出
            string[] data = doc.DocumentNode.InnerText.Split(',');
            // 名前と値に同じ文字列を設定して、リストボックスに登録する市町村情報を作っていく。
            foreach (string line in data)
            {
                // Name and Value get the same untrimmed piece, so the label shown and the value
                // used later are identical, including any spaces or line breaks around the comma.
                ListBoxItemEntity item = new ListBoxItemEntity();
                item.Name = line;
                item.Value = line;

                // Whitespace-only pieces are skipped, so InnerText a,b, gives a and b and the
                // empty piece after the final comma is dropped.
                if (!string.IsNullOrWhiteSpace(item.Value)) parseList.Add(item);
            }

            return parseList;
        }

        /// <summary>
        /// id属性の末尾がEのチェックボックスのidを一覧で返す
        /// </summary>
        /// <param name="doc">htmlのうち取得タブ表示分が含まれているもの</param>
        /// <returns>チェックボックスのid属性のリスト</returns>
        public static List<string> ParseCheckBoxId(HtmlDocument doc)
        {
            // 解析結果を格納するリスト
            List<string> parseList = new List<string>();

            // 先にすべての入力部分を取ってくる
            HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes("//input[@type=\"checkbox\"]");

            // SelectNodes returns null when the page has no checkboxes, which gives an empty list.
            foreach (HtmlNode node in nodes ?? Enumerable.Empty<HtmlNode>())
            {
                string id = node.Attributes["id"].Value;

                // The id must start with checkbox and end with E: checkbox12-3E is kept,
                // checkbox12-3 is not.
                if (Regex.IsMatch(id, "^checkbox.*E$")) parseList.Add(id);
            }
            
            return parseList;
        }
        
        /// <summary>
        /// name属性がdelのチェックボックスの値に、
        /// 'ダウンロード'ボタンの引数の数値を':'でつなげた一覧を取る
        /// </summary>
        /// <param name="doc">HtmlAgilityPack.HtmlDocument</param>
        /// <returns>値:数値のリスト</returns>
        public static List<string> ParseCheckBoxNameList(HtmlDocument doc)
        {
            // 解析結果を格納するリスト
            List<string> parseList = new List<string>();

            // 先にすべての入力部分を取ってくる
            HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes("//input[@type=\"checkbox\"]");

            foreach (HtmlNode node in nodes ?? Enumerable.Empty<HtmlNode>())
            {
                // Checking for the name attribute first means boxes without one are never read;
                // only boxes named del are kept, and their value attribute is taken as is.
                if (node.Attributes["name"] != null && node.Attributes["name"].Value.Equals("del"))
                {
                    string value = node.Attributes["value"].Value;
                    // Blank values keep their place, so that the nth download button pairs with
                    // the nth checkbox; they are dropped after the pairing.
                    parseList.Add(value);
                }                
            }
            
            // count is the index into parseList for the next qualifying button, so pairing is
            // purely by document order: the nth download button goes with the nth del checkbox.
            int count = 0;
            nodes = doc.DocumentNode.SelectNodes("//input[@type=\"button\"]");

            foreach (HtmlNode node in nodes)
            {
                if (node.Attributes["value"].Value.Equals("ダウンロード"))
                {
                    string value = node.Attributes["onclick"].Value;
                    // Only buttons with the download caption whose onclick calls download(this,
                    // ...) take part; any other button leaves count unchanged.
                    if (value.Contains("download(this,"))
                    {
                        // All non-digits are stripped, so download(this,15) becomes 15; if the
                        // handler held several numbers, such as download(this,3,7), they run
                        // together as 37.
                        value = Regex.Replace(value, @"[^\d]", string.Empty);
                        // A value v becomes v:15; a blank entry stays blank yet still uses up its
                        // button, so later pairs stay aligned.
                        if (!string.IsNullOrWhiteSpace(parseList[count])) parseList[count] = parseList[count] + ":" + value;
                        count++;
                    }
                }
            }
            

            // Blanks are removed only now, after pairing; non-blank values left without a button
            // stay in the list without the colon suffix.
            parseList.RemoveAll(string.IsNullOrWhiteSpace);
            return parseList;
        }

        /// <summary>
        /// id属性がvalueListのいずれかの値に合うチェックボックスのname属性を取る
        /// </summary>
        /// <param name="doc">HtmlAgilityPack.HtmlDocument</param>
        /// <param name="valueList">絞り込みに使う値のリスト</param>
        /// <returns>name属性のリスト</returns>
        public static List<string> ParseCheckBoxNameByFilterFull(HtmlDocument doc, List<string> valueList)
        {
            // 解析結果を格納するリスト
            List<string> parseList = new List<string>();

            // 先にすべてのinput要素を取ってくる
            HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes("//input[@type=\"checkbox\"]");

            // name属性がない場合は除外する
            foreach (HtmlNode node in nodes ?? Enumerable.Empty<HtmlNode>())
            {
                // Boxes without a name attribute are skipped before the id is read, since the name
                // is what gets returned.
                if (node.Attributes["name"] != null)
                {
                    string id = node.Attributes["id"].Value;
                    // Each filter value is placed between checkbox and E as a pattern, so value
                    // 12-3 selects only id checkbox12-3E; Exists stops at the first value that
                    // matches, so a box is added once even if several values match.
                    if (valueList.Exists(n => Regex.IsMatch(id, "^checkbox" + n + "E$")))
                    {
                        string valueNm = node.Attributes["name"].Value;
                        // The name attribute is returned, not the id, and blank names are left
                        // out.
                        if (!string.IsNullOrWhiteSpace(valueNm)) parseList.Add(valueNm);
                    }
                }
            }

            return parseList;
        }

        /// <summary>
        /// 都道府県単位の要素を取る
        /// </summary>
        public static List<ListBoxItemEntity> ParseTextSbbPref(HtmlDocument doc)
        {
            // 解析結果を格納するリスト
            List<ListBoxItemEntity> parseList = new List<ListBoxItemEntity>();

            // 先にすべてのinput要素を取ってくる
            HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes("//input[@type=\"checkbox\"]");

            foreach (HtmlNode node in nodes ?? Enumerable.Empty<HtmlNode>())
            {
                string id = node.Attributes["id"].Value;
                // Only ids of checkbox plus exactly two hyphen-joined numbers qualify:
                // checkbox12-3 matches, checkbox12-3E and checkbox12-3-45 do not.
                if (Regex.IsMatch(id, "^checkbox\\d+-\\d+$"))
                {
                    // The numeric tail becomes the value, checkbox12-3 giving 12-3, which the city
                    // method takes as prefId.
                    Match m = Regex.Match(id, @"\d+-\d+$");
                    if (m.Success)
                    {
                        ListBoxItemEntity item = new ListBoxItemEntity();
                        // The label is the first text node after the checkbox in document order,
                        // taken without trimming.
                        item.Name = node.SelectSingleNode("following::text()").InnerText;
                        item.Value = m.Value;
                        parseList.Add(item);
                    }
                }
            }

            return parseList;
        }

        /// <summary>
        /// 指定した都道府県の下の市町村一覧を取る
        /// </summary>
        public static List<ListBoxItemEntity> ParseTextSbbCity(HtmlDocument doc, string prefId)
        {
            // 解析結果を格納するリスト
            List<ListBoxItemEntity> parseList = new List<ListBoxItemEntity>();

            // 先にすべてのinput要素を取ってくる
            HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes("//input[@type=\"checkbox\"]");

            foreach (HtmlNode node in nodes ?? Enumerable.Empty<HtmlNode>())
            {
                string id = node.Attributes["id"].Value;
                // The trailing E is optional: with prefId 12-3, checkbox12-3-45 and
                // checkbox12-3-45E both match, while checkbox12-3-45-6 does not.
                if (Regex.IsMatch(id, "^checkbox" + prefId + @"-\d+E?$"))
                {
                    // The value keeps only the three numbers, so both ids above give 12-3-45 and
                    // the E is dropped.
                    Match m = Regex.Match(id, @"\d+-\d+-\d+");
                    if (m.Success)
                    {
                        ListBoxItemEntity item = new ListBoxItemEntity();
                        item.Name = node.SelectSingleNode("following::text()").InnerText;
                        item.Value = m.Value;
                        parseList.Add(item);
                    }
                }
            }

            return parseList;
        }

        /// <summary>
        /// 指定した市町村の下の一覧を取る
        /// </summary>
        public static List<ListBoxItemEntity> ParseTextSbbCityUnderCity(HtmlDocument doc, string cityId)
        {
            // 解析結果を格納するリスト
            List<ListBoxItemEntity> parseList = new List<ListBoxItemEntity>();

            // 先にすべてのinput要素を取ってくる
            HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes("//input[@type=\"checkbox\"]");

            foreach (HtmlNode node in nodes ?? Enumerable.Empty<HtmlNode>())
            {
                string id = node.Attributes["id"].Value;
                // With cityId 12-3-45, ids checkbox12-3-45-6 and checkbox12-3-45-6E match, one
                // level below the city entries.
                if (Regex.IsMatch(id, "^checkbox" + cityId + @"-\d+E?$"))
                {
                    // The value is the four numbers, 12-3-45-6 for either id, without the E.
                    Match m = Regex.Match(id, @"\d+-\d+-\d+-\d+");
                    if (m.Success)
                    {
                        ListBoxItemEntity item = new ListBoxItemEntity();
                        item.Name = node.SelectSingleNode("following::text()").InnerText;
                        item.Value = m.Value;
                        parseList.Add(item);
                    }
                }
            }

            return parseList;
        }

        /// <summary>
        /// ダウンロードファイル名の一覧を取る
        /// </summary>
        /// <param name="doc">HtmlAgilityPack.HtmlDocument</param>
        /// <returns>ファイル名:数値のリスト</returns>
        public static List<string> ParseFileName(HtmlDocument doc)
        {
            // 解析結果を格納するリスト
            List<string> parseList = new List<string>();

            // 最初にすべてのデータを抽出
            HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes("//input[@name=\"DLFile0\"]");

            // ファイル名の前後の空白を除いて、リストに放り込んでおく
            foreach (HtmlNode node in nodes ?? Enumerable.Empty<HtmlNode>())
            {
                string filename = node.Attributes["Value"].Value;
                // Names are trimmed before storage; blank ones keep their place for the positional
                // pairing with the buttons below and are dropped after it.
                parseList.Add(filename.Trim());
            }

            // Pairing follows the same order rule as ParseCheckBoxNameList: the digits of the nth
            // download button are appended to the nth file name, so a.zip with download(this,7)
            // becomes a.zip:7.
            int count = 0;
            nodes = doc.DocumentNode.SelectNodes("//input[@type=\"button\"]");

            foreach (HtmlNode node in nodes)
            {
                if (node.Attributes["value"].Value.Equals("ダウンロード"))
                {
                    string value = node.Attributes["onclick"].Value;
                    if (value.Contains("download(this,"))
                    {
                        value = Regex.Replace(value, @"[^\d]", string.Empty);
                        // A Length test is enough here because names were trimmed on entry, so a
                        // blank name is empty; it gets no suffix but still uses up its button.
                        if (parseList[count].Length > 0) parseList[count] = parseList[count] + ":" + value;
                        count++;
                    }
                }
            }

            // The list is empty when no DLFile0 input holds a name.
            parseList.RemoveAll(string.IsNullOrEmpty);
            return parseList;
        }
    }
}
