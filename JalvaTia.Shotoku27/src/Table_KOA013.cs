/*
 * Customises a form that holds one large grid row (row1) and two radio groups. MovingCell catches
 * Tab, Return and arrow keys on a few field numbers and sends focus to a chosen cell of the
 * multi-cell field KOA025_T_6_1_13 when that field can be entered, or to a fixed field when it
 * cannot. GetCell finds that cell by name and position. BeforeCalculate first asks for
 * confirmation before the institution type changes, then runs CalcCommon.InputCheck. Load enables
 * the first two radio buttons of laRadioGroup2 from a MainMenu lookup.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    /// <summary>所得の内訳書タブ</summary>
    public partial class Table_KOA013 : JalvaTia.Lambda.FormMDIBase
    {
        /// <summary>デフォルトコンストラクタです</summary>
        public Table_KOA013()
        {
            //              *** 警告 ***
            //  ここだけは、変更禁止です。
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls first, then stores the given manager in D, which Load and
        /// BeforeCalculate read. The parameterless constructor does not set D.
        /// </summary>
        public Table_KOA013(JalvaTia.Lambda.DataManager dataManager_)
        {
            //              *** 警告 ***
            //  ここだけは、変更禁止です。
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// A case marks the event handled only when it has moved focus itself. The empty catch
        /// swallows any exception, and whatever Handled holds then decides whether the base handler
        /// still runs.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    case "KOA025_T_6_1_11":
                        // Forward move: Tab or Return without Shift. Shift+Tab is left to the
                        // reverse case on KOA013_T_1_1_13.
                        if (((e_.KeyEventArgs.Shift == false) && (e_.KeyEventArgs.KeyCode == Keys.Tab)) ||
                             ((e_.KeyEventArgs.Shift == false) && (e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            if (row1.IsMoveCell("KOA025_T_6_1_13"))
                            {
                                // Picks the cell of KOA025_T_6_1_13 at (19, 20). If no cell
                                // matches, GetCell falls back to the row's first cell.
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_1_13", 19, 20));
                            }
                            else
                            {
                                MoveFieldNo("KOA013_T_1_1_13");
                            }
                            e_.Handled = true;
                        }

                        break;

                    // These three fields react only to Down. Up and Tab fall through to the base
                    // handler.
                    case "KOA025_T_1_1_5":
                    case "KOA025_T_1_2_5":
                    case "KOA025_T_1_3_5":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (row1.IsMoveCell("KOA025_T_6_1_13"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_1_13", 79, 17));
                            }
                            else
                            {
                                MoveFieldNo("KOA025_T_2_1_1");
                            }
                            e_.Handled = true;
                        }

                        break;

                    // This last field of the group also moves forward on Tab and Return, so
                    // leaving it by any of these keys reaches the same target.
                    case "KOA025_T_1_4_5":
                        if (((e_.KeyEventArgs.Shift == false) && (e_.KeyEventArgs.KeyCode == Keys.Tab)) ||
                             ((e_.KeyEventArgs.Shift == false) && (e_.KeyEventArgs.KeyCode == Keys.Return)) ||
                             (e_.KeyEventArgs.KeyCode == Keys.Down))
                        {
                            if (row1.IsMoveCell("KOA025_T_6_1_13"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_1_13", 79, 17));
                            }
                            else
                            {
                                MoveFieldNo("KOA025_T_2_1_1");
                            }
                            e_.Handled = true;
                        }

                        break;

                    // Mirror of the KOA025_T_6_1_11 case. Shift+Tab or Shift+Return goes back to
                    // the (19, 20) cell, or to KOA025_T_6_1_11 with CellMove.Prev.
                    case "KOA013_T_1_1_13":
                        if (((e_.KeyEventArgs.Shift == true) && (e_.KeyEventArgs.KeyCode == Keys.Tab)) ||
                             ((e_.KeyEventArgs.Shift == true) && (e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            if (row1.IsMoveCell("KOA025_T_6_1_13"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_1_13", 19, 20));
                            }
                            else
                            {
                                MoveFieldNo("KOA025_T_6_1_11", CellMove.Prev);
                            }
                            e_.Handled = true;
                        }

                        break;

                    // Mirror of the KOA025_T_1_4_5 case. Backward keys and Up go back to the (79,
                    // 17) cell, or to KOA025_T_1_4_5.
                    case "KOA025_T_2_1_1":
                        if (((e_.KeyEventArgs.Shift == true) && (e_.KeyEventArgs.KeyCode == Keys.Tab)) ||
                             ((e_.KeyEventArgs.Shift == true) && (e_.KeyEventArgs.KeyCode == Keys.Return)) ||
                             (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            if (row1.IsMoveCell("KOA025_T_6_1_13"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_1_13", 79, 17));
                            }
                            else
                            {
                                MoveFieldNo("KOA025_T_1_4_5", CellMove.Prev);
                            }

                            e_.Handled = true;
                        }
                        break;

                    // Inside the multi-cell field, navigation follows each cell's own MoveNext and
                    // MovePrev targets. This happens only while the current editor is a laTextBox;
                    // other editors and other keys go to the base handler.
                    case "KOA025_T_6_1_13":
                        if (Row.Editor is JalvaTia.Lambda.Controls.laTextBox)
                        {
                            Cell cell;

                            cell = (Row.Editor as JalvaTia.Lambda.Controls.laTextBox).Cell;
                            if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                 (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return))
                            {
                                MoveFieldNo(cell.MoveNext);
                                e_.Handled = true;
                            }
                            else if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                     (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return))
                            {
                                MoveFieldNo(cell.MovePrev, CellMove.Prev);
                                e_.Handled = true;
                            }
                        }
                        break;
                }
                    
            }
            catch { }

            // The base handler runs for every field and key that no case consumed, so the default
            // navigation stays in place.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// Scans the cells in order and returns the first one whose FieldName, Location.X and
        /// Location.Y all match exactly. For example, ("KOA025_T_6_1_13", 79, 17) returns the cell
        /// at X=79, Y=17. If none matches, or the scan throws, it returns Cells[0].
        /// </summary>
        public static Cell GetCell(Row row_, string fno_, int x_, int y_)
        {
            try
            {
                foreach (Cell cell in row_.Cells)
                {
                    if (cell.FieldName == fno_)
                    {
                        if (cell.Location.X == x_)
                        {
                            if (cell.Location.Y == y_)
                            {
                                return cell;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return row_.Cells[0];
        }
       
        /// <summary>
        /// 金融機関の区分を切り替える前に、入力済みの内容があれば確認する
        /// </summary>
        public static void FinancialInstitutionCheck(DataManager D, CalcEventArgs e, FormMDIBase mdi)
        {
            // Reacts only to changes of KOA025_T_5_0_1. Every other field returns at once without
            // side effects.
            if (e.FNo == "KOA025_T_5_0_1")
            {
                // A value of "1" tests the four fields KOA025_T_5_1_1 to KOA025_T_5_4_1. Any other
                // value tests the three KOA025_T_5_5_1/5_6_1/5_6_2 fields. The joined string is
                // empty only when every part is empty.
                if (e.Value == "1")
                {
                    //郵便局？

                    if (string.IsNullOrEmpty(D["KOA025_T_5_1_1"].S + D["KOA025_T_5_2_1"].S + D["KOA025_T_5_3_1"].S
                        + D["KOA025_T_5_4_1"].S) == false)
                    {
                        // Only the reply "SHOTOKU001Yes" lets the change go ahead. Any other reply
                        // sets Handled and redraws the form.
                        if (mdi.MessageMan.MessageShow("SHOTOKU001") != "SHOTOKU001Yes")
                        {
                            e.Handled = true;
                            mdi.ReDraw();
                            return;
                        }
                    }
                }
                else
                {
                    //農協

                    if (string.IsNullOrEmpty(D["KOA025_T_5_5_1"].S + D["KOA025_T_5_6_1"].S + D["KOA025_T_5_6_2"].S) == false)
                    {
                        if (mdi.MessageMan.MessageShow("SHOTOKU002") != "SHOTOKU002Yes")
                        {
                            e.Handled = true;
                            mdi.ReDraw();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The confirmation runs first. Its Handled result is not checked here, so InputCheck still
        /// runs even after the user cancels.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            DataManager D = this.D;

            FinancialInstitutionCheck(D, e, this);

            string tmp = CalcCommon.InputCheck(e.FNo, e.Value);
            // A non-empty result rejects the input. Handled is set, the field's SC receives the
            // returned text, and CalculatedCell is raised for that field. An empty result lets the
            // calculation proceed.
            if (tmp != string.Empty)
            {
                e.Handled = true;
                D[e.FNo].SC = tmp;
                FormMDIBase_CalculatedCell(e.FNo);
            }
        }

        /// <summary>
        /// Index 0, 1 and 2 map to laRadioButton3, 4 and 5. Any other index changes nothing.
        /// </summary>
        public void RadioButtonSet(int no_, bool enabled_)
        {
            if (no_ == 0)
            {
                this.laRadioButton3.Enabled = enabled_;
            }
            else if (no_ == 1)
            {
                this.laRadioButton4.Enabled = enabled_;
            }
            else if (no_ == 2)
            {
                this.laRadioButton5.Enabled = enabled_;
            }
        }

        private void Table_KOA013_Load(object sender, EventArgs e)
        {
            try
            {
                // Both automatic-calculation buttons are enabled only when at least one MainMenu
                // row has ID KOB060 and VISIBLE true. If the lookup throws, the buttons keep their
                // designer state. laRadioButton5 is never touched.
                DataRow[] mrows = D.T.Tables["MainMenu"].Select("ID = 'KOB060' AND VISIBLE = true");
                this.RadioButtonSet(0, (mrows.Length > 0));
                this.RadioButtonSet(1, (mrows.Length > 0));
            }
            catch
            {
            }
        }



    }//CLASS_END
}
