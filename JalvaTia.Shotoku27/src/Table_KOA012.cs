/*
 * Lays out a data-entry form of grid rows, whose cells are loaded from resources, across two tab
 * controls: six pages in the first and three in the second. Keyboard focus is steered through both
 * as one chain. FormMDIBase_MovingCell catches a forward key on a page's exit field, or a backward
 * key on its entry field, and sets isShiftTabMove before it switches the tab. The tab's
 * SelectedIndexChanged handler then reads that flag, puts focus on the page's entry field or on
 * its backward landing field, and clears the flag. FormMDIBase_BeforeCalculate stops input that
 * CalcCommon.InputCheck rejects and posts the message on the field.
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
    public class Table_KOA012 : FormMDIBase
    {
        /// <summary>
        /// Direction of the pending tab switch. It is true when Shift was held, so the
        /// SelectedIndexChanged handlers land on a page's backward landing field instead of its
        /// entry field. It must be set before SelectedIndex is assigned, because the handler reads
        /// it when that assignment changes the page. Each handler resets it to false afterwards.
        /// </summary>
        private bool isShiftTabMove = false;
        /// <summary>
        /// Never assigned in this class, so while it stays null Dispose only passes through to the
        /// base.
        /// </summary>
        private IContainer components = null;
        private Row row1;
        private Row row2;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private laCheckBox laCheckBox1;
        private Row row3;
        private laTextBox laTextBox1;
        private laTextBox laTextBox2;
        private laComboBox laComboBox1;
        private Row row4;
        private laTextBox laTextBox3;
        private laCheckBox laCheckBox4;
        private laCheckBox laCheckBox3;
        private laCheckBox laCheckBox2;
        private laTextBox laTextBox4;
        private Row row5;
        private Row row6;
        private laTextBox laTextBox5;
        private laCheckBox laCheckBox7;
        private laCheckBox laCheckBox6;
        private laCheckBox laCheckBox5;
        private laComboBox laComboBox3;
        private laTextBox laTextBox6;
        private Row row7;
        private laCheckBox laCheckBox10;
        private laCheckBox laCheckBox9;
        private laCheckBox laCheckBox8;
        private Row row8;
        private laTextBox laTextBox7;
        private laCheckBox laCheckBox11;
        private Row row9;
        private laTextBox laTextBox8;
        private laTextBox laTextBox9;
        private Row row10;
        private laTextBox laTextBox10;
        private Row row11;
        private laCheckBox laCheckBox14;
        private laCheckBox laCheckBox13;
        private laCheckBox laCheckBox12;
        /// <summary>
        /// Public, unlike the other controls, so code holding the form can read or change the
        /// selected page. A change runs the same focus handler as a keyboard-driven switch.
        /// </summary>
        public TabControl tabControl1;
        public TabControl tabControl2;
        private Row row13;
        private Panel panel1;
        private Row row12;
        private laTextBox laTextBox12;
        private laTextBox laTextBox11;

        /// <summary>
        /// Builds the controls but does not assign D, so FormMDIBase_BeforeCalculate depends on D
        /// being set some other way.
        /// </summary>
        public Table_KOA012()
            : base()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Builds the controls first, then stores the DataManager in the inherited D.
        /// FormMDIBase_BeforeCalculate indexes D by field number to post error messages.
        /// </summary>
        public Table_KOA012(DataManager dataManager_)
            : base()
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// The base call runs first, and row7 then gains its extra width on top of whatever the
        /// base left. Example: with AdjustmentWidth 3, 2.5 * 3 = 7.5 rounds up to 8 pixels; Ceiling
        /// makes any fraction add a whole pixel.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();
            //「寡婦」タブの行の幅を拡張(他をリサイズする関係でここで実施)
            row7.Width += (int)Math.Ceiling(2.5f * ControlsManager.GetInstance().AdjustmentWidth);
        }

        #region "イベント処理関連"
        /// <summary>
        /// Copies the form's BackColor to every page of both tab controls so the pages keep
        /// matching it. The inequality check skips pages that already match. Exceptions are
        /// swallowed, so a failure partway leaves the later pages with their old color.
        /// </summary>
        private void Table_KOA012_BackColorChanged(object sender, System.EventArgs e)
        {
            try
            {
                //タブ全部バックカラー同期
                foreach (TabPage s in tabControl1.TabPages)
                {
                    if (s.BackColor != this.BackColor) s.BackColor = this.BackColor;
                }
                foreach (TabPage s in tabControl2.TabPages)
                {
                    if (s.BackColor != this.BackColor) s.BackColor = this.BackColor;
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs whenever the first tab control's page changes, whether by a click or by
        /// FormMDIBase_MovingCell. Example: Shift+Tab on KOA024_T_5_0_1 sets the flag and selects
        /// index 1, so this handler moves focus to KOA024_T_4_2_3.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // SelectedIndex values with no case, such as -1, move focus nowhere in either
                // branch.
                if (!isShiftTabMove)
                {
                    switch (tabControl1.SelectedIndex)
                    {
                        case 0:
                            MoveFieldNo("KOA024_T_3_1_1");
                            break;
                        case 1:
                            MoveFieldNo("KOA024_T_4_1_1");
                            break;
                        case 2:
                            MoveFieldNo("KOA024_T_5_0_1");
                            break;
                        case 3:
                            MoveFieldNo("KOA024_T_6_0_1");
                            break;
                        case 4:
                            MoveFieldNo("KOA024_T_8_1_1");
                            break;
                        case 5:
                            MoveFieldNo("KOA024_T_9_1_1");
                            break;
                    }
                }
                else
                {
                    switch (tabControl1.SelectedIndex)
                    {
                        case 0:
                            MoveFieldNo("KOA024_T_3_4_3");
                            break;
                        case 1:
                            MoveFieldNo("KOA024_T_4_2_3");
                            break;
                        case 2:
                            MoveFieldNo("KOA024_T_5_6_7");
                            break;
                        case 3:
                            MoveFieldNo("KOA024_T_6_4_7");
                            break;
                        case 4:
                            MoveFieldNo("KOA024_T_8_1_4");
                            break;
                        case 5:
                            MoveFieldNo("KOA024_T_9_1_2");
                            break;
                    }
                }
                // Cleared after the move so that a later mouse click on a tab is not treated as a
                // backward move.
                this.isShiftTabMove = false;
            }
            catch { }
        }

        /// <summary>
        /// Same scheme for the second tab control's three pages. Example: a forward key from
        /// KOA024_T_1_5_5 selects index 1 with the flag false and lands on KOA024_T_2_1_1.
        /// Shift+Tab from KOA024_T_10_1_3 selects index 2 with the flag true and lands on
        /// KOA024_T_7_8_101.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!isShiftTabMove)
                {
                    switch (tabControl2.SelectedIndex)
                    {
                        case 0:
                            MoveFieldNo("KOA024_T_1_1_1");
                            break;
                        case 1:
                            MoveFieldNo("KOA024_T_2_1_1");
                            break;
                        case 2:
                            MoveFieldNo("KOA024_T_7_1_1");
                            break;

                    }
                }
                else
                {
                    switch (tabControl2.SelectedIndex)
                    {
                        case 0:
                            MoveFieldNo("KOA024_T_1_4_2");
                            break;
                        case 1:
                            MoveFieldNo("KOA024_T_2_2_1");
                            break;
                        case 2:
                            MoveFieldNo("KOA024_T_7_8_101");
                            break;

                    }
                }
                this.isShiftTabMove = false;
            }
            catch { }
        }

        /// <summary>
        /// Chooses where a key press leaves a cell, keyed on the current field number e_.FNo.
        /// Forward keys (Tab or Enter without Shift) on an exit field, and backward keys on an
        /// entry field, switch tabs. This chains pages 0 to 5 of tabControl1, then pages 0 to 2 of
        /// tabControl2, then KOA024_T_10_1_3, and runs the same way back. Cases that act set
        /// e_.Handled, which stops the fallback to base navigation at the end.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    case "KOA024_T_3_4_3":
                        // && binds tighter than ||, so this reads as (no Shift and Tab) or (no
                        // Shift and Enter).
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            // Shift is known to be false in this branch, so this stores false and
                            // the handler picks the page's entry field.
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_4_2_3":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_5_6_7":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_6_4_7":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 4;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_8_1_5":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 5;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_9_1_2":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            // If the second tab control already shows page 0, assigning 0 changes
                            // nothing and raises no SelectedIndexChanged. Focus is therefore moved
                            // straight to that page's entry field.
                            if (tabControl2.SelectedIndex != 0)
                            {
                                this.isShiftTabMove = e_.KeyEventArgs.Shift;
                                tabControl2.SelectedIndex = 0;
                            }
                            else
                            {
                                MoveFieldNo("KOA024_T_1_1_1");
                            }
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_1_5_5":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl2.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_2_3_4":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl2.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                    // A forward key leaves for KOA024_T_10_1_3 without changing tabs. Backward
                    // keys, and Up with or without Shift, go to KOA024_T_7_8_20.
                    case "KOA024_T_7_8_101":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            MoveFieldNo("KOA024_T_10_1_3");
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter
                            || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MoveFieldNo("KOA024_T_7_8_20");
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_10_1_3":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            // If page 2 is already selected, no change event would fire, so focus
                            // goes straight to KOA024_T_7_8_101.
                            if (tabControl2.SelectedIndex != 2)
                            {
                                this.isShiftTabMove = e_.KeyEventArgs.Shift;
                                tabControl2.SelectedIndex = 2;
                            }
                            else
                            {
                                MoveFieldNo("KOA024_T_7_8_101");
                            }
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_7_1_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl2.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_2_1_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl2.SelectedIndex = 0;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_1_1_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            // Backward from here wraps to the first tab control's last page. If
                            // that page is already showing, no change event fires, so the move
                            // goes straight to KOA024_T_9_1_2.
                            if (tabControl1.SelectedIndex != 5)
                            {
                                this.isShiftTabMove = e_.KeyEventArgs.Shift;
                                tabControl1.SelectedIndex = 5;
                            }
                            else
                            {
                                MoveFieldNo("KOA024_T_9_1_2");
                            }
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_9_1_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 4;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_8_1_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_6_0_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_5_0_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_4_1_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 0;
                            e_.Handled = true;
                        }
                        break;
                    // Forward keys and Down from KOA024_T_7_2_4 go to KOA024_T_7_3_1. The next
                    // case sends Up or backward keys from KOA024_T_7_3_1 to KOA024_T_7_2_1, not
                    // back to KOA024_T_7_2_4.
                    case "KOA024_T_7_2_4":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter
                            || e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            MoveFieldNo("KOA024_T_7_3_1");
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_7_3_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter
                            || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MoveFieldNo("KOA024_T_7_2_1");
                            e_.Handled = true;
                        }
                        break;
                    // Up from any of these four fields jumps to KOA024_T_7_2_1. Every other key on
                    // them is passed to the base.
                    case "KOA024_T_7_4_1":
                    case "KOA024_T_7_5_1":
                    case "KOA024_T_7_6_1":
                    case "KOA024_T_7_8_1":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MoveFieldNo("KOA024_T_7_2_1");
                            e_.Handled = true;
                        }
                        break;
                    // Forward keys or Down here reach KOA024_T_7_8_101, the field whose forward
                    // key hands off to KOA024_T_10_1_3.
                    case "KOA024_T_7_8_20":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter
                            || e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            MoveFieldNo("KOA024_T_7_8_101");
                            e_.Handled = true;
                        }
                        break;
                    // Only Down is caught on these fields, and it skips to KOA024_T_7_8_101. Other
                    // keys go to the base.
                    case "KOA024_T_7_3_20":
                    case "KOA024_T_7_4_20":
                    case "KOA024_T_7_5_20":
                    case "KOA024_T_7_7_20":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            MoveFieldNo("KOA024_T_7_8_101");
                            e_.Handled = true;
                        }
                        break;
                    // A forward key here goes to KOA024_T_3_1_1, which is both tab page 0's entry
                    // field and the form's DefaultFieldNo. This case does not touch SelectedIndex.
                    case "KOA012_T_1_1_14":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                            || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                        {
                            MoveFieldNo("KOA024_T_3_1_1");
                            e_.Handled = true;
                        }
                        break;
                    default:
                        break;
                }

            }
            catch { }

            // Sits outside the try, so the base still gets the key when a case threw before
            // setting Handled.
            if (!e_.Handled)base.FormMDIBase_MovingCell(e_);
        }

        /// <summary>
        /// Checks a value before it is calculated. InputCheck returning String.Empty means the
        /// value is accepted and e is left untouched. Any other result, null included, is treated
        /// as error text: it is stored in SC of the field's D entry, the event is marked handled,
        /// and FormMDIBase_CalculatedCell is called for that field.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            string erMsg = CalcCommon.InputCheck(e.FNo, e.Value);
            if (erMsg != String.Empty)
            {
                e.Handled = true;
                base.D[e.FNo].SC = erMsg;
                this.FormMDIBase_CalculatedCell(e.FNo);
            }
        }

        /// <summary>
        /// Scrolls the form back to its top-left corner when it is first shown.
        /// </summary>
        private void Table_KOA012_Shown(object sender, EventArgs e)
        {
            this.AutoScrollPosition = new Point(0, 0);
        }
        #endregion

        /// <summary>
        /// Disposes components only when disposing is true and the container exists. The base is
        /// then called unconditionally to release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Builds a resource key: index 0 gets no suffix, other indexes append the number. Example:
        /// ("row1", "Cells", 0) gives "row1.Cells" and index 2 gives "row1.Cells2".
        /// </summary>
        private static string ResourceKey(string rowName_, string listName_, int index_)
        {
            return rowName_ + "." + listName_ + (index_ == 0 ? "" : index_.ToString());
        }

        /// <summary>
        /// Loads count_ cells for a row in key order 0 to count_-1, so each count passed in
        /// InitializeComponent must match the entries stored in the resources. A missing key makes
        /// GetObject return null, which the cast passes on to Add. An entry of another type throws
        /// InvalidCastException.
        /// </summary>
        private static void AddCells(Row row_, ComponentResourceManager resources_, string rowName_, int count_)
        {
            for (int i = 0; i < count_; i++)
            {
                row_.Cells.Add((Cell)resources_.GetObject(ResourceKey(rowName_, "Cells", i)));
            }
        }

        /// <summary>
        /// Works the same way as AddCells, but for FixedCells, reading keys such as
        /// "row2.FixedCells" and "row2.FixedCells1".
        /// </summary>
        private static void AddFixedCells(Row row_, ComponentResourceManager resources_, string rowName_, int count_)
        {
            for (int i = 0; i < count_; i++)
            {
                row_.FixedCells.Add((FixedCell)resources_.GetObject(ResourceKey(rowName_, "FixedCells", i)));
            }
        }

        /// <summary>
        /// Builds the control tree: it creates every control, suspends layout on the containers and
        /// fills each row's cells from resources. It places the rows and input controls on their
        /// tab pages and wires the tab, Shown and BackColorChanged handlers. row12, at 531x801,
        /// sits inside panel1, at 551x320, with AutoScroll on, so it scrolls within the panel. Each
        /// SetChildIndex call moves a control to index 0 in turn, so laTextBox1 ends up frontmost
        /// among them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_KOA012));
            this.row1 = new Row();
            this.row2 = new Row();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.laTextBox2 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.row3 = new Row();
            this.tabPage2 = new TabPage();
            this.laTextBox3 = new laTextBox();
            this.row4 = new Row();
            this.tabPage3 = new TabPage();
            this.laCheckBox14 = new laCheckBox();
            this.laCheckBox13 = new laCheckBox();
            this.laCheckBox12 = new laCheckBox();
            this.laCheckBox4 = new laCheckBox();
            this.laCheckBox3 = new laCheckBox();
            this.laCheckBox2 = new laCheckBox();
            this.laTextBox4 = new laTextBox();
            this.row5 = new Row();
            this.tabPage4 = new TabPage();
            this.laTextBox5 = new laTextBox();
            this.laCheckBox7 = new laCheckBox();
            this.laCheckBox6 = new laCheckBox();
            this.laCheckBox5 = new laCheckBox();
            this.row6 = new Row();
            this.tabPage5 = new TabPage();
            this.laCheckBox10 = new laCheckBox();
            this.laCheckBox9 = new laCheckBox();
            this.laCheckBox8 = new laCheckBox();
            this.laComboBox3 = new laComboBox();
            this.laTextBox6 = new laTextBox();
            this.row7 = new Row();
            this.tabPage6 = new TabPage();
            this.laTextBox7 = new laTextBox();
            this.laCheckBox11 = new laCheckBox();
            this.row8 = new Row();
            this.tabControl2 = new TabControl();
            this.tabPage7 = new TabPage();
            this.laTextBox8 = new laTextBox();
            this.row9 = new Row();
            this.tabPage8 = new TabPage();
            this.laTextBox9 = new laTextBox();
            this.row10 = new Row();
            this.tabPage9 = new TabPage();
            this.laTextBox12 = new laTextBox();
            this.row13 = new Row();
            this.panel1 = new Panel();
            this.laTextBox11 = new laTextBox();
            this.row12 = new Row();
            this.laTextBox10 = new laTextBox();
            this.row11 = new Row();
            this.laCheckBox1 = new laCheckBox();
            this.laTextBox1 = new laTextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Calc;
            AddCells(this.row1, resources, "row1", 19);
            this.row1.DataManager = null;
            this.row1.Editor = null;
            AddFixedCells(this.row1, resources, "row1", 45);
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new Size(286, 559);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // row2
            // 
            this.row2.BackColor = Color.LightGray;
            this.row2.CalcColor = LaColorIndex.Calc;
            this.row2.DataManager = null;
            this.row2.Editor = null;
            AddFixedCells(this.row2, resources, "row2", 1);
            this.row2.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new Point(363, 1);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new Size(300, 22);
            this.row2.TabIndex = 2;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new Point(363, 29);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(786, 410);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.LightGray;
            this.tabPage1.Controls.Add(this.laTextBox2);
            this.tabPage1.Controls.Add(this.laComboBox1);
            this.tabPage1.Controls.Add(this.row3);
            this.tabPage1.Location = new Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(778, 383);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "\u3000社\u3000保\u3000";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new Point(41, 125);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new Size(100, 20);
            this.laTextBox2.TabIndex = 2;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(41, 88);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 1;
            // 
            // row3
            // 
            this.row3.BackColor = Color.LightGray;
            this.row3.CalcColor = LaColorIndex.Calc;
            AddCells(this.row3, resources, "row3", 12);
            this.row3.DataManager = null;
            this.row3.Editor = null;
            AddFixedCells(this.row3, resources, "row3", 15);
            this.row3.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new Point(3, 3);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new Size(293, 183);
            this.row3.TabIndex = 0;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.LightGray;
            this.tabPage2.Controls.Add(this.laTextBox3);
            this.tabPage2.Controls.Add(this.row4);
            this.tabPage2.Location = new Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(778, 383);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "\u3000小規模\u3000";
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new Point(56, 77);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new Size(100, 20);
            this.laTextBox3.TabIndex = 2;
            // 
            // row4
            // 
            this.row4.BackColor = Color.LightGray;
            this.row4.CalcColor = LaColorIndex.Calc;
            AddCells(this.row4, resources, "row4", 6);
            this.row4.DataManager = null;
            this.row4.Editor = null;
            AddFixedCells(this.row4, resources, "row4", 9);
            this.row4.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row4.IsAtrCalc = false;
            this.row4.IsMoveControl = true;
            this.row4.IsScrollEx = false;
            this.row4.IsStopPaint = false;
            this.row4.Location = new Point(3, 3);
            this.row4.MDI = null;
            this.row4.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
            this.row4.Name = "row4";
            this.row4.Size = new Size(395, 126);
            this.row4.TabIndex = 0;
            this.row4.TabStop = false;
            this.row4.Text = "row4";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = Color.LightGray;
            this.tabPage3.Controls.Add(this.laCheckBox14);
            this.tabPage3.Controls.Add(this.laCheckBox13);
            this.tabPage3.Controls.Add(this.laCheckBox12);
            this.tabPage3.Controls.Add(this.laCheckBox4);
            this.tabPage3.Controls.Add(this.laCheckBox3);
            this.tabPage3.Controls.Add(this.laCheckBox2);
            this.tabPage3.Controls.Add(this.laTextBox4);
            this.tabPage3.Controls.Add(this.row5);
            this.tabPage3.Location = new Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(778, 383);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "\u3000生\u3000保\u3000";
            // 
            // laCheckBox14
            // 
            this.laCheckBox14.AutoSize = true;
            this.laCheckBox14.Cell = null;
            this.laCheckBox14.CheckAlign = ContentAlignment.MiddleRight;
            this.laCheckBox14.CurrentRecordNum = 0;
            this.laCheckBox14.DataItem = null;
            this.laCheckBox14.Location = new Point(288, 326);
            this.laCheckBox14.Name = "laCheckBox14";
            this.laCheckBox14.Size = new Size(208, 17);
            this.laCheckBox14.TabIndex = 7;
            this.laCheckBox14.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox14.UseVisualStyleBackColor = true;
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CheckAlign = ContentAlignment.MiddleRight;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new Point(45, 326);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new Size(208, 17);
            this.laCheckBox13.TabIndex = 6;
            this.laCheckBox13.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.AutoSize = true;
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CheckAlign = ContentAlignment.MiddleRight;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new Point(526, 186);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new Size(208, 17);
            this.laCheckBox12.TabIndex = 5;
            this.laCheckBox12.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CheckAlign = ContentAlignment.MiddleRight;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new Point(288, 186);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new Size(208, 17);
            this.laCheckBox4.TabIndex = 4;
            this.laCheckBox4.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CheckAlign = ContentAlignment.MiddleRight;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new Point(45, 186);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new Size(208, 17);
            this.laCheckBox3.TabIndex = 3;
            this.laCheckBox3.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CheckAlign = ContentAlignment.MiddleRight;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new Point(176, 5);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new Size(264, 17);
            this.laCheckBox2.TabIndex = 2;
            this.laCheckBox2.Text = "申告書別紙への保険料の明細印刷あり";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new Point(67, 46);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new Size(100, 20);
            this.laTextBox4.TabIndex = 1;
            // 
            // row5
            // 
            this.row5.BackColor = Color.LightGray;
            this.row5.CalcColor = LaColorIndex.Calc;
            AddCells(this.row5, resources, "row5", 64);
            this.row5.DataManager = null;
            this.row5.Editor = null;
            AddFixedCells(this.row5, resources, "row5", 22);
            this.row5.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row5.IsAtrCalc = false;
            this.row5.IsMoveControl = true;
            this.row5.IsScrollEx = false;
            this.row5.IsStopPaint = false;
            this.row5.Location = new Point(3, 3);
            this.row5.MDI = null;
            this.row5.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row5.MinusCancelFNoList")));
            this.row5.Name = "row5";
            this.row5.Size = new Size(767, 371);
            this.row5.TabIndex = 0;
            this.row5.TabStop = false;
            this.row5.Text = "row5";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = Color.LightGray;
            this.tabPage4.Controls.Add(this.laTextBox5);
            this.tabPage4.Controls.Add(this.laCheckBox7);
            this.tabPage4.Controls.Add(this.laCheckBox6);
            this.tabPage4.Controls.Add(this.laCheckBox5);
            this.tabPage4.Controls.Add(this.row6);
            this.tabPage4.Location = new Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(778, 383);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "\u3000地\u3000震\u3000";
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new Point(86, 80);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new Size(100, 20);
            this.laTextBox5.TabIndex = 4;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.AutoSize = true;
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CheckAlign = ContentAlignment.MiddleRight;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new Point(262, 184);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new Size(208, 17);
            this.laCheckBox7.TabIndex = 3;
            this.laCheckBox7.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CheckAlign = ContentAlignment.MiddleRight;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new Point(20, 184);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new Size(208, 17);
            this.laCheckBox6.TabIndex = 2;
            this.laCheckBox6.Text = "“源泉徴収票のとおり”印刷";
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CheckAlign = ContentAlignment.MiddleRight;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new Point(167, 4);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new Size(264, 17);
            this.laCheckBox5.TabIndex = 1;
            this.laCheckBox5.Text = "申告書別紙への保険料の明細印刷あり";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // row6
            // 
            this.row6.BackColor = Color.LightGray;
            this.row6.CalcColor = LaColorIndex.Calc;
            AddCells(this.row6, resources, "row6", 23);
            this.row6.DataManager = null;
            this.row6.Editor = null;
            AddFixedCells(this.row6, resources, "row6", 19);
            this.row6.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row6.IsAtrCalc = false;
            this.row6.IsMoveControl = true;
            this.row6.IsScrollEx = false;
            this.row6.IsStopPaint = false;
            this.row6.Location = new Point(3, 3);
            this.row6.MDI = null;
            this.row6.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row6.MinusCancelFNoList")));
            this.row6.Name = "row6";
            this.row6.Size = new Size(504, 211);
            this.row6.TabIndex = 0;
            this.row6.TabStop = false;
            this.row6.Text = "row6";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = Color.LightGray;
            this.tabPage5.Controls.Add(this.laCheckBox10);
            this.tabPage5.Controls.Add(this.laCheckBox9);
            this.tabPage5.Controls.Add(this.laCheckBox8);
            this.tabPage5.Controls.Add(this.laComboBox3);
            this.tabPage5.Controls.Add(this.laTextBox6);
            this.tabPage5.Controls.Add(this.row7);
            this.tabPage5.Location = new Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(778, 383);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "\u3000寡\u3000婦\u3000";
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.AutoSize = true;
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new Point(270, 66);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new Size(68, 17);
            this.laCheckBox10.TabIndex = 5;
            this.laCheckBox10.Text = "有する";
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.AutoSize = true;
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new Point(271, 46);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new Size(68, 17);
            this.laCheckBox9.TabIndex = 4;
            this.laCheckBox9.Text = "有する";
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.AutoSize = true;
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new Point(271, 25);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new Size(54, 17);
            this.laCheckBox8.TabIndex = 3;
            this.laCheckBox8.Text = "該当";
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new Point(23, 65);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new Size(121, 21);
            this.laComboBox3.TabIndex = 2;
            // 
            // laTextBox6
            // 
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new Point(23, 38);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new Size(100, 20);
            this.laTextBox6.TabIndex = 1;
            // 
            // row7
            // 
            this.row7.BackColor = Color.LightGray;
            this.row7.CalcColor = LaColorIndex.Calc;
            AddCells(this.row7, resources, "row7", 5);
            this.row7.DataManager = null;
            this.row7.Editor = null;
            AddFixedCells(this.row7, resources, "row7", 11);
            this.row7.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row7.IsAtrCalc = false;
            this.row7.IsMoveControl = true;
            this.row7.IsScrollEx = false;
            this.row7.IsStopPaint = false;
            this.row7.Location = new Point(3, 3);
            this.row7.MDI = null;
            this.row7.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row7.MinusCancelFNoList")));
            this.row7.Name = "row7";
            this.row7.Size = new Size(360, 142);
            this.row7.TabIndex = 0;
            this.row7.TabStop = false;
            this.row7.Text = "row7";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = Color.LightGray;
            this.tabPage6.Controls.Add(this.laTextBox7);
            this.tabPage6.Controls.Add(this.laCheckBox11);
            this.tabPage6.Controls.Add(this.row8);
            this.tabPage6.Location = new Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new Size(778, 383);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "勤労・障害";
            // 
            // laTextBox7
            // 
            this.laTextBox7.Cell = null;
            this.laTextBox7.CurrentRecordNum = 0;
            this.laTextBox7.DataItem = null;
            this.laTextBox7.IsInput = false;
            this.laTextBox7.Location = new Point(103, 136);
            this.laTextBox7.Name = "laTextBox7";
            this.laTextBox7.Size = new Size(100, 20);
            this.laTextBox7.TabIndex = 2;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.AutoSize = true;
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new Point(45, 26);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new Size(110, 17);
            this.laCheckBox11.TabIndex = 1;
            this.laCheckBox11.Text = "勤労学生控除";
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // row8
            // 
            this.row8.BackColor = Color.LightGray;
            this.row8.CalcColor = LaColorIndex.Calc;
            AddCells(this.row8, resources, "row8", 10);
            this.row8.DataManager = null;
            this.row8.Editor = null;
            AddFixedCells(this.row8, resources, "row8", 15);
            this.row8.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row8.IsAtrCalc = false;
            this.row8.IsMoveControl = true;
            this.row8.IsScrollEx = false;
            this.row8.IsStopPaint = false;
            this.row8.Location = new Point(3, 3);
            this.row8.MDI = null;
            this.row8.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row8.MinusCancelFNoList")));
            this.row8.Name = "row8";
            this.row8.Size = new Size(466, 177);
            this.row8.TabIndex = 0;
            this.row8.TabStop = false;
            this.row8.Text = "row8";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Location = new Point(363, 452);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(577, 551);
            this.tabControl2.TabIndex = 4;
            this.tabControl2.SelectedIndexChanged += new EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = Color.LightGray;
            this.tabPage7.Controls.Add(this.laTextBox8);
            this.tabPage7.Controls.Add(this.row9);
            this.tabPage7.Location = new Point(4, 23);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new Padding(3);
            this.tabPage7.Size = new Size(569, 524);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "\u3000雑\u3000損\u3000";
            // 
            // laTextBox8
            // 
            this.laTextBox8.Cell = null;
            this.laTextBox8.CurrentRecordNum = 0;
            this.laTextBox8.DataItem = null;
            this.laTextBox8.IsInput = false;
            this.laTextBox8.Location = new Point(89, 65);
            this.laTextBox8.Name = "laTextBox8";
            this.laTextBox8.Size = new Size(100, 20);
            this.laTextBox8.TabIndex = 1;
            // 
            // row9
            // 
            this.row9.BackColor = Color.LightGray;
            this.row9.CalcColor = LaColorIndex.Calc;
            AddCells(this.row9, resources, "row9", 13);
            this.row9.DataManager = null;
            this.row9.Editor = null;
            AddFixedCells(this.row9, resources, "row9", 20);
            this.row9.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row9.IsAtrCalc = false;
            this.row9.IsMoveControl = true;
            this.row9.IsScrollEx = false;
            this.row9.IsStopPaint = false;
            this.row9.Location = new Point(3, 3);
            this.row9.MDI = null;
            this.row9.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row9.MinusCancelFNoList")));
            this.row9.Name = "row9";
            this.row9.Size = new Size(504, 171);
            this.row9.TabIndex = 0;
            this.row9.TabStop = false;
            this.row9.Text = "row9";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = Color.LightGray;
            this.tabPage8.Controls.Add(this.laTextBox9);
            this.tabPage8.Controls.Add(this.row10);
            this.tabPage8.Location = new Point(4, 23);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new Padding(3);
            this.tabPage8.Size = new Size(569, 524);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "\u3000医療費\u3000";
            // 
            // laTextBox9
            // 
            this.laTextBox9.Cell = null;
            this.laTextBox9.CurrentRecordNum = 0;
            this.laTextBox9.DataItem = null;
            this.laTextBox9.IsInput = false;
            this.laTextBox9.Location = new Point(54, 69);
            this.laTextBox9.Name = "laTextBox9";
            this.laTextBox9.Size = new Size(100, 20);
            this.laTextBox9.TabIndex = 1;
            // 
            // row10
            // 
            this.row10.BackColor = Color.LightGray;
            this.row10.CalcColor = LaColorIndex.Calc;
            AddCells(this.row10, resources, "row10", 6);
            this.row10.DataManager = null;
            this.row10.Editor = null;
            AddFixedCells(this.row10, resources, "row10", 7);
            this.row10.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row10.IsAtrCalc = false;
            this.row10.IsMoveControl = true;
            this.row10.IsScrollEx = false;
            this.row10.IsStopPaint = false;
            this.row10.Location = new Point(3, 3);
            this.row10.MDI = null;
            this.row10.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row10.MinusCancelFNoList")));
            this.row10.Name = "row10";
            this.row10.Size = new Size(501, 147);
            this.row10.TabIndex = 0;
            this.row10.TabStop = false;
            this.row10.Text = "row10";
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = Color.LightGray;
            this.tabPage9.Controls.Add(this.laTextBox12);
            this.tabPage9.Controls.Add(this.row13);
            this.tabPage9.Controls.Add(this.panel1);
            this.tabPage9.Controls.Add(this.laTextBox10);
            this.tabPage9.Controls.Add(this.row11);
            this.tabPage9.Location = new Point(4, 23);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new Size(569, 524);
            this.tabPage9.TabIndex = 2;
            this.tabPage9.Text = "\u3000寄附金\u3000";
            // 
            // laTextBox12
            // 
            this.laTextBox12.Cell = null;
            this.laTextBox12.CurrentRecordNum = 0;
            this.laTextBox12.DataItem = null;
            this.laTextBox12.IsInput = false;
            this.laTextBox12.Location = new Point(319, 483);
            this.laTextBox12.Name = "laTextBox12";
            this.laTextBox12.Size = new Size(100, 20);
            this.laTextBox12.TabIndex = 5;
            // 
            // row13
            // 
            this.row13.BackColor = Color.LightGray;
            this.row13.CalcColor = LaColorIndex.Calc;
            AddCells(this.row13, resources, "row13", 1);
            this.row13.DataManager = null;
            this.row13.Editor = null;
            AddFixedCells(this.row13, resources, "row13", 1);
            this.row13.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row13.IsAtrCalc = false;
            this.row13.IsMoveControl = true;
            this.row13.IsScrollEx = false;
            this.row13.IsStopPaint = false;
            this.row13.Location = new Point(3, 483);
            this.row13.MDI = null;
            this.row13.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row13.MinusCancelFNoList")));
            this.row13.Name = "row13";
            this.row13.Size = new Size(540, 23);
            this.row13.TabIndex = 3;
            this.row13.TabStop = false;
            this.row13.Text = "row13";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.laTextBox11);
            this.panel1.Controls.Add(this.row12);
            this.panel1.Location = new Point(3, 164);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(551, 320);
            this.panel1.TabIndex = 2;
            // 
            // laTextBox11
            // 
            this.laTextBox11.Cell = null;
            this.laTextBox11.CurrentRecordNum = 0;
            this.laTextBox11.DataItem = null;
            this.laTextBox11.IsInput = false;
            this.laTextBox11.Location = new Point(236, 54);
            this.laTextBox11.Name = "laTextBox11";
            this.laTextBox11.Size = new Size(100, 20);
            this.laTextBox11.TabIndex = 2;
            // 
            // row12
            // 
            this.row12.BackColor = Color.LightGray;
            this.row12.CalcColor = LaColorIndex.Calc;
            AddCells(this.row12, resources, "row12", 120);
            this.row12.DataManager = null;
            this.row12.Editor = null;
            AddFixedCells(this.row12, resources, "row12", 80);
            this.row12.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row12.IsAtrCalc = false;
            this.row12.IsMoveControl = true;
            this.row12.IsScrollEx = false;
            this.row12.IsStopPaint = false;
            this.row12.Location = new Point(0, -1);
            this.row12.MDI = null;
            this.row12.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row12.MinusCancelFNoList")));
            this.row12.Name = "row12";
            this.row12.Size = new Size(531, 801);
            this.row12.TabIndex = 1;
            this.row12.TabStop = false;
            this.row12.Text = "row12";
            // 
            // laTextBox10
            // 
            this.laTextBox10.Cell = null;
            this.laTextBox10.CurrentRecordNum = 0;
            this.laTextBox10.DataItem = null;
            this.laTextBox10.IsInput = false;
            this.laTextBox10.Location = new Point(290, 78);
            this.laTextBox10.Name = "laTextBox10";
            this.laTextBox10.Size = new Size(100, 20);
            this.laTextBox10.TabIndex = 1;
            // 
            // row11
            // 
            this.row11.BackColor = Color.LightGray;
            this.row11.CalcColor = LaColorIndex.Calc;
            AddCells(this.row11, resources, "row11", 5);
            this.row11.DataManager = null;
            this.row11.Editor = null;
            AddFixedCells(this.row11, resources, "row11", 13);
            this.row11.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row11.IsAtrCalc = false;
            this.row11.IsMoveControl = true;
            this.row11.IsScrollEx = false;
            this.row11.IsStopPaint = false;
            this.row11.Location = new Point(3, 3);
            this.row11.MDI = null;
            this.row11.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row11.MinusCancelFNoList")));
            this.row11.Name = "row11";
            this.row11.Size = new Size(550, 161);
            this.row11.TabIndex = 0;
            this.row11.TabStop = false;
            this.row11.Text = "row11";
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new Point(30, 303);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new Size(250, 17);
            this.laCheckBox1.TabIndex = 5;
            this.laCheckBox1.Text = "⑥欄から⑮欄までの記載省略（注）";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(137, 140);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 6;
            // 
            // Table_KOA012
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(730, 711);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.row2);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "KOA024_T_3_1_1";
            this.Name = "Table_KOA012";
            this.Shown += new EventHandler(this.Table_KOA012_Shown);
            this.BackColorChanged += new EventHandler(this.Table_KOA012_BackColorChanged);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.tabControl2, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
