/*
 * Builds the print job for the share-transfer statement from two page drawers chosen by form ID,
 * and both drawers read the same DataManager. DrawKOC111 uses zero and condition callbacks to
 * choose which amounts print, and it adjusts the layout of a three-field name block depending on
 * which neighbouring fields are empty. DrawKOC112 loads detail rows from table KOC1141 and sets
 * the page count to the larger of two counts: the pages needed for the filled KOC113 slots and the
 * pages needed for the KOC1141 rows. On each page it rewrites KOC113 slot indexes so that every
 * page reads its own slots.
 */
using System;
using System.Data;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27 {
	internal class PrintKabushiki : PrintClass {
		public PrintKabushiki(string id_, DataManager dm_) : base(id_, dm_) {
			// Both ID groups use the same two drawer classes, but the 080–082 group passes
			// KOC081/KOC082 as draw IDs, and the drawers branch on those IDs. Any other id leaves
			// drawClasses empty and sets no DocumentName here.
			switch(id_) {
				case "KOC110":
				case "KOC111":
				case "KOC112":
					this.DocumentName = "株式等に係る譲渡所得金額の計算明細書（特権あり）";
					this.drawClasses.Add( new DrawKOC111( "KOC111", "ShotokuPrn27.dll", dm_ ) );
					this.drawClasses.Add( new DrawKOC112( "KOC112", "ShotokuPrn27.dll", dm_ ) );
					break;
				case "KOC080":
				case "KOC081":
				case "KOC082":
					this.DocumentName = "株式等に係る譲渡所得金額の計算明細書";
					this.drawClasses.Add( new DrawKOC111( "KOC081", "ShotokuPrn27.dll", dm_ ) );
					this.drawClasses.Add( new DrawKOC112( "KOC082", "ShotokuPrn27.dll", dm_ ) );
					break;
			}
		}

		#region KOC111
		public class DrawKOC111 : DrawClass {
			public DrawKOC111(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_) {
				this.onJyokenZero += new JyokenZero(Zero);
				this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
				this.onProcessData += new ProcessData(ZeirishiName);
				this.onProcessData += new ProcessData(IsInjiSetting);
			}

			/// <summary>
			/// Each listed field's result depends on sibling amounts in the same block: for
			/// example, T_2_2_11 gives true only when columns 10 and 11 differ. Every unlisted
			/// field gives false.
			/// </summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
				switch(fieldname_.ToString()) {
					case "KOC111_T_2_2_11":
						return dm_["KOC111_T_2_2_10"].C != dm_["KOC111_T_2_2_11"].C;
					case "KOC111_T_2_5_11":
						return dm_["KOC111_T_2_5_10"].C != dm_["KOC111_T_2_5_11"].C;
					case "KOC111_T_2_2_13":
						// The KOC081 variant leaves item 9 out of the sum. With 3=100, 7=-100 and
						// 9=50, KOC081 gives false and every other ID gives true.
						if (ID.Equals("KOC081")) {
							return dm_["KOC111_T_2_2_3"].C + dm_["KOC111_T_2_2_7"].C != 0;
						} else {
							return dm_["KOC111_T_2_2_3"].C + dm_["KOC111_T_2_2_7"].C + dm_["KOC111_T_2_2_9"].C != 0;
						}
					case "KOC111_T_2_5_13":
						return dm_["KOC111_T_2_5_3"].C + dm_["KOC111_T_2_5_7"].C  != 0;
					// This depends only on field 13 being positive, so zero or a negative value in
					// 13 gives false.
					case "KOC111_T_2_2_16":
						return dm_["KOC111_T_2_2_13"].C > 0;
					case "KOC111_T_2_5_16":
						return dm_["KOC111_T_2_5_13"].C > 0;
				}

				return false;
			}

			/// <summary>
			/// Column 10 prints only when columns 10 and 11 differ. For column 11, the condition
			/// value "上" selects the same rule and any other value selects the opposite, so exactly
			/// one of the two placements prints. 要素２ picks block 2 or 5, so one formula serves both
			/// blocks.
			/// </summary>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
				switch(outrec_.FieldName.ToString()) {
					case "KOC111_T_2_2_10":
					case "KOC111_T_2_5_10":
						outrec_.IsPrint = dm_[ string.Format( "KOC111_T_2_{0}_10", outrec_.FieldName.要素２ ) ].C != 
							dm_[ string.Format( "KOC111_T_2_{0}_11", outrec_.FieldName.要素２ ) ].C;
						break;
					case "KOC111_T_2_2_11":
					case "KOC111_T_2_5_11":
						if (outrec_.Jyoken.個別判定要素.Equals("上")) {
							outrec_.IsPrint = dm_[ string.Format( "KOC111_T_2_{0}_10", outrec_.FieldName.要素２ ) ].C != 
								dm_[ string.Format( "KOC111_T_2_{0}_11", outrec_.FieldName.要素２ ) ].C;
						} else {
							outrec_.IsPrint = dm_[ string.Format( "KOC111_T_2_{0}_10", outrec_.FieldName.要素２ ) ].C == 
								dm_[ string.Format( "KOC111_T_2_{0}_11", outrec_.FieldName.要素２ ) ].C;
						}
						break;
					case "KOC111_T_2_6_17":
					case "KOC111_T_2_6_18":
						// Text shorter than 6 characters is stretched horizontally by 1.4, and
						// longer text keeps its stretch. This reads Text[0], so the text array
						// must have at least one entry.
						if (outrec_.Text[ 0 ].Length < 6) {
							outrec_.Stretch = 1.4f;
						}
						break;
				}
			}		
		
			/// <summary>
			/// Reads neighbour values through the DataManager property, because the ProcessData
			/// delegate passes only the output record. Registered before IsInjiSetting, so it runs
			/// first for each record.
			/// </summary>
			private void ZeirishiName( ref OutRecClass outrec_ ) {
				bool isKOC081 = ID.Equals( "KOC081" );
				switch(outrec_.FieldName.ToString()) {
					case "KZKIHO_T_1_1_4":
						//一行目か二行目にデータがあるか見る
						if(string.IsNullOrEmpty(DataManager[ "KZKIHO_T_1_1_3" ].S)) {
							outrec_.Position.LineAlignment = System.Drawing.StringAlignment.Near;
						}
						if (string.IsNullOrEmpty( DataManager[ "X_ZEIRISHITYOKUSETUZYUNIN" ].S)) {
							// The font size differs by variant: 2.7 for KOC081 and 2.5 otherwise.
							outrec_.Font = new System.Drawing.Font( outrec_.Font.FontFamily, isKOC081 ? 2.7f : 2.5f );
							outrec_.Stretch = 1.0f;
						}
						break;
					case "KZKIHO_T_1_1_5":
						if(string.IsNullOrEmpty(DataManager[ "KZKIHO_T_1_1_3" ].S)) {
							outrec_.Position.LineAlignment = System.Drawing.StringAlignment.Near;
						}
						if(string.IsNullOrEmpty(DataManager[ "KZKIHO_T_1_1_4" ].S)) {
							outrec_.Font = new System.Drawing.Font( outrec_.Font.FontFamily, isKOC081 ? 3.3f : 3.2f );
							outrec_.Stretch = 1.0f;
							// When field 4 is empty, field 5 moves left by 4.1 if
							// X_ZEIRISHITYOKUSETUZYUNIN is empty and by 6.5 otherwise. For
							// example, X=50 becomes 45.9 or 43.5.
							var moveX = string.IsNullOrEmpty( DataManager[ "X_ZEIRISHITYOKUSETUZYUNIN" ].S ) ? 4.1f : 6.5f;
							outrec_.Range = new System.Drawing.RectangleF( outrec_.Range.X - moveX , outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height );
						} else {
							if (string.IsNullOrEmpty( DataManager[ "X_ZEIRISHITYOKUSETUZYUNIN" ].S )) {
								outrec_.Font = new System.Drawing.Font( outrec_.Font.FontFamily, isKOC081 ? 3.3f : 3.2f );
								outrec_.Stretch = 1.0f;
								// When field 4 has data but X_ZEIRISHITYOKUSETUZYUNIN is empty,
								// the field moves right instead: by 2.9 for KOC081 and by 4.0
								// otherwise.
								outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X + (isKOC081?2.9f : 4.0f), outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height );
							}
						}
						break;
					case "X_ZEIRISHITYOKUSETUZYUNIN":
						if(string.IsNullOrEmpty(DataManager[ "KZKIHO_T_1_1_3" ].S)) {
							outrec_.Position.LineAlignment = System.Drawing.StringAlignment.Near;
						}
						break;
				}
			}

			/// <summary>
			/// Each flag in KOF003_T_1_1_1..3 controls one group of fields. A value of 0 hides the
			/// group, and a nonzero value leaves IsPrint as earlier steps set it.
			/// </summary>
			private void IsInjiSetting(ref OutRecClass outrec_) {
				switch(outrec_.FieldName.ToString()) {
					case "KZKIHO_T_1_1_3":
						if(DataManager[ "KOF003_T_1_1_1" ].I.Equals(0)) {
							outrec_.IsPrint = false;
						}
						break;
					case "KZKIHO_T_1_1_4":
					case "KZKIHO_T_1_1_5":
					case "X_ZEIRISHITYOKUSETUZYUNIN":	
						if(DataManager[ "KOF003_T_1_1_2" ].I.Equals(0)) {
							outrec_.IsPrint = false;
						}
						break;
					case "KZKIHO_T_1_1_6":	
					case "KZKIHO_T_1_1_7":	
					case "KZKIHO_T_1_1_8":	
						if(DataManager[ "KOF003_T_1_1_3" ].I.Equals(0)) {
							outrec_.IsPrint = false;
						}
						break;
				}
			}
		}
		#endregion
		#region KOC112
		public class DrawKOC112 : DrawClass {
			/// <summary>
			/// Number of KOC113 slots per page: 5 for KOC082 and 2 otherwise. It drives both the
			/// page count and the slot offset in OnDataManager.
			/// </summary>
			private int	row1;
			public DrawKOC112(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_) {
				this.onJyokenZero += new JyokenZero(Zero);
				this.onJudgeJyoken += new judgeJyoken(JyokenPrint);

				#region データ行の準備
				this.DataRows = new DataRow[ 1 ][];

				// An empty filter selects all rows, ordered by VIEWIDX.
				this.DataRows[ 0 ] = dm_.T.Tables[ "KOC1141" ].Select( string.Empty, "VIEWIDX" );
				#endregion

				// KOC113行数(2)
				this.row1 = (id_.Equals("KOC082")) ? 5 : 2;

				#region 伝票数と、行数からページ数を計算
				int MaxRowCount1;
                MaxRowCount1 = (id_.Equals("KOC082")) ? 5 : 2;
				int MaxPageNo1 = 1;
				// Scans slots 10 down to 1 and stops at the highest slot holding any text or
				// nonzero amount; the page count is ceil(i/row1). With slot 7 filled, row1=2 gives
				// (7+1)/2=4 and row1=5 gives (7+4)/5=2. If nothing is filled, the count stays 1.
				for (int i = 10;i >= 1;i--){
					if (dm_[ "KOC113_T_1_11_" + Convert.ToString( i ) ].S != "" ||
						dm_[ "KOC113_T_1_12_" + Convert.ToString( i ) ].S != "" ||
						dm_[ "KOC113_T_1_13_" + Convert.ToString( i ) ].S != "" ||
						dm_[ "KOC113_T_1_1_" + Convert.ToString( i ) ].S != "" ||
						dm_[ "KOC113_T_1_14_" + Convert.ToString( i ) ].S != "" ||
						dm_[ "KOC113_T_1_15_" + Convert.ToString( i ) ].S != "" ||
						dm_[ "KOC113_T_1_16_" + Convert.ToString( i ) ].S != "" ||
						dm_[ "KOC113_T_1_2_" + Convert.ToString( i ) ].C != 0 ||
						dm_[ "KOC113_T_1_3_" + Convert.ToString( i ) ].C != 0 ||
						dm_[ "KOC113_T_1_4_" + Convert.ToString( i ) ].C != 0 ||
						dm_[ "KOC113_T_1_6_" + Convert.ToString( i ) ].C != 0 ||
						dm_[ "KOC113_T_1_7_" + Convert.ToString( i ) ].C != 0
						)
					{
						MaxPageNo1 = (i + (this.row1 - 1)) / this.row1;
						break;
					}
				}

				// Takes the larger of the KOC113 page count and ceil(RecordCount/MaxRowCount1).
				// For example, 11 records at 5 per page gives (11+4)/5=3.
				int RecordCount = PrintUtility.RecordCount( dm_.T.Tables[ "KOC1141" ], string.Empty );
				// KOC113 と　KOC1141で大きい方をセットする
				base.MaxPageNo = Math.Max( MaxPageNo1, (RecordCount + (MaxRowCount1 - 1)) /MaxRowCount1);
				#endregion
			}

			/// <summary>
			/// For KOC113 fields whose 要素３ is not "11", the slot index is shifted by (page-1)*row1
			/// before the base lookup, so base.OnDataManager must stay last. For example, page 2
			/// with row1=2 turns slot 1 into 3.
			/// </summary>
			public override void OnDataManager( ref OutRecClass outrec_, int recno_ ) {
				if (outrec_.FieldName.タグ名 == "KOC113") {
					if (outrec_.FieldName.要素３ != "11") {
						switch(CurPageNo) {
							// Page 1 needs no change because the offset is zero.
							case 1:
								break;
							case 2:
								outrec_.FieldName.要素３
									= Convert.ToString( Convert.ToInt32( outrec_.FieldName.要素３ ) + (CurPageNo - 1 ) * this.row1 );
								break;
							case 3:
							case 4:
							case 5:
								// KOC082 has no slots beyond page 2, so pages 3–5 are hidden.
								// Fields in 要素２ 11, 12 and 14 also have their selection flags
								// cleared. Other IDs keep offsetting, for example page 3 slot 2
								// becomes 6.
								if (ID == "KOC082") {
									outrec_.IsPrint = false;
									if ( outrec_.FieldName.要素２ == "11" || outrec_.FieldName.要素２ == "12" || outrec_.FieldName.要素２ == "14" ) {
										outrec_.Jyoken.選択項目 = false;
										outrec_.Jyoken.個別判定要素 = "";
									}
								} else {
									outrec_.FieldName.要素３
										= Convert.ToString( Convert.ToInt32( outrec_.FieldName.要素３ ) + (CurPageNo - 1 ) * this.row1 );
								}
								break;
							// Pages beyond 5 are hidden for every ID.
							default:
								outrec_.IsPrint = false;
								if ( outrec_.FieldName.要素２ == "11" || outrec_.FieldName.要素２ == "12" || outrec_.FieldName.要素２ == "14" ) {
									outrec_.Jyoken.選択項目 = false;
									outrec_.Jyoken.個別判定要素 = "";
								}
								break;
						}
					}
				}

				base.OnDataManager( ref outrec_, recno_ );
			}

			/// <summary>
			/// Always false, for every field.
			/// </summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
				return false;
			}

			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
				switch(outrec_.FieldName.ToString()) {
					case "KOC114_D_1_C6":
					case "KOC112_T_2_1_1":
					case "KOC112_T_2_1_2":
					case "KOC112_T_2_1_3":
						// When the text contains ".00", every occurrence is removed and the field
						// moves left by 1.35 times the font size. For example, font size 3 gives a
						// shift of 4.05.
						if(outrec_.Text[ 0 ].IndexOf(".00") > -1)
						{
							outrec_.Text[ 0 ] = outrec_.Text[ 0 ].Replace( ".00" , string.Empty );
							outrec_.Range = new System.Drawing.RectangleF( outrec_.Range.X - outrec_.Font.Size * 1.35f , outrec_.Range.Y , outrec_.Range.Width , outrec_.Range.Height );
						}
						break;
					case "KOC112_T_1_1_1":
						// This field has ".00" stripped without any position change.
						outrec_.Text[ 0 ] = outrec_.Text[ 0 ].Replace( ".00" , string.Empty );
						break;
				}

			}
		}
		#endregion
	}
}
