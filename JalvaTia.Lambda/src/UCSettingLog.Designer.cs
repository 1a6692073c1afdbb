namespace JalvaTia.Lambda
{
    partial class UCSettingLog
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraGroupBoxMyNumberLogDirectory = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonLogSearch = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMyNumberLogDirectory)).BeginInit();
            this.ultraGroupBoxMyNumberLogDirectory.SuspendLayout();
            this.SuspendLayout();
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "フォルダを選択してください。";
            // 
            // ultraGroupBoxMyNumberLogDirectory
            // 
            this.ultraGroupBoxMyNumberLogDirectory.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance24.AlphaLevel = ((short)(1));
            this.ultraGroupBoxMyNumberLogDirectory.ContentAreaAppearance = appearance24;
            this.ultraGroupBoxMyNumberLogDirectory.Controls.Add(this.buttonLogSearch);
            this.ultraGroupBoxMyNumberLogDirectory.Dock = System.Windows.Forms.DockStyle.Top;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance25.BackColor2 = System.Drawing.Color.LightBlue;
            appearance25.FontData.BoldAsString = "True";
            appearance25.FontData.SizeInPoints = 11F;
            appearance25.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBoxMyNumberLogDirectory.HeaderAppearance = appearance25;
            this.ultraGroupBoxMyNumberLogDirectory.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxMyNumberLogDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBoxMyNumberLogDirectory.Name = "ultraGroupBoxMyNumberLogDirectory";
            this.ultraGroupBoxMyNumberLogDirectory.Size = new System.Drawing.Size(566, 177);
            this.ultraGroupBoxMyNumberLogDirectory.TabIndex = 0;
            this.ultraGroupBoxMyNumberLogDirectory.Text = "操作ログ";
            this.ultraGroupBoxMyNumberLogDirectory.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // buttonLogSearch
            // 
            this.buttonLogSearch.Location = new System.Drawing.Point(27, 57);
            this.buttonLogSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonLogSearch.Name = "buttonLogSearch";
            this.buttonLogSearch.Size = new System.Drawing.Size(142, 30);
            this.buttonLogSearch.TabIndex = 2;
            this.buttonLogSearch.Text = "操作ログ検索(&S)";
            this.buttonLogSearch.Click += new System.EventHandler(this.buttonLogSearch_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(27, 114);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(142, 30);
            this.ultraButton1.TabIndex = 3;
            this.ultraButton1.Text = "操作ログ削除(&D)";
            // 
            // UCSettingLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ultraGroupBoxMyNumberLogDirectory);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "UCSettingLog";
            this.Size = new System.Drawing.Size(566, 611);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMyNumberLogDirectory)).EndInit();
            this.ultraGroupBoxMyNumberLogDirectory.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxMyNumberLogDirectory;
        private Infragistics.Win.Misc.UltraButton buttonLogSearch;
        private Infragistics.Win.Misc.UltraButton ultraButton1;



    }
}
