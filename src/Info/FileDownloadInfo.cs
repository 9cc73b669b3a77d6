/*
 * Carries one download job to the logic that runs it: the files chosen on each page, keyed by page
 * name, the BackgroundWorker that runs the job, and whether existing files are replaced.
 * FileNameDic has no setter, so callers fill the one dictionary in place instead of swapping it.
 * Set Worker before calling ReportProgress, which forwards straight to it.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace MELNEVAN.FGDDownloader.Info
{
    /// <summary>
    /// ファイルダウンロード情報
    /// </summary>
    public class FileDownloadInfo
    {
        /// <summary>
        /// ページ名ごとの選択ファイル(LinkedList&lt;string&gt;)
        /// </summary>
        private Dictionary<string, ICollection<string>> fileNameDic = new Dictionary<string, ICollection<string>>();

        /// <summary>
        /// ダウンロードを実行するBackgroundWorker
        /// </summary>
        private BackgroundWorker worker;

        /// <summary>
        /// 上書き有無
        /// </summary>
        private bool isOverwrite;

        /// <summary>
        /// ページ名ごとの選択ファイルプロパティ
        /// </summary>
        public Dictionary<string, ICollection<string>> FileNameDic
        {
            get { return this.fileNameDic; }
        }

        /// <summary>
        /// BackgroundWorkerプロパティ
        /// </summary>
        public BackgroundWorker Worker
        {
            get { return this.worker; }
            set { this.worker = value; }
        }

        /// <summary>
        /// 上書き有無プロパティ
        /// </summary>
        public bool IsOverwrite
        {
            get { return this.isOverwrite; }
            set { this.isOverwrite = value; }
        }

        /// <summary>
        /// 1ファイルのダウンロード開始をBackgroundWorkerに通知します。
        /// </summary>
        /// <param name="count">処理済みファイル数</param>
        /// <param name="fileName">ファイル名</param>
        public void ReportProgress(int count, string fileName)
        {
            // BackgroundWorker.ReportProgress throws InvalidOperationException unless
            // WorkerReportsProgress is true, so the worker must be built with that flag on.
            this.worker.ReportProgress(count, fileName);
        }
    }
}
