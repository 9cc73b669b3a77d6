using MELNEVAN.FGDDownloader.Entity;

namespace MELNEVAN.FGDDownloader.Const
{
    /// <summary>
    /// ダウンローダの定数
    /// </summary>
    public static class DownloaderConst
    {
        /// <summary>
        /// 都道府県リスト(値は全国地方公共団体コード順の"1"～"47")
        /// </summary>
        public static readonly ListBoxItemEntity[] LIST_PREF = new ListBoxItemEntity[]
        {
            new ListBoxItemEntity("1", "北海道"),
            new ListBoxItemEntity("2", "青森県"),
            new ListBoxItemEntity("3", "岩手県"),
            new ListBoxItemEntity("4", "宮城県"),
            new ListBoxItemEntity("5", "秋田県"),
            new ListBoxItemEntity("6", "山形県"),
            new ListBoxItemEntity("7", "福島県"),
            new ListBoxItemEntity("8", "茨城県"),
            new ListBoxItemEntity("9", "栃木県"),
            new ListBoxItemEntity("10", "群馬県"),
            new ListBoxItemEntity("11", "埼玉県"),
            new ListBoxItemEntity("12", "千葉県"),
            new ListBoxItemEntity("13", "東京都"),
            new ListBoxItemEntity("14", "神奈川県"),
            new ListBoxItemEntity("15", "新潟県"),
            new ListBoxItemEntity("16", "富山県"),
            new ListBoxItemEntity("17", "石川県"),
            new ListBoxItemEntity("18", "福井県"),
            new ListBoxItemEntity("19", "山梨県"),
            new ListBoxItemEntity("20", "長野県"),
            new ListBoxItemEntity("21", "岐阜県"),
            new ListBoxItemEntity("22", "静岡県"),
            new ListBoxItemEntity("23", "愛知県"),
            new ListBoxItemEntity("24", "三重県"),
            new ListBoxItemEntity("25", "滋賀県"),
            new ListBoxItemEntity("26", "京都府"),
            new ListBoxItemEntity("27", "大阪府"),
            new ListBoxItemEntity("28", "兵庫県"),
            new ListBoxItemEntity("29", "奈良県"),
            new ListBoxItemEntity("30", "和歌山県"),
            new ListBoxItemEntity("31", "鳥取県"),
            new ListBoxItemEntity("32", "島根県"),
            new ListBoxItemEntity("33", "岡山県"),
            new ListBoxItemEntity("34", "広島県"),
            new ListBoxItemEntity("35", "山口県"),
            new ListBoxItemEntity("36", "徳島県"),
            new ListBoxItemEntity("37", "香川県"),
            new ListBoxItemEntity("38", "愛媛県"),
            new ListBoxItemEntity("39", "高知県"),
            new ListBoxItemEntity("40", "福岡県"),
            new ListBoxItemEntity("41", "佐賀県"),
            new ListBoxItemEntity("42", "長崎県"),
            new ListBoxItemEntity("43", "熊本県"),
            new ListBoxItemEntity("44", "大分県"),
            new ListBoxItemEntity("45", "宮崎県"),
            new ListBoxItemEntity("46", "鹿児島県"),
            new ListBoxItemEntity("47", "沖縄県")
        };
    }
}
