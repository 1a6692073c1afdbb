/*
 * Fills the KOB132 form's income-based premium figures from values on KOB131 and on KOB132 itself,
 * writing each result back into the shared DataManager. Work runs top to bottom in three stages:
 * rows 1 to 3 copy counts and bases and apportion an amount by a ratio, row 4 totals columns 11
 * and 12, and section 2 nets each row's subtotal and turns it into a charge. Later steps read
 * fields set by earlier ones, so the statement order must be kept. Most results are written only
 * when Utility.DataFieldInputCheck passes for the target field; otherwise the field keeps its
 * prior value.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// KOB132 の概要の説明です。
	/// </summary>
	public class CalculateKOB132 : ICalculate
	{
		/// <summary>
		/// Key under which this calculator is identified as the KOB132 form.
		/// </summary>
		public string FormName
		{
			get {return "KOB132";}
		}

		/// <summary>
		/// Reads nothing from eventArgs_; every input and output goes through D.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				///国民健康保険の被保険者の数
				D["KOB132_T_1_1_1"].S = D["KOB131_T_1_1_5"].S;
                ///総所得金額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_3"))
				{
					D["KOB132_T_1_1_3"].C = D["KOB131_T_4_1_1"].C;
				}
                ///国民健康保険分
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_4"))
				{
					D["KOB132_T_1_1_4"].C = D["KOB131_T_4_2_1"].C;
				}
                ///基礎控除保険料額（所得割額）
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_5"))
				{
					// Apportions base 1_4_2 by the ratio 1_1_3 over 1_1_4, truncated to whole
					// units, with a zero divisor giving 0 instead of throwing. Example: 1_4_2 =
					// 500000, 1_1_3 = 3000000, 1_1_4 = 4000000 gives 375000.
					D["KOB132_T_1_1_5"].C = (D["KOB132_T_1_1_4"].C == 0 ? 0 : Utility.RoundDown(D["KOB132_T_1_4_2"].C * D["KOB132_T_1_1_3"].C / D["KOB132_T_1_1_4"].C, 0));
				}
                ///介護保険分
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_7"))
				{
					D["KOB132_T_1_1_7"].C = D["KOB131_T_4_3_1"].C;
				}
                ///介護納付金課税決
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_8"))
				{
					D["KOB132_T_1_1_8"].C = D["KOB131_T_4_4_1"].C;
				}
                ///介護保険料額（所得割額）
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_9"))
				{
					// Same ratio apportionment for base 1_4_6, so 1_1_7 and 1_1_8 must be filled
					// by the two steps above first.
					D["KOB132_T_1_1_9"].C = (D["KOB132_T_1_1_8"].C == 0 ? 0 : Utility.RoundDown(D["KOB132_T_1_4_6"].C * D["KOB132_T_1_1_7"].C / D["KOB132_T_1_1_8"].C, 0));
				}
                ///（１）小計
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_10"))
				{
					// If an input check skipped 1_1_5 or 1_1_9, this sum uses that field's earlier
					// value.
					D["KOB132_T_1_1_10"].C = D["KOB132_T_1_1_5"].C + D["KOB132_T_1_1_9"].C;
				}
                ///世帯の国民健康保険の被保険者の数
				D["KOB132_T_1_2_1"].S = D["KOB131_T_1_4_3"].S;
                ///国民健康保険分
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_2_4"))
				{
					// Rows 2 and 3 reuse row 1's divisor, so 1_1_4 must already be set.
					D["KOB132_T_1_2_4"].C = D["KOB132_T_1_1_4"].C;
				}
                ///（１）の額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_2_5"))
				{
					// Numerator 1_2_3 is not computed in this method and is read as stored.
					D["KOB132_T_1_2_5"].C = (D["KOB132_T_1_2_4"].C == 0 ? 0 : Utility.RoundDown(D["KOB132_T_1_4_2"].C * D["KOB132_T_1_2_3"].C / D["KOB132_T_1_2_4"].C, 0));
				}
                ///（所得割額）介護保険分
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_2_8"))
				{
					// Copies row 1's care divisor, which has to be set earlier in the run.
					D["KOB132_T_1_2_8"].C = D["KOB132_T_1_1_8"].C;
				}
                ///（２）の額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_2_9"))
				{
					D["KOB132_T_1_2_9"].C = (D["KOB132_T_1_2_8"].C == 0 ? 0 : Utility.RoundDown(D["KOB132_T_1_4_6"].C * D["KOB132_T_1_2_7"].C / D["KOB132_T_1_2_8"].C, 0));
				}
                ///（２）小計
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_2_10"))
				{
					D["KOB132_T_1_2_10"].C = D["KOB132_T_1_2_5"].C + D["KOB132_T_1_2_9"].C;
				}
                ///世帯の後期高齢者医療の被保険者の数
				D["KOB132_T_1_3_1"].S = D["KOB131_T_1_4_5"].S;
                ///国民健康保険分
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_3_4"))
				{
					// Same reuse of row 1's divisor as row 2.
					D["KOB132_T_1_3_4"].C = D["KOB132_T_1_1_4"].C;
				}
                ///（１）の額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_3_5"))
				{
					D["KOB132_T_1_3_5"].C = (D["KOB132_T_1_3_4"].C == 0 ? 0 : Utility.RoundDown(D["KOB132_T_1_4_2"].C * D["KOB132_T_1_3_3"].C / D["KOB132_T_1_3_4"].C, 0));
				}
                ///（所得割額）介護保険分
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_3_8"))
				{
					D["KOB132_T_1_3_8"].C = D["KOB132_T_1_1_8"].C;
				}
                ///（２）の額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_3_9"))
				{
					D["KOB132_T_1_3_9"].C = (D["KOB132_T_1_3_8"].C == 0 ? 0 : Utility.RoundDown(D["KOB132_T_1_4_6"].C * D["KOB132_T_1_3_7"].C / D["KOB132_T_1_3_8"].C, 0));
				}
                ///（３）小計
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_3_10"))
				{
					D["KOB132_T_1_3_10"].C = D["KOB132_T_1_3_5"].C + D["KOB132_T_1_3_9"].C;
				}
                ///基礎控除保険料額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_4_11"))
				{
					// Columns 11 of rows 1 to 3 are not written in this method; the total uses
					// whatever they hold.
					D["KOB132_T_1_4_11"].C = D["KOB132_T_1_1_11"].C + D["KOB132_T_1_2_11"].C + D["KOB132_T_1_3_11"].C;
				}
                ///（所得割額）介護保険分
				if (Utility.DataFieldInputCheck(D, "KOB132_T_1_4_12"))
				{
					D["KOB132_T_1_4_12"].C = D["KOB132_T_1_1_12"].C + D["KOB132_T_1_2_12"].C + D["KOB132_T_1_3_12"].C;
				}
                ///医療分（所得割額）
				if (Utility.DataFieldInputCheck(D, "KOB132_T_2_1_1"))
				{
					// Row 1 subtotal minus columns 11 and 12, floored at zero so excess deductions
					// give 0 rather than a negative charge.
					D["KOB132_T_2_1_1"].C = Utility.NegativeToZero(D["KOB132_T_1_1_10"].C - D["KOB132_T_1_1_11"].C - D["KOB132_T_1_1_12"].C);
				}
                ///課税所得額・課税標準額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_2_1_2"))
				{
					// Divides before multiplying by 100, then truncates to thousands (3).
					// Example: 2_1_1 = 1234567 and 1_4_14 = 8 gives 15432087.5, which becomes
					// 15432000.
					D["KOB132_T_2_1_2"].C = (D["KOB132_T_1_4_14"].C == 0 ? 0 : Utility.RoundDown(D["KOB132_T_2_1_1"].C / D["KOB132_T_1_4_14"].C * 100, 3));
				}
                ///医療分調定料額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_2_1_3"))
				{
					// The formula depends on the attribute of 2_1_2; with neither CALCULATION nor
					// P_PLUS, 2_1_3 is left unchanged.
					if (D["KOB132_T_2_1_2"].A == FieldAttribute.CALCULATION)
					{
						// Uses the thousand-truncated base. Example: 1_4_15 = 10, 2_1_2 = 15432000
						// gives 1543200.
						D["KOB132_T_2_1_3"].C = Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_1_2"].C / 100, 0);
					}
					else if (D["KOB132_T_2_1_2"].A == FieldAttribute.P_PLUS)
					{
						// Works from the untruncated 2_1_1, so the result can differ: 1_4_15 = 10,
						// 2_1_1 = 1234567, 1_4_14 = 8 gives 1543208.75, truncated to 1543208.
						D["KOB132_T_2_1_3"].C = (D["KOB132_T_1_4_14"].C == 0 ? 0 : Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_1_1"].C / D["KOB132_T_1_4_14"].C, 0));
					}
				}
                ///医療分保険料額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_2_1_4"))
				{
					// Adds row 1's column 13 to the charge chosen above.
					D["KOB132_T_2_1_4"].C = D["KOB132_T_1_1_13"].C + D["KOB132_T_2_1_3"].C;
				}
                ///支援分（所得割額）
				if (Utility.DataFieldInputCheck(D, "KOB132_T_2_2_1"))
				{
					// Row 2 counterpart of the row 1 netting, floored at zero.
					D["KOB132_T_2_2_1"].C = Utility.NegativeToZero(D["KOB132_T_1_2_10"].C - D["KOB132_T_1_2_11"].C - D["KOB132_T_1_2_12"].C);
				}
                ///課税標準額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_2_2_2"))
				{
					D["KOB132_T_2_2_2"].C = (D["KOB132_T_1_4_14"].C == 0 ? 0 :Utility.RoundDown(D["KOB132_T_2_2_1"].C / D["KOB132_T_1_4_14"].C * 100, 3));
				}
                ///支援分調定額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_2_2_3"))
				{
					// As for row 1, an attribute outside these two cases leaves 2_2_3 as it was.
					if (D["KOB132_T_2_2_2"].A == FieldAttribute.CALCULATION)
					{
						D["KOB132_T_2_2_3"].C = Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_2_2"].C / 100, 0);
					}
					else if (D["KOB132_T_2_2_2"].A == FieldAttribute.P_PLUS)
					{
						D["KOB132_T_2_2_3"].C = (D["KOB132_T_1_4_14"].C == 0 ? 0 : Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_2_1"].C / D["KOB132_T_1_4_14"].C, 0));
					}
				}
                ///支援分保険料額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_2_2_4"))
				{
					D["KOB132_T_2_2_4"].C = D["KOB132_T_1_2_13"].C + D["KOB132_T_2_2_3"].C;
				}
                ///介護分（所得割額）
				if (Utility.DataFieldInputCheck(D, "KOB132_T_2_3_1"))
				{
					// Row 3 counterpart, depending on the row 3 subtotal computed earlier.
					D["KOB132_T_2_3_1"].C = Utility.NegativeToZero(D["KOB132_T_1_3_10"].C - D["KOB132_T_1_3_11"].C - D["KOB132_T_1_3_12"].C);
				}
                ///課税標準額
				D["KOB132_T_2_3_2"].C = (D["KOB132_T_1_4_14"].C == 0 ? 0 :Utility.RoundDown(D["KOB132_T_2_3_1"].C / D["KOB132_T_1_4_14"].C * 100, 3));
                ///介護分保険料額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_2_3_3"))
				{
					// 2_3_2 is assigned without an input check just above, so it is recomputed on
					// every run before this branch reads its attribute.
					if (D["KOB132_T_2_3_2"].A == FieldAttribute.CALCULATION)
					{
						D["KOB132_T_2_3_3"].C = Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_3_2"].C / 100, 0);
					}
					else if (D["KOB132_T_2_3_2"].A == FieldAttribute.P_PLUS)
					{
						D["KOB132_T_2_3_3"].C = (D["KOB132_T_1_4_14"].C == 0 ? 0 : Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_3_1"].C / D["KOB132_T_1_4_14"].C, 0));
					}
				}
                ///介護分合計額
				if (Utility.DataFieldInputCheck(D, "KOB132_T_2_3_4"))
				{
					// Adds row 3's column 13 to the care charge.
					D["KOB132_T_2_3_4"].C = D["KOB132_T_1_3_13"].C + D["KOB132_T_2_3_3"].C;
				}
			}
			catch (Exception x)
			{
				// Fields written before the failure keep their new values; the original exception
				// is passed on as the inner exception.
				throw new LambdaException("KOB132 Calc Error", x);
			}
		}
	}
}
