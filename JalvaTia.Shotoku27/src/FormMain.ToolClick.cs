/*
 * Handles clicks on the main window's toolbar, chosen by the clicked tool's key. The base class's
 * shared handling runs first. A switch then sends the key to one of several jobs: dialog workflows
 * (new, open, backup, restore, delete, status change, carry-forward, conversion and preparation
 * data), printing and preview, editing the report menu, option and print settings, debug and
 * diagnostic windows, or a system-information report. Most dialog cases create the form and a
 * DialogPropertyEdit in using blocks and pass them to a base-class Show procedure; some reload the
 * linking table when that procedure returns true. All print cases share the static
 * PrintShotoku.IsActived flag and keep the data manager's Modified flag across a basic-information
 * recalculation. Menu editing replaces the MainMenu table in _dataManager.T, closes windows,
 * adjusts switch values and then reloads menus and recalculates everything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.IsolatedStorage;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Obmelor.DenshiMaster2;

namespace JalvaTia.Shotoku27
{
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// Event handler for ultraToolbarsManager1's ToolClick. A key with no case label gets only
        /// the base-class handling. Every case ends with break, so exactly one branch runs per
        /// click.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The wait cursor covers the base call and the chosen branch. The finally block at the
            // end puts back the default cursor, even when a branch breaks early or throws.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Lambda2の共通処理
                base.ultraToolbarsManager1_ToolClick(sender, e);

                // Case labels are the tools' literal key strings. Renaming a tool's key in the
                // toolbar designer silently disables its branch here unless the label is changed
                // to match.
                switch (e.Tool.Key)
                {
                    // In this method the only step for this key is reloading the kihon joho table;
                    // the base handler has already run with the same arguments.
                    case "新規作成":  // 新規作成
                        // 紐付け検出テーブルを読込
                        ShowKihonJohoTable();
                        break;

                    // FormOpen and DialogPropertyEdit are disposed when the using blocks end,
                    // after FormOpenShowProc returns.
                    case "開く":  // 開く
                        using (FormOpen formOpen = new FormOpen())
                        {
                            using (DialogPropertyEdit version = new DialogPropertyEdit())
                            {
                                // FormOpenShowProc gets the dialog, its title, the code "02" and
                                // the version dialog, and returns a bool. The table is reloaded
                                // only when it returns true, so a cancelled open leaves the
                                // current display alone.
                                if (base.FormOpenShowProc(formOpen, "データを開く", "02", version))
                                {
                                    // 紐付け検出テーブルを読込
                                    ShowKihonJohoTable();
                                }
                            }
                        }
                        break;

                    // Backup and restore share FormBackup. The third constructor argument is true
                    // here and false in the restore case; that flag alone selects the mode.
                    case "バックアップ":  // バックアップ
                        using (FormBackup formBackUp = new FormBackup(_dataManager, messageManagerLambda, true))
                        {
                            using (FormSearch formSearch = new FormSearch())
                            {
                                using (FormBackupLog formBackupLog = new FormBackupLog())
                                {
                                    // The search and log forms are attached before
                                    // FormBackUpShowProc runs, so the backup dialog can use them
                                    // while it is shown. They are disposed after it, in reverse
                                    // order of creation.
                                    formBackUp.SearchForm = formSearch;
                                    formBackUp.BackupLogForm = formBackupLog;

                                    base.FormBackUpShowProc(formBackUp, "バックアップ");
                                }
                            }
                        }
                        break;
                    // Same sequence as the backup case, except that the FormBackup flag is false
                    // and the title passed to FormBackUpShowProc is "リストア".
                    case "リストア":  // リストア
                        using (FormBackup formRestore = new FormBackup(_dataManager, messageManagerLambda, false))
                        {
                            using (FormSearch formSearch = new FormSearch())
                            {
                                using (FormBackupLog formBackupLog = new FormBackupLog())
                                {
                                    formRestore.SearchForm = formSearch;
                                    formRestore.BackupLogForm = formBackupLog;

                                    base.FormBackUpShowProc(formRestore, "リストア");
                                }
                            }
                        }
                        break;

                    // Delete and status change both go through DeleteStatusFormShowProc and differ
                    // only in the dialog type passed in (FormDelete or FormStatusEdit).
                    case "削除":  // 削除
                        using (FormDelete dialog = new FormDelete())
                        {
                            using (DialogPropertyEdit version = new DialogPropertyEdit())
                            {
                                base.DeleteStatusFormShowProc(dialog, version);
                            }
                        }
                        break;

                    case "ステータス変更":  // ステータス変更
                        using (FormStatusEdit dialog = new FormStatusEdit())
                        {
                            using (DialogPropertyEdit version = new DialogPropertyEdit())
                            {
                                base.DeleteStatusFormShowProc(dialog, version);
                            }
                        }
                        break;

                    // The FormSearch instance lives only for the duration of ZeirishiIkkatuProc.
                    // The delegate gives the base procedure a callback into this form's
                    // formZeirishiIkkatu_DataListColumnSet method.
                    case "税理士基本情報一括変更":  // 税理士情報変更
                        using (FormSearch formSearch = new FormSearch())
                        {
                            // 出現ウィンドウの消滅を検知して情報を伝える。
                            base.ZeirishiIkkatuProc(formSearch, new FormZeirishiIkkatu.InvokeDataListColumnSet(formZeirishiIkkatu_DataListColumnSet));
                        }
                        break;

                    // FormKurikoshiShowProc receives a DataManager.ConvertProc that points to a
                    // static ConvertMain method. The dialog type, ConvertType, delegate, title and
                    // code decide which conversion runs.
                    case "データ繰越B":  // データ繰越
                        using (FormConvert dialog = new FormConvert(ConvertType.繰越))
                        {
                            using (DialogPropertyEdit version = new DialogPropertyEdit())
                            {
                                base.FormKurikoshiShowProc(dialog, new DataManager.ConvertProc(ConvertMain.Kurikoshi), "データ繰越", "04-1", version);
                            }
                        }
                        break;
                    // Same FormConvert dialog as the carry-forward case but built with
                    // ConvertType.変換. ConvertMain.Henkan is passed with code "04-3".
                    case "データ変換":  // 段階データ変換
                        using (FormConvert dialog = new FormConvert(ConvertType.変換))
                        {
                            using (DialogPropertyEdit version = new DialogPropertyEdit())
                            {
                                base.FormKurikoshiShowProc(dialog, new DataManager.ConvertProc(ConvertMain.Henkan), "準備入力データ読込", "04-3", version);
                            }
                        }
                        break;

                    // Uses FormSyusei with ConvertMain.Syusei. The code "04-3" passed here is the
                    // same one the conversion case uses.
                    case "修正申告データ作成":  // 修正申告データ作成
                        using (FormSyusei dialog = new FormSyusei())
                        {
                            using (DialogPropertyEdit version = new DialogPropertyEdit())
                            {
                                base.FormKurikoshiShowProc(dialog, new DataManager.ConvertProc(ConvertMain.Syusei), "修正申告データ作成", "04-3", version);
                            }
                        }
                        break;

                    // Uses the FormOpenShowProc overload with a trailing false argument, unlike
                    // the plain open case. The table is reloaded only when the procedure returns
                    // true.
                    case "準備入力":  // 準備入力データ
                        using (FormJunbiInput dialog = new FormJunbiInput())
                        {
                            using (DialogPropertyEdit version = new DialogPropertyEdit())
                            {
                                if (base.FormOpenShowProc(dialog, "準備入力データを開く", "13", version, false))
                                {
                                    // 紐付け検出テーブルを読込
                                    ShowKihonJohoTable();
                                }
                            }
                        }
                        break;

                    // Passes the trailing false argument to FormKurikoshiShowProc. Unlike the open
                    // cases, no table reload follows.
                    case "準備データ作成":  // 準備データ作成
                        using (FormJunbiSakusei dialog = new FormJunbiSakusei())
                        {
                            using (DialogPropertyEdit version = new DialogPropertyEdit())
                            {
                                base.FormKurikoshiShowProc(dialog, new DataManager.ConvertProc(ConvertMain.JunbiSakusei), "準備データ作成", "12", version, false);
                            }
                        }
                        break;

                    // Blank-form printing.
                    case "白紙印刷":  // 白紙印刷
                        // PrintShotoku.IsActived is static, shared by this branch, the OCR print
                        // branch and preview. If any print job is already running, this click is
                        // ignored instead of starting a second one.
                        if (PrintShotoku.IsActived)
                            break;
                        // The flag is set before the try so the finally block always clears it.
                        // This holds even when the recalculation or printing throws, so a failed
                        // job does not block later print clicks.
                        PrintShotoku.IsActived = true;
                        try
                        {
                            // Modifiedの状況を把握 2012.11.09
                            bool modified = _dataManager.Modified;

                            // 基本情報入力の計算実行　ここで変更通知イベントを一時的に止めていないとモディファイがたたされる
                            CalcCommon.CalculateKIHONStart(_dataManager);

                            // Modified 配置場所起因製申告書はこれで設定できない 2012.11.09
                            _dataManager.Modified = modified;

                            // A new PrintShotoku is created for each click and bound to the
                            // current _dataManager. MainForm is set before Hakushi is called.
                            PrintShotoku printShotoku = new PrintShotoku(_dataManager);
                            printShotoku.MainForm = this;

                            printShotoku.Hakushi();
                        }
                        finally
                        {
                            PrintShotoku.IsActived = false;
                        }
                        break;

                    // Seven keys share this branch. Each reaches OCR with its own key string, and
                    // OCR uses that key to decide what is printed.
                    case "申告書印刷":  // 申告書印刷
                    case "A3印刷":  // A3印刷
                    case "A4印刷":  // A4印刷
                    case "収支内訳書印刷":  // 収支内訳書印刷
                    case "住宅借入金計算書印刷":  // 住宅借入金計算書印刷
                    case "国外財産調書合計表印刷":  // 国外財産調書合計表印刷
                    case "財産債務調書合計表印刷":  // 財産債務調書合計表印刷
                        // Same re-entry guard as blank printing: a click while any print job is
                        // active does nothing.
                        if (PrintShotoku.IsActived)
                            break;
                        PrintShotoku.IsActived = true;
                        try
                        {
                            // Modifiedの状況を把握 2012.11.09
                            bool modified = _dataManager.Modified;

                            // 基本情報入力の計算実行　ここで変更通知イベントを一時的に止めていないとモディファイがたたされる
                            CalcCommon.CalculateKIHONStart(_dataManager);

                            //Modified
                            _dataManager.Modified = modified;

                            // The Modified value restored just above is what the user sees as
                            // unsaved state. Printing itself starts only after that restore.
                            PrintShotoku printShotoku = new PrintShotoku(_dataManager);
                            printShotoku.MainForm = this;

                            printShotoku.OCR(e.Tool.Key);
                        }
                        finally
                        {
                            PrintShotoku.IsActived = false;
                        }
                        break;

                    // Preview follows the same guard, recalculation and Modified restore as the
                    // print branches, then works out which report to preview from the active MDI
                    // child.
                    case "印刷プレビュー":  // 印刷プレビュー
                        if (PrintShotoku.IsActived)
                            break;
                        PrintShotoku.IsActived = true;
                        try
                        {
                            // Modifiedの状況を把握 2012.11.09
                            bool modified = _dataManager.Modified;

                            // 基本情報入力の計算実行　ここで変更通知イベントを一時的に止めていないとモディファイがたたされる
                            CalcCommon.CalculateKIHONStart(_dataManager);

                            // Modified 配置場所起因製申告書はこれで設定できない 2012.11.09
                            _dataManager.Modified = modified;

                            var printShotoku = new PrintShotoku(_dataManager);
                            // The enabled state of the "印字設定" tool for the active child window
                            // becomes IsOption2. This branch reads ActiveMdiChild.Name, so it
                            // requires an open child window.
                            bool isOption2 = this.GetProcessSelectToolEnable("印字設定", this.ActiveMdiChild.Name);
                            printShotoku.IsOption2 = isOption2;
                            printShotoku.MainForm = this;

                            // Child window names have the form ID_KUBUN, as the names closed later
                            // in this method show. Splitting on '_' leaves the menu ID in element
                            // 0: "KOA025_SINKOKU" gives "KOA025".
                            string[] mName = this.ActiveMdiChild.Name.Split('_');

                            // Only the five listed IDs have their name adjusted. Every other ID is
                            // previewed under its plain menu ID.
                            switch (mName[0])
                            {
                                case "KZTMP1":      // 給与所得明細書1
                                case "KZTMP2":      // 給与所得明細書2
                                case "KOC050":      // 基礎控除台帳
                                case "KOC051":      // 配偶者控除台帳
                                case "KOC052":      // 扶養控除台帳
                                    // For these windows the first control must be a TabControl, or
                                    // the cast throws. Tab 0 keeps the plain ID; a later tab adds
                                    // its index, so KZTMP1 on tab 2 becomes "KZTMP1_2".
                                    if (((TabControl)this.ActiveMdiChild.Controls[0]).SelectedIndex > 0)
                                    {
                                        mName[0] = string.Format("{0}_{1}", mName[0], ((TabControl)this.ActiveMdiChild.Controls[0]).SelectedIndex);
                                    }
                                    break;

                                default:
                                    break;
                            }

                            // The ID, possibly with a tab suffix, selects the preview. The second
                            // argument is always -1 here.
                            printShotoku.Preview(mName[0], -1);
                        }
                        finally
                        {
                            PrintShotoku.IsActived = false;
                        }
                        break;

                    // Opens the report menu editor and, if the user confirms, applies the new
                    // menu. The rest of the application is then brought into line with it.
                    case "帳票メニューの設定":
                        FormMDIBase mdiChild = (FormMDIBase)this.ActiveMdiChild;

                        // The editor receives the whole _dataManager.T dataset plus the read-only
                        // flag, the per-form message manager and IsAoiro.
                        using (FormMenuEdit formMenuEdit = new FormMenuEdit(_dataManager.T))
                        {
                            formMenuEdit.IsReadOnly = _dataManager.IsReadOnly;
                            formMenuEdit.MessageMan = this.messageManagerKobetu;
                            formMenuEdit.IsAoiro = IsAoiro;  // 青白区分を伝える

                            // Changes are applied only when the dialog returns OK and the data is
                            // not read-only. In any other case the edited tables are thrown away
                            // with the dialog.
                            if (formMenuEdit.ShowDialog() == DialogResult.OK && !_dataManager.IsReadOnly)
                            {
                                // Any exception in the apply sequence below ends up in the catch
                                // and is shown as message M79. Steps already done, such as
                                // replacing the table, are not undone.
                                try
                                {
                                    // メニュー編集用DataTableをトレンドDBへ反映
                                    this.DefaultValueSetProc(formMenuEdit.dataSet.Tables["MainMenu"], _dataManager.T.Tables["MainMenu"]);

                                    //設定直前の状態をバックアップ 2012.10.26
                                    DataTable ret = _dataManager.T.Tables["MainMenu"];

                                    // Removing first is required because a DataSet cannot hold two
                                    // tables with the same name. A Copy is added because a
                                    // DataTable can belong to only one DataSet, and the edited
                                    // table still belongs to formMenuEdit.dataSet. ret keeps the
                                    // detached old table so it can be queried below.
                                    _dataManager.T.Tables.Remove("MainMenu");
                                    _dataManager.T.Tables.Add(formMenuEdit.dataSet.Tables["MainMenu"].Copy());

                                    // メニュー編集をしたらソート番号も振り直す
                                    if (formMenuEdit.IsKESSANChange)
                                        MenuUtility.RebuildingMenuSort(this._dataManager, this.mainMenuDataSet, "KESSAN");
                                    // Sort numbers are rebuilt only for the sections the editor
                                    // flagged as changed. DENSHI passes an extra argument of 2.
                                    if (formMenuEdit.IsSYUSHIChange)
                                        MenuUtility.RebuildingMenuSort(this._dataManager, this.mainMenuDataSet, "SYUSHI");
                                    if (formMenuEdit.IsKEISANChange)
                                        MenuUtility.RebuildingMenuSort(this._dataManager, this.mainMenuDataSet, "KEISAN");
                                    if (formMenuEdit.IsDENSHIChange)
                                        MenuUtility.RebuildingMenuSort(this._dataManager, this.mainMenuDataSet, "DENSHI", 2);

                                    // 作成フォーム一覧の取得
                                    List<string> formlist = new List<string>();
                                    MenuUtility.GetDeleteFormList(_dataManager, ret, formlist);

                                    // 開いているウィンドウで、メニュー表示テーブルで、対象非表示にあるものを閉じる
                                    DataRow[] rows = _dataManager.T.Tables["MainMenu"].Select("VISIBLE = false");
                                    // Every child window whose menu row is now hidden is closed,
                                    // with its name built from the row's ID and KUBUN, for example
                                    // "KOC111_KEISAN".
                                    foreach (DataRow dr in rows)
                                    {
                                        base.ChildFormClose(dr["ID"].ToString() + "_" + dr["KUBUN"].ToString());
                                    }

                                    //給与＋所得非表示で、本来の所得・給与分析表が166が残っていた時に166を閉じる
                                    rows = _dataManager.T.Tables["MainMenu"].Select("(ID = 'KOC080' OR ID = 'KOA090') AND VISIBLE = true");
                                    // These two lookups treat the listed menu IDs as alternatives.
                                    // If KOC080 or KOA090 is visible, the KOC111, KOC112 and
                                    // KOA070 calculation windows are closed. If KOC110 or KOA070
                                    // is visible, the opposite set is closed.
                                    if (rows.Length > 0)
                                    {
                                        base.ChildFormClose("KOC111_KEISAN");
                                        base.ChildFormClose("KOC112_KEISAN");
                                       base.ChildFormClose("KOA070_KEISAN");
                                    }

                                    rows = _dataManager.T.Tables["MainMenu"].Select("(ID = 'KOC110' OR ID = 'KOA070') AND VISIBLE = true");
                                    if (rows.Length > 0)
                                    {
                                        base.ChildFormClose("KOC081_KEISAN");
                                        base.ChildFormClose("KOC082_KEISAN");
                                        base.ChildFormClose("KOA090_KEISAN");
                                    }

                                    // KOA050 and KOA055 exclude each other the same way: whichever
                                    // one is visible closes the other's KEISAN window.
                                    rows = _dataManager.T.Tables["MainMenu"].Select("ID = 'KOA050' AND VISIBLE = true");
                                    if (rows.Length > 0)
                                    {
                                        base.ChildFormClose("KOA055_KEISAN");
                                    }

                                    rows = _dataManager.T.Tables["MainMenu"].Select("ID = 'KOA055' AND VISIBLE = true");
                                    if (rows.Length > 0)
                                    {
                                        base.ChildFormClose("KOA050_KEISAN");
                                    }

                                    //電子申告のE_taxデータのみが非表示なら閉じる
                                    rows = _dataManager.T.Tables["MainMenu"].Select("((KUBUN = 'DENSHI' AND PARENT_ID = 'KOE000') OR (KUBUN = 'KEISAN' AND PARENT_ID = 'KOB070')) AND VISIBLE = true");
                                    // rows now holds the visible DENSHI rows under KOE000 and the
                                    // visible KEISAN rows under KOB070. Only when there are none
                                    // is the KOE999_DENSHI window closed.
                                    if (rows.Length == 0)  // 後半はあってもなくても可
                                    {
                                        base.ChildFormClose("KOE999_DENSHI");
                                    }

                                    // When the KOE999 row exists, its ENABLED value follows
                                    // whether any of those rows is visible. IsDENSHIChange is
                                    // forced to true so that LoadMenuEx reloads the DENSHI menu
                                    // even if the editor did not flag it.
                                    DataRow[] rETAX = _dataManager.T.Tables["MainMenu"].Select("KUBUN = 'DENSHI' AND ID = 'KOE999'");
                                    if (rETAX.Length > 0)
                                    {
                                        rETAX[0]["ENABLED"] = rows.Length > 0;

                                        if (formMenuEdit.IsDENSHIChange == false)
                                        {
                                            formMenuEdit.IsDENSHIChange = true;
                                        }
                                    }

                                    // 扶養の所得が非表示なら、切り替えを標準にする
                                    // －末尾_1_1_n
                                    rows = _dataManager.T.Tables["MainMenu"].Select("ID = 'KOB060' AND VISIBLE = true");

                                    // rows holds KOB060's visibility after the edit and rFU its
                                    // visibility in the old table. Comparing the two below detects
                                    // a change from one state to the other.
                                    DataRow[] rFU = ret.Select("ID = 'KOB060' AND VISIBLE = true");

                                    // If KOB060 is not visible after the edit, the switch value
                                    // KOA025_T_1_0_1 is set to "2".
                                    if (rows.Length <= 0)
                                    {
                                        _dataManager["KOA025_T_1_0_1"].SS = "2";

                                    }

                                    //配偶者の所得が非表示なら、切り替えを色塗りにする
                                    DataRow[] rowsHAI = _dataManager.T.Tables["MainMenu"].Select("ID IN ('KOA111', 'KOA121', 'KOA131', 'KOA211', 'KOA221', 'KOA241') AND VISIBLE = true");

                                    // Same before/after pair for the six spouse-related menu IDs:
                                    // rowsHAI is after the edit, rHAI before.
                                    DataRow[] rHAI = ret.Select("ID IN ('KOA111', 'KOA121', 'KOA131', 'KOA211', 'KOA221', 'KOA241') AND VISIBLE = true");

                                    // If none of those six IDs is visible after the edit,
                                    // KOA025_T_3_0_1 is set to "1".
                                    if (rowsHAI.Length <= 0)
                                    {
                                        _dataManager["KOA025_T_3_0_1"].SS = "1";
                                    }

                                    //申告書Ｂ第一表メニューから扶養、配偶者の所得を編集したらラジオボタンの状況を再設定する
                                    FormMDIBase mdiChild2 = SearchChildForm("KOA025_SINKOKU");
                                    // SearchChildForm returns null when no window with that name
                                    // is open. When one is found it must be a Table_KOA025,
                                    // because the as-cast result is used directly. Its radio
                                    // buttons follow the new visibility values.
                                    if (mdiChild2 != null)
                                    {
                                        (mdiChild2 as Table_KOA025).RadioButtonSet(1, 0, rows.Length > 0);
                                        (mdiChild2 as Table_KOA025).RadioButtonSet(1, 1, rows.Length > 0);
                                        (mdiChild2 as Table_KOA025).RadioButtonSet(3, 0, rowsHAI.Length > 0);
                                    }

                                    //申告書Ｂ第一表を開いていればラジオボタンの状態を変更する
                                    mdiChild2 = SearchChildForm("KOA013_SINKOKU");
                                    // Same for an open KOA013_SINKOKU window, which must be a
                                    // Table_KOA013. Its two radio buttons follow KOB060's
                                    // visibility.
                                    if (mdiChild2 != null)
                                    {
                                        (mdiChild2 as Table_KOA013).RadioButtonSet(0, rows.Length > 0);
                                        (mdiChild2 as Table_KOA013).RadioButtonSet(1, rows.Length > 0);
                                    }

                                    //扶養の所得が非表示になったとき、金額が残っていたらメッセージを表示し、消去する
                                    if (rows.Length > 0 && rFU.Length <= 0)
                                    {
                                        // f ends true as soon as any of slots 1 to 6 has a
                                        // non-empty text in fields 1 or 2, or a non-zero C in
                                        // fields 3 or 4. For example, a C of 1000 in
                                        // KOA025_T_1_3_4 breaks out at i = 4 with f true. If every
                                        // slot is empty, f is false after i = 6.
                                        bool f = false;
                                        for (int i = 1; i < 7; i++)
                                        {
                                            //収入金額等
                                            f = !string.IsNullOrEmpty(_dataManager["KOA025_T_1_1_" + Convert.ToString(i)].S);

                                            if (f) break;

                                            //所得内訳
                                            f = !string.IsNullOrEmpty(_dataManager["KOA025_T_1_2_" + Convert.ToString(i)].S);

                                            if (f) break;

                                            //必要経費
                                            f = _dataManager["KOA025_T_1_3_" + Convert.ToString(i)].C != 0;

                                            if (f) break;
                                            //所得金額
                                            f = _dataManager["KOA025_T_1_4_" + Convert.ToString(i)].C != 0;

                                            if (f) break;
                                        }

                                        if (f == true)
                                        {
                                            // Values are cleared only when the message returns
                                            // "SHOTOKU005Yes". Text fields get "", numeric fields
                                            // get "0", and the switch becomes "0". Any other
                                            // answer leaves values and switch as they were.
                                            if (messageManagerKobetu.MessageShow("SHOTOKU005") == "SHOTOKU005Yes")
                                            {
                                                for (int i = 1; i < 7; i++)
                                                {
                                                    _dataManager["KOA025_T_1_1_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_1_2_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_1_3_" + Convert.ToString(i)].SS = "0";
                                                    _dataManager["KOA025_T_1_4_" + Convert.ToString(i)].SS = "0";
                                                }

                                                //表示しないのに２になるのはおかしいので
                                                _dataManager["KOA025_T_1_0_1"].SS = "0";
                                            }
                                        }
                                        else
                                        {
                                            //表示しないのに２になるのはおかしいので
                                            _dataManager["KOA025_T_1_0_1"].SS = "0";
                                        }
                                    }
                                    //配偶者の所得が非表示になったとき、金額が残っていたらメッセージを表示し、消去する 2013.01.26
                                    if (rowsHAI.Length > 0 && rHAI.Length <= 0)
                                    {
                                        // Scans slots 1 to 10 over fields 1, 2, 3, 4, 5, 6, 8 and
                                        // 9 (field 7 is not checked). As in the loop above, f2
                                        // becomes true at the first non-empty text or non-zero C.
                                        bool f2 = false;
                                        for (int i = 1; i < 11; i++)
                                        {
                                            //収入金額等
                                            f2 = !string.IsNullOrEmpty(_dataManager["KOA025_T_3_1_" + Convert.ToString(i)].S);

                                            if (f2) break;

                                            //所得金額
                                            f2 = !string.IsNullOrEmpty(_dataManager["KOA025_T_3_2_" + Convert.ToString(i)].S);

                                            if (f2) break;

                                            //給与所得控除後の金額
                                            f2 = _dataManager["KOA025_T_3_3_" + Convert.ToString(i)].C != 0;

                                            if (f2) break;

                                            //所得控除合計額
                                            f2 = _dataManager["KOA025_T_3_4_" + Convert.ToString(i)].C != 0;

                                            if (f2) break;

                                            //源泉徴収税額
                                            f2 = _dataManager["KOA025_T_3_5_" + Convert.ToString(i)].C != 0;

                                            if (f2) break;

                                            //給与所得控除後の金額等
                                            f2 = !string.IsNullOrEmpty(_dataManager["KOA025_T_3_6_" + Convert.ToString(i)].S);

                                            if (f2) break;

                                            //給与所得控除後の金額等
                                            f2 = !string.IsNullOrEmpty(_dataManager["KOA025_T_3_8_" + Convert.ToString(i)].S);

                                            if (f2) break;

                                            //給与所得控除後の金額等
                                            f2 = _dataManager["KOA025_T_3_9_" + Convert.ToString(i)].C != 0;

                                            if (f2) break;
                                        }

                                        if (f2 == true)
                                        {
                                            // Shows message SHOTOKU019. The ten slots are cleared
                                            // and KOA025_T_3_0_1 set to "0" only when the result
                                            // equals "SHOTOKU005Yes".
                                            if (messageManagerKobetu.MessageShow("SHOTOKU019") == "SHOTOKU005Yes")
                                            {
                                                for (int i = 1; i < 11; i++)
                                                {
                                                    _dataManager["KOA025_T_3_1_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_3_2_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_3_3_" + Convert.ToString(i)].SS = "0";
                                                    _dataManager["KOA025_T_3_4_" + Convert.ToString(i)].SS = "0";
                                                    _dataManager["KOA025_T_3_5_" + Convert.ToString(i)].SS = "0";
                                                    _dataManager["KOA025_T_3_6_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_3_8_" + Convert.ToString(i)].SS = "";
                                                    _dataManager["KOA025_T_3_9_" + Convert.ToString(i)].SS = "0";
                                                }

                                                //表示しないのに２になるのはおかしいので
                                                _dataManager["KOA025_T_3_0_1"].SS = "0";
                                            }
                                        }
                                        else
                                        {
                                            //表示しないのに２になるのはおかしいので
                                            _dataManager["KOA025_T_3_0_1"].SS = "0";
                                        }
                                    }

                                    //メニューの再読込
                                    this.LoadMenuEx(false, formMenuEdit.IsKESSANChange, formMenuEdit.IsSYUSHIChange, formMenuEdit.IsKEISANChange, formMenuEdit.IsDENSHIChange);

                                    //メニュー状態を転写する
                                    this.MenuEnableSet();

                                    // 全体のイベント抑止
                                    _dataManager.InvokeEvent = false;
                                    // InvokeEvent was set to false just before this try, and the
                                    // finally block sets it back to true even if AllExecute
                                    // throws. The exception then still reaches the outer catch.
                                    try
                                    {
                                        // 全計算処理
                                        CalculateMain.AllExecute(_dataManager, new EventArgs());
                                    }
                                    finally
                                    {
                                        // 全体のイベント抑止解除
                                        _dataManager.InvokeEvent = true;
                                    }

                                    // Modified is set explicitly after the recalculation, which
                                    // ran with events suppressed, so the menu edit counts as
                                    // unsaved. Open windows are then redrawn.
                                    _dataManager.Modified = true;
                                    //開いているフォームの再取得
                                    this.RedrawMDIChildren();
                                }
                                catch (Exception ex)
                                {
                                    // The exception is wrapped with an empty message. Its Message
                                    // and detail string are shown as M79, and the editor dialog is
                                    // then disposed.
                                    LambdaException le = new LambdaException("", ex);
                                    messageManagerLambda.MessageShow("M79", le.Message, le.GetExceptionDetailString());
                                }
                            }
                        }
                        break;

                    // The option dialog is handed to OptionFormShowProc and disposed afterwards.
                    case "設定":  // オプション
                        using (FormOptionSetting setting = new FormOptionSetting())
                        {
                            base.OptionFormShowProc(setting);
                        }
                        break;

                    // The braces give tName and menuID their own scope inside the switch. Like
                    // preview, this requires an active child window, because its name is split for
                    // the menu ID.
                    case "印字設定":    // 印字設定
                        {
                            string[] tName = this.ActiveMdiChild.Name.Split('_');
                            string menuID = tName[0];

                            // When ProcessSelect returns false, the branch ends without redrawing.
                            // Only a true result triggers ActiveChildRedraw.
                            if (!this.ProcessSelect(menuID, e.Tool.Key))
                                break;

                            this.ActiveChildRedraw();
                        }
                        break;

                    // Opens the row data monitor only when the active child exists and is a
                    // FormMDIBase. Otherwise the click does nothing.
                    case "RowDataMonitor":
                        if (this.ActiveMdiChild == null)
                            break;
                        if (!(this.ActiveMdiChild is FormMDIBase))
                            break;

                        // RowDebugForm receives the active child and is shown modally, so the main
                        // window waits until it closes.
                        using (RowDebugForm form = new RowDebugForm((FormMDIBase)this.ActiveMdiChild))
                        {
                            form.ShowDialog();
                        }
                        break;

                    // After the debug data dialog closes, all MDI children are redrawn so open
                    // windows show what _dataManager now holds.
                    case "ＤＢデータ作成":
                        using (DebugDataCreateForm form = new DebugDataCreateForm(this._dataManager))
                        {
                            form.ShowDialog();

                            //開いているフォームの再取得
                            this.RedrawMDIChildren();
                        }
                        break;

                    // Both keys run the same GenkaDataImport call.
                    case "減価償却データインポート":  // 減価償却データインポート
                    case "減価償却データ連動":  // 減価償却データ連動
                        GenkaDataImport();
                        break;

                    // The version dialog receives the current _dataManager through DM before it is
                    // shown modally.
                    case "バージョン情報":      // バージョン情報
                        using (FormVersionInfo version = new FormVersionInfo())
                        {
                            version.DM = _dataManager;
                            version.ShowDialog();
                        }
                        break;

                    // Builds a report of comma-separated "name,value" lines: component versions,
                    // master file version, OS and runtime versions, processors, primary screen
                    // size and DPI. Blank lines separate the groups.
                    case "SystemInfo":      // システム情報
                        string sztext = "Shotoku27.exe," + FormVersionInfo.ProgramVersion + Environment.NewLine;
                        sztext += "Lambda2.dll," + FormVersionInfo.LambdaDLLVersion + Environment.NewLine;
                        sztext += "Print.dll," + FormVersionInfo.PrintDLLVersion + Environment.NewLine;
                        sztext += "DenshiMaster2.dll," + FormVersionInfo.DenshiMaster2DLLVersion + Environment.NewLine;
                        sztext += "VelsaLia.dll," + FormVersionInfo.VelsaLiaDLLVersion + Environment.NewLine;
                        // 最新のマスタバージョンを出力
                        sztext += "Master.xml," + MasterFileLibrary.GetMasterFileVersion() + Environment.NewLine;
                        // 空行
                        sztext += Environment.NewLine;

                        // OSバージョン
                        sztext += "Windows," + Environment.OSVersion.VersionString + Environment.NewLine;
                        // Frameworkバージョン
                        sztext += ".Net Framework," + Environment.Version.ToString() + Environment.NewLine;
                        // 空行
                        sztext += Environment.NewLine;

                        // プロセッサの情報
                        using (System.Management.ManagementClass managementClass = new System.Management.ManagementClass("Win32_Processor"))
                        using (System.Management.ManagementObjectCollection managementObjectCollection = managementClass.GetInstances())
                        {
                        // One name line and one clock-speed line are added for each
                        // Win32_Processor instance. Each ManagementObject is disposed after it is
                        // read, and the class and collection are disposed by the outer using
                        // statements.
                        foreach (System.Management.ManagementObject managementObject in managementObjectCollection)
                        {
                            using (managementObject)
                            {
                            sztext += "Processor Name," + managementObject["Name"].ToString() + Environment.NewLine;
                            sztext += "Processor ClockSpeed," + managementObject["MaxClockSpeed"].ToString() + Environment.NewLine;
                            }
                        }
                        }

                        // 空行
                        sztext += Environment.NewLine;

                        // 解像度
                        sztext += "Resolution," + System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width.ToString()
                            + "×" + System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height.ToString()
                                + Environment.NewLine;

                        // DPI
                        sztext += "DPI," + Utility.GetDpiX(this.Handle).ToString();

                        // <br>付き
                        string sztext2 = sztext.Replace(Environment.NewLine, "&br;");
                        // The clipboard copy has every line break replaced by the literal "&br;",
                        // so "Windows,X\r\n" becomes "Windows,X&br;". The message box shows the
                        // text with real line breaks.
                        System.Windows.Forms.Clipboard.SetText(sztext2);

                        // 画面表示
                        MessageManager.SimpleMessageShow("システム情報", "システム情報", sztext, "", MessageIconType.Information);
                        break;

                    // shoNumber is always 0 here and is passed straight to ShowPDFHelp.
                    case "目次":  // 目次
                        int shoNumber = 0;
                        ShowHelp.ShowPDFHelp(shoNumber);
                        break;

                    // Debug cases from here to the end each open one form through
                    // MakeMdiChildDebug. They pass the form ID taken from the key's parentheses,
                    // the KUBUN "DEBUG" and the full tool key.
                    case "青色決算書_一般_三頁(KOA213)":  // 青色決算書
                        MakeMdiChildDebug("KOA213", "DEBUG", e.Tool.Key);
                        break;

                    case "青色決算書_農業_三頁(KOA243)":  // 青色決算書
                        MakeMdiChildDebug("KOA243", "DEBUG", e.Tool.Key);
                        break;

                    case "青色決算書_不動産_三頁(KOA223)":  // 青色決算書
                        MakeMdiChildDebug("KOA223", "DEBUG", e.Tool.Key);
                        break;

                    case "収支内訳書_一般_二頁(KOA112)":  // 収支内訳書
                        MakeMdiChildDebug("KOA112", "DEBUG", e.Tool.Key);
                        break;

                    case "収支内訳書_農業_二頁(KOA122)":  // 収支内訳書
                        MakeMdiChildDebug("KOA122", "DEBUG", e.Tool.Key);
                        break;

                    case "収支内訳書_不動産_二頁(KOA132)":  // 収支内訳書
                        MakeMdiChildDebug("KOA132", "DEBUG", e.Tool.Key);
                        break;

                    // The KODE worksheet IDs follow the same pattern. Adding another debug form
                    // means adding a key in this style with a matching case label.
                    case "損益通算のワークシート(KODE01)":  // 損益通算のワークシート
                        MakeMdiChildDebug("KODE01", "DEBUG", e.Tool.Key);
                        break;

                    case "繰越損失控除(KODE02)":  // 繰越損失控除
                        MakeMdiChildDebug("KODE02", "DEBUG", e.Tool.Key);
                        break;

                    case "所得の内訳書(KODE03)":  // 所得の内訳書
                        MakeMdiChildDebug("KODE03", "DEBUG", e.Tool.Key);
                        break;

                    case "第二表(KODE04)":  // 第二表
                        MakeMdiChildDebug("KODE04", "DEBUG", e.Tool.Key);
                        break;

                    case "第三表(KODE05)":  // 第三表
                        MakeMdiChildDebug("KODE05", "DEBUG", e.Tool.Key);
                        break;

                    case "事業専従者(KODE06)":  // 事業専従者
                        MakeMdiChildDebug("KODE06", "DEBUG", e.Tool.Key);
                        break;

                    case "送信票(KODE07)":  // 送信票
                        MakeMdiChildDebug("KODE07", "DEBUG", e.Tool.Key);
                        break;

                    case "修正申告データ作成(KODE08)":  // 修正申告データ作成
                        MakeMdiChildDebug("KODE08", "DEBUG", e.Tool.Key);
                        break;

                    case "E_tax用特殊番号(KODE91)":  // E_tax用特殊番号
                        MakeMdiChildDebug("KODE91", "DEBUG", e.Tool.Key);
                        break;

                    case "住民税(KODE09)":  // 住民税
                        MakeMdiChildDebug("KODE09", "DEBUG", e.Tool.Key);
                        break;

                    case "所得税申告税額等比較表(KOF030)":  // 所得税申告税額等比較表
                        MakeMdiChildDebug("KOF030", "DEBUG", e.Tool.Key);
                        break;

                    // The HSZ report forms use the same debug pattern as the KOA and KODE forms
                    // above.
                    case "国外財産調書(HSZ901)":  // 国外財産調書
                        MakeMdiChildDebug("HSZ901", "DEBUG", e.Tool.Key);
                        break;

                    case "国外財産調書合計表(HSZ900)":  // 国外財産調書合計表
                        MakeMdiChildDebug("HSZ900", "DEBUG", e.Tool.Key);
                        break;

                    case "財産債務調書(HSZ911)":  // 財産債務調書
                        MakeMdiChildDebug("HSZ911", "DEBUG", e.Tool.Key);
                        break;

                    // Last case. There is no default branch, so any other key ends here after only
                    // the base handling.
                    case "財産債務調書合計表(HSZ910)":  // 財産債務調書合計表
                        MakeMdiChildDebug("HSZ910", "DEBUG", e.Tool.Key);
                        break;
                }
            }
            finally
            {
                // Runs whatever branch was taken, including exceptions that escape the switch, so
                // the wait cursor never stays on.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
