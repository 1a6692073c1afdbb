/*
 * Checks an edited field on a form against schema rules for electronic filing as the user changes
 * it, returning a message about overlong text or unusable characters. BeforeCalculate must run
 * first: it saves the current value under a "Before_" field, which AfterCalculate compares against
 * and then always deletes. AfterCalculate narrows the target systems (国税, 地方税) through the schema
 * and the optional hooks, strips control characters, measures overflow and checks usable
 * characters. Field numbers split on '_': part 1 equal to "D" marks a detail-row column named by
 * part 3.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml.XPath;

using JalvaTia.Lambda;

namespace JalvaTia.SchemaCheck
{
    public class SchemaRealTimeCheck
    {
        /// <summary>
        /// Hook for a form-wide check; returning false stops the check, and it may also narrow the
        /// target through the ref parameter.
        /// </summary>
        public delegate bool InvokeTyohyoKobetu(string ID_,ref STargets target_);
        /// <summary>
        /// Hook run only after the value has changed; the last argument is passed as false here.
        /// </summary>
        public delegate bool InvokeRowKobetu(string ID_, DataRow row_, string fields_, ref STargets target_, bool isIkkatu_);
        /// <summary>
        /// Supplies related rows keyed by table name, used when a size rule names a column in
        /// another table.
        /// </summary>
        public delegate Dictionary<string, DataRow> InvokeGetDatas(string ID_, DataRow row_);

        public InvokeTyohyoKobetu TyohyoKobetuCheck;
        public InvokeRowKobetu RowKobetuCheck;
        public InvokeGetDatas GetDatas;

        public void BeforeCalculate(DataManager dataManager_,string fieldNo_, DataRow row_)
        {
            // For a detail field such as "A_D_1_F3" the value is read from column "F3" of the row;
            // otherwise it comes from the manager field.
            dataManager_["Before_"+fieldNo_].SS = fieldNo_.Split('_')[1]=="D" ? Convert.ToString(row_[fieldNo_.Split('_')[3]]) : dataManager_[fieldNo_].S;
        }
        public string AfterCalculate(DataManager dataManager_, SchemaClass schemaClass_,string ID_, string fieldNo_, DataRow row_)
        {
            string msg = "";
            try
            {
                if (schemaClass_ != null)
                {
                    // Builds the set of systems to check from the two flags, 1 turning a system
                    // on, as the batch check reads them.
                    STargets target = SchemaUtility.GetSTargets(dataManager_["X_KokuzeiCheck"].I == 1, dataManager_["X_TihozeiCheck"].I == 1);
                    //今回チェックする電子申告の種類を取得
                    if (target == STargets.なし) { return msg; }
                    //納税申告書種類、91利子所得、92配当所得の判定
                    if ((schemaClass_.Tyohyos[ID_].Target & target) == 0) { return msg; }

                    // Because && binds tighter than ||, this returns when the hook exists and
                    // refuses, or when the hook cleared every target bit.
                    if (TyohyoKobetuCheck != null && !TyohyoKobetuCheck(ID_, ref target) || target == STargets.なし) { return msg; } 

                    bool isDetail = fieldNo_.Split('_')[1]=="D";
                    string curData;
                    FieldAttribute fA;
                    string fieldNoD = "";
                    if (isDetail)
                    {
                        fieldNoD = fieldNo_.Split('_')[3];
                        curData = Convert.ToString(row_[fieldNoD]);
                        fA = (FieldAttribute)row_["A_"+fieldNoD];
                    }
                    else
                    {
                        curData = dataManager_[fieldNo_].S;
                        fA = dataManager_[fieldNo_].A; 
                    }

                    if(fA == FieldAttribute.X || fA == FieldAttribute.K){
                        //入力変更があった
                        if (dataManager_["Before_" + fieldNo_].S != curData)
                        {
                            // An unchanged value skips all checks, so msg stays empty.
                            if (RowKobetuCheck != null && !RowKobetuCheck(ID_, row_, fieldNo_, ref target, false) || target == STargets.なし) { return msg; }

                            string checkTrim = SchemaUtility.TrimControlCode(curData);
                            //制御文字を除いて、改めて判定する
                            if (checkTrim != curData)
                            {
                                // Detail rows are edited inside BeginEdit/EndEdit so the trimmed
                                // value is committed to the row.
                                if (!isDetail) { dataManager_[fieldNo_].SC = checkTrim; } else { row_.BeginEdit(); row_[fieldNoD] = checkTrim; row_.EndEdit(); }
                                curData = checkTrim;    //☆＄＠＊＼などの制御文字を取り除く
                            }

                            if (schemaClass_.MojiSizes.Contains(fieldNo_))
                            {
                                //桁数チェック
                                int ret = 0;
                                MojiSizeClass mS = schemaClass_.MojiSizes[fieldNo_];
                                // Each rule gives a size per system; the national size goes in the
                                // second argument and the local one in the third, with 0 in the
                                // other slot.
                                if ((target & STargets.国税) == STargets.国税)
                                {
                                    foreach (SizeClass S in mS.N)
                                    {
                                        ret = Math.Max(ret, SchemaUtility.GetOverMojiSize(this.GetTargetData(dataManager_, ID_, S.FieldNo, row_), S.Size, 0, target));
                                    }
                                }
                                if ((target & STargets.地方税) == STargets.地方税)
                                {
                                    foreach (SizeClass S in mS.L)
                                    {
                                        ret = Math.Max(ret, SchemaUtility.GetOverMojiSize(this.GetTargetData(dataManager_, ID_, S.FieldNo, row_), 0, S.Size, target));
                                    }
                                }
                                // ret is the largest overflow over all related fields, so
                                // overflows of 2 and 5 produce a message asking for 5 characters
                                // fewer.
                                msg = ret > 0 ? "・文字数または桁数が、「" + ret.ToString() + "」オーバーしています。" + ret.ToString() + "文字短くして下さい。" : "";
                            } // end of 桁数チェック

                            //利用可能な文字チェック
                            STargets targetDetail = STargets.なし;
                            bool isUsable = false;
                            // break leaves only the inner loop, so when several Details list this
                            // field, the last one decides targetDetail and isUsable.
                            foreach (Detail D in isDetail ? schemaClass_.Tyohyos[ID_].DB.Items : schemaClass_.Tyohyos[ID_].Items)
                            {
                                foreach (string str in D.Fields.Split(';'))
                                {
                                    if (str == fieldNo_)
                                    {
                                        targetDetail = D.Target;
                                        isUsable = D.Usable;
                                        break;
                                    }
                                }
                            }
                            if (isUsable)
                            {
                                // Only systems both selected and named by the matching Detail are
                                // checked.
                                string tmpMsg = SchemaUtility.CheckRiyoKanoMoji(new CheckData[] { new CheckData(curData, fA) }, target & targetDetail, false);
                                if (tmpMsg != "")
                                {
                                    msg += (msg != "" ? Environment.NewLine : "") + "・" + tmpMsg + Environment.NewLine + Environment.NewLine + "　※電子申告で利用可能な文字については国税電子申告ホームページ(http://www.e-tax.nta.go.jp/)、地方税電子申告ホームページ(http://www.eltax.jp/)をご参照下さい。";
                                }
                            }
                        }
                    }

                    // Records where the error lies; VIEWIDX gives the row's position, 0 for a
                    // non-detail field.
                    if (msg != "")
                    {
                        dataManager_["SchemaErr_FieldNo"].S = fieldNo_;
                        dataManager_["SchemaErr_RowNum"].I = row_ != null ? (int)row_["VIEWIDX"] : 0;
                    }
                }
            }
            catch { }
            finally
            {
                // Runs even when an exception ended the check early, so the saved value never
                // outlives one edit.
                dataManager_.DeleteField("Before_" + fieldNo_);
            }
            return msg;
        }

        //対象データを取得する
        private string GetTargetData(DataManager D_, string ID_, string fieldNo_, DataRow row_)
        {
            string Ret = "";

            string[] fieldNoAry = fieldNo_.Split('_');
            if (fieldNoAry[1] == "D")
            {
                // For "A_D_1_F3" the table name is "A1".
                string tableName = fieldNoAry[0] + fieldNoAry[2];
                if (row_.Table.TableName == tableName)
                {
                    Ret = row_[fieldNoAry[3]].ToString();
                }
                else
                {
                    // Used when the rule names another table than the edited row's; a table not
                    // returned yields an empty string.
                    Dictionary<string, DataRow> rows = GetDatas(ID_, row_);
                    if (rows.ContainsKey(tableName))
                    {
                        Ret = rows[tableName][fieldNoAry[3]].ToString();
                    }
                }
            }
            else
            {
                // Non-detail fields are read straight from the manager.
                Ret = D_[fieldNo_].S;
            }
            return Ret;
        }
    }
}
