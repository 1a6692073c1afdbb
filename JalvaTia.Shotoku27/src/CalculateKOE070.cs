/*
 * Fills the KOE070 form's summary fields from four detail tables, KOE0701, KOE0702, KOE0705 and
 * KOE0706, each handled by the same loop. Each loop walks its rows in VIEWIDX order and rewrites
 * C1 from C2. It sums C7 over all rows, and separately over the first three rows that hold any
 * data. The results go to the T_1, T_2, T_5 and T_6 field groups only after all four loops finish,
 * so a row that fails leaves every summary field unwritten and the error is rethrown as a
 * LambdaException.
 */
namespace JalvaTia.Shotoku27
{
    using System;

    using JalvaTia.Lambda;
    using JalvaTia.VelsaLia;

    public class CalculateKOE070 : ICalculate
    {
        public string FormName { get { return "KOE070"; } }
        /// <summary>
        /// The per-table sums live in local decimals that start at zero, so nothing carries over
        /// between calls and an empty table yields zeros for its fields.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 自営業等準備
                // 収入
                decimal D60 = 0;
                decimal D61 = 0;
                decimal D71 = 0;
                decimal D81 = 0;
                decimal D72 = 0;
                decimal D82 = 0;
                decimal D73 = 0;
                decimal D83 = 0;

                // 収入確定
                // １-０
                int idx = 0;
                // Select with an empty filter returns every row sorted by VIEWIDX, so "first
                // three" below means the three lowest VIEWIDX values among rows that hold data.
                var rows = D.T.Tables["KOE0701"].Select("", "VIEWIDX");
                foreach (var row in rows)
                {
                    row.BeginEdit();
                    try
                    {
                        // C1 becomes 4 when C2 is non-zero and 0 otherwise; a DBNull in C2 or C7
                        // makes its cast throw.
                        row["C1"] = (int) row["C2"] != 0 ? 4 : 0;
                        D60 = D60 + (decimal) row["C7"];
                        // idx counts only rows with some non-empty value among C2 to C7, so blank
                        // rows are skipped without using up one of the three slots. Example with
                        // C7 values 100, a blank row, 200, 300 and 400: D60 is 1000, and D61 is
                        // 600 from 100, 200 and 300.
                        if (idx < 3){
                            if ((int) row["C2"] != 0 || (int) row["C3"] != 0 || (int) row["C4"] != 0 || (string) row["C5"] != "" || (string) row["C6"] != "" || (decimal) row["C7"] != 0) {
                                D61 = D61 + (decimal) row["C7"];
                                idx++;
                            }
                        }
                    }
                    catch (Exception D4)
                    {
                        // Only this row's edit is cancelled; rows already passed through EndEdit
                        // keep their new C1.
                        row.CancelEdit();
                        throw D4;
                    }
                    row.EndEdit();
                }

                // 収入確定
                // ２-０
                idx = 0;
                // Same steps as the first table, feeding D71 and D81 for the T_2 fields.
                rows = D.T.Tables["KOE0702"].Select("", "VIEWIDX");
                foreach (var row in rows)
                {
                    row.BeginEdit();
                    try
                    {
                        row["C1"] = (int) row["C2"] != 0 ? 4 : 0;
                        D71 = D71 + (decimal) row["C7"];
                        if (idx < 3)
                        {
                            if ((int) row["C2"] != 0 || (int) row["C3"] != 0 || (int) row["C4"] != 0 || (string)row["C5"] != "" || (string)row["C6"] != "" || (decimal)row["C7"] != 0)
                            {
                                D81 = D81 + (decimal) row["C7"];
                                idx++;
                            }
                        }
                    }
                    catch (Exception D5)
                    {
                        row.CancelEdit();
                        throw D5;
                    }
                    row.EndEdit();
                }

                // 収入確定
                // ５-０
                idx = 0;
                // Same steps, feeding D72 and D82 for the T_5 fields.
                rows = D.T.Tables["KOE0705"].Select("", "VIEWIDX");
                foreach (var row in rows)
                {
                    row.BeginEdit();
                    try
                    {
                        row["C1"] = (int) row["C2"] != 0 ? 4 : 0;
                        D72 = D72 + (decimal) row["C7"];
                        if (idx < 3)
                        {
                            if ((int) row["C2"] != 0 || (int) row["C3"] != 0 || (int) row["C4"] != 0 || (string) row["C5"] != "" || (string) row["C6"] != "" || (decimal) row["C7"] != 0)
                            {
                                D82 = D82 + (decimal) row["C7"];
                                idx++;
                            }
                        }
                    }
                    catch (Exception D6)
                    {
                        row.CancelEdit();
                        throw D6;
                    }
                    row.EndEdit();
                }

                // 収入確定
                // ６-０
                idx = 0;
                // Same steps, feeding D73 and D83 for the T_6 fields.
                rows = D.T.Tables["KOE0706"].Select("", "VIEWIDX");
                foreach (var row in rows)
                {
                    row.BeginEdit();
                    try
                    {
                        row["C1"] = (int) row["C2"] != 0 ? 4 : 0;
                        D73 = D73 + (decimal) row["C7"];
                        if (idx < 3)
                        {
                            if ((int) row["C2"] != 0 || (int) row["C3"] != 0 || (int) row["C4"] != 0 || (string) row["C5"] != "" || (string) row["C6"] != "" || (decimal) row["C7"] != 0)
                            {
                                D83 = D83 + (decimal) row["C7"];
                                idx++;
                            }
                        }
                    }
                    catch (Exception D7)
                    {
                        row.CancelEdit();
                        throw D7;
                    }
                    row.EndEdit();
                }

                D["KOE070_T_1_1_1"].C = D60;
                D["KOE070_T_1_1_2"].C = D61;
                // The _2_2 field is the total minus the first three rows, that is, the C7 of rows
                // beyond them. In the example, 1000 - 600 gives 400, which is positive, so _2_1
                // gets the 次葉合計 text; a zero or negative remainder leaves it empty. The other
                // three groups follow the same rule.
                D["KOE070_T_1_2_2"].C = D["KOE070_T_1_1_1"].C - D["KOE070_T_1_1_2"].C;
                D["KOE070_T_1_2_1"].S = (D["KOE070_T_1_2_2"].C > 0) ? "次葉合計" : "";

                D["KOE070_T_2_1_1"].C = D71;
                D["KOE070_T_2_1_2"].C = D81;
                D["KOE070_T_2_2_2"].C = D["KOE070_T_2_1_1"].C - D["KOE070_T_2_1_2"].C;
                D["KOE070_T_2_2_1"].S = (D["KOE070_T_2_2_2"].C > 0) ? "次葉合計" : "";

                D["KOE070_T_5_1_1"].C = D72;
                D["KOE070_T_5_1_2"].C = D82;
                D["KOE070_T_5_2_2"].C = D["KOE070_T_5_1_1"].C - D["KOE070_T_5_1_2"].C;
                D["KOE070_T_5_2_1"].S = (D["KOE070_T_5_2_2"].C > 0) ? "次葉合計" : "";

                D["KOE070_T_6_1_1"].C = D73;
                D["KOE070_T_6_1_2"].C = D83;
                D["KOE070_T_6_2_2"].C = D["KOE070_T_6_1_1"].C - D["KOE070_T_6_1_2"].C;
                D["KOE070_T_6_2_1"].S = (D["KOE070_T_6_2_2"].C > 0) ? "次葉合計" : "";
            }
            catch (Exception D3)
            {
                // 計算エラー
                throw new LambdaException("KOE070 Calc Error", D3);
            }
        }
    }
}
