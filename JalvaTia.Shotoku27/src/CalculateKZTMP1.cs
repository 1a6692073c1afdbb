/*
 * Fills the KZTMP1 form's computed cells in the shared DataManager. It sets three flag cells,
 * copies X_ZEIRISHI and X_NOZEISHA entries, and stores the name built by
 * CalculateKZDAIR.GetIraishaSimei. Then, for two selectable sections, it writes headings and
 * layout numbers chosen by the text picked in each. The section loop reads tables 6 and 7 and
 * writes tables 6 and 8, so its output depends on selections stored before Calculate runs.
 */
using System;
using System.Windows.Forms;

using JalvaTia;
using JalvaTia.Lambda;
using Infragistics.Win.UltraWinEditors;

namespace JalvaTia.Shotoku27
{
	public class CalculateKZTMP1: ICalculate
	{
		public string FormName
		{
			get { return ("KZTMP1"); }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Any nonzero C in the partner cell writes 4, and zero writes 0.
			D[("KZTMP1_T_1_1_3")].C = (D[("KZTMP1_T_1_1_4")].C != 0) ? 4 : 0;///* 依頼者２⇒○*/
			D[("KZTMP1_T_1_1_5")].C = (D[("KZTMP1_T_1_1_6")].C != 0) ? 4 : 0;///* 依頼者３⇒○*/
			D[("KZTMP1_T_1_1_9")].C = (D[("KZTMP1_T_1_1_10")].C != 0) ? 4 : 0;///* 依頼者４⇒○*/

			// An X_ZEIRISHIKBN of 0 selects X_ZEIRISHINM, and any other value selects
			// X_ZEIRISHIJIMUSYONM.
			D[("KZTMP1_T_1_1_14")].S = (D[("X_ZEIRISHIKBN")].C == 0) ? D[("X_ZEIRISHINM")].S : D[("X_ZEIRISHIJIMUSYONM")].S;///* 依頼者1を表示 */
			D[("KZTMP1_T_1_1_15")].S = (D[("X_ZEIRISHIJIMUSYONM")].S);///* 依頼者1を表示 */
			D[("KZTMP1_T_1_1_16")].S = (D[("X_ZEIRISHIADR")].S);///* 依頼者1を表示 */
			D[("KZTMP1_T_1_1_17")].S = (D[("X_ZEIRISHITELtel1")].S);///* 依頼者1を表示 */
			D[("KZTMP1_T_1_1_18")].S = (D[("X_ZEIRISHITELtel2")].S);///* 依頼者1を表示 */
			D[("KZTMP1_T_1_1_19")].S = (D[("X_ZEIRISHITELtel3")].S);

			// This second block copies X_ZEIRISHINM and X_ZEIRISHINumber unconditionally, without
			// the X_ZEIRISHIKBN switch.
			D[("KZTMP1_T_1_1_20")].S = (D[("X_ZEIRISHINM")].S);
			D[("KZTMP1_T_1_1_21")].S = (D[("X_ZEIRISHIADR")].S);
			D[("KZTMP1_T_1_1_22")].S = (D[("X_ZEIRISHITELtel1")].S);
			D[("KZTMP1_T_1_1_23")].S = (D[("X_ZEIRISHITELtel2")].S);
			D[("KZTMP1_T_1_1_24")].S = (D[("X_ZEIRISHITELtel3")].S);
			D[("KZTMP1_T_1_1_25")].S = (D[("X_ZEIRISHISYOZOKU")].S);
			D[("KZTMP1_T_1_1_26")].S = (D[("X_ZEIRISHISHIBU")].S);
			D[("KZTMP1_T_1_1_27")].S = (D[("X_ZEIRISHINumber")].S);///* 依頼者1を表示 */


			D[("KZTMP1_T_1_1_30")].S = CalculateKZDAIR.GetIraishaSimei(D);
			D[("KZTMP1_T_1_1_31")].S = (D[("X_NOZEISHAADR")].S);
			D[("KZTMP1_T_1_1_32")].S = (D[("X_NOZEISHATELtel1")].S);
			D[("KZTMP1_T_1_1_33")].S = (D[("X_NOZEISHATELtel2")].S);
			D[("KZTMP1_T_1_1_34")].S = (D[("X_NOZEISHATELtel3")].S);

			// Unlike the flag cells above, this flag is stored as the text "4" or "0" through S.
			D[("KZTMP1_T_1_1_35")].S = (D[("KZTMP1_T_1_1_36")].C != 0) ? "4" : "0";
			D[("KZTMP1_T_1_1_39")].S = (D[("X_ZEIMUSHOzeimushoNM")].S + "税務署長");///* 依頼者1を表示 */

			// i = 0 handles table 6 and i = 1 handles table 7. For example, i = 1 reads
			// KZTMP1_T_7_1_1 and writes KZTMP1_T_7_1_2, KZTMP1_T_7_2_2 and KZTMP1_T_7_3_2, plus
			// KZTMP1_T_8_2_1 to KZTMP1_T_8_2_4.
			for (int i = 0; i <= 1; ++i)
			{
				string w1, w2, w3;
				int nRow=0, nCol=0, nJiki=0, nKasanMuke=0;

				// Matching is exact on the whole selection text, including its full-width digits
				// and spaces. Any other text, an empty one included, falls to default.
				switch (D[("KZTMP1_T_" + Convert.ToString(6 + i) + "_1_1")].S)
				{
					case "１　自ら作成記入した帳簿書類に記載されている事項":
						w1 = "帳簿書類の名称";
						w2 = "作成記入の基礎となった書類等";
						w3 = "";
						nRow = 1;
						nCol = 1;
						nJiki = 1;
						nKasanMuke = 0;
						break;
					case "２　提示を受けた帳簿書類（備考欄の帳簿書類を除く。）に記載されている事項":
						w1 = "帳簿書類の名称";
						w2 = "備考";
						w3 = "";
						nRow = 2;
						nCol = 1;
						nJiki = 2;
						nKasanMuke = 0;
						break;
					// Only this case sets a third heading w3 and sets nKasanMuke to 1.
					case "３　計算し、整理した主な事項(1)":
						w1 = "区分";
						w2 = "事項";
						w3 = "備考";
						nRow = 3;
						nCol = 2;
						nJiki = 3;
						nKasanMuke = 1;
						break;
					case "３　計算し、整理した主な事項(2)":
						// Environment.NewLine splits this heading over two lines.
						w1 = "(1)のうち顕著な増減事" + Environment.NewLine + "項";
						w2 = "増減理由";
						w3 = "";
						nRow = 4;
						nCol = 3;
						nJiki = 4;
						nKasanMuke = 0;
						break;
					case "３　計算し、整理した主な事項(3)":
						w1 = "(1)のうち会計処理方法" + Environment.NewLine + "に変更等があった事項";
						w2 = "変更等の理由";
						w3 = "";
						nRow = 5;
						nCol = 4;
						nJiki = 5;
						nKasanMuke = 0;
						break;
					case "４　相談に応じた事項":
						w1 = "事項";
						w2 = "相談の要旨";
						w3 = "";
						nRow = 6;
						nCol = 5;
						nJiki = 6;
						nKasanMuke = 0;
						break;
					case "５　その他":
						w1 = "";
						w2 = "その他";
						w3 = "";
						nRow = 7;
						nCol = 0;
						nJiki = 7;
						nKasanMuke = 0;
						break;
					// Unmatched text clears all three headings and zeroes the four numbers, so
					// changing a selection leaves no stale values.
					default:
						w1 = "";
						w2 = "";
						w3 = "";
						nRow = 0;
						nCol = 0;
						nJiki = 0;
						nKasanMuke = 0;
						break;
				}

				// Headings go to cells _1_2, _2_2 and _3_2 of the same table. The four numbers go
				// to row 1 + i of table 8 through the integer accessor I.
				D[("KZTMP1_T_" + Convert.ToString(6 + i) + "_1_2")].S = w1;
				D[("KZTMP1_T_" + Convert.ToString(6 + i) + "_2_2")].S = w2;
				D[("KZTMP1_T_" + Convert.ToString(6 + i) + "_3_2")].S = w3;
				D[("KZTMP1_T_8_" + Convert.ToString(1 + i) + "_1")].I = nRow;
				D[("KZTMP1_T_8_" + Convert.ToString(1 + i) + "_2")].I = nCol;
				D[("KZTMP1_T_8_" + Convert.ToString(1 + i) + "_3")].I = nJiki;
				D[("KZTMP1_T_8_" + Convert.ToString(1 + i) + "_4")].I = nKasanMuke;
			}
		}
	}
}
