using System;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOA223（明細１）: the depreciation rows of table KOA2231 (不動産; also read by KOA132), by the
    /// row steps CalculateKOA213D1 shares with CalculateKOA243D1.
    /// </summary>
    public class CalculateKOA223D1 : ICalculate
    {
        public string FormName { get { return "KOA2231"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            CalculateKOA213D1.CalcRows(D, "KOA2231", "KOA223-D1 Calc Error");
        }
    }
}
