/*
 * A data-entry form with header rows, a scrolling panel and a six-line detail grid. The grid is
 * bound to rows of table KOC1141 in the data manager's dataset. DBReDraw needs D to be set first,
 * which only the second constructor does here. FormMDIBase_MovingCell replaces the default Tab and
 * Return moves between the header field KOC113_T_1_7_10 and the grid's C24 column. The Shown
 * handler resets the vertical scroll.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// Table_KOC082
	/// </summary>
	public class Table_KOC082 : FormMDIBase
	{
		#region コントロールの定義
		private System.ComponentModel.IContainer components;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
		/// <summary>
		/// The detail grid. DBReDraw sets its rows, and both cases in FormMDIBase_MovingCell move
		/// focus into or within it.
		/// </summary>
		private JalvaTia.Lambda.Controls.RowList rowList2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox5;
		private JalvaTia.Lambda.Controls.Row row3;
		private JalvaTia.Lambda.Controls.Row row4;
		private System.Windows.Forms.Panel panel1;
		private JalvaTia.Lambda.Controls.Row row5;
		#endregion

		#region 初期化
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_KOC082()
		{
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="dataManager_">データマネージャー</param>
		public Table_KOC082(DataManager dataManager_)
		{
			InitializeComponent();
			// D must be assigned after InitializeComponent, and before DBReDraw reads table
			// KOC1141 from it.
			this.D = dataManager_;
		}

		/// <summary>
		/// DBの情報から再表示する
		/// </summary>
		public override void DBReDraw()
		{

			// The rows are prepared for the six DesignRowCount lines before the Select below, so
			// the bound set includes them.
			D.CreateInitDBRows("KOC1141", this.rowList2.DesignRowCount);
			// An empty filter selects every row, and the rows are shown in ascending VIEWIDX
			// order, not in stored order.
			this.rowList2.meisai.DataRows = this.D.T.Tables["KOC1141"].Select("", "VIEWIDX");
		}
		#endregion

		#region フォームのイベント
		///<summary>
		/// フォーカスが移動する前イベント
		/// </summary>
		/// <param name="e_">
		/// e_.FNo:フォーカスが移動する前の項目番号
		/// e_.KeyEventArgs:押されたキーの情報
		/// e_.Handled:true にするとフォーカス移動を処理済みとします。
		/// </param>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			// Only two field numbers are intercepted. Leaving any other field keeps Handled false,
			// so the base class does the usual move.
			switch (e_.FNo)
			{
				case "KOC113_T_1_7_10":
					// Only unshifted Tab or Return moves from the header field into the table's
					// C24. Setting Handled stops the default move.
					if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
					{
						this.MoveFieldNo(this.rowList2, "KOC114_D_1_C24", true);
						e_.Handled = true;
						return;
					}
					// Shifted keys and other keys from the header field fall through with Handled
					// false and get the default move.
					break;
				case "KOC114_D_1_C24":
					if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
						(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
					{
						// An active index above 0 means a row exists above. For index 0 the code
						// tries the first-row branch instead.
						if (this.GetActiveRowIndex() > 0)
						{
							// Shift+Tab or Shift+Return from C24 goes back to the row above: to
							// C23 if it can take focus, otherwise to C22. For example, from row
							// index 2 it lands on row index 1.
							if (this.rowList2.meisai.IsMoveCell("KOC114_D_1_C23", this.GetActiveRowIndex() - 1))
							{
								this.MoveFieldNo("KOC114_D_1_C23", this.GetActiveRowIndex() - 1);
							}
							else
							{
								this.MoveFieldNo("KOC114_D_1_C22", this.GetActiveRowIndex() - 1);
							}
							e_.Handled = true;
							return;
						}
						else if (this.GetIsFirstRow())
						{
							// On the first row there is no row above, so focus goes back to the
							// header field.
							MoveFieldNo("KOC113_T_1_7_10");
							e_.Handled = true;
						}
					}
					// Unshifted moves out of C24 fall through with Handled false. So do shifted
					// moves on index 0 that GetIsFirstRow rejects. Both get the default move.
					break;
			}
		}

		/// <summary>
		/// フォーム表示後イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Table_KOC082_Shown(object sender, System.EventArgs e)
		{
			// This scrolls the form back to the top and keeps the horizontal offset.
			AutoScrollPosition = new Point(-this.AutoScrollPosition.X, 0);
		}
		#endregion

		#region 破棄
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call. The container is released only
			// then and only if it was created, while base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalvaTia.Shotoku27.Table_KOC082));
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
            this.rowList2 = new JalvaTia.Lambda.Controls.RowList();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row2 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox5 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row3 = new JalvaTia.Lambda.Controls.Row();
            this.row4 = new JalvaTia.Lambda.Controls.Row();
            this.panel1 = new System.Windows.Forms.Panel();
            this.row5 = new JalvaTia.Lambda.Controls.Row();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(266, 30);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(375, 110);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Dark2;
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")))});
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 324);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(305, 23);
            this.row1.TabIndex = 4;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(306, 460);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 5;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 6;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterCells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells1"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells2"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells3"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells4"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells5"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells6"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells7"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells8"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells9"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells10"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells11"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells12"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells13")))});
            this.rowList2.FooterFixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells1"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells2"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells3"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells4"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells5"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells6"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells7"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells8"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells9")))});
            this.rowList2.FooterHeight = 81;
            this.rowList2.FooterWidth = 837;
            this.rowList2.GridType = JalvaTia.Lambda.Controls.MeisaiType.Cell;
            this.rowList2.HeaderCells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.HeaderCells")))});
            this.rowList2.HeaderFixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells6"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells7"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells8"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells9"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells10"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells11"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells12"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells13"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells14"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells15"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells16"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells17")))});
            this.rowList2.HeaderHeight = 61;
            this.rowList2.HeaderWidth = 837;
            this.rowList2.Location = new System.Drawing.Point(1, 344);
            this.rowList2.MeisaiCells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells13"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells14"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells15"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells16"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells17"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells18"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells19"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells20"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells21"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells22")))});
            this.rowList2.MeisaiFixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells16")))});
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 15;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = true;
            this.rowList2.Size = new System.Drawing.Size(852, 345);
            this.rowList2.TabIndex = 7;
            this.rowList2.Text = "rowList2";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(462, 280);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 8;
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Dark2;
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells")))});
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(1, 1);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(461, 23);
            this.row2.TabIndex = 10;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(500, 368);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 11;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(560, 443);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4.TabIndex = 12;
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(626, 640);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(100, 20);
            this.laTextBox5.TabIndex = 13;
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Dark2;
            this.row3.Cells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells3"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells4"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells5"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells6"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells7"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells8"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells9"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells10"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells11"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells12"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells13"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells14"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells15"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells16"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells17"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells18"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells19"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells20"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells21"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells22"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells23"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells24"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells25"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells26"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells27"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells28"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells29"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells30"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells31"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells32"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells33"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells34"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells35"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells36"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells37"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells38"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells39"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells40"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells41"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells42"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells43"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells44"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells45"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells46"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells47"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells48"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells49"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells50"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells51"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells52"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells53"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells54"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells55"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells56"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells57"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells58"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells59"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells60"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells61"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells62"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells63"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells64"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells65"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells66"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells67"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells68"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells69"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells70"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells71"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells72"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells73"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells74"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells75"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells76"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells77"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells78"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells79"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells80"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells81"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells82"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells83"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells84"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells85"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells86"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells87"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells88"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells89"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells90"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells91"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells92"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells93"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells94"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells95"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells96"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells97"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells98"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells99"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells100"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells101"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells102"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells103"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells104"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells105"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells106"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells107"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells108"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells109"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells110"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells111"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells112"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells113"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells114"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells115"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells116"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells117"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells118"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells119")))});
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells5"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells6"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells7"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells8"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells9"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells10"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells11"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells12"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells13"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells14"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells15"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells16"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells17"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells18"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells19"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells20"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells21"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells22"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells23"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells24"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells25"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells26"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells27"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells28"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells29"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells30"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells31"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells32"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells33"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells34"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells35"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells36"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells37"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells38"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells39")))});
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(0, 0);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(626, 401);
            this.row3.TabIndex = 14;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            // 
            // row4
            // 
            this.row4.BackColor = System.Drawing.Color.LightGray;
            this.row4.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Dark2;
            this.row4.DataManager = null;
            this.row4.Editor = null;
            this.row4.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells1"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells2"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells3"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells4"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells5"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells6"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells7"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells8"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells9"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells10"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells11"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells12"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells13"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells14"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells15"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells16")))});
            this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row4.IsAtrCalc = false;
            this.row4.IsMoveControl = true;
            this.row4.IsScrollEx = false;
            this.row4.IsStopPaint = false;
            this.row4.Location = new System.Drawing.Point(16, 21);
            this.row4.MDI = null;
            this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
            this.row4.Name = "row4";
            this.row4.Size = new System.Drawing.Size(635, 43);
            this.row4.TabIndex = 15;
            this.row4.TabStop = false;
            this.row4.Text = "row4";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.laComboBox1);
            this.panel1.Controls.Add(this.laTextBox1);
            this.panel1.Controls.Add(this.row3);
            this.panel1.Location = new System.Drawing.Point(16, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(644, 203);
            this.panel1.TabIndex = 16;
            //
            // row5
            //
            this.row5.BackColor = System.Drawing.Color.LightGray;
            this.row5.CalcColor = LaColorIndex.Dark2;
            this.row5.Cells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells1"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells2"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells3"))),
            ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells4")))});
            this.row5.DataManager = null;
            this.row5.Editor = null;
            this.row5.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells"))),
            ((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells1")))});
            this.row5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row5.IsAtrCalc = false;
            this.row5.IsMoveControl = true;
            this.row5.IsScrollEx = false;
            this.row5.IsStopPaint = false;
            this.row5.Location = new System.Drawing.Point(16, 265);
            this.row5.MDI = null;
            this.row5.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row5.MinusCancelFNoList")));
            this.row5.Name = "row5";
            this.row5.Size = new System.Drawing.Size(644, 47);
            this.row5.TabIndex = 17;
            this.row5.TabStop = false;
            this.row5.Text = "row5";
            // 
            // Table_KOC082
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(954, 634);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.row5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.row4);
            this.Controls.Add(this.laTextBox5);
            this.Controls.Add(this.laTextBox4);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.rowList2);
            this.Controls.Add(this.row2);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "KOC113_T_1_11_1";
            this.Name = "Table_KOC082";
            this.Shown += new System.EventHandler(this.Table_KOC082_Shown);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.rowList2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox4, 0);
            this.Controls.SetChildIndex(this.laTextBox5, 0);
            this.Controls.SetChildIndex(this.row4, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.row5, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
