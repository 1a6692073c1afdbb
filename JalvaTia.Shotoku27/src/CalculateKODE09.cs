/*
 * Fills the KODE09 fields of the shared DataManager from fields of other forms (KKIHON, KOA021,
 * KOA024, KODE01, KOF010, KOF020), so those values must already be in D when Calculate runs. It
 * works in stages: it first derives dependent counts and deduction amounts per person for
 * dependents and disability. It then fills a block of tax rows where each row splits a total in
 * column 0 into columns 1 and 2 and leaves the rest in column 3. Finally it builds compacted lists
 * of selected dependents with running ordinals. Later rows read earlier rows and the locals
 * mSigma6 and mSigma8, so the section order matters.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// ２７　控除関係計算Ⅸ
    /// </summary>
    class CalculateKODE09 : ICalculate
    {
        #region プロパティー

        /// <summary>
        /// フォーム名
        /// </summary>
        public string FormName
        {
            get
            {
                // The fixed name matches the prefix of most keys this class writes; only
                // KKIHON_T_2_9_13 and KOF020_T_2_1_1 fall outside it.
                return ("KODE09");
            }
        }

        #endregion
        #region メソッド

        /// <summary>
        /// 計算
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Any exception in the calculation is rethrown as a LambdaException with the original
            // as its inner exception. Fields written before the failure keep their new values,
            // because nothing is rolled back.
            try
            {

            //基本事項（所得税）を扶養親族数
            int mKazeiKBN1;
            // This value drives the branches of the first tax rows: 0 and 3 each have their own
            // case, and every other value takes the default path.
            mKazeiKBN1 = D["KKIHON_T_1_22_1"].I;

            #region //所得税

            #region //扶養親族数
            //配偶者を除く扶養親族
            int mCount, mSigma1;
            decimal mSigma2;
            mSigma1 = 0;
            mSigma2 = 0;
            // Dependent slots start at index 3 and run to KKIHON_FUYOSINZOKU_COUNT + 2. Slot 13 of
            // these rows is then used for the totals.
            for (mCount = 0; mCount < Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; mCount++)
            {
                // The flag is 1 for any non-empty category string, including one the switch below
                // does not list (such as "年少"). Such a person is counted in mSigma1 but adds 0 to
                // mSigma2.
                D["KODE09_T_1_1_" + Convert.ToString(mCount + 3)].I =
                    D["KKIHON_T_2_8_" + Convert.ToString(mCount + 3)].S != "" ? 1 : 0;
                mSigma1 = mSigma1 + D["KODE09_T_1_1_" + Convert.ToString(mCount + 3)].I;

                // Each category maps to a fixed amount, e.g. "特定" gives 450000 and "老人" gives
                // 380000. An empty or unlisted string gives 0, so mSigma2 only sums listed
                // categories.
                switch (D["KKIHON_T_2_8_" + Convert.ToString(mCount + 3)].S)
                {
                    case "一般":
                        D["KODE09_T_1_2_" + Convert.ToString(mCount + 3)].C = 330000;
                        break;
                    case "特定":
                        D["KODE09_T_1_2_" + Convert.ToString(mCount + 3)].C = 450000;
                        break;
                    case "老人":
                        D["KODE09_T_1_2_" + Convert.ToString(mCount + 3)].C = 380000;
                        break;
                    case "老親等":
                        D["KODE09_T_1_2_" + Convert.ToString(mCount + 3)].C = 450000;
                        break;
                    default:
                        D["KODE09_T_1_2_" + Convert.ToString(mCount + 3)].C = 0;
                        break;
                }

                mSigma2 = mSigma2 + D["KODE09_T_1_2_" + Convert.ToString(mCount + 3)].C;
            }
            // Slot 13 holds the count of filled categories and slot 13 of the next row holds the
            // summed amounts.
            D["KODE09_T_1_1_13"].I = mSigma1;
            // Slot 14 is a separate flag, 1 only when KOA024_T_10_1_12 is positive.
            D["KODE09_T_1_1_14"].I = D["KOA024_T_10_1_12"].C > 0 ? 1 : 0;
            D["KODE09_T_1_2_13"].C = mSigma2;
            #endregion
            #region //障害者
            //障害者本人
            switch (D["KKIHON_T_2_9_1"].S)
            {
                // Slot 1 is handled apart from the loop below. Each case sets a matching pair of
                // amounts in rows KODE09_T_1_3 and KODE09_T_2_1, and any other string zeroes both.
                case "障害":
                    D["KODE09_T_1_3_1"].C = 260000;
                    D["KODE09_T_2_1_1"].C = 270000;
                    break;
                case "特別障害":
                    D["KODE09_T_1_3_1"].C = 300000;
                    D["KODE09_T_2_1_1"].C = 400000;
                    break;
                default:
                    D["KODE09_T_1_3_1"].C = 0;
                    D["KODE09_T_2_1_1"].C = 0;
                    break;
            }
            //配偶者及び扶養親族
            decimal mSigma3, mSigma4;
            mSigma3 = 0;
            mSigma4 = 0;
            // The loop runs KKIHON_FUYOSINZOKU_COUNT + 1 times from slot 2, so it covers slot 2
            // and every dependent slot. Slot 1 is not in mSigma3 or mSigma4 and is added
            // separately for the totals.
            for (mCount = 0; mCount < (Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT + 1); mCount++)
            {
                switch (D["KKIHON_T_2_9_" + Convert.ToString(mCount + 2)].S)
                {
                    case "障害":
                        D["KODE09_T_1_3_" + Convert.ToString(mCount + 2)].C = 260000;
                        D["KODE09_T_2_1_" + Convert.ToString(mCount + 2)].C = 270000;
                        break;
                    case "特別障害":
                        // For "特別障害" the amount depends on KKIHON_T_2_7 for the same slot. "同居"
                        // gives 530000 here and 750000 in the other row, and anything else gives
                        // 300000 and 400000.
                        D["KODE09_T_1_3_" + Convert.ToString(mCount + 2)].C =
                            D["KKIHON_T_2_7_" + Convert.ToString(mCount + 2)].S == "同居" ? 530000 : 300000;
                        D["KODE09_T_2_1_" + Convert.ToString(mCount + 2)].C =
                            D["KKIHON_T_2_7_" + Convert.ToString(mCount + 2)].S == "同居" ? 750000 : 400000;
                        break;
                    default:
                        D["KODE09_T_1_3_" + Convert.ToString(mCount + 2)].C = 0;
                        D["KODE09_T_2_1_" + Convert.ToString(mCount + 2)].C = 0;
                        break;
                }

                mSigma3 = mSigma3 + D["KODE09_T_1_3_" + Convert.ToString(mCount + 2)].C;
                mSigma4 = mSigma4 + D["KODE09_T_2_1_" + Convert.ToString(mCount + 2)].C;
            }
            D["KODE09_T_1_3_13"].C = D["KODE09_T_1_3_1"].C + mSigma3;
            D["KODE09_T_2_1_13"].C = D["KODE09_T_2_1_1"].C + mSigma4;
            // The total is copied back into a KKIHON field, so any code reading KKIHON_T_2_9_13
            // sees it only after this method has run.
            D["KKIHON_T_2_9_13"].C = D["KODE09_T_2_1_13"].C;
            #endregion

            #region //所得税本税額の控除１～４
            // Each KODE09_T_3_n row follows one pattern: column 0 is a total, columns 1 and 2 take
            // parts of it, and column 3 is what remains.
            D["KODE09_T_3_1_0"].C = D["KOF010_T_3_1_1"].C;
            // Column 1 comes from KOA021 when the value is 0, is 0 when the value is 3, and
            // otherwise comes from KODE01_T_1_6_5.
            switch (mKazeiKBN1)
            {
                case 0: //居住
                    D["KODE09_T_3_1_1"].C = D["KOA021_T_2_6_6"].C;
                    break;
                case 3: //所得金額課税
                    D["KODE09_T_3_1_1"].C = 0;
                    break;
                default: //所得税率課税
                    D["KODE09_T_3_1_1"].C = D["KODE01_T_1_6_5"].C;
                    break;
            }
            decimal mSigma5;
            // mSigma5 is how much KOA021_T_2_1_8 exceeds KOA021_T_2_2_8, and it reduces column 2
            // below.
            mSigma5 = D["KOA021_T_2_1_8"].C - D["KOA021_T_2_2_8"].C;

            // Example: with KODE01_T_1_6_6 = 100000, mSigma5 = 30000 gives 70000. mSigma5 = 150000
            // gives 0, and mSigma5 = -5000 leaves the full 100000.
            if (mKazeiKBN1 == 3) //所得金額課税
            {
                D["KODE09_T_3_1_2"].C = 0;
            }
            else if (mSigma5 <= 0)
            {
                D["KODE09_T_3_1_2"].C = D["KODE01_T_1_6_6"].C;
            }
            else
            {
                D["KODE09_T_3_1_2"].C = mSigma5 >= D["KODE01_T_1_6_6"].C ? 0 : D["KODE01_T_1_6_6"].C - mSigma5;
            }

            // The remainder is not clamped, so it is negative when columns 1 and 2 together exceed
            // column 0.
            D["KODE09_T_3_1_3"].C =
                D["KODE09_T_3_1_0"].C - D["KODE09_T_3_1_1"].C - D["KODE09_T_3_1_2"].C;

            // Row 3_2 keeps the column 1 and 2 amounts of row 3_1 but splits a different total
            // from KOF010_T_3_1_4.
            D["KODE09_T_3_2_0"].C = D["KOF010_T_3_1_4"].C;
            D["KODE09_T_3_2_1"].C = D["KODE09_T_3_1_1"].C;
            D["KODE09_T_3_2_2"].C = D["KODE09_T_3_1_2"].C;
            D["KODE09_T_3_2_3"].C =
                D["KODE09_T_3_2_0"].C - D["KODE09_T_3_2_1"].C - D["KODE09_T_3_2_2"].C;

            D["KODE09_T_3_3_0"].C = D["KOF010_T_4_1_1"].C;
            // KOF010_T_3_2_14 is taken from column 1 first. The difference goes through
            // Utility.NegativeToZero and then Utility.RoundDown with 3.
            D["KODE09_T_3_3_1"].C = Utility.RoundDown(
                Utility.NegativeToZero(D["KODE09_T_3_2_1"].C - D["KOF010_T_3_2_14"].C), 3);

            // When row 3_2 leaves a positive remainder, column 2 is reduced by any part of
            // KOF010_T_3_2_14 that column 1 could not absorb. Example: column 1 = 50000 and
            // KOF010_T_3_2_14 = 80000 leave 30000 to come off column 2.
            if (D["KODE09_T_3_2_3"].C > 0)
            {
                D["KODE09_T_3_3_2"].C = D["KODE09_T_3_2_1"].C - D["KOF010_T_3_2_14"].C <= 0 ?
                    Utility.RoundDown(Utility.NegativeToZero(D["KODE09_T_3_2_2"].C - (D["KOF010_T_3_2_14"].C - D["KODE09_T_3_2_1"].C)), 3) :
                    Utility.RoundDown(D["KODE09_T_3_2_2"].C, 3);
            }
            else
            {
                // With no remainder in row 3_2, column 2 takes everything column 1 did not, so
                // column 3 of this row comes out 0.
                D["KODE09_T_3_3_2"].C = D["KODE09_T_3_3_0"].C - D["KODE09_T_3_3_1"].C;
            }
            D["KODE09_T_3_3_3"].C =
                D["KODE09_T_3_3_0"].C - D["KODE09_T_3_3_1"].C - D["KODE09_T_3_3_2"].C;
            #endregion

            #region //災害減免額（所得税）
            decimal mSigma6;
            D["KODE09_T_3_4_0"].C = D["KOF010_T_4_4_9"].C;
            // Column 1 is a percentage of row 3_3 column 1, using the sum of KOF010_T_4_2_0 and
            // KOF010_T_4_3_0. Example: 200000 × (3 + 2) / 100 = 10000 before Utility.RoundDown
            // with 0.
            D["KODE09_T_3_4_1"].C = Utility.RoundDown(
                D["KODE09_T_3_3_1"].C * (D["KOF010_T_4_2_0"].C + D["KOF010_T_4_3_0"].C) / 100, 0);
            // mSigma6 adds row 3_2's remainder to KOF010_T_4_4_2 through KOF010_T_4_4_8. Whether
            // it is positive chooses the branch for column 2 in this row and in rows 3_5 and 3_6,
            // and whether it is 0 matters in row 3_7.
            mSigma6 = D["KODE09_T_3_2_3"].C + D["KOF010_T_4_4_2"].C + D["KOF010_T_4_4_3"].C +
                D["KOF010_T_4_4_4"].C + D["KOF010_T_4_4_5"].C + D["KOF010_T_4_4_6"].C +
                D["KOF010_T_4_4_7"].C + D["KOF010_T_4_4_8"].C;
            // When mSigma6 is positive, column 2 is the same percentage applied to row 3_3 column
            // 2. Otherwise column 2 takes the rest of the total, leaving column 3 at 0.
            D["KODE09_T_3_4_2"].C =
                mSigma6 > 0 ?
                Utility.RoundDown(D["KODE09_T_3_3_2"].C * (D["KOF010_T_4_2_0"].C + D["KOF010_T_4_3_0"].C) / 100, 0) :
                D["KODE09_T_3_4_0"].C - D["KODE09_T_3_4_1"].C;
            D["KODE09_T_3_4_3"].C =
                D["KODE09_T_3_4_0"].C - D["KODE09_T_3_4_1"].C - D["KODE09_T_3_4_2"].C;
            #endregion
            #region //源泉徴収税額
            decimal mSigma7;
            D["KODE09_T_3_5_0"].C = D["KOF010_T_4_4_17"].C;
            // mSigma7 sums KOF010_T_4_4_10 through KOF010_T_4_4_16 and is taken from column 1
            // first.
            mSigma7 = D["KOF010_T_4_4_10"].C + D["KOF010_T_4_4_11"].C + D["KOF010_T_4_4_12"].C +
                D["KOF010_T_4_4_13"].C + D["KOF010_T_4_4_14"].C + D["KOF010_T_4_4_15"].C +
                D["KOF010_T_4_4_16"].C;
            D["KODE09_T_3_5_1"].C = Utility.NegativeToZero(D["KODE09_T_3_4_1"].C - mSigma7);
            if (mSigma6 > 0)
            {
                // Whatever mSigma7 exceeds column 1 by is then taken from column 2. Example:
                // column 1 = 10000 and mSigma7 = 14000 take 4000 off row 3_4 column 2.
                D["KODE09_T_3_5_2"].C = D["KODE09_T_3_4_1"].C - mSigma7 <= 0 ?
                    Utility.NegativeToZero(D["KODE09_T_3_4_2"].C - (mSigma7 - D["KODE09_T_3_4_1"].C)) :
                    D["KODE09_T_3_4_2"].C;
            }
            else
            {
                D["KODE09_T_3_5_2"].C = D["KODE09_T_3_5_0"].C - D["KODE09_T_3_5_1"].C;
            }
            D["KODE09_T_3_5_3"].C =
                D["KODE09_T_3_5_0"].C - D["KODE09_T_3_5_1"].C - D["KODE09_T_3_5_2"].C;
            #endregion
            #region //復興特別所得税額
            decimal mSigma8;
            // Column 0 of row 3_8 must be set here, because row 3_6 reads it. Columns 1 to 3 of
            // row 3_8 are filled only at the end of the block.
            D["KODE09_T_3_8_0"].C = D["KOF010_T_4_4_21"].C; //各種控除後の所得税額
            mSigma8 = D["KOF010_T_4_4_19"].C + D["KOF010_T_4_4_20"].C; //控除しきれない源泉徴収税額+外国税額控除額
            D["KODE09_T_3_7_0"].C =
                D["KODE09_T_3_5_0"].C - mSigma8 > 0 ?
                D["KOF010_T_4_4_18"].C :
                Utility.RoundDown(Utility.NegativeToZero(D["KOF010_T_4_4_18"].C - (mSigma8 - D["KOF010_T_4_4_17"].C)), 2);
            // Row 3_6's total is row 3_8's total less row 3_7's, with Utility.NegativeToZero
            // applied to the difference.
            D["KODE09_T_3_6_0"].C =
                Utility.NegativeToZero(D["KODE09_T_3_8_0"].C - D["KODE09_T_3_7_0"].C);
            // If row 3_5 has anything in columns 2 or 3, column 1 is row 3_5 column 1 less
            // mSigma8. Otherwise column 1 takes the whole total, and columns 2 and 3 end up 0 on
            // the else path below.
            D["KODE09_T_3_6_1"].C = (D["KODE09_T_3_5_2"].C + D["KODE09_T_3_5_3"].C) > 0 ?
                Utility.RoundDown(Utility.NegativeToZero(D["KODE09_T_3_5_1"].C - mSigma8), 2) :
                D["KODE09_T_3_6_0"].C;
            if (mSigma6 > 0)
            {
                // The part of mSigma8 that row 3_5 column 1 cannot cover comes off row 3_5 column
                // 2, as in the earlier rows.
                D["KODE09_T_3_6_2"].C = Utility.RoundDown(((D["KODE09_T_3_5_1"].C - mSigma8) <= 0 ?
                    Utility.NegativeToZero(D["KODE09_T_3_5_2"].C - (mSigma8 - D["KODE09_T_3_5_1"].C)) :
                    D["KODE09_T_3_5_2"].C), 2);
            }
            else
            {
                D["KODE09_T_3_6_2"].C = D["KODE09_T_3_6_0"].C - D["KODE09_T_3_6_1"].C;
            }
            D["KODE09_T_3_6_3"].C =
                D["KODE09_T_3_6_0"].C - D["KODE09_T_3_6_1"].C - D["KODE09_T_3_6_2"].C;
            #endregion
            #region //復興特別所得税申告納付額
            // This writes KOF020_T_2_1_1, and the lines below read it at once. The value is "特別徴収"
            // unless KOA021_T_2_1_6 is exactly 0, in which case it is an empty string.
            D["KOF020_T_2_1_1"].S = D["KOA021_T_2_1_6"].C == 0 ? "" : "特別徴収";
            // When the flag is set, column 1 takes the whole row 3_7 total and column 2 is forced
            // to 0 by the outer else.
            D["KODE09_T_3_7_1"].C =
                D["KOF020_T_2_1_1"].S == "特別徴収" ?
                D["KODE09_T_3_7_0"].C :
                0;
            if (D["KOF020_T_2_1_1"].S != "特別徴収")
            {
                // Without the flag, column 2 takes the whole total if either KOF020_T_2_2_3 or
                // KOF020_T_2_2_4 is "特別徴収", or if mSigma6 is 0. Otherwise column 2 is 0 and the
                // total stays in column 3.
                if (D["KOF020_T_2_2_3"].S == "特別徴収" || D["KOF020_T_2_2_4"].S == "特別徴収")
                {
                    D["KODE09_T_3_7_2"].C = D["KODE09_T_3_7_0"].C;
                }
                else if (mSigma6 == 0)
                {
                    D["KODE09_T_3_7_2"].C = D["KODE09_T_3_7_0"].C;
                }
                else
                {
                    D["KODE09_T_3_7_2"].C = 0;
                }
            }
            else
            {
                D["KODE09_T_3_7_2"].C = 0;
            }

            D["KODE09_T_3_7_3"].C =
                D["KODE09_T_3_7_0"].C - D["KODE09_T_3_7_1"].C - D["KODE09_T_3_7_2"].C;
            #endregion
            #region //復興特別所得税合計額
            D["KODE09_T_3_8_1"].C = D["KODE09_T_3_6_1"].C + D["KODE09_T_3_7_1"].C;
            D["KODE09_T_3_8_2"].C = D["KODE09_T_3_6_2"].C + D["KODE09_T_3_7_2"].C;
            D["KODE09_T_3_8_3"].C = D["KODE09_T_3_6_3"].C + D["KODE09_T_3_7_3"].C;
            #endregion

            #region （特別徴収）
            // mCount1 is the next free output slot and mCount2 the dependent being read, so
            // qualifying dependents are packed into slots 1, 2, 3 and so on without gaps.
            int mCount1 = 0, mCount2;
            // Clearing slot mCount2 + 1 in the same pass does not wipe packed data. mCount1 never
            // exceeds mCount2, so each packed slot has already been cleared when it is written.
            for (mCount2 = 0; mCount2 < Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; mCount2++)
            {
                //項目初期化
                D["KODE09_T_4_1_" + Convert.ToString(mCount2 + 1)].S = "";
                D["KODE09_T_4_2_" + Convert.ToString(mCount2 + 1)].S = "";
                D["KODE09_T_4_3_" + Convert.ToString(mCount2 + 1)].S = "";
                D["KODE09_T_4_4_" + Convert.ToString(mCount2 + 1)].I = 0;
                D["KODE09_T_4_5_" + Convert.ToString(mCount2 + 1)].I = 0;
                D["KODE09_T_4_6_" + Convert.ToString(mCount2 + 1)].I = 0;
                D["KODE09_T_4_7_" + Convert.ToString(mCount2 + 1)].C = 0;

                // Only dependents whose KKIHON_T_2_10 value is positive are copied into the packed
                // list.
                if (D["KKIHON_T_2_10_" + Convert.ToString(mCount2 + 3)].C > 0)
                {
                    D["KODE09_T_4_1_" + Convert.ToString(mCount1 + 1)].S =
                        D["KKIHON_T_2_1_" + Convert.ToString(mCount2 + 3)].S;
                    D["KODE09_T_4_2_" + Convert.ToString(mCount1 + 1)].S =
                        D["KKIHON_T_2_2_" + Convert.ToString(mCount2 + 3)].S;
                    D["KODE09_T_4_3_" + Convert.ToString(mCount1 + 1)].S =
                        D["KKIHON_T_2_3_" + Convert.ToString(mCount2 + 3)].S;
                    D["KODE09_T_4_4_" + Convert.ToString(mCount1 + 1)].I =
                        D["KKIHON_T_2_4_" + Convert.ToString(mCount2 + 3)].I;
                    D["KODE09_T_4_5_" + Convert.ToString(mCount1 + 1)].I =
                        D["KKIHON_T_2_5_" + Convert.ToString(mCount2 + 3)].I;
                    D["KODE09_T_4_6_" + Convert.ToString(mCount1 + 1)].I =
                        D["KKIHON_T_2_6_" + Convert.ToString(mCount2 + 3)].I;
                    D["KODE09_T_4_7_" + Convert.ToString(mCount1 + 1)].I =
                        D["KKIHON_T_2_10_" + Convert.ToString(mCount2 + 3)].I;
                    mCount1++;
                }
            }

            // Each packed amount is divided by 10000, e.g. 350000 becomes 35. The flag row gets 1
            // only where the result is positive.
            for (mCount2 = 0; mCount2 < Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; mCount2++)
            {
                D["KODE09_T_4_8_" + Convert.ToString(mCount2 + 1)].C =
                    D["KODE09_T_4_7_" + Convert.ToString(mCount2 + 1)].C / 10000;
                D["KODE09_T_4_9_" + Convert.ToString(mCount2 + 1)].I =
                    D["KODE09_T_4_8_" + Convert.ToString(mCount2 + 1)].C > 0 ? 1 : 0;
            }
            // The totals in slot 11 add slots 1 to 10 written out by hand, not in a loop over
            // KKIHON_FUYOSINZOKU_COUNT.
            D["KODE09_T_4_8_11"].C = D["KODE09_T_4_8_1"].C + D["KODE09_T_4_8_2"].C +
                D["KODE09_T_4_8_3"].C + D["KODE09_T_4_8_4"].C + D["KODE09_T_4_8_5"].C +
                D["KODE09_T_4_8_6"].C + D["KODE09_T_4_8_7"].C + D["KODE09_T_4_8_8"].C +
                D["KODE09_T_4_8_9"].C + D["KODE09_T_4_8_10"].C;
            D["KODE09_T_4_9_11"].I = D["KODE09_T_4_9_1"].I + D["KODE09_T_4_9_2"].I +
                D["KODE09_T_4_9_3"].I + D["KODE09_T_4_9_4"].I + D["KODE09_T_4_9_5"].I +
                D["KODE09_T_4_9_6"].I + D["KODE09_T_4_9_7"].I + D["KODE09_T_4_9_8"].I +
                D["KODE09_T_4_9_9"].I + D["KODE09_T_4_9_10"].I;

            // Each slot gets its running position among flagged slots, or 0 when its own flag is
            // 0. Example: flags 1, 0, 1 give 1, 0, 2.
            D["KODE09_T_4_10_1"].I =
                D["KODE09_T_4_9_1"].I == 0 ? 0 : D["KODE09_T_4_9_1"].I;
            D["KODE09_T_4_10_2"].I =
                D["KODE09_T_4_9_2"].I == 0 ? 0 : D["KODE09_T_4_9_1"].I + D["KODE09_T_4_9_2"].I;
            D["KODE09_T_4_10_3"].I =
                D["KODE09_T_4_9_3"].I == 0 ? 0 : D["KODE09_T_4_9_1"].I + D["KODE09_T_4_9_2"].I +
                D["KODE09_T_4_9_3"].I;
            D["KODE09_T_4_10_4"].I =
                D["KODE09_T_4_9_4"].I == 0 ? 0 : D["KODE09_T_4_9_1"].I + D["KODE09_T_4_9_2"].I +
                D["KODE09_T_4_9_3"].I + D["KODE09_T_4_9_4"].I;
            D["KODE09_T_4_10_5"].I =
                D["KODE09_T_4_9_5"].I == 0 ? 0 : D["KODE09_T_4_9_1"].I + D["KODE09_T_4_9_2"].I +
                D["KODE09_T_4_9_3"].I + D["KODE09_T_4_9_4"].I + D["KODE09_T_4_9_5"].I;
            D["KODE09_T_4_10_6"].I =
                D["KODE09_T_4_9_6"].I == 0 ? 0 : D["KODE09_T_4_9_1"].I + D["KODE09_T_4_9_2"].I +
                D["KODE09_T_4_9_3"].I + D["KODE09_T_4_9_4"].I + D["KODE09_T_4_9_5"].I +
                D["KODE09_T_4_9_6"].I;
            D["KODE09_T_4_10_7"].I =
                D["KODE09_T_4_9_7"].I == 0 ? 0 : D["KODE09_T_4_9_1"].I + D["KODE09_T_4_9_2"].I +
                D["KODE09_T_4_9_3"].I + D["KODE09_T_4_9_4"].I + D["KODE09_T_4_9_5"].I +
                D["KODE09_T_4_9_6"].I + D["KODE09_T_4_9_7"].I;
            D["KODE09_T_4_10_8"].I =
                D["KODE09_T_4_9_8"].I == 0 ? 0 : D["KODE09_T_4_9_1"].I + D["KODE09_T_4_9_2"].I +
                D["KODE09_T_4_9_3"].I + D["KODE09_T_4_9_4"].I + D["KODE09_T_4_9_5"].I +
                D["KODE09_T_4_9_6"].I + D["KODE09_T_4_9_7"].I + D["KODE09_T_4_9_8"].I;
            D["KODE09_T_4_10_9"].I =
                D["KODE09_T_4_9_9"].I == 0 ? 0 : D["KODE09_T_4_9_1"].I + D["KODE09_T_4_9_2"].I +
                D["KODE09_T_4_9_3"].I + D["KODE09_T_4_9_4"].I + D["KODE09_T_4_9_5"].I +
                D["KODE09_T_4_9_6"].I + D["KODE09_T_4_9_7"].I + D["KODE09_T_4_9_8"].I +
                D["KODE09_T_4_9_9"].I;
            D["KODE09_T_4_10_10"].I =
                D["KODE09_T_4_9_10"].I == 0 ? 0 : D["KODE09_T_4_9_1"].I + D["KODE09_T_4_9_2"].I +
                D["KODE09_T_4_9_3"].I + D["KODE09_T_4_9_4"].I + D["KODE09_T_4_9_5"].I +
                D["KODE09_T_4_9_6"].I + D["KODE09_T_4_9_7"].I + D["KODE09_T_4_9_8"].I +
                D["KODE09_T_4_9_9"].I + D["KODE09_T_4_9_10"].I;

            // The reset and the same KKIHON_T_2_10 filter as the first packing pass keep these
            // strings in the same slots as the rows packed there.
            mCount1 = 0;
            for (mCount2 = 0; mCount2 < Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; mCount2++)
            {
                D["KODE09_T_4_11_" + Convert.ToString(mCount2 + 1)].S = "";
                if (D["KKIHON_T_2_10_" + Convert.ToString(mCount2 + 3)].C > 0)
                {
                    D["KODE09_T_4_11_" + Convert.ToString(mCount1 + 1)].S =
                        D["KKIHON_T_2_11_" + Convert.ToString(mCount2 + 3)].S;
                    mCount1++;
                }
            }

            for (mCount2 = 0; mCount2 < Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; mCount2++)
            {
                // The flag is 1 only when the packed amount is positive and the packed
                // KKIHON_T_2_11 string is not empty.
                D["KODE09_T_4_12_" + Convert.ToString(mCount2 + 1)].I =
				D["KODE09_T_4_8_" + Convert.ToString(mCount2 + 1)].C > 0 && D["KODE09_T_4_11_" + Convert.ToString(mCount2 + 1)].S != "" ? 1 :
                0;
            }
            D["KODE09_T_4_12_11"].I = D["KODE09_T_4_12_1"].I + D["KODE09_T_4_12_2"].I +
                D["KODE09_T_4_12_3"].I + D["KODE09_T_4_12_4"].I + D["KODE09_T_4_12_5"].I +
                D["KODE09_T_4_12_6"].I + D["KODE09_T_4_12_7"].I + D["KODE09_T_4_12_8"].I +
                D["KODE09_T_4_12_9"].I + D["KODE09_T_4_12_10"].I;

            // These ordinals use the same running-position scheme as above, applied to the
            // KODE09_T_4_12 flags.
            D["KODE09_T_4_13_1"].I =
                D["KODE09_T_4_12_1"].I == 0 ? 0 : D["KODE09_T_4_12_1"].I;
            D["KODE09_T_4_13_2"].I =
                D["KODE09_T_4_12_2"].I == 0 ? 0 : D["KODE09_T_4_12_1"].I + D["KODE09_T_4_12_2"].I;
            D["KODE09_T_4_13_3"].I =
                D["KODE09_T_4_12_3"].I == 0 ? 0 : D["KODE09_T_4_12_1"].I + D["KODE09_T_4_12_2"].I +
                D["KODE09_T_4_12_3"].I;
            D["KODE09_T_4_13_4"].I =
                D["KODE09_T_4_12_4"].I == 0 ? 0 : D["KODE09_T_4_12_1"].I + D["KODE09_T_4_12_2"].I +
                D["KODE09_T_4_12_3"].I + D["KODE09_T_4_12_4"].I;
            D["KODE09_T_4_13_5"].I =
                D["KODE09_T_4_12_5"].I == 0 ? 0 : D["KODE09_T_4_12_1"].I + D["KODE09_T_4_12_2"].I +
                D["KODE09_T_4_12_3"].I + D["KODE09_T_4_12_4"].I + D["KODE09_T_4_12_5"].I;
            D["KODE09_T_4_13_6"].I =
                D["KODE09_T_4_12_6"].I == 0 ? 0 : D["KODE09_T_4_12_1"].I + D["KODE09_T_4_12_2"].I +
                D["KODE09_T_4_12_3"].I + D["KODE09_T_4_12_4"].I + D["KODE09_T_4_12_5"].I +
                D["KODE09_T_4_12_6"].I;
            D["KODE09_T_4_13_7"].I =
                D["KODE09_T_4_12_7"].I == 0 ? 0 : D["KODE09_T_4_12_1"].I + D["KODE09_T_4_12_2"].I +
                D["KODE09_T_4_12_3"].I + D["KODE09_T_4_12_4"].I + D["KODE09_T_4_12_5"].I +
                D["KODE09_T_4_12_6"].I + D["KODE09_T_4_12_7"].I;
            D["KODE09_T_4_13_8"].I =
                D["KODE09_T_4_12_8"].I == 0 ? 0 : D["KODE09_T_4_12_1"].I + D["KODE09_T_4_12_2"].I +
                D["KODE09_T_4_12_3"].I + D["KODE09_T_4_12_4"].I + D["KODE09_T_4_12_5"].I +
                D["KODE09_T_4_12_6"].I + D["KODE09_T_4_12_7"].I + D["KODE09_T_4_12_8"].I;
            D["KODE09_T_4_13_9"].I =
                D["KODE09_T_4_12_9"].I == 0 ? 0 : D["KODE09_T_4_12_1"].I + D["KODE09_T_4_12_2"].I +
                D["KODE09_T_4_12_3"].I + D["KODE09_T_4_12_4"].I + D["KODE09_T_4_12_5"].I +
                D["KODE09_T_4_12_6"].I + D["KODE09_T_4_12_7"].I + D["KODE09_T_4_12_8"].I +
                D["KODE09_T_4_12_9"].I;
            D["KODE09_T_4_13_10"].I =
                D["KODE09_T_4_12_10"].I == 0 ? 0 : D["KODE09_T_4_12_1"].I + D["KODE09_T_4_12_2"].I +
                D["KODE09_T_4_12_3"].I + D["KODE09_T_4_12_4"].I + D["KODE09_T_4_12_5"].I +
                D["KODE09_T_4_12_6"].I + D["KODE09_T_4_12_7"].I + D["KODE09_T_4_12_8"].I +
                D["KODE09_T_4_12_9"].I + D["KODE09_T_4_12_10"].I;

            // This section repeats the packing for dependents whose KKIHON_T_2_8 category is "年少".
            // Those are the same people the first loop counted in mSigma1 but gave no deduction
            // amount.
            mCount1 = 0;
            for (mCount2 = 0; mCount2 < Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; mCount2++)
            {
                //項目初期化
                D["KODE09_T_5_1_" + Convert.ToString(mCount2 + 1)].S = "";
                D["KODE09_T_5_2_" + Convert.ToString(mCount2 + 1)].S = "";
                D["KODE09_T_5_4_" + Convert.ToString(mCount2 + 1)].I = 0;
                D["KODE09_T_5_5_" + Convert.ToString(mCount2 + 1)].I = 0;
                D["KODE09_T_5_6_" + Convert.ToString(mCount2 + 1)].I = 0;

                if (D["KKIHON_T_2_8_" + Convert.ToString(mCount2 + 3)].S == "年少")
                {
                    D["KODE09_T_5_1_" + Convert.ToString(mCount1 + 1)].S =
                        D["KKIHON_T_2_1_" + Convert.ToString(mCount2 + 3)].S;
                    D["KODE09_T_5_2_" + Convert.ToString(mCount1 + 1)].S =
                        D["KKIHON_T_2_2_" + Convert.ToString(mCount2 + 3)].S;
                    D["KODE09_T_5_4_" + Convert.ToString(mCount1 + 1)].I =
                        D["KKIHON_T_2_4_" + Convert.ToString(mCount2 + 3)].I;
                    D["KODE09_T_5_5_" + Convert.ToString(mCount1 + 1)].I =
                        D["KKIHON_T_2_5_" + Convert.ToString(mCount2 + 3)].I;
                    D["KODE09_T_5_6_" + Convert.ToString(mCount1 + 1)].I =
                        D["KKIHON_T_2_6_" + Convert.ToString(mCount2 + 3)].I;
                    mCount1++;
                }
            }

            // A packed slot is flagged when its KKIHON_T_2_4 copy is positive, so emptied slots
            // (set to 0 above) are never flagged.
            for (mCount2 = 0; mCount2 < Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; mCount2++)
            {
                D["KODE09_T_5_7_" + Convert.ToString(mCount2 + 1)].I =
                    D["KODE09_T_5_4_" + Convert.ToString(mCount2 + 1)].I > 0 ? 1 : 0;
            }
            D["KODE09_T_5_7_11"].I = D["KODE09_T_5_7_1"].I + D["KODE09_T_5_7_2"].I +
                D["KODE09_T_5_7_3"].I + D["KODE09_T_5_7_4"].I + D["KODE09_T_5_7_5"].I +
                D["KODE09_T_5_7_6"].I + D["KODE09_T_5_7_7"].I + D["KODE09_T_5_7_8"].I +
                D["KODE09_T_5_7_9"].I + D["KODE09_T_5_7_10"].I;

            // Running positions among flagged slots, with 0 for an unflagged slot, e.g. flags 1,
            // 1, 0 give 1, 2, 0.
            D["KODE09_T_5_8_1"].I =
                D["KODE09_T_5_7_1"].I == 0 ? 0 : D["KODE09_T_5_7_1"].I;
            D["KODE09_T_5_8_2"].I =
                D["KODE09_T_5_7_2"].I == 0 ? 0 : D["KODE09_T_5_7_1"].I + D["KODE09_T_5_7_2"].I;
            D["KODE09_T_5_8_3"].I =
                D["KODE09_T_5_7_3"].I == 0 ? 0 : D["KODE09_T_5_7_1"].I + D["KODE09_T_5_7_2"].I +
                D["KODE09_T_5_7_3"].I;
            D["KODE09_T_5_8_4"].I =
                D["KODE09_T_5_7_4"].I == 0 ? 0 : D["KODE09_T_5_7_1"].I + D["KODE09_T_5_7_2"].I +
                D["KODE09_T_5_7_3"].I + D["KODE09_T_5_7_4"].I;
            D["KODE09_T_5_8_5"].I =
                D["KODE09_T_5_7_5"].I == 0 ? 0 : D["KODE09_T_5_7_1"].I + D["KODE09_T_5_7_2"].I +
                D["KODE09_T_5_7_3"].I + D["KODE09_T_5_7_4"].I + D["KODE09_T_5_7_5"].I;
            D["KODE09_T_5_8_6"].I =
                D["KODE09_T_5_7_6"].I == 0 ? 0 : D["KODE09_T_5_7_1"].I + D["KODE09_T_5_7_2"].I +
                D["KODE09_T_5_7_3"].I + D["KODE09_T_5_7_4"].I + D["KODE09_T_5_7_5"].I +
                D["KODE09_T_5_7_6"].I;
            D["KODE09_T_5_8_7"].I =
                D["KODE09_T_5_7_7"].I == 0 ? 0 : D["KODE09_T_5_7_1"].I + D["KODE09_T_5_7_2"].I +
                D["KODE09_T_5_7_3"].I + D["KODE09_T_5_7_4"].I + D["KODE09_T_5_7_5"].I +
                D["KODE09_T_5_7_6"].I + D["KODE09_T_5_7_7"].I;
            D["KODE09_T_5_8_8"].I =
                D["KODE09_T_5_7_8"].I == 0 ? 0 : D["KODE09_T_5_7_1"].I + D["KODE09_T_5_7_2"].I +
                D["KODE09_T_5_7_3"].I + D["KODE09_T_5_7_4"].I + D["KODE09_T_5_7_5"].I +
                D["KODE09_T_5_7_6"].I + D["KODE09_T_5_7_7"].I + D["KODE09_T_5_7_8"].I;
            D["KODE09_T_5_8_9"].I =
                D["KODE09_T_5_7_9"].I == 0 ? 0 : D["KODE09_T_5_7_1"].I + D["KODE09_T_5_7_2"].I +
                D["KODE09_T_5_7_3"].I + D["KODE09_T_5_7_4"].I + D["KODE09_T_5_7_5"].I +
                D["KODE09_T_5_7_6"].I + D["KODE09_T_5_7_7"].I + D["KODE09_T_5_7_8"].I +
                D["KODE09_T_5_7_9"].I;
            D["KODE09_T_5_8_10"].I =
                D["KODE09_T_5_7_10"].I == 0 ? 0 : D["KODE09_T_5_7_1"].I + D["KODE09_T_5_7_2"].I +
                D["KODE09_T_5_7_3"].I + D["KODE09_T_5_7_4"].I + D["KODE09_T_5_7_5"].I +
                D["KODE09_T_5_7_6"].I + D["KODE09_T_5_7_7"].I + D["KODE09_T_5_7_8"].I +
                D["KODE09_T_5_7_9"].I + D["KODE09_T_5_7_10"].I;

            // The same "年少" filter as the packing above keeps these strings aligned with that
            // section's rows.
            mCount1 = 0;
            for (mCount2 = 0; mCount2 < Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; mCount2++)
            {
                D["KODE09_T_5_9_" + Convert.ToString(mCount2 + 1)].S = "";
                if (D["KKIHON_T_2_8_" + Convert.ToString(mCount2 + 3)].S == "年少")
                {
                    D["KODE09_T_5_9_" + Convert.ToString(mCount1 + 1)].S =
                        D["KKIHON_T_2_11_" + Convert.ToString(mCount2 + 3)].S;
                    mCount1++;
                }
            }

            for (mCount2 = 0; mCount2 < Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; mCount2++)
            {
                // A slot is flagged only when its packed KKIHON_T_2_4 copy is positive and its
                // packed KKIHON_T_2_11 string is not empty.
                D["KODE09_T_5_10_" + Convert.ToString(mCount2 + 1)].I =
                    D["KODE09_T_5_4_" + Convert.ToString(mCount2 + 1)].C > 0 && D["KODE09_T_5_9_" + Convert.ToString(mCount2 + 1)].S != "" ? 1 : 0;
            }
            D["KODE09_T_5_10_11"].I = D["KODE09_T_5_10_1"].I + D["KODE09_T_5_10_2"].I +
                D["KODE09_T_5_10_3"].I + D["KODE09_T_5_10_4"].I + D["KODE09_T_5_10_5"].I +
                D["KODE09_T_5_10_6"].I + D["KODE09_T_5_10_7"].I + D["KODE09_T_5_10_8"].I +
                D["KODE09_T_5_10_9"].I + D["KODE09_T_5_10_10"].I;

            // These ordinals use the same running-position scheme as the other ordinal rows,
            // applied to the KODE09_T_5_10 flags.
            D["KODE09_T_5_11_1"].I =
                D["KODE09_T_5_10_1"].I == 0 ? 0 : D["KODE09_T_5_10_1"].I;
            D["KODE09_T_5_11_2"].I =
                D["KODE09_T_5_10_2"].I == 0 ? 0 : D["KODE09_T_5_10_1"].I + D["KODE09_T_5_10_2"].I;
            D["KODE09_T_5_11_3"].I =
                D["KODE09_T_5_10_3"].I == 0 ? 0 : D["KODE09_T_5_10_1"].I + D["KODE09_T_5_10_2"].I +
                D["KODE09_T_5_10_3"].I;
            D["KODE09_T_5_11_4"].I =
                D["KODE09_T_5_10_4"].I == 0 ? 0 : D["KODE09_T_5_10_1"].I + D["KODE09_T_5_10_2"].I +
                D["KODE09_T_5_10_3"].I + D["KODE09_T_5_10_4"].I;
            D["KODE09_T_5_11_5"].I =
                D["KODE09_T_5_10_5"].I == 0 ? 0 : D["KODE09_T_5_10_1"].I + D["KODE09_T_5_10_2"].I +
                D["KODE09_T_5_10_3"].I + D["KODE09_T_5_10_4"].I + D["KODE09_T_5_10_5"].I;
            D["KODE09_T_5_11_6"].I =
                D["KODE09_T_5_10_6"].I == 0 ? 0 : D["KODE09_T_5_10_1"].I + D["KODE09_T_5_10_2"].I +
                D["KODE09_T_5_10_3"].I + D["KODE09_T_5_10_4"].I + D["KODE09_T_5_10_5"].I +
                D["KODE09_T_5_10_6"].I;
            D["KODE09_T_5_11_7"].I =
                D["KODE09_T_5_10_7"].I == 0 ? 0 : D["KODE09_T_5_10_1"].I + D["KODE09_T_5_10_2"].I +
                D["KODE09_T_5_10_3"].I + D["KODE09_T_5_10_4"].I + D["KODE09_T_5_10_5"].I +
                D["KODE09_T_5_10_6"].I + D["KODE09_T_5_10_7"].I;
            D["KODE09_T_5_11_8"].I =
                D["KODE09_T_5_10_8"].I == 0 ? 0 : D["KODE09_T_5_10_1"].I + D["KODE09_T_5_10_2"].I +
                D["KODE09_T_5_10_3"].I + D["KODE09_T_5_10_4"].I + D["KODE09_T_5_10_5"].I +
                D["KODE09_T_5_10_6"].I + D["KODE09_T_5_10_7"].I + D["KODE09_T_5_10_8"].I;
            D["KODE09_T_5_11_9"].I =
                D["KODE09_T_5_10_9"].I == 0 ? 0 : D["KODE09_T_5_10_1"].I + D["KODE09_T_5_10_2"].I +
                D["KODE09_T_5_10_3"].I + D["KODE09_T_5_10_4"].I + D["KODE09_T_5_10_5"].I +
                D["KODE09_T_5_10_6"].I + D["KODE09_T_5_10_7"].I + D["KODE09_T_5_10_8"].I +
                D["KODE09_T_5_10_9"].I;
            D["KODE09_T_5_11_10"].I =
                D["KODE09_T_5_10_10"].I == 0 ? 0 : D["KODE09_T_5_10_1"].I + D["KODE09_T_5_10_2"].I +
                D["KODE09_T_5_10_3"].I + D["KODE09_T_5_10_4"].I + D["KODE09_T_5_10_5"].I +
                D["KODE09_T_5_10_6"].I + D["KODE09_T_5_10_7"].I + D["KODE09_T_5_10_8"].I +
                D["KODE09_T_5_10_9"].I + D["KODE09_T_5_10_10"].I;
            #endregion

            #endregion

            }
            catch (Exception exception) { throw new LambdaException("KODE09 Calc Error", exception); }
        }

        #endregion
    }
}
