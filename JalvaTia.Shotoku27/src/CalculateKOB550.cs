/*
 * Recomputes derived columns in every row of table KOB5501 and writes column totals into twelve
 * summary fields. Each row gets its sums and difference first. Its C8 to C19 values are then added
 * to running totals in the same pass. The totals are stored only after the loop ends, and any
 * failure is rethrown as a LambdaException labelled KOB550.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    internal class CalculateKOB550 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOB550"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 合計行更新
                decimal sc8 = 0;
                decimal sc9 = 0;
                decimal sc10 = 0;
                decimal sc11 = 0;
                decimal sc12 = 0;
                decimal sc13 = 0;
                decimal sc14 = 0;
                decimal sc15 = 0;
                decimal sc16 = 0;
                decimal sc17 = 0;
                decimal sc18 = 0;
                decimal sc19 = 0;
                foreach (DataRow row in D.T.Tables["KOB5501"].Rows)
                {
                    // BeginEdit groups this row's writes so that the CancelEdit below can roll
                    // them all back together.
                    row.BeginEdit();
                    try
                    {
                        // Each cell is cast to decimal, and C3 below to int, so a null or
                        // differently typed cell throws InvalidCastException and ends the whole
                        // calculation.
                        row["C11"] = (decimal)row["C8"] + (decimal)row["C9"] + (decimal)row["C10"];
                        row["C17"] = (decimal)row["C14"] + (decimal)row["C15"] + (decimal)row["C16"];
                        // C18 reads the C17 written on the line above, and C19 reads both C11 and
                        // C18, so these four lines must keep this order. Example: C8..C10 = 100,
                        // 200, 300 gives C11 = 600; C12 = 50, C13 = 0, C14..C16 = 10, 20, 30 give
                        // C17 = 60 and C18 = 110; C19 = 600 - 110 = 490.
                        row["C18"] = (decimal)row["C12"] + (decimal)row["C13"] + (decimal)row["C17"];
                        row["C19"] = (decimal)row["C11"] - (decimal)row["C18"];
                        // C2 is 4 when C3 is nonzero and 0 otherwise.
                        row["C2"] = (int)row["C3"] != 0 ? 4 : 0; //過不足額表示
                        sc8 += (decimal)row["C8"];
                        sc9 += (decimal)row["C9"];
                        sc10 += (decimal)row["C10"];
                        sc11 += (decimal)row["C11"];
                        sc12 += (decimal)row["C12"];
                        sc13 += (decimal)row["C13"];
                        sc14 += (decimal)row["C14"];
                        sc15 += (decimal)row["C15"];
                        sc16 += (decimal)row["C16"];
                        sc17 += (decimal)row["C17"];
                        sc18 += (decimal)row["C18"];
                        sc19 += (decimal)row["C19"];
                    }
                    catch (Exception e)
                    {
                        row.CancelEdit();
                        throw e;
                    }
                    // EndEdit only runs when the row succeeds; a failure cancels the row's
                    // pending changes while the exception propagates.
                    row.EndEdit();
                }

                // The summary fields are written only after every row has succeeded, so a failing
                // row leaves them unchanged; an empty table sets all twelve to zero.
                D["KOB550_T_2_2_1"].C = sc8;
                D["KOB550_T_2_2_2"].C = sc9;
                D["KOB550_T_2_2_3"].C = sc10;
                D["KOB550_T_2_2_4"].C = sc11;
                D["KOB550_T_2_2_5"].C = sc12;
                D["KOB550_T_2_2_6"].C = sc13;
                D["KOB550_T_2_2_7"].C = sc14;
                D["KOB550_T_2_2_8"].C = sc15;
                D["KOB550_T_2_2_9"].C = sc16;
                D["KOB550_T_2_2_10"].C = sc17;
                D["KOB550_T_2_2_11"].C = sc18;
                D["KOB550_T_2_2_12"].C = sc19;

            }
            catch (Exception e)
            {
                throw new LambdaException("KOB550 Calc Error", e);
            }
        }

        #endregion
    }
}
