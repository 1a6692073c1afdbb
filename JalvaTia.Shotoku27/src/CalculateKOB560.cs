/*
 * Adds up columns C6 and C7 over every row of table KOB5601. The same two totals go into the
 * KOB560 summary fields and into the KOE050 fields, so both forms show matching figures after each
 * run; any failure is rethrown as a LambdaException labelled KOB560.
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
    public class CalculateKOB560 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOB560"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 合計行更新
                decimal sc6 = 0;
                decimal sc7 = 0;
                // An empty filter selects every row, sorted by VIEWIDX; the order does not change
                // the sums.
                DataRow[] rows = D.T.Tables["KOB5601"].Select("", "VIEWIDX");
                foreach (DataRow row in rows)
                {
                    try
                    {
                        sc6 += (decimal)row["C6"];
                        sc7 += (decimal)row["C7"];
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
                // With no rows both totals stay zero and zero is written to all four fields.
                D["KOB560_T_1_1_1"].C = sc6;
                D["KOB560_T_1_1_2"].C = sc7;
                D["KOE050_T_1_1_1"].C = sc6;
                D["KOE050_T_1_1_2"].C = sc7;

            }
            catch (Exception e)
            {
                throw new LambdaException("KOB560 Calc Error", e);
            }
        }

        #endregion
    }
}
