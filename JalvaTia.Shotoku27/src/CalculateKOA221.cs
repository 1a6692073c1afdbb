using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 不動産 page 1 (青色決算書): left column T_2_2_1..12 (収入金額 1-4, 経費 5-12), right column
    /// T_2_4_1..13 (経費, 計 6, 差引 7, 専従者給与 8, 控除前所得 10, 青色申告特別控除 11, 所得金額 12,
    /// 土地等の負債利子 13). Reads the totals of KOA222 and KOA223, so both run before it; KOA021,
    /// KOA025 and KOA224 read its results.
    /// </summary>
    public class CalculateKOA221 : ICalculate
    {
        public string FormName { get { return "KOA221"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The heading and the filing date from 基本情報, at the places KOA131 (the white
                // return's 不動産 page 1) uses, as KOA211 and KOA241 match KOA111 and KOA121.
                if (Utility.DataFieldInputCheck(D, "KOA221_T_1_1_1"))
                    D["KOA221_T_1_1_1"].SS = D["KKIHON_T_1_5_1"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_1_1_2"))
                    D["KOA221_T_1_1_2"].SS = D["X_SHOKUGYO"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_1_1_3"))
                    D["KOA221_T_1_1_3"].SS = D["KKIHON_T_1_7_1"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_1_2_3"))
                    D["KOA221_T_1_2_3"].SS = D["KKIHON_T_1_7_2"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_1_3_3"))
                    D["KOA221_T_1_3_3"].SS = D["KKIHON_T_1_7_3"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_2_0_1"))
                    D["KOA221_T_2_0_1"].SS = D["X_TEISYUTSUDAYyy"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_2_0_2"))
                    D["KOA221_T_2_0_2"].SS = D["X_TEISYUTSUDAYmm"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_2_0_3"))
                    D["KOA221_T_2_0_3"].SS = D["X_TEISYUTSUDAYdd"].S;

                //収入金額
                D["KOA221_T_2_2_1"].C = D["KOA222_T_1_1_2"].C;
                D["KOA221_T_2_2_2"].C = D["KOA222_T_1_2_1"].C + D["KOA222_T_1_2_2"].C;
                D["KOA221_T_2_2_4"].C = D["KOA221_T_2_2_1"].C + D["KOA221_T_2_2_2"].C + D["KOA221_T_2_2_3"].C;

                //必要経費
                if (Utility.DataFieldInputCheck(D, "KOA221_T_2_2_8"))
                    D["KOA221_T_2_2_8"].C = D["KOA223_T_1_6_5"].C;

                if (Utility.DataFieldInputCheck(D, "KOA221_T_2_2_10"))
                    D["KOA221_T_2_2_10"].C = D["KOA223_T_2_5_2"].C + D["KOA223_T_2_5_4"].C;
                //給料賃金
                D["KOA221_T_2_2_11"].C = D["KOA222_T_2_6_1"].C;

                decimal sum = 0;
                for (int i = 5; i <= 12; i++)
                {
                    sum += D["KOA221_T_2_2_" + Convert.ToString(i)].C;
                }
                for (int i = 1; i <= 5; i++)
                {
                    sum += D["KOA221_T_2_4_" + Convert.ToString(i)].C;
                }
                D["KOA221_T_2_4_6"].C = sum;

                //差引金額
                D["KOA221_T_2_4_7"].C = D["KOA221_T_2_2_4"].C - D["KOA221_T_2_4_6"].C;
                D["KOA221_T_2_4_8"].C = D["KOA222_T_3_7_1"].C;
                //青色申告特別控除前の所得金額
                D["KOA221_T_2_4_10"].C = D["KOA221_T_2_4_7"].C - D["KOA221_T_2_4_8"].C;

                // The 10万円/65万円 choice is the one the 一般 page (KOA212_T_5_1_3) or else the 農業 page
                // (KOA244_T_2_1_3) makes; there 不動産所得 takes the first share of the cap, so here
                // the deduction is the 控除前 amount clamped to 0..cap. Any other text gives 0.
                if (Utility.DataFieldInputCheck(D, "KOA221_T_2_4_11"))
                {
                    string kubun = D["KOA212_T_5_1_3"].S != "" ? D["KOA212_T_5_1_3"].S : D["KOA244_T_2_1_3"].S;
                    decimal cap = kubun == "65万円" ? 650000 : kubun == "10万円" ? 100000 : 0;
                    D["KOA221_T_2_4_11"].C = Utility.NegativeToZero(Math.Min(D["KOA221_T_2_4_10"].C, cap));
                }

                //所得金額
                D["KOA221_T_2_4_12"].C = D["KOA221_T_2_4_10"].C - D["KOA221_T_2_4_11"].C;
            }
            catch (Exception e)
            {
                throw new LambdaException("KOA221 Calc Error", e);
            }
        }
    }
}
