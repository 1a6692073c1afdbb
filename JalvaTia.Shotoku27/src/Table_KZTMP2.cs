/*
 * Shows a four-tab WinForms MDI data-entry form, with one Row grid per tab, and carries keyboard
 * field movement from one tab to the next. FormMDIBase_MovingCell catches Tab or Return on the
 * last field of a tab and selects the next tab. It catches Shift+Tab or Shift+Return on the first
 * field and selects the previous tab. Before switching, it records the direction in
 * isShiftTabMove. tabControl1_SelectedIndexChanged then reads that flag to put the cursor on the
 * new tab's first or last field, and clears it. The form also keeps the tab page background
 * colours in step with its own.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27 {
    public class Table_KZTMP2 : FormMDIBase {
        #region ＜変数＞
        /// <summary>ShiftTabキーによるTab移動かどうか</summary>
        private bool isShiftTabMove = false;

        private System.ComponentModel.IContainer components = null;
        private TabPage tabPage1;
        private Row row1;
        private TabPage tabPage2;
        private Row row2;
        private TabPage tabPage3;
        private Row row3;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private laTextBox laTextBox2;
        private laTextBox laTextBox3;
        private TabPage tabPage4;
        private Row row4;
        private laTextBox laTextBox4;
        public TabControl tabControl1;
        private laComboBox laComboBox2;
        #endregion

        #region ＜コンストラクタ＞
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KZTMP2() {
            InitializeComponent();
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データ制御部</param>
        public Table_KZTMP2(DataManager dataManager_)
            : this() {

            // Assigned after this() has run, so InitializeComponent has already built the
            // controls.
            this.D = dataManager_;
        }
        public override void DPISizeChange() {
            base.DPISizeChange();
            // Only row1 is widened: 7 pixels scaled by AdjustmentWidth and rounded up, so 1.5
            // gives 10.5, which becomes 11.
            row1.Width += (int)Math.Ceiling(7 * ControlsManager.GetInstance().AdjustmentWidth);
        }
        #endregion

        #region ＜イベント＞
        /// <summary>
        /// アクティブタブ変更時
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            // Forward entry or a mouse click: go to the first field of the selected tab.
            if (!this.isShiftTabMove) {
                int ind = tabControl1.SelectedIndex;

                switch (ind) {
                    case 0:
                        MoveFieldNo("KZTMP2_T_1_1_1");
                        break;

                    case 1:
                        MoveFieldNo("KZTMP2_T_3_1_1");
                        break;

                    case 2:
                        MoveFieldNo("KZTMP2_T_4_1_1");
                        break;

                    case 3:
                        MoveFieldNo("KZTMP2_T_6_1_1");
                        break;

                    default:
                        break;
                }
            } else {
                // Backward entry: go to the last field of the selected tab. Index 3 has no case
                // because the shift moves below only select tabs 0 to 2.
                switch (tabControl1.SelectedIndex) {
                    case 0:
                        MoveFieldNo("KZTMP2_T_2_2_2");
                        break;

                    case 1:
                        MoveFieldNo("KZTMP2_T_3_2_3");
                        break;

                    case 2:
                        MoveFieldNo("KZTMP2_T_5_1_1");
                        break;

                    default:
                        break;
                }
            }

            this.isShiftTabMove = false;
        }
        /// <summary>
        /// セル移動中イベント
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_) {
            try {
                // The three plain cases are the last fields of tabs 0 to 2 and move forward one
                // tab. The three shifted cases are the first fields of tabs 1 to 3 and move back
                // one tab.
                switch (e_.FNo) {
            case "KZTMP2_T_2_2_2":
                // Tab and Return without Shift both count as moving forward.
                if((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode==Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode==Keys.Return) ){
                    this.isShiftTabMove = false;
                    tabControl1.SelectedIndex = 1;
                    e_.Handled = true;
                }
                break;
            case "KZTMP2_T_3_2_3":
                if((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ) {
                    this.isShiftTabMove = false;
                    tabControl1.SelectedIndex = 2;
                    e_.Handled = true;
                }
                break;
            case "KZTMP2_T_5_1_1":
                if((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ) {
                    this.isShiftTabMove = false;
                    tabControl1.SelectedIndex = 3;
                    e_.Handled = true;
                }
                break;
            case "KZTMP2_T_3_1_1":
                // Shift with Tab or Return counts as moving backward.
                if((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ) {
                    this.isShiftTabMove = true;
                    tabControl1.SelectedIndex = 0;
                    e_.Handled = true;
                }
                break;
            case "KZTMP2_T_4_1_1":
                if((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ) {
                    this.isShiftTabMove = true;
                    tabControl1.SelectedIndex = 1;
                    e_.Handled = true;
                }
                break;
            case "KZTMP2_T_6_1_1":
                if((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ) {
                    this.isShiftTabMove = true;
                    tabControl1.SelectedIndex = 2;
                    e_.Handled = true;
                }
                break;

            default:
                break;
        }
            } catch {
            }
            // Any key that did not switch tabs, including a case where the switch threw, falls
            // through to the base class's normal cell movement.
            if (!e_.Handled) {
                base.FormMDIBase_MovingCell(e_);
            }
        }
        private void Table_KZTMP2_BackColorChanged(object sender, EventArgs e) {
            try {
                // Each tab page is given the form's colour, because the designer sets the pages to
                // LightGray on their own.
                foreach (TabPage page in tabControl1.TabPages) {
                    if (page.BackColor != this.BackColor) {
                        page.BackColor = this.BackColor;
                    }
                }
            } catch { }
        }

        private void Table_KZTMP2_Load(object sender, EventArgs e) {
            try {
                // Shifts the base class's DummyScrollControl 4 pixels left and 3 up once the form
                // loads.
                DummyScrollControl.Location = new System.Drawing.Point(DummyScrollControl.Location.X - 4, DummyScrollControl.Location.Y - 3);
            } catch { }
        }
        #endregion

        #region ＜デザイナ＞
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs, each holding a Row whose Cells, FixedCells and MinusCancelFNoList
        /// come from the form's resources. It wires the tab, load and colour events and sets
        /// DefaultFieldNo to the first field of tab 0. It also raises tabControl1 to the top of the
        /// z-order above DummyScrollControl.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZTMP2));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.laComboBox1 = new laComboBox();
            this.laTextBox1 = new laTextBox();
            this.row1 = new Row();
            this.tabPage2 = new TabPage();
            this.laTextBox2 = new laTextBox();
            this.row2 = new Row();
            this.tabPage3 = new TabPage();
            this.laTextBox3 = new laTextBox();
            this.row3 = new Row();
            this.tabPage4 = new TabPage();
            this.laComboBox2 = new laComboBox();
            this.laTextBox4 = new laTextBox();
            this.row4 = new Row();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(779, 1013);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            //
            // tabPage1
            //
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = Color.LightGray;
            this.tabPage1.Controls.Add(this.laComboBox1);
            this.tabPage1.Controls.Add(this.laTextBox1);
            this.tabPage1.Controls.Add(this.row1);
            this.tabPage1.Location = new Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(771, 986);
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
            this.laComboBox1.Location = new Point(479, 123);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            //
            // laTextBox1
            //
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(500, 97);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            //
            // row1
            //
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Blue;
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells25"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells26"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells27"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells28"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells29"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells30"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells31"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells32"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells33"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells36"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells38"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new Size(750, 780);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            //
            // tabPage2
            //
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = Color.LightGray;
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.row2);
            this.tabPage2.Location = new Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(771, 986);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "２面";
            //
            // laTextBox2
            //
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new Point(456, 79);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new Size(100, 20);
            this.laTextBox2.TabIndex = 1;
            //
            // row2
            //
            this.row2.BackColor = Color.LightGray;
            this.row2.CalcColor = LaColorIndex.Blue;
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells"))));
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells1"))));
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells2"))));
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells3"))));
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells4"))));
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells5"))));
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells6"))));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells1"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells2"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells3"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells4"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells5"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells6"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells7"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells8"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells9"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells10"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells11"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells12"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells13"))));
            this.row2.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new Point(3, 3);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new Size(764, 920);
            this.row2.TabIndex = 0;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            //
            // tabPage3
            //
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = Color.LightGray;
            this.tabPage3.Controls.Add(this.laTextBox3);
            this.tabPage3.Controls.Add(this.row3);
            this.tabPage3.Location = new Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(771, 986);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "３面";
            //
            // laTextBox3
            //
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new Point(427, 118);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new Size(100, 20);
            this.laTextBox3.TabIndex = 1;
            //
            // row3
            //
            this.row3.BackColor = Color.LightGray;
            this.row3.CalcColor = LaColorIndex.Blue;
            this.row3.Cells.Add(((Cell)(resources.GetObject("row3.Cells"))));
            this.row3.Cells.Add(((Cell)(resources.GetObject("row3.Cells1"))));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells"))));
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells1"))));
            this.row3.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new Point(3, 3);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new Size(754, 846);
            this.row3.TabIndex = 0;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            //
            // tabPage4
            //
            this.tabPage4.AutoScroll = true;
            this.tabPage4.BackColor = Color.LightGray;
            this.tabPage4.Controls.Add(this.laComboBox2);
            this.tabPage4.Controls.Add(this.laTextBox4);
            this.tabPage4.Controls.Add(this.row4);
            this.tabPage4.Location = new Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(771, 986);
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
            this.laComboBox2.Location = new Point(556, 129);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new Size(121, 21);
            this.laComboBox2.TabIndex = 2;
            //
            // laTextBox4
            //
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new Point(341, 193);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new Size(100, 20);
            this.laTextBox4.TabIndex = 1;
            //
            // row4
            //
            this.row4.BackColor = Color.LightGray;
            this.row4.CalcColor = LaColorIndex.Blue;
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells1"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells2"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells3"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells4"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells5"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells6"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells7"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells8"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells9"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells10"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells11"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells12"))));
            this.row4.Cells.Add(((Cell)(resources.GetObject("row4.Cells13"))));
            this.row4.DataManager = null;
            this.row4.Editor = null;
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells1"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells2"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells3"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells4"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells5"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells6"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells7"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells8"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells9"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells10"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells11"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells12"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells13"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells14"))));
            this.row4.FixedCells.Add(((FixedCell)(resources.GetObject("row4.FixedCells15"))));
            this.row4.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row4.IsAtrCalc = false;
            this.row4.IsMoveControl = true;
            this.row4.IsScrollEx = false;
            this.row4.IsStopPaint = false;
            this.row4.Location = new Point(3, 3);
            this.row4.MDI = null;
            this.row4.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
            this.row4.Name = "row4";
            this.row4.Size = new Size(703, 975);
            this.row4.TabIndex = 0;
            this.row4.TabStop = false;
            this.row4.Text = "row4";
            //
            // Table_KZTMP2
            //
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScroll = false;
            this.ClientSize = new Size(779, 1013);
            this.Controls.Add(this.tabControl1);
            this.DefaultFieldNo = "KZTMP2_T_1_1_1";
            this.Name = "Table_KZTMP2";
            this.Load += new EventHandler(this.Table_KZTMP2_Load);
            this.BackColorChanged += new EventHandler(this.Table_KZTMP2_BackColorChanged);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
