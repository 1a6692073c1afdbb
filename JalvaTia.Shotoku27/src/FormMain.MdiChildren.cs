/*
 * Opens, reuses and steers the income-tax MDI child screens, and connects them to the e-filing
 * schema checks. Menu keys (TyouhyouShow), the error list (TyohyoOpen) and the start-up path
 * (ShowKihonJohoTable) all go through MakeMdiChild. MakeMdiChild treats ID + "_" + kubun as the
 * screen key: it activates an open screen, builds a new one through GetMdiChildInstance, or runs a
 * menu action for IDs that have no form. ShowKihonJohoTable briefly creates and disposes screens
 * to record field value types in ShotokuUtility's static dictionaries. SchemaMapFileLoad wires the
 * schema class, bulk check, real-time check and error panel; while _schemaClass is null, the
 * schema paths here do nothing or show a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.MyNumberInput;
using JalvaTia.SchemaCheck;
using Infragistics.Win.UltraWinToolbars;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 所得税メインフォーム
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// ユーザー会員権利リスト・一括確定リスト設定処理
        /// </summary>
        /// <param name="dataList_">表示データ項目リスト</param>
        /// <param name="checkUse_">ユーザー会員権利チェックを行うか</param>
        private void formZeirishiIkkatu_DataListColumnSet(UserControlDataList dataList_, bool checkUse_)
        {
            // Hands the list to FormOpen.DataColumnInitialize with true as its second argument, so
            // column setup is done entirely there.
            FormOpen.DataColumnInitialize(dataList_, true);
        }

        /// <summary>
        /// Mdiの表示内容更新
        /// </summary>
        private void ActiveChildRedraw()
        {
            // Only children derived from FormMDIBase are redrawn; other active children, or no
            // active child, leave the screen as it is.
            if (ActiveMdiChild is FormMDIBase)
            {
                FormMDIBase mdi = (FormMDIBase)ActiveMdiChild;
                // In WinForms an MDI child's Parent is the MdiClient control, and that control's
                // Parent is the owning form, so two hops reach the main form that redraws all
                // children.
                if (mdi.Parent.Parent is FormMainBase)
                    ((FormMainBase)mdi.Parent.Parent).RedrawMDIChildren();
            }
        }
        /// <summary>
        /// Opens a screen from a menu key; only keys that contain one of the listed category
        /// markers are acted on, and all other keys are ignored without any message.
        /// </summary>
        public override void TyouhyouShow(string Key_, string Text_)
        {
            if (Key_.IndexOf("_KIHON") >= 0
                || Key_.IndexOf("_SINKOKU") >= 0
                || Key_.IndexOf("_SYUSHI") >= 0
                || Key_.IndexOf("_KESSAN") >= 0
                || Key_.IndexOf("_KEISAN") >= 0
                || Key_.IndexOf("_DENSHI") >= 0
                || Key_.IndexOf("_SONOTA") >= 0
                || Key_.IndexOf("_MYNUM") >= 0)
            {
                // The key is read as ID_KUBUN, e.g. "KOA111_SINKOKU" becomes
                // MakeMdiChild("KOA111", "SINKOKU", text); a key with more underscores keeps only
                // its first two parts.
                string[] arg = Key_.Split('_');
                MakeMdiChild(arg[0], arg[1], Text_);
            }
        }

        /// <summary>
        /// コピー用既定値型の生成と基本情報画面の表示処理
        /// </summary>
        protected override void ShowKihonJohoTable()
        {
            // Both static dictionaries are replaced on every call, so value types and copy rows
            // from an earlier load never carry over.
            ShotokuUtility.CopyRows = new Dictionary<string, ListCell<CopyCell>>();
            ShotokuUtility.DefaultValueTypes = new Dictionary<string, ListValueType<DefaultValueType>>();

            // Each listed code must be handled by GetMdiChildInstance, because the returned
            // instance is used at once with no null check; the codes are distinct, which keeps the
            // Dictionary.Add calls below from throwing.
            foreach (string tableCode in new string[] { "TEA060", "KOB073","KKIHON", "KOA025","KOA111", "KOA121", "KOA131",
                                                         "KOA212", //KOA212は第一表を開いていない場合は生成されていないので 開く
                                                         "KOA242"}){
                //所得データ用テーブルの生成
                ListValueType<DefaultValueType> valTypes = new ListValueType<DefaultValueType>();
                // A throwaway screen is built only so its cells can report their value types; it
                // is never shown.
                FormMDIBase mdiInstance = GetMdiChildInstance(tableCode);
                mdiInstance.ControlScroll();

                // The field numbers come from ShotokuUtility for the table and its first element,
                // and each must exist on the screen, because GetCell is read without a check.
                foreach (string fieldNo in ShotokuUtility.GetRowFieldNo(tableCode, ShotokuUtility.GetFirstElm3(tableCode)))
                {
                    // My Number fields are always recorded as Text, whatever the screen cell's own
                    // type is.
                    if (ShotokuUtility.IsMynumberFieldNo(fieldNo))
                    {
                        valTypes.Add(new DefaultValueType(fieldNo, JalvaTia.Lambda.Controls.ValueType.Text)); //マイナンバーはシリアルナンバーを変更するので、テキスト型を指定する
                    }
                    else
                    {
                        valTypes.Add(new DefaultValueType(fieldNo, mdiInstance.GetCell(fieldNo).ValueType));
                    }
                }
                // The temporary screen is disposed as soon as its types have been read, so each
                // table code creates exactly one short-lived form here.
                mdiInstance.Dispose();
                // Copy rows start as null for each table, so a reader of CopyRows must expect a
                // null entry until a row has been copied.
                ShotokuUtility.DefaultValueTypes.Add(tableCode, valTypes);
                ShotokuUtility.CopyRows.Add(tableCode, null);
            }
            // The error tab pages are only adjusted when the schema file loaded; otherwise the tab
            // list is left as it is.
            if (_schemaClass != null)
            {
                foreach (TabPageSetting tPage in _schemaClass.ErrorTabPages)
                {
                    // The settlement tab has two possible keys, and it is renamed to match the
                    // KKIHON flag: 0 gives KESSAN / 青色決算書, and 1 gives SYUSHI / 収支内訳書.
                    if ((tPage.Key == "KESSAN") || (tPage.Key == "SYUSHI"))
                    {
                        // Any value other than 0 or 1 leaves the tab's key and text unchanged.
                        if (_dataManager["X_KKIHON_T_1_23_1"].I == 0)
                        {
                            tPage.Key = "KESSAN";
                            tPage.DspText = "青色決算書";
                        }
                        else if (_dataManager["X_KKIHON_T_1_23_1"].I == 1)
                        {
                            tPage.Key = "SYUSHI";
                            tPage.DspText = "収支内訳書";
                        }
                    }
                }
            }
            // The basic information screen is opened last, after the value types exist, so copy
            // and default operations on it can already use them.
            MakeMdiChild("KKIHON", "KIHON", "基本情報");
        }

        /// <summary>
        /// ＭＤＩ子フォーム生成処理
        /// </summary>
        /// <param name="id_">画面ＩＤ</param>
        /// <param name="kubun_">画面区分</param>
        /// <param name="text_">ウィンドウタイトル</param>
        protected override void MakeMdiChild(string id_, string kubun_, string text_)
        {
            // This stays null for action IDs such as DCHECK or MPASSI, because GetMdiChildInstance
            // has no case for them; that keeps SettingMdi from running for those IDs.
            FormMDIBase mdi = null;

            // The key pairs ID with kubun, so the same ID opened under a different kubun counts as
            // a separate screen.
            if (!IsMdiChildExistence(id_ + "_" + kubun_))
            {
                mdi = GetMdiChildInstance(id_);
                // Title prefixes mark the variant, e.g. a KOA212 titled "第一表" is shown as
                // "一般用(第一表)"; the ID groups 21x, 24x and 22x share the wording used by 11x, 12x
                // and 13x.
                switch (id_)
                {
                    // KZKIHO is the only screen here that is given the shared Lambda message
                    // manager before it is set up.
                    case "KZKIHO":
                        ((Table_KZKIHO)mdi).MessageManagerLambda = messageManagerLambda;
                        break;
                    /* 計算用 */
                    case "KOA211":
                    case "KOA212":
                    case "KOA213":
                    case "KOA214":
                        text_ = "一般用(" + text_ + ")";
                        break;
                    case "KOA241":
                    case "KOA242":
                    case "KOA243":
                    case "KOA244":
                        text_ = "農業所得用(" + text_ + ")";
                        break;
                    case "KOA221":
                    case "KOA222":
                    case "KOA223":
                    case "KOA224":
                        text_ = "不動産所得用(" + text_ + ")";
                        break;
                    /* 申告用 */
                    case "KOA111":
                    case "KOA112":
                        text_ = "一般用(" + text_ + ")";
                        break;
                    case "KOA121":
                    case "KOA122":
                        text_ = "農業所得用(" + text_ + ")";
                        break;
                    case "KOA131":
                    case "KOA132":
                        text_ = "不動産所得用(" + text_ + ")";
                        break;
                    // KOB560 and KOE050 close each other's screens, so the two are never open
                    // together through this path.
                    case "KOB560":
                        base.ChildFormClose("KOE050_DENSHI");
                        break;
                    case "KOE050":
                        base.ChildFormClose("KOB560_KEISAN");
                        break;
                    // The schema check dialog is modal and is disposed when it closes; without a
                    // loaded schema, only message M126 is shown, using the base class's load error
                    // text.
                    case "DCHECK":
                        if (_schemaClass != null)
                        {
                            // The dialog is opened with the group box hidden and resizing allowed.
                            using (FormSchemaCheck form = new FormSchemaCheck(_schemaClass, _dataManager, _schemaIkkatsu))
                            {
                                form.IsgroupBoxVisible = false;
                                form.IsSizeChange = true;
                                form.ShowDialog();
                            }
                        }
                        else messageManagerLambda.MessageShow("M126"
                                                            , new string[] {base.schemaCheckLoadErrorMessage});

                        break;
                    // After signing in, pending registered or deleted My Number entries are
                    // handled first, and then the My Number menu and menu enabling are refreshed
                    // to match the new state.
                    case "MPASSI":
                        //パスワード入力処理
                        base.SignIn();
                        PostSignIn();

                        //登録削除一覧の表示
                        ProcessMynumberModifyAndDelete();

                        /* 「マイナンバー」メニューの内容を更新 */
                        SetMenuList("MYNUM", "マイナンバー");
                        MenuEnableSet();
                        break;
                    // The Modified flag is saved before the KIHON calculation and restored
                    // afterwards, so starting My Number input does not by itself mark the data as
                    // changed.
                    case "MNUMIN":
                        //マイナンバー入力処理
                        bool backup = _dataManager.Modified; // 所得控除額を計算した時に変更フラグが更新されるので、バックアップから戻す
                        CalcCommon.CalculateKIHONStart(_dataManager);
                        CalcCommon.CalculateKIHONStart(_dataManager);

						_dataManager.Modified = backup;

                        // 登録＆削除済みの申請書が残っていたら
                        ProcessMynumberModifyAndDelete();


                        // マイナンバー入力開始の前処理
                        if (!PreProcessOpenMynumberInput())
                        {
                            // マイナンバー入力開始の前処理でエラー
                            SetMenuList("MYNUM", "マイナンバー");
                            MenuEnableSet();
                            break;
                        }
                        // Data manager events are switched off while the modal My Number form is
                        // open and switched back on after it closes.
                        _dataManager.InvokeEvent = false;
                        using (FormMynumberShotoku form = new FormMynumberShotoku(_dataManager,messageManagerKobetu, newMynumberIDList))
                        {
                            form.MessageMan = messageManagerLambda;
                            form.Owner = this;
                            //状態遷移処理
                            form.ClearMynumberKey +=
                                new FormMyNumberBase.InvokeClearMynumberKey(this.SetMyNumberKey);
                            form.ShowDialog();
                        }
                        _dataManager.InvokeEvent = true;
                        SetMenuList("MYNUM", "マイナンバー");
                        MenuEnableSet();
                        break;
                    // After a password change only the menu list is rebuilt; unlike sign-in and
                    // sign-out, MenuEnableSet is not called.
                    case "MPASSC":
                        base.ChangePassword();
                        SetMenuList("MYNUM", "マイナンバー");
                        break;
                    // Sign-out refreshes both the My Number menu and the enabled state of menu
                    // items.
                    case "MPASSO":
                        // サインアウト処理
                        base.SignOut();
                        SetMenuList("MYNUM", "マイナンバー");
                        MenuEnableSet();
                        break;
                }
                // Only IDs that produced a form are set up as MDI children; action IDs finish with
                // their switch case.
                if (mdi != null)
                {
                    SettingMdi(mdi, id_, kubun_, text_);
                }
            }
            else
            {
                // An already open screen is brought forward rather than created again, so its
                // state and title stay as they are.
                ActivateMdi(id_ + "_" + kubun_);
            }
        }

        /// <summary>
        /// 画面を生成する処理
        /// </summary>
        /// <param name="id_">管理コード</param>
        /// <returns>検索結果画面のインスタンス</returns>
        private FormMDIBase GetMdiChildInstance(string id_)
        {
            FormMDIBase mdi = null;

            switch (id_)
            {
                case "KKIHON":
                    mdi = new Table_KKIHON(_dataManager);
                    break;
                case "KZKIHO":
                    mdi = new Table_KZKIHO(_dataManager);
                    break;
                case "KZDAIS":
                    mdi = new Table_KZDAIS(_dataManager);
                    break;
                case "KZTMP1":
                    mdi = new Table_KZTMP1(_dataManager);
                    break;
                case "KZTMP2":
                    mdi = new Table_KZTMP2(_dataManager);
                    break;
                case "KOA011":
                    mdi = new Table_KOA011(_dataManager);
                    break;
                case "KOA012":
                    mdi = new Table_KOA012(_dataManager);
                    break;
                case "KOA013":
                    mdi = new Table_KOA013(_dataManager);
                    break;
                case "KOA021":
                    mdi = new Table_KOA021(_dataManager);
                    break;
                case "KOA022":
                    mdi = new Table_KOA022(_dataManager);
                    break;
                case "KOA023":
                    mdi = new Table_KOA023(_dataManager);
                    break;
                case "KOA024":
                    mdi = new Table_KOA024(_dataManager);
                    break;
                case "KOA025":
                    mdi = new Table_KOA025(_dataManager);
                    break;
                case "KOA026":
                    mdi = new Table_KOA026(_dataManager);
                    break;
                case "KOA027":
                    mdi = new Table_KOA027(_dataManager);
                    break;
                case "KOA028":
                    mdi = new Table_KOA028(_dataManager);
                    break;
                case "KOA128":
                    mdi = new Table_KOA128(_dataManager);
                    break;
                case "KOA029":
                    mdi = new Table_KOA029(_dataManager);
                    break;
                case "KOA080":
                    mdi = new Table_KOA080(_dataManager);
                    break;
                /* 計算用 */
                case "KOA211":
                    mdi = new Table_KOA211(_dataManager);
                    break;
                case "KOA212":
                    mdi = new Table_KOA212(_dataManager);
                    break;
                case "KOA213":
                    mdi = new Table_KOA213(_dataManager);
                    break;
                case "KOA214":
                    mdi = new Table_KOA214(_dataManager);
                    break;
                case "KOA241":
                    mdi = new Table_KOA241(_dataManager);
                    break;
                case "KOA242":
                    mdi = new Table_KOA242(_dataManager);
                    break;
                case "KOA243":
                    mdi = new Table_KOA243(_dataManager);
                    break;
                case "KOA244":
                    mdi = new Table_KOA244(_dataManager);
                    break;
                case "KOA221":
                    mdi = new Table_KOA221(_dataManager);
                    break;
                case "KOA222":
                    mdi = new Table_KOA222(_dataManager);
                    break;
                case "KOA223":
                    mdi = new Table_KOA223(_dataManager);
                    break;
                case "KOA224":
                    mdi = new Table_KOA224(_dataManager);
                    break;
                /* 申告用 */
                case "KOA111":
                    mdi = new Table_KOA111(_dataManager);
                    break;
                case "KOA112":
                    mdi = new Table_KOA112(_dataManager);
                    break;
                case "KOA121":
                    mdi = new Table_KOA121(_dataManager);
                    break;
                case "KOA122":
                    mdi = new Table_KOA122(_dataManager);
                    break;
                case "KOA131":
                    mdi = new Table_KOA131(_dataManager);
                    break;
                case "KOA132":
                    mdi = new Table_KOA132(_dataManager);
                    break;
                case "KOB060":
                    mdi = new Table_KOB060(_dataManager);
                    break;
                case "KOB560":
                    mdi = new Table_KOB560(_dataManager);
                    break;
                case "KOB010":
                    mdi = new Table_KOB010(_dataManager);
                    break;
                case "KOB131":
                    mdi = new Table_KOB131(_dataManager);
                    break;
                case "KOB133":
                    mdi = new Table_KOB133(_dataManager);
                    break;
                case "KOB132":
                    mdi = new Table_KOB132(_dataManager);
                    break;
                case "KOB240":
                    mdi = new Table_KOB240(_dataManager);
                    break;
                case "KOB200":
                    mdi = new Table_KOB200(_dataManager);
                    break;
                case "KOB920":
                    mdi = new Table_KOB920(_dataManager);
                    break;
                case "KOB930":
                    mdi = new Table_KOB930(_dataManager);
                    break;
                case "KOB100":
                    mdi = new Table_KOB100(_dataManager);
                    break;
                case "KOC081":
                    mdi = new Table_KOC081(_dataManager);
                    break;
                case "KOC082":
                    mdi = new Table_KOC082(_dataManager);
                    break;
                case "KOC111":
                    mdi = new Table_KOC111(_dataManager);
                    break;
                case "KOC112":
                    mdi = new Table_KOC112(_dataManager);
                    break;
                case "KOA090":
                    mdi = new Table_KOA090(_dataManager);
                    break;
                case "KOA070":
                    mdi = new Table_KOA070(_dataManager);
                    break;
                case "KOC050":
                    mdi = new Table_KOC050(_dataManager);
                    break;
                case "KOC051":
                    mdi = new Table_KOC051(_dataManager);
                    break;
                case "KOC052":
                    mdi = new Table_KOC052(_dataManager);
                    break;
                case "KOS021":
                    mdi = new Table_KOS021(_dataManager);
                    break;
                case "KOS022":
                    mdi = new Table_KOS022(_dataManager);
                    break;
                case "KOB550":
                    mdi = new Table_KOB550(_dataManager);
                    break;
                case "KOA050":
                    mdi = new Table_KOA050(_dataManager);
                    break;
                case "KOA055":
                    mdi = new Table_KOA055(_dataManager);
                    break;
                case "KOB071":
                    mdi = new Table_KOB071(_dataManager);
                    break;
                case "KOB072":
                    mdi = new Table_KOB072(_dataManager);
                    break;
                case "KOB073":
                    mdi = new Table_KOB073(_dataManager);
                    break;
                case "KOC020":
                    mdi = new Table_KOC020(_dataManager);
                    break;
                case "KOC021":
                    mdi = new Table_KOC021(_dataManager);
                    break;
                case "KOC022":
                    mdi = new Table_KOC022(_dataManager);
                    break;
                case "DKIHON":
                    mdi = new Table_DKIHON(_dataManager);
                    break;
                case "TEA060":
                    mdi = new Table_TEA060(_dataManager);
                    break;
                /* 電子申告用 */
                case "KOE010":
                    mdi = new Table_KOE010(_dataManager);
                    break;
                case "KOE020":
                    mdi = new Table_KOE020(_dataManager);
                    break;
                case "KOE030":
                    mdi = new Table_KOE030(_dataManager);
                    break;
                case "KOE040":
                    mdi = new Table_KOE040(_dataManager);
                    break;
                case "KOE050":
                    mdi = new Table_KOE050(_dataManager);
                    break;
                case "KOE060":
                    mdi = new Table_KOE060(_dataManager);
                    break;
                case "KOE070":
                    mdi = new Table_KOE070(_dataManager);
                    break;
                case "KOE080":
                    mdi = new Table_KOE080(_dataManager);
                    break;
                case "KOE090":
                    mdi = new Table_KOE090(_dataManager);
                    break;
                case "KOE100":
                    mdi = new Table_KOE100(_dataManager);
                    break;
                case "KOE999":
                    mdi = new Table_KOE999(_dataManager);
                    break;
                /* 転送用 */
                case "KOF010":
                    mdi = new Table_KOF010(_dataManager);
                    break;
                case "KOF020":
                    mdi = new Table_KOF020(_dataManager);
                    break;
                case "KOF030":
                    mdi = new Table_KOF030(_dataManager);
                    break;
                case "HSZ900":
                    mdi = new Table_HSZ900(_dataManager);
                    break;
                case "HSZ901":
                    mdi = new Table_HSZ901(_dataManager);
                    break;
                case "HSZ910":
                    mdi = new Table_HSZ910(_dataManager);
                    break;
                case "HSZ911":
                    mdi = new Table_HSZ911(_dataManager);
                    break;
                // The ID MEMO00 maps to Table_MEMO, whose class name does not follow the ID
                // pattern.
                case "MEMO00":
                    mdi = new Table_MEMO(_dataManager);
                    break;
            }

            return mdi;
        }

        /// <summary>
        /// ＭＤＩ子フォーム生成処理
        /// </summary>
        /// <param name="id_">画面ＩＤ</param>
        /// <param name="kubun_">画面区分</param>
        /// <param name="text_">ウィンドウタイトル</param>
        protected void MakeMdiChildDebug(string id_, string kubun_, string text_)
        {
            FormMDIBase mdi = null;

            // The key format matches MakeMdiChild's, so a normal screen that is already open under
            // the same ID and kubun is activated here instead of its debug form being created.
            if (!IsMdiChildExistence(id_ + "_" + kubun_))
            {
                switch (id_)
                {
                    /* 申告用 */
                    case "KOA213":
                        mdi = new Table_KOA213Debug(_dataManager);
                        break;
                    case "KOA243":
                        mdi = new Table_KOA243Debug(_dataManager);
                        break;
                    case "KOA223":
                        mdi = new Table_KOA223Debug(_dataManager);
                        break;
                    case "KOA112":
                        mdi = new Table_KOA112Debug(_dataManager);
                        break;
                    case "KOA122":
                        mdi = new Table_KOA122Debug(_dataManager);
                        break;
                    case "KOA132":
                        mdi = new Table_KOA132Debug(_dataManager);
                        break;
                    case "KODE01":
                        mdi = new Table_KODE01(_dataManager);
                        break;
                    case "KODE02":
                        mdi = new Table_KODE02(_dataManager);
                        break;
                    case "KODE03":
                        mdi = new Table_KODE03(_dataManager);
                        break;
                    case "KODE04":
                        mdi = new Table_KODE04(_dataManager);
                        break;
                    case "KODE05":
                        mdi = new Table_KODE05(_dataManager);
                        break;
                    case "KODE06":
                        mdi = new Table_KODE06(_dataManager);
                        break;
                    case "KODE07":
                        mdi = new Table_KODE07(_dataManager);
                        break;
                    case "KODE08":
                        mdi = new Table_KODE08(_dataManager);
                        break;
                    case "KODE91":
                        mdi = new Table_KODE91(_dataManager);
                        break;
                    case "KODE09":
                        mdi = new Table_KODE09(_dataManager);
                        break;
                    case "KOF030":
                        mdi = new Table_KOF030(_dataManager);
                        break;
                    case "HSZ900":
                        mdi = new Table_HSZ900(_dataManager);
                        break;
                    case "HSZ901":
                        mdi = new Table_HSZ901(_dataManager);
                        break;
                    case "HSZ910":
                        mdi = new Table_HSZ910(_dataManager);
                        break;
                    case "HSZ911":
                        mdi = new Table_HSZ911(_dataManager);
                        break;
                }
                if (mdi != null)
                {
                    SettingMdi(mdi, id_, kubun_, text_);
                }
            }
            else
            {
                ActivateMdi(id_ + "_" + kubun_);
            }
        }

        /// <summary>
        /// ツールバー設定保存処理
        /// </summary>
        protected override void ToolbarSettingSave()
        {
            // The base toolbar settings are saved first, and then the schema error grid layout is
            // saved alongside them.
            base.ToolbarSettingSave();

            // スキーマチェック一覧画面の設定を保存する
            ucSchemaError.GridSettingSave();
        }

        /// <summary>
        /// ツールチップの表示有無を設定する
        /// </summary>
        protected override void SetTooltipEnabled()
        {
            base.SetTooltipEnabled();

            // The schema error panel follows the same tooltip setting as the rest of the form.
            ucSchemaError.SetTooltipEnable(configManager.Setting.IsTooltipShow);
        }

        /// <summary>
        /// スキーマ用字句ファイル読み込み処理
        /// </summary>
        /// <returns>成功時：true 失敗時：false</returns>
        protected override bool SchemaMapFileLoad()
        {
            // Exceptions from loading or wiring are rethrown unchanged, so callers see the
            // original failure.
            try
            {
                _schemaClass = SchemaUtility.GetSchemaCheckClass(_dataManager);
                // Every handler below is attached only when a schema class was returned; with
                // null, the method returns false and nothing is wired.
                if (_schemaClass != null)
                {
                    // The bulk check is bound to the tree of forms TreeTyohyo, and each of its
                    // callbacks is answered by a method of this form.
                    _schemaIkkatsu = new SchemaIkkatsuCheck(_schemaClass, _dataManager, TreeTyohyo);
                    _schemaIkkatsu.TyohyoKobetuCheck += new SchemaIkkatsuCheck.InvokeTyohyoKobetu(TyohyoKobetuCheck);
                    _schemaIkkatsu.GetForm += new SchemaIkkatsuCheck.InvokeGetForm(GetForm);
                    _schemaIkkatsu.RowKobetuCheck += new SchemaIkkatsuCheck.InvokeRowKobetu(RowKobetuCheck);
                    _schemaIkkatsu.ChangeDetailItem += new SchemaIkkatsuCheck.InvokeChangeDetailItem(ChangeDetailItem);
                    _schemaIkkatsu.GetSeqRows += new SchemaIkkatsuCheck.InvokeGetSeqRows(GetSeqRows);
                    _schemaIkkatsu.GetDatas += new SchemaIkkatsuCheck.InvokeGetDatas(GetDatas);
                    _schemaIkkatsu.AfterExecute += new SchemaIkkatsuCheck.InvokeAfterExecute(AfterExecuteProcess);

                    // The real-time form check does not supply a kubun, so this wrapper looks it
                    // up in _schemaClass.Tyohyos by ID before calling the three-argument
                    // TyohyoKobetuCheck.
                    _schemaRealTime.TyohyoKobetuCheck = delegate(string ID_, ref STargets target_) { return TyohyoKobetuCheck(ID_, _schemaClass.Tyohyos[ID_].Kubun, ref target_); };
                    _schemaRealTime.RowKobetuCheck = new SchemaRealTimeCheck.InvokeRowKobetu(RowKobetuCheck);
                    _schemaRealTime.GetDatas = new SchemaRealTimeCheck.InvokeGetDatas(GetDatas);

                    // The error panel gets the bulk check, the tab pages, the message manager and
                    // its open, set-value and close events; it must receive these before
                    // GridSettingLoad restores its layout.
                    ucSchemaError.MessageMan = messageManagerLambda;
                    ucSchemaError.IkkatsuCheck = _schemaIkkatsu;
                    ucSchemaError.SetTabPageSetting(_schemaClass.ErrorTabPages.ToArray());
                    ucSchemaError.TyohyoOpen += new UCSchemaError.InvokeTyohyoOpen(TyohyoOpen);
                    ucSchemaError.SetCellValue += new UCSchemaError.InvokeSetCellValue(SetCellValue);
                    ucSchemaError.SchemaErrorDockClose += new UCSchemaError.InvokeSchemaErrorDockClose(SchemaErrorDockClose);

                    //画面設定読み込み
                    ucSchemaError.GridSettingLoad();
                }
                // Returns true only when a schema class exists, which is the same condition that
                // decided whether any wiring was done.
                return (_schemaClass != null);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// One real-time checker is created with the form and reused for every entry; its delegates
        /// are only assigned in SchemaMapFileLoad.
        /// </summary>
        private SchemaRealTimeCheck _schemaRealTime = new SchemaRealTimeCheck();

        /// <summary>
        /// 入力直後の電子申告データチェック: the value before the entry is kept, and after the
        /// calculation an entry that e-filing would reject is shown with message M127.
        /// </summary>
        private void SchemaBeforeCalcurate(string fieldNo_, DataRow row_)
        {
            // Nothing is recorded when no schema is loaded, which matches SchemaAfterCalcurate
            // returning early in the same case.
            if (_schemaClass != null) _schemaRealTime.BeforeCalculate(_dataManager, fieldNo_, row_);
        }

        /// <summary>
        /// Runs after an entry has been calculated; it gets the form ID together with the field and
        /// the data row.
        /// </summary>
        private void SchemaAfterCalcurate(string ID_, string fieldNo_, DataRow row_)
        {
            if (_schemaClass == null) return;
            // An empty string means the entry passed; any other text is the message to show.
            string msg = _schemaRealTime.AfterCalculate(_dataManager, _schemaClass, ID_, fieldNo_, row_);
            if (msg != "") messageManagerLambda.MessageShow("M127", new string[] { msg });
        }

        /// <summary>
        /// エラーリストから帳票を開き、該当フィールドへ移動する
        /// </summary>
        /// <param name="ID_">帳票ＩＤ</param>
        /// <param name="kubun_">帳票区分</param>
        /// <param name="text_">帳票タイトル</param>
        /// <param name="fieldNo_">フィールド番号</param>
        /// <param name="viewidx_">表示インデックス</param>
        private void TyohyoOpen(string ID_, string kubun_, string text_, string fieldNo_, int viewidx_)
        {
            // validID and validKubun start at the target form and climb the MainMenu parent chain,
            // one level on each pass of the loop.
            string validID = ID_;
            string validKubun = kubun_;
            string menuKey = ID_ + "_" + kubun_;

            // The form opens only if every level, from the target up to its top menu, has a
            // visible MainMenu row and a toolbar tool that is both visible and enabled; any
            // failure returns without opening anything.
            do
            {
                // The filter string is built by joining the ID and kubun into the query, so these
                // values go straight into the DataTable.Select expression.
                DataRow[] rows = _dataManager.T.Tables["MainMenu"].Select("ID = '" + validID + "' AND KUBUN = '" + validKubun + "' AND VISIBLE = 'true'");
                if (rows.Length <= 0)
                {
                    //対象の帳票が見つからなかったら抜ける
                    return;
                }
                else if (((rows.Length > 0) && (!Toolbars.Tools[menuKey].SharedProps.Visible || !Toolbars.Tools[menuKey].SharedProps.Enabled)))
                {
                    //対象帳票が一つ見つかり、かつメニューが不活性なら抜ける
                    return;
                }
                // Only the first matching row is used; an empty PARENT_ID ends the loop once the
                // top of the menu tree has been checked.
                validID = rows[0]["PARENT_ID"].ToString();
                validKubun = rows[0]["PARENT_KUBUN"].ToString();
                menuKey = validID + "_" + validKubun;
            }
            while (validID != "");

            // The form is opened or activated under its original ID and kubun; the parent values
            // were only needed for the check.
            MakeMdiChild(ID_, kubun_, text_);

            // うましかジャンプ
            if (viewidx_ == 0)
            {
                FormMDIBase activeMdi = ActiveMdiChild as FormMDIBase;
                int[] tabIndexes;
                switch (ID_)
                {
                    // On the basic information screen, a field number like "A_B_3_1" selects tab
                    // index 2, while any field starting with "X_" stays on the first tab.
                    case "KKIHON":
                        TabControl tab01 = (activeMdi as Table_KKIHON).tabControl1;

                        // 第一表のアドレス欄はタイトルみたいなものなので先頭タブを表示する
                        // X_KKIHON_TORIKESHI_JIYU１,X_KKIHON_TORIKESHI_JIYU２,X_KKIHON_TORIKESHI_JIYU３のことです。
                        int tabIndex = 0;
                        if (!fieldNo_.StartsWith("X_"))
                        {
                            // The third part must be numeric; Convert.ToInt32 throws on any other
                            // text.
                            tabIndex = Convert.ToInt32(fieldNo_.Split('_')[2]) - 1;
                        }
                        tab01.SelectedIndex = tabIndex;
                        break;

                    case "KZTMP1":
                    case "KZTMP2":
                        // ベースとなるジャンプ位置は
                        // 　KZTMP1_TEMP_1010_2_1 0位置から
                        // この、 ^ 一箇所だけ移動させたい
                        // 移動先は タブコントロールのインデックス値を使う
                        // この値は画面名.csで取得している

                        tabIndexes = new int[] { 0 };
                        // Parts 1–7 pick a named page of KISAI_KOJIN_Page, and any other value
                        // keeps the first tab (index 0).
                        string field01Last = fieldNo_.Split('_')[2];
                        switch (field01Last)
                        {
                            case "1":   // 一部所得者の所得
                            case "2":   // 〃
                                tabIndexes[0] = (int)KISAI_KOJIN_Page.ICHIBU_SHOTOKU_NO_SHOTOKU; break;

                            case "3":   // 所得金額の内訳
                                tabIndexes[0] = (int)KISAI_KOJIN_Page.SHOTOKU_KINNGAKU_NO_UCHIWAKE; break; ;

                            case "4":   // 小規模企業共済等の所得
                            case "5":   // 〃
                                tabIndexes[0] = (int)KISAI_KOJIN_Page.SHOKIBO_KIGYO_KYOSAI_TOU_NO_SHOTOKU; break;

                            case "6":   // 株式に係る譲渡所得
                            case "7":   // 〃
                                tabIndexes[0] = (int)KISAI_KOJIN_Page.KABUSHIKI_NI_KAKARU_JOUTO_SHOTOKU; break;
                        }

                        // KZTMP1 and KZTMP2 are separate form classes, so the cast has to match
                        // the ID for tabControl1 to be reached.
                        if (ID_ == "KZTMP1")
                        {
                            (activeMdi as Table_KZTMP1).tabControl1.SelectedIndex = tabIndexes[0];
                        }
                        else
                        {
                            (activeMdi as Table_KZTMP2).tabControl1.SelectedIndex = tabIndexes[0];
                        }
                        break;

                    // KOA012 has two tab controls: parts 3, 4, 5, 6, 8 and 9 select a page on
                    // tabControl1, while 1, 2 and 7 select a page on tabControl2.
                    case "KOA012":
                        // ベースとなるジャンプ位置は
                        // 　KOA012_DATA_07_P_306_2_3 8位置から
                        // この、 ^ 一箇所だけ移動させたい
                        // 移動先は タブコントロールのインデックス値を使う
                        // この値は画面名.csで取得している

                        tabIndexes = new int[] { -1, -1 };
                        string field012Last = fieldNo_.Split('_')[2];
                        switch (field012Last)
                        {
                            case "3":    // 所得税の計算
                                tabIndexes[0] = (int)SHOTOKUZEI_NO_KEISAN_Page.SHOTOKUZEI_NO_KEISAN; break;

                            case "4":    // 復興特別所得税額の計算
                                tabIndexes[0] = (int)SHOTOKUZEI_NO_KEISAN_Page.FUKKOU_TOKUBETUSHOTOKUZEIGAKU_NO_KEISAN; break;

                            case "5":    // 基準所得金額と比例税の標準税額の計算 第1面
                                tabIndexes[0] = (int)SHOTOKUZEI_NO_KEISAN_Page.KIJUN_SHOTOKU_KINGAKU_1; break;

                            case "6":    // 基準所得金額と比例税の標準税額の計算 第2面
                                tabIndexes[0] = (int)SHOTOKUZEI_NO_KEISAN_Page.KIJUN_SHOTOKU_KINGAKU_2; break;

                            case "8":    // 差引き所得税額の計算
                                tabIndexes[0] = (int)SHOTOKUZEI_NO_KEISAN_Page.SASHIHIKI_SHOTOKUZEI_NO_KEISAN; break;

                            case "9":    // 再差引所得税額（贈与税額）の計算及び申告納税額の計算
                                tabIndexes[0] = (int)SHOTOKUZEI_NO_KEISAN_Page.SAI_SASHIHIKI; break;

                            case "1":    // この申告による税額等の  確認
                                tabIndexes[1] = (int)KONO_SHINKOKU_NIYORU_KAKUNIN_Page.KONO_SHINKOKU_NIYORU_ZEIGAKU_NADO_NO_KAKUNIN_ICHI;
                                break;

                            case "2":    // 〃
                                tabIndexes[1] = (int)KONO_SHINKOKU_NIYORU_KAKUNIN_Page.KONO_SHINKOKU_NIYORU_ZEIGAKU_NADO_NO_KAKUNIN_NI;
                                break;

                            case "7":    // 同一生計配偶者の合計所得金額
                                tabIndexes[1] = (int)KONO_SHINKOKU_NIYORU_KAKUNIN_Page.DOUIKSEIKEI_HAIGUSHA_NO_GOUKEISHOTOKU_KINGAKU;
                                break;
                        }

                        // Both indexes start at -1, so for an unlisted part such as "10" neither
                        // tab control changes and only the field move below runs.
                        if (tabIndexes[0] >= 0)
                        {
                            (activeMdi as Table_KOA012).tabControl1.SelectedIndex = tabIndexes[0];
                        }
                        else if (tabIndexes[1] >= 0)
                        {
                            (activeMdi as Table_KOA012).tabControl2.SelectedIndex = tabIndexes[1];
                        }
                        break;

                    // Parts 1–9 map to the deduction pages of tabControl1; anything else keeps -1
                    // and leaves the tab alone.
                    case "KOA024":
                        // ベースとなるジャンプ位置は
                        // 　KOA024_CAL_105_P9_2 7位置から
                        // この、 ^ 一箇所だけ移動させたい
                        // 移動先は タブコントロールのインデックス値を使う
                        // この値は画面名.csで取得している

                        tabIndexes = new int[] { -1 };
                        string field024Last = fieldNo_.Split('_')[2];
                        switch (field024Last)
                        {
                            case "1":   // 扶養控除
                                tabIndexes[0] = (int)HIYOU_KOUJO_TO_IBUNN_NO_INPUT_Page.HUYO_KUJO; break;

                            case "2":   // 配偶者（特別）控除
                                tabIndexes[0] = (int)HIYOU_KOUJO_TO_IBUNN_NO_INPUT_Page.HAIGUSHYA_KUJO; break;

                            case "3":   // 寡婦（寡夫）控除
                                tabIndexes[0] = (int)HIYOU_KOUJO_TO_IBUNN_NO_INPUT_Page.KAFY_KAFU_KUJO; break;

                            case "4":   // ひとり親控除
                                tabIndexes[0] = (int)HIYOU_KOUJO_TO_IBUNN_NO_INPUT_Page.HITORIORIYA_KUJO; break;

                            case "5":   // 勤労学生控除
                                tabIndexes[0] = (int)HIYOU_KOUJO_TO_IBUNN_NO_INPUT_Page.KINROU_GAKUSHA_KUJO; break;

                            case "6":   // 障害者控除
                                tabIndexes[0] = (int)HIYOU_KOUJO_TO_IBUNN_NO_INPUT_Page.SHOUGAISHA_KUJO; break;

                            case "7":   // 社会保険料控除
                                tabIndexes[0] = (int)HIYOU_KOUJO_TO_IBUNN_NO_INPUT_Page.SHAKAHOKEN_RYOU_KUJO; break;

                            case "8":   // 小規模企業共済等掛金控除
                                tabIndexes[0] = (int)HIYOU_KOUJO_TO_IBUNN_NO_INPUT_Page.SHOKIBO_KIGYO_KYOSAI_TOU_KAKIN_KUJO; break;

                            case "9":   // 生命保険料控除
                                tabIndexes[0] = (int)HIYOU_KOUJO_TO_IBUNN_NO_INPUT_Page.SEIMEI_HOKENRYO_KUJO; break;
                        }
                        // This leaves only the KOA024 case early; the field move after the switch
                        // still runs.
                        if (tabIndexes[0] < 0) break;

                        (activeMdi as Table_KOA024).tabControl1.SelectedIndex = tabIndexes[0];
                        break;

                    // The three KOC05x screens share one page layout, so a single mapping serves
                    // them all: for example, part "12" selects JIGYOU_SENJYUUSYA, and an unlisted
                    // part keeps tab 0.
                    case "KOC050":
                    case "KOC051":
                    case "KOC052":
                        // ベースとなるジャンプ位置は
                        // 　KOC050_SHOTOKU_NO_NAIYO_1_MEISAI_1 9位置から
                        // この、 ^ 一箇所だけ移動させたい
                        // 移動先は タブコントロールのインデックス値を使う
                        // この値は画面名.csで取得している

                        tabIndexes = new int[] { 0 };
                        // The parts "10" to "14" are two digits long and are compared as strings,
                        // so "1" and "10" are handled as separate cases.
                        string fieldFirst = fieldNo_.Split('_')[2];
                        switch (fieldFirst)
                        {
                            // 給与所得
                            case "1":   // 収入金額
                                tabIndexes[0] = (int)SHOTOKU_NO_NAIYOU_Page.KYUYO_SHOTOKU; break;

                            // 各所明細
                            case "2":   // 収入金額 給与
                            case "3":   // 収入金額 報酬
                            case "4":   // 収入金額 料金
                            case "5":   // 収入金額 その他
                            case "6":   // 収入金額 総合計
                                tabIndexes[0] = (int)SHOTOKU_NO_NAIYOU_Page.KAKUSHO_MEISAI; break;

                            // 所得以外
                            case "7":   // 区分
                            case "8":   // 区分
                            case "9":   // 区分
                            case "10":  // 区分
                                tabIndexes[0] = (int)SHOTOKU_NO_NAIYOU_Page.SHOTOKU_IGAI; break;

                            // 事業専従者
                            case "11":  // 青色事業専従者給与若しくは白色事業専従者給与
                            case "12":  // 〃
                            case "13":  // 配偶者の合計給与
                            case "14":  // 扶養親族の合計給与
                                tabIndexes[0] = (int)SHOTOKU_NO_NAIYOU_Page.JIGYOU_SENJYUUSYA; break;
                        }

                        // The cast target depends on the ID, because tabControl1 is declared on
                        // each concrete KOC05x class.
                        string activeID = ID_;
                        switch (activeID)
                        {
                            case "KOC050":
                                (activeMdi as Table_KOC050).tabControl1.SelectedIndex = tabIndexes[0]; break;
                            case "KOC051":
                                (activeMdi as Table_KOC051).tabControl1.SelectedIndex = tabIndexes[0]; break;
                            case "KOC052":
                                (activeMdi as Table_KOC052).tabControl1.SelectedIndex = tabIndexes[0]; break;
                            default:
                                break;
                        }
                        break;

                    // Other screens have no tab to select and go straight to the field move.
                    default:
                        break;
                }

                //対象フィールドへ移動
                activeMdi.MoveFieldNo(fieldNo_);
                // Returning here keeps the view-indexed move below from also running after a tab
                // jump.
                return;
            }
            

            //左の帳票で移動先のフィールドが同じページならそのまま飛ぶ
            ((FormMDIBase)ActiveMdiChild).MoveFieldNo(fieldNo_, viewidx_ - 1);
        }

        /// <summary>
        /// エラーリストからのセル値設定処理
        /// </summary>
        /// <param name="columnName_">列名</param>
        /// <param name="ID_">ID</param>
        /// <param name="row_">データ行</param>
        /// <returns>処理結果</returns>
        private string SetCellValue(string columnName_, string ID_, DataRow row_)
        {
            // The value returned goes back to the error panel through its SetCellValue event,
            // which SchemaMapFileLoad wires to this method.
            string result = "";

            return result;
        }
    }
}
