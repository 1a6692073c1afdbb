/*
 * Fills the KOB071 cells of the shared DataManager from values already in it. Each row-4 item is
 * row 2 minus row 3 passed through NegativeToZero, and paired columns get subtotals. Three of
 * those subtotals are capped and every item is totalled into 4_25, and a flag code records which
 * items are positive. Section 2 combines KOA021_T_2_1_6 with that total, so it must run after row
 * 4.
 */
using System;

namespace JalvaTia.Shotoku27 {

	internal class CalculateKOB071 : Lambda.ICalculate {

		#region ICalculate ÉÅÉìÉoÅ[

		public string FormName {
			get { return "KOB071"; }
		}

		public void Calculate(Lambda.DataManager D, EventArgs eventArgs_) {

			D["KOB071_T_1_4_1"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_1"].C - D["KOB071_T_1_3_1"].C);

			D["KOB071_T_1_4_5"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_5"].C - D["KOB071_T_1_3_5"].C);

			D["KOB071_T_1_4_6"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_6"].C - D["KOB071_T_1_3_6"].C);
			D["KOB071_T_1_4_7"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_7"].C - D["KOB071_T_1_3_7"].C);
			// Columns 8, 11, 17, 20 and 23 are sums of the two columns just above them, not
			// differences of rows 2 and 3.
			D["KOB071_T_1_4_8"].C = D["KOB071_T_1_4_6"].C + D["KOB071_T_1_4_7"].C;

			D["KOB071_T_1_4_9"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_9"].C - D["KOB071_T_1_3_9"].C);
			D["KOB071_T_1_4_10"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_10"].C - D["KOB071_T_1_3_10"].C);
			D["KOB071_T_1_4_11"].C = D["KOB071_T_1_4_9"].C + D["KOB071_T_1_4_10"].C;

			D["KOB071_T_1_4_14"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_14"].C - D["KOB071_T_1_3_14"].C);

			D["KOB071_T_1_4_15"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_15"].C - D["KOB071_T_1_3_15"].C);
			D["KOB071_T_1_4_16"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_16"].C - D["KOB071_T_1_3_16"].C);
			D["KOB071_T_1_4_17"].C = D["KOB071_T_1_4_15"].C + D["KOB071_T_1_4_16"].C;

			D["KOB071_T_1_4_18"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_18"].C - D["KOB071_T_1_3_18"].C);
			D["KOB071_T_1_4_19"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_19"].C - D["KOB071_T_1_3_19"].C);
			D["KOB071_T_1_4_20"].C = D["KOB071_T_1_4_18"].C + D["KOB071_T_1_4_19"].C;

			D["KOB071_T_1_4_21"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_21"].C - D["KOB071_T_1_3_21"].C);
			D["KOB071_T_1_4_22"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_2_22"].C - D["KOB071_T_1_3_22"].C);
			D["KOB071_T_1_4_23"].C = D["KOB071_T_1_4_21"].C + D["KOB071_T_1_4_22"].C;

			// Math.Min caps the sum of the three subtotals at 650000; e.g. 300000 + 250000 +
			// 200000 = 750000 becomes 650000.
			D["KOB071_T_1_4_24"].C = Math.Min(D["KOB071_T_1_4_17"].C + D["KOB071_T_1_4_20"].C + D["KOB071_T_1_4_23"].C, 650000);
			D["KOB071_T_1_4_25"].C = D["KOB071_T_1_4_1"].C + D["KOB071_T_1_4_5"].C + D["KOB071_T_1_4_8"].C + D["KOB071_T_1_4_11"].C + D["KOB071_T_1_4_14"].C + D["KOB071_T_1_4_24"].C;

			// Each positive item sets its own power of two (1 to 128), so 4_26 below is a bit code
			// of the positive items; with only 4_1 and 4_8 positive it is 1 + 4 = 5.
			D["KOB071_T_1_0_1"].C = D["KOB071_T_1_4_1"].C > 0 ? 1 : 0;
			D["KOB071_T_1_0_5"].C = D["KOB071_T_1_4_5"].C > 0 ? 2 : 0;
			D["KOB071_T_1_0_8"].C = D["KOB071_T_1_4_8"].C > 0 ? 4 : 0;
			D["KOB071_T_1_0_11"].C = D["KOB071_T_1_4_11"].C > 0 ? 8 : 0;
			D["KOB071_T_1_0_14"].C = D["KOB071_T_1_4_14"].C > 0 ? 16 : 0;
			D["KOB071_T_1_0_17"].C = D["KOB071_T_1_4_17"].C > 0 ? 32 : 0;
			D["KOB071_T_1_0_20"].C = D["KOB071_T_1_4_20"].C > 0 ? 64 : 0;
			D["KOB071_T_1_0_23"].C = D["KOB071_T_1_4_23"].C > 0 ? 128 : 0;
			D["KOB071_T_1_4_26"].C = D["KOB071_T_1_0_1"].C + D["KOB071_T_1_0_5"].C + D["KOB071_T_1_0_8"].C + D["KOB071_T_1_0_11"].C + D["KOB071_T_1_0_14"].C + D["KOB071_T_1_0_17"].C + D["KOB071_T_1_0_20"].C + D["KOB071_T_1_0_23"].C;

			D["KOB071_T_2_1_1"].C = D["KOA021_T_2_1_6"].C;
			// 2_1_3 is the KOA021 value less what CalcCommon.CalcKyuyoShotokuHyo returns for that
			// same value.
			D["KOB071_T_2_1_2"].C = CalcCommon.CalcKyuyoShotokuHyo(D["KOA021_T_2_1_6"].C);
			D["KOB071_T_2_1_3"].C = D["KOB071_T_2_1_1"].C - D["KOB071_T_2_1_2"].C;
			// The test reads the raw KOA021 value, which equals 2_1_1. Above 1.5e7 the result is
			// fixed at 1.25e6; otherwise it is half of 2_1_3 through RoundDown with 0 digits.
			D["KOB071_T_2_1_4"].C = (D["KOA021_T_2_1_6"].C > 1.5e7M) ? 1.25e6M : Lambda.Utility.RoundDown(D["KOB071_T_2_1_3"].C / 2, 0);
			// Reads the row-4 total 4_25, so this section has to stay below it.
			D["KOB071_T_2_1_5"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_1_4_25"].C - D["KOB071_T_2_1_4"].C);
			D["KOB071_T_2_1_6"].C = Lambda.Utility.NegativeToZero(D["KOB071_T_2_1_1"].C - D["KOB071_T_2_1_3"].C - D["KOB071_T_2_1_5"].C);

		}

		#endregion

	}

}
