/*
 * Runs the shared KOC050 calculation on fields prefixed KOC051, so this form gets the same steps
 * as KOC050, written to its own cells.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOC051の計算です。
    /// </summary>
    public class CalculateKOC051 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOC051"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            CalculateKOC050.KOC050CommonCalculate(D, this.FormName, eventArgs_);
        }

        #endregion
    }
}
