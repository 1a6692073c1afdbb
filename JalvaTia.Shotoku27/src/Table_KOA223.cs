/*
 * Binds the grid of KOA2231 rows to the form and hooks two base-form events into it. DBReDraw
 * rebuilds the grid's rows. The MovingCell override sends each key move through the static
 * MovingCell method, which redirects focus between grid columns and the summary fields; the base
 * handling runs only when no redirect was made. BeforeCalculate fills default values just before a
 * calculation is applied. Both static helpers take the form as a parameter, so they can also be
 * called for another FormMDIBase. Both swallow every exception.
 */
namespace JalvaTia.Shotoku27 {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    using JalvaTia.Lambda;
    using JalvaTia.Lambda.Controls;

    /// <summary>
    /// 段階進行表を表す画面クラス
    /// </summary>
    public partial class Table_KOA223 : FormMDIBase {
        /// <summary>
        /// Table_KOA223クラスの新しいインスタンスを初期化します。
        /// </summary>
        public Table_KOA223() {
            InitializeComponent();
        }

        /// <summary>
        /// Table_KOA223クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="dataManager_">
        /// データ管理情報。
        /// </param>
        public Table_KOA223(DataManager dataManager_)
        {
            InitializeComponent();
            // DBReDraw and BeforeCalculate read this value, so it is assigned straight after the
            // controls exist.
            this.D = dataManager_;
        }

        #region データベース更新関連

        /// <summary>
        /// データベースが更新された時の処理を行います。
        /// </summary>
        public override void DBReDraw() {
            // Passes the grid's design row count, which the designer sets to 12.
            this.D.CreateInitDBRows("KOA2231", this.rowList1.DesignRowCount);
            // An empty filter selects every row of KOA2231, sorted ascending by VIEWIDX. The array
            // order is the display order, and MovingCell's last-row checks use its Length.
            this.rowList1.meisai.DataRows = D.T.Tables["KOA2231"].Select("", "VIEWIDX");
        }

        #endregion データベース更新関連

        #region フィールド関連

        /// <summary>
        /// セルにフォーカスが移動する時の処理を行います。
        /// </summary>
        /// <param name="e_">
        /// フォーカス移動情報
        /// </param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_) {
            // MovingCell sets Handled when it moves focus itself. The base handler is then
            // skipped, so the cursor is not moved a second time.
            MovingCell(e_, this, this.rowList1);
            if (!e_.Handled) {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        #endregion フィールド関連

        #region 演算

        /// <summary>
        /// 演算前処理を行います。
        /// </summary>
        /// <param name="e">
        /// 演算前情報。
        /// </param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e) {
            // Only the static handler runs here; the base implementation is not called.
            BeforeCalculate(e, this);
        }

        #endregion 演算

        #region 静的メソッド

        /// <summary>
        /// 演算項目演算前イベントハンドラを処理します。
        /// </summary>
        /// <param name="e">
        /// 演算前情報。
        /// </param>
        /// <param name="mdi_">
        /// メイン画面。
        /// </param>
        public static void BeforeCalculate(CalcEventArgs e, FormMDIBase mdi_) {
            try {
                // Applies only while C7 is being edited in a laTextBox. The row comes from the
                // editor's CurrentRecordNum. If mdi_.Row is not a Rows, the cast yields null and
                // the outer catch drops the resulting error.
                if (e.FNo == "KOA223_D_1_C7" && mdi_.Row.Editor is laTextBox) {
                    DataRow dr = ((mdi_.Row as Rows).DataRows[(mdi_.Row.Editor as laTextBox).CurrentRecordNum]);

                    //登録月数 0 と主たる者の金額 0 は入らない事を防ぐ
                    if ((decimal)dr["C7"] == 0 && e.Value != "0" && (decimal)dr["C21"] == 0) {

                        // Example: the stored C7 is 0, the user enters "3", and C21 is 0, so C21
                        // becomes 100. A DBNull in C7 or C21 makes the decimal cast throw, and
                        // then nothing changes.
                        dr.BeginEdit();
                        try {
                            // A failing assignment is ignored here so that EndEdit still runs.
                            dr["C21"] = 100;
                        } catch (Exception) {
                        }
                        dr.EndEdit();
                    }
                } else if (e.FNo == "KOA223_T_1_2_2" && mdi_.D["KOA223_T_1_2_2"].C == 0 && e.Value != "0" && mdi_.D["KOA223_T_1_3_5"].S == string.Empty) {
                    // Fills T_1_3_5 only if it is empty and T_1_2_2 is moving from 0 to another
                    // value. The check is a string comparison, so "00" counts as non-zero.
                    mdi_.D["KOA223_T_1_3_5"].SS = "含める";
                }
            } catch (Exception) {
            }

        }

        /// <summary>
        /// セルにフォーカスが移動する時の処理を行います。
        /// </summary>
        /// <param name="e_">
        /// フォーカス移動情報
        /// </param>
        /// <param name="mdi_">
        /// メイン画面
        /// </param>
        /// <param name="rowList_">
        /// 段階情報による明細デザイン管理
        /// </param>
        public static void MovingCell(MoveEventArgs e_, FormMDIBase mdi_, RowList rowList_) {
            // Any error leaves Handled false, so the caller falls back to the base movement.
            try {
                switch (e_.FNo) {
                    //進行月数
                    case "KOA223_D_1_C24":
                        // Tab or Return without Shift on C24 leaves the grid only from the final
                        // row, jumping to the summary field T_1_1_1. On other rows the default
                        // movement applies.
                        if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)) {
                            if (mdi_.GetIsFinalRow()) {
                                mdi_.MoveFieldNo("KOA223_T_1_1_1");
                                e_.Handled = true;
                            }
                        }
                        break;
                    //入ってない金額の出来ない金額
                    case "KOA223_T_1_6_5":
                        if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)) {
                            // Forward movement from T_1_6_5 skips to the T_2 block.
                            mdi_.MoveFieldNo("KOA223_T_2_1_1");
                            e_.Handled = true;
                        }
                        break;
                    case "KOA223_T_1_3_5":
                        // Down on T_1_3_5 also goes to T_2_1_1.
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            mdi_.MoveFieldNo("KOA223_T_2_1_1");
                            e_.Handled = true;
                        }
                        break;
                    case "KOA223_T_2_1_1":
                        if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return) || e_.KeyEventArgs.KeyCode == Keys.Up) {
                            // Backward or Up from the first T_2 field returns to T_1_6_5 with
                            // CellMove.V. This mirrors the forward jump above.
                            mdi_.MoveFieldNo("KOA223_T_1_6_5", CellMove.V);
                            e_.Handled = true;
                        }
                        break;
                    case "KOA223_T_2_2_1":
                    case "KOA223_T_2_3_1":
                    case "KOA223_T_2_4_1":
                    case "KOA223_T_2_5_2":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            mdi_.MoveFieldNo("KOA223_T_1_6_5", CellMove.V);
                            e_.Handled = true;
                        }
                        break;
                    case "KOA223_T_1_1_1":
                        if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return) || e_.KeyEventArgs.KeyCode == Keys.Up) {
                            // Back-navigation from the summary re-enters the grid at column C24.
                            mdi_.MoveFieldNo(rowList_, "KOA223_D_1_C24", false);
                            e_.Handled = true;
                        }
                        break;
                    case "KOA223_T_1_2_2":
                    case "KOA223_T_1_6_1":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            mdi_.MoveFieldNo(rowList_, "KOA223_D_1_C24", false);
                            e_.Handled = true;
                        }
                        break;

                    //出生年月日
                    case "KOA223_D_1_C2":
                    case "KOA223_D_1_C3":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            // Down goes to C1 of the next row. Example: with 12 rows and active
                            // index 11, 11 < 11 is false, so the last row keeps the default
                            // handling.
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1) {
                                mdi_.MoveFieldNo("KOA223_D_1_C1", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    //入りの項目
                    case "KOA223_D_1_C7":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1) {
                                // Down from C7 goes to C4, the start of its column group, in the
                                // next row.
                                mdi_.MoveFieldNo("KOA223_D_1_C4", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    //出の項目
                    case "KOA223_D_1_C13":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            if (mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1) {
                                // Down from C13 goes to C12 of the next row under the same
                                // last-row check.
                                mdi_.MoveFieldNo("KOA223_D_1_C12", mdi_.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;

                    //入の種類
                    case "KOA223_D_1_C5":
                    case "KOA223_D_1_C6":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            // Up goes to C7 of the previous row. Row 0 is left to the default
                            // handling.
                            if (mdi_.GetActiveRowIndex() > 0) {
                                mdi_.MoveFieldNo("KOA223_D_1_C7", mdi_.GetActiveRowIndex() - 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "KOA223_D_1_C1":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            if (mdi_.GetActiveRowIndex() > 0) {
                                // Up from C1 goes to C2 of the previous row, which is the reverse
                                // of the Down rule for C2 and C3.
                                mdi_.MoveFieldNo("KOA223_D_1_C2", mdi_.GetActiveRowIndex() - 1);
                                e_.Handled = true;
                            }
                        }
                        break;

                }
            } catch {

            }
        }
        #endregion 静的メソッド
    }
}
