/*
 * Copies text values into the page's header fields, totals four columns of the KOA2221 detail
 * table into section 2, forms row and column sums in sections 4 and 5, and then builds section 6
 * from those results and from KOA132 fields. Every value is read from and written back into the
 * shared DataManager, so each step sees whatever the earlier steps stored. Section 6 depends on
 * the loop and on section 4 having already run, which the order of statements keeps.
 */
using JalvaTia.Lambda;
using System;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// Fills in the KOA131 page with the same copying steps as KOA121 and totals figures taken from
	/// KOA2221 and KOA132.
	/// </summary>
	public class CalculateKOA131 : ICalculate
	{
		public String FormName
		{
			get
			{
				return "KOA131";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Each copy runs only when Utility.DataFieldInputCheck returns true for the target
				// field; otherwise that field keeps its current value.
				if (Utility.DataFieldInputCheck(D, "KOA131_T_1_1_1"))
				{
					D["KOA131_T_1_1_1"].SS = D["KKIHON_T_1_5_1"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA131_T_1_1_2"))
				{
					D["KOA131_T_1_1_2"].SS = D["X_SHOKUGYO"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA131_T_1_1_3"))
				{
					D["KOA131_T_1_1_3"].SS = D["KKIHON_T_1_7_1"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA131_T_1_2_3"))
				{
					D["KOA131_T_1_2_3"].SS = D["KKIHON_T_1_7_2"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA131_T_1_3_3"))
				{
					D["KOA131_T_1_3_3"].SS = D["KKIHON_T_1_7_3"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA131_T_2_0_1"))
				{
					D["KOA131_T_2_0_1"].SS = D["X_TEISYUTSUDAYyy"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA131_T_2_0_2"))
				{
					D["KOA131_T_2_0_2"].SS = D["X_TEISYUTSUDAYmm"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA131_T_2_0_3"))
				{
					D["KOA131_T_2_0_3"].SS = D["X_TEISYUTSUDAYdd"].S;
				}
				// The accumulators are reset first so that repeated calculation does not
				// double-count the KOA2221 rows.
				D["KOA131_T_2_1_2"].C = 0m;
				D["KOA131_T_2_2_1"].C = 0m;
				D["KOA131_T_2_2_2"].C = 0m;
				D["KOA131_T_2_3_2"].C = 0m;
				// An empty filter selects every row, visited in VIEWIDX order; with no rows the
				// four totals stay at zero.
				foreach(System.Data.DataRow C_LDR in D.T.Tables["KOA2221"].Select("", "VIEWIDX"))
				{
					C_LDR.BeginEdit();
					try
					{
						// A DBNull or non-decimal cell makes the cast throw; the row's edit is
						// cancelled and the outer catch wraps the error.
						D["KOA131_T_2_1_2"].C += (decimal)(C_LDR["C5"]);
						D["KOA131_T_2_2_1"].C += (decimal)(C_LDR["C9"]);
						D["KOA131_T_2_2_2"].C += (decimal)(C_LDR["C10"]);
						D["KOA131_T_2_3_2"].C += (decimal)(C_LDR["C18"]);

					}
					catch (Exception ex)
					{
						C_LDR.CancelEdit();
						throw ex;
					}
					C_LDR.EndEdit();
				}
				D["KOA131_T_4_3_3"].C = D["KOA131_T_4_3_1"].C + D["KOA131_T_4_3_2"].C;
				D["KOA131_T_4_4_3"].C = D["KOA131_T_4_4_1"].C + D["KOA131_T_4_4_2"].C;
				D["KOA131_T_4_5_3"].C = D["KOA131_T_4_5_1"].C + D["KOA131_T_4_5_2"].C;
				// Row 6 is the per-column sum of rows 4 and 5, e.g. 4_1 = 100 and 5_1 = 50 give
				// 6_1 = 150.
				D["KOA131_T_4_6_1"].C = D["KOA131_T_4_4_1"].C + D["KOA131_T_4_5_1"].C;
				D["KOA131_T_4_6_2"].C = D["KOA131_T_4_4_2"].C + D["KOA131_T_4_5_2"].C;
				D["KOA131_T_4_6_3"].C = D["KOA131_T_4_6_1"].C + D["KOA131_T_4_6_2"].C;
				D["KOA131_T_4_7_3"].C = D["KOA131_T_4_7_1"].C + D["KOA131_T_4_7_2"].C;
				D["KOA131_T_5_4_3"].C = D["KOA131_T_5_4_1"].C + D["KOA131_T_5_4_2"].C;
				// Copies the table totals into section 6 after the loop, so these lines need the
				// loop to have finished.
				D["KOA131_T_6_2_1"].C = D["KOA131_T_2_1_2"].C;
				D["KOA131_T_6_2_2"].C = D["KOA131_T_2_2_1"].C;
				D["KOA131_T_6_2_3"].C = D["KOA131_T_2_2_2"].C;
				// For example, 2_1_2 = 300, 2_2_1 = 40 and 2_2_2 = 60 give 6_2_4 = 100 and 6_2_5 =
				// 400.
				D["KOA131_T_6_2_4"].C = D["KOA131_T_6_2_2"].C + D["KOA131_T_6_2_3"].C;
				D["KOA131_T_6_2_5"].C = D["KOA131_T_6_2_1"].C + D["KOA131_T_6_2_4"].C;
				D["KOA131_T_6_2_6"].C = D["KOA131_T_4_6_3"].C;
				// Reads the stored KOA132 values, so KOA132 must be calculated before this page.
				D["KOA131_T_6_2_7"].C = D["KOA132_T_1_3_1"].C;
				D["KOA131_T_6_2_9"].C = D["KOA132_T_5_5_2"].C + D["KOA132_T_5_5_4"].C;
				D["KOA131_T_6_2_10"].C = D["KOA132_T_2_4_1"].C + D["KOA132_T_2_4_2"].C;
				D["KOA131_T_6_2_13"].C = D["KOA132_T_3_7_1"].C + D["KOA132_T_3_7_2"].C + D["KOA132_T_3_7_3"].C;
				// Fields 6_2_8, 11, 12, 14 and 15 are read but never set here, so their stored
				// values are used as they are.
				D["KOA131_T_6_2_16"].C = D["KOA131_T_6_2_11"].C + D["KOA131_T_6_2_12"].C + D["KOA131_T_6_2_13"].C + D["KOA131_T_6_2_14"].C + D["KOA131_T_6_2_15"].C;
				D["KOA131_T_6_2_17"].C = D["KOA131_T_6_2_6"].C + D["KOA131_T_6_2_7"].C + D["KOA131_T_6_2_8"].C + D["KOA131_T_6_2_9"].C + D["KOA131_T_6_2_10"].C + D["KOA131_T_6_2_16"].C;
				// May come out negative when expenses in 6_2_17 exceed 6_2_5.
				D["KOA131_T_6_2_18"].C = D["KOA131_T_6_2_5"].C - D["KOA131_T_6_2_17"].C;
				D["KOA131_T_6_2_19"].C = D["KOA131_T_5_10_1"].C + D["KOA131_T_5_10_2"].C;
				// For example, 6_2_18 = 250 with 5_10_1 = 30 and 5_10_2 = 20 gives 6_2_19 = 50 and
				// 6_2_20 = 200.
				D["KOA131_T_6_2_20"].C = D["KOA131_T_6_2_18"].C - D["KOA131_T_6_2_19"].C;

			}
			catch (Exception e)
			{
				// Any failure, including one rethrown from the row loop, is passed on with the
				// page name and the original exception as its inner exception.
				throw new LambdaException("KOA131 Calc Error", e);
			}
		}
	}
}
