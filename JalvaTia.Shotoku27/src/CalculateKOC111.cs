/*
 * Computes the KOC111 form inside a shared DataManager by reading values from other forms' fields
 * (KOC112, KOC113, KOC114, KOC115, KOA026, KOA090) and writing derived totals, differences and
 * capped amounts into KOC111, KOC112 and KOA090 fields. The steps run in a fixed order: each block
 * first copies source values, then builds sums and differences from fields written just above it.
 * Many outcomes depend on which forms are selected for calculation, read through MenuUtility. Most
 * writes are gated by Utility.DataFieldInputCheck, while the KOA090 allocation block near the end
 * writes its fields without that gate.
 */
using System;
using System.Data;

using JalvaTia.VelsaLia;

using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27 {
	/// <summary>
	/// Form calculator selected through the ICalculate interface; it keeps no state, so each
	/// Calculate call works only on the DataManager it is given.
	/// </summary>
	public class CalculateKOC111 : ICalculate {

		public String FormName {
			get {
				// Identifier of the form this calculator handles; it is the same string as the
				// prefix of the KOC111 field keys below.
				return "KOC111";
			}
		}

		/*
		 * 「KOC111」の帳票計算を行います。
		 */
		public void Calculate(DataManager D, EventArgs eventArgs_ ) {
			// Every step reads and writes D in place, so an exception partway through leaves the
			// earlier writes in D.
			try {

				// Selection flags are read once here and reused below; the KOC081 flag is instead
				// queried inline where it is needed.
				bool isKOA070Selected = MenuUtility.IsFormSelected(D, "KOA070", "KEISAN");
				bool isKOA090Selected = MenuUtility.IsFormSelected(D, "KOA090", "KEISAN");
				bool isKOC080Selected = MenuUtility.IsFormSelected(D, "KOC080", "KEISAN");
				bool isKOC110Selected = MenuUtility.IsFormSelected(D, "KOC110", "KEISAN");
				bool isKOC111Selected = MenuUtility.IsFormSelected(D, "KOC111", "KEISAN");

				// Each local only maps a short name to a field key in D; the string key decides
				// which field is touched, even where the local's name differs from it (Y_2_4_4
				// maps to KOA026_T_2_4_1).
				String D_2_2_1 = "KOC111_T_2_2_1";
				String D_2_2_2 = "KOC111_T_2_2_2";
				String D_2_2_3 = "KOC111_T_2_2_3";
				String D_2_2_4 = "KOC111_T_2_2_4";
				String D_2_2_5 = "KOC111_T_2_2_5";
				String D_2_2_6 = "KOC111_T_2_2_6";
				String D_2_2_7 = "KOC111_T_2_2_7";
				String D_2_2_8 = "KOC111_T_2_2_8";
				String D_2_2_9 = "KOC111_T_2_2_9";
				String D_2_2_10 = "KOC111_T_2_2_10";
				String D_2_3_1 = "KOC111_T_2_3_1";
				String D_2_3_2 = "KOC111_T_2_3_2";
				String D_2_3_3 = "KOC111_T_2_3_3";
				String D_2_3_4 = "KOC111_T_2_3_4";
				String D_2_3_5 = "KOC111_T_2_3_5";
				String D_2_3_6 = "KOC111_T_2_3_6";
				String D_2_3_7 = "KOC111_T_2_3_7";
				String D_2_3_11 = "KOC111_T_2_3_11";
				String D_2_3_13 = "KOC111_T_2_3_13";
				String D_2_4_1 = "KOC111_T_2_4_1";
				String D_2_4_2 = "KOC111_T_2_4_2";
				String D_2_4_3 = "KOC111_T_2_4_3";
				String D_2_4_4 = "KOC111_T_2_4_4";
				String D_2_4_5 = "KOC111_T_2_4_5";
				String D_2_4_6 = "KOC111_T_2_4_6";
				String D_2_4_7 = "KOC111_T_2_4_7";
				String D_2_4_11 = "KOC111_T_2_4_11";
				String D_2_4_13 = "KOC111_T_2_4_13";
				String D_2_5_1 = "KOC111_T_2_5_1";
				String D_2_5_2 = "KOC111_T_2_5_2";
				String D_2_5_3 = "KOC111_T_2_5_3";
				String D_2_5_4 = "KOC111_T_2_5_4";
				String D_2_5_5 = "KOC111_T_2_5_5";
				String D_2_5_6 = "KOC111_T_2_5_6";
				String D_2_5_7 = "KOC111_T_2_5_7";
				String D_2_5_10 = "KOC111_T_2_5_10";
				String D_2_6_1 = "KOC111_T_2_6_1";
				String D_2_6_2 = "KOC111_T_2_6_2";
				String D_2_6_3 = "KOC111_T_2_6_3";
				String D_2_6_4 = "KOC111_T_2_6_4";
				String D_2_6_5 = "KOC111_T_2_6_5";
				String D_2_6_6 = "KOC111_T_2_6_6";
				String D_2_6_7 = "KOC111_T_2_6_7";
				String D_2_6_11 = "KOC111_T_2_6_11";
				String D_2_6_13 = "KOC111_T_2_6_13";
				String D_2_7_1 = "KOC111_T_2_7_1";
				String D_2_7_2 = "KOC111_T_2_7_2";
				String D_2_7_3 = "KOC111_T_2_7_3";
				String D_2_7_4 = "KOC111_T_2_7_4";
				String D_2_7_5 = "KOC111_T_2_7_5";
				String D_2_7_6 = "KOC111_T_2_7_6";
				String D_2_7_7 = "KOC111_T_2_7_7";
				String D_2_7_11 = "KOC111_T_2_7_11";
				String D_2_7_12 = "KOC111_T_2_7_12";
				String D_2_7_13 = "KOC111_T_2_7_13";
				String D_2_2_11 = "KOC111_T_2_2_11";
				String D_2_2_12 = "KOC111_T_2_2_12";
				String D_2_2_13 = "KOC111_T_2_2_13";
				String D_2_5_11 = "KOC111_T_2_5_11";
				String D_2_5_12 = "KOC111_T_2_5_12";
				String D_2_5_13 = "KOC111_T_2_5_13";

				String E_2_1_3 = "KOC112_T_2_1_3";
				String E_2_1_1 = "KOC112_T_2_1_1";
				String E_2_1_2 = "KOC112_T_2_1_2";
				String E_3_1_1 = "KOC112_T_3_1_1";
				String E_3_1_2 = "KOC112_T_3_1_2";
				String E_2_5_14 = "KOC111_T_2_5_14";
				String E_2_2_15 = "KOC111_T_2_2_15";
				String E_2_5_15 = "KOC111_T_2_5_15";
				String E_2_2_16 = "KOC111_T_2_2_16";
				String E_2_5_16 = "KOC111_T_2_5_16";

				String K_1_1_1 = "KOC112_T_1_1_1";
				String K_1_2_1 = "KOC112_T_1_2_1";
				String K_1_3_1 = "KOC112_T_1_3_1";
				String C_1_1_1 = "KOC114_T_1_1_1";
				String C_1_1_2 = "KOC114_T_1_1_2";
				String C_1_1_3 = "KOC114_T_1_1_3";
				String C_1_1_4 = "KOC114_T_1_1_4";
				String C_1_1_5 = "KOC114_T_1_1_5";
				String C_1_1_6 = "KOC114_T_1_1_6";
				String C_1_3_1 = "KOC114_T_1_3_1";
				String C_1_3_2 = "KOC114_T_1_3_2";
				String C_1_3_3 = "KOC114_T_1_3_3";
				String C_1_3_4 = "KOC114_T_1_3_4";
				String C_1_3_5 = "KOC114_T_1_3_5";
				String C_1_3_6 = "KOC114_T_1_3_6";
				String C_1_4_1 = "KOC114_T_1_4_1";
				String C_1_4_3 = "KOC114_T_1_4_3";
				String C_1_4_5 = "KOC114_T_1_4_5";
				String C_1_2_11 = "KOC113_T_1_2_11";
				String C_1_3_11 = "KOC113_T_1_3_11";
				String T = "KOC115_T_1_1_1";
				String T_1_1_2 = "KOC115_T_1_1_2";
				String T_1_1_3 = "KOC115_T_1_1_3";
				String T_1_1_4 = "KOC115_T_1_1_4";
				String T_1_1_5 = "KOC115_T_1_1_5";
				String T_1_1_6 = "KOC115_T_1_1_6";
				String T_1_3_1 = "KOC115_T_1_3_1";
				String T_1_3_2 = "KOC115_T_1_3_2";
				String T_1_3_3 = "KOC115_T_1_3_3";
				String T_1_3_4 = "KOC115_T_1_3_4";
				String T_1_3_5 = "KOC115_T_1_3_5";
				String T_1_3_6 = "KOC115_T_1_3_6";
				String T_1_4_1 = "KOC115_T_1_4_1";
				String T_1_4_3 = "KOC115_T_1_4_3";
				String T_1_4_5 = "KOC115_T_1_4_5";
				String J_1_1_1 = "KOA090_T_1_1_1";
				String J_1_1_2 = "KOA090_T_1_1_2";
				String J_1_1_3 = "KOA090_T_1_1_3";
				String J_1_1_4 = "KOA090_T_1_1_4";
				String J_1_1_5 = "KOA090_T_1_1_5";
				String J_1_1_6 = "KOA090_T_1_1_6";
				String J_1_2_1 = "KOA090_T_1_2_1";
				String J_1_2_2 = "KOA090_T_1_2_2";
				String J_1_3_1 = "KOA090_T_1_3_1";
				String J_1_3_2 = "KOA090_T_1_3_2";
				String J_1_3_3 = "KOA090_T_1_3_3";
				String J_1_3_4 = "KOA090_T_1_3_4";
				String J_1_3_5 = "KOA090_T_1_3_5";
				String J_1_4_1 = "KOA090_T_1_4_1";
				String J_1_4_2 = "KOA090_T_1_4_2";
				String J_2_1_1 = "KOA090_T_2_1_1";
				String J_2_1_2 = "KOA090_T_2_1_2";
				String J_2_1_3 = "KOA090_T_2_1_3";
				String J_2_1_4 = "KOA090_T_2_1_4";
				String J_2_1_5 = "KOA090_T_2_1_5";
				String J_2_1_6 = "KOA090_T_2_1_6";
				String J_2_2_1 = "KOA090_T_2_2_1";
				String J_2_2_2 = "KOA090_T_2_2_2";
				String J_2_2_3 = "KOA090_T_2_2_3";
				String J_2_2_4 = "KOA090_T_2_2_4";
				String J_2_2_5 = "KOA090_T_2_2_5";
				String J_2_2_6 = "KOA090_T_2_2_6";
				String J_2_2_7 = "KOA090_T_2_2_7";
				String J_2_3_2 = "KOA090_T_2_3_2";
				String J_2_3_3 = "KOA090_T_2_3_3";
				String J_2_3_4 = "KOA090_T_2_3_4";
				String J_2_3_5 = "KOA090_T_2_3_5";
				String J_2_3_6 = "KOA090_T_2_3_6";
				String J_2_4_1 = "KOA090_T_2_4_1";
				String J_2_4_2 = "KOA090_T_2_4_2";
				String J_2_4_3 = "KOA090_T_2_4_3";
				String J_2_4_4 = "KOA090_T_2_4_4";
				String J_2_5_1 = "KOA090_T_2_5_1";
				String Y_2_4_4 = "KOA026_T_2_4_1";
				String Y_2_4_5 = "KOA026_T_2_4_2";

				// A field is written only when DataFieldInputCheck passes for it; otherwise it
				// keeps its current value, and later steps read that value unchanged.
				if (Utility.DataFieldInputCheck(D, D_2_2_1)) {
					D[D_2_2_1].C = D[T].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_2_2)) {
					D[D_2_2_2].C = D[T_1_1_2].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_2_3)) {
					// Sums are computed after their parts so they see the values written just
					// above.
					D[D_2_2_3].C = D[D_2_2_1].C + D[D_2_2_2].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_2_4)) {
					D[D_2_2_4].C = D[T_1_3_1].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_2_5)) {
					D[D_2_2_5].C = D[T_1_3_2].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_2_6)) {
					D[D_2_2_6].C = D[T_1_4_1].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_2_7)) {
					D[D_2_2_7].C = D[D_2_2_4].C + D[D_2_2_5].C + D[D_2_2_6].C;
				}
				// K_1_3_1 must be computed before D_2_2_9 copies it; the product is rounded with
				// RoundUp to 0 decimal places.
				if (Utility.DataFieldInputCheck(D, K_1_3_1)) {
					D[K_1_3_1].C = Utility.RoundUp(D[K_1_1_1].C * D[K_1_2_1].C, 0);
				}
				if (Utility.DataFieldInputCheck(D, D_2_2_9)) {
					D[D_2_2_9].C = D[K_1_3_1].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_2_10)) {
					// D_2_2_8 is not written anywhere in this method, so its existing value is
					// subtracted as it stands.
					D[D_2_2_10].C = D[D_2_2_3].C - D[D_2_2_7].C - D[D_2_2_8].C;
				}

				if (Utility.DataFieldInputCheck(D, D_2_3_1)) {
					D[D_2_3_1].C = D[T_1_1_3].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_3_2)) {
					D[D_2_3_2].C = D[T_1_1_4].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_3_3)) {
					D[D_2_3_3].C = D[D_2_3_1].C + D[D_2_3_2].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_3_4)) {
					D[D_2_3_4].C = D[T_1_3_3].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_3_5)) {
					D[D_2_3_5].C = D[T_1_3_4].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_3_6)) {
					D[D_2_3_6].C = D[T_1_4_3].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_3_7)) {
					D[D_2_3_7].C = D[D_2_3_4].C + D[D_2_3_5].C + D[D_2_3_6].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_3_11)) {
					D[D_2_3_11].C = D[D_2_3_3].C - D[D_2_3_7].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_3_13)) {
					D[D_2_3_13].C = D[D_2_3_11].C;
				}

				if (Utility.DataFieldInputCheck(D, D_2_4_1)) {
					D[D_2_4_1].C = D[T_1_1_5].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_4_2)) {
					D[D_2_4_2].C = D[T_1_1_6].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_4_3)) {
					D[D_2_4_3].C = D[D_2_4_1].C + D[D_2_4_2].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_4_4)) {
					D[D_2_4_4].C = D[T_1_3_5].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_4_5)) {
					D[D_2_4_5].C = D[T_1_3_6].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_4_6)) {
					D[D_2_4_6].C = D[T_1_4_5].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_4_7)) {
					D[D_2_4_7].C = D[D_2_4_4].C + D[D_2_4_5].C + D[D_2_4_6].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_4_11)) {
					D[D_2_4_11].C = D[D_2_4_3].C - D[D_2_4_7].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_4_13)) {
					D[D_2_4_13].C = D[D_2_4_11].C;
				}

				// Same pattern as the block above, with sources taken from KOC114; D_2_5_1 and
				// D_2_5_4 also add a KOC113 field.
				if (Utility.DataFieldInputCheck(D, D_2_5_1)) {
					D[D_2_5_1].C = D[C_1_1_1].C + D[C_1_2_11].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_5_2)) {
					D[D_2_5_2].C = D[C_1_1_2].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_5_3)) {
					D[D_2_5_3].C = D[D_2_5_1].C + D[D_2_5_2].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_5_4)) {
					D[D_2_5_4].C = D[C_1_3_1].C + D[C_1_3_11].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_5_5)) {
					D[D_2_5_5].C = D[C_1_3_2].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_5_6)) {
					D[D_2_5_6].C = D[C_1_4_1].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_5_7)) {
					D[D_2_5_7].C = D[D_2_5_4].C + D[D_2_5_5].C + D[D_2_5_6].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_5_10)) {
					// Unlike the neighbouring blocks, this one stops at the difference and has no
					// _13 step; D_2_5_10 feeds the offset logic below.
					D[D_2_5_10].C = D[D_2_5_3].C - D[D_2_5_7].C;
				}

				if (Utility.DataFieldInputCheck(D, D_2_6_1)) {
					D[D_2_6_1].C = D[C_1_1_3].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_6_2)) {
					D[D_2_6_2].C = D[C_1_1_4].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_6_3)) {
					D[D_2_6_3].C = D[D_2_6_1].C + D[D_2_6_2].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_6_4)) {
					D[D_2_6_4].C = D[C_1_3_3].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_6_5)) {
					D[D_2_6_5].C = D[C_1_3_4].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_6_6)) {
					D[D_2_6_6].C = D[C_1_4_3].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_6_7)) {
					D[D_2_6_7].C = D[D_2_6_4].C + D[D_2_6_5].C + D[D_2_6_6].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_6_11)) {
					D[D_2_6_11].C = D[D_2_6_3].C - D[D_2_6_7].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_6_13)) {
					D[D_2_6_13].C = D[D_2_6_11].C;
				}

				if (Utility.DataFieldInputCheck(D, D_2_7_1)) {
					D[D_2_7_1].C = D[C_1_1_5].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_7_2)) {
					D[D_2_7_2].C = D[C_1_1_6].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_7_3)) {
					D[D_2_7_3].C = D[D_2_7_1].C + D[D_2_7_2].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_7_4)) {
					D[D_2_7_4].C = D[C_1_3_5].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_7_5)) {
					D[D_2_7_5].C = D[C_1_3_6].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_7_6)) {
					D[D_2_7_6].C = D[C_1_4_5].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_7_7)) {
					D[D_2_7_7].C = D[D_2_7_4].C + D[D_2_7_5].C + D[D_2_7_6].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_7_11)) {
					D[D_2_7_11].C = D[D_2_7_3].C - D[D_2_7_7].C;
				}
				if (Utility.DataFieldInputCheck(D, D_2_7_13)) {
					// A positive D_2_7_11 is reduced by D_2_7_12 and passed to NegativeToZero; a
					// zero or negative value passes through as is. Example: 500 and 800 give 0,
					// while -300 gives -300.
					D[D_2_7_13].C = D[D_2_7_11].C > 0 ? Utility.NegativeToZero(D[D_2_7_11].C - D[D_2_7_12].C) : D[D_2_7_11].C;
				}

				// The combined total is computed from current values without any input check, and
				// both offset formulas below use it.
				decimal TE_2_2_10 = D[D_2_2_10].C + D[D_2_5_10].C;

				if (Utility.DataFieldInputCheck(D, D_2_2_11)) {
					// When D_2_2_10 and D_2_5_10 share a sign, or either is zero, each side keeps
					// its own value. Otherwise the total goes to whichever side shares its sign
					// and the other side gets 0. Example: 1000 and -400 give a total of 600, so
					// D_2_2_11 is 600 and D_2_5_11 is 0; 300 and -500 give -200, so D_2_2_11 is 0
					// and D_2_5_11 is -200.
					D[D_2_2_11].C = D[D_2_2_10].C * D[D_2_5_10].C >= 0 ? D[D_2_2_10].C : D[D_2_2_10].C * TE_2_2_10 >= 0 ? TE_2_2_10 : 0;
				}
				if (Utility.DataFieldInputCheck(D, D_2_5_11)) {
					D[D_2_5_11].C = D[D_2_2_10].C * D[D_2_5_10].C >= 0 ? D[D_2_5_10].C : D[D_2_2_10].C * TE_2_2_10 >= 0 ? 0 : TE_2_2_10;
				}

				// If both KOC111 and KOC081 are selected, the KOC081 assignment runs second and
				// wins. If neither is selected, the field keeps its prior value. Example for
				// KOC111: 1000, 300 and 200 give NegativeToZero(700) - 200 = 500.
				if (Utility.DataFieldInputCheck(D, D_2_2_13)) {
					if (D[D_2_2_11].C > 0) {
						if (isKOC111Selected) {
							D[D_2_2_13].C = Utility.NegativeToZero(D[D_2_2_11].C - D[D_2_2_12].C) - D[D_2_2_9].C;
						}
						if (MenuUtility.IsFormSelected(D, "KOC081", "KEISAN")) {
							D[D_2_2_13].C = Utility.NegativeToZero(D[D_2_2_11].C - D[D_2_2_12].C);
						}
					} else {
						if (isKOC111Selected) {
							D[D_2_2_13].C = D[D_2_2_11].C - D[D_2_2_9].C;
						}
						if (MenuUtility.IsFormSelected(D, "KOC081", "KEISAN")) {
							D[D_2_2_13].C = D[D_2_2_11].C;
						}
					}
				}
				if (Utility.DataFieldInputCheck(D, D_2_5_13)) {
					D[D_2_5_13].C = D[D_2_5_11].C > 0 ? Utility.NegativeToZero(D[D_2_5_11].C - D[D_2_5_12].C) : D[D_2_5_11].C;
				}

				if (Utility.DataFieldInputCheck(D, E_2_1_3)) {
					D[E_2_1_3].C = Math.Min(D[E_2_1_1].C, D[E_2_1_2].C);
				}
				if (Utility.DataFieldInputCheck(D, E_3_1_1)) {
					// Applies only when both D_2_5_13 and D_2_7_13 are positive. E_3_1_1 is used
					// when D_2_5_13 is the larger or equal value, and E_3_1_2 otherwise, so at
					// most one of the two is nonzero. Example: 1000 and 301 give 1000 -
					// RoundDown(150.5) = 850, while 200 and 500 give E_3_1_2 = 100.
					D[E_3_1_1].C = D[D_2_5_13].C > 0 && D[D_2_7_13].C > 0 && D[D_2_5_13].C >= D[D_2_7_13].C ? D[D_2_5_13].C - Utility.RoundDown(D[D_2_7_13].C / 2, 0) : 0;
				}
				if (Utility.DataFieldInputCheck(D, E_3_1_2)) {
					D[E_3_1_2].C = D[D_2_5_13].C > 0 && D[D_2_7_13].C > 0 && D[D_2_5_13].C < D[D_2_7_13].C ? Utility.RoundDown(D[D_2_5_13].C / 2, 0) : 0;
				}
				if (Utility.DataFieldInputCheck(D, E_2_5_14)) {
					// Because at most one of E_3_1_1 and E_3_1_2 is nonzero, their sum picks out
					// whichever applied; in every other case D_2_5_13 passes through.
					D[E_2_5_14].C = isKOC111Selected && D[D_2_5_13].C > 0 && D[D_2_7_13].C > 0 ? D[E_3_1_1].C + D[E_3_1_2].C : D[D_2_5_13].C;
				}

				if (Utility.DataFieldInputCheck(D, J_1_1_1)) {
					// The combined D_2_2_13 and D_2_5_13 are negated and passed to NegativeToZero,
					// so J_1_1_1 is positive only when that sum is negative (-300 and 100 give
					// 200). A positive J_1_1_1 gates many later steps.
					D[J_1_1_1].C = isKOC080Selected || isKOC110Selected ? Utility.NegativeToZero(-(D[D_2_2_13].C + D[D_2_5_13].C)) : 0;
				}
				if (Utility.DataFieldInputCheck(D, J_1_1_2)) {
					if (isKOC080Selected || isKOC110Selected) {
						D[J_1_1_2].C = D[J_1_1_1].C > 0 ? Utility.NegativeToZero(-D[D_2_5_10].C) : 0;
					} else {
						D[J_1_1_2].C = 0;
					}
				}
				if (Utility.DataFieldInputCheck(D, J_1_1_3)) {
					D[J_1_1_3].C = isKOC111Selected && D[J_1_1_1].C > 0 ? Utility.NegativeToZero(-D[D_2_4_13].C) : 0;
				}
				if (Utility.DataFieldInputCheck(D, J_1_1_4)) {
					D[J_1_1_4].C = isKOC111Selected && D[J_1_1_1].C > 0 ? Utility.NegativeToZero(D[D_2_2_9].C) : 0;
				}
				if (Utility.DataFieldInputCheck(D, J_1_1_5)) {
					// J_1_1_5 is the sum of the three amounts above, capped at J_1_1_1.
					D[J_1_1_5].C = Utility.NegativeToZero(Math.Min(D[J_1_1_1].C, D[J_1_1_2].C + D[J_1_1_3].C + D[J_1_1_4].C));
				}
				if (Utility.DataFieldInputCheck(D, J_1_1_6)) {
					D[J_1_1_6].C = Utility.NegativeToZero(D[J_1_1_3].C + D[J_1_1_4].C);
				}

				if (Utility.DataFieldInputCheck(D, J_1_2_1)) {
					// The cap is the part of J_1_1_1 not already taken by J_1_1_2.
					D[J_1_2_1].C = isKOC111Selected && D[J_1_1_1].C > 0 ? Utility.NegativeToZero(Math.Min(D[J_1_1_6].C, D[J_1_1_1].C - D[J_1_1_2].C)) : 0;
				}
				if (Utility.DataFieldInputCheck(D, J_1_2_2)) {
					D[J_1_2_2].C = Utility.NegativeToZero(Math.Min(D[J_1_1_1].C, D[J_1_1_2].C));
				}

				decimal TS_1_3_1 = 0;
				decimal TS_1_3_2 = 0;
				decimal TS_1_3_3 = 0;
				decimal TS_1_3_4 = 0;
				// Rows of table KOA0901 are summed. C4 and C5 are recomputed per row when their
				// check passes, and the totals then include whatever C4 and C5 hold. Example: C2 =
				// 10000 gives C4 = RoundDown(1531.5) = 1531 and C5 = 500. A cell that does not
				// hold a decimal makes its cast throw, which the catch below wraps.
				foreach (DataRow row in D.T.Tables["KOA0901"].Rows) {
					TS_1_3_1 += (decimal)row["C2"];
					TS_1_3_2 += (decimal)row["C3"];
					if (Utility.DataFieldInputCheck(row, "C4")) {
						row["C4"] = Utility.RoundDown((decimal)row["C2"] * (decimal)0.15315, 0);
					}
					if (Utility.DataFieldInputCheck(row, "C5")) {
						row["C5"] = Utility.RoundDown((decimal)row["C2"] * (decimal)0.05, 0);
					}
					TS_1_3_3 += (decimal)row["C4"];
					TS_1_3_4 += (decimal)row["C5"];
				}
				// These four totals are written without an input check, so they always overwrite
				// the fields.
				D[J_1_3_1].C = TS_1_3_1;
				D[J_1_3_2].C = TS_1_3_2;
				D[J_1_3_3].C = TS_1_3_3;
				D[J_1_3_4].C = TS_1_3_4;

				if (Utility.DataFieldInputCheck(D, J_1_3_5)) {
					D[J_1_3_5].C = Utility.NegativeToZero(D[J_1_3_1].C - D[J_1_3_2].C);
				}
				if (Utility.DataFieldInputCheck(D, J_1_4_1)) {
					// J_1_4_1 and J_1_4_2 are the two one-sided results of the same difference, so
					// at most one of them is positive.
					D[J_1_4_1].C = Utility.NegativeToZero(D[J_1_2_2].C - D[J_1_3_5].C);
				}
				if (Utility.DataFieldInputCheck(D, J_1_4_2)) {
					D[J_1_4_2].C = Utility.NegativeToZero(D[J_1_3_5].C - D[J_1_2_2].C);
				}

				// JE_2_4_1 is the limit shared by the J_2_2_x allocations that follow. Its source
				// depends on whether KOC080 or KOC110 is selected; otherwise it comes from the two
				// KOA026 fields.
				decimal JE_2_4_1 = isKOC080Selected || isKOC110Selected ? Utility.NegativeToZero(D[D_2_2_13].C + D[E_2_5_14].C) : Utility.NegativeToZero(D[Y_2_4_4].C + D[Y_2_4_5].C);

				// Allocations against JE_2_4_1 run in the order _4, _1, _5, _2, _6, _3, and each
				// one takes at most what the earlier ones left. The _4, _5 and _6 allocations
				// happen only when KOA070 is selected and J_1_1_1 is 0. Example: with a limit of
				// 1000, J_2_1_4 = 300 takes 300, and then J_2_1_1 = 900 is cut to 700.
				if (isKOA070Selected) {
					if (D[J_1_1_1].C == 0) {
						D[J_2_2_4].C = D[J_2_1_4].C <= JE_2_4_1 ? D[J_2_1_4].C : JE_2_4_1;
					} else {
						D[J_2_2_4].C = 0;
					}
				} else {
					D[J_2_2_4].C = 0;
				}
				// A positive J_1_1_1 zeroes this allocation. J_2_4_1 then takes the unallocated
				// rest of J_2_1_1, capped by J_1_4_2.
				D[J_2_2_1].C = D[J_1_1_1].C > 0 ? 0 : D[J_2_1_1].C <= JE_2_4_1 - D[J_2_2_4].C ? D[J_2_1_1].C : Utility.NegativeToZero(JE_2_4_1 - D[J_2_2_4].C);
				D[J_2_4_1].C = D[J_2_1_1].C - D[J_2_2_1].C <= D[J_1_4_2].C ? Utility.NegativeToZero(D[J_2_1_1].C - D[J_2_2_1].C) : D[J_1_4_2].C;

				if (isKOA070Selected) {
					if (D[J_1_1_1].C == 0) {
						D[J_2_2_5].C = D[J_2_1_5].C <= JE_2_4_1 - D[J_2_2_1].C - D[J_2_2_4].C ? D[J_2_1_5].C : Utility.NegativeToZero(JE_2_4_1 - D[J_2_2_1].C - D[J_2_2_4].C);
					} else {
						D[J_2_2_5].C = 0;
					}
				} else {
					D[J_2_2_5].C = 0;
				}
				D[J_2_2_2].C = D[J_1_1_1].C > 0 ? 0 : D[J_2_1_2].C <= JE_2_4_1 - D[J_2_2_1].C - D[J_2_2_4].C - D[J_2_2_5].C ? D[J_2_1_2].C : Utility.NegativeToZero(JE_2_4_1 - D[J_2_2_1].C - D[J_2_2_4].C - D[J_2_2_5].C);
				// J_2_4_2 and then J_2_4_3 draw on what remains of J_1_4_2 after the earlier
				// J_2_4_x amounts, so these lines must stay in this order.
				D[J_2_4_2].C = D[J_2_1_2].C - D[J_2_2_2].C <= D[J_1_4_2].C - D[J_2_4_1].C ? Utility.NegativeToZero(D[J_2_1_2].C - D[J_2_2_2].C) : D[J_1_4_2].C - D[J_2_4_1].C;

				if (isKOA070Selected && D[J_1_1_1].C == 0) {
					D[J_2_2_6].C = D[J_2_1_6].C <= JE_2_4_1 - D[J_2_2_1].C - D[J_2_2_2].C - D[J_2_2_4].C - D[J_2_2_5].C ? D[J_2_1_6].C : Utility.NegativeToZero(JE_2_4_1 - D[J_2_2_1].C - D[J_2_2_2].C - D[J_2_2_4].C - D[J_2_2_5].C);
				} else {
					D[J_2_2_6].C = 0;
				}
				D[J_2_2_3].C = D[J_1_1_1].C > 0 ? 0 : D[J_2_1_3].C <= JE_2_4_1 - D[J_2_2_1].C - D[J_2_2_2].C - (D[J_2_2_4].C + D[J_2_2_5].C + D[J_2_2_6].C) ? D[J_2_1_3].C : Utility.NegativeToZero(JE_2_4_1 - D[J_2_2_1].C - D[J_2_2_2].C - (D[J_2_2_4].C + D[J_2_2_5].C + D[J_2_2_6].C));
				D[J_2_4_3].C = D[J_2_1_3].C - D[J_2_2_3].C <= D[J_1_4_2].C - D[J_2_4_1].C - D[J_2_4_2].C ? Utility.NegativeToZero(D[J_2_1_3].C - D[J_2_2_3].C) : D[J_1_4_2].C - D[J_2_4_1].C - D[J_2_4_2].C;

				// Totals of the allocations made above; J_2_2_7 is later snapshotted for the
				// E_2_x_15 split.
				D[J_2_2_7].C = D[J_2_2_1].C + D[J_2_2_2].C + D[J_2_2_3].C + D[J_2_2_4].C + D[J_2_2_5].C + D[J_2_2_6].C;
				D[J_2_4_4].C = D[J_2_4_1].C + D[J_2_4_2].C + D[J_2_4_3].C;

				// Amounts left over after both allocations; the _5 and _6 leftovers are counted
				// only when KOC111 is selected.
				D[J_2_3_2].C = Utility.NegativeToZero(D[J_2_1_2].C - D[J_2_2_2].C - D[J_2_4_2].C);
				D[J_2_3_3].C = Utility.NegativeToZero(D[J_2_1_3].C - D[J_2_2_3].C - D[J_2_4_3].C);
				D[J_2_3_5].C = isKOC111Selected ? Utility.NegativeToZero(D[J_2_1_5].C - D[J_2_2_5].C) : 0;
				D[J_2_3_6].C = isKOC111Selected ? Utility.NegativeToZero(D[J_2_1_6].C - D[J_2_2_6].C) : 0;
				D[J_2_3_4].C = D[J_1_2_1].C + D[J_1_4_1].C + D[J_2_3_2].C + D[J_2_3_3].C + D[J_2_3_5].C + D[J_2_3_6].C;

				if (Utility.DataFieldInputCheck(D, J_2_5_1)) {
					D[J_2_5_1].C = D[J_1_4_2].C - D[J_2_4_4].C;
				}

				// JE_2_2_7 is split into a part up to D_2_2_13 (E_2_2_15) and the excess
				// (E_2_5_15). Both are 0 when the combined D_2_2_13 and E_2_5_14 is not positive,
				// when JE_2_2_7 is 0, or when neither KOA070 nor KOA090 is selected. Example: 800
				// against 500 gives 500 and 300, while 400 against 500 gives 400 and 0.
				decimal JE_2_2_7 = D[J_2_2_7].C;
				if (Utility.DataFieldInputCheck(D, E_2_2_15)) {
					if (isKOA070Selected || isKOA090Selected) {
						D[E_2_2_15].C = (D[D_2_2_13].C + D[E_2_5_14].C) <= 0 || JE_2_2_7 == 0 ? 0 : JE_2_2_7 >= D[D_2_2_13].C ? D[D_2_2_13].C : JE_2_2_7;
					} else {
						D[E_2_2_15].C = 0;
					}
				}
				if (Utility.DataFieldInputCheck(D, E_2_5_15)) {
					if (isKOA070Selected || isKOA090Selected) {
						D[E_2_5_15].C = (D[D_2_2_13].C + D[E_2_5_14].C) <= 0 || JE_2_2_7 == 0 ? 0 : JE_2_2_7 >= D[D_2_2_13].C ? JE_2_2_7 - D[D_2_2_13].C : 0;
					} else {
						D[E_2_5_15].C = 0;
					}
				}

				if (Utility.DataFieldInputCheck(D, E_2_2_16)) {
					// The remainders after the split are passed to NegativeToZero.
					D[E_2_2_16].C = Utility.NegativeToZero(D[D_2_2_13].C - D[E_2_2_15].C);
				}
				if (Utility.DataFieldInputCheck(D, E_2_5_16)) {
					D[E_2_5_16].C = Utility.NegativeToZero(D[E_2_5_14].C - D[E_2_5_15].C);
				}

			} catch (Exception E) {
				// Any failure is rethrown as a LambdaException that keeps the original exception
				// as its inner exception.
				throw new LambdaException("KOC111 Calc Error", E);
			}
		}

	}

}
