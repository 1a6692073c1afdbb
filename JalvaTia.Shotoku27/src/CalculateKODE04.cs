/*
 * Fills form KODE04 from amounts already stored in the DataManager, mostly from KOA021 columns 5,
 * 8, 9, 10 and 11, which map to KODE04 columns 1 to 5. When the kind from Table_KKIHON is 一般A,
 * columns 3 and 4 are forced to zero. Differences and base amounts come first. Per-column flags
 * are derived next, and the labels and text fields depend on those flags, so the steps must stay
 * in this order. Any exception is rethrown as a LambdaException.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.SoldaRix;


namespace JalvaTia.Shotoku27 {
	public class CalculateKODE04 : ICalculate {

		public string FormName {
			get { return "KODE04"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				//種別
				Table_KKIHON.SinkokuKind k = Table_KKIHON.GetSinkokuKind(D);

				//所得金額
				D["KODE04_T_1_3_1"].C = D["KOA021_T_2_1_5"].C;
				D["KODE04_T_1_3_2"].C = D["KOA021_T_2_1_8"].C;
				D["KODE04_T_1_3_3"].C = k == Table_KKIHON.SinkokuKind.一般A ? 0 : D["KOA021_T_2_1_9"].C;
				D["KODE04_T_1_3_4"].C = k == Table_KKIHON.SinkokuKind.一般A  ? 0 : D["KOA021_T_2_1_10"].C;	
				D["KODE04_T_1_3_5"].C = D["KOA021_T_2_1_11"].C;
				//所得控除額
				D["KODE04_T_1_4_1"].C = D["KOA021_T_2_2_5"].C;
				D["KODE04_T_1_4_2"].C = D["KOA021_T_2_2_8"].C;
				D["KODE04_T_1_4_3"].C = k == Table_KKIHON.SinkokuKind.一般A ? 0 : D["KOA021_T_2_2_9"].C;
				D["KODE04_T_1_4_4"].C = k == Table_KKIHON.SinkokuKind.一般A ? 0 : D["KOA021_T_2_2_10"].C;
				D["KODE04_T_1_4_5"].C = D["KOA021_T_2_2_11"].C;
				//所得税額
				D["KODE04_T_1_5_1"].C = 0;
				D["KODE04_T_1_5_2"].C = 0;
				D["KODE04_T_1_5_5"].C = 0;
				//課税総所得
				D["KODE04_T_1_6_1"].C = D["KODE04_T_1_3_1"].C - D["KODE04_T_1_4_1"].C;
				D["KODE04_T_1_6_2"].C = D["KODE04_T_1_3_2"].C - D["KODE04_T_1_4_2"].C;
				// Column 3 has three cases: 0 for 一般A, the KOA021 row 3 value for 損失 or 損失震災, and
				// otherwise whatever KODE01_T_1_1_12 holds when this runs.
				D["KODE04_T_1_6_3"].C = k == Table_KKIHON.SinkokuKind.一般A ? 0 : (k == Table_KKIHON.SinkokuKind.損失 || k == Table_KKIHON.SinkokuKind.損失震災) ? D["KOA021_T_2_3_9"].C : D["KODE01_T_1_1_12"].C;
				D["KODE04_T_1_6_4"].C = k == Table_KKIHON.SinkokuKind.一般A ? 0 : (k == Table_KKIHON.SinkokuKind.損失 || k == Table_KKIHON.SinkokuKind.損失震災) ? D["KOA021_T_2_3_10"].C : D["KODE01_T_1_1_18"].C;
				D["KODE04_T_1_6_5"].C = D["KODE04_T_1_3_5"].C - D["KODE04_T_1_4_5"].C;
				//基準所得税額
				D["KODE04_T_1_7_3"].C = k == Table_KKIHON.SinkokuKind.一般A ? 0 : D["KOA021_T_2_3_9"].C;
				// Column 3 of row 5 is zero when row 6 equals row 7 or the kind is a loss kind.
				// For example, 500 and 500 give 0, while 400 and 500 give 500. Under 一般A both rows
				// are 0, so the result is also 0.
				D["KODE04_T_1_5_3"].C = D["KODE04_T_1_6_3"].C == D["KODE04_T_1_7_3"].C || k == Table_KKIHON.SinkokuKind.損失 || k == Table_KKIHON.SinkokuKind.損失震災 ? 0 : D["KODE04_T_1_7_3"].C;

				D["KODE04_T_1_7_4"].C = k == Table_KKIHON.SinkokuKind.一般A ? 0 : D["KOA021_T_2_3_10"].C;
				D["KODE04_T_1_5_4"].C = D["KODE04_T_1_6_4"].C == D["KODE04_T_1_7_4"].C || k == Table_KKIHON.SinkokuKind.損失 || k == Table_KKIHON.SinkokuKind.損失震災 ? 0 : D["KODE04_T_1_7_4"].C;

				//選択フラグ
				D["KODE04_T_1_8_1"].C = D["KODE04_T_1_3_1"].C + D["KODE04_T_1_4_1"].C > 0 ? 1 : 0;
				D["KODE04_T_1_8_2"].C = D["KODE04_T_1_3_2"].C + D["KODE04_T_1_4_2"].C > 0 ? 1 : 0;
				D["KODE04_T_1_8_3"].C = D["KODE04_T_1_3_3"].C + D["KODE04_T_1_4_3"].C > 0 ? 1 : 0;
				D["KODE04_T_1_8_4"].C = D["KODE04_T_1_3_4"].C + D["KODE04_T_1_4_4"].C > 0 ? 1 : 0;
				D["KODE04_T_1_8_5"].C = D["KODE04_T_1_3_5"].C + D["KODE04_T_1_4_5"].C > 0 ? 1 : 0;
				// Counts the flagged columns, so the result ranges from 0 to 5.
				D["KODE04_T_1_8_6"].C =
					D["KODE04_T_1_8_1"].C +
					D["KODE04_T_1_8_2"].C +
					D["KODE04_T_1_8_3"].C +
					D["KODE04_T_1_8_4"].C +
					D["KODE04_T_1_8_5"].C;

				//所得の種類
				D["KODE04_T_1_1_1"].S = D["KODE04_T_1_8_1"].C == 1 ? "配当" : "";
				D["KODE04_T_1_1_2"].S = D["KODE04_T_1_8_2"].C == 1 ? "雑" : "";
				D["KODE04_T_1_1_3"].S = D["KODE04_T_1_8_3"].C == 1 ? "総合短期" : "";
				D["KODE04_T_1_1_4"].S = D["KODE04_T_1_8_4"].C == 1 ? "総合長期" : "";
				D["KODE04_T_1_1_5"].S = D["KODE04_T_1_8_5"].C == 1 ? "一時" : "";
				//種目
				Row R = new Row();
				Cell c = new Cell();
				c.MultiLine = true;
				c.MaxLine = 3;
				c.MaxInt = 20;
				D["KODE04_T_1_2_1"].S = R.MultiInputCheckStr(c,D["KODE04_T_1_8_1"].C == 1 ? D["KODE03_T_1_12_5"].S : "");
				D["KODE04_T_1_2_2"].S = R.MultiInputCheckStr(c,D["KODE04_T_1_8_2"].C == 1 ? D["KODE03_T_1_12_8"].S : "");
				D["KODE04_T_1_2_3"].S = R.MultiInputCheckStr(c,D["KODE04_T_1_8_3"].C == 1 ? D["KODE03_T_1_12_9"].S : "");
				D["KODE04_T_1_2_4"].S = R.MultiInputCheckStr(c,D["KODE04_T_1_8_4"].C == 1 ? D["KODE03_T_1_12_10"].S : "");
				D["KODE04_T_1_2_5"].S = R.MultiInputCheckStr(c,D["KODE04_T_1_8_5"].C == 1 ? D["KODE03_T_1_12_11"].S : "");
				//職業
				c.MaxLine = 2;
				c.MaxInt = 28;
				D["KODE04_T_1_9_1"].S = R.MultiInputCheckStr(c,D["KODE04_T_1_8_1"].C == 1 ? D["KODE03_T_1_12_5"].S : "");
				D["KODE04_T_1_9_2"].S = R.MultiInputCheckStr(c,D["KODE04_T_1_8_2"].C == 1 ? D["KODE03_T_1_12_8"].S : "");
				// Columns 3 and 4 of row 9 are always blank, whatever their flags.
				D["KODE04_T_1_9_3"].S = "";
				D["KODE04_T_1_9_4"].S = "";
				D["KODE04_T_1_9_5"].S = R.MultiInputCheckStr(c,D["KODE04_T_1_8_5"].C == 1 ? D["KODE03_T_1_12_11"].S : "");
			} catch(Exception ex) {
				// Keeps the original exception as the inner exception.
				throw new LambdaException("KODE04 Calc Error",ex);
			}
		}
	}
}
