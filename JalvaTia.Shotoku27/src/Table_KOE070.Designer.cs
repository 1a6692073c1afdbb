using System;

namespace JalvaTia.Shotoku27
{
	public class Table_KOE070 : Lambda.FormMDIBase
	{
		private System.ComponentModel.IContainer components = null;
		private Lambda.Controls.Row row1;
		private Lambda.Controls.laTextBox laTextBox1;
		private Lambda.Controls.RowList rowList1;
		private Lambda.Controls.laTextBox laTextBox2;
		private Lambda.Controls.RowList rowList2;
		private Lambda.Controls.Row row2;
		private Lambda.Controls.laTextBox laTextBox3;
		private Lambda.Controls.laTextBox laTextBox4;
		private Lambda.Controls.Row row5;
		private Lambda.Controls.RowList rowList5;
		private Lambda.Controls.laTextBox laTextBox9;
		private Lambda.Controls.laTextBox laTextBox10;
		private Lambda.Controls.Row row6;
		private Lambda.Controls.RowList rowList6;
		private Lambda.Controls.laTextBox laTextBox11;
		private Lambda.Controls.laTextBox laTextBox12;

		public Table_KOE070()
		{
			this.InitializeComponent();
		}
		public Table_KOE070(Lambda.DataManager dataManager_)
		{
			this.InitializeComponent();
			D = dataManager_;
		}

		public override void DBReDraw()
		{
			D.CreateInitDBRows("KOE0701", rowList1.DesignRowCount);
			rowList1.meisai.DataRows = D.T.Tables["KOE0701"].Select("", "VIEWIDX");

			D.CreateInitDBRows("KOE0702", rowList2.DesignRowCount);
			rowList2.meisai.DataRows = D.T.Tables["KOE0702"].Select("", "VIEWIDX");

			D.CreateInitDBRows("KOE0705", rowList5.DesignRowCount);
			rowList5.meisai.DataRows = D.T.Tables["KOE0705"].Select("", "VIEWIDX");

			D.CreateInitDBRows("KOE0706", rowList6.DesignRowCount);
			rowList6.meisai.DataRows = D.T.Tables["KOE0706"].Select("", "VIEWIDX");
		}

		private Lambda.Controls.RowList GetRowList(int dbNo_)
		{
			switch (dbNo_)
			{
				case 1:
					return rowList1;
				case 2:
					return rowList2;
				case 5:
					return rowList5;
				case 6:
					return rowList6;
			}
			return null;
		}
	

		public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_)
		{
			int indexNo = 0;

			switch (e_.FNo)
			{
				case "KOE070_D_1_C7":
					if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
					{
						if (GetIsFinalRow())
						{
							MoveFieldNo(rowList2, "KOE070_D_2_C2", true);
							e_.Handled = true;
						}
						else if (GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1)
						{
							MoveFieldNo("KOE070_D_1_C2", GetActiveRowIndex() + 1);
							e_.Handled = true;
						}
					}

					break;
				case "KOE070_D_2_C2":
				case "KOE070_D_5_C2":
					indexNo = Convert.ToInt32(e_.FNo.Split('_')[2]);
					if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
					{
						if (GetIsFirstRow())
						{
							switch (indexNo)
							{
								case 2:
									MoveFieldNo(GetRowList(indexNo - 1), "KOE070_D_" + Convert.ToString(indexNo - 1) + "_C7", false);
									break;
								case 5:
									MoveFieldNo(GetRowList(indexNo - 3), "KOE070_D_" + Convert.ToString(indexNo - 3) + "_C7", false);
									break;
							}
							e_.Handled = true;
						}
					}
					break;
				case "KOE070_D_2_C7":
				case "KOE070_D_5_C7":
					indexNo = Convert.ToInt32(e_.FNo.Split('_')[2]);
					if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
					{
						if (GetIsFinalRow())
						{
							switch (indexNo)
							{
								case 2:
									MoveFieldNo(GetRowList(indexNo + 3), "KOE070_D_" + Convert.ToString(indexNo + 3) + "_C2", true);
									break;
								case 5:
									MoveFieldNo(GetRowList(indexNo + 1), "KOE070_D_" + Convert.ToString(indexNo + 1) + "_C2", true);
									break;
							}
							e_.Handled = true;
						}
						else if (GetActiveRowIndex() < GetRowList(indexNo).meisai.DataRows.Length - 1)
						{
							MoveFieldNo("KOE070_D_" + indexNo + "_C2", GetActiveRowIndex() + 1);
							e_.Handled = true;
						}
					}
					break;
				case "KOE070_D_6_C2":
					if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
					{
						if (GetIsFirstRow())
						{
							MoveFieldNo(rowList5, "KOE070_D_5_C7", false);
							e_.Handled = true;
						}
					}
					break;
				case "KOE070_D_6_C7":
					if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
					{
						if (GetActiveRowIndex() < rowList6.meisai.DataRows.Length - 1)
						{
							MoveFieldNo("KOE070_D_6_C2", GetActiveRowIndex() + 1);
							e_.Handled = true;
						}
					}
					break;
			}
		}
		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOE070));
			this.row1 = new Lambda.Controls.Row();
			this.laTextBox1 = new Lambda.Controls.laTextBox();
			this.rowList1 = new Lambda.Controls.RowList();
			this.laTextBox2 = new Lambda.Controls.laTextBox();
			this.rowList2 = new Lambda.Controls.RowList();
			this.row2 = new Lambda.Controls.Row();
			this.laTextBox3 = new Lambda.Controls.laTextBox();
			this.laTextBox4 = new Lambda.Controls.laTextBox();
			this.row5 = new Lambda.Controls.Row();
			this.rowList5 = new Lambda.Controls.RowList();
			this.laTextBox9 = new Lambda.Controls.laTextBox();
			this.laTextBox10 = new Lambda.Controls.laTextBox();
			this.row6 = new Lambda.Controls.Row();
			this.rowList6 = new Lambda.Controls.RowList();
			this.laTextBox11 = new Lambda.Controls.laTextBox();
			this.laTextBox12 = new Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Lambda.Controls.LaColorIndex.Brt_Calc;
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "row1.FixedCells" ) ) );
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ( ( System.Collections.ArrayList ) ( resources.GetObject( "row1.MinusCancelFNoList" ) ) );
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(527, 23);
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
			this.laTextBox1.Location = new System.Drawing.Point(277, 110);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 4;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList1.FooterCells" ) ) );
			this.rowList1.FooterFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList1.FooterFixedCells" ) ) );
			this.rowList1.FooterHeight = 21;
			this.rowList1.FooterWidth = 532;
			this.rowList1.GridType = Lambda.Controls.MeisaiType.Normal;
			this.rowList1.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList1.HeaderFixedCells" ) ) );
			this.rowList1.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList1.HeaderFixedCells1" ) ) );
			this.rowList1.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList1.HeaderFixedCells2" ) ) );
			this.rowList1.HeaderHeight = 21;
			this.rowList1.HeaderWidth = 532;
			this.rowList1.Location = new System.Drawing.Point(1, 21);
			this.rowList1.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList1.MeisaiCells" ) ) );
			this.rowList1.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList1.MeisaiCells1" ) ) );
			this.rowList1.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList1.MeisaiCells2" ) ) );
			this.rowList1.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList1.MeisaiCells3" ) ) );
			this.rowList1.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList1.MeisaiCells4" ) ) );
			this.rowList1.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList1.MeisaiCells5" ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList1.MeisaiFixedCells" ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList1.MeisaiFixedCells1" ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList1.MeisaiFixedCells2" ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList1.MeisaiFixedCells3" ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList1.MeisaiFixedCells4" ) ) );
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(547, 164);
			this.rowList1.TabIndex = 3;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(311, 159);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 4;
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 4;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.FooterCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList2.FooterCells" ) ) );
			this.rowList2.FooterFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList2.FooterFixedCells" ) ) );
			this.rowList2.FooterHeight = 21;
			this.rowList2.FooterWidth = 532;
			this.rowList2.GridType = Lambda.Controls.MeisaiType.Normal;
			this.rowList2.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList2.HeaderFixedCells" ) ) );
			this.rowList2.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList2.HeaderFixedCells1" ) ) );
			this.rowList2.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList2.HeaderFixedCells2" ) ) );
			this.rowList2.HeaderHeight = 21;
			this.rowList2.HeaderWidth = 532;
			this.rowList2.Location = new System.Drawing.Point(1, 216);
			this.rowList2.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList2.MeisaiCells" ) ) );
			this.rowList2.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList2.MeisaiCells1" ) ) );
			this.rowList2.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList2.MeisaiCells2" ) ) );
			this.rowList2.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList2.MeisaiCells3" ) ) );
			this.rowList2.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList2.MeisaiCells4" ) ) );
			this.rowList2.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList2.MeisaiCells5" ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList2.MeisaiFixedCells" ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList2.MeisaiFixedCells1" ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList2.MeisaiFixedCells2" ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList2.MeisaiFixedCells3" ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList2.MeisaiFixedCells4" ) ) );
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 15;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = true;
			this.rowList2.Size = new System.Drawing.Size(547, 164);
			this.rowList2.TabIndex = 5;
			this.rowList2.Text = "rowList2";
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = Lambda.Controls.LaColorIndex.Brt_Calc;
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "row2.FixedCells" ) ) );
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 196);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ( ( System.Collections.ArrayList ) ( resources.GetObject( "row2.MinusCancelFNoList" ) ) );
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(385, 23);
			this.row2.TabIndex = 6;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(277, 273);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 7;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(326, 354);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(100, 20);
			this.laTextBox4.TabIndex = 8;
			// 
			// row5
			// 
			this.row5.BackColor = System.Drawing.Color.LightGray;
			this.row5.CalcColor = Lambda.Controls.LaColorIndex.Brt_Calc;
			this.row5.DataManager = null;
			this.row5.Editor = null;
			this.row5.FixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "row5.FixedCells" ) ) );
			this.row5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row5.IsAtrCalc = false;
			this.row5.IsMoveControl = true;
			this.row5.IsScrollEx = false;
			this.row5.IsStopPaint = false;
			this.row5.Location = new System.Drawing.Point(1, 392);
			this.row5.MDI = null;
			this.row5.MinusCancelFNoList = ( ( System.Collections.ArrayList ) ( resources.GetObject( "row5.MinusCancelFNoList" ) ) );
			this.row5.Name = "row5";
			this.row5.Size = new System.Drawing.Size(477, 23);
			this.row5.TabIndex = 17;
			this.row5.TabStop = false;
			this.row5.Text = "row5";
			// 
			// rowList5
			// 
			this.rowList5.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList5.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList5.ColumnCursorHeight = 0;
			this.rowList5.CurrentRowNum = 0;
			this.rowList5.DataRows = null;
			this.rowList5.DesignRowCount = 4;
			this.rowList5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList5.FooterCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList5.FooterCells" ) ) );
			this.rowList5.FooterFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList5.FooterFixedCells" ) ) );
			this.rowList5.FooterHeight = 21;
			this.rowList5.FooterWidth = 532;
			this.rowList5.GridType = Lambda.Controls.MeisaiType.Normal;
			this.rowList5.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList5.HeaderFixedCells" ) ) );
			this.rowList5.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList5.HeaderFixedCells1" ) ) );
			this.rowList5.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList5.HeaderFixedCells2" ) ) );
			this.rowList5.HeaderHeight = 21;
			this.rowList5.HeaderWidth = 532;
			this.rowList5.Location = new System.Drawing.Point(1, 412);
			this.rowList5.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList5.MeisaiCells" ) ) );
			this.rowList5.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList5.MeisaiCells1" ) ) );
			this.rowList5.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList5.MeisaiCells2" ) ) );
			this.rowList5.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList5.MeisaiCells3" ) ) );
			this.rowList5.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList5.MeisaiCells4" ) ) );
			this.rowList5.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList5.MeisaiCells5" ) ) );
			this.rowList5.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList5.MeisaiFixedCells" ) ) );
			this.rowList5.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList5.MeisaiFixedCells1" ) ) );
			this.rowList5.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList5.MeisaiFixedCells2" ) ) );
			this.rowList5.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList5.MeisaiFixedCells3" ) ) );
			this.rowList5.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList5.MeisaiFixedCells4" ) ) );
			this.rowList5.Name = "rowList5";
			this.rowList5.RowCursorWidth = 15;
			this.rowList5.ShowColumnCursor = false;
			this.rowList5.ShowRowCursor = true;
			this.rowList5.Size = new System.Drawing.Size(547, 164);
			this.rowList5.TabIndex = 18;
			this.rowList5.Text = "rowList5";
			// 
			// laTextBox9
			// 
			this.laTextBox9.Cell = null;
			this.laTextBox9.CurrentRecordNum = 0;
			this.laTextBox9.DataItem = null;
			this.laTextBox9.IsInput = false;
			this.laTextBox9.Location = new System.Drawing.Point(155, 449);
			this.laTextBox9.Name = "laTextBox9";
			this.laTextBox9.Size = new System.Drawing.Size(100, 20);
			this.laTextBox9.TabIndex = 19;
			// 
			// laTextBox10
			// 
			this.laTextBox10.Cell = null;
			this.laTextBox10.CurrentRecordNum = 0;
			this.laTextBox10.DataItem = null;
			this.laTextBox10.IsInput = false;
			this.laTextBox10.Location = new System.Drawing.Point(301, 486);
			this.laTextBox10.Name = "laTextBox10";
			this.laTextBox10.Size = new System.Drawing.Size(100, 20);
			this.laTextBox10.TabIndex = 20;
			// 
			// row6
			// 
			this.row6.BackColor = System.Drawing.Color.LightGray;
			this.row6.CalcColor = Lambda.Controls.LaColorIndex.Brt_Calc;
			this.row6.DataManager = null;
			this.row6.Editor = null;
			this.row6.FixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "row6.FixedCells" ) ) );
			this.row6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row6.IsAtrCalc = false;
			this.row6.IsMoveControl = true;
			this.row6.IsScrollEx = false;
			this.row6.IsStopPaint = false;
			this.row6.Location = new System.Drawing.Point(1, 588);
			this.row6.MDI = null;
			this.row6.MinusCancelFNoList = ( ( System.Collections.ArrayList ) ( resources.GetObject( "row6.MinusCancelFNoList" ) ) );
			this.row6.Name = "row6";
			this.row6.Size = new System.Drawing.Size(454, 23);
			this.row6.TabIndex = 21;
			this.row6.TabStop = false;
			this.row6.Text = "row6";
			// 
			// rowList6
			// 
			this.rowList6.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList6.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList6.ColumnCursorHeight = 0;
			this.rowList6.CurrentRowNum = 0;
			this.rowList6.DataRows = null;
			this.rowList6.DesignRowCount = 4;
			this.rowList6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList6.FooterCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList6.FooterCells" ) ) );
			this.rowList6.FooterFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList6.FooterFixedCells" ) ) );
			this.rowList6.FooterHeight = 21;
			this.rowList6.FooterWidth = 532;
			this.rowList6.GridType = Lambda.Controls.MeisaiType.Normal;
			this.rowList6.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList6.HeaderFixedCells" ) ) );
			this.rowList6.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList6.HeaderFixedCells1" ) ) );
			this.rowList6.HeaderFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList6.HeaderFixedCells2" ) ) );
			this.rowList6.HeaderHeight = 21;
			this.rowList6.HeaderWidth = 532;
			this.rowList6.Location = new System.Drawing.Point(1, 609);
			this.rowList6.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList6.MeisaiCells" ) ) );
			this.rowList6.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList6.MeisaiCells1" ) ) );
			this.rowList6.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList6.MeisaiCells2" ) ) );
			this.rowList6.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList6.MeisaiCells3" ) ) );
			this.rowList6.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList6.MeisaiCells4" ) ) );
			this.rowList6.MeisaiCells.Add( ( JalvaTia.Lambda.Controls.Cell ) ( resources.GetObject( "rowList6.MeisaiCells5" ) ) );
			this.rowList6.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList6.MeisaiFixedCells" ) ) );
			this.rowList6.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList6.MeisaiFixedCells1" ) ) );
			this.rowList6.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList6.MeisaiFixedCells2" ) ) );
			this.rowList6.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList6.MeisaiFixedCells3" ) ) );
			this.rowList6.MeisaiFixedCells.Add( ( JalvaTia.Lambda.Controls.FixedCell ) ( resources.GetObject( "rowList6.MeisaiFixedCells4" ) ) );
			this.rowList6.Name = "rowList6";
			this.rowList6.RowCursorWidth = 15;
			this.rowList6.ShowColumnCursor = false;
			this.rowList6.ShowRowCursor = true;
			this.rowList6.Size = new System.Drawing.Size(547, 164);
			this.rowList6.TabIndex = 22;
			this.rowList6.Text = "rowList6";
			// 
			// laTextBox11
			// 
			this.laTextBox11.Cell = null;
			this.laTextBox11.CurrentRecordNum = 0;
			this.laTextBox11.DataItem = null;
			this.laTextBox11.IsInput = false;
			this.laTextBox11.Location = new System.Drawing.Point(254, 642);
			this.laTextBox11.Name = "laTextBox11";
			this.laTextBox11.Size = new System.Drawing.Size(100, 20);
			this.laTextBox11.TabIndex = 23;
			// 
			// laTextBox12
			// 
			this.laTextBox12.Cell = null;
			this.laTextBox12.CurrentRecordNum = 0;
			this.laTextBox12.DataItem = null;
			this.laTextBox12.IsInput = false;
			this.laTextBox12.Location = new System.Drawing.Point(299, 722);
			this.laTextBox12.Name = "laTextBox12";
			this.laTextBox12.Size = new System.Drawing.Size(100, 20);
			this.laTextBox12.TabIndex = 24;
			// 
			// Table_KOE070
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(726, 569);
			this.Controls.Add(this.laTextBox12);
			this.Controls.Add(this.laTextBox11);
			this.Controls.Add(this.rowList6);
			this.Controls.Add(this.row6);
			this.Controls.Add(this.laTextBox10);
			this.Controls.Add(this.laTextBox9);
			this.Controls.Add(this.rowList5);
			this.Controls.Add(this.row5);
			this.Controls.Add(this.laTextBox4);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.rowList2);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "KOE070_D_1_C2";
			this.Name = "Table_KOE070";
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.rowList2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.laTextBox4, 0);
			this.Controls.SetChildIndex(this.row5, 0);
			this.Controls.SetChildIndex(this.rowList5, 0);
			this.Controls.SetChildIndex(this.laTextBox9, 0);
			this.Controls.SetChildIndex(this.laTextBox10, 0);
			this.Controls.SetChildIndex(this.row6, 0);
			this.Controls.SetChildIndex(this.rowList6, 0);
			this.Controls.SetChildIndex(this.laTextBox11, 0);
			this.Controls.SetChildIndex(this.laTextBox12, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
