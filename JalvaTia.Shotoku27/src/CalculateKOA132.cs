/*
 * Totals five columns of every row in table KOA2231 into KOA132 fields, zeroing them first so an
 * empty table leaves zeros. A failed read cancels that row's edit, and the error surfaces as a
 * LambdaException.
 */
using JalvaTia.Lambda;
using System;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	public class CalculateKOA132 : ICalculate
	{
		public String FormName
		{
			get
			{
				return "KOA132";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				D["KOA132_T_1_1_1"].C = 0m;
				D["KOA132_T_1_1_2"].C = 0m;
				D["KOA132_T_1_2_1"].C = 0m;
				D["KOA132_T_1_3_1"].C = 0m;
				D["KOA132_T_1_3_2"].C = 0m;
				foreach(System.Data.DataRow C_LDR in D.T.Tables["KOA2231"].Select("", "VIEWIDX"))
				{
					C_LDR.BeginEdit();
					try
					{
						// A DBNull or non-decimal cell makes this unboxing cast throw.
						D["KOA132_T_1_1_1"].C += (decimal)(C_LDR["C18"]);
						D["KOA132_T_1_1_2"].C += (decimal)(C_LDR["C19"]);
						D["KOA132_T_1_2_1"].C += (decimal)(C_LDR["C20"]);
						D["KOA132_T_1_3_1"].C += (decimal)(C_LDR["C22"]);
						D["KOA132_T_1_3_2"].C += (decimal)(C_LDR["C23"]);

					}
					catch (Exception ex)
					{
						C_LDR.CancelEdit();
						throw ex;
					}
					C_LDR.EndEdit();
				}

			}
			catch (Exception e)
			{
				throw new LambdaException("KOA132 Calc Error", e);
			}
		}
	}
}
