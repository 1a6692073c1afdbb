/*
 * Fills the KOA021 withholding-slip form in the shared DataManager D from fields that other forms
 * have already computed, all in one Calculate call. It first sets each field's attribute to IMP or
 * OPE. Which one depends on the forms chosen in the menu and on the mode field KOA021_T_4_0_1. It
 * then copies or combines amounts from the blue or white schedules and from the KODE01, KODE02 and
 * KODE03 tables into sections 2 and 3. It packs the flagged KODE04 rows into the section 4 slots,
 * and finally mirrors section 2 results into section 5 according to the flag X_KKIHON_T_1_22_1.
 * Each step reads fields written earlier in the same pass, so the order of the blocks is part of
 * the logic.
 */
namespace JalvaTia.Shotoku27
{
    using System;
    using JalvaTia.Lambda;

    /// <summary>
    /// 源泉徴収票計算者
    /// </summary>
    public class CalculateKOA021 : ICalculate
    {

        /// <summary>
        /// 手引書番号
        /// </summary>
        public string FormName
        {
            // This key is the prefix of every KOA021 field name used below.
            get { return "KOA021"; }
        }

        /// <summary>
        /// 計算者の計算処理
        /// </summary>
        /// <param name="D">データ管理者</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // The steps run once, top to bottom. Sections 4 and 5 read values that sections 2 and
            // 3 wrote moments earlier in this same call, so moving a block up or down can change
            // the results even when its own code is unchanged.
            try
            {
                // These flags are computed once and reused for the field attributes, the "不" mark
                // and the KOA021_T_2_7_16 branch.
                bool kesan = MenuUtility.IsFormSelected( D, "KOA221", "KESSAN");    // 決算書出力フラグ
                // Both menu flags are read before any KOA021 field is written in this call.
                bool sushi = MenuUtility.IsFormSelected( D, "KOA131", "SYUSHI");    // 収支内訳書出力フラグ
                // This is true only for blue-return filers. It chooses which schedule each carried
                // amount comes from.
                bool aoswrk = (Table_KKIHON.GetAoSiroKubun( D) == Table_KKIHON.AoSiro.青色);

                // 源泉徴収票表記欄1(1)
                FieldAttribute kk101attr = (MenuUtility.IsFormSelected( D, "KOA111", "SYUSHI")
                                            || MenuUtility.IsFormSelected( D, "KOA211", "KESSAN"))
                    ? FieldAttribute.IMP : FieldAttribute.OPE;
                // The first-tier and second-tier fields of column 1 always get the same attribute.
                // Both are filled further down from KOA211 (blue) or KOA111 (white), the two forms
                // whose selection decides kk101attr.
                CalcCommon.SetAtrEx( D["KOA021_T_2_1_1"], kk101attr);
                CalcCommon.SetAtrEx( D["KOA021_T_2_2_1"], kk101attr);

                // 源泉徴収票表記欄1(2)
                FieldAttribute kk102attr = (MenuUtility.IsFormSelected( D, "KOA121", "SYUSHI")
                                            || MenuUtility.IsFormSelected( D, "KOA241", "KESSAN"))
                    ? FieldAttribute.IMP : FieldAttribute.OPE;
                // Column 2 follows the same pairing. Its attribute comes from KOA121 or KOA241,
                // and its values are later read from KOA241 (blue) or KOA121 (white).
                CalcCommon.SetAtrEx( D["KOA021_T_2_1_2"], kk102attr);
                CalcCommon.SetAtrEx( D["KOA021_T_2_2_2"], kk102attr);

                // 源泉徴収票表記欄1(3)
                FieldAttribute kk103attr = (sushi || kesan)
                    ? FieldAttribute.IMP : FieldAttribute.OPE;
                // Column 3 reuses the kesan and sushi flags, which stand for KOA221 and KOA131.
                // Those are the same two forms that column 3's values and the KOA021_T_2_7_16
                // branch read from.
                CalcCommon.SetAtrEx( D["KOA021_T_2_1_3"], kk103attr);
                CalcCommon.SetAtrEx( D["KOA021_T_2_2_3"], kk103attr);

                // 源泉徴収票表記欄2(1)
                FieldAttribute kk21attr = (MenuUtility.IsFormSelected( D, "KOB060", "KEISAN")) ?
                    FieldAttribute.IMP : FieldAttribute.OPE;
                // This loop covers suffixes 4 through 11; the upper bound 12 is exclusive.
                for ( int i = 4; i < 12; i++)
                {
                    // Only the first-tier fields KOA021_T_2_1_4 to KOA021_T_2_1_11 get this
                    // attribute. The second-tier fields with the same suffixes are not touched
                    // here. The first-tier fields are later filled from KODE03 row 10.
                    CalcCommon.SetAtrEx( D["KOA021_T_2_1_" + System.Convert.ToString( i)], kk21attr);
                }

                // 源泉徴収票表記欄2(2)
                FieldAttribute kk22attr = (D["KOA021_T_4_0_1"].I == 1) ?
                    FieldAttribute.OPE : FieldAttribute.IMP;
                // Rows run from 1 up to and including KOA021_2HYO_ROWCOUNT.
                for ( int i = 1; i < 1 + Table_KOA021.KOA021_2HYO_ROWCOUNT; i++)
                {
                    // The test here is the reverse of the others: mode 1 in KOA021_T_4_0_1 gives
                    // OPE and any other value gives IMP. The mode is read through .I here, while
                    // the clearing and copy steps below read it through .C.
                    CalcCommon.SetAtrEx( D["KOA021_T_4_1_" + System.Convert.ToString( i)], kk22attr); // 源泉徴収票記載区分
                    CalcCommon.SetAtrEx( D["KOA021_T_4_3_" + System.Convert.ToString( i)], kk22attr); // 源泉徴収票給与金額
                    CalcCommon.SetAtrEx( D["KOA021_T_4_4_" + System.Convert.ToString( i)], kk22attr); // 源泉徴収票給与所得控除額
                    CalcCommon.SetAtrEx( D["KOA021_T_4_5_" + System.Convert.ToString( i)], kk22attr); // 源泉徴収票源泉徴収税額
                }

                // 源泉徴収税額の所得税第２表該当金額
                FieldAttribute kk26attr = (D["KOA021_T_4_0_1"].I == 0 && MenuUtility.IsFormSelected( D,
                    "KOB060", "KEISAN")) ? FieldAttribute.IMP : FieldAttribute.OPE;
                // Mode 1 always yields OPE for this column, whatever the menu says. IMP needs both
                // mode 0 and KOB060 selected. Example: mode 0 with KOB060 not selected gives OPE.
                for ( int i = 1; i < 1 + Table_KOA021.KOA021_2HYO_ROWCOUNT; i++)
                {
                    CalcCommon.SetAtrEx( D["KOA021_T_4_2_" + System.Convert.ToString( i)], kk26attr); // 源泉徴収票支払金額
                }

                // 源泉徴収票改定印刷
                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_1_1"))
                {
                    // The field is overwritten only when Utility.DataFieldInputCheck passes for
                    // it. Otherwise the value already stored stays and is used by later steps such
                    // as KOA021_T_2_6_1 and KOA021_T_5_1_1.
                    D["KOA021_T_2_1_1"].C = aoswrk ?
                        // 青色申告
                        D["KOA211_T_2_1_2"].C :
                        // 白色申告
                        D["KOA111_T_6_1_4"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_1_2"))
                {
                    // Blue filers take the amount from KOA241 and white filers from KOA121. These
                    // are the same forms that decide kk102attr.
                    D["KOA021_T_2_1_2"].C = aoswrk ?
                        // 青色申告
                        D["KOA241_T_2_1_8"].C :
                        // 白色申告
                        D["KOA121_T_6_1_7"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_1_3"))
                {
                    // Blue filers read KOA221 and white filers KOA131. The choice follows aoswrk
                    // only, not whether kesan or sushi is selected.
                    D["KOA021_T_2_1_3"].C = aoswrk ?
                        // 青色申告
                        D["KOA221_T_2_2_4"].C :
                        // 白色申告
                        D["KOA131_T_6_2_5"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_1_4"))
                {
                    D["KOA021_T_2_1_4"].C = D["KODE03_T_1_10_4"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_1_5"))
                {
                    D["KOA021_T_2_1_5"].C = D["KODE03_T_1_10_5"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_1_6"))
                {
                    D["KOA021_T_2_1_6"].C = D["KODE03_T_1_10_6"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_1_7"))
                {
                    D["KOA021_T_2_1_7"].C = D["KODE03_T_1_10_7"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_1_8"))
                {
                    D["KOA021_T_2_1_8"].C = D["KODE03_T_1_10_8"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_1_9"))
                {
                    D["KOA021_T_2_1_9"].C = D["KODE03_T_1_10_9"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_1_10"))
                {
                    D["KOA021_T_2_1_10"].C = D["KODE03_T_1_10_10"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_1_11"))
                {
                    D["KOA021_T_2_1_11"].C = D["KODE03_T_1_10_11"].C;
                }

                // ２段目
                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_2_1"))
                {
                    // The blue total adds and subtracts six KOA211 fields, and the white total
                    // adds four KOA111 fields. Neither result is floored at zero, so a negative
                    // sum is stored as is and later lowers KOA021_T_2_6_1.
                    D["KOA021_T_2_2_1"].C = aoswrk ?
                        // 青色申告
                        D["KOA211_T_2_1_7"].C + D["KOA211_T_2_3_16"].C
                            - D["KOA211_T_2_5_4"].C + D["KOA211_T_2_5_9"].C
                            + D["KOA211_T_2_5_11"].C + D["KOA211_T_2_5_14"].C :
                        // 白色申告
                        D["KOA111_T_6_1_9"].C + D["KOA111_T_6_3_16"].C + D["KOA111_T_6_3_18"].C
                            + D["KOA111_T_6_3_20"].C;
                }

                // The Min of the two amounts is floored at zero before it is added, so a negative
                // pair never reduces the total.
                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_2_2"))
                {
                    // Example for blue: 2_5_13 = 30,000 and 2_5_15 = -5,000 give Min = -5,000,
                    // which NegativeToZero turns into 0. Only that last term is floored; the rest
                    // of the sum can still be negative.
                    D["KOA021_T_2_2_2"].C = aoswrk ?
                        // 青色申告
                        D["KOA241_T_2_3_18"].C - D["KOA241_T_2_5_5"].C
                            + D["KOA241_T_2_5_10"].C + D["KOA241_T_2_5_12"].C
                            + System.Math.Min( D["KOA241_T_2_5_13"].C, D["KOA241_T_2_5_15"].C)
                                .NegativeToZero() :
                        // 白色申告
                        D["KOA121_T_6_3_16"].C + D["KOA121_T_6_3_18"].C
                            + System.Math.Min( D["KOA121_T_6_3_19"].C, D["KOA121_T_6_3_20"].C)
                                .NegativeToZero();
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_2_2_3"))
                {
                    // As in column 1, the choice follows aoswrk, and the result is not floored. It
                    // feeds KOA021_T_2_6_3 together with KOA021_T_2_7_16.
                    D["KOA021_T_2_2_3"].C = aoswrk ?
                        // 青色申告
                        D["KOA221_T_2_4_6"].C + D["KOA221_T_2_4_8"].C + D["KOA221_T_2_4_11"].C :
                        // 白色申告
                        D["KOA131_T_6_2_17"].C + D["KOA131_T_6_2_19"].C;
                }

                // KOA021_T_2_3_7 is read later by KOA021_T_2_6_8, so it has to be computed before
                // that line.
                D["KOA021_T_2_3_7"].C = CalcCommon.CalcKotekiNenkinSokusanHyo( D, D["KOA021_T_2_1_7"].C);
                // 配偶者の控除額
                D["KOA021_T_2_3_9"].C = D["KOA021_T_2_1_9"].C - D["KOA021_T_2_2_9"].C;
                // 扶養親族の控除額
                D["KOA021_T_2_3_10"].C = D["KOA021_T_2_1_10"].C - D["KOA021_T_2_2_10"].C;

                // 生命保険料の控除額
                D["KOA021_T_2_4_9"].C = D["KODE01_T_1_1_12"].C;
                // 損害保険料の控除額
                D["KOA021_T_2_4_10"].C = D["KODE01_T_1_1_18"].C;
                // (2)10万円超のため、控除できない額
                D["KOA021_T_2_4_11"].C =
                    (D["KOA021_T_2_1_11"].C - D["KOA021_T_2_2_11"].C).NegativeToZero();

                // 短期譲渡所得に係る特別控除額の表示
                if ( kesan && D["KOA221_T_2_4_12"].C < 0m && D["KOA221_T_2_4_13"].C > 0m || sushi && D["KOA131_T_6_2_20"].C < 0m && D["KOA131_T_6_2_21"].C > 0m)
                {
                    // The && parts bind tighter than ||, so the test reads (kesan and KOA221
                    // condition) or (sushi and KOA131 condition). Example: kesan true,
                    // KOA221_T_2_4_12 = -50,000 and KOA221_T_2_4_13 = 30,000 set "不" here.
                    D["KOA021_T_2_5_3"].S = "不";
                }
                else
                {
                    // Any other case, including neither form being selected, writes the full-width
                    // "３".
                    D["KOA021_T_2_5_3"].S = "３";
                }

                // 社会保険料の控除額
                D["KOA021_T_2_5_10"].C = D["KODE01_T_1_2_12"].C + D["KODE01_T_1_2_18"].C;
                // The amount is capped at 500,000. Example: 620,000 gives 500,000, and
                // KOA021_T_2_6_11 then receives the remaining 120,000.
                D["KOA021_T_2_5_11"].C = System.Math.Min( D["KOA021_T_2_4_11"].C, 500000);

                // 年調
                // 給与の支払総額
                D["KOA021_T_2_6_1"].C = D["KOA021_T_2_1_1"].C - D["KOA021_T_2_2_1"].C;
                // 控除対象配偶者
                D["KOA021_T_2_6_2"].C = D["KOA021_T_2_1_2"].C - D["KOA021_T_2_2_2"].C;
                // 控除対象配偶者に対する扶養控除の額
                if ( kesan)
                {
                    // kesan is checked first, so when both forms are selected only KOA221 is used.
                    // Example: 2_4_12 = -50,000 and 2_4_13 = 30,000 give Min(50,000, 30,000) =
                    // 30,000. A zero or positive 2_4_12 gives 0.
                    D["KOA021_T_2_7_16"].C = D["KOA221_T_2_4_12"].C >= 0m ? 0m :
                        System.Math.Min( -D["KOA221_T_2_4_12"].C, D["KOA221_T_2_4_13"].C).NegativeToZero();
                }
                else if ( sushi)
                {
                    // Reached only when kesan is false. The same rule applies to the KOA131
                    // fields: Min of the negated loss and the second amount, floored at zero.
                    D["KOA021_T_2_7_16"].C = D["KOA131_T_6_2_20"].C >= 0m ? 0m :
                        System.Math.Min( -D["KOA131_T_6_2_20"].C, D["KOA131_T_6_2_21"].C).NegativeToZero();
                }
                else
                {
                    // With neither form selected, nothing is added in KOA021_T_2_6_3.
                    D["KOA021_T_2_7_16"].C = 0;
                }

                // KOA021_T_2_7_16 must be set above before this line, because it is added here.
                D["KOA021_T_2_6_3"].C = D["KOA021_T_2_1_3"].C - D["KOA021_T_2_2_3"].C + D["KOA021_T_2_7_16"].C;
                // 給与所得者の事実上の寡婦で給与所得が500万円以下の方
                D["KOA021_T_2_6_4"].C = D["KOA021_T_2_1_4"].C;
                // 年少扶養親族の数の表示
                D["KOA021_T_2_6_5"].C = (D["KOA021_T_2_1_5"].C - D["KOA021_T_2_2_5"].C).NegativeToZero();
                // 給与所得者の給与所得控除後の給与等の金額
                D["KOA021_T_2_6_6"].C = MenuUtility.IsFormSelected( D, "KOB071", "KEISAN")
                    ? D["KOB071_T_2_1_6"].C
                        : CalcCommon.CalcKyuyoShotokuHyo( D["KOA021_T_2_1_6"].C);
                // 配偶者を除く同一生計内の親族の寡婦・寡夫ならびに特定の親族の特別障害の有無、
                // それらの数ならびに源泉徴収税額の表示
                D["KOA021_T_2_6_8"].C =
                    (D["KOA021_T_2_1_8"].C - D["KOA021_T_2_2_8"].C + D["KOA021_T_2_3_7"].C).NegativeToZero();
                // (社)新生命保険料の控除額
                D["KOA021_T_2_6_9"].C = D["KODE01_T_1_3_12"].C;
                // (社)旧生命保険料の控除額
                D["KOA021_T_2_6_10"].C = D["KODE01_T_1_3_18"].C;
                // 10万円超のため、控除できない額
                D["KOA021_T_2_6_11"].C = (D["KOA021_T_2_4_11"].C - D["KOA021_T_2_5_11"].C).NegativeToZero();
                // 所得金額調整控除額
                D["KOA021_T_2_7_1"].C = D["KODE01_T_1_6_1"].C;
                // 基礎控除額
                D["KOA021_T_2_7_2"].C = D["KODE01_T_1_6_2"].C;
                // 寡婦控除額
                D["KOA021_T_2_7_3"].C = D["KODE01_T_1_6_7"].C;
                // 配偶特別控除額
                D["KOA021_T_2_7_4"].C = D["KODE01_T_1_6_3"].C;
                // 配偶者控除額
                D["KOA021_T_2_7_5"].C = D["KODE01_T_1_6_4"].C;
                // 扶養控除額
                D["KOA021_T_2_7_6"].C = D["KODE01_T_1_6_5"].C;
                // 寡婦特別障害者控除額
                D["KOA021_T_2_7_8"].C = D["KODE01_T_1_6_6"].C;
                // (社)新生命保険料の控除額（（7）-（8））／２
                D["KOA021_T_2_7_9"].C = D["KODE01_T_1_6_12"].C;
                // (社)旧生命保険料の控除額
                D["KOA021_T_2_7_10"].C = D["KODE01_T_1_6_18"].C;
                // 地震保険料の控除額
                D["KOA021_T_2_7_11"].C = D["KODE01_T_1_6_21"].C;
                // 生命保険料控除（（7）＋（8））
                if (D["KOA021_T_2_6_9"].C + D["KOA021_T_2_6_10"].C < 0)
                {
                    // A negative sum is handled only for flags 1 and 2. For any other flag value
                    // neither branch runs, and KOA021_T_2_7_12 keeps the value it had before this
                    // call.
                    if (D["X_KKIHON_T_1_22_1"].I == 2)
                    {
                        // For flag 2 the two 2_7 amounts are added in full, without the halving
                        // used in the else branch.
                        D["KOA021_T_2_7_12"].C = D["KOA021_T_2_7_9"].C +D["KOA021_T_2_7_10"].C;
                    }
                    else if (D["X_KKIHON_T_1_22_1"].I == 1)
                    {
                        // For flag 1 the two 2_6 amounts are added, so the result here is the
                        // negative sum itself.
                        D["KOA021_T_2_7_12"].C = D["KOA021_T_2_6_9"].C +D["KOA021_T_2_6_10"].C;
                    }
                }
                else
                {
                    // Half of the sum of 2_7_10 and 2_7_11 is rounded down before 2_7_9 is added.
                    // Example: 40,000 + (30,001 + 10,000) / 2 = 40,000 + 20,000 = 60,000.
                    D["KOA021_T_2_7_12"].C =
                        D["KOA021_T_2_7_9"].C +
                        ((D["KOA021_T_2_7_10"].C + D["KOA021_T_2_7_11"].C) / 2).RoundDown( 0);
                }

                // 再差引所得金額（調整控除後）
                D["KOA021_T_2_7_13"].C = -D["KODE02_T_1_5_1"].C;
                // 所得控除の額の合計額(扶養扶除額を除く)
                D["KOA021_T_2_7_14"].C = D["KODE01_T_1_6_8"].C + D["KODE01_T_1_6_28"].C + D["KOA021_T_2_7_13"].C;

                // 退職所得控除額
                if ( Utility.DataFieldInputCheck( D, "KOA021_T_3_3_1"))
                {
                    // This field is recalculated only while Utility.DataFieldInputCheck allows it.
                    // Otherwise the value already in the field is kept and is used by the steps
                    // below.
                    if ( D["KOA021_T_3_2_1"].C <= 0)
                    {
                        // The whole chain below runs only when the input check passes. Then
                        // KOA021_T_3_3_1 and KOA021_T_3_3_2 feed kyuyo, so the result moves the
                        // retirement amount in KOA021_T_3_4_1.
                        D["KOA021_T_3_3_1"].C = 0;
                    }
                    else if ( 0 < D["KOA021_T_3_2_1"].C && D["KOA021_T_3_2_1"].C <= 20)
                    {
                        // Years up to 20 earn 400,000 yen each, with a floor of 800,000. Example:
                        // 1 year gives max(40, 80) * 10000 = 800,000; 12 years gives 4,800,000; 20
                        // years gives 8,000,000. Zero or negative years give 0 in the branch
                        // above.
                        D["KOA021_T_3_3_1"].C = System.Math.Max( D["KOA021_T_3_2_1"].C * 40, 80) * 10000;
                    }
                    else if ( D["KOA021_T_3_2_1"].C > 20)
                    {
                        // Beyond 20 years each extra year adds 700,000 on top of 8,000,000, so the
                        // two branches meet at 20 years. Example: 25 years gives 8,000,000 +
                        // 700,000 * 5 = 11,500,000.
                        D["KOA021_T_3_3_1"].C = 800 * 10000 + 70 * 10000 * (D["KOA021_T_3_2_1"].C - 20);
                    }
                }


                // The second deduction is capped by KOA021_T_3_1_2. KOA021_T_3_2_3 units count
                // 200,000 each and the remaining units of KOA021_T_3_2_2 count 400,000 each.
                // Example: 5 and 2 give 3 * 400,000 + 2 * 200,000 = 1,600,000.
                D["KOA021_T_3_3_2"].C =
                    System.Math.Min(
                        D["KOA021_T_3_1_2"].C, (D["KOA021_T_3_2_2"].C - D["KOA021_T_3_2_3"].C) * 40 * 10000
                                               + D["KOA021_T_3_2_3"].C * 20 * 10000);

                // 退職所得の金額
                Decimal kyuyo = D["KOA021_T_3_1_1"].C - D["KOA021_T_3_1_2"].C
                                - (D["KOA021_T_3_3_1"].C - D["KOA021_T_3_3_2"].C);

                // A negative kyuyo takes the whole amount less the first deduction, floored at
                // zero. Otherwise half of kyuyo, rounded down to whole yen, is added to the second
                // part, and each piece is floored at zero. Example: kyuyo 3,000,001 gives
                // 1,500,000 for the first piece.
                D["KOA021_T_3_4_1"].C =
                    kyuyo < 0 ? (D["KOA021_T_3_1_1"].C - D["KOA021_T_3_3_1"].C).NegativeToZero() :
                    (kyuyo / 2).RoundDown( 0).NegativeToZero()
                    + (D["KOA021_T_3_1_2"].C - D["KOA021_T_3_3_2"].C).RoundDown( 0).NegativeToZero();

                // 源泉徴収票記載
                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_1_1"))
                {
                    // The slots are blanked first so that rows no longer flagged in KODE04 do not
                    // leave old names or amounts behind. Slots the loop below refills are written
                    // again.
                    D["KOA021_T_4_1_1"].SS = "";
                }

                // Slots 2 to 5 of the name and relationship columns are cleared the same way. The
                // clearing covers fixed slots 1 to 5, separate from the row-count constants used
                // in the loops.
                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_1_2"))
                {
                    D["KOA021_T_4_1_2"].SS = "";
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_1_3"))
                {
                    D["KOA021_T_4_1_3"].SS = "";
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_1_4"))
                {
                    D["KOA021_T_4_1_4"].SS = "";
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_1_5"))
                {
                    D["KOA021_T_4_1_5"].SS = "";
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_2_1"))
                {
                    D["KOA021_T_4_2_1"].SS = "";
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_2_2"))
                {
                    D["KOA021_T_4_2_2"].SS = "";
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_2_3"))
                {
                    D["KOA021_T_4_2_3"].SS = "";
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_2_4"))
                {
                    D["KOA021_T_4_2_4"].SS = "";
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_2_5"))
                {
                    D["KOA021_T_4_2_5"].SS = "";
                }

                // The three amount columns 4_3, 4_4 and 4_5 are zeroed for slots 1 to 5, so a slot
                // the packing loop does not reach stays at 0.
                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_3_1"))
                {
                    D["KOA021_T_4_3_1"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_3_2"))
                {
                    D["KOA021_T_4_3_2"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_3_3"))
                {
                    D["KOA021_T_4_3_3"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_3_4"))
                {
                    D["KOA021_T_4_3_4"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_3_5"))
                {
                    D["KOA021_T_4_3_5"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_4_1"))
                {
                    D["KOA021_T_4_4_1"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_4_2"))
                {
                    D["KOA021_T_4_4_2"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_4_3"))
                {
                    D["KOA021_T_4_4_3"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_4_4"))
                {
                    D["KOA021_T_4_4_4"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_4_5"))
                {
                    D["KOA021_T_4_4_5"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_5_1"))
                {
                    D["KOA021_T_4_5_1"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_5_2"))
                {
                    D["KOA021_T_4_5_2"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_5_3"))
                {
                    D["KOA021_T_4_5_3"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_5_4"))
                {
                    D["KOA021_T_4_5_4"].C = 0;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_5_5"))
                {
                    D["KOA021_T_4_5_5"].C = 0;
                }

                // The 4_6 slots are cleared only in mode 0. In mode 1 they are overwritten by the
                // difference computed inside the loop below.
                if ( D["KOA021_T_4_0_1"].C == 0)
                {
                    // Each 4_6 slot is cleared only if its own input check passes.
                    if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_6_1"))
                    {
                        D["KOA021_T_4_6_1"].C = 0;
                    }

                    if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_6_2"))
                    {
                        D["KOA021_T_4_6_2"].C = 0;
                    }

                    if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_6_3"))
                    {
                        D["KOA021_T_4_6_3"].C = 0;
                    }

                    if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_6_4"))
                    {
                        D["KOA021_T_4_6_4"].C = 0;
                    }

                    if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_6_5"))
                    {
                        D["KOA021_T_4_6_5"].C = 0;
                    }
                }

                // XX packs the KODE04 rows flagged 1 into consecutive slots from 1, so unflagged
                // rows leave no gaps. Slots past the last flagged row keep the blanks written
                // above. This is why the clearing has to run before this loop.
                int XX = 0;
                // The loop runs over KODE04 rows 1 up to and including Table_KODE04.ROWCOUNT.
                for ( int i = 1; i <= Table_KODE04.ROWCOUNT; i++)
                {
                    // Only a flag value of exactly 1 selects a row. Any other value skips the row
                    // and leaves XX as it is. Example: flags 1, 0, 1 put rows 1 and 3 into slots 1
                    // and 2.
                    if ( D["KODE04_T_1_8_" + System.Convert.ToString( i)].I == 1)
                    {
                        XX += 1;
                        // 氏名
                        if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_1_" + System.Convert.ToString( XX)))
                        {
                            // The source is row i of KODE04 and the target is slot XX. The check
                            // is made on the slot field, so a slot that fails it keeps its old
                            // name even though XX still moves on.
                            D["KOA021_T_4_1_" + System.Convert.ToString( XX)].S =
                                D["KODE04_T_1_1_" + System.Convert.ToString( i)].S;
                        }
                        // 関係
                        if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_2_" + System.Convert.ToString( XX)))
                        {
                            D["KOA021_T_4_2_" + System.Convert.ToString( XX)].S =
                                D["KODE04_T_1_2_" + System.Convert.ToString( i)].S;
                        }
                        // 控除対象配偶者
                        if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_3_" + System.Convert.ToString( XX)))
                        {
                            // The amount columns copy the same way, from KODE04 columns 3, 4 and 5
                            // into KOA021 columns 4_3, 4_4 and 4_5 of slot XX.
                            D["KOA021_T_4_3_" + System.Convert.ToString( XX)].C =
                                D["KODE04_T_1_3_" + System.Convert.ToString( i)].C;
                        }
                        // 扶養親族の数 控除対象扶養親族
                        if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_4_" + System.Convert.ToString( XX)))
                        {
                            D["KOA021_T_4_4_" + System.Convert.ToString( XX)].C =
                                D["KODE04_T_1_4_" + System.Convert.ToString( i)].C;
                        }

                        // 扶養親族の数 一般の控除対象扶養親族
                        if ( Utility.DataFieldInputCheck( D, "KOA021_T_4_5_" + System.Convert.ToString( XX)))
                        {
                            D["KOA021_T_4_5_" + System.Convert.ToString( XX)].C =
                                D["KODE04_T_1_5_" + System.Convert.ToString( i)].C;
                        }

                        // 扶養親族の数 国外居住親族
                        if ( D["KOA021_T_4_0_1"].C == 0 && Utility.DataFieldInputCheck( D,
                            "KOA021_T_4_6_" + System.Convert.ToString( XX)))
                        {
                            // In mode 0 the 4_6 slot is copied from KODE04 column 6. In mode 1 it
                            // is filled by the difference step just below instead.
                            D["KOA021_T_4_6_" + System.Convert.ToString( XX)].C =
                                D["KODE04_T_1_6_" + System.Convert.ToString( i)].C;
                        }
                    }

                    // This step runs only for flagged KODE04 rows. It is indexed by XX and reads
                    // the slot values just copied above for this row.
                    if ( D["KOA021_T_4_0_1"].C == 1 && D["KODE04_T_1_8_" + System.Convert.ToString( i)].I == 1)
                    {
                        // This write has no input check. Example: slot 4_3 = 3 and slot 4_4 = 1
                        // give 2. The difference is not floored, so 4_4 larger than 4_3 stores a
                        // negative value.
                        D["KOA021_T_4_6_" + System.Convert.ToString( XX)].C = D["KOA021_T_4_3_" + System.Convert.ToString( XX)].C
                                                                              - D["KOA021_T_4_4_" + System.Convert.ToString( XX)].C;
                    }
                }

                // 源泉徴収票「給与支払者提出用」改定印刷
                // 給与支払者提出用
                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_1"))
                {
                    // Section 5 starts by mirroring the first-tier column values of section 2. It
                    // has to run after those fields are final, since it reads them as stored by
                    // this call or kept from before.
                    D["KOA021_T_5_1_1"].C = D["KOA021_T_2_1_1"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_2"))
                {
                    D["KOA021_T_5_1_2"].C = D["KOA021_T_2_1_2"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_3"))
                {
                    D["KOA021_T_5_1_3"].C = D["KOA021_T_2_1_3"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_4"))
                {
                    D["KOA021_T_5_1_4"].C = D["KOA021_T_2_1_4"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_5"))
                {
                    D["KOA021_T_5_1_5"].C = D["KOA021_T_2_1_5"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_6"))
                {
                    D["KOA021_T_5_1_6"].C = D["KOA021_T_2_1_6"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_7"))
                {
                    D["KOA021_T_5_1_7"].C = D["KOA021_T_2_1_7"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_8"))
                {
                    D["KOA021_T_5_1_8"].C = D["KOA021_T_2_1_8"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_9"))
                {
                    // When the two amounts are equal, the revised slip shows 0 for this line. The
                    // flag only matters when they differ.
                    if ( D["KOA021_T_2_6_9"].C == D["KOA021_T_2_7_9"].C)
                    {
                        D["KOA021_T_5_1_9"].C = 0;
                    }
                    else
                    {
                        // Flag values outside 1 to 4 match no case, so the field keeps its
                        // previous value. The same holds for the switches below.
                        switch ( D["X_KKIHON_T_1_22_1"].I)
                        {
                            case 1:
                                // For flag 1, a negative 2_6_9 + 2_6_10 sum blanks this line to 0,
                                // and KOA021_T_5_1_10 shows the 2_6_9 amount instead.
                                D["KOA021_T_5_1_9"].C = D["KOA021_T_2_6_9"].C + D["KOA021_T_2_6_10"].C < 0
                                    ? 0 : D["KOA021_T_2_6_9"].C;
                                break;

                            case 2:
                                // Flag 2 shows the 2_6_9 amount as it is, with no test on the sign
                                // of the sum.
                                D["KOA021_T_5_1_9"].C = D["KOA021_T_2_6_9"].C;
                                break;

                            case 3:
                            case 4:
                                // Flags 3 and 4 always blank this line to 0.
                                D["KOA021_T_5_1_9"].C = 0;
                                break;
                        }
                    }
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_10"))
                {
                    // Unlike KOA021_T_5_1_9, this line has no equality test first, so it is
                    // written whenever the input check passes and the flag is 1 to 4.
                    switch ( D["X_KKIHON_T_1_22_1"].I)
                    {
                        case 1:
                            // For flag 1, a negative sum moves the 2_6_9 amount onto this line.
                            // Otherwise this line shows the 2_7_9 amount.
                            D["KOA021_T_5_1_10"].C = D["KOA021_T_2_6_9"].C + D["KOA021_T_2_6_10"].C < 0
                                ? D["KOA021_T_2_6_9"].C : D["KOA021_T_2_7_9"].C;
                            break;

                        case 2:
                            // Flag 2 always shows the 2_7_9 amount.
                            D["KOA021_T_5_1_10"].C = D["KOA021_T_2_7_9"].C;
                            break;

                        case 3:
                        case 4:
                            D["KOA021_T_5_1_10"].C = 0;
                            break;
                    }
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_11"))
                {
                    // The old-type line follows the same pattern as KOA021_T_5_1_9, comparing
                    // 2_6_10 with 2_7_10.
                    if ( D["KOA021_T_2_6_10"].C == D["KOA021_T_2_7_10"].C)
                    {
                        D["KOA021_T_5_1_11"].C = 0;
                    }
                    else
                    {
                        switch ( D["X_KKIHON_T_1_22_1"].I)
                        {
                            case 1:
                                // For flag 1, a negative 2_6_9 + 2_6_10 sum sets this line to 0,
                                // and KOA021_T_5_1_12 takes the 2_6_10 amount instead. Example:
                                // 2_6_9 = -10,000 and 2_6_10 = 4,000 give 0 here.
                                D["KOA021_T_5_1_11"].C = D["KOA021_T_2_6_9"].C + D["KOA021_T_2_6_10"].C < 0
                                    ? 0 : D["KOA021_T_2_6_10"].C;
                                break;

                            case 2:
                                D["KOA021_T_5_1_11"].C = D["KOA021_T_2_6_10"].C;
                                break;

                            case 3:
                            case 4:
                                D["KOA021_T_5_1_11"].C = 0;
                                break;
                        }
                    }
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_12"))
                {
                    // Like KOA021_T_5_1_10, this line has no equality test, only the flag switch.
                    switch ( D["X_KKIHON_T_1_22_1"].I)
                    {
                        case 1:
                            // For flag 1, a negative sum moves the 2_6_10 amount onto this line.
                            // Otherwise this line shows the 2_7_10 amount.
                            D["KOA021_T_5_1_12"].C = D["KOA021_T_2_6_9"].C + D["KOA021_T_2_6_10"].C < 0
                                ? D["KOA021_T_2_6_10"].C : D["KOA021_T_2_7_10"].C;
                            break;

                        case 2:
                            D["KOA021_T_5_1_12"].C = D["KOA021_T_2_7_10"].C;
                            break;

                        case 3:
                        case 4:
                            D["KOA021_T_5_1_12"].C = 0;
                            break;
                    }
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_13"))
                {
                    // Flags 3 and 4 give 0. Otherwise 0 is written when the two earthquake amounts
                    // are equal, and the 2_6_11 amount when they differ.
                    D["KOA021_T_5_1_13"].C =
                        D["X_KKIHON_T_1_22_1"].C == 3 || D["X_KKIHON_T_1_22_1"].C == 4 ? 0 :
                        D["KOA021_T_2_6_11"].C == D["KOA021_T_2_7_11"].C ? 0 : D["KOA021_T_2_6_11"].C;
                }

                // Flags 3 and 4 give 0. For any other flag the 2_7_11 amount is shown, whether or
                // not it equals 2_6_11.
                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_14"))
                {
                    D["KOA021_T_5_1_14"].C =
                        D["X_KKIHON_T_1_22_1"].C == 3 || D["X_KKIHON_T_1_22_1"].C == 4 ? 0 :
                        D["KOA021_T_2_7_11"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_15"))
                {
                    D["KOA021_T_5_1_15"].C = D["KOA021_T_2_6_1"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_16"))
                {
                    D["KOA021_T_5_1_16"].C = D["KOA021_T_2_6_2"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_17"))
                {
                    D["KOA021_T_5_1_17"].C = D["KOA021_T_2_6_3"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_18"))
                {
                    D["KOA021_T_5_1_18"].C = D["KOA021_T_2_6_4"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_19"))
                {
                    D["KOA021_T_5_1_19"].C = D["KOA021_T_2_6_5"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_20"))
                {
                    // KOA021_T_2_6_6 was taken from KOB071 when that form is selected, and
                    // otherwise computed from KOA021_T_2_1_6 by CalcKyuyoShotokuHyo.
                    D["KOA021_T_5_1_20"].C = D["KOA021_T_2_6_6"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_21"))
                {
                    // KOA021_T_2_6_8 is already floored at zero and includes KOA021_T_2_3_7, so
                    // this line is never negative.
                    D["KOA021_T_5_1_21"].C = D["KOA021_T_2_6_8"].C;
                }

                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_22"))
                {
                    // For any flag other than 3 or 4, this copies KOA021_T_2_7_12. That value came
                    // from the halving branch, or, when the 2_6_9 + 2_6_10 sum was negative, from
                    // the flag 1 or flag 2 sum.
                    D["KOA021_T_5_1_22"].C =
                        D["X_KKIHON_T_1_22_1"].C == 3 || D["X_KKIHON_T_1_22_1"].C == 4 ? 0 : D["KOA021_T_2_7_12"].C;
                }

                // Example: flag 2 with KOA026_T_2_7_15 = 0 fails the "> 0" test, so
                // KOA021_T_2_7_14 is used instead.
                if ( Utility.DataFieldInputCheck( D, "KOA021_T_5_1_23"))
                {
                    // Flags 3 and 4 give 0. Flag 2 takes a positive KOA026_T_2_7_15 in preference.
                    // Any other case falls back to KOA021_T_2_7_14.
                    D["KOA021_T_5_1_23"].C =
                        D["X_KKIHON_T_1_22_1"].C == 3 || D["X_KKIHON_T_1_22_1"].C == 4 ? 0 :
                        D["X_KKIHON_T_1_22_1"].C == 2 && D["KOA026_T_2_7_15"].C > 0 ? D["KOA026_T_2_7_15"].C :
                        D["KOA021_T_2_7_14"].C;
                }
            }
            catch (Exception e)
            {
                // Any failure in the calculation is rethrown with the form name, and the original
                // exception is kept as the inner exception.
                throw new VelsaLia.LambdaException("KOA021 Calc Error", e);
            }
        }
    }

}
