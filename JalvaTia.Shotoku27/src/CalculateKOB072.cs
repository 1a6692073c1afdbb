/*
 * For each of 78 rows, writes row 9 as row 7 minus row 8 through NegativeToZero and sets a flag
 * from row 4.
 */
using System;

namespace JalvaTia.Shotoku27 {
	
	internal class CalculateKOB072 : Lambda.ICalculate {

		#region ICalculate ÉÅÉìÉoÅ[

		public string FormName {
			get { return "KOB072"; }
		}

		public void Calculate(Lambda.DataManager D, EventArgs eventArgs_) {

			for (int i = 1; i <= 78; i++ ) {
				D[String.Format("KOB072_T_2_9_{0}", i)].C = Lambda.Utility.NegativeToZero(D[String.Format("KOB072_T_2_7_{0}", i)].C - D[String.Format("KOB072_T_2_8_{0}", i)].C);
				// Flags go to index i + 200 (201 to 278), so they never overwrite source cells 1
				// to 78.
				D[String.Format("KOB072_T_2_4_{0}", i + 200)].C = D[String.Format("KOB072_T_2_4_{0}", i)].C > 0 ? 4 : 0;
			}

		}

		#endregion

	}

}
