/*
 * Carries out, for form KOC021, the same steps as the KOC020 calculation on KOC021's own cells.
 * Sums come first, then conditional or zero-floored differences, in the order written. Lines that
 * depend on each other must stay in sequence, and exceptions are not wrapped.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOC021の計算です。
    /// </summary>
    internal class CalculateKOC021 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOC021"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            //①所得金額の計
            D["KOC021_T_1_7_9"].C = D["KOC021_T_1_7_5"].C + D["KOC021_T_1_7_6"].C + D["KOC021_T_1_7_7"].C + D["KOC021_T_1_7_8"].C;

            //⑩課税山林所得金額
            D["KOC021_T_2_8_5"].C = D["KOC021_T_2_8_1"].C + D["KOC021_T_2_8_2"].C + D["KOC021_T_2_8_3"].C + D["KOC021_T_2_8_4"].C;
            // This step needs the T_2_8_5 sum just above. It is copied only when T_2_3_7 is above
            // zero; otherwise the result is zero.
            D["KOC021_T_2_2_7"].C = D["KOC021_T_2_3_7"].C > 0 ? D["KOC021_T_2_8_5"].C : 0;
            // If T_2_3_7 is positive, the result is the difference floored at zero: a total of
            // 1000 against 400 gives 600. If not, the total is copied as is.
            D["KOC021_T_2_8_7"].C = D["KOC021_T_2_3_7"].C > 0 ? Utility.NegativeToZero(D["KOC021_T_2_2_7"].C - D["KOC021_T_2_3_7"].C) : D["KOC021_T_2_8_5"].C;

            //⑰課税退職所得金額
            D["KOC021_T_3_8_4"].C = D["KOC021_T_3_8_1"].C + D["KOC021_T_3_8_2"].C + D["KOC021_T_3_8_3"].C;

            //㉑源泉徴収税額
            D["KOC021_T_4_10_1"].C = D["KOC021_T_4_8_1"].C < 0 ? D["KOC021_T_4_8_1"].C : Utility.NegativeToZero(D["KOC021_T_4_8_1"].C - D["KOC021_T_4_9_1"].C);
            // A negative T_4_8 cell is copied through unchanged. A non-negative one has T_4_9
            // subtracted, with the result floored at zero: 700 minus 200 gives 500.
            D["KOC021_T_4_10_2"].C = D["KOC021_T_4_8_2"].C < 0 ? D["KOC021_T_4_8_2"].C : Utility.NegativeToZero(D["KOC021_T_4_8_2"].C - D["KOC021_T_4_9_2"].C);
            D["KOC021_T_4_10_3"].C = D["KOC021_T_4_8_3"].C < 0 ? D["KOC021_T_4_8_3"].C : Utility.NegativeToZero(D["KOC021_T_4_8_3"].C - D["KOC021_T_4_9_3"].C);
            D["KOC021_T_4_10_4"].C = D["KOC021_T_4_8_4"].C < 0 ? D["KOC021_T_4_8_4"].C : Utility.NegativeToZero(D["KOC021_T_4_8_4"].C - D["KOC021_T_4_9_4"].C);

            //㉚再差引申告納税額等
            D["KOC021_T_5_8_7"].C = D["KOC021_T_5_8_3"].C + D["KOC021_T_5_8_4"].C + D["KOC021_T_5_8_5"].C + D["KOC021_T_5_8_6"].C;

            //㉛予定納税基準額
            D["KOC021_T_6_10_1"].C = D["KOC021_T_6_8_1"].C < 0 ? D["KOC021_T_6_8_1"].C : Utility.NegativeToZero(D["KOC021_T_6_8_1"].C - D["KOC021_T_6_9_1"].C);
            // Only columns 1 and 3 are filled here.
            D["KOC021_T_6_10_3"].C = D["KOC021_T_6_8_3"].C < 0 ? D["KOC021_T_6_8_3"].C : Utility.NegativeToZero(D["KOC021_T_6_8_3"].C - D["KOC021_T_6_9_3"].C);
        }
        #endregion
    }
}
