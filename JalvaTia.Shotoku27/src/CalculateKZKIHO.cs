/*
 * Copies eight X_ZEIRISHI entries one-to-one into KZKIHO cells T_1_1_1 to T_1_1_8, reading and
 * writing through the string accessor S, with no conditions or conversion.
 */
using System;
using System.Windows.Forms;

using JalvaTia;
using JalvaTia.Lambda;
using Infragistics.Win.UltraWinEditors;

namespace JalvaTia.Shotoku27
{
	public class CalculateKZKIHO: ICalculate
	{
		public string FormName
		{
			get { return ("KZKIHO"); }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// ------------------------
			// ■保管場所提供者情報
			// ------------------------
			D[("KZKIHO_T_1_1_1")].S = D[("X_ZEIRISHIKBN")].S;
			D[("KZKIHO_T_1_1_2")].S = D[("X_ZEIRISHIADR")].S;
			D[("KZKIHO_T_1_1_3")].S = D[("X_ZEIRISHIJIMUSYONM")].S;
			D[("KZKIHO_T_1_1_4")].S = D[("X_ZEIRISHIKATAGAKI")].S;
			D[("KZKIHO_T_1_1_5")].S = D[("X_ZEIRISHINM")].S;
			D[("KZKIHO_T_1_1_6")].S = D[("X_ZEIRISHITELtel1")].S;
			D[("KZKIHO_T_1_1_7")].S = D[("X_ZEIRISHITELtel2")].S;
			D[("KZKIHO_T_1_1_8")].S = D[("X_ZEIRISHITELtel3")].S;
		}
	}
}
