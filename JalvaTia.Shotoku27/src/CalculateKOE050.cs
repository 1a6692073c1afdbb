/*
 * Adds up the decimal C6 and C7 columns of every row in KOB5601 and writes both sums to
 * KOE050_T_1_1_1 and _2, with no DataFieldInputCheck gate.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	public class CalculateKOE050:ICalculate
	{
		public string FormName{ get { return "KOE050" ; } }
		public void Calculate(DataManager D,EventArgs eventArgs_) {
			try {
                Decimal C6 = 0;
                Decimal C7 = 0;
                // An empty filter selects all rows, and an empty table gives totals of 0 and 0.
                DataRow[] sR = D.T.Tables["KOB5601"].Select("", "VIEWIDX");
                foreach (DataRow Dr in sR)
                {
                    try
                    {
                        // A DBNull cell fails the unboxing and leaves both targets unwritten.
                        C6 += (Decimal)Dr["C6"];
                        C7 += (Decimal)Dr["C7"];
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                D["KOE050_T_1_1_1"].C = C6;
                D["KOE050_T_1_1_2"].C = C7;

			}
			catch(Exception ex) {
				throw new LambdaException("KOE050 Calc Error",ex);
			}
		}
	}
}
