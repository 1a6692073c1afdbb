/*
 * Hosts one grid row, row1, whose cells are loaded from resources, and replaces keyboard
 * navigation for four header fields and the fields next to them. FormMDIBase_MovingCell catches
 * Tab or Return, forward or with Shift. It reads the left or right side from the current cell's X
 * and passes a start index to NextMoveFieldNo or PrevMoveFieldNo. Those walk the header fields in
 * a fixed order, skip fields before the start index and any field row1 refuses, and move to the
 * first match or to a fallback field. Keys the override does not mark handled go on to the base
 * class.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    public class Table_KOA244 : FormMDIBase
    {
        public static int KOA244_SISAN_KISYU_ROWCOUNT = 23;
        public static int KOA244_SISAN_KIMATU_ROWCOUNT = 24;
        public static int KOA244_SIHON_KISYU_ROWCOUNT = 23;
        public static int KOA244_SIHON_KIMATU_ROWCOUNT = 24;

        /// <summary>
        /// Y value passed to every GetCell lookup of a header field; only the X changes between
        /// fields and sides.
        /// </summary>
        private const int PointY = 3;

        /// <summary>
        /// Designer component container, released in Dispose when it was created.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Grid holding every cell of the form; the navigation methods query it with IsMoveCell and
        /// take target cells from it.
        /// </summary>
        private Row row1;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;

        public Table_KOA244()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the parameterless constructor first, so all controls exist before the data manager
        /// is stored in D.
        /// </summary>
        public Table_KOA244(DataManager dataManager_)
            : this()
        {
            this.D = dataManager_;
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    case "KOA244_T_4_0_1":
                    case "KOA244_T_4_0_2":
                    case "KOA244_T_4_0_3":
                    case "KOA244_T_4_0_4":
                        if (this.Row.Editor is laTextBox)
                        {
                            Cell cell = (this.Row.Editor as laTextBox).Cell;
                            // Each header field exists on both sides; the X values used below are
                            // 14 to 31 on the left and 51 to 68 on the right, so X below 50
                            // selects the left, assets-side set.
                            bool isAssets = cell.Location.X < 50;
                            if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                            {
                                // Forward order is 0_3, 0_4, 0_1, 0_2, and each field passes its
                                // own position in that order, so the search starts after it.
                                // Example: from 0_4 the index is 2, so 0_3 and 0_4 are skipped and
                                // 0_1 is tried first.
                                switch (e_.FNo)
                                {
                                    case "KOA244_T_4_0_3":
                                        this.NextMoveFieldNo(isAssets, 1);
                                        break;
                                    case "KOA244_T_4_0_4":
                                        this.NextMoveFieldNo(isAssets, 2);
                                        break;
                                    case "KOA244_T_4_0_1":
                                        this.NextMoveFieldNo(isAssets, 3);
                                        break;
                                    case "KOA244_T_4_0_2":
                                        this.NextMoveFieldNo(isAssets, 4);
                                        break;
                                }

                                // Marking the event handled keeps the base navigation at the end
                                // of this method from moving the cursor a second time.
                                e_.Handled = true;
                            }
                            else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                     (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                            {
                                // Backward order is the reverse, 0_2, 0_1, 0_4, 0_3; from 0_3 the
                                // index is 4, so every header is skipped and only the fallback
                                // remains.
                                switch (e_.FNo)
                                {
                                    case "KOA244_T_4_0_2":
                                        this.PrevMoveFieldNo(isAssets, 1);
                                        break;
                                    case "KOA244_T_4_0_1":
                                        this.PrevMoveFieldNo(isAssets, 2);
                                        break;
                                    case "KOA244_T_4_0_4":
                                        this.PrevMoveFieldNo(isAssets, 3);
                                        break;
                                    case "KOA244_T_4_0_3":
                                        this.PrevMoveFieldNo(isAssets, 4);
                                        break;
                                }

                                e_.Handled = true;
                            }
                        }
                        break;
                    case "KOA244_T_4_3_25":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                            !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                        {
                            // Start index 0 lets the search begin at the first right-side header
                            // field; KOA244_T_4_5_1 is reached only if row1 refuses all four.
                            this.NextMoveFieldNo(false, 0);
                            e_.Handled = true;
                        }
                        break;
                    case "KOA244_T_4_2_1":
                    case "KOA244_T_4_5_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                            e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                        {
                            // Stepping back from a side's first body field re-enters that side's
                            // last movable header: KOA244_T_4_2_1 is the left side, KOA244_T_4_5_1
                            // the right.
                            bool isAssets = e_.FNo == "KOA244_T_4_2_1";
                            this.PrevMoveFieldNo(isAssets, 0);
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            {
            }

            // Exceptions in the custom handling are swallowed. Anything still unhandled, including
            // every key other than Tab and Return, falls through to the base implementation.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// Moves to the first of 0_3, 0_4, 0_1, 0_2 whose position in that list is at least
        /// _startIndex and that row1.IsMoveCell accepts, using the X for the chosen side.
        /// </summary>
        private void NextMoveFieldNo(bool isAssets_, int _startIndex)
        {
            if (isAssets_)
            {
                if (this.row1.IsMoveCell("KOA244_T_4_0_3") && _startIndex < 1)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_3",
                        14,
                        PointY));
                    return;
                }
                if (this.row1.IsMoveCell("KOA244_T_4_0_4") && _startIndex < 2)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_4",
                        19,
                        PointY));
                    return;
                }
                if (this.row1.IsMoveCell("KOA244_T_4_0_1") && _startIndex < 3)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_1",
                        26,
                        PointY));
                    return;
                }
                if (this.row1.IsMoveCell("KOA244_T_4_0_2") && _startIndex < 4)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_2",
                        31,
                        PointY));
                    return;
                }
                // Every left header was skipped or refused, so the cursor continues into the left
                // body at KOA244_T_4_2_1.
                this.MoveFieldNo("KOA244_T_4_2_1");
                return;
            }

            // The right side uses the same sequence with every X shifted by 37: 14 becomes 51, 19
            // becomes 56, 26 becomes 63 and 31 becomes 68.
            if (this.row1.IsMoveCell("KOA244_T_4_0_3") && _startIndex < 1)
            {
                this.MoveFieldNo(Table_KOA013.GetCell(row1,
                    "KOA244_T_4_0_3",
                    51,
                    PointY));
                return;
            }
            if (this.row1.IsMoveCell("KOA244_T_4_0_4") && _startIndex < 2)
            {
                this.MoveFieldNo(Table_KOA013.GetCell(row1,
                    "KOA244_T_4_0_4",
                    56,
                    PointY));
                return;
            }
            if (this.row1.IsMoveCell("KOA244_T_4_0_1") && _startIndex < 3)
            {
                this.MoveFieldNo(Table_KOA013.GetCell(row1,
                    "KOA244_T_4_0_1",
                    63,
                    PointY));
                return;
            }
            if (this.row1.IsMoveCell("KOA244_T_4_0_2") && _startIndex < 4)
            {
                this.MoveFieldNo(Table_KOA013.GetCell(row1,
                    "KOA244_T_4_0_2",
                    68,
                    PointY));
                return;
            }
            this.MoveFieldNo("KOA244_T_4_5_1");
        }

        /// <summary>
        /// Mirror of NextMoveFieldNo that walks 0_2, 0_1, 0_4, 0_3. On the right side, when every
        /// header is skipped, it moves to KOA244_T_4_3_25 with CellMove.L; the left side has no
        /// such final move.
        /// </summary>
        private void PrevMoveFieldNo(bool isAssets_, int _startIndex)
        {
            if (isAssets_)
            {
                if (this.row1.IsMoveCell("KOA244_T_4_0_2") && _startIndex < 1)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_2",
                        31,
                        PointY));
                    return;
                }
                if (this.row1.IsMoveCell("KOA244_T_4_0_1") && _startIndex < 2)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_1",
                        26,
                        PointY));
                    return;
                }
                if (this.row1.IsMoveCell("KOA244_T_4_0_4") && _startIndex < 3)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_4",
                        19,
                        PointY));
                    return;
                }
                if (this.row1.IsMoveCell("KOA244_T_4_0_3") && _startIndex < 4)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_3",
                        14,
                        PointY));
                    return;
                }
            }
            else
            {
                if (this.row1.IsMoveCell("KOA244_T_4_0_2") && _startIndex < 1)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_2",
                        68,
                        PointY));
                    return;
                }
                if (this.row1.IsMoveCell("KOA244_T_4_0_1") && _startIndex < 2)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_1",
                        63,
                        PointY));
                    return;
                }
                if (this.row1.IsMoveCell("KOA244_T_4_0_4") && _startIndex < 3)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_4",
                        56,
                        PointY));
                    return;
                }
                if (this.row1.IsMoveCell("KOA244_T_4_0_3") && _startIndex < 4)
                {
                    this.MoveFieldNo(Table_KOA013.GetCell(row1,
                        "KOA244_T_4_0_3",
                        51,
                        PointY));
                    return;
                }
                this.MoveFieldNo("KOA244_T_4_3_25", CellMove.L);
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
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
        /// Builds resource keys in the designer's naming style: ("row1.Cells", 0) gives
        /// "row1.Cells", and ("row1.Cells", 5) gives "row1.Cells5".
        /// </summary>
        private static string ResourceKey(string baseName, int index)
        {
            return index == 0 ? baseName : baseName + index;
        }

        /// <summary>
        /// Designer setup with layout suspended until the end. It loads 138 Cell and 83 FixedCell
        /// objects into row1 from the form's resources under keys built by ResourceKey and makes
        /// KOA244_T_4_2_1 the default field. It then calls SetChildIndex(…, 0) on each control in
        /// turn, which leaves DummyScrollControl in front and row1 behind the two editors.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_KOA244));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.SuspendLayout();
            //
            // row1
            //
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Green;
            for (int i = 0; i < 138; i++)
            {
                this.row1.Cells.Add((Cell)resources.GetObject(ResourceKey("row1.Cells", i)));
            }
            this.row1.DataManager = null;
            this.row1.Editor = null;
            for (int i = 0; i < 83; i++)
            {
                this.row1.FixedCells.Add((FixedCell)resources.GetObject(ResourceKey("row1.FixedCells", i)));
            }
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new Size(636, 1127);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            //
            // laTextBox1
            //
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(386, 163);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            //
            // laComboBox1
            //
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(320, 217);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            //
            // Table_KOA244
            //
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(668, 1033);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "KOA244_T_4_2_1";
            this.Name = "Table_KOA244";
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
