namespace FGDDownloader
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrpMenuItemLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxLogin = new System.Windows.Forms.GroupBox();
            this.lblUserId = new System.Windows.Forms.Label();
            this.textBoxUserId = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.checkBoxSaveAccount = new System.Windows.Forms.CheckBox();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.tabControlPages = new System.Windows.Forms.TabControl();
            this.tabPage2500 = new System.Windows.Forms.TabPage();
            this.downloadPage2500 = new MELNEVAN.FGDDownloader.UserControls.DownloadPage2500();
            this.tabPageDem = new System.Windows.Forms.TabPage();
            this.downloadPageDem = new MELNEVAN.FGDDownloader.UserControls.DownloadPageDem();
            this.tabPageDem10 = new System.Windows.Forms.TabPage();
            this.downloadPageDem10 = new MELNEVAN.FGDDownloader.UserControls.DownloadPageDem10();
            this.tabPageGcp = new System.Windows.Forms.TabPage();
            this.downloadPageGcp = new MELNEVAN.FGDDownloader.UserControls.DownloadPageGcp();
            this.tabPageSbb = new System.Windows.Forms.TabPage();
            this.downloadPageSbb = new MELNEVAN.FGDDownloader.UserControls.DownloadPageSbb();
            this.lblSaveDir = new System.Windows.Forms.Label();
            this.textBoxSaveDir = new System.Windows.Forms.TextBox();
            this.buttonSaveDir = new System.Windows.Forms.Button();
            this.checkBoxOverwrite = new System.Windows.Forms.CheckBox();
            this.lblSelectedCount = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnDownload = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.bgwDownload = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialogSaveDir = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip.SuspendLayout();
            this.groupBoxLogin.SuspendLayout();
            this.tabControlPages.SuspendLayout();
            this.tabPage2500.SuspendLayout();
            this.tabPageDem.SuspendLayout();
            this.tabPageDem10.SuspendLayout();
            this.tabPageGcp.SuspendLayout();
            this.tabPageSbb.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(780, 24);
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrpMenuItemLogout,
            this.toolStripMenuItemExit});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Text = "ファイル(&F)";
            // 
            // toolStrpMenuItemLogout
            // 
            this.toolStrpMenuItemLogout.Name = "toolStrpMenuItemLogout";
            this.toolStrpMenuItemLogout.Text = "ログアウト(&L)";
            this.toolStrpMenuItemLogout.Click += new System.EventHandler(this.toolStrpMenuItemLogout_Click);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Text = "終了(&X)";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // groupBoxLogin
            // 
            this.groupBoxLogin.Controls.Add(this.lblUserId);
            this.groupBoxLogin.Controls.Add(this.textBoxUserId);
            this.groupBoxLogin.Controls.Add(this.lblPassword);
            this.groupBoxLogin.Controls.Add(this.textBoxPassword);
            this.groupBoxLogin.Controls.Add(this.checkBoxSaveAccount);
            this.groupBoxLogin.Controls.Add(this.buttonLogin);
            this.groupBoxLogin.Location = new System.Drawing.Point(12, 30);
            this.groupBoxLogin.Name = "groupBoxLogin";
            this.groupBoxLogin.Size = new System.Drawing.Size(756, 50);
            this.groupBoxLogin.TabIndex = 0;
            this.groupBoxLogin.TabStop = false;
            this.groupBoxLogin.Text = "ログイン";
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Location = new System.Drawing.Point(10, 22);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Text = "ユーザID:";
            // 
            // textBoxUserId
            // 
            this.textBoxUserId.Location = new System.Drawing.Point(75, 18);
            this.textBoxUserId.Name = "textBoxUserId";
            this.textBoxUserId.Size = new System.Drawing.Size(140, 19);
            this.textBoxUserId.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(230, 22);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "パスワード:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(300, 18);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(140, 19);
            this.textBoxPassword.TabIndex = 1;
            // 
            // checkBoxSaveAccount
            // 
            this.checkBoxSaveAccount.AutoSize = true;
            this.checkBoxSaveAccount.Location = new System.Drawing.Point(455, 21);
            this.checkBoxSaveAccount.Name = "checkBoxSaveAccount";
            this.checkBoxSaveAccount.TabIndex = 2;
            this.checkBoxSaveAccount.Text = "アカウントを保存";
            // 
            // buttonLogin
            // 
            this.buttonLogin.Location = new System.Drawing.Point(640, 16);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(100, 25);
            this.buttonLogin.TabIndex = 3;
            this.buttonLogin.Text = "ログイン";
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // tabControlPages
            // 
            this.tabControlPages.Controls.Add(this.tabPage2500);
            this.tabControlPages.Controls.Add(this.tabPageDem);
            this.tabControlPages.Controls.Add(this.tabPageDem10);
            this.tabControlPages.Controls.Add(this.tabPageGcp);
            this.tabControlPages.Controls.Add(this.tabPageSbb);
            this.tabControlPages.Location = new System.Drawing.Point(12, 86);
            this.tabControlPages.Name = "tabControlPages";
            this.tabControlPages.SelectedIndex = 0;
            this.tabControlPages.Size = new System.Drawing.Size(756, 392);
            this.tabControlPages.TabIndex = 1;
            // 
            // tabPage2500
            // 
            this.tabPage2500.Controls.Add(this.downloadPage2500);
            this.tabPage2500.Location = new System.Drawing.Point(4, 22);
            this.tabPage2500.Name = "tabPage2500";
            this.tabPage2500.Size = new System.Drawing.Size(748, 366);
            this.tabPage2500.TabIndex = 0;
            // 
            // downloadPage2500
            // 
            this.downloadPage2500.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downloadPage2500.Name = "downloadPage2500";
            this.downloadPage2500.TabIndex = 0;
            // 
            // tabPageDem
            // 
            this.tabPageDem.Controls.Add(this.downloadPageDem);
            this.tabPageDem.Location = new System.Drawing.Point(4, 22);
            this.tabPageDem.Name = "tabPageDem";
            this.tabPageDem.Size = new System.Drawing.Size(748, 366);
            this.tabPageDem.TabIndex = 1;
            // 
            // downloadPageDem
            // 
            this.downloadPageDem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downloadPageDem.Name = "downloadPageDem";
            this.downloadPageDem.TabIndex = 0;
            // 
            // tabPageDem10
            // 
            this.tabPageDem10.Controls.Add(this.downloadPageDem10);
            this.tabPageDem10.Location = new System.Drawing.Point(4, 22);
            this.tabPageDem10.Name = "tabPageDem10";
            this.tabPageDem10.Size = new System.Drawing.Size(748, 366);
            this.tabPageDem10.TabIndex = 2;
            // 
            // downloadPageDem10
            // 
            this.downloadPageDem10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downloadPageDem10.Name = "downloadPageDem10";
            this.downloadPageDem10.TabIndex = 0;
            // 
            // tabPageGcp
            // 
            this.tabPageGcp.Controls.Add(this.downloadPageGcp);
            this.tabPageGcp.Location = new System.Drawing.Point(4, 22);
            this.tabPageGcp.Name = "tabPageGcp";
            this.tabPageGcp.Size = new System.Drawing.Size(748, 366);
            this.tabPageGcp.TabIndex = 3;
            // 
            // downloadPageGcp
            // 
            this.downloadPageGcp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downloadPageGcp.Name = "downloadPageGcp";
            this.downloadPageGcp.TabIndex = 0;
            // 
            // tabPageSbb
            // 
            this.tabPageSbb.Controls.Add(this.downloadPageSbb);
            this.tabPageSbb.Location = new System.Drawing.Point(4, 22);
            this.tabPageSbb.Name = "tabPageSbb";
            this.tabPageSbb.Size = new System.Drawing.Size(748, 366);
            this.tabPageSbb.TabIndex = 4;
            // 
            // downloadPageSbb
            // 
            this.downloadPageSbb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downloadPageSbb.Name = "downloadPageSbb";
            this.downloadPageSbb.TabIndex = 0;
            // 
            // lblSaveDir
            // 
            this.lblSaveDir.AutoSize = true;
            this.lblSaveDir.Location = new System.Drawing.Point(12, 491);
            this.lblSaveDir.Name = "lblSaveDir";
            this.lblSaveDir.Text = "保存先:";
            // 
            // textBoxSaveDir
            // 
            this.textBoxSaveDir.Location = new System.Drawing.Point(60, 487);
            this.textBoxSaveDir.Name = "textBoxSaveDir";
            this.textBoxSaveDir.Size = new System.Drawing.Size(520, 19);
            this.textBoxSaveDir.TabIndex = 2;
            // 
            // buttonSaveDir
            // 
            this.buttonSaveDir.Location = new System.Drawing.Point(586, 485);
            this.buttonSaveDir.Name = "buttonSaveDir";
            this.buttonSaveDir.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveDir.TabIndex = 3;
            this.buttonSaveDir.Text = "参照...";
            this.buttonSaveDir.Click += new System.EventHandler(this.buttonSaveDir_Click);
            // 
            // checkBoxOverwrite
            // 
            this.checkBoxOverwrite.AutoSize = true;
            this.checkBoxOverwrite.Location = new System.Drawing.Point(670, 489);
            this.checkBoxOverwrite.Name = "checkBoxOverwrite";
            this.checkBoxOverwrite.TabIndex = 4;
            this.checkBoxOverwrite.Text = "上書きする";
            // 
            // lblSelectedCount
            // 
            this.lblSelectedCount.AutoSize = true;
            this.lblSelectedCount.Location = new System.Drawing.Point(12, 522);
            this.lblSelectedCount.Name = "lblSelectedCount";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(150, 517);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(430, 23);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(586, 515);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(90, 27);
            this.btnDownload.TabIndex = 5;
            this.btnDownload.Text = "ダウンロード";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(682, 515);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(86, 27);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "中止";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 550);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(756, 18);
            // 
            // bgwDownload
            // 
            this.bgwDownload.WorkerReportsProgress = true;
            this.bgwDownload.WorkerSupportsCancellation = true;
            this.bgwDownload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDownload_DoWork);
            this.bgwDownload.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwDownload_ProgressChanged);
            this.bgwDownload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDownload_RunWorkerCompleted);
            // 
            // folderBrowserDialogSaveDir
            // 
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 575);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.groupBoxLogin);
            this.Controls.Add(this.tabControlPages);
            this.Controls.Add(this.lblSaveDir);
            this.Controls.Add(this.textBoxSaveDir);
            this.Controls.Add(this.buttonSaveDir);
            this.Controls.Add(this.checkBoxOverwrite);
            this.Controls.Add(this.lblSelectedCount);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "基盤地図情報ダウンローダ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.tabPageSbb.ResumeLayout(false);
            this.tabPageGcp.ResumeLayout(false);
            this.tabPageDem10.ResumeLayout(false);
            this.tabPageDem.ResumeLayout(false);
            this.tabPage2500.ResumeLayout(false);
            this.tabControlPages.ResumeLayout(false);
            this.groupBoxLogin.ResumeLayout(false);
            this.groupBoxLogin.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStrpMenuItemLogout;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.GroupBox groupBoxLogin;
        private System.Windows.Forms.Label lblUserId;
        private System.Windows.Forms.TextBox textBoxUserId;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.CheckBox checkBoxSaveAccount;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.TabControl tabControlPages;
        private System.Windows.Forms.TabPage tabPage2500;
        private MELNEVAN.FGDDownloader.UserControls.DownloadPage2500 downloadPage2500;
        private System.Windows.Forms.TabPage tabPageDem;
        private MELNEVAN.FGDDownloader.UserControls.DownloadPageDem downloadPageDem;
        private System.Windows.Forms.TabPage tabPageDem10;
        private MELNEVAN.FGDDownloader.UserControls.DownloadPageDem10 downloadPageDem10;
        private System.Windows.Forms.TabPage tabPageGcp;
        private MELNEVAN.FGDDownloader.UserControls.DownloadPageGcp downloadPageGcp;
        private System.Windows.Forms.TabPage tabPageSbb;
        private MELNEVAN.FGDDownloader.UserControls.DownloadPageSbb downloadPageSbb;
        private System.Windows.Forms.Label lblSaveDir;
        private System.Windows.Forms.TextBox textBoxSaveDir;
        private System.Windows.Forms.Button buttonSaveDir;
        private System.Windows.Forms.CheckBox checkBoxOverwrite;
        private System.Windows.Forms.Label lblSelectedCount;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label lblStatus;
        private System.ComponentModel.BackgroundWorker bgwDownload;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogSaveDir;
    }
}
