/*
 * Sums KOE060_T_1_6_1 through _15 into KOE060_T_1_6_16 when Utility.DataFieldInputCheck accepts
 * the total's name; otherwise the total keeps its value.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	public class CalculateKOE060:ICalculate
	{
		public string FormName{ get { return "KOE060" ; } }
		public void Calculate(DataManager D,EventArgs eventArgs_) {
			try {
				// Each of the fifteen components is read as it stands; for example, _1 at 100, _15
				// at 50 and the rest at 0 give 150.
				if(Utility.DataFieldInputCheck(D,"KOE060_T_1_6_16")) D["KOE060_T_1_6_16"].C=D["KOE060_T_1_6_1"].C+D["KOE060_T_1_6_2"].C+D["KOE060_T_1_6_3"].C+D["KOE060_T_1_6_4"].C+D["KOE060_T_1_6_5"].C+D["KOE060_T_1_6_6"].C+D["KOE060_T_1_6_7"].C+D["KOE060_T_1_6_8"].C+D["KOE060_T_1_6_9"].C+D["KOE060_T_1_6_10"].C+D["KOE060_T_1_6_11"].C+D["KOE060_T_1_6_12"].C+D["KOE060_T_1_6_13"].C+D["KOE060_T_1_6_14"].C+D["KOE060_T_1_6_15"].C;
			}
			catch(Exception ex) {
				throw new LambdaException("KOE060 Calc Error",ex);
			}
		}
	}
}
