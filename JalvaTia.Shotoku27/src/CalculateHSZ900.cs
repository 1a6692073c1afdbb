/*
 * Copies the item totals that the HSZ901 calculation wrote into HSZ900 fields and sums the copied
 * income fields into HSZ900_T_1_3_11. HSZ901 fields ending in _1 feed the T_1_1_* and T_1_3_*
 * rows, and the six securities-type fields ending in _2 feed T_1_1_31 to T_1_1_36. Fields are read
 * as they stand through D's C accessor, so the figures are current only after HSZ901's Calculate
 * has run. CalculateHSZ910 later reads HSZ900_T_1_3_11 and T_1_1_21 to 36. Any exception raised
 * during the copy is rethrown as a LambdaException.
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
    internal class CalculateHSZ900 : ICalculate
    {
        #region ICalculate メンバ
        /// <summary>
        /// 対応する申告書のフォーム名
        /// </summary>
        public string FormName
        {
            get { return "HSZ900"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            // One try block covers every lookup and assignment, so a failure at any field stops
            // the remaining copies and the total.
            try
            {
                // 山林所得２
                D["HSZ900_T_1_1_1"].C = D["HSZ901_T_1_1_1"].C;
                // HSZ901 items 1 to 5 map one-to-one onto HSZ900_T_1_1_1 to 5, and the item number
                // becomes the last index.
                D["HSZ900_T_1_1_2"].C = D["HSZ901_T_1_2_1"].C;
                D["HSZ900_T_1_1_3"].C = D["HSZ901_T_1_3_1"].C;
                D["HSZ900_T_1_1_4"].C = D["HSZ901_T_1_4_1"].C;
                D["HSZ900_T_1_1_5"].C = D["HSZ901_T_1_5_1"].C;
                // 総合課税の短期・長期　上場　　
                D["HSZ900_T_1_1_21"].C = D["HSZ901_T_1_6_1"].C;
                // 総合課税の短期・長期　非上場
                D["HSZ900_T_1_1_22"].C = D["HSZ901_T_1_7_1"].C;
                // 総合課税の短期・長期　他
                D["HSZ900_T_1_1_23"].C = D["HSZ901_T_1_8_1"].C;
                // 匿名組合契約の出資の持分
                D["HSZ900_T_1_1_24"].C = D["HSZ901_T_1_9_1"].C;
                // 未決済信用取引
                D["HSZ900_T_1_1_25"].C = D["HSZ901_T_1_10_1"].C;
                // 未決済デリバティブ取引
                D["HSZ900_T_1_1_26"].C = D["HSZ901_T_1_11_1"].C;
                // Items 12 to 16 land in T_1_1_7 to T_1_1_11 and skip index 6, so the target index
                // is the item number minus 5, for example item 12 goes to T_1_1_7.
                D["HSZ900_T_1_1_7"].C = D["HSZ901_T_1_12_1"].C;
                D["HSZ900_T_1_1_8"].C = D["HSZ901_T_1_13_1"].C;
                D["HSZ900_T_1_1_9"].C = D["HSZ901_T_1_14_1"].C;
                D["HSZ900_T_1_1_10"].C = D["HSZ901_T_1_15_1"].C;
                D["HSZ900_T_1_1_11"].C = D["HSZ901_T_1_16_1"].C;
                // Items 17 to 22 fill T_1_3_1 to T_1_3_6, so the index is the item number minus
                // 16, and item 23 fills T_1_3_10.
                D["HSZ900_T_1_3_1"].C = D["HSZ901_T_1_17_1"].C;
                D["HSZ900_T_1_3_2"].C = D["HSZ901_T_1_18_1"].C;
                D["HSZ900_T_1_3_3"].C = D["HSZ901_T_1_19_1"].C;
                D["HSZ900_T_1_3_4"].C = D["HSZ901_T_1_20_1"].C;
                D["HSZ900_T_1_3_5"].C = D["HSZ901_T_1_21_1"].C;
                D["HSZ900_T_1_3_6"].C = D["HSZ901_T_1_22_1"].C;
                // The total below reads the HSZ900 fields just written, so these copies must stay
                // above it. It sums the 23 fields taken from the _1 items (T_1_1_1 to 5, 7 to 11
                // and 21 to 26, plus T_1_3_1 to 6 and 10). It leaves out T_1_1_31 to 36, which
                // come from the _2 items.
                D["HSZ900_T_1_3_10"].C = D["HSZ901_T_1_23_1"].C;
                // 分離課税の短期・長期　上場
                D["HSZ900_T_1_1_31"].C = D["HSZ901_T_1_6_2"].C;
                // 分離課税の短期・長期　非上場
                D["HSZ900_T_1_1_32"].C = D["HSZ901_T_1_7_2"].C;
                // 分離課税の短期・長期　他
                D["HSZ900_T_1_1_33"].C = D["HSZ901_T_1_8_2"].C;
                // 匿名組合契約の出資の持分
                D["HSZ900_T_1_1_34"].C = D["HSZ901_T_1_9_2"].C;
                // 未決済信用取引
                D["HSZ900_T_1_1_35"].C = D["HSZ901_T_1_10_2"].C;
                // 未決済デリバティブ取引
                D["HSZ900_T_1_1_36"].C = D["HSZ901_T_1_11_2"].C;
                // 収入金額額合計
                D["HSZ900_T_1_3_11"].C = D["HSZ900_T_1_1_1"].C + D["HSZ900_T_1_1_2"].C
                                       + D["HSZ900_T_1_1_3"].C + D["HSZ900_T_1_1_4"].C
                                       + D["HSZ900_T_1_1_5"].C + D["HSZ900_T_1_1_7"].C + D["HSZ900_T_1_1_8"].C
                                       + D["HSZ900_T_1_1_9"].C + D["HSZ900_T_1_1_10"].C
                                       + D["HSZ900_T_1_1_11"].C + D["HSZ900_T_1_1_21"].C
                                       + D["HSZ900_T_1_1_22"].C + D["HSZ900_T_1_1_23"].C
                                       + D["HSZ900_T_1_1_24"].C + D["HSZ900_T_1_1_25"].C
                                       + D["HSZ900_T_1_1_26"].C
                                       + D["HSZ900_T_1_3_1"].C + D["HSZ900_T_1_3_2"].C
                                       + D["HSZ900_T_1_3_3"].C + D["HSZ900_T_1_3_4"].C
                                       + D["HSZ900_T_1_3_5"].C + D["HSZ900_T_1_3_6"].C
                                       + D["HSZ900_T_1_3_10"].C;
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception, and the message only
                // names the form.
                throw new LambdaException("HSZ900 Calc Error", e);
            }
        }
        #endregion

    }
}
