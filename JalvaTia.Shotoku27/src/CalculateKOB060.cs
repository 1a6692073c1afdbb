/*
 * Walks the rows of table KOB0601 in VIEWIDX order, keeping running sums of C7, C8 and C9. Each
 * row whose C1 is "小計" receives the sums accumulated since the previous such row, and the sums are
 * then reset. The grand totals skip subtotal rows so nothing is counted twice, and they are
 * written to the three KOB060_T_1_1 fields.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	public class CalculateKOB060 : ICalculate {
		public string FormName
		{
			get { return "KOB060"; }
		}
	
		public void Calculate(DataManager D, EventArgs eventArgs_)		{
            try
            {
                //KOB0601の小計計算
                decimal keiC7 = 0;
                decimal keiC8 = 0;
                decimal keiC9 = 0;
                decimal totalC7 = 0;
                decimal totalC8 = 0;
                decimal totalC9 = 0;
                //データテーブルを検索して計算する
                DataRow[] drka = D.T.Tables["KOB0601"].Select("", "VIEWIDX");

                FieldAttribute kubunNK;
                foreach (DataRow dr in drka)
                {
                    dr.BeginEdit();
                    // Subtotal rows mark C7 to C9 with FieldAttribute.NewKin, and every other row
                    // is set back to Normal.
                    kubunNK = (dr["C1"].ToString() == "小計") ? FieldAttribute.NewKin : FieldAttribute.Normal;
                    dr["A_C7"] = kubunNK;
                    dr["A_C8"] = kubunNK;
                    dr["A_C9"] = kubunNK;

                    if ((string)dr["C1"] == "小計")
                    {
                        // Rows after the last "小計" row still count in the grand totals, but no row
                        // receives their subtotal.
                        dr["C7"] = keiC7;
                        dr["C8"] = keiC8;
                        dr["C9"] = keiC9;
                        keiC7 = 0;
                        keiC8 = 0;
                        keiC9 = 0;
                    }
                    else
                    {
                        keiC7 += (decimal)dr["C7"];
                        keiC8 += (decimal)dr["C8"];
                        keiC9 += (decimal)dr["C9"];
                        totalC7 += (decimal)dr["C7"];
                        totalC8 += (decimal)dr["C8"];
                        totalC9 += (decimal)dr["C9"];
                    }
                    dr.EndEdit();
                }
                //KOB060総計算
                D["KOB060_T_1_1_1"].C = totalC7;
                D["KOB060_T_1_1_2"].C = totalC8;
                D["KOB060_T_1_1_3"].C = totalC9;
            }
            catch (Exception e)
            {
                throw new LambdaException("KOB060 Calc Error", e);
            }

		}

	}
}
