/*
 * Builds the KODE08 separate-income summary from one shared DataManager: it reads source amounts
 * from KOA026 or from KOA027/KOA028 fields, chosen by the X_KKIHON_T_1_22_1 selector, and picks
 * out at most two income rows for output. Calculate runs as one fixed sequence. Later steps read
 * fields that earlier steps wrote in the same call, so the order of the blocks matters. The steps
 * are the seven-row amount tables, then the presence flags, the count, the running positions and
 * the labels, and last the T_2 output slots. FormName ties this calculator to the KODE08 form.
 */
namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// 分離譲渡所得（所得状況報告用）
	/// </summary>
	public class CalculateKODE08: JalvaTia.Lambda.ICalculate
	{
		/// <summary>
		/// 帳票名称
		/// </summary>
		public string FormName
		{
			// Read-only property with no backing field, so every read returns the same constant.
			get
			{
				// Fixed form identifier. It matches the KODE08_ prefix of every field this class
				// writes.
				return "KODE08";
			}
		}

		/// <summary>
		/// KODE計算
		/// </summary>
        public void Calculate(JalvaTia.Lambda.DataManager D, System.EventArgs eventArgs_)
		{
			try
			{
				//「ＩＤ」 KODE08.総所得 1 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_1_1"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_6_2_1"].C + D["KOA026_T_6_2_2"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA027_T_1_5_4"].C : 0;
                // 「ＩＤ」 KODE08.総所得 2 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_1_2"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_6_2_3"].C + D["KOA026_T_6_2_4"].C + D["KOA026_T_6_2_5"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA027_T_1_5_9"].C : 0;
                // 「ＩＤ」 KODE08.総所得 3 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_1_3"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_6_2_6"].C + D["KOA026_T_6_2_7"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA027_T_1_5_16"].C + D["KOA027_T_1_5_17"].C : 0;
                //「ＩＤ」 KODE08.総所得 4 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_1_4"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_6_2_13"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA027_T_1_5_20"].C : 0;
                //「ＩＤ」 KODE08.総所得 5 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_1_5"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_6_2_8"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA027_T_1_5_18"].C : 0;
                //「ＩＤ」 KODE08.総所得 6 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_1_6"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_6_2_9"].C : 0;
                //「ＩＤ」 KODE08.総所得 7 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_1_7"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_6_2_10"].C : 0;

                //「ＩＤ」 KODE08.延納 1 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_2_1"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_5"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA028_T_5_1_1"].C + D["KOA028_T_5_1_2"].C : 0;
                // 「ＩＤ」 KODE08.延納 2 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_2_2"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_6"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA028_T_5_1_3"].C + D["KOA028_T_5_1_4"].C + D["KOA028_T_5_1_5"].C : 0;
                // 「ＩＤ」 KODE08.延納 3 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_2_3"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_7"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA028_T_5_1_6"].C + D["KOA028_T_5_1_7"].C : 0;
                //「ＩＤ」 KODE08.延納 4 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_2_4"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_19"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA028_T_5_1_10"].C : 0;
                //「ＩＤ」 KODE08.延納 5 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_2_5"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_8"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA028_T_5_1_8"].C : 0;
                //「ＩＤ」 KODE08.延納 6 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_2_6"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_9"].C : 0;
                //「ＩＤ」 KODE08.延納 7 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_2_7"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_10"].C : 0;

                //「ＩＤ」 KODE08.本年分 1 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_3_1"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_12"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA028_T_5_2_1"].C + D["KOA028_T_5_2_2"].C : 0;
                // 「ＩＤ」 KODE08.本年分 2 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_3_2"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_13"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA028_T_5_2_3"].C + D["KOA028_T_5_2_4"].C + D["KOA028_T_5_2_5"].C : 0;
                // 「ＩＤ」 KODE08.本年分 3 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_3_3"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_14"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA028_T_5_2_6"].C + D["KOA028_T_5_2_7"].C : 0;
                //「ＩＤ」 KODE08.本年分 4 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_3_4"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_20"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA028_T_5_2_10"].C : 0;
                //「ＩＤ」 KODE08.本年分 5 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_3_5"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_15"].C : (D["X_KKIHON_T_1_22_1"].I.Equals(3) || D["X_KKIHON_T_1_22_1"].I.Equals(4)) ? D["KOA028_T_5_2_8"].C : 0;
                //「ＩＤ」 KODE08.本年分 6 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_3_6"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_16"].C : 0;
                //「ＩＤ」 KODE08.本年分 7 = IF(D/20"" / KKIHON.確定分別譲渡");
                D["KODE08_T_1_3_7"].C = D["X_KKIHON_T_1_22_1"].I.Equals(2) ? D["KOA026_T_8_1_17"].C : 0;

                // 「ＩＤ」 KODE08.譲渡所得区分 1 = IF(KODE08.総所得 1 > 0"1"f"0")";
                D["KODE08_T_1_4_1"].I = D["KODE08_T_1_1_1"].C > 0 ? 1 : 0;
                // 「ＩＤ」 KODE08.譲渡所得区分 2 = IF(KODE08.総所得 2 > 0"1"f"0")";
                D["KODE08_T_1_4_2"].I = D["KODE08_T_1_1_2"].C > 0 ? 1 : 0;
                // 「ＩＤ」 KODE08.譲渡所得区分 3 = IF(KODE08.総所得 3 > 0"1"f"0")";
                D["KODE08_T_1_4_3"].I = D["KODE08_T_1_1_3"].C > 0 ? 1 : 0;
                // 「ＩＤ」 KODE08.譲渡所得区分 4 = IF(KODE08.総所得 4 > 0"1"f"0")";
                D["KODE08_T_1_4_4"].I = D["KODE08_T_1_1_4"].C > 0 ? 1 : 0;
                // 「ＩＤ」 KODE08.譲渡所得区分 5 = IF(KODE08.総所得 5 > 0"1"f"0")";
                D["KODE08_T_1_4_5"].I = D["KODE08_T_1_1_5"].C > 0 ? 1 : 0;
                // 「ＩＤ」 KODE08.譲渡所得区分 6 = IF(KODE08.総所得 6 > 0"1"f"0")";
                D["KODE08_T_1_4_6"].I = D["KODE08_T_1_1_6"].C > 0 ? 1 : 0;
                // 「ＩＤ」 KODE08.譲渡所得区分 7 = IF(KODE08.総所得 7 > 0"1"f"0")";
                D["KODE08_T_1_4_7"].I = D["KODE08_T_1_1_7"].C > 0 ? 1 : 0;

                //「ＩＤ」 KODE08.譲渡所得件数 = (KODE08.譲渡所得区分 1 + KODE08.譲渡所得区分 2 + KODE08.譲渡所得区分 3 + KODE08.譲渡所得区分 4 + KODE08.譲渡所得区分 5 + KODE08.譲渡所得区分 6 + KODE08.譲渡所得区分 7)";
                D["KODE08_T_1_4_100"].I = D["KODE08_T_1_4_1"].I + D["KODE08_T_1_4_2"].I
                    + D["KODE08_T_1_4_3"].I + D["KODE08_T_1_4_4"].I + D["KODE08_T_1_4_5"].I
                    + D["KODE08_T_1_4_6"].I + D["KODE08_T_1_4_7"].I;

                // 「ＩＤ」 KODE08.譲渡所得累計 1 = KODE08.譲渡所得区分 1";
                D["KODE08_T_1_5_1"].I = D["KODE08_T_1_4_1"].I;
                // 「ＩＤ」 KODE08.譲渡所得累計 2 = IF(KODE08.譲渡所得区分 2 > 0"KODE08.譲渡所得区分 1 + KODE08.譲渡所得区分 2"0")";
                D["KODE08_T_1_5_2"].I = 0 < D["KODE08_T_1_4_2"].I ? D["KODE08_T_1_4_1"].I + D["KODE08_T_1_4_2"].I : 0;
                // 「ＩＤ」 KODE08.譲渡所得累計 3 = IF(KODE08.譲渡所得区分 3 > 0"KODE08.譲渡所得区分 1 + KODE08.譲渡所得区分 2 + KODE08.譲渡所得区分 3"0")";
                D["KODE08_T_1_5_3"].I = 0 < D["KODE08_T_1_4_3"].I ? D["KODE08_T_1_4_1"].I + D["KODE08_T_1_4_2"].I + D["KODE08_T_1_4_3"].I : 0;
                // 「ＩＤ」 KODE08.譲渡所得累計 4 = IF(KODE08.譲渡所得区分 4 > 0"KODE08.譲渡所得区分 1 + KODE08.譲渡所得区分 2 + KODE08.譲渡所得区分 3 + KODE08.譲渡所得区分 4"0")";
                D["KODE08_T_1_5_4"].I = 0 < D["KODE08_T_1_4_4"].I ? D["KODE08_T_1_4_1"].I + D["KODE08_T_1_4_2"].I + D["KODE08_T_1_4_3"].I + D["KODE08_T_1_4_4"].I : 0;
                // 「ＩＤ」 KODE08.譲渡所得累計 5 = IF(KODE08.譲渡所得区分 5 > 0"KODE08.譲渡所得区分 1 + KODE08.譲渡所得区分 2 + KODE08.譲渡所得区分 3 + KODE08.譲渡所得区分 4 + KODE08.譲渡所得区分 5"0")";
                D["KODE08_T_1_5_5"].I = 0 < D["KODE08_T_1_4_5"].I ? D["KODE08_T_1_4_1"].I + D["KODE08_T_1_4_2"].I + D["KODE08_T_1_4_3"].I + D["KODE08_T_1_4_4"].I + D["KODE08_T_1_4_5"].I : 0;
                // 「ＩＤ」 KODE08.譲渡所得累計 6 = IF(KODE08.譲渡所得区分 6 > 0"KODE08.譲渡所得区分 1 + KODE08.譲渡所得区分 2 + KODE08.譲渡所得区分 3 + KODE08.譲渡所得区分 4 + KODE08.譲渡所得区分 5 + KODE08.譲渡所得区分 6"0")";
                D["KODE08_T_1_5_6"].I = 0 < D["KODE08_T_1_4_6"].I ? D["KODE08_T_1_4_1"].I + D["KODE08_T_1_4_2"].I + D["KODE08_T_1_4_3"].I + D["KODE08_T_1_4_4"].I + D["KODE08_T_1_4_5"].I + D["KODE08_T_1_4_6"].I : 0;
                // 「ＩＤ」 KODE08.譲渡所得累計 7 = IF(KODE08.譲渡所得区分 7 > 0"KODE08.譲渡所得区分 1 + KODE08.譲渡所得区分 2 + KODE08.譲渡所得区分 3 + KODE08.譲渡所得区分 4 + KODE08.譲渡所得区分 5 + KODE08.譲渡所得区分 6 + KODE08.譲渡所得区分 7"0")";
                D["KODE08_T_1_5_7"].I = 0 < D["KODE08_T_1_4_7"].I ? D["KODE08_T_1_4_1"].I + D["KODE08_T_1_4_2"].I + D["KODE08_T_1_4_3"].I + D["KODE08_T_1_4_4"].I + D["KODE08_T_1_4_5"].I + D["KODE08_T_1_4_6"].I + D["KODE08_T_1_4_7"].I : 0;


                //「ＩＤ」 KODE08.譲渡所得名称 1 = IF(KODE08.譲渡所得区分 1")";
                D["KODE08_T_1_6_1"].S = D["KODE08_T_1_4_1"].I.Equals(1) ? "分離短期譲渡所得" : "";
                // 「ＩＤ」 KODE08.譲渡所得名称 2 = IF(KODE08.譲渡所得区分 2")";
                D["KODE08_T_1_6_2"].S = D["KODE08_T_1_4_2"].I.Equals(1) ? "分離長期譲渡所得" : "";
                // 「ＩＤ」 KODE08.譲渡所得名称 3 = IF(KODE08.譲渡所得区分 3")";
                D["KODE08_T_1_6_3"].S = D["KODE08_T_1_4_3"].I.Equals(1) ? "株式等分離譲渡所得" : "";
                // 「ＩＤ」 KODE08.譲渡所得名称 4 = IF(KODE08.譲渡所得区分 4")";
                D["KODE08_T_1_6_4"].S = D["KODE08_T_1_4_4"].I.Equals(1) ? "株式等分離配当所得" : "";
                // 「ＩＤ」 KODE08.譲渡所得名称 5 = IF(KODE08.譲渡所得区分 5")";
                D["KODE08_T_1_6_5"].S = D["KODE08_T_1_4_5"].I.Equals(1) ? "先物取引分離雑所得" : "";
                // 「ＩＤ」 KODE08.譲渡所得名称 6 = IF(KODE08.譲渡所得区分 6")";
                D["KODE08_T_1_6_6"].S = D["KODE08_T_1_4_6"].I.Equals(1) ? "山林所得" : "";
                // 「ＩＤ」 KODE08.譲渡所得名称 7 = IF(KODE08.譲渡所得区分 7")";
                D["KODE08_T_1_6_7"].S = D["KODE08_T_1_4_7"].I.Equals(1) ? "退職所得" : "";

                // 「ＩＤ」 KODE08.譲渡所得累計i 累計の上から数えてi番目に値がセットされた索引を取得する";
                int idx_1 = -1;
                // Both indices start at -1, meaning "no such row". idx_2 stays -1 whenever fewer
                // than two rows have a positive amount. It is only used when the count equals 2,
                // which guarantees that a row with running value 2 exists.
                int idx_2 = -1;
                // Scans rows 1 to 7 through the zero-based i. The field keys use i + 1, so i = 0
                // reads KODE08_T_1_5_1 and i = 6 reads KODE08_T_1_5_7. The resulting idx_1 and
                // idx_2 are turned back into key suffixes with + 1 in the T_2 lookups.
                for (int i = 0; i < 7; i++)
                {
                    // Running values on set rows rise strictly, 1, 2, 3 and so on, so at most one
                    // row holds 1 and at most one holds 2. Scanning all seven rows therefore never
                    // overwrites an index once it is found. In the example above, this gives idx_1
                    // = 1 and idx_2 = 3. The T_2 slots then copy the label 分離長期譲渡所得 and the amount
                    // 500 into slot 1. Slot 2 gets the row 4 label 株式等分離配当所得 and the amount 200.
                    // The 延納 and 本年分 slots take their row 2 and row 4 values in the same way.
                    if (D["KODE08_T_1_5_" + System.Convert.ToString(i + 1)].I.Equals(1))
                    {
                        // 「ＩＤ」 1番目";
                        idx_1 = i;
                    }
                    else if (D["KODE08_T_1_5_" + System.Convert.ToString(i + 1)].I.Equals(2))
                    {
                        // 「ＩＤ」 2番目";
                        idx_2 = i;
                    }
                }

                // 「ＩＤ」 No.1 KODE08.譲渡所得源泉総合課税用 = IF(KODE08.譲渡所得件数EXISTS(KODE08.譲渡所得名称:1,KODE08.譲渡所得名称:2")";
                D["KODE08_T_2_1_1"].S = (D["KODE08_T_1_4_100"].I.Equals(1) || D["KODE08_T_1_4_100"].I.Equals(2)) ? D["KODE08_T_1_6_" + System.Convert.ToString(idx_1 + 1)].S : "";
                // 「ＩＤ」 No.1 KODE08.譲渡所得源泉総合課税用 = IF(KODE08.譲渡所得件数EXISTS(KODE08.譲渡所得名称:1,KODE08.譲渡所得名称:2")";
                D["KODE08_T_2_1_2"].S = D["KODE08_T_1_4_100"].I.Equals(2) ? D["KODE08_T_1_6_" + System.Convert.ToString(idx_2 + 1)].S : "";

                // 「ＩＤ」 No.2 KODE08.譲渡所得源泉総合課税用 = IF(KODE08.譲渡所得件数EXISTS(KODE08.総所得:1,KODE08.総所得:2")";
                D["KODE08_T_2_2_1"].C = (D["KODE08_T_1_4_100"].I.Equals(1) || D["KODE08_T_1_4_100"].I.Equals(2)) ? D["KODE08_T_1_1_" + System.Convert.ToString(idx_1 + 1)].C : 0;
                // 「ＩＤ」 No.2 KODE08.譲渡所得源泉総合課税用 = IF(KODE08.譲渡所得件数EXISTS(KODE08.総所得:1,KODE08.総所得:2")";
                D["KODE08_T_2_2_2"].C = D["KODE08_T_1_4_100"].I.Equals(2) ? D["KODE08_T_1_1_" + System.Convert.ToString(idx_2 + 1)].C : 0;

                // 「ＩＤ」 No.3 KODE08.譲渡所得源泉総合課税用 = IF(KODE08.譲渡所得件数EXISTS(KODE08.延納:1,KODE08.延納:2")";
                D["KODE08_T_2_3_1"].C = (D["KODE08_T_1_4_100"].I.Equals(1) || D["KODE08_T_1_4_100"].I.Equals(2)) ? D["KODE08_T_1_2_" + System.Convert.ToString(idx_1 + 1)].C : 0;
                // 「ＩＤ」 No.3 KODE08.譲渡所得源泉総合課税用 = IF(KODE08.譲渡所得件数EXISTS(KODE08.延納:1,KODE08.延納:2")";
                D["KODE08_T_2_3_2"].C = D["KODE08_T_1_4_100"].I.Equals(2) ? D["KODE08_T_1_2_" + System.Convert.ToString(idx_2 + 1)].C : 0;

                // 「ＩＤ」 No.4 KODE08.譲渡所得源泉総合課税用 = IF(KODE08.譲渡所得件数EXISTS(KODE08.本年分:1,KODE08.本年分:2")";
                D["KODE08_T_2_4_1"].C = (D["KODE08_T_1_4_100"].I.Equals(1) || D["KODE08_T_1_4_100"].I.Equals(2)) ? D["KODE08_T_1_3_" + System.Convert.ToString(idx_1 + 1)].C : 0;
                // 「ＩＤ」 No.4 KODE08.譲渡所得源泉総合課税用 = IF(KODE08.譲渡所得件数EXISTS(KODE08.本年分:1,KODE08.本年分:2")";
                D["KODE08_T_2_4_2"].C = D["KODE08_T_1_4_100"].I.Equals(2) ? D["KODE08_T_1_3_" + System.Convert.ToString(idx_2 + 1)].C : 0;
            }
			catch ( System.Exception e )
			{
                // Any exception from a field lookup or an accessor is rethrown as a
                // LambdaException, with the form tag in its message and the original exception
                // kept as the inner exception. Fields written before the failure keep their new
                // values, because no step rolls them back.
                throw new JalvaTia.VelsaLia.LambdaException("KODE08 Calc Error", e);
			}
		}
	}
}
