using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 不動産 page 2: the row totals of the 給料賃金 (section 2) and 専従者給与 (section 3) blocks,
    /// 給料 + 賞与 = 合計, as KOA212 sections 3 and 4 and KOA242 sections 4 and 5 do. KOA221 takes the
    /// 給料賃金 合計 T_2_6_1 and the 専従者給与 合計 T_3_7_1; the rent totals come from CalculateKOA222D1.
    /// </summary>
    public class CalculateKOA222 : ICalculate
    {
        public string FormName { get { return "KOA222"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //給料賃金の内訳
                D["KOA222_T_2_6_1"].C = D["KOA222_T_2_4_1"].C + D["KOA222_T_2_5_1"].C;
                //専従者給与の内訳
                D["KOA222_T_3_7_1"].C = D["KOA222_T_3_5_1"].C + D["KOA222_T_3_6_1"].C;
            }
            catch (Exception e)
            {
                throw new LambdaException("KOA222 Calc Error", e);
            }
        }
    }
}
