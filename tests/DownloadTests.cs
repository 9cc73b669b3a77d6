/*
 * Runs DownloaderCommonLogic.Download end to end. Each test signs in, lists Tokyo's control-point
 * files to get "name:number" entries, downloads the chosen entries into its own temporary folder
 * and compares the result with the service's source files. xUnit creates a new instance for each
 * test, so the sign-in and the folder are fresh every time, and Dispose deletes the folder with
 * all its contents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using MELNEVAN.FGDDownloader.Const;
using MELNEVAN.FGDDownloader.Info;
using MELNEVAN.FGDDownloader.Logic;
using Xunit;
using static MELNEVAN.FGDDownloader.Tests.TestService;

namespace MELNEVAN.FGDDownloader.Tests
{
    /// <summary>
    /// 選択ファイルのダウンロード(DownloaderCommonLogic.Download)
    /// </summary>
    public class DownloadTests : IDisposable
    {
        /// <summary>
        /// The GUID suffix gives each test instance its own folder, so files from one test never
        /// leak into another.
        /// </summary>
        private readonly string saveDirectory = Path.Combine(Path.GetTempPath(), "fgd-test-" + Guid.NewGuid().ToString("N"));

        private readonly DownloaderCommonLogic logic = new DownloaderCommonLogic();

        /// <summary>代替サービスのファイル一覧の"ファイル名:番号"</summary>
        private readonly List<string> entries;

        public DownloadTests()
        {
            Directory.CreateDirectory(this.saveDirectory);
            this.logic.Login(USER_ID, PASSWORD);
            this.entries = new DownloaderGcpLogic(this.logic.CookieContainer).CreateListFile(Items(DownloaderConst.LIST_PREF[12]));
        }

        public void Dispose()
        {
            Directory.Delete(this.saveDirectory, true);
        }

        private static string ServiceFile(string name)
        {
            // Goes up four folder levels from the test output folder to reach the data files the
            // service serves.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "data", "files", name);
        }

        private void Download(bool isOverwrite, params string[] selected)
        {
            FileDownloadInfo info = new FileDownloadInfo();
            info.Worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            info.IsOverwrite = isOverwrite;
            info.FileNameDic.Add("測量の基準点", new LinkedList<string>(selected));
            // Download runs on the test thread with the info wrapped in DoWorkEventArgs, so the
            // worker is never started; its progress flag is still needed because ReportProgress
            // throws without it.
            this.logic.Download(this.saveDirectory, new DoWorkEventArgs(info));
        }

        [Fact]
        public void WritesTheServicesBytesIntoTheFolder()
        {
            Download(false, this.entries.ToArray());

            foreach (string name in Names(this.entries))
            {
                Assert.Equal(File.ReadAllBytes(ServiceFile(name)), File.ReadAllBytes(Path.Combine(this.saveDirectory, name)));
            }
        }

        [Fact]
        public void PresentFileIsSkippedUnlessOverwriting()
        {
            string path = Path.Combine(this.saveDirectory, Names(this.entries)[0]);
            File.WriteAllText(path, "old");

            // With overwrite off the existing file keeps its text, and with it on the same entry
            // replaces it with the service's bytes.
            Download(false, this.entries[0]);
            Assert.Equal("old", File.ReadAllText(path));

            Download(true, this.entries[0]);
            Assert.Equal(File.ReadAllBytes(ServiceFile(Names(this.entries)[0])), File.ReadAllBytes(path));
        }

        [Fact]
        public void FileNameLeavingTheFolderStopsTheDownload()
        {
            string number = this.entries[0].Split(':')[1];
            // A valid number from the first entry keeps the request itself sound, so the
            // IOException can only come from the name that climbs out of the folder, and no file
            // may appear in the parent folder.
            Assert.Throws<IOException>(() => Download(true, "..\\outside.xml:" + number));
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "outside.xml")));
        }
    }
}
