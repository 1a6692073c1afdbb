/*
 * Computes the KOB133 form's derived figures in one pass over the shared DataManager: payment
 * flags, amounts still owed, per-period shares and refunds. Each result is written
 * unconditionally, with differences clamped at zero. Period shares are computed before the totals
 * and refunds that read them.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// KOB133 の概要の説明です。
	/// </summary>
	internal class CalculateKOB133 : ICalculate
	{
		public string FormName
		{
			get {return "KOB133";}
		}

		/// <summary>
		/// No field is guarded by an input check here, so every target is overwritten on each call.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				for (int i = 1; i < 5; i++)
				{
					// Runs for i = 1 to 4; sets 1_7_i to 4 when 1_2_i is positive, otherwise 0, so
					// zero or negative inputs both give 0.
					D["KOB133_T_1_7_" + System.Convert.ToString(i)].I = D["KOB133_T_1_2_" + System.Convert.ToString(i)].I > 0 ? 4 : 0;
				}
				///納付額（医療の保険料）
				D["KOB133_T_2_1_3"].C = Utility.NegativeToZero(D["KOB133_T_2_1_1"].C - D["KOB133_T_2_1_2"].C);
				///納付額（支援の保険料）
				D["KOB133_T_2_2_3"].C = Utility.NegativeToZero(D["KOB133_T_2_2_1"].C - D["KOB133_T_2_2_2"].C);
				///納付額（介護の保険料）
				D["KOB133_T_3_1_3"].C = Utility.NegativeToZero(D["KOB133_T_3_1_1"].C - D["KOB133_T_3_1_2"].C);
				///国民年金の納付額（医療の保険料）
				D["KOB133_T_4_1_3"].C = Utility.NegativeToZero(D["KOB133_T_4_1_1"].C - D["KOB133_T_4_1_2"].C);
				///その他の納付額（医療の保険料）
				D["KOB133_T_4_1_6"].C = Utility.NegativeToZero(D["KOB133_T_4_1_4"].C - D["KOB133_T_4_1_5"].C);
				///期割額（医療の保険料）
				D["KOB133_T_5_1_4"].C = D["KOB133_T_5_1_3"].C != 0 ? Utility.RoundDown(D["KOB133_T_5_1_1"].C * D["KOB133_T_5_1_2"].C / D["KOB133_T_5_1_3"].C, 0) : 0;
				///払戻金（医療の保険料）
				D["KOB133_T_5_1_6"].C = Utility.NegativeToZero(D["KOB133_T_5_1_4"].C - D["KOB133_T_5_1_5"].C);
				/// 期割額（支援の保険料）
				D["KOB133_T_5_2_4"].C = D["KOB133_T_5_2_3"].C != 0 ? Utility.RoundDown(D["KOB133_T_5_2_1"].C * D["KOB133_T_5_2_2"].C / D["KOB133_T_5_2_3"].C, 0) : 0;
				/// 払戻金（支援の保険料）
				D["KOB133_T_5_2_6"].C = Utility.NegativeToZero(D["KOB133_T_5_2_4"].C - D["KOB133_T_5_2_5"].C);
				/// 計（調定額）
				D["KOB133_T_5_3_1"].C = D["KOB133_T_5_1_1"].C + D["KOB133_T_5_2_1"].C;
				/// 計（期割額）
				D["KOB133_T_5_3_4"].C = D["KOB133_T_5_1_4"].C + D["KOB133_T_5_2_4"].C;
				/// 計（期別納付済額）
				D["KOB133_T_5_3_5"].C = D["KOB133_T_5_1_5"].C + D["KOB133_T_5_2_5"].C;
				/// 計（払戻金）
				D["KOB133_T_5_3_6"].C = D["KOB133_T_5_1_6"].C + D["KOB133_T_5_2_6"].C;
				/// 期割額
				D["KOB133_T_5_4_4"].C = D["KOB133_T_5_4_3"].C != 0 ? Utility.RoundDown(D["KOB133_T_5_4_1"].C * D["KOB133_T_5_4_2"].C / D["KOB133_T_5_4_3"].C, 0) : 0;
				/// 払戻金
				D["KOB133_T_5_4_6"].C = Utility.NegativeToZero(D["KOB133_T_5_4_4"].C - D["KOB133_T_5_4_5"].C);
			}
			catch (Exception x)
			{
				// Any failure is rethrown with the form name, keeping the cause as inner
				// exception; earlier writes remain.
				throw new LambdaException("KOB133 Calc Error", x);
			}
		}
	}
}
