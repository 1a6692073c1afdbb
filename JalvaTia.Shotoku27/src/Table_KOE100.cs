/*
 * A three-grid input screen built on FormMDIBase, with each grid headed by a fixed Row control.
 * DBReDraw fills each grid from its own table, KOE1001 to KOE1003. FormMDIBase_MovingCell links
 * the grids at their edges, so Tab or Return moves across grid boundaries in both directions. Only
 * the constructor that takes a DataManager assigns D, and DBReDraw depends on D.
 */
namespace JalvaTia.Shotoku27
{
	#region using
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using JalvaTia.Lambda;
	using JalvaTia.Lambda.Controls;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinEditors;
	using Microsoft.VisualBasic;
	#endregion

	/// <summary>
	/// 入力画面Sample。
	/// 事業所マスタをモチーフにしたデザインになっています。
	/// デザインによって、項目数や配置も代わりますので参考程度にしてください。
	/// </summary>
	public class Table_KOE100 : FormMDIBase
	{
		private IContainer components;
		private Row row1;
		/// <summary>
		/// Its DesignRowCount of 21 sets how many initial rows DBReDraw asks for.
		/// </summary>
		private RowList rowList1;
		private Row row2;
		private RowList rowList2;
		private Row row3;
		private RowList rowList3;
		private laTextBox laTextBox1;
		private laTextBox laTextBox2;
		private laTextBox laTextBox3;

		#region コンストラクタ
		/// <summary>
		/// ファームのデフォルトコンストラクタ
		/// </summary>
		public Table_KOE100()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 使用説明（１） ： ファームのコンストラクタ
		/// </summary>
		public Table_KOE100(DataManager dataManager_)
		{
			InitializeComponent();
			
			D = dataManager_;
		}
		#endregion

		#region DBReDraw
		/// <summary>
		/// データベースから値を取得し、画面に反映する
		/// </summary>
		public override void DBReDraw()
		{
			// Each grid first requests initial rows sized to its DesignRowCount; for example,
			// KOE1002 gets 5 and KOE1003 gets 3. Only then are the table's rows bound, sorted by
			// VIEWIDX.
			D.CreateInitDBRows("KOE1001",rowList1.DesignRowCount);
			rowList1.meisai.DataRows = D.T.Tables["KOE1001"].Select("","VIEWIDX");

			D.CreateInitDBRows("KOE1002",rowList2.DesignRowCount);
			rowList2.meisai.DataRows = D.T.Tables["KOE1002"].Select("","VIEWIDX");

			D.CreateInitDBRows("KOE1003",rowList3.DesignRowCount);
			rowList3.meisai.DataRows = D.T.Tables["KOE1003"].Select("","VIEWIDX");
		}
		#endregion

		#region 各種イベント処理
		//---------------------------
		//   各種イベント処理
		//---------------------------
		/// <summary>
		/// 移動処理
		/// </summary>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				// 移動セルチェック処理
				switch (e_.FNo) 
				{
					// Without Shift, Tab or Return on the last row's C6 cell of grid 1 jumps to C1
					// of grid 2. The true flag goes with the first-row target, per the inline
					// comment.
					case "KOE100_D_1_C6":
						// 1明細の最終行から行移動
						if ( (!e_.KeyEventArgs.Shift && 
							e_.KeyEventArgs.KeyCode == Keys.Tab ||
							!e_.KeyEventArgs.Shift && 
							e_.KeyEventArgs.KeyCode == Keys.Return)
							&& this.GetIsFinalRow() )
						{
							// ２明細の最初行へ
							this.MoveFieldNo(rowList2,"KOE100_D_2_C1",true);
							e_.Handled = true;
						}
						break;
					// With Shift, Tab or Return on the first row of grid 2 goes back to C6 on the
					// last row of grid 1.
					case "KOE100_D_2_C1":
						// ２明細の最初行から戻し
						if ( (e_.KeyEventArgs.Shift && 
							e_.KeyEventArgs.KeyCode == Keys.Tab ||
							e_.KeyEventArgs.Shift && 
							e_.KeyEventArgs.KeyCode == Keys.Return) 
							&& this.GetIsFirstRow() )
						{
							// １明細の最終行へ
							this.MoveFieldNo(rowList1,"KOE100_D_1_C6",false);
							e_.Handled = true;
						}
						break;
					case "KOE100_D_2_C6":
						// ２明細の最終行から行移動
						if ( (!e_.KeyEventArgs.Shift && 
							e_.KeyEventArgs.KeyCode == Keys.Tab ||
							!e_.KeyEventArgs.Shift && 
							e_.KeyEventArgs.KeyCode == Keys.Return) 
							&& this.GetIsFinalRow() )
						{
							// ３明細の最初行へ
							this.MoveFieldNo(rowList3,"KOE100_D_3_C1",true);
							e_.Handled = true;
						}
						break;
					// Grid 3 has no forward case, so leaving its final cell falls through to
					// default handling.
					case "KOE100_D_3_C1":
						// ３明細の最初行から戻し
						if ( (e_.KeyEventArgs.Shift && 
							e_.KeyEventArgs.KeyCode == Keys.Tab ||
							e_.KeyEventArgs.Shift && 
							e_.KeyEventArgs.KeyCode == Keys.Return) )
						{
							if(this.GetIsFirstRow())
							{
								// ２明細の最終行へ
								this.MoveFieldNo(rowList2,"KOE100_D_2_C6",false);
								e_.Handled = true;
							}
						}
						break;

				}
			}
			catch
			{
			}
			return;
		}
		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// Grid sizes match their row counts: 443, 123 and 83 pixels tall for 21, 5 and 3 rows.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_KOE100));
			this.row1 = new Row();
			this.rowList1 = new RowList();
			this.row2 = new Row();
			this.rowList2 = new RowList();
			this.row3 = new Row();
			this.rowList3 = new RowList();
			this.laTextBox1 = new laTextBox();
			this.laTextBox2 = new laTextBox();
			this.laTextBox3 = new laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = Color.LightGray;
			this.row1.CalcColor = LaColorIndex.Color2;
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells"));
			this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = (ArrayList)resources.GetObject("row1.MinusCancelFNoList");
			this.row1.Name = "row1";
			this.row1.Size = new Size(289, 23);
			this.row1.TabIndex = 3;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = Color.White;
			this.rowList1.BackColor = SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 21;
			this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 693;
			this.rowList1.GridType = MeisaiType.Normal;
			this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells"));
			this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"));
			this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"));
			this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"));
			this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells4"));
			this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells5"));
			this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells6"));
			this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells7"));
			this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells8"));
			this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells9"));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 693;
			this.rowList1.Location = new Point(3, 23);
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells1"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells2"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells3"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells4"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells5"));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new Size(708, 443);
			this.rowList1.TabIndex = 4;
			this.rowList1.Text = "rowList1";
			// 
			// row2
			// 
			this.row2.BackColor = Color.LightGray;
			this.row2.CalcColor = LaColorIndex.Color2;
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells"));
			this.row2.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new Point(1, 483);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = (ArrayList)resources.GetObject("row2.MinusCancelFNoList");
			this.row2.Name = "row2";
			this.row2.Size = new Size(492, 23);
			this.row2.TabIndex = 5;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = Color.White;
			this.rowList2.BackColor = SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 5;
			this.rowList2.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.FooterHeight = 1;
			this.rowList2.FooterWidth = 693;
			this.rowList2.GridType = MeisaiType.Normal;
			this.rowList2.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList2.HeaderFixedCells"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList2.HeaderFixedCells1"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList2.HeaderFixedCells2"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList2.HeaderFixedCells3"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList2.HeaderFixedCells4"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList2.HeaderFixedCells5"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList2.HeaderFixedCells6"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList2.HeaderFixedCells7"));
			this.rowList2.HeaderHeight = 41;
			this.rowList2.HeaderWidth = 693;
			this.rowList2.Location = new Point(3, 506);
			this.rowList2.MeisaiCells.Add((Cell)resources.GetObject("rowList2.MeisaiCells"));
			this.rowList2.MeisaiCells.Add((Cell)resources.GetObject("rowList2.MeisaiCells1"));
			this.rowList2.MeisaiCells.Add((Cell)resources.GetObject("rowList2.MeisaiCells2"));
			this.rowList2.MeisaiCells.Add((Cell)resources.GetObject("rowList2.MeisaiCells3"));
			this.rowList2.MeisaiCells.Add((Cell)resources.GetObject("rowList2.MeisaiCells4"));
			this.rowList2.MeisaiCells.Add((Cell)resources.GetObject("rowList2.MeisaiCells5"));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 15;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = true;
			this.rowList2.Size = new Size(708, 123);
			this.rowList2.TabIndex = 6;
			this.rowList2.Text = "rowList2";
			// 
			// row3
			// 
			this.row3.BackColor = Color.LightGray;
			this.row3.CalcColor = LaColorIndex.Color2;
			this.row3.DataManager = null;
			this.row3.Editor = null;
			this.row3.FixedCells.Add((FixedCell)resources.GetObject("row3.FixedCells"));
			this.row3.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new Point(1, 650);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = (ArrayList)resources.GetObject("row3.MinusCancelFNoList");
			this.row3.Name = "row3";
			this.row3.Size = new Size(400, 23);
			this.row3.TabIndex = 7;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
			// 
			// rowList3
			// 
			this.rowList3.AlternatingRowColor = Color.White;
			this.rowList3.BackColor = SystemColors.HotTrack;
			this.rowList3.ColumnCursorHeight = 0;
			this.rowList3.CurrentRowNum = 0;
			this.rowList3.DataRows = null;
			this.rowList3.DesignRowCount = 3;
			this.rowList3.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.rowList3.FooterHeight = 1;
			this.rowList3.FooterWidth = 708;
			this.rowList3.GridType = MeisaiType.Normal;
			this.rowList3.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList3.HeaderFixedCells"));
			this.rowList3.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList3.HeaderFixedCells1"));
			this.rowList3.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList3.HeaderFixedCells2"));
			this.rowList3.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList3.HeaderFixedCells3"));
			this.rowList3.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList3.HeaderFixedCells4"));
			this.rowList3.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList3.HeaderFixedCells5"));
			this.rowList3.HeaderHeight = 41;
			this.rowList3.HeaderWidth = 708;
			this.rowList3.Location = new Point(3, 673);
			this.rowList3.MeisaiCells.Add((Cell)resources.GetObject("rowList3.MeisaiCells"));
			this.rowList3.MeisaiCells.Add((Cell)resources.GetObject("rowList3.MeisaiCells1"));
			this.rowList3.MeisaiCells.Add((Cell)resources.GetObject("rowList3.MeisaiCells2"));
			this.rowList3.MeisaiCells.Add((Cell)resources.GetObject("rowList3.MeisaiCells3"));
			this.rowList3.Name = "rowList3";
			this.rowList3.RowCursorWidth = 15;
			this.rowList3.ShowColumnCursor = false;
			this.rowList3.ShowRowCursor = true;
			this.rowList3.Size = new Size(708, 83);
			this.rowList3.TabIndex = 8;
			this.rowList3.Text = "rowList3";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new Point(242, 115);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new Size(100, 20);
			this.laTextBox1.TabIndex = 9;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new Point(280, 570);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new Size(100, 20);
			this.laTextBox2.TabIndex = 10;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new Point(346, 718);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new Size(100, 20);
			this.laTextBox3.TabIndex = 11;
			// 
			// Table_KOE100
			// 
			this.AutoScaleDimensions = new SizeF(7F, 13F);
			this.ClientSize = new Size(754, 534);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList3);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.rowList2);
			this.Controls.Add(this.row3);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "KOE100_D_1_C1";
			this.Name = "Table_KOE100";
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.row3, 0);
			this.Controls.SetChildIndex(this.rowList2, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.rowList3, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
