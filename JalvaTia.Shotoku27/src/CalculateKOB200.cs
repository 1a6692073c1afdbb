/*
 * Computes the KOB200 form's care-related levy figures for three parallel blocks: KOB200 itself,
 * then KOB930, then KOB920. Each block derives a count total, a limit from rate KOA024_T_1_0_1
 * times 0.4, a capped base, an adjusted amount and a cap from a quarter of KOA013_T_1_1_2 plus
 * KOA025_T_6_1_2. The blocks share state: KOB200 reads the KOB920 and KOB930 row sums made first,
 * and KOB920 reads KOB930's results, so KOB930 must be finished before KOB920 runs.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// KOB200 の概要の説明です。
	/// </summary>
	internal class CalculateKOB200 : ICalculate
	{
		public string FormName
		{
			get {return "KOB200";}
		}
		/// <summary>
		/// Writes every target without input checks, so all listed fields are recomputed on each
		/// call.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				//介護納付金賦課額
				D["KOB200_T_2_1_1"].C = D["KOB200_T_1_5_1"].C + D["KOB200_T_1_5_2"].C + D["KOB200_T_1_5_3"].C;
				//被災者分介護（未納分）
				D["KOB920_T_2_1_1"].C = D["KOB920_T_1_5_1"].C + D["KOB920_T_1_5_2"].C + D["KOB920_T_1_5_3"].C;
				//被災者分介護（納付済分）
				D["KOB930_T_2_1_1"].C = D["KOB930_T_1_5_1"].C + D["KOB930_T_1_5_2"].C + D["KOB930_T_1_5_3"].C;

				//介護分被扶養者数６５歳以上（医療分）
				D["KOB200_T_2_1_2"].C = D["KOA024_T_7_2_1"].C + D["KOB920_T_2_1_1"].C + D["KOB930_T_2_1_1"].C;
				//介護分被扶養者数６５歳以上（合計）
				D["KOB200_T_2_1_3"].C = D["KOB200_T_2_1_1"].C + D["KOB200_T_2_1_2"].C;
				//介護保険料率
				D["KOB200_T_2_1_4"].C = D["KOA024_T_1_0_1"].C;
				//6５歳以上の被扶養者数に応じた限度額
				D["KOB200_T_2_1_5"].C = Utility.RoundDown((D["KOB200_T_2_1_4"].C * new decimal(0.4)), 0);

				//１号被保険者納付付金賦課額／算定基礎額
				D["KOB200_T_3_1_1"].C = Utility.NegativeToZero(D["KOB200_T_2_1_5"].C - D["KOB200_T_2_1_2"].C);
				//１号被保険者納付付金賦課額／賦課定率分
				//＝Ｍｉｎ（１号被保険者納付金賦課額／算定基数額、介護納付金賦課額）
				D["KOB200_T_3_1_2"].C = Math.Min(D["KOB200_T_2_1_1"].C, D["KOB200_T_3_1_1"].C);


				//６５歳以上の被扶養者数に応じた額/調定額(区市町村課税分)
				D["KOB200_T_3_1_3"].C = Utility.NegativeToZero(new decimal(2000) - D["KOB200_T_2_1_2"].C);


				//６５歳以上の被扶養者数に応じた額／負担調整額
				D["KOB200_T_3_1_4"].C = 
					Utility.RoundDown(Utility.NegativeToZero((D["KOB200_T_3_1_2"].C - D["KOB200_T_3_1_3"].C) * 
					(new decimal(0.3))), 2);


				//負担上限
				D["KOB200_T_3_1_5"].C = D["KOA013_T_1_1_2"].C + D["KOA025_T_6_1_2"].C;
				//１号被保険者納付付金賦課額／賦課限度
				D["KOB200_T_3_1_6"].C = Utility.RoundDown(D["KOB200_T_3_1_5"].C * new decimal(0.25), 2);
				//１号被保険者納付付金賦課額／賦課限度額
				D["KOB200_T_3_1_7"].C = Math.Min(D["KOB200_T_3_1_4"].C, D["KOB200_T_3_1_6"].C);


				// Unlike the other two blocks, this count takes KOA024_T_7_2_1 alone.
				D["KOB930_T_2_1_2"].C = D["KOA024_T_7_2_1"].C;


				//介護分被扶養者数６５歳以上（合計）

				D["KOB930_T_2_1_3"].C = D["KOB930_T_2_1_1"].C + D["KOB930_T_2_1_2"].C;
				//介護保険料率
				D["KOB930_T_2_1_4"].C = D["KOA024_T_1_0_1"].C;
				//6５歳以上の被扶養者数に応じた限度額
				D["KOB930_T_2_1_5"].C = Utility.RoundDown((D["KOB930_T_2_1_4"].C * new decimal(0.4)), 0);

				//１号被保険者納付付金賦課額／算定基礎額
				D["KOB930_T_3_1_1"].C = Utility.NegativeToZero(D["KOB930_T_2_1_5"].C - D["KOB930_T_2_1_2"].C);
				//１号被保険者納付付金賦課額／賦課定率分
				D["KOB930_T_3_1_2"].C = Math.Min(D["KOB930_T_2_1_1"].C, D["KOB930_T_3_1_1"].C);


				// Floors 2000 minus the count at zero; a count of 2000 or more gives 0.
				D["KOB930_T_3_1_3"].C = Utility.NegativeToZero(new decimal(2000) - D["KOB930_T_2_1_2"].C);



				// Example with 3_1_2 = 30000, 3_1_3 = 0: 30000 times 0.4 gives 12000; a negative
				// difference becomes 0 before truncation to two places.
				D["KOB930_T_3_1_4"].C = 
					Utility.RoundDown(Utility.NegativeToZero((D["KOB930_T_3_1_2"].C - D["KOB930_T_3_1_3"].C) * 
					(new decimal(0.4))), 2);
				//負担上限
				D["KOB930_T_3_1_5"].C = D["KOA013_T_1_1_2"].C + D["KOA025_T_6_1_2"].C;
				//１号被保険者納付付金賦課額／賦課限度
				D["KOB930_T_3_1_6"].C = Utility.RoundDown(D["KOB930_T_3_1_5"].C * new decimal(0.25), 2);
				//１号被保険者納付付金賦課額／賦課限度額
				D["KOB930_T_3_1_7"].C = Math.Min(D["KOB930_T_3_1_4"].C, D["KOB930_T_3_1_6"].C);


				//総負担額・６５歳以上のの被扶養者数に応じた額
				D["KOB920_T_2_1_2"].C = D["KOA024_T_7_2_1"].C + D["KOB930_T_2_1_1"].C;
				//介護分被扶養者数６５歳以上（合計）
				D["KOB920_T_2_1_3"].C = D["KOB920_T_2_1_1"].C + D["KOB920_T_2_1_2"].C;
				//介護保険料率
				D["KOB920_T_2_1_4"].C = D["KOA024_T_1_0_1"].C;
				//6５歳以上の被扶養者数に応じた限度額
				D["KOB920_T_2_1_5"].C = Utility.RoundDown((D["KOB920_T_2_1_4"].C * new decimal(0.4)), 0);

				//１号被保険者納付付金賦課額／算定基礎額
				D["KOB920_T_3_1_1"].C = Utility.NegativeToZero(D["KOB920_T_2_1_5"].C - D["KOB920_T_2_1_2"].C);
				//１号被保険者納付付金賦課額／賦課定率分
				D["KOB920_T_3_1_2"].C = Math.Min(D["KOB920_T_2_1_1"].C, D["KOB920_T_3_1_1"].C);


				// Same floor at zero as the KOB930 block.
				D["KOB920_T_3_1_3"].C = Utility.NegativeToZero(new decimal(2000) - D["KOB920_T_2_1_2"].C);



				// Depends on 3_1_2 and 3_1_3 just computed for KOB920.
				D["KOB920_T_3_1_4"].C = 
					Utility.RoundDown(Utility.NegativeToZero((D["KOB920_T_3_1_2"].C - D["KOB920_T_3_1_3"].C) * 
					(new decimal(0.4))), 2);
				//負担上限
				D["KOB920_T_3_1_5"].C = D["KOA013_T_1_1_2"].C + D["KOA025_T_6_1_2"].C;
				//１号被保険者納付付金賦課額／賦課限度
				D["KOB920_T_3_1_6"].C = Utility.RoundDown(D["KOB920_T_3_1_5"].C * new decimal(0.25), 2);
				//１号被保険者納付付金賦課額／賦課限度額
				D["KOB920_T_3_1_7"].C = Utility.NegativeToZero(D["KOB920_T_3_1_6"].C - D["KOB930_T_3_1_7"].C);
				// 3_1_7 is the quarter cap less what KOB930 already reached, floored at zero.
				// Example: 3_1_6 = 10000, KOB930_T_3_1_7 = 4000 gives 6000; with 3_1_4 = 7000 the
				// result is 6000.
				D["KOB920_T_3_1_8"].C = Math.Min(D["KOB920_T_3_1_4"].C, D["KOB920_T_3_1_7"].C);
			}
			catch (Exception x)
			{
				// The cause is kept as inner exception; fields already written are not reverted.
				throw new LambdaException("KOB200 Calc Error", x);
			}
		}
	}
}
