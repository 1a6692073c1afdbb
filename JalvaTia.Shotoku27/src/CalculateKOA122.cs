/*
 * Computes the KOA122 form's totals. It first sums the section-1 rows, then rebuilds five
 * section-2 totals by summing columns of the KOA2431 table, then derives the section-3 rows per
 * column. Several results, namely 1_11_10, 1_12_10, 1_14_5, 1_16_5, 1_16_10, 2_3_1 and 3_9_3, are
 * read by KOA121's calculation. Any exception surfaces as a LambdaException tagged with the form
 * code.
 */
using JalvaTia.Lambda;
using System;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	public class CalculateKOA122 : ICalculate
	{
		public String FormName
		{
			get
			{
				return "KOA122";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Each of these rows sums columns 1 to 9 into column 10. Rows 3, 4, 6 and 8 feed
				// the column-5 totals below, so they must run first.
				D["KOA122_T_1_2_10"].C = D["KOA122_T_1_2_1"].C + D["KOA122_T_1_2_2"].C + D["KOA122_T_1_2_3"].C + D["KOA122_T_1_2_4"].C + D["KOA122_T_1_2_5"].C + D["KOA122_T_1_2_6"].C + D["KOA122_T_1_2_7"].C + D["KOA122_T_1_2_8"].C + D["KOA122_T_1_2_9"].C;
				D["KOA122_T_1_3_10"].C = D["KOA122_T_1_3_1"].C + D["KOA122_T_1_3_2"].C + D["KOA122_T_1_3_3"].C + D["KOA122_T_1_3_4"].C + D["KOA122_T_1_3_5"].C + D["KOA122_T_1_3_6"].C + D["KOA122_T_1_3_7"].C + D["KOA122_T_1_3_8"].C + D["KOA122_T_1_3_9"].C;
				D["KOA122_T_1_4_10"].C = D["KOA122_T_1_4_1"].C + D["KOA122_T_1_4_2"].C + D["KOA122_T_1_4_3"].C + D["KOA122_T_1_4_4"].C + D["KOA122_T_1_4_5"].C + D["KOA122_T_1_4_6"].C + D["KOA122_T_1_4_7"].C + D["KOA122_T_1_4_8"].C + D["KOA122_T_1_4_9"].C;
				D["KOA122_T_1_6_10"].C = D["KOA122_T_1_6_1"].C + D["KOA122_T_1_6_2"].C + D["KOA122_T_1_6_3"].C + D["KOA122_T_1_6_4"].C + D["KOA122_T_1_6_5"].C + D["KOA122_T_1_6_6"].C + D["KOA122_T_1_6_7"].C + D["KOA122_T_1_6_8"].C + D["KOA122_T_1_6_9"].C;
				D["KOA122_T_1_8_10"].C = D["KOA122_T_1_8_1"].C + D["KOA122_T_1_8_2"].C + D["KOA122_T_1_8_3"].C + D["KOA122_T_1_8_4"].C + D["KOA122_T_1_8_5"].C + D["KOA122_T_1_8_6"].C + D["KOA122_T_1_8_7"].C + D["KOA122_T_1_8_8"].C + D["KOA122_T_1_8_9"].C;
				D["KOA122_T_1_10_4"].C = D["KOA122_T_1_10_1"].C + D["KOA122_T_1_10_2"].C + D["KOA122_T_1_10_3"].C;
				D["KOA122_T_1_11_4"].C = D["KOA122_T_1_11_1"].C + D["KOA122_T_1_11_2"].C + D["KOA122_T_1_11_3"].C;
				// Column 5 adds the row-3 total to 11_4, and column 10 adds 11_5 and 11_9. Row 12
				// follows the same shape with row 4.
				D["KOA122_T_1_11_5"].C = D["KOA122_T_1_3_10"].C + D["KOA122_T_1_11_4"].C;
				D["KOA122_T_1_11_9"].C = D["KOA122_T_1_11_6"].C + D["KOA122_T_1_11_7"].C + D["KOA122_T_1_11_8"].C;
				D["KOA122_T_1_11_10"].C = D["KOA122_T_1_11_5"].C + D["KOA122_T_1_11_9"].C;
				D["KOA122_T_1_12_4"].C = D["KOA122_T_1_12_1"].C + D["KOA122_T_1_12_2"].C + D["KOA122_T_1_12_3"].C;
				D["KOA122_T_1_12_5"].C = D["KOA122_T_1_4_10"].C + D["KOA122_T_1_12_4"].C;
				D["KOA122_T_1_12_9"].C = D["KOA122_T_1_12_6"].C + D["KOA122_T_1_12_7"].C + D["KOA122_T_1_12_8"].C;
				D["KOA122_T_1_12_10"].C = D["KOA122_T_1_12_5"].C + D["KOA122_T_1_12_9"].C;
				// Row 14 stops at column 5. Row 16 computes column 10 from columns 7 to 9 alone,
				// not from 16_5.
				D["KOA122_T_1_14_4"].C = D["KOA122_T_1_14_1"].C + D["KOA122_T_1_14_2"].C + D["KOA122_T_1_14_3"].C;
				D["KOA122_T_1_14_5"].C = D["KOA122_T_1_6_10"].C + D["KOA122_T_1_14_4"].C;
				D["KOA122_T_1_16_4"].C = D["KOA122_T_1_16_1"].C + D["KOA122_T_1_16_2"].C + D["KOA122_T_1_16_3"].C;
				D["KOA122_T_1_16_5"].C = D["KOA122_T_1_8_10"].C + D["KOA122_T_1_16_4"].C;
				D["KOA122_T_1_16_10"].C = D["KOA122_T_1_16_7"].C + D["KOA122_T_1_16_8"].C + D["KOA122_T_1_16_9"].C;
				// Reset before accumulating so a repeated run does not add onto earlier results;
				// with no rows in KOA2431, all five stay 0.
				D["KOA122_T_2_1_1"].C = 0m;
				D["KOA122_T_2_1_2"].C = 0m;
				D["KOA122_T_2_2_1"].C = 0m;
				D["KOA122_T_2_3_1"].C = 0m;
				D["KOA122_T_2_3_2"].C = 0m;
				// Every row is visited, in VIEWIDX order with an empty filter; the order does not
				// affect the sums.
				foreach(System.Data.DataRow C_LDR in D.T.Tables["KOA2431"].Select("", "VIEWIDX"))
				{
					C_LDR.BeginEdit();
					try
					{
						// Unboxing cast: a cell holding DBNull or a boxed non-decimal type throws
						// InvalidCastException.
						D["KOA122_T_2_1_1"].C += (decimal)(C_LDR["C18"]);
						D["KOA122_T_2_1_2"].C += (decimal)(C_LDR["C19"]);
						D["KOA122_T_2_2_1"].C += (decimal)(C_LDR["C20"]);
						D["KOA122_T_2_3_1"].C += (decimal)(C_LDR["C22"]);
						D["KOA122_T_2_3_2"].C += (decimal)(C_LDR["C23"]);

					}
					catch (Exception ex)
					{
						// The row edit is cancelled so the row is not left in edit mode; the outer
						// catch then wraps the error.
						C_LDR.CancelEdit();
						throw ex;
					}
					C_LDR.EndEdit();
				}
				// Column 3 of each row adds columns 1 and 2. Rows 9, 11 and 13 are derived per
				// column from earlier rows, so these lines must keep their order.
				D["KOA122_T_3_6_3"].C = D["KOA122_T_3_6_1"].C + D["KOA122_T_3_6_2"].C;
				D["KOA122_T_3_7_3"].C = D["KOA122_T_3_7_1"].C + D["KOA122_T_3_7_2"].C;
				D["KOA122_T_3_8_3"].C = D["KOA122_T_3_8_1"].C + D["KOA122_T_3_8_2"].C;
				D["KOA122_T_3_9_1"].C = D["KOA122_T_3_7_1"].C + D["KOA122_T_3_8_1"].C;
				D["KOA122_T_3_9_2"].C = D["KOA122_T_3_7_2"].C + D["KOA122_T_3_8_2"].C;
				D["KOA122_T_3_9_3"].C = D["KOA122_T_3_9_1"].C + D["KOA122_T_3_9_2"].C;
				D["KOA122_T_3_10_3"].C = D["KOA122_T_3_10_1"].C + D["KOA122_T_3_10_2"].C;
				D["KOA122_T_3_11_1"].C = D["KOA122_T_3_9_1"].C - D["KOA122_T_3_10_1"].C;
				D["KOA122_T_3_11_2"].C = D["KOA122_T_3_9_2"].C - D["KOA122_T_3_10_2"].C;
				D["KOA122_T_3_11_3"].C = D["KOA122_T_3_11_1"].C + D["KOA122_T_3_11_2"].C;
				D["KOA122_T_3_12_3"].C = D["KOA122_T_3_12_1"].C + D["KOA122_T_3_12_2"].C;
				// Example: 3_6_1 = 50, 3_11_1 = 20 and 3_12_1 = 10 give 3_13_1 = 50 + 20 - 10 =
				// 60.
				D["KOA122_T_3_13_1"].C = D["KOA122_T_3_6_1"].C + D["KOA122_T_3_11_1"].C - D["KOA122_T_3_12_1"].C;
				D["KOA122_T_3_13_2"].C = D["KOA122_T_3_6_2"].C + D["KOA122_T_3_11_2"].C - D["KOA122_T_3_12_2"].C;
				D["KOA122_T_3_13_3"].C = D["KOA122_T_3_13_1"].C + D["KOA122_T_3_13_2"].C;

			}
			catch (Exception e)
			{
				throw new LambdaException("KOA122 Calc Error", e);
			}
		}
	}
}
