namespace MELNEVAN.FGDDownloader.UserControls
{
    partial class DownloadPageSbb
    {
        /// <summary> 
        /// 必要なデバイザ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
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
            this.checkBoxCity = new System.Windows.Forms.CheckBox();
            this.buttonPrefSelAll = new System.Windows.Forms.Button();
            this.buttonPrefSelAllClear = new System.Windows.Forms.Button();
            this.buttonCitySelAllClear = new System.Windows.Forms.Button();
            this.buttonCitySelAll = new System.Windows.Forms.Button();
            this.buttonFileSelAllClear = new System.Windows.Forms.Button();
            this.buttonFileSelAll = new System.Windows.Forms.Button();
            this.pboxLoadingCity = new System.Windows.Forms.PictureBox();
            this.pboxLoadingFile = new System.Windows.Forms.PictureBox();
            this.bgwCityUpdate = new System.ComponentModel.BackgroundWorker();
            this.bgwFileUpdate = new System.ComponentModel.BackgroundWorker();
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
            // checkBoxCity
            // 
            this.checkBoxCity.BackColor = System.Drawing.Color.Azure;
            this.checkBoxCity.Checked = true;
            this.checkBoxCity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCity.Location = new System.Drawing.Point(195, 3);
            this.checkBoxCity.Name = "checkBoxCity";
            this.checkBoxCity.Size = new System.Drawing.Size(230, 24);
            this.checkBoxCity.TabIndex = 8;
            this.checkBoxCity.Text = "市区町村（複数選択可）:";
            this.checkBoxCity.UseVisualStyleBackColor = false;
            this.checkBoxCity.CheckedChanged += new System.EventHandler(this.checkBoxCity_CheckedChanged);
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
            // pboxLoadingCity
            // 
            this.pboxLoadingCity.Image = global::MELNEVAN.FGDDownloader.Properties.Resources.loading;
            this.pboxLoadingCity.Location = new System.Drawing.Point(157, 78);
            this.pboxLoadingCity.Name = "pboxLoadingCity";
            this.pboxLoadingCity.Size = new System.Drawing.Size(16, 16);
            this.pboxLoadingCity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboxLoadingCity.TabIndex = 17;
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
            this.pboxLoadingFile.TabIndex = 18;
            this.pboxLoadingFile.TabStop = false;
            this.pboxLoadingFile.Visible = false;
            // 
            // bgwCityUpdate
            // 
            this.bgwCityUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCityUpdate_DoWork);
            this.bgwCityUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCityUpdate_RunWorkerCompleted);
            // 
            // bgwFileUpdate
            // 
            this.bgwFileUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFileUpdate_DoWork);
            this.bgwFileUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFileUpdate_RunWorkerCompleted);
            // 
            // DownloadPageSbb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pboxLoadingFile);
            this.Controls.Add(this.pboxLoadingCity);
            this.Controls.Add(this.buttonFileSelAllClear);
            this.Controls.Add(this.buttonFileSelAll);
            this.Controls.Add(this.buttonCitySelAllClear);
            this.Controls.Add(this.buttonCitySelAll);
            this.Controls.Add(this.buttonPrefSelAllClear);
            this.Controls.Add(this.buttonPrefSelAll);
            this.Controls.Add(this.checkBoxCity);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.buttonFileUpdate);
            this.Controls.Add(this.listBoxFile);
            this.Controls.Add(this.buttonCityUpdate);
            this.Controls.Add(this.listBoxCity);
            this.Controls.Add(this.listBoxPref);
            this.Controls.Add(this.lblPref);
            this.Name = "DownloadPageSbb";
            this.Size = new System.Drawing.Size(740, 360);
            ((System.ComponentModel.ISupportInitialize)(this.pboxLoadingCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxLoadingFile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblPref;
        private System.Windows.Forms.ListBox listBoxPref;
        private System.Windows.Forms.ListBox listBoxCity;
        private System.Windows.Forms.Button buttonCityUpdate;
        private System.Windows.Forms.Button buttonFileUpdate;
        private System.Windows.Forms.ListBox listBoxFile;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.CheckBox checkBoxCity;
        private System.Windows.Forms.Button buttonPrefSelAll;
        private System.Windows.Forms.Button buttonPrefSelAllClear;
        private System.Windows.Forms.Button buttonCitySelAllClear;
        private System.Windows.Forms.Button buttonCitySelAll;
        private System.Windows.Forms.Button buttonFileSelAllClear;
        private System.Windows.Forms.Button buttonFileSelAll;
        private System.Windows.Forms.PictureBox pboxLoadingCity;
        private System.Windows.Forms.PictureBox pboxLoadingFile;
        private System.ComponentModel.BackgroundWorker bgwCityUpdate;
        private System.ComponentModel.BackgroundWorker bgwFileUpdate;
    }
}
