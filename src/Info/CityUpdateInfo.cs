/*
 * Carries the selected items of a prefecture list and a city list as two untyped IList references
 * behind plain get and set properties. Nothing is copied or checked, so a caller and a reader
 * share whatever list object was assigned, and either may be null.
 */
using System.Collections;

namespace MELNEVAN.FGDDownloader.Info
{
    /// <summary>
    /// 市区町村リスト更新情報
    /// </summary>
    public class CityUpdateInfo
    {
        /// <summary>
        /// 都道府県リストの選択中アイテム
        /// </summary>
        private IList prefSelectedItems;

        /// <summary>
        /// 市区町村リストの選択中アイテム
        /// </summary>
        private IList citySelectedItems;

        /// <summary>
        /// 都道府県リストの選択中アイテムプロパティ
        /// </summary>
        public IList PrefSelectedItems
        {
            get { return this.prefSelectedItems; }
            set { this.prefSelectedItems = value; }
        }

        /// <summary>
        /// 市区町村リストの選択中アイテムプロパティ
        /// </summary>
        public IList CitySelectedItems
        {
            get { return this.citySelectedItems; }
            set { this.citySelectedItems = value; }
        }
    }
}
