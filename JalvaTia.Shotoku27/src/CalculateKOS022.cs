/*
 * Sorts the KOS021 amounts into KOS022 rows 1 to 3 by the type text in each KOS021 row. It then
 * derives the per-row columns for rows 1 to 5, sums them into row 6, and runs the table-2 chain.
 * It reads KOS021 outputs (T_1_13_i, T_2_9_i, T_1_13_9 and T_2_9_10), so the KOS021 calculation
 * needs to run first.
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
	class CalculateKOS022 : ICalculate
	{
		public string FormName { get { return "KOS022"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
			// 生命保険控除・金額合計
			decimal seiminjyuukenkeiKin = 0;
			decimal seiminkojinkenkeiKin = 0;
			decimal seiminsonotaKin = 0;
			// A type other than "住宅", "家財" or "車両" adds nothing to these sums. Column 2 for rows 4
			// and 5 is not written here.
			for(int i=1; i<9; i++){
				switch(D["KOS021_T_1_1_" + Convert.ToString(i)].S){//"KOS021_T_1_1_1-8:種類"
				case "住宅":
					seiminjyuukenkeiKin += D["KOS021_T_1_13_" + Convert.ToString(i)].C;
					break;
				case "家財":
					seiminkojinkenkeiKin += D["KOS021_T_1_13_" + Convert.ToString(i)].C;
					break;
				case "車両":
					seiminsonotaKin += D["KOS021_T_1_13_" + Convert.ToString(i)].C;
					break;
				}
			}
			D["KOS022_T_1_1_2"].C = seiminjyuukenkeiKin;
			D["KOS022_T_1_2_2"].C = seiminkojinkenkeiKin;
			D["KOS022_T_1_3_2"].C = seiminsonotaKin;

			for(int i=1; i<6; i++){
				// Each row's columns are built in order: 3 is the larger of 1 and 2, then 15, then
				// 16, then 5, then 7. Each later column reads the earlier ones, so the order
				// cannot change. Column 5 is the smaller of 16 and 4, and a tie takes column 4.
				D["KOS022_T_1_" + Convert.ToString(i) + "_3"].C = Math.Max(D["KOS022_T_1_" + Convert.ToString(i) + "_1"].C, D["KOS022_T_1_" + Convert.ToString(i) + "_2"].C);
				decimal maisuu15 = Utility.NegativeToZero(D["KOS022_T_1_" + Convert.ToString(i) + "_14"].C - D["KOS022_T_1_" + Convert.ToString(i) + "_1"].C);
				D["KOS022_T_1_" + Convert.ToString(i) + "_15"].C = D["KOS022_T_1_" + Convert.ToString(i) + "_1"].C + maisuu15;
				D["KOS022_T_1_" + Convert.ToString(i) + "_16"].C = Utility.NegativeToZero(D["KOS022_T_1_" + Convert.ToString(i) + "_2"].C - D["KOS022_T_1_" + Convert.ToString(i) + "_15"].C);
				D["KOS022_T_1_" + Convert.ToString(i) + "_5"].C = D["KOS022_T_1_" + Convert.ToString(i) + "_16"].C < D["KOS022_T_1_" + Convert.ToString(i) + "_4"].C ? D["KOS022_T_1_" + Convert.ToString(i) + "_16"].C : D["KOS022_T_1_" + Convert.ToString(i) + "_4"].C;
				D["KOS022_T_1_" + Convert.ToString(i) + "_7"].C = Utility.NegativeToZero(D["KOS022_T_1_" + Convert.ToString(i) + "_3"].C - D["KOS022_T_1_" + Convert.ToString(i) + "_15"].C - D["KOS022_T_1_" + Convert.ToString(i) + "_5"].C);
			}

			// The same sums are reused for table 2, so they are reset here.
			seiminjyuukenkeiKin = 0;
			seiminkojinkenkeiKin = 0;
			seiminsonotaKin = 0;

			for(int i=1; i<10; i++){
				switch(D["KOS021_T_2_1_" + Convert.ToString(i)].S){
				case "住宅":
					seiminjyuukenkeiKin += D["KOS021_T_2_9_" + Convert.ToString(i)].C;
					break;
				case "家財":
					seiminkojinkenkeiKin += D["KOS021_T_2_9_" + Convert.ToString(i)].C;
					break;
				case "車両":
					seiminsonotaKin += D["KOS021_T_2_9_" + Convert.ToString(i)].C;
					break;
				}
			}
			D["KOS022_T_1_1_8"].C = seiminjyuukenkeiKin;
			D["KOS022_T_1_2_8"].C = seiminkojinkenkeiKin;
			D["KOS022_T_1_3_8"].C = seiminsonotaKin;

			for(int i=1; i<6; i++){
				// Column 10 is the smaller of 8 and 9. Column 12 adds column 11 to the column 7
				// written by the first row loop.
				D["KOS022_T_1_" + Convert.ToString(i) + "_10"].C = D["KOS022_T_1_" + Convert.ToString(i) + "_8"].C < D["KOS022_T_1_" + Convert.ToString(i) + "_9"].C ? D["KOS022_T_1_" + Convert.ToString(i) + "_8"].C : D["KOS022_T_1_" + Convert.ToString(i) + "_9"].C;
				decimal maisuu11 = Utility.NegativeToZero(D["KOS022_T_1_" + Convert.ToString(i) + "_8"].C - D["KOS022_T_1_" + Convert.ToString(i) + "_10"].C);
				D["KOS022_T_1_" + Convert.ToString(i) + "_11"].C =  maisuu11;
				D["KOS022_T_1_" + Convert.ToString(i) + "_12"].C = D["KOS022_T_1_" + Convert.ToString(i) + "_7"].C + maisuu11;
			}

			// Row 6 totals rows 1 to 5 for columns 1 to 16, except columns 6 and 13, which are
			// left unwritten.
			for(int i=1; i<17; i++){
				switch( i ) {
					case 6:
						continue;
		            case 13:
						continue;
		         }
				D["KOS022_T_1_6_" + Convert.ToString(i)].C = D["KOS022_T_1_1_" + Convert.ToString(i)].C + D["KOS022_T_1_2_" + Convert.ToString(i)].C + D["KOS022_T_1_3_" + Convert.ToString(i)].C + D["KOS022_T_1_4_" + Convert.ToString(i)].C + D["KOS022_T_1_5_" + Convert.ToString(i)].C;
			}
			// Row 7 holds each KOS021 grand total minus its row-6 column sum.
			D["KOS022_T_1_7_1"].C = D["KOS021_T_1_13_9"].C - D["KOS022_T_1_6_2"].C; //"KOS022_T_1_7_1" 旧生命保険料の金額
			D["KOS022_T_1_7_2"].C = D["KOS021_T_2_9_10"].C - D["KOS022_T_1_6_8"].C;

			// Table 2 starts from row-6 totals: item 1 is 3 − 15 + 8, item 2 is 5 + 10, and item 3
			// is their difference passed through NegativeToZero.
			D["KOS022_T_2_1_1"].C = D["KOS022_T_1_6_3"].C - D["KOS022_T_1_6_15"].C + D["KOS022_T_1_6_8"].C;
			D["KOS022_T_2_1_2"].C = D["KOS022_T_1_6_5"].C + D["KOS022_T_1_6_10"].C;
			D["KOS022_T_2_1_3"].C = Utility.NegativeToZero(D["KOS022_T_2_1_1"].C - D["KOS022_T_2_1_2"].C);
			D["KOS022_T_2_2_3"].C = Utility.NegativeToZero(D["KOS022_T_2_2_1"].C - D["KOS022_T_2_2_2"].C);
			// This call comes right before KOA024_T_1_0_1 is copied into item 4, and that order
			// needs to be kept.
			CalculateKOA024.SoshotokuGokei(D);
			D["KOS022_T_2_2_4"].C = D["KOA024_T_1_0_1"].C;
			// Item 5 is one tenth of item 4, passed through RoundDown at 0 places; for example,
			// 3,000,000 gives 300,000.
			D["KOS022_T_2_2_5"].C = Utility.NegativeToZero(Utility.RoundDown(D["KOS022_T_2_2_4"].C * (decimal)0.1, 0));
			D["KOS022_T_2_2_6"].C = Utility.NegativeToZero(D["KOS022_T_2_1_3"].C - D["KOS022_T_2_2_5"].C);
			D["KOS022_T_2_2_7"].C = D["KOS022_T_1_6_12"].C;
			// The fixed 50000 is subtracted from the row-6 column-12 total.
			D["KOS022_T_2_2_8"].C = Utility.NegativeToZero(D["KOS022_T_2_2_7"].C - 50000);
			// Item 9 is the larger of 6 and 8, and item 10 caps it at item 4. For example, item 4
			// = 300000 and item 9 = 450000 give item 10 = 300000, with the excess of 150000
			// feeding item 11.
			D["KOS022_T_2_2_9"].C = Math.Max(D["KOS022_T_2_2_6"].C, D["KOS022_T_2_2_8"].C);
			D["KOS022_T_2_2_10"].C = Math.Min(D["KOS022_T_2_2_4"].C, D["KOS022_T_2_2_9"].C);
			D["KOS022_T_2_2_11"].C = Utility.NegativeToZero(D["KOS022_T_2_2_9"].C - D["KOS022_T_2_2_4"].C);
			D["KOS022_T_2_2_12"].C = Utility.NegativeToZero(D["KOS022_T_2_1_3"].C - D["KOS022_T_2_2_3"].C);
			// Item 13 is the smaller of items 11 and 12.
			D["KOS022_T_2_2_13"].C = Math.Min(D["KOS022_T_2_2_11"].C, D["KOS022_T_2_2_12"].C);


			}
			catch(Exception err){
				// Any exception from the body is rethrown with the form name, and the original is
				// kept as the inner exception.
				throw new LambdaException("KOS022 Calc Error", err);
			}
		}
	}
}
