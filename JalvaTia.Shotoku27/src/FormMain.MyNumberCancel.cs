/*
 * Reverts flagged modify and delete entries held in _dataManager. ProcessMynumberModifyAndDelete
 * gathers the flagged entries into label arrays and counts, then passes them to
 * ProcessCancelModify and then ProcessCancelDelete. Each of these asks once about the whole list
 * when more than one entry is flagged, and asks entry by entry when only one is flagged or the
 * bulk prompt is refused. Accepted entries go through CancelModifyOrDelete; refused ones clear the
 * stored number fields and add a memo to the NUMBER1 table of CipherD, which is saved after the
 * per-entry pass. A shared ref flag records any change, so the caller can recalculate and redraw
 * once at the end.
 */
using System;
using System.Text;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;
using JalvaTia.Shotoku27;
using System.Data;
using System.Text.RegularExpressions;

namespace JalvaTia.Shotoku27
{
    public partial class FormMain : JalvaTia.Lambda.FormMainBase
    {
        #region

        /// <summary>
        /// 修正取消し削除処理
        /// </summary>
        private void ProcessMynumberModifyAndDelete()
        {
            // Nothing is done when no cipher file path is set or the data is read-only, so no
            // prompts appear and no recalculation runs.
            if (_dataManager.CipherD.FilePath == "")
            {
                return;
            }
            if (_dataManager.IsReadOnly)
            {
                // READONLYモードでは処理できない
                return;
            }

            // One title per item returned by GetMynumberIDArray, so titles.Length also fixes the
            // 1-based suffix range used in the field keys below.
            string[] titles = GetKou_TyohyoNames();

            int idLength = titles.Length;

            // Entries stay null unless their flag is 1; the callees skip null entries, so an array
            // index keeps matching the item index even when earlier items are not flagged.
            string[] canceltargets = new string[titles.Length];
            string[] deletetargets = new string[titles.Length];

            //実際の効果には(return_sum)である必要があるので、あらかじめカウントしておく
            int modifyTargetCount = 0;
            for (int i = 0; i < idLength; i++)
            {
                // A flag of exactly 1 marks an entry; any other value leaves its slot null and
                // uncounted. For example, with three items and only item 2 flagged,
                // modifyTargetCount is 1 and only canceltargets[1] is filled, from the keys ending
                // in _2.
                if (_dataManager[string.Format("KODE06_T_11_11_{0}", i + 1)].I == 1)
                {
                    modifyTargetCount++;
                    canceltargets[i] = string.Format("{0}・{1}（{2}）", titles[i],
                        _dataManager[string.Format("KODE06_T_11_1_{0}", i + 1)].S,
                        _dataManager[string.Format("KODE06_T_11_2_{0}", i + 1)].S);
                }
            }
            //実際の効果には(return_sum)である必要があるので、あらかじめカウントしておく
            int deleteTargetCount = 0;
            for (int i = 0; i < idLength; i++)
            {
                // Same scan for delete flags, but the label shows only one stored value in
                // parentheses instead of the two used for modify.
                if (_dataManager[string.Format("KODE06_T_12_11_{0}", i + 1)].I == 1)
                {
                    deleteTargetCount++;
                    deletetargets[i] = string.Format("{0}・（{1}）", titles[i],
                        _dataManager[string.Format("KODE06_T_12_1_{0}", i + 1)].S);

                }
            }

            // Shared by both callees through ref, so a change made by either one still triggers
            // the recalculation in the finally block.
            bool isCalculate = false;
            try
            {
                ///個人番号修正の取消し
                ProcessCancelModify(canceltargets, modifyTargetCount, ref isCalculate);

                ///個人番号削除の取消し
                ProcessCancelDelete(deletetargets, deleteTargetCount, ref isCalculate);
            }
            catch (LambdaException le)
            {
                // Falls back to the inner exception's message when the LambdaException's own
                // message is empty.
                messageManagerKobetu.MessageShow("SHOTOKU000", "処理中にエラーが発生しました", le.Message != "" ? le.Message : le.InnerException.Message);
            }
            finally
            {
                // Runs even after an exception, so edits made before the failure are still
                // recalculated. Events are turned off for the two calculation passes and turned
                // back on before the redraw.
                if (isCalculate)
                {
                    _dataManager.InvokeEvent = false;
                    CalcCommon.CalculateKIHONStart(_dataManager);
                    CalcCommon.CalculateKIHONStart(_dataManager);
                    _dataManager.InvokeEvent = true;
                    ActiveChildRedraw();
                }
            }
        }

        /// <summary>
        /// 番号修正のキャンセル
        /// </summary>
        /// <param name="targets_"></param>
        /// <param name="effectiveSum_"></param>
        /// <param name="isCalculate_"></param>
        private void ProcessCancelModify(string[] targets_, int effectiveSum_, ref bool isCalculate_)
        {
            // A zero or negative count means nothing is flagged, so no prompt is shown.
            if (effectiveSum_ <= 0)
            {
                return;
            }

            // The current detail-message setting is kept here and put back in the finally block,
            // so forcing it on affects only these prompts.
            bool canceldMessageDisplayFlg = messageManagerKobetu.IsDetailMessageDisp;

            try
            {
                //メッセージBOX表示条件変更
                messageManagerKobetu.IsDetailMessageDisp = true;

                //・0のとき何も表示しない。・2件以上の時だけ一括可否を確認する
                string msg = "";
                // With two or more entries, every non-empty label is joined into one list, one
                // line each, for a single bulk question.
                if (effectiveSum_ > 1)
                {

                    string targelist = "";
                    for (int i = 0; i < targets_.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(targets_[i]))
                        {
                            targelist += string.Format("　　{0}{1}", targets_[i], System.Environment.NewLine);
                        }
                    }
                    // The trailing newline is cut off. The list is never empty here because each
                    // counted entry has a non-empty label. The answer comes back as the message ID
                    // with Yes or No appended.
                    msg = messageManagerKobetu.MessageShow("SHOTOKU032", targelist.Substring(0, targelist.Length - System.Environment.NewLine.Length));
                    if (msg == "SHOTOKU032Yes")
                    {
                        // Index -1 tells CancelModifyOrDelete to revert every flagged item at
                        // once; after a Yes, msg is not No, so the per-entry pass below is
                        // skipped.
                        CancelModifyOrDelete(true, -1, ref isCalculate_);
                    }
                }

                //・対象が1つならシーケンスなめ
                //・対象が複数個の場合、１つ１つ可否を尋ねる
                if (effectiveSum_ == 1 || msg == "SHOTOKU032No")
                {
                    msg = "";

                    // Rebuilt from the same key as in GetKou_TyohyoNames, so position i lines up
                    // with targets_[i] and with the key suffix i + 1.
                    MynumberItemClass[] m_items_ = ShotokuUtility.GetMynumberIDArray(_dataManager["KODE06_T_11_0_0"].I);

                    for (int i = 0; i < targets_.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(targets_[i]))
                        {
                            // Each remaining entry is asked about separately. A Yes reverts only
                            // that index; a No leads to a second question about what to keep
                            // instead.
                            msg = messageManagerKobetu.MessageShow("SHOTOKU033", string.Format("　　{0}", targets_[i]));
                            if (msg == "SHOTOKU033Yes")
                            {
                                CancelModifyOrDelete(true, i, ref isCalculate_);
                            }
                            else if (msg == "SHOTOKU033No")
                            {
                                msg = messageManagerKobetu.MessageShow("SHOTOKU035", string.Format("　　{0}", targets_[i]));
                                // A Yes here keeps the current name by copying it into the compare
                                // field, leaves the number fields untouched, and writes the same
                                // name into the matching NUMBER1 row.
                                if (msg == "SHOTOKU035Yes")
                                {
                                    //あくまで氏名修正し、番号情報は元に戻さない
                                    _dataManager[m_items_[i].CompareFno].SS = _dataManager[m_items_[i].ShimeiFno].S;
                                    isCalculate_ = true;

                                    //随時書き込み
                                    if (!_dataManager.CipherD.IsReadOnly)
                                    {
                                        // Single quotes are doubled because the ID is embedded in
                                        // a quoted DataTable.Select filter; only the first
                                        // matching row is edited.
                                        DataRow[] dr = _dataManager.CipherD.T.Tables["NUMBER1"].Select(
                                        string.Format("mynumber_id = '{0}'", _dataManager[m_items_[i].LocalIDFno].S.Replace("'", "''")));
                                        if (dr.Length > 0)
                                        {
                                            dr[0].BeginEdit();
                                            dr[0]["name"] = _dataManager[m_items_[i].ShimeiFno].S;
                                            dr[0].EndEdit();
                                            // Only marks the table dirty; the save happens once,
                                            // after the loop.
                                            _dataManager.CipherD.Modified = true;
                                        }
                                    }
                                }
                                else if (msg == "SHOTOKU035No")
                                {
                                    //随時書き込み
                                    if (!_dataManager.CipherD.IsReadOnly)
                                    {
                                        // On a No, the row's memo gets a new note before the
                                        // number fields are cleared, because the note reads the
                                        // compare value that is about to be erased.
                                        DataRow[] dr = _dataManager.CipherD.T.Tables["NUMBER1"].Select(
                                        string.Format("mynumber_id = '{0}'", _dataManager[m_items_[i].LocalIDFno].S.Replace("'", "''")));
                                        if (dr.Length > 0)
                                        {
                                            dr[0].BeginEdit();
                                            // A full-width space separates the new note from any
                                            // existing memo text; an empty memo gets no leading
                                            // separator.
                                            if ((string)dr[0]["memo"] != "")
                                            {
                                                dr[0]["memo"] += "　";
                                            }
                                            dr[0]["memo"] += string.Format("{0}　{1}（{2}）",
                                                DateTime.Now.ToString("yyyy/MM/dd"),
                                                _dataManager[m_items_[i].ShimeiFno].S,
                                                _dataManager[m_items_[i].CompareFno].S);

                                            // The memo is capped at 40 half-width units, so older
                                            // text is kept and the newest note is the part cut off
                                            // when the limit is reached.
                                            dr[0]["memo"] = LimitInputCheck(
                                                (string)dr[0]["memo"], 40);
                                            dr[0].EndEdit();
                                            _dataManager.CipherD.Modified = true;
                                        }
                                    }

                                    //マイナンバー情報を空欄に戻す
                                    _dataManager[m_items_[i].CompareFno].SS = "";
                                    _dataManager[m_items_[i].LocalIDFno].SS = "";
                                    isCalculate_ = true;
                                }
                            }
                        }
                    }
                    //一括処理終了後、一括書き込み
                    if (_dataManager.CipherD.Modified)
                    {
                        // Modified stays true if Save returns false, so a failed save is not
                        // treated as written.
                        _dataManager.CipherD.Modified = !_dataManager.CipherD.Save();
                    }
                }
            }
            finally
            {
                //メッセージBOX表示条件変更
                messageManagerKobetu.IsDetailMessageDisp = canceldMessageDisplayFlg;
            }
        }

        /// <summary>
        /// 番号削除のキャンセル
        /// </summary>
        /// <param name="targets_"></param>
        /// <param name="effectiveSum_"></param>
        /// <param name="isCalculate_"></param>
        private void ProcessCancelDelete(string[] targets_, int effectiveSum_, ref bool isCalculate_)
        {
            // Same flow as ProcessCancelModify, with its own message IDs and the delete flags and
            // fields; a No here has no second question.
            if (effectiveSum_ <= 0)
            {
                return;
            }
            bool canceldMessageDisplayFlg = messageManagerKobetu.IsDetailMessageDisp;

            try
            {
                //メッセージBOX表示条件変更
                messageManagerKobetu.IsDetailMessageDisp = true;

                //・0のとき何も表示しない。・2件以上の時だけ一括可否を確認する
                string msg = "";
                // Builds the bulk list for delete entries the same way as the modify path,
                // dropping null slots.
                if (effectiveSum_ > 1)
                {
                    string targelist = "";
                    for (int i = 0; i < targets_.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(targets_[i]))
                        {
                            targelist += string.Format("　　{0}{1}", targets_[i], System.Environment.NewLine);
                        }
                    }
                    // Index -1 below reverts every item whose delete flag is 1, using the
                    // delete-side stored value as the name.
                    msg = messageManagerKobetu.MessageShow("SHOTOKU036", targelist.Substring(0, targelist.Length - System.Environment.NewLine.Length));
                    if (msg == "SHOTOKU036Yes")
                    {
                        CancelModifyOrDelete(false, -1, ref isCalculate_);
                    }
                }

                //・対象が1つならシーケンスなめ
                //・対象が複数個の場合、１つ１つ可否を尋ねる
                if (effectiveSum_ == 1 || msg == "SHOTOKU036No")
                {
                    msg = "";

                    // Uses the same item array key as the modify path, so the indexes match the
                    // ones built by ProcessMynumberModifyAndDelete.
                    MynumberItemClass[] m_items_ = ShotokuUtility.GetMynumberIDArray(_dataManager["KODE06_T_11_0_0"].I);
                    for (int i = 0; i < targets_.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(targets_[i]))
                        {
                            // A Yes restores the stored value into the name field for this index
                            // only; a No logs a memo and clears the number fields.
                            msg = messageManagerKobetu.MessageShow("SHOTOKU037", string.Format("　　{0}", targets_[i]));
                            //対象個別取消の場合
                            if (msg == "SHOTOKU037Yes")
                            {
                                CancelModifyOrDelete(false, i, ref isCalculate_);
                            }
                            else if (msg == "SHOTOKU037No")
                            {
                                //随時書き込み
                                if (!_dataManager.CipherD.IsReadOnly)
                                {
                                    // Looks up the NUMBER1 row by the local ID before that ID is
                                    // cleared below; otherwise the lookup would no longer find the
                                    // row.
                                    DataRow[] dr = _dataManager.CipherD.T.Tables["NUMBER1"].Select(
                                    string.Format("mynumber_id = '{0}'", _dataManager[m_items_[i].LocalIDFno].S.Replace("'", "''")));
                                    if (dr.Length > 0)
                                    {
                                        dr[0].BeginEdit();
                                        if ((string)dr[0]["memo"] != "")
                                        {
                                            dr[0]["memo"] += "　";
                                        }
                                        // The note holds the date, a fixed label in place of a
                                        // name, and the current compare value in parentheses.
                                        dr[0]["memo"] += string.Format("{0}　{1}（{2}）",
                                            DateTime.Now.ToString("yyyy/MM/dd"),
                                            "氏名削除",
                                            _dataManager[m_items_[i].CompareFno].S);

                                        // Same 40-unit cap and trailing-space trim as in the
                                        // modify path.
                                        dr[0]["memo"] = LimitInputCheck(
                                            (string)dr[0]["memo"], 40);
                                        dr[0].EndEdit();
                                        _dataManager.CipherD.Modified = true;
                                    }
                                }

                                //マイナンバー情報を空欄に戻す
                                _dataManager[m_items_[i].CompareFno].SS = "";
                                _dataManager[m_items_[i].LocalIDFno].SS = "";
                                isCalculate_ = true;
                            }
                        }
                    }
                    //一括処理終了後、一括書き込み
                    if (_dataManager.CipherD.Modified)
                    {
                        // One save covers every memo added in the loop; Modified is reset only
                        // when Save succeeds.
                        _dataManager.CipherD.Modified = !_dataManager.CipherD.Save();
                    }
                }
            }
            finally
            {
                //メッセージBOX表示条件変更
                messageManagerKobetu.IsDetailMessageDisp = canceldMessageDisplayFlg;
            }
        }

        /// <summary>
        /// 文字数制限を介した文字削除を行う
        /// </summary>
        /// <param name="text_">解除チェック対象の文字列</param>
        /// <param name="maxByteLength_">
        /// 指定バイト数<para>
        /// 半角=1、全角=2バイト換算</para> 
        /// </param>
        private string LimitInputCheck(string text_, int maxByteLength_)
        {
            // A limit of zero or less leaves the text uncut, but trailing whitespace is still
            // trimmed.
            string retStr = text_;
            try
            {
                if (maxByteLength_ > 0)
                {
                    //指定バイト数を超えない範囲で切り詰める
                    int sum = 0;
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < text_.Length; i++)
                    {
                        // Half-width characters count 1 and all others count 2; the loop stops
                        // before the character that would pass the limit. With a limit of 40 and
                        // 25 full-width characters, 20 are kept (sum 40), because the 21st would
                        // bring the sum to 42.
                        sum += IsHalfWidth(text_[i].ToString()) ? 1 : 2;
                        if (sum > maxByteLength_)
                        {
                            break;
                        }
                        sb.Append(text_[i].ToString());
                    }
                    retStr = sb.ToString();
                }
                // TrimEnd also removes a trailing full-width space, so a separator left right at
                // the cut point is dropped.
                return retStr.TrimEnd();
            }
            catch
            {
                // The exception is rethrown unchanged, so a null text_ still reaches the caller.
                throw;
            }
        }

        /// <summary>
        /// 半角かどうかを判定する
        /// </summary>
        /// <param name="str_"></param>
        /// <returns></returns>
        private bool IsHalfWidth(string str_)
        {
            bool isHalfWidth = false;
            try
            {
                // The two ranges are printable ASCII and the half-width katakana block; since
                // callers pass a single character, a match means that character is in one of them.
                Regex r = new Regex(@".*[\u0020-\u007e].*");
                Regex r2 = new Regex(@".*[\uff61-\uff9f].*");
                if (r.IsMatch(str_) || r2.IsMatch(str_))
                {
                    isHalfWidth = true;
                }
            }
            catch { }
            return isHalfWidth;
        }

        /// <summary>
        /// 個人番号に登録されている帳票名を列挙して返す
        /// </summary>
        private string[] GetKou_TyohyoNames()
        {
            // Titles are built in the same item order that the flag and value keys use, with
            // suffix i + 1.
            MynumberItemClass[] m_items_ = ShotokuUtility.GetMynumberIDArray(_dataManager["KODE06_T_11_0_0"].I);

            string[] titles = new string[m_items_.Length];
            for (int i = 0; i < m_items_.Length; i++)
            {
                // The part of ShimeiFno before the first underscore picks the title.
                string tyohyoname_ = m_items_[i].ShimeiFno.Split('_')[0];
                switch (tyohyoname_)
                {
                    case "KOA025":
                        titles[i] = "申告書（税額計算等）";
                        continue;
                    case "KOA212":
                        titles[i] = "青色決算書（一　般）";
                        continue;
                    case "KOA242":
                        titles[i] = "青色決算書（農　業）";
                        continue;
                    case "KOA222":
                        titles[i] = "青色決算書（不動産）";
                        continue;
                    case "KOA111":
                        titles[i] = "収支内訳書（一　般）";
                        continue;
                    case "KOA121":
                        titles[i] = "収支内訳書（農　業）";
                        continue;
                    case "KOA131":
                        titles[i] = "収支内訳書（不動産）";
                        continue;
                    // Any prefix not listed above, including an empty one, gets this default
                    // title.
                    default:
                        titles[i] = "基本情報";
                        continue;
                }
            }
            return titles;
        }

        /// <summary>
        /// 実際に個別番号修正or削除の解除処理を行う
        /// </summary>
        /// <param name="isModify_"></param>
        /// <param name="index_">-1なら一括</param>
        /// <param name="isCalculate_"></param>
        private void CancelModifyOrDelete(bool isModify_, int index_, ref bool isCalculate_)
        {

            //前回値の記録先と、氏名を記録しておくフィールドは修正削除でIDが違う
            string akey = isModify_ ? "KODE06_T_11_11_{0}" : "KODE06_T_12_11_{0}";
            // akey is the flag key checked in bulk mode, and pkey is the key holding the value
            // written back into the name field. For modify it is the second value shown in the
            // label; for delete it is the only one.
            string pkey = isModify_ ? "KODE06_T_11_2_{0}" : "KODE06_T_12_1_{0}";

            MynumberItemClass[] m_items_ = ShotokuUtility.GetMynumberIDArray(_dataManager["KODE06_T_11_0_0"].I);

            if (index_ == -1)
            {
                // Bulk mode writes only the items whose flag is exactly 1 and sets isCalculate_
                // only when at least one was written.
                for (int i = 0; i < m_items_.Length; i++)
                {
                    //対象のインデックスが「0：無効」なら飛ばすことが出来る
                    if (_dataManager[string.Format(akey, i + 1)].I == 1)
                    {
                        _dataManager[m_items_[i].ShimeiFno].SS = _dataManager[string.Format(pkey, i + 1)].S;
                        isCalculate_ = true;
                    }
                }
                return;
            }

            // Single mode writes index_ without checking the flag, because callers pass only
            // indexes whose label is non-empty, which means the flag was 1.
            _dataManager[m_items_[index_].ShimeiFno].SS = _dataManager[string.Format(pkey, index_ + 1)].S;
            isCalculate_ = true;

        }
        #endregion

        /// <summary>
        /// Disposes the designer component container only when called from Dispose, not from a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
