/*
 * Totals form KOA243: it sums five columns over every row of the KOA2431 table into header fields,
 * then derives the 1-6 amounts and a grid for rows 2-6 to 2-13 in which column 3 combines columns
 * 1 and 2. CalculateKOA241 reads KOA243_T_1_6_5 and KOA243_T_2_9_3 from here.
 */
using System;

using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
  public class CalculateKOA243 : ICalculate
  {
    #region ICalculate メンバ

    public string FormName
    {
      get { return "KOA243"; }
    }

    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        decimal sum1 = 0;
        decimal sum2 = 0;
        decimal sum3 = 0;
        decimal sum4 = 0;
        decimal sum5 = 0;

        // An empty table leaves every sum at 0; a cell holding DBNull or a boxed non-decimal value
        // fails the unboxing cast, and the exception is wrapped below.
        foreach (System.Data.DataRow r in D.T.Tables["KOA2431"].Rows)
        {
          //１－４錯誤
          sum1 += (decimal)r["C18"];

          //１－４交換
          sum2 += (decimal)r["C19"];

          //１－５交換
          sum3 += (decimal)r["C20"];

          //１－６公用等
          sum4 += (decimal)r["C22"];

          //１－６交換等
          sum5 += (decimal)r["C23"];
        }

        //１－４錯誤
        D["KOA243_T_1_4_3"].C = sum1;

        //１－４交換
        D["KOA243_T_1_4_4"].C = sum2;

        //１－５交換
        D["KOA243_T_1_5_3"].C = sum3;

        //１－６借換
        if (Utility.DataFieldInputCheck(D, "KOA243_T_1_6_1"))
        {
          D["KOA243_T_1_6_1"].C = D["KOA243_T_1_2_2"].C;
        }

        //１－６公用等
        D["KOA243_T_1_6_3"].C = sum4 + D["KOA243_T_1_6_1"].C;
        D["KOA243_T_1_6_4"].C = sum5;

        //１－６譲渡資産差額
        D["KOA243_T_1_6_5"].C = (D["KOA243_T_1_3_5"].S=="含める")?D["KOA243_T_1_6_3"].C :D["KOA243_T_1_6_3"].C - D["KOA243_T_1_6_1"].C;

        //２−６
        D["KOA243_T_2_6_3"].C = D["KOA243_T_2_6_1"].C + D["KOA243_T_2_6_2"].C;

        //２－７
        D["KOA243_T_2_7_3"].C = D["KOA243_T_2_7_1"].C + D["KOA243_T_2_7_2"].C;

        //２－８
        D["KOA243_T_2_8_3"].C = D["KOA243_T_2_8_1"].C + D["KOA243_T_2_8_2"].C;

        //２－９
        D["KOA243_T_2_9_1"].C = D["KOA243_T_2_7_1"].C + D["KOA243_T_2_8_1"].C;
        D["KOA243_T_2_9_2"].C = D["KOA243_T_2_7_2"].C + D["KOA243_T_2_8_2"].C;
        D["KOA243_T_2_9_3"].C = D["KOA243_T_2_7_3"].C + D["KOA243_T_2_8_3"].C;

        //２－１０
        D["KOA243_T_2_10_3"].C = D["KOA243_T_2_10_1"].C + D["KOA243_T_2_10_2"].C;

        //２－１１
        D["KOA243_T_2_11_1"].C = D["KOA243_T_2_9_1"].C - D["KOA243_T_2_10_1"].C;
        D["KOA243_T_2_11_2"].C = D["KOA243_T_2_9_2"].C - D["KOA243_T_2_10_2"].C;
        D["KOA243_T_2_11_3"].C = D["KOA243_T_2_9_3"].C - D["KOA243_T_2_10_3"].C;

        //２－１２
        D["KOA243_T_2_12_3"].C = D["KOA243_T_2_12_1"].C + D["KOA243_T_2_12_2"].C;

        //２－１３
        D["KOA243_T_2_13_1"].C = D["KOA243_T_2_6_1"].C + D["KOA243_T_2_11_1"].C - D["KOA243_T_2_12_1"].C;
        D["KOA243_T_2_13_2"].C = D["KOA243_T_2_6_2"].C + D["KOA243_T_2_11_2"].C - D["KOA243_T_2_12_2"].C;
        D["KOA243_T_2_13_3"].C = D["KOA243_T_2_13_1"].C + D["KOA243_T_2_13_2"].C;
      }
      catch (Exception e)
      {
        throw new VelsaLia.LambdaException("KOA243 Calc Error", e);
      }
    }

    #endregion
  }
}
