/*
 * Fills KOA112 totals in the shared DataManager: two five-field sums, then five accumulators that
 * are zeroed and built up from every row of the KOA2131 table in D.T. KOA111 reads KOA112_T_1_3_6,
 * T_2_3_6 and T_3_3_1, and any exception leaves as a LambdaException tagged with the form name.
 */
using System;

using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOA112フォーム専用計算クラス
    /// </summary>
    public class CalculateKOA112 : ICalculate
    {
        //裏画面名
        public string FormName { get { return "KOA112"; } }

        /// <summary>
        /// 計算
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 第二表
                // 2(1)
                D["KOA112_T_1_3_6"].C =
                        D["KOA112_T_1_3_1"].C	//人的
                      + D["KOA112_T_1_3_2"].C	//物的
                      + D["KOA112_T_1_3_3"].C	//配偶者
                      + D["KOA112_T_1_3_4"].C	//扶養
                      + D["KOA112_T_1_3_5"].C;	//基礎

                // 2(2)
                D["KOA112_T_2_3_6"].C =
                        D["KOA112_T_2_3_1"].C	//人的
                      + D["KOA112_T_2_3_2"].C	//物的
                      + D["KOA112_T_2_3_3"].C	//配偶者
                      + D["KOA112_T_2_3_4"].C	//扶養
                      + D["KOA112_T_2_3_5"].C;	//基礎

                //「住宅借入金等特別控除」の額の合計額
                D["KOA112_T_3_1_1"].C = 0;
                D["KOA112_T_3_1_2"].C = 0;

                //「外国税額」の額
                D["KOA112_T_3_2_1"].C = 0;

                //配当控除の額
                D["KOA112_T_3_3_1"].C = 0;
                // Zeroing before the loop keeps a repeated Calculate from counting rows twice;
                // with no rows, all five totals stay 0.
                D["KOA112_T_3_3_2"].C = 0;

                // An empty filter selects every row, sorted by VIEWIDX.
                foreach (System.Data.DataRow R in D.T.Tables["KOA2131"].Select("", "VIEWIDX"))
                {
                    R.BeginEdit();
                    try
                    {
                        // Example: rows with C18 = 100 and 250 give T_3_1_1 = 350. The (decimal)
                        // unboxing throws if a cell holds DBNull or a non-decimal value.
                        D["KOA112_T_3_1_1"].C += (decimal)R["C18"];
                        D["KOA112_T_3_1_2"].C += (decimal)R["C19"];
                        D["KOA112_T_3_2_1"].C += (decimal)R["C20"];
                        D["KOA112_T_3_3_1"].C += (decimal)R["C22"];
                        D["KOA112_T_3_3_2"].C += (decimal)R["C23"];
                    }
                    catch (Exception e)
                    {
                        // The row's pending edit is cancelled before the exception reaches the
                        // outer catch, which wraps it.
                        R.CancelEdit();
                        throw e;
                    }
                    R.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw new JalvaTia.VelsaLia.LambdaException("KOA112 Calc Error", e);
            }
        }
    }
}
