using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 不動産 page 4: the balance sheet, by the steps CalculateKOA214 uses for 一般, with the period
    /// and the 青色申告特別控除前の所得金額 (T_2_4_10) taken from KOA221, which runs before it.
    /// </summary>
    public class CalculateKOA224 : ICalculate
    {
        public string FormName { get { return "KOA224"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                CalculateKOA214.CalcTaisyaku(D, "KOA224", "KOA221", "KOA221_T_2_4_10");
            }
            catch (Exception e)
            {
                throw new LambdaException("KOA224 Calc Error", e);
            }
        }
    }
}
