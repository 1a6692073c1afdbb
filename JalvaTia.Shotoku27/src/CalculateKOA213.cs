/*
 * Adds the KOA2131 table rows, in VIEWIDX order, into KOA213 fields and derives T_1_6_5, which
 * CalculateKOA211 copies into T_2_3_2. Errors are rethrown as a LambdaException labelled KOA213.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using System.Data;

namespace JalvaTia.Shotoku27
{
  public class CalculateKOA213 : ICalculate
  {
    public string FormName { get { return "KOA213"; } }

    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        // The totals are zeroed because the loop adds to them; without this, a second run would
        // double them.
        D["KOA213_T_1_4_3"].C = 0;
        D["KOA213_T_1_4_4"].C = 0;
        D["KOA213_T_1_5_3"].C = 0;
        D["KOA213_T_1_6_4"].C = 0;

        decimal calc = 0;
        foreach (DataRow dr in D.T.Tables["KOA2131"].Select("", "VIEWIDX"))
        {
          dr.BeginEdit();
          try
          {
            // A value that isn't a boxed decimal, such as DBNull, makes the cast throw; earlier
            // rows' sums stay in the totals.
            D["KOA213_T_1_4_3"].C += (decimal)dr["C18"];
            D["KOA213_T_1_4_4"].C += (decimal)dr["C19"];
            D["KOA213_T_1_5_3"].C += (decimal)dr["C20"];
            calc += (decimal)dr["C22"];
            D["KOA213_T_1_6_4"].C += (decimal)dr["C23"];
          }
          catch (Exception e)
          {
            dr.CancelEdit();
            throw e;
          }
          dr.EndEdit();
        }

        D["KOA213_T_1_6_1"].C = D["KOA213_T_1_2_2"].C;
        D["KOA213_T_1_6_3"].C = calc + D["KOA213_T_1_6_1"].C;
        // Any other T_1_3_5 text leaves T_1_6_5 unchanged.
        if (D["KOA213_T_1_3_5"].S == "含める")
          D["KOA213_T_1_6_5"].C = D["KOA213_T_1_6_3"].C;
        else if (D["KOA213_T_1_3_5"].S == "含めない")
          D["KOA213_T_1_6_5"].C = D["KOA213_T_1_6_3"].C - D["KOA213_T_1_6_1"].C;
      }
      catch (Exception e)
      {
        throw new JalvaTia.VelsaLia.LambdaException(
          "KOA213 Calc Error", e);
      }
    }
  }
}
