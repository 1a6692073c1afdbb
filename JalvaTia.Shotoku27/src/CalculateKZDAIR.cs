/*
 * Fills the KZDAIR form's computed cells in the shared DataManager from X_ master entries and from
 * the form's own inputs. Calculate only writes cells: flag cells are set from a partner cell, and
 * text cells are copied or chosen from X_ entries. GetIraishaSimei is public and static, so other
 * calculators can build the same combined name.
 */
using System;
using System.Windows.Forms;

using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using Infragistics.Win.UltraWinEditors;

namespace JalvaTia.Shotoku27
{
	public class CalculateKZDAIR: ICalculate
	{
		public string FormName
		{
			get { return ("KZDAIR"); }
		}

		/// <summary>
		/// Joins X_NOZEISHANM and X_DAIHYONM with a full-width space and checks the result with
		/// LimitInputCheckStr, using a fresh Cell whose MaxInt is 60. If the lookup or the check
		/// throws, the exception is dropped and String.Empty is returned.
		/// </summary>
		public static string GetIraishaSimei(DataManager D)
		{
			string sIraisha = String.Empty;
			try
			{
				sIraisha = (new Row()).LimitInputCheckStr(new Cell() { MaxInt = 60 }, D["X_NOZEISHANM"].S + "　" +D["X_DAIHYONM"].S);
			}
			catch
			{
			}
			return sIraisha;
		}
		
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// ------------------------
			// ■基本情報
			// ------------------------
			D[("KZDAIR_T_1_1_1")].C = (D[("KZDAIR_T_1_1_2")].C != 0) ? 4 : 0;///* 依頼者１⇒○ */
			// The X_ZEIMUSHOzeimushoNM text is copied with the fixed suffix 税務署長 appended.
			D[("KZDAIR_T_1_1_5")].S = (D[("X_ZEIMUSHOzeimushoNM")].S + "税務署長");///*税務署名*/
			// An X_ZEIRISHIKBN of 0 selects X_ZEIRISHINM, and any other value selects
			// X_ZEIRISHIJIMUSYONM. T_1_1_18 below uses the same switch to choose between
			// X_ZEIRISHINumber and X_ZEIRISHIHOJINNumber.
			D[("KZDAIR_T_1_1_6")].S = (D[("X_ZEIRISHIKBN")].C == 0) ? D[("X_ZEIRISHINM")].S : D[("X_ZEIRISHIJIMUSYONM")].S;///* 依頼者1を表示 */
			D[("KZDAIR_T_1_1_7")].S = (D[("X_ZEIRISHIJIMUSYONM")].S);///* 依頼者1を表示 */
			D[("KZDAIR_T_1_1_8")].S = (D[("X_ZEIRISHIADR")].S);///* 依頼者1を表示 */
			D[("KZDAIR_T_1_1_9")].S = (D[("X_ZEIRISHITELtel1")].S);///* 依頼者1を表示 */
			D[("KZDAIR_T_1_1_10")].S = (D[("X_ZEIRISHITELtel2")].S);///* 依頼者1を表示 */
			D[("KZDAIR_T_1_1_11")].S = (D[("X_ZEIRISHITELtel3")].S);///* 依頼者1を表示 */
			D[("KZDAIR_T_1_1_16")].S = (D[("X_ZEIRISHISYOZOKU")].S);///* 依頼者1を表示 */
			D[("KZDAIR_T_1_1_17")].S = (D[("X_ZEIRISHISHIBU")].S);///* 依頼者1を表示 */
			D[("KZDAIR_T_1_1_18")].S = (D[("X_ZEIRISHIKBN")].C == 0) ? D[("X_ZEIRISHINumber")].S : D[("X_ZEIRISHIHOJINNumber")].S;///* 依頼者1を表示 */

			// ------------------------
			// ■納税者
			// ------------------------
			D[("KZDAIR_T_2_1_2")].C = (D[("KZDAIR_T_2_1_3")].C != 0) ? 4 : 0;///* 依頼者１⇒○*/

			/* 税理士法施行規則第22条第1項柱書の規定の適用に当たっては、資料出力者の名称等の記載も必要となることから、印刷時に反映させてください */
			D[("KZDAIR_T_2_1_6")].S = GetIraishaSimei(D);///* 依頼者名称 */
			// The X_NOZEISHA address and its three phone parts are copied one-to-one, with no
			// check or conversion.
			D[("KZDAIR_T_2_1_7")].S = (D[("X_NOZEISHAADR")].S);///* 依頼者1を表示 */
			D[("KZDAIR_T_2_1_8")].S = (D[("X_NOZEISHATELtel1")].S);///* 依頼者1を表示 */
			D[("KZDAIR_T_2_1_9")].S = (D[("X_NOZEISHATELtel2")].S);///* 依頼者1を表示 */
			D[("KZDAIR_T_2_1_10")].S = (D[("X_NOZEISHATELtel3")].S);///* 依頼者1を表示 */

			// ------------------------
			// ■相談知己可能
			// ------------------------
			D[("KZDAIR_T_5_1_2")].C = (D[("KZDAIR_T_5_1_3")].C != 0) ? 4 : 0;

			// ------------------------
			// ■審査知己可能
			// ------------------------
			D[("KZDAIR_T_5_2_2")].C = (D[("KZDAIR_T_5_2_3")].C != 0) ? 4 : 0;
			// A nonzero C in the right-hand cell sets the left-hand cell to 4, and zero sets it to
			// 0. Every flag pair in this method follows that rule, so a cleared input also clears
			// its flag.
			D[("KZDAIR_T_5_2_6")].C = (D[("KZDAIR_T_5_2_7")].C != 0) ? 4 : 0;

			// ------------------------
			// ■否認処分取消通知
			// ------------------------
			D[("KZDAIR_T_5_3_2")].C = (D[("KZDAIR_T_5_3_3")].C != 0) ? 4 : 0;
			D[("KZDAIR_T_5_3_6")].C = (D[("KZDAIR_T_5_3_7")].C != 0) ? 4 : 0;

			// ------------------------
			// ■開示請求時期
			// ------------------------
			D[("KZDAIR_T_5_4_2")].C = (D[("KZDAIR_T_5_4_3")].C != 0) ? 4 : 0;
			D[("KZDAIR_T_5_4_6")].C = (D[("KZDAIR_T_5_4_7")].C != 0) ? 4 : 0;
		}
	}
}
