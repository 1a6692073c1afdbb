/*
 * Stores in KOA023_T_1_1_9 the sum of the eight KOA021_T_2_6_1 through _8 values, and rethrows any
 * failure as a LambdaException tagged with this form's name.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27{
	public class CalculateKOA023: ICalculate{
		public string FormName{ get{ return "KOA023"; } }

		public void Calculate( DataManager D, EventArgs eventArgs_ ){
			try{
// Reads KOA021 entries, so their values must already be set when this runs.
D["KOA023_T_1_1_9"].C = D["KOA021_T_2_6_1"].C + D["KOA021_T_2_6_2"].C + D["KOA021_T_2_6_3"].C + D["KOA021_T_2_6_4"].C + D["KOA021_T_2_6_5"].C + D["KOA021_T_2_6_6"].C + D["KOA021_T_2_6_7"].C + D["KOA021_T_2_6_8"].C;
			}catch(Exception e){
				throw new LambdaException( "KOA023 Calc Error", e );
			}
		}
	}
}
