/*
 * Fills in the KOA024 figures and field attributes from values held in a shared DataManager,
 * drawing on KKIHON, KOA011, KOA012, KOA021, KOA026 to KOA028, KOS011, KOS022 and KOB560 fields.
 * Calculate first sets edit attributes on groups of fields. It then derives two base totals,
 * T_1_0_1 through SoshotokuGokei and T_1_0_2 through a switch on the return kind, and works
 * through the sections in a fixed order, because later steps read fields written by earlier ones.
 * Many fields are recomputed only when Utility.DataFieldInputCheck returns true for them;
 * otherwise their stored value is kept and still feeds later sums. The flag 基礎控除有効 both protects a
 * set of fields and forces their values to zero, and everything ends in the grand total T_10_1_16.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using KKIHON = JalvaTia.Shotoku27.Table_KKIHON;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// ICalculate implementation for the KOA024 form; it holds no state, so all input and output
    /// pass through the DataManager given to Calculate.
    /// </summary>
    public class CalculateKOA024 : ICalculate
    {
        /// <summary>
        /// Key that ties this calculator to the KOA024 form; every field name used below carries
        /// the same prefix.
        /// </summary>
        public string FormName
        {
            get { return "KOA024"; }
        }
        /// <summary>
        /// Runs the whole recalculation in one pass; eventArgs_ is not read, so the result depends
        /// only on the values already in D.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Any exception raised inside is rethrown from the catch at the end, wrapped with the
            // form name.
            try
            {
                // A is reassigned before each group of SetAtrEx calls, so this initial value is
                // never applied; T is a scratch accumulator reset before each row sum.
                FieldAttribute A = FieldAttribute.Inp;
                decimal T = 0;
                // kind is read once here and reused by the switch below, by the T_10_1_3 condition
                // and by SoshotokuGokei, which reads it again itself.
                var kind = KKIHON.GetSinkokuKind(D);
                // True only for kind 一般A with KOA012_T_1_1_14 equal to 1; it is computed once, so
                // changes made later in this pass to those fields do not affect it.
                var 基礎控除有効 = kind == KKIHON.SinkokuKind.一般A && D["KOA012_T_1_1_14"].C == 1m;

                // KOB560 being selected for KEISAN turns the two 8① and 8② fields Cyellow; they
                // are overwritten from KOB560 further down in either case.
                A = MenuUtility.IsFormSelected(D, "KOB560", "KEISAN")
                    ? FieldAttribute.Cyellow
                    : FieldAttribute.Inp;
                CalcCommon.SetAtrEx(D["KOA024_T_2_1_1"], A);    // 8①
                CalcCommon.SetAtrEx(D["KOA024_T_2_2_1"], A);    // 8②

                // The same attribute goes to every field that is zeroed later when 基礎控除有効 holds,
                // so protected fields and zeroed fields line up; T_10_1_15 is zeroed the same way
                // but gets no attribute here.
                A = 基礎控除有効
                    ? FieldAttribute.Protect
                    : FieldAttribute.Cyellow;
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_3"], A);   // 10①
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_4"], A);   // 10②
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_5"], A);   // 10③
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_6"], A);   // 10④

                CalcCommon.SetAtrEx(D["KOA024_T_10_1_12"], A);                                   // 10⑫ ★
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_13"], A);                                   // 10⑬ ★
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_14"], A);   // 10⑭

                // Two attribute groups hang on the same KOS021 check: the _2 fields become Protect
                // and the _1 fields Cyellow when it is selected, and both fall back to Inp
                // otherwise.
                A = MenuUtility.IsFormSelected(D, "KOS021", "KEISAN")
                    ? FieldAttribute.Protect
                    : FieldAttribute.Inp;
                CalcCommon.SetAtrEx(D["KOA024_T_1_1_2"], A);                                             // 1①イ ★
                CalcCommon.SetAtrEx(D["KOA024_T_1_2_2"], A);                                             // 1①ロ ★
                CalcCommon.SetAtrEx(D["KOA024_T_1_4_2"], A);                                             // 1④イ ★

                A = MenuUtility.IsFormSelected(D, "KOS021", "KEISAN")
                    ? FieldAttribute.Cyellow
                    : FieldAttribute.Inp;
                CalcCommon.SetAtrEx(D["KOA024_T_1_1_1"], A);                                             // 1①イ
                CalcCommon.SetAtrEx(D["KOA024_T_1_2_1"], A);                                             // 1①ロ
                CalcCommon.SetAtrEx(D["KOA024_T_1_3_1"], A);                                             // 1③
                CalcCommon.SetAtrEx(D["KOA024_T_1_4_1"], A);                                             // 1④イ

                SoshotokuGokei(D);

                // Kinds not listed in the switch leave T_1_0_2 at its stored value; this total
                // feeds the 5,000,000 and 10,000,000 thresholds in sections 8 and 10⑬.
                switch (kind)
                {
                    case KKIHON.SinkokuKind.一般A:
                        // Same formula SoshotokuGokei uses for T_1_0_1 under 一般A, so both totals
                        // are equal for this kind.
                        D["KOA024_T_1_0_2"].C = D["KOA011_T_2_1_7"].C + D["KOA021_T_3_4_1"].C;
                        break;
                    case KKIHON.SinkokuKind.一般B:
                        // Unlike SoshotokuGokei for 一般B, T_2_7_13 is subtracted here, so T_1_0_2
                        // can sit below T_1_0_1; none of these terms passes through
                        // NegativeToZero.
                        D["KOA024_T_1_0_2"].C = D["KOA021_T_2_7_14"].C - D["KOA021_T_2_7_13"].C + D["KOA021_T_3_4_1"].C;
                        break;
                    case KKIHON.SinkokuKind.分離:
                        // Each component passes through NegativeToZero on its own before the sum,
                        // so a loss in one group cannot reduce the others.
                        decimal 金分離課 = Utility.NegativeToZero(D["KOA021_T_2_7_14"].C - D["KOA021_T_2_7_13"].C);
                        // Five T_1_5 fields minus six T_1_4 fields, with NegativeToZero applied to
                        // the net result as a whole rather than to each pair.
                        decimal 山分離譲 = Utility.NegativeToZero(D["KOA026_T_1_5_1"].C + D["KOA026_T_1_5_2"].C + D["KOA026_T_1_5_4"].C + D["KOA026_T_1_5_5"].C + D["KOA026_T_1_5_6"].C - D["KOA026_T_1_4_1"].C - D["KOA026_T_1_4_2"].C - D["KOA026_T_1_4_3"].C - D["KOA026_T_1_4_4"].C - D["KOA026_T_1_4_5"].C - D["KOA026_T_1_4_6"].C);
                        decimal 山変譲金 = Utility.NegativeToZero(D["KOA026_T_2_4_1"].C + D["KOA026_T_2_4_2"].C);
                        decimal 山変譲山 = Utility.NegativeToZero(D["KOA026_T_2_4_3"].C);
                        decimal 耕譲金 = Utility.NegativeToZero(D["KOA026_T_3_6_1"].C - D["KOA026_T_3_5_1"].C);
                        decimal 耕譲山 = Utility.NegativeToZero(D["KOA026_T_3_6_2"].C - D["KOA026_T_3_5_2"].C);
                        decimal 先分 = Utility.NegativeToZero(D["KOA026_T_2_4_4"].C);
                        D["KOA024_T_1_0_2"].C = 金分離課 + 山分離譲 + 山変譲金 + 山変譲山 + 耕譲金 + 耕譲山 + 先分;
                        break;
                    case KKIHON.SinkokuKind.損失:
                    case KKIHON.SinkokuKind.損失震災:
                        // Only T_1_5_16, T_1_5_17 and T_2_7_8 pass through NegativeToZero; the
                        // other three terms go in with their sign.
                        D["KOA024_T_1_0_2"].C = D["KOA027_T_1_5_4"].C + D["KOA027_T_1_5_9"].C +
                                    Utility.NegativeToZero(D["KOA027_T_1_5_16"].C) + // 翌年へ
                                    Utility.NegativeToZero(D["KOA027_T_1_5_17"].C) + // 翌年へ
                                    D["KOA027_T_1_5_18"].C + D["KOA027_T_1_5_20"].C +
                                    Utility.NegativeToZero(D["KOA027_T_2_7_8"].C);
                        break;
                }

                // Copied on every pass whatever attribute the fields got above, so they always
                // mirror KOS022.
                D["KOA024_T_1_1_2"].C = D["KOS022_T_2_1_1"].C;        // イ
                D["KOA024_T_1_2_2"].C = D["KOS022_T_2_1_2"].C;        // ロ
                D["KOA024_T_1_4_2"].C = D["KOS022_T_2_2_7"].C;        // ④イ

                // T_1_1_1 is refreshed only when its input check passes, while the next three
                // fields are copied on every pass.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_1_1_1"))
                    D["KOA024_T_1_1_1"].SS = D["KOS011_T_0_1_4"].S;

                D["KOA024_T_1_2_1"].I = D["KOS011_T_0_1_1"].I;
                D["KOA024_T_1_3_1"].I = D["KOS011_T_0_1_2"].I;
                D["KOA024_T_1_4_1"].I = D["KOS011_T_0_1_3"].I;

                // Difference of イ and ロ with NegativeToZero applied, taken after those two fields
                // were refreshed from KOS022 just above.
                D["KOA024_T_1_3_2"].C = Utility.NegativeToZero((D["KOA024_T_1_1_2"].C - D["KOA024_T_1_2_2"].C)); // イ- ロ-

                // One tenth of T_1_0_1 through RoundDown with 0 places. Example: T_1_0_1 3,000,000
                // gives 300,000; with 1_3_2 at 350,000, 1_5_3 becomes 50,000.
                D["KOA024_T_1_5_2"].C = Utility.NegativeToZero(Utility.RoundDown(D["KOA024_T_1_0_1"].C * 1m / 10m, 0));
                D["KOA024_T_1_5_3"].C = Utility.NegativeToZero((D["KOA024_T_1_3_2"].C - D["KOA024_T_1_5_2"].C));
                D["KOA024_T_1_5_4"].C = Utility.NegativeToZero((D["KOA024_T_1_4_2"].C - 50000m));
                D["KOA024_T_1_5_5"].C = Math.Max(D["KOA024_T_1_5_3"].C, D["KOA024_T_1_5_4"].C);

                // The int read from T_1_2_1 goes through Utility.HeiseiSet and is stored cast to
                // decimal.
                D["KOA024_T_2_0_1"].C = (decimal)Utility.HeiseiSet(D["KOA024_T_1_2_1"].I);
                D["KOA024_T_2_1_1"].C = D["KOB560_T_1_1_1"].C;
                D["KOA024_T_2_2_1"].C = D["KOB560_T_1_1_2"].C;
                // Example: 500,000 minus 100,000 gives 400,000 for T_2_3_1.
                D["KOA024_T_2_3_1"].C = Utility.NegativeToZero((D["KOA024_T_2_1_1"].C - D["KOA024_T_2_2_1"].C));
                D["KOA024_T_2_3_2"].C = (D["KOA024_T_2_1_1"].C > 0 && D["KOA024_T_1_0_1"].C > 0) ? Utility.RoundDown(D["KOA024_T_1_0_1"].C * 5m / 100m, 0) : 0m;
                D["KOA024_T_2_3_3"].C = Math.Min(100000, D["KOA024_T_2_3_2"].C);
                // Continuing the example, 400,000 minus 100,000 gives 300,000; the result is
                // capped at 2,000,000 and then copied into 10②.
                D["KOA024_T_2_3_4"].C = Math.Min(2000000, Utility.NegativeToZero(D["KOA024_T_2_3_1"].C - D["KOA024_T_2_3_3"].C));

                if (Utility.DataFieldInputCheck(D, "KOA024_T_5_2_6"))
                {
                    T = 0;
                    // Adds rows 1 through SEIMEIHOKEN_ROWCOUNT; the total sits at index 6, so the
                    // row count must stay below 6 or the sum would read its own old value.
                    for (int i = 1; i <= Table_KOA024.SEIMEIHOKEN_ROWCOUNT; i++)
                        T += D["KOA024_T_5_2_" + Convert.ToString(i)].C;

                    D["KOA024_T_5_2_6"].C = T;      // ｲ（新生命）
                }
                if (Utility.DataFieldInputCheck(D, "KOA024_T_5_2_16"))
                {
                    T = 0;
                    // Same row sum offset by 10, rows 11 upward, with the total at index 16.
                    for (int i = 11, n = Table_KOA024.SEIMEIHOKEN_ROWCOUNT + 10; i <= n; i++) T += D["KOA024_T_5_2_" + Convert.ToString(i)].C;

                    D["KOA024_T_5_2_16"].C = T;     // ｴ（旧生命）
                }

                // Needs both row totals from the blocks above, whether freshly summed or kept from
                // earlier input.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_5_2_7"))
                {
                    decimal S = 0, K = 0;

                    // The old-type premium is converted in bands. Up to 25,000 it counts in full,
                    // and the deduction is capped at 50,000 above 100,000.
                    if (D["KOA024_T_5_2_16"].C <= 25000)
                    {
                        // Up to 25,000 the old-type figure passes through unchanged; a zero or
                        // negative value also lands here.
                        S = D["KOA024_T_5_2_16"].C;                                                                    // ｴ
                    }
                    else if (25000 < D["KOA024_T_5_2_16"].C && D["KOA024_T_5_2_16"].C <= 50000)                 // 25000円超50000円
                    {
                        // Example: 40,000 gives 20,000 plus 12,500, so 32,500.
                        S = Utility.RoundUp(D["KOA024_T_5_2_16"].C / 2, 0) + 12500;
                    }
                    else if (50000 < D["KOA024_T_5_2_16"].C && D["KOA024_T_5_2_16"].C <= 100000)                // 50000円超100000円
                    {
                        // Example: 80,000 gives 20,000 plus 25,000, so 45,000; at the 100,000 edge
                        // this branch also reaches 50,000, which matches the cap below.
                        S = Utility.RoundUp(D["KOA024_T_5_2_16"].C / 4, 0) + 25000;
                    }
                    else if (100000 < D["KOA024_T_5_2_16"].C)                                                      // 100000円超
                    {
                        // Any amount above 100,000 gives exactly 50,000.
                        S = 50000;
                    }

                    // The new-type bands are 20,000, 40,000 and 80,000, with a cap of 40,000.
                    if (D["KOA024_T_5_2_6"].C <= 20000)
                    {
                        // New-type figure passes through unchanged up to 20,000.
                        K = D["KOA024_T_5_2_6"].C;                                                                   // ｲ
                    }
                    else if (20000 < D["KOA024_T_5_2_6"].C && D["KOA024_T_5_2_6"].C <= 40000)                 // 20000円超40000円
                    {
                        // New-type middle band, one half rounded up plus 10,000. Example: 30,000
                        // becomes 25,000. The band boundaries are 20,000, 40,000 and 80,000, half
                        // those of the old type.
                        K = Utility.RoundUp(D["KOA024_T_5_2_6"].C / 2, 0) + 10000;
                    }
                    else if (40000 < D["KOA024_T_5_2_6"].C && D["KOA024_T_5_2_6"].C <= 80000)                // 40000円超80000円
                    {
                        // Example: 60,000 gives 15,000 plus 20,000, so 35,000; 80,000 gives
                        // 40,000, which matches the cap below.
                        K = Utility.RoundUp(D["KOA024_T_5_2_6"].C / 4, 0) + 20000;
                    }
                    else if (80000 < D["KOA024_T_5_2_6"].C)                                                      // 80000円超
                    {
                        K = 40000;
                    }

                    // Combines the new-type and old-type amounts: if the old-type amount S alone
                    // reaches 40,000 it is used as is; otherwise S plus the old-type amount K is
                    // taken, capped at 40,000. Example: S = 30,000 and K = 25,000 give 40,000,
                    // while S = 45,000 gives 45,000.
                    D["KOA024_T_5_2_7"].C =
                        (S >= 40000 ? S :
                            ((S + K) < 40000 ? S + K : 40000));
                }

                // Same pattern as the 5_2 block, now over the 5_4 rows; the total at index 6
                // carries the same row-count rule.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_5_4_6"))
                {
                    T = 0;
                    for (int i = 1; i <= Table_KOA024.SEIMEIHOKEN_ROWCOUNT; i++)
                        T += D["KOA024_T_5_4_" + Convert.ToString(i)].C;

                    D["KOA024_T_5_4_6"].C = T;      // ｲ（介護）
                }
                // Old-type rows 11 upward for the 5_4 group, total at index 16.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_5_4_16"))
                {
                    T = 0;
                    for (int i = 11, n = Table_KOA024.SEIMEIHOKEN_ROWCOUNT + 10; i <= n; i++) T += D["KOA024_T_5_4_" + Convert.ToString(i)].C;

                    D["KOA024_T_5_4_16"].C = T;     // ｴ（旧個人年金）
                }
                // Same banding as the 5_2 block, applied to the 5_4 totals.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_5_4_7"))
                {
                    decimal S = 0, K = 0;

                    // Old-type bands: 25,000, 50,000 and 100,000, with a cap of 50,000.
                    if (D["KOA024_T_5_4_16"].C <= 25000)
                    {
                        S = D["KOA024_T_5_4_16"].C;                                                                    // ｴ
                    }
                    else if (25000 < D["KOA024_T_5_4_16"].C && D["KOA024_T_5_4_16"].C <= 50000)                 // 25000円超50000円
                    {
                        S = Utility.RoundUp(D["KOA024_T_5_4_16"].C / 2, 0) + 12500;
                    }
                    else if (50000 < D["KOA024_T_5_4_16"].C && D["KOA024_T_5_4_16"].C <= 100000)                // 50000円超100000円
                    {
                        S = Utility.RoundUp(D["KOA024_T_5_4_16"].C / 4, 0) + 25000;
                    }
                    else if (100000 < D["KOA024_T_5_4_16"].C)                                                      // 100000円超
                    {
                        S = 50000;
                    }

                    // New-type bands: 20,000, 40,000 and 80,000, with a cap of 40,000.
                    if (D["KOA024_T_5_4_6"].C <= 20000)
                    {
                        K = D["KOA024_T_5_4_6"].C;                                                                   // ｲ
                    }
                    else if (20000 < D["KOA024_T_5_4_6"].C && D["KOA024_T_5_4_6"].C <= 40000)                 // 20000円超40000円
                    {
                        K = Utility.RoundUp(D["KOA024_T_5_4_6"].C / 2, 0) + 10000;
                    }
                    else if (40000 < D["KOA024_T_5_4_6"].C && D["KOA024_T_5_4_6"].C <= 80000)                // 40000円超80000円
                    {
                        K = Utility.RoundUp(D["KOA024_T_5_4_6"].C / 4, 0) + 20000;
                    }
                    else if (80000 < D["KOA024_T_5_4_6"].C)                                                      // 80000円超
                    {
                        K = 40000;
                    }

                    // Uses S on its own when it reaches 40,000, otherwise S plus K capped at
                    // 40,000. Example: S 45,000 gives 45,000; S 20,000 with K 15,000 gives 35,000.
                    D["KOA024_T_5_4_7"].C =
                        (S >= 40000 ? S :
                            ((S + K) < 40000 ? S + K : 40000));
                }

                // The 5_6 group has only the old-style rows 11 upward; no sum at index 6 is made
                // for it.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_5_6_16"))
                {
                    T = 0;
                    for (int i = 11, n = Table_KOA024.SEIMEIHOKEN_ROWCOUNT + 10; i <= n; i++) T += D["KOA024_T_5_6_" + Convert.ToString(i)].C;

                    D["KOA024_T_5_6_16"].C = T;     // ｴ（旧個人年金）
                }

                // A single figure banded on the 20,000, 40,000 and 80,000 scale and written
                // straight into T_5_6_7, with no S and K combination.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_5_6_7"))
                {
                    if (D["KOA024_T_5_6_16"].C <= 20000)
                    {
                        D["KOA024_T_5_6_7"].C = D["KOA024_T_5_6_16"].C;
                    }
                    else if (20000 < D["KOA024_T_5_6_16"].C && D["KOA024_T_5_6_16"].C <= 40000)                 // 20000円超40000円
                    {
                        // Example: 30,000 gives 15,000 plus 10,000, so 25,000.
                        D["KOA024_T_5_6_7"].C = Utility.RoundUp(D["KOA024_T_5_6_16"].C / 2, 0) + 10000;
                    }
                    else if (40000 < D["KOA024_T_5_6_16"].C && D["KOA024_T_5_6_16"].C <= 80000)                // 40000円超80000円
                    {
                        // Example: 60,000 gives 15,000 plus 20,000, so 35,000.
                        D["KOA024_T_5_6_7"].C = Utility.RoundUp(D["KOA024_T_5_6_16"].C / 4, 0) + 20000;
                    }
                    else if (80000 < D["KOA024_T_5_6_16"].C)                                                      // 80000円超
                    {
                        D["KOA024_T_5_6_7"].C = 40000;
                    }
                }

                // Sums rows 1 through JISINHOKEN_ROWCOUNT into index 5, so that count must stay
                // below 5.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_6_2_5"))
                {
                    T = 0;
                    for (int i = 1; i <= Table_KOA024.JISINHOKEN_ROWCOUNT; i++)
                        T += D["KOA024_T_6_2_" + Convert.ToString(i)].C;

                    D["KOA024_T_6_2_5"].C = T;
                }
                // Runs on every pass, even when the sum above is skipped, so the cap of 50,000
                // applies to whatever T_6_2_5 holds.
                D["KOA024_T_6_2_6"].C = Math.Min(50000, D["KOA024_T_6_2_5"].C);

                // Same row sum for the 6_4 group, total at index 5.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_6_4_5"))
                {
                    T = 0;
                    for (int i = 1; i <= Table_KOA024.JISINHOKEN_ROWCOUNT; i++)
                        T += D["KOA024_T_6_4_" + Convert.ToString(i)].C;

                    D["KOA024_T_6_4_5"].C = T;
                }
                // Up to 10,000 the amount passes through unchanged; a negative value also takes
                // this branch.
                if (D["KOA024_T_6_4_5"].C <= 10000)
                {
                    D["KOA024_T_6_4_6"].C = D["KOA024_T_6_4_5"].C;
                }
                else if (10000 < D["KOA024_T_6_4_5"].C)
                {
                    // Half with RoundUp, plus 5,000, capped at 15,000. Example: 20,000 gives
                    // 15,000; 30,000 gives 20,000, capped to 15,000.
                    D["KOA024_T_6_4_6"].C = Math.Min(15000, Utility.RoundUp(D["KOA024_T_6_4_5"].C / 2, 0) + 5000);
                }

                // Resets the total to zero, then adds rows 1 through 20; the total lives at index
                // 101, clear of that range.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_7_8_101"))
                {
                    D["KOA024_T_7_8_101"].C = 0;
                    for (int i = 1; i <= 20; i++) D["KOA024_T_7_8_101"].C += D[string.Format("KOA024_T_7_8_{0}", i)].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA024_T_7_1_1"))
                {
                    // The name from T_7_6_1 is copied only when there are no amounts at all, or
                    // when row 1 is positive and equals the whole total; otherwise the fixed
                    // string 別紙明細参照 is written.
                    D["KOA024_T_7_1_1"].S = (D["KOA024_T_7_8_1"].C + D["KOA024_T_7_8_101"].C == 0) ||
                                           (D["KOA024_T_7_8_1"].C > 0 && D["KOA024_T_7_8_1"].C == D["KOA024_T_7_8_101"].C) ? D["KOA024_T_7_6_1"].S : "別紙明細参照";
                }
                if (Utility.DataFieldInputCheck(D, "KOA024_T_7_1_2"))
                {
                    // Same condition as above; the second line copies T_7_7_1 or is left empty.
                    D["KOA024_T_7_1_2"].S = (D["KOA024_T_7_8_1"].C + D["KOA024_T_7_8_101"].C == 0) ||
                                           (D["KOA024_T_7_8_1"].C > 0 && D["KOA024_T_7_8_1"].C == D["KOA024_T_7_8_101"].C) ? D["KOA024_T_7_7_1"].S : "";
                }

                // When the input check passes, the amount follows the 20-row total; otherwise a
                // stored value is kept.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_7_2_1"))
                {
                    D["KOA024_T_7_2_1"].C = D["KOA024_T_7_8_101"].C;
                }
                D["KOA024_T_7_2_3"].C = Utility.NegativeToZero(Math.Min(Utility.RoundUp(D["KOA024_T_1_0_1"].C * 4 / 10, 0), D["KOA024_T_7_2_1"].C));
                D["KOA024_T_7_2_4"].C = Utility.NegativeToZero(D["KOA024_T_7_2_3"].C - 2000);

                // Stays empty unless one of the branches below matches; the value written to
                // T_8_1_5 is then read by the switch for 10⑧.
                string S8_1_5_1 = "";
                // When KKIHON_T_1_15_1 is 0, 寡夫 needs T_1_0_2 at 5,000,000 or less, both flags at
                // 1 and a non-empty T_8_1_4.
                if (D["KKIHON_T_1_15_1"].C == 0)
                {
                    if (D["KOA024_T_1_0_2"].C <= 5000000 &&
                        D["KOA024_T_8_1_1"].C == 1 &&
                        D["KOA024_T_8_1_2"].C == 1 &&
                        D["KOA024_T_8_1_4"].S != "")
                    {
                        S8_1_5_1 = "寡夫";
                    }
                }
                else
                {
                    // Only the value 1 is handled in this branch; any other value of
                    // KKIHON_T_1_15_1 leaves the string empty.
                    if (D["KKIHON_T_1_15_1"].C == 1 && D["KOA024_T_8_1_1"].C == 1 && D["KOA024_T_8_1_4"].S != "")
                    {
                        if (D["KOA024_T_8_1_2"].C == 1)                                                          // チェックあり
                        {
                            // 特定の寡婦 needs T_8_1_3 at 1 and T_1_0_2 at 5,000,000 or less; missing
                            // either one gives 一般の寡婦, with no income limit on that path.
                            if (D["KOA024_T_8_1_3"].C == 1 && D["KOA024_T_1_0_2"].C <= 5000000)                 // 本年中に生計を一にする子あり
                            {
                                S8_1_5_1 = "特定の寡婦";
                            }
                            else                                                                                // 子供なし
                            {
                                S8_1_5_1 = "一般の寡婦";
                            }
                        }
                        else if (D["KOA024_T_8_1_2"].C == 0 &&                                                 // チェックなし
                                 D["KOA024_T_8_1_4"].S != "離婚" && D["KOA024_T_8_1_4"].S != "" && D["KOA024_T_1_0_2"].C <= 5000000)
                        {
                            S8_1_5_1 = "一般の寡婦";                                                            // 離婚じゃなくて離婚時期入力ありか配偶者なしで寡婦に該当
                        }
                    }
                }
                D["KOA024_T_8_1_5"].S = S8_1_5_1;

                // Parallel lists: Rback holds names from KKIHON_T_2_1_n, and Rsf holds 特 for 特別障害
                // entries and an empty string for 障害 entries.
                List<string> Rback = new List<string>();
                List<string> Rsf = new List<string>();
                // Scanning only happens when KKIHON_T_2_9_13 is positive; the same field becomes
                // 10⑩ below.
                if (D["KKIHON_T_2_9_13"].C > 0)
                {
                    // Covers KKIHON_FUYOSINZOKU_COUNT + 2 rows and stops once four matching
                    // entries are found, so any later matches are dropped.
                    for (int i = 1; i <= Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT + 2; i++)
                    {
                        if (D["KKIHON_T_2_9_" + Convert.ToString(i)].S == "障害" || D["KKIHON_T_2_9_" + Convert.ToString(i)].S == "特別障害")
                        {
                            Rback.Add(D["KKIHON_T_2_1_" + Convert.ToString(i)].S);
                            Rsf.Add(D["KKIHON_T_2_9_" + Convert.ToString(i)].S == "特別障害" ? "特" : "");
                            if (Rback.Count >= 4) break;
                        }
                    }
                }
                // Padding to four entries lets the fixed indexes below work even when fewer people
                // were found.
                while (Rback.Count < 4)
                {
                    Rback.Add("");
                    Rsf.Add("");
                }
                // Entries go out alternately: entries 0 and 2 go to the 9_2 and 9_3 fields,
                // entries 1 and 3 to the 9_4 and 9_5 fields.
                D["KOA024_T_9_2_1"].S = Rback[0];   // 対象者
                D["KOA024_T_9_2_2"].S = Rback[2];   // 対象者
                D["KOA024_T_9_4_1"].S = Rback[1];   // 対象者
                D["KOA024_T_9_4_2"].S = Rback[3];   // 対象者
                D["KOA024_T_9_3_1"].S = Rsf[0];     // 特別障害者
                D["KOA024_T_9_3_2"].S = Rsf[2];     // 特別障害者
                D["KOA024_T_9_5_1"].S = Rsf[1];     // 特別障害者
                D["KOA024_T_9_5_2"].S = Rsf[3];     // 特別障害者

                D["KOA024_T_10_1_1"].C = D["KOA024_T_1_5_5"].C;                                            // 10①
                D["KOA024_T_10_1_2"].C = D["KOA024_T_2_3_4"].C;                                            // 10②
                if (Utility.DataFieldInputCheck(D, "KOA024_T_10_1_3"))
                {
                    // Zero for kind 一般A when KOA012_T_1_1_14 reads 1 through I; otherwise the six
                    // T_3 fields are added.
                    D["KOA024_T_10_1_3"].C = (kind == KKIHON.SinkokuKind.一般A && D["KOA012_T_1_1_14"].I == 1) ? 0m :
                                             (D["KOA024_T_3_2_1"].C + D["KOA024_T_3_2_2"].C + D["KOA024_T_3_2_3"].C + D["KOA024_T_3_4_1"].C +
                                              D["KOA024_T_3_4_2"].C + D["KOA024_T_3_4_3"].C);       // 10③＝8基+8障＋8寡+8ひ+8老+8他
                }
                if (Utility.DataFieldInputCheck(D, "KOA024_T_10_1_4"))
                {
                    D["KOA024_T_10_1_4"].C = 基礎控除有効 ? 0m :
                                             (D["KOA024_T_4_2_1"].C + D["KOA024_T_4_2_2"].C + D["KOA024_T_4_2_3"].C);      // 10④＝85+86+87
                }
                if (Utility.DataFieldInputCheck(D, "KOA024_T_10_1_5"))
                {
                    // Sum of the three amounts from the 5_2, 5_4 and 5_6 blocks, capped at
                    // 120,000. Example: 40,000, 45,000 and 35,000 give 120,000.
                    D["KOA024_T_10_1_5"].C = 基礎控除有効 ? 0m : Math.Min(120000, D["KOA024_T_5_2_7"].C + D["KOA024_T_5_4_7"].C + D["KOA024_T_5_6_7"].C); // 10⑤＝51記+52記+53記＝上限120,000円
                }
                if (Utility.DataFieldInputCheck(D, "KOA024_T_10_1_6"))
                {
                    // Sum of the 6_2 and 6_4 results capped at 50,000. Example: 50,000 and 15,000
                    // give 50,000.
                    D["KOA024_T_10_1_6"].C = 基礎控除有効 ? 0m : Math.Min(50000, D["KOA024_T_6_2_6"].C + D["KOA024_T_6_4_6"].C);                          // 10⑥＝62記+64記＝上限50,000円
                }
                // Always follows the 7_2_4 result and is never gated by 基礎控除有効.
                D["KOA024_T_10_1_7"].C = D["KOA024_T_7_2_4"].C;                                                                                      // 10⑦
                if (基礎控除有効)
                {
                    D["KOA024_T_10_1_8"].C = 0;                                                                                                      // 10⑧
                }
                else
                {
                    // Maps the string set in section 8: 一般の寡婦 and 寡夫 give 270,000, 特定の寡婦 gives
                    // 350,000, and anything else gives 0.
                    switch (D["KOA024_T_8_1_5"].S)
                    {
                        case "一般の寡婦":
                        case "寡夫":
                            D["KOA024_T_10_1_8"].C = 270000;                                                                                     // 10⑧
                            break;
                        case "特定の寡婦":
                            D["KOA024_T_10_1_8"].C = 350000;                                                                                     // 10⑧                                     
                            break;
                        default:
                            D["KOA024_T_10_1_8"].C = 0;                                                                                          // 10⑧                                     
                            break;
                    }
                }

                // 270,000 only when T_9_1_1 reads 1 and T_9_1_2 is non-empty.
                D["KOA024_T_10_1_9"].C = 基礎控除有効 ? 0m :
                                         (D["KOA024_T_9_1_1"].I == 1 && D["KOA024_T_9_1_2"].S != ""
                                          ? 270000
                                          : 0);                                   // 10⑨
                D["KOA024_T_10_1_10"].C = 基礎控除有効 ? 0m : D["KKIHON_T_2_9_13"].C;
                D["KOA024_T_10_1_11"].C = D["KOA024_T_10_1_9"].C + D["KOA024_T_10_1_10"].C;                // 10⑪

                if (Utility.DataFieldInputCheck(D, "KOA024_T_10_1_12"))
                {
                    decimal W = 0;
                    // Needs a name in KKIHON_T_2_1_2 and KKIHON_T_2_10_2 below 380,001; if
                    // KKIHON_T_2_8_2 is neither 老人 nor 一般, W stays 0.
                    if (!基礎控除有効 && D["KKIHON_T_2_1_2"].S != "" && D["KKIHON_T_2_10_2"].C < 380001)
                    {
                        if (D["KKIHON_T_2_8_2"].S == "老人") // 老人なら48万円
                        {
                            W = 480000;
                        }
                        else if (D["KKIHON_T_2_8_2"].S == "一般") // 一般なら38万円
                        {
                            W = 380000;
                        }
                    }
                    D["KOA024_T_10_1_12"].C = W;
                }                   // 10⑫

                if (Utility.DataFieldInputCheck(D, "KOA024_T_10_1_13"))
                {
                    decimal W = 0;
                    // Needs T_1_0_2 at 10,000,000 or less; the amount from KKIHON_T_2_10_2 is then
                    // mapped on a falling scale.
                    if (!基礎控除有効 && D["KKIHON_T_2_1_2"].S != "" && D["KOA024_T_1_0_2"].C <= 10000000)
                    {
                        W = D["KKIHON_T_2_10_2"].C;
                        // Up to 380,000 the result is 0, which leaves that range to 10⑫. Example:
                        // 420,000 falls below 450,000 and gives 360,000.
                        if (W <= 380000)
                        {
                            W = 0;
                        }
                        else if (W < 400000)
                        {
                            W = 380000;
                        }
                        else if (W < 450000)
                        {
                            W = 360000;
                        }
                        else if (W < 500000)
                        {
                            W = 310000;
                        }
                        else if (W < 550000)
                        {
                            W = 260000;
                        }
                        else if (W < 600000)
                        {
                            W = 210000;
                        }
                        else if (W < 650000)
                        {
                            W = 160000;
                        }
                        else if (W < 700000)
                        {
                            W = 110000;
                        }
                        else if (W < 750000)
                        {
                            W = 60000;
                        }
                        else if (W < 760000)
                        {
                            // From 750,000 up to but not including 760,000 the result is 30,000;
                            // 760,000 and above give 0.
                            W = 30000;
                        }
                        else
                        {
                            W = 0;
                        }
                    }
                    D["KOA024_T_10_1_13"].C = W;
                }                                                               // 10⑬
                // Adds 10⑫ and 10⑬ into a separate field; the grand total below adds the two
                // itself and does not read this one.
                D["KOA024_T_10_2_13"].C = D["KOA024_T_10_1_12"].C + D["KOA024_T_10_1_13"].C;                // 10⑬＝12＋13

                if (Utility.DataFieldInputCheck(D, "KOA024_T_10_1_14"))
                {
                    // Copied from KKIHON_T_2_10_13 only when the check passes, and zeroed under
                    // 基礎控除有効.
                    D["KOA024_T_10_1_14"].C = 基礎控除有効 ? 0m : D["KKIHON_T_2_10_13"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA024_T_10_1_15"))
                {
                    // Fixed 380,000, or 0 under 基礎控除有効.
                    D["KOA024_T_10_1_15"].C = 基礎控除有効 ? 0m : 380000;
                }

                // 10⑨ and 10⑩ enter only through 10⑪, so each is counted once; every term must
                // already be final, so this line has to stay last.
                D["KOA024_T_10_1_16"].C = D["KOA024_T_10_1_1"].C + D["KOA024_T_10_1_2"].C +                 // 10⑯＝10①＋10②＋10③＋10④＋10⑤＋10⑥＋10⑦
                                          D["KOA024_T_10_1_3"].C + D["KOA024_T_10_1_4"].C + D["KOA024_T_10_1_5"].C +
                                          D["KOA024_T_10_1_6"].C + D["KOA024_T_10_1_7"].C + D["KOA024_T_10_1_8"].C +     // ＋10⑧
                                          D["KOA024_T_10_1_11"].C +                                                       // ＋10⑪
                                          D["KOA024_T_10_1_12"].C + D["KOA024_T_10_1_13"].C + D["KOA024_T_10_1_14"].C +   // ＋12＋13＋14
                                          D["KOA024_T_10_1_15"].C;                                                        // ＝15

            }
            catch (Exception e)
            {
                // Wraps any failure in a LambdaException that keeps the original as the inner
                // exception, so a caller sees one exception type for this form.
                throw new LambdaException("KOA024 Calc Error", e);
            }
        }

        /// <summary>
        /// Writes T_1_0_1 for the current return kind; kinds not listed leave it unchanged. Public
        /// and static so it can run on its own outside Calculate.
        /// </summary>
        public static void SoshotokuGokei(DataManager D)
        {
            var kind = KKIHON.GetSinkokuKind(D);
            switch (kind)
            {
                case KKIHON.SinkokuKind.一般A:
                    D["KOA024_T_1_0_1"].C = D["KOA011_T_2_1_7"].C + D["KOA021_T_3_4_1"].C;
                    break;
                case KKIHON.SinkokuKind.一般B:
                    // Unlike T_1_0_2 for 一般B, T_2_7_13 is not subtracted here.
                    D["KOA024_T_1_0_1"].C = D["KOA021_T_2_7_14"].C + D["KOA021_T_3_4_1"].C;
                    break;
                case KKIHON.SinkokuKind.分離:
                    // Each component passes through NegativeToZero on its own, as in the 分離 branch
                    // of Calculate, but here the sum is gross and no T_1_4 fields are taken off.
                    decimal 総所得 = Utility.NegativeToZero(D["KOA021_T_2_7_14"].C);
                    decimal 分離譲 = Utility.NegativeToZero(D["KOA026_T_1_5_1"].C + D["KOA026_T_1_5_2"].C + D["KOA026_T_1_5_4"].C + D["KOA026_T_1_5_5"].C + D["KOA026_T_1_5_6"].C);
                    decimal 山総合 = Utility.NegativeToZero(D["KOA026_T_2_8_1"].C + D["KOA026_T_2_8_2"].C);
                    decimal 山林 = Utility.NegativeToZero(D["KOA026_T_2_8_3"].C);
                    decimal 短譲金 = Utility.NegativeToZero(D["KOA026_T_3_6_1"].C);
                    decimal 短譲山 = Utility.NegativeToZero(D["KOA026_T_3_6_2"].C);
                    decimal 先物 = Utility.NegativeToZero(D["KOA026_T_2_8_4"].C);
                    D["KOA024_T_1_0_1"].C = 総所得 + 分離譲 + 山総合 + 山林 + 短譲金 + 短譲山 + 先物;
                    break;
                case KKIHON.SinkokuKind.損失:
                case KKIHON.SinkokuKind.損失震災:
                    // Both loss kinds take the single figure from KOA028_T_3_1_1.
                    D["KOA024_T_1_0_1"].C = D["KOA028_T_3_1_1"].C;
                    break;
            }
        }
    }
}
