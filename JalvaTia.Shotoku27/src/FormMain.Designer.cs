namespace JalvaTia.Shotoku27
{
    public partial class FormMain : JalvaTia.Lambda.FormMainBase
    {
        private void InitializeComponent()
        {
            JalvaTia.Lambda.DataManager dataManager1 = new JalvaTia.Lambda.DataManager();
            JalvaTia.ZendaTro.CipherDataManager cipherDataManager1 = new JalvaTia.ZendaTro.CipherDataManager();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            JalvaTia.MyNumberAPI.LinkDataManager linkDataManager1 = new JalvaTia.MyNumberAPI.LinkDataManager();
            this.ucSchemaError = new JalvaTia.SchemaCheck.UCSchemaError();
            this.messageSetting1 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting2 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting3 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting4 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting5 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting6 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting7 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting8 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting9 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting10 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting11 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting12 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting13 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting14 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting15 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting16 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting17 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting18 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting19 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting20 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting21 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting22 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting23 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting24 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting25 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting26 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting27 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting28 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting29 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting30 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting31 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting32 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting33 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting34 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting35 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting36 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting37 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting38 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageButton1 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton2 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton3 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton4 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton5 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton6 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton7 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton8 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton9 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton10 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton11 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton12 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton13 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton14 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton15 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton16 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton17 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton18 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton19 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton20 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton21 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton22 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton23 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton24 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton25 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton26 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton27 = new JalvaTia.VelsaLia.MessageButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataManager1
            // 
            dataManager1.AllCalculate = true;
            dataManager1.Ban = "";
            dataManager1.CheckSaveFileDBList = null;
            dataManager1.CheckSaveFileTreeList = null;
            cipherDataManager1.DataFile = null;
            cipherDataManager1.FilePath = "";
            cipherDataManager1.FileVersion = "";
            cipherDataManager1.IsInUse = false;
            cipherDataManager1.IsKanriTool = false;
            cipherDataManager1.IsReadOnly = false;
            cipherDataManager1.Modified = false;
            cipherDataManager1.Procuct = JalvaTia.VelsaLia.ProductType.None;
            cipherDataManager1.ReadOnlyErrorMode = JalvaTia.VelsaLia.Win32ErrorCode.NONE;
            dataManager1.CipherD = cipherDataManager1;
            dataManager1.DataFile = null;
            dataManager1.Edition = 0;
            dataManager1.ExcludeReCalcChange = false;
            dataManager1.FileEdition = "";
            dataManager1.FilePath = "";
            dataManager1.FileVersion = "";
            dataManager1.InitialShinkokuKubun = "";
            dataManager1.InvokeEvent = true;
            dataManager1.IsCautionAccessAuthority = true;
            dataManager1.IsCautionCloudPrint = true;
            dataManager1.IsCautionMynumberPreview = true;
            dataManager1.IsCautionMynumberPreview2 = true;
            dataManager1.IsCautionMynumberPrint = true;
            dataManager1.IsCautionMynumberPrint2 = true;
            dataManager1.IsCompress = true;
            dataManager1.IsExistCloudData = false;
            dataManager1.IsHenkanMode = false;
            dataManager1.IsInUse = false;
            dataManager1.IsOldEdition = false;
            dataManager1.IsReadOnly = false;
            dataManager1.IsSaveSameDirectory = JalvaTia.Lambda.CurrentDirecotryConfirmType.NotDefined;
            linkDataManager1.CustomerID = "";
            linkDataManager1.DataID = "";
            linkDataManager1.Hash = "";
            linkDataManager1.IsAccessAuthority = "";
            linkDataManager1.IsEditAuthority = "";
            linkDataManager1.IsGroupAuthority = true;
            linkDataManager1.IsLogin = false;
            linkDataManager1.Paid = "";
            linkDataManager1.Password = "";
            linkDataManager1.UserID = "";
            linkDataManager1.VerifyKey = "";
            dataManager1.LinkD = linkDataManager1;
            dataManager1.ListAuthorityErr = null;
            dataManager1.ListNotExistMynumber = null;
            dataManager1.LoadDBType = JalvaTia.Lambda.DBType.Access;
            dataManager1.MessageMan = this.messageManagerLambda;
            dataManager1.MessageManKobetu = null;
            dataManager1.ModeSettei = "0";
            dataManager1.Modified = false;
            dataManager1.myHash = null;
            dataManager1.OldTSetVersionUpType = JalvaTia.Lambda.OldTSetVersionUpType.NotExistTsetFile;
            dataManager1.Operation = JalvaTia.Lambda.FendevioOperationType.None;
            dataManager1.Product = JalvaTia.VelsaLia.ProductType.None;
            dataManager1.ProductID = null;
            dataManager1.ProgressDialog2 = null;
            dataManager1.ReadOnlyErrorMode = JalvaTia.VelsaLia.Win32ErrorCode.NONE;
            dataManager1.RecalculateFlag = false;
            dataManager1.SaveDBType = JalvaTia.Lambda.DBType.None;
            dataManager1.StorageForLoad = null;
            dataManager1.StorageForSave = null;
            dataManager1.Version = "";
            this.UCDataListRecentOpen.DataManager = dataManager1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 233);
            // 
            // messageManagerKobetu
            // 
            this.messageManagerKobetu.MessageButtons.AddRange(new JalvaTia.VelsaLia.MessageButton[] {
            this.messageButton1,
            this.messageButton2,
            this.messageButton3,
            this.messageButton4,
            this.messageButton5,
            this.messageButton6,
            this.messageButton7,
            this.messageButton8,
            this.messageButton9,
            this.messageButton10,
            this.messageButton11,
            this.messageButton12,
            this.messageButton13,
            this.messageButton14,
            this.messageButton15,
            this.messageButton16,
            this.messageButton17,
            this.messageButton18,
            this.messageButton19,
            this.messageButton20,
            this.messageButton21,
            this.messageButton22,
            this.messageButton23,
            this.messageButton24,
            this.messageButton25,
            this.messageButton26,
            this.messageButton27});
            this.messageManagerKobetu.MessageSettings.AddRange(new JalvaTia.VelsaLia.MessageSetting[] {
            this.messageSetting1,
            this.messageSetting2,
            this.messageSetting3,
            this.messageSetting4,
            this.messageSetting5,
            this.messageSetting6,
            this.messageSetting7,
            this.messageSetting8,
            this.messageSetting9,
            this.messageSetting10,
            this.messageSetting11,
            this.messageSetting12,
            this.messageSetting13,
            this.messageSetting14,
            this.messageSetting15,
            this.messageSetting16,
            this.messageSetting17,
            this.messageSetting18,
            this.messageSetting19,
            this.messageSetting20,
            this.messageSetting21,
            this.messageSetting22,
            this.messageSetting23,
            this.messageSetting24,
            this.messageSetting25,
            this.messageSetting26,
            this.messageSetting27,
            this.messageSetting28,
            this.messageSetting29,
            this.messageSetting30,
            this.messageSetting31,
            this.messageSetting32,
            this.messageSetting33,
            this.messageSetting34,
            this.messageSetting35,
            this.messageSetting36,
            this.messageSetting37,
            this.messageSetting38});
            // 
            // ultraToolTipManager1
            // 
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("帳票の追加・削除・並び替え\r\nなどを行う画面を開きます", Infragistics.Win.ToolTipImage.Default, "帳票メニューの設定", Infragistics.Win.DefaultableBoolean.Default);
            ultraToolTipInfo1.ToolTipText = "帳票の追加・削除・並び替え\r\nなどを行う画面を開きます";
            ultraToolTipInfo1.ToolTipTitle = "帳票メニューの設定";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraButtonMenuSet, ultraToolTipInfo1);
            this.ultraButtonMenuSet.Click += new System.EventHandler(this.ultraButtonMenuSet_Click);
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.TabGroupSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.ultraTabbedMdiManager1.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            this.ultraTabbedMdiManager1.TabGroupSettings.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.ultraTabbedMdiManager1.TabGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2005;
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            appearance4.BackColor = System.Drawing.Color.AliceBlue;
            appearance4.BackColor2 = System.Drawing.Color.LightBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            appearance4.FontData.BoldAsString = "True";
            this.ultraTabbedMdiManager1.TabSettings.ActiveTabAppearance = appearance4;
            this.ultraTabbedMdiManager1.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraTabbedMdiManager1.TabSettings.HotTrackTabAppearance = appearance5;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.DefaultGroupSettings.ForceSerialization = true;
            this.ultraDockManager1.DefaultPaneSettings.ForceSerialization = true;
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            appearance7.BackColor = System.Drawing.Color.White;
            this.ultraDockManager1.NavigatorSettings.ItemDescriptionAreaAppearance = appearance7;
            this.ultraDockManager1.NavigatorSettings.MdiListCaption = "帳票一覧";
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            appearance9.BackColor = System.Drawing.Color.MidnightBlue;
            appearance9.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance9.FontData.SizeInPoints = 12F;
            appearance9.ForeColor = System.Drawing.Color.White;
            this.ultraDockManager1.NavigatorSettings.SelectedItemAppearance = appearance9;
            // 
            // _FormMainBaseAutoHideControl
            // 
            this._FormMainBaseAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._FormMainBaseAutoHideControl.Size = new System.Drawing.Size(334, 846);
            // 
            // _FormMainBaseUnpinnedTabAreaTop
            // 
            this._FormMainBaseUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 202);
            this._FormMainBaseUnpinnedTabAreaTop.Size = new System.Drawing.Size(764, 0);
            // 
            // _FormMainBaseUnpinnedTabAreaBottom
            // 
            this._FormMainBaseUnpinnedTabAreaBottom.Size = new System.Drawing.Size(764, 0);
            // 
            // _FormMainBaseUnpinnedTabAreaRight
            // 
            this._FormMainBaseUnpinnedTabAreaRight.Location = new System.Drawing.Point(764, 202);
            this._FormMainBaseUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 308);
            // 
            // _FormMainBaseUnpinnedTabAreaLeft
            // 
            this._FormMainBaseUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 202);
            this._FormMainBaseUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 308);
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 202);
            this.windowDockingArea2.Size = new System.Drawing.Size(205, 308);
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Size = new System.Drawing.Size(200, 308);
            this.dockableWindow2.TabIndex = 56;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ucSchemaError);
            this.panel2.Size = new System.Drawing.Size(559, 135);
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Size = new System.Drawing.Size(559, 161);
            this.dockableWindow1.TabIndex = 57;
            // 
            // ucSchemaError
            // 
            this.ucSchemaError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSchemaError.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSchemaError.Location = new System.Drawing.Point(0, 0);
            this.ucSchemaError.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucSchemaError.MessageMan = null;
            this.ucSchemaError.Name = "ucSchemaError";
            this.ucSchemaError.Size = new System.Drawing.Size(559, 135);
            this.ucSchemaError.TabIndex = 0;
            // 
            // messageSetting1
            // 
            this.messageSetting1.AcceptButton = "SHOTOKU001Yes";
            this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
            this.messageSetting1.CancelButton = "SHOTOKU001No";
            this.messageSetting1.CheckBoxText = "";
            this.messageSetting1.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting1.ID = "SHOTOKU001";
            this.messageSetting1.MessageDetail = "";
            this.messageSetting1.MessageMain = "金融機関の入力内容はクリアされます\r\nよろしいですか？";
            this.messageSetting1.Title = "還付金融機関";
            // 
            // messageSetting2
            // 
            this.messageSetting2.AcceptButton = "SHOTOKU002Yes";
            this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
            this.messageSetting2.CancelButton = "SHOTOKU002No";
            this.messageSetting2.CheckBoxText = "";
            this.messageSetting2.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting2.ID = "SHOTOKU002";
            this.messageSetting2.MessageDetail = "";
            this.messageSetting2.MessageMain = "郵便局の入力内容はクリアされます\r\nよろしいですか？";
            this.messageSetting2.Title = "還付金融機関";
            // 
            // messageSetting3
            // 
            this.messageSetting3.AcceptButton = "SHOTOKUOK";
            this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
            this.messageSetting3.CancelButton = "";
            this.messageSetting3.CheckBoxText = "";
            this.messageSetting3.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting3.ID = "SHOTOKU003";
            this.messageSetting3.MessageDetail = "";
            this.messageSetting3.MessageMain = "基本情報の繰越損失、申告書税額計算他の\r\n予定納税額に金額が入力されています\r\n一般Aでは対応できませんのでご注意下さい";
            this.messageSetting3.Title = "確認";
            // 
            // messageSetting4
            // 
            this.messageSetting4.AcceptButton = "SHOTOKUOK";
            this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
            this.messageSetting4.CancelButton = "";
            this.messageSetting4.CheckBoxText = "";
            this.messageSetting4.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting4.ID = "SHOTOKU004";
            this.messageSetting4.MessageDetail = "";
            this.messageSetting4.MessageMain = "基本情報の申告の種類が一般Aになっています\r\n前年からの繰越損失額を本年分から差し引く場合は、\r\n一般Bを選択してください";
            this.messageSetting4.Title = "確認";
            // 
            // messageSetting5
            // 
            this.messageSetting5.AcceptButton = "SHOTOKU005Yes";
            this.messageSetting5.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting5.Button")));
            this.messageSetting5.CancelButton = "SHOTOKU005No";
            this.messageSetting5.CheckBoxText = "";
            this.messageSetting5.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting5.ID = "SHOTOKU005";
            this.messageSetting5.MessageDetail = "";
            this.messageSetting5.MessageMain = "申告書税額計算他の所得の内訳(源泉徴収税額)の\r\n入力値をクリアして、入力方法の選択を手入力から\r\n自動計算に変更します";
            this.messageSetting5.Title = "確認";
            // 
            // messageSetting6
            // 
            this.messageSetting6.AcceptButton = "SHOTOKU006Yes";
            this.messageSetting6.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting6.Button")));
            this.messageSetting6.CancelButton = "SHOTOKU006No";
            this.messageSetting6.CheckBoxText = "";
            this.messageSetting6.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting6.ID = "SHOTOKU006";
            this.messageSetting6.MessageDetail = "";
            this.messageSetting6.MessageMain = "送信票の入力内容をすべてクリアし、\r\n帳票選択の内容を読込みます";
            this.messageSetting6.Title = "内容転記の確認";
            // 
            // messageSetting7
            // 
            this.messageSetting7.AcceptButton = "SHOTOKUOK";
            this.messageSetting7.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting7.Button")));
            this.messageSetting7.CancelButton = "";
            this.messageSetting7.CheckBoxText = "";
            this.messageSetting7.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting7.ID = "SHOTOKU007";
            this.messageSetting7.MessageDetail = "";
            this.messageSetting7.MessageMain = "分離課税の所得が3種類以上あるため\r\n第五表に転記することができません\r\n処理終了後、第五表の(10)、(11)、(29)、(30)、\r\n(32)、(33)欄をご確認下さい";
            this.messageSetting7.Title = "確認";
            // 
            // messageSetting8
            // 
            this.messageSetting8.AcceptButton = "SHOTOKUOK";
            this.messageSetting8.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting8.Button")));
            this.messageSetting8.CancelButton = "";
            this.messageSetting8.CheckBoxText = "";
            this.messageSetting8.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting8.ID = "SHOTOKU008";
            this.messageSetting8.MessageDetail = "";
            this.messageSetting8.MessageMain = "地方公共団体コードがマスターファイルと\r\n一致しませんでしたので、地方公共団体\r\nコードをクリアしました。\r\n基本情報の地方公共団体コードの各欄を\r\nご確認下さい。";
            this.messageSetting8.Title = "地方公共団体コードチェック";
            // 
            // messageSetting9
            // 
            this.messageSetting9.AcceptButton = "SHOTOKUOK";
            this.messageSetting9.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting9.Button")));
            this.messageSetting9.CancelButton = "";
            this.messageSetting9.CheckBoxText = "";
            this.messageSetting9.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting9.ID = "SHOTOKU009";
            this.messageSetting9.MessageDetail = "";
            this.messageSetting9.MessageMain = "申告書－所得控除－社会保険料の明細の\r\n内容が、変更されました。\r\n社会保険料の明細欄をご確認下さい。";
            this.messageSetting9.Title = "確認";
            // 
            // messageSetting10
            // 
            this.messageSetting10.AcceptButton = "SHOTOKUOK";
            this.messageSetting10.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting10.Button")));
            this.messageSetting10.CancelButton = "";
            this.messageSetting10.CheckBoxText = "";
            this.messageSetting10.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting10.ID = "SHOTOKU010";
            this.messageSetting10.MessageDetail = "以下のデータはエラーによりデータ連動に失敗しました。\r\n\r\n　　<0>\r\n\r\n減価償却プログラムで開いているデータはデータ連動できません。\r\nいったんデータを閉じてから行ってください。";
            this.messageSetting10.MessageMain = "エラー発生によりデータ連動は失敗しました";
            this.messageSetting10.Title = "データ連動エラー";
            // 
            // messageSetting11
            // 
            this.messageSetting11.AcceptButton = "SHOTOKUOK";
            this.messageSetting11.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting11.Button")));
            this.messageSetting11.CancelButton = "";
            this.messageSetting11.CheckBoxText = "";
            this.messageSetting11.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting11.ID = "SHOTOKU011";
            this.messageSetting11.MessageDetail = "以下のデータはエラーによりデータ連動に失敗しました。\r\n\r\n　　<0>\r\n\r\n選択された減価償却データは、所得税システムの読込対象連動バージョンより\r\n新しいバージョンのデータです。\r\n所得税システムのアップデートを行い、連動をやりなおしてください。";
            this.messageSetting11.MessageMain = "エラー発生によりデータ連動は失敗しました";
            this.messageSetting11.Title = "データ連動エラー";
            // 
            // messageSetting12
            // 
            this.messageSetting12.AcceptButton = "SHOTOKUOK";
            this.messageSetting12.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting12.Button")));
            this.messageSetting12.CancelButton = "";
            this.messageSetting12.CheckBoxText = "";
            this.messageSetting12.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting12.ID = "SHOTOKU012";
            this.messageSetting12.MessageDetail = "以下のデータはエラーによりデータ連動に失敗しました。\r\n\r\n　　<0>\r\n\r\n選択された減価償却データは、所得税システムの読込対象連動バージョンより\r\n古いバージョンのデータです。\r\n最新の減価償却システムで保存しなおしてから、連動をやりなおしてください。";
            this.messageSetting12.MessageMain = "エラー発生によりデータ連動は失敗しました";
            this.messageSetting12.Title = "データ連動エラー";
            // 
            // messageSetting13
            // 
            this.messageSetting13.AcceptButton = "SHOTOKUOK";
            this.messageSetting13.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting13.Button")));
            this.messageSetting13.CancelButton = "SHOTOKUCancel";
            this.messageSetting13.CheckBoxText = "";
            this.messageSetting13.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting13.ID = "SHOTOKU013";
            this.messageSetting13.MessageDetail = "";
            this.messageSetting13.MessageMain = "データ連動処理を開始します。\r\n既に入力済みの減価償却明細データは削除されます。\r\n\r\n※減価償却明細以外のデータが削除されることはありません。\r\n\r\nよろしいですか？";
            this.messageSetting13.Title = "減価償却データ連動";
            // 
            // messageSetting14
            // 
            this.messageSetting14.AcceptButton = "SHOTOKUOK";
            this.messageSetting14.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting14.Button")));
            this.messageSetting14.CancelButton = "";
            this.messageSetting14.CheckBoxText = "";
            this.messageSetting14.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting14.ID = "SHOTOKU014";
            this.messageSetting14.MessageDetail = "";
            this.messageSetting14.MessageMain = "連動の対象となる帳票が帳票メニューに表示されていません";
            this.messageSetting14.Title = "減価償却データ連動";
            // 
            // messageSetting15
            // 
            this.messageSetting15.AcceptButton = "SHOTOKUOK";
            this.messageSetting15.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting15.Button")));
            this.messageSetting15.CancelButton = "";
            this.messageSetting15.CheckBoxText = "";
            this.messageSetting15.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting15.ID = "SHOTOKU015";
            this.messageSetting15.MessageDetail = "連動する減価償却のデータが選択されていません。\r\nデータを選択してから「次へ」を押して下さい。";
            this.messageSetting15.MessageMain = "連動するデータを選択してください";
            this.messageSetting15.Title = "減価償却データ連動";
            // 
            // messageSetting16
            // 
            this.messageSetting16.AcceptButton = "SHOTOKUOK";
            this.messageSetting16.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting16.Button")));
            this.messageSetting16.CancelButton = "";
            this.messageSetting16.CheckBoxText = "";
            this.messageSetting16.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting16.ID = "SHOTOKU016";
            this.messageSetting16.MessageDetail = resources.GetString("messageSetting16.MessageDetail");
            this.messageSetting16.MessageMain = "データ連動処理中にエラーが発生しました";
            this.messageSetting16.Title = "減価償却データ連動";
            // 
            // messageSetting17
            // 
            this.messageSetting17.AcceptButton = "SHOTOKU017Yes";
            this.messageSetting17.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting17.Button")));
            this.messageSetting17.CancelButton = "SHOTOKU005No";
            this.messageSetting17.CheckBoxText = "";
            this.messageSetting17.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting17.ID = "SHOTOKU017";
            this.messageSetting17.MessageDetail = "";
            this.messageSetting17.MessageMain = "選択の区分は、取得価額の入力は不要です。\r\n取得価額の金額をクリアします。";
            this.messageSetting17.Title = "確認";
            // 
            // messageSetting18
            // 
            this.messageSetting18.AcceptButton = "SHOTOKU018Yes";
            this.messageSetting18.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting18.Button")));
            this.messageSetting18.CancelButton = "SHOTOKU005No";
            this.messageSetting18.CheckBoxText = "";
            this.messageSetting18.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting18.ID = "SHOTOKU018";
            this.messageSetting18.MessageDetail = "";
            this.messageSetting18.MessageMain = "区分は必ず選択して下さい。\r\n価額の金額をクリアします。";
            this.messageSetting18.Title = "確認";
            // 
            // messageSetting19
            // 
            this.messageSetting19.AcceptButton = "SHOTOKU005Yes";
            this.messageSetting19.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting19.Button")));
            this.messageSetting19.CancelButton = "SHOTOKU005No";
            this.messageSetting19.CheckBoxText = "";
            this.messageSetting19.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting19.ID = "SHOTOKU019";
            this.messageSetting19.MessageDetail = "";
            this.messageSetting19.MessageMain = "事業専従者に関する事項の入力値をクリアして、\r\n入力方法の選択を手入力から自動計算に変更します。";
            this.messageSetting19.Title = "確認";
            // 
            // messageSetting20
            // 
            this.messageSetting20.AcceptButton = "SHOTOKU020Yes";
            this.messageSetting20.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting20.Button")));
            this.messageSetting20.CancelButton = "SHOTOKU020No";
            this.messageSetting20.CheckBoxText = "";
            this.messageSetting20.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting20.ID = "SHOTOKU020";
            this.messageSetting20.MessageDetail = "出力先のフォルダに同じ名前のファイルが存在します。\r\n\r\nファイル名：<0>\r\nパス名：<1>";
            this.messageSetting20.MessageMain = "このフォルダには既に\"<0>\"ファイルが存在します\r\n上書きしますか？";
            this.messageSetting20.Title = "上書確認";
            // 
            // messageSetting21
            // 
            this.messageSetting21.AcceptButton = "SHOTOKUOK";
            this.messageSetting21.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting21.Button")));
            this.messageSetting21.CancelButton = "";
            this.messageSetting21.CheckBoxText = "";
            this.messageSetting21.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting21.ID = "SHOTOKU021";
            this.messageSetting21.MessageDetail = "テキストファイルの出力が完了しました。\r\n\r\nファイル名：<0>\r\nパス名：<1>";
            this.messageSetting21.MessageMain = "CSVファイルの出力が完了しました";
            this.messageSetting21.Title = "ファイルの出力";
            // 
            // messageSetting22
            // 
            this.messageSetting22.AcceptButton = "SHOTOKUOK";
            this.messageSetting22.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting22.Button")));
            this.messageSetting22.CancelButton = "";
            this.messageSetting22.CheckBoxText = "";
            this.messageSetting22.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting22.ID = "SHOTOKU022";
            this.messageSetting22.MessageDetail = "<0>ファイルの出力時にエラーが発生しました。\r\nパソコンが不安定になっている可能性もありますので、いったんパソコンを再起動して、再度魔法陣を起動しなおしてください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting22.MessageMain = "<0>ファイルの出力時にエラーが発生しました\r\n<0>ファイルの出力ができませんでした";
            this.messageSetting22.Title = "<0>ファイルの出力エラー";
            // 
            // messageSetting23
            // 
            this.messageSetting23.AcceptButton = "SHOTOKUOK";
            this.messageSetting23.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting23.Button")));
            this.messageSetting23.CancelButton = "";
            this.messageSetting23.CheckBoxText = "";
            this.messageSetting23.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting23.ID = "SHOTOKU023";
            this.messageSetting23.MessageDetail = "<0>ファイルの出力場所にデータを書き込むアクセス権限があるか\r\nライトプロテクトされていないか\r\nディスクの準備ができているか\r\n\r\n確認してください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting23.MessageMain = "<0>ファイルの出力時にエラーが発生しました\r\n<0>ファイルの出力ができませんでした";
            this.messageSetting23.Title = "<0>ファイルの出力エラー";
            // 
            // messageSetting24
            // 
            this.messageSetting24.AcceptButton = "SHOTOKUOK";
            this.messageSetting24.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting24.Button")));
            this.messageSetting24.CancelButton = "";
            this.messageSetting24.CheckBoxText = "";
            this.messageSetting24.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting24.ID = "SHOTOKU024";
            this.messageSetting24.MessageDetail = "データ保存場所がネットワーク上の他のパソコンにある場合、ネットワークの接続、そのパソコンの準備ができているか\r\n\r\n確認してください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting24.MessageMain = "<0>ファイルの出力時にエラーが発生しました\r\n<0>ファイルの出力ができませんでした";
            this.messageSetting24.Title = "<0>ファイルの出力エラー";
            // 
            // messageSetting25
            // 
            this.messageSetting25.AcceptButton = "SHOTOKUOK";
            this.messageSetting25.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting25.Button")));
            this.messageSetting25.CancelButton = "";
            this.messageSetting25.CheckBoxText = "";
            this.messageSetting25.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting25.ID = "SHOTOKU025";
            this.messageSetting25.MessageDetail = "<0>ファイルの出力場所の空き容量が十分あるか確認してください。\r\n空き容量を確保した後、再度データ保存してください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting25.MessageMain = "<0>ファイルの出力時にエラーが発生しました\r\n<0>ファイルの出力ができませんでした";
            this.messageSetting25.Title = "<0>ファイルの出力エラー";
            // 
            // messageSetting26
            // 
            this.messageSetting26.AcceptButton = "SHOTOKUOK";
            this.messageSetting26.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting26.Button")));
            this.messageSetting26.CancelButton = "";
            this.messageSetting26.CheckBoxText = "";
            this.messageSetting26.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting26.ID = "SHOTOKU026";
            this.messageSetting26.MessageDetail = "<0>ファイルの出力時にエラーが発生しました。\r\n確認後、再度<0>ファイルの出力を実行してください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting26.MessageMain = "<0>ファイルの出力時にエラーが発生しました\r\n<0>ファイルの出力ができませんでした";
            this.messageSetting26.Title = "<0>ファイルの出力エラー";
            // 
            // messageSetting27
            // 
            this.messageSetting27.AcceptButton = "SHOTOKUOK";
            this.messageSetting27.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting27.Button")));
            this.messageSetting27.CancelButton = "";
            this.messageSetting27.CheckBoxText = "";
            this.messageSetting27.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting27.ID = "SHOTOKU027";
            this.messageSetting27.MessageDetail = "<2>。\r\n再度ファイルを指定しなおしてください。";
            this.messageSetting27.MessageMain = "指定されたファイルを読み込みできません\r\nファイル名：<1>";
            this.messageSetting27.Title = "<0>ファイルの読込エラー";
            // 
            // messageSetting28
            // 
            this.messageSetting28.AcceptButton = "SHOTOKUOK";
            this.messageSetting28.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting28.Button")));
            this.messageSetting28.CancelButton = "";
            this.messageSetting28.CheckBoxText = "";
            this.messageSetting28.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting28.ID = "SHOTOKU028";
            this.messageSetting28.MessageDetail = "指定されたファイルはインポートできません。\r\n<2>";
            this.messageSetting28.MessageMain = "指定されたファイルはインポートできません\r\nファイルパス名：<1>";
            this.messageSetting28.Title = "<0>ファイルの読込エラー";
            // 
            // messageSetting29
            // 
            this.messageSetting29.AcceptButton = "SHOTOKUOK";
            this.messageSetting29.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting29.Button")));
            this.messageSetting29.CancelButton = "";
            this.messageSetting29.CheckBoxText = "";
            this.messageSetting29.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting29.ID = "SHOTOKU029";
            this.messageSetting29.MessageDetail = "ファイルの読込時にエラーが発生しました。\r\n確認後、再度ファイルを指定しなおしてください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting29.MessageMain = "ファイルの読込時にエラーが発生しました\r\nファイルの読込ができませんでした";
            this.messageSetting29.Title = "<0>ファイルの読込エラー";
            // 
            // messageSetting30
            // 
            this.messageSetting30.AcceptButton = "SHOTOKU030Yes";
            this.messageSetting30.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting30.Button")));
            this.messageSetting30.CancelButton = "SHOTOKU030No";
            this.messageSetting30.CheckBoxText = "";
            this.messageSetting30.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting30.ID = "SHOTOKU030";
            this.messageSetting30.MessageDetail = resources.GetString("messageSetting30.MessageDetail");
            this.messageSetting30.MessageMain = "読込中にエラーが発生しました（※詳細参照）\r\n読込処理を続行しますか？";
            this.messageSetting30.Title = "ファイルの読込エラー";
            // 
            // messageSetting31
            // 
            this.messageSetting31.AcceptButton = "SHOTOKUOK";
            this.messageSetting31.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting31.Button")));
            this.messageSetting31.CancelButton = "";
            this.messageSetting31.CheckBoxText = "";
            this.messageSetting31.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting31.ID = "SHOTOKU031";
            this.messageSetting31.MessageDetail = "<0>ファイルの読込が完了しました。\r\nファイル名：<1>\r\nパス名：<2>";
            this.messageSetting31.MessageMain = "<0>ファイルの読込が完了しました";
            this.messageSetting31.Title = "ファイルの読込";
            // 
            // messageSetting32
            // 
            this.messageSetting32.AcceptButton = "SHOTOKU032Yes";
            this.messageSetting32.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting32.Button")));
            this.messageSetting32.CancelButton = "";
            this.messageSetting32.CheckBoxText = "";
            this.messageSetting32.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting32.ID = "SHOTOKU032";
            this.messageSetting32.MessageDetail = "下の方々の氏名を意図せず変更した場合には、その変更操作を一括でキャンセル出来ます。\r\n「はい」・・・一括で、変更前の氏名に戻します。\r\n「いいえ」・・・個別に変更操作の処理をキャンセルするかどうかの確認作業に進みます。\r\n\r\n対象者一覧\r\n<0>\r\n以上";
            this.messageSetting32.MessageMain = "マイナンバー入力画面で個人番号が入力されている次の方々の氏名が変更されました\r\n一括で変更をキャンセルしますか？\r\n（　）内の氏名は変更前の内容です。";
            this.messageSetting32.Title = "確認";
            // 
            // messageSetting33
            // 
            this.messageSetting33.AcceptButton = "SHOTOKU033Yes";
            this.messageSetting33.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting33.Button")));
            this.messageSetting33.CancelButton = "";
            this.messageSetting33.CheckBoxText = "";
            this.messageSetting33.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting33.ID = "SHOTOKU033";
            this.messageSetting33.MessageDetail = "氏名を意図せず変更した場合には、その変更操作をキャンセル出来ます。\r\n「はい」・・・変更前の氏名に戻します。\r\n「いいえ」・・・変更処理を完了します。\r\n　　　　　　　　次に入力済みの個人番号の引継確認作業に進みます。";
            this.messageSetting33.MessageMain = "マイナンバー入力画面で個人番号が入力されている次の方の氏名が変更されました\r\n変更をキャンセルしますか？\r\n（　）内の氏名は変更前の入力内容です\r\n\r\n対象者\r\n<0>";
            this.messageSetting33.Title = "確認";
            // 
            // messageSetting34
            // 
            this.messageSetting34.AcceptButton = "SHOTOKUOK";
            this.messageSetting34.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting34.Button")));
            this.messageSetting34.CancelButton = "";
            this.messageSetting34.CheckBoxText = "";
            this.messageSetting34.IconType = JalvaTia.VelsaLia.MessageIconType.Warning;
            this.messageSetting34.ID = "SHOTOKU034";
            this.messageSetting34.MessageDetail = "";
            this.messageSetting34.MessageMain = "マイナンバー入力画面で個人番号が入力済みの方の氏名が変更（削除）されました\r\n内容の確認が必要です";
            this.messageSetting34.Title = "確認";
            // 
            // messageSetting35
            // 
            this.messageSetting35.AcceptButton = "SHOTOKU035Yes";
            this.messageSetting35.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting35.Button")));
            this.messageSetting35.CancelButton = "";
            this.messageSetting35.CheckBoxText = "";
            this.messageSetting35.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting35.ID = "SHOTOKU035";
            this.messageSetting35.MessageDetail = resources.GetString("messageSetting35.MessageDetail");
            this.messageSetting35.MessageMain = "マイナンバー入力画面で個人番号が入力されている次の方の氏名が変更されました\r\n入力済みの個人番号を引き継ぎますか？\r\n（　）内の氏名は変更前の入力内容です\r\n\r\n対象者\r\n<0>";
            this.messageSetting35.Title = "確認";
            // 
            // messageSetting36
            // 
            this.messageSetting36.AcceptButton = "SHOTOKU036Yes";
            this.messageSetting36.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting36.Button")));
            this.messageSetting36.CancelButton = "";
            this.messageSetting36.CheckBoxText = "";
            this.messageSetting36.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting36.ID = "SHOTOKU036";
            this.messageSetting36.MessageDetail = "下の方々の氏名を意図せず削除した場合には、\r\nその削除操作を一括でキャンセル出来ます。\r\n「はい」・・・一括で、削除前の氏名に戻します。\r\n「いいえ」・・・個別に削除操作の処理をキャンセルするかどうかの確認作業に進みます。\r\n\r\n対象者一覧\r\n<0>\r\n以上";
            this.messageSetting36.MessageMain = "マイナンバー入力画面で個人番号が入力されている次の方々の氏名が変更されました\r\n一括で変更をキャンセルしますか？\r\n（　）内の氏名は削除前の入力内容です";
            this.messageSetting36.Title = "確認";
            // 
            // messageSetting37
            // 
            this.messageSetting37.AcceptButton = "SHOTOKU037Yes";
            this.messageSetting37.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting37.Button")));
            this.messageSetting37.CancelButton = "";
            this.messageSetting37.CheckBoxText = "";
            this.messageSetting37.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting37.ID = "SHOTOKU037";
            this.messageSetting37.MessageDetail = "氏名を意図せず削除した場合には、その削除操作をキャンセル出来ます。\r\n「はい」・・・削除前の氏名に戻します。\r\n「いいえ」・・・削除処理を完了します。";
            this.messageSetting37.MessageMain = "マイナンバー入力画面で個人番号が入力されている次の方の氏名が変更されました\r\n変更をキャンセルしますか？\r\n（　）内の氏名は削除前の入力内容です\r\n\r\n対象者\r\n<0>";
            this.messageSetting37.Title = "確認";
            // 
            // messageSetting38
            // 
            this.messageSetting38.AcceptButton = "SHOTOKUOK";
            this.messageSetting38.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting38.Button")));
            this.messageSetting38.CancelButton = "";
            this.messageSetting38.CheckBoxText = "";
            this.messageSetting38.IconType = JalvaTia.VelsaLia.MessageIconType.Error;
            this.messageSetting38.ID = "SHOTOKU000";
            this.messageSetting38.MessageDetail = "<1>";
            this.messageSetting38.MessageMain = "<0>";
            this.messageSetting38.Title = "エラー";
            // 
            // messageButton1
            // 
            this.messageButton1.Enable = false;
            this.messageButton1.ID = "SHOTOKUOK";
            this.messageButton1.Text = "&OK";
            this.messageButton1.Tooltip = "";
            // 
            // messageButton2
            // 
            this.messageButton2.Enable = false;
            this.messageButton2.ID = "HOJINHelp";
            this.messageButton2.Text = "ヘルプ(&H)";
            this.messageButton2.Tooltip = "ヘルプを表示します";
            // 
            // messageButton3
            // 
            this.messageButton3.Enable = false;
            this.messageButton3.ID = "SHOTOKU001Yes";
            this.messageButton3.Text = "はい(&Y)";
            this.messageButton3.Tooltip = "金融機関の入力内容をクリアします";
            // 
            // messageButton4
            // 
            this.messageButton4.Enable = false;
            this.messageButton4.ID = "SHOTOKU001No";
            this.messageButton4.Text = "いいえ(&N)";
            this.messageButton4.Tooltip = "還付金融機関を「金融機関」に戻します";
            // 
            // messageButton5
            // 
            this.messageButton5.Enable = false;
            this.messageButton5.ID = "SHOTOKU002Yes";
            this.messageButton5.Text = "はい(&Y)";
            this.messageButton5.Tooltip = "郵便局の入力内容をクリアします";
            // 
            // messageButton6
            // 
            this.messageButton6.Enable = false;
            this.messageButton6.ID = "SHOTOKU002No";
            this.messageButton6.Text = "いいえ(&N)";
            this.messageButton6.Tooltip = "還付金融機関を「郵便局」に戻します";
            // 
            // messageButton7
            // 
            this.messageButton7.Enable = false;
            this.messageButton7.ID = "SHOTOKU005Yes";
            this.messageButton7.Text = "はい(&Y)";
            this.messageButton7.Tooltip = "入力値をクリアして、自動計算に変更します";
            // 
            // messageButton8
            // 
            this.messageButton8.Enable = false;
            this.messageButton8.ID = "SHOTOKU005No";
            this.messageButton8.Text = "いいえ(&N)";
            this.messageButton8.Tooltip = "変更しません";
            // 
            // messageButton9
            // 
            this.messageButton9.Enable = false;
            this.messageButton9.ID = "SHOTOKU006Yes";
            this.messageButton9.Text = "はい(&Y)";
            this.messageButton9.Tooltip = "送信表の入力内容をすべてクリアし、\r\n帳票選択の内容を読込みます";
            // 
            // messageButton10
            // 
            this.messageButton10.Enable = false;
            this.messageButton10.ID = "SHOTOKU006No";
            this.messageButton10.Text = "いいえ(&N)";
            this.messageButton10.Tooltip = "内容転記を中断します";
            // 
            // messageButton11
            // 
            this.messageButton11.Enable = false;
            this.messageButton11.ID = "SHOTOKUCancel";
            this.messageButton11.Text = "キャンセル";
            this.messageButton11.Tooltip = "";
            // 
            // messageButton12
            // 
            this.messageButton12.Enable = false;
            this.messageButton12.ID = "SHOTOKU017Yes";
            this.messageButton12.Text = "はい(&Y)";
            this.messageButton12.Tooltip = "取得価額の金額をクリアして、自動計算に変更します";
            // 
            // messageButton13
            // 
            this.messageButton13.Enable = false;
            this.messageButton13.ID = "SHOTOKU018Yes";
            this.messageButton13.Text = "はい(&Y)";
            this.messageButton13.Tooltip = "価額の金額をクリアします";
            // 
            // messageButton14
            // 
            this.messageButton14.Enable = false;
            this.messageButton14.ID = "SHOTOKU020No";
            this.messageButton14.Text = "いいえ(&N)";
            this.messageButton14.Tooltip = "";
            // 
            // messageButton15
            // 
            this.messageButton15.Enable = false;
            this.messageButton15.ID = "SHOTOKU020Yes";
            this.messageButton15.Text = "はい(&Y)";
            this.messageButton15.Tooltip = "";
            // 
            // messageButton16
            // 
            this.messageButton16.Enable = false;
            this.messageButton16.ID = "SHOTOKU030No";
            this.messageButton16.Text = "いいえ(&N)";
            this.messageButton16.Tooltip = "";
            // 
            // messageButton17
            // 
            this.messageButton17.Enable = false;
            this.messageButton17.ID = "SHOTOKU030Yes";
            this.messageButton17.Text = "はい(&Y)";
            this.messageButton17.Tooltip = "";
            // 
            // messageButton18
            // 
            this.messageButton18.Enable = false;
            this.messageButton18.ID = "SHOTOKU032No";
            this.messageButton18.Text = "いいえ(&N)";
            this.messageButton18.Tooltip = "";
            // 
            // messageButton19
            // 
            this.messageButton19.Enable = false;
            this.messageButton19.ID = "SHOTOKU032Yes";
            this.messageButton19.Text = "はい(&Y)";
            this.messageButton19.Tooltip = "";
            // 
            // messageButton20
            // 
            this.messageButton20.Enable = false;
            this.messageButton20.ID = "SHOTOKU033No";
            this.messageButton20.Text = "いいえ(&N)";
            this.messageButton20.Tooltip = "";
            // 
            // messageButton21
            // 
            this.messageButton21.Enable = false;
            this.messageButton21.ID = "SHOTOKU033Yes";
            this.messageButton21.Text = "はい(&Y)";
            this.messageButton21.Tooltip = "";
            // 
            // messageButton22
            // 
            this.messageButton22.Enable = false;
            this.messageButton22.ID = "SHOTOKU035No";
            this.messageButton22.Text = "いいえ(&N)";
            this.messageButton22.Tooltip = "";
            // 
            // messageButton23
            // 
            this.messageButton23.Enable = false;
            this.messageButton23.ID = "SHOTOKU035Yes";
            this.messageButton23.Text = "はい(&Y)";
            this.messageButton23.Tooltip = "";
            // 
            // messageButton24
            // 
            this.messageButton24.Enable = false;
            this.messageButton24.ID = "SHOTOKU036No";
            this.messageButton24.Text = "いいえ(&N)";
            this.messageButton24.Tooltip = "";
            // 
            // messageButton25
            // 
            this.messageButton25.Enable = false;
            this.messageButton25.ID = "SHOTOKU036Yes";
            this.messageButton25.Text = "はい(&Y)";
            this.messageButton25.Tooltip = "";
            // 
            // messageButton26
            // 
            this.messageButton26.Enable = false;
            this.messageButton26.ID = "SHOTOKU037No";
            this.messageButton26.Text = "いいえ(&N)";
            this.messageButton26.Tooltip = "";
            // 
            // messageButton27
            // 
            this.messageButton27.Enable = false;
            this.messageButton27.ID = "SHOTOKU037Yes";
            this.messageButton27.Text = "はい(&Y)";
            this.messageButton27.Tooltip = "";
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Margin = new System.Windows.Forms.Padding(36, 24, 36, 24);
            this.Name = "FormMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.FormMain_MdiChildActivate);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaRight, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaLeft, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaBottom, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaTop, 0);
            this.Controls.SetChildIndex(this.windowDockingArea2, 0);
            this.Controls.SetChildIndex(this.UCDataListRecentOpen, 0);
            this.Controls.SetChildIndex(this._FormMainBaseAutoHideControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
