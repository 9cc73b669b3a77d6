/*
 * Serves as the base class for the downloader logic classes, holding the CookieContainer that
 * carries the logged-in session. Subclasses receive the container through the constructor and pass
 * it to the web accessors they create.
 */
using System.Collections.Generic;
using MELNEVAN.FGDDownloader.Entity;
using MELNEVAN.FGDDownloader.Const;
using System.Net;

namespace MELNEVAN.FGDDownloader.Logic
{
    /// <summary>
    /// ダウンローダロジック - 抽象クラス
    /// </summary>
    public abstract class AbstractDownloaderLogic
    {
        /// <summary>
        /// クッキーコンテナ
        /// </summary>
        private CookieContainer cookieContainer;

        /// <summary>
        /// クッキーコンテナプロパティ
        /// </summary>
        public CookieContainer CookieContainer
        {
            get { return cookieContainer; }
            // The setter lets Login replace the container after construction, since the common
            // logic class starts with null.
            set { cookieContainer = value; }
        }

        /// <summary>
        /// 新規インスタンスを生成します。
        /// </summary>
        /// <param name="cookieContainer"></param>
        protected AbstractDownloaderLogic(CookieContainer cookieContainer)
        {
            this.cookieContainer = cookieContainer;
        }

        /// <summary>
        /// 都道府県セレクトボックスアイテムリストを作成します。
        /// </summary>
        /// <returns>都道府県セレクトボックスアイテムリスト</returns>
        public List<ListBoxItemEntity> CreateListPref()
        {
            // A new list is built on each call, so callers may add or remove items without
            // changing DownloaderConst.LIST_PREF. The entity objects themselves are shared with
            // the constant.
            List<ListBoxItemEntity> list = new List<ListBoxItemEntity>();
            list.AddRange(DownloaderConst.LIST_PREF);

            return list;
        }
    }
}
