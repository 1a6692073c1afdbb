/*
 * Copies the HSZ911 item totals into HSZ910 fields, using the same mapping that CalculateHSZ900
 * uses from HSZ901, then derives totals that combine both forms. It reads HSZ900_T_1_3_11 and
 * HSZ900_T_1_1_21 to 36, so its figures are current only after HSZ900 has been calculated. When
 * HSZ910's own income fields sum to more than 0, HSZ900's total is carried into T_1_3_41 and the
 * HSZ900 mark is set. The HSZ910 mark also needs that carried total to be above 0. Separate and
 * combined sub-totals and a three-line breakdown from HSZ911 items 31 to 33 are written as well.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// クラス：申告書計算クラス
    /// 内容：申告書計算
    /// 説明：なし
    /// </summary>
    internal class CalculateHSZ910 : ICalculate
    {
        #region ICalculate メンバ
        /// <summary>
        /// 対応する申告書のフォーム名
        /// </summary>
        public string FormName
        {
            get { return "HSZ910"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            // 山林所得３
            D["HSZ910_T_1_1_1"].C = D["HSZ911_T_1_1_1"].C;
            // Items 1 to 5 of HSZ911 map one-to-one onto HSZ910_T_1_1_1 to 5.
            D["HSZ910_T_1_1_2"].C = D["HSZ911_T_1_2_1"].C;
            D["HSZ910_T_1_1_3"].C = D["HSZ911_T_1_3_1"].C;
            D["HSZ910_T_1_1_4"].C = D["HSZ911_T_1_4_1"].C;
            D["HSZ910_T_1_1_5"].C = D["HSZ911_T_1_5_1"].C;
            // 総合課税の短期・長期　上場　　
            D["HSZ910_T_1_1_21"].C = D["HSZ911_T_1_6_1"].C;
            // 総合課税の短期・長期　非上場
            D["HSZ910_T_1_1_22"].C = D["HSZ911_T_1_7_1"].C;
            // 総合課税の短期・長期　他
            D["HSZ910_T_1_1_23"].C = D["HSZ911_T_1_8_1"].C;
            // 匿名組合契約の出資の持分
            D["HSZ910_T_1_1_24"].C = D["HSZ911_T_1_9_1"].C;
            // 未決済信用取引
            D["HSZ910_T_1_1_25"].C = D["HSZ911_T_1_10_1"].C;
            // 未決済デリバティブ取引
            D["HSZ910_T_1_1_26"].C = D["HSZ911_T_1_11_1"].C;
            // Items 12 to 16 go to T_1_1_7 to 11, so the index is the item number minus 5, for
            // example item 12 goes to T_1_1_7.
            D["HSZ910_T_1_1_7"].C = D["HSZ911_T_1_12_1"].C;
            D["HSZ910_T_1_1_8"].C = D["HSZ911_T_1_13_1"].C;
            D["HSZ910_T_1_1_9"].C = D["HSZ911_T_1_14_1"].C;
            D["HSZ910_T_1_1_10"].C = D["HSZ911_T_1_15_1"].C;
            D["HSZ910_T_1_1_11"].C = D["HSZ911_T_1_16_1"].C;
            // Items 17 to 22 go to T_1_3_1 to 6 and item 23 goes to T_1_3_10, all before num reads
            // them.
            D["HSZ910_T_1_3_1"].C = D["HSZ911_T_1_17_1"].C;
            D["HSZ910_T_1_3_2"].C = D["HSZ911_T_1_18_1"].C;
            D["HSZ910_T_1_3_3"].C = D["HSZ911_T_1_19_1"].C;
            D["HSZ910_T_1_3_4"].C = D["HSZ911_T_1_20_1"].C;
            D["HSZ910_T_1_3_5"].C = D["HSZ911_T_1_21_1"].C;
            D["HSZ910_T_1_3_6"].C = D["HSZ911_T_1_22_1"].C;
            // num sums the same 23 fields that HSZ900 totals, but it is kept local. It only
            // decides whether HSZ900's total is carried over and whether the HSZ900 mark is set.
            D["HSZ910_T_1_3_10"].C = D["HSZ911_T_1_23_1"].C;
            // 収入金額計
            decimal num = D["HSZ910_T_1_1_1"].C + D["HSZ910_T_1_1_2"].C
                        + D["HSZ910_T_1_1_3"].C + D["HSZ910_T_1_1_4"].C + D["HSZ910_T_1_1_5"].C
                        + D["HSZ910_T_1_1_7"].C + D["HSZ910_T_1_1_8"].C + D["HSZ910_T_1_1_9"].C
                        + D["HSZ910_T_1_1_10"].C + D["HSZ910_T_1_1_11"].C + D["HSZ910_T_1_1_21"].C
                        + D["HSZ910_T_1_1_22"].C + D["HSZ910_T_1_1_23"].C + D["HSZ910_T_1_1_24"].C
                        + D["HSZ910_T_1_1_25"].C + D["HSZ910_T_1_1_26"].C
                        + D["HSZ910_T_1_3_1"].C + D["HSZ910_T_1_3_2"].C + D["HSZ910_T_1_3_3"].C
                        + D["HSZ910_T_1_3_4"].C + D["HSZ910_T_1_3_5"].C + D["HSZ910_T_1_3_6"].C + D["HSZ910_T_1_3_10"].C;
            // 山林所得２有無
            D["HSZ900_T_0_1_1"].S = (num > 0) ? "○" : "";
            // When num is 0 or negative, T_1_3_41 is 0 and drops out of the grand total below. For
            // example, num 200 with HSZ900_T_1_3_11 at 800 gives T_1_3_41 of 800 and T_1_3_11 of
            // 1000. The separate sub-totals read HSZ911's _2 fields and HSZ900_T_1_1_31 to 36, and
            // the combined sub-totals read the 21 to 26 fields of both forms.
            D["HSZ910_T_1_3_41"].C = (num > 0) ? D["HSZ900_T_1_3_11"].C : 0;
            // 収入金額額合計
            D["HSZ910_T_1_3_11"].C = D["HSZ910_T_1_1_1"].C + D["HSZ910_T_1_1_2"].C + D["HSZ910_T_1_1_3"].C
                                   + D["HSZ910_T_1_1_4"].C + D["HSZ910_T_1_1_5"].C
                                   + D["HSZ910_T_1_1_7"].C + D["HSZ910_T_1_1_8"].C + D["HSZ910_T_1_1_9"].C
                                   + D["HSZ910_T_1_1_10"].C + D["HSZ910_T_1_1_11"].C
                                   + D["HSZ910_T_1_1_21"].C + D["HSZ910_T_1_1_22"].C + D["HSZ910_T_1_1_23"].C
                                   + D["HSZ910_T_1_1_24"].C + D["HSZ910_T_1_1_25"].C + D["HSZ910_T_1_1_26"].C
                                   + D["HSZ910_T_1_3_1"].C + D["HSZ910_T_1_3_2"].C + D["HSZ910_T_1_3_3"].C
                                   + D["HSZ910_T_1_3_4"].C + D["HSZ910_T_1_3_5"].C + D["HSZ910_T_1_3_6"].C
                                   + D["HSZ910_T_1_3_10"].C + D["HSZ910_T_1_3_41"].C;
            // 分離
            D["HSZ910_T_1_3_42"].C = D["HSZ911_T_1_6_2"].C + D["HSZ911_T_1_7_2"].C + D["HSZ911_T_1_8_2"].C
                                   + D["HSZ911_T_1_9_2"].C + D["HSZ911_T_1_10_2"].C + D["HSZ911_T_1_11_2"].C
                                   + D["HSZ900_T_1_1_31"].C
                                   + D["HSZ900_T_1_1_32"].C + D["HSZ900_T_1_1_33"].C + D["HSZ900_T_1_1_34"].C
                                   + D["HSZ900_T_1_1_35"].C + D["HSZ900_T_1_1_36"].C;
            // 総合
            D["HSZ910_T_1_3_43"].C = D["HSZ910_T_1_1_21"].C + D["HSZ910_T_1_1_22"].C + D["HSZ910_T_1_1_23"].C
                                   + D["HSZ910_T_1_1_24"].C + D["HSZ910_T_1_1_25"].C + D["HSZ910_T_1_1_26"].C
                                   + D["HSZ900_T_1_1_21"].C
                                   + D["HSZ900_T_1_1_22"].C + D["HSZ900_T_1_1_23"].C + D["HSZ900_T_1_1_24"].C
                                   + D["HSZ900_T_1_1_25"].C + D["HSZ900_T_1_1_26"].C;
            // 譲渡損失額の内訳
            D["HSZ910_T_1_3_51"].C = D["HSZ911_T_1_31_1"].C;
            D["HSZ910_T_1_3_52"].C = D["HSZ911_T_1_32_1"].C;
            // The copies to T_1_1_31 to 36 that follow read HSZ911 directly, so placing them after
            // the sub-totals changes no result. The closing mark tests T_1_3_41, which must
            // already be set above. It is ○ only when num exceeds 0 and HSZ900's total is
            // positive.
            D["HSZ910_T_1_3_53"].C = D["HSZ911_T_1_33_1"].C;
            // 譲渡損失額の内訳計
            D["HSZ910_T_1_3_54"].C = D["HSZ910_T_1_3_51"].C + D["HSZ910_T_1_3_52"].C
                                   + D["HSZ910_T_1_3_53"].C;
            // 分離課税の短期・長期　上場
            D["HSZ910_T_1_1_31"].C = D["HSZ911_T_1_6_2"].C;
            // 分離課税の短期・長期　非上場
            D["HSZ910_T_1_1_32"].C = D["HSZ911_T_1_7_2"].C;
            // 分離課税の短期・長期　他
            D["HSZ910_T_1_1_33"].C = D["HSZ911_T_1_8_2"].C;
            // 匿名組合契約の出資の持分
            D["HSZ910_T_1_1_34"].C = D["HSZ911_T_1_9_2"].C;
            // 未決済信用取引
            D["HSZ910_T_1_1_35"].C = D["HSZ911_T_1_10_2"].C;
            // 未決済デリバティブ取引
            D["HSZ910_T_1_1_36"].C = D["HSZ911_T_1_11_2"].C;
            // 山林所得３有無
            D["HSZ910_T_0_1_1"].S = (D["HSZ910_T_1_3_41"].C > 0) ? "○" : "";

        }
        #endregion

    }
}
