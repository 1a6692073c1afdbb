/*
 * Fills in the computed fields of form KOA244 in one pass, in a fixed order. It derives a limited
 * amount in section 1, copies four integer fields from KOA241, and totals the rows 1 to N of
 * several column groups into row 25. It then takes differences between those totals, so each total
 * must be computed before the difference that uses it. Any error is wrapped in a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// KOA244の計算処理
	/// </summary>
	public class CalculateKOA244 : ICalculate {
		/// <summary>
		/// KOA244のフォーム名
		/// </summary>
		public string FormName		{
			get { return "KOA244"; }
		}
	
		/// <summary>
		/// KOA244の計算処理
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)		{

            try
            {
                decimal tmpSum = 0;

                // For example, a value of 10,000 in 1_1_2 gives 550.
                D["KOA244_T_1_1_3"].C = Utility.RoundDown(D["KOA244_T_1_1_2"].C * 0.055M, 0);

                if (Utility.DataFieldInputCheck(D, "KOA244_T_1_1_4"))
                {
                    D["KOA244_T_1_1_4"].C = D["KOA244_T_1_1_3"].C;
                }

                // The smaller of the computed 1_1_3 and the possibly user-entered 1_1_4 is the
                // amount added to 1_1_1.
                decimal tmpKO = Math.Min(D["KOA244_T_1_1_3"].C
                                       , D["KOA244_T_1_1_4"].C);

                D["KOA244_T_1_1_5"].C =
                    D["KOA244_T_1_1_1"].C + tmpKO;

                //KOA241からのコピー
                D["KOA244_T_4_0_1"].I = D["KOA241_T_2_0_6"].I;
                D["KOA244_T_4_0_2"].I = D["KOA241_T_2_0_7"].I;
                D["KOA244_T_4_0_3"].I = D["KOA241_T_2_0_4"].I;
                D["KOA244_T_4_0_4"].I = D["KOA241_T_2_0_5"].I;

                tmpSum = 0;
                // The loop runs from 1 to the row-count constant inclusive, and the sum lands in
                // row 25.
                for (int i = 1; i < Table_KOA244.KOA244_SISAN_KISYU_ROWCOUNT + 1; i++)
                {
                    tmpSum += D["KOA244_T_4_2_" + Convert.ToString(i)].C;
                }
                D["KOA244_T_4_2_25"].C = tmpSum;

                tmpSum = 0;
                for (int i = 1; i < Table_KOA244.KOA244_SISAN_KIMATU_ROWCOUNT + 1; i++)
                {
                    tmpSum += D["KOA244_T_4_3_" + Convert.ToString(i)].C;
                }
                D["KOA244_T_4_3_25"].C = tmpSum;

                tmpSum = 0;
                for (int i = 1; i < Table_KOA244.KOA244_SIHON_KISYU_ROWCOUNT + 1; i++)
                {
                    // Row 22 of group 4_5 is left out of that group's total.
                    if (i != 22)
                    {
                        tmpSum += D["KOA244_T_4_5_" + Convert.ToString(i)].C;
                    }
                }
                D["KOA244_T_4_5_25"].C = tmpSum;

                D["KOA244_T_4_5_26"].C = D["KOA244_T_4_2_25"].C - D["KOA244_T_4_5_25"].C;

                if (Utility.DataFieldInputCheck(D, "KOA244_T_4_6_24"))
                {
                    // 4_6_24 is set before the 4_6 rows are summed, so its new value counts in the
                    // total whenever row 24 falls within the summed range.
                    D["KOA244_T_4_6_24"].C
                        = D["X_KKIHON_T_1_23_1"].I == 0 ? D["KOA241_T_2_5_11"].C : 0;
                }

                tmpSum = 0;
                for (int i = 1; i < Table_KOA244.KOA244_SISAN_KIMATU_ROWCOUNT + 1; i++)
                {
                    tmpSum += D["KOA244_T_4_6_" + Convert.ToString(i)].C;
                }
                D["KOA244_T_4_6_25"].C = tmpSum;

                D["KOA244_T_4_6_26"].C = D["KOA244_T_4_3_25"].C - D["KOA244_T_4_6_25"].C;
            }
            catch (Exception e)
            {
                // 各計算処理の例外処理
                throw new LambdaException("KOA244 Calc Error", e);
            }
        }

	}
}
