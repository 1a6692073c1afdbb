/*
 * A four-page tabbed entry form built on FormMDIBase, where each page holds a Row grid whose cells
 * come from the form's resources. Keyboard movement between pages works in two steps.
 * FormMDIBase_MovingCell catches Tab or Enter on a page's boundary fields and changes
 * tabControl1.SelectedIndex. tabControl1_SelectedIndexChanged then moves focus onto the new page.
 * The shared flag isShiftTabMove tells the second step whether the move went backward, so focus
 * can land on the previous page's last field instead of its first.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace JalvaTia.Shotoku27 {
	/// <summary>
	/// Table_KZTMP1 の概要の説明です。
	/// </summary>
	public class Table_KZTMP1 : JalvaTia.Lambda.FormMDIBase {
		/// <summary>
		/// Set by FormMDIBase_MovingCell before it changes the tab, read by
		/// tabControl1_SelectedIndexChanged, and cleared again after a backward move.
		/// </summary>
		private bool	isShiftTabMove;			// Shift＋Tabキーでコントロールが前に移動する時True
		/// <summary> 必要なデザイナ変数です。 </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabPage tabPage3;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.Row row3;
		private System.Windows.Forms.TabPage tabPage2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.Row row2;
		private System.Windows.Forms.TabPage tabPage1;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.Row row1;
		private System.Windows.Forms.TabPage tabPage4;
		private JalvaTia.Lambda.Controls.Row row4;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
		public System.Windows.Forms.TabControl tabControl1;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox2;

		#region 初期化および破棄

		/// <summary> デフォルトのコンストラクタ </summary>
		public Table_KZTMP1() {
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <param name="dataManager_">DataManager クラスのインスタンスを指定します。</param>
		public Table_KZTMP1(JalvaTia.Lambda.DataManager dataManager_) {
			InitializeComponent();
			D = dataManager_;
		}

		#region DPIの違うPCでの自動リサイズ対応
		// ======================================== 関数  ========================================
		/// <summary>
		/// ＤＰＩが変更された場合の再整列を行います
		/// </summary>
		public override void DPISizeChange() {
			// ベースクラス処理
			base.DPISizeChange();
			// ====================
			// パディング調整
			// ====================
			// サイズの調整
			((Control)row1).Width += (int)Math.Ceiling((float)7F * Lambda.Controls.ControlsManager.GetInstance().AdjustmentWidth);
		}
		#endregion

		#endregion

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZTMP1));
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row3 = new JalvaTia.Lambda.Controls.Row();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row4 = new JalvaTia.Lambda.Controls.Row();
			this.tabPage3.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage3
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.BackColor = System.Drawing.Color.LightGray;
			this.tabPage3.Controls.Add(this.laTextBox3);
			this.tabPage3.Controls.Add(this.row3);
			this.tabPage3.Location = new System.Drawing.Point(4, 23);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(781, 986);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "３面";
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(555, 168);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 1;
			// 
			// row3
			// 
			this.row3.BackColor = System.Drawing.Color.LightGray;
			this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Yellow;
			this.row3.Cells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2")))});
			this.row3.DataManager = null;
			this.row3.Editor = null;
			this.row3.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3")))});
			this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new System.Drawing.Point(3, 3);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
			this.row3.Name = "row3";
			this.row3.Size = new System.Drawing.Size(754, 885);
			this.row3.TabIndex = 0;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.BackColor = System.Drawing.Color.LightGray;
			this.tabPage2.Controls.Add(this.laTextBox2);
			this.tabPage2.Controls.Add(this.row2);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(781, 986);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "２面";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(416, 87);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 1;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Yellow;
			this.row2.Cells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6")))});
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13")))});
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(3, 3);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(759, 923);
			this.row2.TabIndex = 0;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.BackColor = System.Drawing.Color.LightGray;
			this.tabPage1.Controls.Add(this.laComboBox1);
			this.tabPage1.Controls.Add(this.laTextBox1);
			this.tabPage1.Controls.Add(this.row1);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(781, 986);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "１面";
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(518, 139);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 3;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(518, 113);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Yellow;
			this.row1.Cells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38")))});
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))),
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50")))});
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(3, 3);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(761, 779);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(789, 1013);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage4
			// 
			this.tabPage4.AutoScroll = true;
			this.tabPage4.BackColor = System.Drawing.Color.LightGray;
			this.tabPage4.Controls.Add(this.laComboBox2);
			this.tabPage4.Controls.Add(this.laTextBox4);
			this.tabPage4.Controls.Add(this.row4);
			this.tabPage4.Location = new System.Drawing.Point(4, 23);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(781, 986);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "４面";
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(521, 190);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 2;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(228, 142);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(100, 20);
			this.laTextBox4.TabIndex = 1;
			// 
			// row4
			// 
			this.row4.BackColor = System.Drawing.Color.LightGray;
			this.row4.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Yellow;
			this.row4.Cells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells1"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells2"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells3"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells4"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells5"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells6"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells7"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells8"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells9"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells10"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells11"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells12"))),
																				  ((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells13")))});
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
																							((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells15")))});
			this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row4.IsAtrCalc = false;
			this.row4.IsMoveControl = true;
			this.row4.IsScrollEx = false;
			this.row4.IsStopPaint = false;
			this.row4.Location = new System.Drawing.Point(3, 3);
			this.row4.MDI = null;
			this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
			this.row4.Name = "row4";
			this.row4.Size = new System.Drawing.Size(712, 969);
			this.row4.TabIndex = 0;
			this.row4.TabStop = false;
			this.row4.Text = "row4";
			// 
			// Table_KZTMP1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScroll = false;
			this.ClientSize = new System.Drawing.Size(789, 1013);
			this.Controls.Add(this.tabControl1);
			this.DefaultFieldNo = "KZTMP1_T_1_1_1";
			this.Name = "Table_KZTMP1";
			this.Load += new System.EventHandler(this.Table_KZTMP1_Load);
			this.BackColorChanged += new System.EventHandler(this.Table_KZTMP1_BackColorChanged);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.tabControl1, 0);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#region タブ用イベント
		/// <summary>
		/// タブキー押下でのコントロールの移動の変更
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e){
			// 通常のタブキー押下の場合
			if(isShiftTabMove == false){
				// On a forward move, or a tab click, each page index maps to the first field of
				// that page. For example, Tab from KZTMP1_T_2_2_2 selects index 1, and focus goes
				// to KZTMP1_T_3_1_1.
				switch(tabControl1.SelectedIndex){
					case 0:
						MoveFieldNo("KZTMP1_T_1_1_1");
						break;
					case 1:
						MoveFieldNo("KZTMP1_T_3_1_1");
						break;
					case 2:
						MoveFieldNo("KZTMP1_T_4_1_1");
						break;
					case 3:
						MoveFieldNo("KZTMP1_T_6_1_1");
						break;
				}
				// Returns before the reset below, since the flag is already false on this path.
				return;	// 処理終了
			}
			// Shift＋Tabキー押下の場合
			switch(tabControl1.SelectedIndex){
				// On a backward move, focus lands on the field that leads forward out of that
				// page. For example, Shift+Tab from KZTMP1_T_3_1_1 selects index 0 and returns to
				// KZTMP1_T_2_2_2.
				case 0:
					MoveFieldNo("KZTMP1_T_2_2_2");
					break;
				case 1:
					MoveFieldNo("KZTMP1_T_3_2_3");
					break;
				case 2:
					MoveFieldNo("KZTMP1_T_5_1_1");
					break;
			}
			// Cleared so the next tab change, including a mouse click on a tab, uses the forward
			// mapping.
			this.isShiftTabMove = false;	// フラグ戻し
		}
		/// <summary>
		/// コントロールが移動する時発生します。
		/// </summary>
		/// <param name="e_">イベントデータを格納しているクラスを指定します。</param>
		public  override void FormMDIBase_MovingCell(JalvaTia.Lambda.Controls.MoveEventArgs e_) {
			try{
				// Only the listed boundary fields are intercepted. Forward exits advance the tab
				// index, and first fields step it back. Setting Handled stops the base class from
				// also moving the cursor.
				switch(e_.FNo){
						// ==========
						// １面
						// ==========
					case "KZTMP1_T_2_2_2":		// １面からタブが移動する直前のフィールド
						// Enter is treated the same as Tab. Both count as forward only when Shift
						// is not held.
						if((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Enter)){
							this.isShiftTabMove = false;
							this.tabControl1.SelectedIndex = 1;
							e_.Handled = true;
						}
						break;
						// ==========
						// ２面
						// ==========
					case "KZTMP1_T_3_1_1":		// ２面の先頭フィールド
						if((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Enter)){
							// The flag must be set before SelectedIndex is assigned. Changing the
							// index raises SelectedIndexChanged at once, and that handler reads
							// the flag.
							this.isShiftTabMove = true;
							this.tabControl1.SelectedIndex = 0;
							e_.Handled = true;
						}
						break;
					case "KZTMP1_T_3_2_3":		// ２面からタブが移動する直前のフィールド
						if((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Enter)){
							this.isShiftTabMove = false;
							this.tabControl1.SelectedIndex = 2;
							e_.Handled = true;
						}
						break;
						// ==========
						// ３面
						// ==========
					case "KZTMP1_T_4_1_1":		// ３面の先頭フィールド
						if((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Enter)){
							this.isShiftTabMove = true;
							this.tabControl1.SelectedIndex = 1;
							e_.Handled = true;
						}
						break;
					case "KZTMP1_T_5_1_1":			// ３面からタブが移動する直前のフィールド
						if((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Enter)){
							this.isShiftTabMove = false;
							this.tabControl1.SelectedIndex = 3;
							e_.Handled = true;
						}
						break;
						// ==========
						// ４面
						// ==========
					case "KZTMP1_T_6_1_1":
						if((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Enter)){
							this.isShiftTabMove = true;
							this.tabControl1.SelectedIndex = 2;
							e_.Handled = true;
						}
						break;
				}
			}catch{}
			// Any exception from the switch above is swallowed. The event then goes to the base
			// navigation unless a case already marked it handled.
			if(e_.Handled == false){
				base.FormMDIBase_MovingCell (e_);
			}
		}
		#endregion

		private void Table_KZTMP1_BackColorChanged(object sender, System.EventArgs e) {
			try{
				// Copies the form's BackColor onto every tab page, so the LightGray set in the
				// designer follows the form's colour. Pages that already match are left untouched.
				foreach(System.Windows.Forms.TabPage tab in this.tabControl1.TabPages){
					if(tab.BackColor != this.BackColor) tab.BackColor = this.BackColor;
				}
			}catch{}
		}

		private void Table_KZTMP1_Load(object sender, System.EventArgs e) {
			try {
				// Moves DummyScrollControl 4 pixels left and 3 pixels up once, at load. Any
				// failure is ignored.
				DummyScrollControl.Location = new System.Drawing.Point(DummyScrollControl.Location.X - 4, DummyScrollControl.Location.Y - 3);
			}catch {}
		}

		/// <summary>
		/// 使用しているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージとアンマネージの両方のリソースを破棄する場合は true を指定し、 アンマネージ リソースだけを破棄する場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
			// The designer container is disposed only on explicit disposal. The base class
			// disposes everything else in both cases.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
