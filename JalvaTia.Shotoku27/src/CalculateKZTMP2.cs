/*
 * Fills the KZTMP2 form's computed cells in the shared DataManager. It sets three flag cells,
 * copies X_ZEIRISHI and X_NOZEISHA entries, and takes the combined name from
 * CalculateKZDAIR.GetIraishaSimei. For each of two selectable sections, the text chosen in table 6
 * or 7 decides the headings written back to that table and four layout numbers written to table 8.
 * Those selections must already be stored when Calculate runs.
 */
using System;
using System.Windows.Forms;

using JalvaTia;
using JalvaTia.Lambda;
using Infragistics.Win.UltraWinEditors;

namespace JalvaTia.Shotoku27
{
	public class CalculateKZTMP2: ICalculate
	{
		public string FormName
		{
			get { return ("KZTMP2"); }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// A nonzero C in the partner cell writes 4, and zero writes 0.
			D[("KZTMP2_T_1_1_3")].C = (D[("KZTMP2_T_1_1_4")].C != 0) ? 4 : 0;///* 依頼者２⇒○*/
			D[("KZTMP2_T_1_1_5")].C = (D[("KZTMP2_T_1_1_6")].C != 0) ? 4 : 0;///* 依頼者３⇒○*/
			D[("KZTMP2_T_1_1_9")].C = (D[("KZTMP2_T_1_1_10")].C != 0) ? 4 : 0;///* 依頼者４⇒○*/

			// X_ZEIRISHIKBN of 0 picks X_ZEIRISHINM; any other value picks X_ZEIRISHIJIMUSYONM.
			D[("KZTMP2_T_1_1_14")].S = (D[("X_ZEIRISHIKBN")].C == 0) ? D[("X_ZEIRISHINM")].S : D[("X_ZEIRISHIJIMUSYONM")].S;///* 依頼者1を表示 */
			D[("KZTMP2_T_1_1_15")].S = (D[("X_ZEIRISHIJIMUSYONM")].S);///* 依頼者1を表示 */
			D[("KZTMP2_T_1_1_16")].S = (D[("X_ZEIRISHIADR")].S);///* 依頼者1を表示 */
			D[("KZTMP2_T_1_1_17")].S = (D[("X_ZEIRISHITELtel1")].S);///* 依頼者1を表示 */
			D[("KZTMP2_T_1_1_18")].S = (D[("X_ZEIRISHITELtel2")].S);///* 依頼者1を表示 */
			D[("KZTMP2_T_1_1_19")].S = (D[("X_ZEIRISHITELtel3")].S);

			// These cells take X_ZEIRISHINM and X_ZEIRISHINumber directly, ignoring X_ZEIRISHIKBN.
			D[("KZTMP2_T_1_1_20")].S = (D[("X_ZEIRISHINM")].S);
			D[("KZTMP2_T_1_1_21")].S = (D[("X_ZEIRISHIADR")].S);
			D[("KZTMP2_T_1_1_22")].S = (D[("X_ZEIRISHITELtel1")].S);
			D[("KZTMP2_T_1_1_23")].S = (D[("X_ZEIRISHITELtel2")].S);
			D[("KZTMP2_T_1_1_24")].S = (D[("X_ZEIRISHITELtel3")].S);
			D[("KZTMP2_T_1_1_25")].S = (D[("X_ZEIRISHISYOZOKU")].S);
			D[("KZTMP2_T_1_1_26")].S = (D[("X_ZEIRISHISHIBU")].S);
			D[("KZTMP2_T_1_1_27")].S = (D[("X_ZEIRISHINumber")].S);///* 依頼者1を表示 */


			D[("KZTMP2_T_1_1_30")].S = CalculateKZDAIR.GetIraishaSimei(D);
			D[("KZTMP2_T_1_1_31")].S = (D[("X_NOZEISHAADR")].S);
			D[("KZTMP2_T_1_1_32")].S = (D[("X_NOZEISHATELtel1")].S);
			D[("KZTMP2_T_1_1_33")].S = (D[("X_NOZEISHATELtel2")].S);
			D[("KZTMP2_T_1_1_34")].S = (D[("X_NOZEISHATELtel3")].S);

			// This flag is written as the text "4" or "0" through S, not as a number through C.
			D[("KZTMP2_T_1_1_35")].S = (D[("KZTMP2_T_1_1_36")].C != 0) ? "4" : "0";
			D[("KZTMP2_T_1_1_39")].S = (D[("X_ZEIMUSHOzeimushoNM")].S + "税務署長");///* 依頼者1を表示 */
			
			// Two passes: i = 0 reads KZTMP2_T_6_1_1 and fills KZTMP2_T_8_1_1 to _4, while i = 1
			// reads KZTMP2_T_7_1_1 and fills KZTMP2_T_8_2_1 to _4.
			for (int i = 0; i <= 1; ++i)
			{
				string w1, w2, w3;
				int nRow = 0, nCol = 0, nJiki = 0, nKasanMuke = 0;

				// Cases compare the full selection text exactly, full-width characters included. A
				// mismatch of any kind reaches default.
				switch (D[("KZTMP2_T_" + Convert.ToString(6 + i) + "_1_1")].S)
				{
					case "１　相談を受けた事項":
						w1 = "事項";
						w2 = "相談の要旨";
						w3 = "";
						nRow = 1;
						nCol = 1;
						nJiki = 1;
						nKasanMuke = 0;
						break;
					case "２　審査に当たって提示を受けた帳簿書類":
						w1 = "帳簿書類の名称";
						w2 = "確認した内容";
						w3 = "";
						nRow = 2;
						nCol = 2;
						nJiki = 2;
						nKasanMuke = 0;
						break;
					// This is the only case with a third heading and with nKasanMuke set to 1.
					case "３　審査した主な事項(1)":
						w1 = "区分";
						w2 = "事項";
						w3 = "備考";
						nRow = 3;
						nCol = 3;
						nJiki = 3;
						nKasanMuke = 1;
						break;
					case "３　審査した主な事項(2)":
						// Environment.NewLine breaks this heading onto two lines.
						w1 = "(1)のうち顕著な増減事" + Environment.NewLine + "項";
						w2 = "増減理由";
						w3 = "";
						nRow = 4;
						nCol = 4;
						nJiki = 4;
						nKasanMuke = 0;
						break;
					case "３　審査した主な事項(3)":
						w1 = "(1)のうち会計処理方法" + Environment.NewLine + "に変更等があった事項";
						w2 = "変更等の理由";
						w3 = "";
						nRow = 5;
						nCol = 5;
						nJiki = 5;
						nKasanMuke = 0;
						break;
					case "４　審査結果":
						w1 = "";
						w2 = "審査結果";
						w3 = "";
						nRow = 6;
						nCol = 0;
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
					// Unmatched or empty text resets the headings to String.Empty and all four
					// numbers to 0, clearing output from an earlier selection.
					default:
						w1 = String.Empty;
						w2 = String.Empty;
						w3 = String.Empty;
						nRow = 0;
						nCol = 0;
						nJiki = 0;
						nKasanMuke = 0;
						break;
				}

				D[("KZTMP2_T_" + Convert.ToString(6 + i) + "_1_2")].S = w1;
				D[("KZTMP2_T_" + Convert.ToString(6 + i) + "_2_2")].S = w2;
				D[("KZTMP2_T_" + Convert.ToString(6 + i) + "_3_2")].S = w3;
				D[("KZTMP2_T_8_" + Convert.ToString(1 + i) + "_1")].I = nRow;
				D[("KZTMP2_T_8_" + Convert.ToString(1 + i) + "_2")].I = nCol;
				D[("KZTMP2_T_8_" + Convert.ToString(1 + i) + "_3")].I = nJiki;
				D[("KZTMP2_T_8_" + Convert.ToString(1 + i) + "_4")].I = nKasanMuke;
			}
		}
	}
}
