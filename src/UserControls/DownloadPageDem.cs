/*
 * Shows a page with a prefecture list and a download-file list, and fills the file list on a
 * BackgroundWorker from the chosen prefectures. The parent calls InitializeLogic first, which
 * builds the DownloaderDemLogic from the shared CookieContainer and binds the prefecture list;
 * MasterForm must then be a MainForm, because several handlers cast it. The arrow button disables
 * this page and the parent's logout menu and download button, the worker calls the logic, and the
 * completion handler binds the result, selects every file and re-enables everything. The prefs
 * field carries the previous run's prefecture names into the next run.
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
    /// □ユーザコントロールページ：標高モデル
    ///     付随するロジック：DownloaderDemLogic
    /// </summary>
    public sealed partial class DownloadPageDem : UserControl, IDownloaderPage
    {
        /// <summary>
        /// ページ名
        /// </summary>
        public const string NAME = "数値標高モデル5m";

        /// <summary>
        /// □ロジック
        /// </summary>
        private DownloaderDemLogic logic;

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
            // Set by InitializeLogic; handlers cast it to MainForm, so before that call they fail
            // with NullReferenceException, and with any other control type they fail with
            // InvalidCastException.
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

        // 指定した都道府県を保持します。
        private string prefs;

        /// <summary>
        /// □コンストラクタ
        /// </summary>
        public DownloadPageDem()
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
            this.logic = new DownloaderDemLogic(cookieContainer);

            // 親パラメータ
            this.MasterForm = masterForm;

            // コントロール初期値
            this.listBoxPref.DataSource = logic.CreateListPref();
            // DataSource is cleared first because WinForms will not let Items be modified while a
            // data source is bound, so Clear would throw with a list still attached.
            this.listBoxFile.DataSource = null;
            this.listBoxFile.Items.Clear();
        }

        /// <summary>
        /// □取得機能：ファイルリスト
        /// </summary>
        /// <returns>ファイルリスト</returns>
        IList IDownloaderPage.GetFileList()
        {
            // Returns the list box's own selected-items collection rather than a snapshot, so a
            // caller that holds on to it sees later selection changes.
            return this.listBoxFile.SelectedItems;
        }

        /// <summary>
        /// □イベント：都道府県全選択ボタン
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void buttonMeshSelAll_Click(object sender, EventArgs e)
        {
            ControlUtil.SelectAll(this.listBoxPref);
        }

        /// <summary>
        /// □イベント：都道府県全解除ボタン
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void buttonMeshSelAllClear_Click(object sender, EventArgs e)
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
            // Stays visible until bgwFileUpdate_RunWorkerCompleted hides it, whether the worker
            // succeeded or failed.
            this.pboxLoadingArea.Visible = true;

            // 非同期処理用パラメータを準備
            FileUpdateInfo info = new FileUpdateInfo();
            // The selection is copied into an ArrayList on the UI thread, so the worker enumerates
            // a fixed list instead of the control's collection.
            info.PrefSelectedItems = new ArrayList(this.listBoxPref.SelectedItems);
            // Passed as is; the worker reads only its Count, the number of files bound by the
            // previous run, for FileListDelete5.
            info.PrevFileItems = this.listBoxFile.Items;

            // 実行
            bgwFileUpdate.RunWorkerAsync(info);
        }

        /// <summary>
        /// □イベント：ファイル一括全選択ボタン
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void buttonFileSelAll_Click(object sender, EventArgs e)
        {
            // Hands the parent's ListBoxFile_SelectedIndexChanged handler to
            // ControlUtil.SelectAll, the same pairing the completion handler uses after a refresh.
            ControlUtil.SelectAll(this.listBoxFile, ((MainForm)this.MasterForm).ListBoxFile_SelectedIndexChanged);
        }

        /// <summary>
        /// □イベント：ファイル一括全解除ボタン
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
            this.listBoxFile.SelectedItems.Clear();
        }


        /// <summary>
        /// □コントール制御
        /// </summary>
        /// <param name="enabled">有効かどうか</param>
        private void SetContolsEnabled(Boolean enabled)
        {
            ((MainForm)this.MasterForm).ToolStrpMenuItemLogout.Enabled = enabled;      // ログアウトメニュー
            ((MainForm)this.MasterForm).BtnDownload.Enabled = enabled;                 // ダウンロードボタン
            // Both lists and every page button follow the parent's controls; disabling the arrow
            // button keeps RunWorkerAsync from being called while the worker is busy, which
            // BackgroundWorker rejects with InvalidOperationException.
            this.listBoxPref.Enabled = enabled;                                      // 都道府県リスト
            this.listBoxFile.Enabled = enabled;                                        // ファイル
            this.buttonMeshSelAll.Enabled = enabled;                                   // 都道府県全選択ボタン
            this.buttonFileSelAll.Enabled = enabled;                                   // ファイル一括全選択ボタン
            this.buttonMeshSelAllClear.Enabled = enabled;                              // 都道府県全解除ボタン
            this.buttonFileSelAllClear.Enabled = enabled;                              // ファイル一括全解除ボタン
            this.buttonAreaUpdate.Enabled = enabled;                                   // ファイル更新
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

            // prefs is null only before the first run, so FileListDelete5 is skipped then; on
            // later runs it receives the previous file count and the previous run's joined names,
            // even when those are an empty string.
            if (prefs != null)
            {
                // ロジック：ファイル一覧削除
                this.logic.FileListDelete5(info.PrevFileItems.Count, prefs);
            }

            prefs = "";

            foreach (ListBoxItemEntity item in info.PrefSelectedItems)
            {
                // Builds a comma-separated list of the selected names: choosing A and B gives
                // "A,B," at this point.
                prefs = prefs + item.Name + ",";
            }

            if (prefs.Length > 0)
            {
                // Drops the trailing comma, so "A,B," becomes "A,B"; with nothing selected prefs
                // stays "" and this step is skipped.
                prefs = prefs.Substring(0, prefs.Length - 1);
            }

            // ロジック：ファイル一覧作成
            e.Result = this.logic.CreateListFileByPref5(info.PrefSelectedItems);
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
                // On failure the file list keeps its previous binding; the exception is logged and
                // a generic error dialog is shown.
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
            // Runs after both branches, so the page is usable again after an error as well as
            // after success.
            this.pboxLoadingArea.Visible = false;
        }
    }
}
