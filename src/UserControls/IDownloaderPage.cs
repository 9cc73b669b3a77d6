using System.Collections;
using System.Net;
using System.Windows.Forms;

namespace MELNEVAN.FGDDownloader.UserControls
{
    /// <summary>
    /// ダウンロード画面のインターフェース
    /// </summary>
    public interface IDownloaderPage
    {
        /// <summary>
        /// ページ名
        /// </summary>
        string Name { get; }

        /// <summary>
        /// ビジネスロジック初期化
        /// </summary>
        /// <param name="masterForm">親フォーム</param>
        /// <param name="cookieContainer">クッキー</param>
        void InitializeLogic(Control masterForm, CookieContainer cookieContainer);

        /// <summary>
        /// ファイル一覧取得
        /// </summary>
        /// <returns>選択中のファイル一覧</returns>
        IList GetFileList();
    }
}
