/*
 * Hands its own FormName to the common KOC050 routine, so every field key starts with KOC052 and
 * KOC050's cells stay untouched.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOC052の計算です。
    /// </summary>
    public class CalculateKOC052 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOC052"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            CalculateKOC050.KOC050CommonCalculate(D, this.FormName, eventArgs_);
        }

        #endregion
    }
}
