using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 一般 page 4: the balance sheet in section 1, laid out as KOA244 section 4 (農業) and
    /// computed by the same steps. It runs before and after KOA211 because T_1_6_24 takes KOA211's
    /// 青色申告特別控除前の所得金額.
    /// </summary>
    public class CalculateKOA214 : ICalculate
    {
        public string FormName { get { return "KOA214"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                CalcTaisyaku(D, "KOA214", "KOA211", "KOA211_T_2_5_10");
            }
            catch (Exception e)
            {
                throw new LambdaException("KOA214 Calc Error", e);
            }
        }

        /// <summary>
        /// Balance sheet of page id_ (section 1) from its page 1 src_ (KOA214/KOA211, KOA224/KOA221).
        /// Rows: 2 assets at the start, 3 assets at the end, 5 capital at the start, 6 capital at the
        /// end; column 25 is the total and 26 the difference.
        /// </summary>
        internal static void CalcTaisyaku(DataManager D, string id_, string src_, string shotoku_)
        {
            string t = id_ + "_T_1_";

            // 期末の月日 (0_1, 0_2) and 期首の月日 (0_3, 0_4) from page 1
            D[t + "0_1"].I = D[src_ + "_T_2_0_6"].I;
            D[t + "0_2"].I = D[src_ + "_T_2_0_7"].I;
            D[t + "0_3"].I = D[src_ + "_T_2_0_4"].I;
            D[t + "0_4"].I = D[src_ + "_T_2_0_5"].I;

            D[t + "2_25"].C = Sum(D, t + "2_", Table_KOA244.KOA244_SISAN_KISYU_ROWCOUNT, 0);
            D[t + "3_25"].C = Sum(D, t + "3_", Table_KOA244.KOA244_SISAN_KIMATU_ROWCOUNT, 0);
            // Row 22 stays out of the capital total at the start, as on KOA244.
            D[t + "5_25"].C = Sum(D, t + "5_", Table_KOA244.KOA244_SIHON_KISYU_ROWCOUNT, 22);
            D[t + "5_26"].C = D[t + "2_25"].C - D[t + "5_25"].C;

            if (Utility.DataFieldInputCheck(D, t + "6_24"))
            {
                // Blue filers only (basic flag 0), as on KOA244.
                D[t + "6_24"].C = D["X_KKIHON_T_1_23_1"].I == 0 ? D[shotoku_].C : 0;
            }
            D[t + "6_25"].C = Sum(D, t + "6_", Table_KOA244.KOA244_SISAN_KIMATU_ROWCOUNT, 0);
            D[t + "6_26"].C = D[t + "3_25"].C - D[t + "6_25"].C;
        }

        private static decimal Sum(DataManager D, string prefix_, int count_, int skip_)
        {
            decimal sum = 0;
            for (int i = 1; i <= count_; i++)
            {
                if (i != skip_)
                {
                    sum += D[prefix_ + Convert.ToString(i)].C;
                }
            }
            return sum;
        }
    }
}
