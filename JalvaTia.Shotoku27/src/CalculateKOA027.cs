/*
 * Fills the fields of the KOA027 screen, a form for the total income deductions when there is no
 * spouse, inside the shared DataManager D. The values come from fields of the KODE01, KODE03 and
 * KOA026 screens and from KOA027 fields set earlier in the same run. As an ICalculate
 * implementation, FormName names the screen and Calculate runs one fixed sequence of assignments.
 * Many targets are written only when Utility.DataFieldInputCheck passes for that field. Later
 * steps read KOA027 fields that earlier steps may have written, so the order of the statements
 * matters.
 */
namespace JalvaTia.Shotoku27
{
	using System;
	using JalvaTia.VelsaLia;
	using JalvaTia.Lambda;

	/// <summary>
	/// （配偶者がいない場合の所得控除の額の合計額）
	///  備考：無
	/// </summary>
	public class CalculateKOA027 : ICalculate
	{
		/// <summary>
		/// 参照元の画面名
		/// </summary>
		public string FormName
		{
			get
			{
				// This key must match the screen code used in every field name this class writes,
				// such as "KOA027_T_...".
				return "KOA027";
			}
		}

		/// <summary>
		/// 計算クラス
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// Every step below runs inside one try block, so a failure at any field stops the rest
			// of the sequence.
			try
			{
				// The KOB060 form's selection state decides whether the spouse-category field is
				// shown. NODISP applies when that form is selected under "KEISAN", and INDISP
				// applies otherwise.
				bool isKOB060 = MenuUtility.IsFormSelected(D, "KOB060", "KEISAN");
				FieldAttribute isEdit = isKOB060 ? FieldAttribute.NODISP : FieldAttribute.INDISP;

				// The display attribute is set before the value is filled, and it is set on every
				// run whether or not the value below is written.
				CalcCommon.SetAtrEx(D["KOA027_T_1_0_20"], isEdit);

				// 配偶者区分
				if (Utility.DataFieldInputCheck(D, "KOA027_T_1_0_20"))
                {
                    // The SS accessor is written from the S accessor of the personal
                    // spouse-category field on KODE03. Elsewhere in this method the C accessor is
                    // used.
                    D["KOA027_T_1_0_20"].SS = D["KODE03_T_1_4_14"].S; //個人_配偶者区分
                }

				// 雑損控除
				// 控除額 被災資産017+盗難等資産016
				D["KOA027_T_1_1_4"].C = D["KOA026_T_1_1_1"].C + D["KOA026_T_1_1_2"].C;

				// （1）
				// 控除額 令和008+令和010+令和012
				D["KOA027_T_1_1_9"].C =
					D["KOA026_T_1_1_4"].C + D["KOA026_T_1_1_5"].C + D["KOA026_T_1_1_6"].C;

				// (2)
				D["KOA027_T_1_2_4"].C = D["KOA026_T_1_2_1"].C + D["KOA026_T_1_2_2"].C;

				// (2)
				D["KOA027_T_1_2_9"].C = D["KOA026_T_1_2_4"].C + D["KOA026_T_1_2_5"].C + D["KOA026_T_1_2_6"].C;
				
				// 障害者控除
				// 障害者 本人 認定_障害者区分
				if (Utility.DataFieldInputCheck(D, "KOA027_T_1_3_4"))
				{
					// Inside these DataFieldInputCheck blocks, a field keeps its existing value
					// when the check fails. The copies further down then read that existing value.
					D["KOA027_T_1_3_4"].C = D["KODE01_T_1_6_11"].C;
				}
				
				// 障害者 本人 1人の額
				if (Utility.DataFieldInputCheck(D, "KOA027_T_1_3_9"))
				{
					D["KOA027_T_1_3_9"].C = D["KODE01_T_1_6_17"].C;
				}

				// 障害者 本人 障害控除金額	※命羅インポートする場合のみ +
				// 障害者 本人 障害控除金額_(3) = 国計算課税所得_所得者の合計所得金額 -
				//                                源泉控除所得_所得者から控除額
				D["KOA027_T_1_3_15"].C = Utility.NegativeToZero(
					D["KOA026_T_3_1_2"].C - D["KOA026_T_3_3_2"].C);

				// 障害者 配偶者 障害控除金額 ※命羅インポートする場合のみ +
				// 障害者 配偶者 障害控除金額_(3） = 国計算課税所得_配偶者の合計所得金額 -
				//                                  源泉控除所得_配偶者から控除額
				D["KOA027_T_1_4_15"].C = Utility.NegativeToZero(
					D["KOA026_T_3_1_3"].C - D["KOA026_T_3_3_3"].C);

				// 障害者 配偶者 本人との続柄コード ※命羅インポートする場合のみ +
				D["KOA027_T_1_4_5"].C = D["KODE01_T_1_2_12"].C;

				// 障害者 配偶者特別 本人との続柄コード ※命羅インポートする場合のみ +
				D["KOA027_T_1_4_10"].C = D["KODE01_T_1_2_18"].C;

				// 障害者 控除額 本人 障害者区分
				D["KOA027_T_1_5_4"].C = Utility.NegativeToZero(D["KOA027_T_1_3_4"].C);

				// 障害者 控除額 配偶者 障害者区分
				D["KOA027_T_1_5_5"].C = D["KODE01_T_1_3_12"].C;

				// 障害者 控除額 本人 障害控除金額
				D["KOA027_T_1_5_9"].C = Utility.NegativeToZero(D["KOA027_T_1_3_9"].C);

				// 障害者 控除額 配偶者 特別障害者区分
				D["KOA027_T_1_5_10"].C = D["KODE01_T_1_3_18"].C;

				// 障害者 控除額 一部適用
				// 障害者 控除額 一部適用 障害控除金額
				if (Utility.DataFieldInputCheck(D, "KOA027_T_1_5_13"))
				{
					D["KOA027_T_1_5_13"].C = D["KODE01_T_1_1_21"].C;
				}

				// 障害者 控除額 寡婦(夫)
				D["KOA027_T_1_5_14"].C = D["KODE01_T_1_0_23"].C;

				// 障害者 控除額 配偶者 障害控除金額 ※命羅インポートする場合のみ +
				// 障害者 控除額 配偶者 障害控除金額
				// ｛（国計算課税所得_所得者の合計所得金額 - 国計算課税所得_配偶者の合計所得金額） -
				//  （源泉控除所得_所得者から控除額 - 源泉控除所得_配偶者から控除額））/ 2（端数切捨て、マイナスは0） +
				//  （国計算課税所得_配偶者の合計所得金額 - 源泉控除所得_配偶者から控除額）（マイナスは0）
				// ※計算した結果がマイナスの場合は   本人 障害控除金額 と同じ額を設定。
				decimal temp = (D["KOA026_T_3_1_2"].C - D["KOA026_T_3_1_3"].C) -
							   (D["KOA026_T_3_3_2"].C - D["KOA026_T_3_3_3"].C);

				// When temp is negative, the field takes the self amount T_1_3_15. Example: take
				// T_3_1_2=500, T_3_1_3=200, T_3_3_2=100 and T_3_3_3=50. Then temp = 300 − 50 =
				// 250, which is not negative, so the result is 125 + (200 − 50) = 275.
				D["KOA027_T_1_5_15"].C = temp < 0
				            ? D["KOA027_T_1_3_15"].C
				            : Utility.NegativeToZero(
				                      Utility.RoundDown(temp / 2, 0)) +
				              Utility.NegativeToZero(
				                      Utility.RoundDown(
				                              D["KOA026_T_3_1_3"].C - D["KOA026_T_3_3_3"].C,
				                              0));

				// 財産の種類
				D["KOA027_T_1_5_16"].C = D["KOA026_T_2_4_1"].C;
				
				// 財産の種類
				if (Utility.DataFieldInputCheck(D, "KOA027_T_1_5_17"))
				{
					// T_1_5_16 is always overwritten from KOA026_T_2_4_1. Its neighbour T_1_5_17
					// is overwritten only when its input check passes.
					D["KOA027_T_1_5_17"].C = D["KOA026_T_2_4_2"].C;
				}

				// 被災割合
				D["KOA027_T_1_5_20"].C = D["KOA026_T_2_4_4"].C;

				// 被災損失額
				D["KOA027_T_1_5_18"].C = Utility.NegativeToZero(D["KOA026_T_2_4_3"].C);

				// 人的控除の額合計額
				// 配偶者特別控除の種類
				D["KOA027_T_2_1_1"].C = D["KODE01_T_1_0_8"].C;

				// 障害者控除の種類
				D["KOA027_T_2_1_2"].C = D["KODE01_T_1_3_12"].C;

				// 障害控除の種類１人の額
				D["KOA027_T_2_1_3"].C = D["KODE01_T_1_1_16"].C;

				// 特別障害者控除の種類
				D["KOA027_T_2_1_4"].C = D["KODE01_T_1_3_18"].C;

				// 特別障害控除の種類１人の額
				D["KOA027_T_2_1_5"].C = D["KODE01_T_1_1_21"].C;

				// 配偶者特別控除の額
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_2_1"))
				{
					// Each T_2_2_n field is copied again into T_2_3_n below, so that copy must
					// come after these conditional updates.
					D["KOA027_T_2_2_1"].C = D["KODE01_T_1_4_8"].C;
				}
				
				// 障害者控除の額
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_2_2"))
				{
					D["KOA027_T_2_2_2"].C = D["KODE01_T_1_4_12"].C;
				}
				
				// 障害控除の額1人の額
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_2_3"))
				{
					D["KOA027_T_2_2_3"].C = D["KODE01_T_1_4_16"].C;
				}
				
				// 特別障害者控除の額
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_2_4"))
				{
					D["KOA027_T_2_2_4"].C = D["KODE01_T_1_4_18"].C;
				}
				
				// 特別障害控除の額１人の額
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_2_5"))
				{
					D["KOA027_T_2_2_5"].C = D["KODE01_T_1_4_21"].C;
				}

				// 人的控除の額
				// 40-1
				D["KOA027_T_2_3_1"].C = D["KOA027_T_2_2_1"].C;
				
				// 40-2
				D["KOA027_T_2_3_2"].C = D["KOA027_T_2_2_2"].C;
				
				// 40-3
				D["KOA027_T_2_3_3"].C = D["KOA027_T_2_2_3"].C;
				
				// 40-4
				D["KOA027_T_2_3_4"].C = D["KOA027_T_2_2_4"].C;
				
				// 40-5
				D["KOA027_T_2_3_5"].C = D["KOA027_T_2_2_5"].C;
				
				// 40-6
				D["KOA027_T_2_3_6"].C = D["KODE01_T_1_0_23"].C;

				// 基礎控除等の額
				// 労基年還付税額控除の種類
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_1"))
				{
					// These six conditional fills feed the straight copies into T_2_5_1 through
					// T_2_5_6. T_2_5_7 is taken directly from KODE01_T_1_0_24 instead.
					D["KOA027_T_2_4_1"].C = D["KODE01_T_1_5_8"].C;
				}
				// 外国税額控除の種類
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_2"))
				{
					D["KOA027_T_2_4_2"].C = D["KODE01_T_1_5_12"].C;
				}
				// 災害被害者に対する租税の減免、徴収猶予の種類
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_3"))
				{
					D["KOA027_T_2_4_3"].C = D["KODE01_T_1_5_16"].C;
				}
				// 住宅耐震改修特別控除の種類
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_4"))
				{
					D["KOA027_T_2_4_4"].C = D["KODE01_T_1_5_18"].C;
				}
				// 住宅借入金等特別控除の額 国計算_23条_あり
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_5"))
				{
					D["KOA027_T_2_4_5"].C = D["KODE01_T_1_5_21"].C;
				}
				// 政党等寄附金等特別控除の種類
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_6"))
				{
					D["KOA027_T_2_4_6"].C = D["KODE01_T_1_5_23"].C;
				}

				// 44-1
				D["KOA027_T_2_5_1"].C = D["KOA027_T_2_4_1"].C;
				
				// 44-2
				D["KOA027_T_2_5_2"].C = D["KOA027_T_2_4_2"].C;
				
				// 44-3
				D["KOA027_T_2_5_3"].C = D["KOA027_T_2_4_3"].C;
				
				// 44-4
				D["KOA027_T_2_5_4"].C = D["KOA027_T_2_4_4"].C;
				
				// 44-5
				D["KOA027_T_2_5_5"].C = D["KOA027_T_2_4_5"].C;
				
				// 44-6
				D["KOA027_T_2_5_6"].C = D["KOA027_T_2_4_6"].C;
				
				// 44-7
				D["KOA027_T_2_5_7"].C = D["KODE01_T_1_0_24"].C;

				// 再差引所得税額の計算
				// 年末調整	所得控除の種類
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_1"))
				{
					// The year-end adjustment values T_2_6_1 through T_2_6_7 are set here before
					// they are copied into the T_2_7_n fields used by the final total.
					D["KOA027_T_2_6_1"].C = D["KODE01_T_1_6_8"].C;
				}
				// 年末調整	配偶者特別控除の額
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_2"))
				{
					D["KOA027_T_2_6_2"].C = D["KODE01_T_1_6_12"].C;
				}
				// 年末調整	障害者控除の額
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_3"))
				{
					D["KOA027_T_2_6_3"].C = D["KODE01_T_1_6_16"].C;
				}
				// 年末調整	基礎控除の額
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_4"))
				{
					D["KOA027_T_2_6_4"].C = D["KODE01_T_1_6_18"].C;
				}
				// 年末調整	所得金額調整控除の額
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_5"))
				{
					// T_2_6_5 is used only inside the halving formula for T_2_7_5, not copied on
					// its own.
					D["KOA027_T_2_6_5"].C = D["KODE01_T_1_6_21"].C;
				}
				// 年末調整	災害被害者に対する租税の減免、徴収猶予
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_6"))
				{
					D["KOA027_T_2_6_6"].C = D["KODE01_T_1_6_23"].C;
				}
				// 年末調整	既に控除を受けた住宅借入金等特別控除の額 国計算_年調_あり
				if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_7"))
				{
					// This is the last conditional fill. Every field after it is derived from
					// values already present in D.
					D["KOA027_T_2_6_7"].C = D["KODE01_T_1_6_24"].C;
				}

				// 44-1
				D["KOA027_T_2_7_1"].C = D["KOA027_T_2_6_1"].C;
				
				// 44-2
				D["KOA027_T_2_7_2"].C = D["KOA027_T_2_6_2"].C;
				
				// 44-3
				D["KOA027_T_2_7_3"].C = D["KOA027_T_2_6_3"].C;
				
				// 44-5
				D["KOA027_T_2_7_5"].C =
					(D["KOA027_T_2_6_4"].C >= 0)
					? Utility.RoundDown((D["KOA027_T_2_6_4"].C + D["KOA027_T_2_6_5"].C)
					/ 2, 0)
					: D["KOA027_T_2_6_4"].C;
					
				// 44-6
				D["KOA027_T_2_7_6"].C = D["KOA027_T_2_6_6"].C;
				
				// 44-7
				D["KOA027_T_2_7_7"].C = D["KOA027_T_2_6_7"].C;
				
				// 44-8
				D["KOA027_T_2_7_8"].C = D["KOA027_T_2_7_1"].C + D["KOA027_T_2_7_2"].C + D["KOA027_T_2_7_3"].C
                                    + D["KOA027_T_2_7_4"].C + D["KOA027_T_2_7_5"].C + D["KOA027_T_2_7_6"].C
                                    + D["KOA027_T_2_7_7"].C;
			}
			catch (Exception e)
			{
				// Any exception from the steps above is rethrown as a LambdaException with the
				// original exception kept as its inner exception. Callers therefore see a single
				// exception type for this screen.
				throw new LambdaException("KOA027 Calc Error", e);
			}
		}	
	}
}
