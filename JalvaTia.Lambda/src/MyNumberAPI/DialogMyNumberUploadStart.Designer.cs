namespace JalvaTia.Lambda.MyNumberAPI
{
    partial class DialogMyNumberUploadStart
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を値またはフォーム。false の場合は、</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.labelCloud1 = new System.Windows.Forms.Label();
            this.labelLocal1 = new System.Windows.Forms.Label();
            this.panelCommonCloud1 = new System.Windows.Forms.Panel();
            this.panelZeimoku = new System.Windows.Forms.Panel();
            this.panelCommonLocal = new System.Windows.Forms.Panel();
            this.panelCommonCloud2 = new System.Windows.Forms.Panel();
            this.labelCloud2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panelCommonCloud1.SuspendLayout();
            this.panelCommonLocal.SuspendLayout();
            this.panelCommonCloud2.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            appearance4.BackColor = System.Drawing.Color.RoyalBlue;
            appearance4.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.SizeInPoints = 14F;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.titleLabel.Appearance = appearance4;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(674, 38);
            this.titleLabel.TabIndex = 5;
            this.titleLabel.Text = "クラウド設定";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonOK);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 423);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(674, 55);
            this.ultraGroupBox1.TabIndex = 6;
            // 
            // buttonHelp
            // 
            appearance5.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance5;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance6.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance6;
            this.buttonHelp.Location = new System.Drawing.Point(7, 9);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 3;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonOK.Location = new System.Drawing.Point(425, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(108, 34);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCancel.Location = new System.Drawing.Point(541, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(108, 34);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            // 
            // labelCloud1
            // 
            this.labelCloud1.BackColor = System.Drawing.Color.Transparent;
            this.labelCloud1.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.labelCloud1.Location = new System.Drawing.Point(18, 6);
            this.labelCloud1.Name = "labelCloud1";
            this.labelCloud1.Size = new System.Drawing.Size(647, 67);
            this.labelCloud1.TabIndex = 12;
            this.labelCloud1.Text = "マイナンバーを魔法陣会員サイト（クラウド）に保存するにあたって、まず氏名や住所、生年月日を\r\n魔法陣会員サイトにアップロードします。";
            this.labelCloud1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLocal1
            // 
            this.labelLocal1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLocal1.BackColor = System.Drawing.Color.Transparent;
            this.labelLocal1.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.labelLocal1.Location = new System.Drawing.Point(25, 20);
            this.labelLocal1.Name = "labelLocal1";
            this.labelLocal1.Size = new System.Drawing.Size(640, 258);
            this.labelLocal1.TabIndex = 13;
            this.labelLocal1.Text = "このデータのマイナンバーの保存先を「ローカル」に変更します。\r\n\r\n※ローカルとは・・・\r\n　現在使用しているパソコンや、ローカルネットワーク上のサーバーをいいます。";
            // 
            // panelCommonCloud1
            // 
            this.panelCommonCloud1.Controls.Add(this.labelCloud1);
            this.panelCommonCloud1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCommonCloud1.Location = new System.Drawing.Point(0, 38);
            this.panelCommonCloud1.Name = "panelCommonCloud1";
            this.panelCommonCloud1.Size = new System.Drawing.Size(674, 75);
            this.panelCommonCloud1.TabIndex = 14;
            // 
            // panelZeimoku
            // 
            this.panelZeimoku.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelZeimoku.Location = new System.Drawing.Point(0, 113);
            this.panelZeimoku.Name = "panelZeimoku";
            this.panelZeimoku.Size = new System.Drawing.Size(674, 250);
            this.panelZeimoku.TabIndex = 15;
            // 
            // panelCommonLocal
            // 
            this.panelCommonLocal.Controls.Add(this.labelLocal1);
            this.panelCommonLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCommonLocal.Location = new System.Drawing.Point(0, 38);
            this.panelCommonLocal.Name = "panelCommonLocal";
            this.panelCommonLocal.Size = new System.Drawing.Size(674, 385);
            this.panelCommonLocal.TabIndex = 17;
            // 
            // panelCommonCloud2
            // 
            this.panelCommonCloud2.Controls.Add(this.labelCloud2);
            this.panelCommonCloud2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCommonCloud2.Location = new System.Drawing.Point(0, 363);
            this.panelCommonCloud2.Name = "panelCommonCloud2";
            this.panelCommonCloud2.Size = new System.Drawing.Size(674, 52);
            this.panelCommonCloud2.TabIndex = 17;
            // 
            // labelCloud2
            // 
            this.labelCloud2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCloud2.BackColor = System.Drawing.Color.Transparent;
            this.labelCloud2.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.labelCloud2.ForeColor = System.Drawing.Color.Red;
            this.labelCloud2.Location = new System.Drawing.Point(21, 4);
            this.labelCloud2.Name = "labelCloud2";
            this.labelCloud2.Size = new System.Drawing.Size(562, 43);
            this.labelCloud2.TabIndex = 8;
            this.labelCloud2.Text = "クラウドサービスをご利用いただくには、事前に魔法陣会員サイトへの登録が必要です。\r\nまた、ユーザー情報などの設定も必要です。";
            this.labelCloud2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DialogMyNumberUploadStart
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(674, 478);
            this.Controls.Add(this.panelCommonCloud2);
            this.Controls.Add(this.panelZeimoku);
            this.Controls.Add(this.panelCommonCloud1);
            this.Controls.Add(this.panelCommonLocal);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogMyNumberUploadStart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "クラウド設定";
            this.Load += new System.EventHandler(this.DialogMyNumberUploadStart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panelCommonCloud1.ResumeLayout(false);
            this.panelCommonLocal.ResumeLayout(false);
            this.panelCommonCloud2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Infragistics.Win.Misc.UltraLabel titleLabel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        protected Infragistics.Win.Misc.UltraButton buttonOK;
        protected Infragistics.Win.Misc.UltraButton buttonCancel;
        private System.Windows.Forms.Label labelCloud1;
        private System.Windows.Forms.Label labelLocal1;
        private System.Windows.Forms.Panel panelCommonCloud1;
        private System.Windows.Forms.Panel panelZeimoku;
        private System.Windows.Forms.Panel panelCommonLocal;
        private System.Windows.Forms.Panel panelCommonCloud2;
        private System.Windows.Forms.Label labelCloud2;
    }
}
