/*
 * Runs a screen whose grid rowList1 is filled from table KOA2131 and whose keyboard moves among
 * header fields, grid cells, footer fields and memo fields by field number. DBReDraw loads the
 * grid rows, FormMDIBase_BeforeCalculate hands calculation to Table_KOA213.BeforeCalculate, and
 * FormMDIBase_MovingCell runs the static MovingCell first, falling back to the base class only
 * when no case claimed the key. MovingCell is public and static and takes the form and grid as
 * arguments, so any FormMDIBase with the same field numbers can reuse it. The Shown handler shifts
 * the grid up on displays other than 96 DPI.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27 {
    /// <summary>
    /// Table_KOA112 の概要の説明です。
    /// </summary>
    public partial class Table_KOA112 : JalvaTia.Lambda.FormMDIBase {

        /// <summary>
        /// Builds the controls only and assigns nothing to D.
        /// </summary>
        public Table_KOA112() {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        public Table_KOA112(DataManager dataManager_) {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // DBReDraw reads D, so this constructor is the one that readies the form for it.
            this.D = dataManager_;
        }

        public override void DBReDraw() {
            // Called with the grid's DesignRowCount, which the designer sets to 7, before the
            // table is read on the next line.
            this.D.CreateInitDBRows("KOA2131", this.rowList1.DesignRowCount);
            // Select with an empty filter takes every row of KOA2131, sorted by VIEWIDX, so grid
            // order follows that column rather than the table's own row order.
            this.rowList1.meisai.DataRows = this.D.T.Tables["KOA2131"].Select("", "VIEWIDX");
        }

        /// <summary>
        /// Calculation rules live in Table_KOA213; this form passes itself so that code works on
        /// this form's fields.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e) {
            Table_KOA213.BeforeCalculate(e, this);
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_) {
            MovingCell(e_, this, this.rowList1);

            // MovingCell sets Handled only after it has moved the cursor itself; when it leaves
            // Handled false, the base class's default movement runs instead, so each case must set
            // Handled after moving or both moves would happen.
            if (e_.Handled == false) {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// Dispatches on the field number in e_.FNo; each case tests the key in e_.KeyEventArgs
        /// and, on a match, calls MoveFieldNo and sets Handled, while keys that match nothing leave
        /// Handled false for the caller.
        /// </summary>
        public static void MovingCell(MoveEventArgs e_, FormMDIBase mdi_, RowList rowList_) {
            // Any exception from the moves is caught and dropped; if one is thrown after
            // MoveFieldNo but before Handled is set, the caller still runs the base movement.
            try {
                switch (e_.FNo) {
                    case "KOA112_T_2_3_6":
                        // Tab or Return without Shift, or Down with or without Shift, goes to the
                        // grid's KOA213_D_1_C1 cell.
                        if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab
                        || e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return
                        || e_.KeyEventArgs.KeyCode == Keys.Down)) {
                            //グリッドに移動
                            mdi_.MoveFieldNo(rowList_, "KOA213_D_1_C1", true);
                            e_.Handled = true;
                        }
                        break;
                    // These two fields react only to Down; Tab and Return get the base movement.
                    case "KOA112_T_2_1_4":     //名称
                    case "KOA112_T_2_2_4":     //カナ
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            //グリッドに移動
                            mdi_.MoveFieldNo(rowList_, "KOA213_D_1_C1", true);
                            e_.Handled = true;
                        }
                        break;
                    case "KOA213_D_1_C24":     //備考
                        // Applies only when GetIsFinalRow reports the last row; then the target is
                        // KOA112_T_3_1_1 if any of the five footer fields reports IsMoveCell,
                        // otherwise memo KOA112_T_4_1_1.
                        if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab
                        || e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)
                        && mdi_.GetIsFinalRow() == true) {
                            //最終行だったら
                            if (rowList_.footer.IsMoveCell("KOA112_T_3_1_1") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_2_1") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_3_1") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_1_2") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_3_2")) {
                                //修正後が表示されていたら
                                mdi_.MoveFieldNo("KOA112_T_3_1_1");
                            } else {
                                //表示されない場合
                                mdi_.MoveFieldNo("KOA112_T_4_1_1");
                            }
                            e_.Handled = true;
                        }
                        break;
                    // Forward Tab or Return from this last footer field goes straight to memo
                    // KOA112_T_4_1_1.
                    case "KOA112_T_3_3_2":     //訂正後不動産番号
                        {
                            if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)) {
                                //メモに移動
                                mdi_.MoveFieldNo("KOA112_T_4_1_1");
                                e_.Handled = true;
                            }
                            break;
                        }
                    case "KOA112_T_4_1_1":     //メモ
                        if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab
                             || e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return
                             || e_.KeyEventArgs.KeyCode == Keys.Up)) {
                            // Mirrors the forward route from 備考: back to KOA112_T_3_3_2 if any of
                            // the same five footer fields reports IsMoveCell, otherwise to the
                            // grid's KOA213_D_1_C24, called with false where the moves into the
                            // grid's C1 pass true.
                            if (rowList_.footer.IsMoveCell("KOA112_T_3_1_1") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_2_1") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_3_1") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_1_2") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_3_2")) {
                                //修正後が表示されていたら
                                mdi_.MoveFieldNo("KOA112_T_3_3_2", CellMove.PreviousCell);
                            } else {
                                mdi_.MoveFieldNo(rowList_, "KOA213_D_1_C24", false);
                            }
                            e_.Handled = true;
                        }
                        break;
                    case "KOA112_T_4_2_1":     //メモ
                    case "KOA112_T_4_3_1":     //メモ
                    case "KOA112_T_4_4_1":     //メモ
                    case "KOA112_T_4_5_2":     //メモ
                        // Only Up is handled for these fields, with the same footer test and
                        // targets as for KOA112_T_4_1_1.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            if (rowList_.footer.IsMoveCell("KOA112_T_3_1_1") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_2_1") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_3_1") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_1_2") ||
                                rowList_.footer.IsMoveCell("KOA112_T_3_3_2")) {
                                //修正後が表示されていたら
                                mdi_.MoveFieldNo("KOA112_T_3_3_2", CellMove.PreviousCell);
                            } else {
                                mdi_.MoveFieldNo(rowList_, "KOA213_D_1_C24", false);
                            }
                            e_.Handled = true;
                        }
                        break;
                    // Shift+Tab or Shift+Return goes back to the grid's KOA213_D_1_C24 without
                    // testing the footer fields.
                    case "KOA112_T_3_1_1":
                        if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab
                        || e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return)) {
                            //修正前の具番から移っていたら修正後の備考の最終行に移動
                            mdi_.MoveFieldNo(rowList_, "KOA213_D_1_C24", false);
                            e_.Handled = true;
                        }
                        break;
                    case "KOA213_D_1_C1":   //具番
                        if (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab
                        || e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return) {
                            // Only on the first row does backward movement leave the grid for
                            // header field KOA112_T_2_3_6; on other rows it is left to the base
                            // movement.
                            if (mdi_.GetIsFirstRow() == true) {
                                //ヘッダーに移動
                                mdi_.MoveFieldNo("KOA112_T_2_3_6", CellMove.PreviousCell);
                                e_.Handled = true;
                            }
                        } else if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            // Up from C1 goes to C2 of the row above, e.g. active index 3 moves to
                            // C2 of index 2; at index 0 nothing is handled.
                            if (mdi_.GetActiveRowIndex() > 0) {
                                mdi_.MoveFieldNo("KOA213_D_1_C2", mdi_.GetActiveRowIndex() - 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "KOA213_D_1_C2":
                    case "KOA213_D_1_C3":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            // Down goes to C1 of the next row while one exists: with 7 rows, index
                            // 5 moves to index 6, but index 6 fails 6 < 6 and is left to the base
                            // movement.
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1) {
                                mdi_.MoveFieldNo("KOA213_D_1_C1", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    // Same bound as above, with C7 going down to C4 of the next row.
                    case "KOA213_D_1_C7":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1) {
                                mdi_.MoveFieldNo("KOA213_D_1_C4", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    // Same bound, with C13 going down to C12 of the next row.
                    case "KOA213_D_1_C13":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1) {
                                mdi_.MoveFieldNo("KOA213_D_1_C12", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    // Up from C5 or C6 goes to C7 of the row above, the reverse of the Down rule
                    // for C7; at index 0 nothing is handled.
                    case "KOA213_D_1_C5":     //孫番
                    case "KOA213_D_1_C6":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            if (mdi_.GetActiveRowIndex() > 0) {
                                mdi_.MoveFieldNo("KOA213_D_1_C7", mdi_.GetActiveRowIndex() - 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    default:
                        break;
                }

            } catch {
            }
        }

        /// <summary>
        /// On a display other than 96 DPI, rowList1 moves up 10 pixels while keeping its X, e.g.
        /// from the designer's Y of 380 to 370; Shown fires when the form is first displayed.
        /// </summary>
        private void Table_KOA112_Shown(object sender, System.EventArgs e) {
            try {
                //96DPI表示以外の場合
                if (ControlsManager.GetInstance().DPI != 96) {
                    //テキストボックスの表示位置を上に移動
                    this.rowList1.Location = new System.Drawing.Point(this.rowList1.Location.X, this.rowList1.Location.Y - 10);
                }
            } catch {
            }
        }
    }
}
