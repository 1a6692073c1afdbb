/*
 * Computes the derived totals of the KOA029 form, reading and writing DataManager cells by string
 * key through their numeric C and text S values. Most results are written only when
 * Utility.DataFieldInputCheck returns true for the target key, but T_3_3_26 and T_3_3_27 skip that
 * check. The T_3 steps form a chain in which each step reads the one before it, from T_3_3_23
 * through T_3_3_14, T_3_3_15, T_3_3_26 and T_3_3_27, then T_3_3_17, down to the T_3_3_19/T_3_3_20
 * pair, so reordering them would make a step read a stale value.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 小規模企業共済等掛金 計算処理
    /// </summary>
    public class CalculateKOA029 : ICalculate
    {

        public string FormName { get { return "KOA029"; } }

        /// <summary>
        /// 計算処理 小規模企業共済等掛金
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                {
                    #region 小規模企業等掛金(1) 計

                    if (Utility.DataFieldInputCheck(D, "KOA029_T_1_2_9"))
                    {
                        D["KOA029_T_1_2_9"].C = D["KOA029_T_1_2_1"].C
                            + D["KOA029_T_1_2_2"].C
                            + D["KOA029_T_1_2_3"].C
                            + D["KOA029_T_1_2_4"].C
                            + D["KOA029_T_1_2_5"].C
                            + D["KOA029_T_1_2_6"].C
                            + D["KOA029_T_1_2_7"].C
                            + D["KOA029_T_1_2_8"].C;
                    }

                    #endregion

                    if (Utility.DataFieldInputCheck(D, "KOA029_T_2_1_13"))
                    {
                        // The constant is stored in slot 13 before the loop below runs, so when
                        // both checks pass, the slot-14 total includes 380000.
                        D["KOA029_T_2_1_13"].C = 380000;
                    }

                    if (Utility.DataFieldInputCheck(D, "KOA029_T_2_1_14"))
                    {
                        decimal sum = 0;
                        // The inclusive bound builds keys KOA029_T_2_1_1 through KOA029_T_2_1_13,
                        // so the constant slot is counted.
                        for (int i = 1; i <= 13; i++)
                        {
                            sum += D["KOA029_T_2_1_" + Convert.ToString(i)].C;
                        }
                        D["KOA029_T_2_1_14"].C = sum;
                    }

                    // The label and the 1/0 flag below use the same test on T_3_3_9. A positive
                    // T_3_3_9 gives the label and 1, while zero or a negative value gives an empty
                    // string and 0.
                    if (Utility.DataFieldInputCheck(D, "KOA029_T_3_1_9"))
                    {
                        D["KOA029_T_3_1_9"].S = D["KOA029_T_3_3_9"].C > 0 ? "投資税額等" : string.Empty;
                    }

                    if (Utility.DataFieldInputCheck(D, "KOA029_T_3_2_9"))
                    {
                        D["KOA029_T_3_2_9"].C = D["KOA029_T_3_3_9"].C > 0 ? 1 : 0;
                    }

                    // This must run before T_3_3_14, which subtracts this subtotal.
                    if (Utility.DataFieldInputCheck(D, "KOA029_T_3_3_23"))
                    {
                        D["KOA029_T_3_3_23"].C = D["KOA029_T_3_3_12"].C
                            + D["KOA029_T_3_3_21"].C
                            + D["KOA029_T_3_3_22"].C;
                    }

                    if (Utility.DataFieldInputCheck(D, "KOA029_T_3_3_14"))
                    {
                        D["KOA029_T_3_3_14"].C =
                            Utility.NegativeToZero(D["KOA029_T_3_3_7"].C
                            - D["KOA029_T_3_3_8"].C
                            - D["KOA029_T_3_3_9"].C
                            - D["KOA029_T_3_3_10"].C
                            - D["KOA029_T_3_3_11"].C
                            - D["KOA029_T_3_3_23"].C);
                    }

                    if (Utility.DataFieldInputCheck(D, "KOA029_T_3_3_15"))
                    {
                        D["KOA029_T_3_3_15"].C = Utility.NegativeToZero(D["KOA029_T_3_3_14"].C - D["KOA029_T_3_3_24"].C);
                    }

                    // Both lines run without an input check. For example, a T_3_3_15 of 100000
                    // gives 2100 here and 102100 in T_3_3_27.
                    D["KOA029_T_3_3_26"].C = Utility.RoundDown(D["KOA029_T_3_3_15"].C * 0.021M, 0);

                    D["KOA029_T_3_3_27"].C = D["KOA029_T_3_3_15"].C + D["KOA029_T_3_3_26"].C;

                    if (Utility.DataFieldInputCheck(D, "KOA029_T_3_3_17"))
                    {
                        // This reads T_3_3_27 from the unchecked step above, so it depends on that
                        // step having run first.
                        decimal wk = D["KOA029_T_3_3_27"].C - D["KOA029_T_3_3_25"].C - D["KOA029_T_3_3_16"].C;
                        // Only a positive balance is truncated to the hundreds; a zero or
                        // negative balance passes through unrounded so that the split below can
                        // see it.
                        D["KOA029_T_3_3_17"].C = wk > 0 ? Utility.RoundDown(wk, 2) : wk;
                    }

                    // T_3_3_19 and T_3_3_20 take the same two fields in opposite orders, each
                    // passed through NegativeToZero, splitting T_3_3_17 against T_3_3_18 in both
                    // directions.
                    if (Utility.DataFieldInputCheck(D, "KOA029_T_3_3_19"))
                    {
                        D["KOA029_T_3_3_19"].C = Utility.NegativeToZero(D["KOA029_T_3_3_17"].C - D["KOA029_T_3_3_18"].C);
                    }

                    if (Utility.DataFieldInputCheck(D, "KOA029_T_3_3_20"))
                    {
                        D["KOA029_T_3_3_20"].C = Utility.NegativeToZero(D["KOA029_T_3_3_18"].C - D["KOA029_T_3_3_17"].C);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure becomes a LambdaException tagged with the form name, with the
                // original kept as the inner exception.
                throw new LambdaException("KOA029 Calc Error", e);
            }
        }
    }
}
