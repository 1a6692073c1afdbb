/*
 * Fills form KOA241 from basic-form fields and from totals that CalculateKOA242 and
 * CalculateKOA243 write, then runs a chain of sums and differences down to the net amount in
 * KOA241_T_2_5_13. On the way it writes three KOA244 fields, capping one deduction by an option
 * string, and reads the last of them back into KOA241_T_2_5_12. Each step reads fields set earlier
 * in the method, so the statements must keep their order.
 */
using System;

using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
  public class CalculateKOA241 : ICalculate
  {
    #region ICalculate メンバ

    public string FormName
    {
      get { return "KOA241"; }
    }

    /// <summary>
    /// Fields guarded by Utility.DataFieldInputCheck are overwritten only when that check returns
    /// true; otherwise they keep their stored value, which later sums still use. Any exception,
    /// such as a failed field lookup, is rethrown as a VelsaLia.LambdaException tagged KOA241.
    /// </summary>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        //所得金額
        if (Utility.DataFieldInputCheck(D, "KOA241_T_1_1_1"))
          D["KOA241_T_1_1_1"].SS = D["KKIHON_T_1_5_1"].S;

        if (Utility.DataFieldInputCheck(D, "KOA241_T_1_1_2"))
          D["KOA241_T_1_1_2"].SS = D["X_SHOKUGYO"].S;

        D["KOA241_T_1_1_4"].SS = D["KKIHON_T_1_7_1"].S;
        D["KOA241_T_1_2_4"].SS = D["KKIHON_T_1_7_2"].S;
        D["KOA241_T_1_3_4"].SS = D["KKIHON_T_1_7_3"].S;

        //提出対象者
        D["KOA241_T_2_0_1"].SS = D["X_TEISYUTSUDAYyy"].S;
        D["KOA241_T_2_0_2"].SS = D["X_TEISYUTSUDAYmm"].S;
        D["KOA241_T_2_0_3"].SS = D["X_TEISYUTSUDAYdd"].S;

        //資産の譲渡1
        D["KOA241_T_2_1_1"].C = D["KOA242_T_1_6_17"].C;
        D["KOA241_T_2_1_2"].C = D["KOA242_T_1_7_17"].C;

        if (Utility.DataFieldInputCheck(D, "KOA241_T_2_1_3"))
          D["KOA241_T_2_1_3"].C = D["KOA242_T_2_2_4"].C;

        D["KOA241_T_2_1_4"].C = D["KOA241_T_2_1_1"].C + D["KOA241_T_2_1_2"].C + D["KOA241_T_2_1_3"].C;
        D["KOA241_T_2_1_5"].C = D["KOA242_T_1_5_13"].C;
        D["KOA241_T_2_1_6"].C = D["KOA242_T_1_9_13"].C;
        // T_2_1_3 is settled before T_2_1_4, and this result subtracts T_2_1_5 and adds T_2_1_6,
        // both taken from KOA242 block totals.
        D["KOA241_T_2_1_8"].C = D["KOA241_T_2_1_4"].C - D["KOA241_T_2_1_5"].C + D["KOA241_T_2_1_6"].C;


        //譲渡所得2
        if (Utility.DataFieldInputCheck(D, "KOA241_T_2_3_3"))
          D["KOA241_T_2_3_3"].C = D["KOA243_T_1_6_5"].C;

        D["KOA241_T_2_3_5"].C = D["KOA242_T_4_5_5"].C;

        if (Utility.DataFieldInputCheck(D, "KOA241_T_2_3_6"))
          D["KOA241_T_2_3_6"].C = D["KOA243_T_4_4_1"].C + D["KOA243_T_4_4_2"].C;

        if (Utility.DataFieldInputCheck(D, "KOA241_T_2_3_7"))
          D["KOA241_T_2_3_7"].C = D["KOA243_T_3_5_1"].C + D["KOA243_T_3_5_2"].C;

        // Adds the ten fields T_2_1_9 to T_2_1_18 and the thirteen fields T_2_3_1 to T_2_3_13;
        // T_2_3_3, T_2_3_5, T_2_3_6 and T_2_3_7 are set just above so the loop sees their new
        // values.
        decimal sum = 0;
        for (int i = 9; i <= 18; i++)
        {
          sum += D["KOA241_T_2_1_" + Convert.ToString(i)].C;
        }

        for (int i = 1; i <= 13; i++)
        {
          sum += D["KOA241_T_2_3_" + Convert.ToString(i)].C;
        }

        D["KOA241_T_2_3_14"].C = sum;
        D["KOA241_T_2_3_15"].C = D["KOA242_T_3_3_13"].C;
        D["KOA241_T_2_3_16"].C = D["KOA242_T_3_5_13"].C;


        if (Utility.DataFieldInputCheck(D, "KOA241_T_2_3_17"))
          D["KOA241_T_2_3_17"].C = D["KOA243_T_2_9_3"].C;

        D["KOA241_T_2_3_18"].C = D["KOA241_T_2_3_14"].C + D["KOA241_T_2_3_15"].C - D["KOA241_T_2_3_16"].C - D["KOA241_T_2_3_17"].C;

        //譲渡所得特別控除
        D["KOA241_T_2_5_1"].C = D["KOA241_T_2_1_8"].C - D["KOA241_T_2_3_18"].C;
        D["KOA241_T_2_5_5"].C = D["KOA241_T_2_5_2"].C + D["KOA241_T_2_5_3"].C + D["KOA241_T_2_5_4"].C;
        D["KOA241_T_2_5_6"].C = D["KOA242_T_5_7_5"].C;
        D["KOA241_T_2_5_7"].C = D["KOA244_T_1_1_5"].C;
        D["KOA241_T_2_5_10"].C = D["KOA241_T_2_5_6"].C + D["KOA241_T_2_5_7"].C + D["KOA241_T_2_5_8"].C + D["KOA241_T_2_5_9"].C;
        D["KOA241_T_2_5_11"].C = D["KOA241_T_2_5_1"].C + D["KOA241_T_2_5_5"].C - D["KOA241_T_2_5_10"].C;

        //優良住宅の特例
        D["KOA244_T_2_2_2"].C = D["KOA241_T_2_5_11"].C > 0 ? D["KOA241_T_2_5_11"].C : 0;

        // The option string picks a cap of 100000 or 650000, and any other value gives 0; T_2_2_3
        // takes the smaller of T_2_2_1 and that cap.
        if (D["KOA244_T_2_1_3"].S == "10万円")
        {
          D["KOA244_T_2_2_3"].C = Utility.NegativeToZero(Math.Min(D["KOA244_T_2_2_1"].C, 100000));
        }
        else if (D["KOA244_T_2_1_3"].S == "65万円")
        {
          D["KOA244_T_2_2_3"].C = Utility.NegativeToZero(Math.Min(D["KOA244_T_2_2_1"].C, 650000));
        }
        else
        {
          D["KOA244_T_2_2_3"].C = 0;
        }

        // T_2_2_4 may use only what T_2_2_3 left of the cap: with the 100000 cap, T_2_2_1 = 30000
        // and T_2_2_2 = 200000 give T_2_2_3 = 30000 and T_2_2_4 = min(200000, 70000) = 70000.
        if (Utility.DataFieldInputCheck(D, "KOA244_T_2_2_4"))
        {
          if (D["KOA244_T_2_1_3"].S == "10万円")
          {
            D["KOA244_T_2_2_4"].C = Utility.NegativeToZero(Math.Min(D["KOA244_T_2_2_2"].C,
              100000 - D["KOA244_T_2_2_3"].C));
          }
          else if (D["KOA244_T_2_1_3"].S == "65万円")
          {
            D["KOA244_T_2_2_4"].C = Utility.NegativeToZero(Math.Min(D["KOA244_T_2_2_2"].C,
              650000 - D["KOA244_T_2_2_3"].C));
          }
          else
          {
            D["KOA244_T_2_2_4"].C = 0;
          }
        }


        // If the input check above failed, the stored KOA244_T_2_2_4 is copied as it stands.
        D["KOA241_T_2_5_12"].C = D["KOA244_T_2_2_4"].C;

        //差引金額
        D["KOA241_T_2_5_13"].C = D["KOA241_T_2_5_11"].C - D["KOA241_T_2_5_12"].C;
      }
      catch (Exception e)
      {
        throw new VelsaLia.LambdaException("KOA241 Calc Error", e);
      }
    }

    #endregion
  }
}
