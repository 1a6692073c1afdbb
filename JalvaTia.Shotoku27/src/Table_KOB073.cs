/*
 * A multi-document child form that lays out two grid blocks, each a fixed header row over a
 * scrolling panel holding a data row. It steers keyboard movement between the "_39" and "_40"
 * fields of the KOB072_T_2 group. It also works out which row edit commands are allowed for the
 * focused field. Any key it does not handle is passed on to the base form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// Table_KOB073 の概要の説明です。
	/// </summary>
	public class Table_KOB073 : FormMDIBase
	{
		/// <summary>
		/// Designer container; Dispose releases it before the base form disposes.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// row1 and row3 carry only fixed cells; row2 and row4 carry input cells and sit inside the
		/// auto-scrolling panel1 and panel2.
		/// </summary>
		private JalvaTia.Lambda.Controls.Row row1;
		private System.Windows.Forms.Panel panel1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.Row row3;
		private System.Windows.Forms.Panel panel2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.Row row4;

		/// <summary>
		/// Parameterless constructor used by the form designer; it leaves D unassigned.
		/// </summary>
		public Table_KOB073() {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		public Table_KOB073( DataManager dataManager_ ) {

			// Controls must exist before D is set, so InitializeComponent runs first.
			InitializeComponent();

			D = dataManager_;
		}

		/// <summary>
		/// カーソルが移動したとき
		/// </summary>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell( MoveEventArgs e_ ) {
			try {
				// Index 3 of the underscore-split FNo is the column digit, so "KOB072_T_2_4_39"
				// pressed Down moves to "KOB072_T_2_4_40".
				switch( e_.FNo ) {
					case "KOB072_T_2_1_39":
					case "KOB072_T_2_2_39":
					case "KOB072_T_2_3_39":
					case "KOB072_T_2_4_39":
					case "KOB072_T_2_5_39":
					case "KOB072_T_2_6_39":
					case "KOB072_T_2_7_39":
					case "KOB072_T_2_8_39":
						if( e_.KeyEventArgs.KeyCode == Keys.Down ) {
							MoveFieldNo( "KOB072_T_2_" + e_.FNo.Split('_')[3] + "_40" );
							e_.Handled = true;
						}
						break;
					// The last "_39" field wraps forward: Tab or Return without Shift jumps to the
					// first "_40" field instead of leaving the group.
					case "KOB072_T_2_9_39":
						if( !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) {
							MoveFieldNo( "KOB072_T_2_1_40" );
							e_.Handled = true;
						} else if( e_.KeyEventArgs.KeyCode == Keys.Down ) {
							MoveFieldNo( "KOB072_T_2_9_40" );
							e_.Handled = true;
						}
						break;
					case "KOB072_T_2_2_40":
					case "KOB072_T_2_3_40":
					case "KOB072_T_2_4_40":
					case "KOB072_T_2_5_40":
					case "KOB072_T_2_6_40":
					case "KOB072_T_2_7_40":
					case "KOB072_T_2_8_40":
					case "KOB072_T_2_9_40":
						if( e_.KeyEventArgs.KeyCode == Keys.Up ) {
							MoveFieldNo( "KOB072_T_2_" + e_.FNo.Split('_')[3] + "_39" );
							e_.Handled = true;
						}
						break;
					// Mirror of the wrap above: Shift+Tab or Shift+Return on the first "_40" field
					// returns to "KOB072_T_2_9_39".
					case "KOB072_T_2_1_40":
						if( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) {
							MoveFieldNo( "KOB072_T_2_9_39" );
							e_.Handled = true;
						} else if( e_.KeyEventArgs.KeyCode == Keys.Up) {
							MoveFieldNo( "KOB072_T_2_1_39" );
							e_.Handled = true;
						}
						break;
				}
			} catch {}

			// Handled stays false when the key matched no case or an exception was swallowed, so
			// the base navigation then runs.
			if( !e_.Handled ) base.FormMDIBase_MovingCell( e_ );
		}

		/// <summary>
		/// RowEditState取得時処理
		/// </summary>
		/// <returns></returns>
		protected override RowEditState ChangeRowEditStateEx() {
			
			try {
				string tablename = Name.Split('_')[0];
				string fldno = GetActiveFldNo();
				RowEditState rows = new RowEditState();

				// 1～StartRow以内の文字列型配列にフィットしない場合は終了
				string[] fldnoarray = fldno.Split('_');
				// Index 4 of the active field number is read as the row number, so fewer than five
				// parts means the field is not a row cell.
				if( fldnoarray.Length < 5 ) return rows;

				int FirstElm = ShotokuUtility.GetFirstElm3( tablename );
				int LastElm = ShotokuUtility.GetLastElm3( tablename );
				int rowno = System.Convert.ToInt32( fldnoarray[4] );
				// Rows outside FirstElm..LastElm get a fresh RowEditState with its default flags.
				if( rowno < FirstElm || LastElm < rowno ) return rows;
				string[] fldnolist = ShotokuUtility.GetRowFieldNo( tablename, rowno );
				foreach( string itemfldno in fldnolist ) {
					string[] FieldNoArray = itemfldno.Split('_');
					// A match on parts 0, 2 and 3 turns on every edit flag.
					if( fldnoarray[0].Equals(FieldNoArray[0]) )
						if( fldnoarray[2].Equals(FieldNoArray[2]) )
							if( fldnoarray[3].Equals(FieldNoArray[3]) ) {
								rows.IsLength = true;		// Row数取得のチェック
								rows.IsTop = true;			// 先頭Rowのチェック
								rows.IsBottom = true;		// 最終Rowのチェック
								rows.IsInsert = true;		// Row挿入のチェック
								rows.IsDelete = true;		// Row削除のチェック
								rows.IsCopy = true;			// Rowコピーのチェック
								rows.IsPaste = true;		// Row貼り付けのチェック
								break;
							}
				}

				// 先頭Row状態セット
				if( rowno == FirstElm ) rows.IsTop = false;	
				// 最終Row状態セット
				if( rowno == LastElm ) rows.IsBottom = false;

				// Row挿入判断
				// 最終行か,指定行が入力済みの最終行よりも下の場合はfalseにする
				if( ShotokuUtility.IsInputtedLastRow( tablename, D ) || rowno == LastElm ) rows.IsInsert = false;

				return rows;
			} catch {}
			// Any failure while parsing or looking up falls back to the base result.
			return base.ChangeRowEditStateEx();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOB073));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.panel1 = new System.Windows.Forms.Panel();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.row3 = new JalvaTia.Lambda.Controls.Row();
			this.panel2 = new System.Windows.Forms.Panel();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row4 = new JalvaTia.Lambda.Controls.Row();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.InputEmpty;
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9")));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10")));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(3, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(738, 41);
			this.row1.TabIndex = 7;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.laTextBox2);
			this.panel1.Controls.Add(this.row2);
			this.panel1.Location = new System.Drawing.Point(3, 41);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(738, 401);
			this.panel1.TabIndex = 8;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(209, 13);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 1;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.InputEmpty;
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
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells29")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells30")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells31")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells32")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells33")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells34")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells35")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells36")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells37")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells38")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells39")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells40")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells41")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells42")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells43")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells44")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells45")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells46")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells47")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells48")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells49")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells50")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells51")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells52")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells53")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells54")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells55")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells56")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells57")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells58")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells59")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells60")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells61")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells62")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells63")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells64")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells65")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells66")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells67")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells68")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells69")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells70")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells71")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells72")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells73")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells74")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells75")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells76")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells77")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells78")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells79")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells80")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells81")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells82")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells83")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells84")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells85")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells86")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells87")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells88")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells89")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells90")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells91")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells92")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells93")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells94")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells95")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells96")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells97")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells98")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells99")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells100")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells101")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells102")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells103")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells104")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells105")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells106")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells107")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells108")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells109")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells110")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells111")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells112")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells113")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells114")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells115")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells116")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells117")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells118")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells119")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells120")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells121")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells122")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells123")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells124")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells125")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells126")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells127")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells128")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells129")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells130")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells131")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells132")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells133")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells134")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells135")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells136")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells137")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells138")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells139")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells140")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells141")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells142")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells143")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells144")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells145")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells146")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells147")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells148")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells149")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells150")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells151")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells152")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells153")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells154")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells155")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells156")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells157")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells158")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells159")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells160")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells161")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells162")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells163")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells164")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells165")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells166")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells167")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells168")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells169")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells170")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells171")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells172")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells173")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells174")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells175")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells176")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells177")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells178")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells179")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells180")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells181")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells182")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells183")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells184")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells185")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells186")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells187")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells188")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells189")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells190")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells191")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells192")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells193")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells194")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells195")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells196")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells197")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells198")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells199")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells200")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells201")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells202")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells203")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells204")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells205")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells206")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells207")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells208")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells209")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells210")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells211")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells212")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells213")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells214")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells215")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells216")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells217")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells218")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells219")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells220")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells221")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells222")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells223")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells224")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells225")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells226")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells227")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells228")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells229")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells230")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells231")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells232")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells233")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells234")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells235")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells236")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells237")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells238")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells239")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells240")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells241")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells242")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells243")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells244")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells245")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells246")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells247")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells248")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells249")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells250")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells251")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells252")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells253")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells254")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells255")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells256")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells257")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells258")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells259")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells260")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells261")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells262")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells263")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells264")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells265")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells266")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells267")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells268")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells269")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells270")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells271")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells272")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells273")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells274")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells275")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells276")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells277")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells278")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells279")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells280")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells281")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells282")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells283")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells284")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells285")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells286")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells287")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells288")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells289")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells290")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells291")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells292")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells293")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells294")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells295")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells296")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells297")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells298")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells299")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells300")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells301")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells302")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells303")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells304")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells305")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells306")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells307")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells308")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells309")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells310")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells311")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells312")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells313")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells314")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells315")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells316")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells317")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells318")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells319")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells320")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells321")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells322")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells323")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells324")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells325")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells326")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells327")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells328")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells329")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells330")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells331")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells332")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells333")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells334")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells335")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells336")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells337")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells338")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells339")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells340")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells341")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells342")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells343")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells344")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells345")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells346")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells347")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells348")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells349")));
			this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells350")));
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
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells56")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells57")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells58")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells59")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells60")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells61")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells62")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells63")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells64")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells65")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells66")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells67")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells68")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells69")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells70")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells71")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells72")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells73")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells74")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells75")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells76")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells77")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells78")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells79")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells80")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells81")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells82")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells83")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells84")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells85")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells86")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells87")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells88")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells89")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells90")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells91")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells92")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells93")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells94")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells95")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells96")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells97")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells98")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells99")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells100")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells101")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells102")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells103")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells104")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells105")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells106")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells107")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells108")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells109")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells110")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells111")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells112")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells113")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells114")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells115")));
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells116")));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(0, 0);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(721, 782);
			this.row2.TabIndex = 0;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// row3
			// 
			this.row3.BackColor = System.Drawing.Color.LightGray;
			this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.InputEmpty;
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
			this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new System.Drawing.Point(3, 459);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
			this.row3.Name = "row3";
			this.row3.Size = new System.Drawing.Size(738, 41);
			this.row3.TabIndex = 9;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.laTextBox3);
			this.panel2.Controls.Add(this.row4);
			this.panel2.Location = new System.Drawing.Point(3, 499);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(738, 401);
			this.panel2.TabIndex = 10;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(209, 12);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 1;
			// 
			// row4
			// 
			this.row4.BackColor = System.Drawing.Color.LightGray;
			this.row4.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.InputEmpty;
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells1")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells2")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells3")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells4")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells5")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells6")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells7")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells8")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells9")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells10")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells11")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells12")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells13")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells14")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells15")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells16")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells17")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells18")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells19")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells20")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells21")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells22")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells23")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells24")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells25")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells26")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells27")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells28")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells29")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells30")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells31")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells32")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells33")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells34")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells35")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells36")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells37")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells38")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells39")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells40")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells41")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells42")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells43")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells44")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells45")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells46")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells47")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells48")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells49")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells50")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells51")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells52")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells53")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells54")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells55")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells56")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells57")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells58")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells59")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells60")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells61")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells62")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells63")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells64")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells65")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells66")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells67")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells68")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells69")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells70")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells71")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells72")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells73")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells74")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells75")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells76")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells77")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells78")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells79")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells80")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells81")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells82")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells83")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells84")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells85")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells86")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells87")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells88")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells89")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells90")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells91")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells92")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells93")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells94")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells95")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells96")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells97")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells98")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells99")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells100")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells101")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells102")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells103")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells104")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells105")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells106")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells107")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells108")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells109")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells110")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells111")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells112")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells113")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells114")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells115")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells116")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells117")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells118")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells119")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells120")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells121")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells122")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells123")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells124")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells125")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells126")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells127")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells128")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells129")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells130")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells131")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells132")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells133")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells134")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells135")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells136")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells137")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells138")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells139")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells140")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells141")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells142")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells143")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells144")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells145")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells146")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells147")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells148")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells149")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells150")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells151")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells152")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells153")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells154")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells155")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells156")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells157")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells158")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells159")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells160")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells161")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells162")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells163")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells164")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells165")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells166")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells167")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells168")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells169")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells170")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells171")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells172")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells173")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells174")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells175")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells176")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells177")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells178")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells179")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells180")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells181")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells182")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells183")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells184")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells185")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells186")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells187")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells188")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells189")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells190")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells191")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells192")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells193")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells194")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells195")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells196")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells197")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells198")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells199")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells200")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells201")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells202")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells203")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells204")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells205")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells206")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells207")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells208")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells209")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells210")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells211")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells212")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells213")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells214")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells215")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells216")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells217")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells218")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells219")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells220")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells221")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells222")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells223")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells224")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells225")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells226")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells227")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells228")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells229")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells230")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells231")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells232")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells233")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells234")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells235")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells236")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells237")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells238")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells239")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells240")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells241")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells242")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells243")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells244")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells245")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells246")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells247")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells248")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells249")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells250")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells251")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells252")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells253")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells254")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells255")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells256")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells257")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells258")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells259")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells260")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells261")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells262")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells263")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells264")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells265")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells266")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells267")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells268")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells269")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells270")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells271")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells272")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells273")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells274")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells275")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells276")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells277")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells278")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells279")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells280")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells281")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells282")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells283")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells284")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells285")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells286")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells287")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells288")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells289")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells290")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells291")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells292")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells293")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells294")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells295")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells296")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells297")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells298")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells299")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells300")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells301")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells302")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells303")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells304")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells305")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells306")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells307")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells308")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells309")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells310")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells311")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells312")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells313")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells314")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells315")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells316")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells317")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells318")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells319")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells320")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells321")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells322")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells323")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells324")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells325")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells326")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells327")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells328")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells329")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells330")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells331")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells332")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells333")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells334")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells335")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells336")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells337")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells338")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells339")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells340")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells341")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells342")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells343")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells344")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells345")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells346")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells347")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells348")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells349")));
			this.row4.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells350")));
			this.row4.DataManager = null;
			this.row4.Editor = null;
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells1")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells2")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells3")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells4")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells5")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells6")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells7")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells8")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells9")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells10")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells11")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells12")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells13")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells14")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells15")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells16")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells17")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells18")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells19")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells20")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells21")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells22")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells23")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells24")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells25")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells26")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells27")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells28")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells29")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells30")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells31")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells32")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells33")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells34")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells35")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells36")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells37")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells38")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells39")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells40")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells41")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells42")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells43")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells44")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells45")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells46")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells47")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells48")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells49")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells50")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells51")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells52")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells53")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells54")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells55")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells56")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells57")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells58")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells59")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells60")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells61")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells62")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells63")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells64")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells65")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells66")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells67")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells68")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells69")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells70")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells71")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells72")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells73")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells74")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells75")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells76")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells77")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells78")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells79")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells80")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells81")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells82")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells83")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells84")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells85")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells86")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells87")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells88")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells89")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells90")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells91")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells92")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells93")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells94")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells95")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells96")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells97")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells98")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells99")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells100")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells101")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells102")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells103")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells104")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells105")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells106")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells107")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells108")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells109")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells110")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells111")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells112")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells113")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells114")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells115")));
			this.row4.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells116")));
			this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row4.IsAtrCalc = false;
			this.row4.IsMoveControl = true;
			this.row4.IsScrollEx = false;
			this.row4.IsStopPaint = false;
			this.row4.Location = new System.Drawing.Point(0, 0);
			this.row4.MDI = null;
			this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
			this.row4.Name = "row4";
			this.row4.Size = new System.Drawing.Size(721, 782);
			this.row4.TabIndex = 0;
			this.row4.TabStop = false;
			this.row4.Text = "row4";
			// 
			// Table_KOB073
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(912, 907);
			this.Controls.Add(this.row3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.panel1);
			this.Name = "Table_KOB073";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.row3, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
