using JalvaTia.Lambda.Controls;
namespace JalvaTia.Shotoku27
{
	using System.Data;

	using JalvaTia.Lambda;
	
	/// <summary>
	/// Table_KOA131 の概要の説明です。
	/// </summary>
	public class Table_KOA131 : FormMDIBase 
	{
		private System.ComponentModel.IContainer components;
		private Row row1;
		private laTextBox laTextBox1;
		private Row row2;
		private laTextBox laTextBox2;
		private RowList rowList1;
		private laTextBox laTextBox3;
		private laComboBox laComboBox1;
		private laTextBox laTextBox4;
		private Row row3;
		private laTextBox laTextBox5;
		private laComboBox laComboBox2;

		public Table_KOA131()
		{
			/// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();
		}

		public Table_KOA131(DataManager dataManager_)
		{
			/// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();

			// 呼び出し
			D = dataManager_;
		}

		public override void DBReDraw()
		{
			this.D.CreateInitDBRows("KOA2221", rowList1.DesignRowCount);	// 初期の表に表示する行数を作成する
			rowList1.meisai.DataRows = D.T.Tables["KOA2221"].Select("", "VIEWIDX");
		}

		/// <summary>
		/// 番号変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void laTextBox2_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				string fldno = this.laTextBox2.GetFldNo();	// if文で使用できるように変数に取得しておく

				if (fldno != null)
				{
					if (fldno == "KOA131_T_6_2_21")
					{
						if (this.laTextBox2.Text.IndexOf("-") != -1)	// ９９９－９９－９９９９時に
						{
							this.laTextBox2.Text = this.laTextBox2.Text.Replace("-", "");	// －削除
						}
					}

				}
			}
			catch // エラー
			{
			}
		}

		/// <summary>
		/// フィールドを移動するときに発生するイベント(KOA131に合わせてカスタマイズ)
		/// </summary>
		/// <param name="e_"></param>
		/// <remarks>奇声釜のエリアだけ新たにルールを作成するため親メソッドとは異なる処理となる</remarks>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				switch (e_.FNo)
				{
					// フィールド存在チェック方式
					case "KOA131_T_1_1_2":	// 支払調書合計表
						if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)	// ▼キー
						{
							this.MoveFieldNo("KOA131_T_2_0_4");	// 内訳書名印刷
							e_.Handled = true;
						}
						break;
					case "KOA131_T_2_0_4":	// 内訳書名印刷 １種類目 報酨等経費
					case "KOA131_T_2_0_5":	// 内訳書名印刷 ２種類目
					case "KOA131_T_2_0_6":	// 内訳書名印刷 ３種類目
					case "KOA131_T_2_0_7":	// 内訳書名印刷 ４種類目
						if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)	// ▲キー
						{
							this.MoveFieldNo("KOA131_T_1_1_2");	// 支払調書合計表
							e_.Handled = true;
						}
						break;

						//---------------------- 共通項目 ---------------------------//

					case "KOA131_T_1_3_3":	// 整理番号　区分２⃣

						if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
							|| (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
						{
							this.MoveFieldNo("KOA131_T_2_0_1");	// 複数支払者区分
							e_.Handled = true;
						}
						break;
					case "KOA131_T_6_2_21":	// マイナンバー

						if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
							|| (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
							|| e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)
						{
							this.MoveFieldNo(this.rowList1, "KOA222_D_1_C1", true);	// 当ページの先頭行（整理番号・区分）にカーソルが移動する
							e_.Handled = true;
						}
						break;
					case "KOA222_D_1_C18":	// 支払調書データ部分 支払者の郵便番号 最終行

						if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
							|| (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
							&& this.GetIsFinalRow())	// 最終行
						{
							if (this.rowList1.footer.IsMoveCell("KOA131_T_2_1_2")
								|| this.rowList1.footer.IsMoveCell("KOA131_T_2_2_1")
								|| this.rowList1.footer.IsMoveCell("KOA131_T_2_2_2")
								|| this.rowList1.footer.IsMoveCell("KOA131_T_2_3_2"))
							{
								this.MoveFieldNo("KOA131_T_2_1_2");	// 支払者（個人番号）
							}
							else
							{
								this.MoveFieldNo("KOA131_T_4_1_1");	// 支払金額・給与等
							}
							e_.Handled = true;
						}
						break;
					case "KOA131_T_2_3_2":	// 支払者の郵便番号

						if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
							|| (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
						{
							this.MoveFieldNo("KOA131_T_4_1_1");	// 支払金額・報酬等
							e_.Handled = true;
						}
						break;
					case "KOA131_T_4_1_1":	// 支払金額・報酬等

						if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
							|| (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
							|| e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)
						{
							if (this.rowList1.footer.IsMoveCell("KOA131_T_2_1_2")
								|| this.rowList1.footer.IsMoveCell("KOA131_T_2_2_1")
								|| this.rowList1.footer.IsMoveCell("KOA131_T_2_2_2")
								|| this.rowList1.footer.IsMoveCell("KOA131_T_2_3_2"))
							{
								this.MoveFieldNo("KOA131_T_2_3_2", CellMove.Back);
							}
							else
							{
								this.MoveFieldNo(this.rowList1, "KOA222_D_1_C18", false);
							}

							e_.Handled = true;
						}
						break;
					case "KOA131_T_4_2_1":	// 税額１種類目　報酬等
					case "KOA131_T_4_3_1":	// ２種類目
					case "KOA131_T_4_4_1":	// ３種類目
					case "KOA131_T_4_5_1":	// ４種類目
					case "KOA131_T_4_6_1":	// ５種類目
					case "KOA131_T_4_7_1":	// ６種類目
					case "KOA131_T_5_1_1":	// 給与所得控除後の金額
					case "KOA131_T_5_2_1":	// 前年の年末調整で控除しきれなかった金額
					case "KOA131_T_5_3_1":	// 所得控除の額の合計額
					case "KOA131_T_5_4_1":	// 源泉徴収税額
					case "KOA131_T_5_5_1":	// 退職所得控除後の額×1/2
					case "KOA131_T_5_6_1":	// ６
					case "KOA131_T_5_7_1":	// ７
					case "KOA131_T_5_8_1":	// ８
					case "KOA131_T_5_9_1":	// ９
					case "KOA131_T_5_10_1":	// １０

						if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)	// ▲キー
						{
							if (this.rowList1.footer.IsMoveCell("KOA131_T_2_1_2")
								|| this.rowList1.footer.IsMoveCell("KOA131_T_2_2_1")
								|| this.rowList1.footer.IsMoveCell("KOA131_T_2_2_2")
								|| this.rowList1.footer.IsMoveCell("KOA131_T_2_3_2"))
							{
								this.MoveFieldNo("KOA131_T_2_3_2", CellMove.Back);
							}
							else
							{
								this.MoveFieldNo(this.rowList1, "KOA222_D_1_C18", false);
							}

							e_.Handled = true;
						}
						break;
					case "KOA131_T_2_1_2":	// 支払者（個人番号）

						if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
							|| (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
						{
							this.MoveFieldNo(this.rowList1, "KOA222_D_1_C18", false);
							e_.Handled = true;
						}
						break;
					case "KOA222_D_1_C1":	// 支払調書データ部分 整理番号

						if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
							|| (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
							&& this.GetIsFirstRow())	// 先頭行
						{
							this.MoveFieldNo("KOA131_T_6_2_21", CellMove.Back);	// マイナンバー
							e_.Handled = true;
						}
						break;
					case "KOA131_T_2_0_1":	// 複数支払者区分

						if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
							|| (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
						{
							MoveFieldNo("KOA131_T_1_3_3", CellMove.Back);	// 整理番号　区分２⃣
							e_.Handled = true;
						}
						break;
					case "KOA222_D_1_C17":	// 支払者の郵便番号

						if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up && this.GetActiveRowIndex() > 0)
						{
							MoveFieldNo("KOA222_D_1_C18", this.GetActiveRowIndex() - 1);	// 行をまたいで遷移
							e_.Handled = true;
						}

						break;

				}

			}
			catch
			{
			}

		}
		private void Table_KOA131_Shown(object sender, System.EventArgs e)
		{
			try
			{
				// DPIが96でなければ（125％の表示の場合と仮定する）
				if (ControlsManager.GetInstance().DPI != 96)	// 画面の倍数が100％でないならば
				{
					rowList1.Location = new System.Drawing.Point(rowList1.Location.X, rowList1.Location.Y - 10);	// 10サイズ変更
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// (KOA131に合わせてカスタマイズ)
		/// </summary>
		/// <returns></returns>
		protected override RowEditState ChangeRowEditStateEx()
		{
			try
			{
				RowEditState state = new RowEditState();

				// 画面のアクティブフィールドを取得
				string fname = Name.Split('_')[0];
				string fno = GetActiveFldNo();
				string[] fnoS = fno.Split('_');

				if (fnoS.Length < 5)
				{
					// 基本メニュー
					Rows rs = (this).rowList1.meisai;

					int i = rs.CurrentRowNum;

					state.IsLength = (rs.GridType == MeisaiType.Vertical);
					state.IsSide = !state.IsLength;
					state.IsTop = !GetIsFirstRow() && !GetIsFinalRow();
					state.IsBottom = GetAllActiveRowIndex() < rs.AllRowsCount - 2;
					state.IsDelete = !(GetIsFinalRow());
					state.IsInsert = true;
					state.IsCopy = true;
					state.IsPaste = true;
				}
				else
				{
					// セルのあるところ
					// 最初のカラム
					int first = ShotokuUtility.GetFirstElm3(fname);
					// 最後のカラム
					int last = ShotokuUtility.GetLastElm3(fname);
					// カラム
					int col = System.Convert.ToInt32(fnoS[4]);

					if (col < first || last < col)
					{
						// 範囲外なら脱出
						return state;
					}

					// 列をインデックス番号に変換
					string[] flds = ShotokuUtility.GetRowFieldNo(fname, col);

					// 行の数だけ
					foreach (string str in flds)
					{
						string[] fld = str.Split('_');
						if (fnoS[0] == fld[0] && fnoS[2] == fld[2] && fnoS[3] == fld[3])
						{
							state.IsLength = true;
							state.IsTop = true;
							state.IsBottom = true;
							state.IsInsert = true;
							state.IsDelete = true;
							state.IsCopy = true;
							state.IsPaste = true;
							break;
						}
					}

					if (col == first)
					{
						state.IsTop = false;
					}

					if (col == last)
					{
						state.IsBottom = false;
					}

					if (ShotokuUtility.IsInputtedLastRow(fname, D) || col == last)
					{
						state.IsInsert = false;
					}

					return state;
				}
			}
			catch { }

			return base.ChangeRowEditStateEx();
		}


		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA131));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row3 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox5 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Calculated;
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3")));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4")));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6")));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(414, 65);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(198, 27);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Calculated;
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells13")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells14")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells15")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells16")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells17")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells18")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells19")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells20")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells21")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells22")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells23")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells24")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells25")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells26")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells27")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells28")));
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells26")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells27")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells28")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells29")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells30")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells31")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells32")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells33")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells34")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells35")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells36")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells37")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells38")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells39")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells40")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells41")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells42")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells43")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells44")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells45")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells46")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells47")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells48")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells49")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells50")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells51")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells52")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells53")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells54")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells55")));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 72);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(308, 524);
			this.row2.TabIndex = 3;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(105, 200);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 4;
			this.laTextBox2.TextChanged += new System.EventHandler(this.laTextBox2_TextChanged);
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 11;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells")));
			this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1")));
			this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2")));
			this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3")));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells")));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1")));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2")));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3")));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells4")));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells5")));
			this.rowList1.FooterHeight = 41;
			this.rowList1.FooterWidth = 911;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.Vertical;
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9")));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10")));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 911;
			this.rowList1.Location = new System.Drawing.Point(1, 592);
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16")));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9")));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10")));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(926, 484);
			this.rowList1.TabIndex = 5;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(129, 717);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 6;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(129, 743);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 7;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(276, 1043);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(100, 20);
			this.laTextBox4.TabIndex = 8;
			// 
			// row3
			// 
			this.row3.BackColor = System.Drawing.Color.LightGray;
			this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Calculated;
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells3")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells4")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells5")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells6")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells7")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells8")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells9")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells10")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells11")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells12")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells13")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells14")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells15")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells16")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells17")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells18")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells19")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells20")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells21")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells22")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells23")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells24")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells25")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells26")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells27")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells28")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells29")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells30")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells31")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells32")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells33")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells34")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells35")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells36")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells37")));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells38")));
			this.row3.DataManager = null;
			this.row3.Editor = null;
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells5")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells6")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells7")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells8")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells9")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells10")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells11")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells12")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells13")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells14")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells15")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells16")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells17")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells18")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells19")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells20")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells21")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells22")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells23")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells24")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells25")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells26")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells27")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells28")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells29")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells30")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells31")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells32")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells33")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells34")));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells35")));
			this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new System.Drawing.Point(1, 1089);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
			this.row3.Name = "row3";
			this.row3.Size = new System.Drawing.Size(1172, 128);
			this.row3.TabIndex = 9;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
			// 
			// laTextBox5
			// 
			this.laTextBox5.Cell = null;
			this.laTextBox5.CurrentRecordNum = 0;
			this.laTextBox5.DataItem = null;
			this.laTextBox5.IsInput = false;
			this.laTextBox5.Location = new System.Drawing.Point(221, 1131);
			this.laTextBox5.Name = "laTextBox5";
			this.laTextBox5.Size = new System.Drawing.Size(100, 20);
			this.laTextBox5.TabIndex = 10;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(388, 1130);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 11;
			// 
			// Table_KOA131
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1195, 1053);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laComboBox2);
			this.Controls.Add(this.laTextBox5);
			this.Controls.Add(this.laTextBox4);
			this.Controls.Add(this.row3);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.row2);
			this.DefaultFieldNo = "KOA131_T_1_1_1";
			this.Name = "Table_KOA131";
			this.Shown += new System.EventHandler(this.Table_KOA131_Shown);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.row3, 0);
			this.Controls.SetChildIndex(this.laTextBox4, 0);
			this.Controls.SetChildIndex(this.laTextBox5, 0);
			this.Controls.SetChildIndex(this.laComboBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
