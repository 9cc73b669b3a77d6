using System.Windows.Forms;

namespace MELNEVAN.FGDDownloader.Utility
{
    /// <summary>
    /// メッセージボックスを操作するクラス
    /// </summary>
    public static class MessageUtil
    {
        /// <summary>
        /// OK押下チェック付きメッセージボックス生成
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <returns>OK押下有無flg</returns>
        public static bool ShowConfirm(string msg)
        {
            // An empty title shows the box with no caption.
            return ShowConfirm(msg, string.Empty);
        }

        /// <summary>
        /// OK押下チェック付きメッセージボックス生成
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="title">表題</param>
        /// <returns>OK押下有無flg</returns>
        public static bool ShowConfirm(string msg, string title)
        {
            bool isOk = false;
            // Only OK returns true. Cancel, or closing the box with Esc or the close button,
            // returns false.
            DialogResult dialogResult = MessageBox.Show(msg, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dialogResult.Equals(DialogResult.OK)) isOk = true;

            return isOk;
        }

        /// <summary>
        /// 警告メッセージボックス生成
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <returns>OK押下有無flg</returns>
        public static bool ShowAlert(string msg)
        {
            return ShowAlert(msg, string.Empty);
        }

        /// <summary>
        /// 警告メッセージボックス生成
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="title">表題</param>
        /// <returns>OK押下有無flg</returns>
        public static bool ShowAlert(string msg, string title)
        {
            return ShowAlert(msg, title, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 警告メッセージボックス生成
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="title">表題</param>
        /// <param name="icon">表示アイコン</param>
        /// <returns>OK押下有無flg</returns>
        public static bool ShowAlert(string msg, string title, MessageBoxIcon icon)
        {
            bool isOk = false;
            // With only an OK button, closing the box still reports OK, so this effectively always
            // returns true.
            DialogResult dialogResult = MessageBox.Show(msg, title, MessageBoxButtons.OK, icon);
            if (dialogResult.Equals(DialogResult.OK)) isOk = true;

            return isOk;
        }

        /// <summary>
        /// エラー用メッセージボックス生成
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <returns>OK押下有無flg</returns>
        public static bool ShowAlertError(string msg)
        {
            return ShowAlert(msg, string.Empty, MessageBoxIcon.Error);
        }

        /// <summary>
        /// エラー用メッセージボックス生成
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="title">表題</param>
        /// <returns>OK押下有無flg</returns>
        public static bool ShowAlertError(string msg, string title)
        {
            return ShowAlert(msg, title, MessageBoxIcon.Error);
        }
    }
}
