/*
 * Fills the KOA211 form in the shared DataManager. It first copies text from KKIHON and X_ fields,
 * then derives amounts mostly from totals that CalculateKOA212 and CalculateKOA213 write into the
 * same DataManager, so those totals are current only if those two calculations have already run.
 * It also writes KOA212_T_5_2_2 to KOA212_T_5_2_4, which CalculateKOA212 does not set. Later steps
 * read fields set by earlier ones, so the order of the assignments matters.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
  public class CalculateKOA211 : ICalculate
  {
    public string FormName { get { return "KOA211"; } }

    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        // Each text copy happens only when Utility.DataFieldInputCheck returns true for the target
        // field; otherwise the target keeps its current value.
        if (Utility.DataFieldInputCheck(D, "KOA211_T_1_1_1"))
          D["KOA211_T_1_1_1"].SS = D["KKIHON_T_1_5_1"].S;

        if (Utility.DataFieldInputCheck(D, "KOA211_T_1_1_2"))
          D["KOA211_T_1_1_2"].SS = D["KKIHON_T_1_9_1"].S;

        if (Utility.DataFieldInputCheck(D, "KOA211_T_1_1_3"))
          D["KOA211_T_1_1_3"].SS = D["X_SHOKUGYO"].S;

        // 本人

        if (Utility.DataFieldInputCheck(D, "KOA211_T_1_2_3"))
          D["KOA211_T_1_2_3"].SS = D["KKIHON_T_1_20_1"].S;

        if (Utility.DataFieldInputCheck(D, "KOA211_T_1_2_4"))
          D["KOA211_T_1_2_4"].SS = D["KKIHON_T_1_20_2"].S;

        // 配偶者

        if (Utility.DataFieldInputCheck(D, "KOA211_T_1_3_1"))
          D["KOA211_T_1_3_1"].SS = D["KKIHON_T_1_7_1"].S;

        if (Utility.DataFieldInputCheck(D, "KOA211_T_1_3_2"))
          D["KOA211_T_1_3_2"].SS = D["KKIHON_T_1_11_1"].S;

        // 控除対象配偶者

        if (Utility.DataFieldInputCheck(D, "KOA211_T_1_4_1"))
          D["KOA211_T_1_4_1"].SS = D["KKIHON_T_1_7_2"].S;

        if (Utility.DataFieldInputCheck(D, "KOA211_T_1_4_2"))
          D["KOA211_T_1_4_2"].SS = D["KKIHON_T_1_11_2"].S;

        // 扶養親族（本人を除く。）

        if (Utility.DataFieldInputCheck(D, "KOA211_T_1_5_1"))
          D["KOA211_T_1_5_1"].SS = D["KKIHON_T_1_7_3"].S;

        if (Utility.DataFieldInputCheck(D, "KOA211_T_1_5_2"))
          D["KOA211_T_1_5_2"].SS = D["KKIHON_T_1_11_3"].S;

        // 提出年月日

        if (Utility.DataFieldInputCheck(D, "KOA211_T_2_0_1"))
          D["KOA211_T_2_0_1"].SS = D["X_TEISYUTSUDAYyy"].S;

        if (Utility.DataFieldInputCheck(D, "KOA211_T_2_0_2"))
          D["KOA211_T_2_0_2"].SS = D["X_TEISYUTSUDAYmm"].S;

        if (Utility.DataFieldInputCheck(D, "KOA211_T_2_0_3"))
          D["KOA211_T_2_0_3"].SS = D["X_TEISYUTSUDAYdd"].S;

        // 計算

        // 徴収高計算書

        // ①納付税額の内訳

        D["KOA211_T_2_1_2"].C = D["KOA212_T_1_1_15"].C;
        D["KOA211_T_2_1_4"].C = D["KOA212_T_1_2_15"].C + D["KOA214_T_2_2_26"].C;
        // T_2_1_4 must be set on the line above before this sum reads it; T_2_1_3 and T_2_1_6 are
        // read but not set in this method.
        D["KOA211_T_2_1_5"].C = D["KOA211_T_2_1_3"].C + D["KOA211_T_2_1_4"].C;
        D["KOA211_T_2_1_7"].C = D["KOA211_T_2_1_5"].C - D["KOA211_T_2_1_6"].C;
        D["KOA211_T_2_1_8"].C = D["KOA211_T_2_1_2"].C - D["KOA211_T_2_1_7"].C;

        // ③本人が受ける給与等、配偶者の合計所得金額その他の金額及び所得控除の額の合計額に関する事項

        D["KOA211_T_2_3_2"].C = D["KOA213_T_1_6_5"].C;
        D["KOA211_T_2_3_4"].C = D["KOA212_T_3_6_7"].C;
        D["KOA211_T_2_3_6"].C = D["KOA213_T_2_4_1"].C + D["KOA213_T_2_4_2"].C;
        D["KOA211_T_2_3_7"].C = D["KOA213_T_3_5_2"].C + D["KOA213_T_3_5_4"].C;
        // Adds T_2_1_9 to T_2_1_17 and T_2_3_1 to T_2_3_15, including the four fields set just
        // above, so those must be assigned first.
        D["KOA211_T_2_3_16"].C = D["KOA211_T_2_1_9"].C + D["KOA211_T_2_1_10"].C
          + D["KOA211_T_2_1_11"].C + D["KOA211_T_2_1_12"].C + D["KOA211_T_2_1_13"].C
          + D["KOA211_T_2_1_14"].C + D["KOA211_T_2_1_15"].C + D["KOA211_T_2_1_16"].C
          + D["KOA211_T_2_1_17"].C + D["KOA211_T_2_3_1"].C + D["KOA211_T_2_3_2"].C
          + D["KOA211_T_2_3_3"].C + D["KOA211_T_2_3_4"].C + D["KOA211_T_2_3_5"].C
          + D["KOA211_T_2_3_6"].C + D["KOA211_T_2_3_7"].C + D["KOA211_T_2_3_8"].C
          + D["KOA211_T_2_3_9"].C + D["KOA211_T_2_3_10"].C + D["KOA211_T_2_3_11"].C
          + D["KOA211_T_2_3_12"].C + D["KOA211_T_2_3_13"].C + D["KOA211_T_2_3_14"].C
          + D["KOA211_T_2_3_15"].C;
        // T_2_3_17 is the T_2_1_8 balance less that total; for example, 50000 minus 30000 gives
        // 20000, which feeds T_2_5_10 below.
        D["KOA211_T_2_3_17"].C = D["KOA211_T_2_1_8"].C - D["KOA211_T_2_3_16"].C;

        // 過不足額の精算額

        D["KOA211_T_2_5_4"].C = D["KOA211_T_2_5_1"].C + D["KOA211_T_2_5_2"].C
          + D["KOA211_T_2_5_3"].C;
        D["KOA211_T_2_5_5"].C = D["KOA212_T_4_7_6"].C;
        D["KOA211_T_2_5_6"].C = D["KOA212_T_2_1_5"].C;
        D["KOA211_T_2_5_9"].C = D["KOA211_T_2_5_5"].C + D["KOA211_T_2_5_6"].C
          + D["KOA211_T_2_5_7"].C + D["KOA211_T_2_5_8"].C;
        // Adds the T_2_5_4 sum to the balance and subtracts the T_2_5_9 sum; both KOA212_T_5_2_2
        // and T_2_5_12 start from this result.
        D["KOA211_T_2_5_10"].C = D["KOA211_T_2_3_17"].C + D["KOA211_T_2_5_4"].C
          - D["KOA211_T_2_5_9"].C;
        D["KOA211_T_2_5_14"].C = D["KOA250_T_3_4_3"].C;
        D["KOA212_T_5_2_2"].C = Utility.NegativeToZero(
          D["KOA211_T_2_5_10"].C - D["KOA211_T_2_5_14"].C);
        // The KOA212_T_5_1_3 text picks a cap of 100000 or 650000; any other text leaves calc at
        // 0, so KOA212_T_5_2_3 becomes 0.
        decimal calc = 0;
        switch (D["KOA212_T_5_1_3"].S)
        {
          case "10万円":
            calc = Utility.NegativeToZero(
              Math.Min(D["KOA212_T_5_2_1"].C, 100000));
            break;
          case "65万円":
            calc = Utility.NegativeToZero(
              Math.Min(D["KOA212_T_5_2_1"].C, 650000));
            break;
          default:
            break;
        }
        D["KOA212_T_5_2_3"].C = calc;

        // Resetting calc matters: without it, unmatched text in the second switch would store the
        // first switch's value in KOA212_T_5_2_4.
        calc = 0;
        // The second amount is capped by what the first leaves of the same cap; e.g. with the
        // 100000 cap, T_5_2_1 = 60000 and T_5_2_2 = 70000, the Math.Min calls give 60000, then
        // min(70000, 40000) = 40000, for 100000 together.
        switch (D["KOA212_T_5_1_3"].S)
        {
          case "10万円":
            calc = Utility.NegativeToZero(Math.Min(D["KOA212_T_5_2_2"].C,
              100000 - D["KOA212_T_5_2_3"].C));
            break;
          case "65万円":
            calc = Utility.NegativeToZero(Math.Min(D["KOA212_T_5_2_2"].C,
              650000 - D["KOA212_T_5_2_3"].C));
            break;
          default:
            break;
        }
        D["KOA212_T_5_2_4"].C = calc;
        D["KOA211_T_2_5_11"].C = D["KOA212_T_5_2_4"].C;
        // T_2_5_12 uses the same value of T_2_5_14 as the balance above.
        D["KOA211_T_2_5_12"].C = D["KOA211_T_2_5_10"].C - D["KOA211_T_2_5_11"].C
          - D["KOA211_T_2_5_14"].C;
      }
      catch (Exception e)
      {
        // The caught exception is handed to the LambdaException together with the form label.
        throw new VelsaLia.LambdaException("KOA211 Calc Error", e);
      }
    }
  }
}
