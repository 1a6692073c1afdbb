/*
 * Main window of an income tax program for one edition. The constructor binds the shared data
 * manager to this edition's identifiers, storage and calculation callbacks. On load, the form
 * migrates settings written by older editions and loads the embedded menu XML and form schema into
 * the data manager. It also rewrites the tax-item list once per program version and probes for an
 * optional import assembly. The toolbar methods show, hide, create and reorder menu tools, and
 * LoadMenu rebuilds the category menus from the MainMenu table. Most methods share _dataManager
 * and configManager, and the load steps depend on running in the order written.
 */
namespace JalvaTia.Shotoku27 {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinTabbedMdi;

    using JalvaTia.VelsaLia;
    using JalvaTia.ZendaTro;
    using JalvaTia.Lambda;
    using JalvaTia.SchemaCheck;


    public partial class FormMain : FormMainBase {

        /// <summary>
        /// Holds the import form type found in TMSData.dll next to the executable; stays null when
        /// the file is absent, the type is not found, or loading throws.
        /// </summary>
        private Type TypeFormTMSImport;

        private System.ComponentModel.IContainer components;
        private UCSchemaError ucSchemaError;
        private MessageButton messageButton1;
        private MessageButton messageButton2;
        private MessageButton messageButton3;
        private MessageButton messageButton4;
        private MessageButton messageButton5;
        private MessageButton messageButton6;
        private MessageButton messageButton7;
        private MessageButton messageButton8;
        private MessageButton messageButton9;
        private MessageButton messageButton10;
        private MessageButton messageButton11;
        private MessageButton messageButton12;
        private MessageButton messageButton13;
        private MessageButton messageButton14;
        private MessageButton messageButton15;
        private MessageButton messageButton16;
        private MessageButton messageButton17;
        private MessageButton messageButton18;
        private MessageButton messageButton19;
        private MessageButton messageButton20;
        private MessageButton messageButton21;
        private MessageButton messageButton22;
        private MessageButton messageButton23;
        private MessageButton messageButton24;
        private MessageButton messageButton25;
        private MessageButton messageButton26;
        private MessageButton messageButton27;
        private MessageSetting messageSetting1;
        private MessageSetting messageSetting2;
        private MessageSetting messageSetting3;
        private MessageSetting messageSetting4;
        private MessageSetting messageSetting5;
        private MessageSetting messageSetting6;
        private MessageSetting messageSetting7;
        private MessageSetting messageSetting8;
        private MessageSetting messageSetting9;
        private MessageSetting messageSetting10;
        private MessageSetting messageSetting11;
        private MessageSetting messageSetting12;
        private MessageSetting messageSetting13;
        private MessageSetting messageSetting14;
        private MessageSetting messageSetting15;
        private MessageSetting messageSetting16;
        private MessageSetting messageSetting17;
        private MessageSetting messageSetting18;
        private MessageSetting messageSetting19;
        private MessageSetting messageSetting20;
        private MessageSetting messageSetting21;
        private MessageSetting messageSetting22;
        private MessageSetting messageSetting23;
        private MessageSetting messageSetting24;
        private MessageSetting messageSetting25;
        private MessageSetting messageSetting26;
        private MessageSetting messageSetting27;
        private MessageSetting messageSetting28;
        private MessageSetting messageSetting29;
        private MessageSetting messageSetting30;
        private MessageSetting messageSetting31;
        private MessageSetting messageSetting32;
        private MessageSetting messageSetting33;
        private MessageSetting messageSetting34;
        private MessageSetting messageSetting35;
        private MessageSetting messageSetting36;
        private MessageSetting messageSetting37;
        private MessageSetting messageSetting38;

        #region プロパティ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMain() {
            // InitializeComponent runs first so the designer-created components used below exist
            // before they are handed to the data manager.
            InitializeComponent();
            this.Text = "ExampleSoft 所得税 平成27年度版";
            this.Toolbars.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            LambdaMainProperty.ProductType = ProductType.自動計算;
            _dataManager.Product = ProductType.自動計算;
            // Edition, Version and Ban identify this build; FormMain_Load compares Ban "27" with
            // the saved setting and Version with the saved list version.
            _dataManager.Edition = 2015;
            _dataManager.Version = FormVersionInfo.ProgramVersion;
            _dataManager.Ban = "27";
            // These delegates are callbacks the data manager invokes for list names, e-filing
            // lists, deletion protection, whole and partial calculation, and post-load conversion.
            _dataManager.getListNameProc = CalculateMain.GetListName;
            _dataManager.getDenshiListProc = CalculateMain.GetDenshiList;
            _dataManager.getDenshiListViewProc = CalculateMain.GetDenshiListView;
            _dataManager.notDeleteListItems = this.NotDeleteListItems;
            _dataManager.listDeleteClickAfter = CalculateMain.ListDeleteClickAfter;
            _dataManager.calculateAllExecute = CalculateMain.AllExecute;
            _dataManager.calculatePartExecute = CalculateMain.ZeirishiCalcExecute;
            _dataManager.afterLoadProc = ConvertMain.Open;
            _dataManager.OldTSetVersionUpType = OldTSetVersionUpType.False;
            // A single LambdaStorage instance is used for saving here and is later assigned for
            // loading in OpeningPageShow.
            this.lambdaStorage = new LambdaStorage();
            _dataManager.StorageForSave = this.lambdaStorage;
            _dataManager.MessageManKobetu = this.messageManagerKobetu;
            FormOpen.DataColumnInitialize(this.UCDataListRecentOpen, false);
        }

        /// <summary>
        /// Backing field for SchemaCheckClass; the property is a plain get/set with no validation.
        /// </summary>
        private SchemaClass _schemaClass;
        /// <summary>
        /// スキーマチェッククラス予備
        /// </summary>
        public SchemaClass SchemaCheckClass {
            get { return _schemaClass; }
            set { _schemaClass = value; }
        }
        private SchemaIkkatsuCheck _schemaIkkatsu;

        private List<string> newMynumberIDList = new List<string>();
        private List<string> issuedMynumberIDList = new List<string>();

        #endregion プロパティ

        /// <summary>
        /// メインフォームロード時
        /// フォームが表示されているがまだアクティブにはなっていない状態
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e) {
            // When the startup check failed, nothing below runs: no settings migration,
            // calculation manager, resources or list update.
            if (!_isStartCheckOK) {
                return;
            }

            //既存設定処理
            int ban;
            // A missing or non-numeric Ban leaves ban at 0, which fails both range checks. For
            // example, "23" passes both the <24 and the <25 tests. "24" passes only <25. "26"
            // passes neither but still triggers OldConfigFix because it is not "27".
            Int32.TryParse(configManager.Setting.Ban, out ban);
            if (configManager.Setting.Ban != "27") {
                configManager.Setting.OldConfigFix();


                //設定情報更新
                if (ban > 0 && ban < 24) {
                    UserControlDataList.GridSettingFileFix("NameKana", "HojinName");
                    var columnSetting = new JalvaTia.Lambda.ColumnSettingForSave();
                    columnSetting.FileName = Path.Combine(Application.StartupPath, UserControlDataList.COLUMNSETTING_FILENAME);
                    columnSetting.Load(ref columnSetting);
                    foreach (ColumnSettingForSaveItem csi in columnSetting.Items) {
                        if (csi.Key == "NameKana") {
                            csi.Visible = true;
                            break;
                        }
                    }
                    columnSetting.Save();
                }
            }
            // Stamping the config with this product and "27" means the migration block above is
            // skipped on the next start.
            configManager.ProductType = ProductType.自動計算;
            configManager.Ban = "27";
            //エラーチェック用
            MynumberConfigManager.GetInstance().ProductType = ProductType.自動計算;

            //計算管理クラス
            this.InstanceOfCalcManager = new CalculateMain(_dataManager);
            // Updates are suspended around toolbar setup, and the finally block resumes painting
            // even if ToolBarInitialize throws.
            this.Toolbars.BeginUpdate();
            this.TreeTyohyo.BeginUpdate();
            try {
                ToolBarInitialize();


            } finally {
                this.Toolbars.EndUpdate();
                this.TreeTyohyo.EndUpdate();
            }

            //データメニューテーブル作成
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The resource name is the assembly's default namespace plus the file name; the menu
            // rows read here are later copied into the data manager's DataSet.
            using (Stream stream = assembly.GetManifestResourceStream("JalvaTia.Shotoku27.MenuData.xml")) {
                using (StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                    this.mainMenuDataSet.ReadXml(sr);
                }
            }

            //帳票（電子データは別に） の DataSet作成
            using (Stream stream = assembly.GetManifestResourceStream("JalvaTia.Shotoku27.Shotoku2015.xsd")) {
                using (StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("UTF-8"))) {
                    // The schema must be read before DBChangeEventEntry and before the MainMenu
                    // table is added. A copy is added because a DataTable can belong to only one
                    // DataSet, and the original stays in mainMenuDataSet.
                    this._dataManager.T.ReadXmlSchema(sr);
                    this._dataManager.DBChangeEventEntry();
                    this._dataManager.T.Tables.Add(mainMenuDataSet.Tables["MainMenu"].Copy());
                    // With Ban "27" the help file name becomes "Shotoku27.pdf".
                    ShowHelp.pdfName = "Shotoku" + this._dataManager.Ban + ".pdf";
                }
            }


            //リストのバージョン更新があったら
            //   所得税申告の場合は、「所得税及び復興特別所得」に置き換え。「所得税」項目削除。「所得税及び復興特別所得」の未存在は編集後に保存されるため、ここでは判断しない。
            //１度だけリストのバージョン更新するように、コンフィグに今のバージョンを登録
            if (configManager.Setting.ListVersion != _dataManager.Version.ToString()) {
                try {
                    if (ban > 0 && ban < 25) {
                        //所得税等　（所得税 -> 所得税及び復興特別所得）
                        string[,] work = null;
                        // The existing ZEIMOKU_LIST is read before UpdateListInfo so the user's
                        // entries can be edited and written back afterward.
                        if (ListManager.isExistList("ZEIMOKU_LIST", String.Empty)) {
                            work = ListManager.GetList(_dataManager, "ZEIMOKU_LIST", String.Empty);
                        }
                        ListManager.UpdateListInfo();

                        //税目の編集
                        if (work != null) {
                            List<string> strList = new List<string>();
                            // Copies column 0 of each row, skipping the two excluded items and
                            // empty strings.
                            for (int i = 0; i < work.GetLength(0); i++) {
                                switch (work[i, 0]) {
                                    case "法　　人":
                                    case "相　　続":
                                        break;
                                    default:
                                        if (work[i, 0] != "") {
                                            strList.Add(work[i, 0]);
                                        }
                                        break;
                                }
                            }
                            if (strList.Contains("所　　得")) {
                                strList.Insert(strList.IndexOf("所　　得"), "所得税及び復興特別所得");
                                strList.Remove("所　　得");
                            }
                            else {
                                strList.Add("所得税及び復興特別所得");
                            }
                            if (!strList.Contains("消　　費")) {
                                strList.Add("消　　費");
                            }

                            // The rebuilt list has two empty rows first, then one row per item
                            // with an empty second column; the example above becomes a 4×2 array.
                            work = new string[strList.Count + 2, 2];
                            work[0, 0] = "";
                            work[0, 1] = "";
                            work[1, 0] = "";
                            work[1, 1] = "";
                            for (int i = 0; i < strList.Count; i++) {
                                work[i + 2, 0] = strList[i];
                                work[i + 2, 1] = "";
                            }
                            ListManager.SetList(_dataManager, "ZEIMOKU_LIST", String.Empty, work);
                        }
                    }
                    else {
                        // From edition 25 on, or when Ban did not parse, only the list info is
                        // updated and the tax-item list is left as is.
                        ListManager.UpdateListInfo();
                    }
                }
                catch {
                }
                finally {
                    configManager.Setting.ListVersion = _dataManager.Version.ToString();
                }
            }


            //TMSメニューの表示制御用に存在をチェック。
            try {
                // Only the file's existence controls the probe; any exception from loading leaves
                // TypeFormTMSImport null.
                string path = Path.Combine(Application.StartupPath, "TMSData.dll");
                if (File.Exists(path)) {
                    Assembly targetAssembly = Assembly.LoadFile(path);
                    TypeFormTMSImport = targetAssembly.GetType("JalvaTia.TMSData.FormTMSImport");
                }
            }
            catch {
                TypeFormTMSImport = null;
            }
        }

        /// <summary>
        /// Runs the base defaults first, then applies defaults from the MainMenu table and rebuilds
        /// the 申告書 menu. It then sets X_ZEIRISHIKBN to "0" before the tax accountant defaults are
        /// applied.
        /// </summary>
        protected override void DefaultValueSet() {
            base.DefaultValueSet();
            DefaultValueSetProc(this._dataManager.T.Tables["MainMenu"], null);
            SetMenuList("SINKOKU", "申告書");

            _dataManager["X_ZEIRISHIKBN"].SS = "0";
            FormZeirishiMaster.DefaultZeirishiSet(_dataManager);
        }

        private void FormMain_Shown(object sender, EventArgs e) {
            // Does nothing on an already disposed form. The toolbar is made visible only here,
            // after the form is shown.
            if (IsDisposed) return;
            this.Toolbars.Visible = true;

            if (configManager.Setting.IsStartPageShow) {
                this.OpeningPageShow();
            }
        }

        /// <summary>
        /// Skipped when a file is already open.
        /// </summary>
        private void OpeningPageShow() {
            if (!String.IsNullOrEmpty(_dataManager.FilePath)) {
                return;
            }
            try {
                using (FormOpening f = new FormOpening()) {
                    this._dataManager.StorageForLoad = this.lambdaStorage;
                    f.DataManager = _dataManager;
                    f.ShowDialog();
                    // The opening dialog returns "New" for a new file, which is handled by raising
                    // the same click handler with the 新規作成 tool. An empty string means nothing was
                    // chosen, and any other value is opened as a path.
                    if (f.FileName == "New") {
                        ultraToolbarsManager1_ToolClick(this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(this.Toolbars.Tools["新規作成"], null));
                    }
                    else if (f.FileName != "") {
                        FileOpenProc(f.FileName);
                    }
                }
            }
            catch (System.Exception ex) {
                // Any exception from the dialog or from opening the file is shown in a message box
                // with the form title instead of propagating.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the names of DLLs whose version differs from the expected one, joined by " , ".
        /// For example, if Lambda2 and SchemaCheck differ, " , " is removed from the end to give
        /// "Lambda2.dll , SchemaCheck.dll". The result is empty when all match, and any exception
        /// replaces it with a failure message.
        /// </summary>
        protected override string DLLVersionCheck() {
            string retStr = "";
            try {
                if (JalvaTia.Lambda2.VersionClass.GetVersion() != "2.0.14.0") { retStr += "Lambda2.dll , "; }
                if (JalvaTia.VelsaLia.VersionClass.GetVersion() != "2.0.11.0") { retStr += "VelsaLia.dll , "; }
                if (JalvaTia.SoldaRix.VersionClass.GetVersion() != "1.0.2.0") { retStr += "SoldaRix.dll , "; }
                if (JalvaTia.Obmelor.DenshiMaster2.VersionClass.GetVersion() != "4.0.0.0") { retStr += "DenshiMaster2.dll , "; }
                if (JalvaTia.SchemaCheck.VersionClass.GetVersion() != "1.0.5.0") { retStr += "SchemaCheck.dll , "; }
                if (retStr.EndsWith(" , ")) { retStr = retStr.Remove(retStr.Length - 3); }
            }
            catch (Exception) {
                retStr = "バージョンチェック失敗";
            }
            return retStr;
        }

        /// <summary>
        /// Called from FormMain_Load while toolbar updates are suspended. Unneeded tools are hidden
        /// first, then the tools this edition uses are shown.
        /// </summary>
        private void ToolBarInitialize() {
            MenuVisibleSet("予定申告データ作成", false);
            MenuVisibleSet("納付書伝送ファイル作成", false);
            MenuVisibleSet("データ変換", false);
            MenuVisibleSet("OCR印刷", false);
            MenuVisibleSet("あて名印刷", false);
            MenuVisibleSet("帳票名の編集", false);
            MenuVisibleSet("小計の設定", false);
            MenuVisibleSet("テキストファイルの読込・出力", false);
            MenuVisibleSet("処理選択", false);

            //青色白色決算書追加対応
            MenuVisibleSet("申告の種類", true);
            MenuVisibleSet("青白区分", true);
            //印刷用
            MenuVisibleSet("翌年度準備", true);
            MenuVisibleSet("申告書印刷", true);
            MenuVisibleSet("青色決算書印刷", true);
            MenuVisibleSet("収支内訳書印刷", true);
            MenuVisibleSet("住宅借入金計算書印刷", true);
            MenuVisibleSet("国外財産調書合計表印刷", true);
            MenuVisibleSet("財産債務調書合計表印刷", true);
            MenuVisibleSet("帳票メニューの設定", true);

            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo tip = ultraToolTipManager1.GetUltraToolTip(ultraTreeTyohyoMenu);
            tip.ToolTipTitle = "帳票メニュー";
            tip.ToolTipText = "編集したい帳票名をクリックして下さい。\r\n" +
                                "入力画面が開きます。\r\n\r\n" +
                                "ここに表示されていない帳票を追加したい場合は\r\n" +
                                "下の「メニュー設定」ボタン、\r\n" +
                                "あるいはメニューの「帳票メニューの設定」\r\n" +
                                "を押して下さい。";

            //デバッグモードであれば
            if (ConfigManager.GetInstance().Setting.IsDebugMode) {
                // In debug mode the generic debug screen is hidden and the income-tax debug screen
                // shown instead.
                MenuVisibleSet("デバッグ画面", false);
                MenuVisibleSet("所得税デバッグ画面", true);
            }

            this.ultraButtonMenuSet.Visible = true;

            // データレベルアップでV26ボタンを無効
            this.MenuVisibleSet("データ繰越Old", false);
            this.MenuVisibleSet("データ繰越New", false);

            this.MenuVisibleSet("データ繰越B", true);
            this.MenuVisibleSet("データ繰越", false);
            this.MenuVisibleSet("データ変換", true);
            // The data conversion tool is reused as the loader for preparation data made by the
            // previous edition, so its caption and tooltip are replaced.
            this.Toolbars.Tools["データ変換"].SharedProps.Caption = "準備入力データ読込(&D)";
            this.Toolbars.Tools["データ変換"].SharedProps.ToolTipText = "前年度版で作成した準備データを読込みます";
            this.MenuVisibleSet("翌年度準備処理", true);
            this.MenuVisibleSet("減価償却データ連動", true);

            this.Toolbars.Tools["減価償却データ連動"].SharedProps.Caption = "減価償却データ連動(&T)";

            this.Toolbars.Tools["印字設定"].SharedProps.Enabled = true;

            #region プルダウンの定義

            // The first argument is the popup's position; positions 6 to 8 are not used here.
            this.AddToolPopup(2, "基本情報", "(&1)基本情報", true);
            this.AddToolPopup(3, "申告書", "(&2)申告書", true);
            //青・白
            this.RemoveToolPopup((this.KessanCaption == "収支内訳書") ? "青色決算書" : "収支内訳書");
            this.AddToolPopup(4, this.KessanCaption, "(&3)" + this.KessanCaption, true);
            this.AddToolPopup(5, "計算書・明細書", "(&4)計算書・明細書", true);
            this.AddToolPopup(9, "電子申告", "(&6)電子申告", true);
            this.AddToolPopup(10, "その他帳票", "(&7)その他帳票", true);
            this.AddToolPopup(11, "マイナンバー", "(&8)マイナンバー", true);

            // Editing commands start disabled.
            this.MenuEnableSetSub("上書き", false);
            this.MenuEnableSetSub("項目の編集", false);
            this.MenuEnableSetSub("切り取り", false);
            this.MenuEnableSetSub("コピー", false);
            this.MenuEnableSetSub("貼り付け", false);
            #endregion
        }

        /// <summary>
        /// Base setup runs first; the column editing toolbar is then created only if it does not
        /// already exist, so repeated calls add nothing.
        /// </summary>
        protected override void ToolBarVersionUp() {
            base.ToolBarVersionUp();

            MenuVisibleSet("列の編集", true);
            //列の編集　ツールバー作成
            if (!this.Toolbars.Toolbars.Exists("Retu_Edit_ToolBar")) {
                this.Toolbars.Toolbars.AddToolbar("Retu_Edit_ToolBar");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Text = "列の編集ツールバー";
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("列の挿入");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("列の削除");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("列のコピー");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("列の貼付け");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("左へ移動");
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].Tools.AddTool("右へ移動");

                // Every toolbar docked below the row editing toolbar moves down one row to make
                // room. For example, with the row toolbar on row 1 and others on 2 and 3, those
                // move to 3 and 4 and the new toolbar takes row 2.
                int row = this.Toolbars.Toolbars["Gyo_Edit_ToolBar"].DockedRow;
                //編集ツールバーの下の行に作成
                foreach (UltraToolbar tb in this.Toolbars.Toolbars) {
                    if (tb.DockedRow > row) {
                        tb.DockedRow += 1;
                    }
                }
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].DockedRow = row + 1;
                //クリック動作処理はツールバーイベント内で。
                this.Toolbars.Toolbars["Retu_Edit_ToolBar"].DockedColumn = 0;
            }

            this.contextMenuStrip1.Items["列の編集toolStripMenuItem"].Visible = true;

            // In debug mode, existing debug buttons are removed before being re-created, so keys
            // are not duplicated. Each new button is placed after the key named in its sixth
            // argument, giving the order KODE09 (before KODE91), KOF030, HSZ901, HSZ900, HSZ911,
            // HSZ910.
            if (ConfigManager.GetInstance().Setting.IsDebugMode) {
                if (this.ultraToolbarsManager1.Tools.Exists("国外財産調書合計表(HSZ900)")) {
                    this.ultraToolbarsManager1.Tools.Remove(this.ultraToolbarsManager1.Tools["国外財産調書合計表(HSZ900)"]);
                }

                if (this.ultraToolbarsManager1.Tools.Exists("国外財産調書合計表_印刷結果(KODE10)")) {
                    this.ultraToolbarsManager1.Tools.Remove(this.ultraToolbarsManager1.Tools["国外財産調書合計表_印刷結果(KODE10)"]);
                }

                if (this.ultraToolbarsManager1.Tools.Exists("外国税額控除の計算書(KOB240)")) {
                    this.ultraToolbarsManager1.Tools.Remove(this.ultraToolbarsManager1.Tools["外国税額控除の計算書(KOB240)"]);
                }

                UtilityToolbar.MakeNewToolButtonPrev(this.ultraToolbarsManager1, "住民税(KODE09)", "住民税(KODE09)", "", "所得税デバッグ画面", "E_tax用特殊番号(KODE91)", false);
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "所得税申告税額等比較表(KOF030)", "所得税申告税額等比較表(KOF030)", "", "所得税デバッグ画面", "E_tax用特殊番号(KODE91)", true);
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "国外財産調書(HSZ901)", "国外財産調書(HSZ901)", "", "所得税デバッグ画面", "所得税申告税額等比較表(KOF030)", true);
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "国外財産調書合計表(HSZ900)", "国外財産調書合計表(HSZ900)", "", "所得税デバッグ画面", "国外財産調書(HSZ901)", false);
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "財産債務調書(HSZ911)", "財産債務調書(HSZ911)", "", "所得税デバッグ画面", "国外財産調書合計表(HSZ900)", false);
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "財産債務調書合計表(HSZ910)", "財産債務調書合計表(HSZ910)", "", "所得税デバッグ画面", "財産債務調書(HSZ911)", false);
            }

            // Any existing 減価償却データ連動 tool is removed and then re-created under ファイル after 翌年度準備処理.
            if (this.ultraToolbarsManager1.Tools.Exists("減価償却データ連動")) {
                this.ultraToolbarsManager1.Tools.Remove(this.ultraToolbarsManager1.Tools["減価償却データ連動"]);
            }

            //【減価償却データ連動】追加。
            UtilityToolbar.MakeNewToolButton(this.Toolbars, "減価償却データ連動", "減価償却データ連動(&T)", "減価償却データを連動します", "ファイル", "翌年度準備処理", false);

            // The 納付額管理表 popup is removed only if it is on the MainMenu toolbar.
            if (this.ultraToolbarsManager1.Toolbars["MainMenu"].Tools.Exists("納付額管理表")) {
                this.RemoveToolPopup("納付額管理表");
            }

            //【国外財産調書合計表印刷】 作成。
            if (!this.ultraToolbarsManager1.Tools.Exists("国外財産調書合計表印刷")) {
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "国外財産調書合計表印刷", "国外財産調書合計表印刷(&Z)", "国外財産調書合計表のOCR印刷をします", "印刷", "住宅借入金計算書印刷", false);
            }

            //【財産債務調書合計表印刷】 作成。
            if (!this.ultraToolbarsManager1.Tools.Exists("財産債務調書合計表印刷")) {
                UtilityToolbar.MakeNewToolButton(this.ultraToolbarsManager1, "財産債務調書合計表印刷", "財産債務調書合計表印刷(&G)", "財産債務調書合計表のOCR印刷をします", "印刷", "国外財産調書合計表印刷", false);
            }

            //マイナンバー機能使用有無フラグの判定 
            this.InitMynumberInfo();
        }

        /// <summary>
        /// Adds nothing to the base redraw.
        /// </summary>
        protected override void ReDraw(object sender_, EventArgs eventArgs_) {
            base.ReDraw(sender_, eventArgs_);
        }

        /// <summary>
        /// Clears every category menu, including both closing statement menus whichever is shown.
        /// One try covers all the calls, so an exception silently skips the remaining clears.
        /// </summary>
        protected override void MenuInitialize() {
            try {
                this.MenuClear("KIHON", "基本情報");
                this.MenuClear("SINKOKU", "申告書");
                this.MenuClear("KESSAN", "青色決算書");
                this.MenuClear("SYUSHI", "収支内訳書");
                this.MenuClear("KEISAN", "計算書・明細書");
                this.MenuClear("DENSHI", "電子申告");
                this.MenuClear("SONOTA", "その他帳票");
                this.MenuClear("MYNUM", "マイナンバー");
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// メニュー情報をテーブルから取得して、メニューを設定
        /// </summary>
        protected override void LoadMenu() {
            // After the base load, the menus are cleared and refilled while updates are suspended.
            // KessanID and KessanCaption select which closing statement menu is filled, and the
            // finally block always resumes painting.
            base.LoadMenu();
            this.Toolbars.BeginUpdate();
            this.TreeTyohyo.BeginUpdate();
            try {
                MenuInitialize();
                SetMenuList("KIHON", "基本情報");
                SetMenuList("SINKOKU", "申告書");
                SetMenuList(this.KessanID, this.KessanCaption);
                SetMenuList("KEISAN", "計算書・明細書");
                SetMenuList("DENSHI", "電子申告");
                SetMenuList("SONOTA", "その他帳票");
                SetMenuList("MYNUM", "マイナンバー");
            }
            finally {
                this.Toolbars.EndUpdate();
                this.TreeTyohyo.EndUpdate();
            }
        }
    }
}
