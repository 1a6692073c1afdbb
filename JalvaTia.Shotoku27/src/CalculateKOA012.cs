/*
 * Sets the edit attribute of KOA012_T_1_1_13, then fills it and KOA012_T_1_1_18 with sums of
 * KOA024_T_10_1 fields.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27{
	
	public class CalculateKOA012 : ICalculate {
		public string FormName{ get { return "KOA012"; } }
		
		public void Calculate( DataManager D, EventArgs eventArgs_ ){
			try{
				CalcCommon.SetAtrEx(D["KOA012_T_1_1_13"], D["KOA012_T_1_1_14"].I == 1 ? FieldAttribute.ReadOnly : FieldAttribute.Protect);

				D["KOA012_T_1_1_13"].C = 
					D["KOA024_T_10_1_3"].C +
					D["KOA024_T_10_1_4"].C +
					D["KOA024_T_10_1_5"].C +
					D["KOA024_T_10_1_6"].C +
					D["KOA024_T_10_1_8"].C +
					D["KOA024_T_10_1_11"].C +
					D["KOA024_T_10_1_12"].C +
					D["KOA024_T_10_1_13"].C +
					D["KOA024_T_10_1_14"].C +
					D["KOA024_T_10_1_15"].C;
				// Adds KOA024 items 1, 2 and 7 on top of the ten-item subtotal just computed, so
				// this line must follow the previous assignment.
				D["KOA012_T_1_1_18"].C = D["KOA012_T_1_1_13"].C + D["KOA024_T_10_1_1"].C + D["KOA024_T_10_1_2"].C + D["KOA024_T_10_1_7"].C;
			}
			catch( Exception ex ){
				throw new LambdaException("KOA012 Calc Error", ex);
			}
		}

	}

}
