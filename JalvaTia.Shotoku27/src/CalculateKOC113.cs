/*
 * Recalculates the KOC113 grid row by row, then writes the column totals into the cells with row
 * suffix 11. For each row it locks or unlocks description cells 13 and 15 depending on whether
 * cells 12 and 14 read その他, and blanks those descriptions. When the input check allows, it sets
 * column 4 from columns 2 and 3 and copies column 4 into column 5. It then adds columns 2 through
 * 7 into six running sums. Any exception is wrapped in a LambdaException naming KOC113.
 */
using System;
using Microsoft.VisualBasic;

using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    public class CalculateKOC113 : ICalculate
    {

        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOC113"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // One running sum per column, totalA for column 2 through totalF for column 7; row
                // 11 is added into them only if the row count from Table_KOC112 reaches 11.
                decimal totalA = 0;
                decimal totalB = 0;
                decimal totalC = 0;
                decimal totalD = 0;
                decimal totalE = 0;
                decimal totalF = 0;

                //--- 学校法人該当計算
                for (int i = 1; i <= Table_KOC112.KOC113_ROWCOUNT; i++)
                {
                    //補助金の種類は「その他」以外の場合は使用しない
                    D["KOC113_T_1_13_" + Convert.ToString(i)].A = D["KOC113_T_1_12_" + Convert.ToString(i)].S == "その他" ? FieldAttribute.UNLOCK : FieldAttribute.LOCK;
                    // Cell 15 follows cell 14 the same way cell 13 follows cell 12; any text other
                    // than exactly その他 locks it.
                    D["KOC113_T_1_15_" + Convert.ToString(i)].A = D["KOC113_T_1_14_" + Convert.ToString(i)].S == "その他" ? FieldAttribute.UNLOCK : FieldAttribute.LOCK;

                    // Empties only a locked description: DataItem.S writes nothing to an 入力 cell,
                    // so text typed under その他 survives a recalculation.
                    D["KOC113_T_1_13_" + Convert.ToString(i)].S = "";
                    D["KOC113_T_1_15_" + Convert.ToString(i)].S = "";

                    //過年度支出額
                    if (Utility.DataFieldInputCheck(D, "KOC113_T_1_4_" + Convert.ToString(i)))
                    {
                        // Column 4 is column 2 minus column 3, so 500 and 200 give 300; it is set
                        // before column 5 copies it and before the sums read it, so both see the
                        // new value.
                        D["KOC113_T_1_4_" + Convert.ToString(i)].C = D["KOC113_T_1_2_" + Convert.ToString(i)].C - D["KOC113_T_1_3_" + Convert.ToString(i)].C;
                    }
                    //交付対象経費の支出額
                    if (Utility.DataFieldInputCheck(D, "KOC113_T_1_5_" + Convert.ToString(i)))
                    {
                        D["KOC113_T_1_5_" + Convert.ToString(i)].C = D["KOC113_T_1_4_" + Convert.ToString(i)].C;
                    }

                    totalA += D["KOC113_T_1_2_" + Convert.ToString(i)].C;
                    totalB += D["KOC113_T_1_3_" + Convert.ToString(i)].C;
                    totalC += D["KOC113_T_1_4_" + Convert.ToString(i)].C;
                    totalD += D["KOC113_T_1_5_" + Convert.ToString(i)].C;
                    totalE += D["KOC113_T_1_6_" + Convert.ToString(i)].C;
                    totalF += D["KOC113_T_1_7_" + Convert.ToString(i)].C;
                }

                //--- 計
                D["KOC113_T_1_2_11"].C = totalA;
                D["KOC113_T_1_3_11"].C = totalB;
                D["KOC113_T_1_4_11"].C = totalC;
                D["KOC113_T_1_5_11"].C = totalD;
                D["KOC113_T_1_6_11"].C = totalE;
                D["KOC113_T_1_7_11"].C = totalF;
            }
            catch (Exception ex)
            {
                throw new LambdaException("KOC113 Calc Error", ex);
            }
        }

        #endregion
    }
}
