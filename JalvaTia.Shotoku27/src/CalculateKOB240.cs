/*
 * Fills the computed cells of the KOB240 form in one pass over a shared DataManager. It reads
 * cells the user entered, cells of other forms (KOA0xx, KODE91 and X_ keys) and cells written
 * earlier in the same call. Sections T_1 to T_6 run top to bottom. T_1 compares two row totals and
 * puts their difference in one of two columns. T_2 and T_5 spread amounts over ordered items, T_3
 * and T_4 prorate amounts by a ratio, and T_6 totals the result. Each line may read what an
 * earlier line stored, so the order of statements is part of the logic.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Implements ICalculate with no fields of its own, so each call works only through the
    /// DataManager passed in.
    /// </summary>
    class CalculateKOB240 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Every cell this class writes uses the same KOB240_ prefix as this name.
        /// </summary>
        public string FormName
        {
            get { return "KOB240"; }
        }

        /// <summary>
        /// Reads numeric cells through .C and writes .C, plus .S for the warning pair. eventArgs_
        /// is not used.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // For rows 4, 7, 11, 14, 34, 38, 41 and 45, companion column 101, 102 or 103 takes
                // X_NENBUNera when column 1, 2 or 3 holds a positive amount. It takes 0 for zero
                // or negative amounts.
                D["KOB240_T_1_4_101"].C = D["KOB240_T_1_4_1"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_4_102"].C = D["KOB240_T_1_4_2"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_4_103"].C = D["KOB240_T_1_4_3"].C > 0 ? D["X_NENBUNera"].C : 0;

                D["KOB240_T_1_7_101"].C = D["KOB240_T_1_7_1"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_7_102"].C = D["KOB240_T_1_7_2"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_7_103"].C = D["KOB240_T_1_7_3"].C > 0 ? D["X_NENBUNera"].C : 0;

                D["KOB240_T_1_11_101"].C = D["KOB240_T_1_11_1"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_11_102"].C = D["KOB240_T_1_11_2"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_11_103"].C = D["KOB240_T_1_11_3"].C > 0 ? D["X_NENBUNera"].C : 0;

                D["KOB240_T_1_14_101"].C = D["KOB240_T_1_14_1"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_14_102"].C = D["KOB240_T_1_14_2"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_14_103"].C = D["KOB240_T_1_14_3"].C > 0 ? D["X_NENBUNera"].C : 0;

                // Column 4 of rows 19, 22 and 50 is the sum of columns 1 to 3. The totals 22_4 and
                // 50_4 feed the comparison below.
                D["KOB240_T_1_19_4"].C = D["KOB240_T_1_19_1"].C + D["KOB240_T_1_19_2"].C + D["KOB240_T_1_19_3"].C;

                D["KOB240_T_1_22_4"].C = D["KOB240_T_1_22_1"].C + D["KOB240_T_1_22_2"].C + D["KOB240_T_1_22_3"].C;

                D["KOB240_T_1_34_101"].C = D["KOB240_T_1_34_1"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_34_102"].C = D["KOB240_T_1_34_2"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_34_103"].C = D["KOB240_T_1_34_3"].C > 0 ? D["X_NENBUNera"].C : 0;

                D["KOB240_T_1_38_101"].C = D["KOB240_T_1_38_1"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_38_102"].C = D["KOB240_T_1_38_2"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_38_103"].C = D["KOB240_T_1_38_3"].C > 0 ? D["X_NENBUNera"].C : 0;

                D["KOB240_T_1_41_101"].C = D["KOB240_T_1_41_1"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_41_102"].C = D["KOB240_T_1_41_2"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_41_103"].C = D["KOB240_T_1_41_3"].C > 0 ? D["X_NENBUNera"].C : 0;

                D["KOB240_T_1_45_101"].C = D["KOB240_T_1_45_1"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_45_102"].C = D["KOB240_T_1_45_2"].C > 0 ? D["X_NENBUNera"].C : 0;
                D["KOB240_T_1_45_103"].C = D["KOB240_T_1_45_3"].C > 0 ? D["X_NENBUNera"].C : 0;

                D["KOB240_T_1_50_4"].C = D["KOB240_T_1_50_1"].C + D["KOB240_T_1_50_2"].C + D["KOB240_T_1_50_3"].C;

                // Only one column of rows 61 and 62 is filled. When 22_4 >= 50_4, column 1 gets
                // 22_4 and 50_4; otherwise column 2 gets 50_4 and 22_4. Example: 22_4 = 500,000
                // and 50_4 = 300,000 give 63_1 = 200,000 and 63_2 = 0. Swapped, 63_2 = 200,000 and
                // 63_1 = 0. Equal totals give 0 in both.
                D["KOB240_T_1_61_1"].C = D["KOB240_T_1_22_4"].C >= D["KOB240_T_1_50_4"].C ? D["KOB240_T_1_22_4"].C : 0;
                D["KOB240_T_1_62_1"].C = D["KOB240_T_1_22_4"].C >= D["KOB240_T_1_50_4"].C ? D["KOB240_T_1_50_4"].C : 0;
                D["KOB240_T_1_63_1"].C = Utility.NegativeToZero(D["KOB240_T_1_61_1"].C - D["KOB240_T_1_62_1"].C);

                D["KOB240_T_1_61_2"].C = D["KOB240_T_1_22_4"].C < D["KOB240_T_1_50_4"].C ? D["KOB240_T_1_50_4"].C : 0;
                D["KOB240_T_1_62_2"].C = D["KOB240_T_1_22_4"].C < D["KOB240_T_1_50_4"].C ? D["KOB240_T_1_22_4"].C : 0;
                D["KOB240_T_1_63_2"].C = Utility.NegativeToZero(D["KOB240_T_1_61_2"].C - D["KOB240_T_1_62_2"].C);

                // 2_0_x takes the KODE91 value shifted by one index (2_1_1 pairs with
                // KODE91_T_1_1_2). It does so only when that item's 2_1 amount is positive.
                D["KOB240_T_2_0_1"].C = D["KOB240_T_2_1_1"].C > 0 ? D["KODE91_T_1_1_2"].C : 0;
                D["KOB240_T_2_0_2"].C = D["KOB240_T_2_1_2"].C > 0 ? D["KODE91_T_1_1_3"].C : 0;
                D["KOB240_T_2_0_3"].C = D["KOB240_T_2_1_3"].C > 0 ? D["KODE91_T_1_1_4"].C : 0;

                // Spreads 63_2 over the 2_1 items in order 1, 2, 3. Each item takes at most its
                // own amount and what earlier items left. Example: 63_2 = 150 with 2_1 = 100, 80,
                // 50 gives 2_2 = 100, 50, 0, a total of 150. The 2_3 remainders below are then 0,
                // 30, 50.
                D["KOB240_T_2_2_1"].C = D["KOB240_T_1_63_2"].C > 0 ? Math.Min(D["KOB240_T_2_1_1"].C, D["KOB240_T_1_63_2"].C) : 0;
                D["KOB240_T_2_2_2"].C = D["KOB240_T_1_63_2"].C > 0 ? Math.Min(D["KOB240_T_2_1_2"].C, Utility.NegativeToZero(D["KOB240_T_1_63_2"].C - D["KOB240_T_2_2_1"].C)) : 0;
                D["KOB240_T_2_2_3"].C = D["KOB240_T_1_63_2"].C > 0 ? Math.Min(D["KOB240_T_2_1_3"].C, Utility.NegativeToZero(D["KOB240_T_1_63_2"].C - D["KOB240_T_2_2_1"].C - D["KOB240_T_2_2_2"].C)) : 0;
                D["KOB240_T_2_2_4"].C = D["KOB240_T_2_2_1"].C + D["KOB240_T_2_2_2"].C + D["KOB240_T_2_2_3"].C;

                D["KOB240_T_2_3_1"].C = D["KOB240_T_2_1_1"].C - D["KOB240_T_2_2_1"].C;
                D["KOB240_T_2_3_2"].C = D["KOB240_T_2_1_2"].C - D["KOB240_T_2_2_2"].C;
                D["KOB240_T_2_3_3"].C = D["KOB240_T_2_1_3"].C - D["KOB240_T_2_2_3"].C;

                // 2_4_1 and 2_5_1 are 0 when 63_2 is 0. 2_6_1 is the part of 63_2 the items could
                // not absorb. Example: 63_2 = 300 against items of 100, 80, 50 allocates 230 and
                // leaves 70.
                D["KOB240_T_2_4_1"].C = D["KOB240_T_1_63_2"].C > 0 ? D["KOB240_T_1_63_2"].C : 0;

                D["KOB240_T_2_5_1"].C = D["KOB240_T_1_63_2"].C > 0 ? D["KOB240_T_2_2_4"].C : 0;

                D["KOB240_T_2_6_1"].C = Utility.NegativeToZero(D["KOB240_T_2_4_1"].C - D["KOB240_T_2_5_1"].C);

                // When X_KKIHON_T_1_22_1 is 0 the base amount comes from KOA013, otherwise from
                // KOA025. Section 4 uses the same switch. 3_1_3 is not written here and is read as
                // entered.
                D["KOB240_T_3_1_1"].C = D["X_KKIHON_T_1_22_1"].C == 0 ? D["KOA013_T_1_1_15"].C : D["KOA025_T_6_1_12"].C;
                D["KOB240_T_3_1_2"].C = D["KOA024_T_1_0_2"].C;

                // Prorates 3_1_1 by 3_1_3 / 3_1_2. When 3_1_3 reaches 3_1_2, the full amount is
                // kept. A zero divisor gives 0 instead of dividing. Otherwise the code multiplies
                // first, then divides, then passes the result to Utility.RoundDown with 0.
                // Example: 1,200,000 with 3_1_3 = 5 and 3_1_2 = 12 gives 500,000.
                D["KOB240_T_3_1_4"].C = D["KOB240_T_3_1_3"].C >= D["KOB240_T_3_1_2"].C ? D["KOB240_T_3_1_1"].C : D["KOB240_T_3_1_2"].C == 0 ? 0 : Utility.RoundDown(D["KOB240_T_3_1_1"].C * D["KOB240_T_3_1_3"].C / D["KOB240_T_3_1_2"].C,0);

                // Sets a short label and a message split by CRLF breaks when KOA021_T_2_1_8 is
                // below 2_6_1. Otherwise both cells get empty strings, so a recalculation clears
                // an earlier warning.
                D["KOB240_T_3_0_1"].S = D["KOA021_T_2_1_8"].C < D["KOB240_T_2_6_1"].C ? "注意" : "";
                D["KOB240_T_3_0_2"].S = D["KOA021_T_2_1_8"].C < D["KOB240_T_2_6_1"].C ? "雑所得(その他)の収\r\n入金額が、Ｆの金額\r\n未満です。" : "";

                D["KOB240_T_4_1_1"].C = D["X_KKIHON_T_1_22_1"].C == 0 ? D["KOA013_T_1_1_16"].C : D["KOA025_T_6_1_22"].C;
                // Section 4 reuses section 3's divisor and multiplier, so both amounts are
                // prorated by the same ratio.
                D["KOB240_T_4_1_2"].C = D["KOB240_T_3_1_2"].C;
                D["KOB240_T_4_1_3"].C = D["KOB240_T_3_1_3"].C;

                D["KOB240_T_4_1_4"].C = D["KOB240_T_4_1_3"].C >= D["KOB240_T_4_1_2"].C ? D["KOB240_T_4_1_1"].C : D["KOB240_T_4_1_2"].C == 0 ? 0 : Utility.RoundDown(D["KOB240_T_4_1_1"].C * D["KOB240_T_4_1_3"].C / D["KOB240_T_4_1_2"].C, 0);

                D["KOB240_T_5_1_1"].C = D["KOB240_T_3_1_4"].C;
                D["KOB240_T_5_1_2"].C = D["KOB240_T_4_1_4"].C;
                // 5_1_3 and 5_1_4 are 12% and 18% of 3_1_4, each passed through RoundDown with 0.
                // For 500,000 they are 60,000 and 90,000. With 5_1_2 = 100,000, the total 5_1_5 is
                // 750,000.
                D["KOB240_T_5_1_3"].C = Utility.RoundDown(D["KOB240_T_3_1_4"].C * 0.12m,0);
                D["KOB240_T_5_1_4"].C = Utility.RoundDown(D["KOB240_T_3_1_4"].C * 0.18m,0);
                D["KOB240_T_5_1_5"].C = D["KOB240_T_5_1_1"].C + D["KOB240_T_5_1_2"].C + D["KOB240_T_5_1_3"].C + D["KOB240_T_5_1_4"].C;

                // 5_1_6 is the surplus 63_1. When it is below 5_1_5, 5_1_7 is 5_1_1 less the
                // surplus. 5_1_8 and 5_1_9 are what 5_1_5 leaves after the surplus (and, for
                // 5_1_8, after 5_1_4), capped at 5_1_3 and 5_1_4. Otherwise all three are 0.
                // Example: a surplus of 200,000 with the figures above gives 300,000, 60,000 and
                // 90,000, so 5_1_10 = 450,000 and 5_1_11 = 0.
                D["KOB240_T_5_1_6"].C = D["KOB240_T_1_63_1"].C;
                D["KOB240_T_5_1_7"].C = D["KOB240_T_5_1_6"].C < D["KOB240_T_5_1_5"].C ? Utility.NegativeToZero(D["KOB240_T_5_1_1"].C - D["KOB240_T_5_1_6"].C) : 0;
                D["KOB240_T_5_1_8"].C = D["KOB240_T_5_1_6"].C < D["KOB240_T_5_1_5"].C ? Math.Min(Utility.NegativeToZero(D["KOB240_T_5_1_5"].C - D["KOB240_T_5_1_4"].C - D["KOB240_T_5_1_6"].C),D["KOB240_T_5_1_3"].C) : 0;
                D["KOB240_T_5_1_9"].C = D["KOB240_T_5_1_6"].C < D["KOB240_T_5_1_5"].C ? Math.Min(Utility.NegativeToZero(D["KOB240_T_5_1_5"].C - D["KOB240_T_5_1_6"].C), D["KOB240_T_5_1_4"].C) : 0;
                D["KOB240_T_5_1_10"].C = D["KOB240_T_5_1_7"].C + D["KOB240_T_5_1_8"].C + D["KOB240_T_5_1_9"].C;

                D["KOB240_T_5_1_11"].C = Utility.NegativeToZero(D["KOB240_T_5_1_6"].C - D["KOB240_T_5_1_5"].C);


                // The cells 5_11_1 to 5_11_9 form three triples (1-3, 4-6, 7-9). Columns 10, 11
                // and 12 sum the first, second and third member of each triple: 1+4+7, 2+5+8 and
                // 3+6+9.
                D["KOB240_T_5_11_10"].C = D["KOB240_T_5_11_1"].C+D["KOB240_T_5_11_4"].C+D["KOB240_T_5_11_7"].C;

                // Columns 14 to 16 carry 5_1_7 to 5_1_9 into the later allocation at 5_12_14.
                D["KOB240_T_5_11_14"].C = D["KOB240_T_5_1_7"].C;

                // Spreads 5_1_11 over 5_11_1 to 5_11_9 in index order. Each cell takes the smaller
                // of its amount and what earlier cells left. Example: 5_1_11 = 120 with 5_11_1 =
                // 50 and 5_11_2 = 100 gives 50 and 70, and every later cell gets 0.
                D["KOB240_T_5_12_1"].C = Math.Min(D["KOB240_T_5_11_1"].C, D["KOB240_T_5_1_11"].C);
                D["KOB240_T_5_12_2"].C = Math.Min(D["KOB240_T_5_11_2"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - D["KOB240_T_5_12_1"].C));
                D["KOB240_T_5_12_3"].C = Math.Min(D["KOB240_T_5_11_3"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - D["KOB240_T_5_12_1"].C - D["KOB240_T_5_12_2"].C));
                D["KOB240_T_5_12_4"].C = Math.Min(D["KOB240_T_5_11_4"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C +D["KOB240_T_5_12_3"].C)));
                D["KOB240_T_5_12_5"].C = Math.Min(D["KOB240_T_5_11_5"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_4"].C)));
                D["KOB240_T_5_12_6"].C = Math.Min(D["KOB240_T_5_11_6"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_4"].C + D["KOB240_T_5_12_5"].C)));
                D["KOB240_T_5_12_7"].C = Math.Min(D["KOB240_T_5_11_7"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_4"].C + D["KOB240_T_5_12_5"].C + D["KOB240_T_5_12_6"].C)));
                D["KOB240_T_5_12_8"].C = Math.Min(D["KOB240_T_5_11_8"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_4"].C + D["KOB240_T_5_12_5"].C + D["KOB240_T_5_12_6"].C + D["KOB240_T_5_12_7"].C)));
                D["KOB240_T_5_12_9"].C = Math.Min(D["KOB240_T_5_11_9"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_4"].C + D["KOB240_T_5_12_5"].C + D["KOB240_T_5_12_6"].C + D["KOB240_T_5_12_7"].C + D["KOB240_T_5_12_8"].C)));

                D["KOB240_T_5_12_10"].C = D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_4"].C + D["KOB240_T_5_12_7"].C;

                // The unallocated part (5_11 minus 5_12) is formed only for indexes 4 to 9 and
                // their group sums.
                D["KOB240_T_5_13_4"].C = D["KOB240_T_5_11_4"].C - D["KOB240_T_5_12_4"].C;
                D["KOB240_T_5_13_7"].C = D["KOB240_T_5_11_7"].C - D["KOB240_T_5_12_7"].C;
                D["KOB240_T_5_13_10"].C = D["KOB240_T_5_13_4"].C + D["KOB240_T_5_13_7"].C;

                D["KOB240_T_5_11_11"].C = D["KOB240_T_5_11_2"].C + D["KOB240_T_5_11_5"].C + D["KOB240_T_5_11_8"].C;

                D["KOB240_T_5_11_15"].C = D["KOB240_T_5_1_8"].C;

                D["KOB240_T_5_12_11"].C = D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_5"].C + D["KOB240_T_5_12_8"].C;

                D["KOB240_T_5_13_5"].C = D["KOB240_T_5_11_5"].C - D["KOB240_T_5_12_5"].C;
                D["KOB240_T_5_13_8"].C = D["KOB240_T_5_11_8"].C - D["KOB240_T_5_12_8"].C;
                D["KOB240_T_5_13_11"].C = D["KOB240_T_5_13_5"].C + D["KOB240_T_5_13_8"].C;

                D["KOB240_T_5_11_12"].C = D["KOB240_T_5_11_3"].C + D["KOB240_T_5_11_6"].C + D["KOB240_T_5_11_9"].C;

                D["KOB240_T_5_11_16"].C = D["KOB240_T_5_1_9"].C;

                D["KOB240_T_5_12_12"].C = D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_6"].C + D["KOB240_T_5_12_9"].C;

                // Each triple receives one section 2 leftover: 2_3_1, 2_3_2 or 2_3_3.
                D["KOB240_T_5_14_3"].C = D["KOB240_T_2_3_1"].C;
                D["KOB240_T_5_14_6"].C = D["KOB240_T_2_3_2"].C;
                D["KOB240_T_5_14_9"].C = D["KOB240_T_2_3_3"].C;

                // As in section 2, a triple gets its KODE91 value only when its three amounts plus
                // its leftover sum to more than 0.
                D["KOB240_T_5_0_1"].C = D["KOB240_T_5_11_1"].C + D["KOB240_T_5_11_2"].C + D["KOB240_T_5_11_3"].C + D["KOB240_T_5_14_3"].C > 0 ? D["KODE91_T_1_1_2"].C : 0;
                D["KOB240_T_5_0_2"].C = D["KOB240_T_5_11_4"].C + D["KOB240_T_5_11_5"].C + D["KOB240_T_5_11_6"].C + D["KOB240_T_5_14_6"].C > 0 ? D["KODE91_T_1_1_3"].C : 0;
                D["KOB240_T_5_0_3"].C = D["KOB240_T_5_11_7"].C + D["KOB240_T_5_11_8"].C + D["KOB240_T_5_11_9"].C + D["KOB240_T_5_14_9"].C > 0 ? D["KODE91_T_1_1_4"].C : 0;

                D["KOB240_T_5_14_13"].C = D["KOB240_T_5_14_3"].C + D["KOB240_T_5_14_6"].C + D["KOB240_T_5_14_9"].C;

                // Spreads 5_1_10 over the leftovers in order 3, 6, 9, using the same capped
                // sequence. 5_15_13 is the amount used.
                D["KOB240_T_5_15_3"].C = Math.Min(D["KOB240_T_5_14_3"].C, D["KOB240_T_5_1_10"].C);
                D["KOB240_T_5_15_6"].C = Math.Min(D["KOB240_T_5_14_6"].C, Utility.NegativeToZero(D["KOB240_T_5_1_10"].C - D["KOB240_T_5_15_3"].C));
                D["KOB240_T_5_15_9"].C = Math.Min(D["KOB240_T_5_14_9"].C, Utility.NegativeToZero(D["KOB240_T_5_1_10"].C - D["KOB240_T_5_15_3"].C - D["KOB240_T_5_15_6"].C));
                D["KOB240_T_5_15_13"].C = D["KOB240_T_5_15_3"].C + D["KOB240_T_5_15_6"].C + D["KOB240_T_5_15_9"].C;

                // The used amount 5_15_13 is then spread over 5_11_14 to 5_11_16 in order, so this
                // step must follow the 5_15 allocation.
                D["KOB240_T_5_12_14"].C = Math.Min(D["KOB240_T_5_11_14"].C, D["KOB240_T_5_15_13"].C);
                D["KOB240_T_5_12_15"].C = Math.Min(D["KOB240_T_5_11_15"].C, Utility.NegativeToZero(D["KOB240_T_5_15_13"].C - D["KOB240_T_5_12_14"].C));
                D["KOB240_T_5_12_16"].C = Math.Min(D["KOB240_T_5_11_16"].C, Utility.NegativeToZero(D["KOB240_T_5_15_13"].C - D["KOB240_T_5_12_14"].C - D["KOB240_T_5_12_15"].C));

                D["KOB240_T_5_13_14"].C = D["KOB240_T_5_11_14"].C - D["KOB240_T_5_12_14"].C;
                D["KOB240_T_5_13_15"].C = D["KOB240_T_5_11_15"].C - D["KOB240_T_5_12_15"].C;
                D["KOB240_T_5_13_6"].C = D["KOB240_T_5_11_6"].C - D["KOB240_T_5_12_6"].C;
                D["KOB240_T_5_13_9"].C = D["KOB240_T_5_11_9"].C - D["KOB240_T_5_12_9"].C;
                D["KOB240_T_5_13_12"].C = D["KOB240_T_5_13_6"].C + D["KOB240_T_5_13_9"].C;
                D["KOB240_T_5_13_16"].C = D["KOB240_T_5_11_16"].C - D["KOB240_T_5_12_16"].C;

                // Grand totals of rows 11, 12 and 13, for the group columns 10 to 12 and for
                // columns 14 to 16.
                D["KOB240_T_5_11_13"].C = D["KOB240_T_5_11_10"].C + D["KOB240_T_5_11_11"].C + D["KOB240_T_5_11_12"].C;
                D["KOB240_T_5_12_13"].C = D["KOB240_T_5_12_10"].C + D["KOB240_T_5_12_11"].C + D["KOB240_T_5_12_12"].C;
                D["KOB240_T_5_13_13"].C = D["KOB240_T_5_13_10"].C + D["KOB240_T_5_13_11"].C + D["KOB240_T_5_13_12"].C;
                D["KOB240_T_5_11_17"].C = D["KOB240_T_5_11_14"].C + D["KOB240_T_5_11_15"].C + D["KOB240_T_5_11_16"].C;
                D["KOB240_T_5_12_17"].C = D["KOB240_T_5_12_14"].C + D["KOB240_T_5_12_15"].C + D["KOB240_T_5_12_16"].C;
                D["KOB240_T_5_13_17"].C = D["KOB240_T_5_13_14"].C + D["KOB240_T_5_13_15"].C + D["KOB240_T_5_13_16"].C;
                 
                // Column 17 sets 5_1_11 against the total allocated from it in row 12. 5_16_17 is
                // the part not allocated.
                D["KOB240_T_5_14_17"].C = D["KOB240_T_5_1_11"].C;
                D["KOB240_T_5_15_17"].C = D["KOB240_T_5_12_13"].C;

                D["KOB240_T_5_16_6"].C = D["KOB240_T_5_14_6"].C - D["KOB240_T_5_15_6"].C;
                D["KOB240_T_5_16_9"].C = D["KOB240_T_5_14_9"].C - D["KOB240_T_5_15_9"].C;
                D["KOB240_T_5_16_13"].C = D["KOB240_T_5_16_6"].C + D["KOB240_T_5_16_9"].C;
                D["KOB240_T_5_16_17"].C = D["KOB240_T_5_14_17"].C - D["KOB240_T_5_15_17"].C;

                // Section 6 applies the surplus 63_1 to 6_1_1 up to its size. Only a surplus
                // larger than 6_1_1 spills into 6_1_2. Example: 6_1_1 = 500,000, 6_1_2 = 100,000
                // and a surplus of 550,000 give 6_1_4 = 500,000 and 6_1_5 = min(100,000, 50,000) =
                // 50,000.
                D["KOB240_T_6_1_1"].C = D["KOB240_T_3_1_4"].C;
                D["KOB240_T_6_1_2"].C = D["KOB240_T_4_1_4"].C;
                D["KOB240_T_6_1_3"].C = D["KOB240_T_1_63_1"].C;
                D["KOB240_T_6_1_4"].C = Math.Min(D["KOB240_T_6_1_1"].C, D["KOB240_T_6_1_3"].C);
                D["KOB240_T_6_1_5"].C = D["KOB240_T_6_1_1"].C < D["KOB240_T_6_1_3"].C ? Math.Min(D["KOB240_T_6_1_2"].C,Utility.NegativeToZero(D["KOB240_T_6_1_3"].C - D["KOB240_T_6_1_1"].C)) : 0;
                D["KOB240_T_6_1_6"].C = D["KOB240_T_5_12_10"].C;
                D["KOB240_T_6_1_7"].C = D["KOB240_T_5_12_14"].C;
                // The final total adds the two surplus figures to the allocations 5_12_10 and
                // 5_12_14, then passes the sum through Utility.NegativeToZero.
                D["KOB240_T_6_1_8"].C = Utility.NegativeToZero(D["KOB240_T_6_1_4"].C + D["KOB240_T_6_1_5"].C + D["KOB240_T_6_1_6"].C + D["KOB240_T_6_1_7"].C);
            }
            catch (Exception e)
            {
                // Any exception from a cell lookup or the arithmetic is rethrown as
                // LambdaException, with the form name in the message and the original as the inner
                // exception.
                throw new LambdaException("KOB240 Calc Error", e);
            }
        }

        #endregion


    }
}
