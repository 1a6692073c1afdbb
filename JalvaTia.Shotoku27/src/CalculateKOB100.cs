/*
 * Works out KOB100 cells in one pass over the shared DataManager. A KOA021 amount is allocated
 * across the row-1 columns, and a base amount is picked from another form by a setting. The
 * per-column remainders are then split at a 10000000 threshold and charged at column rates,
 * totalled into 2_4_1. The same split is repeated with KOF010 inputs at two further rate sets,
 * totalled into 12_4_1 and 12_4_11.
 */
using System;

namespace JalvaTia.Shotoku27 {

	internal class CalculateKOB100 : Lambda.ICalculate {

		#region ICalculate ÉÅÉìÉoÅ[

		public string FormName {
			get { return "KOB100"; }
		}

		public void Calculate(Lambda.DataManager D, EventArgs eventArgs_) {

			try {

				D["KOB100_T_1_1_2"].C = D["KOA021_T_2_1_5"].C;
				// 1_1_6 is what remains of 1_1_2 after columns 3, 4 and 5; it can be negative.
				D["KOB100_T_1_1_6"].C = D["KOB100_T_1_1_2"].C - D["KOB100_T_1_1_3"].C - D["KOB100_T_1_1_4"].C - D["KOB100_T_1_1_5"].C;

				D["KOB100_T_1_2_2"].C = D["KOA021_T_2_2_5"].C;
				// 1_2_2 is handed out in order to column 6, then 5, then 4, then 3. Each column
				// takes the lesser of what is left and its row-1 value, and columns not reached
				// get 0. Example: 1_1_2 = 100 with columns 3, 4, 5 = 10, 20, 30 gives 1_1_6 = 40;
				// then 1_2_2 = 75 gives column 6 = 40, 5 = 30, 4 = 5 and 3 = 0.
				if (D["KOB100_T_1_2_2"].C >= D["KOB100_T_1_1_6"].C) {
					D["KOB100_T_1_2_6"].C = D["KOB100_T_1_1_6"].C;
					if (D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C >= D["KOB100_T_1_1_5"].C) {
						D["KOB100_T_1_2_5"].C = D["KOB100_T_1_1_5"].C;
						if (D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C - D["KOB100_T_1_1_5"].C >= D["KOB100_T_1_1_4"].C) {
							D["KOB100_T_1_2_4"].C = D["KOB100_T_1_1_4"].C;
							if (D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C - D["KOB100_T_1_1_5"].C - D["KOB100_T_1_1_4"].C >= D["KOB100_T_1_1_3"].C) {
								D["KOB100_T_1_2_3"].C = D["KOB100_T_1_1_3"].C;
							}
							else {
								D["KOB100_T_1_2_3"].C = D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C - D["KOB100_T_1_1_5"].C - D["KOB100_T_1_1_4"].C;
							}
						}
						else {
							D["KOB100_T_1_2_4"].C = D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C - D["KOB100_T_1_1_5"].C;
							D["KOB100_T_1_2_3"].C = 0;
						}
					}
					else {
						D["KOB100_T_1_2_5"].C = D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C;
						D["KOB100_T_1_2_3"].C = 0;
						D["KOB100_T_1_2_4"].C = 0;
					}
				}
				else {
					D["KOB100_T_1_2_6"].C = D["KOB100_T_1_2_2"].C;
					D["KOB100_T_1_2_3"].C = 0;
					D["KOB100_T_1_2_4"].C = 0;
					D["KOB100_T_1_2_5"].C = 0;
				}

				decimal junkinTaisho = 0;
				// The setting is read through double to Int32. Values 3 and 4 share one sum, and
				// any other value leaves the base at 0.
				switch ((Int32)(double)D["X_KKIHON_T_1_22_1"].I) {
					case 0:
						junkinTaisho = D["KOA013_T_1_1_1"].C;
						break;
					case 1:
						junkinTaisho = D["KOA025_T_6_1_1"].C;
						break;
					case 2:
						junkinTaisho = D["KOA026_T_8_1_4"].C + D["KOA026_T_8_1_5"].C + D["KOA026_T_8_1_6"].C + D["KOA026_T_8_1_7"].C + D["KOA026_T_8_1_8"].C + D["KOA026_T_8_1_19"].C;
						break;
					case 3:
					case 4:
						junkinTaisho = D["KOA028_T_5_1_1"].C + D["KOA028_T_5_1_2"].C + D["KOA028_T_5_1_3"].C + D["KOA028_T_5_1_4"].C + D["KOA028_T_5_1_5"].C + D["KOA028_T_5_1_6"].C + D["KOA028_T_5_1_7"].C + D["KOA028_T_5_1_8"].C + D["KOA028_T_5_1_10"].C;
						break;
				}
				D["KOB100_T_1_3_1"].C = junkinTaisho;
				D["KOB100_T_1_3_2"].C = D["KOB100_T_1_1_2"].C - D["KOB100_T_1_2_2"].C;
				// A negative 1_1_6 zeroes all three column remainders, so every guard below that
				// tests them for > 0 takes its 0 branch.
				D["KOB100_T_1_3_3"].C = D["KOB100_T_1_1_6"].C >= 0 ? D["KOB100_T_1_1_3"].C - D["KOB100_T_1_2_3"].C : 0;
				D["KOB100_T_1_3_4"].C = D["KOB100_T_1_1_6"].C >= 0 ? D["KOB100_T_1_1_4"].C - D["KOB100_T_1_2_4"].C : 0;
				D["KOB100_T_1_3_5"].C = D["KOB100_T_1_1_6"].C >= 0 ? D["KOB100_T_1_1_5"].C - D["KOB100_T_1_2_5"].C : 0;

				// Each column's remainder is split at the amount by which the base, less the later
				// columns, exceeds 10000000. The part left after removing that excess (2_1_2) is
				// charged at 10% and the excess part at 5%, both through RoundUp. Example: base
				// 12000000, 1_3_3 = 3000000 and columns 4 and 5 at 0 give 2_1_1 = 2000000, 2_1_2 =
				// 1000000, 2_1_3 = 100000 and 2_1_4 = 100000.
				D["KOB100_T_2_1_1"].C = D["KOB100_T_1_3_3"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_1_3_1"].C - D["KOB100_T_1_3_4"].C - D["KOB100_T_1_3_5"].C - 10000000) : 0;
				D["KOB100_T_2_1_2"].C = D["KOB100_T_1_3_3"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_1_3_3"].C - D["KOB100_T_2_1_1"].C) : 0;
				// 2_1_2 is already 0 when 1_3_3 is not positive, so the guard is not repeated
				// here.
				D["KOB100_T_2_1_3"].C = Lambda.Utility.RoundUp(D["KOB100_T_2_1_2"].C * 0.1M, 0);
				D["KOB100_T_2_1_4"].C = D["KOB100_T_1_3_3"].C > 0 ? Lambda.Utility.RoundUp((D["KOB100_T_1_3_3"].C - D["KOB100_T_2_1_2"].C) * 0.05M, 0) : 0;

				// Column 4 subtracts only column 5 from the base and uses 5% and 2.5%. Column 5
				// below subtracts nothing and uses 2.5% and 1.25%.
				D["KOB100_T_2_2_1"].C = D["KOB100_T_1_3_4"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_1_3_1"].C - D["KOB100_T_1_3_5"].C - 10000000) : 0;
				D["KOB100_T_2_2_2"].C = D["KOB100_T_1_3_4"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_1_3_4"].C - D["KOB100_T_2_2_1"].C) : 0;
				D["KOB100_T_2_2_3"].C = Lambda.Utility.RoundUp(D["KOB100_T_2_2_2"].C * 0.05M, 0);
				D["KOB100_T_2_2_4"].C = D["KOB100_T_1_3_4"].C > 0 ? Lambda.Utility.RoundUp((D["KOB100_T_1_3_4"].C - D["KOB100_T_2_2_2"].C) * 0.025M, 0) : 0;

				D["KOB100_T_2_3_1"].C = D["KOB100_T_1_3_5"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_1_3_1"].C- 10000000) : 0;
				D["KOB100_T_2_3_2"].C = D["KOB100_T_1_3_5"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_1_3_5"].C - D["KOB100_T_2_3_1"].C) : 0;
				D["KOB100_T_2_3_3"].C = Lambda.Utility.RoundUp(D["KOB100_T_2_3_2"].C * 0.025M, 0);
				D["KOB100_T_2_3_4"].C = D["KOB100_T_1_3_5"].C > 0 ? Lambda.Utility.RoundUp((D["KOB100_T_1_3_5"].C - D["KOB100_T_2_3_2"].C) * 0.0125M, 0) : 0;

				D["KOB100_T_2_4_1"].C = D["KOB100_T_2_1_3"].C + D["KOB100_T_2_1_4"].C + D["KOB100_T_2_2_3"].C + D["KOB100_T_2_2_4"].C + D["KOB100_T_2_3_3"].C + D["KOB100_T_2_3_4"].C;

				// The base is rebuilt from KOF010_T_4_1_9. KOF010_T_3_1_3 is added to 1_3_2 and to
				// the column-3 remainder, and columns 4 and 5 are copied unchanged.
				D["KOB100_T_11_3_1"].C = D["KOF010_T_4_1_9"].C;
				D["KOB100_T_11_3_2"].C = D["KOB100_T_1_3_2"].C + D["KOF010_T_3_1_3"].C;
				D["KOB100_T_11_3_3"].C = D["KOB100_T_1_1_6"].C >= 0 ? D["KOB100_T_1_3_3"].C + D["KOF010_T_3_1_3"].C : 0;
				D["KOB100_T_11_3_4"].C = D["KOB100_T_1_3_4"].C;
				D["KOB100_T_11_3_5"].C = D["KOB100_T_1_3_5"].C;

				// Same split as rows 2_1 to 2_3 on the section-11 values, here charged at
				// 1.6%/0.8%, 0.8%/0.4% and 0.4%/0.2%.
				D["KOB100_T_12_1_1"].C = D["KOB100_T_11_3_3"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_11_3_1"].C - D["KOB100_T_11_3_4"].C - D["KOB100_T_11_3_5"].C - 10000000) : 0;
				D["KOB100_T_12_1_2"].C = D["KOB100_T_11_3_3"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_11_3_3"].C - D["KOB100_T_12_1_1"].C) : 0;
				D["KOB100_T_12_1_3"].C = Lambda.Utility.RoundUp(D["KOB100_T_12_1_2"].C * 0.016M , 0);
				D["KOB100_T_12_1_4"].C = D["KOB100_T_11_3_3"].C > 0 ? Lambda.Utility.RoundUp((D["KOB100_T_11_3_3"].C - D["KOB100_T_12_1_2"].C) * 0.008M, 0) : 0;

				D["KOB100_T_12_2_1"].C = D["KOB100_T_11_3_4"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_11_3_1"].C - D["KOB100_T_11_3_5"].C - 10000000) : 0;
				D["KOB100_T_12_2_2"].C = D["KOB100_T_11_3_4"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_11_3_4"].C - D["KOB100_T_12_2_1"].C) : 0;
				D["KOB100_T_12_2_3"].C = Lambda.Utility.RoundUp(D["KOB100_T_12_2_2"].C * 0.008M, 0);
				D["KOB100_T_12_2_4"].C = D["KOB100_T_11_3_4"].C > 0 ? Lambda.Utility.RoundUp((D["KOB100_T_11_3_4"].C - D["KOB100_T_12_2_2"].C) * 0.004M, 0) : 0;

				D["KOB100_T_12_3_1"].C = D["KOB100_T_11_3_5"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_11_3_1"].C - 10000000) : 0;
				D["KOB100_T_12_3_2"].C = D["KOB100_T_11_3_5"].C > 0 ? Lambda.Utility.NegativeToZero(D["KOB100_T_11_3_5"].C - D["KOB100_T_12_3_1"].C) : 0;
				D["KOB100_T_12_3_3"].C = Lambda.Utility.RoundUp(D["KOB100_T_12_3_2"].C * 0.004M, 0);
				D["KOB100_T_12_3_4"].C = D["KOB100_T_11_3_5"].C > 0 ? Lambda.Utility.RoundUp((D["KOB100_T_11_3_5"].C - D["KOB100_T_12_3_2"].C) * 0.002M, 0) : 0;

				D["KOB100_T_12_4_1"].C = D["KOB100_T_12_1_3"].C + D["KOB100_T_12_1_4"].C + D["KOB100_T_12_2_3"].C + D["KOB100_T_12_2_4"].C + D["KOB100_T_12_3_3"].C + D["KOB100_T_12_3_4"].C;

				// Reuses the 12_x_2 splits above at 1.2%/0.6%, 0.6%/0.3% and 0.3%/0.15%, so these
				// lines must stay after them.
				D["KOB100_T_12_1_13"].C = Lambda.Utility.RoundUp(D["KOB100_T_12_1_2"].C * 0.012M, 0);
				D["KOB100_T_12_1_14"].C = D["KOB100_T_11_3_3"].C > 0 ? Lambda.Utility.RoundUp((D["KOB100_T_11_3_3"].C - D["KOB100_T_12_1_2"].C) * 0.006M, 0) : 0;

				D["KOB100_T_12_2_13"].C = Lambda.Utility.RoundUp(D["KOB100_T_12_2_2"].C * 0.006M, 0);
				D["KOB100_T_12_2_14"].C = D["KOB100_T_11_3_4"].C > 0 ? Lambda.Utility.RoundUp((D["KOB100_T_11_3_4"].C - D["KOB100_T_12_2_2"].C) * 0.003M, 0) : 0;

				D["KOB100_T_12_3_13"].C = Lambda.Utility.RoundUp(D["KOB100_T_12_3_2"].C * 0.003M, 0);
				D["KOB100_T_12_3_14"].C = D["KOB100_T_11_3_5"].C > 0 ? Lambda.Utility.RoundUp((D["KOB100_T_11_3_5"].C - D["KOB100_T_12_3_2"].C) * 0.0015M, 0) : 0;

				D["KOB100_T_12_4_11"].C = D["KOB100_T_12_1_13"].C + D["KOB100_T_12_1_14"].C + D["KOB100_T_12_2_13"].C + D["KOB100_T_12_2_14"].C + D["KOB100_T_12_3_13"].C + D["KOB100_T_12_3_14"].C;

			}
			catch (Exception e) {
				// Wraps any failure from the steps above with the message "KOB100 Calc Error";
				// cells written before the failure are not reset.
				throw new VelsaLia.LambdaException("KOB100 Calc Error", e);
			}
		
		}

		#endregion

	}

}
