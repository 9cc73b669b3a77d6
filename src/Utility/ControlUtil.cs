using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MELNEVAN.FGDDownloader.Utility
{
    /// <summary>
    /// アプリコントロールを操作するクラス
    /// </summary>
    public class ControlUtil
    {
        /// <summary>
        /// リストボックス全選択用にAPIに渡すパラメータ
        /// </summary>
        private const int LB_SETSEL = 389;

        /// <summary>
        /// リストボックス全選択を行うAPIとのマッピング
        /// </summary>
        /// <param name="hWnd">リストボックスのハンドル</param>
        /// <param name="Msg">LB_SETSEL</param>
        /// <param name="wParam">0：選択を解除、1：指定した項目を選択</param>
        /// <param name="lParam">-1：すべての項目を選択、0以上：指定した項目を選択</param>
        /// <returns>呼び出し先に依存。成功した場合は0、失敗した場合はLB_ERR。</returns>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// リストボックスのアイテムを全選択する
        /// </summary>
        /// <param name="listBox">対象となるリストボックス</param>
        public static void SelectAll(ListBox listBox)
        {
            // この処理が走っている間は画面描画を抑制！！
            listBox.BeginUpdate();

            // すでに選択されている項目をすべて解除する
            listBox.SelectedItems.Clear();
            // Sending LB_SETSEL with wParam 1 and lParam -1 selects every item in one message
            // instead of one SetSelected call per item. This only has an effect on a multi-select
            // list box.
            SendMessage(listBox.Handle, LB_SETSEL, 1, -1);
            // Setting index 0 through SetSelected makes the managed selection state catch up after
            // the raw message. An empty list has no index 0, so nothing is set then.
            if (listBox.Items.Count > 0) listBox.SetSelected(0, true);

            // 画面描画の抑制を解除
            listBox.EndUpdate();
        }

        /// <summary>
        /// リストボックスのアイテムを全選択し、最後にハンドラを呼び出す
        /// </summary>
        /// <param name="listBox">対象となるリストボックス</param>
        /// <param name="selectedIndexChanged">EventHandler</param>
        public static void SelectAll(ListBox listBox, EventHandler selectedIndexChanged)
        {
            // 選択が変更された時のイベントハンドラ登録を抹消
            listBox.SelectedIndexChanged -= selectedIndexChanged;

            // 全選択
            SelectAll(listBox);

            // 選択が変更された時のイベントハンドラをまた登録
            listBox.SelectedIndexChanged += selectedIndexChanged;

            // 呼び出して終わりぃ
            selectedIndexChanged(listBox, new EventArgs());
        }
    }
}
