/*
 * Fills the KODE06 fields in the shared DataManager from several source forms: depreciation rows
 * from KOA212, KOA242 and KOA222, deferred-asset rows from KOA111, KOA121 and KOA131, and
 * small-asset rows from KOA025 and KKIHON. A source block is copied only when one of its two
 * matching KESSAN/SYUSHI forms is selected, and the dependent columns are copied only when the
 * row's first column is non-empty. Each row gets a status code of 0, 1, 2 or 9, found by comparing
 * its first column with a companion column and checking a marker column. These codes decide which
 * rows go into three 22-row lists. Rows 1–12 of each list come from KKIHON, and rows 13–22 come
 * from one block, chosen by the KOA025_T_3_0_1 flag and the filing class. Everything runs in one
 * Calculate call, and the steps must stay in file order because later steps read fields written by
 * earlier ones.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Implements Lambda.ICalculate and keeps no state of its own, so every input and output lives
    /// in the DataManager passed to Calculate.
    /// </summary>
    public class CalculateKODE06 : Lambda.ICalculate
    {
        /// <summary>
        /// Identifies this calculator by the name KODE06, the same prefix used by every field it
        /// writes.
        /// </summary>
        public string FormName
        {
            get { return "KODE06"; }
        }

        /// <summary>
        /// Recomputes the KODE06 fields from D in one pass; eventArgs_ is never read. An exception
        /// partway through is wrapped and rethrown, and by then some fields may already be written
        /// while others are not.
        /// </summary>
        public void Calculate(Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // Read once and used twice below: for KODE06_T_11_0_0, and to choose which block
                // feeds rows 13–22 of the three lists.
                var 青色申告区分 = Table_KKIHON.GetAoSiroKubun(D);
                // Each flag is true when the named form is selected under the given menu group.
                // Below, a 決算 flag is ORed with its matching 修正 flag, so either one enables that
                // source block.
                var VER1決算 = MenuUtility.IsFormSelected(D, "KOA211", "KESSAN");
                var BSPL決算 = MenuUtility.IsFormSelected(D, "KOA241", "KESSAN");
                var 製造原価決算 = MenuUtility.IsFormSelected(D, "KOA221", "KESSAN");
                var VER1修正 = MenuUtility.IsFormSelected(D, "KOA111", "SYUSHI");
                var BSPL修正 = MenuUtility.IsFormSelected(D, "KOA121", "SYUSHI");
                var 原価修正 = MenuUtility.IsFormSelected(D, "KOA131", "SYUSHI");

                // 1)減価償却費の計算に関する明細書
                D["KODE06_T_1_1_1"].S = (VER1決算 || VER1修正) ? D["KOA212_T_4_1_1"].S : ""; //A
                // Section 1 has ten rows. Rows 1–5 come from rows 1–5 of KOA212 table 4, rows 6–9
                // from rows 1–4 of KOA242 table 5, and row 10 from row 1 of KOA222 table 3. The
                // same row mapping repeats in every column below.
                D["KODE06_T_1_1_2"].S = (VER1決算 || VER1修正) ? D["KOA212_T_4_1_2"].S : ""; //A
                D["KODE06_T_1_1_3"].S = (VER1決算 || VER1修正) ? D["KOA212_T_4_1_3"].S : ""; //A
                D["KODE06_T_1_1_4"].S = (VER1決算 || VER1修正) ? D["KOA212_T_4_1_4"].S : ""; //A
                D["KODE06_T_1_1_5"].S = (VER1決算 || VER1修正) ? D["KOA212_T_4_1_5"].S : ""; //A
                D["KODE06_T_1_1_6"].S = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_1_1"].S : ""; //A
                D["KODE06_T_1_1_7"].S = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_1_2"].S : ""; //A
                D["KODE06_T_1_1_8"].S = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_1_3"].S : ""; //A
                D["KODE06_T_1_1_9"].S = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_1_4"].S : ""; //A
                D["KODE06_T_1_1_10"].S = (製造原価決算 || 原価修正) ? D["KOA222_T_3_1_1"].S : ""; //A

                D["KODE06_T_1_2_1"].S = (VER1決算 || VER1修正) ? D["KOA212_T_4_2_1"].S : ""; //B
                D["KODE06_T_1_2_2"].S = (VER1決算 || VER1修正) ? D["KOA212_T_4_2_2"].S : ""; //B
                D["KODE06_T_1_2_3"].S = (VER1決算 || VER1修正) ? D["KOA212_T_4_2_3"].S : ""; //B
                D["KODE06_T_1_2_4"].S = (VER1決算 || VER1修正) ? D["KOA212_T_4_2_4"].S : ""; //B
                D["KODE06_T_1_2_5"].S = (VER1決算 || VER1修正) ? D["KOA212_T_4_2_5"].S : ""; //B
                D["KODE06_T_1_2_6"].S = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_2_1"].S : ""; //B
                D["KODE06_T_1_2_7"].S = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_2_2"].S : ""; //B
                D["KODE06_T_1_2_8"].S = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_2_3"].S : ""; //B
                D["KODE06_T_1_2_9"].S = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_2_4"].S : ""; //B
                D["KODE06_T_1_2_10"].S = (製造原価決算 || 原価修正) ? D["KOA222_T_3_2_1"].S : ""; //B

                // Amount columns fall back to 0 rather than empty text when their block is off.
                // Column 3 takes source column 4.
                D["KODE06_T_1_3_1"].C = (VER1決算 || VER1修正) ? D["KOA212_T_4_4_1"].C : 0; //取得価額
                D["KODE06_T_1_3_2"].C = (VER1決算 || VER1修正) ? D["KOA212_T_4_4_2"].C : 0; //取得価額
                D["KODE06_T_1_3_3"].C = (VER1決算 || VER1修正) ? D["KOA212_T_4_4_3"].C : 0; //取得価額
                D["KODE06_T_1_3_4"].C = (VER1決算 || VER1修正) ? D["KOA212_T_4_4_4"].C : 0; //取得価額
                D["KODE06_T_1_3_5"].C = (VER1決算 || VER1修正) ? D["KOA212_T_4_4_5"].C : 0; //取得価額
                D["KODE06_T_1_3_6"].C = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_4_1"].C : 0; //取得価額
                D["KODE06_T_1_3_7"].C = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_4_2"].C : 0; //取得価額
                D["KODE06_T_1_3_8"].C = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_4_3"].C : 0; //取得価額
                D["KODE06_T_1_3_9"].C = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_4_4"].C : 0; //取得価額
                D["KODE06_T_1_3_10"].C = (製造原価決算 || 原価修正) ? D["KOA222_T_3_4_1"].C : 0; //取得価額

                // Column 4 takes source column 7. The loop below tests it for a positive amount
                // when flagging the row.
                D["KODE06_T_1_4_1"].C = (VER1決算 || VER1修正) ? D["KOA212_T_4_7_1"].C : 0; //前年末までの償却累積額
                D["KODE06_T_1_4_2"].C = (VER1決算 || VER1修正) ? D["KOA212_T_4_7_2"].C : 0; //前年末までの償却累積額
                D["KODE06_T_1_4_3"].C = (VER1決算 || VER1修正) ? D["KOA212_T_4_7_3"].C : 0; //前年末までの償却累積額
                D["KODE06_T_1_4_4"].C = (VER1決算 || VER1修正) ? D["KOA212_T_4_7_4"].C : 0; //前年末までの償却累積額
                D["KODE06_T_1_4_5"].C = (VER1決算 || VER1修正) ? D["KOA212_T_4_7_5"].C : 0; //前年末までの償却累積額
                D["KODE06_T_1_4_6"].C = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_7_1"].C : 0; //前年末までの償却累積額
                D["KODE06_T_1_4_7"].C = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_7_2"].C : 0; //前年末までの償却累積額
                D["KODE06_T_1_4_8"].C = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_7_3"].C : 0; //前年末までの償却累積額
                D["KODE06_T_1_4_9"].C = (BSPL決算 || BSPL修正) ? D["KOA242_T_5_7_4"].C : 0; //前年末までの償却累積額
                D["KODE06_T_1_4_10"].C = (製造原価決算 || 原価修正) ? D["KOA222_T_3_7_1"].C : 0; //前年末までの償却累積額

                // From here on, columns 6–9 depend on the row's column 1 rather than on the
                // selection flags, so they must be set after column 1. A block that is off leaves
                // column 1 empty, and therefore these columns empty or zero as well.
                D["KODE06_T_1_6_1"].SS = D["KODE06_T_1_1_1"].S != "" ? D["KOA212_T_4_9_1"].S : ""; //償却方法
                D["KODE06_T_1_6_2"].S = D["KODE06_T_1_1_2"].S != "" ? D["KOA212_T_4_9_2"].S : ""; //償却方法
                D["KODE06_T_1_6_3"].S = D["KODE06_T_1_1_3"].S != "" ? D["KOA212_T_4_9_3"].S : ""; //償却方法
                D["KODE06_T_1_6_4"].S = D["KODE06_T_1_1_4"].S != "" ? D["KOA212_T_4_9_4"].S : ""; //償却方法
                D["KODE06_T_1_6_5"].S = D["KODE06_T_1_1_5"].S != "" ? D["KOA212_T_4_9_5"].S : ""; //償却方法
                D["KODE06_T_1_6_6"].S = D["KODE06_T_1_1_6"].S != "" ? D["KOA242_T_5_9_1"].S : ""; //償却方法
                D["KODE06_T_1_6_7"].S = D["KODE06_T_1_1_7"].S != "" ? D["KOA242_T_5_9_2"].S : ""; //償却方法
                D["KODE06_T_1_6_8"].S = D["KODE06_T_1_1_8"].S != "" ? D["KOA242_T_5_9_3"].S : ""; //償却方法
                D["KODE06_T_1_6_9"].S = D["KODE06_T_1_1_9"].S != "" ? D["KOA242_T_5_9_4"].S : ""; //償却方法
                D["KODE06_T_1_6_10"].S = D["KODE06_T_1_1_10"].S != "" ? D["KOA222_T_3_9_1"].S : ""; //償却方法

                // Columns 7–9 are integers taken from source columns 10–12, and are 0 whenever
                // column 1 is empty.
                D["KODE06_T_1_7_1"].I = D["KODE06_T_1_1_1"].S != "" ? D["KOA212_T_4_10_1"].I : 0; //耐用年数
                D["KODE06_T_1_7_2"].I = D["KODE06_T_1_1_2"].S != "" ? D["KOA212_T_4_10_2"].I : 0; //耐用年数
                D["KODE06_T_1_7_3"].I = D["KODE06_T_1_1_3"].S != "" ? D["KOA212_T_4_10_3"].I : 0; //耐用年数
                D["KODE06_T_1_7_4"].I = D["KODE06_T_1_1_4"].S != "" ? D["KOA212_T_4_10_4"].I : 0; //耐用年数
                D["KODE06_T_1_7_5"].I = D["KODE06_T_1_1_5"].S != "" ? D["KOA212_T_4_10_5"].I : 0; //耐用年数
                D["KODE06_T_1_7_6"].I = D["KODE06_T_1_1_6"].S != "" ? D["KOA242_T_5_10_1"].I : 0; //耐用年数
                D["KODE06_T_1_7_7"].I = D["KODE06_T_1_1_7"].S != "" ? D["KOA242_T_5_10_2"].I : 0; //耐用年数
                D["KODE06_T_1_7_8"].I = D["KODE06_T_1_1_8"].S != "" ? D["KOA242_T_5_10_3"].I : 0; //耐用年数
                D["KODE06_T_1_7_9"].I = D["KODE06_T_1_1_9"].S != "" ? D["KOA242_T_5_10_4"].I : 0; //耐用年数
                D["KODE06_T_1_7_10"].I = D["KODE06_T_1_1_10"].S != "" ? D["KOA222_T_3_10_1"].I : 0; //耐用年数

                D["KODE06_T_1_8_1"].I = D["KODE06_T_1_1_1"].S != "" ? D["KOA212_T_4_11_1"].I : 0; //償却率
                D["KODE06_T_1_8_2"].I = D["KODE06_T_1_1_2"].S != "" ? D["KOA212_T_4_11_2"].I : 0; //償却率
                D["KODE06_T_1_8_3"].I = D["KODE06_T_1_1_3"].S != "" ? D["KOA212_T_4_11_3"].I : 0; //償却率
                D["KODE06_T_1_8_4"].I = D["KODE06_T_1_1_4"].S != "" ? D["KOA212_T_4_11_4"].I : 0; //償却率
                D["KODE06_T_1_8_5"].I = D["KODE06_T_1_1_5"].S != "" ? D["KOA212_T_4_11_5"].I : 0; //償却率
                D["KODE06_T_1_8_6"].I = D["KODE06_T_1_1_6"].S != "" ? D["KOA242_T_5_11_1"].I : 0; //償却率
                D["KODE06_T_1_8_7"].I = D["KODE06_T_1_1_7"].S != "" ? D["KOA242_T_5_11_2"].I : 0; //償却率
                D["KODE06_T_1_8_8"].I = D["KODE06_T_1_1_8"].S != "" ? D["KOA242_T_5_11_3"].I : 0; //償却率
                D["KODE06_T_1_8_9"].I = D["KODE06_T_1_1_9"].S != "" ? D["KOA242_T_5_11_4"].I : 0; //償却率
                D["KODE06_T_1_8_10"].I = D["KODE06_T_1_1_10"].S != "" ? D["KOA222_T_3_11_1"].I : 0; //償却率

                D["KODE06_T_1_9_1"].I = D["KODE06_T_1_1_1"].S != "" ? D["KOA212_T_4_12_1"].I : 0; //業種目番号
                D["KODE06_T_1_9_2"].I = D["KODE06_T_1_1_2"].S != "" ? D["KOA212_T_4_12_2"].I : 0; //業種目番号
                D["KODE06_T_1_9_3"].I = D["KODE06_T_1_1_3"].S != "" ? D["KOA212_T_4_12_3"].I : 0; //業種目番号
                D["KODE06_T_1_9_4"].I = D["KODE06_T_1_1_4"].S != "" ? D["KOA212_T_4_12_4"].I : 0; //業種目番号
                D["KODE06_T_1_9_5"].I = D["KODE06_T_1_1_5"].S != "" ? D["KOA212_T_4_12_5"].I : 0; //業種目番号
                D["KODE06_T_1_9_6"].I = D["KODE06_T_1_1_6"].S != "" ? D["KOA242_T_5_12_1"].I : 0; //業種目番号
                D["KODE06_T_1_9_7"].I = D["KODE06_T_1_1_7"].S != "" ? D["KOA242_T_5_12_2"].I : 0; //業種目番号
                D["KODE06_T_1_9_8"].I = D["KODE06_T_1_1_8"].S != "" ? D["KOA242_T_5_12_3"].I : 0; //業種目番号
                D["KODE06_T_1_9_9"].I = D["KODE06_T_1_1_9"].S != "" ? D["KOA242_T_5_12_4"].I : 0; //業種目番号
                D["KODE06_T_1_9_10"].I = D["KODE06_T_1_1_10"].S != "" ? D["KOA222_T_3_12_1"].I : 0; //業種目番号

                // wTimes counts flagged rows in order, so column 12 holds a 1-based sequence
                // number. It is reset before each later numbering loop.
                int wTimes = 0;
                for (int i = 1; i <= 10; i++)
                {
                    // Column 10 is cleared on every row. Column 11 therefore becomes column 3's
                    // text followed by 月 when column 3's integer value is positive, and is empty
                    // otherwise.
                    D[string.Format("KODE06_T_1_10_{0}", i)].S = "";
                    // Row 10 has its own branch but gives the same result as the other rows,
                    // because column 10 is already empty.
                    if (i == 10)
                        D[string.Format("KODE06_T_1_11_{0}", i)].S = (D[string.Format("KODE06_T_1_3_{0}", i)].I > 0 ? D[string.Format("KODE06_T_1_3_{0}", i)].S + "月" : D[string.Format("KODE06_T_1_10_{0}", i)].S);
                    else
                        D[string.Format("KODE06_T_1_11_{0}", i)].S = (D[string.Format("KODE06_T_1_3_{0}", i)].I > 0 ? D[string.Format("KODE06_T_1_3_{0}", i)].S + "月" + D[string.Format("KODE06_T_1_10_{0}", i)].S : D[string.Format("KODE06_T_1_10_{0}", i)].S);

                    // A row is flagged 1 only when column 1 is non-empty and the column 4 amount
                    // is positive; an empty column 1 gives 0 whatever column 4 holds.
                    D[string.Format("KODE06_T_1_5_{0}", i)].I = ((D[string.Format("KODE06_T_1_1_{0}", i)].S != "") && (D[string.Format("KODE06_T_1_4_{0}", i)].C > 0) ? 1 : 0);
                    wTimes = wTimes + D[string.Format("KODE06_T_1_5_{0}", i)].I;
                    // Worked example: if only rows 2 and 5 are flagged, wTimes is 1 at row 2 and 2
                    // at row 5, so column 12 reads 0,1,0,0,2,0,0,0,0,0.
                    D[string.Format("KODE06_T_1_12_{0}", i)].I = D[string.Format("KODE06_T_1_5_{0}", i)].C > 0 ? wTimes : 0;

                    // Section 1 status codes are computed only when KOA025_T_3_0_1 is 0. The
                    // section 3 codes use the opposite test (== 1), so for any other flag value
                    // both end up 0.
                    if (D["KOA025_T_3_0_1"].I == 0)
                    {
                        // When the column 102 marker is non-empty, the row is compared with column
                        // 100. It gets code 2 when column 1 is empty but column 100 is not, code 1
                        // when both are filled and differ, and code 0 when they match or both are
                        // empty.
                        if (D[string.Format("KODE06_T_1_102_{0}", i)].S != "")
                        {
                            if (D[string.Format("KODE06_T_1_1_{0}", i)].S == "")
                            {
                                D[string.Format("KODE06_T_1_101_{0}", i)].I = (D[string.Format("KODE06_T_1_100_{0}", i)].S != "" ? 2 : 0);
                            }
                            else
                            {
                                D[string.Format("KODE06_T_1_101_{0}", i)].I = (D[string.Format("KODE06_T_1_1_{0}", i)].S != D[string.Format("KODE06_T_1_100_{0}", i)].S ? 1 : 0);
                            }
                        }
                        else
                        {
                            // Without the marker, a non-empty column 1 is coded 9 and an empty one
                            // 0. The lists below select rows by exactly these codes: 1, 2 and 9.
                            D[string.Format("KODE06_T_1_101_{0}", i)].I = (D[string.Format("KODE06_T_1_1_{0}", i)].S == "" ? 0 : 9);
                        }
                    }
                    else
                    {
                        // When the flag is not 0, every row gets code 0, so none of these rows
                        // reaches lists 11, 12 or 13.
                        D[string.Format("KODE06_T_1_101_{0}", i)].I = 0;
                    }
                }

                // 2)繰延資産の償却費の計算に関する明細書

                D["KODE06_T_2_1_1"].S = (VER1決算 || VER1修正) ? D["KOA111_T_5_1_1"].S : ""; //A
                // Section 2 has nine rows. Rows 1–3 come from KOA111 table 5 rows 1–3, rows 4–7
                // from KOA121 rows 1–4, and rows 8–9 from KOA131 rows 1–2, each enabled by the
                // same flags as in section 1.
                D["KODE06_T_2_1_2"].S = (VER1決算 || VER1修正) ? D["KOA111_T_5_1_2"].S : ""; //A
                D["KODE06_T_2_1_3"].S = (VER1決算 || VER1修正) ? D["KOA111_T_5_1_3"].S : ""; //A
                D["KODE06_T_2_1_4"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_1_1"].S : ""; //A
                D["KODE06_T_2_1_5"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_1_2"].S : ""; //A
                D["KODE06_T_2_1_6"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_1_3"].S : ""; //A
                D["KODE06_T_2_1_7"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_1_4"].S : ""; //A
                D["KODE06_T_2_1_8"].S = 製造原価決算 || 原価修正 ? D["KOA131_T_5_1_1"].S : ""; //A
                D["KODE06_T_2_1_9"].S = 製造原価決算 || 原価修正 ? D["KOA131_T_5_1_2"].S : ""; //A

                // Column 2 takes source column 3 here, not column 2.
                D["KODE06_T_2_2_1"].S = (VER1決算 || VER1修正) ? D["KOA111_T_5_3_1"].S : ""; //B
                D["KODE06_T_2_2_2"].S = (VER1決算 || VER1修正) ? D["KOA111_T_5_3_2"].S : ""; //B
                D["KODE06_T_2_2_3"].S = (VER1決算 || VER1修正) ? D["KOA111_T_5_3_3"].S : ""; //B
                D["KODE06_T_2_2_4"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_3_1"].S : ""; //B
                D["KODE06_T_2_2_5"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_3_2"].S : ""; //B
                D["KODE06_T_2_2_6"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_3_3"].S : ""; //B
                D["KODE06_T_2_2_7"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_3_4"].S : ""; //B
                D["KODE06_T_2_2_8"].S = 製造原価決算 || 原価修正 ? D["KOA131_T_5_3_1"].S : ""; //B
                D["KODE06_T_2_2_9"].S = 製造原価決算 || 原価修正 ? D["KOA131_T_5_3_2"].S : ""; //B

                // Column 3 takes source column 4 and column 4 takes source column 10. As in
                // section 1, a positive column 4 amount is what flags the row in column 5.
                D["KODE06_T_2_3_1"].C = (VER1決算 || VER1修正) ? D["KOA111_T_5_4_1"].C : 0;
                D["KODE06_T_2_3_2"].C = (VER1決算 || VER1修正) ? D["KOA111_T_5_4_2"].C : 0;
                D["KODE06_T_2_3_3"].C = (VER1決算 || VER1修正) ? D["KOA111_T_5_4_3"].C : 0;
                D["KODE06_T_2_3_4"].C = (BSPL決算 || BSPL修正) ? D["KOA121_T_5_4_1"].C : 0;
                D["KODE06_T_2_3_5"].C = (BSPL決算 || BSPL修正) ? D["KOA121_T_5_4_2"].C : 0;
                D["KODE06_T_2_3_6"].C = (BSPL決算 || BSPL修正) ? D["KOA121_T_5_4_3"].C : 0;
                D["KODE06_T_2_3_7"].C = (BSPL決算 || BSPL修正) ? D["KOA121_T_5_4_4"].C : 0;
                D["KODE06_T_2_3_8"].C = (製造原価決算 || 原価修正) ? D["KOA131_T_5_4_1"].C : 0;
                D["KODE06_T_2_3_9"].C = (製造原価決算 || 原価修正) ? D["KOA131_T_5_4_2"].C : 0;

                D["KODE06_T_2_4_1"].C = (VER1決算 || VER1修正) ? D["KOA111_T_5_10_1"].C : 0;
                D["KODE06_T_2_4_2"].C = (VER1決算 || VER1修正) ? D["KOA111_T_5_10_2"].C : 0;
                D["KODE06_T_2_4_3"].C = (VER1決算 || VER1修正) ? D["KOA111_T_5_10_3"].C : 0;
                D["KODE06_T_2_4_4"].C = (BSPL決算 || BSPL修正) ? D["KOA121_T_5_10_1"].C : 0;
                D["KODE06_T_2_4_5"].C = (BSPL決算 || BSPL修正) ? D["KOA121_T_5_10_2"].C : 0;
                D["KODE06_T_2_4_6"].C = (BSPL決算 || BSPL修正) ? D["KOA121_T_5_10_3"].C : 0;
                D["KODE06_T_2_4_7"].C = (BSPL決算 || BSPL修正) ? D["KOA121_T_5_10_4"].C : 0;
                D["KODE06_T_2_4_8"].C = (製造原価決算 || 原価修正) ? D["KOA131_T_5_10_1"].C : 0;
                D["KODE06_T_2_4_9"].C = (製造原価決算 || 原価修正) ? D["KOA131_T_5_10_2"].C : 0;

                // Columns 6–9 take source columns 5–8 and, as in section 1, depend on column 1
                // having been filled first.
                D["KODE06_T_2_6_1"].S = D["KODE06_T_2_1_1"].S != "" ? D["KOA111_T_5_5_1"].S : "";
                D["KODE06_T_2_6_2"].S = D["KODE06_T_2_1_2"].S != "" ? D["KOA111_T_5_5_2"].S : "";
                D["KODE06_T_2_6_3"].S = D["KODE06_T_2_1_3"].S != "" ? D["KOA111_T_5_5_3"].S : "";
                D["KODE06_T_2_6_4"].S = D["KODE06_T_2_1_4"].S != "" ? D["KOA121_T_5_5_1"].S : "";
                D["KODE06_T_2_6_5"].S = D["KODE06_T_2_1_5"].S != "" ? D["KOA121_T_5_5_2"].S : "";
                D["KODE06_T_2_6_6"].S = D["KODE06_T_2_1_6"].S != "" ? D["KOA121_T_5_5_3"].S : "";
                D["KODE06_T_2_6_7"].S = D["KODE06_T_2_1_7"].S != "" ? D["KOA121_T_5_5_4"].S : "";
                D["KODE06_T_2_6_8"].S = D["KODE06_T_2_1_8"].S != "" ? D["KOA131_T_5_5_1"].S : "";
                D["KODE06_T_2_6_9"].S = D["KODE06_T_2_1_9"].S != "" ? D["KOA131_T_5_5_2"].S : "";

                D["KODE06_T_2_7_1"].I = D["KODE06_T_2_1_1"].S != "" ? D["KOA111_T_5_6_1"].I : 0;
                D["KODE06_T_2_7_2"].I = D["KODE06_T_2_1_2"].S != "" ? D["KOA111_T_5_6_2"].I : 0;
                D["KODE06_T_2_7_3"].I = D["KODE06_T_2_1_3"].S != "" ? D["KOA111_T_5_6_3"].I : 0;
                D["KODE06_T_2_7_4"].I = D["KODE06_T_2_1_4"].S != "" ? D["KOA121_T_5_6_1"].I : 0;
                D["KODE06_T_2_7_5"].I = D["KODE06_T_2_1_5"].S != "" ? D["KOA121_T_5_6_2"].I : 0;
                D["KODE06_T_2_7_6"].I = D["KODE06_T_2_1_6"].S != "" ? D["KOA121_T_5_6_3"].I : 0;
                D["KODE06_T_2_7_7"].I = D["KODE06_T_2_1_7"].S != "" ? D["KOA121_T_5_6_4"].I : 0;
                D["KODE06_T_2_7_8"].I = D["KODE06_T_2_1_8"].S != "" ? D["KOA131_T_5_6_1"].I : 0;
                D["KODE06_T_2_7_9"].I = D["KODE06_T_2_1_9"].S != "" ? D["KOA131_T_5_6_2"].I : 0;

                D["KODE06_T_2_8_1"].I = D["KODE06_T_2_1_1"].S != "" ? D["KOA111_T_5_7_1"].I : 0;
                D["KODE06_T_2_8_2"].I = D["KODE06_T_2_1_2"].S != "" ? D["KOA111_T_5_7_2"].I : 0;
                D["KODE06_T_2_8_3"].I = D["KODE06_T_2_1_3"].S != "" ? D["KOA111_T_5_7_3"].I : 0;
                D["KODE06_T_2_8_4"].I = D["KODE06_T_2_1_4"].S != "" ? D["KOA121_T_5_7_1"].I : 0;
                D["KODE06_T_2_8_5"].I = D["KODE06_T_2_1_5"].S != "" ? D["KOA121_T_5_7_2"].I : 0;
                D["KODE06_T_2_8_6"].I = D["KODE06_T_2_1_6"].S != "" ? D["KOA121_T_5_7_3"].I : 0;
                D["KODE06_T_2_8_7"].I = D["KODE06_T_2_1_7"].S != "" ? D["KOA121_T_5_7_4"].I : 0;
                D["KODE06_T_2_8_8"].I = D["KODE06_T_2_1_8"].S != "" ? D["KOA131_T_5_7_1"].I : 0;
                D["KODE06_T_2_8_9"].I = D["KODE06_T_2_1_9"].S != "" ? D["KOA131_T_5_7_2"].I : 0;

                D["KODE06_T_2_9_1"].I = D["KODE06_T_2_1_1"].S != "" ? D["KOA111_T_5_8_1"].I : 0;
                D["KODE06_T_2_9_2"].I = D["KODE06_T_2_1_2"].S != "" ? D["KOA111_T_5_8_2"].I : 0;
                D["KODE06_T_2_9_3"].I = D["KODE06_T_2_1_3"].S != "" ? D["KOA111_T_5_8_3"].I : 0;
                D["KODE06_T_2_9_4"].I = D["KODE06_T_2_1_4"].S != "" ? D["KOA121_T_5_8_1"].I : 0;
                D["KODE06_T_2_9_5"].I = D["KODE06_T_2_1_5"].S != "" ? D["KOA121_T_5_8_2"].I : 0;
                D["KODE06_T_2_9_6"].I = D["KODE06_T_2_1_6"].S != "" ? D["KOA121_T_5_8_3"].I : 0;
                D["KODE06_T_2_9_7"].I = D["KODE06_T_2_1_7"].S != "" ? D["KOA121_T_5_8_4"].I : 0;
                D["KODE06_T_2_9_8"].I = D["KODE06_T_2_1_8"].S != "" ? D["KOA131_T_5_8_1"].I : 0;
                D["KODE06_T_2_9_9"].I = D["KODE06_T_2_1_9"].S != "" ? D["KOA131_T_5_8_2"].I : 0;

                // Unlike section 1, column 10 is copied from source column 9 under the selection
                // flags rather than cleared, so its text becomes part of column 11 below.
                D["KODE06_T_2_10_1"].S = (VER1決算 || VER1修正) ? D["KOA111_T_5_9_1"].S : "";
                D["KODE06_T_2_10_2"].S = (VER1決算 || VER1修正) ? D["KOA111_T_5_9_2"].S : "";
                D["KODE06_T_2_10_3"].S = (VER1決算 || VER1修正) ? D["KOA111_T_5_9_3"].S : "";
                D["KODE06_T_2_10_4"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_9_1"].S : "";
                D["KODE06_T_2_10_5"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_9_2"].S : "";
                D["KODE06_T_2_10_6"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_9_3"].S : "";
                D["KODE06_T_2_10_7"].S = BSPL決算 || BSPL修正 ? D["KOA121_T_5_9_4"].S : "";
                D["KODE06_T_2_10_8"].S = 製造原価決算 || 原価修正 ? D["KOA131_T_5_9_1"].S : "";
                D["KODE06_T_2_10_9"].S = 製造原価決算 || 原価修正 ? D["KOA131_T_5_9_2"].S : "";

                // Reset so that section 2 numbering restarts at 1.
                wTimes = 0;
                for (int i = 1; i <= 9; i++)
                {
                    // Column 11 joins column 3's text, 月 and column 10 when column 3's integer
                    // value is positive; otherwise it is column 10 alone.
                    D[string.Format("KODE06_T_2_11_{0}", i)].S = (D[string.Format("KODE06_T_2_3_{0}", i)].I > 0 ? D[string.Format("KODE06_T_2_3_{0}", i)].S + "月" + D[string.Format("KODE06_T_2_10_{0}", i)].S : D[string.Format("KODE06_T_2_10_{0}", i)].S);
                    // Same flag and numbering rule as section 1, applied over nine rows.
                    D[string.Format("KODE06_T_2_5_{0}", i)].I = ((D[string.Format("KODE06_T_2_1_{0}", i)].S != "") && (D[string.Format("KODE06_T_2_4_{0}", i)].C > 0) ? 1 : 0);
                    wTimes = wTimes + D[string.Format("KODE06_T_2_5_{0}", i)].I;
                    D[string.Format("KODE06_T_2_12_{0}", i)].I = D[string.Format("KODE06_T_2_5_{0}", i)].C > 0 ? wTimes : 0;

                    // Same status-code rules as section 1, applied to section 2's columns 1, 100,
                    // 101 and 102, and again only when KOA025_T_3_0_1 is 0.
                    if (D["KOA025_T_3_0_1"].I == 0)
                    {
                        if (D[string.Format("KODE06_T_2_102_{0}", i)].S != "")
                        {
                            if (D[string.Format("KODE06_T_2_1_{0}", i)].S == "")
                            {
                                D[string.Format("KODE06_T_2_101_{0}", i)].I = (D[string.Format("KODE06_T_2_100_{0}", i)].S != "" ? 2 : 0);
                            }
                            else
                            {
                                D[string.Format("KODE06_T_2_101_{0}", i)].I = (D[string.Format("KODE06_T_2_1_{0}", i)].S != D[string.Format("KODE06_T_2_100_{0}", i)].S ? 1 : 0);
                            }
                        }
                        else
                        {
                            D[string.Format("KODE06_T_2_101_{0}", i)].I = (D[string.Format("KODE06_T_2_1_{0}", i)].S == "" ? 0 : 9);
                        }
                    }
                    else
                    {
                        D[string.Format("KODE06_T_2_101_{0}", i)].I = 0;
                    }

                }

                // KODE06_T_11_0_0 is 0 when KOA025_T_3_0_1 is 1. Otherwise it is 1 for 白色申告 and 2
                // for any other class. The same three-way split chooses the source of list rows
                // 13–22 below.
                if (D["KOA025_T_3_0_1"].I == 1)
                {
                    D["KODE06_T_11_0_0"].I = 0;
                }
                else
                {
                    D["KODE06_T_11_0_0"].I = (青色申告区分 == Table_KKIHON.AoSiro.白色申告 ? 1 : 2);
                }

                // 3)少額の減価償却資産の取得価額の必要経費算入又は一括償却資産の損金算入に関する明細書
                for (int i = 1; i <= 10; i++)
                {
                    // Column 1 of section 3 mirrors KOA025 column 1 for rows 1–10. The lists use
                    // it as this block's current name.
                    D[string.Format("KODE06_T_3_1_{0}", i)].S = D[string.Format("KOA025_T_3_1_{0}", i)].S;
                    // These codes are written back into KOA025 column 12, comparing against KOA025
                    // column 13 and using column 14 as the marker. They are computed only when the
                    // flag is 1, the opposite of sections 1 and 2.
                    if (D["KOA025_T_3_0_1"].I == 1)
                    {
                        if (D[string.Format("KOA025_T_3_14_{0}", i)].S != "")
                        {
                            if (D[string.Format("KOA025_T_3_1_{0}", i)].S == "")
                            {
                                D[string.Format("KOA025_T_3_12_{0}", i)].I = (D[string.Format("KOA025_T_3_13_{0}", i)].S != "" ? 2 : 0);
                            }
                            else
                            {
                                D[string.Format("KOA025_T_3_12_{0}", i)].I = (D[string.Format("KOA025_T_3_1_{0}", i)].S != D[string.Format("KOA025_T_3_13_{0}", i)].S ? 1 : 0);
                            }
                        }
                        else
                        {
                            D[string.Format("KOA025_T_3_12_{0}", i)].I = (D[string.Format("KOA025_T_3_1_{0}", i)].S == "" ? 0 : 9);
                        }
                    }
                    else
                    {
                        D[string.Format("KOA025_T_3_12_{0}", i)].I = 0;
                    }
                }
                // 4）少額の減価償却資産（取得価額30万円未満）の明細書
                D["KODE06_T_4_1_1"].S = D["KKIHON_T_2_1_1"].S;
                // Section 4 copies KKIHON_T_2_1 rows 1–12 into KODE06_T_4_1. Rows 1–2 are copied
                // one by one and rows 3–12 in the loop, which has the same effect as a single
                // loop.
                D["KODE06_T_4_1_2"].S = D["KKIHON_T_2_1_2"].S;
                for (int i = 3; i <= 12; i++)
                {
                    D[string.Format("KODE06_T_4_1_{0}", i)].S = D[string.Format("KKIHON_T_2_1_{0}", i)].S;
                }
                // KKIHON codes follow the same 0/1/2/9 rules, with marker column 13, comparison
                // column 12 and result column 14. They do not check KOA025_T_3_0_1, so list rows
                // 1–12 are filled in every case.
                for (int i = 1; i <= 12; i++)
                {
                    if (D[string.Format("KKIHON_T_2_13_{0}", i)].S != "")
                    {
                        if (D[string.Format("KODE06_T_4_1_{0}", i)].S == "")
                        {
                            D[string.Format("KKIHON_T_2_14_{0}", i)].I = (D[string.Format("KKIHON_T_2_12_{0}", i)].S != "" ? 2 : 0);
                        }
                        else
                        {
                            D[string.Format("KKIHON_T_2_14_{0}", i)].I = (D[string.Format("KODE06_T_4_1_{0}", i)].S != D[string.Format("KKIHON_T_2_12_{0}", i)].S ? 1 : 0);
                        }
                    }
                    else
                    {
                        D[string.Format("KKIHON_T_2_14_{0}", i)].I = (D[string.Format("KODE06_T_4_1_{0}", i)].S == "" ? 0 : 9);
                    }
                }
                //1)
                for (int i = 1; i <= 12; i++)
                {
                    // List 11 takes rows coded 1. Column 1 gets the current name and column 2 the
                    // value it was compared with, so both sides of a differing pair appear.
                    D[string.Format("KODE06_T_11_1_{0}", i)].S = (D[string.Format("KKIHON_T_2_14_{0}", i)].I == 1 ? D[string.Format("KODE06_T_4_1_{0}", i)].S : "");
                    D[string.Format("KODE06_T_11_2_{0}", i)].S = (D[string.Format("KKIHON_T_2_14_{0}", i)].I == 1 ? D[string.Format("KKIHON_T_2_12_{0}", i)].S : "");
                }
                //修正
                if (D["KOA025_T_3_0_1"].I == 1)
                {
                    // Rows 13–22 come from KOA025 when the flag is 1, from section 1 for 白色申告, and
                    // from section 2 otherwise. i starts at 0, so list row 13+i reads source row
                    // 1+i.
                    for (int i = 0; i <= 9; i++)
                    {
                        D[string.Format("KODE06_T_11_1_{0}", 13 + i)].S = (D[string.Format("KOA025_T_3_12_{0}", 1 + i)].I == 1 ? D[string.Format("KODE06_T_3_1_{0}", 1 + i)].S : "");
                        D[string.Format("KODE06_T_11_2_{0}", 13 + i)].S = (D[string.Format("KOA025_T_3_12_{0}", 1 + i)].I == 1 ? D[string.Format("KOA025_T_3_13_{0}", 1 + i)].S : "");
                    }

                }
                else if (青色申告区分 == Table_KKIHON.AoSiro.白色申告)
                {
                    for (int i = 0; i <= 9; i++)
                    {
                        D[string.Format("KODE06_T_11_1_{0}", 13 + i)].S = (D[string.Format("KODE06_T_1_101_{0}", 1 + i)].I == 1 ? D[string.Format("KODE06_T_1_1_{0}", 1 + i)].S : "");
                        // For sections 1 and 2 the compared value is column 100; for KOA025 it is
                        // column 13.
                        D[string.Format("KODE06_T_11_2_{0}", 13 + i)].S = (D[string.Format("KODE06_T_1_101_{0}", 1 + i)].I == 1 ? D[string.Format("KODE06_T_1_100_{0}", 1 + i)].S : "");
                    }
                }
                else
                {
                    for (int i = 0; i <= 8; i++)
                    {
                        D[string.Format("KODE06_T_11_1_{0}", 13 + i)].S = (D[string.Format("KODE06_T_2_101_{0}", 1 + i)].I == 1 ? D[string.Format("KODE06_T_2_1_{0}", 1 + i)].S : "");
                        D[string.Format("KODE06_T_11_2_{0}", 13 + i)].S = (D[string.Format("KODE06_T_2_101_{0}", 1 + i)].I == 1 ? D[string.Format("KODE06_T_2_100_{0}", 1 + i)].S : "");
                    }
                    // Section 2 has only nine rows, so list rows 13–21 are filled and row 22 is
                    // cleared explicitly.
                    D["KODE06_T_11_1_22"].S = "";
                    D["KODE06_T_11_2_22"].S = "";
                }
                wTimes = 0;
                for (int i = 1; i <= 22; i++)
                {
                    // Numbering runs over all 22 rows in one pass, so entries from row 13 on are
                    // numbered after every filled row 1–12. For example, two filled KKIHON rows
                    // and a filled row 13 are numbered 1, 2 and 3.
                    D[string.Format("KODE06_T_11_11_{0}", i)].I = (D[string.Format("KODE06_T_11_1_{0}", i)].S != "" ? 1 : 0);
                    wTimes = wTimes + D[string.Format("KODE06_T_11_11_{0}", i)].I;
                    D[string.Format("KODE06_T_11_12_{0}", i)].I = D[string.Format("KODE06_T_11_11_{0}", i)].I == 1 ? wTimes : 0;
                }
                //2)
                for (int i = 1; i <= 12; i++)
                {
                    // List 12 takes rows coded 2 and shows only the compared value, because for
                    // code 2 the current name is empty.
                    D[string.Format("KODE06_T_12_1_{0}", i)].S = (D[string.Format("KKIHON_T_2_14_{0}", i)].I == 2 ? D[string.Format("KKIHON_T_2_12_{0}", i)].S : "");
                }

                //修正
                if (D["KOA025_T_3_0_1"].I == 1)
                {
                    for (int i = 0; i <= 9; i++)
                    {
                        // Picks KOA025 rows coded 2 and shows their column 13.
                        D[string.Format("KODE06_T_12_1_{0}", 13 + i)].S = (D[string.Format("KOA025_T_3_12_{0}", 1 + i)].I == 2 ? D[string.Format("KOA025_T_3_13_{0}", 1 + i)].S : "");
                    }
                }
                else if (青色申告区分 == Table_KKIHON.AoSiro.白色申告)
                {
                    for (int i = 0; i <= 9; i++)
                    {
                        D[string.Format("KODE06_T_12_1_{0}", 13 + i)].S = (D[string.Format("KODE06_T_1_101_{0}", 1 + i)].I == 2 ? D[string.Format("KODE06_T_1_100_{0}", 1 + i)].S : "");
                    }
                }
                else
                {
                    for (int i = 0; i <= 8; i++)
                    {
                        D[string.Format("KODE06_T_12_1_{0}", 13 + i)].S = (D[string.Format("KODE06_T_2_101_{0}", 1 + i)].I == 2 ? D[string.Format("KODE06_T_2_100_{0}", 1 + i)].S : "");
                    }
                    // Row 22 is cleared because section 2 supplies only nine rows.
                    D["KODE06_T_12_1_22"].S = "";
                }
                wTimes = 0;
                for (int i = 1; i <= 22; i++)
                {
                    // Same running numbering as list 11, over the 22 rows of list 12.
                    D[string.Format("KODE06_T_12_11_{0}", i)].I = (D[string.Format("KODE06_T_12_1_{0}", i)].S != "" ? 1 : 0);
                    wTimes = wTimes + D[string.Format("KODE06_T_12_11_{0}", i)].I;
                    D[string.Format("KODE06_T_12_12_{0}", i)].I = D[string.Format("KODE06_T_12_11_{0}", i)].I == 1 ? wTimes : 0;
                }
                //3)
                for (int i = 1; i <= 12; i++)
                {
                    // List 13 takes rows coded 9 and shows the current name.
                    D[string.Format("KODE06_T_13_1_{0}", i)].S = (D[string.Format("KKIHON_T_2_14_{0}", i)].I == 9 ? D[string.Format("KODE06_T_4_1_{0}", i)].S : "");
                }
                //修正
                if (D["KOA025_T_3_0_1"].I == 1)
                {
                    for (int i = 0; i <= 9; i++)
                    {
                        // KOA025 rows need only code 9, with no amount check.
                        D[string.Format("KODE06_T_13_1_{0}", 13 + i)].S = (D[string.Format("KOA025_T_3_12_{0}", 1 + i)].I == 9 ? D[string.Format("KODE06_T_3_1_{0}", 1 + i)].S : "");
                    }
                }
                else if (青色申告区分 == Table_KKIHON.AoSiro.白色申告)
                {
                    for (int i = 0; i <= 9; i++)
                    {
                        // The product is 9 only when the code is 9 and the column 5 flag is 1,
                        // because codes are 0, 1, 2 or 9 and the flag is 0 or 1. A code-9 row
                        // without a positive column 4 amount is therefore left out.
                        D[string.Format("KODE06_T_13_1_{0}", 13 + i)].S = (D[string.Format("KODE06_T_1_101_{0}", 1 + i)].I * D[string.Format("KODE06_T_1_5_{0}", 1 + i)].I == 9 ? D[string.Format("KODE06_T_1_1_{0}", 1 + i)].S : "");
                    }
                }
                else
                {
                    for (int i = 0; i <= 8; i++)
                    {
                        // Same test over section 2's nine rows, using its own column 5 flag.
                        D[string.Format("KODE06_T_13_1_{0}", 13 + i)].S = (D[string.Format("KODE06_T_2_101_{0}", 1 + i)].I * D[string.Format("KODE06_T_2_5_{0}", 1 + i)].I == 9 ? D[string.Format("KODE06_T_2_1_{0}", 1 + i)].S : "");
                    }
                    D["KODE06_T_13_1_22"].S = "";
                }
                wTimes = 0;
                for (int i = 1; i <= 22; i++)
                {
                    // Same running numbering as lists 11 and 12.
                    D[string.Format("KODE06_T_13_11_{0}", i)].I = (D[string.Format("KODE06_T_13_1_{0}", i)].S != "" ? 1 : 0);
                    wTimes = wTimes + D[string.Format("KODE06_T_13_11_{0}", i)].I;
                    D[string.Format("KODE06_T_13_12_{0}", i)].I = D[string.Format("KODE06_T_13_11_{0}", i)].I == 1 ? wTimes : 0;
                }
            }
            catch (Exception ex)
            {
                // Any exception from field access or the calls above is rethrown as a
                // LambdaException with the message KODE06 Calc Error and the original as its inner
                // exception.
                throw new VelsaLia.LambdaException("KODE06 Calc Error", ex);
            }
        }
    }
}
