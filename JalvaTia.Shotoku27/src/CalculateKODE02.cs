using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 繰越損失控除. Row 4 is the income each column's carried loss is set against, row 5 the amount
    /// deducted: column 1 総所得金額 (KODE01 6_8 + 6_28, which KOA021 reduces by 5_1), columns 2 to 6
    /// the 分離 kinds KOA026 pairs with KODE01 6_9, 6_10, 6_13, 6_14, 6_15, columns 9 and 10 those it
    /// pairs with 6_23 and 6_24. Columns 7, 8 and 11 keep their row-4 amount. The losses brought
    /// forward are KOA028's three years, the ones KOA050 sets against row 4: 2_6 for every column but
    /// 8, taken in column order, and 2_7 for column 8.
    /// </summary>
    public class CalculateKODE02 : ICalculate
    {
        public string FormName { get { return "KODE02"; } }

        private static readonly int[] COLUMN = { 2, 3, 4, 5, 6, 9, 10 };
        private static readonly int[] KODE01_COLUMN = { 9, 10, 13, 14, 15, 23, 24 };
        private static readonly int[] ORDER = { 1, 2, 3, 4, 5, 6, 7, 9, 10, 11 };

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["KODE02_T_1_4_1"].C = Utility.NegativeToZero(D["KODE01_T_1_6_8"].C + D["KODE01_T_1_6_28"].C);
                for (int i = 0; i < COLUMN.Length; i++)
                {
                    D["KODE02_T_1_4_" + Convert.ToString(COLUMN[i])].C =
                        Utility.NegativeToZero(D["KODE01_T_1_6_" + Convert.ToString(KODE01_COLUMN[i])].C);
                }

                decimal loss = Utility.NegativeToZero(D["KOA028_T_2_6_7"].C + D["KOA028_T_2_6_14"].C + D["KOA028_T_2_6_21"].C);
                foreach (int c in ORDER)
                {
                    decimal ded = Math.Min(Utility.NegativeToZero(D["KODE02_T_1_4_" + Convert.ToString(c)].C), loss);
                    D["KODE02_T_1_5_" + Convert.ToString(c)].C = ded;
                    loss -= ded;
                }

                decimal loss8 = Utility.NegativeToZero(D["KOA028_T_2_7_7"].C + D["KOA028_T_2_7_14"].C + D["KOA028_T_2_7_21"].C);
                D["KODE02_T_1_5_8"].C = Math.Min(Utility.NegativeToZero(D["KODE02_T_1_4_8"].C), loss8);
            }
            catch (Exception e)
            {
                throw new LambdaException("KODE02 Calc Error", e);
            }
        }
    }
}
