/*
 * Fills the KOA011 form from KOA021 and KODE04 values in one Calculate call. It sets the field
 * attributes of the four row columns from the KOA021_T_4_0_1 flag, then derives the 2_1_5 to 2_1_7
 * totals. Next it clears rows 1 to 5 of each column and refills them from the flagged KODE04 rows,
 * and it ends by copying values into the 5_1 fields. Later steps read fields that earlier steps
 * write, so the order of the blocks matters.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27{
	
	public class CalculateKOA011 : ICalculate {
		public string FormName{ get { return "KOA011"; } }
		
		public void Calculate( DataManager D, EventArgs eventArgs_ ){
			try{
				FieldAttribute fa = FieldAttribute.ReadOnly;
				// Columns 1, 3 and 4 are ReadOnly only when KOA021_T_4_0_1 is exactly 1; any other
				// value, including 0, disables them.
				fa = D["KOA021_T_4_0_1"].I == 1 ? FieldAttribute.ReadOnly : FieldAttribute.Disable;

				for( int i = 1; i < 1 + Table_KOA011.KOA011_2HYO_ROWCOUNT; i++ ) {
					CalcCommon.SetAtrEx(D["KOA011_T_4_1_"+Convert.ToString(i)], fa);
					CalcCommon.SetAtrEx(D["KOA011_T_4_3_"+Convert.ToString(i)], fa);
					CalcCommon.SetAtrEx(D["KOA011_T_4_4_"+Convert.ToString(i)], fa);
				}
	
				// Column 2 uses a different test: it is disabled only when the flag is 0 and
				// MenuUtility.IsFormSelected reports KOB060 with KEISAN. So a flag of 2 leaves
				// this column ReadOnly while columns 1, 3 and 4 are disabled.
				fa = D["KOA021_T_4_0_1"].I == 0 && MenuUtility.IsFormSelected(D,"KOB060","KEISAN") ? FieldAttribute.Disable : FieldAttribute.ReadOnly;

				for( int i = 1; i < 1 + Table_KOA011.KOA011_2HYO_ROWCOUNT; i++ ) {
					CalcCommon.SetAtrEx(D["KOA011_T_4_2_"+Convert.ToString(i)], fa);
				}
			
				D["KOA011_T_2_1_5"].C = D["KOA021_T_2_6_11"].C;
				// Halves KOA021_T_2_6_11 before RoundDown with 0; for 12345 the quotient passed in
				// is 6172.5. This must run before the next line, which adds the result into
				// KOA011_T_2_1_7.
				D["KOA011_T_2_1_6"].C = Utility.RoundDown(D["KOA021_T_2_6_11"].C/2, 0);
				D["KOA011_T_2_1_7"].C = D["KOA021_T_2_6_5"].C + D["KOA021_T_2_6_6"].C + D["KOA021_T_2_6_8"].C + D["KOA011_T_2_1_6"].C;

				// Rows 1 to 5 are emptied first, so when fewer KODE04 rows are flagged the rows
				// after them end up blank or zero instead of keeping earlier values. Each write
				// happens only if DataFieldInputCheck accepts that field.
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_1_1")) D["KOA011_T_4_1_1"].SS = "";
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_1_2")) D["KOA011_T_4_1_2"].SS = "";
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_1_3")) D["KOA011_T_4_1_3"].SS = "";
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_1_4")) D["KOA011_T_4_1_4"].SS = "";
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_1_5")) D["KOA011_T_4_1_5"].SS = "";

				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_2_1")) D["KOA011_T_4_2_1"].SS = "";
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_2_2")) D["KOA011_T_4_2_2"].SS = "";
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_2_3")) D["KOA011_T_4_2_3"].SS = "";
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_2_4")) D["KOA011_T_4_2_4"].SS = "";
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_2_5")) D["KOA011_T_4_2_5"].SS = "";
				
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_3_1")) D["KOA011_T_4_3_1"].C = 0;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_3_2")) D["KOA011_T_4_3_2"].C = 0;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_3_3")) D["KOA011_T_4_3_3"].C = 0;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_3_4")) D["KOA011_T_4_3_4"].C = 0;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_3_5")) D["KOA011_T_4_3_5"].C = 0;
				
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_4_1")) D["KOA011_T_4_4_1"].C = 0;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_4_2")) D["KOA011_T_4_4_2"].C = 0;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_4_3")) D["KOA011_T_4_4_3"].C = 0;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_4_4")) D["KOA011_T_4_4_4"].C = 0;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_4_4_5")) D["KOA011_T_4_4_5"].C = 0;

				// 社会保険料
				int indexKOA011 = 0;
				for( int i = 1; i <= Table_KODE04.ROWCOUNT; i++ ) {
					if( D["KODE04_T_1_8_"+System.Convert.ToString(i)].I == 1 ) {
						// indexKOA011 advances only for flagged rows, so flagged KODE04 rows 2 and
						// 7 land in KOA011 rows 1 and 2 with no gap between them.
						indexKOA011++;
						if(Utility.DataFieldInputCheck(D, "KOA011_T_4_1_"+indexKOA011)) D["KOA011_T_4_1_"+indexKOA011].S = D["KODE04_T_1_1_"+Convert.ToString(i)].S;
						if(Utility.DataFieldInputCheck(D, "KOA011_T_4_2_"+indexKOA011)) D["KOA011_T_4_2_"+indexKOA011].S = D["KODE04_T_1_9_"+Convert.ToString(i)].S;
						if(Utility.DataFieldInputCheck(D, "KOA011_T_4_3_"+indexKOA011)) D["KOA011_T_4_3_"+indexKOA011].C = D["KODE04_T_1_3_"+Convert.ToString(i)].C;
						if(Utility.DataFieldInputCheck(D, "KOA011_T_4_4_"+indexKOA011)) D["KOA011_T_4_4_"+indexKOA011].C = D["KODE04_T_1_4_"+Convert.ToString(i)].C;
					}
				}
				
				if(Utility.DataFieldInputCheck(D, "KOA011_T_5_1_1")) D["KOA011_T_5_1_1"].C = D["KOA021_T_2_1_6"].C;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_5_1_2")) D["KOA011_T_5_1_2"].C = D["KOA021_T_2_1_7"].C;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_5_1_3")) D["KOA011_T_5_1_3"].C = D["KOA021_T_2_1_8"].C;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_5_1_4")) D["KOA011_T_5_1_4"].C = D["KOA021_T_2_1_5"].C;
				// KOA011_T_2_1_5, 2_1_6 and 2_1_7 are read here and below, so these copies rely on
				// the derivations near the top having already run in this call.
				if(Utility.DataFieldInputCheck(D, "KOA011_T_5_1_5")) D["KOA011_T_5_1_5"].C = D["KOA011_T_2_1_5"].C;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_5_1_6")) D["KOA011_T_5_1_6"].C = D["KOA021_T_2_6_6"].C;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_5_1_7")) D["KOA011_T_5_1_7"].C = D["KOA021_T_2_6_8"].C;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_5_1_8")) D["KOA011_T_5_1_8"].C = D["KOA021_T_2_6_5"].C;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_5_1_9")) D["KOA011_T_5_1_9"].C = D["KOA011_T_2_1_6"].C;
				if(Utility.DataFieldInputCheck(D, "KOA011_T_5_1_10")) D["KOA011_T_5_1_10"].C = D["KOA011_T_2_1_7"].C;
			}
			catch( Exception ex ){
				// Any failure is rethrown as a LambdaException that names the form and keeps the
				// original exception as its inner exception.
				throw new LambdaException("KOA011 Calc Error", ex);
			}
		}

	}

}
