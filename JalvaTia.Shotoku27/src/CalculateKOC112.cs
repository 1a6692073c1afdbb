/*
 * Registers the KOC112 form with a Calculate that does nothing, so recalculating this form changes
 * no values.
 */
using System;
using Microsoft.VisualBasic;

using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    public class CalculateKOC112 : ICalculate
    {

        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOC112"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
        }

        #endregion
    }
}
