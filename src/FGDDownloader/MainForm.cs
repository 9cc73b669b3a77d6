/*
 * Runs the main window of a downloader. The user logs in, and each tabbed page is given the
 * CookieContainer from that login, then the user picks files on the pages. On download, the form
 * gathers every page's selected names into one FileDownloadInfo, which a BackgroundWorker passes
 * to DownloaderCommonLogic.Download. SetLoginState and SetDownloadControlsEnabled switch controls
 * on and off, and the worker's completion handler turns them back on. The pages array built in the
 * constructor is walked by login, the selection count and the download. Account, save folder and
 * overwrite choices are loaded from Settings at start and written back on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using MELNEVAN.FGDDownloader.Info;
using MELNEVAN.FGDDownloader.Logic;
using MELNEVAN.FGDDownloader.Properties;
using MELNEVAN.FGDDownloader.UserControls;
using MELNEVAN.FGDDownloader.Utility;
using static MELNEVAN.FGDDownloader.Utility.Log;

namespace FGDDownloader
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// ビジネスロジック(ログイン、ログアウト、ダウンロード)
        /// </summary>
        private DownloaderCommonLogic logic = new DownloaderCommonLogic();

        /// <summary>
        /// ダウンロード画面の一覧
        /// </summary>
        private IDownloaderPage[] pages;

        /// <summary>
        /// ダウンロード中の保存先
        /// </summary>
        private string saveDirectory;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // This order fixes the order in which pages are initialized, counted and added to
            // FileNameDic. Each element must also be a Control sitting on a tab page, because the
            // loop below casts it and sets its Parent's text.
            this.pages = new IDownloaderPage[] {
                this.downloadPage2500, this.downloadPageDem, this.downloadPageDem10, this.downloadPageGcp, this.downloadPageSbb };
            foreach (IDownloaderPage page in this.pages)
            {
                // タブ名はページ名
                ((Control)page).Parent.Text = page.Name;
            }
            // All five lists share one handler that recounts every page, so a selection change on
            // any tab updates the total.
            this.downloadPage2500.ListBoxFile.SelectedIndexChanged += this.ListBoxFile_SelectedIndexChanged;
            this.downloadPageDem.ListBoxFile.SelectedIndexChanged += this.ListBoxFile_SelectedIndexChanged;
            this.downloadPageDem10.ListBoxFile.SelectedIndexChanged += this.ListBoxFile_SelectedIndexChanged;
            this.downloadPageGcp.ListBoxFile.SelectedIndexChanged += this.ListBoxFile_SelectedIndexChanged;
            this.downloadPageSbb.ListBoxFile.SelectedIndexChanged += this.ListBoxFile_SelectedIndexChanged;

            // 保存された設定
            this.checkBoxSaveAccount.Checked = Settings.Default.SaveAccount;
            if (Settings.Default.SaveAccount)
            {
                this.textBoxUserId.Text = Settings.Default.UserID;
                this.textBoxPassword.Text = Settings.Default.Password;
            }
            this.textBoxSaveDir.Text = Settings.Default.SaveDir;
            this.checkBoxOverwrite.CheckState = Settings.Default.FileOverwriteCheckState;

            // The form starts logged out, so the tabs and download stay disabled until a login
            // succeeds. The direct handler call shows the first total and needs pages to be set
            // above.
            this.SetLoginState(false);
            this.ListBoxFile_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// ログアウトメニュー
        /// </summary>
        public ToolStripMenuItem ToolStrpMenuItemLogout
        {
            get { return this.toolStrpMenuItemLogout; }
        }

        /// <summary>
        /// ダウンロードボタン
        /// </summary>
        public Button BtnDownload
        {
            get { return this.btnDownload; }
        }

        /// <summary>
        /// ログイン状態に合わせてコントロールの有効無効を制御する
        /// </summary>
        /// <param name="loggedIn">ログイン中かどうか</param>
        private void SetLoginState(bool loggedIn)
        {
            // The login inputs and the logged-in controls take opposite states. Cancel is turned
            // off in both states; only SetDownloadControlsEnabled turns it on.
            this.textBoxUserId.Enabled = !loggedIn;
            this.textBoxPassword.Enabled = !loggedIn;
            this.buttonLogin.Enabled = !loggedIn;
            this.tabControlPages.Enabled = loggedIn;
            this.toolStrpMenuItemLogout.Enabled = loggedIn;
            this.btnDownload.Enabled = loggedIn;
            this.buttonCancel.Enabled = false;
        }

        /// <summary>
        /// ログインボタンクリック
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // If Login or any page's InitializeLogic throws, the catch returns before
                // SetLoginState(true). The form then stays logged out, though earlier pages may
                // already be initialized.
                CookieContainer cookieContainer = this.logic.Login(this.textBoxUserId.Text, this.textBoxPassword.Text);
                foreach (IDownloaderPage page in this.pages)
                {
                    page.InitializeLogic(this, cookieContainer);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Error(ex.Message, ex);
                MessageUtil.ShowAlertError(AppMessages.LoginError, AppMessages.DialogCaption);
                return;
            }
            this.SetLoginState(true);
        }

        /// <summary>
        /// ログアウトメニュークリック
        /// </summary>
        private void toolStrpMenuItemLogout_Click(object sender, EventArgs e)
        {
            try
            {
                // The logged-out state is applied even when Logout throws, after the error is
                // logged and shown.
                this.logic.Logout();
            }
            catch (Exception ex)
            {
                ErrorLog.Error(ex.Message, ex);
                MessageUtil.ShowAlertError(AppMessages.ProcessError, AppMessages.DialogCaption);
            }
            this.SetLoginState(false);
        }

        /// <summary>
        /// 終了メニュークリック
        /// </summary>
        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存先参照ボタンクリック
        /// </summary>
        private void buttonSaveDir_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialogSaveDir.SelectedPath = this.textBoxSaveDir.Text;
            if (this.folderBrowserDialogSaveDir.ShowDialog(this) == DialogResult.OK)
            {
                this.textBoxSaveDir.Text = this.folderBrowserDialogSaveDir.SelectedPath;
            }
        }

        /// <summary>
        /// 各ページのファイルリストの選択変更：選択ファイル数を表示する
        /// </summary>
        public void ListBoxFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Counts across all pages, not just the sender, and ignores both arguments, so the
            // constructor can call it with EventArgs.Empty. For example, 3 files on one tab and 2
            // on another shows 5.
            int count = 0;
            foreach (IDownloaderPage page in this.pages)
            {
                count += page.GetFileList().Count;
            }
            this.lblSelectedCount.Text = string.Format(AppMessages.SelectedFileCount, count);
        }

        /// <summary>
        /// ダウンロードボタンクリック
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Each page gets one entry, keyed by page name, holding each selected item's ToString
            // text. A page with nothing selected still gets an empty list.
            FileDownloadInfo info = new FileDownloadInfo();
            info.Worker = this.bgwDownload;
            info.IsOverwrite = this.checkBoxOverwrite.Checked;
            int count = 0;
            foreach (IDownloaderPage page in this.pages)
            {
                LinkedList<string> list = new LinkedList<string>();
                foreach (object item in page.GetFileList())
                {
                    list.AddLast(item.ToString());
                }
                info.FileNameDic.Add(page.Name, list);
                count += list.Count;
            }

            // The path is copied into a field so the worker reads a string rather than the text
            // box. The bar's Maximum is the total file count, so 0 files gives a 0 to 0 bar.
            this.saveDirectory = this.textBoxSaveDir.Text;
            this.progressBar.Maximum = count;
            this.progressBar.Value = 0;
            this.lblStatus.Text = string.Empty;
            // Disabling the download button before RunWorkerAsync stops a second click from
            // restarting a busy worker, which would throw InvalidOperationException.
            this.SetDownloadControlsEnabled(false);
            this.bgwDownload.RunWorkerAsync(info);
        }

        /// <summary>
        /// 中止ボタンクリック
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only sets the worker's CancellationPending flag. The outcome arrives in the
            // completion handler as e.Cancelled.
            this.bgwDownload.CancelAsync();
        }

        /// <summary>
        /// ダウンロード中に操作できるコントロールを制御する
        /// </summary>
        /// <param name="enabled">ダウンロード中でなければtrue</param>
        private void SetDownloadControlsEnabled(bool enabled)
        {
            this.tabControlPages.Enabled = enabled;
            this.toolStrpMenuItemLogout.Enabled = enabled;
            this.btnDownload.Enabled = enabled;
            this.textBoxSaveDir.Enabled = enabled;
            this.buttonSaveDir.Enabled = enabled;
            this.checkBoxOverwrite.Enabled = enabled;
            this.buttonCancel.Enabled = !enabled;
        }

        /// <summary>
        /// バックグラウンド処理（ダウンロード）
        /// </summary>
        private void bgwDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, with the FileDownloadInfo in e.Argument. An exception thrown
            // here arrives as e.Error in RunWorkerCompleted.
            this.logic.Download(this.saveDirectory, e);
        }

        /// <summary>
        /// バックグラウンド処理進捗（ダウンロード）
        /// </summary>
        private void bgwDownload_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The reported value goes straight into a bar whose Maximum is the file count, so it
            // must stay within 0 to that count. UserState must be a string or null because of the
            // cast.
            this.progressBar.Value = e.ProgressPercentage;
            this.lblStatus.Text = (string)e.UserState;
        }

        /// <summary>
        /// バックグラウンド処理完了（ダウンロード）
        /// </summary>
        private void bgwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is checked before Cancelled. Only a full success fills the bar and clears
            // every page's selection, and the controls are re-enabled in all three cases.
            if (e.Error != null)
            {
                ErrorLog.Error(e.Error.Message, e.Error);
                this.lblStatus.Text = string.Empty;
                MessageUtil.ShowAlertError(AppMessages.ProcessError, AppMessages.DialogCaption);
            }
            else if (e.Cancelled)
            {
                this.lblStatus.Text = AppMessages.DownloadCanceled;
            }
            else
            {
                this.progressBar.Value = this.progressBar.Maximum;
                this.lblStatus.Text = AppMessages.DownloadComplete;
                this.downloadPage2500.fileSelAllClear();
                this.downloadPageDem.fileSelAllClear();
                this.downloadPageDem10.fileSelAllClear();
                this.downloadPageGcp.fileSelAllClear();
                this.downloadPageSbb.fileSelAllClear();
            }
            this.SetDownloadControlsEnabled(true);
        }

        /// <summary>
        /// 画面終了：設定を保存する
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.SaveAccount = this.checkBoxSaveAccount.Checked;
            // With saving off, the ID and password are stored as empty strings, which clears
            // earlier saved values. The folder and overwrite state are saved either way.
            Settings.Default.UserID = this.checkBoxSaveAccount.Checked ? this.textBoxUserId.Text : string.Empty;
            Settings.Default.Password = this.checkBoxSaveAccount.Checked ? this.textBoxPassword.Text : string.Empty;
            Settings.Default.SaveDir = this.textBoxSaveDir.Text;
            Settings.Default.FileOverwriteCheckState = this.checkBoxOverwrite.CheckState;
            Settings.Default.Save();
        }
    }
}
