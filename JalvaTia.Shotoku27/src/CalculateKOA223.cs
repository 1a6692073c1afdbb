using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 不動産 page 3: sums the KOA2231 depreciation rows into the KOA223 totals, as CalculateKOA213
    /// does for KOA2131. KOA221 reads the depreciation total T_1_6_5.
    /// </summary>
    public class CalculateKOA223 : ICalculate
    {
        public string FormName { get { return "KOA223"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal c18 = 0, c19 = 0, c20 = 0, c22 = 0, c23 = 0;
                foreach (DataRow dr in D.T.Tables["KOA2231"].Select("", "VIEWIDX"))
                {
                    c18 += (decimal)dr["C18"];
                    c19 += (decimal)dr["C19"];
                    c20 += (decimal)dr["C20"];
                    c22 += (decimal)dr["C22"];
                    c23 += (decimal)dr["C23"];
                }
                D["KOA223_T_1_4_3"].C = c18;
                D["KOA223_T_1_4_4"].C = c19;
                D["KOA223_T_1_5_3"].C = c20;
                D["KOA223_T_1_6_4"].C = c23;

                D["KOA223_T_1_6_1"].C = D["KOA223_T_1_2_2"].C;
                D["KOA223_T_1_6_3"].C = c22 + D["KOA223_T_1_6_1"].C;
                // Any other value of T_1_3_5 keeps T_1_6_5 as it stands, as on KOA213.
                if (D["KOA223_T_1_3_5"].S == "含める")
                    D["KOA223_T_1_6_5"].C = D["KOA223_T_1_6_3"].C;
                else if (D["KOA223_T_1_3_5"].S == "含めない")
                    D["KOA223_T_1_6_5"].C = D["KOA223_T_1_6_3"].C - D["KOA223_T_1_6_1"].C;
            }
            catch (Exception e)
            {
                throw new LambdaException("KOA223 Calc Error", e);
            }
        }
    }
}
