/*
 * Computes the KOA212 totals in the shared DataManager. These are the row sums for the 1_1, 1_2,
 * 3_x and 4_x groups, the combined rows 3_6 and 4_7, and a derived amount at 2_1. CalculateKOA211
 * reads T_1_1_15, T_1_2_15, T_2_1_5, T_3_6_7 and T_4_7_6, so this calculation has to run before
 * it. Any exception is rethrown as a LambdaException labelled KOA212.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using System.Windows.Forms;

namespace JalvaTia.Shotoku27
{
  public class CalculateKOA212 : ICalculate
  {
    public string FormName { get { return "KOA212"; } }

    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        D["KOA212_T_1_1_15"].C = D["KOA212_T_1_1_1"].C + D["KOA212_T_1_1_2"].C +
          D["KOA212_T_1_1_3"].C + D["KOA212_T_1_1_4"].C + D["KOA212_T_1_1_5"].C +
          D["KOA212_T_1_1_6"].C + D["KOA212_T_1_1_7"].C + D["KOA212_T_1_1_8"].C +
          D["KOA212_T_1_1_9"].C + D["KOA212_T_1_1_10"].C + D["KOA212_T_1_1_11"].C +
          D["KOA212_T_1_1_12"].C + D["KOA212_T_1_1_13"].C + D["KOA212_T_1_1_14"].C;

        D["KOA212_T_1_2_15"].C = D["KOA212_T_1_2_1"].C + D["KOA212_T_1_2_2"].C +
          D["KOA212_T_1_2_3"].C + D["KOA212_T_1_2_4"].C + D["KOA212_T_1_2_5"].C +
          D["KOA212_T_1_2_6"].C + D["KOA212_T_1_2_7"].C + D["KOA212_T_1_2_8"].C +
          D["KOA212_T_1_2_9"].C + D["KOA212_T_1_2_10"].C + D["KOA212_T_1_2_11"].C +
          D["KOA212_T_1_2_12"].C;

        // T_2_1_3 is T_2_1_2 times 0.055, passed to Utility.RoundDown with 0 digits; an input of
        // 1000 gives a product of 55.000, and 1234 gives 67.870.
        D["KOA212_T_2_1_3"].C = Utility.RoundDown(
          D["KOA212_T_2_1_2"].C * (decimal)0.055, 0);
        D["KOA212_T_2_1_4"].C = D["KOA212_T_2_1_3"].C;
        // T_2_1_4 was just set equal to T_2_1_3, so Math.Min yields T_2_1_3, and T_2_1_5 is
        // T_2_1_1 plus that amount.
        decimal calc = Math.Min(D["KOA212_T_2_1_3"].C, D["KOA212_T_2_1_4"].C);
        D["KOA212_T_2_1_5"].C =
          D["KOA212_T_2_1_1"].C + calc;

        D["KOA212_T_3_3_7"].C = D["KOA212_T_3_3_1"].C + D["KOA212_T_3_3_2"].C +
          D["KOA212_T_3_3_3"].C + D["KOA212_T_3_3_4"].C + D["KOA212_T_3_3_5"].C +
          D["KOA212_T_3_3_6"].C;
        D["KOA212_T_3_4_7"].C = D["KOA212_T_3_4_1"].C + D["KOA212_T_3_4_2"].C +
          D["KOA212_T_3_4_3"].C + D["KOA212_T_3_4_4"].C + D["KOA212_T_3_4_5"].C +
          D["KOA212_T_3_4_6"].C;
        D["KOA212_T_3_5_7"].C = D["KOA212_T_3_5_1"].C + D["KOA212_T_3_5_2"].C +
          D["KOA212_T_3_5_3"].C + D["KOA212_T_3_5_4"].C + D["KOA212_T_3_5_5"].C +
          D["KOA212_T_3_5_6"].C;

        // Each 3_6 column is the 3_4 entry plus the 3_5 entry, and 3_6_7 adds the two row totals,
        // so it equals the sum of 3_6_1 to 3_6_6; rows 3_3 and 3_7 are totalled but not combined
        // here.
        D["KOA212_T_3_6_1"].C = D["KOA212_T_3_4_1"].C + D["KOA212_T_3_5_1"].C;
        D["KOA212_T_3_6_2"].C = D["KOA212_T_3_4_2"].C + D["KOA212_T_3_5_2"].C;
        D["KOA212_T_3_6_3"].C = D["KOA212_T_3_4_3"].C + D["KOA212_T_3_5_3"].C;
        D["KOA212_T_3_6_4"].C = D["KOA212_T_3_4_4"].C + D["KOA212_T_3_5_4"].C;
        D["KOA212_T_3_6_5"].C = D["KOA212_T_3_4_5"].C + D["KOA212_T_3_5_5"].C;
        D["KOA212_T_3_6_6"].C = D["KOA212_T_3_4_6"].C + D["KOA212_T_3_5_6"].C;
        D["KOA212_T_3_6_7"].C = D["KOA212_T_3_4_7"].C + D["KOA212_T_3_5_7"].C;

        D["KOA212_T_3_7_7"].C = D["KOA212_T_3_7_1"].C + D["KOA212_T_3_7_2"].C +
          D["KOA212_T_3_7_3"].C + D["KOA212_T_3_7_4"].C + D["KOA212_T_3_7_5"].C +
          D["KOA212_T_3_7_6"].C;

        D["KOA212_T_4_4_6"].C = D["KOA212_T_4_4_1"].C + D["KOA212_T_4_4_2"].C +
          D["KOA212_T_4_4_3"].C + D["KOA212_T_4_4_4"].C + D["KOA212_T_4_4_5"].C;
        D["KOA212_T_4_5_6"].C = D["KOA212_T_4_5_1"].C + D["KOA212_T_4_5_2"].C +
          D["KOA212_T_4_5_3"].C + D["KOA212_T_4_5_4"].C + D["KOA212_T_4_5_5"].C;
        D["KOA212_T_4_6_6"].C = D["KOA212_T_4_6_1"].C + D["KOA212_T_4_6_2"].C +
          D["KOA212_T_4_6_3"].C + D["KOA212_T_4_6_4"].C + D["KOA212_T_4_6_5"].C;

        // Row 4_7 combines rows 4_5 and 4_6 column by column, which is why those row totals are
        // computed first; rows 4_4 and 4_8 stay separate.
        D["KOA212_T_4_7_1"].C = D["KOA212_T_4_5_1"].C + D["KOA212_T_4_6_1"].C;
        D["KOA212_T_4_7_2"].C = D["KOA212_T_4_5_2"].C + D["KOA212_T_4_6_2"].C;
        D["KOA212_T_4_7_3"].C = D["KOA212_T_4_5_3"].C + D["KOA212_T_4_6_3"].C;
        D["KOA212_T_4_7_4"].C = D["KOA212_T_4_5_4"].C + D["KOA212_T_4_6_4"].C;
        D["KOA212_T_4_7_5"].C = D["KOA212_T_4_5_5"].C + D["KOA212_T_4_6_5"].C;
        D["KOA212_T_4_7_6"].C = D["KOA212_T_4_5_6"].C + D["KOA212_T_4_6_6"].C;

        D["KOA212_T_4_8_6"].C = D["KOA212_T_4_8_1"].C + D["KOA212_T_4_8_2"].C +
          D["KOA212_T_4_8_3"].C + D["KOA212_T_4_8_4"].C + D["KOA212_T_4_8_5"].C;
      }
      catch (Exception e)
      {
        throw new VelsaLia.LambdaException("KOA212 Calc Error", e);
      }
    }
  }
}
