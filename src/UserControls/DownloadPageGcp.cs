/*
 * Shows a page with a prefecture list and a download-file list, and fills the file list on a
 * BackgroundWorker from the chosen prefectures. InitializeLogic must run first: it builds the
 * DownloaderGcpLogic from the shared CookieContainer, stores the parent in MasterForm, binds the
 * prefecture list and empties the file list. The arrow button disables this page and the parent's
 * logout menu and download button, the worker passes the copied prefecture selection to
 * CreateListFile, and the completion handler binds the result, selects every file and re-enables
 * the controls. Handlers cast MasterForm to MainForm, so the parent must be one.
 */
using System;
using System.Collections;
using System.Net;
using System.Windows.Forms;
using FGDDownloader;
using MELNEVAN.FGDDownloader.Entity;
using MELNEVAN.FGDDownloader.Info;
using MELNEVAN.FGDDownloader.Logic;
using MELNEVAN.FGDDownloader.Properties;
using MELNEVAN.FGDDownloader.Utility;
using static MELNEVAN.FGDDownloader.Utility.Log;

namespace MELNEVAN.FGDDownloader.UserControls
{
    /// <summary>
    /// □ユーザコントロールページ：基準点
    ///     付随するロジック：DownloaderGcpLogic
    /// </summary>
    public sealed partial class DownloadPageGcp : UserControl, IDownloaderPage
    {
        /// <summary>
        /// □ページ名
        /// </summary>
        public const string NAME = "測量の基準点";

        /// <summary>
        /// □ロジック
        /// </summary>
        private DownloaderGcpLogic logic;

        /// <summary>
        /// □親フォーム
        /// </summary>
        private Control masterForm;

        /// <summary>
        /// □名称
        /// </summary>
        string IDownloaderPage.Name { get { return NAME; } }

        /// <summary>
        /// □機能：親フォーム
        /// </summary>
        public Control MasterForm
        {
            // Assigned in InitializeLogic; until then the MainForm casts in the handlers
            // dereference null and throw.
            get { return this.masterForm; }
            set { this.masterForm = value; }
        }

        /// <summary>
        /// □機能：ファイルリスト
        /// </summary>
        public ListBox ListBoxFile
        {
            get { return this.listBoxFile; }
        }

        /// <summary>
        /// □コンストラクタ
        /// </summary>
        public DownloadPageGcp()
        {
            // 画面部品初期化
            this.InitializeComponent();
        }

        /// <summary>
        /// □初期化
        /// </summary>
        /// <param name="masterForm">親フォーム</param>
        /// <param name="cookieContainer">クッキー情報</param>
        void IDownloaderPage.InitializeLogic(Control masterForm, CookieContainer cookieContainer)
        {
            // ロジック初期化
            this.logic = new DownloaderGcpLogic(cookieContainer);

            // 親パラメータ
            this.MasterForm = masterForm;

            // コントロール初期値
            this.listBoxPref.DataSource = logic.CreateListPref();
            // Unbinding comes before Items.Clear because WinForms throws if Items is modified
            // while DataSource is set.
            this.listBoxFile.DataSource = null;
            this.listBoxFile.Items.Clear();
        }

        /// <summary>
        /// □取得機能：リストファイル
        /// </summary>
        /// <returns>リストファイル</returns>
        IList IDownloaderPage.GetFileList()
        {
            // Gives the caller the live selected-items collection of the file list, not a copy
            // taken at call time.
            return this.listBoxFile.SelectedItems;
        }

        /// <summary>
        /// □イベント：都道府県全選択ボタン
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void buttonPrefSelAll_Click(object sender, EventArgs e)
        {
            // No change handler is passed here, unlike the file-list select-all, which also hands
            // over the parent's handler.
            ControlUtil.SelectAll(this.listBoxPref);
        }

        /// <summary>
        /// □イベント：都道府県全解除ボタン
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void buttonPrefSelAllClear_Click(object sender, EventArgs e)
        {
            this.listBoxPref.SelectedItems.Clear();
        }

        /// <summary>
        /// □イベント：ファイル更新ボタン
        ///     エリア選択から、ファイル一覧を更新する
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void buttonFileUpdate_Click(object sender, EventArgs e)
        {
            // コントロール制御
            this.SetContolsEnabled(false);
            // Shown while the worker runs and hidden again by bgwFileUpdate_RunWorkerCompleted in
            // both the success and error cases.
            this.pboxLoadingFile.Visible = true;

            // 非同期処理用パラメータを準備
            FileUpdateInfo info = new FileUpdateInfo();
            // A copy of the prefecture list's selection goes to the worker.
            info.PrefSelectedItems = new ArrayList(this.listBoxPref.SelectedItems);

            // 実行
            bgwFileUpdate.RunWorkerAsync(info);
        }

        /// <summary>
        /// □イベント：ダウンロードファイル全選択ボタン
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void buttonFileSelAll_Click(object sender, EventArgs e)
        {
            // Passes the parent's ListBoxFile_SelectedIndexChanged handler along, matching what
            // the completion handler does after each refresh.
            ControlUtil.SelectAll(this.listBoxFile, ((MainForm)this.MasterForm).ListBoxFile_SelectedIndexChanged);
        }

        /// <summary>
        /// □イベント：ダウンロードファイル全解除ボタン
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void buttonFileSelAllClear_Click(object sender, EventArgs e)
        {
            this.listBoxFile.SelectedItems.Clear();
        }

        /// <summary>
        /// ファイル全解除（外部から呼び出し）
        /// </summary>
        public void fileSelAllClear()
        {
            // Public counterpart of the clear button, so the parent can empty this page's file
            // selection.
            this.listBoxFile.SelectedItems.Clear();
        }

        /// <summary>
        /// □コントール制御
        /// </summary>
        /// <param name="enabled">有効かどうか</param>
        private void SetContolsEnabled(Boolean enabled)
        {
            ((MainForm)this.MasterForm).ToolStrpMenuItemLogout.Enabled = enabled;       // ログアウトメニュー
            ((MainForm)this.MasterForm).BtnDownload.Enabled = enabled;                  // ダウンロードボタン
            // Every list and button on the page, plus the parent's logout menu and download
            // button, switch together; keeping the arrow button disabled stops a second
            // RunWorkerAsync call while the worker is busy, which would throw
            // InvalidOperationException.
            this.listBoxPref.Enabled = enabled;                                         // 都道府県リスト
            this.listBoxFile.Enabled = enabled;                                         // ファイルリスト
            this.buttonFileUpdate.Enabled = enabled;                                    // ファイル更新ボタン
            this.buttonPrefSelAll.Enabled = enabled;                                    // 都道府県全選択ボタン
            this.buttonFileSelAll.Enabled = enabled;                                    // ファイル全選択ボタン
            this.buttonPrefSelAllClear.Enabled = enabled;                               // 都道府県全解除ボタン
            this.buttonFileSelAllClear.Enabled = enabled;                               // ファイル全解除ボタン
        }

        /// <summary>
        /// □イベント：ファイル更新 処理開始
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void bgwFileUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // 引数取得
            FileUpdateInfo info = (FileUpdateInfo)e.Argument;

            // ロジック：ファイル一覧作成
            e.Result = this.logic.CreateListFile(info.PrefSelectedItems);
        }

        /// <summary>
        /// □イベント：ファイル更新 処理終了
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void bgwFileUpdate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Exception発生時はここに入ります
            if (e.Error != null)
            {
                // The previous file binding is left untouched on failure; only the log entry and
                // the error dialog result.
                ErrorLog.Error(e.Error.Message, e.Error);
                MessageUtil.ShowAlertError(AppMessages.ProcessError, AppMessages.DialogCaption);
            }
            else
            {
                // ファイルリストボックス
                this.listBoxFile.DataSource = e.Result;

                // 全件選択
                ControlUtil.SelectAll(this.listBoxFile, ((MainForm)this.MasterForm).ListBoxFile_SelectedIndexChanged);
            }

            // コントロール設定
            this.SetContolsEnabled(true);
            // Reached after either branch, so an error still restores the controls and hides the
            // loading image.
            this.pboxLoadingFile.Visible = false;
        }
    }
}
