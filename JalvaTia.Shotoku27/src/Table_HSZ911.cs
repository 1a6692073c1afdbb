/*
 * Runs an asset list sheet. DBReDraw makes sure table HSZ9111 has its design rows and binds them
 * to rowList1 in VIEWIDX order. BeforeCalculate reacts to a new kind in column HSZ911_D_1_C11 by
 * opening or closing the current row's C8 and C12 cells and filling a default name into C1.
 * MovingCell redirects keyboard moves between the list's last row and the totals field.
 * BeforeCalculate finds its row through rowList1's CurrentRowNum, so it relies on the bound rows
 * carrying matching VIEWIDX values.
 */
namespace JalvaTia.Shotoku27
{
    using JalvaTia.Lambda.Controls;
    using JalvaTia.Lambda;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Management;
    using System.Net.NetworkInformation;
    using System.Windows.Forms;

    /// <summary>
    /// Asset list sheet with one list row per asset and the totals field HSZ911_T_2_1_1 below the
    /// list. The attribute columns A_C8 and A_C12 decide whether the amounts C8 and C12 accept
    /// input.
    /// </summary>
    public class Table_HSZ911 : FormMDIBase
    {
        private IContainer components;
        /// <summary>
        /// Single row placed under the list, holding two input cells and three fixed cells loaded
        /// from resources.
        /// </summary>
        private Row row1;
        /// <summary>
        /// DBReDraw binds the detail list's meisai.DataRows, and BeforeCalculate reads its
        /// CurrentRowNum to locate the edited row.
        /// </summary>
        private RowList rowList1;
        /// <summary>
        /// Its DropDownHeight is reset each time a cell is entered.
        /// </summary>
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private laTextBox laTextBox2;

        /// <summary>
        /// Builds the controls only. DBReDraw and BeforeCalculate read base.D, which this overload
        /// does not assign.
        /// </summary>
        public Table_HSZ911()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the given DataManager in base.D, which DBReDraw and BeforeCalculate use to read
        /// table HSZ9111.
        /// </summary>
        public Table_HSZ911(DataManager dataManager_)
        {
            InitializeComponent();
            base.D = dataManager_;
        }

        public override void DBReDraw()
        {
            // Rows are created first, up to DesignRowCount (11 here), so the Select below has rows
            // to bind, ordered by VIEWIDX.
            base.D.CreateInitDBRows("HSZ9111", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = base.D.T.Tables["HSZ9111"].Select("", "VIEWIDX");
        }

        /// <summary>
        /// Acts only on the kind column. The new kind in e.Value is sorted into securities, blank
        /// or other, and then the current row's A_C12 and A_C8 are adjusted in that order. Example:
        /// a row has C8 = 500 and C12 = 300, both Input, and its kind is changed to blank. C12 is
        /// non-zero, so SHOTOKU017 is shown, and Yes only sets clearC12WithC8. C8 is non-zero too,
        /// so SHOTOKU018 follows. Yes zeroes and protects both amounts, while No sets e.Handled and
        /// leaves both amounts and both attributes unchanged.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Set once from e.Value and read by both attribute switches as well as the held-back
            // C12 logic.
            bool isSecurities = false;
            bool isEmpty = false;
            // The two WithC8 flags hold back the C12 change while C8 still needs confirming. They
            // take effect only if SHOTOKU018 is answered Yes, so declining it leaves both amounts
            // as they were.
            bool clearC12WithC8 = false;
            bool protectC12WithC8 = false;

            if (e.FNo == "HSZ911_D_1_C11")
            {
                // CurrentRowNum is one below the row's VIEWIDX, so list row 0 is VIEWIDX 1.
                int rowNum = rowList1.meisai.CurrentRowNum;
                DataRow row;

                // A value matched by no case leaves both flags false and counts as a non-blank,
                // non-securities kind, so C8 opens and C12 closes.
                switch (e.Value)
                {
                    case "有価証券－上場株式":
                    case "有価証券－非上場株式":
                    case "有価証券－株式以外":
                    case "匿名組合契約の出資の持分":
                    case "未決済信用取引等に係る権利":
                    case "未決済デリバティブ取引に係る権利":
                        isSecurities = true;
                        break;
                    case "":
                        isEmpty = true;
                        break;
                }

                try
                {
                    // If no row has that VIEWIDX, indexing [0] throws and the catch skips all
                    // edits; ReDraw below still runs.
                    row = base.D.T.Tables["HSZ9111"].Select("VIEWIDX = " + (rowNum + 1).ToString())[0];
                    // DataRow edits are buffered between BeginEdit and EndEdit, so the attribute
                    // and amount changes below are committed to the row together.
                    row.BeginEdit();

                    // C12 is open only for the securities kinds listed above, and any other kind,
                    // blank included, closes it.
                    switch ((FieldAttribute)row["A_C12"])
                    {
                        case FieldAttribute.Protect:
                            if (isSecurities)
                            {
                                row["A_C12"] = FieldAttribute.Input;
                            }
                            break;
                        case FieldAttribute.Input:
                            // Example: C12 is Input and holds 0, and the kind becomes a non-blank,
                            // non-securities kind. isEmpty is false, so A_C12 turns Protect at
                            // once with no prompt.
                            if (!isSecurities)
                            {
                                if ((decimal)row["C12"] == 0m)
                                {
                                    // A blank kind also closes C8. When C8 is non-zero its own
                                    // prompt follows, so C12 waits for that answer.
                                    if (isEmpty && (decimal)row["C8"] != 0m)
                                    {
                                        protectC12WithC8 = true;
                                    }
                                    else
                                    {
                                        row["A_C12"] = FieldAttribute.Protect;
                                    }
                                }
                                else
                                {
                                    // C12 already holds an amount, so it is cleared only after the
                                    // user agrees.
                                    string answer = base.MessageMan.MessageShow("SHOTOKU017");
                                    if (answer == "SHOTOKU017Yes")
                                    {
                                        // With a non-blank kind, or with C8 already zero, no
                                        // second prompt follows, so C12 is cleared and protected
                                        // immediately.
                                        if (isEmpty && (decimal)row["C8"] != 0m)
                                        {
                                            clearC12WithC8 = true;
                                        }
                                        else
                                        {
                                            row["C12"] = 0;
                                            row["A_C12"] = FieldAttribute.Protect;
                                        }
                                    }
                                    else
                                    {
                                        // Declining keeps the old kind, and the C8 step below is
                                        // skipped.
                                        e.Handled = true;
                                    }
                                }
                            }
                            break;
                    }

                    // A No to SHOTOKU017 sets e.Handled, which also skips the C1 default below.
                    if (!e.Handled)
                    {
                        // C8 is open for every kind except blank.
                        switch ((FieldAttribute)row["A_C8"])
                        {
                            case FieldAttribute.Protect:
                                if (!isEmpty)
                                {
                                    row["A_C8"] = FieldAttribute.Input;
                                }
                                break;
                            case FieldAttribute.Input:
                                if (isEmpty)
                                {
                                    // A zero C8 is closed without a prompt. protectC12WithC8
                                    // cannot be set in this case, because it needs a non-zero C8.
                                    if ((decimal)row["C8"] == 0m)
                                    {
                                        row["A_C8"] = FieldAttribute.Protect;
                                    }
                                    else
                                    {
                                        string answer = base.MessageMan.MessageShow("SHOTOKU018");
                                        if (answer == "SHOTOKU018Yes")
                                        {
                                            // The held-back C12 changes are applied here, so both
                                            // amounts are cleared together or not at all.
                                            if (protectC12WithC8)
                                            {
                                                row["A_C12"] = FieldAttribute.Protect;
                                            }
                                            if (clearC12WithC8)
                                            {
                                                row["C12"] = 0;
                                                row["A_C12"] = FieldAttribute.Protect;
                                            }
                                            row["C8"] = 0;
                                            row["A_C8"] = FieldAttribute.Protect;
                                        }
                                        else
                                        {
                                            // Declining leaves C8, C12 and both attributes as they
                                            // were, and it also blocks the C1 default below.
                                            e.Handled = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }

                    // The default item name fills only a blank C1, so a typed name is never
                    // overwritten. Kinds not listed leave C1 blank.
                    if (!e.Handled && row["C1"].ToString() == "")
                    {
                        // Example: picking 有価証券－上場株式 with C1 blank writes the text after the dash,
                        // while 有価証券－株式以外 writes nothing.
                        switch (e.Value)
                        {
                            case "有価証券－上場株式":
                                row["C1"] = "上場株式";
                                break;
                            case "有価証券－非上場株式":
                                row["C1"] = "非上場株式";
                                break;
                            case "その他の財産－保険の契約に関する権利":
                                row["C1"] = "保険の契約に関する権利";
                                break;
                            case "その他の財産－株式に関する権利":
                                row["C1"] = "株式に関する権利";
                                break;
                            case "その他の財産－預託金等":
                                row["C1"] = "預託金等";
                                break;
                            case "その他の財産－組合等に対する出資":
                                row["C1"] = "組合等に対する出資";
                                break;
                            case "その他の財産－信託に関する権利":
                                row["C1"] = "信託に関する権利";
                                break;
                            case "その他の財産－無体財産権":
                                row["C1"] = "無体財産権";
                                break;
                        }
                    }

                    row.EndEdit();
                }
                catch
                {
                }
            }
            // Runs for every field, not only the kind column.
            base.ReDraw();
        }

        public override void FormMDIBase_EnterCell(object sender)
        {
            // The drop-down is short when the combo has no items. It is set before the base
            // handles entering the cell.
            laComboBox1.DropDownHeight = laComboBox1.Items.Count == 0 ? 106 : 400;
            base.FormMDIBase_EnterCell(sender);
        }

        /// <summary>
        /// Overrides cell movement only at the list's last row and at the totals field. MoveFieldNo
        /// with a single field number targets the totals field outside the list, while the overload
        /// taking rowList1 lands inside the list.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                KeyEventArgs key = e_.KeyEventArgs;
                // Fields named in no case here reach the base for every key.
                switch (e_.FNo)
                {
                    // Example: on the last row in C10, Tab jumps to HSZ911_T_2_1_1 and Shift+Tab
                    // goes to the base. Down jumps even with Shift held, because Down is not
                    // checked against Shift.
                    case "HSZ911_D_1_C10":
                        // From C10 on the last row, forward Tab, Enter or Down leaves the list for
                        // the totals field.
                        if (base.GetIsFinalRow()
                            && ((!key.Shift && key.KeyCode == Keys.Tab)
                                || (!key.Shift && key.KeyCode == Keys.Return)
                                || key.KeyCode == Keys.Down))
                        {
                            MoveFieldNo("HSZ911_T_2_1_1");
                            e_.Handled = true;
                        }
                        break;
                    case "HSZ911_D_1_C1":
                    case "HSZ911_D_1_C2":
                    case "HSZ911_D_1_C4":
                    case "HSZ911_D_1_C6":
                    case "HSZ911_D_1_C7":
                    case "HSZ911_D_1_C8":
                        // These columns leave the list only with Down, and their Tab and Enter go
                        // to the base handling.
                        if (base.GetIsFinalRow() && key.KeyCode == Keys.Down)
                        {
                            MoveFieldNo("HSZ911_T_2_1_1");
                            e_.Handled = true;
                        }
                        break;
                    case "HSZ911_T_2_1_1":
                        // Shift+Tab or Shift+Enter returns to C10 in the list, and Up returns to
                        // C1.
                        if ((key.Shift && key.KeyCode == Keys.Tab) || (key.Shift && key.KeyCode == Keys.Return))
                        {
                            base.MoveFieldNo(rowList1, "HSZ911_D_1_C10", false);
                            e_.Handled = true;
                        }
                        else if (key.KeyCode == Keys.Up)
                        {
                            base.MoveFieldNo(rowList1, "HSZ911_D_1_C1", false);
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            {
            }

            // Only moves not handled above reach the base, so the jumps above replace its default
            // movement.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, and then always hands on to
        /// the base so its own cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the list with 11 design rows, 8 header cells, 12 detail cells and 2 fixed detail
        /// cells, and places row1 below it. Every cell layout is read from the form's resources by
        /// key. rowList1 spans y 1 to 444, so row1 starts beneath it at y 453. DefaultFieldNo is
        /// set to the kind column HSZ911_D_1_C11 that BeforeCalculate watches.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_HSZ911));
            this.row1 = new Row();
            this.rowList1 = new RowList();
            this.laComboBox1 = new laComboBox();
            this.laTextBox1 = new laTextBox();
            this.laTextBox2 = new laTextBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Calc;
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells1"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells2"));
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(1, 453);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new Size(771, 146);
            this.row1.TabIndex = 2;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = Color.Cornsilk;
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 11;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 756;
            this.rowList1.GridType = MeisaiType.Normal;
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells4"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells5"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells6"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells7"));
            this.rowList1.HeaderHeight = 41;
            this.rowList1.HeaderWidth = 756;
            this.rowList1.Location = new Point(1, 1);
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells4"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells5"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells6"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells7"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells8"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells9"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells10"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells11"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new Size(771, 443);
            this.rowList1.TabIndex = 3;
            this.rowList1.Text = "rowList1";
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(374, 48);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 4;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(374, 75);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 5;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new Point(414, 550);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new Size(100, 20);
            this.laTextBox2.TabIndex = 6;
            // 
            // Table_HSZ911
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(791, 602);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "HSZ911_D_1_C11";
            this.Name = "Table_HSZ911";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
