/*
 * Computes per-row figures and totals for rows 1 to 8 of table 1 in KOS021, plus a column total
 * for table 2. It reads and writes only KOS021 keys, and its totals are later read by the KOS022
 * calculation.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using JalvaTia.Shotoku27;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// 所得計算クラス
	/// </summary>
	class CalculateKOS021 : ICalculate
	{
		public string FormName { get { return "KOS021"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{

			decimal hojumotogaku = 0;
			decimal hojumaekibun = 0;
			decimal hojutsukinpon = 0;
			decimal hojuhoken = 0;
			for(int i=1; i<9; i++){
				// Column 12 is 9 − 10 − 11 and is not clamped. Column 13 is column 10 plus 30% of
				// column 12, passed through Utility.RoundUp at 0 places. For example, 1000, 200
				// and 100 give 700 and then 200 + 210 = 410.
				D["KOS021_T_1_12_" + Convert.ToString(i)].C = D["KOS021_T_1_9_" + Convert.ToString(i)].C - D["KOS021_T_1_10_" + Convert.ToString(i)].C - D["KOS021_T_1_11_" + Convert.ToString(i)].C;
				D["KOS021_T_1_13_" + Convert.ToString(i)].C = D["KOS021_T_1_10_" + Convert.ToString(i)].C + Utility.RoundUp(D["KOS021_T_1_12_" + Convert.ToString(i)].C * (decimal)0.3, 0 );
				hojumotogaku += D["KOS021_T_1_10_" + Convert.ToString(i)].C;
				hojumaekibun += D["KOS021_T_1_11_" + Convert.ToString(i)].C;
				hojutsukinpon += D["KOS021_T_1_12_" + Convert.ToString(i)].C;
				hojuhoken  += D["KOS021_T_1_13_" + Convert.ToString(i)].C;
			}
			// Index 9 holds the row-1 to row-8 totals, so it must stay outside the loop range.
			D["KOS021_T_1_10_9"].C = hojumotogaku;
			D["KOS021_T_1_11_9"].C = hojumaekibun;
			D["KOS021_T_1_12_9"].C = hojutsukinpon;
			D["KOS021_T_1_13_9"].C = hojuhoken;

			decimal shinkokimiraihoken = 0;
			// Items 1 to 9 are summed into item 10.
			for(int i=1; i<10; i++){
				shinkokimiraihoken = shinkokimiraihoken + D["KOS021_T_2_9_" + Convert.ToString(i)].C;
			}
			D["KOS021_T_2_9_10"].C = shinkokimiraihoken;

			}
			catch(Exception err){
				throw new LambdaException("KOS021 Calc Error", err);
			}
		}
	}
}
