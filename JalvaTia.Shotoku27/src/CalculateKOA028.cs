/*
 * Computes the KOA028 fields and many KOA128 fields in one pass, using KOA021, KOA024, KOA026,
 * KOA027, KOS022 and KODE01 inputs and two classifications read through Table_KKIHON. Calculate
 * first sets field attributes and derives loss amounts. It then fills six column bases and lets
 * numbered rows draw on them in a fixed order, keeping running totals in the wk locals. Remainders
 * are split into bands, offset against KOA024_T_10_1_16, passed through RoundDown, multiplied by
 * rates and summed. Many steps read fields written earlier in the same call, so order matters, and
 * fields behind DataFieldInputCheck keep their stored value when it fails.
 */
using System;
using Fendevio = JalvaTia; // the old namespace root this file still names

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// 計算表採番台帳「事業(雑所得)の所得金額(KOA028)」計算クラス
	/// </summary>
	public class CalculateKOA028 : Fendevio.Lambda.ICalculate
	{
		#region
		///-------------------------------------------------
		/// <summary>
		/// フォーム識別IDプロパティ
		/// </summary>
		/// <remarks>
		/// 60文字制限のため、識別IDはKOA028とする
		/// </remarks>
		///-------------------------------------------------
		public string FormName
		{
			// Returns the same literal on every call. It is also the prefix of the KOA028 field
			// names used in Calculate and appears in the message of the exception raised in the
			// catch block.
			get { return "KOA028"; }
		}
		#endregion


		#region 令和2年分計算処理
		///-------------------------------------------------------------------------
		/// <summary>
		/// 計算処理
		/// </summary>
		/// <remarks>
		/// <para>渡されてきたデータマネージャに対して計算を行う</para>
		/// </remarks>
		/// <param name="D">
		/// データマネージャ
		/// </param>
		/// <param name="eventArgs_">
		/// イベント情報（未使用、可変長引数方式によって定義されたメソッドとシグニチャを一致させるために存在）
		/// </param>
		///-------------------------------------------------------------------------
		public void Calculate(Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			// Everything below runs inside this try. A failure part way through therefore throws
			// after some fields have already been written, and nothing here restores their earlier
			// values.
			try
			{
                //--------
                // 初期化
                //--------
                Table_KKIHON.AoSiro eAoSiro = Table_KKIHON.GetAoSiroKubun(D);               
                // eKind is compared only with 損失 and 損失震災. For any other value, neither branch
                // runs in the guarded row steps, so those fields keep what they held, while the
                // unguarded fields are still recalculated.
                Table_KKIHON.SinkokuKind eKind = Table_KKIHON.GetSinkokuKind(D);//損失区分を取得


                //------------------------------------------
                //設定:①青色申告か白色申告かの区分
                //------------------------------------------
                var Atr = Fendevio.Lambda.FieldAttribute.InputProtected;
                // The InputProtected value set just above is replaced here before any SetAtrEx
                // call, so it never reaches a field. These two fields get Transparent for 白色 and
                // InputMode for every other classification value.
                Atr = (eAoSiro == Table_KKIHON.AoSiro.白色) ? Fendevio.Lambda.FieldAttribute.Transparent : Fendevio.Lambda.FieldAttribute.InputMode;
                // Each attribute goes to a KOA028 field and its KOA128 partner. The calculation
                // writes the same pairs together: 1_6_3 with KOA128_T_1_1_1, 1_6_12 with
                // KOA128_T_1_5_1, and 1_6_13 with KOA128_T_1_6_1.
                CalcCommon.SetAtrEx(D["KOA028_T_1_6_3"], Atr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_1_1"], Atr);

                // The second group gets the opposite choice: InputMode for 白色 and Transparent
                // otherwise. For 白色 the calculation still writes zero into all four of these
                // fields, whatever attribute they receive here.
                Atr = (eAoSiro == Table_KKIHON.AoSiro.白色) ? Fendevio.Lambda.FieldAttribute.InputMode : Fendevio.Lambda.FieldAttribute.Transparent;
                CalcCommon.SetAtrEx(D["KOA028_T_1_6_12"], Atr);
                CalcCommon.SetAtrEx(D["KOA028_T_1_6_13"], Atr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_5_1"], Atr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_6_1"], Atr);

				
                //------------------------------------------
                //設定:不動産所得用付表2を入力するかしないかの区分
                //------------------------------------------
				Atr = Fendevio.Lambda.FieldAttribute.InputProtected;
				// When the KOS021 calculation is selected, these two fields become Transparent
				// rather than editable.
				if(Fendevio.Lambda.MenuUtility.IsFormSelected(D, "KOS021", "KEISAN"))//不動産所得計算処理を利用するか
				{
					Atr = Fendevio.Lambda.FieldAttribute.Transparent;
				}
                // Only the attribute of these two fields depends on the KOS021 selection. Their
                // values come later from KOS022_T_2_2_11 and KOS022_T_2_2_13 and do not depend on
                // it.
                CalcCommon.SetAtrEx(D["KOA028_T_3_1_2"], Atr);
                CalcCommon.SetAtrEx(D["KOA128_T_2_1_1"], Atr);


                #region 計算処理
                //------------------------------------------
                //損益金額
                //------------------------------------------
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_1_6_2"))//入力チェック
				{
					decimal wk_1;//KOA021_2_6_1 + KOA021_2_6_2
					decimal wk_2;//KOA021_2_6_3
					decimal wk_3;//KOA021_2_4_9
					decimal wk_4;//KOA021_2_4_10
					decimal wk_5;//KOA027_1_5_14
					// The KOA021 pair 2_6_1 and 2_6_2 is summed before PositiveToZero, so the
					// helper sees one combined value; the other three inputs each pass through it
					// on their own. Example: if the five helper results are −10, −20, 0, −5 and
					// −15 and neither KOA027 total is nonnegative, the field becomes 50.
					wk_1 = Fendevio.Lambda.Utility.PositiveToZero(D["KOA021_T_2_6_1"].C + D["KOA021_T_2_6_2"].C);
					wk_2 = Fendevio.Lambda.Utility.PositiveToZero(D["KOA021_T_2_6_3"].C);
					wk_3 = Fendevio.Lambda.Utility.PositiveToZero(D["KOA021_T_2_4_9"].C);
					wk_4 = Fendevio.Lambda.Utility.PositiveToZero(D["KOA021_T_2_4_10"].C);
					wk_5 = Fendevio.Lambda.Utility.PositiveToZero(D["KOA027_T_1_5_14"].C);
					// If either KOA027 total is nonnegative there is no loss and the field becomes
					// 0. Otherwise it is the negated sum of the five clamped components. The field
					// is only rewritten when DataFieldInputCheck allows it, so a value already
					// there can survive.
					D["KOA028_T_1_6_2"].C = ((D["KOA027_T_2_7_8"].C >= 0) || (D["KOA027_T_2_7_3"].C >= 0)) ? 0 : -(wk_1 + wk_2 + wk_3 + wk_4 + wk_5);
				}

                // 1_6_1 reads 1_6_2 after the guarded block, so it sees either the value just
                // computed or the stored one kept when the check failed. With equal KOA027 totals
                // the result is 0 when 2_7_3 is nonnegative and −2_7_8 otherwise; for example,
                // both at −300 give 300. With unequal totals it is 0 when 1_6_2 is 0 and −2_7_8
                // otherwise; for example, 2_7_8 = −300, 2_7_3 = −500 and 1_6_2 = 80 give 300.
                D["KOA028_T_1_6_1"].C = (D["KOA027_T_2_7_8"].C == D["KOA027_T_2_7_3"].C) ?
					((D["KOA027_T_2_7_3"].C >= 0) ? 0 : -D["KOA027_T_2_7_8"].C) :
					((D["KOA028_T_1_6_2"].C == 0) ? 0 : -D["KOA027_T_2_7_8"].C); /*損失額がある場合*/


                //------------------------------------------
                //青色・白色申告の計算処理
                //------------------------------------------
                decimal wk;
                // None of these locals has an initial value, so C#'s definite-assignment rule
                // forces each to be set before it is read. wk, wk2 and wk3 are reassigned several
                // times, with a different meaning in each section.
                decimal wk2;
                decimal wk3;
                decimal wk4;
                decimal wk5;
                decimal wk6;
                decimal wk7;
                decimal wk8;

                // The else branch runs for every classification value other than 白色, not only for
                // 青色. The two later 白色 tests split the cases the same way.
                if(eAoSiro == Table_KKIHON.AoSiro.白色)//白色申告に違いない場合
                {
                    D["KOA128_T_1_1_1"].C = 0;
                    D["KOA028_T_1_6_3"].C = 0;
                }
                else//青色申告に違いない場合
                {
                    // wk here is the sum of four KOA128 section-1 inputs. −wk is the floor that
                    // Math.Max puts under the KOA128_T_1_1_1 share in both 損失震災 cases. If wk is 0
                    // the floor is 0, so a negative amount stays entirely in 1_6_3 and 1_1_1 is 0.
                    wk  = D["KOA128_T_1_2_1"].C + D["KOA128_T_1_2_2"].C + D["KOA128_T_1_3_1"].C + D["KOA128_T_1_4_1"].C;
                    // Math.Max(−a, −b) equals −Math.Min(a, b). wk2 is the larger of the two
                    // negated amounts.
                    wk2 = Math.Max(-1 * D["KOA028_T_1_6_1"].C, -1 * D["KOA028_T_1_6_2"].C);
                    if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失の場合
                    {
                        // Which amount is split depends on whether 1_6_1 is zero, which ties this
                        // choice to the 1_6_1 formula above. For example, equal KOA027 totals with
                        // 2_7_3 nonnegative lead here, and so do unequal totals with 1_6_2 at 0.
                        if(D["KOA028_T_1_6_1"].C == 0)//損失額を計算したとき
                        {
                            // The carry-back share is the clamped 2_7_8, limited so it cannot fall
                            // below −wk. The part not carried back goes to 1_6_3, so the two
                            // fields always add up to the clamped 2_7_8. Example: clamped −100, wk
                            // = 40 gives 1_1_1 = −40 and 1_6_3 = −60.
                            D["KOA128_T_1_1_1"].C = Math.Max(Fendevio.Lambda.Utility.PositiveToZero(D["KOA027_T_2_7_8"].C), -1 * wk);
                            D["KOA028_T_1_6_3"].C = Fendevio.Lambda.Utility.PositiveToZero(D["KOA027_T_2_7_8"].C) - D["KOA128_T_1_1_1"].C;
                        }
                        else
                        {
                            // Same split applied to wk2: 1_1_1 + 1_6_3 = wk2.
                            D["KOA128_T_1_1_1"].C = Math.Max(wk2, -1 * wk);
                            // Example: 1_6_1 = 300 and 1_6_2 = 200 give wk2 = −200. With wk = 50
                            // the share is max(−200, −50) = −50, and 1_6_3 = −200 − (−50) = −150.
                            D["KOA028_T_1_6_3"].C = wk2 - D["KOA128_T_1_1_1"].C;
                        }
                    }
                    else//損益を計算するとき
                    {
                        // Outside 損失震災 nothing is carried back, so the whole amount stays in
                        // 1_6_3.
                        D["KOA128_T_1_1_1"].C = 0;
                        // This uses the same choice of source as the 損失震災 branch but keeps the
                        // whole amount in 1_6_3. Example: 1_6_1 = 300 and 1_6_2 = 200 give wk2 =
                        // max(−300, −200) = −200, so 1_6_3 = −200. With 1_6_1 = 0 it takes the
                        // PositiveToZero result of 2_7_8 instead.
                        D["KOA028_T_1_6_3"].C = ((D["KOA028_T_1_6_1"].C == 0)) ? 
                              Fendevio.Lambda.Utility.PositiveToZero(D["KOA027_T_2_7_8"].C) : wk2;
                    }
                }
                //------------------------------------------
                //不動産所得用特例計算ここから
                //-------------------------------------------
                D["KOA028_T_1_6_7"].C = D["KOA028_T_1_5_6"].C - D["KOA028_T_1_5_7"].C;
                D["KOA028_T_1_6_9"].C = D["KOA028_T_1_5_8"].C - D["KOA028_T_1_5_9"].C;
                D["KOA028_T_1_6_11"].C = D["KOA028_T_1_5_10"].C - D["KOA028_T_1_5_11"].C;


                if(eAoSiro == Table_KKIHON.AoSiro.白色)//白色申告に違いない場合
                {
                    // For 白色 both fields are zero even though the attribute step gave them
                    // InputMode, so any stored value is replaced by zero on each run.
                    D["KOA128_T_1_5_1"].C = 0;
                    D["KOA028_T_1_6_12"].C = 0;
                }
                else//青色申告に違いない場合
                {
                    // Under 損失震災 the clamped amount is split again, capped by −KOA128_T_1_4_1, and
                    // the two parts always add up to wk.
                    wk  = Fendevio.Lambda.Utility.PositiveToZero(Math.Max(D["KOA027_T_2_7_6"].C, -1 * D["KOA028_T_1_6_11"].C));
                    if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失の場合
                    {
                        // Example: a helper result of −300 and KOA128_T_1_4_1 = 120 give 1_5_1 =
                        // max(−300, −120) = −120 and 1_6_12 = −300 − (−120) = −180.
                        D["KOA128_T_1_5_1"].C = Math.Max(wk, -1 * D["KOA128_T_1_4_1"].C);
                        D["KOA028_T_1_6_12"].C = wk - D["KOA128_T_1_5_1"].C; 
                    }
                    else//損益を計算するとき
                    {
                        // Outside 損失震災, including 損失, nothing goes to KOA128_T_1_5_1, and 1_6_12
                        // takes wk unchanged.
                        D["KOA128_T_1_5_1"].C = 0;
                        D["KOA028_T_1_6_12"].C = wk;                    
                    }
                }

                if(eAoSiro == Table_KKIHON.AoSiro.白色)//白色申告に違いない場合
                {
                    // This third, separate 白色 test clears the last KOA028/KOA128 pair that the
                    // attribute step gave InputMode for 白色.
                    D["KOA128_T_1_6_1"].C = 0;
                    D["KOA028_T_1_6_13"].C = 0;
                }
                else
                {
                    // A nonnegative 2_7_1 leaves nothing to offset, so both fields are cleared
                    // even for 青色.
                    if(D["KOA027_T_2_7_1"].C >= 0)//2-7-1がプラスの場合
                    {
                        D["KOA128_T_1_6_1"].C = 0;
                        D["KOA028_T_1_6_13"].C = 0;
                    }
                    else//2-7-1がマイナスの場合
                    {
                        // wk is at least −(1_6_7 + 1_6_9), which depends on the differences
                        // computed at 153–154; those lines must stay before this one.
                        wk = Fendevio.Lambda.Utility.PositiveToZero(Math.Max(D["KOA027_T_2_7_1"].C + D["KOA028_T_1_6_5"].C, -D["KOA028_T_1_6_7"].C - D["KOA028_T_1_6_9"].C));
                        if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失の場合
                        {
                            // The cap is the negated sum of the three KOA128 section-1 inputs.
                            // 1_6_1 + 1_6_13 = wk.
                            D["KOA128_T_1_6_1"].C = Math.Max(wk, -D["KOA128_T_1_2_1"].C - D["KOA128_T_1_2_2"].C - D["KOA128_T_1_3_1"].C);
                            D["KOA028_T_1_6_13"].C = wk - D["KOA128_T_1_6_1"].C;
                        }
                        else//損益を計算するとき
                        {
                            D["KOA128_T_1_6_1"].C = 0;
                            D["KOA028_T_1_6_13"].C = wk;
                        }
                    }
                }
                //------------------------------------------
                //不動産所得用特例計算ここまで
                //-------------------------------------------
                //------------------------------------------
                //2-3列計算処理
                //------------------------------------------
                D["KOA028_T_2_3_0"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA027_T_2_7_8"].C);
                // 2_4_0 and 2_5_0 are copied straight from KOA027 with no helper, unlike the other
                // four bases. Their stored values are therefore used as they are, for example
                // directly as the first Math.Min argument for row 6 under 損失.
                D["KOA028_T_2_4_0"].C = D["KOA027_T_1_5_4"].C;
                D["KOA028_T_2_5_0"].C = D["KOA027_T_1_5_9"].C;
                // Column 9's base is KOA027_T_1_5_20 less KOA026_T_2_5_4, passed through
                // NegativeToZero. Example: 700 and 200 send 500 to the helper.
                D["KOA028_T_2_9_0"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA027_T_1_5_20"].C - D["KOA026_T_2_5_4"].C);
                // Example: 1_5_16 = 400 and 1_5_17 = 100, with KOA026 amounts of 150 and 50, send
                // 300 to NegativeToZero. The KOA026 amounts subtracted in the column 6, 7 and 9
                // bases are added back near the end in the 2_3_24, 2_3_25 and 2_3_26 totals, each
                // beside the column it was taken from.
                D["KOA028_T_2_6_0"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA027_T_1_5_16"].C + D["KOA027_T_1_5_17"].C - D["KOA026_T_2_5_1"].C - D["KOA026_T_2_5_2"].C);
                // Column 7's base follows the same rule with KOA027_T_1_5_18 and KOA026_T_2_5_3.
                D["KOA028_T_2_7_0"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA027_T_1_5_18"].C - D["KOA026_T_2_5_3"].C);
                // Carry-back row 1 is the smaller of the 2_3_0 base and the 3_1_1 input. Row 2
                // takes from what row 1 left. Rows 1 and 2 apply only to column 3, so their other
                // columns stay zero.
                D["KOA128_T_3_3_1"].C = Fendevio.Lambda.Utility.NegativeToZero(Math.Min(D["KOA028_T_2_3_0"].C, D["KOA128_T_3_1_1"].C));
                // Row 2 can only use what row 1 left in 2_3_0. Example: 2_3_0 = 500 and row 1 =
                // 200 send 300 to NegativeToZero, and the row-2 result is the smaller of that and
                // the helper value of 3_1_2.
                D["KOA128_T_3_3_2"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - D["KOA128_T_3_3_1"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_2"].C));
                // For the column-3-only rows 1 and 2, the _2 total is simply the column-3 share,
                // and _8 is set to 0 rather than to 3_1 minus 3_2 as in the later rows.
                D["KOA128_T_3_2_1"].C = D["KOA128_T_3_3_1"].C;
                D["KOA128_T_3_8_1"].C = 0;
                D["KOA128_T_3_2_2"].C = D["KOA128_T_3_3_2"].C;
                D["KOA128_T_3_8_2"].C = 0;
                // Row 3 spreads one 3_1_3 amount across the columns in the order 3, 4, 5, 6, 9, 7.
                // Each column takes the smaller of its base and what earlier columns left.
                // Example: 3_1_3 = 100, column-3 room 30, 2_4_0 = 50 gives 3_3_3 = 30, 3_4_3 = 50,
                // 3_5_3 ≤ 20.
                D["KOA128_T_3_3_3"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - D["KOA128_T_3_3_1"].C - D["KOA128_T_3_3_2"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_3"].C));
                // Column 4 is capped by its own base 2_4_0 and by what 3_1_3 has left after column
                // 3. Each later column subtracts every earlier column's share, so these lines must
                // keep their order.
                D["KOA128_T_3_4_3"].C = Math.Min(D["KOA028_T_2_4_0"].C, Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_3"].C - D["KOA128_T_3_3_3"].C));
                D["KOA128_T_3_5_3"].C = Math.Min(D["KOA028_T_2_5_0"].C, Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_3"].C - D["KOA128_T_3_3_3"].C - D["KOA128_T_3_4_3"].C));
                // When earlier columns have used all of 3_1_3, the difference reaching
                // NegativeToZero here is zero or negative; for example, 100 − 30 − 50 − 20 = 0.
                D["KOA128_T_3_6_3"].C = Math.Min(D["KOA028_T_2_6_0"].C, Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_3"].C - D["KOA128_T_3_3_3"].C - D["KOA128_T_3_4_3"].C - D["KOA128_T_3_5_3"].C));
                D["KOA128_T_3_9_3"].C = Math.Min(D["KOA028_T_2_9_0"].C, Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_3"].C - D["KOA128_T_3_3_3"].C - D["KOA128_T_3_4_3"].C - D["KOA128_T_3_5_3"].C - D["KOA128_T_3_6_3"].C));
                D["KOA128_T_3_7_3"].C = Math.Min(D["KOA028_T_2_7_0"].C, Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_3"].C - D["KOA128_T_3_3_3"].C - D["KOA128_T_3_4_3"].C - D["KOA128_T_3_5_3"].C - D["KOA128_T_3_6_3"].C - D["KOA128_T_3_9_3"].C));
                // 3_2_3 totals the six column shares of row 3. 3_8_3 is zero here, as for rows 1
                // and 2.
                D["KOA128_T_3_2_3"].C = D["KOA128_T_3_3_3"].C + D["KOA128_T_3_4_3"].C + D["KOA128_T_3_5_3"].C + D["KOA128_T_3_9_3"].C + D["KOA128_T_3_6_3"].C + D["KOA128_T_3_7_3"].C;
                D["KOA128_T_3_8_3"].C = 0;

                // wk is the total of carry-back rows 1 to 3 in column 3. Under 損失震災 it is removed
                // from the base before the 2_3_x rows take their share. It is reused unchanged at
                // 410–440 and 880, so it must not be reassigned in between.
                wk = D["KOA128_T_3_3_1"].C + D["KOA128_T_3_3_2"].C + D["KOA128_T_3_3_3"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_1"))
                {
                    // Row 1 under 損失 ignores wk, and under 損失 none of the 2_3 rows subtracts wk,
                    // wk3 or wk8, so the KOA128 carry-backs reduce them only under 損失震災. For a
                    // kind other than 損失 or 損失震災, this block writes nothing.
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Pattern for each 2_3_x row: the smaller of what remains in 2_3_0 after
                        // earlier rows (wk2) and the row's own 2_1 input. Under 損失震災 the KOA128
                        // share (wk) is also subtracted first. A field that DataFieldInputCheck
                        // rejects keeps its stored value, and that value is still added to wk2
                        // below.
                        D["KOA028_T_2_3_1"].C = Math.Min(D["KOA028_T_2_3_0"].C, Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_1"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Under 損失震災 the first argument is 2_3_0 − wk, the base after KOA128 rows
                        // 1 to 3. Example: 2_3_0 = 1000 and wk = 250 leave 750, and row 1 is the
                        // smaller of 750 and the helper value of 2_1_1.
                        D["KOA028_T_2_3_1"].C = Math.Min(D["KOA028_T_2_3_0"].C - wk, Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_1"].C));
                    }
                }
                // wk2 is the running total of 2_3 rows already applied. Each addition must come
                // after its row is set and before the next row reads wk2.
                wk2 = D["KOA028_T_2_3_1"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_2"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // From row 2 on, the base is reduced by wk2, the rows already taken.
                        // Example: 2_3_0 = 1000 and row 1 = 300 send 700 to NegativeToZero; under
                        // 損失震災, a wk of 250 makes that 450.
                        D["KOA028_T_2_3_2"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_2"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_2"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_2"].C));
                    }
                }
                wk2 += D["KOA028_T_2_3_2"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_3"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_3"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_3"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_3"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_3"].C));
                    }
                }

                wk2 += D["KOA028_T_2_3_3"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_4"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_4"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_4"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_4"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_4"].C));
                    }
                }

                wk2 += D["KOA028_T_2_3_4"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_5"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_5"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_5"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_5"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_5"].C));
                    }
                }

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_4_6"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Rows 6, 7, 13, 14, 20 and 21 are shared with other columns. Each column
                        // takes from what the earlier columns of the same row left, in the order
                        // 3, 4, 5, 6, 9, 7. Column 3 of row 6 is computed at 321 after columns 4
                        // and 5, yet it subtracts their amounts from the row.
                        D["KOA028_T_2_4_6"].C = Math.Min(D["KOA028_T_2_4_0"].C, Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_6"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Under 損失震災, column 4's base is first reduced by KOA128_T_3_4_3, its
                        // row-3 carry-back share, so the KOA128 row-3 lines must stay above this
                        // block. Example: 2_4_0 = 800 and 3_4_3 = 200 send 600 to NegativeToZero.
                        D["KOA028_T_2_4_6"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero((D["KOA028_T_2_4_0"].C - D["KOA128_T_3_4_3"].C)), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_6"].C));
                    }
                }

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_5_6"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Column 5 takes from the row-6 input minus column 4's share, so column
                        // 4's line must run first. Example: 2_1_6 = 500 and 2_4_6 = 200 send 300
                        // to NegativeToZero.
                        D["KOA028_T_2_5_6"].C = Math.Min(D["KOA028_T_2_5_0"].C, Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_6"].C - D["KOA028_T_2_4_6"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_5_6"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - D["KOA128_T_3_5_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_6"].C - D["KOA028_T_2_4_6"].C));
                    }
                }

                // This adds row 5 only now, after the row-6 work in columns 4 and 5, which does
                // not read wk2.
                wk2 += D["KOA028_T_2_3_5"].C;  
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_6"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // wk2 here already includes row 5. Example: 2_1_6 = 500 with column-4 and
                        // column-5 shares of 200 and 100 leaves 200 for the row-input helper call.
                        D["KOA028_T_2_3_6"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_6"].C - D["KOA028_T_2_4_6"].C - D["KOA028_T_2_5_6"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_6"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_6"].C - D["KOA028_T_2_4_6"].C - D["KOA028_T_2_5_6"].C));
                    }
                }

                wk2 += D["KOA028_T_2_3_6"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_7"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Row 7 uses all six columns, and column 3 comes first here, so its cap is
                        // the whole row input 2_1_7.
                        D["KOA028_T_2_3_7"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_7"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C));
                    }
                }
                // wk4 to wk7 are running totals per column, like wk2 for column 3. Each must be
                // increased after its row and before the next row of the same column.
                wk4 = D["KOA028_T_2_4_6"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_4_7"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Column 4's row-7 share is limited by the base less wk4 (row 6 so far)
                        // and by the row input less column 3's share. Example: 2_4_0 = 800, wk4 =
                        // 200, 2_1_7 = 400 and 2_3_7 = 150 send 600 and 250 to the two helper
                        // calls.
                        D["KOA028_T_2_4_7"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Under 損失震災 the row-3 share KOA128_T_3_4_3 is also subtracted from the
                        // base, as for row 6.
                        D["KOA028_T_2_4_7"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4 - D["KOA128_T_3_4_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C));
                    }
                }
                // wk5 starts column 5's running total with its row-6 share, mirroring wk4 for
                // column 4.
                wk5 = D["KOA028_T_2_5_6"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_5_7"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_5_7"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_5_7"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5 - D["KOA128_T_3_5_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C));
                    }
                }

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_6_7"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Row 7 is column 6's first row, so under 損失 its cap is the base 2_6_0
                        // itself, with no earlier rows subtracted. The row input is reduced by the
                        // shares of columns 3, 4 and 5.
                        D["KOA028_T_2_6_7"].C = Math.Min(D["KOA028_T_2_6_0"].C, Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Under 損失震災, column 6 subtracts its row-3 carry-back KOA128_T_3_6_3 from
                        // the base. Columns 9 and 7 below do the same with their own row-3 shares.
                        D["KOA028_T_2_6_7"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - D["KOA128_T_3_6_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C));
                    }
                }

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_9_7"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Column 9 keeps no running variable; each step names its earlier rows
                        // directly. Here there are none, later 2_9_7, and then 2_9_7 plus 2_9_14.
                        D["KOA028_T_2_9_7"].C = Math.Min(D["KOA028_T_2_9_0"].C, Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C - D["KOA028_T_2_6_7"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_9_7"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA128_T_3_9_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C - D["KOA028_T_2_6_7"].C));
                    }
                }

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_7_7"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Column 7 is last in the row, so its cap subtracts the shares of columns
                        // 3, 4, 5, 6 and 9 from 2_1_7.
                        D["KOA028_T_2_7_7"].C = Math.Min(D["KOA028_T_2_7_0"].C, Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C - D["KOA028_T_2_6_7"].C - D["KOA028_T_2_9_7"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_7_7"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - D["KOA128_T_3_7_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C - D["KOA028_T_2_6_7"].C - D["KOA028_T_2_9_7"].C));
                    }
                }


                // Row 7's column-3 share enters wk2 only now, after all six row-7 columns, which
                // read 2_3_7 directly rather than through wk2.
                wk2 += D["KOA028_T_2_3_7"].C;

                // Rows 17, 18, 19, 10, 11, 12 and 13 of the carry-back table take, in this order,
                // from what column 3 still holds after wk2 and wk. Each row is capped by its 3_1
                // input, and the _8 field keeps the unused part (3_1 − 3_2).
                D["KOA128_T_3_3_17"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_17"].C));
                D["KOA128_T_3_3_18"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (wk2 + D["KOA128_T_3_3_17"].C) - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_18"].C));
                D["KOA128_T_3_3_19"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - (D["KOA128_T_3_3_17"].C + D["KOA128_T_3_3_18"].C) - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_19"].C));
                // Row 10 is taken after rows 17, 18 and 19. Each later row subtracts every earlier
                // KOA128 row inside the parentheses, together with wk2 and wk, so changing the
                // sequence changes which row gets column 3's remainder.
                D["KOA128_T_3_3_10"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - (D["KOA128_T_3_3_17"].C + D["KOA128_T_3_3_18"].C + D["KOA128_T_3_3_19"].C) - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_10"].C));
                D["KOA128_T_3_2_17"].C = D["KOA128_T_3_3_17"].C;
                // Example: 3_1_17 = 500 and 3_3_17 = 120 give 3_2_17 = 120 and 3_8_17 = 380.
                D["KOA128_T_3_8_17"].C = D["KOA128_T_3_1_17"].C - D["KOA128_T_3_2_17"].C;
                D["KOA128_T_3_2_18"].C = D["KOA128_T_3_3_18"].C;
                D["KOA128_T_3_8_18"].C = D["KOA128_T_3_1_18"].C - D["KOA128_T_3_2_18"].C;
                D["KOA128_T_3_2_19"].C = D["KOA128_T_3_3_19"].C;
                D["KOA128_T_3_8_19"].C = D["KOA128_T_3_1_19"].C - D["KOA128_T_3_2_19"].C;
                D["KOA128_T_3_2_10"].C = D["KOA128_T_3_3_10"].C;
                D["KOA128_T_3_8_10"].C = D["KOA128_T_3_1_10"].C - D["KOA128_T_3_2_10"].C;

                // Rows 11 and 12 continue the same column-3 sequence after row 10. Example: 2_3_0
                // = 1000, wk2 = 300, rows 17, 18, 19 and 10 totalling 200, and wk = 100 send 400
                // to NegativeToZero.
                D["KOA128_T_3_3_11"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - (D["KOA128_T_3_3_17"].C + D["KOA128_T_3_3_18"].C + D["KOA128_T_3_3_19"].C + D["KOA128_T_3_3_10"].C) - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_11"].C));
                // Row 12 puts 3_3_11 inside the first parentheses with wk2; the amount subtracted
                // is the same as listing it with the other KOA128 rows.
                D["KOA128_T_3_3_12"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (wk2 + D["KOA128_T_3_3_11"].C) - (D["KOA128_T_3_3_17"].C + D["KOA128_T_3_3_18"].C + D["KOA128_T_3_3_19"].C + D["KOA128_T_3_3_10"].C) - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_12"].C));
                D["KOA128_T_3_2_11"].C = D["KOA128_T_3_3_11"].C;
                D["KOA128_T_3_8_11"].C = D["KOA128_T_3_1_11"].C - D["KOA128_T_3_2_11"].C;
                D["KOA128_T_3_2_12"].C = D["KOA128_T_3_3_12"].C;
                D["KOA128_T_3_8_12"].C = D["KOA128_T_3_1_12"].C - D["KOA128_T_3_2_12"].C;


                // Row 13 spreads 3_1_13 over the columns in the order 3, 4, 5, 6, 9, 7, like row
                // 3. Column 3 subtracts every earlier row. Columns 4 and 5 subtract their row-6
                // and row-7 shares plus their row-3 carry-back, and columns 6, 9 and 7 subtract
                // their row-7 share plus row 3.
                D["KOA128_T_3_3_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - (D["KOA128_T_3_3_11"].C + D["KOA128_T_3_3_12"].C) - (D["KOA128_T_3_3_17"].C + D["KOA128_T_3_3_18"].C + D["KOA128_T_3_3_19"].C + D["KOA128_T_3_3_10"].C) - wk), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_13"].C));
                D["KOA128_T_3_4_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - D["KOA028_T_2_4_6"].C - D["KOA028_T_2_4_7"].C - D["KOA128_T_3_4_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_13"].C - D["KOA128_T_3_3_13"].C));
                D["KOA128_T_3_5_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - D["KOA028_T_2_5_6"].C - D["KOA028_T_2_5_7"].C - D["KOA128_T_3_5_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_13"].C - D["KOA128_T_3_3_13"].C - D["KOA128_T_3_4_13"].C));
                D["KOA128_T_3_6_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - D["KOA028_T_2_6_7"].C - D["KOA128_T_3_6_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_13"].C - D["KOA128_T_3_3_13"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_5_13"].C));
                D["KOA128_T_3_9_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA128_T_3_9_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_13"].C - D["KOA128_T_3_3_13"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_6_13"].C));
                D["KOA128_T_3_7_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - D["KOA028_T_2_7_7"].C - D["KOA128_T_3_7_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_13"].C - D["KOA128_T_3_3_13"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_9_13"].C));
                // This is the sum of the six row-13 shares, and 3_8_13 is what 3_1_13 has left
                // after them.
                D["KOA128_T_3_2_13"].C = D["KOA128_T_3_3_13"].C + D["KOA128_T_3_4_13"].C + D["KOA128_T_3_5_13"].C + D["KOA128_T_3_9_13"].C + D["KOA128_T_3_6_13"].C + D["KOA128_T_3_7_13"].C;
                D["KOA128_T_3_8_13"].C = D["KOA128_T_3_1_13"].C - D["KOA128_T_3_2_13"].C;

                // wk3 is every KOA128 carry-back taken from column 3 so far. Under 損失震災 it limits
                // rows 8 to 14.
                wk3 = D["KOA128_T_3_3_11"].C + D["KOA128_T_3_3_12"].C + D["KOA128_T_3_3_13"].C + D["KOA128_T_3_3_17"].C + D["KOA128_T_3_3_18"].C + D["KOA128_T_3_3_19"].C + D["KOA128_T_3_3_10"].C + wk;

                // Rows 8 to 12 touch only column 3. Under 損失 they subtract wk2 alone; under 損失震災
                // they also subtract wk3, so the KOA128 column-3 rows reduce what these rows can
                // take.
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_8"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_8"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_8"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Example: 2_3_0 = 1000, wk2 = 400 and wk3 = 250 send 350 to
                        // NegativeToZero.
                        D["KOA028_T_2_3_8"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (wk2 + wk3)), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_8"].C));
                    }
                }
                wk2 += D["KOA028_T_2_3_8"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_9"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_9"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_9"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_9"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (wk2 + wk3)), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_9"].C));
                    }
                }
                wk2 += D["KOA028_T_2_3_9"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_10"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_10"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_10"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_10"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (wk2 + wk3)), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_10"].C));
                    }
                }

                wk2 += D["KOA028_T_2_3_10"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_11"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_11"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_11"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_11"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (wk2 + wk3)), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_11"].C));
                    }
                }

                wk2 += D["KOA028_T_2_3_11"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_12"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_12"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_12"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_12"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (wk2 + wk3)), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_12"].C));
                    }
                }

                // wk4 gains row 7 only now, just before column 4's row 13. The row-8 to row-12
                // steps above use column 3 alone and never read wk4.
                wk4 += D["KOA028_T_2_4_7"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_4_13"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_4_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_13"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Under 損失震災, column 4 also subtracts its row-13 and row-3 KOA128 shares.
                        // Both are computed earlier, before the KOA028 rows that depend on them.
                        D["KOA028_T_2_4_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4 - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_13"].C));
                    }
                }

                // Column 5 gets the same catch-up: wk5 becomes rows 6 and 7 before its row-13
                // step.
                wk5 += D["KOA028_T_2_5_7"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_5_13"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Row 13 runs columns 4, 5 and then 3. Column 5 takes from the row input
                        // after column 4, and column 3 after both.
                        D["KOA028_T_2_5_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_13"].C - D["KOA028_T_2_4_13"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Under 損失震災, column 5 mirrors column 4 and subtracts KOA128_T_3_5_13 and
                        // KOA128_T_3_5_3 from its base.
                        D["KOA028_T_2_5_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5 - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_13"].C - D["KOA028_T_2_4_13"].C));
                    }
                }

                // wk2 gains row 12 here, after the column-4 and column-5 row-13 steps, which do
                // not read wk2.
                wk2 += D["KOA028_T_2_3_12"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_13"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_13"].C - D["KOA028_T_2_4_13"].C - D["KOA028_T_2_5_13"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Under 損失震災, column 3's row-13 share subtracts wk3 as rows 8 to 12 do.
                        // Its row cap is what columns 4 and 5 left of 2_1_13.
                        D["KOA028_T_2_3_13"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk3), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_13"].C - D["KOA028_T_2_4_13"].C - D["KOA028_T_2_5_13"].C));
                    }
                }
                wk2 += D["KOA028_T_2_3_13"].C;

                // Row 14 starts with column 3, whose cap is the whole 2_1_14. Columns 4, 5, 6, 9
                // and 7 then each subtract the earlier shares of the row.
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_14"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk3), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C));
                    }
                }

                // wk4 now holds rows 6, 7 and 13 of column 4.
                wk4 += D["KOA028_T_2_4_13"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_4_14"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Column 4's row-14 share is limited by the base less wk4 and by the row
                        // input less column 3's share.
                        D["KOA028_T_2_4_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_4_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4 - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C));
                    }
                }

                wk5 += D["KOA028_T_2_5_13"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_5_14"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_5_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_5_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5 - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C));
                    }
                }

                // wk6 starts column 6's running total with row 7, its first row.
                wk6 = D["KOA028_T_2_6_7"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_6_14"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_6_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - wk6), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Under 損失震災, column 6 subtracts its row-13 and row-3 KOA128 shares from
                        // the base, as columns 4 and 5 do.
                        D["KOA028_T_2_6_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - wk6 - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C));
                    }
                }

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_9_14"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Under 損失, column 9 subtracts only 2_9_7 from its base, naming the row
                        // directly.
                        D["KOA028_T_2_9_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C - D["KOA028_T_2_6_14"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Under 損失震災, column 9 names 2_9_7 plus its two KOA128 shares,
                        // KOA128_T_3_9_13 and KOA128_T_3_9_3.
                        D["KOA028_T_2_9_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C - D["KOA028_T_2_6_14"].C));
                    }
                }

                // wk7 starts column 7's running total with row 7.
                wk7 = D["KOA028_T_2_7_7"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_7_14"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Column 7 is last in row 14, so its cap subtracts the five earlier column
                        // shares from 2_1_14.
                        D["KOA028_T_2_7_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - wk7), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C - D["KOA028_T_2_6_14"].C - D["KOA028_T_2_9_14"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_7_14"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - wk7 - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C - D["KOA028_T_2_6_14"].C - D["KOA028_T_2_9_14"].C));
                    }
                }

                // Rows 27, 28, 29 and 20 are always zero in column 3.
                D["KOA128_T_3_3_27"].C = 0;
                D["KOA128_T_3_3_28"].C = 0;
                D["KOA128_T_3_3_29"].C = 0;
                D["KOA128_T_3_3_20"].C = 0;
                // wk2 gains row 14 only after all six row-14 columns have been set.
                wk2 += D["KOA028_T_2_3_14"].C;
                // This recomputes the same sum as 440. None of its parts has changed since then.
                wk3 = D["KOA128_T_3_3_11"].C + D["KOA128_T_3_3_12"].C + D["KOA128_T_3_3_13"].C + D["KOA128_T_3_3_17"].C + D["KOA128_T_3_3_18"].C + D["KOA128_T_3_3_19"].C + D["KOA128_T_3_3_10"].C + wk;
                // Rows 21 and 22 take only from column 3, after wk2 and wk3. Their caps 3_1_21 and
                // 3_1_22 enter Math.Min directly, while rows 17 to 19 pass their caps through
                // NegativeToZero.
                D["KOA128_T_3_3_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk3), D["KOA128_T_3_1_21"].C);
                D["KOA128_T_3_3_22"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk3 - D["KOA128_T_3_3_21"].C), D["KOA128_T_3_1_22"].C);
                D["KOA128_T_3_3_23"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk3 - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C), D["KOA128_T_3_1_23"].C);
                // wk4 does not yet include row 14 here, so 2_4_14 is subtracted by name. Columns
                // 5, 6 and 7 do the same with 2_5_14, 2_6_14 and 2_7_14, and column 9 names 2_9_7
                // and 2_9_14.
                D["KOA128_T_3_4_23"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4 - D["KOA028_T_2_4_14"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_23"].C - D["KOA128_T_3_3_23"].C));
                D["KOA128_T_3_5_23"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5 - D["KOA028_T_2_5_14"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_23"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_4_23"].C));
                D["KOA128_T_3_6_23"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - wk6 - D["KOA028_T_2_6_14"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_23"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_5_23"].C));
                D["KOA128_T_3_9_23"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA028_T_2_9_14"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_23"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_6_23"].C));
                D["KOA128_T_3_7_23"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - wk7 - D["KOA028_T_2_7_14"].C - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_23"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_6_23"].C - D["KOA128_T_3_9_23"].C));
                // This is the sum of the six row-23 shares.
                D["KOA128_T_3_2_23"].C = D["KOA128_T_3_3_23"].C + D["KOA128_T_3_4_23"].C + D["KOA128_T_3_5_23"].C + D["KOA128_T_3_6_23"].C + D["KOA128_T_3_7_23"].C + D["KOA128_T_3_9_23"].C;
                // Example: 3_1_23 = 400 and 3_2_23 = 250 give 3_8_23 = 150.
                D["KOA128_T_3_8_23"].C = D["KOA128_T_3_1_23"].C - D["KOA128_T_3_2_23"].C;
                // wk8 adds rows 21 to 23 to wk3. Under 損失震災 it limits rows 15 to 21.
                wk8 = D["KOA128_T_3_3_11"].C + D["KOA128_T_3_3_12"].C + D["KOA128_T_3_3_13"].C + D["KOA128_T_3_3_21"].C + D["KOA128_T_3_3_22"].C + D["KOA128_T_3_3_23"].C + D["KOA128_T_3_3_17"].C + D["KOA128_T_3_3_18"].C + D["KOA128_T_3_3_19"].C + D["KOA128_T_3_3_10"].C + wk;

                // Rows 15 to 19 use column 3 only.
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_15"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_15"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_15"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Example: 2_3_0 = 1000, wk2 = 500 and wk8 = 300 send 200 to
                        // NegativeToZero, and the row gets the smaller of that and the helper
                        // value of 2_1_15.
                        D["KOA028_T_2_3_15"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk8), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_15"].C));
                    }
                }
                wk2 += D["KOA028_T_2_3_15"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_16"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_16"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_16"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_16"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk8), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_16"].C));
                    }
                }
                wk2 += D["KOA028_T_2_3_16"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_17"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_17"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_17"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_17"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk8), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_17"].C));
                    }
                }
                wk2 += D["KOA028_T_2_3_17"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_18"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_18"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_18"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_18"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk8), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_18"].C));
                    }
                }
                wk2 += D["KOA028_T_2_3_18"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_19"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_19"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_19"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_19"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk8), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_19"].C));
                    }
                }
                // wk4 gains row 14 before column 4's row 20.
                wk4 += D["KOA028_T_2_4_14"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_4_20"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Row 20 starts with column 4, whose cap is the whole 2_1_20. Column 5
                        // then takes from what column 4 left, and column 3 from what both left, as
                        // in rows 6 and 13.
                        D["KOA028_T_2_4_20"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_20"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Under 損失震災, column 4 now also subtracts its row-23 KOA128 share, in
                        // addition to rows 13 and 3.
                        D["KOA028_T_2_4_20"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4 - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_20"].C));
                    }
                }
                wk5 += D["KOA028_T_2_5_14"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_5_20"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_5_20"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_20"].C - D["KOA028_T_2_4_20"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_5_20"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5 - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_20"].C - D["KOA028_T_2_4_20"].C));
                    }
                }

                // wk2 gains row 19 only after the column-4 and column-5 row-20 steps.
                wk2 += D["KOA028_T_2_3_19"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_20"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_3_20"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_20"].C - D["KOA028_T_2_4_20"].C - D["KOA028_T_2_5_20"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_20"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk8), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_20"].C - D["KOA028_T_2_4_20"].C - D["KOA028_T_2_5_20"].C));
                    }
                }
                wk2 += D["KOA028_T_2_3_20"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_21"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Row 21 starts with column 3, whose cap is the whole 2_1_21, then runs
                        // columns 4, 5, 6, 9 and 7, as in rows 7 and 14.
                        D["KOA028_T_2_3_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2 - wk8), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C));
                    }
                }
                // wk2 now holds every 2_3 row from 1 to 21, and the 2_3_22 remainder uses it.
                wk2 += D["KOA028_T_2_3_21"].C;
                // 2_3_22 is what column 3 has left after every 2_3 row. The 2_4 to 2_7 and 2_9
                // remainders follow the same rule.
                D["KOA028_T_2_3_22"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - wk2);
                // wk4 gains row 20 before row 21. Column 4's row-21 cap is the row input less
                // column 3's share.
                wk4 += D["KOA028_T_2_4_20"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_4_21"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_4_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_4_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4 - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C));
                    }
                }
                // wk4 now holds rows 6, 7, 13, 14, 20 and 21, which are every column-4 row.
                wk4 += D["KOA028_T_2_4_21"].C;

                // 2_4_22 is the only column remainder guarded by DataFieldInputCheck. When the
                // check fails its stored value stays, and that is what the KOA128 row-33 and
                // row-43 steps and KOA128_T_4_4_1 read.
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_4_22"))
                {
                    D["KOA028_T_2_4_22"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - wk4);
                }
                wk5 += D["KOA028_T_2_5_20"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_5_21"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_5_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_5_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5 - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C));
                    }
                }

                // wk5 now holds every column-5 row: 6, 7, 13, 14, 20 and 21.
                wk5 += D["KOA028_T_2_5_21"].C;
                // 2_5_22 is written without an input check. Example: 2_5_0 = 900 and wk5 = 700
                // send 200 to NegativeToZero.
                D["KOA028_T_2_5_22"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - wk5);
                // wk6 gains row 14 before column 6's row 21; column 6 uses only rows 7, 14 and 21.
                wk6 += D["KOA028_T_2_6_14"].C;
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_6_21"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_6_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - wk6), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_6_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - wk6 - D["KOA128_T_3_6_23"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C));
                    }
                }
                wk6 += D["KOA028_T_2_6_21"].C;
                D["KOA028_T_2_6_22"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - wk6);

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_9_21"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        // Column 9's cap names 2_9_7 and 2_9_14. The row input is reduced by the
                        // shares of columns 3, 4, 5 and 6.
                        D["KOA028_T_2_9_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA028_T_2_9_14"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C - D["KOA028_T_2_6_21"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_9_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA028_T_2_9_14"].C - D["KOA128_T_3_9_23"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C - D["KOA028_T_2_6_21"].C));
                    }
                }
                // Column 9's remainder subtracts its rows 7, 14 and 21 by name instead of through
                // a running total.
                D["KOA028_T_2_9_22"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA028_T_2_9_14"].C - D["KOA028_T_2_9_21"].C);
                // wk7 gains row 14 before column 7's row 21.
                wk7 += D["KOA028_T_2_7_14"].C;

                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_7_21"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失)//損失の場合
                    {
                        D["KOA028_T_2_7_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - wk7), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C - D["KOA028_T_2_6_21"].C - D["KOA028_T_2_9_21"].C));
                    }
                    else if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_7_21"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - wk7 - D["KOA128_T_3_7_23"].C - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C - D["KOA028_T_2_6_21"].C - D["KOA028_T_2_9_21"].C));
                    }
                }

                wk7 += D["KOA028_T_2_7_21"].C;
                // wk7 now holds rows 7, 14 and 21, every column-7 row.
                D["KOA028_T_2_7_22"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - wk7);
                //------------------------------------------
                //同じデータマネージャを２回渡されたときの為に入力チェックを行う
                //------------------------------------------
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_1"))
				{
					// Column 2 holds row totals across columns. Rows that only column 3 uses copy
					// 2_3_x, while the shared rows 6, 7, 13, 14, 20 and 21 add every column that
					// row touched. Each total is guarded, so a failed check keeps the stored
					// total, and the 2_8_x differences read it.
					D["KOA028_T_2_2_1"].C = D["KOA028_T_2_3_1"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_2"))
				{
					D["KOA028_T_2_2_2"].C = D["KOA028_T_2_3_2"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_3"))
				{
					D["KOA028_T_2_2_3"].C = D["KOA028_T_2_3_3"].C;
				}
                // The _2 and _8 fields of KOA128 rows 21 and 22 are set here. No step between
                // reads them, so their placement does not change results.
                D["KOA128_T_3_2_21"].C = D["KOA128_T_3_3_21"].C;
                D["KOA128_T_3_2_22"].C = D["KOA128_T_3_3_22"].C;
                D["KOA128_T_3_8_21"].C = D["KOA128_T_3_1_21"].C - D["KOA128_T_3_2_21"].C;
                D["KOA128_T_3_8_22"].C = D["KOA128_T_3_1_22"].C - D["KOA128_T_3_2_22"].C;
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_4"))
				{
					D["KOA028_T_2_2_4"].C = D["KOA028_T_2_3_4"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_5"))
				{
					D["KOA028_T_2_2_5"].C = D["KOA028_T_2_3_5"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_6"))
				{
					// Row 6 sums columns 3, 4 and 5, the only columns row 6 uses.
					D["KOA028_T_2_2_6"].C = D["KOA028_T_2_3_6"].C + D["KOA028_T_2_4_6"].C + D["KOA028_T_2_5_6"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_7"))
				{
					D["KOA028_T_2_2_7"].C = D["KOA028_T_2_3_7"].C + D["KOA028_T_2_4_7"].C + D["KOA028_T_2_5_7"].C + D["KOA028_T_2_6_7"].C 
                        + D["KOA028_T_2_7_7"].C + D["KOA028_T_2_9_7"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_8"))
				{
					D["KOA028_T_2_2_8"].C = D["KOA028_T_2_3_8"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_9"))
				{
					D["KOA028_T_2_2_9"].C = D["KOA028_T_2_3_9"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_10"))
				{
					D["KOA028_T_2_2_10"].C = D["KOA028_T_2_3_10"].C;
				}
                // wk becomes the full column-3 carry-back total of rows 1–13 and 17–19 (rows 21–23
                // are subtracted separately below). Rows 31 to 43 are then taken from the 2_3_22
                // remainder, each reduced by all earlier rows.
                wk = D["KOA128_T_3_3_11"].C + D["KOA128_T_3_3_12"].C + D["KOA128_T_3_3_13"].C + D["KOA128_T_3_3_10"].C + D["KOA128_T_3_3_17"].C + D["KOA128_T_3_3_18"].C + D["KOA128_T_3_3_19"].C + wk;
				// Rows 31 to 43 start from the 2_3_22 remainder less wk and rows 21 to 23.
				// Example: 2_3_22 = 900, wk = 300 and rows 21 to 23 totalling 100 send 500 to
				// NegativeToZero, and row 31 is the smaller of that and 3_1_31.
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA128_T_3_3_31"))
				{
					D["KOA128_T_3_3_31"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - wk - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C), D["KOA128_T_3_1_31"].C);
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA128_T_3_3_32"))
				{
					// Row 32 also subtracts row 31. Both rows are guarded, so a failed check
					// leaves the stored value, and the later rows still subtract it.
					D["KOA128_T_3_3_32"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - wk - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_3_31"].C), D["KOA128_T_3_1_32"].C);
				}
                // The _2 and _8 fields of rows 31 and 32 use whatever 3_3_31 and 3_3_32 hold,
                // including values kept when their checks failed.
                D["KOA128_T_3_2_31"].C = D["KOA128_T_3_3_31"].C;
                D["KOA128_T_3_2_32"].C = D["KOA128_T_3_3_32"].C;
                D["KOA128_T_3_8_31"].C = D["KOA128_T_3_1_31"].C - D["KOA128_T_3_2_31"].C;
                D["KOA128_T_3_8_32"].C = D["KOA128_T_3_1_32"].C - D["KOA128_T_3_2_32"].C;
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_11"))
				{
					D["KOA028_T_2_2_11"].C = D["KOA028_T_2_3_11"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_12"))
				{
					D["KOA028_T_2_2_12"].C = D["KOA028_T_2_3_12"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_13"))
				{
					// The KOA028 row-13 total adds only columns 3, 4 and 5; the row-13 amounts of
					// the other columns sit in KOA128 row 13 and are not added here.
					D["KOA028_T_2_2_13"].C = D["KOA028_T_2_3_13"].C + D["KOA028_T_2_4_13"].C + D["KOA028_T_2_5_13"].C;
				}
                //KOA128の㉚～㉜、33
                D["KOA128_T_3_3_33"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - wk - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_3_31"].C - D["KOA128_T_3_3_32"].C), D["KOA128_T_3_1_33"].C);
                // Example: 2_4_22 = 600 with row shares of 100, 50 and 50 sends 400 to
                // NegativeToZero, while 3_1_33 = 300 and a column-3 share of 120 send 180. Column
                // 4 gets the smaller of the two helper results.
                D["KOA128_T_3_4_33"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_22"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_33"].C - D["KOA128_T_3_3_33"].C));
                D["KOA128_T_3_5_33"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_22"].C - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_33"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_4_33"].C));
                D["KOA128_T_3_6_33"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_6_22"].C - D["KOA128_T_3_6_23"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_33"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_4_33"].C - D["KOA128_T_3_5_33"].C));
                D["KOA128_T_3_9_33"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_9_22"].C - D["KOA128_T_3_9_23"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_33"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_4_33"].C - D["KOA128_T_3_5_33"].C - D["KOA128_T_3_6_33"].C));
                D["KOA128_T_3_7_33"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_7_22"].C - D["KOA128_T_3_7_23"].C - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_33"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_4_33"].C - D["KOA128_T_3_5_33"].C - D["KOA128_T_3_6_33"].C - D["KOA128_T_3_9_33"].C));
                // This sum lists the columns in a different order from row 3; the total is the
                // same.
                D["KOA128_T_3_2_33"].C = D["KOA128_T_3_3_33"].C + D["KOA128_T_3_4_33"].C + D["KOA128_T_3_5_33"].C + D["KOA128_T_3_6_33"].C + D["KOA128_T_3_7_33"].C + D["KOA128_T_3_9_33"].C;
                D["KOA128_T_3_8_33"].C = D["KOA128_T_3_1_33"].C - D["KOA128_T_3_2_33"].C;
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_14"))
				{
					D["KOA028_T_2_2_14"].C = D["KOA028_T_2_3_14"].C + D["KOA028_T_2_4_14"].C + D["KOA028_T_2_5_14"].C + D["KOA028_T_2_6_14"].C + D["KOA028_T_2_7_14"].C + D["KOA028_T_2_9_14"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_15"))
				{
					D["KOA028_T_2_2_15"].C = D["KOA028_T_2_3_15"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_16"))
				{
					D["KOA028_T_2_2_16"].C = D["KOA028_T_2_3_16"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_17"))
				{
					D["KOA028_T_2_2_17"].C = D["KOA028_T_2_3_17"].C;
				}
                //KOA128の41,42
                D["KOA128_T_3_3_41"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - wk - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_3_31"].C - D["KOA128_T_3_3_32"].C - D["KOA128_T_3_3_33"].C), D["KOA128_T_3_1_41"].C);
                D["KOA128_T_3_3_42"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - wk - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_3_31"].C - D["KOA128_T_3_3_32"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_3_41"].C), D["KOA128_T_3_1_42"].C);
                D["KOA128_T_3_2_41"].C = D["KOA128_T_3_3_41"].C;
                D["KOA128_T_3_2_42"].C = D["KOA128_T_3_3_42"].C;
                // Example: 3_1_41 = 200 and 3_2_41 = 200 give 3_8_41 = 0.
                D["KOA128_T_3_8_41"].C = D["KOA128_T_3_1_41"].C - D["KOA128_T_3_2_41"].C;
                D["KOA128_T_3_8_42"].C = D["KOA128_T_3_1_42"].C - D["KOA128_T_3_2_42"].C;
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_18"))
				{
					D["KOA028_T_2_2_18"].C = D["KOA028_T_2_3_18"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_19"))
				{
					D["KOA028_T_2_2_19"].C = D["KOA028_T_2_3_19"].C;
				}
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_20"))
				{
					D["KOA028_T_2_2_20"].C = D["KOA028_T_2_3_20"].C + D["KOA028_T_2_4_20"].C + D["KOA028_T_2_5_20"].C;
				}

                //KOA128の㉓
                D["KOA128_T_3_3_43"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - wk - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_3_31"].C - D["KOA128_T_3_3_32"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_3_41"].C - D["KOA128_T_3_3_42"].C), D["KOA128_T_3_1_43"].C);
                D["KOA128_T_3_4_43"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_22"].C - D["KOA128_T_3_4_33"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_43"].C - D["KOA128_T_3_3_43"].C));
                D["KOA128_T_3_5_43"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_22"].C - D["KOA128_T_3_5_33"].C - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_43"].C - D["KOA128_T_3_3_43"].C - D["KOA128_T_3_4_43"].C));
                D["KOA128_T_3_6_43"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_6_22"].C - D["KOA128_T_3_6_33"].C - D["KOA128_T_3_6_23"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_43"].C - D["KOA128_T_3_3_43"].C - D["KOA128_T_3_4_43"].C - D["KOA128_T_3_5_43"].C));
                D["KOA128_T_3_9_43"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_9_22"].C - D["KOA128_T_3_9_33"].C - D["KOA128_T_3_9_23"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_43"].C - D["KOA128_T_3_3_43"].C - D["KOA128_T_3_4_43"].C - D["KOA128_T_3_5_43"].C - D["KOA128_T_3_6_43"].C));
                D["KOA128_T_3_7_43"].C = Math.Min(Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_7_22"].C - D["KOA128_T_3_7_33"].C - D["KOA128_T_3_7_23"].C - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C), Fendevio.Lambda.Utility.NegativeToZero(D["KOA128_T_3_1_43"].C - D["KOA128_T_3_3_43"].C - D["KOA128_T_3_4_43"].C - D["KOA128_T_3_5_43"].C - D["KOA128_T_3_6_43"].C - D["KOA128_T_3_9_43"].C));
                D["KOA128_T_3_2_43"].C = D["KOA128_T_3_3_43"].C + D["KOA128_T_3_4_43"].C + D["KOA128_T_3_5_43"].C + D["KOA128_T_3_6_43"].C + D["KOA128_T_3_7_43"].C + D["KOA128_T_3_9_43"].C;
                D["KOA128_T_3_8_43"].C = D["KOA128_T_3_1_43"].C - D["KOA128_T_3_2_43"].C;
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_2_21"))
				{
					// Row 21 sums all six columns, like rows 7 and 14.
					D["KOA028_T_2_2_21"].C = D["KOA028_T_2_3_21"].C + D["KOA028_T_2_4_21"].C + D["KOA028_T_2_5_21"].C + D["KOA028_T_2_6_21"].C + D["KOA028_T_2_7_21"].C + D["KOA028_T_2_9_21"].C;
				}
                //----------------------------------------
                //２欄と２欄内訳が合致しているかを判定
                //----------------------------------------
                D["KOA028_T_2_8_8"].C = D["KOA028_T_2_1_8"].C - D["KOA028_T_2_2_8"].C;
                D["KOA028_T_2_8_9"].C = D["KOA028_T_2_1_9"].C - D["KOA028_T_2_2_9"].C;
                D["KOA028_T_2_8_10"].C = D["KOA028_T_2_1_10"].C - D["KOA028_T_2_2_10"].C;
                D["KOA028_T_2_8_11"].C = D["KOA028_T_2_1_11"].C - D["KOA028_T_2_2_11"].C;
                D["KOA028_T_2_8_12"].C = D["KOA028_T_2_1_12"].C - D["KOA028_T_2_2_12"].C;
                D["KOA028_T_2_8_13"].C = D["KOA028_T_2_1_13"].C - D["KOA028_T_2_2_13"].C;
                D["KOA028_T_2_8_14"].C = D["KOA028_T_2_1_14"].C - D["KOA028_T_2_2_14"].C;
                D["KOA028_T_2_8_15"].C = D["KOA028_T_2_1_15"].C - D["KOA028_T_2_2_15"].C;
                D["KOA028_T_2_8_16"].C = D["KOA028_T_2_1_16"].C - D["KOA028_T_2_2_16"].C;
                D["KOA028_T_2_8_17"].C = D["KOA028_T_2_1_17"].C - D["KOA028_T_2_2_17"].C;
                D["KOA028_T_2_8_18"].C = D["KOA028_T_2_1_18"].C - D["KOA028_T_2_2_18"].C;
                D["KOA028_T_2_8_19"].C = D["KOA028_T_2_1_19"].C - D["KOA028_T_2_2_19"].C;
                D["KOA028_T_2_8_20"].C = D["KOA028_T_2_1_20"].C - D["KOA028_T_2_2_20"].C;
                D["KOA028_T_2_8_21"].C = D["KOA028_T_2_1_21"].C - D["KOA028_T_2_2_21"].C;

                // Section 4 is each column's remainder after every KOA128 carry-back, floored at
                // zero. Under 損失震災 these replace the _22 remainders below.
                D["KOA128_T_4_3_1"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - D["KOA128_T_3_3_31"].C - D["KOA128_T_3_3_32"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_3_41"].C - D["KOA128_T_3_3_42"].C - D["KOA128_T_3_3_43"].C - wk8); 
                // Each non-3 column subtracts its rows 3, 13, 23, 33 and 43. Column 3 instead
                // subtracts rows 31, 32, 33, 41, 42 and 43 plus wk8.
                D["KOA128_T_4_4_1"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_4_22"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_4_33"].C - D["KOA128_T_3_4_43"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C);
                D["KOA128_T_4_5_1"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_5_22"].C - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_5_33"].C - D["KOA128_T_3_5_43"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C);
                D["KOA128_T_4_9_1"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_9_22"].C - D["KOA128_T_3_9_23"].C - D["KOA128_T_3_9_33"].C - D["KOA128_T_3_9_43"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C);
                D["KOA128_T_4_6_1"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_6_22"].C- D["KOA128_T_3_6_23"].C - D["KOA128_T_3_6_33"].C - D["KOA128_T_3_6_43"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C);
                D["KOA128_T_4_7_1"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_2_7_22"].C - D["KOA128_T_3_7_23"].C - D["KOA128_T_3_7_33"].C - D["KOA128_T_3_7_43"].C - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C);
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_24"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        // Under 損失震災 the KOA128 column-6 amounts are added to the total as well.
                        D["KOA028_T_2_3_24"].C = D["KOA028_T_2_6_7"].C + D["KOA028_T_2_6_14"].C + D["KOA028_T_2_6_21"].C + 
                                                 D["KOA026_T_2_5_1"].C + D["KOA026_T_2_5_2"].C +
                                                 D["KOA128_T_3_6_33"].C + D["KOA128_T_3_6_43"].C + D["KOA128_T_3_6_23"].C + D["KOA128_T_3_6_13"].C;
                    }
                    else
                    {
                        // Outside 損失震災, including 損失, 2_3_24 is column 6's rows 7, 14 and 21 plus
                        // the two KOA026 amounts that were subtracted from 2_6_0.
                        D["KOA028_T_2_3_24"].C = D["KOA028_T_2_6_7"].C + D["KOA028_T_2_6_14"].C + D["KOA028_T_2_6_21"].C + D["KOA026_T_2_5_1"].C + D["KOA026_T_2_5_2"].C;
                    }
                }
                // This is the column-9 version of the same total: rows 7, 14 and 21 plus
                // KOA026_T_2_5_4, with the KOA128 column-9 shares added under 損失震災.
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_26"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_26"].C = D["KOA028_T_2_9_7"].C + D["KOA028_T_2_9_14"].C + D["KOA028_T_2_9_21"].C + 
                                                 D["KOA026_T_2_5_4"].C +
                                                 D["KOA128_T_3_9_33"].C + D["KOA128_T_3_9_43"].C + D["KOA128_T_3_9_23"].C + D["KOA128_T_3_9_13"].C;
                    }
                    else
                    {
                        D["KOA028_T_2_3_26"].C = D["KOA028_T_2_9_7"].C + D["KOA028_T_2_9_14"].C + D["KOA028_T_2_9_21"].C + D["KOA026_T_2_5_4"].C;
                    }
                }
                // This is the column-7 version, built from rows 7, 14 and 21 and KOA026_T_2_5_3.
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_2_3_25"))
                {
                    if(eKind == Table_KKIHON.SinkokuKind.損失震災)//損失震災の場合
                    {
                        D["KOA028_T_2_3_25"].C = D["KOA028_T_2_7_7"].C + D["KOA028_T_2_7_14"].C + D["KOA028_T_2_7_21"].C + 
                                                 D["KOA026_T_2_5_3"].C +
                                                 D["KOA128_T_3_7_33"].C + D["KOA128_T_3_7_43"].C + D["KOA128_T_3_7_23"].C + D["KOA128_T_3_7_13"].C;
                    }
                    else
                    {
                        D["KOA028_T_2_3_25"].C = D["KOA028_T_2_7_7"].C + D["KOA028_T_2_7_14"].C + D["KOA028_T_2_7_21"].C + D["KOA026_T_2_5_3"].C;
                    }
                }

                //④の２
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_3_1_1"))
                {
                    // Example under 損失: remainders of 100, 0, 50, 0, 0 and 20 give 3_1_1 = 170.
                    // The field is guarded, so a failed check keeps the stored total.
                    D["KOA028_T_3_1_1"].C = (eKind == Table_KKIHON.SinkokuKind.損失震災) ? D["KOA128_T_4_3_1"].C + D["KOA128_T_4_4_1"].C + D["KOA128_T_4_5_1"].C + D["KOA128_T_4_6_1"].C + D["KOA128_T_4_7_1"].C + D["KOA128_T_4_9_1"].C:
                                                                                          D["KOA028_T_2_3_22"].C + D["KOA028_T_2_4_22"].C + D["KOA028_T_2_5_22"].C + D["KOA028_T_2_6_22"].C + D["KOA028_T_2_7_22"].C + D["KOA028_T_2_9_22"].C;
                }

                // The difference between two KOS022 fields. It is set on every run, whatever the
                // field attribute.
                D["KOA028_T_3_1_2"].C = (D["KOS022_T_2_2_11"].C - D["KOS022_T_2_2_13"].C);

                // KOA128_T_2_1_1 copies KOS022_T_2_2_13, the same field that is subtracted for
                // 3_1_2.
                D["KOA128_T_2_1_1"].C = D["KOS022_T_2_2_13"].C;
                // wk is reassigned to column 4's remainder, chosen by kind in the same way as the
                // terms of 3_1_1.
                wk = (eKind == Table_KKIHON.SinkokuKind.損失震災) ? D["KOA128_T_4_4_1"].C : D["KOA028_T_2_4_22"].C;
                // A zero or negative remainder clears both split fields, so the split below only
                // ever divides a positive amount.
                if(wk <= 0)//不動産所得の全部又は一部が総所得金額の計算上控除されなかった場合
                {
                    D["KOA028_T_4_1_2"].C = 0;
                    D["KOA028_T_4_1_1"].C = 0;
                }
                else//不動産所得の全部又は一部が総所得金額の計算上控除された場合
                {
                    // The positive amount goes first to 4_1_2, capped at KODE01_T_1_6_10, and the
                    // excess goes to 4_1_1. Example: wk = 80 with cap 50 gives 4_1_2 = 50 and
                    // 4_1_1 = 30.
                    D["KOA028_T_4_1_2"].C = Math.Min(wk, D["KODE01_T_1_6_10"].C);
                    D["KOA028_T_4_1_1"].C = Fendevio.Lambda.Utility.NegativeToZero(wk - D["KODE01_T_1_6_10"].C);
                }
                wk2 = (eKind == Table_KKIHON.SinkokuKind.損失震災) ? D["KOA128_T_4_5_1"].C : D["KOA028_T_2_5_22"].C;

                // wk2 is column 5's remainder, split into three bands: 4_1_5 up to
                // KODE01_T_1_6_15, then 4_1_4 up to KODE01_T_1_6_14, then the rest in 4_1_3. In
                // every branch the three fields add up to wk2, and all three are 0 when wk2 is not
                // positive.
                if(wk2 <= 0)//不動産所得の全部又は一部が総所得金額の計算上控除されなかった場合
                {
                    D["KOA028_T_4_1_3"].C = 0;
                    D["KOA028_T_4_1_4"].C = 0;
                    D["KOA028_T_4_1_5"].C = 0;
                }
                else if(wk2 <= D["KODE01_T_1_6_15"].C)
                {
                    // Example: wk2 = 20 with KODE01_T_1_6_15 = 30 puts all 20 in 4_1_5.
                    D["KOA028_T_4_1_5"].C = wk2;
                    D["KOA028_T_4_1_3"].C = 0;
                    D["KOA028_T_4_1_4"].C = 0;
                }
                else if((wk2 - D["KODE01_T_1_6_15"].C) <= D["KODE01_T_1_6_14"].C)
                {
                    // Example: wk2 = 60, KODE01_T_1_6_15 = 30 and KODE01_T_1_6_14 = 50 give 4_1_5
                    // = 30 and 4_1_4 = 30.
                    D["KOA028_T_4_1_5"].C = D["KODE01_T_1_6_15"].C;
                    D["KOA028_T_4_1_4"].C = wk2 - D["KODE01_T_1_6_15"].C;
                    D["KOA028_T_4_1_3"].C = 0;
                }
                else
                {
                    // Example: wk2 = 100 with the same limits gives 4_1_5 = 30, 4_1_4 = 50 and
                    // 4_1_3 = 100 − 50 − 30 = 20.
                    D["KOA028_T_4_1_5"].C = D["KODE01_T_1_6_15"].C;
                    D["KOA028_T_4_1_4"].C = D["KODE01_T_1_6_14"].C;
                    D["KOA028_T_4_1_3"].C = wk2 - D["KODE01_T_1_6_14"].C - D["KODE01_T_1_6_15"].C;
                }
                // Each split amount is reduced by its matching KOA026 deduction, floored at zero,
                // before the shared pool is applied.
                D["KOA028_T_4_3_1"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_4_1_1"].C - D["KOA026_T_1_6_1"].C);
                D["KOA028_T_4_3_2"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_4_1_2"].C - D["KOA026_T_1_6_2"].C);
                D["KOA028_T_4_3_3"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_4_1_3"].C - D["KOA026_T_1_6_4"].C);
                D["KOA028_T_4_3_4"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_4_1_4"].C - D["KOA026_T_1_6_5"].C);
                D["KOA028_T_4_3_5"].C = Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_4_1_5"].C - D["KOA026_T_1_6_6"].C);

                // KOA024_T_10_1_16 is one pool of offset shared by all the separately taxed
                // categories, consumed in the order _1, _2, _3, _4, _5, _6, _10, _8. Each category
                // takes at most what the earlier ones left. Example: pool 500, 4_3_1 = 300 gives
                // wk 300 and a base of 0. Then 4_3_2 = 400 gives wk = min(400, 500 − 300) = 200
                // and a base of 200. Reordering these blocks changes which category absorbs the
                // pool.
                wk = Fendevio.Lambda.Utility.NegativeToZero(Math.Min(D["KOA028_T_4_3_1"].C, D["KOA024_T_10_1_16"].C));

                // The stored result is the category amount less its share of the pool, passed
                // through RoundDown with the argument 3.
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_5_1_1"))
                {
                    D["KOA028_T_5_1_1"].C = Fendevio.Lambda.Utility.RoundDown(D["KOA028_T_4_3_1"].C - wk, 3);
                }
                // wk2 holds the running total taken from the pool. It must be updated after every
                // category, including those whose result field is not recalculated, or later
                // categories see too large a pool.
                wk2 = wk;

                // Once the pool is used up the difference goes negative, and NegativeToZero turns
                // it into a zero offset instead of a negative one that would raise the base.
                wk = Fendevio.Lambda.Utility.NegativeToZero(Math.Min(D["KOA028_T_4_3_2"].C, D["KOA024_T_10_1_16"].C - wk2));
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_5_1_2"))
                {
                    D["KOA028_T_5_1_2"].C = Fendevio.Lambda.Utility.RoundDown(D["KOA028_T_4_3_2"].C - wk, 3);
                }
                wk2 += wk;

                // Example: a pool of 500 with 500 already in wk2 makes the second Math.Min
                // argument 0, so Math.Min returns 0 for any positive 4_3_3 before NegativeToZero.
                wk = Fendevio.Lambda.Utility.NegativeToZero(Math.Min(D["KOA028_T_4_3_3"].C, D["KOA024_T_10_1_16"].C - wk2));
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_5_1_3"))
                {
                    D["KOA028_T_5_1_3"].C = Fendevio.Lambda.Utility.RoundDown(D["KOA028_T_4_3_3"].C - wk, 3);
                }
                wk2 += wk;

                // Categories _4 and _5 follow the same pattern on their 4_3 amounts, and their
                // RoundDown results feed the two-band rates further down.
                wk = Fendevio.Lambda.Utility.NegativeToZero(Math.Min(D["KOA028_T_4_3_4"].C, D["KOA024_T_10_1_16"].C - wk2));
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_5_1_4"))
				{
				    D["KOA028_T_5_1_4"].C = Fendevio.Lambda.Utility.RoundDown(D["KOA028_T_4_3_4"].C - wk, 3);
				}
                wk2 += wk;

				wk = Fendevio.Lambda.Utility.NegativeToZero(Math.Min(D["KOA028_T_4_3_5"].C, D["KOA024_T_10_1_16"].C - wk2));
				if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_5_1_5"))
				{
                    D["KOA028_T_5_1_5"].C = Fendevio.Lambda.Utility.RoundDown(D["KOA028_T_4_3_5"].C - wk, 3);
				}
                // wk2 now holds the pool taken by categories _1 to _5.
                wk2 += wk;

                // Under 損失震災 the remainder comes from the KOA128 section-4 field; otherwise it
                // comes from the column's _22 remainder. The same switch is used for _10 and _8
                // below.
                wk3 = (eKind == Table_KKIHON.SinkokuKind.損失震災) ? D["KOA128_T_4_6_1"].C : D["KOA028_T_2_6_22"].C;
                // Categories _6, _10 and _8 take their amount from wk3, a column remainder, rather
                // than from a 4_3 field.
                wk = Fendevio.Lambda.Utility.NegativeToZero(Math.Min(wk3, D["KOA024_T_10_1_16"].C - wk2));
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_5_1_6"))
                {
                    // RoundDown gets wk3 less the share, so the stored base for this category
                    // comes straight from the chosen column remainder.
                    D["KOA028_T_5_1_6"].C = Fendevio.Lambda.Utility.RoundDown(wk3 - wk, 3);
                }
                wk2 += wk;
                // Field _7 is forced to zero, and its tax at 1147 as well, so it adds nothing to
                // the loop total.
                D["KOA028_T_5_1_7"].C = 0;

                wk3 = (eKind == Table_KKIHON.SinkokuKind.損失震災) ? D["KOA128_T_4_9_1"].C : D["KOA028_T_2_9_22"].C;
                wk = Fendevio.Lambda.Utility.NegativeToZero(Math.Min(wk3, D["KOA024_T_10_1_16"].C - wk2));
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_5_1_10"))
                {
                    D["KOA028_T_5_1_10"].C = Fendevio.Lambda.Utility.RoundDown(wk3 - wk, 3);
                }
                wk2 += wk;

                wk3 = (eKind == Table_KKIHON.SinkokuKind.損失震災) ? D["KOA128_T_4_7_1"].C : D["KOA028_T_2_7_22"].C;
                wk = Fendevio.Lambda.Utility.NegativeToZero(Math.Min(wk3, D["KOA024_T_10_1_16"].C - wk2));
                if(Fendevio.Lambda.Utility.DataFieldInputCheck(D, "KOA028_T_5_1_8"))
                {
                    // _8 is the last category to draw on the pool, so wk2 is not updated after it.
                    D["KOA028_T_5_1_8"].C = Fendevio.Lambda.Utility.RoundDown(wk3 - wk, 3);
                }
                // These rates are applied without any helper: _1 at 0.3 and _2 and _3 at 0.15.
                // Example: 5_1_1 = 1,000,000 gives 300,000, and 5_1_2 = 1,000,000 gives 150,000.
                D["KOA028_T_5_2_1"].C = D["KOA028_T_5_1_1"].C * 0.3m;
                D["KOA028_T_5_2_2"].C = D["KOA028_T_5_1_2"].C * 0.15m;
                D["KOA028_T_5_2_3"].C = D["KOA028_T_5_1_3"].C * 0.15m;
                // Up to 20,000,000 the tax is 10%; above it, 15% minus 1,000,000. The two branches
                // meet at the boundary: 20,000,000 × 0.15 − 1,000,000 = 2,000,000 = 20,000,000 ×
                // 0.1. For 30,000,000 the tax is 4,500,000 − 1,000,000 = 3,500,000. Change both
                // constants together or the result jumps at the boundary.
                D["KOA028_T_5_2_4"].C = ((D["KOA028_T_5_1_4"].C <= 20000000)) ? Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_5_1_4"].C * 0.1m) :
                    Fendevio.Lambda.Utility.NegativeToZero((D["KOA028_T_5_1_4"].C * 0.15m) - 1000000);
                // Same two-band rule with its own constants: 10% up to 60,000,000, else 15% minus
                // 3,000,000. At the boundary 9,000,000 − 3,000,000 = 6,000,000 matches 60,000,000
                // × 0.1. For 80,000,000 the tax is 12,000,000 − 3,000,000 = 9,000,000.
                D["KOA028_T_5_2_5"].C = ((D["KOA028_T_5_1_5"].C <= 60000000)) ? Fendevio.Lambda.Utility.NegativeToZero(D["KOA028_T_5_1_5"].C * 0.1m) :
                    Fendevio.Lambda.Utility.NegativeToZero((D["KOA028_T_5_1_5"].C * 0.15m) - 3000000);
                // _6, _10 and _8 also use 0.15, and _7 is zero, matching its zero base.
                D["KOA028_T_5_2_6"].C = D["KOA028_T_5_1_6"].C * 0.15m;
                D["KOA028_T_5_2_7"].C = 0;
                D["KOA028_T_5_2_10"].C = D["KOA028_T_5_1_10"].C * 0.15m;
                D["KOA028_T_5_2_8"].C = D["KOA028_T_5_1_8"].C * 0.15m;

                // wk is reset before the loop; the last pool share it held is not read after this
                // point.
                wk = 0;
                // Sums the tax fields _1 to _8, which include _7 (always 0 above). The loop stops
                // before _9 because _9 receives the total, so it never adds itself. Field _10 lies
                // outside the range, so it is added separately below; it must not be counted twice
                // if the range is widened.
                for(int ik = 1; ik <= 8; ik++)
                {
                    // Convert.ToString of the loop int gives its decimal digits, so the names
                    // built are KOA028_T_5_2_1 to KOA028_T_5_2_8, matching the fields written
                    // above.
                    wk += D["KOA028_T_5_2_" + System.Convert.ToString(ik)].C;
                }
                // Example: fields _1 to _8 summing to 900,000 with 5_2_10 = 60,000 give 5_2_9 =
                // 960,000.
                D["KOA028_T_5_2_9"].C = wk + D["KOA028_T_5_2_10"].C;
                #endregion
                #region
                //------------------------------------------
                //KOA128新規CODE
                //------------------------------------------

                wk = Fendevio.Lambda.Utility.PositiveToZero(D["KOA027_T_2_7_6"].C);
                // wk2 uses the same lower bound, −KOA128_T_1_4_1, as the KOA128_T_1_5_1 split. Its
                // first argument here is the PositiveToZero of 2_7_6 alone, without the comparison
                // against −1_6_11.
                wk2 = Math.Max(wk, -D["KOA128_T_1_4_1"].C);
                // Fields 27 to 30 are nonzero only for 損失震災 with 白色. In every other case they are
                // cleared.
                if(eKind == Table_KKIHON.SinkokuKind.損失震災 && eAoSiro == Table_KKIHON.AoSiro.白色)//損失震災で白色の場合
                {
                    if(D["KOA128_T_1_1_1"].C != 0)
                    {
                        // When 1_1_1 is below wk2, 2_1_30 gets −wk2 and 2_1_27 gets the
                        // difference. Otherwise 2_1_30 gets −1_1_1 and 2_1_27 is 0.
                        if(D["KOA128_T_1_1_1"].C < wk2)
                        {
                            D["KOA028_T_2_1_27"].C = -(D["KOA128_T_1_1_1"].C - wk2);
                            D["KOA028_T_2_1_30"].C = -wk2;
                        }
                        else
                        {
                            D["KOA028_T_2_1_27"].C = 0;
                            D["KOA028_T_2_1_30"].C = -D["KOA128_T_1_1_1"].C;
                        }
                    }
                    else
                    {
                        D["KOA028_T_2_1_27"].C = 0;
                        D["KOA028_T_2_1_30"].C = 0;
                    }
                }
                else
                {
                    D["KOA028_T_2_1_27"].C = 0;
                    D["KOA028_T_2_1_30"].C = 0;
                }

                D["KOA028_T_2_1_28"].C = (eKind == Table_KKIHON.SinkokuKind.損失震災 && eAoSiro == Table_KKIHON.AoSiro.白色) ? -D["KOA128_T_1_6_1"].C : 0;
                
                wk = (eKind == Table_KKIHON.SinkokuKind.損失震災 && eAoSiro == Table_KKIHON.AoSiro.白色) ? -D["KOA128_T_1_5_1"].C : 0;
                D["KOA028_T_2_1_29"].C = wk;
                #endregion
            }
			catch(Exception e)
			{
                // Any failure is rethrown wrapped, with the form ID in the message and the
                // original exception kept as the inner one.
                throw new Fendevio.VelsaLia.LambdaException("KOA028 Calc Error", e);
			}
		}
		#endregion
    }
}
