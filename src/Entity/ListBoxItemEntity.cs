using System;

namespace MELNEVAN.FGDDownloader.Entity
{
    /// <summary>
    /// リストボックスアイテムエンティティ
    /// </summary>
    public class ListBoxItemEntity
    {
        /// <summary>
        /// 値
        /// </summary>
        private string value = null;

        /// <summary>
        /// 表示名
        /// </summary>
        private string name = null;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ListBoxItemEntity()
        {
        }

        /// <summary>
        /// 新規インスタンスを生成します。
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="name">表示名</param>
        public ListBoxItemEntity(string value, string name)
        {
            // Both fields are stored as given, so either may be null; the logic classes later
            // split Name on '-' and would fail on a null name.
            this.value = value;
            this.name = name;
        }

        /// <summary>
        /// 値プロパティ
        /// </summary>
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        /// <summary>
        /// 表示名プロパティ
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// この <see cref="T:System.Object"/> の現在の文字列を返します。
        /// </summary>
        /// <returns>
        /// この <see cref="T:System.Object"/> の現在の文字列。
        /// </returns>
        public override string ToString()
        {
            // The list boxes show this text, so an item with a null name shows as an empty entry.
            return name;
        }
    }
}
