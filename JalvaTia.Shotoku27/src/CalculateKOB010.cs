/*
 * Computes the fields of form KOB010 in numbered sections, each building on the one before.
 * Sections 1 and 2 take two differences per row and add them. Section 3 combines those sums with
 * an amount chosen by the filing kind, splits it by comparison with the section-3 total, applies
 * CalcZeigakuHyo and derives a percentage. Section 4 copies one of three values depending on which
 * earlier field is zero. Fields guarded by Utility.DataFieldInputCheck are recomputed only when
 * that check returns true, and the later steps use whatever value they hold.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// KOB010の計算処理
	/// </summary>
	public class CalculateKOB010 : ICalculate
    {
		/// <summary>
		/// KOB010のフォーム名
		/// </summary>
		public string FormName
        {
            get { return "KOB010"; }
        }

		/// <summary>
		/// KOB010の計算処理
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
        {

            try
            {
                // The filing kind affects only the choice of 3_1_6 below.
                Table_KKIHON.SinkokuKind kind = Table_KKIHON.GetSinkokuKind(D);

                //１
                if (Utility.DataFieldInputCheck(D, "KOB010_T_1_5_1"))
                {
                    // Each column's net is 2 minus 3 minus 4 for its row, and column 3 adds the
                    // two nets.
                    D["KOB010_T_1_5_1"].C = D["KOB010_T_1_2_1"].C - D["KOB010_T_1_3_1"].C - D["KOB010_T_1_4_1"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOB010_T_1_5_2"))
                {
                    D["KOB010_T_1_5_2"].C = D["KOB010_T_1_2_2"].C - D["KOB010_T_1_3_2"].C - D["KOB010_T_1_4_2"].C;
                }

                D["KOB010_T_1_5_3"].C = D["KOB010_T_1_5_1"].C + D["KOB010_T_1_5_2"].C;

                //２
                if (Utility.DataFieldInputCheck(D, "KOB010_T_2_5_1"))
                {
                    D["KOB010_T_2_5_1"].C = D["KOB010_T_2_2_1"].C - D["KOB010_T_2_3_1"].C - D["KOB010_T_2_4_1"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOB010_T_2_5_2"))
                {
                    D["KOB010_T_2_5_2"].C = D["KOB010_T_2_2_2"].C - D["KOB010_T_2_3_2"].C - D["KOB010_T_2_4_2"].C;
                }

                D["KOB010_T_2_5_3"].C = D["KOB010_T_2_5_1"].C + D["KOB010_T_2_5_2"].C;

                //３
                decimal tmpMarusC = Utility.NegativeToZero(D["KOB010_T_3_1_1"].C + D["KOB010_T_3_1_2"].C);

                // When both 3_1_1 and 3_1_2 are zero, 3_1_3 is 0 and 3_1_4 takes all of 1_5_3.
                // Otherwise 3_1_3 is 1_5_3 less half their non-negative sum, floored at 0; for
                // example, 1,000 and 300 give 850.
                D["KOB010_T_3_1_3"].C
                    = D["KOB010_T_3_1_1"].C == 0 && D["KOB010_T_3_1_2"].C == 0
                    ? 0
                    : Utility.NegativeToZero(D["KOB010_T_1_5_3"].C - Utility.RoundDown(tmpMarusC / 2, 0));

                D["KOB010_T_3_1_4"].C
                    = D["KOB010_T_3_1_1"].C == 0 && D["KOB010_T_3_1_2"].C == 0
                    ? D["KOB010_T_1_5_3"].C
                    : 0;

                D["KOB010_T_3_1_5"].C
                    = D["KOB010_T_2_5_3"].C + D["KOB010_T_3_1_3"].C + D["KOB010_T_3_1_4"].C;

                if (Utility.DataFieldInputCheck(D, "KOB010_T_3_1_6"))
                {
                    Table_KKIHON.SinkokuKind KiteKind = kind;
                    // Kinds not named in this switch leave 3_1_6 unchanged.
                    switch (KiteKind)
                    {
                        case Table_KKIHON.SinkokuKind.一般B:
                            D["KOB010_T_3_1_6"].C = D["KOA025_T_6_1_1"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.分離:
                            D["KOB010_T_3_1_6"].C = D["KOA026_T_8_1_4"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.一般A:
                        case Table_KKIHON.SinkokuKind.損失:
                        case Table_KKIHON.SinkokuKind.損失震災:
                            D["KOB010_T_3_1_6"].C = 0;
                            break;
                    }
                }

                // When 3_1_6 exceeds 3_1_5, it splits into 3_1_7 and 3_1_8. For example, 3_1_5 =
                // 100 and 3_1_6 = 200 give 3_1_7 = 200 − 80 = 120 and 3_1_8 = 80.
                D["KOB010_T_3_1_7"].C
                    = D["KOB010_T_3_1_6"].C > D["KOB010_T_3_1_5"].C
                    ? Utility.RoundDown(D["KOB010_T_3_1_6"].C 
                                      - Utility.RoundDown(D["KOB010_T_3_1_5"].C * 4 / 5, 0), 3)
                    : 0;

                D["KOB010_T_3_1_8"].C
                    = D["KOB010_T_3_1_6"].C > D["KOB010_T_3_1_5"].C
                    ? D["KOB010_T_3_1_6"].C - D["KOB010_T_3_1_7"].C
                    : 0;

                // Otherwise the split is one fifth into 3_1_9 and the rest into 3_1_10. For
                // example, 3_1_6 = 100 gives 20 and 80, so only one of the two pairs is ever
                // non-zero.
                D["KOB010_T_3_1_9"].C
                    = D["KOB010_T_3_1_6"].C <= D["KOB010_T_3_1_5"].C 
                    ? Utility.RoundDown(D["KOB010_T_3_1_6"].C / 5, 3) 
                    : 0;

                D["KOB010_T_3_1_10"].C
                    = D["KOB010_T_3_1_6"].C <= D["KOB010_T_3_1_5"].C 
                    ? D["KOB010_T_3_1_6"].C - D["KOB010_T_3_1_9"].C
                    : 0;

                D["KOB010_T_3_1_11"].C
                    = CalcCommon.CalcZeigakuHyo(D["KOB010_T_3_1_7"].C + D["KOB010_T_3_1_9"].C);

                // The ratio of 3_1_11 to 3_1_7 + 3_1_9 is stored as a whole percentage, and it is
                // computed only when 3_1_11 is positive.
                D["KOB010_T_3_1_12"].C
                    = D["KOB010_T_3_1_11"].C > 0
                    ? Utility.RoundDown(D["KOB010_T_3_1_11"].C * 100 / (D["KOB010_T_3_1_7"].C + D["KOB010_T_3_1_9"].C), 0)
                    : 0;

                // That percentage is applied to the other halves of the split, and 3_1_14 adds the
                // result to 3_1_11.
                D["KOB010_T_3_1_13"].C
                    = Utility.RoundDown((D["KOB010_T_3_1_8"].C + D["KOB010_T_3_1_10"].C) * D["KOB010_T_3_1_12"].C / 100, 0);

                D["KOB010_T_3_1_14"].C
                    = D["KOB010_T_3_1_11"].C + D["KOB010_T_3_1_13"].C;

                //４
                if (Utility.DataFieldInputCheck(D, "KOB010_T_4_1_1"))
                {
                    D["KOB010_T_4_1_1"].C = D["KOB010_T_2_5_4"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOB010_T_4_1_2"))
                {
                    // 4_1_2 takes 2_5_3 only when 4_1_1 is zero.
                    D["KOB010_T_4_1_2"].C = D["KOB010_T_4_1_1"].C == 0 ? D["KOB010_T_2_5_3"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB010_T_4_1_3"))
                {
                    // Because + binds tighter than ==, this tests whether 4_1_1 + 4_1_2 equals
                    // zero before copying 1_5_4.
                    D["KOB010_T_4_1_3"].C = D["KOB010_T_4_1_1"].C + D["KOB010_T_4_1_2"].C == 0 ? D["KOB010_T_1_5_4"].C : 0;
                }

            }
            catch (Exception e)
            {
                throw new LambdaException("KOB010 Calc Error", e);
            }
        }
	}
}
