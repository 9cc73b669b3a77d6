/*
 * Provides the scale-level-2500 download page, where the user narrows a choice in three steps:
 * prefectures, then cities, then files. InitializeLogic creates the logic object, fills the
 * prefecture list and empties the other two lists. Each arrow button hands a copy of the current
 * selections to a BackgroundWorker, which asks the logic for the next list and binds the result
 * when it completes. While a worker runs, this page's controls and the parent MainForm's logout
 * menu item and download button are disabled. The parent reads the chosen files through
 * GetFileList.
 */
using System;
using System.Collections;
using System.Net;
using System.Windows.Forms;

using FGDDownloader;
using MELNEVAN.FGDDownloader.Info;
using MELNEVAN.FGDDownloader.Logic;
using MELNEVAN.FGDDownloader.Properties;
using MELNEVAN.FGDDownloader.Utility;
using static MELNEVAN.FGDDownloader.Utility.Log;

namespace MELNEVAN.FGDDownloader.UserControls
{
    /// <summary>
    /// 縮尺レベル2500ダウンロード画面
    /// </summary>
    public sealed class DownloadPage2500 : UserControl, IDownloaderPage
    {
        /// <summary>縮尺レベルの名称</summary>
        private String NAME = "縮尺レベル2500";

        /// <summary>ビジネスロジック</summary>
        private Downloader2500Logic logic;

        /// <summary>親フォーム</summary>
        private Control masterForm;

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblPref;
        private ListBox listBoxPref;
        private ListBox listBoxCity;
        private Button buttonCityUpdate;
        private Button buttonFileUpdate;
        private ListBox listBoxFile;
        private Label lblFile;
        private Button buttonPrefSelAll;
        private Button buttonPrefSelAllClear;
        private Button buttonCitySelAllClear;
        private Button buttonCitySelAll;
        private Button buttonFileSelAllClear;
        private Button buttonFileSelAll;
        /// <summary>
        /// DoWork runs on a pool thread; RunWorkerCompleted is raised back on the UI thread because
        /// RunWorkerAsync is called from a click handler.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwCityUpdate;
        private PictureBox pboxLoadingCity;
        private PictureBox pboxLoadingFile;
        private System.ComponentModel.BackgroundWorker bgwFileUpdate;
        private Label lblCity;

        #region 初期化処理
        /// <summary>
        /// 縮尺レベルの名称
        /// </summary>
        String IDownloaderPage.Name
        {
            get { return NAME; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DownloadPage2500()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ビジネスロジック初期化
        /// </summary>
        /// <param name="masterForm">親フォーム</param>
        /// <param name="cookieContainer">クッキー</param>
        void IDownloaderPage.InitializeLogic(Control masterForm, CookieContainer cookieContainer)
        {
            // The logic object gets the caller's cookie container, so its requests carry the same
            // cookies as the parent form's.
            logic = new Downloader2500Logic(cookieContainer);

            this.MasterForm = masterForm;

            // DataSource is set to null before Items.Clear because WinForms throws
            // ArgumentException when Items is changed on a data-bound list box.
            listBoxPref.DataSource = logic.CreateListPref();
            listBoxCity.DataSource = null;
            listBoxCity.Items.Clear();
            listBoxFile.DataSource = null;
            listBoxFile.Items.Clear();
        }

        /// <summary>
        /// ファイル一覧取得
        /// </summary>
        /// <returns>ファイル一覧</returns>
        IList IDownloaderPage.GetFileList()
        {
            // Returns the list box's live SelectedItems collection rather than a copy, so it
            // reflects the selection at the moment the caller reads it.
            return listBoxFile.SelectedItems;
        }

        /// <summary>
        /// 親フォーム
        /// </summary>
        public Control MasterForm
        {
            get { return this.masterForm; }
            set { this.masterForm = value; }
        }

        /// <summary>
        /// ファイルリストボックス
        /// </summary>
        public ListBox ListBoxFile
        {
            // Exposed so the parent form can reach the file list box directly.
            get { return this.listBoxFile; }
        }
        #endregion

        #region -- イベント処理 --

        /// <summary>
        /// 都道府県リスト全選択ボタンクリック
        /// </summary>
        private void buttonPrefSelAll_Click(object sender, EventArgs e)
        {
            ControlUtil.SelectAll(listBoxPref);
        }

        /// <summary>
        /// 都道府県リスト全解除ボタンクリック
        /// </summary>
        private void buttonPrefSelAllClear_Click(object sender, EventArgs e)
        {
            listBoxPref.SelectedItems.Clear();
        }

        /// <summary>
        /// 市区町村更新ボタンクリック
        /// </summary>
        private void buttonCityUpdate_Click(object sender, EventArgs e)
        {
            // Disabling the controls first stops a second click from calling RunWorkerAsync on a
            // busy worker, which would throw InvalidOperationException. SetContolsEnabled casts
            // MasterForm to MainForm, so InitializeLogic must have set a MainForm before any
            // button is used.
            SetContolsEnabled(false);
            pboxLoadingCity.Visible = true;

            CityUpdateInfo info = new CityUpdateInfo();
            // Copies of the selections are handed to the worker, which must not read the list
            // boxes from its own thread.
            info.PrefSelectedItems = new ArrayList(listBoxPref.SelectedItems);
            info.CitySelectedItems = new ArrayList(listBoxCity.SelectedItems);
            bgwCityUpdate.RunWorkerAsync(info);
        }

        /// <summary>
        /// 市区町村リスト全選択ボタンクリック
        /// </summary>
        private void buttonCitySelAll_Click(object sender, EventArgs e)
        {
            ControlUtil.SelectAll(listBoxCity);
        }

        /// <summary>
        /// 市区町村リスト全解除ボタンクリック
        /// </summary>
        private void buttonCitySelAllClear_Click(object sender, EventArgs e)
        {
            listBoxCity.SelectedItems.Clear();
        }

        /// <summary>
        /// ファイル更新ボタンクリック
        /// </summary>
        private void buttonFileUpdate_Click(object sender, EventArgs e)
        {
            SetContolsEnabled(false);
            pboxLoadingFile.Visible = true;

            FileUpdateInfo info = new FileUpdateInfo();
            // The same snapshot pattern as the city update: the worker reads these copies and
            // never touches the list boxes.
            info.PrefSelectedItems = new ArrayList(listBoxPref.SelectedItems);
            info.CitySelectedItems = new ArrayList(listBoxCity.SelectedItems);
            bgwFileUpdate.RunWorkerAsync(info);
        }

        /// <summary>ファイルリスト全選択ボタンクリック</summary>
        private void buttonFileSelAll_Click(object sender, EventArgs e)
        {
            // Passes MainForm's SelectedIndexChanged handler to ControlUtil.SelectAll, so
            // MasterForm must be a MainForm or the cast throws InvalidCastException.
            ControlUtil.SelectAll(listBoxFile, ((MainForm)this.MasterForm).ListBoxFile_SelectedIndexChanged);
        }

        /// <summary>
        /// ファイルリスト全解除ボタンクリック
        /// </summary>
        private void buttonFileSelAllClear_Click(object sender, EventArgs e)
        {
            listBoxFile.SelectedItems.Clear();
        }

        /// <summary>
        /// A public way to clear the file selection, matching the clear button, for callers outside
        /// this page.
        /// </summary>
        public void fileSelAllClear()
        {
            listBoxFile.SelectedItems.Clear();
        }

        /// <summary>
        /// コントロールの有効無効を制御する
        /// </summary>
        /// <param name="enabled">コントロールが使用可能かどうかを示す値</param>
        private void SetContolsEnabled(bool enabled)
        {
            ((MainForm)this.MasterForm).ToolStrpMenuItemLogout.Enabled = enabled;
            ((MainForm)this.MasterForm).BtnDownload.Enabled = enabled;
            // The same flag is applied to every list and button on this page, so the enable and
            // disable calls must always come in pairs.
            listBoxPref.Enabled = enabled;
            listBoxCity.Enabled = enabled;
            listBoxFile.Enabled = enabled;
            buttonFileUpdate.Enabled = enabled;
            buttonPrefSelAll.Enabled = enabled;
            buttonFileSelAll.Enabled = enabled;
            buttonPrefSelAllClear.Enabled = enabled;
            buttonFileSelAllClear.Enabled = enabled;
            buttonCityUpdate.Enabled = enabled;
            buttonCitySelAll.Enabled = enabled;
            buttonCitySelAllClear.Enabled = enabled;
        }

        /// <summary>
        /// バックグラウンド処理（市区町村リスト更新）
        /// </summary>
        private void bgwCityUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CityUpdateInfo info = (CityUpdateInfo)e.Argument;
            // Reads only the copied prefecture list. An exception thrown here is caught by the
            // BackgroundWorker and reaches the completed handler as e.Error.
            e.Result = logic.CreateListCity(info.PrefSelectedItems);
        }

        /// <summary>
        /// バックグラウンド処理完了（市区町村リスト更新）
        /// </summary>
        private void bgwCityUpdate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure the city list keeps its previous contents and the error is logged and
            // shown.
            if (e.Error != null)
            {
                //異常終了
                ErrorLog.Error(e.Error.Message, e.Error);

                //メッセージ表示
                MessageUtil.ShowAlertError(AppMessages.ProcessError, AppMessages.DialogCaption);
            }
            else
            {
                //正常終了
                listBoxCity.DataSource = e.Result;
                // Every returned city is selected, so the next arrow click fetches files for all
                // of them unless the user narrows the choice.
                ControlUtil.SelectAll(listBoxCity);
            }
            // This runs on both the success path and the error path, so the page never stays
            // locked after a failed request.
            SetContolsEnabled(true);
            pboxLoadingCity.Visible = false;
        }

        /// <summary>
        /// バックグラウンド処理（ファイルリスト更新）
        /// </summary>
        private void bgwFileUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            FileUpdateInfo info = (FileUpdateInfo)e.Argument;
            // The file list is built only from the copied city selection.
            e.Result = logic.CreateListFileByCity(info.CitySelectedItems);
        }

        /// <summary>
        /// バックグラウンド処理完了（ファイルリスト更新）
        /// </summary>
        private void bgwFileUpdate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                //異常終了
                ErrorLog.Error(e.Error.Message, e.Error);

                //メッセージ表示
                MessageUtil.ShowAlertError(AppMessages.ProcessError, AppMessages.DialogCaption);
            }
            else
            {
                //正常終了
                listBoxFile.DataSource = e.Result;
                // All returned files start selected, and the MainForm handler is passed along as
                // with the file select-all button.
                ControlUtil.SelectAll(listBoxFile, ((MainForm)this.MasterForm).ListBoxFile_SelectedIndexChanged);
            }
            SetContolsEnabled(true);
            // The loading image is hidden only after the controls are re-enabled, on both
            // outcomes.
            pboxLoadingFile.Visible = false;
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// Creates and places the controls and attaches the click and worker event handlers. All
        /// three list boxes allow extended multi-selection, and both loading images start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPref = new System.Windows.Forms.Label();
            this.listBoxPref = new System.Windows.Forms.ListBox();
            this.listBoxCity = new System.Windows.Forms.ListBox();
            this.buttonCityUpdate = new System.Windows.Forms.Button();
            this.buttonFileUpdate = new System.Windows.Forms.Button();
            this.listBoxFile = new System.Windows.Forms.ListBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.buttonPrefSelAll = new System.Windows.Forms.Button();
            this.buttonPrefSelAllClear = new System.Windows.Forms.Button();
            this.buttonCitySelAllClear = new System.Windows.Forms.Button();
            this.buttonCitySelAll = new System.Windows.Forms.Button();
            this.buttonFileSelAllClear = new System.Windows.Forms.Button();
            this.buttonFileSelAll = new System.Windows.Forms.Button();
            this.bgwCityUpdate = new System.ComponentModel.BackgroundWorker();
            this.pboxLoadingCity = new System.Windows.Forms.PictureBox();
            this.pboxLoadingFile = new System.Windows.Forms.PictureBox();
            this.bgwFileUpdate = new System.ComponentModel.BackgroundWorker();
            this.lblCity = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pboxLoadingCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxLoadingFile)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPref
            // 
            this.lblPref.BackColor = System.Drawing.Color.Azure;
            this.lblPref.Location = new System.Drawing.Point(3, 3);
            this.lblPref.Name = "lblPref";
            this.lblPref.Size = new System.Drawing.Size(130, 24);
            this.lblPref.TabIndex = 0;
            this.lblPref.Text = "都道府県（複数選択可）:";
            this.lblPref.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listBoxPref
            // 
            this.listBoxPref.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxPref.FormattingEnabled = true;
            this.listBoxPref.HorizontalScrollbar = true;
            this.listBoxPref.ItemHeight = 12;
            this.listBoxPref.Location = new System.Drawing.Point(3, 65);
            this.listBoxPref.Name = "listBoxPref";
            this.listBoxPref.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxPref.Size = new System.Drawing.Size(130, 280);
            this.listBoxPref.TabIndex = 1;
            // 
            // listBoxCity
            // 
            this.listBoxCity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxCity.FormattingEnabled = true;
            this.listBoxCity.HorizontalScrollbar = true;
            this.listBoxCity.ItemHeight = 12;
            this.listBoxCity.Location = new System.Drawing.Point(195, 65);
            this.listBoxCity.Name = "listBoxCity";
            this.listBoxCity.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxCity.Size = new System.Drawing.Size(230, 280);
            this.listBoxCity.TabIndex = 2;
            // 
            // buttonCityUpdate
            // 
            this.buttonCityUpdate.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCityUpdate.Location = new System.Drawing.Point(139, 100);
            this.buttonCityUpdate.MaximumSize = new System.Drawing.Size(50, 50);
            this.buttonCityUpdate.MinimumSize = new System.Drawing.Size(50, 50);
            this.buttonCityUpdate.Name = "buttonCityUpdate";
            this.buttonCityUpdate.Size = new System.Drawing.Size(50, 50);
            this.buttonCityUpdate.TabIndex = 3;
            this.buttonCityUpdate.Text = "→";
            this.buttonCityUpdate.UseVisualStyleBackColor = true;
            this.buttonCityUpdate.Click += new System.EventHandler(this.buttonCityUpdate_Click);
            // 
            // buttonFileUpdate
            // 
            this.buttonFileUpdate.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFileUpdate.Location = new System.Drawing.Point(431, 100);
            this.buttonFileUpdate.MaximumSize = new System.Drawing.Size(50, 50);
            this.buttonFileUpdate.MinimumSize = new System.Drawing.Size(50, 50);
            this.buttonFileUpdate.Name = "buttonFileUpdate";
            this.buttonFileUpdate.Size = new System.Drawing.Size(50, 50);
            this.buttonFileUpdate.TabIndex = 5;
            this.buttonFileUpdate.Text = "→";
            this.buttonFileUpdate.UseVisualStyleBackColor = true;
            this.buttonFileUpdate.Click += new System.EventHandler(this.buttonFileUpdate_Click);
            // 
            // listBoxFile
            // 
            this.listBoxFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxFile.FormattingEnabled = true;
            this.listBoxFile.HorizontalScrollbar = true;
            this.listBoxFile.ItemHeight = 12;
            this.listBoxFile.Location = new System.Drawing.Point(487, 65);
            this.listBoxFile.Name = "listBoxFile";
            this.listBoxFile.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxFile.Size = new System.Drawing.Size(230, 280);
            this.listBoxFile.Sorted = true;
            this.listBoxFile.TabIndex = 4;
            // 
            // lblFile
            // 
            this.lblFile.BackColor = System.Drawing.Color.Azure;
            this.lblFile.Location = new System.Drawing.Point(485, 3);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(232, 24);
            this.lblFile.TabIndex = 7;
            this.lblFile.Text = "ダウンロードファイル（複数選択可）:";
            this.lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonPrefSelAll
            // 
            this.buttonPrefSelAll.Location = new System.Drawing.Point(3, 33);
            this.buttonPrefSelAll.Name = "buttonPrefSelAll";
            this.buttonPrefSelAll.Size = new System.Drawing.Size(50, 23);
            this.buttonPrefSelAll.TabIndex = 9;
            this.buttonPrefSelAll.Text = "全選択";
            this.buttonPrefSelAll.UseVisualStyleBackColor = true;
            this.buttonPrefSelAll.Click += new System.EventHandler(this.buttonPrefSelAll_Click);
            // 
            // buttonPrefSelAllClear
            // 
            this.buttonPrefSelAllClear.Location = new System.Drawing.Point(59, 33);
            this.buttonPrefSelAllClear.Name = "buttonPrefSelAllClear";
            this.buttonPrefSelAllClear.Size = new System.Drawing.Size(50, 23);
            this.buttonPrefSelAllClear.TabIndex = 10;
            this.buttonPrefSelAllClear.Text = "全解除";
            this.buttonPrefSelAllClear.UseVisualStyleBackColor = true;
            this.buttonPrefSelAllClear.Click += new System.EventHandler(this.buttonPrefSelAllClear_Click);
            // 
            // buttonCitySelAllClear
            // 
            this.buttonCitySelAllClear.Location = new System.Drawing.Point(251, 33);
            this.buttonCitySelAllClear.Name = "buttonCitySelAllClear";
            this.buttonCitySelAllClear.Size = new System.Drawing.Size(50, 23);
            this.buttonCitySelAllClear.TabIndex = 12;
            this.buttonCitySelAllClear.Text = "全解除";
            this.buttonCitySelAllClear.UseVisualStyleBackColor = true;
            this.buttonCitySelAllClear.Click += new System.EventHandler(this.buttonCitySelAllClear_Click);
            // 
            // buttonCitySelAll
            // 
            this.buttonCitySelAll.Location = new System.Drawing.Point(195, 33);
            this.buttonCitySelAll.Name = "buttonCitySelAll";
            this.buttonCitySelAll.Size = new System.Drawing.Size(50, 23);
            this.buttonCitySelAll.TabIndex = 11;
            this.buttonCitySelAll.Text = "全選択";
            this.buttonCitySelAll.UseVisualStyleBackColor = true;
            this.buttonCitySelAll.Click += new System.EventHandler(this.buttonCitySelAll_Click);
            // 
            // buttonFileSelAllClear
            // 
            this.buttonFileSelAllClear.Location = new System.Drawing.Point(543, 33);
            this.buttonFileSelAllClear.Name = "buttonFileSelAllClear";
            this.buttonFileSelAllClear.Size = new System.Drawing.Size(50, 23);
            this.buttonFileSelAllClear.TabIndex = 14;
            this.buttonFileSelAllClear.Text = "全解除";
            this.buttonFileSelAllClear.UseVisualStyleBackColor = true;
            this.buttonFileSelAllClear.Click += new System.EventHandler(this.buttonFileSelAllClear_Click);
            // 
            // buttonFileSelAll
            // 
            this.buttonFileSelAll.Location = new System.Drawing.Point(487, 33);
            this.buttonFileSelAll.Name = "buttonFileSelAll";
            this.buttonFileSelAll.Size = new System.Drawing.Size(50, 23);
            this.buttonFileSelAll.TabIndex = 13;
            this.buttonFileSelAll.Text = "全選択";
            this.buttonFileSelAll.UseVisualStyleBackColor = true;
            this.buttonFileSelAll.Click += new System.EventHandler(this.buttonFileSelAll_Click);
            // 
            // bgwCityUpdate
            // 
            this.bgwCityUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCityUpdate_DoWork);
            this.bgwCityUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCityUpdate_RunWorkerCompleted);
            // 
            // pboxLoadingCity
            // 
            this.pboxLoadingCity.Image = global::MELNEVAN.FGDDownloader.Properties.Resources.loading;
            this.pboxLoadingCity.Location = new System.Drawing.Point(157, 78);
            this.pboxLoadingCity.Name = "pboxLoadingCity";
            this.pboxLoadingCity.Size = new System.Drawing.Size(16, 16);
            this.pboxLoadingCity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxLoadingCity.TabIndex = 16;
            this.pboxLoadingCity.TabStop = false;
            this.pboxLoadingCity.Visible = false;
            // 
            // pboxLoadingFile
            // 
            this.pboxLoadingFile.Image = global::MELNEVAN.FGDDownloader.Properties.Resources.loading;
            this.pboxLoadingFile.Location = new System.Drawing.Point(447, 78);
            this.pboxLoadingFile.Name = "pboxLoadingFile";
            this.pboxLoadingFile.Size = new System.Drawing.Size(16, 16);
            this.pboxLoadingFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxLoadingFile.TabIndex = 17;
            this.pboxLoadingFile.TabStop = false;
            this.pboxLoadingFile.Visible = false;
            // 
            // bgwFileUpdate
            // 
            this.bgwFileUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFileUpdate_DoWork);
            this.bgwFileUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFileUpdate_RunWorkerCompleted);
            // 
            // lblCity
            // 
            this.lblCity.BackColor = System.Drawing.Color.Azure;
            this.lblCity.Location = new System.Drawing.Point(193, 6);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(232, 24);
            this.lblCity.TabIndex = 18;
            this.lblCity.Text = "市区町村（複数選択可）:";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DownloadPage2500
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.pboxLoadingFile);
            this.Controls.Add(this.pboxLoadingCity);
            this.Controls.Add(this.buttonFileSelAllClear);
            this.Controls.Add(this.buttonFileSelAll);
            this.Controls.Add(this.buttonCitySelAllClear);
            this.Controls.Add(this.buttonCitySelAll);
            this.Controls.Add(this.buttonPrefSelAllClear);
            this.Controls.Add(this.buttonPrefSelAll);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.buttonFileUpdate);
            this.Controls.Add(this.listBoxFile);
            this.Controls.Add(this.buttonCityUpdate);
            this.Controls.Add(this.listBoxCity);
            this.Controls.Add(this.listBoxPref);
            this.Controls.Add(this.lblPref);
            this.Name = "DownloadPage2500";
            this.Size = new System.Drawing.Size(740, 360);
            ((System.ComponentModel.ISupportInitialize)(this.pboxLoadingCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxLoadingFile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
