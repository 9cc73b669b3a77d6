/*
 * Extends the city update data with a settable list of the previous file-list items and a flag
 * recording whether the city was checked, both held as plain fields.
 */
using System.Collections;

namespace MELNEVAN.FGDDownloader.Info
{
    /// <summary>
    /// ファイルリスト更新情報
    /// </summary>
    public class FileUpdateInfo : CityUpdateInfo
    {
        /// <summary>
        /// 直前のファイルリストのアイテム
        /// </summary>
        private IList prevFileItems;

        /// <summary>
        /// 市区町村チェック有無
        /// </summary>
        private bool cityChecked;

        /// <summary>
        /// 直前のファイルリストのアイテムプロパティ
        /// </summary>
        public IList PrevFileItems
        {
            // Returns null until a list is assigned.
            get { return this.prevFileItems; }
            set { this.prevFileItems = value; }
        }

        /// <summary>
        /// 市区町村チェック有無プロパティ
        /// </summary>
        public bool CityChecked
        {
            // Reads false until set, the default for a bool field.
            get { return this.cityChecked; }
            set { this.cityChecked = value; }
        }
    }
}
