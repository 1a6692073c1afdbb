/*
 * Totals the detail rows of form KOA242: each asset block adds its twelve entries into entry 13,
 * two blocks then add entries 14 to 16 into entry 17, and each residence row adds four entries
 * into entry 5. Rows 4-5 and 5-7 are column-by-column sums of two earlier rows, so those rows must
 * be totalled first. CalculateKOA241 copies several of these totals, such as KOA242_T_1_6_17,
 * KOA242_T_2_2_4 and KOA242_T_4_5_5, so it reads whatever this method last stored there.
 */
using System;

using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
  public class CalculateKOA242  : ICalculate
  {
    #region ICalculate メンバ

    public string FormName
    {
      get { return "KOA242"; }
    }

    /// <summary>
    /// Each statement reads only input fields or totals computed earlier in this method; any
    /// exception, such as a failed field lookup, is rethrown as a VelsaLia.LambdaException tagged
    /// KOA242.
    /// </summary>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        //譲渡資産1-1
        D["KOA242_T_1_5_13"].C = D["KOA242_T_1_5_1"].C + D["KOA242_T_1_5_2"].C + D["KOA242_T_1_5_3"].C +
          D["KOA242_T_1_5_4"].C + D["KOA242_T_1_5_5"].C + D["KOA242_T_1_5_6"].C +
          D["KOA242_T_1_5_7"].C + D["KOA242_T_1_5_8"].C + D["KOA242_T_1_5_9"].C +
          D["KOA242_T_1_5_10"].C + D["KOA242_T_1_5_11"].C + D["KOA242_T_1_5_12"].C;

        //譲渡資産1-2
        D["KOA242_T_1_6_13"].C = D["KOA242_T_1_6_1"].C + D["KOA242_T_1_6_2"].C + D["KOA242_T_1_6_3"].C +
          D["KOA242_T_1_6_4"].C + D["KOA242_T_1_6_5"].C + D["KOA242_T_1_6_6"].C +
          D["KOA242_T_1_6_7"].C + D["KOA242_T_1_6_8"].C + D["KOA242_T_1_6_9"].C +
          D["KOA242_T_1_6_10"].C + D["KOA242_T_1_6_11"].C + D["KOA242_T_1_6_12"].C;
        

        // The block total T_1_6_13 must already be computed, since it feeds T_1_6_17 together with
        // the three extra entries 14 to 16.
        D["KOA242_T_1_6_17"].C = D["KOA242_T_1_6_13"].C + D["KOA242_T_1_6_14"].C +
          D["KOA242_T_1_6_15"].C + D["KOA242_T_1_6_16"].C;

        //譲渡資産1-3
        D["KOA242_T_1_7_13"].C = D["KOA242_T_1_7_1"].C + D["KOA242_T_1_7_2"].C + D["KOA242_T_1_7_3"].C +
          D["KOA242_T_1_7_4"].C + D["KOA242_T_1_7_5"].C + D["KOA242_T_1_7_6"].C +
          D["KOA242_T_1_7_7"].C + D["KOA242_T_1_7_8"].C + D["KOA242_T_1_7_9"].C +
          D["KOA242_T_1_7_10"].C + D["KOA242_T_1_7_11"].C + D["KOA242_T_1_7_12"].C;

        // Same pattern as block 1-2: T_1_7_13 is computed first and then added to entries 14 to
        // 16.
        D["KOA242_T_1_7_17"].C = D["KOA242_T_1_7_13"].C + D["KOA242_T_1_7_14"].C +
          D["KOA242_T_1_7_15"].C + D["KOA242_T_1_7_16"].C;

        //譲渡資産1-4
        D["KOA242_T_1_9_13"].C = D["KOA242_T_1_9_1"].C + D["KOA242_T_1_9_2"].C + D["KOA242_T_1_9_3"].C +
          D["KOA242_T_1_9_4"].C + D["KOA242_T_1_9_5"].C + D["KOA242_T_1_9_6"].C +
          D["KOA242_T_1_9_7"].C + D["KOA242_T_1_9_8"].C + D["KOA242_T_1_9_9"].C +
          D["KOA242_T_1_9_10"].C + D["KOA242_T_1_9_11"].C + D["KOA242_T_1_9_12"].C;

        //譲渡資産2
        D["KOA242_T_2_2_4"].C = D["KOA242_T_2_2_1"].C + D["KOA242_T_2_2_2"].C + D["KOA242_T_2_2_3"].C;

        //譲渡資産3-1
        D["KOA242_T_3_3_13"].C = D["KOA242_T_3_3_1"].C + D["KOA242_T_3_3_2"].C + D["KOA242_T_3_3_3"].C +
          D["KOA242_T_3_3_4"].C + D["KOA242_T_3_3_5"].C + D["KOA242_T_3_3_6"].C +
          D["KOA242_T_3_3_7"].C + D["KOA242_T_3_3_8"].C + D["KOA242_T_3_3_9"].C +
          D["KOA242_T_3_3_10"].C + D["KOA242_T_3_3_11"].C + D["KOA242_T_3_3_12"].C;

        //譲渡資産3-2
        D["KOA242_T_3_5_13"].C = D["KOA242_T_3_5_1"].C + D["KOA242_T_3_5_2"].C + D["KOA242_T_3_5_3"].C +
          D["KOA242_T_3_5_4"].C + D["KOA242_T_3_5_5"].C + D["KOA242_T_3_5_6"].C +
          D["KOA242_T_3_5_7"].C + D["KOA242_T_3_5_8"].C + D["KOA242_T_3_5_9"].C +
          D["KOA242_T_3_5_10"].C + D["KOA242_T_3_5_11"].C + D["KOA242_T_3_5_12"].C;

        //居住用4-2
        D["KOA242_T_4_2_5"].C = D["KOA242_T_4_2_1"].C + D["KOA242_T_4_2_2"].C + D["KOA242_T_4_2_3"].C +
          D["KOA242_T_4_2_4"].C;

        //居住用4-3
        D["KOA242_T_4_3_5"].C = D["KOA242_T_4_3_1"].C + D["KOA242_T_4_3_2"].C + D["KOA242_T_4_3_3"].C +
          D["KOA242_T_4_3_4"].C;
        
        //居住用4-4
        D["KOA242_T_4_4_5"].C = D["KOA242_T_4_4_1"].C + D["KOA242_T_4_4_2"].C + D["KOA242_T_4_4_3"].C +
          D["KOA242_T_4_4_4"].C;

        //居住用4-5
        D["KOA242_T_4_5_1"].C = D["KOA242_T_4_3_1"].C + D["KOA242_T_4_4_1"].C;
        // Row 4-5 adds rows 4-3 and 4-4 column by column: with 4-3 = 1, 2, 3, 4 (total 10) and 4-4
        // = 5, 6, 7, 8 (total 26), it becomes 6, 8, 10, 12, and its total 36 matches the sum of
        // its own columns.
        D["KOA242_T_4_5_2"].C = D["KOA242_T_4_3_2"].C + D["KOA242_T_4_4_2"].C;
        D["KOA242_T_4_5_3"].C = D["KOA242_T_4_3_3"].C + D["KOA242_T_4_4_3"].C;
        D["KOA242_T_4_5_4"].C = D["KOA242_T_4_3_4"].C + D["KOA242_T_4_4_4"].C;
        // Relies on KOA242_T_4_3_5 and KOA242_T_4_4_5 being set above; CalculateKOA241 copies this
        // total into KOA241_T_2_3_5.
        D["KOA242_T_4_5_5"].C = D["KOA242_T_4_3_5"].C + D["KOA242_T_4_4_5"].C;

        //居住用4-6
        D["KOA242_T_4_6_5"].C = D["KOA242_T_4_6_1"].C + D["KOA242_T_4_6_2"].C + D["KOA242_T_4_6_3"].C +
          D["KOA242_T_4_6_4"].C;

        //居住用5-4
        D["KOA242_T_5_4_5"].C = D["KOA242_T_5_4_1"].C + D["KOA242_T_5_4_2"].C + D["KOA242_T_5_4_3"].C +
          D["KOA242_T_5_4_4"].C;

        //居住用5-5
        D["KOA242_T_5_5_5"].C = D["KOA242_T_5_5_1"].C + D["KOA242_T_5_5_2"].C + D["KOA242_T_5_5_3"].C +
          D["KOA242_T_5_5_4"].C;

        //居住用5-6
        D["KOA242_T_5_6_5"].C = D["KOA242_T_5_6_1"].C + D["KOA242_T_5_6_2"].C + D["KOA242_T_5_6_3"].C +
          D["KOA242_T_5_6_4"].C;

        //居住用5-7                                        
        D["KOA242_T_5_7_1"].C = D["KOA242_T_5_5_1"].C + D["KOA242_T_5_6_1"].C;
        // Row 5-7 is built the same way from rows 5-5 and 5-6, whose entry 5 totals are computed
        // just above.
        D["KOA242_T_5_7_2"].C = D["KOA242_T_5_5_2"].C + D["KOA242_T_5_6_2"].C;
        D["KOA242_T_5_7_3"].C = D["KOA242_T_5_5_3"].C + D["KOA242_T_5_6_3"].C;
        D["KOA242_T_5_7_4"].C = D["KOA242_T_5_5_4"].C + D["KOA242_T_5_6_4"].C;
        // CalculateKOA241 copies this total into KOA241_T_2_5_6.
        D["KOA242_T_5_7_5"].C = D["KOA242_T_5_5_5"].C + D["KOA242_T_5_6_5"].C;

        //居住用5-8
        D["KOA242_T_5_8_5"].C = D["KOA242_T_5_8_1"].C + D["KOA242_T_5_8_2"].C + D["KOA242_T_5_8_3"].C +
          D["KOA242_T_5_8_4"].C;
      }
      catch (Exception e)
      {
        throw new VelsaLia.LambdaException("KOA242 Calc Error", e);
      }
    }

    #endregion
  }
}
