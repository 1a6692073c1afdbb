/*
 * Totals the KOC1141 detail rows whose C24 is 未公開分 into the KOC115 summary cells. The aggregation
 * matches KOC114, but the second group is C2 特投 instead of 公・投 and no heading is copied. A row
 * whose C24 is neither 上場分 nor 未公開分 shows up in neither form's totals. Each such row adds its C9,
 * C10, C11, C20, C21, C22 and C23 to an overall sum and, for 特権 or 特投, to that group's sum. Any
 * failure is wrapped in a LambdaException naming KOC115.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;

using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    public class CalculateKOC115 : ICalculate
    {

        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOC115"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //--- 合計計算用
                decimal totalA = 0;
                decimal totalB = 0;
                decimal totalC = 0;
                decimal totalD = 0;
                decimal totalE = 0;
                decimal totalF = 0;

                decimal totalG = 0;
                decimal totalH = 0;
                decimal totalI = 0;
                decimal totalJ = 0;
                decimal totalK = 0;
                decimal totalL = 0;

                decimal totalM = 0;
                decimal totalN = 0;
                decimal totalO = 0;
                decimal totalP = 0;
                decimal totalQ = 0;
                decimal totalR = 0;

                decimal totalS = 0;
                decimal totalT = 0;
                decimal totalU = 0;

                // Every row is read in VIEWIDX order; the order does not change the sums, and an
                // empty table writes zero to every total cell.
                DataRow[] rows = D.T.Tables["KOC1141"].Select("", "VIEWIDX");
                foreach (DataRow Row in rows)
                {
                    Row.BeginEdit();

                    try
                    {
                        // The casts throw on DBNull or a value of another type in C24, C2 or a
                        // summed cell, ending the whole calculation.
                        if ((string)Row["C24"] == "未公開分")
                        {
                            //特権
                            if ((string)Row["C2"] == "特権")
                            {
                                // A row joins at most one group, but rows with any other C2 still
                                // reach the overall sums below, so C9 values of 100 (特権), 50 (特投)
                                // and 30 (other) give 100, 50 and 180.
                                totalB += (decimal)Row["C9"];
                                totalE += (decimal)Row["C10"];
                                totalG += (decimal)Row["C11"];

                                totalJ += (decimal)Row["C20"];
                                totalM += (decimal)Row["C21"];
                                totalP += (decimal)Row["C22"];
                                totalR += (decimal)Row["C23"];
                            }
                            //特投
                            else if ((string)Row["C2"] == "特投")
                            {
                                totalA += (decimal)Row["C9"];
                                totalD += (decimal)Row["C10"];
                                totalF += (decimal)Row["C11"];

                                totalI += (decimal)Row["C20"];
                                totalL += (decimal)Row["C21"];
                                totalO += (decimal)Row["C22"];
                                totalQ += (decimal)Row["C23"];
                            }

                            //合計
                            totalC += (decimal)Row["C9"];
                            totalT += (decimal)Row["C10"];
                            totalH += (decimal)Row["C11"];

                            totalK += (decimal)Row["C20"];
                            totalN += (decimal)Row["C21"];
                            totalU += (decimal)Row["C22"];
                            totalS += (decimal)Row["C23"];
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rethrowing here resets the stack trace; the failing row's pending
                        // changes are cancelled first.
                        Row.CancelEdit();
                        throw ex;
                    }

                    Row.EndEdit();
                }

                //--- 計
                D["KOC115_T_1_1_1"].C = totalC;
                // With the line above, row 1 holds the overall C9 and C10 sums in cells 1 and 2,
                // the 特権 sums in cells 3 and 4, and the 特投 sums in cells 5 and 6; row 2 puts the
                // C11 sums in cells 2, 4 and 6.
                D["KOC115_T_1_1_2"].C = totalT;
                D["KOC115_T_1_1_3"].C = totalB;
                D["KOC115_T_1_1_4"].C = totalE;
                D["KOC115_T_1_1_5"].C = totalA;
                D["KOC115_T_1_1_6"].C = totalD;

                D["KOC115_T_1_2_2"].C = totalH;
                D["KOC115_T_1_2_4"].C = totalG;
                D["KOC115_T_1_2_6"].C = totalF;

                //退職積立金
                D["KOC115_T_1_3_1"].C = totalK;
                // Row 3 pairs the C20 and C21 sums as overall, 特権, 特投; row 4 below does the same
                // with C22 and C23.
                D["KOC115_T_1_3_2"].C = totalN;
                D["KOC115_T_1_3_3"].C = totalJ;
                D["KOC115_T_1_3_4"].C = totalM;
                D["KOC115_T_1_3_5"].C = totalI;
                D["KOC115_T_1_3_6"].C = totalL;
                //私学退職積立金
                D["KOC115_T_1_4_1"].C = totalU;
                D["KOC115_T_1_4_2"].C = totalS;
                D["KOC115_T_1_4_3"].C = totalP;
                D["KOC115_T_1_4_4"].C = totalR;
                D["KOC115_T_1_4_5"].C = totalO;
                D["KOC115_T_1_4_6"].C = totalQ;
            }
            catch (Exception ex)
            {
                // The rethrown row error becomes the inner exception under the KOC115 message.
                throw new LambdaException("KOC115 Calc Error", ex);
            }
        }
        #endregion
    }
}
