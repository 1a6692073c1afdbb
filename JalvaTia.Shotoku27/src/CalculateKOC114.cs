/*
 * Totals the KOC1141 detail rows whose C24 is 上場分 into the KOC114 summary cells. Each such row
 * adds its C9, C10, C11, C20, C21, C22 and C23 to an overall sum. When C2 is 特権 or 公・投, the row
 * also adds them to that group's sum. The sums are then written to cells T_1_1 through T_1_4, and
 * heading cell T_1_0_6 is copied from a KOC111 cell. Any failure is wrapped in a LambdaException
 * naming KOC114.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;

using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    public class CalculateKOC114 : ICalculate
    {

        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOC114"; }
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

                // An empty filter selects every row, ordered by VIEWIDX; the order does not change
                // the sums, and an empty table leaves every total at zero.
                DataRow[] rows = D.T.Tables["KOC1141"].Select("", "VIEWIDX");
                foreach (DataRow Row in rows)
                {
                    Row.BeginEdit();
                    try
                    {
                        // Rows with any other C24 add nothing here; the direct casts throw if C24,
                        // C2 or a summed cell holds DBNull or another type, which fails the whole
                        // calculation.
                        if ((string)Row["C24"] == "上場分")
                        {
                            //特権
                            if ((string)Row["C2"] == "特権")
                            {
                                // A row joins at most one group, yet the overall sums below also
                                // take rows with any other C2: C9 values of 100 (特権), 50 (公・投) and
                                // 30 (other) give 100, 50 and 180.
                                totalB += (decimal)Row["C9"];
                                totalE += (decimal)Row["C10"];
                                totalG += (decimal)Row["C11"];

                                totalJ += (decimal)Row["C20"];
                                totalM += (decimal)Row["C21"];
                                totalP += (decimal)Row["C22"];
                                totalR += (decimal)Row["C23"];
                            }
                            //公・投
                            else if ((string)Row["C2"] == "公・投")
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
                        // If a row fails, EndEdit is never reached, so the row's pending changes
                        // are cancelled before the outer handler wraps the error.
                        Row.CancelEdit();
                        throw ex;
                    }

                    Row.EndEdit();
                }

                //--- 見出し
                D["KOC114_T_1_0_6"].S = D["KOC111_T_2_1_6"].S;

                //--- 計
                D["KOC114_T_1_1_1"].C = totalC;
                // With the line above, row 1 holds the overall C9 and C10 sums in cells 1 and 2,
                // the 特権 sums in cells 3 and 4, and the 公・投 sums in cells 5 and 6; row 2 puts the
                // C11 sums in cells 2, 4 and 6 in that order.
                D["KOC114_T_1_1_2"].C = totalT;
                D["KOC114_T_1_1_3"].C = totalB;
                D["KOC114_T_1_1_4"].C = totalE;
                D["KOC114_T_1_1_5"].C = totalA;
                D["KOC114_T_1_1_6"].C = totalD;

                D["KOC114_T_1_2_2"].C = totalH;
                D["KOC114_T_1_2_4"].C = totalG;
                D["KOC114_T_1_2_6"].C = totalF;

                //--- 退職積立金
                D["KOC114_T_1_3_1"].C = totalK;
                // Rows 3 and 4 keep the overall, 特権, 公・投 pairing: row 3 takes the C20 and C21
                // sums, row 4 the C22 and C23 sums.
                D["KOC114_T_1_3_2"].C = totalN;
                D["KOC114_T_1_3_3"].C = totalJ;
                D["KOC114_T_1_3_4"].C = totalM;
                D["KOC114_T_1_3_5"].C = totalI;
                D["KOC114_T_1_3_6"].C = totalL;
                //--- 私学退職積立金
                D["KOC114_T_1_4_1"].C = totalU;
                D["KOC114_T_1_4_2"].C = totalS;
                D["KOC114_T_1_4_3"].C = totalP;
                D["KOC114_T_1_4_4"].C = totalR;
                D["KOC114_T_1_4_5"].C = totalO;
                D["KOC114_T_1_4_6"].C = totalQ;
            }
            catch (Exception ex)
            {
                // The row-level error is kept as the inner exception under the KOC114 message.
                throw new LambdaException("KOC114 Calc Error", ex);
            }
        }

        #endregion
    }
}
