/*
 * Builds the KOF030 summary by copying and combining values that other forms have already stored
 * in the shared DataManager, and writes only KOF030_* keys. KKIHON_T_1_22_1 chooses the source for
 * most fields, and its values 0 to 3 are captioned 一般Ａ, 一般Ｂ, 分離 and 損失. The results are only as
 * current as the KOA, KODE01 and KOA128 values read here, so those forms need to be calculated
 * first. A final loop writes the year-over-year differences, and any exception is rethrown wrapped
 * in a LambdaException.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using JalvaTia.Shotoku27;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 所得計算クラス（KOF0010)
    /// </summary>
    class CalculateKOF030:ICalculate
    {
        public string FormName { get { return "KOF030"; } }
        
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
			try
			{
            // Both captions start empty, so a code outside the switch cases leaves its part blank.
            // For example, KKIHON_T_1_22_1 = 4 with X_KKIHON_T_1_23_1 = 1 gives "／白色".
            string title="";
			string aoti="";

			int KKIHON_T_1_22_1 = D["KKIHON_T_1_22_1"].I;
			// sinkokukind only matters when it equals 損失震災, which adds the KOA128 terms to fields
			// 43, 44 and 45.
			Table_KKIHON.SinkokuKind sinkokukind = Table_KKIHON.GetSinkokuKind(D);
			
			// A KKIHON_T_1_22_1 value outside 0 to 3 matches no case in any of the switches, so
			// their fields keep their old values. The ternaries and if/else tests treat such a
			// value like any non-zero kind.
			switch( KKIHON_T_1_22_1 ) {
				case 0:	title = "一般Ａ";
					break;
				case 1:	title = "一般Ｂ";
					break;
				case 2:	title = "分離";
					break;
				case 3:	title = "損失";
					break;
			}
			switch(D["X_KKIHON_T_1_23_1"].I){
				case 0: aoti = "青色";
					break;
				case 1: aoti = "白色";
					break;
			}
			D["KOF030_T_1_1_0"].S = title + "／" + aoti;
			// Kind 0 zeroes fields 1 to 4, while every other kind copies KOA021_T_2_6_1 to _4.
			if(KKIHON_T_1_22_1 == 0){
				D["KOF030_T_1_1_1"].C = 0;
				D["KOF030_T_1_1_2"].C = 0;
				D["KOF030_T_1_1_3"].C = 0;
				D["KOF030_T_1_1_4"].C = 0;
			}else{
				D["KOF030_T_1_1_1"].C =	D["KOA021_T_2_6_1"].C;//所得明細書受取人の氏名
				D["KOF030_T_1_1_2"].C =	D["KOA021_T_2_6_2"].C;//所得明細書受取人の住所
				D["KOF030_T_1_1_3"].C =	D["KOA021_T_2_6_3"].C;//所得明細書支払者の氏名
				D["KOF030_T_1_1_4"].C =	D["KOA021_T_2_6_4"].C;//所得明細書支払者の住所
			}
			D["KOF030_T_1_1_5"].C =	D["KOA021_T_2_6_5"].C;//所得明細書取扱いの税務署名
			D["KOF030_T_1_1_6"].C =	D["KOA021_T_2_6_6"].C;//その他の所轄税務署名
			// Field 7 takes KOA021_T_2_6_8, so source _7 is not used in this block.
			D["KOF030_T_1_1_7"].C =	D["KOA021_T_2_6_8"].C;//所得明細書作成年月日			
			if(KKIHON_T_1_22_1 == 0){
				D["KOF030_T_1_1_8"].C =	D["KOA011_T_2_1_6"].C;//事業の内容／使用人等の数／ 給与所得に対する源泉徴収税額	備考
			}else{
				// KODE01_T_1_6_28 is used only when it is above zero; otherwise KODE01_T_1_3_22 is
				// used. For example, 0 and 5000 give 5000, and a negative first value also falls
				// back.
				D["KOF030_T_1_1_8"].C = D["KODE01_T_1_6_28"].C > 0 ? D["KODE01_T_1_6_28"].C : D["KODE01_T_1_3_22"].C;
			}
			// Kinds 0 and 1 zero fields 9 to 16. Kind 2 reads them all from KOA026. Kind 3 reads
			// fields 9 and 10 from KOA027 and fields 11 to 16 from the same KOA026 keys as kind 2.
			switch( KKIHON_T_1_22_1 ) {
				case 0:
				case 1:
					D["KOF030_T_1_1_9"].C =	0;//受取利子		特別徴収税額
					D["KOF030_T_1_1_10"].C =	0;//　　　　　　　調整所得に対する所得税額	
					D["KOF030_T_1_1_11"].C =	0;//配当等の額		調整所得に対する所得税額	
					D["KOF030_T_1_1_12"].C =	0;//非居住者の本年中の所得金額	調整所得に対する復興特別所得税額
					D["KOF030_T_1_1_13"].C =	0;//株式等の譲渡所得等	調整所得に対する復興特別所得税額	
					D["KOF030_T_1_1_14"].C =	0;//利子所得等の所得税	調整所得に対する復興特別所得税額
					D["KOF030_T_1_1_15"].C =	0;//　　　　　　　　　　源泉徴収税引所得額	
					D["KOF030_T_1_1_16"].C =	0;//　　　　　　　　　　差引所得税額又は復興特別所得税額（特別徴収税額を含む。）
					break;
				case 2:
					D["KOF030_T_1_1_9"].C =	D["KOA026_T_1_7_3"].C;//受取利子		特別徴収税額
					D["KOF030_T_1_1_10"].C =	D["KOA026_T_1_7_7"].C;//　　　　　　　調整所得に対する所得税額	
					D["KOF030_T_1_1_11"].C =	D["KOA026_T_2_4_1"].C;//配当等の額		調整所得に対する所得税額	
					D["KOF030_T_1_1_12"].C =	D["KOA026_T_2_4_2"].C;//非居住者の本年中の所得金額	調整所得に対する復興特別所得税額
					D["KOF030_T_1_1_13"].C =	D["KOA026_T_2_4_4"].C;//株式等の譲渡所得等	調整所得に対する復興特別所得税額	
					D["KOF030_T_1_1_14"].C =	D["KOA026_T_2_4_3"].C;//利子所得等の所得税	調整所得に対する復興特別所得税額
					D["KOF030_T_1_1_15"].C =	D["KOA026_T_3_4_1"].C;//　　　　　　　　　　源泉徴収税引所得額	
					D["KOF030_T_1_1_16"].C =	D["KOA026_T_3_4_2"].C;//　　　　　　　　　　差引所得税額又は復興特別所得税額（特別徴収税額を含む。）
					break;
				case 3:
					D["KOF030_T_1_1_9"].C =	D["KOA027_T_1_5_4"].C;//受取利子		特別徴収税額
					D["KOF030_T_1_1_10"].C =	D["KOA027_T_1_5_9"].C;//　　　　　　　調整所得に対する所得税額	
					D["KOF030_T_1_1_11"].C =	D["KOA026_T_2_4_1"].C;//配当等の額		調整所得に対する所得税額	
					D["KOF030_T_1_1_12"].C =	D["KOA026_T_2_4_2"].C;//非居住者の本年中の所得金額	調整所得に対する復興特別所得税額
					D["KOF030_T_1_1_13"].C =	D["KOA026_T_2_4_4"].C;//株式等の譲渡所得等	調整所得に対する復興特別所得税額	
					D["KOF030_T_1_1_14"].C =	D["KOA026_T_2_4_3"].C;//利子所得等の所得税	調整所得に対する復興特別所得税額
					D["KOF030_T_1_1_15"].C =	D["KOA026_T_3_4_1"].C;//　　　　　　　　　　源泉徴収税引所得額	
					D["KOF030_T_1_1_16"].C =	D["KOA026_T_3_4_2"].C;//　　　　　　　　　　差引所得税額又は復興特別所得税額（特別徴収税額を含む。）
					
					break;
			}
			D["KOF030_T_1_1_17"].C =	D["KOA024_T_10_1_1"].C;//(4)雑
			D["KOF030_T_1_1_18"].C =	D["KOA024_T_10_1_2"].C;//(5)総
			D["KOF030_T_1_1_19"].C =	D["KOA024_T_10_1_3"].C;//収入金額
			D["KOF030_T_1_1_20"].C =	D["KOA024_T_10_1_4"].C;//　　課税証券
			D["KOF030_T_1_1_21"].C =	D["KOA024_T_10_1_5"].C;//　　課税株式
			D["KOF030_T_1_1_22"].C =	D["KOA024_T_10_1_6"].C;//　　課税不動産
			D["KOF030_T_1_1_23"].C =	D["KOA024_T_10_1_7"].C;//　　課税追加型証券
			D["KOF030_T_1_1_24"].C =	D["KOA024_T_10_1_8"].C;//　　課税特定株式
			D["KOF030_T_1_1_25"].C =	D["KOA024_T_10_1_9"].C;//　　総合証券
			D["KOF030_T_1_1_26"].C =	D["KOA024_T_10_1_10"].C;//　　総合株式
			// Field 27 is the sum of two sources, KOA024_T_10_1_12 and _13, and KOA024_T_10_1_11
			// is not read.
			D["KOF030_T_1_1_27"].C =	D["KOA024_T_10_1_12"].C + D["KOA024_T_10_1_13"].C; //(6)総	取得費その他の収入金額
			D["KOF030_T_1_1_28"].C =	D["KOA024_T_10_1_14"].C;	//合株式指定純損失金額
			// The caption and the value on the next line use the same test: kind 0 with
			// KOA012_T_1_1_14 == 1 selects the withholding-slip caption and KOA012_T_1_1_13. Both
			// tests must stay identical, or the caption will not match the amount.
			D["KOF030_T_0_1_29"].S =	((KKIHON_T_1_22_1 == 0) && (D["KOA012_T_1_1_14"].I == 1) ? "源泉徴収票の合計金額" : "基\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000礎");
			D["KOF030_T_1_1_29"].C =	((KKIHON_T_1_22_1 == 0) && (D["KOA012_T_1_1_14"].I == 1) ? D["KOA012_T_1_1_13"].C : D["KOA024_T_10_1_15"].C);
			D["KOF030_T_1_1_30"].C =	(KKIHON_T_1_22_1 == 0 ? D["KOA012_T_1_1_18"].C : D["KOA024_T_10_1_16"].C);//（所得の合計額）
			D["KOF030_T_1_1_31"].C =	(KKIHON_T_1_22_1 == 0 ? D["KOA013_T_1_1_2"].C : D["KOA025_T_6_1_2"].C);//(37)雑損控除
			D["KOF030_T_1_1_32"].C =	D["KOA025_T_6_1_3"].C;//(38)一雑損控除
			D["KOF030_T_1_1_33"].C =	(KKIHON_T_1_22_1 == 0 ? 0 : D["KOA025_T_6_1_4"].C);//(39)の控除額
			D["KOF030_T_1_1_34"].C =	D["KOA025_T_6_1_5"].C;//(40)-1 医療費の金額	
			D["KOF030_T_1_1_35"].C =	D["KOA025_T_6_1_6"].C;//(40)-2	保険金などで補塡される金額			
			D["KOF030_T_1_1_36"].C =	D["KOA025_T_6_1_20"].C;//未払い医療費額
			// Field 37 is never assigned in this method. The difference loop below skips the same
			// index.
			D["KOF030_T_1_1_38"].C =	D["KOA025_T_6_1_10"].C + D["KOA025_T_6_1_11"].C;//（40)-5	寄附金の金額	
			D["KOF030_T_1_1_39"].C =	D["KOA025_T_6_1_13"].C;//(40)-7③の控除額
			// For kind 0, field 42 copies field 40, so field 40 must be written first. The other
			// kinds compute field 42 as KOA025_T_6_1_14 minus _15.
			if(KKIHON_T_1_22_1 == 0){
				D["KOF030_T_1_1_40"].C =	D["KOA013_T_1_1_13"].C - D["KOA013_T_1_1_14"].C;//（42）差引所得金額
				D["KOF030_T_1_1_41"].C =	0;
				D["KOF030_T_1_1_42"].C =	D["KOF030_T_1_1_40"].C;//差引課税標準額
			}else{
				D["KOF030_T_1_1_40"].C =	D["KOA025_T_6_1_14"].C;//（42）差引所得金額
				D["KOF030_T_1_1_41"].C =	D["KOA025_T_6_1_15"].C;
				D["KOF030_T_1_1_42"].C =	D["KOA025_T_6_1_14"].C - D["KOA025_T_6_1_15"].C;//差引課税標準額
			}
			switch( KKIHON_T_1_22_1 ) {
				case 0:	D["KOF030_T_1_1_43"].C = 0;//(44)の税額
					break;
				case 1:
				case 2:	D["KOF030_T_1_1_43"].C =	D["KOA025_T_6_2_6"].C;//(44)の税額
					break;
				// For kind 3, hoka sums KOA028_T_2_3_1 to _21 (21 keys) plus twelve keys from rows
				// 2_4 and 2_5 (columns 6, 7, 13, 14, 20 and 21). sinda adds 24 KOA128 keys only
				// for 損失震災 and is 0 otherwise.
				case 3:{//損失
					decimal hoka=0;
					for(int i=1; i<22; i++){
						hoka += D["KOA028_T_2_3_" + i.ToString()].C;
					}
					hoka = hoka + D["KOA028_T_2_4_6"].C + D["KOA028_T_2_4_7"].C + D["KOA028_T_2_4_13"].C + D["KOA028_T_2_4_14"].C + D["KOA028_T_2_4_20"].C + D["KOA028_T_2_4_21"].C     
							+ D["KOA028_T_2_5_6"].C + D["KOA028_T_2_5_7"].C + D["KOA028_T_2_5_13"].C + D["KOA028_T_2_5_14"].C + D["KOA028_T_2_5_20"].C + D["KOA028_T_2_5_21"].C;
					decimal sinda = sinkokukind == Table_KKIHON.SinkokuKind.損失震災 ? D["KOA128_T_3_3_11"].C + D["KOA128_T_3_3_12"].C + D["KOA128_T_3_3_13"].C + D["KOA128_T_3_3_20"].C + D["KOA128_T_3_3_21"].C + D["KOA128_T_3_3_22"].C + D["KOA128_T_3_3_23"].C + D["KOA128_T_3_3_31"].C + D["KOA128_T_3_3_32"].C + D["KOA128_T_3_3_33"].C + D["KOA128_T_3_3_27"].C + D["KOA128_T_3_3_28"].C + D["KOA128_T_3_3_29"].C + D["KOA128_T_3_3_41"].C + D["KOA128_T_3_3_42"].C + D["KOA128_T_3_3_43"].C + D["KOA128_T_3_4_13"].C + D["KOA128_T_3_5_13"].C + D["KOA128_T_3_4_23"].C + D["KOA128_T_3_4_33"].C + D["KOA128_T_3_4_43"].C + D["KOA128_T_3_5_23"].C + D["KOA128_T_3_5_33"].C + D["KOA128_T_3_5_43"].C : 0;
					D["KOF030_T_1_1_43"].C = hoka + sinda;//(44)の税額
					}break;
			}
			// m01 is computed for every kind but only takes effect through field 44 when the kind
			// is 3. It is twelve KOA128_T_3_8 terms minus three KOA128 row-1 terms, it is not
			// clamped, and it can be negative.
			decimal m01 = sinkokukind == Table_KKIHON.SinkokuKind.損失震災 ? D["KOA128_T_3_8_11"].C + D["KOA128_T_3_8_12"].C + D["KOA128_T_3_8_20"].C + D["KOA128_T_3_8_21"].C + D["KOA128_T_3_8_22"].C + D["KOA128_T_3_8_27"].C + D["KOA128_T_3_8_28"].C + D["KOA128_T_3_8_29"].C + D["KOA128_T_3_8_41"].C + D["KOA128_T_3_8_42"].C + D["KOA128_T_3_8_31"].C + D["KOA128_T_3_8_32"].C - D["KOA128_T_1_1_1"].C - D["KOA128_T_1_5_1"].C - D["KOA128_T_1_6_1"].C : 0 ;
			// For kind 3, field 44 is twelve KOA028_T_2_8 terms minus five KOA028_T_1_6 terms plus
			// m01; every other kind gets 0.
			D["KOF030_T_1_1_44"].C = KKIHON_T_1_22_1 == 3 ?	D["KOA028_T_2_8_8"].C + D["KOA028_T_2_8_9"].C + D["KOA028_T_2_8_10"].C  + D["KOA028_T_2_8_11"].C + D["KOA028_T_2_8_12"].C  + D["KOA028_T_2_8_13"].C + D["KOA028_T_2_8_15"].C  + D["KOA028_T_2_8_16"].C + D["KOA028_T_2_8_17"].C  + D["KOA028_T_2_8_18"].C + D["KOA028_T_2_8_19"].C + D["KOA028_T_2_8_20"].C  - (D["KOA028_T_1_6_3"].C + D["KOA028_T_1_6_4"].C + D["KOA028_T_1_6_5"].C )  - D["KOA028_T_1_6_12"].C - D["KOA028_T_1_6_13"].C + m01 : 0; //(45)①の税額
			decimal m02 = sinkokukind == Table_KKIHON.SinkokuKind.損失震災 ? D["KOA128_T_3_8_13"].C + D["KOA128_T_3_8_23"].C + D["KOA128_T_3_8_33"].C + D["KOA128_T_3_8_43"].C + D["KOA128_T_2_1_1"].C : 0 ;
			// Like field 44, field 45 is non-zero only for kind 3, and m02 contributes only under
			// 損失震災.
			D["KOF030_T_1_1_45"].C = KKIHON_T_1_22_1 == 3 ?	D["KOA028_T_2_8_14"].C + D["KOA028_T_2_8_21"].C + D["KOA028_T_3_1_2"].C + m02 : 0;//救貧控除
			// Kind 2 takes fields 46 to 50 from KOA026_T_9_1 in the order _1, _5, _2, _3, _4. Kind
			// 3 takes fields 46, 47 and 49 from KOA028 but shares fields 48 and 50 with kind 2.
			switch( KKIHON_T_1_22_1 ) {
				case 0:
				case 1:
					D["KOF030_T_1_1_46"].C =	0;//源泉徴収税額
					D["KOF030_T_1_1_47"].C =	0;//予定納税額
					D["KOF030_T_1_1_48"].C =	0;//災害等の増減
					D["KOF030_T_1_1_49"].C =	0;//前年分の確定申告税額
					D["KOF030_T_1_1_50"].C =	0;//納期
					break;
				case 2:
					D["KOF030_T_1_1_46"].C =	D["KOA026_T_9_1_1"].C;
					D["KOF030_T_1_1_47"].C =	D["KOA026_T_9_1_5"].C;
					D["KOF030_T_1_1_48"].C =	D["KOA026_T_9_1_2"].C;
					D["KOF030_T_1_1_49"].C =	D["KOA026_T_9_1_3"].C;
					D["KOF030_T_1_1_50"].C =	D["KOA026_T_9_1_4"].C;
					break;
				case 3:
					D["KOF030_T_1_1_46"].C =	D["KOA028_T_2_3_24"].C ;
					D["KOF030_T_1_1_47"].C =	D["KOA028_T_2_3_26"].C ;
					D["KOF030_T_1_1_48"].C =	D["KOA026_T_9_1_2"].C;
					D["KOF030_T_1_1_49"].C =	D["KOA028_T_2_3_25"].C ;
					D["KOF030_T_1_1_50"].C =	D["KOA026_T_9_1_4"].C;
					break;
			}
			
			//前年比
			for(int i=0; i < 42; i++){
				if(i!=36){
					if(D["KOF030_T_1_2_0"].S == ""){
						D["KOF030_T_1_3_" + Convert.ToString(1 + i)].C = 0;
					}else{
						D["KOF030_T_1_3_" + Convert.ToString(1 + i)].C = D["KOF030_T_1_1_" + Convert.ToString(1 + i)].C - D["KOF030_T_1_2_" + Convert.ToString(1 + i)].C;
					}
				}
			}
		}
			catch(Exception err)
			{
				// Any exception from the body is rethrown with the form name, and the original is
				// kept as the inner exception.
				throw new LambdaException("KOF030 Calc Error",err);
			}
		}
    }
}
