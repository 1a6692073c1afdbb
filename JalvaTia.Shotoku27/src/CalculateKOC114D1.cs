/*
 * Derives per-row values in the KOC1141 table: C11 as C9 plus C10, C23 as C20 plus C21 plus C22,
 * and C25 as 4 when C3 is nonzero, else 0. KOC114 and KOC115 sum C11 and C23, so their totals
 * reflect these values only after this has run.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;

using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    public class CalculateKOC114D1 : ICalculate
    {

        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOC1141"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            foreach (DataRow Row in D.T.Tables["KOC1141"].Rows)
            {
                Row.BeginEdit();

                try
                {
                    //--- 単位あたり金額 = 報酬総額 + 退職金総額
                    Row["C11"] = (decimal)Row["C9"] + (decimal)Row["C10"];
                    //--- 私学退職積立金(小計) = 業務環境整備金額 + 施設設備整備支援金額 + 特別支援金額
                    Row["C23"] = (decimal)Row["C20"] + (decimal)Row["C21"] + (decimal)Row["C22"];
                    Row["C25"] = (int)Row["C3"] != 0 ? 4 : 0;
                }
                catch (Exception ex)
                {
                    // Rows processed before a failing one keep their ended edits; only the failing
                    // row is cancelled.
                    Row.CancelEdit();
                    throw new LambdaException("KOC114-D1 Calc Error", ex);
                }

                Row.EndEdit();
            }
        }

        #endregion
    }
}
