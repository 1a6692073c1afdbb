/*
 * Fills the derived fields of the KOB131 form in a DataManager from its own inputs and from fields
 * with KKIHON, KOB132, KOA024 and X_ prefixes. Calculate makes one fixed pass from top to bottom.
 * It copies header strings, computes rates and apportioned amounts, and combines four row amounts
 * into a capped total in T_5_4_7. It then routes that total into T_7_1 rows chosen by date range
 * and code, turns each row into a capped amount in T_7_2, and sums those into T_7_3_1. Most steps
 * read fields that earlier steps wrote, so the order of the steps must be kept. KyojuStartDate
 * derives the single date that drives every range test, and any exception in the pass is rethrown
 * as a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// KOB131の計算クラス
	/// </summary>
	public class CalculateKOB131 : ICalculate
	{
        /// <summary>
        /// フォーム情報取得
        /// </summary>
        public string FormName
        {
            // Fixed identifier; every field name that Calculate writes carries this same text as
            // its prefix.
            get{return "KOB131";}
        }


		/// <summary>
		/// 計算処理
		/// </summary>
		/// <param name="D">入力データクラスのインスタンス</param>
		/// <param name="eventArgs_">イベントデータ</param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
            // The whole pass runs in one try block, so the first failing step stops all later
            // assignments. Nothing here restores fields that were written before the failure, and
            // the cause is rethrown as the inner exception of a LambdaException.
            try
            {
                DateTime kyoshokusiteki_shuushoku = DateTime.MinValue;
                // The false flag makes KyojuStartDate return DateTime.MinValue when neither date
                // can be read, so the threshold comparison below fails and the else branch runs.
                kyoshokusiteki_shuushoku = KyojuStartDate(D, false);
                // On or after the threshold, T_7_4_4 is made read-only and its current text is
                // left as it is. For earlier dates and for an unreadable date it is made editable
                // and emptied. Later steps compare T_7_4_4 with the literal "該当" and with
                // string.Empty.
                if (Utility.WarekiToDateTime("平成", "26", "4", "1") <= kyoshokusiteki_shuushoku)     //（平成２６年以降）
                {
                    CalcCommon.SetAtrEx(D["KOB131_T_7_4_4"], FieldAttribute.ReadOnly);
                }

                else     //（左記の条件に該当しない場合）
                {
                    // Clearing the text after the attribute change means a leftover value cannot
                    // satisfy the "該当" tests further down in this same pass.
                    CalcCommon.SetAtrEx(D["KOB131_T_7_4_4"], FieldAttribute.Normal);
                    D["KOB131_T_7_4_4"].S = string.Empty;
                }

                // ketsukon is true when the two KOB132 counts add up to more than zero. In every
                // *_2 and *_3 step of the count rows below, it decides whether the value comes
                // from KOB132_T_2_1_2 and KOB132_T_2_1_4, or from the default 100 and the row's
                // own count.
                bool ketsukon = (D["KOB132_T_1_4_2"].C + D["KOB132_T_1_4_6"].C) > 0;

                ///	世帯主情報
                D["KOB131_T_1_1_1"].S = D["KKIHON_T_1_4_1"].S;
                // Each header field takes its source's S text on every run, without a
                // DataFieldInputCheck gate, so these copies are refreshed whenever Calculate runs.
                D["KOB131_T_1_1_2"].S = D["KKIHON_T_1_5_1"].S;

                D["KOB131_T_1_1_3"].S = D["KKIHON_T_1_7_1"].S;
                D["KOB131_T_1_1_4"].S = D["X_NOZEISHANMKN"].S;


                /// 納税義務者情報
                /// 
                D["KOB131_T_1_1_5"].S = D["X_NOZEISHANM"].S;
                D["KOB131_T_1_2_1"].S = D["KKIHON_T_1_4_2"].S;
                D["KOB131_T_1_2_3"].S = D["KKIHON_T_1_7_2"].S;

                D["KOB131_T_1_3_3"].S = D["KKIHON_T_1_7_3"].S;


                /// 所得の見込額等
                /// 
                decimal dKB131ZennenHM = 0; // 前年変動率

                // DataFieldInputCheck gates most writes. When it returns false for a target, that
                // target keeps the value it already holds, and later steps that read it use that
                // kept value.
                if (Utility.DataFieldInputCheck(D, "KOB131_T_2_1_4"))
                {
                    // The rate is in tenths of a percent: the quotient T_2_1_3 / T_2_1_2 is scaled
                    // by 1000, passed to RoundUp at zero places, then divided by 10. For example,
                    // 850 and 1000 give 850, then 85. If either operand is 0 the rate is 0, which
                    // also keeps the decimal division from throwing.
                    dKB131ZennenHM = D["KOB131_T_2_1_3"].C == 0 || D["KOB131_T_2_1_2"].C == 0 ? 0 : Utility.RoundUp(D["KOB131_T_2_1_3"].C / D["KOB131_T_2_1_2"].C * 1000, 0) / 10;
                    // Any rate of 90 or more is stored as 100, so 89.9 stays 89.9 while 90 becomes
                    // 100. The variable dKB131ZennenHM is reused by the next block and again for
                    // T_5_4_5, so it carries no value from one block to the next.
                    D["KOB131_T_2_1_4"].C = dKB131ZennenHM >= 90 ? 100 : dKB131ZennenHM;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_2_2_4"))
                {
                    // Same rule for the second pair, T_2_2_3 over T_2_2_2, with the same step from
                    // 90 to 100. The result feeds T_5_2_5 and the equality test that decides
                    // T_5_1_10.
                    dKB131ZennenHM = D["KOB131_T_2_2_3"].C == 0 || D["KOB131_T_2_2_2"].C == 0 ? 0 : Utility.RoundUp(D["KOB131_T_2_2_3"].C / D["KOB131_T_2_2_2"].C * 1000, 0) / 10;
                    D["KOB131_T_2_2_4"].C = dKB131ZennenHM >= 90 ? 100 : dKB131ZennenHM;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_4_1_2"))
                {
                    // Apportions T_2_1_1 by the ratio T_4_1_1 / T_4_2_1. When both parts are 0 the
                    // full amount is kept, and when only the divisor is 0 the result is 0.
                    // Multiplication comes before division, so 3,000,000 × 6 / 12 gives 1,500,000
                    // before RoundDown.
                    D["KOB131_T_4_1_2"].C = D["KOB131_T_4_1_1"].C + D["KOB131_T_4_2_1"].C == 0 ? D["KOB131_T_2_1_1"].C :
                        D["KOB131_T_4_2_1"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_2_1_1"].C * D["KOB131_T_4_1_1"].C / D["KOB131_T_4_2_1"].C, 0);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_4_3_2"))
                {
                    // Same apportioning for T_2_2_1 with T_4_3_1 and T_4_4_1. T_4_5_2 and the
                    // second count row read the result.
                    D["KOB131_T_4_3_2"].C = D["KOB131_T_4_3_1"].C + D["KOB131_T_4_4_1"].C == 0 ? D["KOB131_T_2_2_1"].C :
                        D["KOB131_T_4_4_1"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_2_2_1"].C * D["KOB131_T_4_3_1"].C / D["KOB131_T_4_4_1"].C, 0);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_4_5_2"))
                {
                    // Must follow both apportioning steps above because it adds their results;
                    // placed earlier, it would sum stale values.
                    D["KOB131_T_4_5_2"].C = D["KOB131_T_4_1_2"].C + D["KOB131_T_4_3_2"].C;
                }

                // Written without a DataFieldInputCheck gate, so any value already in T_4_7_2 is
                // replaced on every run. It applies the same zero-guarded apportioning, here of
                // T_3_1_1 by T_4_7_1 / T_4_8_1.
                D["KOB131_T_4_7_2"].C = D["KOB131_T_4_7_1"].C + D["KOB131_T_4_8_1"].C == 0 ? D["KOB131_T_3_1_1"].C :
                    D["KOB131_T_4_8_1"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_3_1_1"].C * D["KOB131_T_4_7_1"].C / D["KOB131_T_4_8_1"].C, 0);

                /// 控除対象配偶者及び扶養親族の数
                /// 
                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_1_2"))
                {
                    // Nested conditional: when T_5_1_1 is 0 or below, the result is 0. Otherwise
                    // ketsukon picks KOB132_T_2_1_2 over the default 100.
                    D["KOB131_T_5_1_2"].C = D["KOB131_T_5_1_1"].C > 0 ? ketsukon ? D["KOB132_T_2_1_2"].C : 100 : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_1_3"))
                {
                    // Same shape, but the fallback is T_5_1_1 itself rather than 100. For example,
                    // T_5_1_1 = 2 with ketsukon false stores 2.
                    D["KOB131_T_5_1_3"].C = D["KOB131_T_5_1_1"].C > 0 ? ketsukon ? D["KOB132_T_2_1_4"].C : D["KOB131_T_5_1_1"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_1_4"))
                {
                    // The smaller of the apportioned amount T_4_1_2 and T_5_1_3 becomes the base
                    // that T_5_1_6 scales, so T_4_1_2 must already be set.
                    D["KOB131_T_5_1_4"].C = Math.Min(D["KOB131_T_4_1_2"].C, D["KOB131_T_5_1_3"].C);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_1_5"))
                {
                    // The row's rate is T_2_1_4 from the first rate block, or 0 when T_5_1_1 is
                    // not positive, which then makes T_5_1_6 zero as well.
                    D["KOB131_T_5_1_5"].C = D["KOB131_T_5_1_1"].C > 0 ? D["KOB131_T_2_1_4"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_1_6"))
                {
                    // Applies the rate as a percentage: a base of 1,500,000 at rate 85 gives
                    // 1,275,000 before RoundDown. This is the first of the four terms summed into
                    // T_5_4_7.
                    D["KOB131_T_5_1_6"].C = Utility.RoundDown(D["KOB131_T_5_1_4"].C * D["KOB131_T_5_1_5"].C / 100, 0);
                }

                // The second row repeats the first, with T_5_2_1 as its count, T_4_3_2 as the
                // limit on its base and T_2_2_4 as its rate. T_5_2_6 is its term in T_5_4_7.
                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_2_2"))
                {
                    D["KOB131_T_5_2_2"].C = D["KOB131_T_5_2_1"].C > 0 ? ketsukon ? D["KOB132_T_2_1_2"].C : 100 : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_2_3"))
                {
                    D["KOB131_T_5_2_3"].C = D["KOB131_T_5_2_1"].C > 0 ? ketsukon ? D["KOB132_T_2_1_4"].C : D["KOB131_T_5_2_1"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_2_4"))
                {
                    D["KOB131_T_5_2_4"].C = Math.Min(D["KOB131_T_4_3_2"].C, D["KOB131_T_5_2_3"].C);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_2_5"))
                {
                    D["KOB131_T_5_2_5"].C = D["KOB131_T_5_2_1"].C > 0 ? D["KOB131_T_2_2_4"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_2_6"))
                {
                    D["KOB131_T_5_2_6"].C = Utility.RoundDown(D["KOB131_T_5_2_4"].C * D["KOB131_T_5_2_5"].C / 100, 0);
                }

                // In the third row the base is limited by the combined amount T_4_5_2. Its rate
                // path depends on whether the two section-2 rates differ, as worked out in the
                // steps that follow.
                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_3_2"))
                {
                    D["KOB131_T_5_3_2"].C = D["KOB131_T_5_3_1"].C > 0 ? ketsukon ? D["KOB132_T_2_1_2"].C : 100 : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_3_3"))
                {
                    D["KOB131_T_5_3_3"].C = D["KOB131_T_5_3_1"].C > 0 ? ketsukon ? D["KOB132_T_2_1_4"].C : D["KOB131_T_5_3_1"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_3_4"))
                {
                    // T_5_3_4 must be set before T_5_1_10, which copies it when the rates differ.
                    D["KOB131_T_5_3_4"].C = Math.Min(D["KOB131_T_4_5_2"].C, D["KOB131_T_5_3_3"].C);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_1_10"))
                {
                    // When T_2_1_4 equals T_2_2_4, no split is needed: 0 is stored, which sends
                    // T_5_3_6 down its single-rate path. When the rates differ, the whole
                    // third-row base is carried here so it can be apportioned.
                    D["KOB131_T_5_1_10"].C = D["KOB131_T_2_1_4"].C == D["KOB131_T_2_2_4"].C ? (decimal)0 : D["KOB131_T_5_3_4"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_1_12"))
                {
                    // Mirror of T_5_1_10. The *_12 chain below computes the second-rate share from
                    // it in the same way the *_10 chain computes the first.
                    D["KOB131_T_5_1_12"].C = D["KOB131_T_5_1_10"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_2_9"))
                {
                    // These four steps gather the apportioning inputs only while a split is
                    // active: the part amount (T_4_1_2 or T_4_3_2) and the combined amount
                    // T_4_5_2. Otherwise they are 0, which makes the guarded divisions below
                    // return 0.
                    D["KOB131_T_5_2_9"].C = D["KOB131_T_5_1_10"].C > 0 ? D["KOB131_T_4_1_2"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_2_10"))
                {
                    D["KOB131_T_5_2_10"].C = D["KOB131_T_5_1_10"].C > 0 ? D["KOB131_T_4_5_2"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_2_11"))
                {
                    D["KOB131_T_5_2_11"].C = D["KOB131_T_5_1_12"].C > 0 ? D["KOB131_T_4_3_2"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_2_12"))
                {
                    D["KOB131_T_5_2_12"].C = D["KOB131_T_5_1_12"].C > 0 ? D["KOB131_T_4_5_2"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_3_10"))
                {
                    // The two rates for the split come from T_2_1_4 and T_2_2_4, under the same
                    // activity tests.
                    D["KOB131_T_5_3_10"].C = D["KOB131_T_5_1_10"].C > 0 ? D["KOB131_T_2_1_4"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_3_12"))
                {
                    D["KOB131_T_5_3_12"].C = D["KOB131_T_5_1_12"].C > 0 ? D["KOB131_T_2_2_4"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_4_10"))
                {
                    // First-rate share of T_5_1_10, computed as T_5_1_10 × T_5_2_9 × (rate / 100)
                    // / T_5_2_10. For example, 1,000,000 × 1,500,000 × 0.8 / 2,500,000 = 480,000.
                    // A zero combined amount yields 0 instead of a division error.
                    D["KOB131_T_5_4_10"].C = D["KOB131_T_5_2_10"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_5_1_10"].C * D["KOB131_T_5_2_9"].C * (D["KOB131_T_5_3_10"].C / 100) / D["KOB131_T_5_2_10"].C, 0);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_4_12"))
                {
                    // Second-rate share by the same formula, using T_5_2_11, T_5_3_12 and
                    // T_5_2_12. With the combined amount 2,500,000, a second part of 1,000,000 and
                    // rate 60, the same 1,000,000 base gives 240,000.
                    D["KOB131_T_5_4_12"].C = D["KOB131_T_5_2_12"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_5_1_12"].C * D["KOB131_T_5_2_11"].C * (D["KOB131_T_5_3_12"].C / 100) / D["KOB131_T_5_2_12"].C, 0);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_3_5"))
                {
                    // Used only in the single-rate case: the first rate applies when T_5_3_1 is
                    // positive and neither split field is set. With a split active this is 0, and
                    // the next step does not read it then.
                    D["KOB131_T_5_3_5"].C = D["KOB131_T_5_3_1"].C > 0 && (D["KOB131_T_5_1_10"].C + D["KOB131_T_5_1_12"].C) == 0 ? D["KOB131_T_2_1_4"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_3_6"))
                {
                    // Chooses the path. With a split active, the third-row amount is the sum of
                    // the two shares (480,000 + 240,000 = 720,000 in the examples above);
                    // otherwise it is the base × T_5_3_5 / 100.
                    D["KOB131_T_5_3_6"].C = (D["KOB131_T_5_1_10"].C + D["KOB131_T_5_1_12"].C) > 0 ?
                        (D["KOB131_T_5_4_10"].C + D["KOB131_T_5_4_12"].C) : Utility.RoundDown(D["KOB131_T_5_3_4"].C * D["KOB131_T_5_3_5"].C / 100, 0);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_3_8"))
                {
                    // The difference T_5_1_8 − T_5_2_8 is passed through Utility.NegativeToZero.
                    // No other step in this method reads T_5_3_8.
                    D["KOB131_T_5_3_8"].C = Utility.NegativeToZero(D["KOB131_T_5_1_8"].C - D["KOB131_T_5_2_8"].C);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_4_2"))
                {
                    // Fourth row, with counts chosen as before. Its limit comes from T_4_7_2 and
                    // its rate from the T_3_1 pair rather than from the section-2 rates.
                    D["KOB131_T_5_4_2"].C = D["KOB131_T_5_4_1"].C > 0 ? ketsukon ? D["KOB132_T_2_1_2"].C : 100 : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_4_3"))
                {
                    D["KOB131_T_5_4_3"].C = D["KOB131_T_5_4_1"].C > 0 ? ketsukon ? D["KOB132_T_2_1_4"].C : D["KOB131_T_5_4_1"].C : 0;
                }

                // Always written, with no DataFieldInputCheck gate, so T_5_4_6 below always uses a
                // fresh T_4_7_2. T_5_4_3 may still be a kept value if its own gate returned false.
                D["KOB131_T_5_4_4"].C = Math.Min(D["KOB131_T_4_7_2"].C, D["KOB131_T_5_4_3"].C);

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_4_5"))
                {
                    // Same rule from 90 to 100 as above, but only the divisor T_3_1_1 is tested; a
                    // zero T_3_1_2 simply gives a rate of 0.
                    dKB131ZennenHM = D["KOB131_T_3_1_1"].C == 0 ? 0 : Utility.RoundUp(D["KOB131_T_3_1_2"].C / D["KOB131_T_3_1_1"].C * 1000, 0) / 10;
                    D["KOB131_T_5_4_5"].C = dKB131ZennenHM >= 90 ? 100 : dKB131ZennenHM;
                }

                // Always recomputed; this is the last of the four terms summed into T_5_4_7.
                D["KOB131_T_5_4_6"].C = Utility.RoundDown(D["KOB131_T_5_4_4"].C * D["KOB131_T_5_4_5"].C / 100, 0);


                /// 配偶者
                /// 

                DateTime kyoshokusiteki_shuushoku24 = DateTime.MaxValue;
                // Called again, this time with true, so that an unreadable date becomes
                // DateTime.MaxValue. Every bounded range test below then fails, the switch default
                // reaches its final else, and the cap is 0. When a date is readable, this returns
                // the same value as the earlier call.
                kyoshokusiteki_shuushoku24 = KyojuStartDate(D, true);

                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_4_7"))
                {
                    decimal dKouJogaku_ = 0;
                    // Selects the cap on T_5_4_7 from the code in T_7_0_1. For codes other than 5
                    // and 6, the cap also depends on the half-open date range that holds the
                    // derived date, testing the newest range first. Inside a range that tests
                    // codes, any code it does not name keeps the cap at 0.
                    switch (D["KOB131_T_7_0_1"].I)
                    {
                        case 5:     //特定配偶者
                        case 6:

                            // Codes 5 and 6 get 10,000,000 whatever the date, including the
                            // DateTime.MaxValue sentinel.
                            dKouJogaku_ = 10000000;
                            break;

                        default:    //配偶者（特定・老人除く）

                            // Each range test includes its lower bound and excludes its upper
                            // bound, so a date exactly on a boundary belongs to the newer range.
                            if (Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1"))
                            {
                                if (D["KOB131_T_7_0_1"].I == 1)
                                {
                                    // In this range, code 1 gets 40,000,000 only when T_7_4_4
                                    // holds exactly "該当"; any other text, including empty, gives
                                    // 20,000,000.
                                    dKouJogaku_ = D["KOB131_T_7_4_4"].S == "該当" ? 40000000 : 20000000;
                                }

                                else if (D["KOB131_T_7_0_1"].I == 3
                                || D["KOB131_T_7_0_1"].I == 4)
                                {
                                    dKouJogaku_ = D["KOB131_T_7_4_4"].S == "該当" ? 50000000 : 30000000;
                                }

                                else if (D["KOB131_T_7_0_1"].I == 7)
                                {
                                    // Code 7 is split again at the month-4 bound: a date from that
                                    // bound up to the range end gets 50,000,000, and an earlier
                                    // one gets 30,000,000. T_7_4_4 is not consulted here.
                                    dKouJogaku_ = Utility.WarekiToDateTime("平成", "26", "4", "1") <= kyoshokusiteki_shuushoku24 ?
                                                  50000000 : 30000000;
                                }
                            }

                            else if (Utility.WarekiToDateTime("平成", "25", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "26", "1", "1"))
                            {
                                // From this range on, T_7_4_4 is no longer consulted; each range
                                // maps a fixed set of codes to fixed caps.
                                if (D["KOB131_T_7_0_1"].I == 1)
                                {
                                    dKouJogaku_ = 20000000;
                                }
                                else if (D["KOB131_T_7_0_1"].I == 3
                                      || D["KOB131_T_7_0_1"].I == 4
                                      || D["KOB131_T_7_0_1"].I == 7)
                                {
                                    dKouJogaku_ = 30000000;
                                }
                            }

                            else if (Utility.WarekiToDateTime("平成", "24", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "25", "1", "1"))
                            {
                                if (D["KOB131_T_7_0_1"].I == 1)
                                {
                                    dKouJogaku_ = 30000000;
                                }
                                else if (D["KOB131_T_7_0_1"].I == 3
                                      || D["KOB131_T_7_0_1"].I == 4
                                      || D["KOB131_T_7_0_1"].I == 7)
                                {
                                    dKouJogaku_ = 40000000;
                                }
                            }

                            else if (Utility.WarekiToDateTime("平成", "23", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "24", "1", "1"))
                            {
                                // Code 4 is absent from this range, so it gets 0 here, unlike in
                                // the two ranges above.
                                if (D["KOB131_T_7_0_1"].I == 1
                                 || D["KOB131_T_7_0_1"].I == 7)
                                {
                                    dKouJogaku_ = 40000000;
                                }
                                else if (D["KOB131_T_7_0_1"].I == 3)
                                {
                                    dKouJogaku_ = 50000000;
                                }
                            }

                            else if (Utility.WarekiToDateTime("平成", "21", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "23", "1", "1"))
                            {
                                // From here down, the caps no longer depend on the code; every
                                // code other than 5 and 6 shares them.
                                dKouJogaku_ = 50000000;
                            }


                            else if (Utility.WarekiToDateTime("平成", "20", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "21", "1", "1"))
                            {
                                dKouJogaku_ = 20000000;
                            }


                            else if (Utility.WarekiToDateTime("平成", "19", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "20", "1", "1"))
                            {
                                dKouJogaku_ = 25000000;
                            }


                            else if (Utility.WarekiToDateTime("平成", "18", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "19", "1", "1"))
                            {
                                dKouJogaku_ = 30000000;
                            }


                            else if (Utility.WarekiToDateTime("平成", "17", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "18", "1", "1"))
                            {
                                // This range is listed explicitly with 0, the same value the final
                                // else gives.
                                dKouJogaku_ = 0;
                            }


                            else if (kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "17", "1", "1"))
                            {
                                // Open lower end: any readable date before the earliest bound gets
                                // 50,000,000. KyojuStartDate never returns DateTime.MinValue here,
                                // because the flag passed was true.
                                dKouJogaku_ = 50000000;
                            }

                            else
                            {
                                // Reached for dates on or after the newest upper bound and for the
                                // DateTime.MaxValue sentinel.
                                dKouJogaku_ = 0;
                            }

                            break;
                    }

                    // Sums the four row amounts and limits the total to the cap. A sum of
                    // 12,000,000 under a cap of 20,000,000 stays 12,000,000, while a cap of 0
                    // gives 0 for any non-negative sum. T_6_1_5 and every T_7_1 row below read
                    // this result, so they must stay after it.
                    D["KOB131_T_5_4_7"].C = Math.Min(D["KOB131_T_5_1_6"].C + D["KOB131_T_5_2_6"].C + D["KOB131_T_5_3_6"].C + D["KOB131_T_5_4_6"].C, dKouJogaku_);
                }



                /// 配偶者特別控除
                /// 

                if (Utility.DataFieldInputCheck(D, "KOB131_T_6_1_3"))
                {
                    // The difference T_6_1_1 − T_6_1_2 is passed through Utility.NegativeToZero
                    // and then added to T_6_1_7 in the next step, so these two steps must stay in
                    // this order.
                    D["KOB131_T_6_1_3"].C = Utility.NegativeToZero(D["KOB131_T_6_1_1"].C - D["KOB131_T_6_1_2"].C);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_6_1_8"))
                {
                    D["KOB131_T_6_1_8"].C = D["KOB131_T_6_1_3"].C + D["KOB131_T_6_1_7"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_6_1_4"))
                {
                    // Apportions T_6_1_8 with the same T_4_7_1 / T_4_8_1 ratio and zero guards
                    // used for T_4_7_2.
                    D["KOB131_T_6_1_4"].C = D["KOB131_T_4_7_1"].C + D["KOB131_T_4_8_1"].C == 0 ? D["KOB131_T_6_1_8"].C :
                        D["KOB131_T_4_8_1"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_6_1_8"].C * D["KOB131_T_4_7_1"].C / D["KOB131_T_4_8_1"].C, 0);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_6_1_5"))
                {
                    Utility.Smallest(1, 2, 3);

                    // The cap is 2,500,000 only when the date lies in the newest range and T_7_4_4
                    // is exactly "該当". In every other case, the MaxValue sentinel included, it is
                    // 2,000,000. This dKouJogaku_ is local to this block and separate from the one
                    // in the T_5_4_7 block.
                    decimal dKouJogaku_ = (Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                            D["KOB131_T_7_4_4"].S == "該当") ?
                                            2500000 : 2000000;

                    // The smallest of three values: the capped total T_5_4_7, the apportioned
                    // T_6_1_4 and the cap. The paired T_7_1 rows for codes 5 and 6 read this as
                    // their second value.
                    D["KOB131_T_6_1_5"].C = Math.Min(Math.Min(D["KOB131_T_5_4_7"].C, D["KOB131_T_6_1_4"].C), dKouJogaku_);
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_4"))
                {
                    // Each T_7_1 row copies T_5_4_7 when all its tests hold, and stores 0
                    // otherwise. The tests are: the date lies in a half-open range, T_7_0_1 holds
                    // one code, T_7_4_4 matches "該当" or string.Empty where the row tests it, and
                    // KOA024_T_1_0_2 is at most 30,000,000. For any one code these conditions do
                    // not overlap, so one pass gives T_5_4_7 to at most one of the rows it writes.
                    D["KOB131_T_7_1_4"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                D["KOB131_T_7_0_1"].I == 1 &&
                                D["KOB131_T_7_4_4"].S == "該当" &&
                                D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_37"))
                {
                    // Counterpart of T_7_1_4 for an empty T_7_4_4. Text that is neither "該当" nor
                    // empty matches neither row, so both stay 0.
                    D["KOB131_T_7_1_37"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                            D["KOB131_T_7_0_1"].I == 1 &&
                                            D["KOB131_T_7_4_4"].S == string.Empty &&
                                            D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                // Written without a DataFieldInputCheck gate, like T_7_1_10, T_7_1_11, T_7_1_22
                // and T_7_1_23, so these rows are reset to 0 whenever their tests fail.
                D["KOB131_T_7_1_9"].C = Utility.WarekiToDateTime("平成", "25", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                        kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "26", "1", "1") &&
                                        D["KOB131_T_7_0_1"].I == 1 &&
                                        D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_5"))
                {
                    D["KOB131_T_7_1_5"].C = Utility.WarekiToDateTime("平成", "24", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "25", "1", "1") &&
                                            D["KOB131_T_7_0_1"].I == 1 &&
                                            D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_19"))
                {
                    D["KOB131_T_7_1_19"].C = Utility.WarekiToDateTime("平成", "23", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "24", "1", "1") &&
                                            D["KOB131_T_7_0_1"].I == 1 &&
                                            D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_16"))
                {
                    D["KOB131_T_7_1_16"].C = Utility.WarekiToDateTime("平成", "21", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "23", "1", "1") &&
                                            D["KOB131_T_7_0_1"].I == 1 &&
                                            D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_12"))
                {
                    D["KOB131_T_7_1_12"].C = Utility.WarekiToDateTime("平成", "20", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "21", "1", "1") &&
                                            D["KOB131_T_7_0_1"].I == 1 &&
                                            D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_1"))
                {
                    D["KOB131_T_7_1_1"].C = Utility.WarekiToDateTime("平成", "19", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                           kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "20", "1", "1") &&
                                           D["KOB131_T_7_0_1"].I == 1 &&
                                           D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_2"))
                {
                    D["KOB131_T_7_1_2"].C = Utility.WarekiToDateTime("平成", "18", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                           kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "19", "1", "1") &&
                                           D["KOB131_T_7_0_1"].I == 1 &&
                                           D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_18"))
                {
                    // This range ends at a month-7 bound inside a single year rather than at the
                    // start of a year, and it lies wholly before the other code-1 ranges.
                    D["KOB131_T_7_1_18"].C = Utility.WarekiToDateTime("平成", "13", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "13", "7", "1") &&
                                            D["KOB131_T_7_0_1"].I == 1 &&
                                            D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_13"))
                {
                    // Code 2 has rows only in these two ranges; for any other date, both are 0.
                    D["KOB131_T_7_1_13"].C = Utility.WarekiToDateTime("平成", "20", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "21", "1", "1") &&
                                            D["KOB131_T_7_0_1"].I == 2 &&
                                            D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_6"))
                {
                    D["KOB131_T_7_1_6"].C = Utility.WarekiToDateTime("平成", "19", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "20", "1", "1") &&
                                            D["KOB131_T_7_0_1"].I == 2 &&
                                            D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_24"))
                {
                    D["KOB131_T_7_1_24"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                             kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                             D["KOB131_T_7_0_1"].I == 3 &&
                                             D["KOB131_T_7_4_4"].S == "該当" &&
                                             D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_25"))
                {
                    D["KOB131_T_7_1_25"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                             kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                             D["KOB131_T_7_0_1"].I == 3 &&
                                             D["KOB131_T_7_4_4"].S == string.Empty &&
                                             D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                D["KOB131_T_7_1_10"].C = Utility.WarekiToDateTime("平成", "25", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                        kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "26", "1", "1") &&
                                        D["KOB131_T_7_0_1"].I == 3 &&
                                        D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_17"))
                {
                    // The lower bound here falls in the middle of the year, so a code-3 date in
                    // that year before it matches no row.
                    D["KOB131_T_7_1_17"].C = Utility.WarekiToDateTime("平成", "21", "6", "4") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "24", "1", "1") &&
                                            D["KOB131_T_7_0_1"].I == 3 &&
                                            D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_20"))
                {
                    D["KOB131_T_7_1_20"].C = Utility.WarekiToDateTime("平成", "24", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                             kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "25", "1", "1") &&
                                             D["KOB131_T_7_0_1"].I == 3 &&
                                             D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_26"))
                {
                    D["KOB131_T_7_1_26"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                             kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                             D["KOB131_T_7_0_1"].I == 4 &&
                                             D["KOB131_T_7_4_4"].S == "該当" &&
                                             D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_27"))
                {
                    D["KOB131_T_7_1_27"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                             kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                             D["KOB131_T_7_0_1"].I == 4 &&
                                             D["KOB131_T_7_4_4"].S == string.Empty &&
                                             D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                D["KOB131_T_7_1_11"].C = Utility.WarekiToDateTime("平成", "25", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                        kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "26", "1", "1") &&
                                        D["KOB131_T_7_0_1"].I == 4 &&
                                        D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;

                // The lower bound falls late in the year, so a code-4 date earlier in that year
                // matches no row.
                D["KOB131_T_7_1_22"].C = Utility.WarekiToDateTime("平成", "24", "12", "4") <= kyoshokusiteki_shuushoku24 &&
                                         kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "25", "1", "1") &&
                                         D["KOB131_T_7_0_1"].I == 4 &&
                                         D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_28"))
                {
                    D["KOB131_T_7_1_28"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                             kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                             D["KOB131_T_7_0_1"].I == 5 &&
                                             D["KOB131_T_7_4_4"].S == "該当" &&
                                             D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_29"))
                {
                    // Paired row: when T_7_1_28 was selected, it takes T_6_1_5 as the pair's
                    // second value, and T_7_2_29 combines the two. The same link joins rows 30 and
                    // 31, 7 and 8, 32 and 33, 34 and 35, and 14 and 15.
                    D["KOB131_T_7_1_29"].C = D["KOB131_T_7_1_28"].C > 0 ? D["KOB131_T_6_1_5"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_30"))
                {
                    D["KOB131_T_7_1_30"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                             kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                             D["KOB131_T_7_0_1"].I == 5 &&
                                             D["KOB131_T_7_4_4"].S == string.Empty &&
                                             D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;

                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_31"))
                {
                    D["KOB131_T_7_1_31"].C = D["KOB131_T_7_1_30"].C > 0 ? D["KOB131_T_6_1_5"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_7"))
                {
                    D["KOB131_T_7_1_7"].C = Utility.WarekiToDateTime("平成", "23", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                           kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "26", "1", "1") &&
                                           D["KOB131_T_7_0_1"].I == 5 &&
                                           D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_8"))
                {
                    D["KOB131_T_7_1_8"].C = D["KOB131_T_7_1_7"].C > 0 ? D["KOB131_T_6_1_5"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_32"))
                {
                    D["KOB131_T_7_1_32"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                            D["KOB131_T_7_0_1"].I == 6 &&
                                            D["KOB131_T_7_4_4"].S == "該当" &&
                                            D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_33"))
                {
                    D["KOB131_T_7_1_33"].C = D["KOB131_T_7_1_32"].C > 0 ? D["KOB131_T_6_1_5"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_34"))
                {
                    D["KOB131_T_7_1_34"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                             kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                             D["KOB131_T_7_0_1"].I == 6 &&
                                             D["KOB131_T_7_4_4"].S == string.Empty &&
                                             D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_35"))
                {
                    D["KOB131_T_7_1_35"].C = D["KOB131_T_7_1_34"].C > 0 ? D["KOB131_T_6_1_5"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_14"))
                {
                    D["KOB131_T_7_1_14"].C = Utility.WarekiToDateTime("平成", "23", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                            kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "26", "1", "1") &&
                                            D["KOB131_T_7_0_1"].I == 6 &&
                                            D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_15"))
                {
                    D["KOB131_T_7_1_15"].C = D["KOB131_T_7_1_14"].C > 0 ? D["KOB131_T_6_1_5"].C : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_36"))
                {
                    // Code 7 starts at the month-4 bound here, matching the split in the T_5_4_7
                    // cap; T_7_1_23 below covers the dates just before it.
                    D["KOB131_T_7_1_36"].C = Utility.WarekiToDateTime("平成", "26", "4", "1") <= kyoshokusiteki_shuushoku24 &&
                                             kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "28", "1", "1") &&
                                             D["KOB131_T_7_0_1"].I == 7 &&
                                             D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }

                // Always written. Its range runs up to the month-4 bound, so it meets T_7_1_36
                // with no gap and no overlap.
                D["KOB131_T_7_1_23"].C = Utility.WarekiToDateTime("平成", "25", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                         kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "26", "4", "1") &&
                                         D["KOB131_T_7_0_1"].I == 7 &&
                                         D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_1_21"))
                {
                    D["KOB131_T_7_1_21"].C = Utility.WarekiToDateTime("平成", "23", "1", "1") <= kyoshokusiteki_shuushoku24 &&
                                         kyoshokusiteki_shuushoku24 < Utility.WarekiToDateTime("平成", "25", "1", "1") &&
                                         D["KOB131_T_7_0_1"].I == 7 &&
                                         D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                }


                /// 配偶者特別控除額
                /// 

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_4"))
                {
                    // Each T_7_2 row turns its T_7_1 row into an amount. The value is multiplied
                    // by a fixed rate (1%, 0.5%, 0.6% or 1.2%), passed to RoundDown at two places
                    // and limited by a cap, or set to 0 when the source is not positive. For
                    // example, 30,000,000 at 1% is 300,000, under the 400,000 cap.
                    D["KOB131_T_7_2_4"].C = D["KOB131_T_7_1_4"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_4"].C * (decimal)0.01, 2), 400000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_37"))
                {
                    D["KOB131_T_7_2_37"].C = D["KOB131_T_7_1_37"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_37"].C * (decimal)0.01, 2), 200000) : 0;
                }

                // Ungated, so it is refreshed on every run; rows 10, 11, 22 and 23 below behave
                // the same way.
                D["KOB131_T_7_2_9"].C = D["KOB131_T_7_1_9"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_9"].C * (decimal)0.01, 2), 200000) : 0;

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_5"))
                {
                    D["KOB131_T_7_2_5"].C = D["KOB131_T_7_1_5"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_5"].C * (decimal)0.01, 2), 300000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_19"))
                {
                    D["KOB131_T_7_2_19"].C = D["KOB131_T_7_1_19"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_19"].C * (decimal)0.01, 2), 400000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_16"))
                {
                    D["KOB131_T_7_2_16"].C = D["KOB131_T_7_1_16"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_16"].C * (decimal)0.01, 2), 500000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_12"))
                {
                    // A half-percent row: 10,000,000 × 0.005 = 50,000, under this row's 100,000
                    // cap, while 30,000,000 would give 150,000 and be cut to 100,000.
                    D["KOB131_T_7_2_12"].C = D["KOB131_T_7_1_12"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_12"].C * (decimal)0.005, 2), 100000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_1"))
                {
                    D["KOB131_T_7_2_1"].C = D["KOB131_T_7_1_1"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_1"].C * (decimal)0.005, 2), 125000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_2"))
                {
                    D["KOB131_T_7_2_2"].C = D["KOB131_T_7_1_2"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_2"].C * (decimal)0.005, 2), 150000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_18"))
                {
                    D["KOB131_T_7_2_18"].C = D["KOB131_T_7_1_18"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_18"].C * (decimal)0.005, 2), 250000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_13"))
                {
                    D["KOB131_T_7_2_13"].C = D["KOB131_T_7_1_13"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_13"].C * (decimal)0.006, 2), 120000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_6"))
                {
                    D["KOB131_T_7_2_6"].C = D["KOB131_T_7_1_6"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_6"].C * (decimal)0.006, 2), 150000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_24"))
                {
                    D["KOB131_T_7_2_24"].C = D["KOB131_T_7_1_24"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_24"].C * (decimal)0.01, 2), 500000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_25"))
                {
                    D["KOB131_T_7_2_25"].C = D["KOB131_T_7_1_25"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_25"].C * (decimal)0.01, 2), 300000) : 0;
                }

                D["KOB131_T_7_2_10"].C = D["KOB131_T_7_1_10"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_10"].C * (decimal)0.01, 2), 300000) : 0;

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_20"))
                {
                    D["KOB131_T_7_2_20"].C = D["KOB131_T_7_1_20"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_20"].C * (decimal)0.01, 2), 400000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_17"))
                {
                    // A 1.2% row with a higher cap: 40,000,000 gives 480,000, under 600,000.
                    D["KOB131_T_7_2_17"].C = D["KOB131_T_7_1_17"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_17"].C * (decimal)0.012, 2), 600000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_26"))
                {
                    D["KOB131_T_7_2_26"].C = D["KOB131_T_7_1_26"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_26"].C * (decimal)0.01, 2), 500000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_27"))
                {
                    D["KOB131_T_7_2_27"].C = D["KOB131_T_7_1_27"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_27"].C * (decimal)0.01, 2), 300000) : 0;
                }

                D["KOB131_T_7_2_11"].C = D["KOB131_T_7_1_11"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_11"].C * (decimal)0.01, 2), 300000) : 0;

                D["KOB131_T_7_2_22"].C = D["KOB131_T_7_1_22"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_22"].C * (decimal)0.01, 2), 400000) : 0;

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_29"))
                {
                    // Pair formula: the second value at 2%, plus the rest of the first value at
                    // 1%, then capped. For example, 10,000,000 with 2,000,000 gives 40,000 +
                    // 80,000 = 120,000, under 125,000. The gate tests T_7_1_28, so a zero T_7_1_29
                    // still yields 1% of the whole first value.
                    D["KOB131_T_7_2_29"].C = D["KOB131_T_7_1_28"].C > 0 ?
                        Math.Min(Utility.RoundDown(D["KOB131_T_7_1_29"].C * (decimal)0.020 + (D["KOB131_T_7_1_28"].C - D["KOB131_T_7_1_29"].C) * (decimal)0.010, 2), 125000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_31"))
                {
                    // Same pair formula as T_7_2_29 but capped at 120,000, so the 10,000,000 and
                    // 2,000,000 example lands exactly on the cap.
                    D["KOB131_T_7_2_31"].C = D["KOB131_T_7_1_30"].C > 0 ?
                        Math.Min(Utility.RoundDown(D["KOB131_T_7_1_31"].C * (decimal)0.020 + (D["KOB131_T_7_1_30"].C - D["KOB131_T_7_1_31"].C) * (decimal)0.010, 2), 120000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_8"))
                {
                    D["KOB131_T_7_2_8"].C = D["KOB131_T_7_1_7"].C > 0 ?
                        Math.Min(Utility.RoundDown(D["KOB131_T_7_1_8"].C * (decimal)0.020 + (D["KOB131_T_7_1_7"].C - D["KOB131_T_7_1_8"].C) * (decimal)0.010, 2), 120000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_33"))
                {
                    D["KOB131_T_7_2_33"].C = D["KOB131_T_7_1_32"].C > 0 ?
                        Math.Min(Utility.RoundDown(D["KOB131_T_7_1_33"].C * (decimal)0.020 + (D["KOB131_T_7_1_32"].C - D["KOB131_T_7_1_33"].C) * (decimal)0.010, 2), 125000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_35"))
                {
                    D["KOB131_T_7_2_35"].C = D["KOB131_T_7_1_34"].C > 0 ?
                        Math.Min(Utility.RoundDown(D["KOB131_T_7_1_35"].C * (decimal)0.020 + (D["KOB131_T_7_1_34"].C - D["KOB131_T_7_1_35"].C) * (decimal)0.010, 2), 120000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_15"))
                {
                    D["KOB131_T_7_2_15"].C = D["KOB131_T_7_1_14"].C > 0 ?
                        Math.Min(Utility.RoundDown(D["KOB131_T_7_1_15"].C * (decimal)0.020 + (D["KOB131_T_7_1_14"].C - D["KOB131_T_7_1_15"].C) * (decimal)0.010, 2), 120000) : 0;
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_36"))
                {
                    D["KOB131_T_7_2_36"].C = D["KOB131_T_7_1_36"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_36"].C * (decimal)0.012, 2), 600000) : 0;
                }

                D["KOB131_T_7_2_23"].C = D["KOB131_T_7_1_23"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_23"].C * (decimal)0.012, 2), 360000) : 0;

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_2_21"))
                {
                    D["KOB131_T_7_2_21"].C = D["KOB131_T_7_1_21"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_21"].C * (decimal)0.012, 2), 480000) : 0;
                }


                // Totals the T_7_2 rows from 1 to 37, building each field name from the loop
                // index.
                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_3_1"))
                {
                    decimal dKouJogaku_ = 0;

                    for (int i = 1; i <= 37; i++)
                    {
                        switch (i)
                        {
                            // The skipped indices are exactly those for which no T_7_2 value is
                            // computed in this method. Paired rows store their combined amount
                            // under the higher index (8, 15, 29, 31, 33, 35), so the remaining 30
                            // indices are summed. A new T_7_2 row must be checked against this
                            // list, or it may be missed or added twice.
                            case 3:
                            case 7:
                            case 14:
                            case 28:
                            case 30:
                            case 32:
                            case 34:

                                break;

                            default:

                                // Convert.ToString(i) writes the index as plain decimal digits
                                // without padding, giving names such as KOB131_T_7_2_4 and
                                // KOB131_T_7_2_37.
                                dKouJogaku_ = dKouJogaku_ + D["KOB131_T_7_2_" + System.Convert.ToString(i)].C;

                                break;
                        }
                    }

                    D["KOB131_T_7_3_1"].C = dKouJogaku_;
                }
                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_4_2"))
                {
                    // Sets the literal "該当" when T_7_6_1 is positive and an empty string
                    // otherwise; the next step does the same from T_7_6_2.
                    D["KOB131_T_7_4_2"].S = D["KOB131_T_7_6_1"].C > 0 ? "該当" : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_4_3"))
                {
                    D["KOB131_T_7_4_3"].S = D["KOB131_T_7_6_2"].C > 0 ? "該当" : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_5_1"))
                {
                    // A plain sum of the two values tested above, computed whatever their sign.
                    D["KOB131_T_7_5_1"].C = D["KOB131_T_7_6_1"].C + D["KOB131_T_7_6_2"].C;
                }
            }
            catch (Exception e)
            {
                // The message is fixed; the caught exception, with its type and stack, is kept as
                // the inner exception.
                throw new LambdaException("KOB131 Calc Error", e);
            }
		}


        #region 居住開始日取得

        /// <summary>
        /// Returns the later of two dates, each read from three 平成 text parts (T_2_0_* and
        /// T_3_0_*). A part that throws or yields DateTime.MinValue counts as unreadable. With one
        /// readable date it returns that date; with none it returns DateTime.MaxValue when flg is
        /// true and DateTime.MinValue otherwise.
        /// </summary>
        static public DateTime KyojuStartDate(DataManager d_, bool flg)
        {
            DateTime dTempDate = DateTime.MaxValue;
            DateTime dHonninDate = DateTime.MinValue;
            DateTime dSetaisuDate = DateTime.MinValue;

            // bFlag starts true, is cleared when the first date fails, and is set again when the
            // second succeeds, so it ends false only when both fail.
            bool bFlag = true;
            #region 本人

            try
            {
                // 日付に変換出来無かったらデフォルトを設定
                dHonninDate = Utility.WarekiToDateTime("平成", d_["KOB131_T_2_0_1"].S, d_["KOB131_T_2_0_2"].S, d_["KOB131_T_2_0_3"].S);
                // Sends a MinValue result down the same path as a conversion error, so in both
                // cases dHonninDate stays at MinValue and bFlag is cleared.
                if (dHonninDate == DateTime.MinValue)
                {
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                bFlag = false;
            }
            #endregion
            #region 世帯主

            try
            {
                // 日付に変換出来無かったらデフォルトを設定
                dSetaisuDate = Utility.WarekiToDateTime("平成", d_["KOB131_T_3_0_1"].S, d_["KOB131_T_3_0_2"].S, d_["KOB131_T_3_0_3"].S);
                if (dSetaisuDate == DateTime.MinValue)
                {
                    throw new Exception();
                }

                // Reached only when the second date is readable, and it overrides a false left by
                // the first block.
                bFlag = true;
            }
            catch (Exception)
            {
            }
            #endregion

            // An unreadable date stays DateTime.MinValue, so when only one date is readable the
            // comparison returns that one. When both are readable the later one wins, and equal
            // dates give the same value either way.
            dTempDate = bFlag ?
                        dHonninDate <= dSetaisuDate ? dSetaisuDate : dHonninDate :
                        flg ? DateTime.MaxValue : DateTime.MinValue;

            return dTempDate;
        }

        #endregion

    }
}
