/*
 * Fills the KOA111 form in the shared DataManager. It first copies text from KKIHON and X_ fields
 * into KOA111 fields, each copy only when Utility.DataFieldInputCheck passes for the target key.
 * It then computes amounts as sums and differences of KOA111 fields and of totals read from KOA112
 * and KOA250. Many results feed later lines up to KOA111_T_6_3_19, so assignment order matters.
 * The KOA112 values are whatever CalculateKOA112 or other code last stored, and any exception is
 * rethrown as a LambdaException tagged with the form name.
 */
using System;

using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOA111フォーム専用計算クラス
    /// </summary>
    public class CalculateKOA111 : ICalculate
    {
        //裏画面名
        public string FormName { get { return "KOA111"; } }

        /// <summary>
        /// 計算
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Each copy reads the source's .S and writes the target's .SS; when the check
                // fails, the target keeps its current value.
                if (Utility.DataFieldInputCheck(D, "KOA111_T_1_1_1"))
                    D["KOA111_T_1_1_1"].SS = D["KKIHON_T_1_5_1"].S;

                if (Utility.DataFieldInputCheck(D, "KOA111_T_1_1_2"))
                    D["KOA111_T_1_1_2"].SS = D["KKIHON_T_1_9_1"].S;

                if (Utility.DataFieldInputCheck(D, "KOA111_T_1_1_3"))
                    D["KOA111_T_1_1_3"].SS = D["X_SHOKUGYO"].S;

                if (Utility.DataFieldInputCheck(D, "KOA111_T_1_2_3"))
                    D["KOA111_T_1_2_3"].SS = D["KKIHON_T_1_20_1"].S;

                if (Utility.DataFieldInputCheck(D, "KOA111_T_1_2_4"))
                    D["KOA111_T_1_2_4"].SS = D["KKIHON_T_1_20_2"].S;

                if (Utility.DataFieldInputCheck(D, "KOA111_T_1_3_1"))
                    D["KOA111_T_1_3_1"].SS = D["KKIHON_T_1_7_1"].S;

                if (Utility.DataFieldInputCheck(D, "KOA111_T_1_3_2"))
                    D["KOA111_T_1_3_2"].SS = D["KKIHON_T_1_11_1"].S;

                if (Utility.DataFieldInputCheck(D, "KOA111_T_1_4_1"))
                    D["KOA111_T_1_4_1"].SS = D["KKIHON_T_1_7_2"].S;

                if (Utility.DataFieldInputCheck(D, "KOA111_T_1_4_2"))
                    D["KOA111_T_1_4_2"].SS = D["KKIHON_T_1_11_2"].S;

                if (Utility.DataFieldInputCheck(D, "KOA111_T_1_5_1"))
                    D["KOA111_T_1_5_1"].SS = D["KKIHON_T_1_7_3"].S;

                if (Utility.DataFieldInputCheck(D, "KOA111_T_1_5_2"))
                    D["KOA111_T_1_5_2"].SS = D["KKIHON_T_1_11_3"].S;


                //住民税納期等の情報
                if (Utility.DataFieldInputCheck(D, "KOA111_T_2_0_1"))
                    D["KOA111_T_2_0_1"].SS = D["X_TEISYUTSUDAYyy"].S;

                // The date parts are copied as three separate fields, each under its own check, so
                // one part can be refreshed while another is not.
                if (Utility.DataFieldInputCheck(D, "KOA111_T_2_0_2"))
                    D["KOA111_T_2_0_2"].SS = D["X_TEISYUTSUDAYmm"].S;

                if (Utility.DataFieldInputCheck(D, "KOA111_T_2_0_3"))
                    D["KOA111_T_2_0_3"].SS = D["X_TEISYUTSUDAYdd"].S;

                // 第二表
                // 1(2)
                D["KOA111_T_3_3_5"].C = 
                        D["KOA111_T_3_3_1"].C	//政府管掌健康保険
                      + D["KOA111_T_3_3_2"].C	//医療保険（政府管掌健康保険及び組合管掌健康保険を除く。）
                      + D["KOA111_T_3_3_3"].C	//国家公務員共済組合
                      + D["KOA111_T_3_3_4"].C;	//地方公務員等共済組合

                // 1(4)
                D["KOA111_T_3_4_5"].C =
                        D["KOA111_T_3_4_1"].C	//厚生年金
                      + D["KOA111_T_3_4_2"].C	//国民年金（旧長期及び経過的寡婦年金を含む。）
                      + D["KOA111_T_3_4_3"].C	//国民年金基金等・厚生年金基金
                      + D["KOA111_T_3_4_4"].C;	//確定給付企業年金等共済組合

                // 1(5)
                D["KOA111_T_3_5_5"].C =
                        D["KOA111_T_3_5_1"].C   //厚生年金
                      + D["KOA111_T_3_5_2"].C   //国民年金（旧長期及び経過的寡婦年金を含む。）
                      + D["KOA111_T_3_5_3"].C   //国民年金基金等・厚生年金基金
                      + D["KOA111_T_3_5_4"].C; //確定給付企業年金等共済組合

                // 1(6)
                D["KOA111_T_3_6_1"].C =
                        D["KOA111_T_3_4_1"].C   //厚生年金
                      + D["KOA111_T_3_5_1"].C;  //厚生年金
                // Column-wise totals of the 1(4) and 1(5) rows: for example, T_3_4_2 = 100 and
                // T_3_5_2 = 40 give T_3_6_2 = 140.
                D["KOA111_T_3_6_2"].C =
                        D["KOA111_T_3_4_2"].C   //国民年金（旧長期及び経過的寡婦年金を含む。）
                      + D["KOA111_T_3_5_2"].C;  //国民年金（旧長期及び経過的寡婦年金を含む。）
                D["KOA111_T_3_6_3"].C =
                        D["KOA111_T_3_4_3"].C   //国民年金等・厚生年金基金
                      + D["KOA111_T_3_5_3"].C;  //国民年金等・厚生年金基金
                D["KOA111_T_3_6_4"].C =
                        D["KOA111_T_3_4_4"].C   //確定給付企業年金等共済組合
                      + D["KOA111_T_3_5_4"].C;  //確定給付企業年金等共済組合
                // This adds the 1(4) and 1(5) totals computed above, so it equals the sum of
                // T_3_6_1 to T_3_6_4 and must stay after those totals.
                D["KOA111_T_3_6_5"].C =
                        D["KOA111_T_3_4_5"].C
                      + D["KOA111_T_3_5_5"].C;

                //3
                D["KOA111_T_3_7_5"].C =
                        D["KOA111_T_3_7_1"].C	//民間
                      + D["KOA111_T_3_7_2"].C	//共済独自
                      + D["KOA111_T_3_7_3"].C	//小規模企業
                      + D["KOA111_T_3_7_4"].C;


                //5(4)
                D["KOA111_T_5_4_4"].C =
                        D["KOA111_T_5_4_1"].C
                      + D["KOA111_T_5_4_2"].C
                      + D["KOA111_T_5_4_3"].C;


                //6(1)上段
                D["KOA111_T_6_1_1"].C = D["KOA112_T_1_3_6"].C;
                // T_6_1_1 was just refreshed from KOA112_T_1_3_6 on the line above; that order
                // lets this sum use the new value.
                D["KOA111_T_6_1_4"].C =
                        D["KOA111_T_6_1_1"].C
                      + D["KOA111_T_6_1_2"].C
                      + D["KOA111_T_6_1_3"].C;

                //6(1)中段
                D["KOA111_T_6_1_6"].C = D["KOA112_T_2_3_6"].C;
                // T_6_1_6 is taken from KOA112_T_2_3_6 just above, before it enters this sum.
                D["KOA111_T_6_1_7"].C =
                        D["KOA111_T_6_1_5"].C
                      + D["KOA111_T_6_1_6"].C;
                D["KOA111_T_6_1_9"].C =
                        D["KOA111_T_6_1_7"].C
                      - D["KOA111_T_6_1_8"].C;
                // Example: T_6_1_4 = 1000, T_6_1_7 = 300 and T_6_1_8 = 100 give T_6_1_9 = 200 and
                // T_6_1_10 = 800.
                D["KOA111_T_6_1_10"].C =
                        D["KOA111_T_6_1_4"].C
                      - D["KOA111_T_6_1_9"].C;

                //6(1)下段
                D["KOA111_T_6_1_11"].C = D["KOA111_T_3_6_5"].C;

                //6(1)参考
                //外国税額控除 8D
                D["KOA111_T_6_1_13"].C = D["KOA112_T_3_3_1"].C;

                //配当控除等所得税
                D["KOA111_T_6_1_15"].C = D["KOA112_T_4_5_2"].C + D["KOA112_T_4_5_4"].C;

                //寄附控除合 8E
                D["KOA111_T_6_1_16"].C = D["KOA112_T_5_4_1"].C + D["KOA112_T_5_4_2"].C;

                // 算出該当所得に係る住民税額控除 8C
                D["KOA111_T_6_3_15"].C =
                            D["KOA111_T_6_1_17"].C
                          + D["KOA111_T_6_1_18"].C
                          + D["KOA111_T_6_1_19"].C
                          + D["KOA111_T_6_3_1"].C
                          + D["KOA111_T_6_3_2"].C
                          + D["KOA111_T_6_3_3"].C
                          + D["KOA111_T_6_3_4"].C
                          + D["KOA111_T_6_3_5"].C
                          + D["KOA111_T_6_3_6"].C
                          + D["KOA111_T_6_3_7"].C
                          + D["KOA111_T_6_3_8"].C
                          + D["KOA111_T_6_3_9"].C
                          + D["KOA111_T_6_3_10"].C
                          + D["KOA111_T_6_3_11"].C
                          + D["KOA111_T_6_3_12"].C
                          + D["KOA111_T_6_3_13"].C
                          + D["KOA111_T_6_3_14"].C;

                // 住民税控除額合計 10 9D
                D["KOA111_T_6_3_16"].C =
                        D["KOA111_T_6_1_11"].C      //条項適用後の所得税の額 1-6
                      + D["KOA111_T_6_1_12"].C      //調整控除額 1-7
                      + D["KOA111_T_6_1_13"].C      //外国税額控除 1-8
                      + D["KOA111_T_6_1_14"].C      //配当控除額 1-9
                      + D["KOA111_T_6_1_15"].C      //配当控除等所得税 1-10
                      + D["KOA111_T_6_1_16"].C      //寄附金控除額合計 1-11
                      + D["KOA111_T_6_3_15"].C;      //算出該当所得に係わる住民税額控除額の合計額

                //科目別
                D["KOA111_T_6_3_17"].C = D["KOA111_T_6_1_10"].C - D["KOA111_T_6_3_16"].C;        //住民税控除後の所得割額 第二表 1-5
                // T_6_3_17, on the line above, is T_6_1_10 less the total T_6_3_16, which in turn
                // includes T_6_3_15. These three sums must keep their order for the later
                // differences to use current values.
                D["KOA111_T_6_3_18"].C =
                        D["KOA111_T_5_10_1"].C
                      + D["KOA111_T_5_10_2"].C
                      + D["KOA111_T_5_10_3"].C;

                // T_6_3_20 is assigned before T_6_3_19 because the next line subtracts it.
                D["KOA111_T_6_3_20"].C = D["KOA250_T_3_4_3"].C;
                // No floor at zero is applied: 800 - 50 - 30 gives 720, while 40 - 50 - 0 gives
                // -10.
                D["KOA111_T_6_3_19"].C = D["KOA111_T_6_3_17"].C - D["KOA111_T_6_3_18"].C - D["KOA111_T_6_3_20"].C;    //所得割額（年額） 第二表 1-6
            }
            catch (Exception e)
            {
                // Any exception raised inside the try is rethrown as a LambdaException tagged with
                // the form name, with the caught exception passed along.
                throw new JalvaTia.VelsaLia.LambdaException("KOA111 Calc Error", e);
            }
        }
    }
}
