/*
 * Classifies each row of table HSZ9011 by the exact asset-kind text in column C11, writes a
 * numeric kind code into C14, and totals amounts per kind into HSZ901 fields. SetDictionary
 * accumulates each row's C8 amount under the kind name. For the six securities-type kinds it also
 * accumulates C13, with the two keys prefixed C8_ and C13_. After the loop, each kind's total goes
 * to HSZ901_T_1_n_1 (n from 1 to 23), their sum goes to HSZ901_T_1_0_1, and the C13 totals go to
 * HSZ901_T_1_6_2 to 11_2. Kinds with no rows get 0. CalculateHSZ900 copies these fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// クラス：損益通算機能計算クラス
    /// 内容：損益通算機能計算
    /// 説明：なし
    /// </summary>
    internal class CalculateHSZ901 : ICalculate
    {
        #region ICalculate メンバ
        /// <summary>
        /// 対応する申告書のフォーム名
        /// </summary>
        public string FormName
        {
            get { return "HSZ901"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            //ディクショナリの初期化
            Dictionary<string, decimal> dic = new Dictionary<string, decimal>();

            // An empty filter selects every current row, sorted by VIEWIDX. The totals are plain
            // sums, so the order changes only which row is edited first.
            DataRow[] source = D.T.Tables["HSZ9011"].Select("", "VIEWIDX");

            foreach (DataRow X in source)
            {
                // BeginEdit and EndEdit bracket the C14 write so each row's change is committed as
                // one edit.
                X.BeginEdit();
                // The cast needs C11 to hold a string, so DBNull throws InvalidCastException.
                // Matching is exact, and any text not listed falls to default.
                switch ((string)X["C11"])
                {
                    case "土地":
                        // The unboxing cast on C8 needs the column to hold a decimal, so DBNull or
                        // another numeric type throws before the total is updated.
                        X["C14"] = 1;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "建物":
                        X["C14"] = 2;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "山林":
                        X["C14"] = 3;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "現金":
                        X["C14"] = 4;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "預貯金":
                        X["C14"] = 5;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    // Securities kinds keep two totals, C8 under "C8_"+kind and C13 under
                    // "C13_"+kind. For example, two listed-stock rows with C8 of 100 and 50 and
                    // C13 of 30 and 0 give 150 under C8_有価証券－上場株式 and 30 under C13_有価証券－上場株式.
                    case "有価証券－上場株式":
                        X["C14"] = 6;
                        SetDictionary(ref dic, (decimal)X["C8"], "C8_" + (string)X["C11"]);
                        SetDictionary(ref dic, (decimal)X["C13"], "C13_" + (string)X["C11"]);
                        break;
                    case "有価証券－非上場株式":
                        X["C14"] = 7;
                        SetDictionary(ref dic, (decimal)X["C8"], "C8_" + (string)X["C11"]);
                        SetDictionary(ref dic, (decimal)X["C13"], "C13_" + (string)X["C11"]);
                        break;
                    case "有価証券－株式以外":
                        X["C14"] = 8;
                        SetDictionary(ref dic, (decimal)X["C8"], "C8_" + (string)X["C11"]);
                        SetDictionary(ref dic, (decimal)X["C13"], "C13_" + (string)X["C11"]);
                        break;
                    case "匿名組合契約の出資の持分":
                        X["C14"] = 9;
                        SetDictionary(ref dic, (decimal)X["C8"], "C8_" + (string)X["C11"]);
                        SetDictionary(ref dic, (decimal)X["C13"], "C13_" + (string)X["C11"]);
                        break;
                    case "未決済信用取引等に係る権利":
                        X["C14"] = 10;
                        SetDictionary(ref dic, (decimal)X["C8"], "C8_" + (string)X["C11"]);
                        SetDictionary(ref dic, (decimal)X["C13"], "C13_" + (string)X["C11"]);
                        break;
                    case "未決済デリバティブ取引に係る権利":
                        X["C14"] = 11;
                        SetDictionary(ref dic, (decimal)X["C8"], "C8_" + (string)X["C11"]);
                        SetDictionary(ref dic, (decimal)X["C13"], "C13_" + (string)X["C11"]);
                        break;
                    case "貸付金":
                        X["C14"] = 12;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "未収入金":
                        X["C14"] = 13;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "書画骨とう及び美術工芸品":
                        X["C14"] = 14;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "貴金属類":
                        X["C14"] = 15;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "動産":
                        X["C14"] = 16;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    // All seven その他の財産 kinds share code 17 in C14. Each still keeps its own
                    // dictionary key and its own output field, items 17 to 23.
                    case "その他の財産－保険の契約に関する権利":
                        X["C14"] = 17;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "その他の財産－株式に関する権利":
                        X["C14"] = 17;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "その他の財産－預託金等":
                        X["C14"] = 17;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "その他の財産－組合等に対する出資":
                        X["C14"] = 17;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "その他の財産－信託に関する権利":
                        X["C14"] = 17;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "その他の財産－無体財産権":
                        X["C14"] = 17;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    case "その他の財産－上記以外":
                        X["C14"] = 17;
                        SetDictionary(ref dic, (decimal)X["C8"], (string)X["C11"]);
                        break;
                    // Unmatched kinds get code 0 and add to no total, so their amounts appear in
                    // no HSZ901 field.
                    default:
                        X["C14"] = 0;
                        break;
                }
                X.EndEdit();
            }

            // Each field takes its kind's accumulated total, or 0 when no row had that kind. Plain
            // kinds are looked up by the raw C11 text and securities kinds by the C8_ key.
            D["HSZ901_T_1_1_1"].C = dic.ContainsKey("土地") ? dic["土地"] : 0;
            D["HSZ901_T_1_2_1"].C = dic.ContainsKey("建物") ? dic["建物"] : 0;
            D["HSZ901_T_1_3_1"].C = dic.ContainsKey("山林") ? dic["山林"] : 0;
            D["HSZ901_T_1_4_1"].C = dic.ContainsKey("現金") ? dic["現金"] : 0;
            D["HSZ901_T_1_5_1"].C = dic.ContainsKey("預貯金") ? dic["預貯金"] : 0;
            D["HSZ901_T_1_6_1"].C = dic.ContainsKey("C8_有価証券－上場株式") ? dic["C8_有価証券－上場株式"] : 0;
            D["HSZ901_T_1_7_1"].C = dic.ContainsKey("C8_有価証券－非上場株式") ? dic["C8_有価証券－非上場株式"] : 0;
            D["HSZ901_T_1_8_1"].C = dic.ContainsKey("C8_有価証券－株式以外") ? dic["C8_有価証券－株式以外"] : 0;
            D["HSZ901_T_1_9_1"].C = dic.ContainsKey("C8_匿名組合契約の出資の持分") ? dic["C8_匿名組合契約の出資の持分"] : 0;
            D["HSZ901_T_1_10_1"].C = dic.ContainsKey("C8_未決済信用取引等に係る権利") ? dic["C8_未決済信用取引等に係る権利"] : 0;
            D["HSZ901_T_1_11_1"].C = dic.ContainsKey("C8_未決済デリバティブ取引に係る権利") ? dic["C8_未決済デリバティブ取引に係る権利"] : 0;
            D["HSZ901_T_1_12_1"].C = dic.ContainsKey("貸付金") ? dic["貸付金"] : 0;
            D["HSZ901_T_1_13_1"].C = dic.ContainsKey("未収入金") ? dic["未収入金"] : 0;
            D["HSZ901_T_1_14_1"].C = dic.ContainsKey("書画骨とう及び美術工芸品") ? dic["書画骨とう及び美術工芸品"] : 0;
            D["HSZ901_T_1_15_1"].C = dic.ContainsKey("貴金属類") ? dic["貴金属類"] : 0;
            D["HSZ901_T_1_16_1"].C = dic.ContainsKey("動産") ? dic["動産"] : 0;
            D["HSZ901_T_1_17_1"].C = dic.ContainsKey("その他の財産－保険の契約に関する権利") ? dic["その他の財産－保険の契約に関する権利"] : 0;
            D["HSZ901_T_1_18_1"].C = dic.ContainsKey("その他の財産－株式に関する権利") ? dic["その他の財産－株式に関する権利"] : 0;
            D["HSZ901_T_1_19_1"].C = dic.ContainsKey("その他の財産－預託金等") ? dic["その他の財産－預託金等"] : 0;
            D["HSZ901_T_1_20_1"].C = dic.ContainsKey("その他の財産－組合等に対する出資") ? dic["その他の財産－組合等に対する出資"] : 0;
            D["HSZ901_T_1_21_1"].C = dic.ContainsKey("その他の財産－信託に関する権利") ? dic["その他の財産－信託に関する権利"] : 0;
            D["HSZ901_T_1_22_1"].C = dic.ContainsKey("その他の財産－無体財産権") ? dic["その他の財産－無体財産権"] : 0;
            D["HSZ901_T_1_23_1"].C = dic.ContainsKey("その他の財産－上記以外") ? dic["その他の財産－上記以外"] : 0;
            // The sum is reset first because the loop adds with +=, and without the reset it would
            // add onto whatever the field held from an earlier run.
            D["HSZ901_T_1_0_1"].C = 0;

            // Sums items 1 to 23, which are the C8 totals of every matched kind. The C13 totals
            // are not included. For example, 土地 500 plus listed-stock C8 150 gives 650.
            for (int i = 1; i <= 23; i++)
            {
                D["HSZ901_T_1_0_1"].C += D[string.Format("HSZ901_T_1_{0}_1",i.ToString())].C;
            }

            // The C13 totals go to the _2 fields of items 6 to 11, which HSZ900 and HSZ910 read as
            // separate-taxation amounts.
            D["HSZ901_T_1_6_2"].C = dic.ContainsKey("C13_有価証券－上場株式") ? dic["C13_有価証券－上場株式"] : 0;
            D["HSZ901_T_1_7_2"].C = dic.ContainsKey("C13_有価証券－非上場株式") ? dic["C13_有価証券－非上場株式"] : 0;
            D["HSZ901_T_1_8_2"].C = dic.ContainsKey("C13_有価証券－株式以外") ? dic["C13_有価証券－株式以外"] : 0;
            D["HSZ901_T_1_9_2"].C = dic.ContainsKey("C13_匿名組合契約の出資の持分") ? dic["C13_匿名組合契約の出資の持分"] : 0;
            D["HSZ901_T_1_10_2"].C = dic.ContainsKey("C13_未決済信用取引等に係る権利") ? dic["C13_未決済信用取引等に係る権利"] : 0;
            D["HSZ901_T_1_11_2"].C = dic.ContainsKey("C13_未決済デリバティブ取引に係る権利") ? dic["C13_未決済デリバティブ取引に係る権利"] : 0;
        }
        #endregion

        /// <summary>
        /// ディクショナリに値を設定
        /// </summary>
        private void SetDictionary(ref Dictionary<string, decimal> dic_, decimal value_, string kbn_)
        {
            // Adds value_ to the running total under kbn_, or creates the entry with value_ the
            // first time a key appears. A zero value still creates the key, which reads as 0
            // either way. Decimal addition throws OverflowException beyond the decimal range.
            if (dic_.ContainsKey(kbn_))
            {
                Dictionary<string, decimal> d = dic_;
                string key = kbn_;
                d[key] = d[key] + value_;
            }
            else
            {
                dic_.Add(kbn_, value_);
            }
        }

    }
}
