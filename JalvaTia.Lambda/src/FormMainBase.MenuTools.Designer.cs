using Infragistics.Win.UltraWinToolbars;
namespace JalvaTia.Lambda
{
	public partial class FormMainBase
	{
		#region UltraWinToolbarsManager
		private void InitializeComponentPart3()
		{
			Infragistics.Win.Appearance appearance;
			// ファイルメニュー
			PopupMenuTool fileMenu = new PopupMenuTool("ファイル");
			ButtonTool fileNew = new ButtonTool("新規作成");
			ButtonTool fileOpen = new ButtonTool("開く");
			ButtonTool fileSave = new ButtonTool("保存");
			ButtonTool fileSaveAs = new ButtonTool("別名で保存する");
			ButtonTool fileCloseData = new ButtonTool("データを閉じる");
			PopupMenuTool fileDataManager = new PopupMenuTool("データ管理");
			PopupMenuTool fileCarryOver = new PopupMenuTool("データ繰越");
			ButtonTool fileCarryOverB = new ButtonTool("データ繰越B");
			ButtonTool fileConvert = new ButtonTool("データ変換");
			PopupMenuTool fileScheduledData = new PopupMenuTool("予定申告データ作成");
			ButtonTool fileScheduledDataB = new ButtonTool("予定申告データ作成B");
			ButtonTool fileAmendedData = new ButtonTool("修正申告データ作成");
			ButtonTool fileTextOutput = new ButtonTool("テキストファイルの出力");
			ButtonTool fileDepreciationLink = new ButtonTool("減価償却データ連動");
			PopupMenuTool fileTextIO = new PopupMenuTool("テキストファイルの読込・出力");
			PopupMenuTool fileNextYear = new PopupMenuTool("翌年度準備処理");
			PopupMenuTool filePrint = new PopupMenuTool("印刷");
			ButtonTool fileAddressPrint = new ButtonTool("あて名印刷(減価)");
			ButtonTool filePrintPreview = new ButtonTool("印刷プレビュー");
			ButtonTool fileTaxAccountantMaster = new ButtonTool("税理士情報マスター");
			PopupControlContainerTool fileRecentData = new PopupControlContainerTool("最近開いたデータ");
			ButtonTool fileQuit = new ButtonTool("終了");
			ButtonTool openTool = new ButtonTool("開く");
			ButtonTool newTool = new ButtonTool("新規作成");
			ButtonTool saveTool = new ButtonTool("保存");
			ButtonTool amendedDataTool = new ButtonTool("修正申告データ作成");
			ButtonTool printPreviewTool = new ButtonTool("印刷プレビュー");
			ButtonTool quitTool = new ButtonTool("終了");
			// データ管理
			PopupMenuTool dataManagerTool = new PopupMenuTool("データ管理");
			ButtonTool dataManagerBackup = new ButtonTool("バックアップ");
			ButtonTool dataManagerRestore = new ButtonTool("リストア");
			ButtonTool dataManagerDelete = new ButtonTool("削除");
			ButtonTool dataManagerStatus = new ButtonTool("ステータス変更");
			ButtonTool dataManagerBulkChange = new ButtonTool("税理士基本情報一括変更");
			ButtonTool backupTool = new ButtonTool("バックアップ");
			ButtonTool restoreTool = new ButtonTool("リストア");
			ButtonTool deleteTool = new ButtonTool("削除");
			ButtonTool changeStatusTool = new ButtonTool("ステータス変更");
			ButtonTool blankPrintTool = new ButtonTool("白紙印刷");
			ButtonTool ocrPrintTool = new ButtonTool("OCR印刷");
			ButtonTool addressPrintTool = new ButtonTool("あて名印刷");
			// 印刷
			PopupMenuTool printTool = new PopupMenuTool("印刷");
			ButtonTool printBlank = new ButtonTool("白紙印刷");
			ButtonTool printOcr = new ButtonTool("OCR印刷");
			ButtonTool printAddress = new ButtonTool("あて名印刷");
			ButtonTool printReturn = new ButtonTool("申告書印刷");
			PopupMenuTool printBlueReturn = new PopupMenuTool("青色決算書印刷");
			ButtonTool printIncomeBreakdown = new ButtonTool("収支内訳書印刷");
			ButtonTool printHousingLoan = new ButtonTool("住宅借入金計算書印刷");
			ButtonTool printInheritance = new ButtonTool("OCR印刷（相続税）");
			ButtonTool printGift = new ButtonTool("OCR印刷（贈与税）");
			ButtonTool printEstateDivision = new ButtonTool("遺産分割協議書印刷");
			ButtonTool printForeignAssetsSummary = new ButtonTool("国外財産調書合計表印刷");
			ButtonTool printAssetsDebtsSummary = new ButtonTool("財産債務調書合計表印刷");
			// 編集メニュー
			PopupMenuTool editMenu = new PopupMenuTool("編集");
			ButtonTool editCut = new ButtonTool("切り取り");
			ButtonTool editCopy = new ButtonTool("コピー");
			ButtonTool editPaste = new ButtonTool("貼り付け");
			PopupMenuTool editRow = new PopupMenuTool("行の編集");
			PopupMenuTool editColumn = new PopupMenuTool("列の編集");
			StateButtonTool editOverwrite = new StateButtonTool("上書き", "");
			ButtonTool editItems = new ButtonTool("項目の編集");
			ButtonTool editUsefulLife = new ButtonTool("耐用年数表の編集");
			PopupMenuTool editMData = new PopupMenuTool("Mデータ処理");
			PopupMenuTool editMSelect = new PopupMenuTool("Mデータ選択");
			// オプションメニュー
			PopupMenuTool optionMenu = new PopupMenuTool("オプション");
			ButtonTool optionModeSelect = new ButtonTool("処理選択");
			ButtonTool optionSubtotal = new ButtonTool("小計の設定");
			ButtonTool optionPrintSettings = new ButtonTool("印字設定");
			ButtonTool optionReportNames = new ButtonTool("帳票名の編集");
			StateButtonTool optionNameList = new StateButtonTool("氏名一覧", "");
			ButtonTool optionTransferFile = new ButtonTool("納付書伝送ファイル作成");
			ButtonTool optionRecalc = new ButtonTool("再計算(減価)");
			ButtonTool optionMemo = new ButtonTool("メモ");
			ButtonTool optionSettings = new ButtonTool("設定");
			// ウィンドウメニュー
			PopupMenuTool windowMenu = new PopupMenuTool("ウィンドウ");
			StateButtonTool windowTabView = new StateButtonTool("タブ表示", "OptionSet1");
			ButtonTool windowClose = new ButtonTool("閉じる");
			ButtonTool windowCloseAll = new ButtonTool("すべて閉じる");
			MdiWindowListTool windowList = new MdiWindowListTool("ウィンドウリスト");
			// ヘルプメニュー
			PopupMenuTool helpMenu = new PopupMenuTool("ヘルプ");
			ButtonTool helpContents = new ButtonTool("目次");
			PopupMenuTool helpHomePage = new PopupMenuTool("魔法陣ホームページ");
			ButtonTool helpUpdate = new ButtonTool("Update");
			ButtonTool helpVersion = new ButtonTool("バージョン情報");
			// 列の編集
			PopupMenuTool columnEditTool = new PopupMenuTool("列の編集");
			ButtonTool columnInsert = new ButtonTool("列の挿入");
			ButtonTool columnDelete = new ButtonTool("列の削除");
			ButtonTool columnCopy = new ButtonTool("列のコピー");
			ButtonTool columnPaste = new ButtonTool("列の貼付け");
			ButtonTool columnLeft = new ButtonTool("左へ移動");
			ButtonTool columnRight = new ButtonTool("右へ移動");
			// 行の編集
			PopupMenuTool rowEditTool = new PopupMenuTool("行の編集");
			ButtonTool rowInsert = new ButtonTool("行の挿入");
			ButtonTool rowDelete = new ButtonTool("行の削除");
			ButtonTool rowCopy = new ButtonTool("行のコピー");
			ButtonTool rowPaste = new ButtonTool("行の貼付け");
			ButtonTool rowUp = new ButtonTool("上へ移動");
			ButtonTool rowDown = new ButtonTool("下へ移動");
			// 魔法陣ホームページ
			PopupMenuTool homePageTool = new PopupMenuTool("魔法陣ホームページ");
			ButtonTool homePageTop = new ButtonTool("トップページ");
			ButtonTool homePageQA = new ButtonTool("QA");
			ButtonTool cutTool = new ButtonTool("切り取り");
			ButtonTool copyTool = new ButtonTool("コピー");
			ButtonTool pasteTool = new ButtonTool("貼り付け");
			ButtonTool rowInsertTool = new ButtonTool("行の挿入");
			ButtonTool rowDeleteTool = new ButtonTool("行の削除");
			ButtonTool rowCopyTool = new ButtonTool("行のコピー");
			ButtonTool columnInsertTool = new ButtonTool("列の挿入");
			ButtonTool columnDeleteTool = new ButtonTool("列の削除");
			ButtonTool columnCopyTool = new ButtonTool("列のコピー");
			ButtonTool transferFileTool = new ButtonTool("納付書伝送ファイル作成");
			ButtonTool settingsTool = new ButtonTool("設定");
			ButtonTool topPageTool = new ButtonTool("トップページ");
			ButtonTool qaTool = new ButtonTool("QA");
			ButtonTool contentsTool = new ButtonTool("目次");
			ButtonTool versionTool = new ButtonTool("バージョン情報");
			ButtonTool reportMenuSettingsTool = new ButtonTool("帳票メニューの設定");
			StateButtonTool tabViewTool = new StateButtonTool("タブ表示", "OptionSet1");
			// 法人情報ツールバー
			LabelTool corporationNameLabel = new LabelTool("法人名");
			LabelTool corporationNoLabel = new LabelTool("法人No");
			LabelTool divisionLabel = new LabelTool("区分");
			LabelTool fiscalYearLabel = new LabelTool("事業年度");
			StateButtonTool overwriteTool = new StateButtonTool("上書き", "");
			ButtonTool rowUpTool = new ButtonTool("上へ移動");
			ButtonTool rowDownTool = new ButtonTool("下へ移動");
			ButtonTool columnRightTool = new ButtonTool("右へ移動");
			ButtonTool columnLeftTool = new ButtonTool("左へ移動");
			ButtonTool passwordTool = new ButtonTool("パスワードの設定");
			ButtonTool modeSelectTool = new ButtonTool("処理選択");
			MdiWindowListTool windowListTool = new MdiWindowListTool("ウィンドウリスト");
			ButtonTool closeTool = new ButtonTool("閉じる");
			ButtonTool itemEditTool = new ButtonTool("項目の編集");
			// データ繰越
			ButtonTool carryOverOldTool = new ButtonTool("データ繰越Old");
			ButtonTool carryOverNewTool = new ButtonTool("データ繰越New");
			PopupMenuTool carryOverTool = new PopupMenuTool("データ繰越");
			ButtonTool carryOverOld = new ButtonTool("データ繰越Old");
			ButtonTool carryOverNew = new ButtonTool("データ繰越New");
			// デバッグメニュー
			PopupMenuTool debugMenu = new PopupMenuTool("デバッグ");
			StateButtonTool debugNoCompression = new StateButtonTool("非圧縮", "");
			ButtonTool debugLog = new ButtonTool("ログ");
			ButtonTool debugSystemInfo = new ButtonTool("SystemInfo");
			ButtonTool debugMessageTest = new ButtonTool("MessageTest");
			ButtonTool debugScreen = new ButtonTool("デバッグ画面");
			ComboBoxTool debugAppStylist = new ComboBoxTool("AppStylist");
			ButtonTool debugRowDataMonitor = new ButtonTool("RowDataMonitor");
			StateButtonTool debugCarryOverMode = new StateButtonTool("繰越変換モード", "");
			ButtonTool debugCreateDb = new ButtonTool("ＤＢデータ作成");
			ButtonTool debugDataWatcher = new ButtonTool("データウォッチャー");
			PopupMenuTool debugIncomeTax = new PopupMenuTool("所得税デバッグ画面");
			StateButtonTool debugFieldNumbers = new StateButtonTool("フィールド番号表示", "");
			ButtonTool debugDepreciationImport = new ButtonTool("減価償却データインポート");
			ButtonTool debugAccountingLink = new ButtonTool("会計データ連動");
			PopupMenuTool debugCorporateTax = new PopupMenuTool("法人税デバッグ画面");
			ButtonTool debugMyNumberRelink = new ButtonTool("マイナンバー再紐付");
			StateButtonTool noCompressionTool = new StateButtonTool("非圧縮", "");
			ButtonTool rowPasteTool = new ButtonTool("行の貼付け");
			ButtonTool columnPasteTool = new ButtonTool("列の貼付け");
			PopupControlContainerTool recentDataTool = new PopupControlContainerTool("最近開いたデータ");
			ButtonTool logTool = new ButtonTool("ログ");
			ButtonTool systemInfoTool = new ButtonTool("SystemInfo");
			ButtonTool messageTestTool = new ButtonTool("MessageTest");
			ButtonTool debugScreenTool = new ButtonTool("デバッグ画面");
			ComboBoxTool appStylistTool = new ComboBoxTool("AppStylist");
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
			ButtonTool rowDataMonitorTool = new ButtonTool("RowDataMonitor");
			LabelTool readOnlyModeLabel = new LabelTool("読み取り専用モード");
			ButtonTool dataConvertTool = new ButtonTool("データ変換");
			// テキストファイルの読込・出力
			PopupMenuTool textIOTool = new PopupMenuTool("テキストファイルの読込・出力");
			ButtonTool textIORead = new ButtonTool("読込");
			PopupMenuTool textIORead2 = new PopupMenuTool("読込2");
			ButtonTool textIOWrite = new ButtonTool("出力");
			ButtonTool textReadTool = new ButtonTool("読込");
			ButtonTool textWriteTool = new ButtonTool("出力");
			StateButtonTool carryOverModeTool = new StateButtonTool("繰越変換モード", "");
			ButtonTool reportNameEditTool = new ButtonTool("帳票名の編集");
			ButtonTool printSettingsTool = new ButtonTool("印字設定");
			ButtonTool subtotalTool = new ButtonTool("小計の設定");
			ButtonTool closeAllTool = new ButtonTool("すべて閉じる");
			// 予定申告データ作成
			PopupMenuTool scheduledDataTool = new PopupMenuTool("予定申告データ作成");
			ButtonTool scheduledDataOld = new ButtonTool("予定申告データ作成old");
			ButtonTool scheduledDataNew = new ButtonTool("予定申告データ作成New");
			ButtonTool scheduledDataOldTool = new ButtonTool("予定申告データ作成old");
			ButtonTool scheduledDataNewTool = new ButtonTool("予定申告データ作成New");
			ButtonTool saveAsTool = new ButtonTool("別名で保存する");
			ButtonTool dbPrevTool = new ButtonTool("DBPrev");
			ButtonTool dbNextTool = new ButtonTool("DBNext");
			LabelTool dbPageNoLabel = new LabelTool("DBPageNo");
			ButtonTool createDbTool = new ButtonTool("ＤＢデータ作成");
			ButtonTool recalcTool = new ButtonTool("再計算");
			ButtonTool dataWatcherTool = new ButtonTool("データウォッチャー");
			ButtonTool updateTool = new ButtonTool("Update");
			// 所得税デバッグ画面
			PopupMenuTool incomeTaxDebugTool = new PopupMenuTool("所得税デバッグ画面");
			ButtonTool incomeTaxBlueGeneral = new ButtonTool("青色決算書_一般_三頁(KOA213)");
			ButtonTool incomeTaxBlueFarming = new ButtonTool("青色決算書_農業_三頁(KOA243)");
			ButtonTool incomeTaxBlueRealEstate = new ButtonTool("青色決算書_不動産_三頁(KOA223)");
			ButtonTool incomeTaxBreakdownGeneral = new ButtonTool("収支内訳書_一般_二頁(KOA112)");
			ButtonTool incomeTaxBreakdownFarming = new ButtonTool("収支内訳書_農業_二頁(KOA122)");
			ButtonTool incomeTaxBreakdownRealEstate = new ButtonTool("収支内訳書_不動産_二頁(KOA132)");
			ButtonTool incomeTaxLossOffset = new ButtonTool("損益通算のワークシート(KODE01)");
			ButtonTool incomeTaxLossCarryForward = new ButtonTool("繰越損失控除(KODE02)");
			ButtonTool incomeTaxIncomeBreakdown = new ButtonTool("所得の内訳書(KODE03)");
			ButtonTool incomeTaxTable2 = new ButtonTool("第二表(KODE04)");
			ButtonTool incomeTaxTable3 = new ButtonTool("第三表(KODE05)");
			ButtonTool incomeTaxFamilyEmployee = new ButtonTool("事業専従者(KODE06)");
			ButtonTool incomeTaxTransmittal = new ButtonTool("送信票(KODE07)");
			ButtonTool incomeTaxAmendedData = new ButtonTool("修正申告データ作成(KODE08)");
			ButtonTool incomeTaxResidentTax = new ButtonTool("住民税(KODE09)");
			ButtonTool incomeTaxETaxNumber = new ButtonTool("E_tax用特殊番号(KODE91)");
			ButtonTool incomeTaxComparison = new ButtonTool("所得税申告税額等比較表(KOF030)");
			ButtonTool incomeTaxForeignAssets = new ButtonTool("国外財産調書(HSZ901)");
			ButtonTool incomeTaxForeignAssetsSummary = new ButtonTool("国外財産調書合計表(HSZ900)");
			ButtonTool incomeTaxAssetsDebts = new ButtonTool("財産債務調書(HSZ911)");
			ButtonTool incomeTaxAssetsDebtsSummary = new ButtonTool("財産債務調書合計表(HSZ910)");
			ButtonTool blueGeneralTool = new ButtonTool("青色決算書_一般_三頁(KOA213)");
			ButtonTool blueFarmingTool = new ButtonTool("青色決算書_農業_三頁(KOA243)");
			ButtonTool blueRealEstateTool = new ButtonTool("青色決算書_不動産_三頁(KOA223)");
			ButtonTool breakdownGeneralTool = new ButtonTool("収支内訳書_一般_二頁(KOA112)");
			ButtonTool breakdownFarmingTool = new ButtonTool("収支内訳書_農業_二頁(KOA122)");
			ButtonTool breakdownRealEstateTool = new ButtonTool("収支内訳書_不動産_二頁(KOA132)");
			ButtonTool lossOffsetTool = new ButtonTool("損益通算のワークシート(KODE01)");
			ButtonTool lossCarryForwardTool = new ButtonTool("繰越損失控除(KODE02)");
			ButtonTool incomeBreakdownTool = new ButtonTool("所得の内訳書(KODE03)");
			ButtonTool table2Tool = new ButtonTool("第二表(KODE04)");
			ButtonTool table3Tool = new ButtonTool("第三表(KODE05)");
			// 翌年度準備処理
			PopupMenuTool nextYearTool = new PopupMenuTool("翌年度準備処理");
			ButtonTool nextYearCreate = new ButtonTool("準備データ作成");
			ButtonTool nextYearInput = new ButtonTool("準備入力");
			ButtonTool nextYearCreateTool = new ButtonTool("準備データ作成");
			ButtonTool nextYearInputTool = new ButtonTool("準備入力");
			LabelTool returnTypeLabel = new LabelTool("申告の種類");
			LabelTool blueWhiteLabel = new LabelTool("青白区分");
			ButtonTool familyEmployeeTool = new ButtonTool("事業専従者(KODE06)");
			LabelTool nextYearLabel = new LabelTool("翌年度準備");
			ButtonTool transmittalTool = new ButtonTool("送信票(KODE07)");
			ButtonTool returnPrintTool = new ButtonTool("申告書印刷");
			ButtonTool incomeBreakdownPrintTool = new ButtonTool("収支内訳書印刷");
			ButtonTool housingLoanPrintTool = new ButtonTool("住宅借入金計算書印刷");
			// 青色決算書印刷
			PopupMenuTool bluePrintTool = new PopupMenuTool("青色決算書印刷");
			ButtonTool bluePrintA3 = new ButtonTool("A3印刷");
			ButtonTool bluePrintA4 = new ButtonTool("A4印刷");
			ButtonTool bluePrintA3Tool = new ButtonTool("A3印刷");
			ButtonTool bluePrintA4Tool = new ButtonTool("A4印刷");
			StateButtonTool fieldNumbersTool = new StateButtonTool("フィールド番号表示", "");
			ButtonTool eTaxNumberTool = new ButtonTool("E_tax用特殊番号(KODE91)");
			ButtonTool carryOverBTool = new ButtonTool("データ繰越B");
			ButtonTool textOutputTool = new ButtonTool("テキストファイルの出力");
			ButtonTool scheduledDataBTool = new ButtonTool("予定申告データ作成B");
			ButtonTool depreciationImportTool = new ButtonTool("減価償却データインポート");
			StateButtonTool nameListTool = new StateButtonTool("氏名一覧", "");
			ButtonTool amendedDataDebugTool = new ButtonTool("修正申告データ作成(KODE08)");
			ButtonTool usefulLifeEditTool = new ButtonTool("耐用年数表の編集");
			ButtonTool depreciationRecalcTool = new ButtonTool("再計算(減価)");
			ButtonTool depreciationAddressPrintTool = new ButtonTool("あて名印刷(減価)");
			ButtonTool depreciationLinkTool = new ButtonTool("減価償却データ連動");
			ButtonTool bulkChangeTool = new ButtonTool("税理士基本情報一括変更");
			ButtonTool taxAccountantMasterTool = new ButtonTool("税理士情報マスター");
			ButtonTool residentTaxTool = new ButtonTool("住民税(KODE09)");
			ButtonTool closeDataTool = new ButtonTool("データを閉じる");
			ButtonTool memoTool = new ButtonTool("メモ");
			// Tデータ
			ButtonTool tImportTool = new ButtonTool("Tデータ受入");
			ButtonTool tTextOutputTool = new ButtonTool("Tテキスト出力");
			ButtonTool tFirstTool = new ButtonTool("T最初");
			ButtonTool tPreviousTool = new ButtonTool("T前へ");
			ButtonTool tNextTool = new ButtonTool("T次へ");
			ButtonTool tLastTool = new ButtonTool("T最後");
			ButtonTool tDataListTool = new ButtonTool("Tデータ一覧");
			// Mデータ
			PopupMenuTool mDataTool = new PopupMenuTool("Mデータ処理");
			ButtonTool mDataImport = new ButtonTool("Mデータ受入");
			ButtonTool mDataTextOutput = new ButtonTool("Mテキスト出力");
			PopupMenuTool mSelectTool = new PopupMenuTool("Mデータ選択");
			ButtonTool mSelectList = new ButtonTool("Mデータ一覧");
			ButtonTool mSelectFirst = new ButtonTool("M最初");
			ButtonTool mSelectPrevious = new ButtonTool("M前へ");
			ButtonTool mSelectNext = new ButtonTool("M次へ");
			ButtonTool mSelectLast = new ButtonTool("M最後");
			ButtonTool mImportTool = new ButtonTool("Mデータ受入");
			ButtonTool mTextOutputTool = new ButtonTool("Mテキスト出力");
			ButtonTool mFirstTool = new ButtonTool("M最初");
			ButtonTool mPreviousTool = new ButtonTool("M前へ");
			ButtonTool mNextTool = new ButtonTool("M次へ");
			ButtonTool mLastTool = new ButtonTool("M最後");
			ButtonTool mDataListTool = new ButtonTool("Mデータ一覧");
			ButtonTool comparisonTool = new ButtonTool("所得税申告税額等比較表(KOF030)");
			ButtonTool inheritanceOcrTool = new ButtonTool("OCR印刷（相続税）");
			ButtonTool giftOcrTool = new ButtonTool("OCR印刷（贈与税）");
			ButtonTool estateDivisionTool = new ButtonTool("遺産分割協議書印刷");
			ButtonTool foreignAssetsSummaryDebugTool = new ButtonTool("国外財産調書合計表(HSZ900)");
			ButtonTool foreignAssetsResultTool = new ButtonTool("国外財産調書合計表_印刷結果(KODE10)");
			// 読込
			PopupMenuTool read2Tool = new PopupMenuTool("読込2");
			ButtonTool read2Municipality = new ButtonTool("市町村情報");
			ButtonTool read2Employee = new ButtonTool("社員情報");
			ButtonTool read2Recipient = new ButtonTool("受給者(報酬料金等)情報");
			ButtonTool read2Salary = new ButtonTool("給与データ");
			ButtonTool read2Bonus = new ButtonTool("賞与データ");
			ButtonTool municipalityTool = new ButtonTool("市町村情報");
			ButtonTool employeeTool = new ButtonTool("社員情報");
			ButtonTool recipientTool = new ButtonTool("受給者(報酬料金等)情報");
			ButtonTool salaryTool = new ButtonTool("給与データ");
			ButtonTool bonusTool = new ButtonTool("賞与データ");
			ButtonTool foreignAssetsSummaryPrintTool = new ButtonTool("国外財産調書合計表印刷");
			ButtonTool accountingLinkTool = new ButtonTool("会計データ連動");
			LabelTool myNumberLabel = new LabelTool("マイナンバー状態");
			ButtonTool foreignAssetsTool = new ButtonTool("国外財産調書(HSZ901)");
			ButtonTool assetsDebtsTool = new ButtonTool("財産債務調書(HSZ911)");
			ButtonTool assetsDebtsSummaryTool = new ButtonTool("財産債務調書合計表(HSZ910)");
			ButtonTool assetsDebtsSummaryPrintTool = new ButtonTool("財産債務調書合計表印刷");
			// 法人税デバッグ画面
			PopupMenuTool corporateTaxDebugTool = new PopupMenuTool("法人税デバッグ画面");
			ButtonTool corporateTaxSchedule6 = new ButtonTool("別表六(十七)(H06170)");
			ButtonTool schedule6Tool = new ButtonTool("別表六(十七)(H06170)");
			ButtonTool myNumberRelinkTool = new ButtonTool("マイナンバー再紐付");
			//  
			// ファイル
			//  
			fileMenu.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			fileMenu.SharedPropsInternal.Caption = "ファイル(&F)";
			fileMenu.SharedPropsInternal.Category = "ファイル";
			fileSave.InstanceProps.IsFirstInGroup = true;
			fileDataManager.InstanceProps.IsFirstInGroup = true;
			fileCarryOver.InstanceProps.IsFirstInGroup = true;
			fileCarryOverB.InstanceProps.IsFirstInGroup = true;
			filePrint.InstanceProps.IsFirstInGroup = true;
			fileTaxAccountantMaster.InstanceProps.IsFirstInGroup = true;
			fileRecentData.InstanceProps.IsFirstInGroup = true;
			fileQuit.InstanceProps.IsFirstInGroup = true;
			fileMenu.Tools.AddRange(new ToolBase[] {
            fileNew,
            fileOpen,
            fileSave,
            fileSaveAs,
            fileCloseData,
            fileDataManager,
            fileCarryOver,
            fileCarryOverB,
            fileConvert,
            fileScheduledData,
            fileScheduledDataB,
            fileAmendedData,
            fileTextOutput,
            fileDepreciationLink,
            fileTextIO,
            fileNextYear,
            filePrint,
            fileAddressPrint,
            filePrintPreview,
            fileTaxAccountantMaster,
            fileRecentData,
            fileQuit});
			//  
			// openTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 2;
			openTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			openTool.SharedPropsInternal.Caption = "開く(&O)";
			openTool.SharedPropsInternal.Category = "ファイル";
			openTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			openTool.SharedPropsInternal.ToolTipText = "データを開きます";
			//  
			// newTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 1;
			newTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			newTool.SharedPropsInternal.Caption = "新規作成(&N)";
			newTool.SharedPropsInternal.Category = "ファイル";
			newTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			newTool.SharedPropsInternal.ToolTipText = "データを新規作成します";
			//  
			// saveTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 0;
			saveTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			saveTool.SharedPropsInternal.Caption = "保存(&S)";
			saveTool.SharedPropsInternal.Category = "ファイル";
			saveTool.SharedPropsInternal.Enabled = false;
			saveTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			saveTool.SharedPropsInternal.ToolTipText = "データを上書保存します";
			//  
			// amendedDataTool
			//  
			amendedDataTool.SharedPropsInternal.Caption = "修正申告データ作成(&G)";
			amendedDataTool.SharedPropsInternal.Category = "ファイル";
			amendedDataTool.SharedPropsInternal.ToolTipText = "修正申告データを作成します";
			//  
			// printPreviewTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 3;
			printPreviewTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			printPreviewTool.SharedPropsInternal.Caption = "印刷プレビュー(&V)";
			printPreviewTool.SharedPropsInternal.Category = "ファイル";
			printPreviewTool.SharedPropsInternal.Enabled = false;
			printPreviewTool.SharedPropsInternal.ToolTipText = "印刷プレビューを表示します";
			//  
			// quitTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 5;
			quitTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			quitTool.SharedPropsInternal.Caption = "魔法陣の終了(&X)";
			quitTool.SharedPropsInternal.Category = "ファイル";
			quitTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars;
			quitTool.SharedPropsInternal.ToolTipText = "魔法陣を終了します";
			//  
			// dataManagerTool
			//  
			dataManagerTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 9;
			dataManagerTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			dataManagerTool.SharedPropsInternal.Caption = "データ管理(&J)";
			dataManagerTool.SharedPropsInternal.Category = "ファイル";
			dataManagerStatus.InstanceProps.IsFirstInGroup = true;
			dataManagerBulkChange.InstanceProps.IsFirstInGroup = true;
			dataManagerTool.Tools.AddRange(new ToolBase[] {
            dataManagerBackup,
            dataManagerRestore,
            dataManagerDelete,
            dataManagerStatus,
            dataManagerBulkChange});
			//  
			// backupTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 7;
			backupTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			backupTool.SharedPropsInternal.Caption = "バックアップ(&B)";
			backupTool.SharedPropsInternal.Category = "ファイル";
			backupTool.SharedPropsInternal.ToolTipText = "データをバックアップします";
			//  
			// restoreTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 8;
			restoreTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			restoreTool.SharedPropsInternal.Caption = "リストア(&R)";
			restoreTool.SharedPropsInternal.Category = "ファイル";
			restoreTool.SharedPropsInternal.ToolTipText = "データをリストアします";
			//  
			// deleteTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 10;
			deleteTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			deleteTool.SharedPropsInternal.Caption = "削除(&D)";
			deleteTool.SharedPropsInternal.Category = "ファイル";
			deleteTool.SharedPropsInternal.ToolTipText = "データを削除します";
			//  
			// changeStatusTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 6;
			changeStatusTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			changeStatusTool.SharedPropsInternal.Caption = "ステータス変更(&S)";
			changeStatusTool.SharedPropsInternal.Category = "ファイル";
			changeStatusTool.SharedPropsInternal.ToolTipText = "データのステータスを変更します";
			//  
			// blankPrintTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 15;
			blankPrintTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			blankPrintTool.SharedPropsInternal.Caption = "白紙印刷(&P)";
			blankPrintTool.SharedPropsInternal.Category = "ファイル";
			blankPrintTool.SharedPropsInternal.Enabled = false;
			blankPrintTool.SharedPropsInternal.ToolTipText = "白紙印刷をします";
			//  
			// ocrPrintTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 11;
			ocrPrintTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			ocrPrintTool.SharedPropsInternal.Caption = "OCR印刷(&O)";
			ocrPrintTool.SharedPropsInternal.Category = "ファイル";
			ocrPrintTool.SharedPropsInternal.Enabled = false;
			ocrPrintTool.SharedPropsInternal.ToolTipText = "OCR印刷をします";
			//  
			// addressPrintTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 12;
			addressPrintTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			addressPrintTool.SharedPropsInternal.Caption = "あて名印刷(&A)";
			addressPrintTool.SharedPropsInternal.Category = "ファイル";
			addressPrintTool.SharedPropsInternal.Enabled = false;
			addressPrintTool.SharedPropsInternal.ToolTipText = "あて名印刷をします";
			//  
			// printTool
			//  
			printTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 13;
			printTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			printTool.SharedPropsInternal.Caption = "印刷(&P)";
			printTool.SharedPropsInternal.Category = "ファイル";
			printTool.SharedPropsInternal.Enabled = false;
			printTool.Tools.AddRange(new ToolBase[] {
            printBlank,
            printOcr,
            printAddress,
            printReturn,
            printBlueReturn,
            printIncomeBreakdown,
            printHousingLoan,
            printInheritance,
            printGift,
            printEstateDivision,
            printForeignAssetsSummary,
            printAssetsDebtsSummary});
			//  
			// editMenu
			//  
			editMenu.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			editMenu.SharedPropsInternal.Caption = "編集(&E)";
			editMenu.SharedPropsInternal.Category = "編集";
			editRow.InstanceProps.IsFirstInGroup = true;
			editOverwrite.InstanceProps.IsFirstInGroup = true;
			editOverwrite.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			editItems.InstanceProps.IsFirstInGroup = true;
			editMenu.Tools.AddRange(new ToolBase[] {
            editCut,
            editCopy,
            editPaste,
            editRow,
            editColumn,
            editOverwrite,
            editItems,
            editUsefulLife,
            editMData,
            editMSelect});
			//  
			// optionMenu
			//  
			optionMenu.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			optionMenu.SharedPropsInternal.Caption = "オプション(&G)";
			optionMenu.SharedPropsInternal.Category = "オプション";
			optionNameList.Checked = true;
			optionNameList.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			optionMemo.InstanceProps.IsFirstInGroup = true;
			optionMenu.Tools.AddRange(new ToolBase[] {
            optionModeSelect,
            optionSubtotal,
            optionPrintSettings,
            optionReportNames,
            optionNameList,
            optionTransferFile,
            optionRecalc,
            optionMemo,
            optionSettings});
			//  
			// windowMenu
			//  
			windowMenu.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			windowMenu.SharedPropsInternal.Caption = "ウィンドウ(&W)";
			windowMenu.SharedPropsInternal.Category = "ウィンドウ";
			windowTabView.Checked = true;
			windowTabView.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			windowClose.InstanceProps.IsFirstInGroup = true;
			windowMenu.Tools.AddRange(new ToolBase[] {
            windowTabView,
            windowClose,
            windowCloseAll,
            windowList});
			//  
			// helpMenu
			//  
			helpMenu.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 35;
			helpMenu.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			helpMenu.SharedPropsInternal.Caption = "ヘルプ(&H)";
			helpMenu.SharedPropsInternal.Category = "ヘルプ";
			helpHomePage.InstanceProps.IsFirstInGroup = true;
			helpVersion.InstanceProps.IsFirstInGroup = true;
			helpMenu.Tools.AddRange(new ToolBase[] {
            helpContents,
            helpHomePage,
            helpUpdate,
            helpVersion});
			//  
			// columnEditTool
			//  
			columnEditTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			columnEditTool.SharedPropsInternal.Caption = "列の編集(&R)";
			columnEditTool.SharedPropsInternal.Category = "編集";
			columnEditTool.SharedPropsInternal.Enabled = false;
			columnEditTool.Tools.AddRange(new ToolBase[] {
            columnInsert,
            columnDelete,
            columnCopy,
            columnPaste,
            columnLeft,
            columnRight});
			//  
			// rowEditTool
			//  
			rowEditTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			rowEditTool.SharedPropsInternal.Caption = "行の編集(&G)";
			rowEditTool.SharedPropsInternal.Category = "編集";
			rowEditTool.SharedPropsInternal.Enabled = false;
			rowEditTool.Tools.AddRange(new ToolBase[] {
            rowInsert,
            rowDelete,
            rowCopy,
            rowPaste,
            rowUp,
            rowDown});
			//  
			// homePageTool
			//  
			homePageTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			homePageTool.SharedPropsInternal.Caption = "魔法陣ホームページ(&H)";
			homePageTool.SharedPropsInternal.Category = "ヘルプ";
			homePageTool.Tools.AddRange(new ToolBase[] {
            homePageTop,
            homePageQA});
			//  
			// cutTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 17;
			cutTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			cutTool.SharedPropsInternal.Caption = "切り取り(&X)";
			cutTool.SharedPropsInternal.Category = "編集";
			cutTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			cutTool.SharedPropsInternal.ToolTipText = "選択内容を切り取り、クリップボードにコピーします";
			//  
			// copyTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 16;
			copyTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			copyTool.SharedPropsInternal.Caption = "コピー(&C)";
			copyTool.SharedPropsInternal.Category = "編集";
			copyTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			copyTool.SharedPropsInternal.ToolTipText = "選択内容をクリップボードにコピーします";
			//  
			// pasteTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 18;
			pasteTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			pasteTool.SharedPropsInternal.Caption = "貼り付け(&P)";
			pasteTool.SharedPropsInternal.Category = "編集";
			pasteTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			pasteTool.SharedPropsInternal.ToolTipText = "クリップボードの内容を貼り付けます";
			//  
			// rowInsertTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 20;
			rowInsertTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			rowInsertTool.SharedPropsInternal.Caption = "行の挿入(&I)";
			rowInsertTool.SharedPropsInternal.Category = "編集";
			rowInsertTool.SharedPropsInternal.Enabled = false;
			rowInsertTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置に空行を挿入します";
			//  
			// rowDeleteTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 21;
			rowDeleteTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			rowDeleteTool.SharedPropsInternal.Caption = "行の削除(&D)";
			rowDeleteTool.SharedPropsInternal.Category = "編集";
			rowDeleteTool.SharedPropsInternal.Enabled = false;
			rowDeleteTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行を削除します";
			//  
			// rowCopyTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 22;
			rowCopyTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			rowCopyTool.SharedPropsInternal.Caption = "行のコピー(&C)";
			rowCopyTool.SharedPropsInternal.Category = "編集";
			rowCopyTool.SharedPropsInternal.Enabled = false;
			rowCopyTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行をコピーします";
			//  
			// columnInsertTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 26;
			columnInsertTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			columnInsertTool.SharedPropsInternal.Caption = "列の挿入(&I)";
			columnInsertTool.SharedPropsInternal.Category = "編集";
			columnInsertTool.SharedPropsInternal.Enabled = false;
			columnInsertTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置に空列を挿入します";
			//  
			// columnDeleteTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 27;
			columnDeleteTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			columnDeleteTool.SharedPropsInternal.Caption = "列の削除(&D)";
			columnDeleteTool.SharedPropsInternal.Category = "編集";
			columnDeleteTool.SharedPropsInternal.Enabled = false;
			columnDeleteTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列を削除します";
			//  
			// columnCopyTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 28;
			columnCopyTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			columnCopyTool.SharedPropsInternal.Caption = "列のコピー(&C)";
			columnCopyTool.SharedPropsInternal.Category = "編集";
			columnCopyTool.SharedPropsInternal.Enabled = false;
			columnCopyTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列をコピーします";
			//  
			// transferFileTool
			//  
			transferFileTool.SharedPropsInternal.Caption = "納付書伝送ファイル作成(&N)";
			transferFileTool.SharedPropsInternal.Category = "オプション";
			transferFileTool.SharedPropsInternal.ToolTipText = "納付書伝送ファイルを作成します";
			//  
			// settingsTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 37;
			settingsTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			settingsTool.SharedPropsInternal.Caption = "設定(&Z)";
			settingsTool.SharedPropsInternal.Category = "オプション";
			settingsTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars;
			settingsTool.SharedPropsInternal.ToolTipText = "魔法陣の各種設定を行います";
			//  
			// topPageTool
			//  
			topPageTool.SharedPropsInternal.Caption = "トップページ(&P)";
			topPageTool.SharedPropsInternal.Category = "ヘルプ";
			topPageTool.SharedPropsInternal.ToolTipText = "魔法陣ホームページのトップページを表示します";
			//  
			// qaTool
			//  
			qaTool.SharedPropsInternal.Caption = "Q＆A(&Q)";
			qaTool.SharedPropsInternal.Category = "ヘルプ";
			qaTool.SharedPropsInternal.ToolTipText = "魔法陣ホームページのQ＆Aのページを表示します";
			//  
			// contentsTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 44;
			contentsTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance;
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 44;
			contentsTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			contentsTool.SharedPropsInternal.Caption = "目次(&C)";
			contentsTool.SharedPropsInternal.Category = "ヘルプ";
			contentsTool.SharedPropsInternal.ToolTipText = "ヘルプの目次を表示します";
			//  
			// versionTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 34;
			versionTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			versionTool.SharedPropsInternal.Caption = "バージョン情報(&A)";
			versionTool.SharedPropsInternal.Category = "ヘルプ";
			versionTool.SharedPropsInternal.ToolTipText = "バージョン情報を表示します";
			//  
			// reportMenuSettingsTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 33;
			reportMenuSettingsTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			reportMenuSettingsTool.SharedPropsInternal.Caption = "帳票メニューの設定(&T)";
			reportMenuSettingsTool.SharedPropsInternal.Category = "帳票メニューの設定";
			reportMenuSettingsTool.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			reportMenuSettingsTool.SharedPropsInternal.Enabled = false;
			reportMenuSettingsTool.SharedPropsInternal.ToolTipText = "帳票メニューの並び替え、表示ON/OFFの設定をします";
			reportMenuSettingsTool.SharedPropsInternal.Visible = false;
			//  
			// tabViewTool
			//  
			tabViewTool.Checked = true;
			tabViewTool.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			tabViewTool.OptionSetKey = "OptionSet1";
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 40;
			tabViewTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			tabViewTool.SharedPropsInternal.Caption = "タブ表示(&T)";
			tabViewTool.SharedPropsInternal.Category = "ウィンドウ";
			tabViewTool.SharedPropsInternal.ToolTipText = "表示方式の切り替えをします";
			//  
			// corporationNameLabel
			//  
			corporationNameLabel.SharedPropsInternal.Caption = "法人名";
			corporationNameLabel.SharedPropsInternal.Category = "法人情報ツールバー";
			//  
			// corporationNoLabel
			//  
			corporationNoLabel.SharedPropsInternal.Caption = "法人No.";
			corporationNoLabel.SharedPropsInternal.Category = "法人情報ツールバー";
			//  
			// divisionLabel
			//  
			divisionLabel.SharedPropsInternal.Caption = "区分";
			divisionLabel.SharedPropsInternal.Category = "法人情報ツールバー";
			//  
			// fiscalYearLabel
			//  
			fiscalYearLabel.SharedPropsInternal.Caption = "事業年度";
			fiscalYearLabel.SharedPropsInternal.Category = "法人情報ツールバー";
			//  
			// overwriteTool
			//  
			overwriteTool.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			overwriteTool.SharedPropsInternal.Caption = "上書き(&K)";
			overwriteTool.SharedPropsInternal.Category = "編集";
			overwriteTool.SharedPropsInternal.Enabled = false;
			overwriteTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F9;
			overwriteTool.SharedPropsInternal.ToolTipText = "上書き属性【計算（水色）⇔入力（緑）】を切り替えます";
			//  
			// rowUpTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 24;
			rowUpTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			rowUpTool.SharedPropsInternal.Caption = "上へ移動(&U)";
			rowUpTool.SharedPropsInternal.Category = "編集";
			rowUpTool.SharedPropsInternal.Enabled = false;
			rowUpTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行を１つ上に移動します";
			//  
			// rowDownTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 25;
			rowDownTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			rowDownTool.SharedPropsInternal.Caption = "下へ移動(&B)";
			rowDownTool.SharedPropsInternal.Category = "編集";
			rowDownTool.SharedPropsInternal.Enabled = false;
			rowDownTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置の行を１つ下に移動します";
			//  
			// columnRightTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 31;
			columnRightTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			columnRightTool.SharedPropsInternal.Caption = "右へ移動(&R)";
			columnRightTool.SharedPropsInternal.Category = "編集";
			columnRightTool.SharedPropsInternal.Enabled = false;
			columnRightTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列を１つ右に移動します";
			//  
			// columnLeftTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 30;
			columnLeftTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			columnLeftTool.SharedPropsInternal.Caption = "左へ移動(&L)";
			columnLeftTool.SharedPropsInternal.Category = "編集";
			columnLeftTool.SharedPropsInternal.Enabled = false;
			columnLeftTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置の列を１つ左に移動します";
			//  
			// passwordTool
			//  
			passwordTool.SharedPropsInternal.Caption = "パスワードの設定(&P)";
			passwordTool.SharedPropsInternal.Category = "オプション";
			passwordTool.SharedPropsInternal.ToolTipText = "起動パスワードの設定を行います";
			//  
			// modeSelectTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 38;
			modeSelectTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			modeSelectTool.SharedPropsInternal.Caption = "処理選択(&X)";
			modeSelectTool.SharedPropsInternal.Category = "オプション";
			modeSelectTool.SharedPropsInternal.Enabled = false;
			modeSelectTool.SharedPropsInternal.ToolTipText = "処理方法の選択をします";
			//  
			// windowListTool
			//  
			windowListTool.DisplayArrangeIconsCommand = MdiWindowListCommandDisplayStyle.Hide;
			windowListTool.DisplayCloseWindowsCommand = MdiWindowListCommandDisplayStyle.Hide;
			windowListTool.DisplayMinimizeCommand = MdiWindowListCommandDisplayStyle.Hide;
			windowListTool.SharedPropsInternal.Category = "ウィンドウ";
			//  
			// closeTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 39;
			closeTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			closeTool.SharedPropsInternal.Caption = "閉じる(&Q)";
			closeTool.SharedPropsInternal.Category = "ウィンドウ";
			closeTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F6;
			closeTool.SharedPropsInternal.ToolTipText = "現在アクティブなウィンドウを閉じます";
			//  
			// itemEditTool
			//  
			itemEditTool.SharedPropsInternal.Caption = "項目の編集(&M)";
			itemEditTool.SharedPropsInternal.Category = "編集";
			itemEditTool.SharedPropsInternal.Enabled = false;
			itemEditTool.SharedPropsInternal.ToolTipText = "項目の編集をします";
			//  
			// carryOverOldTool
			//  
			carryOverOldTool.SharedPropsInternal.Caption = "データ繰越(平成19年度版データ)";
			carryOverOldTool.SharedPropsInternal.Category = "ファイル";
			carryOverOldTool.SharedPropsInternal.ToolTipText = "平成19年度版データを繰越します";
			//  
			// carryOverNewTool
			//  
			carryOverNewTool.SharedPropsInternal.Caption = "データ繰越(平成20年度版データ)";
			carryOverNewTool.SharedPropsInternal.Category = "ファイル";
			carryOverNewTool.SharedPropsInternal.ToolTipText = "データを繰越します";
			//  
			// carryOverTool
			//  
			carryOverTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			carryOverTool.SharedPropsInternal.Caption = "データ繰越(&W)";
			carryOverTool.SharedPropsInternal.Category = "ファイル";
			carryOverTool.SharedPropsInternal.ToolTipText = "データを繰越します";
			carryOverTool.Tools.AddRange(new ToolBase[] {
            carryOverOld,
            carryOverNew});
			//  
			// debugMenu
			//  
			debugMenu.SharedPropsInternal.Caption = "デバッグ";
			debugMenu.SharedPropsInternal.Category = "デバッグ";
			debugNoCompression.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			debugCarryOverMode.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			debugFieldNumbers.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			debugMenu.Tools.AddRange(new ToolBase[] {
            debugNoCompression,
            debugLog,
            debugSystemInfo,
            debugMessageTest,
            debugScreen,
            debugAppStylist,
            debugRowDataMonitor,
            debugCarryOverMode,
            debugCreateDb,
            debugDataWatcher,
            debugIncomeTax,
            debugFieldNumbers,
            debugDepreciationImport,
            debugAccountingLink,
            debugCorporateTax,
            debugMyNumberRelink});
			//  
			// noCompressionTool
			//  
			noCompressionTool.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			noCompressionTool.SharedPropsInternal.Caption = "非圧縮";
			noCompressionTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// rowPasteTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 23;
			rowPasteTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			rowPasteTool.SharedPropsInternal.Caption = "行の貼付け(&Y)";
			rowPasteTool.SharedPropsInternal.Category = "編集";
			rowPasteTool.SharedPropsInternal.Enabled = false;
			rowPasteTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置にコピーしたデータを貼付けます";
			//  
			// columnPasteTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 29;
			columnPasteTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			columnPasteTool.SharedPropsInternal.Caption = "列の貼付け(&Y)";
			columnPasteTool.SharedPropsInternal.Category = "編集";
			columnPasteTool.SharedPropsInternal.Enabled = false;
			columnPasteTool.SharedPropsInternal.ToolTipText = "現在のカーソル位置にコピーしたデータを貼付けます";
			//  
			// recentDataTool
			//  
			recentDataTool.DropDownArrowStyle = DropDownArrowStyle.Segmented;
			recentDataTool.SharedPropsInternal.Caption = "最近開いたデータ(&R)";
			recentDataTool.SharedPropsInternal.Category = "ファイル";
			//  
			// logTool
			//  
			logTool.SharedPropsInternal.Caption = "ログ";
			logTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// systemInfoTool
			//  
			systemInfoTool.SharedPropsInternal.Caption = "システム情報";
			systemInfoTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// messageTestTool
			//  
			messageTestTool.SharedPropsInternal.Caption = "メッセージテスト";
			messageTestTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// debugScreenTool
			//  
			debugScreenTool.SharedPropsInternal.Caption = "デバッグ画面";
			debugScreenTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// appStylistTool
			//  
			appStylistTool.SharedPropsInternal.Caption = "AppStylist";
			appStylistTool.SharedPropsInternal.Category = "デバッグ";
			valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			appStylistTool.ValueList = valueList1;
			//  
			// rowDataMonitorTool
			//  
			rowDataMonitorTool.SharedPropsInternal.Caption = "RowDataMonitor";
			rowDataMonitorTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// readOnlyModeLabel
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.BackColor = System.Drawing.Color.DarkSalmon;
			appearance.BackColor2 = System.Drawing.Color.MistyRose;
			appearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			readOnlyModeLabel.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			readOnlyModeLabel.SharedPropsInternal.Caption = "読み取り専用モード";
			readOnlyModeLabel.SharedPropsInternal.ToolTipText = "現在データは読み取り専用モードで開いています";
			readOnlyModeLabel.SharedPropsInternal.Visible = false;
			//  
			// dataConvertTool
			//  
			dataConvertTool.SharedPropsInternal.Caption = "データ変換(&C)";
			dataConvertTool.SharedPropsInternal.Category = "ファイル";
			dataConvertTool.SharedPropsInternal.ToolTipText = "データを変換します";
			dataConvertTool.SharedPropsInternal.Visible = false;
			//  
			// textIOTool
			//  
			textIOTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			textIOTool.SharedPropsInternal.Caption = "テキストファイルの読込・出力(&Z)";
			textIOTool.SharedPropsInternal.Category = "ファイル";
			textIOTool.SharedPropsInternal.ToolTipText = "テキストファイルの読込・出力をします";
			textIOTool.SharedPropsInternal.Visible = false;
			textIOTool.Tools.AddRange(new ToolBase[] {
            textIORead,
            textIORead2,
            textIOWrite});
			//  
			// textReadTool
			//  
			textReadTool.SharedPropsInternal.Caption = "読込(&R)";
			textReadTool.SharedPropsInternal.Category = "ファイル";
			textReadTool.SharedPropsInternal.ToolTipText = "テキストファイルの読込をします";
			//  
			// textWriteTool
			//  
			textWriteTool.SharedPropsInternal.Caption = "出力(&S)";
			textWriteTool.SharedPropsInternal.Category = "ファイル";
			textWriteTool.SharedPropsInternal.ToolTipText = "テキストファイルの出力をします";
			//  
			// carryOverModeTool
			//  
			carryOverModeTool.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			carryOverModeTool.SharedPropsInternal.Caption = "繰越変換モード";
			carryOverModeTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// reportNameEditTool
			//  
			reportNameEditTool.SharedPropsInternal.Caption = "帳票名の編集(&T)";
			reportNameEditTool.SharedPropsInternal.Category = "オプション";
			reportNameEditTool.SharedPropsInternal.Enabled = false;
			reportNameEditTool.SharedPropsInternal.ToolTipText = "帳票名の編集をします";
			reportNameEditTool.SharedPropsInternal.Visible = false;
			//  
			// printSettingsTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = "ページ設定.png";
			printSettingsTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance;
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = "ページ設定.png";
			printSettingsTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			printSettingsTool.SharedPropsInternal.Caption = "印字設定(&Q)";
			printSettingsTool.SharedPropsInternal.Category = "オプション";
			printSettingsTool.SharedPropsInternal.Enabled = false;
			printSettingsTool.SharedPropsInternal.ToolTipText = "印字設定をします";
			//  
			// subtotalTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = "処理の選択.png";
			subtotalTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			subtotalTool.SharedPropsInternal.Caption = "小計の設定(&A)";
			subtotalTool.SharedPropsInternal.Category = "オプション";
			subtotalTool.SharedPropsInternal.Enabled = false;
			subtotalTool.SharedPropsInternal.ToolTipText = "小計の設定をします";
			subtotalTool.SharedPropsInternal.Visible = false;
			//  
			// closeAllTool
			//  
			closeAllTool.SharedPropsInternal.Caption = "すべて閉じる(&A)";
			closeAllTool.SharedPropsInternal.Category = "ウィンドウ";
			closeAllTool.SharedPropsInternal.ToolTipText = "すべての帳票を閉じます";
			//  
			// scheduledDataTool
			//  
			scheduledDataTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			scheduledDataTool.SharedPropsInternal.Caption = "予定申告データ作成(&T)";
			scheduledDataTool.SharedPropsInternal.Category = "ファイル";
			scheduledDataTool.SharedPropsInternal.ToolTipText = "予定申告データを作成します";
			scheduledDataTool.Tools.AddRange(new ToolBase[] {
            scheduledDataOld,
            scheduledDataNew});
			//  
			// scheduledDataOldTool
			//  
			scheduledDataOldTool.SharedPropsInternal.Caption = "予定申告データ作成(平成19年度版データ)";
			scheduledDataOldTool.SharedPropsInternal.Category = "ファイル";
			scheduledDataOldTool.SharedPropsInternal.ToolTipText = "平成19年度版データから予定申告データを作成します";
			//  
			// scheduledDataNewTool
			//  
			scheduledDataNewTool.SharedPropsInternal.Caption = "予定申告データ作成(平成20年度版データ)";
			scheduledDataNewTool.SharedPropsInternal.Category = "ファイル";
			scheduledDataNewTool.SharedPropsInternal.ToolTipText = "予定申告データを作成します";
			//  
			// saveAsTool
			//  
			saveAsTool.SharedPropsInternal.Caption = "別名で保存する(&A)";
			saveAsTool.SharedPropsInternal.Category = "ファイル";
			saveAsTool.SharedPropsInternal.Enabled = false;
			saveAsTool.SharedPropsInternal.ToolTipText = "データを別名で保存します";
			//  
			// dbPrevTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.FontData.BoldAsString = "True";
			appearance.Image = 43;
			appearance.ImageHAlign = Infragistics.Win.HAlign.Right;
			dbPrevTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance;
			appearance = new Infragistics.Win.Appearance();
			appearance.FontData.BoldAsString = "True";
			appearance.Image = 43;
			dbPrevTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			dbPrevTool.SharedPropsInternal.Caption = "前の1000件";
			//  
			// dbNextTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.FontData.BoldAsString = "True";
			appearance.Image = 42;
			dbNextTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance;
			appearance = new Infragistics.Win.Appearance();
			appearance.FontData.BoldAsString = "True";
			appearance.Image = 42;
			dbNextTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			dbNextTool.SharedPropsInternal.Caption = "次の1000件";
			//  
			// dbPageNoLabel
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.FontData.BoldAsString = "True";
			appearance.TextHAlignAsString = "Center";
			dbPageNoLabel.SharedPropsInternal.AppearancesLarge.Appearance = appearance;
			appearance = new Infragistics.Win.Appearance();
			appearance.FontData.BoldAsString = "True";
			appearance.TextHAlignAsString = "Center";
			dbPageNoLabel.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			dbPageNoLabel.SharedPropsInternal.Caption = "1/2";
			dbPageNoLabel.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			//  
			// createDbTool
			//  
			createDbTool.SharedPropsInternal.Caption = "ＤＢデータ作成";
			createDbTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// recalcTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.FontData.BoldAsString = "True";
			appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			recalcTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance;
			appearance = new Infragistics.Win.Appearance();
			appearance.FontData.BoldAsString = "True";
			appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			recalcTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			recalcTool.SharedPropsInternal.Caption = "再計算";
			//  
			// dataWatcherTool
			//  
			dataWatcherTool.SharedPropsInternal.Caption = "データウォッチャー";
			dataWatcherTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// updateTool
			//  
			updateTool.SharedPropsInternal.Caption = "更新プログラムのチェック(&U)";
			updateTool.SharedPropsInternal.Category = "ヘルプ";
			updateTool.SharedPropsInternal.ToolTipText = "最新の更新プログラムをインターネットでチェックします";
			//  
			// incomeTaxDebugTool
			//  
			incomeTaxDebugTool.SharedPropsInternal.Caption = "所得税デバッグ画面";
			incomeTaxDebugTool.SharedPropsInternal.Category = "デバッグ";
			incomeTaxDebugTool.SharedPropsInternal.Visible = false;
			incomeTaxBreakdownGeneral.InstanceProps.IsFirstInGroup = true;
			incomeTaxLossOffset.InstanceProps.IsFirstInGroup = true;
			incomeTaxComparison.InstanceProps.IsFirstInGroup = true;
			incomeTaxForeignAssets.InstanceProps.IsFirstInGroup = true;
			incomeTaxDebugTool.Tools.AddRange(new ToolBase[] {
            incomeTaxBlueGeneral,
            incomeTaxBlueFarming,
            incomeTaxBlueRealEstate,
            incomeTaxBreakdownGeneral,
            incomeTaxBreakdownFarming,
            incomeTaxBreakdownRealEstate,
            incomeTaxLossOffset,
            incomeTaxLossCarryForward,
            incomeTaxIncomeBreakdown,
            incomeTaxTable2,
            incomeTaxTable3,
            incomeTaxFamilyEmployee,
            incomeTaxTransmittal,
            incomeTaxAmendedData,
            incomeTaxResidentTax,
            incomeTaxETaxNumber,
            incomeTaxComparison,
            incomeTaxForeignAssets,
            incomeTaxForeignAssetsSummary,
            incomeTaxAssetsDebts,
            incomeTaxAssetsDebtsSummary});
			blueGeneralTool.SharedPropsInternal.Caption = "青色決算書_一般_三頁(KOA213)";
			blueGeneralTool.SharedPropsInternal.Category = "デバッグ";
			blueFarmingTool.SharedPropsInternal.Caption = "青色決算書_農業_三頁(KOA243)";
			blueFarmingTool.SharedPropsInternal.Category = "デバッグ";
			blueRealEstateTool.SharedPropsInternal.Caption = "青色決算書_不動産_三頁(KOA223)";
			blueRealEstateTool.SharedPropsInternal.Category = "デバッグ";
			breakdownGeneralTool.SharedPropsInternal.Caption = "収支内訳書_一般_二頁(KOA112)";
			breakdownGeneralTool.SharedPropsInternal.Category = "デバッグ";
			breakdownFarmingTool.SharedPropsInternal.Caption = "収支内訳書_農業_二頁(KOA122)";
			breakdownFarmingTool.SharedPropsInternal.Category = "デバッグ";
			breakdownRealEstateTool.SharedPropsInternal.Caption = "収支内訳書_不動産_二頁(KOA132)";
			breakdownRealEstateTool.SharedPropsInternal.Category = "デバッグ";
			lossOffsetTool.SharedPropsInternal.Caption = "損益通算のワークシート(KODE01)";
			lossOffsetTool.SharedPropsInternal.Category = "デバッグ";
			lossCarryForwardTool.SharedPropsInternal.Caption = "繰越損失控除(KODE02)";
			lossCarryForwardTool.SharedPropsInternal.Category = "デバッグ";
			incomeBreakdownTool.SharedPropsInternal.Caption = "所得の内訳書(KODE03)";
			incomeBreakdownTool.SharedPropsInternal.Category = "デバッグ";
			table2Tool.SharedPropsInternal.Caption = "第二表(KODE04)";
			table2Tool.SharedPropsInternal.Category = "デバッグ";
			table3Tool.SharedPropsInternal.Caption = "第三表(KODE05)";
			table3Tool.SharedPropsInternal.Category = "デバッグ";
			//  
			// nextYearTool
			//  
			nextYearTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			nextYearTool.SharedPropsInternal.Caption = "翌年度準備処理(&Y)";
			nextYearTool.SharedPropsInternal.Category = "ファイル";
			nextYearTool.SharedPropsInternal.Visible = false;
			nextYearTool.Tools.AddRange(new ToolBase[] {
            nextYearCreate,
            nextYearInput});
			//  
			// nextYearCreateTool
			//  
			nextYearCreateTool.SharedPropsInternal.Caption = "準備データ作成(&T)";
			nextYearCreateTool.SharedPropsInternal.Category = "ファイル";
			nextYearCreateTool.SharedPropsInternal.ToolTipText = "翌年度準備データを作成します";
			//  
			// nextYearInputTool
			//  
			nextYearInputTool.SharedPropsInternal.Caption = "準備入力(&P)";
			nextYearInputTool.SharedPropsInternal.Category = "ファイル";
			nextYearInputTool.SharedPropsInternal.ToolTipText = "翌年度準備データの入力を行います";
			//  
			// returnTypeLabel
			//  
			returnTypeLabel.SharedPropsInternal.Caption = "申告の種類";
			returnTypeLabel.SharedPropsInternal.Category = "法人情報ツールバー";
			returnTypeLabel.SharedPropsInternal.Visible = false;
			//  
			// blueWhiteLabel
			//  
			blueWhiteLabel.SharedPropsInternal.Caption = "青色･白色区分";
			blueWhiteLabel.SharedPropsInternal.Category = "法人情報ツールバー";
			blueWhiteLabel.SharedPropsInternal.Visible = false;
			//  
			// familyEmployeeTool
			//  
			familyEmployeeTool.SharedPropsInternal.Caption = "事業専従者(KODE06)";
			familyEmployeeTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// nextYearLabel
			//  
			nextYearLabel.SharedPropsInternal.Caption = "翌年度準備";
			nextYearLabel.SharedPropsInternal.Category = "法人情報ツールバー";
			nextYearLabel.SharedPropsInternal.Visible = false;
			//  
			// transmittalTool
			//  
			transmittalTool.SharedPropsInternal.Caption = "送信票(KODE07)";
			transmittalTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// returnPrintTool
			//  
			returnPrintTool.SharedPropsInternal.Caption = "申告書印刷(&S)";
			returnPrintTool.SharedPropsInternal.Category = "ファイル";
			returnPrintTool.SharedPropsInternal.ToolTipText = "申告書のOCR印刷をします";
			returnPrintTool.SharedPropsInternal.Visible = false;
			//  
			// incomeBreakdownPrintTool
			//  
			incomeBreakdownPrintTool.SharedPropsInternal.Caption = "収支内訳書印刷(&U)";
			incomeBreakdownPrintTool.SharedPropsInternal.Category = "ファイル";
			incomeBreakdownPrintTool.SharedPropsInternal.ToolTipText = "収支内訳書のOCR印刷をします";
			incomeBreakdownPrintTool.SharedPropsInternal.Visible = false;
			//  
			// housingLoanPrintTool
			//  
			housingLoanPrintTool.SharedPropsInternal.Caption = "住宅借入金計算書印刷(&J)";
			housingLoanPrintTool.SharedPropsInternal.Category = "ファイル";
			housingLoanPrintTool.SharedPropsInternal.ToolTipText = "住宅借入金計算書のOCR印刷をします";
			housingLoanPrintTool.SharedPropsInternal.Visible = false;
			//  
			// bluePrintTool
			//  
			bluePrintTool.SharedPropsInternal.Caption = "青色決算書印刷(&K)";
			bluePrintTool.SharedPropsInternal.Category = "ファイル";
			bluePrintTool.SharedPropsInternal.ToolTipText = "青色決算書のOCR印刷をします";
			bluePrintTool.SharedPropsInternal.Visible = false;
			bluePrintTool.Tools.AddRange(new ToolBase[] {
            bluePrintA3,
            bluePrintA4});
			//  
			// bluePrintA3Tool
			//  
			bluePrintA3Tool.SharedPropsInternal.Caption = "A3印刷(&3)";
			bluePrintA3Tool.SharedPropsInternal.Category = "ファイル";
			bluePrintA3Tool.SharedPropsInternal.ToolTipText = "青色決算書のOCR印刷をA3用紙にします";
			//  
			// bluePrintA4Tool
			//  
			bluePrintA4Tool.SharedPropsInternal.Caption = "A4印刷(&4)";
			bluePrintA4Tool.SharedPropsInternal.Category = "ファイル";
			bluePrintA4Tool.SharedPropsInternal.ToolTipText = "青色決算書のOCR印刷をA4用紙にします";
			//  
			// fieldNumbersTool
			//  
			fieldNumbersTool.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			fieldNumbersTool.SharedPropsInternal.Caption = "フィールド番号表示";
			fieldNumbersTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// eTaxNumberTool
			//  
			eTaxNumberTool.SharedPropsInternal.Caption = "E_tax用特殊番号(KODE91)";
			eTaxNumberTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// carryOverBTool
			//  
			carryOverBTool.SharedPropsInternal.Caption = "データ繰越(&W)";
			carryOverBTool.SharedPropsInternal.Category = "ファイル";
			carryOverBTool.SharedPropsInternal.ToolTipText = "データを繰越します";
			carryOverBTool.SharedPropsInternal.Visible = false;
			//  
			// textOutputTool
			//  
			textOutputTool.SharedPropsInternal.Caption = "テキストファイルの出力(&Z)";
			textOutputTool.SharedPropsInternal.Category = "ファイル";
			textOutputTool.SharedPropsInternal.ToolTipText = "テキストファイルの出力をします";
			textOutputTool.SharedPropsInternal.Visible = false;
			//  
			// scheduledDataBTool
			//  
			scheduledDataBTool.SharedPropsInternal.Caption = "予定申告データ作成(&T)";
			scheduledDataBTool.SharedPropsInternal.Category = "ファイル";
			scheduledDataBTool.SharedPropsInternal.ToolTipText = "予定申告データを作成します";
			scheduledDataBTool.SharedPropsInternal.Visible = false;
			//  
			// depreciationImportTool
			//  
			depreciationImportTool.SharedPropsInternal.Caption = "減価償却データインポート";
			depreciationImportTool.SharedPropsInternal.Category = "デバッグ";
			depreciationImportTool.SharedPropsInternal.Visible = false;
			//  
			// nameListTool
			//  
			nameListTool.Checked = true;
			nameListTool.MenuDisplayStyle = StateButtonMenuDisplayStyle.DisplayCheckmark;
			nameListTool.SharedPropsInternal.Caption = "氏名一覧(&I)";
			nameListTool.SharedPropsInternal.Category = "オプション";
			nameListTool.SharedPropsInternal.ToolTipText = "氏名一覧を表示します";
			nameListTool.SharedPropsInternal.Visible = false;
			//  
			// amendedDataDebugTool
			//  
			amendedDataDebugTool.SharedPropsInternal.Caption = "修正申告データ作成(KODE08)";
			amendedDataDebugTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// usefulLifeEditTool
			//  
			usefulLifeEditTool.SharedPropsInternal.Caption = "耐用年数表の編集(&Y)";
			usefulLifeEditTool.SharedPropsInternal.Category = "編集";
			usefulLifeEditTool.SharedPropsInternal.ToolTipText = "耐用年数表の編集をします";
			usefulLifeEditTool.SharedPropsInternal.Visible = false;
			//  
			// depreciationRecalcTool
			//  
			depreciationRecalcTool.SharedPropsInternal.Caption = "再計算(&R)";
			depreciationRecalcTool.SharedPropsInternal.Category = "オプション";
			depreciationRecalcTool.SharedPropsInternal.Enabled = false;
			depreciationRecalcTool.SharedPropsInternal.ToolTipText = "再計算を行います";
			depreciationRecalcTool.SharedPropsInternal.Visible = false;
			//  
			// depreciationAddressPrintTool
			//  
			appearance = new Infragistics.Win.Appearance();
			appearance.Image = 12;
			depreciationAddressPrintTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
			depreciationAddressPrintTool.SharedPropsInternal.Caption = "あて名印刷(&T)";
			depreciationAddressPrintTool.SharedPropsInternal.Category = "ファイル";
			depreciationAddressPrintTool.SharedPropsInternal.Enabled = false;
			depreciationAddressPrintTool.SharedPropsInternal.ToolTipText = "あて名印刷をします";
			depreciationAddressPrintTool.SharedPropsInternal.Visible = false;
			//  
			// depreciationLinkTool
			//  
			depreciationLinkTool.SharedPropsInternal.Caption = "減価償却データ連動(&D)";
			depreciationLinkTool.SharedPropsInternal.Category = "ファイル";
			depreciationLinkTool.SharedPropsInternal.ToolTipText = "減価償却データを連動します";
			depreciationLinkTool.SharedPropsInternal.Visible = false;
			//  
			// bulkChangeTool
			//  
			bulkChangeTool.SharedPropsInternal.Caption = "税理士基本情報一括変更(&Z)";
			bulkChangeTool.SharedPropsInternal.Category = "ファイル";
			bulkChangeTool.SharedPropsInternal.ToolTipText = "税理士基本情報の一括変更を行います";
			//  
			// taxAccountantMasterTool
			//  
			taxAccountantMasterTool.SharedPropsInternal.Caption = "税理士情報マスター(&M)";
			taxAccountantMasterTool.SharedPropsInternal.Category = "ファイル";
			taxAccountantMasterTool.SharedPropsInternal.ToolTipText = "税理士情報マスターの管理を行います";
			//  
			// residentTaxTool
			//  
			residentTaxTool.SharedPropsInternal.Caption = "住民税(KODE09)";
			residentTaxTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// closeDataTool
			//  
			closeDataTool.SharedPropsInternal.Caption = "データを閉じる(&Q)";
			closeDataTool.SharedPropsInternal.Category = "ファイル";
			closeDataTool.SharedPropsInternal.Enabled = false;
			closeDataTool.SharedPropsInternal.ToolTipText = "現在開いているデータを閉じます";
			//  
			// memoTool
			//  
			memoTool.SharedPropsInternal.Caption = "メモ(&M)";
			memoTool.SharedPropsInternal.Category = "オプション";
			memoTool.SharedPropsInternal.Enabled = false;
			memoTool.SharedPropsInternal.ToolTipText = "メモの編集を行います";
			//  
			// Tデータ
			//  
			tImportTool.SharedPropsInternal.Caption = "データ受入(&T)";
			tTextOutputTool.SharedPropsInternal.Caption = "テキスト出力(&X)";
			tFirstTool.SharedPropsInternal.Caption = "最初(Ctrl+K)";
			tFirstTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlK;
			tFirstTool.SharedPropsInternal.ToolTipText = "最初のデータを表示します";
			tPreviousTool.SharedPropsInternal.Caption = "前へ(Ctrl+L)";
			tPreviousTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
			tPreviousTool.SharedPropsInternal.ToolTipText = "前のデータを表示します";
			tNextTool.SharedPropsInternal.Caption = "次へ(Ctrl+M)";
			tNextTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
			tNextTool.SharedPropsInternal.ToolTipText = "次のデータを表示します";
			tLastTool.SharedPropsInternal.Caption = "最後(Ctrl+R)";
			tLastTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			tLastTool.SharedPropsInternal.ToolTipText = "最後のデータを表示します";
			tDataListTool.SharedPropsInternal.Caption = "データ一覧(Ctrl+I)";
			tDataListTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
			tDataListTool.SharedPropsInternal.ToolTipText = "データ一覧画面を表示します";
			//  
			// mDataTool
			//  
			mDataTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			mDataTool.SharedPropsInternal.Caption = "相続税個別処理(&E)";
			mDataTool.Tools.AddRange(new ToolBase[] {
            mDataImport,
            mDataTextOutput});
			//  
			// mSelectTool
			//  
			mSelectTool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			mSelectTool.SharedPropsInternal.Caption = "レコード選択(&S)";
			mSelectTool.Tools.AddRange(new ToolBase[] {
            mSelectList,
            mSelectFirst,
            mSelectPrevious,
            mSelectNext,
            mSelectLast});
			//  
			// Mデータ
			//  
			mImportTool.SharedPropsInternal.Caption = "データ受入(&T)";
			mTextOutputTool.SharedPropsInternal.Caption = "テキスト出力(&X)";
			mFirstTool.SharedPropsInternal.Caption = "最初(Ctrl+K)";
			mFirstTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlK;
			mFirstTool.SharedPropsInternal.ToolTipText = "最初のデータを表示します";
			mPreviousTool.SharedPropsInternal.Caption = "前へ(Ctrl+L)";
			mPreviousTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
			mPreviousTool.SharedPropsInternal.ToolTipText = "前のデータを表示します";
			mNextTool.SharedPropsInternal.Caption = "次へ(Ctrl+M)";
			mNextTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
			mNextTool.SharedPropsInternal.ToolTipText = "次のデータを表示します";
			mLastTool.SharedPropsInternal.Caption = "最後(Ctrl+R)";
			mLastTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			mLastTool.SharedPropsInternal.ToolTipText = "最後のデータを表示します";
			mDataListTool.SharedPropsInternal.Caption = "データ一覧(Ctrl+I)";
			mDataListTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
			mDataListTool.SharedPropsInternal.ToolTipText = "データ一覧画面を表示します";
			//  
			// comparisonTool
			//  
			comparisonTool.SharedPropsInternal.Caption = "所得税申告税額等比較表(KOF030)";
			comparisonTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// inheritanceOcrTool
			//  
			inheritanceOcrTool.SharedPropsInternal.Caption = "OCR印刷（相続税）(&O)";
			inheritanceOcrTool.SharedPropsInternal.Category = "ファイル";
			inheritanceOcrTool.SharedPropsInternal.ToolTipText = "相続税のOCR印刷をします";
			inheritanceOcrTool.SharedPropsInternal.Visible = false;
			//  
			// giftOcrTool
			//  
			giftOcrTool.SharedPropsInternal.Caption = "OCR印刷（贈与税）(&C)";
			giftOcrTool.SharedPropsInternal.Category = "ファイル";
			giftOcrTool.SharedPropsInternal.ToolTipText = "贈与税のOCR印刷をします";
			giftOcrTool.SharedPropsInternal.Visible = false;
			//  
			// estateDivisionTool
			//  
			estateDivisionTool.SharedPropsInternal.Caption = "遺産分割協議書印刷(&I)";
			estateDivisionTool.SharedPropsInternal.Category = "ファイル";
			estateDivisionTool.SharedPropsInternal.ToolTipText = "遺産分割協議書を印刷します";
			estateDivisionTool.SharedPropsInternal.Visible = false;
			//  
			// foreignAssetsSummaryDebugTool
			//  
			foreignAssetsSummaryDebugTool.SharedPropsInternal.Caption = "国外財産調書合計表(HSZ900)";
			foreignAssetsSummaryDebugTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// read2Tool
			//  
			read2Tool.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			read2Tool.SharedPropsInternal.Caption = "読込(&R)";
			read2Tool.SharedPropsInternal.Category = "ファイル";
			read2Tool.SharedPropsInternal.Visible = false;
			read2Tool.Tools.AddRange(new ToolBase[] {
            read2Municipality,
            read2Employee,
            read2Recipient,
            read2Salary,
            read2Bonus});
			//  
			// municipalityTool
			//  
			municipalityTool.SharedPropsInternal.Caption = "市町村情報(&C)";
			municipalityTool.SharedPropsInternal.Category = "ファイル";
			municipalityTool.SharedPropsInternal.ToolTipText = "市町村情報の読込をします";
			//  
			// employeeTool
			//  
			employeeTool.SharedPropsInternal.Caption = "社員情報(&E)";
			employeeTool.SharedPropsInternal.Category = "ファイル";
			employeeTool.SharedPropsInternal.ToolTipText = "社員情報の読込をします";
			//  
			// recipientTool
			//  
			recipientTool.SharedPropsInternal.Caption = "受給者(報酬料金等)情報(&J)";
			recipientTool.SharedPropsInternal.Category = "ファイル";
			recipientTool.SharedPropsInternal.ToolTipText = "受給者(報酬料金等)情報の読込をします";
			//  
			// salaryTool
			//  
			salaryTool.SharedPropsInternal.Caption = "給与データ(&K)";
			salaryTool.SharedPropsInternal.Category = "ファイル";
			salaryTool.SharedPropsInternal.ToolTipText = "給与データの読込をします";
			//  
			// bonusTool
			//  
			bonusTool.SharedPropsInternal.Caption = "賞与データ(&S)";
			bonusTool.SharedPropsInternal.Category = "ファイル";
			bonusTool.SharedPropsInternal.ToolTipText = "賞与データの読込をします";
			//  
			// foreignAssetsSummaryPrintTool
			//  
			foreignAssetsSummaryPrintTool.SharedPropsInternal.Caption = "国外財産調書合計表印刷(&Z)";
			foreignAssetsSummaryPrintTool.SharedPropsInternal.Category = "ファイル";
			foreignAssetsSummaryPrintTool.SharedPropsInternal.ToolTipText = "国外財産調書合計表のOCR印刷をします";
			foreignAssetsSummaryPrintTool.SharedPropsInternal.Visible = false;
			//  
			// accountingLinkTool
			//  
			accountingLinkTool.SharedPropsInternal.Caption = "会計データ連動";
			accountingLinkTool.SharedPropsInternal.Category = "デバッグ";
			accountingLinkTool.SharedPropsInternal.Visible = false;
			//  
			// myNumberLabel
			//  
			myNumberLabel.SharedPropsInternal.Caption = "マイナンバー";
			myNumberLabel.SharedPropsInternal.Category = "法人情報ツールバー";
			myNumberLabel.SharedPropsInternal.Visible = false;
			//  
			// foreignAssetsTool
			//  
			foreignAssetsTool.SharedPropsInternal.Caption = "国外財産調書(HSZ901)";
			foreignAssetsTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// assetsDebtsTool
			//  
			assetsDebtsTool.SharedPropsInternal.Caption = "財産債務調書(HSZ911)";
			assetsDebtsTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// assetsDebtsSummaryTool
			//  
			assetsDebtsSummaryTool.SharedPropsInternal.Caption = "財産債務調書合計表(HSZ910)";
			assetsDebtsSummaryTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// assetsDebtsSummaryPrintTool
			//  
			assetsDebtsSummaryPrintTool.SharedPropsInternal.Caption = "財産債務調書合計表印刷(&G)";
			assetsDebtsSummaryPrintTool.SharedPropsInternal.Category = "ファイル";
			assetsDebtsSummaryPrintTool.SharedPropsInternal.ToolTipText = "財産債務調書合計表のOCR印刷をします";
			assetsDebtsSummaryPrintTool.SharedPropsInternal.Visible = false;
			//  
			// corporateTaxDebugTool
			//  
			corporateTaxDebugTool.SharedPropsInternal.Caption = "法人税デバッグ画面";
			corporateTaxDebugTool.SharedPropsInternal.Category = "デバッグ";
			corporateTaxDebugTool.SharedPropsInternal.Visible = false;
			corporateTaxDebugTool.Tools.AddRange(new ToolBase[] {
            corporateTaxSchedule6});
			//  
			// schedule6Tool
			//  
			schedule6Tool.SharedPropsInternal.Caption = "別表六(十七)(H06170)";
			schedule6Tool.SharedPropsInternal.Category = "デバッグ";
			//  
			// myNumberRelinkTool
			//  
			myNumberRelinkTool.SharedPropsInternal.Caption = "マイナンバー再紐付";
			myNumberRelinkTool.SharedPropsInternal.Category = "デバッグ";
			//  
			// ultraToolbarsManager1
			//  
			this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] {
            fileMenu,
            openTool,
            newTool,
            saveTool,
            amendedDataTool,
            printPreviewTool,
            quitTool,
            dataManagerTool,
            backupTool,
            restoreTool,
            deleteTool,
            changeStatusTool,
            blankPrintTool,
            ocrPrintTool,
            addressPrintTool,
            printTool,
            editMenu,
            optionMenu,
            windowMenu,
            helpMenu,
            columnEditTool,
            rowEditTool,
            homePageTool,
            cutTool,
            copyTool,
            pasteTool,
            rowInsertTool,
            rowDeleteTool,
            rowCopyTool,
            columnInsertTool,
            columnDeleteTool,
            columnCopyTool,
            transferFileTool,
            settingsTool,
            topPageTool,
            qaTool,
            contentsTool,
            versionTool,
            reportMenuSettingsTool,
            tabViewTool,
            corporationNameLabel,
            corporationNoLabel,
            divisionLabel,
            fiscalYearLabel,
            overwriteTool,
            rowUpTool,
            rowDownTool,
            columnRightTool,
            columnLeftTool,
            passwordTool,
            modeSelectTool,
            windowListTool,
            closeTool,
            itemEditTool,
            carryOverOldTool,
            carryOverNewTool,
            carryOverTool,
            debugMenu,
            noCompressionTool,
            rowPasteTool,
            columnPasteTool,
            recentDataTool,
            logTool,
            systemInfoTool,
            messageTestTool,
            debugScreenTool,
            appStylistTool,
            rowDataMonitorTool,
            readOnlyModeLabel,
            dataConvertTool,
            textIOTool,
            textReadTool,
            textWriteTool,
            carryOverModeTool,
            reportNameEditTool,
            printSettingsTool,
            subtotalTool,
            closeAllTool,
            scheduledDataTool,
            scheduledDataOldTool,
            scheduledDataNewTool,
            saveAsTool,
            dbPrevTool,
            dbNextTool,
            dbPageNoLabel,
            createDbTool,
            recalcTool,
            dataWatcherTool,
            updateTool,
            incomeTaxDebugTool,
            blueGeneralTool,
            blueFarmingTool,
            blueRealEstateTool,
            breakdownGeneralTool,
            breakdownFarmingTool,
            breakdownRealEstateTool,
            lossOffsetTool,
            lossCarryForwardTool,
            incomeBreakdownTool,
            table2Tool,
            table3Tool,
            nextYearTool,
            nextYearCreateTool,
            nextYearInputTool,
            returnTypeLabel,
            blueWhiteLabel,
            familyEmployeeTool,
            nextYearLabel,
            transmittalTool,
            returnPrintTool,
            incomeBreakdownPrintTool,
            housingLoanPrintTool,
            bluePrintTool,
            bluePrintA3Tool,
            bluePrintA4Tool,
            fieldNumbersTool,
            eTaxNumberTool,
            carryOverBTool,
            textOutputTool,
            scheduledDataBTool,
            depreciationImportTool,
            nameListTool,
            amendedDataDebugTool,
            usefulLifeEditTool,
            depreciationRecalcTool,
            depreciationAddressPrintTool,
            depreciationLinkTool,
            bulkChangeTool,
            taxAccountantMasterTool,
            residentTaxTool,
            closeDataTool,
            memoTool,
            tImportTool,
            tTextOutputTool,
            tFirstTool,
            tPreviousTool,
            tNextTool,
            tLastTool,
            tDataListTool,
            mDataTool,
            mSelectTool,
            mImportTool,
            mTextOutputTool,
            mFirstTool,
            mPreviousTool,
            mNextTool,
            mLastTool,
            mDataListTool,
            comparisonTool,
            inheritanceOcrTool,
            giftOcrTool,
            estateDivisionTool,
            foreignAssetsSummaryDebugTool,
            foreignAssetsResultTool,
            read2Tool,
            municipalityTool,
            employeeTool,
            recipientTool,
            salaryTool,
            bonusTool,
            foreignAssetsSummaryPrintTool,
            accountingLinkTool,
            myNumberLabel,
            foreignAssetsTool,
            assetsDebtsTool,
            assetsDebtsSummaryTool,
            assetsDebtsSummaryPrintTool,
            corporateTaxDebugTool,
            schedule6Tool,
            myNumberRelinkTool});
		}
		#endregion UltraWinToolbarsManager

	}
}
