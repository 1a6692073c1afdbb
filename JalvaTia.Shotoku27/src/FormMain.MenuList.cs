/*
 * Adjusts the main form's report menus, which are toolbar tools plus child nodes of TreeTyohyo,
 * after the base class has laid them out, so that entries match the current filing data in
 * _dataManager. The SetMenuList override runs the base layout first and then applies rules per
 * category (kubun_) and parent key. SetMenuListSub sets the visibility of a tool and a tree node
 * that share one key. MenuKessanFix swaps an entry between the blue and white statement menus by
 * changing VISIBLE in the MainMenu table and rebuilding both parents. LoadMenuEx clears and
 * rebuilds the chosen categories inside BeginUpdate/EndUpdate of both controls.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using System.Data;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// メニューウィンドウのクラス
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        #region SetMenuList Override
        /// <summary>
        /// [ TreeTyohyo ]ノードの追加とメニューへの呼出し部品の配置
        /// </summary>
        void SetMenuListSub(string ParentKey_, string TyohyoID_, bool _value)
        {
            // The toolbar tool and the tree node use the same key string, such as
            // "KOA011_SINKOKU". Missing keys are skipped by the IndexOf checks, and any other
            // exception is swallowed, so nothing changes.
            try
            {
                if (Toolbars.Tools.IndexOf(TyohyoID_) >= 0)
                {
                    Toolbars.Tools[TyohyoID_].SharedProps.Visible = _value;
                }
                // Only the child under the ParentKey_ node is changed, so the same ID under
                // another parent keeps its state.
                if (TreeTyohyo.Nodes.IndexOf(ParentKey_) >= 0)
                {
                    if (TreeTyohyo.Nodes[ParentKey_].Nodes.IndexOf(TyohyoID_) >= 0)
                    {
                        TreeTyohyo.Nodes[ParentKey_].Nodes[TyohyoID_].Visible = _value;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// [ TreeTyohyo ]ノードの追加とメニューへの呼出し部品の配置 Toolbars のBeginUpdateとMenuClearとSetMenuListは外部の実行
        /// </summary>
        private void MenuKessanFix(string DeleteParentKey_, string DeleteID_, string AddParentKey_, string AddID_)
        {
            // 削除行はVISIBLE=0にして、MENUから削除して、非表示にする
            // 追加行はVISIBLE=1にして、MENUに追加して、表示する
            var DeleteTyohyoID_ = DeleteID_.Split('_');
            // IDs have the form "ID_KUBUN". Splitting "KOA110_SYUSHI" on '_' gives row ID "KOA110"
            // in [0] and category "SYUSHI" in [1]. An ID without '_' throws on [1], which the
            // catch in SetMenuList absorbs.
            DataRow[] row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + DeleteTyohyoID_[1] + "' AND ID = '" + DeleteTyohyoID_[0] + "'");
            // If no matching row exists, the swap still continues and rebuilds both sides.
            if (row.Length > 0)
            {
                // Returning when the entry is already hidden makes repeated swaps do nothing. For
                // example, when both KESSAN and SYUSHI are rebuilt, the second pass finds the
                // delete side hidden and leaves the add side alone.
                if ((bool)row[0]["VISIBLE"] == true)
                {
                    row[0]["VISIBLE"] = false;
                    MenuEditPanel.ChildMenuSet(_dataManager.T, DeleteTyohyoID_[1], DeleteTyohyoID_[0], false);
                }
                else
                {
                    // すでに非表示の場合は何もしない
                    return;
                }
            }
            // The deleting category is rebuilt under its own parent after its flag changes.
            // BeginUpdate and MenuClear are left to the caller.
            base.SetMenuList(DeleteTyohyoID_[1], DeleteParentKey_);

            var AddTyohyoID_ = AddID_.Split('_');
            row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + AddTyohyoID_[1] + "' AND ID = '" + AddTyohyoID_[0] + "'");
            if (row.Length > 0)
            {
                row[0]["VISIBLE"] = true;
                MenuEditPanel.ChildMenuSet(_dataManager.T, AddTyohyoID_[1], AddTyohyoID_[0], true);
            }
            base.SetMenuList(AddTyohyoID_[1], AddParentKey_);

            // After both rebuilds, the two specific entries are forced directly, so they end
            // hidden and shown whatever the base layout produced.
            SetMenuListSub(DeleteParentKey_, DeleteID_, false);
            SetMenuListSub(AddParentKey_, AddID_, true);
        }

        /// <summary>
        /// [ TreeTyohyo ]ノードの追加とメニューへの呼出し部品の配置
        /// </summary>
        /// <param name="kubun_">処理区分</param>
        /// <param name="ParentKey_">メニューへの登録場所</param>
        public override void SetMenuList(string kubun_, string ParentKey_)
        {
            // The base layout must run first, because every branch below only adjusts items it
            // placed. The single catch around all branches means an exception in one branch skips
            // the branches after it.
            base.SetMenuList(kubun_, ParentKey_);
            try
            {
                // メニューの有効・無効設定
                // SINKOKU 申告書、KESSAN 青色決算書、SYUSHI 収支内訳書、KEISAN 計算書・明細書、DENSHI 電子申告

                if (kubun_ == "SINKOKU" && ParentKey_ == "申告書")
                {
                    // flg is true only when the filing form is 申告書B. With form B and kind 一般A,
                    // KOA011–013 are shown and KOA024/025 and KOA029 are hidden. With any other
                    // form, KOA029 is shown and KOA011–013 are hidden whatever the kind.
                    bool flg = (Table_KKIHON.GetShinkokuKubun(_dataManager) == ShinkokuKubunCD.申告書B);
                    Table_KKIHON.SinkokuKind kind = Table_KKIHON.GetSinkokuKind(_dataManager);

                    SetMenuListSub(ParentKey_, "KOA011_SINKOKU", (flg && kind == Table_KKIHON.SinkokuKind.一般A));
                    SetMenuListSub(ParentKey_, "KOA012_SINKOKU", (flg && kind == Table_KKIHON.SinkokuKind.一般A));
                    SetMenuListSub(ParentKey_, "KOA013_SINKOKU", (flg && kind == Table_KKIHON.SinkokuKind.一般A));
                    SetMenuListSub(ParentKey_, "KOA021_SINKOKU", (kind == Table_KKIHON.SinkokuKind.一般B));
                    SetMenuListSub(ParentKey_, "KOA022_SINKOKU", (kind == Table_KKIHON.SinkokuKind.分離));
                    // 損失 and 損失震災 share KOA023 and KOA027. Only KOA028 and KOA128 tell them apart.
                    SetMenuListSub(ParentKey_, "KOA023_SINKOKU", ((kind == Table_KKIHON.SinkokuKind.損失) || (kind == Table_KKIHON.SinkokuKind.損失震災)));
                    SetMenuListSub(ParentKey_, "KOA080_SINKOKU", (kind == Table_KKIHON.SinkokuKind.分離));
                    SetMenuListSub(ParentKey_, "KOA024_SINKOKU", (kind != Table_KKIHON.SinkokuKind.一般A));
                    SetMenuListSub(ParentKey_, "KOA025_SINKOKU", (kind != Table_KKIHON.SinkokuKind.一般A));
                    SetMenuListSub(ParentKey_, "KOA026_SINKOKU", (kind == Table_KKIHON.SinkokuKind.分離));
                    SetMenuListSub(ParentKey_, "KOA027_SINKOKU", ((kind == Table_KKIHON.SinkokuKind.損失) || (kind == Table_KKIHON.SinkokuKind.損失震災)));
                    SetMenuListSub(ParentKey_, "KOA028_SINKOKU", (kind == Table_KKIHON.SinkokuKind.損失));
                    SetMenuListSub(ParentKey_, "KOA128_SINKOKU", (kind == Table_KKIHON.SinkokuKind.損失震災));
                    SetMenuListSub(ParentKey_, "KOA029_SINKOKU", (!flg));
                }
                // 青色と白色の固有メニューを配置 設定変更時にも動作する
                if(kubun_ == "KESSAN" || kubun_ == "SYUSHI")
                {
                    // This runs for either category, so rebuilding only KESSAN or only SYUSHI
                    // still applies the swap on both sides. The pairs are 110↔210, 120↔240 and
                    // 130↔220.
                    if (IsAoiro)
                    {
                        // 収支内訳書が表示されていれば収支内訳書を青色決算書に変更する
                        MenuKessanFix("収支内訳書", "KOA110_SYUSHI", "青色決算書", "KOA210_KESSAN");
                        MenuKessanFix("収支内訳書", "KOA120_SYUSHI", "青色決算書", "KOA240_KESSAN");
                        MenuKessanFix("収支内訳書", "KOA130_SYUSHI", "青色決算書", "KOA220_KESSAN");
                    }
                    else
                    {
                        // 青色決算書が表示されていれば青色決算書を収支内訳書に変更する
                        MenuKessanFix("青色決算書", "KOA210_KESSAN", "収支内訳書", "KOA110_SYUSHI");
                        MenuKessanFix("青色決算書", "KOA240_KESSAN", "収支内訳書", "KOA120_SYUSHI");
                        MenuKessanFix("青色決算書", "KOA220_KESSAN", "収支内訳書", "KOA130_SYUSHI");
                    }
                }

                if (kubun_ == "DENSHI" && ParentKey_ == "電子申告")
                {
                    // The DCHECK row is keyed by kubun_, so it is found only under the DENSHI
                    // category.
                    DataRow[] row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND ID = 'DCHECK'");
                    if (row.Length > 0)
                    {
                        // The entry is enabled only while X_JUNBI is empty. Both the table row and
                        // the live tool are set. The tool is looked up without an IndexOf check,
                        // so if it is missing the exception goes to the outer catch.
                        row[0]["ENABLED"] = (_dataManager["X_JUNBI"].S == "");
                        Toolbars.Tools["DCHECK_DENSHI"].SharedProps.Enabled = (_dataManager["X_JUNBI"].S == "");
                        // スキーマ検証の実施がない場合はボタンを消す
                        Toolbars.Tools["DCHECK_DENSHI"].SharedProps.Visible = (SchemaCheck.SchemaUtility.GetSchemaFileVersion(_dataManager) != "");
                    }
                }

                if (kubun_ == "SONOTA" && ParentKey_ == "その他帳票")
                {
                    // KOF rows need both IsAoiro and flg, while HSZ rows need only flg. For
                    // example, a white filer with X_JUNBI empty gets KOF000–030 hidden and all
                    // five HSZ entries shown.
                    bool flg = (_dataManager["X_JUNBI"].S == "");
                    // Each row's VISIBLE flag is written before the MenuClear and base.SetMenuList
                    // calls below. The rebuild therefore starts from the new flags.
                    DataRow[] row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND ID = 'KOF000'");
                    if (row.Length > 0)
                    {
                        row[0]["VISIBLE"] = (IsAoiro ? flg : false);
                    }
                    row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND ID = 'KOF010'");
                    if (row.Length > 0)
                    {
                        row[0]["VISIBLE"] = (IsAoiro ? flg : false);
                    }
                    row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND ID = 'KOF020'");
                    if (row.Length > 0)
                    {
                        row[0]["VISIBLE"] = (IsAoiro ? flg : false);
                    }
                    row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND ID = 'KOF030'");
                    if (row.Length > 0)
                    {
                        row[0]["VISIBLE"] = (IsAoiro ? flg : false);
                    }
                    row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND ID = 'HSZ000'");
                    if (row.Length > 0)
                    {
                        row[0]["VISIBLE"] = flg;
                    }
                    row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND ID = 'HSZ901'");
                    if (row.Length > 0)
                    {
                        row[0]["VISIBLE"] = flg;
                    }
                    row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND ID = 'HSZ900'");
                    if (row.Length > 0)
                    {
                        row[0]["VISIBLE"] = flg;
                    }
                    row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND ID = 'HSZ911'");
                    if (row.Length > 0)
                    {
                        row[0]["VISIBLE"] = flg;
                    }
                    row = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "' AND ID = 'HSZ910'");
                    if (row.Length > 0)
                    {
                        row[0]["VISIBLE"] = flg;
                    }

                    // メニューの表示をクリアする
                    base.MenuClear(kubun_, ParentKey_);
                    // 青色と白色の固有メニューを配置 設定変更時にも動作する 青色固有メニューは基本的にTyephMenu::EnableProcedure/IsAoiroプロパティで使用の可否を判定するが帳票としての扱いのためにここで制御する
                    base.SetMenuList(kubun_, ParentKey_);

                    // The same conditions used for the rows are applied again directly to the
                    // rebuilt tools and nodes.
                    SetMenuListSub(ParentKey_, "KOF000_SONOTA", (IsAoiro ? flg : false));
                    SetMenuListSub(ParentKey_, "KOF010_SONOTA", (IsAoiro ? flg : false));
                    SetMenuListSub(ParentKey_, "KOF020_SONOTA", (IsAoiro ? flg : false));
                    SetMenuListSub(ParentKey_, "KOF030_SONOTA", (IsAoiro ? flg : false));
                    SetMenuListSub(ParentKey_, "HSZ000_SONOTA", flg);
                    SetMenuListSub(ParentKey_, "HSZ901_SONOTA", flg);
                    SetMenuListSub(ParentKey_, "HSZ900_SONOTA", flg);
                    SetMenuListSub(ParentKey_, "HSZ911_SONOTA", flg);
                    SetMenuListSub(ParentKey_, "HSZ910_SONOTA", flg);
                }
                // All four entries depend on whether a data ID is set and whether a password has
                // been entered. Only MPASSC also requires the data not to be read-only. MPASSI is
                // enabled only when neither MPASSC nor MPASSO is.
                if (kubun_ == "MYNUM" && ParentKey_ == "マイナンバー")      // マイナンバーセキュリティメニュー
                {
                    // データファイルの指定なし／データファイルを開いていない
                    base.MenuEnableSetSub("MPASSI_MYNUM", (_dataManager["X_DataID"].S != "" && _dataManager.CipherD.GetPassword() == ""));
                    // パスワードが入力済か／データファイルを開いていない
                    base.MenuEnableSetSub("MNUMIN_MYNUM", (_dataManager["X_DataID"].S == "" || _dataManager.CipherD.GetPassword() != ""));
                    // パスワードが入力済か／データファイルを開いていない／読み取り専用
                    base.MenuEnableSetSub("MPASSC_MYNUM", (_dataManager["X_DataID"].S != "" && _dataManager.CipherD.GetPassword() != "" && !_dataManager.CipherD.IsReadOnly));
                    // パスワードが入力済か／データファイルを開いていない
                    base.MenuEnableSetSub("MPASSO_MYNUM", (_dataManager["X_DataID"].S != "" && _dataManager.CipherD.GetPassword() != ""));
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Each true flag clears and rebuilds one fixed category under its parent key. SONOTA and
        /// MYNUM are not covered here. Passing both the KESSAN and SYUSHI flags runs the blue/white
        /// swap twice, and the second pass ends early in MenuKessanFix.
        /// </summary>
        public void LoadMenuEx(bool isSINKOKUChange_, bool isKESSANChange_, bool isSYUSHIChange_, bool isKEISANChange_, bool isDENSHIChange_)
        {
            // Both controls are suspended so that the many visibility changes made during the
            // rebuild are applied together.
            Toolbars.BeginUpdate();
            TreeTyohyo.BeginUpdate();
            try
            {
                if (isSINKOKUChange_)
                {
                    MenuClear("SINKOKU", "申告書");
                    SetMenuList("SINKOKU", "申告書");
                }
                if (isKESSANChange_)
                {
                    MenuClear("KESSAN", "青色決算書");
                    SetMenuList("KESSAN", "青色決算書");
                }
                if (isSYUSHIChange_)
                {
                    MenuClear("SYUSHI", "収支内訳書");
                    SetMenuList("SYUSHI", "収支内訳書");
                }
                if (isKEISANChange_)
                {
                    MenuClear("KEISAN", "計算書・明細書");
                    SetMenuList("KEISAN", "計算書・明細書");
                }
                if (isDENSHIChange_)
                {
                    MenuClear("DENSHI", "電子申告");
                    SetMenuList("DENSHI", "電子申告");
                }
            }
            finally
            {
                // EndUpdate sits in finally so that an exception during a rebuild cannot leave
                // either control suspended.
                Toolbars.EndUpdate();
                TreeTyohyo.EndUpdate();
            }
        }
    }
}
