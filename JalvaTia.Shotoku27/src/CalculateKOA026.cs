/*
 * Recomputes the KOA026 form in place inside the DataManager passed to Calculate. It reads its own
 * fields and fields of other forms by name (KODE01, KODE02, KODE03, KODE05, KOC111, KOA090,
 * KOB550, KOA050, KOA021, KOA024, KOB010). It first sets field attributes according to which other
 * forms are selected for KEISAN, then fills the form zone by zone. Later zones read values that
 * earlier zones wrote in the same pass, so statement order is dependency order. Most writes sit
 * behind Utility.DataFieldInputCheck and leave the field as it is when that check returns false,
 * while unguarded writes overwrite on every call.
 */
using System;
using System.Windows.Forms;
using St = System.Text.RegularExpressions;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// Declares no fields, so nothing carries over between calls; all state lives in the
	/// DataManager argument.
	/// </summary>
	public class CalculateKOA026 : ICalculate
	{
		/// <summary>
		/// Returns the same fixed name that prefixes every field this class writes.
		/// </summary>
		public string FormName
		{
			get{ return "KOA026";}
		}

		/// <summary>
		/// Everything is read and written through D by string key: .C carries decimal amounts, .I
		/// integers and .S or .SS text. A key with another form's prefix reads that form's current
		/// data.
		/// </summary>
		public void Calculate( DataManager D, EventArgs eventArgs_ )
		{
			// No rollback happens on failure: fields written before an exception keep their new
			// values, and the exception is rethrown wrapped by the catch block below.
			try
			{
				//全般的な表示設定
				FieldAttribute s = FieldAttribute.NORMAL;
				// The filing kind is consulted only in zone 2, where it is one of the conditions
				// for the T_2_7_15 carry.
				Table_KKIHON.SinkokuKind sk = Table_KKIHON.GetSinkokuKind( D );
				// Each flag says whether another form is selected under KEISAN. The flags choose
				// STOP or NORMAL below and also switch later formulas to read from the selected
				// form; for example, doneisanOk or donenOk makes T_2_3_x and T_2_4_x take KOC111
				// values instead of computing them.
				bool shotokuOk = MenuUtility.IsFormSelected( D, "KOB010", "KEISAN" );
				bool doneisanOk = MenuUtility.IsFormSelected( D, "KOC081", "KEISAN" );
				bool donenOk = MenuUtility.IsFormSelected( D, "KOC111", "KEISAN" );
				bool gakushuOk = MenuUtility.IsFormSelected( D, "KOB060", "KEISAN" );
				bool hirokatajogoOk = MenuUtility.IsFormSelected( D, "KOA050", "KEISAN" );
				bool hirokatataeuOk = MenuUtility.IsFormSelected( D, "KOA055", "KEISAN" );
				bool kyufu1Ok = MenuUtility.IsFormSelected( D, "KOA070", "KEISAN" );
				bool miboryo1Ok = MenuUtility.IsFormSelected( D, "KOA090", "KEISAN" );
				bool bekkamebaraiOk = MenuUtility.IsFormSelected( D, "KOB550", "KEISAN" );
				// s is reused here for the shared attribute of the four zone 2 income and expense
				// fields that are later filled from KOC111.
				s = ( doneisanOk || donenOk ) ? FieldAttribute.STOP : FieldAttribute.NORMAL;
				CalcCommon.SetAtrEx( D["KOA026_T_2_1_1"], s );	//上段：所一：課標期間の収入金額
				CalcCommon.SetAtrEx( D["KOA026_T_2_2_1"], s );	//上段：所二：課標期間の必要経費
				CalcCommon.SetAtrEx( D["KOA026_T_2_1_2"], s );	//下段：所一：課標期間の収入金額
				CalcCommon.SetAtrEx( D["KOA026_T_2_2_2"], s );	//下段：所二：課標期間の必要経費
				// These two fields are later copied from KOA090, the form behind kyufu1Ok and
				// miboryo1Ok.
				CalcCommon.SetAtrEx( D["KOA026_T_2_1_4"], ( kyufu1Ok || miboryo1Ok ) ? FieldAttribute.STOP : FieldAttribute.NORMAL );	//課標期間の退職収入金額（申告書B・２の額）
				CalcCommon.SetAtrEx( D["KOA026_T_2_2_4"], ( kyufu1Ok || miboryo1Ok ) ? FieldAttribute.STOP : FieldAttribute.NORMAL );	//課標期間の退職所得控除額（申告書B・３の額）
				CalcCommon.SetAtrEx( D["KOA026_T_3_1_2"], gakushuOk ? FieldAttribute.STOP : FieldAttribute.NORMAL );	//算出退職所得金額（申告書B・５の額）
				// The row attribute depends on the integer in T_4_0_1: zero gives STOP to all five
				// columns of every row, and any other value gives NORMAL.
				s = D["KOA026_T_4_0_1"].I == 0 ? FieldAttribute.STOP : FieldAttribute.NORMAL;
				// Runs i from 1 to KOA026_JOTO_ROWCOUNT inclusive; the 1+ bound with < matches the
				// <= used by the total loop in zone 4.
				for( int i = 1; i < 1+Table_KOA026.KOA026_JOTO_ROWCOUNT; i++ )
				{
					CalcCommon.SetAtrEx( D["KOA026_T_4_1_"+Convert.ToString(i)], s );	//会社名（申告書B・6の①）
					CalcCommon.SetAtrEx( D["KOA026_T_4_3_"+Convert.ToString(i)], s );	//繰入前退職所得金額（申告書B・6の④と(1)・(2)に按分）
					CalcCommon.SetAtrEx( D["KOA026_T_4_4_"+Convert.ToString(i)], s );	//課標期間の収入金額（申告書B・6の⑦）
					CalcCommon.SetAtrEx( D["KOA026_T_4_5_"+Convert.ToString(i)], s );	//課標期間の退職所得控除額（申告書B・6の⑩）
					CalcCommon.SetAtrEx( D["KOA026_T_4_6_"+Convert.ToString(i)], s );	//繰入退職所得金額（申告書B・6の⑬）
				}
				// gakushuOk also governs T_3_1_2 above and T_10_1_1 below; all three are filled
				// from KODE03 fields.
				CalcCommon.SetAtrEx( D["KOA026_T_5_1_1"], gakushuOk ? FieldAttribute.STOP : FieldAttribute.NORMAL );	//配偶者の氏名（申告書B・7）
				CalcCommon.SetAtrEx( D["KOA026_T_10_1_1"], gakushuOk ? FieldAttribute.STOP : FieldAttribute.NORMAL );	//送付の可否（申告書B・12）
				// T_2_5_3 and T_9_1_4 are the two fields later summed from KOA050 fields, which is
				// why they share the hirokata flags.
				CalcCommon.SetAtrEx( D["KOA026_T_2_5_3"], ( hirokatajogoOk || hirokatataeuOk ) ? FieldAttribute.STOP : FieldAttribute.NORMAL );	//上段－ハ：特定役員退職の掛金等の損金算入額
				CalcCommon.SetAtrEx( D["KOA026_T_9_1_4"], ( hirokatajogoOk || hirokatataeuOk ) ? FieldAttribute.STOP : FieldAttribute.NORMAL );	//上段－計：役員等へ支出されたと見なされる額（申告書B・11-B⑧）
				// The pair filled from KOB550 in zone 2 follows bekkamebaraiOk.
				CalcCommon.SetAtrEx( D["KOA026_T_2_1_3"], bekkamebaraiOk ? FieldAttribute.STOP : FieldAttribute.NORMAL );	//課標期間の別掛金等の損金不算入額
				CalcCommon.SetAtrEx( D["KOA026_T_2_2_3"], bekkamebaraiOk ? FieldAttribute.STOP : FieldAttribute.NORMAL );	//課標期間の別掛金等の損金算入額

				//この様式特有の計算
				//ゾーン 1
				D["KOA026_T_1_3_1"].C = D["KOA026_T_1_1_1"].C - D["KOA026_T_1_2_1"].C;	//上段の退職給付金等の支給額－課標期間　単年独自
				// Each row 3 cell is row 1 minus row 2 with no clamp, so it can go negative; e.g.
				// 1,000,000 in T_1_1_2 and 300,000 in T_1_2_2 give 700,000.
				D["KOA026_T_1_3_2"].C = D["KOA026_T_1_1_2"].C - D["KOA026_T_1_2_2"].C;	//下段の退職給付金等の支給額－課標期間　単年独自
				// The subtotals read the differences above, so they must stay after them, and
				// T_1_3_9 in turn adds the two subtotals.
				D["KOA026_T_1_3_3"].C = D["KOA026_T_1_3_1"].C + D["KOA026_T_1_3_2"].C;	//課標期間合計の退職給付金等の支給額　単年独自
				D["KOA026_T_1_3_4"].C = D["KOA026_T_1_1_4"].C - D["KOA026_T_1_2_4"].C;	//公的年金－課標期間　単年独自
				D["KOA026_T_1_3_5"].C = D["KOA026_T_1_1_5"].C - D["KOA026_T_1_2_5"].C;	//一時恩給－課標期間　単年独自
				D["KOA026_T_1_3_6"].C = D["KOA026_T_1_1_6"].C - D["KOA026_T_1_2_6"].C;	//埋没退職手当－課標期間　単年独自
				D["KOA026_T_1_3_7"].C = D["KOA026_T_1_3_4"].C + D["KOA026_T_1_3_5"].C + D["KOA026_T_1_3_6"].C;	//課標期間合計の未確定退職所得　単年独自
				D["KOA026_T_1_3_9"].C = D["KOA026_T_1_3_3"].C + D["KOA026_T_1_3_7"].C;	//申告書Ｂ別表10①

				// The T_1_4_x cells hold the negated KODE02 amount so that adding them in the
				// T_1_5_x lines below subtracts it; they must be written first.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_4_1" ) )
					D["KOA026_T_1_4_1"].C = -D["KODE02_T_1_5_2"].C;	//(1)系退職所得額に係る退職年数計－退職一時金　単年独自
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_4_2" ) )
					D["KOA026_T_1_4_2"].C = -D["KODE02_T_1_5_3"].C;	//(1)系退職所得額に係る退職年数計－退職年金代替　単年独自
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_4_4" ) )
					D["KOA026_T_1_4_4"].C = -D["KODE02_T_1_5_4"].C;	//(2)系退職所得額に係る退職年数計－公的年金　単年独自
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_4_5" ) )
					D["KOA026_T_1_4_5"].C = -D["KODE02_T_1_5_5"].C;	//(2)系退職所得額に係る退職年数計－一時恩給　単年独自
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_4_6" ) )
					D["KOA026_T_1_4_6"].C = -D["KODE02_T_1_5_6"].C;	//(2)系退職所得額に係る退職年数計－埋没退職手当　単年独自

				// When both guards pass, T_1_5_1 ends up as KODE01_T_1_6_9 minus KODE02_T_1_5_2;
				// e.g. 2,000,000 and 500,000 give T_1_4_1 = -500,000 and T_1_5_1 = 1,500,000. If
				// the T_1_4_1 guard is false, whatever T_1_4_1 already holds is added instead.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_5_1" ) )
					D["KOA026_T_1_5_1"].C = D["KODE01_T_1_6_9"].C + D["KOA026_T_1_4_1"].C;	//(1)系退職所得の収入金額－退職一時金　単年独自
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_5_2" ) )
					D["KOA026_T_1_5_2"].C = D["KODE01_T_1_6_10"].C + D["KOA026_T_1_4_2"].C;	//(1)系退職所得の収入金額－退職年金代替　単年独自
				// Unlike its neighbours, this cell is copied with no guard, as is T_1_5_7, so both
				// are overwritten on every call.
				D["KOA026_T_1_5_3"].C = D["KODE01_T_1_6_11"].C;	//(1)系退職所得の収入金額－役員等勤続年数　単年独自
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_5_4" ) )
					D["KOA026_T_1_5_4"].C = D["KODE01_T_1_6_13"].C + D["KOA026_T_1_4_4"].C;	//(2)系退職所得の収入金額－公的年金　単年独自
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_5_5" ) )
					D["KOA026_T_1_5_5"].C = D["KODE01_T_1_6_14"].C + D["KOA026_T_1_4_5"].C;	//(2)系退職所得の収入金額－一時恩給　単年独自
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_5_6" ) )
					D["KOA026_T_1_5_6"].C = D["KODE01_T_1_6_15"].C + D["KOA026_T_1_4_6"].C;	//(2)系退職所得の収入金額－埋没退職手当　単年独自
				D["KOA026_T_1_5_7"].C = D["KODE01_T_1_6_17"].C;	//(2)系退職所得の収入金額－通算年数　単年独自

				// Each T_1_7_x is the T_1_5_x amount less the T_1_6_x amount read from the form,
				// passed through Utility.NegativeToZero; e.g. 1,500,000 less 400,000 gives
				// 1,100,000. T_1_7_3 and T_1_7_7 then add the clamped results.
				D["KOA026_T_1_7_1"].C = Utility.NegativeToZero( D["KOA026_T_1_5_1"].C - D["KOA026_T_1_6_1"].C );	//(1)ハ①退職制度に基づく一時退職手当等　単年独自
				D["KOA026_T_1_7_2"].C = Utility.NegativeToZero( D["KOA026_T_1_5_2"].C - D["KOA026_T_1_6_2"].C );	//(1)ハ②退職年金に代わって支払われる一時金　単年独自
				D["KOA026_T_1_7_3"].C = D["KOA026_T_1_7_1"].C + D["KOA026_T_1_7_2"].C;	//(1)ハ③系退職所得の金額
				D["KOA026_T_1_7_4"].C = Utility.NegativeToZero( D["KOA026_T_1_5_4"].C - D["KOA026_T_1_6_4"].C );	//(2)ハ①公的年金等　単年独自
				D["KOA026_T_1_7_5"].C = Utility.NegativeToZero( D["KOA026_T_1_5_5"].C - D["KOA026_T_1_6_5"].C );	//(2)ハ②一時恩給　単年独自
				D["KOA026_T_1_7_6"].C = Utility.NegativeToZero( D["KOA026_T_1_5_6"].C - D["KOA026_T_1_6_6"].C );	//(2)ハ③埋没退職手当　単年独自
				D["KOA026_T_1_7_7"].C = D["KOA026_T_1_7_4"].C + D["KOA026_T_1_7_5"].C + D["KOA026_T_1_7_6"].C;	//(2)ハ④系退職所得の金額

				// T_1_7_10 copies T_1_7_9, so T_1_7_9 must be settled first; if only the second
				// guard passes, it copies whatever T_1_7_9 already holds.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_7_9" ) )
					D["KOA026_T_1_7_9"].C = D["KODE01_T_1_6_16"].C;	//期末要支給額－通算年数　単年独自
				if( Utility.DataFieldInputCheck( D, "KOA026_T_1_7_10" ) )
					D["KOA026_T_1_7_10"].C = D["KOA026_T_1_7_9"].C;	//合計の通算年数　単年独自

				//ゾーン 2
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_1_1" ) )
					D["KOA026_T_2_1_1"].C = D["KOC111_T_2_2_3"].C;	//上段－イ：課標期間の収入金額
				// Zone 2 inputs are copied from KOC111, KOA090 and KOB550 before anything in the
				// zone uses them; T_2_1_1 just above follows the same pattern.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_1_2" ) )
					D["KOA026_T_2_1_2"].C = D["KOC111_T_2_5_3"].C;	//下段－イ：課標期間の収入金額
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_1_4" ) )
					D["KOA026_T_2_1_4"].C = D["KOA090_T_1_3_1"].C;	//課標期間の退職収入金額（申告書B・２の額）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_1_3" ) )
					D["KOA026_T_2_1_3"].C = D["KOB550_T_2_2_4"].C;	//課標期間の別掛金等の損金不算入額
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_2_1" ) )
					D["KOA026_T_2_2_1"].C = D["KOC111_T_2_2_7"].C;	//上段－ロ：課標期間の必要経費
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_2_2" ) )
					D["KOA026_T_2_2_2"].C = D["KOC111_T_2_5_7"].C;	//下段－ロ：課標期間の必要経費
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_2_4" ) )
					D["KOA026_T_2_2_4"].C = D["KOA090_T_1_3_2"].C;	//課標期間の退職所得控除額（申告書B・３の額）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_2_3" ) )
					D["KOA026_T_2_2_3"].C = D["KOB550_T_2_2_11"].C;	//課標期間の別掛金等の損金算入額

				// With doneisanOk or donenOk, the net amount for each half comes straight from
				// KOC111. Otherwise it is income minus expenses and may be negative, which the
				// sign tests below rely on.
				D["KOA026_T_2_3_1"].C = ( doneisanOk || donenOk ) ? D["KOC111_T_2_2_10"].C : D["KOA026_T_2_1_1"].C - D["KOA026_T_2_2_1"].C;	//上段課標期間ハ
				D["KOA026_T_2_3_2"].C = ( doneisanOk || donenOk ) ? D["KOC111_T_2_5_10"].C : D["KOA026_T_2_1_2"].C - D["KOA026_T_2_2_2"].C;	//下段課標期間ハ
				// Unlike the two halves, T_2_3_4 is clamped at zero, so below it only ever absorbs
				// a loss.
				D["KOA026_T_2_3_4"].C = Utility.NegativeToZero( D["KOA026_T_2_1_4"].C - D["KOA026_T_2_2_4"].C );	//課標期間のニ
				// gv is the combined net of the two halves, computed once from the values just
				// written and reused in the T_2_4_2 branches.
				Decimal gv = D["KOA026_T_2_3_1"].C + D["KOA026_T_2_3_2"].C;
				// Outside the KOC111 case, the upper share is chosen by sign. A zero sum gives 0,
				// and two halves of the same sign (product > 0) give T_2_3_1. Otherwise the sum is
				// taken when it has the sign of T_2_3_1, else 0. E.g. 500 and 300 give 500, 500
				// and -300 give 200, 300 and -500 give 0, and -500 and 300 give -200. A zero
				// T_2_3_1 with a nonzero sum gives 0.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_4_1" ) )
					D["KOA026_T_2_4_1"].C = ( doneisanOk || donenOk ) ? D["KOC111_T_2_2_13"].C : ( D["KOA026_T_2_3_1"].C + D["KOA026_T_2_3_2"].C == 0 ) ? 0 : D["KOA026_T_2_3_1"].C * D["KOA026_T_2_3_2"].C > 0 ? D["KOA026_T_2_3_1"].C : ( D["KOA026_T_2_3_1"].C + D["KOA026_T_2_3_2"].C ) * D["KOA026_T_2_3_1"].C > 0 ? D["KOA026_T_2_3_1"].C + D["KOA026_T_2_3_2"].C : 0;//①

				// For the lower share with KOC111 selected, miboryo1Ok is tested before kyufu1Ok;
				// either uses the negated KOA090_T_1_4_1 unless KOA090_T_1_2_2 is zero, and
				// otherwise doneisanOk wins over donenOk. Without those flags the result depends
				// on gv.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_4_2" ) )
				{
					if( doneisanOk || donenOk )
					{
						if( miboryo1Ok )
							D["KOA026_T_2_4_2"].C = D["KOA090_T_1_2_2"].C == 0 ? D["KOC111_T_2_5_14"].C : -D["KOA090_T_1_4_1"].C;
						else if( kyufu1Ok )
							D["KOA026_T_2_4_2"].C = D["KOA090_T_1_2_2"].C == 0 ? D["KOC111_T_2_5_13"].C : -D["KOA090_T_1_4_1"].C;
						else if( doneisanOk )
							D["KOA026_T_2_4_2"].C = D["KOC111_T_2_5_13"].C;
						else if( donenOk )
							D["KOA026_T_2_4_2"].C = D["KOC111_T_2_5_14"].C;
					}
					else if( gv == 0 )
					{
						D["KOA026_T_2_4_2"].C = 0;
					}
					else if( gv > 0 )
					{
						// With a positive total, a positive lower half is kept whole when the
						// upper half is not negative, and is otherwise cut to gv; e.g. upper -100
						// and lower 300 give 200, while upper 100 and lower 300 give 300. A lower
						// half that is not positive gives 0.
						D["KOA026_T_2_4_2"].C = D["KOA026_T_2_3_2"].C > 0 ? ( D["KOA026_T_2_3_1"].C >= 0 ? D["KOA026_T_2_3_2"].C : gv ) : 0;
					}
					else
					{
						// With a negative total and a negative lower half, the loss is set against
						// T_2_3_4 before Utility.PositiveToZero. A non-negative upper half uses
						// all of gv, e.g. upper 100, lower -400 and T_2_3_4 150 pass -150. A
						// negative upper half counts only the lower half, since the upper loss is
						// already in the upper share.
						D["KOA026_T_2_4_2"].C = D["KOA026_T_2_3_2"].C < 0 ? ( D["KOA026_T_2_3_1"].C >= 0 ? Utility.PositiveToZero( gv + D["KOA026_T_2_3_4"].C ) : Utility.PositiveToZero( D["KOA026_T_2_3_2"].C + D["KOA026_T_2_3_4"].C ) ) : 0;
					}
				}

				// This mirrors the branch above from the other side. T_2_3_4 is used as it is
				// unless the lower half and the total are both negative and T_2_3_4 is nonzero;
				// then the loss is taken from it and clamped. E.g. upper 100, lower -400 and
				// T_2_3_4 500 give 200, while a negative upper half gives 500 - 400 = 100.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_4_4" ) )
				{
					if( kyufu1Ok || miboryo1Ok )
					{
						D["KOA026_T_2_4_4"].C = D["KOA090_T_1_4_2"].C;
					}
					else if( D["KOA026_T_2_3_2"].C >= 0 || D["KOA026_T_2_3_1"].C + D["KOA026_T_2_3_2"].C >= 0 
						|| D["KOA026_T_2_3_4"].C == 0 )
					{
						D["KOA026_T_2_4_4"].C = D["KOA026_T_2_3_4"].C;
					}
					else
					{
						if( D["KOA026_T_2_3_1"].C >= 0 )
							D["KOA026_T_2_4_4"].C = Utility.NegativeToZero( D["KOA026_T_2_3_1"].C + D["KOA026_T_2_3_2"].C + D["KOA026_T_2_3_4"].C );
						else
							D["KOA026_T_2_4_4"].C = Utility.NegativeToZero( D["KOA026_T_2_3_2"].C + D["KOA026_T_2_3_4"].C );
					}
				}

				// This is the clamped difference of the two KOB550-based amounts, so a larger
				// T_2_2_3 gives 0.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_4_3" ) )
					D["KOA026_T_2_4_3"].C = Utility.NegativeToZero( D["KOA026_T_2_1_3"].C - D["KOA026_T_2_2_3"].C );	//別掛金等の損金算入額（申告書B・11-A①）

				// When kyufu1Ok or miboryo1Ok is set, sonkinGaku is split between T_2_5_1 and
				// T_2_5_2 below. T_2_5_1 takes up to T_2_4_1 and T_2_5_2 takes the rest; e.g. 800
				// with T_2_4_1 = 500 gives 500 and 300, while 300 gives 300 and 0.
				Decimal sonkinGaku = D["KOA090_T_2_2_7"].C;
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_5_1" ) )
				{	//特定役員退職の掛金等の損金算入額－イ：以前勤務の役員⑥内額
					// With KOC111 selected, both deduction halves come straight from KOC111; with
					// none of the relevant flags set, they are 0.
					if( doneisanOk || donenOk )
						D["KOA026_T_2_5_1"].C = D["KOC111_T_2_2_15"].C;
					else if( kyufu1Ok || miboryo1Ok )
					{
						// Nothing is split when the two shares sum to zero or less, or when there
						// is no amount to split.
						if( D["KOA026_T_2_4_1"].C + D["KOA026_T_2_4_2"].C <= 0 || sonkinGaku == 0 )
							D["KOA026_T_2_5_1"].C = 0;
						else if( sonkinGaku >= D["KOA026_T_2_4_1"].C )
							D["KOA026_T_2_5_1"].C = D["KOA026_T_2_4_1"].C;
						else
							D["KOA026_T_2_5_1"].C = sonkinGaku;
					}
					else
						D["KOA026_T_2_5_1"].C = 0;
				}
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_5_2" ) )
				{	//特定役員退職の掛金等の損金算入額－ロ：以後勤務の役員⑥内額
					if( doneisanOk || donenOk )
						D["KOA026_T_2_5_2"].C = D["KOC111_T_2_5_15"].C;
					else if( kyufu1Ok || miboryo1Ok )
					{
						// This uses the same three-way test as above, so the two results together
						// equal sonkinGaku whenever it is split.
						if( D["KOA026_T_2_4_1"].C + D["KOA026_T_2_4_2"].C <= 0 || sonkinGaku == 0 )
							D["KOA026_T_2_5_2"].C = 0;
						else if( sonkinGaku >= D["KOA026_T_2_4_1"].C )
							D["KOA026_T_2_5_2"].C = sonkinGaku - D["KOA026_T_2_4_1"].C;
						else
							D["KOA026_T_2_5_2"].C = 0;
					}
					else
						D["KOA026_T_2_5_2"].C = 0;
				}
				// This field and T_2_5_3 below both fall to 0 when their form flags are off,
				// unless the guard leaves the field alone.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_5_4" ) )
					D["KOA026_T_2_5_4"].C = ( kyufu1Ok || miboryo1Ok ) ? D["KOA090_T_2_4_4"].C : 0;	//特定役員退職の掛金等の損金算入額－ニ：余額
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_5_3" ) )
					D["KOA026_T_2_5_3"].C = ( hirokatajogoOk || hirokatataeuOk ) ? D["KOA050_T_2_2_1"].C + D["KOA050_T_2_2_2"].C + D["KOA050_T_2_2_3"].C : 0;	//特定役員退職の掛金等の損金算入額－ハ：特定役員退職の掛金等の損金算入額

				// Each T_2_6_x is a share minus its deduction, clamped at zero; e.g. T_2_4_1 500
				// and T_2_5_1 500 give 0. T_2_6_3 pairs T_2_4_3 with T_2_5_3.
				D["KOA026_T_2_6_1"].C = Utility.NegativeToZero( D["KOA026_T_2_4_1"].C - D["KOA026_T_2_5_1"].C );	//役員等へ支出されたと見なされる額（申告書B・11-B①）－イ：以前勤務の役員
				D["KOA026_T_2_6_2"].C = Utility.NegativeToZero( D["KOA026_T_2_4_2"].C - D["KOA026_T_2_5_2"].C );	//役員等へ支出されたと見なされる額（申告書B・11-B②）－ロ：以後勤務の役員
				D["KOA026_T_2_6_4"].C = Utility.NegativeToZero( D["KOA026_T_2_4_4"].C - D["KOA026_T_2_5_4"].C );	//役員等へ支出されたと見なされる額（申告書B・11-B③）－ニ：余額
				D["KOA026_T_2_6_3"].C = Utility.NegativeToZero( D["KOA026_T_2_4_3"].C - D["KOA026_T_2_5_3"].C );	//役員等へ支出されたと見なされる額（申告書B・11-B⑧）－計
				// KODE02_T_1_5_7 is spread over the two halves as negative amounts: T_2_7_1 takes
				// up to T_2_6_1 and T_2_7_2 takes the excess. E.g. 700 against 500 gives -500 and
				// -200, while 300 gives -300 and 0. When both guards pass, the two always sum to
				// minus the KODE02 value.
				if( D["KODE02_T_1_5_7"].C > D["KOA026_T_2_6_1"].C )
				{
					if( Utility.DataFieldInputCheck( D, "KOA026_T_2_7_1" ) )
						D["KOA026_T_2_7_1"].C = -D["KOA026_T_2_6_1"].C;	//役員等勤続年数（加算対象）の対応する損金算入額－イ：以前勤務の役員
					if( Utility.DataFieldInputCheck( D, "KOA026_T_2_7_2" ) )
						D["KOA026_T_2_7_2"].C = -(D["KODE02_T_1_5_7"].C - D["KOA026_T_2_6_1"].C);	//役員等勤続年数（加算対象）の対応する損金算入額－ロ：以後勤務の役員
				}
				else
				{
					if( Utility.DataFieldInputCheck( D, "KOA026_T_2_7_1" ) )
						D["KOA026_T_2_7_1"].C = -D["KODE02_T_1_5_7"].C;	//役員等勤続年数（加算対象）の対応する損金算入額－イ：以前勤務の役員
					if( Utility.DataFieldInputCheck( D, "KOA026_T_2_7_2" ) )
						D["KOA026_T_2_7_2"].C = 0;	//役員等勤続年数（加算対象）の対応する損金算入額－ロ：以後勤務の役員
				}
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_7_4" ) )
					D["KOA026_T_2_7_4"].C = -D["KODE02_T_1_5_11"].C;	//役員等勤続年数（加算対象）の対応する損金算入額－ニ：余額
				if( Utility.DataFieldInputCheck( D, "KOA026_T_2_7_3" ) )
					D["KOA026_T_2_7_3"].C = -D["KODE02_T_1_5_8"].C;	//役員等勤続年数（加算対象）の対応する損金算入額－計

				// The carry is nonzero only when all of these hold: the filing kind is 分離, the six
				// KOA021 amounts sum to zero (offsetting values also pass), KODE01_T_1_0_8 is
				// positive, T_1_7_8 is negative, and KODE01_T_1_0_23 is not negative. It is then
				// KODE01_T_1_0_8 plus KOA021_T_2_7_13.
				D["KOA026_T_2_7_15"].C = ( sk == Table_KKIHON.SinkokuKind.分離 && D["KOA021_T_2_1_9"].C + D["KOA021_T_2_1_10"].C + D["KOA021_T_2_1_11"].C + D["KOA021_T_2_2_9"].C + D["KOA021_T_2_2_10"].C + D["KOA021_T_2_2_11"].C == 0 
						&& D["KODE01_T_1_0_8"].C > 0 && D["KOA026_T_1_7_8"].C < 0 && D["KODE01_T_1_0_23"].C >= 0  )
						? D["KODE01_T_1_0_8"].C + D["KOA021_T_2_7_13"].C : 0;	//短期の退職所得額があり、不足額がある場合の短期特定役員退職の掛金等の損金算入額　繰り上げる
				// Adding the negative T_2_7_x reduces each T_2_6_x; with the 700 against 500
				// example, T_2_8_1 becomes 0 and T_2_8_2 drops by 200.
				D["KOA026_T_2_8_1"].C = D["KOA026_T_2_6_1"].C + D["KOA026_T_2_7_1"].C;	//役員等へ支出されたと見なされる額（申告書B・11-B①＋（ー）１安役員等勤続年数（加算対象）の対応する損金算入額）－イ：以前勤務の役員
				D["KOA026_T_2_8_2"].C = D["KOA026_T_2_6_2"].C + D["KOA026_T_2_7_2"].C;	//役員等へ支出されたと見なされる額（申告書B・11-B②＋（ー）１安役員等勤続年数（加算対象）の対応する損金算入額）－ロ：以前勤務の役員
				D["KOA026_T_2_8_4"].C = D["KOA026_T_2_6_4"].C + D["KOA026_T_2_7_4"].C;	//役員等へ支出されたと見なされる額（申告書B・11-B③＋（ー）１安役員等勤続年数（加算対象）の対応する損金算入額）－ニ：余額
				D["KOA026_T_2_8_3"].C = D["KOA026_T_2_6_3"].C + D["KOA026_T_2_7_3"].C;	//役員等へ支出されたと見なされる額（申告書B・11-B⑧＋（ー）１安役員等勤続年数（加算対象）の対応する損金算入額）－計

				//ゾーン 3
				if( Utility.DataFieldInputCheck( D, "KOA026_T_3_1_2" ) )
					D["KOA026_T_3_1_2"].C = D["KODE03_T_1_10_12"].C;	//算出退職所得金額（申告書B・５の額）－非課税対象額
				// The result is piecewise in T_3_2_2. Zero or less gives 0; up to 20 it is 400,000
				// per unit with an 800,000 floor; above 20 it is 8,000,000 plus 700,000 per unit
				// over 20. E.g. 1 gives 800,000, 10 gives 4,000,000 and 25 gives 11,500,000; both
				// formulas give 8,000,000 at 20.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_3_3_2" ) )
				{
					if( D["KOA026_T_3_2_2"].C <= 0 )
						D["KOA026_T_3_3_2"].C = 0;	//所得税控除額（申告書B・13-1の額）－非課税対象額に対する所得税額
					else if( 0 < D["KOA026_T_3_2_2"].C && D["KOA026_T_3_2_2"].C <= 20 )
						D["KOA026_T_3_3_2"].C = Math.Max( new Decimal(800000), (D["KOA026_T_3_2_2"].C * 400000));
					else if( 20 < D["KOA026_T_3_2_2"].C )
						D["KOA026_T_3_3_2"].C = 8000000 + 700000 * ( D["KOA026_T_3_2_2"].C - 20 );
				}
				
				// The T_3_2_4 units count at 200,000 and the rest of T_3_2_3 at 400,000, capped by
				// T_3_1_3; e.g. 10 and 4 give 6 × 400,000 + 4 × 200,000 = 3,200,000.
				D["KOA026_T_3_3_3"].C = Math.Min( D["KOA026_T_3_1_3"].C, ( D["KOA026_T_3_2_3"].C - D["KOA026_T_3_2_4"].C ) * 400000 
					+ D["KOA026_T_3_2_4"].C * 200000 );	//所得税控除額（申告書B・13-1の額）－課税退職所得金額に対する所得税額
				// Not clamped, so it can be negative.
				D["KOA026_T_3_4_1"].C = D["KOA026_T_3_1_1"].C - D["KOA026_T_3_2_1"].C - D["KOA026_T_3_3_1"].C;	//既に課税されているその他の退職所得金額（申告書B・14①）
				// sagaku compares the excess of T_3_1_2 over T_3_1_3 with the gap between T_3_3_2
				// and T_3_3_3; all four must be final before this line.
				Decimal sagaku = D["KOA026_T_3_1_2"].C - D["KOA026_T_3_1_3"].C - ( D["KOA026_T_3_3_2"].C - D["KOA026_T_3_3_3"].C );
				// A negative sagaku gives the clamped T_3_1_2 - T_3_3_2. Otherwise the result is
				// half of sagaku plus T_3_1_3 - T_3_3_3, each passed to Utility.RoundDown with 0
				// places and clamped. E.g. 10,000,000, 2,000,000, 4,000,000 and 1,000,000 give
				// sagaku 5,000,000 and a result of 2,500,000 + 1,000,000 = 3,500,000.
				D["KOA026_T_3_4_2"].C = sagaku < 0 ? Utility.NegativeToZero( D["KOA026_T_3_1_2"].C - D["KOA026_T_3_3_2"].C ) 
					: Utility.NegativeToZero( Utility.RoundDown( sagaku / 2, 0 ) ) + Utility.NegativeToZero( Utility.RoundDown( ( D["KOA026_T_3_1_3"].C - D["KOA026_T_3_3_3"].C ), 0 ) );	//既に課税されているその他の退職所得金額（申告書B・14②）
				
				// As in zone 1, negated KODE02 amounts are stored so that the T_3_6_x sums below
				// subtract them from the KODE01 amounts.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_3_5_1" ) )
					D["KOA026_T_3_5_1"].C = -D["KODE02_T_1_5_9"].C;	//障害者等となった役員等の受けた損害賠償金等の額－本人
				if( Utility.DataFieldInputCheck( D, "KOA026_T_3_5_2" ) )
					D["KOA026_T_3_5_2"].C = -D["KODE02_T_1_5_10"].C;	//障害者等となった役員等の受けた損害賠償金等の額－配偶者
				
				// Because T_3_6_1 is recomputed here from the current T_3_5_1, T_3_6_1 - T_3_5_1
				// later equals KODE01_T_1_6_23 exactly; the T_6_2_11 test relies on that.
				D["KOA026_T_3_6_1"].C = D["KODE01_T_1_6_23"].C + D["KOA026_T_3_5_1"].C;	//着手前の死亡給付金等(打ち消し不可)＋障害者等となった役員等の受けた損害賠償金等の額－本人
				D["KOA026_T_3_6_2"].C = D["KODE01_T_1_6_24"].C + D["KOA026_T_3_5_2"].C;	//着手前の死亡給付金等(打ち消し不可)＋障害者等となった役員等の受けた損害賠償金等の額－配偶者

				//ゾーン 4
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_1_1" ) )
					D["KOA026_T_4_1_1"].SS = "";	//会社名
				// Rows 1 to 5 of every zone 4 column, starting with T_4_1_1 above, are blanked or
				// zeroed first so that rows the loop below does not fill hold no values from an
				// earlier call.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_1_2" ) )
					D["KOA026_T_4_1_2"].SS = "";	//会社名
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_1_3" ) )
					D["KOA026_T_4_1_3"].SS = "";	//会社名
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_1_4" ) )
					D["KOA026_T_4_1_4"].SS = "";	//会社名
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_1_5" ) )
					D["KOA026_T_4_1_5"].SS = "";	//会社名

				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_3_1" ) )
					D["KOA026_T_4_3_1"].C = 0;	//繰入前退職所得金額（申告書B・6の④と(1)・(2)に按分）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_3_2" ) )
					D["KOA026_T_4_3_2"].C = 0;	//繰入前退職所得金額（申告書B・6の④と(1)・(2)に按分）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_3_3" ) )
					D["KOA026_T_4_3_3"].C = 0;	//繰入前退職所得金額（申告書B・6の④と(1)・(2)に按分）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_3_4" ) )
					D["KOA026_T_4_3_4"].C = 0;	//繰入前退職所得金額（申告書B・6の④と(1)・(2)に按分）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_3_5" ) )
					D["KOA026_T_4_3_5"].C = 0;	//繰入前退職所得金額（申告書B・6の④と(1)・(2)に按分）

				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_4_1" ) )
					D["KOA026_T_4_4_1"].C = 0;	//課標期間の収入金額（申告書B・6の⑦）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_4_2" ) )
					D["KOA026_T_4_4_2"].C = 0;	//課標期間の収入金額（申告書B・6の⑦）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_4_3" ) )
					D["KOA026_T_4_4_3"].C = 0;	//課標期間の収入金額（申告書B・6の⑦）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_4_4" ) )
					D["KOA026_T_4_4_4"].C = 0;	//課標期間の収入金額（申告書B・6の⑦）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_4_5" ) )
					D["KOA026_T_4_4_5"].C = 0;	//課標期間の収入金額（申告書B・6の⑦）

				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_5_1" ) )
					D["KOA026_T_4_5_1"].C = 0;	//課標期間の退職所得控除額（申告書B・6の⑩）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_5_2" ) )
					D["KOA026_T_4_5_2"].C = 0;	//課標期間の退職所得控除額（申告書B・6の⑩）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_5_3" ) )
					D["KOA026_T_4_5_3"].C = 0;	//課標期間の退職所得控除額（申告書B・6の⑩）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_5_4" ) )
					D["KOA026_T_4_5_4"].C = 0;	//課標期間の退職所得控除額（申告書B・6の⑩）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_5_5" ) )
					D["KOA026_T_4_5_5"].C = 0;	//課標期間の退職所得控除額（申告書B・6の⑩）

				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_6_1" ) )
					D["KOA026_T_4_6_1"].C = 0;	//繰入退職所得金額（申告書B・6の⑬）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_6_2" ) )
					D["KOA026_T_4_6_2"].C = 0;	//繰入退職所得金額（申告書B・6の⑬）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_6_3" ) )
					D["KOA026_T_4_6_3"].C = 0;	//繰入退職所得金額（申告書B・6の⑬）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_6_4" ) )
					D["KOA026_T_4_6_4"].C = 0;	//繰入退職所得金額（申告書B・6の⑬）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_6_5" ) )
					D["KOA026_T_4_6_5"].C = 0;	//繰入退職所得金額（申告書B・6の⑬）

				// i1 counts the KODE05 rows whose T_1_9 cell equals Kubun.有 and serves as the
				// target row, so flagged rows are packed upward; e.g. flagged KODE05 rows 2 and 5
				// fill KOA026 rows 1 and 2.
				int i1 = 0;
				for( int i = 1; i <= Table_KODE05.ROWCOUNT; i++ )
				{
					if( D["KODE05_T_1_9_"+Convert.ToString(i)].I == (Int32)Kubun.有 )
					{
						i1++;

						// Text is read through .S and written through .SS; the four amounts then
						// follow column for column (3, 4, 5, 6).
						if( Utility.DataFieldInputCheck( D, "KOA026_T_4_1_"+Convert.ToString(i1) ) )
							D["KOA026_T_4_1_"+Convert.ToString(i1)].SS = D["KODE05_T_1_1_"+Convert.ToString(i)].S;	//会社名（申告書B・6の①）

						if( Utility.DataFieldInputCheck( D, "KOA026_T_4_3_"+Convert.ToString(i1) ) )
							D["KOA026_T_4_3_"+Convert.ToString(i1)].C = D["KODE05_T_1_3_"+Convert.ToString(i)].C;	//繰入前退職所得金額（申告書B・6の④と(1)・(2)に按分）
						if( Utility.DataFieldInputCheck( D, "KOA026_T_4_4_"+Convert.ToString(i1) ) )
							D["KOA026_T_4_4_"+Convert.ToString(i1)].C = D["KODE05_T_1_4_"+Convert.ToString(i)].C;	//課標期間の収入金額（申告書B・6の⑦）
						if( Utility.DataFieldInputCheck( D, "KOA026_T_4_5_"+Convert.ToString(i1) ) )
							D["KOA026_T_4_5_"+Convert.ToString(i1)].C = D["KODE05_T_1_5_"+Convert.ToString(i)].C;	//課標期間の退職所得控除額（申告書B・6の⑩）
						if( Utility.DataFieldInputCheck( D, "KOA026_T_4_6_"+Convert.ToString(i1) ) )
							D["KOA026_T_4_6_"+Convert.ToString(i1)].C = D["KODE05_T_1_6_"+Convert.ToString(i)].C;	//繰入退職所得金額（申告書B・6の⑬）
					}
				}

				// The total reads rows 1 to KOA026_JOTO_ROWCOUNT after the copy, so it includes
				// any row whose guard kept its existing value.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_4_5_6" ) )
				{
					Decimal total = 0;
					for( int i = 1; i <= Table_KOA026.KOA026_JOTO_ROWCOUNT; i++ )
					{
						total = total + D["KOA026_T_4_5_"+Convert.ToString(i)].C;
					}
					D["KOA026_T_4_5_6"].C = total;//課標期間の退職所得控除額合計（申告書B・６の⑩の欄の計）
				}

				//ゾーン 5
				if( Utility.DataFieldInputCheck( D, "KOA026_T_5_1_1" ) )
					D["KOA026_T_5_1_1"].S = D["KODE03_T_1_12_12"].S;	//配偶者の氏名（申告書B・7）

				// These four unguarded copies repeat zone 3 results, so they always match what
				// zone 3 left in the source fields.
				D["KOA026_T_5_2_12"].C = D["KOA026_T_3_1_3"].C;	//退職所得の特別控除額 再表示
				D["KOA026_T_5_2_2"].C = D["KOA026_T_3_3_3"].C;	//特別控除に対する所得税額 再表示
				D["KOA026_T_5_2_11"].C = D["KOA026_T_3_1_2"].C;	//本人の退職所得金額 再表示
				D["KOA026_T_5_2_1"].C = D["KOA026_T_3_3_2"].C;	//非課税対象額に対する所得税額 再表示

				//ゾーン 6 再表示
				if( Utility.DataFieldInputCheck( D, "KOA026_T_10_1_1" ) )
					D["KOA026_T_10_1_1"].S = D["KODE03_T_1_12_14"].S;	//送付の可否（申告書B・12）

				//ゾーン 7 再表示
				D["KOA026_T_10_2_1"].C = D["KOA026_T_2_1_4"].C;	//課標期間の退職収入金額（申告書B・２の額）
				// Like T_10_2_1 above, these repeat zone 2 results and are overwritten on every
				// call.
				D["KOA026_T_10_3_1"].C = D["KOA026_T_2_2_4"].C;	//課標期間の退職所得控除額（申告書B・３の額）
				D["KOA026_T_10_4_1"].C = D["KOA026_T_2_3_4"].C;	//課標期間の退職所得金額（申告書B・４の額）

				//ゾーン 6
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_1_1" ) )
					D["KOA026_T_6_1_1"].C = D["KOA026_T_1_1_1"].C;	//上段の退職給付金等の支給額－課標期間　予備
				// Zone 6 copies values computed earlier, so it must run after zones 1 to 3; each
				// copy has its own guard.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_1_2" ) )
					D["KOA026_T_6_1_2"].C = D["KOA026_T_1_1_2"].C;	//下段の退職給付金等の支給額－課標期間　予備
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_1_3" ) )
					D["KOA026_T_6_1_3"].C = D["KOA026_T_1_1_4"].C;	//公的年金等に係る雑所得の源泉徴収税額
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_1_4" ) )
					D["KOA026_T_6_1_4"].C = D["KOA026_T_1_1_5"].C;	//一時恩給の源泉徴収税額
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_1_5" ) )
					D["KOA026_T_6_1_5"].C = D["KOA026_T_1_1_6"].C;	//埋没退職手当の源泉徴収税額
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_1_6" ) )
					D["KOA026_T_6_1_6"].C = D["KOA026_T_2_1_1"].C;	//上段－課標期間の収入金額
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_1_7" ) )
					D["KOA026_T_6_1_7"].C = D["KOA026_T_2_1_2"].C;	//下段－課標期間の収入金額
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_1_11" ) )
					D["KOA026_T_6_1_11"].C = D["KOA026_T_2_1_4"].C;	//課標期間の退職収入金額（申告書B・２の額）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_1_8" ) )
					D["KOA026_T_6_1_8"].C = D["KOA026_T_2_1_3"].C;	//課標期間の別掛金等の損金不算入額
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_1_9" ) )
					D["KOA026_T_6_1_9"].C = D["KOA026_T_3_1_1"].C;	//算出退職所得金額（申告書B・５の額）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_1_10" ) )
					D["KOA026_T_6_1_10"].C = D["KOA026_T_3_1_2"].C;	//非課税対象額（申告書B・５の額）

				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_1" ) )
					D["KOA026_T_6_2_1"].C = D["KOA026_T_1_7_1"].C;	//ハ－①退職制度に基づく一時退職手当等
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_2" ) )
					D["KOA026_T_6_2_2"].C = D["KOA026_T_1_7_2"].C;	//ハ－②退職年金に代わって支払われる一時金
				// When the carry T_2_7_15 is positive and T_1_7_8 is negative, T_1_7_8 is shown
				// instead of T_1_7_4.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_3" ) )
					D["KOA026_T_6_2_3"].C = D["KOA026_T_2_7_15"].C > 0 && D["KOA026_T_1_7_8"].C < 0 ? D["KOA026_T_1_7_8"].C : D["KOA026_T_1_7_4"].C;	//ハ－①公的年金等
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_4" ) )
					D["KOA026_T_6_2_4"].C = D["KOA026_T_1_7_5"].C;	//ハ－②一時恩給
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_5" ) )
					D["KOA026_T_6_2_5"].C = D["KOA026_T_1_7_6"].C;	//ハ－③埋没退職手当
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_6" ) )
					D["KOA026_T_6_2_6"].C = D["KOA026_T_2_4_1"].C;	//役員等へ支出されたと見なされる額（申告書B・11-B①）－イ：以前勤務の役員
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_7" ) )
					D["KOA026_T_6_2_7"].C = D["KOA026_T_2_4_2"].C;	//役員等へ支出されたと見なされる額（申告書B・11-B②）－ロ：以後勤務の役員
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_13" ) )
					D["KOA026_T_6_2_13"].C = D["KOA026_T_2_4_4"].C;	//役員等へ支出されたと見なされる額（申告書B・11-B③）－ニ：余額
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_8" ) )
					D["KOA026_T_6_2_8"].C = D["KOA026_T_2_4_3"].C;	//役員等へ支出されたと見なされる額（申告書B・11-B⑧）－計
				// Since T_3_6_1 - T_3_5_1 equals KODE01_T_1_6_23, this writes T_3_4_1 unless it
				// matches that KODE01 amount, in which case it writes 0. T_6_2_12 below does the
				// same with KODE01_T_1_6_24 and T_3_4_2.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_11" ) )
					D["KOA026_T_6_2_11"].C = D["KOA026_T_3_6_1"].C - D["KOA026_T_3_5_1"].C != D["KOA026_T_3_4_1"].C ? D["KOA026_T_3_4_1"].C : 0;	//既に課税されているその他の退職所得金額（申告書B・14①）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_9" ) )
					D["KOA026_T_6_2_9"].C = D["KOA026_T_3_6_1"].C;	//本人の着手前の死亡給付金等(打ち消し不可)
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_12" ) )
					D["KOA026_T_6_2_12"].C = D["KOA026_T_3_6_2"].C - D["KOA026_T_3_5_2"].C != D["KOA026_T_3_4_2"].C ? D["KOA026_T_3_4_2"].C : 0;	//既に課税されているその他の退職所得金額（申告書B・14②）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_6_2_10" ) )
					D["KOA026_T_6_2_10"].C = D["KOA026_T_3_6_2"].C;	//配偶者の着手前の死亡給付金等(打ち消し不可)

				//ゾーン 8 再編集
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_1" ) )
					D["KOA026_T_8_1_1"].C = D["KOA026_T_2_7_15"].C == 0 ? 0 : D["KOA026_T_1_7_10"].C == 0 ? D["KOA021_T_2_7_14"].C : D["KOA026_T_1_7_10"].C;	//短期の法人勤続年数が一般退職所得金額に２年超計上された分
				// Both fields depend on the carry. T_8_1_1 above is 0 without it and otherwise
				// T_1_7_10, falling back to KOA021_T_2_7_14 when T_1_7_10 is zero. T_8_1_2 takes
				// the carry itself or, when it is zero, KOA021_T_2_7_14.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_2" ) )
					D["KOA026_T_8_1_2"].C = D["KOA026_T_2_7_15"].C == 0 ? D["KOA021_T_2_7_14"].C : D["KOA026_T_2_7_15"].C;	//短期の特定役員退職額に対応する損金算入額※＊２

				// KOA024_T_10_1_16 is the limit that the gaku lines below hand out in a fixed
				// order.
				D["KOA026_T_8_1_3"].C = D["KOA024_T_10_1_16"].C;	//特定役員退職額に係る損金不算入対象額再表示

				// Each gaku slice takes the smaller of its amount and what remains of the limit
				// after every earlier slice, clamped at zero. The order is gaku6, 1, 2, 0, 7, 8,
				// 3, 9, 10, 4, 5, so moving a line, or editing one remainder expression alone,
				// changes which amounts absorb the limit. E.g. a limit of 1,000,000 with
				// KOA021_T_2_7_14 300,000, T_1_7_1 500,000 and T_1_7_2 400,000 gives slices of
				// 300,000, 500,000 and 200,000, leaving nothing for later ones.
				Decimal gaku6 = Utility.NegativeToZero( Math.Min( D["KOA021_T_2_7_14"].C, D["KOA024_T_10_1_16"].C ) );	//特定役員退職額に係る損金不算入対象額
				// Each output field is its amount minus its slice, clamped and passed to
				// Utility.RoundDown with 3; here the amount is KOA021_T_2_7_14.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_4" ) )
					D["KOA026_T_8_1_4"].C = Utility.RoundDown( Utility.NegativeToZero( D["KOA021_T_2_7_14"].C - gaku6 ), 3 );//特定役員退職額に係る損金不算入額※＊３
				Decimal gaku1 = Utility.NegativeToZero( Math.Min( D["KOA026_T_1_7_1"].C, D["KOA024_T_10_1_16"].C - gaku6 ) );
				Decimal gaku2 = Utility.NegativeToZero( Math.Min( D["KOA026_T_1_7_2"].C, ( D["KOA024_T_10_1_16"].C - gaku6 ) - gaku1 ) );
				// With the example above, gaku11 is 0 and gaku12 is 200,000 before rounding.
				Decimal gaku11 = Utility.RoundDown( Utility.NegativeToZero( D["KOA026_T_1_7_1"].C - gaku1 ), 3 );
				Decimal gaku12 = Utility.RoundDown( Utility.NegativeToZero( D["KOA026_T_1_7_2"].C - gaku2 ), 3 );
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_5" ) )
					D["KOA026_T_8_1_5"].C = gaku11 + gaku12;//ａ退職所得金額の合計※&２１

				// This second group of slices takes the T_1_7_4 to T_1_7_6 amounts from what
				// remains after gaku6, gaku1 and gaku2.
				Decimal gaku0 = Utility.NegativeToZero( Math.Min( D["KOA026_T_1_7_4"].C, D["KOA024_T_10_1_16"].C - gaku6 - gaku1 - gaku2 ) );
				Decimal gaku7 = Utility.NegativeToZero( Math.Min( D["KOA026_T_1_7_5"].C, D["KOA024_T_10_1_16"].C - gaku6 - gaku1 - gaku2 - gaku0 ) );
				Decimal gaku8 = Utility.NegativeToZero( Math.Min( D["KOA026_T_1_7_6"].C, D["KOA024_T_10_1_16"].C - gaku6 - gaku1 - gaku2 - gaku0 - gaku7 ) );
				Decimal gaku13 = Utility.RoundDown( Utility.NegativeToZero( D["KOA026_T_1_7_4"].C - gaku0 ), 3 );
				Decimal gaku14 = Utility.RoundDown( Utility.NegativeToZero( D["KOA026_T_1_7_5"].C - gaku7 ), 3 );
				Decimal gaku15 = Utility.RoundDown( Utility.NegativeToZero( D["KOA026_T_1_7_6"].C - gaku8 ), 3 );
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_6" ) )
					D["KOA026_T_8_1_6"].C = gaku13 + gaku14 + gaku15;//イ③公的年金＋一時恩給＋埋没退職手当※&２２

				// The two officer amounts T_2_8_1 and T_2_8_2 share a single slice.
				Decimal gaku3 = Utility.NegativeToZero( Math.Min( D["KOA026_T_2_8_1"].C + D["KOA026_T_2_8_2"].C, ( D["KOA024_T_10_1_16"].C - gaku6 - gaku1 - gaku2 - gaku0 - gaku7 - gaku8 ) ) );
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_7" ) )
					D["KOA026_T_8_1_7"].C = Utility.RoundDown( Utility.NegativeToZero( D["KOA026_T_2_8_1"].C + D["KOA026_T_2_8_2"].C - gaku3 ), 3 );//イ④役員等に対する死亡給付金※&２３
				Decimal gaku9 = Utility.NegativeToZero( Math.Min( D["KOA026_T_2_8_4"].C, ( D["KOA024_T_10_1_16"].C - gaku6 - gaku1 - gaku2 - gaku0 - gaku7 - gaku8 - gaku3 ) ) );
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_19" ) )
					D["KOA026_T_8_1_19"].C = Utility.RoundDown( Utility.NegativeToZero( D["KOA026_T_2_8_4"].C - gaku9 ), 3 );//イ④役員等に対する死亡給付金－ニ　予備※&２４
				Decimal gaku10 = Utility.NegativeToZero( Math.Min( D["KOA026_T_2_8_3"].C, ( D["KOA024_T_10_1_16"].C - gaku6 - gaku1 - gaku2 - gaku0 - gaku7 - gaku8 - gaku3 - gaku9 ) ) );
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_8" ) )
					D["KOA026_T_8_1_8"].C = Utility.RoundDown( Utility.NegativeToZero( D["KOA026_T_2_8_3"].C - gaku10 ), 3 );//ロ役員等勤続年数に対応する死亡給付金※&２５
				// The last two slices cover the T_3_6_x amounts; gaku5 gets only what all ten
				// earlier slices left.
				Decimal gaku4 = Utility.NegativeToZero( Math.Min( D["KOA026_T_3_6_1"].C, ( D["KOA024_T_10_1_16"].C - gaku6 - gaku1 - gaku2 - gaku0 - gaku7 - gaku8 - gaku3 - gaku9 - gaku10 ) ) );
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_9" ) )
					D["KOA026_T_8_1_9"].C = Utility.RoundDown( Utility.NegativeToZero( D["KOA026_T_3_6_1"].C - gaku4 ), 3 );//イ本人の着手前の死亡給付金※※２６
				Decimal gaku5 = Utility.NegativeToZero( Math.Min( D["KOA026_T_3_6_2"].C, ( D["KOA024_T_10_1_16"].C - gaku6 - gaku1 - gaku2 - gaku0 - gaku7 - gaku8 - gaku3 - gaku9 - gaku10 - gaku4 ) ) );
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_10" ) )
					D["KOA026_T_8_1_10"].C = Utility.RoundDown( Utility.NegativeToZero( D["KOA026_T_3_6_2"].C - gaku5 ), 3 );//ロ配偶者の着手前の死亡給付金※※２７

				// When KOB010 is selected, a nonzero KOB010_T_3_1_14 is used directly. Otherwise
				// T_8_1_4, written above, goes through CalcCommon.CalcZeigakuHyo and is clamped.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_11" ) )
					D["KOA026_T_8_1_11"].C = ( shotokuOk && D["KOB010_T_3_1_14"].C != 0 ) ? D["KOB010_T_3_1_14"].C : Utility.NegativeToZero( CalcCommon.CalcZeigakuHyo( D["KOA026_T_8_1_4"].C ) );	//(9)課税退職所得額
				// This uses the local gaku values, not the stored T_8_1_5 field; e.g. gaku11
				// 1,000,000 and gaku12 200,000 give 300,000 + 30,000 = 330,000.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_12" ) )
					D["KOA026_T_8_1_12"].C = gaku11 * 0.3m + gaku12 * 0.15m;	//(9)本人・特配（警察官〜）退職所得額
				Decimal hon1 = gaku13 * 0.15m;
				// hon2 and hon3 switch rates at a threshold, with an offset that makes the two
				// forms meet. At 20,000,000 both hon2 forms give 2,000,000, and at 60,000,000 both
				// hon3 forms give 6,000,000; e.g. a gaku14 of 30,000,000 gives 3,500,000.
				Decimal hon2 = gaku14 <= 20000000 ? gaku14 * 0.1m : gaku14 * 0.15m - 1000000;
				Decimal hon3 = gaku15 <= 60000000 ? gaku15 * 0.1m : gaku15 * 0.15m - 3000000;
				if( Utility.DataFieldInputCheck( D, "KOA026_T_8_1_13" ) )
					D["KOA026_T_8_1_13"].C = hon1 + hon2 + hon3;	//(9)その他退職所得額※４３

				// These read the stored T_8_1_x fields, so values kept by a false guard flow into
				// the 15% amounts and the table lookups. T_8_1_9 uses CalcSanrinZeigakuHyo, while
				// T_8_1_10 uses CalcZeigakuHyo.
				D["KOA026_T_8_1_14"].C =  Utility.NegativeToZero( D["KOA026_T_8_1_7"].C * 0.15m );//(10)以前勤務の役員
				D["KOA026_T_8_1_20"].C =  Utility.NegativeToZero( D["KOA026_T_8_1_19"].C * 0.15m );//(10)余額
				D["KOA026_T_8_1_15"].C =  Utility.NegativeToZero( D["KOA026_T_8_1_8"].C * 0.15m );//(10)以後勤務の役員
				D["KOA026_T_8_1_16"].C =  Utility.NegativeToZero( CalcCommon.CalcSanrinZeigakuHyo( D["KOA026_T_8_1_9"].C ) );//(10)本人の着手前死亡給付金
				D["KOA026_T_8_1_17"].C =  Utility.NegativeToZero( CalcCommon.CalcZeigakuHyo( D["KOA026_T_8_1_10"].C ) );//(10)配偶者の着手前死亡給付金
				// The sum adds all eight stored result fields, including T_8_1_20, in whatever
				// state the guards left them.
				D["KOA026_T_8_1_18"].C =  D["KOA026_T_8_1_11"].C + D["KOA026_T_8_1_12"].C + D["KOA026_T_8_1_13"].C + D["KOA026_T_8_1_14"].C + D["KOA026_T_8_1_15"].C + D["KOA026_T_8_1_16"].C + D["KOA026_T_8_1_17"].C + D["KOA026_T_8_1_20"].C;//(11)課税退職所得金額算出基礎額の合計

				//ゾーン 9
				if( Utility.DataFieldInputCheck( D, "KOA026_T_9_1_1" ) )
					D["KOA026_T_9_1_1"].C = D["KOA026_T_2_5_1"].C + D["KOA026_T_2_5_2"].C - D["KOA026_T_2_7_1"].C - D["KOA026_T_2_7_2"].C;	//特定役員退職等の合計額－以前勤務の役員（上段）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_9_1_2" ) )
					D["KOA026_T_9_1_2"].C = ( kyufu1Ok || miboryo1Ok ) ? D["KOA090_T_2_3_4"].C : 0;	//特定役員退職等の合計額－以前勤務の役員（下段）
				// Subtracting the negative T_2_7_x amounts adds their size back; e.g. T_2_5_4 400
				// and T_2_7_4 -100 give 500. T_9_1_1 above works the same way: 500 + 300 - (-500)
				// - (-200) = 1,500.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_9_1_5" ) )
					D["KOA026_T_9_1_5"].C = D["KOA026_T_2_5_4"].C - D["KOA026_T_2_7_4"].C;	//特定役員退職等の合計額－以後勤務の役員（上段）
				if( Utility.DataFieldInputCheck( D, "KOA026_T_9_1_3" ) )
					D["KOA026_T_9_1_3"].C = D["KOA026_T_2_5_3"].C - D["KOA026_T_2_7_3"].C;	//特定役員退職等の合計額－以後勤務の役員（下段）
				// This field is filled from the same KOA050 form whose selection puts STOP on it
				// at the top of the method.
				if( Utility.DataFieldInputCheck( D, "KOA026_T_9_1_4" ) )
					D["KOA026_T_9_1_4"].C = D["KOA050_T_4_1_4"].C + D["KOA050_T_4_1_5"].C;	//特定役員退職等の合計額－余額（上段）
			}
			catch( Exception error )
			{
				// The original exception travels as the inner exception; callers see a
				// LambdaException with the fixed message.
				throw new LambdaException( "KOA026 Calc Error", error );
			}
		}
	}
}
