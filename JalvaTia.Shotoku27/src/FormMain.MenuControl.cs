/*
 * Keeps the main window's menus, print tools and per-form help in step with the loaded data and
 * the active MDI child form. MenuEnableSet reads the data manager (whether data is loaded,
 * read-only state, selected forms and the X_JUNBI field) and the active child's name, and it is
 * rerun after a settings reset and each time a child form is activated. GetProcessSelectToolEnable
 * decides from a child form's name whether print settings and print preview apply. ProcessSelect
 * opens the matching modal dialog for the same form IDs without their suffix. mdi_KeyDown maps F1
 * to a fixed help page per child form name, and Ctrl+F12 on KESSAN forms to a dialog created by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.SchemaCheck;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        #region メニュー機能

        /// <summary>
        /// Resets layout settings by running the base reset first, then the settings owned by this
        /// form's own controls; its return value is the base result unchanged.
        /// </summary>
        protected override bool UltraSettingReset()
        {
            // The base result is kept and only used at the end, so the local resets below run
            // whether or not the base reset succeeded.
            bool ret = base.UltraSettingReset();

            // After the import control's settings file and the schema error settings are cleared,
            // the error view is given back the tab pages from the current schema class, so it does
            // not stay empty after the reset.
            this.UserControlGenkaImport1.SettingFileReset();
            UCSchemaError.SettingReset();
            this.ucSchemaError.SetTabPageSetting(this._schemaClass.ErrorTabPages.ToArray());

            // Menus are refreshed only when the base reset reported success; on false the menu
            // state is left as it was.
            if (ret)
            {
                this.MenuEnableSet();
            }

            return ret;
        }

        /// <summary>
        /// メニューの有効・無効を変更する。
        /// </summary>
        public override void MenuEnableSet()
        {
            // Read once so that every menu group below is judged against the same loaded-data
            // state; with no data loaded, every item gated on isDataAlive is disabled.
            bool isDataAlive = _dataManager.IsDataAlive;

            // Both the toolbars and the form tree are suspended while many items change, and the
            // finally block resumes them even if a step throws, so neither control is left in
            // update mode.
            this.Toolbars.BeginUpdate();
            this.TreeTyohyo.BeginUpdate();
            try
            {
                // Runs KessanChange(false) before the group that uses KessanCaption, so that
                // caption is current when the group is enabled.
                this.KessanChange(false);

                // Each call takes a menu key (a Japanese caption or a form key such as
                // KOE000_DENSHI) and enables or disables that group as a whole according to
                // whether data is loaded.
                this.MenuEnableSetSub("基本情報", isDataAlive);
                this.MenuEnableSetSub("申告書", isDataAlive);
                this.MenuEnableSetSub(this.KessanCaption, isDataAlive);
                this.MenuEnableSetSub("計算書・明細書", isDataAlive);
                this.MenuEnableSetSub("電子申告", isDataAlive);
                this.MenuEnableSetSub("その他帳票", isDataAlive);
                this.MenuEnableSetSub("マイナンバー", isDataAlive);
                this.MenuEnableSetSub("KOE000_DENSHI", isDataAlive);

                // The print items are gated in pairs: IsAoiro decides which of the two statement
                // print menus is visible, and each one is enabled only when data is loaded and its
                // form, KESSAN or SYUSHI, is selected in the data manager.
                this.MenuEnableSetSub("申告書印刷", isDataAlive);
                // Example: with IsAoiro true, 青色決算書印刷 is shown and 収支内訳書印刷 is hidden; each item
                // still gets its own enable state whether or not it is visible.
                this.MenuVisibleSet("青色決算書印刷", IsAoiro);
                this.MenuEnableSetSub("青色決算書印刷", isDataAlive && MenuUtility.IsFormSelected(_dataManager, "KESSAN"));
                this.MenuVisibleSet("収支内訳書印刷", !IsAoiro);
                this.MenuEnableSetSub("収支内訳書印刷", isDataAlive && MenuUtility.IsFormSelected(_dataManager, "SYUSHI"));
                this.MenuEnableSetSub("住宅借入金計算書印刷", isDataAlive && MenuUtility.IsFormSelected(_dataManager, "KOB130", "KEISAN"));
                // These two print items are enabled only while X_JUNBI is not "準備". The 翌年度準備 item
                // below needs the opposite value, so the two can never be active together.
                this.MenuEnableSetSub("国外財産調書合計表印刷", isDataAlive && _dataManager["X_JUNBI"].S != "準備");
                this.MenuEnableSetSub("財産債務調書合計表印刷", isDataAlive && _dataManager["X_JUNBI"].S != "準備");

                this.MenuTextInitialize("青白区分", "青色･白色区分", isDataAlive);
                this.MenuTextInitialize("申告の種類", "申告の種類", isDataAlive);
                // Both the visibility and the enabled state of 翌年度準備 follow the same condition, so
                // the item only appears once X_JUNBI holds "準備".
                this.MenuVisibleSet("翌年度準備", isDataAlive && _dataManager["X_JUNBI"].S == "準備");
                this.MenuEnableSetSub("翌年度準備", isDataAlive && _dataManager["X_JUNBI"].S == "準備");
                // Linking depreciation data also needs the data to be writable, and either the
                // KESSAN or the SYUSHI form selected. Read-only data disables it even when a
                // statement form is selected.
                this.MenuEnableSetSub("減価償却データ連動", isDataAlive && !_dataManager.IsReadOnly && (MenuUtility.IsFormSelected(_dataManager, "KESSAN") || MenuUtility.IsFormSelected(_dataManager, "SYUSHI")));

                // Print settings and preview depend on which child window is active, not on the
                // data. With no active child both are disabled, and the null check keeps
                // ActiveMdiChild.Name from being read.
                var enable = this.ActiveMdiChild != null && this.GetProcessSelectToolEnable("印字設定", this.ActiveMdiChild.Name);
                this.MenuEnableSetSub("印字設定", enable);

                enable = this.ActiveMdiChild != null && this.GetProcessSelectToolEnable("印刷プレビュー", this.ActiveMdiChild.Name);
                this.MenuEnableSetSub("印刷プレビュー", enable);
            }
            finally
            {
                // The toolbars are resumed before the tree, the reverse of the order they were
                // suspended in.
                this.Toolbars.EndUpdate();
                this.TreeTyohyo.EndUpdate();
            }

            // The base class runs its own menu handling only after this form's items are set and
            // both controls are resumed.
            base.MenuEnableSet();
        }

        /// <summary>
        /// Returns whether a process tool applies to a form. 印字設定 is allowed only for a fixed list
        /// of form names, 印刷プレビュー for all names except two, and any other process type gets false.
        /// </summary>
        protected override bool GetProcessSelectToolEnable(string processType_, string formName_)
        {
            bool enable = false;

            // A null or empty form name disables every tool before ActiveMdiChild is read.
            if (string.IsNullOrEmpty(formName_)) { return enable; }

            if (processType_ == "印字設定")
            {
                // The switch reads the active child's name; MenuEnableSet passes that same name as
                // formName_. The listed names match, minus their suffix after '_', the IDs that
                // ProcessSelect opens a dialog for.
                switch (this.ActiveMdiChild.Name)
                {
                    case "KOA011_SINKOKU":
                    case "KOA012_SINKOKU":
                    case "KOA013_SINKOKU":
                    case "KOA021_SINKOKU":
                    case "KOA022_SINKOKU":
                    case "KOA023_SINKOKU":
                    case "KOA080_SINKOKU":
                    case "KOA024_SINKOKU":
                    case "KOA025_SINKOKU":
                    case "KOA026_SINKOKU":
                    case "KOA027_SINKOKU":
                    case "KOA028_SINKOKU":
                    case "KOA128_SINKOKU":
                    case "KOA029_SINKOKU":
                    case "KOA211_KESSAN":
                    case "KOA212_KESSAN":
                    case "KOA213_KESSAN":
                    case "KOA214_KESSAN":
                    case "KOA241_KESSAN":
                    case "KOA242_KESSAN":
                    case "KOA243_KESSAN":
                    case "KOA244_KESSAN":
                    case "KOA221_KESSAN":
                    case "KOA222_KESSAN":
                    case "KOA223_KESSAN":
                    case "KOA224_KESSAN":
                    case "KOA111_SYUSHI":
                    case "KOA112_SYUSHI":
                    case "KOA121_SYUSHI":
                    case "KOA122_SYUSHI":
                    case "KOA131_SYUSHI":
                    case "KOA132_SYUSHI":
                    case "KOC081_KEISAN":
                    case "KOC082_KEISAN":
                    case "KOC111_KEISAN":
                    case "KOC112_KEISAN":
                    case "KOC020_KEISAN":
                    case "KOC021_KEISAN":
                    case "KOC022_KEISAN":
                    case "KOC050_KEISAN":
                    case "KOC051_KEISAN":
                    case "KOC052_KEISAN":
                    case "HSZ900_SONOTA":
                    case "HSZ901_SONOTA":
                    case "HSZ910_SONOTA":
                    case "HSZ911_SONOTA":
                        enable = true;
                        break;
                    default:
                        break;
                }
            }

            // The preview check starts from true and clears it only for listed forms, the opposite
            // of the print settings check, which starts from false.
            if (processType_ == "印刷プレビュー")
            {
                // Example: "KOA211_KESSAN" keeps true, while "KZKIHO_KIHON" and "DKIHON_DENSHI"
                // are set back to false.
                enable = true;
                // プレビュー非対応フォームの設定
                switch (this.ActiveMdiChild.Name)
                {
                    case "KZKIHO_KIHON":
                    case "DKIHON_DENSHI":
                        enable = false;
                        break;
                    default:
                        break;
                }
            }
            
            // For any process type other than the two checked above, the value stays at its
            // initial false.
            return enable;
        }

        /// <summary>
        /// 処理メニュー選択
        /// </summary>
        /// <param name="ID_"></param>
        /// <param name="processType_"></param>
        /// <returns></returns>
        private bool ProcessSelect(string ID_, string processType_)
        {
            // Returns true only when the opened dialog closes with DialogResult.OK; cancelling, or
            // passing an ID that matches no case, returns false without showing anything.
            bool ret = false;

            Form form;
            // IDs are the form codes without the "_SINKOKU", "_KESSAN" or "_KEISAN" style suffix
            // and fall into three dialog types; the switch decides only which dialog class to
            // build.
            switch (ID_)
            {
                #region KOA011～029

                case "KOA011":
                case "KOA012":
                case "KOA013":

                case "KOA021":
                case "KOA022":
                case "KOA023":
                case "KOA080":
                case "KOA024":
                case "KOA025":
                case "KOA026":
                case "KOA027":
                case "KOA028":
                case "KOA128":
                case "KOA029":
                    // Every SINKOKU ID shares one dialog that is not told which ID was chosen, and
                    // it is given this form as MainForm before it is shown.
                    form = new Dialog_SINKOKU(this._dataManager);
                    try
                    {
                        ((Dialog_SINKOKU)form).MainForm = this;

                        // ShowDialog blocks until the user closes the dialog, and the finally
                        // block disposes it on every path, including when ShowDialog throws.
                        ret = (form.ShowDialog() == DialogResult.OK);
                    }
                    finally
                    {
                        if (form != null) { form.Dispose(); }
                    }
                    break;

                #endregion

                #region KOA211～414

                case "KOA211":
                case "KOA212":
                case "KOA213":
                case "KOA214":

                case "KOA241":
                case "KOA242":
                case "KOA243":
                case "KOA244":

                case "KOA221":
                case "KOA222":
                case "KOA223":
                case "KOA224":

                case "KOA111":
                case "KOA112":

                case "KOA121":
                case "KOA122":

                case "KOA131":
                case "KOA132":
                    // 決算書
                    form = new Dialog_KESSAN(this._dataManager);
                    try
                    {
                        // The same KESSAN dialog serves both statement kinds, and only its title
                        // changes: "青色決算書" when IsAoiro is true, otherwise "収支内訳書".
                        form.Text = this.IsAoiro ? "青色決算書" : "収支内訳書";
                        ret = (form.ShowDialog() == DialogResult.OK);
                    }
                    finally
                    {
                        if (form != null) { form.Dispose(); }
                    }
                    break;

                #endregion

                #region KOC081以降

                case "KOC081":
                case "KOC082":
                case "KOC111":
                case "KOC112":
                case "KOC020":
                case "KOC021":
                case "KOC022":
                case "KOC050":
                case "KOC051":
                case "KOC052":
                case "HSZ900":
                case "HSZ901":
                case "HSZ910":
                case "HSZ911":
                    // Unlike the other two dialogs, this one receives the ID itself, e.g.
                    // "KOC050", so a single dialog class handles all KEISAN and HSZ codes.
                    form = new Dialog_KEISAN(this._dataManager, ID_);
                    try
                    {
                        ret = (form.ShowDialog() == DialogResult.OK);
                    }
                    finally
                    {
                        if (form != null) { form.Dispose(); }
                    }
                    break;

                #endregion

                default:
                    break;
            }

            // Each case overwrites ret exactly once, so the result reflects only the dialog shown
            // in this call.
            return ret;
        }

        /// <summary>
        /// Runs whenever a different MDI child becomes active. Print settings and preview depend on
        /// the active child, so the menus must be recomputed before the tree is synced.
        /// </summary>
        private void FormMain_MdiChildActivate(object sender, EventArgs e)
        {
            // Updating the menus first means that TreeActive runs after the toolbars and tree have
            // been resumed by MenuEnableSet.
            this.MenuEnableSet();

            this.TreeActive();
        }

        /// <summary>物理削除禁止データ名を返却</summary>
        private List<string> NotDeleteListItems(string fieldName_)
        {
            // Builds and returns a new empty list on each call, whatever fieldName_ is.
            return new List<string>(); 
        }

        /// <summary>
        /// F1／Ctrl+F12キー押下時の挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mdi_KeyDown(object sender, KeyEventArgs e)
        {
            // The F1 and Ctrl+F12 checks are independent if-blocks. The F1 test ignores modifier
            // keys, so Ctrl+F1 also opens help.
            try
            {
                #region F1：ヘルプ

                if (e.KeyCode == Keys.F1)
                {
                    // The handler acts only when the sender is a FormMDIBase, and the child's Name
                    // decides what to do; other senders and unlisted names are ignored.
                    FormMDIBase mdi = sender as FormMDIBase;
                    if (mdi != null)
                    {
                        // Each form name passes a fixed page number to ShowHelp.ShowPDFHelp, and
                        // several names share one number. Example: KOA011, KOA012 and KOA013 all
                        // pass 193, and KOC020 to KOC022 all pass 383.
                        switch (mdi.Name)
                        {
                            case "KKIHON_KIHON":
                                ShowHelp.ShowPDFHelp(169);
                                break;
                            case "KZKIHO_KIHON":
                                ShowHelp.ShowPDFHelp(173);
                                break;
                            case "KZDAIS_KIHON":
                                ShowHelp.ShowPDFHelp(175);
                                break;
                            case "KZTMP1_KIHON":
                                ShowHelp.ShowPDFHelp(177);
                                break;
                            case "KZTMP2_KIHON":
                                ShowHelp.ShowPDFHelp(185);
                                break;

                            case "KOA011_SINKOKU":
                                ShowHelp.ShowPDFHelp(193);
                                break;
                            case "KOA012_SINKOKU":
                                ShowHelp.ShowPDFHelp(193);
                                break;
                            case "KOA013_SINKOKU":
                                ShowHelp.ShowPDFHelp(193);
                                break;
                            case "KOA021_SINKOKU":
                                ShowHelp.ShowPDFHelp(207);
                                break;
                            case "KOA022_SINKOKU":
                                ShowHelp.ShowPDFHelp(207);
                                break;
                            case "KOA023_SINKOKU":
                                ShowHelp.ShowPDFHelp(207);
                                break;
                            case "KOA024_SINKOKU":
                                ShowHelp.ShowPDFHelp(207);
                                break;
                            case "KOA025_SINKOKU":
                                ShowHelp.ShowPDFHelp(207);
                                break;
                            case "KOA026_SINKOKU":
                                ShowHelp.ShowPDFHelp(223);
                                break;
                            case "KOA027_SINKOKU":
                                ShowHelp.ShowPDFHelp(233);
                                break;
                            case "KOA028_SINKOKU":
                                ShowHelp.ShowPDFHelp(237);
                                break;
                            case "KOA128_SINKOKU":
                                ShowHelp.ShowPDFHelp(241);
                                break;
                            case "KOA029_SINKOKU":
                                ShowHelp.ShowPDFHelp(245);
                                break;
                            case "KOA080_SINKOKU":
                                ShowHelp.ShowPDFHelp(229);
                                break;
                            case "KOA211_KESSAN":
                                ShowHelp.ShowPDFHelp(251);
                                break;
                            case "KOA212_KESSAN":
                                ShowHelp.ShowPDFHelp(255);
                                break;
                            case "KOA213_KESSAN":
                                ShowHelp.ShowPDFHelp(259);
                                break;
                            case "KOA214_KESSAN":
                                ShowHelp.ShowPDFHelp(263);
                                break;
                            case "KOA241_KESSAN":
                                ShowHelp.ShowPDFHelp(267);
                                break;
                            case "KOA242_KESSAN":
                                ShowHelp.ShowPDFHelp(269);
                                break;
                            case "KOA243_KESSAN":
                                ShowHelp.ShowPDFHelp(273);
                                break;
                            case "KOA244_KESSAN":
                                ShowHelp.ShowPDFHelp(277);
                                break;
                            case "KOA221_KESSAN":
                                ShowHelp.ShowPDFHelp(281);
                                break;
                            case "KOA222_KESSAN":
                                ShowHelp.ShowPDFHelp(283);
                                break;
                            case "KOA223_KESSAN":
                                ShowHelp.ShowPDFHelp(287);
                                break;
                            case "KOA224_KESSAN":
                                ShowHelp.ShowPDFHelp(289);
                                break;
                            case "KOA111_SYUSHI":
                                ShowHelp.ShowPDFHelp(291);
                                break;
                            case "KOA112_SYUSHI":
                                ShowHelp.ShowPDFHelp(295);
                                break;
                            case "KOA121_SYUSHI":
                                ShowHelp.ShowPDFHelp(299);
                                break;
                            case "KOA122_SYUSHI":
                                ShowHelp.ShowPDFHelp(303);
                                break;
                            case "KOA131_SYUSHI":
                                ShowHelp.ShowPDFHelp(307);
                                break;
                            case "KOA132_SYUSHI":
                                ShowHelp.ShowPDFHelp(311);
                                break;
                            case "KOB060_KEISAN":
                                ShowHelp.ShowPDFHelp(315);
                                break;
                            case "KOB560_KEISAN":
                                ShowHelp.ShowPDFHelp(317);
                                break;
                            case "KOB010_KEISAN":
                                ShowHelp.ShowPDFHelp(319);
                                break;
                            case "KOB131_KEISAN":
                                ShowHelp.ShowPDFHelp(323);
                                break;
                            case "KOB133_KEISAN":
                                ShowHelp.ShowPDFHelp(329);
                                break;
                            case "KOB132_KEISAN":
                                ShowHelp.ShowPDFHelp(331);
                                break;
                            case "KOB240_KEISAN":
                                ShowHelp.ShowPDFHelp(333);
                                break;
                            case "KOB200_KEISAN":
                                ShowHelp.ShowPDFHelp(337);
                                break;
                            case "KOB920_KEISAN":
                                ShowHelp.ShowPDFHelp(339);
                                break;
                            case "KOB930_KEISAN":
                                ShowHelp.ShowPDFHelp(341);
                                break;
                            case "KOB071_KEISAN":
                                ShowHelp.ShowPDFHelp(367);
                                break;
                            case "KOB072_KEISAN":
                                ShowHelp.ShowPDFHelp(369);
                                break;
                            case "KOB073_KEISAN":
                                ShowHelp.ShowPDFHelp(371);
                                break;
                            case "KOB100_KEISAN":
                                ShowHelp.ShowPDFHelp(343);
                                break;
                            case "KOC081_KEISAN":
                                ShowHelp.ShowPDFHelp(345);
                                break;
                            case "KOC082_KEISAN":
                                ShowHelp.ShowPDFHelp(349);
                                break;
                            case "KOC111_KEISAN":
                                ShowHelp.ShowPDFHelp(345);
                                break;
                            case "KOC112_KEISAN":
                                ShowHelp.ShowPDFHelp(349);
                                break;
                            case "KOA090_KEISAN":
                                ShowHelp.ShowPDFHelp(353);
                                break;
                            case "KOA070_KEISAN":
                                ShowHelp.ShowPDFHelp(353);
                                break;
                            case "KOB550_KEISAN":
                                ShowHelp.ShowPDFHelp(357);
                                break;
                            case "KOA050_KEISAN":
                                ShowHelp.ShowPDFHelp(359);
                                break;
                            case "KOA055_KEISAN":
                                ShowHelp.ShowPDFHelp(361);
                                break;
                            case "KOC020_KEISAN":
                            case "KOC021_KEISAN":
                            case "KOC022_KEISAN":
                                ShowHelp.ShowPDFHelp(383);
                                break;
                            case "KOC050_KEISAN":
                            case "KOC051_KEISAN":
                            case "KOC052_KEISAN":
                                ShowHelp.ShowPDFHelp(373);
                                break;
                            case "KOS021_KEISAN":
                                ShowHelp.ShowPDFHelp(363);
                                break;
                            case "KOS022_KEISAN":
                                ShowHelp.ShowPDFHelp(365);
                                break;

                            case "DKIHON_DENSHI":
                                ShowHelp.ShowPDFHelp(389);
                                break;
                            case "TEA060_DENSHI":
                                ShowHelp.ShowPDFHelp(391);
                                break;
                            case "KOE010_DENSHI":
                                ShowHelp.ShowPDFHelp(393);
                                break;
                            case "KOE020_DENSHI":
                                ShowHelp.ShowPDFHelp(395);
                                break;
                            case "KOE030_DENSHI":
                                ShowHelp.ShowPDFHelp(397);
                                break;
                            case "KOE040_DENSHI":
                                ShowHelp.ShowPDFHelp(399);
                                break;
                            case "KOE050_DENSHI":
                                ShowHelp.ShowPDFHelp(401);
                                break;
                            case "KOE060_DENSHI":
                                ShowHelp.ShowPDFHelp(403);
                                break;
                            case "KOE070_DENSHI":
                                ShowHelp.ShowPDFHelp(405);
                                break;
                            case "KOE080_DENSHI":
                                ShowHelp.ShowPDFHelp(407);
                                break;
                            case "KOE090_DENSHI":
                                ShowHelp.ShowPDFHelp(409);
                                break;
                            case "KOE100_DENSHI":
                                ShowHelp.ShowPDFHelp(411);
                                break;
                            case "KOE999_DENSHI":
                                ShowHelp.ShowPDFHelp(413);
                                break;
                            case "KOF010_SONOTA":
                                ShowHelp.ShowPDFHelp(421);
                                break;
                            case "KOF020_SONOTA":
                                ShowHelp.ShowPDFHelp(417);
                                break;
                            case "KOF030_SONOTA":
                                ShowHelp.ShowPDFHelp(429);
                                break;
                            case "HSZ900_SONOTA":
                                ShowHelp.ShowPDFHelp(431);
                                break;
                            case "HSZ901_SONOTA":
                                ShowHelp.ShowPDFHelp(433);
                                break;
                            case "HSZ910_SONOTA":
                                ShowHelp.ShowPDFHelp(435);
                                break;
                            case "HSZ911_SONOTA":
                                ShowHelp.ShowPDFHelp(437);
                                break;
                            default:
                                break;
                        }
                    }
                }

                #endregion

                #region Ctrl+F12：計算書起動

                // Ctrl+F12 acts only on the twelve KESSAN form names below, and only when
                // TypeFormTMSImport has been set; in every other case nothing is shown.
                if (e.Control && e.KeyCode == Keys.F12)
                {
                    FormMDIBase mdi = sender as FormMDIBase;
                    if (mdi != null)
                    {
                        FormBase childForm;
                        switch (mdi.Name)
                        {
                            case "KOA211_KESSAN":
                            case "KOA212_KESSAN":
                            case "KOA213_KESSAN":
                            case "KOA214_KESSAN":

                            case "KOA241_KESSAN":
                            case "KOA242_KESSAN":
                            case "KOA243_KESSAN":
                            case "KOA244_KESSAN":

                            case "KOA221_KESSAN":
                            case "KOA222_KESSAN":
                            case "KOA223_KESSAN":
                            case "KOA224_KESSAN":

                                if (this.TypeFormTMSImport != null)
                                {
                                    // The form is created by reflection from a stored Type, with
                                    // the data manager, both message managers and the child's code
                                    // as constructor arguments. The code is the part of the name
                                    // before the first '_', e.g. "KOA241_KESSAN" gives "KOA241".
                                    childForm = (FormBase)this.TypeFormTMSImport.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, new object[] { this._dataManager, this.messageManagerLambda, this.messageManagerKobetu, mdi.Name.Split('_')[0] });

                                    try
                                    {
                                        // ShowDialog is also called by reflection on the created
                                        // instance, so the dialog is modal; the finally block
                                        // disposes it even if the call throws.
                                        this.TypeFormTMSImport.InvokeMember("ShowDialog", System.Reflection.BindingFlags.InvokeMethod, null, childForm, null);
                                    }
                                    finally
                                    {
                                        if (childForm != null) { childForm.Dispose(); }
                                    }

                                    // The MDI child windows are redrawn only after the dialog is
                                    // closed and disposed, so any data it changed shows in the
                                    // open forms.
                                    this.RedrawMDIChildren();
                                }
                                // Any exception from the help or dialog calls is caught by the
                                // empty catch below and dropped, so a failure here never leaves
                                // the key event handler.
                                break;
                            default:
                                break;
                        }
                    }
                }

                #endregion
            }
            catch
            { }
        }

        #endregion
    }
}
