/*
 * Drives a nine-tab entry form for income deductions whose fields are addressed by field-number
 * strings such as "KOA024_T_5_0_1". Keyboard navigation decides which tab is shown.
 * FormMDIBase_MovingCell catches Tab or Return on the last field of a tab and switches to the next
 * tab, and catches Shift+Tab or Shift+Return on the first field and switches to the previous one.
 * Switching raises tabControl1_SelectedIndexChanged, which places the cursor on the first field of
 * the new tab, or on its last field when isShiftTabMove was set just before the switch.
 * FormMDIBase_BeforeCalculate checks each entered value before calculation and records a status
 * code on the field. The remaining handlers adjust layout, colour and scroll position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    /// <summary>所得控除の内容の入力・確認を行う機能です。</summary>
    /// <class_detail></class_detail>
    /// <create>20140203</create> 
    /// <update></update>
    public partial class Table_KOA024 : FormMDIBase
    {
        /// <summary>このクラスのオブジェクトを初期化します。</summary>
        /// <create>20140204</create> 
        /// <update></update>
        public Table_KOA024()
        {
            // Builds the controls only; D is not assigned here, so calculation code that indexes
            // this.D depends on whatever the base class provides.
            InitializeComponent();
        }

        /// <summary>このクラスのオブジェクトを初期化します。</summary>
        /// <param name="dataManager_">Lambda管理データ</param>
        /// <create>20140204</create> 
        /// <update></update>
        public Table_KOA024(DataManager dataManager_)
        {
            InitializeComponent();

            // Assigned after InitializeComponent, because the designer leaves every row's
            // DataManager null. FormMDIBase_BeforeCalculate later writes status codes into this
            // object through this.D[e.FNo].
            this.D = dataManager_;
        }

        /// <summary>DPIの変更による画面サイズを変更する場合に呼び出されます。</summary>
        /// <remarks>親クラスの処理を実行した上で、移動の最終行の幅補正をします。</remarks>
        /// <create>20150217</create>
        /// <update>20150714 自動移動の幅補正をやめて、設計時の調整で対応することとし、
        ///                 ここは、移動先フィールドの幅を調整する処理を追加。</update>
        public override void DPISizeChange()
        {
            // The base resizing runs first, so the widening below is applied on top of its result
            // rather than being overwritten by it.
            base.DPISizeChange();
            // Widens only row9 by 2.5 times the adjustment width, rounded up. For example, an
            // AdjustmentWidth of 3 gives 7.5, which becomes 8 pixels; an adjustment of 0 leaves
            // the width unchanged. Each call adds to the current width again.
            this.row9.Width += (int)Math.Ceiling(2.5f * Lambda.Controls.ControlsManager.GetInstance().AdjustmentWidth);
        }

        /// <summary>タブコントロールのタブの色を背景色として採用します。</summary>
        /// <create>2014003</create> 
        /// <update></update>
        private void Table_KOA024_BackColorChanged(object sender, EventArgs e)
        {
            // タブコントロールのタブの色を背景色として採用する
            try
            {
                // Each tab page is given the form's colour, because the designer fixes every page
                // at LightGray and a form colour change would otherwise not reach the pages.
                foreach (TabPage tab in this.tabControl1.TabPages)
                {
                    // Pages that already match are skipped, so an unchanged colour triggers no
                    // extra repaint. Any exception in the loop is swallowed by the empty catch.
                    if (tab.BackColor != this.BackColor)
                    {
                        tab.BackColor = this.BackColor;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>タブコントロールのタブが変更されました時に、移動先の項番を位置づけます。</summary>
        /// <create>20140205</create> 
        /// <update></update>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region タブコントロールのタブが変更されました時に、移動先の項番を位置づけます。

            // Any failure while moving the cursor is swallowed, so a tab switch never raises an
            // error to the user.
            try
            {
                // The flag is true only when FormMDIBase_MovingCell set it before changing
                // SelectedIndex. A tab chosen with the mouse, or a forward key move, leaves it
                // false and lands on the first field.
                if (!this.isShiftTabMove)
                {
                    // 現在のタブの番号を取得し、タブの先頭のフィールドに位置づける。
                    int tabIndex = this.tabControl1.SelectedIndex;
                    // The cases follow the order of tabPage1 to tabPage9 in tabControl1.
                    // Reordering the pages in the designer requires changing these field numbers
                    // and every SelectedIndex assignment in FormMDIBase_MovingCell.
                    switch (tabIndex)
                    {
                        case 0:
                            this.MoveFieldNo("KOA024_T_1_1_1");     // 雑損控除の先頭フィールドに移動
                            break;
                        case 1:
                            this.MoveFieldNo("KOA024_T_2_1_1");     // 医療費控除の先頭フィールドに移動
                            break;
                        case 2:
                            this.MoveFieldNo("KOA024_T_3_1_1");     // 社会保険料控除の先頭フィールドに移動
                            break;
                        case 3:
                            this.MoveFieldNo("KOA024_T_4_1_1");     // 小規模企業共済等掛金控除の先頭フィールドに移動
                            break;
                        case 4:
                            this.MoveFieldNo("KOA024_T_5_0_1");     // 生命保険料控除の先頭フィールドに移動
                            break;
                        case 5:
                            this.MoveFieldNo("KOA024_T_6_0_1");     // 地震保険料控除の先頭フィールドに移動
                            break;
                        case 6:
                            this.MoveFieldNo("KOA024_T_7_1_1");     // 寄附金控除の先頭フィールドに移動
                            break;
                        case 7:
                            this.MoveFieldNo("KOA024_T_8_1_1");     // 寡婦控除の先頭フィールドに移動
                            break;
                        case 8:
                            this.MoveFieldNo("KOA024_T_9_1_1");     // 勤労学生控除、障害者控除の先頭フィールドに移動
                            break;
                    }
                }
                else
                {
                    // Shift + Tab での移動の場合は、タブの最後のフィールドに位置づけ
                    switch (this.tabControl1.SelectedIndex)
                    {
                        // Backward entry into a tab lands on its last field. For tabs 2, 3, 4, 5
                        // and 8 this is the same field that sends the cursor forward in
                        // FormMDIBase_MovingCell. Tab 0 lands on KOA024_T_1_4_2, while its forward
                        // trigger is KOA024_T_1_5_5.
                        case 0:
                            // 雑損
                            this.MoveFieldNo("KOA024_T_1_4_2");
                            break;
                        case 1:
                            // 医療費控除
                            this.MoveFieldNo("KOA024_T_2_2_1");
                            break;
                        case 2:
                            // 社会保険料
                            this.MoveFieldNo("KOA024_T_3_4_3");
                            break;
                        case 3:
                            // 小規模
                            this.MoveFieldNo("KOA024_T_4_2_3");
                            break;
                        case 4:
                            // 生命保険
                            this.MoveFieldNo("KOA024_T_5_6_7");
                            break;
                        case 5:
                            // 地震保険
                            this.MoveFieldNo("KOA024_T_6_4_7");
                            break;
                        // KOA024_T_7_8_101 is also where the Down key leads from the last column
                        // of the donation rows in FormMDIBase_MovingCell.
                        case 6:
                            // 寄附金
                            this.MoveFieldNo("KOA024_T_7_8_101");
                            break;
                        case 7:
                            // 寡婦
                            this.MoveFieldNo("KOA024_T_8_1_4");
                            break;
                        case 8:
                            // 勤労・障害
                            this.MoveFieldNo("KOA024_T_9_1_2");
                            break;
                    }
                }

                // The flag is cleared after every tab change, so a later switch by mouse does not
                // inherit a previous Shift+Tab and return to a last field.
                this.isShiftTabMove = false;
            }
            catch
            {
            }

            #endregion
        }

        /// <summary>ユーザーにより、カーソルが移動中。 (Shift + Tab = 反転 / Return = スルー / マウス移動 / tabIndex順移動 / Enter)</summary>
        /// <note>※ マウスカーソルが移動して次のセルに来た場合と、ユーザーがＴａｂキーを押下した場合のみ</note>
        /// <param name="e_">移動中イベントデータ。</param>
        /// <returns>なし</returns>
        /// <create>20140204</create> 
        /// <update></update>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {

            // If any exception occurs, e_.Handled stays as it was, so the base navigation below
            // still runs unless a case had already marked the event handled.
            try
            {
                // Field numbers not listed here fall through to default and are handled entirely
                // by the base class.
                switch (e_.FNo)
                {
                    // The forward pattern applies to this and the next five cases. Only an
                    // unshifted Tab or Return switches tabs; every other key falls through to the
                    // base move.
                    case "KOA024_T_1_5_5":
                        if (e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            // 医療費控除のタブへ移動
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            // The flag is written before SelectedIndex, because
                            // tabControl1_SelectedIndexChanged reads it during the assignment.
                            // Here Shift is always false, so the new tab starts at its first
                            // field.
                            this.tabControl1.SelectedIndex = 1;
                            // Marking the event handled stops the base class from also moving the
                            // cursor to its own next field.
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_2_3_4":
                        if (e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            // 社会保険料控除のタブへ移動
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_3_4_3":
                        if (e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            // 小規模企業共済等掛金控除のタブへ移動
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_4_2_3":
                        if (e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            // 生命保険料控除のタブへ移動
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 4;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_5_6_7":
                        if (e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            // 地震保険料控除のタブへ移動
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 5;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_6_4_7":
                        if (e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            // 寄附金控除のタブへ移動
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 6;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_7_2_4":
                        // This case moves to the next donation row on either an unshifted Tab or
                        // Return, or on Down regardless of Shift. Other keys break out to the base
                        // move.
                        if ((e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                            && e_.KeyEventArgs.KeyCode != Keys.Down)
                        {
                            break;
                        }
                        else
                        {
                            // 下に移動
                            this.MoveFieldNo("KOA024_T_7_3_1");
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_7_3_1":
                        // The condition is the reverse of the one above. Shift+Tab, Shift+Return
                        // or Up jumps back to KOA024_T_7_2_1, the first column of the previous
                        // row, not to KOA024_T_7_2_4.
                        if ((!e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                            && e_.KeyEventArgs.KeyCode != Keys.Up)
                        {
                            break;
                        }
                        else
                        {
                            // 上に移動
                            this.MoveFieldNo("KOA024_T_7_2_1");
                            e_.Handled = true;
                        }
                        break;
                    // The first-column fields of these rows send only the Up key to
                    // KOA024_T_7_2_1; Tab, Return and Shift combinations go to the base class.
                    case "KOA024_T_7_4_1":
                    case "KOA024_T_7_5_1":
                    case "KOA024_T_7_6_1":
                    case "KOA024_T_7_8_1":
                        if (e_.KeyEventArgs.KeyCode != Keys.Up)
                        {
                            break;
                        }
                        else
                        {
                            // 上の行に移動
                            this.MoveFieldNo("KOA024_T_7_2_1");
                            e_.Handled = true;
                        }
                        break;
                    // Down from the last column of these rows skips ahead to KOA024_T_7_8_101
                    // instead of the base move.
                    case "KOA024_T_7_7_20":
                    case "KOA024_T_7_3_20":
                    case "KOA024_T_7_5_20":
                    case "KOA024_T_7_4_20":
                        if (e_.KeyEventArgs.KeyCode != Keys.Down)
                        {
                            break;
                        }
                        else
                        {
                            // 下に移動
                            this.MoveFieldNo("KOA024_T_7_8_101");
                            e_.Handled = true;
                        }
                        break;
                    // This case behaves like KOA024_T_7_2_4: an unshifted Tab or Return, or Down,
                    // continues to KOA024_T_7_8_101.
                    case "KOA024_T_7_8_20":
                        if ((e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                            && e_.KeyEventArgs.KeyCode != Keys.Down)
                        {
                            break;
                        }
                        else
                        {
                            // 下に移動
                            this.MoveFieldNo("KOA024_T_7_8_101");
                            e_.Handled = true;
                        }
                        break;
                    // This field has three outcomes. An unshifted Tab or Return leaves the tab,
                    // Shift+Tab, Shift+Return or Up returns to KOA024_T_7_8_20, and any other key
                    // goes to the base class.
                    case "KOA024_T_7_8_101":
                        // 寡婦のタブへ移動
                        if (!e_.KeyEventArgs.Shift
                            && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift
                                && e_.KeyEventArgs.KeyCode == Keys.Return)
                        {
                            // Shift is false on this branch, so tab 7 opens at its first field,
                            // KOA024_T_8_1_1.
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 7;
                            e_.Handled = true;
                        }
                        else if ((!e_.KeyEventArgs.Shift
                                    || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                        && e_.KeyEventArgs.KeyCode != Keys.Return))
                                    && e_.KeyEventArgs.KeyCode != Keys.Up)
                        {
                            break;
                        }
                        else
                        {
                            // 上の行に移動
                            this.MoveFieldNo("KOA024_T_7_8_20");
                            // This is the reverse of the forward jump made by the KOA024_T_7_8_20
                            // case.
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_8_1_5":
                        if (e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            // 勤労・障害のタブへ移動
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 8;
                            e_.Handled = true;
                        }
                        break;
                    // KOA024_T_9_1_2 is the last field of tab 8. An unshifted Tab or Return
                    // continues to KOA024_T_10_1_1 instead of wrapping to another tab.
                    case "KOA024_T_9_1_2":
                        // 勤労学生控除、障害者控除の源泉徴収税額入力へ移動
                        if (e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            // A field move does not change tabs, so isShiftTabMove stays untouched
                            // here.
                            this.MoveFieldNo("KOA024_T_10_1_1");
                            e_.Handled = true;
                        }
                        break;
                    // This field goes back to KOA024_T_9_1_2 on Shift+Tab or Shift+Return. It is
                    // the only backward case that first checks which tab is showing.
                    case "KOA024_T_10_1_1":
                        if (!e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            // When tab 8 is already selected, assigning 8 again would not change
                            // the index, so SelectedIndexChanged would not fire and the cursor
                            // would not move. The else branch moves directly instead.
                            if (this.tabControl1.SelectedIndex != 8)
                            {
                                // タブ移動フラグを設定する
                                this.isShiftTabMove = e_.KeyEventArgs.Shift;

                                // タブを直前のタブへ移動
                                this.tabControl1.SelectedIndex = 8;
                            }
                            else
                            {
                                // This is the same target that tabControl1_SelectedIndexChanged
                                // picks for tab 8 on a shifted switch, so both branches end on the
                                // same field.
                                this.MoveFieldNo("KOA024_T_9_1_2");
                            }

                            e_.Handled = true;
                        }
                        break;
                    // The backward pattern applies to this and the following cases. Only Shift+Tab
                    // or Shift+Return on a tab's first field switches tabs, and the flag becomes
                    // true so the earlier tab opens at its last field.
                    case "KOA024_T_9_1_1":
                        // 寡婦のタブへ移動
                        if (!e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 7;
                            e_.Handled = true;
                        }
                        break;
                    // For example, Shift+Tab here selects tab 6 with the flag set, and
                    // tabControl1_SelectedIndexChanged then lands on KOA024_T_7_8_101.
                    case "KOA024_T_8_1_1":
                        // 寄附金控除のタブへ移動
                        if (!e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 6;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_7_1_1":
                        // 地震保険料控除のタブへ移動
                        if (!e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 5;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_6_0_1":
                        // 生命保険料控除のタブへ移動
                        if (!e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 4;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_5_0_1":
                        // 小規模企業共済等掛金のタブへ移動
                        if (!e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_4_1_1":
                        // 社会保険料控除のタブへ移動
                        if (!e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_3_1_1":
                        // 医療費控除のタブへ移動
                        if (!e_.KeyEventArgs.Shift
                            || (e_.KeyEventArgs.KeyCode != Keys.Tab
                                && e_.KeyEventArgs.KeyCode != Keys.Return))
                        {
                            break;
                        }
                        else
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    // The first tab has no earlier tab, so this case is written only for the
                    // shifted keys. Without a match it simply breaks, and the base class handles
                    // the move.
                    case "KOA024_T_2_1_1":
                        // 雑損控除のタブへ移動
                        if (e_.KeyEventArgs.Shift
                            && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift
                                && e_.KeyEventArgs.KeyCode == Keys.Return)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            this.tabControl1.SelectedIndex = 0;
                            e_.Handled = true;
                        }
                        break;
                    // Unlisted fields leave e_.Handled unchanged, so the base handler below
                    // decides the move.
                    default:
                        break;
                }
            }
            catch
            {
                // エラーの場合は何もしない.
            }

            // 親クラスの移動イベントを実行する。
            if (!e_.Handled)
            {
                // The base navigation runs only when no case above placed the cursor itself, which
                // prevents two moves from one key press.
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>項該当の再計算イベント。（再計算前)</summary>
        /// <param name="e">計算前イベントデータ。</param>
        /// <create>20140204</create> 
        /// <update></update>
        public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e)
        {
            // The result is a status code for this field and value. The empty string means the
            // value passed the check.
            var sc = CalcCommon.InputCheck(e.FNo, e.Value);
            // Any other result, including null, is treated as a failed check.
            if (sc != string.Empty)
            {
                // Marking the event handled tells the caller that this override has dealt with the
                // value.
                e.Handled = true;
                // The code is stored on the field's data item in D, so the form's data manager
                // must already be set when a calculation starts.
                this.D[e.FNo].SC = sc;
                // The after-calculation step for this field is run directly here, because the
                // event was marked handled and the normal path is not relied on for it.
                this.FormMDIBase_CalculatedCell(e.FNo);
            }
        }
                
        /// <summary>画面が初めて表示された時に発生するイベントです。表示範囲を初期位置に移動します。</summary>
        /// <create>20140203</create> 
        /// <update></update>
        private void Table_KOA024_Shown(object sender, EventArgs e)
        {
            // On first display the scroll offset is reset to the top-left, so row1 and the top of
            // the tab control are visible.
            this.AutoScrollPosition = new Point(0, 0);
        }

    }
}
