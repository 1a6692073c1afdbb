/*
 * Runs a table-settings screen made of fixed header rows and a multi-row detail grid, rowList2,
 * whose rows come from the KOC1141 table. DBReDraw makes sure the rows exist and binds them in
 * VIEWIDX order. FormMDIBase_MovingCell intercepts Tab, Enter, Up and Down on a few field numbers
 * and sends focus elsewhere with MoveFieldNo. It sets e_.Handled so the key does not also do its
 * default move. DBReDraw reads D, which only the constructor taking a DataManager assigns in this
 * class.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;


namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// テーブル設定画面
	/// </summary>
	public class Table_KOC112 : FormMDIBase
	{
		#region コンストラクタ
		/// <summary>
		/// Builds the controls but assigns no data manager, so D keeps whatever value the base
		/// leaves.
		/// </summary>
		public Table_KOC112() : base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// [MovingCell]KOC113_T_1_7_10
		/// </summary>
		public static int KOC113_ROWCOUNT = 10;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="dataManager_"></param>
		public Table_KOC112(JalvaTia.Lambda.DataManager dataManager_)
		{
			InitializeComponent();
			// DBReDraw dereferences D and D.T, so D must be non-null before any redraw.
			this.D = dataManager_;
		}
		#endregion

		#region 明細再表示
		public override void DBReDraw()
		{
			// This runs before the Select so that any rows it creates are part of the bound array.
			D.CreateInitDBRows("KOC1141", this.rowList2.DesignRowCount);
			#region バインド
			// An empty filter selects every row, and the sort puts them in ascending VIEWIDX
			// order, so display order follows VIEWIDX rather than the table's row order. Select
			// returns a fixed array, so rows added later appear only after DBReDraw runs again.
			this.rowList2.meisai.DataRows = this.D.T.Tables["KOC1141"].Select("", "VIEWIDX");
			#endregion
		}
		#endregion

		#region カーソル移動時
		/// <summary>
		/// カーソル移動
		/// </summary>
		/// <param name="e_">イベント</param>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			#region 名称
			// These are the field numbers compared against e_.FNo. The switch matches them as
			// exact strings, so a field whose number changes silently loses its custom movement.
			const string M000100000 = "KOC113_T_1_7_10";   // ＷＥＢからのＣＳＶファイルの取込
			const string M000200000 = "KOC112_T_1_1_1";
			const string M000300000 = "KOC112_T_1_2_1";    // 科目名称
			const string M000400000 = "KOC112_T_1_3_1";    // 科目表示
			const string M000500000 = "KOC112_T_3_1_2";    // レコード番号
			const string M000600000 = "KOC114_D_1_C23";    // 主部制御1
			const string M000700000 = "KOC114_D_1_C22";    // 主部制御1
			const string M000800000 = "KOC114_D_1_C24";    // 初回入力金額(作成年月表示)
			#endregion

			#region 移動カーソルコントロール
			// Only five field numbers have cases here. Any other FNo, or an unhandled key on a
			// listed field, leaves e_.Handled as it was, so the base movement applies.
			switch (e_.FNo)
			{
			case M000100000:
				#region カーソルが[ＷＥＢからのＣＳＶファイルの取込]
				{
					// Shift is excluded here, so Shift+Tab and Shift+Enter from this field are
					// left to default handling.
					if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
					{
						// カーソルが[ＷＥＢからのＣＳＶファイルの取込]にあり、Tab,Enterを押すと、KOC112_T_1_1_1へカーソルを移動する。
						this.MoveFieldNo(M000200000);
						// Without Handled the key would also run its default move after
						// MoveFieldNo, and the cursor would land one step past the target.
						e_.Handled = true;
					}
				}
				#endregion
				break;

			// This field is the reverse of the previous case, so the two fields form a pair that
			// moves back and forth.
			case M000200000:
				#region カーソルがKOC112_T_1_1_1
				{
					// Up moves back whether or not Shift is held.
					if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Up))
					{
						// カーソルがKOC112_T_1_1_1にあり、Shift+Tab,Shift+Enter,Upを押すと、[ＷＥＢからのＣＳＶファイルの取込]へカーソルを移動する。
						this.MoveFieldNo(M000100000);
						e_.Handled = true;
					}
				}
				#endregion
				break;

			case M000300000:
			// The two stacked labels share one body, so both fields behave the same on Up.
			case M000400000:
				#region カーソルが[科目名称],[科目表示]
				{
					// Only Up is handled here, and Tab, Enter and Down are left alone.
					if (e_.KeyEventArgs.KeyCode == Keys.Up)
					{
						// カーソルが[科目名称],[科目表示]にあり、Upを押すと、[ＷＥＢからのＣＳＶファイルの取込]へカーソルを移動する。
						this.MoveFieldNo(M000100000);
						e_.Handled = true;
					}
				}
				#endregion
				break;

			case M000500000:
				#region カーソルがレコード番号上で、Tab,Enter,Downを押下
				{
					// Down moves into the grid whether or not Shift is held.
					if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Down))
					{
						// カーソルがレコード番号上で、Tab,Enter,Downを押下した時、[初回入力金額(作成年月表示)]へカーソルを移動する。
						this.MoveFieldNo(this.rowList2, M000800000, true);
						// Unlike the other moves, this call names rowList2 as the container of the
						// target, so the cursor enters the detail grid rather than a header field.
						e_.Handled = true;
					}
				}
				#endregion
				break;

			case M000800000:
				#region カーソルが[初回入力金額(作成年月表示)]
				{
					// Only the backward keys are handled on this grid cell. Tab, Enter and the
					// arrows keep the grid's own movement.
					if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
					{
						// カーソルが[初回入力金額(作成年月表示)]にあり、Shift+Tabを押すと、表の1行目へ移動する前に、このイベントが呼ばれる為、カーソルを移動する。
						if (this.GetActiveRowIndex() > 0)
						{
							// Shift+Tab or Shift+Enter on a row below the first goes back to the
							// previous row's C23 when that cell can take the cursor, and otherwise
							// to its C22.
							if (this.rowList2.meisai.IsMoveCell(M000600000, this.GetActiveRowIndex() - 1))
							{
								// カーソルを移動
								this.MoveFieldNo(M000600000, this.GetActiveRowIndex() - 1);
							}
							else
							{
								// カーソルを移動
								this.MoveFieldNo(M000700000, this.GetActiveRowIndex() - 1);
							}
							// Example: with active row index 3, the cursor goes to C23 on row 2 if
							// that cell can take it, and otherwise to C22 on row 2.
							e_.Handled = true;
						}
						else
						{
							// カーソルを移動
							if (this.GetIsFirstRow())
							{
								// At row index 0, the cursor leaves the grid for the record-number
								// field only when GetIsFirstRow is true. Otherwise Handled stays
								// unset and the key keeps its default behaviour.
								this.MoveFieldNo(M000500000);
								e_.Handled = true;
							}
						}
					}
				}
				#endregion
				break;

			}
			#endregion
		}
		#endregion

		#region Generated Code
		private System.ComponentModel.IContainer components;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.RowList rowList2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.Row row3;
		private System.Windows.Forms.Panel panel1;
		private JalvaTia.Lambda.Controls.Row row4;
		private JalvaTia.Lambda.Controls.Row row5;
		private JalvaTia.Lambda.Controls.Row row6;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox5;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox6;

		private void Table_KOC112_Shown(object sender, EventArgs e)
		{
			// The vertical scroll resets to the top when the form is shown, and the horizontal
			// position is left as it was.
			this.AutoScrollPosition = new System.Drawing.Point(-this.AutoScrollPosition.X, 0);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is released only on explicit disposal, not when disposing
			// is false.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base cleanup runs whichever way disposing is set, so it must stay outside the
			// if.
			base.Dispose( disposing );
		}

		/// <summary>
		/// コンポーネント デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOC112));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.rowList2 = new JalvaTia.Lambda.Controls.RowList();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.row3 = new JalvaTia.Lambda.Controls.Row();
			this.panel1 = new System.Windows.Forms.Panel();
			this.row4 = new JalvaTia.Lambda.Controls.Row();
			this.row5 = new JalvaTia.Lambda.Controls.Row();
			this.row6 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox5 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox6 = new JalvaTia.Lambda.Controls.laTextBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Aoiro;
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 324);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(653, 252);
			this.row1.TabIndex = 2;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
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
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells1"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells2"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells3"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells4"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells5"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells6"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells7"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells8"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells9"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells10"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells11"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells12"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells13"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells14"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells15"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells16"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells17"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells18"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells19"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells20"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells21"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells22"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells23"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells24"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells25"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells26"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells27"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells28"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells29"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells30"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells31"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells32"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells33"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells34"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells35"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells36"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells37"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells38"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells39"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells40"))));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells41"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells1"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells2"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells3"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells4"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells5"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells6"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells7"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells8"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells9"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells10"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells11"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells12"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells13"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells14"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells15"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells16"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells17"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells18"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells19"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells20"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells21"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells22"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells23"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells24"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells25"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells26"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells27"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells28"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells29"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells30"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells31"))));
			this.rowList2.FooterHeight = 241;
			this.rowList2.FooterWidth = 851;
			this.rowList2.GridType = JalvaTia.Lambda.Controls.MeisaiType.Sanmeisai;
			this.rowList2.HeaderCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.HeaderCells"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells6"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells7"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells8"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells9"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells10"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells11"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells12"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells13"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells14"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells15"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells16"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells17"))));
			this.rowList2.HeaderHeight = 61;
			this.rowList2.HeaderWidth = 851;
			this.rowList2.Location = new System.Drawing.Point(1, 607);
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells13"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells14"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells15"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells16"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells17"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells18"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells19"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells20"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells21"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells22"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells16"))));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 15;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = true;
			this.rowList2.Size = new System.Drawing.Size(851, 505);
			this.rowList2.TabIndex = 3;
			this.rowList2.Text = "rowList2";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(207, 48);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 4;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(393, 96);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 5;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(475, 281);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 6;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(409, 693);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 7;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(339, 440);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 8;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Aoiro;
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 1);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(546, 23);
			this.row2.TabIndex = 11;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// row3
			// 
			this.row3.BackColor = System.Drawing.Color.LightGray;
			this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Aoiro;
			this.row3.DataManager = null;
			this.row3.Editor = null;
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells5"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells6"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells7"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells8"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells9"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells10"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells11"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells12"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells13"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells14"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells15"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells16"))));
			this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new System.Drawing.Point(16, 21);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
			this.row3.Name = "row3";
			this.row3.Size = new System.Drawing.Size(635, 43);
			this.row3.TabIndex = 12;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.laComboBox1);
			this.panel1.Controls.Add(this.laTextBox1);
			this.panel1.Controls.Add(this.row4);
			this.panel1.Location = new System.Drawing.Point(16, 62);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(644, 203);
			this.panel1.TabIndex = 13;
			// 
			// row4
			// 
			this.row4.BackColor = System.Drawing.Color.LightGray;
			this.row4.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Aoiro;
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells1"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells2"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells3"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells4"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells5"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells6"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells7"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells8"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells9"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells10"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells11"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells12"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells13"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells14"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells15"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells16"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells17"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells18"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells19"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells20"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells21"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells22"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells23"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells24"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells25"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells26"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells27"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells28"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells29"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells30"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells31"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells32"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells33"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells34"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells35"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells36"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells37"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells38"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells39"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells40"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells41"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells42"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells43"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells44"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells45"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells46"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells47"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells48"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells49"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells50"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells51"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells52"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells53"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells54"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells55"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells56"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells57"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells58"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells59"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells60"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells61"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells62"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells63"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells64"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells65"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells66"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells67"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells68"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells69"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells70"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells71"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells72"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells73"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells74"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells75"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells76"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells77"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells78"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells79"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells80"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells81"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells82"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells83"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells84"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells85"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells86"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells87"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells88"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells89"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells90"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells91"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells92"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells93"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells94"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells95"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells96"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells97"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells98"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells99"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells100"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells101"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells102"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells103"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells104"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells105"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells106"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells107"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells108"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells109"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells110"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells111"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells112"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells113"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells114"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells115"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells116"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells117"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells118"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells119"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells120"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells121"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells122"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells123"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells124"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells125"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells126"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells127"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells128"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells129"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells130"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells131"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells132"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells133"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells134"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells135"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells136"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells137"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells138"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells139"))));
			this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells140"))));
			this.row4.DataManager = null;
			this.row4.Editor = null;
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells1"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells2"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells3"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells4"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells5"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells6"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells7"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells8"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells9"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells10"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells11"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells12"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells13"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells14"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells15"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells16"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells17"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells18"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells19"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells20"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells21"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells22"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells23"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells24"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells25"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells26"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells27"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells28"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells29"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells30"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells31"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells32"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells33"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells34"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells35"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells36"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells37"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells38"))));
			this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells39"))));
			this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row4.IsAtrCalc = false;
			this.row4.IsMoveControl = true;
			this.row4.IsScrollEx = false;
			this.row4.IsStopPaint = false;
			this.row4.Location = new System.Drawing.Point(0, 0);
			this.row4.MDI = null;
			this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
			this.row4.Name = "row4";
			this.row4.Size = new System.Drawing.Size(626, 501);
			this.row4.TabIndex = 0;
			this.row4.TabStop = false;
			this.row4.Text = "row4";
			// 
			// row5
			// 
			this.row5.BackColor = System.Drawing.Color.LightGray;
			this.row5.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Aoiro;
			this.row5.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells"))));
			this.row5.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells1"))));
			this.row5.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells2"))));
			this.row5.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells3"))));
			this.row5.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row5.Cells4"))));
			this.row5.DataManager = null;
			this.row5.Editor = null;
			this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells"))));
			this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells1"))));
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
			this.row5.TabIndex = 14;
			this.row5.TabStop = false;
			this.row5.Text = "row5";
			// 
			// row6
			// 
			this.row6.BackColor = System.Drawing.Color.LightGray;
			this.row6.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Aoiro;
			this.row6.DataManager = null;
			this.row6.Editor = null;
			this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells"))));
			this.row6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row6.IsAtrCalc = false;
			this.row6.IsMoveControl = true;
			this.row6.IsScrollEx = false;
			this.row6.IsStopPaint = false;
			this.row6.Location = new System.Drawing.Point(1, 586);
			this.row6.MDI = null;
			this.row6.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row6.MinusCancelFNoList")));
			this.row6.Name = "row6";
			this.row6.Size = new System.Drawing.Size(305, 23);
			this.row6.TabIndex = 15;
			this.row6.TabStop = false;
			this.row6.Text = "row6";
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(658, 639);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(100, 20);
			this.laTextBox4.TabIndex = 16;
			// 
			// laTextBox5
			// 
			this.laTextBox5.Cell = null;
			this.laTextBox5.CurrentRecordNum = 0;
			this.laTextBox5.DataItem = null;
			this.laTextBox5.IsInput = false;
			this.laTextBox5.Location = new System.Drawing.Point(533, 777);
			this.laTextBox5.Name = "laTextBox5";
			this.laTextBox5.Size = new System.Drawing.Size(100, 20);
			this.laTextBox5.TabIndex = 17;
			// 
			// laTextBox6
			// 
			this.laTextBox6.Cell = null;
			this.laTextBox6.CurrentRecordNum = 0;
			this.laTextBox6.DataItem = null;
			this.laTextBox6.IsInput = false;
			this.laTextBox6.Location = new System.Drawing.Point(338, 923);
			this.laTextBox6.Name = "laTextBox6";
			this.laTextBox6.Size = new System.Drawing.Size(100, 20);
			this.laTextBox6.TabIndex = 18;
			// 
			// Table_KOC112
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(934, 783);
			this.Controls.Add(this.laTextBox6);
			this.Controls.Add(this.laTextBox5);
			this.Controls.Add(this.laTextBox4);
			this.Controls.Add(this.laComboBox2);
			this.Controls.Add(this.rowList2);
			this.Controls.Add(this.row6);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.row5);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.row3);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.row2);
			this.DefaultFieldNo = "KOC113_T_1_11_1";
			this.Name = "Table_KOC112";
			this.Shown += new System.EventHandler(this.Table_KOC112_Shown);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.row3, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.row5, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.row6, 0);
			this.Controls.SetChildIndex(this.rowList2, 0);
			this.Controls.SetChildIndex(this.laComboBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox4, 0);
			this.Controls.SetChildIndex(this.laTextBox5, 0);
			this.Controls.SetChildIndex(this.laTextBox6, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
