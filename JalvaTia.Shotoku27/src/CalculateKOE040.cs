/*
 * Fills form KOE040 from form KOA024 through the shared DataManager D, one section at a time. Each
 * target is written only when Utility.DataFieldInputCheck returns true for its name. A text target
 * takes the paired KOA024 S value if the matching KOA024 C is above zero, and is otherwise set to
 * an empty string. A number target copies that C, and each group ends with a total of the targets
 * just written. Totals read the targets rather than the sources, so they must stay after the lines
 * that fill them, and any exception is wrapped in a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	public class CalculateKOE040:ICalculate
	{
		public string FormName{ get { return "KOE040" ; } }
		public void Calculate(DataManager D,EventArgs eventArgs_) {
			try {
			// Example: if KOA024_T_3_2_1 C is 0 or negative, KOE040_T_1_1_1 SS becomes an empty
			// string even when KOA024_T_3_1_1 S holds text; at 5 it takes that text.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_1_1")) D["KOE040_T_1_1_1"].SS=D["KOA024_T_3_2_1"].C>0?D["KOA024_T_3_1_1"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_1_2")) D["KOE040_T_1_1_2"].SS=D["KOA024_T_3_2_2"].C>0?D["KOA024_T_3_1_2"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_1_3")) D["KOE040_T_1_1_3"].SS=D["KOA024_T_3_2_3"].C>0?D["KOA024_T_3_1_3"].S:"";
			// Copies the same C values that gated the text lines above, so a number shown here has
			// its text shown too, as long as both targets pass the check.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_2_1")) D["KOE040_T_1_2_1"].C=D["KOA024_T_3_2_1"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_2_2")) D["KOE040_T_1_2_2"].C=D["KOA024_T_3_2_2"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_2_3")) D["KOE040_T_1_2_3"].C=D["KOA024_T_3_2_3"].C;
			// The second group follows the same pattern, using KOA024 columns 3_3 for text and 3_4
			// for numbers.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_3_1")) D["KOE040_T_1_3_1"].SS=D["KOA024_T_3_4_1"].C>0?D["KOA024_T_3_3_1"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_3_2")) D["KOE040_T_1_3_2"].SS=D["KOA024_T_3_4_2"].C>0?D["KOA024_T_3_3_2"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_3_3")) D["KOE040_T_1_3_3"].SS=D["KOA024_T_3_4_3"].C>0?D["KOA024_T_3_3_3"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_4_1")) D["KOE040_T_1_4_1"].C=D["KOA024_T_3_4_1"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_4_2")) D["KOE040_T_1_4_2"].C=D["KOA024_T_3_4_2"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_4_3")) D["KOE040_T_1_4_3"].C=D["KOA024_T_3_4_3"].C;
			// Sums the six number targets written above, not the KOA024 sources; if a component's
			// check was false, its current value is used. Example: 10, 20, 0, 5, 0 and 0 give 35.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_1_4_4")) D["KOE040_T_1_4_4"].C=D["KOE040_T_1_2_1"].C+D["KOE040_T_1_2_2"].C+D["KOE040_T_1_2_3"].C+D["KOE040_T_1_4_1"].C+D["KOE040_T_1_4_2"].C+D["KOE040_T_1_4_3"].C;
			// Adds three KOE040_T_2_4 fields that nothing in this method writes, so their current
			// values are used as they stand.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_2_4_4")) D["KOE040_T_2_4_4"].C=D["KOE040_T_2_4_1"].C+D["KOE040_T_2_4_2"].C+D["KOE040_T_2_4_3"].C;
			// Section 3 draws on KOA024 section 5, starting with items 1 to 5 of columns 5_1 and
			// 5_2.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_1_1")) D["KOE040_T_3_1_1"].SS=D["KOA024_T_5_2_1"].C>0?D["KOA024_T_5_1_1"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_1_2")) D["KOE040_T_3_1_2"].SS=D["KOA024_T_5_2_2"].C>0?D["KOA024_T_5_1_2"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_1_3")) D["KOE040_T_3_1_3"].SS=D["KOA024_T_5_2_3"].C>0?D["KOA024_T_5_1_3"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_1_4")) D["KOE040_T_3_1_4"].SS=D["KOA024_T_5_2_4"].C>0?D["KOA024_T_5_1_4"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_1_5")) D["KOE040_T_3_1_5"].SS=D["KOA024_T_5_2_5"].C>0?D["KOA024_T_5_1_5"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_1")) D["KOE040_T_3_2_1"].C=D["KOA024_T_5_2_1"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_2")) D["KOE040_T_3_2_2"].C=D["KOA024_T_5_2_2"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_3")) D["KOE040_T_3_2_3"].C=D["KOA024_T_5_2_3"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_4")) D["KOE040_T_3_2_4"].C=D["KOA024_T_5_2_4"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_5")) D["KOE040_T_3_2_5"].C=D["KOA024_T_5_2_5"].C;
			// Total of the five section 3 numbers; it must follow the lines that set
			// KOE040_T_3_2_1 to _5.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_6")) D["KOE040_T_3_2_6"].C=D["KOE040_T_3_2_1"].C+D["KOE040_T_3_2_2"].C+D["KOE040_T_3_2_3"].C+D["KOE040_T_3_2_4"].C+D["KOE040_T_3_2_5"].C;
			// Items 11 to 15 repeat the pattern with matching indices, forming a second block in
			// the same columns.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_1_11")) D["KOE040_T_3_1_11"].SS=D["KOA024_T_5_2_11"].C>0?D["KOA024_T_5_1_11"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_1_12")) D["KOE040_T_3_1_12"].SS=D["KOA024_T_5_2_12"].C>0?D["KOA024_T_5_1_12"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_1_13")) D["KOE040_T_3_1_13"].SS=D["KOA024_T_5_2_13"].C>0?D["KOA024_T_5_1_13"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_1_14")) D["KOE040_T_3_1_14"].SS=D["KOA024_T_5_2_14"].C>0?D["KOA024_T_5_1_14"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_1_15")) D["KOE040_T_3_1_15"].SS=D["KOA024_T_5_2_15"].C>0?D["KOA024_T_5_1_15"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_11")) D["KOE040_T_3_2_11"].C=D["KOA024_T_5_2_11"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_12")) D["KOE040_T_3_2_12"].C=D["KOA024_T_5_2_12"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_13")) D["KOE040_T_3_2_13"].C=D["KOA024_T_5_2_13"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_14")) D["KOE040_T_3_2_14"].C=D["KOA024_T_5_2_14"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_15")) D["KOE040_T_3_2_15"].C=D["KOA024_T_5_2_15"].C;
			// The total for items 11 to 15 is kept apart from the total for items 1 to 5 in
			// KOE040_T_3_2_6.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_2_16")) D["KOE040_T_3_2_16"].C=D["KOE040_T_3_2_11"].C+D["KOE040_T_3_2_12"].C+D["KOE040_T_3_2_13"].C+D["KOE040_T_3_2_14"].C+D["KOE040_T_3_2_15"].C;
			// Here the indices shift: target items 1 to 5 take KOA024 items 11 to 15 of columns
			// 5_5 and 5_6, so KOE040_T_3_5_3 reads KOA024_T_5_6_13 and KOA024_T_5_5_13.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_5_1")) D["KOE040_T_3_5_1"].SS=D["KOA024_T_5_6_11"].C>0?D["KOA024_T_5_5_11"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_5_2")) D["KOE040_T_3_5_2"].SS=D["KOA024_T_5_6_12"].C>0?D["KOA024_T_5_5_12"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_5_3")) D["KOE040_T_3_5_3"].SS=D["KOA024_T_5_6_13"].C>0?D["KOA024_T_5_5_13"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_5_4")) D["KOE040_T_3_5_4"].SS=D["KOA024_T_5_6_14"].C>0?D["KOA024_T_5_5_14"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_5_5")) D["KOE040_T_3_5_5"].SS=D["KOA024_T_5_6_15"].C>0?D["KOA024_T_5_5_15"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_6_1")) D["KOE040_T_3_6_1"].C=D["KOA024_T_5_6_11"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_6_2")) D["KOE040_T_3_6_2"].C=D["KOA024_T_5_6_12"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_6_3")) D["KOE040_T_3_6_3"].C=D["KOA024_T_5_6_13"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_6_4")) D["KOE040_T_3_6_4"].C=D["KOA024_T_5_6_14"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_6_5")) D["KOE040_T_3_6_5"].C=D["KOA024_T_5_6_15"].C;
			// Totals the KOE040_T_3_6 numbers just copied from KOA024_T_5_6_11 to _15.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_6_6")) D["KOE040_T_3_6_6"].C=D["KOE040_T_3_6_1"].C+D["KOE040_T_3_6_2"].C+D["KOE040_T_3_6_3"].C+D["KOE040_T_3_6_4"].C+D["KOE040_T_3_6_5"].C;
			// Columns 5_3 and 5_4 are handled like 5_1 and 5_2, first items 1 to 5 and then 11 to
			// 15, each block with its own total.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_3_1")) D["KOE040_T_3_3_1"].SS=D["KOA024_T_5_4_1"].C>0?D["KOA024_T_5_3_1"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_3_2")) D["KOE040_T_3_3_2"].SS=D["KOA024_T_5_4_2"].C>0?D["KOA024_T_5_3_2"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_3_3")) D["KOE040_T_3_3_3"].SS=D["KOA024_T_5_4_3"].C>0?D["KOA024_T_5_3_3"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_3_4")) D["KOE040_T_3_3_4"].SS=D["KOA024_T_5_4_4"].C>0?D["KOA024_T_5_3_4"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_3_5")) D["KOE040_T_3_3_5"].SS=D["KOA024_T_5_4_5"].C>0?D["KOA024_T_5_3_5"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_1")) D["KOE040_T_3_4_1"].C=D["KOA024_T_5_4_1"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_2")) D["KOE040_T_3_4_2"].C=D["KOA024_T_5_4_2"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_3")) D["KOE040_T_3_4_3"].C=D["KOA024_T_5_4_3"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_4")) D["KOE040_T_3_4_4"].C=D["KOA024_T_5_4_4"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_5")) D["KOE040_T_3_4_5"].C=D["KOA024_T_5_4_5"].C;
			// Same rule as the earlier totals: it reads KOE040_T_3_4_1 to _5 only after they are
			// set.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_6")) D["KOE040_T_3_4_6"].C=D["KOE040_T_3_4_1"].C+D["KOE040_T_3_4_2"].C+D["KOE040_T_3_4_3"].C+D["KOE040_T_3_4_4"].C+D["KOE040_T_3_4_5"].C;
			// Items 11 to 15 of columns 5_3 and 5_4 keep their indices, without the shift used for
			// 5_5 and 5_6.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_3_11")) D["KOE040_T_3_3_11"].SS=D["KOA024_T_5_4_11"].C>0?D["KOA024_T_5_3_11"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_3_12")) D["KOE040_T_3_3_12"].SS=D["KOA024_T_5_4_12"].C>0?D["KOA024_T_5_3_12"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_3_13")) D["KOE040_T_3_3_13"].SS=D["KOA024_T_5_4_13"].C>0?D["KOA024_T_5_3_13"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_3_14")) D["KOE040_T_3_3_14"].SS=D["KOA024_T_5_4_14"].C>0?D["KOA024_T_5_3_14"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_3_15")) D["KOE040_T_3_3_15"].SS=D["KOA024_T_5_4_15"].C>0?D["KOA024_T_5_3_15"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_11")) D["KOE040_T_3_4_11"].C=D["KOA024_T_5_4_11"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_12")) D["KOE040_T_3_4_12"].C=D["KOA024_T_5_4_12"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_13")) D["KOE040_T_3_4_13"].C=D["KOA024_T_5_4_13"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_14")) D["KOE040_T_3_4_14"].C=D["KOA024_T_5_4_14"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_15")) D["KOE040_T_3_4_15"].C=D["KOA024_T_5_4_15"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_3_4_16")) D["KOE040_T_3_4_16"].C=D["KOE040_T_3_4_11"].C+D["KOE040_T_3_4_12"].C+D["KOE040_T_3_4_13"].C+D["KOE040_T_3_4_14"].C+D["KOE040_T_3_4_15"].C;
			// Section 4 draws on KOA024 section 6, with four items per block instead of five.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_1_1")) D["KOE040_T_4_1_1"].SS=D["KOA024_T_6_2_1"].C>0?D["KOA024_T_6_1_1"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_1_2")) D["KOE040_T_4_1_2"].SS=D["KOA024_T_6_2_2"].C>0?D["KOA024_T_6_1_2"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_1_3")) D["KOE040_T_4_1_3"].SS=D["KOA024_T_6_2_3"].C>0?D["KOA024_T_6_1_3"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_1_4")) D["KOE040_T_4_1_4"].SS=D["KOA024_T_6_2_4"].C>0?D["KOA024_T_6_1_4"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_2_1")) D["KOE040_T_4_2_1"].C=D["KOA024_T_6_2_1"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_2_2")) D["KOE040_T_4_2_2"].C=D["KOA024_T_6_2_2"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_2_3")) D["KOE040_T_4_2_3"].C=D["KOA024_T_6_2_3"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_2_4")) D["KOE040_T_4_2_4"].C=D["KOA024_T_6_2_4"].C;
			// Totals the four numbers into KOE040_T_4_2_5; index 5 here plays the role that index
			// 6 plays in section 3.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_2_5")) D["KOE040_T_4_2_5"].C=D["KOE040_T_4_2_1"].C+D["KOE040_T_4_2_2"].C+D["KOE040_T_4_2_3"].C+D["KOE040_T_4_2_4"].C;
			// The second block of section 4 uses KOA024 columns 6_3 and 6_4.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_3_1")) D["KOE040_T_4_3_1"].SS=D["KOA024_T_6_4_1"].C>0?D["KOA024_T_6_3_1"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_3_2")) D["KOE040_T_4_3_2"].SS=D["KOA024_T_6_4_2"].C>0?D["KOA024_T_6_3_2"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_3_3")) D["KOE040_T_4_3_3"].SS=D["KOA024_T_6_4_3"].C>0?D["KOA024_T_6_3_3"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_3_4")) D["KOE040_T_4_3_4"].SS=D["KOA024_T_6_4_4"].C>0?D["KOA024_T_6_3_4"].S:"";
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_4_1")) D["KOE040_T_4_4_1"].C=D["KOA024_T_6_4_1"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_4_2")) D["KOE040_T_4_4_2"].C=D["KOA024_T_6_4_2"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_4_3")) D["KOE040_T_4_4_3"].C=D["KOA024_T_6_4_3"].C;
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_4_4")) D["KOE040_T_4_4_4"].C=D["KOA024_T_6_4_4"].C;
			// Last total; nothing else in this method reads either section 4 total.
			if(Utility.DataFieldInputCheck(D,"KOE040_T_4_4_5")) D["KOE040_T_4_4_5"].C=D["KOE040_T_4_4_1"].C+D["KOE040_T_4_4_2"].C+D["KOE040_T_4_4_3"].C+D["KOE040_T_4_4_4"].C;
			}
			catch(Exception ex) {
				// Wraps any failure in a LambdaException that carries the original as its inner
				// exception; this method does not undo fields written before the failure.
				throw new LambdaException("KOE040 Calc Error",ex);
			}
		}
	}
}
