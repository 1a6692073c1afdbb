namespace JalvaTia.Lambda.Obmelor
{
    partial class FormDownload
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDownload));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("No", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("説明");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("備考");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("進行状況");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("新バージョン");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ダウンロード結果");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ファイル名");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("説明");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("備考");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("進行状況");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("新バージョン");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ダウンロード結果");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ファイル名");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraProgressBarIndi = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.labelMessageDetail = new System.Windows.Forms.Label();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonRetry = new Infragistics.Win.Misc.UltraButton();
            this.ultraProgressBarTotal = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelMessageMain = new System.Windows.Forms.Label();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.messageManager1 = new JalvaTia.VelsaLia.MessageManager(this.components);
            this.messageButton3 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton4 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton5 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton6 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton7 = new JalvaTia.VelsaLia.MessageButton();
            this.messageSetting2 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting3 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting4 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting1 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageButton1 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton2 = new JalvaTia.VelsaLia.MessageButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraProgressBarIndi
            // 
            this.ultraProgressBarIndi.Location = new System.Drawing.Point(366, 158);
            this.ultraProgressBarIndi.Name = "ultraProgressBarIndi";
            this.ultraProgressBarIndi.Size = new System.Drawing.Size(358, 20);
            this.ultraProgressBarIndi.Step = 1;
            this.ultraProgressBarIndi.TabIndex = 3;
            this.ultraProgressBarIndi.Text = "[Formatted]";
            // 
            // labelMessageDetail
            // 
            this.labelMessageDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMessageDetail.Location = new System.Drawing.Point(58, 68);
            this.labelMessageDetail.Name = "labelMessageDetail";
            this.labelMessageDetail.Size = new System.Drawing.Size(681, 93);
            this.labelMessageDetail.TabIndex = 1;
            this.labelMessageDetail.Text = "インターネットに接続できているにもかかわらずこのメッセージが出る場合は、ウィルスチェックソフト、\r\nファイアウォールソフト等によって接続がブロックされていると思われます。\r\n魔法陣がインターネットに接続できるようにそれらのソフトの設定を変更してください。\r\nなお設定方法に関してはお使いのソフトウェアメーカーに問い合わせしてください。\r\n";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(647, 14);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Visible = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonRetry
            // 
            this.buttonRetry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRetry.Location = new System.Drawing.Point(536, 14);
            this.buttonRetry.Name = "buttonRetry";
            this.buttonRetry.Size = new System.Drawing.Size(105, 30);
            this.buttonRetry.TabIndex = 2;
            this.buttonRetry.Text = "再試行(&R)";
            this.buttonRetry.Visible = false;
            this.buttonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
            // 
            // ultraProgressBarTotal
            // 
            this.ultraProgressBarTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraProgressBarTotal.Location = new System.Drawing.Point(45, 7);
            this.ultraProgressBarTotal.Name = "ultraProgressBarTotal";
            this.ultraProgressBarTotal.Size = new System.Drawing.Size(679, 20);
            this.ultraProgressBarTotal.Step = 1;
            this.ultraProgressBarTotal.TabIndex = 3;
            this.ultraProgressBarTotal.Text = "[Formatted]";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonCancel);
            this.ultraGroupBox7.Controls.Add(this.buttonRetry);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 493);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(764, 50);
            this.ultraGroupBox7.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelMessageMain);
            this.panel1.Controls.Add(this.ultraProgressBarTotal);
            this.panel1.Controls.Add(this.labelMessageDetail);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 321);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(764, 172);
            this.panel1.TabIndex = 10;
            // 
            // labelMessageMain
            // 
            this.labelMessageMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMessageMain.AutoSize = true;
            this.labelMessageMain.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMessageMain.Location = new System.Drawing.Point(28, 40);
            this.labelMessageMain.Name = "labelMessageMain";
            this.labelMessageMain.Size = new System.Drawing.Size(565, 23);
            this.labelMessageMain.TabIndex = 4;
            this.labelMessageMain.Text = "サーバーに接続できなかったため、最新バージョンの情報を取得できませんでした";
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.DarkRed;
            appearance1.BackColor2 = System.Drawing.Color.Maroon;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.SizeInPoints = 16F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(764, 40);
            this.ultraLabel1.TabIndex = 12;
            this.ultraLabel1.Text = "魔法陣\u3000Update";
            this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // messageManager1
            // 
            this.messageManager1.IsDetailMessageDisp = true;
            this.messageManager1.MessageButtons.AddRange(new JalvaTia.VelsaLia.MessageButton[] {
            this.messageButton3,
            this.messageButton4,
            this.messageButton5,
            this.messageButton6,
            this.messageButton7});
            this.messageManager1.MessageSettings.AddRange(new JalvaTia.VelsaLia.MessageSetting[] {
            this.messageSetting2,
            this.messageSetting3,
            this.messageSetting4});
            // 
            // messageButton3
            // 
            this.messageButton3.ID = "VM01OK";
            this.messageButton3.Text = "&OK";
            this.messageButton3.Tooltip = "魔法陣の最新情報を取得します";
            // 
            // messageButton4
            // 
            this.messageButton4.ID = "VM01Cancel";
            this.messageButton4.Text = "キャンセル";
            this.messageButton4.Tooltip = "魔法陣の最新情報は取得せずこのまま起動します";
            // 
            // messageButton5
            // 
            this.messageButton5.ID = "VM00OK";
            this.messageButton5.Text = "&OK";
            this.messageButton5.Tooltip = "";
            // 
            // messageButton6
            // 
            this.messageButton6.ID = "VM03Yes";
            this.messageButton6.Text = "はい(&Y)";
            this.messageButton6.Tooltip = "アップデートをキャンセルして魔法陣を起動します";
            // 
            // messageButton7
            // 
            this.messageButton7.ID = "VM03No";
            this.messageButton7.Text = "いいえ(&N)";
            this.messageButton7.Tooltip = "前の画面に戻ります";
            // 
            // messageSetting2
            // 
            this.messageSetting2.AcceptButton = "VM01OK";
            this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
            this.messageSetting2.CancelButton = "VM01Cancel";
            this.messageSetting2.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting2.ID = "VM01";
            this.messageSetting2.MessageDetail = resources.GetString("messageSetting2.MessageDetail");
            this.messageSetting2.MessageMain = "魔法陣の最新情報を取得します\r\nインターネットに接続した状態で[OK]を押してください";
            this.messageSetting2.Title = "バージョンチェックの確認";
            // 
            // messageSetting3
            // 
            this.messageSetting3.AcceptButton = "VM00OK";
            this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
            this.messageSetting3.CancelButton = "";
            this.messageSetting3.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting3.ID = "VM02";
            this.messageSetting3.MessageDetail = "ご使用のプロキシサーバーはユーザー認証が必要です。\r\n\r\n[オプション]－[設定]で設定画面を開いて「起動」ページでプロキシ認証用のユーザー名・パスワードを入力してください。";
            this.messageSetting3.MessageMain = "ユーザー認証に失敗しました\r\n設定画面でユーザー名・パスワードの入力を確認してください";
            this.messageSetting3.Title = "認証エラー";
            // 
            // messageSetting4
            // 
            this.messageSetting4.AcceptButton = "";
            this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
            this.messageSetting4.CancelButton = "VM03No";
            this.messageSetting4.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting4.ID = "VM03";
            this.messageSetting4.MessageDetail = "「閉じる」ボタンを押すとアップデートをキャンセルして、魔法陣を起動します。\r\nアップデートを行う場合は「いいえ」を押して前画面に戻り「アップデート」のボタンを押してください。\r\nこのままアップデートをキャンセルして魔法陣を起動するには「はい」を押してください。";
            this.messageSetting4.MessageMain = "まだアップデートは完了していません\r\n本当にアップデートをキャンセルしますか？";
            this.messageSetting4.Title = "アップデートキャンセルの確認";
            // 
            // messageSetting1
            // 
            this.messageSetting1.AcceptButton = "M01OK";
            this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
            this.messageSetting1.CancelButton = "M01Cancel";
            this.messageSetting1.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting1.ID = "VM01";
            this.messageSetting1.MessageDetail = "";
            this.messageSetting1.MessageMain = "バージョンの更新情報を確認します\r\n";
            this.messageSetting1.Title = "バージョンチェックの確認";
            // 
            // messageButton1
            // 
            this.messageButton1.ID = "M01OK";
            this.messageButton1.Text = "&OK";
            this.messageButton1.Tooltip = "バージョンの更新情報を確認します";
            // 
            // messageButton2
            // 
            this.messageButton2.ID = "M01Cancel";
            this.messageButton2.Text = "キャンセル";
            this.messageButton2.Tooltip = "バージョンの更新情報を確認せずに魔法陣を起動します";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.ultraDataSource2;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance2;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.EditorControl = this.ultraProgressBarIndi;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            appearance3.TextHAlignAsString = "Center";
            ultraGridBand1.Header.Appearance = appearance3;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Center";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance14.BackColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 40);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(764, 281);
            this.ultraGrid1.TabIndex = 13;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // ultraDataSource2
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(int);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // ultraToolTipManager1
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.PowderBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraToolTipManager1.Appearance = appearance16;
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.InitialDelay = 300;
            appearance17.FontData.SizeInPoints = 12F;
            this.ultraToolTipManager1.ToolTipTitleAppearance = appearance17;
            // 
            // FormDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox7);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraProgressBarIndi);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(630, 470);
            this.Name = "FormDownload";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "バージョンチェック";
            this.Load += new System.EventHandler(this.FormDownload_Load);
            this.ResizeEnd += new System.EventHandler(this.FormDownload_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelMessageDetail;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonRetry;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBarTotal;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBarIndi;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private JalvaTia.VelsaLia.MessageManager messageManager1;
        private JalvaTia.VelsaLia.MessageSetting messageSetting1;
        private JalvaTia.VelsaLia.MessageButton messageButton1;
        private JalvaTia.VelsaLia.MessageButton messageButton2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.Label labelMessageMain;
        private JalvaTia.VelsaLia.MessageButton messageButton3;
        private JalvaTia.VelsaLia.MessageButton messageButton4;
        private JalvaTia.VelsaLia.MessageButton messageButton5;
        private JalvaTia.VelsaLia.MessageButton messageButton6;
        private JalvaTia.VelsaLia.MessageButton messageButton7;
        private JalvaTia.VelsaLia.MessageSetting messageSetting2;
        private JalvaTia.VelsaLia.MessageSetting messageSetting3;
        private JalvaTia.VelsaLia.MessageSetting messageSetting4;
    }
}
