/*
 * Builds the carryover-loss appendix print job from a main page drawer, a second page drawer, and
 * two optional drawers, and every drawer reads the same DataManager. The main page lists rows from
 * table KOA0901. When those rows exceed its capacity, the main page replaces its last row with a
 * total of the remaining rows, and a continuation drawer prints those rows 40 per page with page
 * subtotals. A filtered listing of all non-empty rows is added only when flag KOA090_T_1_0_1 is 1.
 */
using System;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;
using System.Data;

namespace JalvaTia.Shotoku27 {
	internal class PrintKabushikiFuhyo : PrintClass {
		public PrintKabushikiFuhyo( string id_, DataManager dm_ ) : base( id_, dm_ ) {
			// The two ID groups differ in rows per main page (4 or 5), in the draw IDs for the
			// first and second pages, and in DocumentName. Both groups use the same continuation
			// and listing drawers.
			switch ( id_ ) {
				case "KOA070":
				case "KOA071":
					{
						DrawKOA070 koa070 = new DrawKOA070( "KOA070", "ShotokuPrn27.dll", dm_ );
						koa070.RowJiyou = 4;
						// Overflow applies only when the row count exceeds the capacity. For
						// example, 6 rows with RowJiyou 4 sets IsJiyou true.
						koa070.IsJiyou = PrintUtility.RecordCount( dm_.T.Tables[ "KOA0901" ], string.Empty ) > koa070.RowJiyou;
						this.drawClasses.Add( koa070 );

						if ( koa070.IsJiyou ) {
							DrawKOA070_1 koa070_1 = new DrawKOA070_1( "KOA070_1", "ShotokuPrn27.dll", dm_ );
							// The continuation starts at RowJiyou-1, the row the main page
							// replaces with a total line. The setter also computes MaxPageNo from
							// the row count taken in the constructor.
							koa070_1.StartRec = koa070.RowJiyou - 1;

							this.drawClasses.Add( koa070_1 );
						}

						this.drawClasses.Add( new DrawKOA071( "KOA071", "ShotokuPrn27.dll", dm_ ) );
						// The listing is added only when the flag equals 1, and not for other
						// nonzero values.
						if ( dm_[ "KOA090_T_1_0_1" ].I == 1 ) {
							this.drawClasses.Add( new DrawKOA070_2( "KOA070_2", "ShotokuPrn27.dll", dm_ ) );
						}
					}
					base.DocumentName = "確定申告書付表（特投株式に係る譲渡損失の繰越控除用）";
					break;
				case "KOA090":
				case "KOA091":
                    {
                        DrawKOA070 koa070 = new DrawKOA070("KOA090", "ShotokuPrn27.dll", dm_);
                        koa070.RowJiyou = 5;
                        koa070.IsJiyou = PrintUtility.RecordCount(dm_.T.Tables["KOA0901"], string.Empty) > koa070.RowJiyou;
                        this.drawClasses.Add(koa070);

                        if (koa070.IsJiyou)
                        {
                            DrawKOA070_1 koa070_1 = new DrawKOA070_1("KOA070_1", "ShotokuPrn27.dll", dm_);
                            koa070_1.StartRec = koa070.RowJiyou - 1;

                            this.drawClasses.Add(koa070_1);
                        }

                        this.drawClasses.Add(new DrawKOA071("KOA091", "ShotokuPrn27.dll", dm_));
                        if (dm_["KOA090_T_1_0_1"].I == 1)
                        {
                            this.drawClasses.Add(new DrawKOA070_2("KOA070_2", "ShotokuPrn27.dll", dm_));
                        }
                    }
                    base.DocumentName = "確定申告書付表（上場株式等に係る譲渡損失の繰越控除用）";
					break;
			}
		}

		/// <summary>
		/// IsJiyou and RowJiyou stay false and 0 until the caller sets them, and JyokenPrint relies
		/// on both to place the total row.
		/// </summary>
		public class DrawKOA070 : DrawClass {
			private bool isJiyou;
			private int rowJiyou;
			public bool IsJiyou {
				get {
					return isJiyou;
				}

				set {
					isJiyou = value;
				}
			}
			public int RowJiyou {
				get {
					return rowJiyou;
				}

				set {
					rowJiyou = value;
				}
			}
			public DrawKOA070( string id_, string printdll_, DataManager dm_ ) : base( id_, printdll_, dm_ ) {
				this.onJyokenZero += new JyokenZero( Zero );
				this.onJudgeJyoken += new judgeJyoken( JyokenPrint );

				#region データ行の準備
				this.DataRows = new DataRow[ 1 ][];

				this.DataRows[ 0 ] = dm_.T.Tables[ "KOA0901" ].Select( string.Empty, "VIEWIDX" );
				#endregion
			}

			private bool Zero( FieldNameClass fieldname_, DataManager dm_, int recno_ ) {
				switch(fieldname_.ToString()) {
					//取得所得税額 0になってはならない
					case "KOA090_T_1_1_2":
					case "KOA090_T_1_2_2":
					//別紙への記入の有無が有ならば表示する
					case "KOA090_T_1_1_3":
					case "KOA090_T_1_1_4":
					case "KOA090_T_1_1_6":
					case "KOA090_T_1_2_1":
						// These fields all depend on whether KOA090_T_1_1_1 is nonzero.
						return dm_[ "KOA090_T_1_1_1" ].C != 0;
					case "KOA090_T_1_4_1":
						return dm_[ "KOA090_T_1_2_2" ].C != 0;
					case "KOA090_T_1_4_2":
						return (dm_[ "KOA090_T_1_2_2" ].C != 0) || (dm_[ "KOA090_T_1_3_5" ].C != 0);
					case "KOA090_T_1_3_5":
						return (dm_[ "KOA090_T_1_3_1" ].C != 0) || (dm_[ "KOA090_T_1_3_2" ].C != 0);

				}
				return false;
			}

			private void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ ) {
				switch(outrec_.FieldName.ToString()) {
					//印刷する納税地を変える
					case "X_NOZEISHAADR":
						// When the two addresses differ, both are printed on separate lines with
						// the second justified. Otherwise the field keeps its single default text.
						if(dm_[ "X_NOZEISHAADR" ].S != dm_[ "KKIHON_T_1_5_1" ].S ) {
							outrec_.Text = new string[ 2 ];
							outrec_.Text[ 0 ] = dm_[ "X_NOZEISHAADR"  ].S;
							outrec_.Text[ 1 ] = dm_[ "KKIHON_T_1_5_1"  ].S;
							outrec_.IsJustify[ 1 ] = true;
						}
						break;
				}
				DataKind datakind = outrec_.FieldName._データ種類;
				switch(datakind) {
					case DataKind.金額:
						// On row index RowJiyou-1 with overflow, C1 shows a label, and C2/C3 show
						// sums of rows with VIEWIDX greater than RowJiyou-1. For example, with
						// RowJiyou 4 this sums rows with VIEWIDX greater than 3.
						if ( IsJiyou && recno_ == RowJiyou - 1 ) {
							switch ( outrec_.FieldName.Column ) {
								case "C1":
									outrec_.Text[ 0 ] = "別　紙　明　細　計";
									break;
								case "C2":
								case "C3":
									decimal retsu = Convert.ToDecimal(
										dm_.T.Tables[ "KOA0901" ].Compute( string.Format( "Sum({0})", outrec_.FieldName.Column ), string.Format("VIEWIDX > {0}", RowJiyou - 1 ) ) );

									// The sign goes to IsMinus and the magnitude is formatted with
									// group separators. With "#,###", a zero total prints as an
									// empty string.
									outrec_.IsMinus = retsu < 0;
									outrec_.Text[ 0 ] = string.Format( "{0:#,###}", Math.Abs( retsu ) );
									break;
							}
						}
						break;
				}
			}
		}

		/// <summary>
		/// Registers only the zero callback, so every field keeps the base print conditions.
		/// </summary>
		public class DrawKOA071 : DrawClass {
			public DrawKOA071( string id_, string printdll_, DataManager dm_ ) : base( id_, printdll_, dm_ ) {
				this.onJyokenZero += new JyokenZero( Zero );
			}

			private bool Zero( FieldNameClass fieldname_, DataManager dm_, int recno_ ) {
				switch(fieldname_.ToString()) {
					case "KOA090_T_2_3_2":
						return dm_[ "KOA090_T_2_1_2" ].C != 0;
					case "KOA090_T_2_3_3":
						return dm_[ "KOA090_T_2_1_3" ].C != 0;
					case "KOA090_T_2_5_1":
						return dm_[ "KOA090_T_1_4_2" ].C != 0;
					case "KOA090_T_1_4_1":
						return dm_[ "KOA090_T_1_2_2" ].C != 0;
					case "KOA090_T_1_4_2":
						return (dm_[ "KOA090_T_1_2_2" ].C != 0) || (dm_[ "KOA090_T_1_3_5" ].C != 0);
					case "KOA090_T_2_3_5":
						return dm_[ "KOA090_T_2_1_5" ].C != 0;
					case "KOA090_T_2_3_6":
						return dm_[ "KOA090_T_2_1_6" ].C != 0;
				}
				return false;
			}
		}

		private class DrawKOA070_1 : DrawClass {
			private int	_startRec;
			/// <summary>
			/// Rows per continuation page.
			/// </summary>
			private int	 _rowJiyo = 40;
			private int	 _RowCount;
			public int StartRec {
				get {
					return _startRec;
				}
				set {
					_startRec = value;
					// Page count is ceil((_RowCount - StartRec)/40). For example, 50 rows with
					// StartRec 3 gives (47+39)/40=2. This uses _RowCount, so StartRec must be set
					// after construction.
					base.MaxPageNo = (_RowCount - StartRec + (_rowJiyo - 1)) / _rowJiyo;
				}
			}
			public DrawKOA070_1( string id_, string printdll_, DataManager dm_ )
				: base( id_, printdll_, dm_ ) {
				this.onJudgeJyoken += new judgeJyoken( JyokenPrint );

				#region データ行の準備
				this.DataRows = new DataRow[ 1 ][];

				this.DataRows[ 0 ] = dm_.T.Tables[ "KOA0901" ].Select( string.Empty, "VIEWIDX" );
				#endregion

				_RowCount = PrintUtility.RecordCount( dm_.T.Tables[ "KOA0901" ], string.Empty );
			}

			public override void OnDataManager( ref OutRecClass outrec_, int recno_ ) {
				// Continuation record 0 maps to row StartRec, which makes the first continuation
				// line repeat no row already printed in full.
				int rec = StartRec + recno_;
				base.OnDataManager( ref outrec_, rec );
			}

			private void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ ) {
				switch(outrec_.FieldName.ToString()) {
					case "KOA090_T_1_3_1":
					case "KOA090_T_1_3_2":
						{
							// Subtotals the page's own rows: column number 要素３+1 over VIEWIDX in
							// (startrec, startrec+40]. For example, on page 2 with StartRec 3,
							// startrec is 43, so rows with VIEWIDX 44 to 83 are summed.
							int startrec = StartRec + ((base.CurPageNo - 1) * 40);
							decimal retsu = Convert.ToDecimal(
								        dm_.T.Tables[ "KOA0901" ].Compute(
								            String.Format( "Sum(C{0})" , int.Parse( outrec_.FieldName.要素３ ) + 1 ) ,
								            //他の印刷処理と絡むことがあるため、「C1」ではなく「VIEWIDX」でインデックスを指定する
								            String.Format( "(VIEWIDX > {0}) and (VIEWIDX <= {1})" , startrec , startrec + _rowJiyo ) ) );
							outrec_.IsMinus = ( retsu < 0 );
							outrec_.Text[ 0 ] = string.Format( "{0:#,###}" , Math.Abs( retsu ) );
						}
						break;
					//ページ数
					case "PRINT_PageCount":
						outrec_.Text[ 0 ] = string.Format( "{0}/{1}", base.CurPageNo, base.MaxPageNo );
						break;
				}
			}
		}

		private class DrawKOA070_2 : DrawClass {
			private int	 _rowJiyo = 40;
			public DrawKOA070_2( string id_, string printdll_, DataManager dm_ )
				: base( id_, printdll_, dm_ ) {
				this.onJudgeJyoken += new judgeJyoken( JyokenPrint );

				#region データ行の準備
				this.DataRows = new DataRow[ 1 ][];

				// 行の検索条件を作成
				string filter = "C1 <> '' OR C2 <> 0 OR C3 <> 0 OR C4 <> 0 OR C5 <> 0";
				// Keeps only rows with text in C1 or a nonzero amount in C2 to C5.
				this.DataRows[ 0 ] = dm_.T.Tables[ "KOA0901" ].Select( filter, "VIEWIDX" );
				#endregion

				int recordcount = PrintUtility.RecordCount( dm_.T.Tables[ "KOA0901" ], filter );
				// With no matching rows, MaxPageNo keeps whatever the base class set. Otherwise it
				// is ceil(count/40), for example 41 rows give 2 pages.
				if ( recordcount > 0 ) {
					base.MaxPageNo = (recordcount + (_rowJiyo - 1)) / _rowJiyo;
				} 
			}

			private void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ ) {
				switch(outrec_.FieldName.ToString()) {
					//ページ数
					case "PRINT_PageCount":
						outrec_.Text[ 0 ] = string.Format( "{0}/{1}", base.CurPageNo, base.MaxPageNo );
						break;
				}
			}
		}
	}
}
