/*
 * Lets the user pick prefectures, optionally narrow them to cities, and then build a list of files
 * to download. InitializeLogic must run first: it creates the logic object around the shared
 * cookie container and fills the prefecture list. Each arrow button copies the current selections
 * and hands them to a BackgroundWorker that calls the logic object. That worker's completion
 * handler binds the result and selects every item. While a worker runs, SetContolsEnabled(false)
 * locks this page and the master form's logout item and download button, and MasterForm is cast to
 * MainForm wherever it is used.
 */
using System;
using System.Collections;
using System.ComponentModel;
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
    public sealed partial class DownloadPageSbb : UserControl, IDownloaderPage
    {
        /// <summary>
        /// Exposed as the page name through IDownloaderPage.Name.
        /// </summary>
        public const string NAME = "街区の境界線及び代表点";

        /// <summary>
        /// Null until InitializeLogic runs, so any list-building button clicked earlier would fail.
        /// The worker handlers call it off the UI thread.
        /// </summary>
        private DownloaderSbbLogic logic;

        private Control masterForm;
        public Control MasterForm
        {
            get { return masterForm; }
            set { this.masterForm = value; }
        }

        public ListBox ListBoxFile
        {
            get { return listBoxFile; }
        }

        string IDownloaderPage.Name
        {
            get { return NAME; }
        }

        public DownloadPageSbb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the page and empties the city and file lists. DataSource is set to null before
        /// Items.Clear because WinForms does not allow changing Items while a list box is
        /// data-bound.
        /// </summary>
        void IDownloaderPage.InitializeLogic(Control masterForm, CookieContainer cookieContainer)
        {
            this.logic = new DownloaderSbbLogic(cookieContainer);

            this.MasterForm = masterForm;

            // 都道府県リスト生成
            listBoxPref.DataSource = logic.CreateListPref();

            // 市区町村リスト初期化
            listBoxCity.DataSource = null;
            listBoxCity.Items.Clear();

            // ダウンロードファイルリスト初期化
            listBoxFile.DataSource = null;
            listBoxFile.Items.Clear();
        }

        /// <summary>
        /// Returns the list box's live SelectedItems collection rather than a copy, so later
        /// selection changes show through it.
        /// </summary>
        IList IDownloaderPage.GetFileList()
        {
            return listBoxFile.SelectedItems;
        }

        #region Pref

        private void buttonPrefSelAll_Click(object sender, EventArgs e)
        {
            // 都道府県全選択
            ControlUtil.SelectAll(listBoxPref);
        }

        private void buttonPrefSelAllClear_Click(object sender, EventArgs e)
        {
            // 都道府県全解除
            listBoxPref.SelectedItems.Clear();
        }

        #endregion

        #region City

        private void buttonCityUpdate_Click(object sender, EventArgs e)
        {
            SetContolsEnabled(false);

            pboxLoadingCity.Visible = true;

            CityUpdateInfo data = new CityUpdateInfo();
            // Copies of the list boxes' selections, which the worker must not read from its own
            // thread.
            data.PrefSelectedItems = new ArrayList(listBoxPref.SelectedItems);
            data.CitySelectedItems = new ArrayList(listBoxCity.SelectedItems);

            bgwCityUpdate.RunWorkerAsync(data);
        }

        /// <summary>
        /// Unchecking also empties the city list, so the next file update lists files by prefecture
        /// instead.
        /// </summary>
        private void checkBoxCity_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCity.Checked)
            {
                buttonCityUpdate.Enabled = true;
                listBoxCity.Enabled = true;
                buttonCitySelAll.Enabled = true;
                buttonCitySelAllClear.Enabled = true;
            }
            else
            {
                buttonCityUpdate.Enabled = false;
                listBoxCity.Enabled = false;
                buttonCitySelAll.Enabled = false;
                buttonCitySelAllClear.Enabled = false;

                listBoxCity.DataSource = null;
                listBoxCity.Items.Clear();
            }
        }

        private void buttonCitySelAll_Click(object sender, EventArgs e)
        {
            ControlUtil.SelectAll(listBoxCity);
        }

        private void buttonCitySelAllClear_Click(object sender, EventArgs e)
        {
            // 市区町村全解除
            listBoxCity.SelectedItems.Clear();
        }

        #endregion

        #region File

        private void buttonFileUpdate_Click(object sender, EventArgs e)
        {
            SetContolsEnabled(false);

            pboxLoadingFile.Visible = true;

            FileUpdateInfo data = new FileUpdateInfo();
            data.PrefSelectedItems = new ArrayList(listBoxPref.SelectedItems);
            data.CitySelectedItems = new ArrayList(listBoxCity.SelectedItems);
            // Read on the UI thread here because the worker uses this flag to choose between
            // city-based and prefecture-based file listing.
            data.CityChecked = checkBoxCity.Checked;

            bgwFileUpdate.RunWorkerAsync(data);
        }

        private void buttonFileSelAll_Click(object sender, EventArgs e)
        {
            ControlUtil.SelectAll(listBoxFile, ((MainForm)MasterForm).ListBoxFile_SelectedIndexChanged);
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

        /// <summary>
        /// City controls also depend on the checkbox. For example, with enabled true and the box
        /// unchecked, listBoxCity becomes false and the three city buttons are left as they are,
        /// which is disabled as CheckedChanged set them.
        /// </summary>
        private void SetContolsEnabled(bool enabled)
        {
            ((MainForm)this.MasterForm).ToolStrpMenuItemLogout.Enabled = enabled;
            ((MainForm)this.MasterForm).BtnDownload.Enabled = enabled;

            checkBoxCity.Enabled = enabled;
            listBoxPref.Enabled = enabled;
            listBoxCity.Enabled = enabled && checkBoxCity.Checked;
            listBoxFile.Enabled = enabled;

            buttonFileUpdate.Enabled = enabled;

            buttonPrefSelAll.Enabled = enabled;
            buttonFileSelAll.Enabled = enabled;
            buttonPrefSelAllClear.Enabled = enabled;
            buttonFileSelAllClear.Enabled = enabled;

            if (checkBoxCity.Checked == true)
            {
                buttonCityUpdate.Enabled = enabled;
                buttonCitySelAll.Enabled = enabled;
                buttonCitySelAllClear.Enabled = enabled;
            }
        }

        /// <summary>
        /// Runs on a worker thread and uses only the copied prefecture selection. Any exception
        /// ends up in e.Error for the completion handler.
        /// </summary>
        private void bgwCityUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            // 引数を取得
            CityUpdateInfo data = (CityUpdateInfo)e.Argument;

            // 市区町村リスト生成
            e.Result = logic.CreateListCity(data.PrefSelectedItems);
        }

        /// <summary>
        /// Runs back on the UI thread. If there was an error, it logs it, shows an alert and keeps
        /// the previous city list. Controls are re-enabled and the spinner hidden on both paths, so
        /// the page never stays locked.
        /// </summary>
        private void bgwCityUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ErrorLog.Error(e.Error.Message, e.Error);
                MessageUtil.ShowAlertError(AppMessages.ProcessError, AppMessages.DialogCaption);
            }
            else
            {
                listBoxCity.DataSource = e.Result;
                // Every city is selected by default, so pressing the file arrow next lists files
                // for all of them.
                ControlUtil.SelectAll(listBoxCity);
            }

            SetContolsEnabled(true);
            pboxLoadingCity.Visible = false;
        }

        /// <summary>
        /// The checkbox state captured at click time decides whether files come from the selected
        /// cities or from the selected prefectures.
        /// </summary>
        private void bgwFileUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            // 引数を取得
            FileUpdateInfo data = (FileUpdateInfo)e.Argument;

            if (data.CityChecked == true)
            {
                // ダウンロードファイル（市区町村）リスト生成
                e.Result = logic.CreateListFileByCity(data.CitySelectedItems);
            }
            else
            {
                // ダウンロードファイル（都道府県）リスト生成
                e.Result = logic.CreateListFileByPref(data.PrefSelectedItems);
            }
        }

        /// <summary>
        /// Handles errors the same way as the city handler. On success it binds the files and
        /// selects them all, passing MainForm's ListBoxFile_SelectedIndexChanged handler along to
        /// SelectAll.
        /// </summary>
        private void bgwFileUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ErrorLog.Error(e.Error.Message, e.Error);
                MessageUtil.ShowAlertError(AppMessages.ProcessError, AppMessages.DialogCaption);
            }
            else
            {
                listBoxFile.DataSource = e.Result;
                ControlUtil.SelectAll(listBoxFile, ((MainForm)MasterForm).ListBoxFile_SelectedIndexChanged);
            }

            SetContolsEnabled(true);
            pboxLoadingFile.Visible = false;
        }
    }
}
