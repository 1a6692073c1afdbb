/*
 * Fills form KODE05 by copying KOA026 columns 1, 2, 4, 5 and 6 into KODE05 columns 1 to 5 for the
 * before, after, change and untaxed amounts; KOA026 column 3 is never read. A payable amount per
 * column is then derived, and the base amount is suppressed where it equals that payable amount.
 * Totals, per-column flags and labels follow, with the flags computed before the labels that read
 * them. Any exception is rethrown as a LambdaException.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;
using JalvaTia.SoldaRix;

namespace JalvaTia.Shotoku27 {
	public class CalculateKODE05 : ICalculate {
		public string FormName {
			get { return "KODE05"; }
		}
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				//修正前金額
				D["KODE05_T_1_2_1"].C = D["KOA026_T_1_1_1"].C;
				D["KODE05_T_1_2_2"].C = D["KOA026_T_1_1_2"].C;
				D["KODE05_T_1_2_3"].C = D["KOA026_T_1_1_4"].C;
				D["KODE05_T_1_2_4"].C = D["KOA026_T_1_1_5"].C;
				D["KODE05_T_1_2_5"].C = D["KOA026_T_1_1_6"].C;
				//修正後金額
				D["KODE05_T_1_3_1"].C = D["KOA026_T_1_2_1"].C;
				D["KODE05_T_1_3_2"].C = D["KOA026_T_1_2_2"].C;
				D["KODE05_T_1_3_3"].C = D["KOA026_T_1_2_4"].C;
				D["KODE05_T_1_3_4"].C = D["KOA026_T_1_2_5"].C;
				D["KODE05_T_1_3_5"].C = D["KOA026_T_1_2_6"].C;
				//修正増減金額
				D["KODE05_T_1_5_1"].C = D["KOA026_T_1_5_1"].C;
				D["KODE05_T_1_5_2"].C = D["KOA026_T_1_5_2"].C;
				D["KODE05_T_1_5_3"].C = D["KOA026_T_1_5_4"].C;
				D["KODE05_T_1_5_4"].C = D["KOA026_T_1_5_5"].C;
				D["KODE05_T_1_5_5"].C = D["KOA026_T_1_5_6"].C;
				// Sums the five change amounts after they have been copied above.
				D["KODE05_T_1_5_6"].C =
					  D["KODE05_T_1_5_1"].C
					+ D["KODE05_T_1_5_2"].C
					+ D["KODE05_T_1_5_3"].C
					+ D["KODE05_T_1_5_4"].C
					+ D["KODE05_T_1_5_5"].C;
				//未課税金額
				D["KODE05_T_1_6_1"].C = D["KOA026_T_1_6_1"].C;
				D["KODE05_T_1_6_2"].C = D["KOA026_T_1_6_2"].C;
				D["KODE05_T_1_6_3"].C = D["KOA026_T_1_6_4"].C;
				D["KODE05_T_1_6_4"].C = D["KOA026_T_1_6_5"].C;
				D["KODE05_T_1_6_5"].C = D["KOA026_T_1_6_6"].C;
				//納付すべき源泉徴収徴収税額(還付金は負数)
				D["KODE05_T_1_7_1"].C = D["KOA026_T_1_5_1"].C - D["KOA026_T_1_4_1"].C;
				D["KODE05_T_1_7_2"].C = D["KOA026_T_1_5_2"].C - D["KOA026_T_1_4_2"].C;
				D["KODE05_T_1_7_3"].C = D["KOA026_T_1_5_4"].C - D["KOA026_T_1_4_4"].C;
				D["KODE05_T_1_7_4"].C = D["KOA026_T_1_5_5"].C - D["KOA026_T_1_4_5"].C;
				D["KODE05_T_1_7_5"].C = D["KOA026_T_1_5_6"].C - D["KOA026_T_1_4_6"].C;
				//基準所得税額
				//  短期一般
				D["KODE05_T_1_8_1"].C = D["KOA026_T_1_3_1"].C;
				// Must run after row 7 is filled. A base of 200 against a payable amount of 200
				// gives 0, while against 150 it gives 200.
				D["KODE05_T_1_4_1"].C = D["KODE05_T_1_8_1"].C == D["KODE05_T_1_7_1"].C ? 0 : D["KODE05_T_1_8_1"].C;
				//  短期軽減
				D["KODE05_T_1_8_2"].C = D["KOA026_T_1_3_2"].C;
				D["KODE05_T_1_4_2"].C = D["KODE05_T_1_8_2"].C == D["KODE05_T_1_7_2"].C ? 0 : D["KODE05_T_1_8_2"].C;
				//  長期一般
				D["KODE05_T_1_8_3"].C = D["KOA026_T_1_3_4"].C;
				D["KODE05_T_1_4_3"].C = D["KODE05_T_1_8_3"].C == D["KODE05_T_1_7_3"].C ? 0 : D["KODE05_T_1_8_3"].C;
				//  長期特定
				D["KODE05_T_1_8_4"].C = D["KOA026_T_1_3_5"].C;
				D["KODE05_T_1_4_4"].C = D["KODE05_T_1_8_4"].C == D["KODE05_T_1_7_4"].C ? 0 : D["KODE05_T_1_8_4"].C;
				//  長期軽課
				D["KODE05_T_1_8_5"].C = D["KOA026_T_1_3_6"].C;
				D["KODE05_T_1_4_5"].C = D["KODE05_T_1_8_5"].C == D["KODE05_T_1_7_5"].C ? 0 : D["KODE05_T_1_8_5"].C;
				//  総合計
				D["KODE05_T_1_8_6"].C =
					  D["KODE05_T_1_8_1"].C
					+ D["KODE05_T_1_8_2"].C
					+ D["KODE05_T_1_8_3"].C
					+ D["KODE05_T_1_8_4"].C
					+ D["KODE05_T_1_8_5"].C;
				//選択フラグセット  
				D["KODE05_T_1_9_1"].C = D["KODE05_T_1_2_1"].C + D["KODE05_T_1_3_1"].C > 0 ? 1 : 0;
				D["KODE05_T_1_9_2"].C = D["KODE05_T_1_2_2"].C + D["KODE05_T_1_3_2"].C > 0 ? 1 : 0;
				D["KODE05_T_1_9_3"].C = D["KODE05_T_1_2_3"].C + D["KODE05_T_1_3_3"].C > 0 ? 1 : 0;
				D["KODE05_T_1_9_4"].C = D["KODE05_T_1_2_4"].C + D["KODE05_T_1_3_4"].C > 0 ? 1 : 0;
				D["KODE05_T_1_9_5"].C = D["KODE05_T_1_2_5"].C + D["KODE05_T_1_3_5"].C > 0 ? 1 : 0;
				// Counts the flagged columns, from 0 to 5.
				D["KODE05_T_1_9_6"].C =
					  D["KODE05_T_1_9_1"].C
					+ D["KODE05_T_1_9_2"].C
					+ D["KODE05_T_1_9_3"].C
					+ D["KODE05_T_1_9_4"].C
					+ D["KODE05_T_1_9_5"].C;
				// Labels are set only for flagged columns; an unflagged column gets an empty
				// string.
				D["KODE05_T_1_1_1"].S = D["KODE05_T_1_9_1"].C == 1 ? "短期一般" : "";
				D["KODE05_T_1_1_2"].S = D["KODE05_T_1_9_2"].C == 1 ? "短期軽減" : "";
				D["KODE05_T_1_1_3"].S = D["KODE05_T_1_9_3"].C == 1 ? "長期一般" : "";
				D["KODE05_T_1_1_4"].S = D["KODE05_T_1_9_4"].C == 1 ? "長期特定" : "";
				D["KODE05_T_1_1_5"].S = D["KODE05_T_1_9_5"].C == 1 ? "長期軽課" : "";
			} catch (Exception e) {
				// Keeps the original exception as the inner exception.
				throw new LambdaException("KODE05 Calc Error",e);
			}
		}
	}
}
