namespace MELNEVAN.FGDDownloader.UserControls
{
    partial class DownloadPageDem10
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMesh = new System.Windows.Forms.Label();
            this.listBoxPref = new System.Windows.Forms.ListBox();
            this.buttonAreaUpdate = new System.Windows.Forms.Button();
            this.listBoxFile = new System.Windows.Forms.ListBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.buttonMeshSelAll = new System.Windows.Forms.Button();
            this.buttonMeshSelAllClear = new System.Windows.Forms.Button();
            this.buttonFileSelAllClear = new System.Windows.Forms.Button();
            this.buttonFileSelAll = new System.Windows.Forms.Button();
            this.pboxLoadingArea = new System.Windows.Forms.PictureBox();
            this.bgwAreaUpdate = new System.ComponentModel.BackgroundWorker();
            this.bgwFileUpdate = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pboxLoadingArea)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMesh
            // 
            this.lblMesh.BackColor = System.Drawing.Color.Azure;
            this.lblMesh.Location = new System.Drawing.Point(3, 3);
            this.lblMesh.Name = "lblMesh";
            this.lblMesh.Size = new System.Drawing.Size(130, 24);
            this.lblMesh.TabIndex = 0;
            this.lblMesh.Text = "都道府県（複数選択可）:";
            this.lblMesh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.listBoxPref.Size = new System.Drawing.Size(264, 280);
            this.listBoxPref.TabIndex = 1;
            // 
            // buttonAreaUpdate
            // 
            this.buttonAreaUpdate.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAreaUpdate.Location = new System.Drawing.Point(273, 100);
            this.buttonAreaUpdate.MaximumSize = new System.Drawing.Size(50, 50);
            this.buttonAreaUpdate.MinimumSize = new System.Drawing.Size(50, 50);
            this.buttonAreaUpdate.Name = "buttonAreaUpdate";
            this.buttonAreaUpdate.Size = new System.Drawing.Size(50, 50);
            this.buttonAreaUpdate.TabIndex = 3;
            this.buttonAreaUpdate.Text = "→";
            this.buttonAreaUpdate.UseVisualStyleBackColor = true;
            this.buttonAreaUpdate.Click += new System.EventHandler(this.buttonFileUpdate_Click);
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
            // buttonMeshSelAll
            // 
            this.buttonMeshSelAll.Location = new System.Drawing.Point(3, 33);
            this.buttonMeshSelAll.Name = "buttonMeshSelAll";
            this.buttonMeshSelAll.Size = new System.Drawing.Size(50, 23);
            this.buttonMeshSelAll.TabIndex = 9;
            this.buttonMeshSelAll.Text = "全選択";
            this.buttonMeshSelAll.UseVisualStyleBackColor = true;
            this.buttonMeshSelAll.Click += new System.EventHandler(this.buttonMeshSelAll_Click);
            // 
            // buttonMeshSelAllClear
            // 
            this.buttonMeshSelAllClear.Location = new System.Drawing.Point(59, 33);
            this.buttonMeshSelAllClear.Name = "buttonMeshSelAllClear";
            this.buttonMeshSelAllClear.Size = new System.Drawing.Size(50, 23);
            this.buttonMeshSelAllClear.TabIndex = 10;
            this.buttonMeshSelAllClear.Text = "全解除";
            this.buttonMeshSelAllClear.UseVisualStyleBackColor = true;
            this.buttonMeshSelAllClear.Click += new System.EventHandler(this.buttonMeshSelAllClear_Click);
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
            // pboxLoadingArea
            // 
            this.pboxLoadingArea.Image = global::MELNEVAN.FGDDownloader.Properties.Resources.loading;
            this.pboxLoadingArea.Location = new System.Drawing.Point(291, 78);
            this.pboxLoadingArea.Name = "pboxLoadingArea";
            this.pboxLoadingArea.Size = new System.Drawing.Size(16, 16);
            this.pboxLoadingArea.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxLoadingArea.TabIndex = 17;
            this.pboxLoadingArea.TabStop = false;
            this.pboxLoadingArea.Visible = false;
            // 
            // bgwFileUpdate
            // 
            this.bgwFileUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFileUpdate_DoWork);
            this.bgwFileUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFileUpdate_RunWorkerCompleted);
            // 
            // DownloadPageDem10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pboxLoadingArea);
            this.Controls.Add(this.buttonFileSelAllClear);
            this.Controls.Add(this.buttonFileSelAll);
            this.Controls.Add(this.buttonMeshSelAllClear);
            this.Controls.Add(this.buttonMeshSelAll);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.listBoxFile);
            this.Controls.Add(this.buttonAreaUpdate);
            this.Controls.Add(this.listBoxPref);
            this.Controls.Add(this.lblMesh);
            this.Name = "DownloadPageDem10";
            this.Size = new System.Drawing.Size(740, 360);
            ((System.ComponentModel.ISupportInitialize)(this.pboxLoadingArea)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblMesh;
        private System.Windows.Forms.ListBox listBoxPref;
        private System.Windows.Forms.Button buttonAreaUpdate;
        private System.Windows.Forms.ListBox listBoxFile;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Button buttonMeshSelAll;
        private System.Windows.Forms.Button buttonMeshSelAllClear;
        private System.Windows.Forms.Button buttonFileSelAllClear;
        private System.Windows.Forms.Button buttonFileSelAll;
        private System.Windows.Forms.PictureBox pboxLoadingArea;
        private System.ComponentModel.BackgroundWorker bgwAreaUpdate;
        private System.ComponentModel.BackgroundWorker bgwFileUpdate;
    }
}
