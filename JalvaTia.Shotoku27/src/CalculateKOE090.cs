/*
 * Sets column C25 of each row in table KOE0901 from Utility.HeiseiSet applied to that row's C6,
 * walking Rows in stored order. A failing row has its edit cancelled, and the error is rethrown
 * wrapped in a LambdaException tagged KOE090.
 */
namespace JalvaTia.Shotoku27
{
    using System;
    using System.Data;

    using JalvaTia.Lambda;
    using JalvaTia.VelsaLia;

    public class CalculateKOE090 : ICalculate
    {
        public string FormName { get { return "KOE090"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // [提出年月日]
                foreach (DataRow row in D.T.Tables["KOE0901"].Rows)
                {
                    row.BeginEdit();
                    try
                    {
                        // C6 must hold an int; a DBNull or any other type makes the cast throw
                        // before HeiseiSet is called.
                        row["C25"] = Utility.HeiseiSet((int) row["C6"]);
                    }
                    catch (Exception D2)
                    {
                        row.CancelEdit();
                        throw D2;
                    }
                    row.EndEdit();
                }
            }
            catch (Exception D1)
            {
                // 計算エラー
                throw new LambdaException("KOE090 Calc Error", D1);
            }
        }
    }
}
