/*
 * Code-behind for a form laid out as several Row grids, sharing field values through the
 * DataManager D. It overrides cursor movement so keys jump between field TEA060_T_4_1_3 and the
 * eighth row of the TEA060_T_3 columns. It handles a button that, after a confirmation message,
 * copies KODE07 values into TEA060 fields, recalculates, then redraws. It also decides which row
 * edit operations are allowed for the active field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.ZendaTro;
using JalvaTia.Shotoku27;

namespace JalvaTia.Shotoku27
{
	public partial class Table_TEA060 : FormMDIBase
	{
		#region 関数

		/// <summary>
		/// Only builds the controls; D is not assigned here, so Tenki and ChangeRowEditStateEx
		/// depend on whatever the base class leaves in D.
		/// </summary>
		public Table_TEA060()
		{
			InitializeComponent();
		}

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="dataManager_">参照するデータマネージャー</param>
        public Table_TEA060(DataManager dataManager_)
        {
            InitializeComponent();
            // D is set after InitializeComponent; every read and write in this class goes through
            // it.
            D = dataManager_;
        }

        /// <summary>
        /// DPIの変更に伴い再描画を行います。
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();
            // Widens row1 by 2.5 times the adjustment width, rounded up: an AdjustmentWidth of
            // 1.25 gives 3.125, so row1 grows by 4 pixels.
            this.row1.Width += (int)Math.Ceiling(2.5f * ControlsManager.GetInstance().AdjustmentWidth);
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    // Backward movement from TEA060_T_3_1_8 (Up, Shift+Tab or Shift+Enter) jumps
                    // to TEA060_T_4_1_3.
                    case "TEA060_T_3_1_8":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            MoveFieldNo("TEA060_T_4_1_3");
                            e_.Handled = true;
                        }
                        break;
                    // In the other columns of that row, only Up jumps; Tab and Enter keep the
                    // default navigation.
                    case "TEA060_T_3_2_8":
                    case "TEA060_T_3_3_8":
                    case "TEA060_T_3_4_8":
                    case "TEA060_T_3_5_8":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            MoveFieldNo("TEA060_T_4_1_3");
                            e_.Handled = true;
                        }
                        break;
                    // Forward movement from TEA060_T_4_1_3 (Down, Tab or Enter without Shift)
                    // jumps to TEA060_T_3_1_8.
                    case "TEA060_T_4_1_3":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            MoveFieldNo("TEA060_T_3_1_8");
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            {
            }

            // Exceptions above are swallowed. If MoveFieldNo throws, Handled is still false, so
            // the base class navigation runs instead.
            if (e_.Handled == false)
                base.FormMDIBase_MovingCell(e_);
        }

        private void laButton1_Click(object sender, EventArgs e)
        {
            // Only the "SHOTOKU006Yes" answer continues; any other answer leaves the data
            // untouched. ReDraw comes after Tenki so the screen shows the copied values.
            if (MessageMan.MessageShow("SHOTOKU006") == "SHOTOKU006Yes")
            {
                this.Tenki();
                this.ReDraw();
            }
        }

        private void Tenki()
        {
            List<string> lstFormId = new List<string>();
            lstFormId.Add("TEA060");

            // The form's data is deleted first, so positions not written below do not keep earlier
            // values.
            D.DeleteFormIdDatas(lstFormId);

            D["TEA060_T_2_3_1"].SS = D["KODE07_T_2_1_1"].S;
            D["TEA060_T_2_3_2"].SS = D["KODE07_T_2_1_2"].S;
            D["TEA060_T_2_3_3"].SS = D["KODE07_T_2_1_3"].S;
            D["TEA060_T_2_3_4"].SS = D["KODE07_T_2_1_4"].S;
            D["TEA060_T_2_3_5"].SS = D["KODE07_T_2_1_5"].S;
            D["TEA060_T_2_3_6"].SS = D["KODE07_T_2_1_6"].S;
            D["TEA060_T_2_3_7"].SS = D["KODE07_T_2_1_7"].S;
            D["TEA060_T_2_3_8"].SS = D["KODE07_T_2_1_8"].S;
            D["TEA060_T_2_3_9"].SS = D["KODE07_T_2_1_9"].S;
            D["TEA060_T_2_3_10"].SS = D["KODE07_T_2_1_10"].S;
            D["TEA060_T_2_3_11"].SS = D["KODE07_T_2_1_12"].S;    // 会社内連絡先と会社内Noを入れ替えて移動元とあわせる
            D["TEA060_T_2_3_12"].SS = D["KODE07_T_2_1_11"].S;

            D["TEA060_T_2_4_14"].SS = D["KODE07_T_3_1_1"].S;
            D["TEA060_T_2_4_15"].SS = D["KODE07_T_3_1_2"].S;
            D["TEA060_T_2_4_16"].SS = D["KODE07_T_3_1_3"].S;
            D["TEA060_T_2_4_17"].SS = D["KODE07_T_3_1_4"].S;
            D["TEA060_T_2_4_18"].SS = D["KODE07_T_3_1_5"].S;
            D["TEA060_T_2_4_19"].SS = D["KODE07_T_3_1_6"].S;
            D["TEA060_T_2_4_20"].SS = D["KODE07_T_3_1_7"].S;
            D["TEA060_T_2_4_21"].SS = D["KODE07_T_3_1_8"].S;

            // Column 9 of each KODE07 row gives the target row number. For example, if
            // KODE07_T_1_9_2 is 5, row 2's columns 6, 7, 10, 11 and 12 fill TEA060_T_3_1_5 through
            // TEA060_T_3_5_5. If two rows give the same number, the later one overwrites the
            // earlier.
            for (int i = 1; i <= Table_KODE07.ROWCOUNT; i++)
            {
                int iNum = D["KODE07_T_1_9_" + Convert.ToString(i)].I;
                D["TEA060_T_3_1_" + Convert.ToString(iNum)].SS = D["KODE07_T_1_6_" + Convert.ToString(i)].S;
                D["TEA060_T_3_2_" + Convert.ToString(iNum)].SS = D["KODE07_T_1_7_" + Convert.ToString(i)].S;
                D["TEA060_T_3_3_" + Convert.ToString(iNum)].SS = D["KODE07_T_1_10_" + Convert.ToString(i)].S;
                D["TEA060_T_3_4_" + Convert.ToString(iNum)].SS = D["KODE07_T_1_11_" + Convert.ToString(i)].S;
                D["TEA060_T_3_5_" + Convert.ToString(iNum)].SS = D["KODE07_T_1_12_" + Convert.ToString(i)].S;
            }

            // Recalculation runs after all copies, so derived values reflect the new inputs.
            CalcCommon.CalculateKIHONStart(D);
        }

        /// <summary>
        /// Builds the set of allowed row operations (move to top or bottom, insert, delete, copy,
        /// paste) for the active field. It starts from an all-false state.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            try
            {
                string strFormID = this.Name.Split(new char[] { '_' })[0];
                string strCurFNo = this.GetActiveFldNo();

                RowEditState res = new RowEditState();

                string[] strCurFNoSplit = strCurFNo.Split(new char[] { '_' });
                // The row number is read from the fifth '_'-separated part, so shorter field
                // numbers allow nothing.
                if (strCurFNoSplit.Length < 5)
                {
                    return res;
                }

                int iFirstRowNum = ShotokuUtility.GetFirstElm3(strFormID);
                int iLastRowNum = ShotokuUtility.GetLastElm3(strFormID);
                int iCurRowNum = Convert.ToInt32(strCurFNoSplit[4]);
                if (iCurRowNum < iFirstRowNum // 明細以下の行の場合はスルー
                    || iLastRowNum < iCurRowNum)
                {
                    return res;
                }

                string[] strFNos = ShotokuUtility.GetRowFieldNo(strFormID, iCurRowNum);
                foreach (string str in strFNos)
                {
                    string[] strSplit = str.Split(new char[] { '_' });
                    // Parts 0, 2 and 3 are compared while part 1 is ignored. A match with any
                    // field of the current row enables every operation.
                    if (strCurFNoSplit[0] == strSplit[0] &&
                        strCurFNoSplit[2] == strSplit[2] &&
                        strCurFNoSplit[3] == strSplit[3])
                    {
                        res.IsLength = true;
                        res.IsTop = true;
                        res.IsBottom = true;
                        res.IsInsert = true;
                        res.IsDelete = true;
                        res.IsCopy = true;
                        res.IsPaste = true;
                        break;
                    }
                }

                // The first row cannot move to the top and the last row cannot move to the bottom.
                if (iCurRowNum == iFirstRowNum)
                {
                    res.IsTop = false;
                }
                if (iCurRowNum == iLastRowNum)
                {
                    res.IsBottom = false;
                }

                // 最終行の場合は行挿入不可とする
                if (ShotokuUtility.IsInputtedLastRow(strFormID, D)
                    || (iCurRowNum == iLastRowNum))
                {
                    // Insert is also blocked whenever the utility reports the last row as already
                    // inputted, even if the cursor is on an earlier row.
                    res.IsInsert = false;
                }

                return res;
            }
            catch
            {
            }
            // Reached only after an exception, such as a non-numeric row part in Convert.ToInt32,
            // and defers to the base class.
            return base.ChangeRowEditStateEx();
        }
        #endregion

        #region 変数

        #endregion
    }
}
