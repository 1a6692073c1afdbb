/*
 * Derives the KOA013 amounts from KOA011_T_2_1_7 and KOA012_T_1_1_18. It subtracts KOA025_T_6_1
 * fields step by step and clamps most intermediate results at zero.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27{
	
	public class CalculateKOA013 : ICalculate {
		public string FormName{ get { return "KOA013"; } }
		
		public void Calculate( DataManager D, EventArgs eventArgs_ ){
			try {
				Table_KKIHON.SinkokuKind kind = Table_KKIHON.GetSinkokuKind(D);
				
				// For any kind other than Zikkeisin, both this field and the next are 0. Field 13
				// then becomes 0, and field 14 becomes the sum of KOA025_T_6_1_11 and 6_1_13.
				D["KOA013_T_1_1_1"].C = kind == Table_KKIHON.SinkokuKind.Zikkeisin ? Utility.NegativeToZero(Utility.RoundDown((D["KOA011_T_2_1_7"].C - D["KOA012_T_1_1_18"].C), 3)) : 0;
				D["KOA013_T_1_1_2"].C = kind == Table_KKIHON.SinkokuKind.Zikkeisin ? Utility.NegativeToZero(CalcCommon.CalcZeigakuHyo(D["KOA013_T_1_1_1"].C)) : 0;
				D["KOA013_T_1_1_8"].C = Utility.NegativeToZero(D["KOA013_T_1_1_2"].C - D["KOA025_T_6_1_3"].C - D["KOA025_T_6_1_5"].C - D["KOA025_T_6_1_6"].C - D["KOA025_T_6_1_20"].C);
				D["KOA013_T_1_1_15"].C = Utility.NegativeToZero(D["KOA013_T_1_1_8"].C - D["KOA025_T_6_1_10"].C);
				
				// For 10000 the product is 210, and the next step adds it back to give 10210.
				D["KOA013_T_1_1_16"].C = Utility.RoundDown(D["KOA013_T_1_1_15"].C*0.021M, 0);
					
				D["KOA013_T_1_1_17"].C = D["KOA013_T_1_1_15"].C + D["KOA013_T_1_1_16"].C;
				D["KOA013_T_1_1_13"].C = Utility.RoundDown(Utility.NegativeToZero(D["KOA013_T_1_1_17"].C - D["KOA025_T_6_1_11"].C - D["KOA025_T_6_1_13"].C), 2);
				
				// Holds the shortfall from the previous field. With 10210 against deductions of
				// 12000, field 13 is 0 and this field is 1790.
				D["KOA013_T_1_1_14"].C = Utility.NegativeToZero(
					-(D["KOA013_T_1_1_17"].C - D["KOA025_T_6_1_11"].C - D["KOA025_T_6_1_13"].C));
				
				// Set only when KOA013_T_3_1_2 is positive, and not clamped, so it goes negative
				// when T_3_1_2 exceeds field 13.
				D["KOA013_T_3_1_1"].C = D["KOA013_T_3_1_2"].C > 0 ? D["KOA013_T_1_1_13"].C - D["KOA013_T_3_1_2"].C : 0;
			}
			catch( Exception ex ){
				throw new LambdaException("KOA013 Calc Error", ex);
			}
		}

	}

}
