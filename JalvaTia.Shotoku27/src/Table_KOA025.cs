/*
 * Runs one input page built around a single grid control, row1, with radio-button groups laid over
 * it. FormMDIBase_MovingCell intercepts keyboard moves around two optional cells. Forward and
 * backward keys either enter the optional cell, when row1 says it can take focus, or jump past it.
 * Inside the cell, its own MoveNext and MovePrev decide where focus goes next. On load, rows of
 * the MainMenu table decide, through RadioButtonSet, which automatic-calculation buttons are
 * enabled. Before each calculation the entered value is checked, and ChangeRowEditStateEx works
 * out which row commands apply to the focused field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Shotoku27;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// MovingCell and ChangeRowEditStateEx settle only their special cases and leave everything
    /// else to FormMDIBase; BeforeCalculate never calls the base.
    /// </summary>
    public class Table_KOA025 : FormMDIBase
    {
        #region フィールド

        /// <summary>
        /// Both row counts are public, static and writable, so one value is shared by every
        /// instance and by any caller.
        /// </summary>
        public static int KOA025_2HYO_ROWCOUNT = 5;         //所得の内訳書の表２行数
        public static int KOA025_JIGYOSENJU_ROWCOUNT = 10;  //所得の内訳書の事業専従者行数

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KOA025()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        public Table_KOA025(DataManager dataManager_)
            : this()
        {
            // this() runs InitializeComponent first, so every designer control exists before D is
            // assigned.
            this.D = dataManager_;
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// Forward keys are Tab or Return without Shift, and Down with or without Shift. Backward
        /// keys are Shift+Tab, Shift+Return and Up. The case labels only pick the ten fields that
        /// get special routing, and the if-chain below handles each one. Any other key, such as
        /// Left, leaves Handled false, so the base class moves focus as usual.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    // The fields form two groups. T_6_1_13 is reached from T_6_1_11/T_6_1_14 and
                    // from T_1_4_5/T_2_1_1. T_6_2_2 is reached from T_6_2_1/T_6_2_3 and from
                    // T_3_9_10/T_4_2_1.
                    case "KOA025_T_6_1_11":
                    case "KOA025_T_1_4_5":
                    case "KOA025_T_6_1_14":
                    case "KOA025_T_2_1_1":
                    case "KOA025_T_6_1_13":
                    case "KOA025_T_6_2_1":
                    case "KOA025_T_3_9_10":
                    case "KOA025_T_4_2_1":
                    case "KOA025_T_6_2_3":
                    case "KOA025_T_6_2_2":
                        if (e_.FNo == "KOA025_T_6_1_11")
                        {
                            if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                // IsMoveCell decides whether focus may land in the optional cell.
                                // When it can't, forward movement jumps straight to T_6_1_14, the
                                // field after it in this pairing.
                                if (row1.IsMoveCell("KOA025_T_6_1_13"))
                                {
                                    // GetCell receives row1, the target field and two fixed
                                    // numbers. The T_6_1_11/T_6_1_14 pairing uses 19, 21 on both
                                    // sides, while T_1_4_5/T_2_1_1 uses 79, 17 for the same field.
                                    this.MoveFieldNo(Table_KOA013.GetCell(row1, "KOA025_T_6_1_13", 19, 21));
                                }
                                else
                                {
                                    this.MoveFieldNo("KOA025_T_6_1_14");
                                }
                                // Marking the event handled stops the base call at the end of the
                                // method from moving focus a second time.
                                e_.Handled = true;
                            }
                        }
                        else if (e_.FNo == "KOA025_T_1_4_5")
                        {
                            if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (row1.IsMoveCell("KOA025_T_6_1_13"))
                                {
                                    // Same target field as in the branch above, but with the 79,
                                    // 17 pair used by this pairing.
                                    this.MoveFieldNo(Table_KOA013.GetCell(row1, "KOA025_T_6_1_13", 79, 17));
                                }
                                else
                                {
                                    // When the optional cell can't take focus, T_1_4_5 is followed
                                    // directly by T_2_1_1.
                                    this.MoveFieldNo("KOA025_T_2_1_1");
                                }
                                e_.Handled = true;
                            }
                        }
                        else if (e_.FNo == "KOA025_T_6_1_14")
                        {
                            // Mirror of the T_6_1_11 branch: backward keys from T_6_1_14 go back
                            // into the optional cell when possible, otherwise to T_6_1_11.
                            if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (row1.IsMoveCell("KOA025_T_6_1_13"))
                                {
                                    this.MoveFieldNo(Table_KOA013.GetCell(row1, "KOA025_T_6_1_13", 19, 21));
                                }
                                else
                                {
                                    // Every backward jump in this handler passes CellMove.AUTOTAB,
                                    // while forward jumps use the single-argument overload.
                                    this.MoveFieldNo("KOA025_T_6_1_11", CellMove.AUTOTAB);
                                }
                                e_.Handled = true;
                            }
                        }
                        else if (e_.FNo == "KOA025_T_2_1_1")
                        {
                            // Mirror of the T_1_4_5 branch, going backward with the same 79, 17
                            // pair.
                            if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (row1.IsMoveCell("KOA025_T_6_1_13"))
                                {
                                    this.MoveFieldNo(Table_KOA013.GetCell(row1, "KOA025_T_6_1_13", 79, 17));
                                }
                                else
                                {
                                    this.MoveFieldNo("KOA025_T_1_4_5", CellMove.AUTOTAB);
                                }
                                e_.Handled = true;
                            }
                        }
                        else if (e_.FNo == "KOA025_T_6_1_13")
                        {
                            // Inside the optional cell, the active editor's Cell supplies the
                            // neighbours. If the editor isn't an laTextBox, nothing is handled
                            // here and the base class moves focus.
                            if (Row.Editor is laTextBox)
                            {
                                Cell cell = (Row.Editor as laTextBox).Cell;
                                if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                    || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                    || e_.KeyEventArgs.KeyCode == Keys.Down)
                                {
                                    // MoveNext and MovePrev come from the cell itself, so leaving
                                    // the cell follows whatever neighbours the cell names, not a
                                    // target chosen in this handler.
                                    this.MoveFieldNo(cell.MoveNext);
                                    e_.Handled = true;
                                }
                                else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                    || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                    || e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    this.MoveFieldNo(cell.MovePrev, CellMove.AUTOTAB);
                                    e_.Handled = true;
                                }
                            }
                        }
                        else if (e_.FNo == "KOA025_T_6_2_1")
                        {
                            // Second pairing: from T_6_2_1, forward keys enter T_6_2_2 when it can
                            // take focus, otherwise they skip to T_6_2_3. This pairing passes 19,
                            // 28.
                            if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (row1.IsMoveCell("KOA025_T_6_2_2"))
                                {
                                    this.MoveFieldNo(Table_KOA013.GetCell(row1, "KOA025_T_6_2_2", 19, 28));
                                }
                                else
                                {
                                    this.MoveFieldNo("KOA025_T_6_2_3");
                                }
                                e_.Handled = true;
                            }
                        }
                        else if (e_.FNo == "KOA025_T_3_9_10")
                        {
                            // From T_3_9_10, forward keys enter T_6_2_2 with 88, 32, otherwise
                            // they skip to T_4_2_1.
                            if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (row1.IsMoveCell("KOA025_T_6_2_2"))
                                {
                                    this.MoveFieldNo(Table_KOA013.GetCell(row1, "KOA025_T_6_2_2", 88, 32));
                                }
                                else
                                {
                                    this.MoveFieldNo("KOA025_T_4_2_1");
                                }
                                e_.Handled = true;
                            }
                        }
                        else if (e_.FNo == "KOA025_T_4_2_1")
                        {
                            // Backward counterpart of T_3_9_10, using the same 88, 32 pair, with
                            // T_3_9_10 as the fallback.
                            if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (row1.IsMoveCell("KOA025_T_6_2_2"))
                                {
                                    this.MoveFieldNo(Table_KOA013.GetCell(row1, "KOA025_T_6_2_2", 88, 32));
                                }
                                else
                                {
                                    this.MoveFieldNo("KOA025_T_3_9_10", CellMove.AUTOTAB);
                                }
                                e_.Handled = true;
                            }
                        }
                        else if (e_.FNo == "KOA025_T_6_2_3")
                        {
                            // Backward counterpart of T_6_2_1, using 19, 28, with T_6_2_1 as the
                            // fallback.
                            if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (row1.IsMoveCell("KOA025_T_6_2_2"))
                                {
                                    this.MoveFieldNo(Table_KOA013.GetCell(row1, "KOA025_T_6_2_2", 19, 28));
                                }
                                else
                                {
                                    this.MoveFieldNo("KOA025_T_6_2_1", CellMove.AUTOTAB);
                                }
                                e_.Handled = true;
                            }
                        }
                        else if (e_.FNo == "KOA025_T_6_2_2")
                        {
                            // Same rule as the T_6_1_13 branch: exits follow the cell's own
                            // MoveNext and MovePrev.
                            if (Row.Editor is laTextBox)
                            {
                                Cell cell = (Row.Editor as laTextBox).Cell;
                                if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                    || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                    || e_.KeyEventArgs.KeyCode == Keys.Down)
                                {
                                    this.MoveFieldNo(cell.MoveNext);
                                    e_.Handled = true;
                                }
                                else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                    || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                                    || e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    this.MoveFieldNo(cell.MovePrev, CellMove.AUTOTAB);
                                    e_.Handled = true;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
            //基底クラスへ
            if (!e_.Handled)
            {
                // Reached whenever Handled is still false. This includes the case where something
                // inside the try threw before Handled was set, so the base class then does the
                // default move.
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// ラジオボタン様式選択時のイベント処理を、描画後に強制的に反映させる
        /// </summary>
        /// <param name="btnNo_"></param>
        /// <param name="no_"></param>
        /// <param name="enabled_"></param>
        public void RadioButtonSet(int btnNo_, int no_, bool enabled_)
        {
            // btnNo_ picks the group by the first number after KOA025 in the button names, and no_
            // picks the button by the last digit. Any other combination, such as 3 with 2, changes
            // nothing.
            if (btnNo_ == 1)
            {
                if (no_ == 0)
                {
                    radioButton_KOA025_1_0_1_0.Enabled = enabled_;
                }
                else if (no_ == 1)
                {
                    radioButton_KOA025_1_0_1_1.Enabled = enabled_;
                }
                else if (no_ == 2)
                {
                    radioButton_KOA025_1_0_1_2.Enabled = enabled_;
                }
            }
            else if (btnNo_ == 3)
            {
                if (no_ == 0)
                {
                    radioButton_KOA025_3_0_1_0.Enabled = enabled_;
                }
                else if (no_ == 1)
                {
                    radioButton_KOA025_3_0_1_1.Enabled = enabled_;
                }
            }
        }

        /// <summary>
        /// Runs once when the form loads. Both checks query the MainMenu table for rows whose
        /// VISIBLE is true, and an empty result disables the matching buttons.
        /// </summary>
        private void Table_KOA025_Load(object sender, EventArgs e)
        {
            // If the table is missing or a query fails, the exception is swallowed and the buttons
            // keep their designer state.
            try
            {
                //所得の内訳書用
                System.Data.DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'KOB060' AND VISIBLE = true");
                // The two automatic options of the first group share one condition, a visible
                // KOB060 row. The third, manual, button is never toggled here.
                RadioButtonSet(1, 0, rows.Length > 0);
                RadioButtonSet(1, 1, rows.Length > 0);

                //青色決算書用
                rows = D.T.Tables["MainMenu"].Select("ID IN ('KOA111', 'KOA121', 'KOA131', 'KOA211', 'KOA221', 'KOA241') AND VISIBLE = true");
                // One visible row among the six listed IDs is enough to enable the automatic
                // option of the third group. Its manual button is left as designed.
                RadioButtonSet(3, 0, rows.Length > 0);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The financial-institution check runs first, and the input check then runs on every call
        /// whatever that check did. An empty string from InputCheck means the value passed.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            //金融機関コード入力時
            Table_KOA013.FinancialInstitutionCheck(D, e, this);

            //入力チェック
            string checkValue = CalcCommon.InputCheck(e.FNo, e.Value);
            if (checkValue != string.Empty)
            {
                // Setting Handled ends processing of this value. The returned text is stored in SC
                // of the field's entry, and FormMDIBase_CalculatedCell is called so the page shows
                // it right away.
                e.Handled = true;
                D[e.FNo].SC = checkValue;
                this.FormMDIBase_CalculatedCell(e.FNo);
            }
        }
        #endregion

        #region 全般制御

        /// <summary>
        /// Field numbers are split on underscores and need at least five parts, the fifth being the
        /// row number; for example, KOA025_T_2_1_3 gives curRow 3. A field with fewer parts, or
        /// outside the range from GetFirstElm3 to GetLastElm3, gets a fresh RowEditState unchanged.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            try
            {
                //子作表名
                string childName = base.Name.Split('_')[0];

                //アクティブなコントロール
                string activeFldNo = base.GetActiveFldNo();

                //各行の先頭・最終・行数を取得
                RowEditState rowEditState = new RowEditState();
                string[] atvElms = activeFldNo.Split('_');
                if (atvElms.Length < 5)
                {
                    return rowEditState;
                }
                int startRow = ShotokuUtility.GetFirstElm3(childName);
                int endRow = ShotokuUtility.GetLastElm3(childName);
                // Convert.ToInt32 throws on a non-numeric fifth part, which lands in the catch and
                // falls back to the base result.
                int curRow = Convert.ToInt32(atvElms[4]);
                if (curRow < startRow || endRow < curRow)
                {
                    return rowEditState;
                }

                //アクティブな列の各セルを取得し、同じ位置ならば行更新可能とする
                string[] curRows = ShotokuUtility.GetRowFieldNo(childName, curRow);
                string[] dblvals;
                foreach (string cur in curRows)
                {
                    dblvals = cur.Split('_');
                    // The commands are switched on only if some field of the current row shares
                    // the active field's first, third and fourth parts. The second part is not
                    // compared.
                    if (atvElms[0] == dblvals[0] && atvElms[2] == dblvals[2] && atvElms[3] == dblvals[3])
                    {
                        rowEditState.IsLength = true;
                        rowEditState.IsTop = true;
                        rowEditState.IsBottom = true;
                        rowEditState.IsInsert = true;
                        rowEditState.IsDelete = true;
                        rowEditState.IsCopy = true;
                        rowEditState.IsPaste = true;
                        // One matching field is enough, so the loop stops at the first match.
                        break;
                    }
                }

                //行の移動可能判定
                if (curRow == startRow) rowEditState.IsTop = false;
                // Together with the line above, this clears the move commands at the ends of the
                // range: nothing lies above startRow and nothing below endRow.
                if (curRow == endRow) rowEditState.IsBottom = false;

                //行の挿入削除判定（表単位で判定）
                if (ShotokuUtility.IsInputtedLastRow(childName, D) || curRow == endRow) rowEditState.IsInsert = false;
                // Insert is refused when IsInputtedLastRow is true for this table or when the
                // cursor is on the last row, even if the loop enabled it.
                return rowEditState;
            }
            catch
            {
            }
            // Reached only when something in the try threw.
            return base.ChangeRowEditStateEx();
        }

        #endregion

        #region 自動生成された内容

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid that holds every entry cell. MovingCell asks it IsMoveCell and passes it to
        /// Table_KOA013.GetCell.
        /// </summary>
        private JalvaTia.Lambda.Controls.Row row1;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup1;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton1;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton2;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup2;
        /// <summary>
        /// First-group buttons. Table_KOA025_Load toggles the first two of them through
        /// RadioButtonSet.
        /// </summary>
        private JalvaTia.Lambda.Controls.laRadioButton radioButton_KOA025_1_0_1_0;
        private JalvaTia.Lambda.Controls.laRadioButton radioButton_KOA025_1_0_1_1;
        private JalvaTia.Lambda.Controls.laRadioButton radioButton_KOA025_1_0_1_2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup3;
        /// <summary>
        /// Third-group buttons. Only the first is toggled on load.
        /// </summary>
        private JalvaTia.Lambda.Controls.laRadioButton radioButton_KOA025_3_0_1_0;
        private JalvaTia.Lambda.Controls.laRadioButton radioButton_KOA025_3_0_1_1;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA025));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laRadioGroup1 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioGroup2 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.radioButton_KOA025_1_0_1_0 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.radioButton_KOA025_1_0_1_1 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.radioButton_KOA025_1_0_1_2 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laRadioGroup3 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.radioButton_KOA025_3_0_1_0 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.radioButton_KOA025_3_0_1_1 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioGroup1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.Lime;
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells1"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells2"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells3"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells4"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells5"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells6"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells7"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells8"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells9"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells10"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells11"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells12"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells13"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells14"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells15"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells16"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells17"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells18"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells19"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells20"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells21"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells22"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells23"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells24"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells25"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells26"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells27"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells28"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells29"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells30"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells31"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells32"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells33"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells34"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells35"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells36"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells37"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells38"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells39"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells40"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells41"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells42"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells43"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells44"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells45"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells46"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells47"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells48"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells49"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells50"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells51"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells52"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells53"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells54"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells55"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells56"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells57"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells58"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells59"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells60"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells61"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells62"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells63"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells64"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells65"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells66"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells67"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells68"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells69"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells70"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells71"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells72"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells73"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells74"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells75"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells76"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells77"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells78"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells79"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells80"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells81"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells82"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells83"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells84"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells85"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells86"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells87"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells88"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells89"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells90"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells91"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells92"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells93"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells94"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells95"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells96"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells97"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells98"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells99"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells100"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells101"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells102"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells103"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells104"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells105"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells106"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells107"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells108"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells109"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells110"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells111"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells112"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells113"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells114"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells115"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells116"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells117"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells118"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells119"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells120"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells121"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells122"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells123"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells124"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells125"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells126"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells127"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells128"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells129"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells130"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells131"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells132"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells133"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells134"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells135"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells136"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells137"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells138"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells139"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells140"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells141"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells142"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells143"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells144"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells145"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells146"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells147"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells148"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells149"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells150"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells151"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells152"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells153"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells154"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells155"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells156"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells157"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells158"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells159"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells160"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells161"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells162"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells163"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells164"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells165"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells166"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells167"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells168"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells169"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells170"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells171"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells172"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells173"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells174"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells175"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells176"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells177"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells178"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells179"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells180"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells181"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells182"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells183"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells184"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells185"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells186"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells187"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells188"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells189"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells190"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells191"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells192"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells193"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells194"));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells195"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells2"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells3"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells4"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells5"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells6"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells7"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells8"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells9"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells10"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells11"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells12"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells13"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells14"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells15"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells16"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells17"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells18"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells19"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells20"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells21"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells22"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells23"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells24"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells25"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells26"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells27"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells28"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells29"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells30"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells31"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells32"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells33"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells34"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells35"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells36"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells37"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells38"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells39"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells40"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells41"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells42"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells43"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells44"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells45"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells46"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells47"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells48"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells49"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells50"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells51"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells52"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells53"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells54"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells55"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells56"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells57"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells58"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells59"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells60"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells61"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells62"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells63"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells64"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells65"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells66"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells67"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells68"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells69"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells70"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells71"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells72"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells73"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells74"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells75"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells76"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells77"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells78"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells79"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells80"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells81"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells82"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells83"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells84"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells85"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells86"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells87"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells88"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells89"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells90"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells91"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells92"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells93"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells94"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells95"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells96"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells97"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells98"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells99"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells100"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells101"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells102"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells103"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells104"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells105"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells106"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells107"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells108"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells109"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells110"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells111"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells112"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells113"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells114"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells115"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells116"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells117"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells118"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells119"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells120"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells121"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells122"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells123"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells124"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells125"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells126"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells127"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells128"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells129"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells130"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells131"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells132"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells133"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells134"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells135"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells136"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells137"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells138"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells139"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells140"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells141"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells142"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells143"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells144"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells145"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells146"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells147"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells148"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells149"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells150"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells151"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells152"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells153"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells154"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells155"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells156"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells157"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells158"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells159"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells160"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells161"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells162"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells163"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells164"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells165"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells166"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells167"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells168"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells169"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells170"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells171"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells172"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells173"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells174"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells175"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells176"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells177"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells178"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells179"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells180"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells181"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells182"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells183"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells184"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells185"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells186"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells187"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells188"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells189"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells190"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells191"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells192"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells193"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells194"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells195"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells196"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells197"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells198"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells199"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells200"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells201"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells202"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells203"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells204"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells205"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells206"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells207"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells208"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells209"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells210"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells211"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells212"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells213"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells214"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells215"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells216"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells217"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells218"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells219"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells220"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells221"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells222"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells223"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells224"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells225"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells226"));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells227"));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (System.Collections.ArrayList)resources.GetObject("row1.MinusCancelFNoList");
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(839, 1293);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(38, 83);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(38, 110);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 3;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(3, 782);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(22, 139);
            this.laRadioGroup1.TabIndex = 12;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.AutoSize = true;
            this.laRadioButton1.Location = new System.Drawing.Point(3, 38);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(14, 13);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.AutoSize = true;
            this.laRadioButton2.Location = new System.Drawing.Point(3, 110);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(14, 13);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.radioButton_KOA025_1_0_1_0);
            this.laRadioGroup2.Controls.Add(this.radioButton_KOA025_1_0_1_1);
            this.laRadioGroup2.Controls.Add(this.radioButton_KOA025_1_0_1_2);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(279, 61);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.radioButton_KOA025_1_0_1_0);
            this.laRadioGroup2.RadioButton.Add(this.radioButton_KOA025_1_0_1_1);
            this.laRadioGroup2.RadioButton.Add(this.radioButton_KOA025_1_0_1_2);
            this.laRadioGroup2.Size = new System.Drawing.Size(456, 59);
            this.laRadioGroup2.TabIndex = 13;
            // 
            // radioButton_KOA025_1_0_1_0
            // 
            this.radioButton_KOA025_1_0_1_0.AutoSize = true;
            this.radioButton_KOA025_1_0_1_0.Location = new System.Drawing.Point(4, 3);
            this.radioButton_KOA025_1_0_1_0.Name = "radioButton_KOA025_1_0_1_0";
            this.radioButton_KOA025_1_0_1_0.Size = new System.Drawing.Size(333, 17);
            this.radioButton_KOA025_1_0_1_0.TabIndex = 0;
            this.radioButton_KOA025_1_0_1_0.TabStop = true;
            this.radioButton_KOA025_1_0_1_0.Text = "所得の内訳書からの自動計算（所得の種類ごと）";
            this.radioButton_KOA025_1_0_1_0.UseVisualStyleBackColor = true;
            // 
            // radioButton_KOA025_1_0_1_1
            // 
            this.radioButton_KOA025_1_0_1_1.AutoSize = true;
            this.radioButton_KOA025_1_0_1_1.Location = new System.Drawing.Point(4, 22);
            this.radioButton_KOA025_1_0_1_1.Name = "radioButton_KOA025_1_0_1_1";
            this.radioButton_KOA025_1_0_1_1.Size = new System.Drawing.Size(291, 17);
            this.radioButton_KOA025_1_0_1_1.TabIndex = 1;
            this.radioButton_KOA025_1_0_1_1.TabStop = true;
            this.radioButton_KOA025_1_0_1_1.Text = "所得の内訳書からの自動計算（内訳ごと）";
            this.radioButton_KOA025_1_0_1_1.UseVisualStyleBackColor = true;
            // 
            // radioButton_KOA025_1_0_1_2
            // 
            this.radioButton_KOA025_1_0_1_2.AutoSize = true;
            this.radioButton_KOA025_1_0_1_2.Location = new System.Drawing.Point(4, 41);
            this.radioButton_KOA025_1_0_1_2.Name = "radioButton_KOA025_1_0_1_2";
            this.radioButton_KOA025_1_0_1_2.Size = new System.Drawing.Size(67, 17);
            this.radioButton_KOA025_1_0_1_2.TabIndex = 2;
            this.radioButton_KOA025_1_0_1_2.TabStop = true;
            this.radioButton_KOA025_1_0_1_2.Text = "手入力";
            this.radioButton_KOA025_1_0_1_2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(653, 1204);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(138, 17);
            this.laCheckBox1.TabIndex = 14;
            this.laCheckBox1.Text = "他都道府県事務所";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.radioButton_KOA025_3_0_1_0);
            this.laRadioGroup3.Controls.Add(this.radioButton_KOA025_3_0_1_1);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new System.Drawing.Point(409, 437);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.radioButton_KOA025_3_0_1_0);
            this.laRadioGroup3.RadioButton.Add(this.radioButton_KOA025_3_0_1_1);
            this.laRadioGroup3.Size = new System.Drawing.Size(415, 42);
            this.laRadioGroup3.TabIndex = 15;
            // 
            // radioButton_KOA025_3_0_1_0
            // 
            this.radioButton_KOA025_3_0_1_0.AutoSize = true;
            this.radioButton_KOA025_3_0_1_0.Location = new System.Drawing.Point(4, 3);
            this.radioButton_KOA025_3_0_1_0.Name = "radioButton_KOA025_3_0_1_0";
            this.radioButton_KOA025_3_0_1_0.Size = new System.Drawing.Size(291, 17);
            this.radioButton_KOA025_3_0_1_0.TabIndex = 1;
            this.radioButton_KOA025_3_0_1_0.TabStop = true;
            this.radioButton_KOA025_3_0_1_0.Text = "青色決算書（収支内訳書）からの自動計算";
            this.radioButton_KOA025_3_0_1_0.UseVisualStyleBackColor = true;
            // 
            // radioButton_KOA025_3_0_1_1
            // 
            this.radioButton_KOA025_3_0_1_1.AutoSize = true;
            this.radioButton_KOA025_3_0_1_1.Location = new System.Drawing.Point(4, 22);
            this.radioButton_KOA025_3_0_1_1.Name = "radioButton_KOA025_3_0_1_1";
            this.radioButton_KOA025_3_0_1_1.Size = new System.Drawing.Size(67, 17);
            this.radioButton_KOA025_3_0_1_1.TabIndex = 2;
            this.radioButton_KOA025_3_0_1_1.TabStop = true;
            this.radioButton_KOA025_3_0_1_1.Text = "手入力";
            this.radioButton_KOA025_3_0_1_1.UseVisualStyleBackColor = true;
            // 
            // Table_KOA025
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(980, 1033);
            this.Controls.Add(this.laRadioGroup3);
            this.Controls.Add(this.laRadioGroup2);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KOA025";
            this.Load += new System.EventHandler(this.Table_KOA025_Load);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup2, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laRadioGroup3, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
