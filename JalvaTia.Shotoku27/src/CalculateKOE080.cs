/*
 * For every row of table KOE0801, converts the integer date columns C1, C16, C20 and C22 through
 * Utility.HeiseiSet into C26 to C29, and wraps any failure in a LambdaException tagged KOE080.
 */
namespace JalvaTia.Shotoku27
{
    using System;
    using System.Data;

    using JalvaTia.Lambda;
    using JalvaTia.VelsaLia;

    public class CalculateKOE080 : ICalculate
    {
        public string FormName { get { return "KOE080"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Ａ/Ｂ
                foreach (DataRow row in D.T.Tables["KOE0801"].Rows)
                {
                    row.BeginEdit();
                    try
                    {
                        // Four separate date columns each receive their own Utility.HeiseiSet
                        // result. C26 to C29 are overwritten on every recalculation.
                        row["C26"] = Utility.HeiseiSet((int) row["C1"]);
                        // The casts throw if a source cell holds DBNull, which sends control to
                        // the row's handler below.
                        row["C27"] = Utility.HeiseiSet((int) row["C16"]);
                        row["C28"] = Utility.HeiseiSet((int) row["C20"]);
                        row["C29"] = Utility.HeiseiSet((int) row["C22"]);
                    }
                    catch (Exception D2)
                    {
                        // CancelEdit undoes only this row's partial writes; rows already finished
                        // by EndEdit keep their new values.
                        row.CancelEdit();
                        throw D2;
                    }
                    row.EndEdit();
                }
            }
            catch (Exception D1)
            {
                // 計算エラー
                throw new LambdaException("KOE080 Calc Error", D1);
            }
        }
    }
}
