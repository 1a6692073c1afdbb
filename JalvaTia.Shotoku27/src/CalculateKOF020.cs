using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOF020 takes its amount from KOF010 (CalculateMain starts a KOF020 change at KOF010). T_4_2_16
    /// is the figure whose being non-zero selects KOF010 and KOF020 for printing. The 特別徴収 mark
    /// T_2_1_1 is set by KODE09, which runs between the two.
    /// </summary>
    public class CalculateKOF020 : ICalculate
    {
        public string FormName { get { return "KOF020"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["KOF020_T_4_2_16"].C = D["KOF010_T_4_4_21"].C;
            }
            catch (Exception e)
            {
                throw new LambdaException("KOF020 Calc Error", e);
            }
        }
    }
}
