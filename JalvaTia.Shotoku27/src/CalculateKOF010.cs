using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 住民税(概算) tab of the estimate sheet: 復興特別所得税額 (T_4_4_18, 2.1% of T_4_4_17, truncated,
    /// as KOA013 and KOA025 compute it) and 各種控除後の所得税額 (T_4_4_21 = 17 + 18 - 19 - 20), which
    /// KODE09 splits back into tax and surtax. KOF020 reads T_4_4_21.
    /// </summary>
    public class CalculateKOF010 : ICalculate
    {
        public string FormName { get { return "KOF010"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                if (Utility.DataFieldInputCheck(D, "KOF010_T_4_4_18"))
                    D["KOF010_T_4_4_18"].C = Utility.RoundDown(D["KOF010_T_4_4_17"].C * 0.021M, 0);

                D["KOF010_T_4_4_21"].C = D["KOF010_T_4_4_17"].C + D["KOF010_T_4_4_18"].C
                    - D["KOF010_T_4_4_19"].C - D["KOF010_T_4_4_20"].C;
            }
            catch (Exception e)
            {
                throw new LambdaException("KOF010 Calc Error", e);
            }
        }
    }
}
