/*
 * Fills the KOA121 form. It first copies S values from other fields into the SS of KOA121 fields,
 * then recomputes its numeric totals top to bottom, pulling several figures from KOA122 fields.
 * The statements form a dependency chain: each total is written before any later line reads it.
 * Any exception is wrapped in a LambdaException tagged with the form code.
 */
using JalvaTia.Lambda;
using System;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	public class CalculateKOA121 : ICalculate
	{
		public String FormName
		{
			get
			{
				return "KOA121";
			}
		}

		/// <summary>
		/// KOA122 fields are read as they stand in D, so they hold current totals only if KOA122's
		/// Calculate has run before this one.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Each copy runs only when Utility.DataFieldInputCheck passes for the target
				// field; otherwise the target keeps its existing SS value.
				if (Utility.DataFieldInputCheck(D, "KOA121_T_1_1_1"))
				{
					D["KOA121_T_1_1_1"].SS = D["KKIHON_T_1_5_1"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA121_T_1_1_2"))
				{
					D["KOA121_T_1_1_2"].SS = D["X_SHOKUGYO"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA121_T_1_1_4"))
				{
					D["KOA121_T_1_1_4"].SS = D["KKIHON_T_1_7_1"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA121_T_1_2_4"))
				{
					D["KOA121_T_1_2_4"].SS = D["KKIHON_T_1_7_2"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA121_T_1_3_4"))
				{
					D["KOA121_T_1_3_4"].SS = D["KKIHON_T_1_7_3"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA121_T_2_0_1"))
				{
					D["KOA121_T_2_0_1"].SS = D["X_TEISYUTSUDAYyy"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA121_T_2_0_2"))
				{
					D["KOA121_T_2_0_2"].SS = D["X_TEISYUTSUDAYmm"].S;
				}
				if (Utility.DataFieldInputCheck(D, "KOA121_T_2_0_3"))
				{
					D["KOA121_T_2_0_3"].SS = D["X_TEISYUTSUDAYdd"].S;
				}
				// Column 4 of rows 2, 3 and 4 is the sum of columns 1 to 3.
				D["KOA121_T_3_2_4"].C = D["KOA121_T_3_2_1"].C + D["KOA121_T_3_2_2"].C + D["KOA121_T_3_2_3"].C;
				D["KOA121_T_3_3_4"].C = D["KOA121_T_3_3_1"].C + D["KOA121_T_3_3_2"].C + D["KOA121_T_3_3_3"].C;
				D["KOA121_T_3_4_4"].C = D["KOA121_T_3_4_1"].C + D["KOA121_T_3_4_2"].C + D["KOA121_T_3_4_3"].C;
				// Row 5 adds rows 3 and 4 column by column. 3_5_4 reads 3_3_4 and 3_4_4, so the
				// row totals above must be computed first.
				D["KOA121_T_3_5_1"].C = D["KOA121_T_3_3_1"].C + D["KOA121_T_3_4_1"].C;
				D["KOA121_T_3_5_2"].C = D["KOA121_T_3_3_2"].C + D["KOA121_T_3_4_2"].C;
				D["KOA121_T_3_5_3"].C = D["KOA121_T_3_3_3"].C + D["KOA121_T_3_4_3"].C;
				D["KOA121_T_3_5_4"].C = D["KOA121_T_3_3_4"].C + D["KOA121_T_3_4_4"].C;
				D["KOA121_T_3_6_4"].C = D["KOA121_T_3_6_1"].C + D["KOA121_T_3_6_2"].C + D["KOA121_T_3_6_3"].C;
				D["KOA121_T_5_4_5"].C = D["KOA121_T_5_4_1"].C + D["KOA121_T_5_4_2"].C + D["KOA121_T_5_4_3"].C + D["KOA121_T_5_4_4"].C;
				D["KOA121_T_6_1_1"].C = D["KOA122_T_1_11_10"].C;
				D["KOA121_T_6_1_2"].C = D["KOA122_T_1_12_10"].C;
				D["KOA121_T_6_1_3"].C = D["KOA122_T_1_16_10"].C;
				// 6_1_4 sums the three values just copied from KOA122.
				D["KOA121_T_6_1_4"].C = D["KOA121_T_6_1_1"].C + D["KOA121_T_6_1_2"].C + D["KOA121_T_6_1_3"].C;
				D["KOA121_T_6_1_5"].C = D["KOA122_T_1_14_5"].C;
				D["KOA121_T_6_1_6"].C = D["KOA122_T_1_16_5"].C;
				// Example: 6_1_4 = 100, 6_1_5 = 30 and 6_1_6 = 5 give 6_1_7 = 100 - 30 + 5 = 75.
				D["KOA121_T_6_1_7"].C = D["KOA121_T_6_1_4"].C - D["KOA121_T_6_1_5"].C + D["KOA121_T_6_1_6"].C;
				D["KOA121_T_6_1_8"].C = D["KOA121_T_3_5_4"].C;
				D["KOA121_T_6_1_9"].C = D["KOA121_T_4_5_1"].C + D["KOA121_T_4_5_2"].C;
				D["KOA121_T_6_1_10"].C = D["KOA122_T_2_3_1"].C;
				// Must be set before the 6_3_15 line, which subtracts it.
				D["KOA121_T_6_3_14"].C = D["KOA122_T_3_9_3"].C;
				// wk1 and wk2 are local partial sums of 6_1_13 to 6_1_20 and 6_3_1 to 6_3_12; only
				// 6_3_15 uses them.
				var wk1 = D["KOA121_T_6_1_13"].C + D["KOA121_T_6_1_14"].C + D["KOA121_T_6_1_15"].C + D["KOA121_T_6_1_16"].C + D["KOA121_T_6_1_17"].C + D["KOA121_T_6_1_18"].C + D["KOA121_T_6_1_19"].C + D["KOA121_T_6_1_20"].C;
				var wk2 = D["KOA121_T_6_3_1"].C + D["KOA121_T_6_3_2"].C + D["KOA121_T_6_3_3"].C + D["KOA121_T_6_3_4"].C + D["KOA121_T_6_3_5"].C + D["KOA121_T_6_3_6"].C + D["KOA121_T_6_3_7"].C + D["KOA121_T_6_3_8"].C + D["KOA121_T_6_3_9"].C + D["KOA121_T_6_3_10"].C + D["KOA121_T_6_3_11"].C + D["KOA121_T_6_3_12"].C;
				D["KOA121_T_6_3_15"].C = wk1 + wk2 - D["KOA121_T_6_3_13"].C - D["KOA121_T_6_3_14"].C;
				D["KOA121_T_6_3_16"].C = D["KOA121_T_6_1_8"].C + D["KOA121_T_6_1_9"].C + D["KOA121_T_6_1_10"].C + D["KOA121_T_6_1_11"].C + D["KOA121_T_6_1_12"].C + D["KOA121_T_6_3_15"].C;
				// 6_3_17 subtracts the 6_3_16 total from 6_1_7, and 6_3_19 then subtracts the
				// 6_3_18 sum. For example, 75 - 40 = 35, then 35 - 10 = 25.
				D["KOA121_T_6_3_17"].C = D["KOA121_T_6_1_7"].C - D["KOA121_T_6_3_16"].C;
				D["KOA121_T_6_3_18"].C = D["KOA121_T_5_10_1"].C + D["KOA121_T_5_10_2"].C + D["KOA121_T_5_10_3"].C + D["KOA121_T_5_10_4"].C;
				D["KOA121_T_6_3_19"].C = D["KOA121_T_6_3_17"].C - D["KOA121_T_6_3_18"].C;
			}
			catch (Exception e)
			{
				// The caught exception stays reachable as the inner exception.
				throw new LambdaException("KOA121 Calc Error", e);
			}
		}
	}
}
