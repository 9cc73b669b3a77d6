/*
 * Lets the user pick prefectures and mountain entries and load the matching downloadable files
 * into a second list without blocking the UI. InitializeLogic must run first: it creates the logic
 * object, sets the host form and fills the left list. The arrow button locks the controls and
 * hands a snapshot of the selection to a BackgroundWorker, which asks the logic for the file list.
 * The completion handler binds that list, selects every entry and unlocks the controls. The prefs
 * field carries the previous query's names from one run to the next.
 */
using System;
using System.Net;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEVAN.FGDDownloader.Utility;
using static MELNEVAN.FGDDownloader.Utility.Log;
using MELNEVAN.FGDDownloader.Logic;
using MELNEVAN.FGDDownloader.Info;
using MELNEVAN.FGDDownloader.Entity;
using MELNEVAN.FGDDownloader.Properties;
using FGDDownloader;

namespace MELNEVAN.FGDDownloader.UserControls
{
    public sealed partial class DownloadPageDem10 : UserControl , IDownloaderPage
    {
        #region 定数
        public const string NAME = "数値標高モデル10m";
        #endregion

        /// <summary>
        /// Created in InitializeLogic, so the worker and list filling depend on that call happening
        /// first.
        /// </summary>
        DownloaderDemLogic logic;
        /// <summary>
        /// Comma-joined names from the last query; null until the first background run, which is
        /// how DoWork tells whether an earlier list exists.
        /// </summary>
        string prefs;

        #region コンストラクタ
        public DownloadPageDem10()
        {
            InitializeComponent();
        }
        #endregion

        #region プロパティ
        string IDownloaderPage.Name
        {
            get { return NAME; }
        }

        /// <summary>
        /// Cast to MainForm wherever it is used, so it must be a MainForm instance.
        /// </summary>
        Control masterForm;
        public Control MasterForm
        {
            get { return masterForm; }
            set { masterForm = value; }
        }

        public ListBox ListBoxFile
        {
            get { return listBoxFile; }
        }
        #endregion


        #region IDownloaderPage メンバ

        void IDownloaderPage.InitializeLogic(Control masterForm, CookieContainer cookieContainer)
        {
            logic = new DownloaderDemLogic(cookieContainer);
            this.MasterForm = masterForm;

            List<ListBoxItemEntity> itemListPref = logic.CreateListPref();
            // Mountain entries are appended after the prefectures, and the current prefecture
            // count is passed to the logic.
            itemListPref.AddRange(logic.CreateListMountain(itemListPref.Count));
            
            listBoxPref.DataSource = itemListPref;
            // The binding is removed before clearing, because WinForms does not allow changing
            // Items while a DataSource is set.
            listBoxFile.DataSource = null;
            listBoxFile.Items.Clear();
        }

        System.Collections.IList IDownloaderPage.GetFileList()
        {
            // Returns the live selection collection, not a copy.
            return listBoxFile.SelectedItems;
        }
        #endregion


        #region イベントハンドラ
        private void buttonMeshSelAll_Click(object sender, EventArgs e)
        {
            ControlUtil.SelectAll(listBoxPref);
        }

        private void buttonMeshSelAllClear_Click(object sender, EventArgs e)
        {
            listBoxPref.SelectedItems.Clear();
        }

        private void buttonFileUpdate_Click(object sender, EventArgs e)
        {
            SetContolsEnabled(false);
            pboxLoadingArea.Visible = true;

            FileUpdateInfo fileUpdateInfo = new FileUpdateInfo();
            // The selection is copied so the worker iterates a fixed list rather than the
            // ListBox's own collection.
            fileUpdateInfo.PrefSelectedItems = new ArrayList(listBoxPref.SelectedItems);
            fileUpdateInfo.PrevFileItems = listBoxFile.Items;
         
            bgwFileUpdate.RunWorkerAsync(fileUpdateInfo);
        }

        private void buttonFileSelAll_Click(object sender, EventArgs e)
        {
            // Passes the host form's selection handler to the selection helper.
            ControlUtil.SelectAll(listBoxFile, new EventHandler(((MainForm)MasterForm).ListBoxFile_SelectedIndexChanged));
        }

        private void buttonFileSelAllClear_Click(object sender, EventArgs e)
        {
            listBoxFile.SelectedItems.Clear();
        }

        public void fileSelAllClear()
        {
            listBoxFile.SelectedItems.Clear();
        }
        #endregion

        #region メソッド
        private void SetContolsEnabled(bool enabled)
        {
            ((MainForm)MasterForm).ToolStrpMenuItemLogout.Enabled = enabled;
            ((MainForm)MasterForm).BtnDownload.Enabled = enabled;

            listBoxPref.Enabled = enabled;
            listBoxFile.Enabled = enabled;
                        
            buttonMeshSelAll.Enabled    = enabled;
            buttonFileSelAll.Enabled    = enabled;

            buttonMeshSelAllClear.Enabled   = enabled;
            buttonFileSelAllClear.Enabled   = enabled;
            
            buttonAreaUpdate.Enabled    = enabled;
        }
        #endregion

        #region バックグラウンド処理

        void bgwFileUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            FileUpdateInfo fileUpdateInfo = (FileUpdateInfo)e.Argument;
            
            // Only after a previous run: the old file count and name string go to the logic before
            // the new query.
            if (prefs != null)
            {
                logic.FileListDelete10(fileUpdateInfo.PrevFileItems.Count, prefs);
            }
            prefs = "";
            
            foreach (ListBoxItemEntity pref in fileUpdateInfo.PrefSelectedItems){
                prefs = prefs + pref.Name + ",";
            }

            // Drops the trailing comma, e.g. names A and B build "A,B," and become "A,B".
            prefs = prefs.Substring(0, prefs.Length - 1);

            e.Result = logic.CreateListFileByPref10(fileUpdateInfo.PrefSelectedItems);
        }

        void bgwFileUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw, the exception arrives here: it is logged, an alert is shown and the
            // list keeps its old contents.
            if (e.Error != null)
            {
                ErrorLog.Error(e.Error.Message, e.Error);
                MessageUtil.ShowAlertError(AppMessages.ProcessError, AppMessages.DialogCaption);
            }
            else
            {
                listBoxFile.DataSource = e.Result;
                ControlUtil.SelectAll(listBoxFile, new EventHandler(((MainForm)MasterForm).ListBoxFile_SelectedIndexChanged));
            }

            // Runs on both paths so the page is never left locked.
            SetContolsEnabled(true);
            pboxLoadingArea.Visible = false;
        }
        #endregion
    }
}
