using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOA222（明細１）: totals the rent rows of table KOA2221 into the footer of KOA222 page 2, the
    /// same four columns KOA131 totals for the white return (C5 賃貸料, C9 and C10 礼金・権利金・更新料,
    /// C18 保証金・敷金). A change in KOA2221, or KOA222_T_0_0_CALC, starts the 不動産 group here.
    /// </summary>
    public class CalculateKOA222D1 : ICalculate
    {
        public string FormName { get { return "KOA2221"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal c5 = 0, c9 = 0, c10 = 0, c18 = 0;
                foreach (DataRow dr in D.T.Tables["KOA2221"].Select("", "VIEWIDX"))
                {
                    c5 += (decimal)dr["C5"];
                    c9 += (decimal)dr["C9"];
                    c10 += (decimal)dr["C10"];
                    c18 += (decimal)dr["C18"];
                }
                D["KOA222_T_1_1_2"].C = c5;
                D["KOA222_T_1_2_1"].C = c9;
                D["KOA222_T_1_2_2"].C = c10;
                D["KOA222_T_1_3_2"].C = c18;
            }
            catch (Exception e)
            {
                throw new LambdaException("KOA222-D1 Calc Error", e);
            }
        }
    }
}
