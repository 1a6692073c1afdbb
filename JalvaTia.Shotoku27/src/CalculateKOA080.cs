/*
 * Fills the KOA080 form in the shared DataManager, mostly from KODE01 and KOA021 values. It first
 * maps the KOA080_T_1_0_1 selector onto the attribute of each listed field and detail row. It then
 * copies source amounts into the form, but zeroes them unless the filing kind from
 * Table_KKIHON.GetSinkokuKind is 一般B or 分離, or, for some fields, only 分離. A loss-offset block
 * splits totals across KOA080_T_2_2_1 to T_2_2_3, and later sections copy or add fields already
 * written above, so the order of assignments matters. Any exception leaves as a LambdaException
 * tagged with the form name.
 */
using System;

using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOA080フォーム専用計算クラス
    /// </summary>
    public class CalculateKOA080 : ICalculate
    {
        //裏画面名
        public string FormName { get { return "KOA080"; } }

        /// <summary>
        /// 計算
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Shared loop counter for the attribute loops below; it is declared before the try,
            // and each loop resets it to 1.
            int i = 0;

            try
            {
                // This starting value is always replaced by the selector mapping below before it
                // is read.
                FieldAttribute type = FieldAttribute.CheckedData;

                // The filing kind gates every conditional copy. Fields tested with IppanBunri take
                // their source for 一般B or 分離, while fields tested with x == 分離 are 0 for 一般B and
                // for every other kind.
                Table_KKIHON.SinkokuKind x = Table_KKIHON.GetSinkokuKind(D);
                bool IppanBunri = (x == Table_KKIHON.SinkokuKind.一般B || x == Table_KKIHON.SinkokuKind.分離);

                // A selector of 0 gives UncheckedData and 1 gives CheckedData. Any other value,
                // such as 2 or -1, gives NoData, which skips the whole attribute block.
                type = D["KOA080_T_1_0_1"].I == 0 ? FieldAttribute.UncheckedData
                     : D["KOA080_T_1_0_1"].I == 1 ? FieldAttribute.CheckedData
                     : FieldAttribute.NoData;

                // Only the attribute (.A) of each field is set here; the amounts (.C) below are
                // written whatever the selector holds.
                if (type != FieldAttribute.NoData)
                {
                    D["KOA080_T_1_1_1"].A = type;

                    // Rows are numbered from 1, so a row count of 3 yields keys KOA080_T_2_1_1 to
                    // KOA080_T_2_1_3, and a count of 0 yields none.
                    for (i = 1; i < (1 + Table_KOA080.KOA080_JOTO_A_ROWCOUNT); i++) 
                        D["KOA080_T_2_1_" + Convert.ToString(i)].A = type;

                    for (i = 1; i < (1 + Table_KOA080.KOA080_JOTO_B_ROWCOUNT); i++) 
                        D["KOA080_T_2_2_" + Convert.ToString(i)].A = type;

                    // Rows 1, 3 and 4 of this group get the attribute one by one; row 2 is not
                    // listed.
                    D["KOA080_T_2_3_1"].A = type;
                    D["KOA080_T_2_3_3"].A = type;
                    D["KOA080_T_2_3_4"].A = type;

                    for (i = 1; i < (1 + Table_KOA080.KOA080_JOTO_D_ROWCOUNT); i++) 
                        D["KOA080_T_2_4_" + Convert.ToString(i)].A = type;

                    for (i = 1; i < (1 + Table_KOA080.KOA080_TUSAN_B_ROWCOUNT); i++) 
                        D["KOA080_T_3_2_" + Convert.ToString(i)].A = type;

                    for (i = 1; i < (1 + Table_KOA080.KOA080_TUSAN_C_ROWCOUNT); i++) 
                        D["KOA080_T_3_3_" + Convert.ToString(i)].A = type;

                    for (i = 1; i < (1 + Table_KOA080.KOA080_TUSAN_D_ROWCOUNT); i++) 
                        D["KOA080_T_3_4_" + Convert.ToString(i)].A = type;
                }

                //条項適用前の所得及び税額の計算

                // 給与１
                D["KOA080_T_1_1_1"].C = IppanBunri ?
                      D["KODE01_T_1_0_8"].C
                    : 0m;

                //B 各種所得の金額 給与
                D["KOA080_T_2_1_1"].C = IppanBunri ?
                                  D["KODE01_T_1_0_12"].C
                                : 0m;

                //B 各種所得の金額 計 一般
                D["KOA080_T_2_1_2"].C = (x == Table_KKIHON.SinkokuKind.分離) ?
                                  D["KODE01_T_1_0_16"].C
                                : 0m;

                //B 各種所得の金額 株
                D["KOA080_T_2_1_3"].C =
                                  IppanBunri ?
                                      D["KODE01_T_1_0_18"].C
                                    : 0m;

                #region 損益通算
                //損益通算
                decimal q = D["KODE01_T_1_0_16"].C + D["KODE01_T_1_0_20"].C;
                // q is KODE01_T_1_0_16 plus KODE01_T_1_0_20, and the sign of T_1_0_20 picks the
                // outer branch. Every path writes all three of KOA080_T_2_2_1, T_2_2_2 and
                // T_2_2_3, so none keeps a value from an earlier run.
                if (D["KODE01_T_1_0_20"].C >= 0)
                {
                    //総合所得の金額等合計は、ゼロ以上
                    if (q >= 0)
                    {
                        // When T_1_0_20 is not negative and q is not negative, nothing is left for
                        // T_2_2_2.
                        D["KOA080_T_2_2_2"].C = 0;
                        //総合＋短期,長期
                        if ((D["KODE01_T_1_0_12"].C * D["KODE01_T_1_0_18"].C) >= 0)
                        {
                            // The product test above holds when T_1_0_12 and T_1_0_18 share a sign
                            // or either is zero. Example: q = 150 and T_1_0_18 = 30 give T_2_2_1 =
                            // 120 and T_2_2_3 = 30. With T_1_0_18 = 200, the else path gives 0 and
                            // 150.
                            if (q >= D["KODE01_T_1_0_18"].C)
                            {
                                //短期+長期が、総合所得の額を下回るので、短期+長期を加算
                                D["KOA080_T_2_2_1"].C = (q - D["KODE01_T_1_0_18"].C);		//総合所得の金額等
                                D["KOA080_T_2_2_3"].C = D["KODE01_T_1_0_18"].C;							//短期長期譲渡所得の金額
                            }
                            //総合＋短期＋長期＜ゼロ
                            else
                            {
                                //短期+長期がマイナスになるようであればすべて加算
                                D["KOA080_T_2_2_1"].C = 0;				//総合所得の金額等
                                // All of q goes to T_2_2_3 here, so T_2_2_1 plus T_2_2_3 still
                                // equals q.
                                D["KOA080_T_2_2_3"].C = q;				//短期長期譲渡所得の金額
                            }
                        }
                        else
                        {
                            //総合＋短期 
                            if (D["KODE01_T_1_0_12"].C > 0)
                            {
                                // A negative product means T_1_0_12 and T_1_0_18 are both nonzero
                                // with opposite signs. Exactly one of this if and the next then
                                // matches, and all of q goes to one field.
                                D["KOA080_T_2_2_1"].C = q;				//総合所得の金額等
                                D["KOA080_T_2_2_3"].C = 0;				//短期長期譲渡所得の金額
                            }
                            //総合＋長期 
                            if (D["KODE01_T_1_0_18"].C > 0)
                            {
                                D["KOA080_T_2_2_1"].C = 0;				//総合所得の金額等
                                D["KOA080_T_2_2_3"].C = q;				//短期長期譲渡所得の金額
                            }
                        }
                    }
                    //総合所得の金額等合計がゼロ未満
                    else
                    {
                        // When q is below zero, all of it goes to T_2_2_2 and both other fields
                        // are zeroed. For example, T_1_0_16 = -80 and T_1_0_20 = 30 give T_2_2_2 =
                        // -50.
                        D["KOA080_T_2_2_2"].C = q;
                        D["KOA080_T_2_2_1"].C = D["KOA080_T_2_2_3"].C = 0;
                    }
                }
                else
                {
                    // When T_1_0_20 is negative, T_2_2_2 takes T_1_0_16 unchanged rather than q.
                    D["KOA080_T_2_2_2"].C = D["KODE01_T_1_0_16"].C;
                    //総合＋短期,長期
                    if ((D["KODE01_T_1_0_12"].C * D["KODE01_T_1_0_18"].C) >= 0)
                    {
                        // Same sign or a zero: T_1_0_12 and T_1_0_18 are copied straight through,
                        // and T_1_0_20 is not used.
                        D["KOA080_T_2_2_1"].C = D["KODE01_T_1_0_12"].C;			//総合所得の金額等
                        D["KOA080_T_2_2_3"].C = D["KODE01_T_1_0_18"].C;			//短期長期譲渡所得の金額
                    }
                    else
                    {
                        // With opposite signs, whichever of T_1_0_12 and T_1_0_18 is negative
                        // decides which field receives T_1_0_20, and the other field is zeroed.
                        // Only one of the two ifs can match.
                        if (D["KODE01_T_1_0_12"].C < 0)
                        {
                            D["KOA080_T_2_2_1"].C = D["KODE01_T_1_0_20"].C;			//総合所得の金額等
                            D["KOA080_T_2_2_3"].C = 0;								//短期長期譲渡所得の金額
                        }
                        if (D["KODE01_T_1_0_18"].C < 0)
                        {
                            D["KOA080_T_2_2_1"].C = 0;								//総合所得の金額等
                            D["KOA080_T_2_2_3"].C = D["KODE01_T_1_0_20"].C;			//短期長期譲渡所得の金額
                        }
                    }
                }
                #endregion

                // B 各種所得の金額 その他
                D["KOA080_T_2_2_4"].C = IppanBunri ?
                          D["KOA021_T_2_4_11"].C
                        : 0m;

                // C 所得から差し引かれる金額（所得控除の額の合計額） 給与
                D["KOA080_T_2_3_1"].C = IppanBunri ?
                          D["KODE01_T_1_2_12"].C
                        : 0m;

                // C 所得から差し引かれる金額（所得控除の額の合計額） その他
                D["KOA080_T_2_3_3"].C = IppanBunri ?
                          D["KODE01_T_1_2_18"].C
                        : 0m;

                // C 所得から差し引かれる金額（所得控除の額の合計額） 雑損控除
                D["KOA080_T_2_3_4"].C = IppanBunri ?
                          D["KOA021_T_2_5_11"].C
                        : 0m;

                // C 所得から差し引かれる金額（所得控除の額の合計額） 計
                D["KOA080_T_2_4_1"].C = IppanBunri ?
                          D["KODE01_T_1_3_12"].C
                        : 0m;

                // C 所得から差し引かれる金額（所得控除の額の合計額） 計 一般
                D["KOA080_T_2_4_2"].C = (x == Table_KKIHON.SinkokuKind.分離) ?
                          D["KODE01_T_1_1_16"].C
                        : 0m;

                // C 所得から差し引かれる金額（所得控除の額の合計額） 計 株
                D["KOA080_T_2_4_3"].C = IppanBunri ?
                          D["KODE01_T_1_3_18"].C
                        : 0m;

                // C 所得から差し引かれる金額（所得控除の額の合計額）　その他
                D["KOA080_T_2_4_4"].C = IppanBunri ?
                          D["KODE01_T_1_1_21"].C
                        : 0m;

                #region D 課 税 所 得
                // Section D copies fields already set above, so it must stay after those blocks.
                // T_3_1_2 to T_3_1_5 take the T_2_4_x rows, not the T_2_3_x rows.
                D["KOA080_T_3_1_1"].C = D["KOA080_T_1_1_1"].C;
                D["KOA080_T_3_1_2"].C = D["KOA080_T_2_4_1"].C;
                D["KOA080_T_3_1_3"].C = D["KOA080_T_2_4_2"].C;
                D["KOA080_T_3_1_4"].C = D["KOA080_T_2_4_3"].C;
                D["KOA080_T_3_1_5"].C = D["KOA080_T_2_4_4"].C;
                #endregion

                #region E 税 金 の 計 算
                // E 税 金 の 計 算 給与所得分
                D["KOA080_T_3_2_1"].C = IppanBunri ?
                          D["KODE01_T_1_4_8"].C
                        : 0m;

                // E 税 金 の 計 算 総合所得分
                D["KOA080_T_3_2_2"].C = IppanBunri ?
                          D["KODE01_T_1_4_12"].C
                        : 0m;

                // E 税 金 の 計 算 一般分
                D["KOA080_T_3_2_3"].C = (x == Table_KKIHON.SinkokuKind.分離) ?
                          D["KODE01_T_1_4_16"].C
                        : 0m;

                // E 税 金 の 計 算 その他
                D["KOA080_T_3_2_4"].C = IppanBunri ?
                          D["KODE01_T_1_4_18"].C
                        : 0m;

                // E 税 金 の 計 算 株
                D["KOA080_T_3_2_5"].C = IppanBunri ?
                          D["KODE01_T_1_4_21"].C
                        : 0m;

                // E 税 金 の 計 算 土地等
                D["KOA080_T_3_2_6"].C = (x == Table_KKIHON.SinkokuKind.分離) ?
                          D["KODE01_T_1_0_23"].C
                        : 0m;
                #endregion

                #region F 税額控除額
                // F 税額控除額 総合所得分
                D["KOA080_T_3_3_1"].C = IppanBunri ?
                          D["KODE01_T_1_5_8"].C
                        : 0m;

                // F 税額控除額 配当控除 総合所得分
                D["KOA080_T_3_3_2"].C = IppanBunri ?
                          D["KODE01_T_1_5_12"].C
                        : 0m;

                // F 税額控除額　一般分　配当控除
                D["KOA080_T_3_3_3"].C = (x == Table_KKIHON.SinkokuKind.分離) ?
                          D["KODE01_T_1_5_16"].C
                        : 0m;

                // F 税額控除額　その他　配当控除
                D["KOA080_T_3_3_4"].C = IppanBunri ?
                          D["KODE01_T_1_5_18"].C
                        : 0m;

                // F 税額控除額　株等　配当控除
                D["KOA080_T_3_3_5"].C = IppanBunri ?
                          D["KODE01_T_1_5_21"].C
                        : 0m;

                // F 税額控除額　土地等　配当控除
                D["KOA080_T_3_3_6"].C = (x == Table_KKIHON.SinkokuKind.分離) ?
                          D["KODE01_T_1_5_23"].C
                        : 0m;

                // F 税額控除額　土地等　外国税額控除
                D["KOA080_T_3_3_7"].C = (x == Table_KKIHON.SinkokuKind.分離) ?
                          D["KODE01_T_1_0_24"].C
                        : 0m;
                #endregion

                #region G　差引所得税額
                // G　差引所得税額 給与所得分
                D["KOA080_T_3_4_1"].C = IppanBunri ?
                          D["KODE01_T_1_6_8"].C
                        : 0m;

                // G　差引所得税額 総合所得分
                D["KOA080_T_3_4_2"].C = IppanBunri ?
                          D["KODE01_T_1_6_12"].C
                        : 0m;

                // G　差引所得税額 一般分
                D["KOA080_T_3_4_3"].C = (x == Table_KKIHON.SinkokuKind.分離) ?
                          D["KODE01_T_1_6_16"].C
                        : 0m;

                // G　差引所得税額 その他
                D["KOA080_T_3_4_4"].C = IppanBunri ?
                          D["KODE01_T_1_6_18"].C
                        : 0m;

                // G　差引所得税額 株等
                D["KOA080_T_3_4_5"].C = IppanBunri ?
                          D["KODE01_T_1_6_21"].C
                        : 0m;

                // G　差引所得税額 土地等
                D["KOA080_T_3_4_6"].C = (x == Table_KKIHON.SinkokuKind.分離) ?
                          D["KODE01_T_1_6_23"].C
                        : 0m;

                // G　差引所得税額 外国税額
                D["KOA080_T_3_4_7"].C = (x == Table_KKIHON.SinkokuKind.分離) ?
                          D["KODE01_T_1_6_24"].C
                        : 0m;
                #endregion

                #region H　申告納税額の計算
                // H　申告納税額の計算 給与所得分
                D["KOA080_T_3_5_1"].C = D["KOA080_T_3_4_1"].C;

                // H　申告納税額の計算 総合所得分
                D["KOA080_T_3_5_2"].C = D["KOA080_T_3_4_2"].C;

                // H　申告納税額の計算 一般分
                D["KOA080_T_3_5_3"].C = D["KOA080_T_3_4_3"].C;

                // H　申告納税額の計算 株等
                D["KOA080_T_3_5_5"].C = D["KOA080_T_3_4_4"].C >= 0 ?
                                Utility.RoundDown((D["KOA080_T_3_4_4"].C + D["KOA080_T_3_4_5"].C) / 2, 0)	//切捨て
                              : D["KOA080_T_3_4_4"].C;															//そのまま代入

                // H　申告納税額の計算 土地等
                D["KOA080_T_3_5_6"].C = D["KOA080_T_3_4_6"].C;

                // H　申告納税額の計算 外国税額
                D["KOA080_T_3_5_7"].C = D["KOA080_T_3_4_7"].C;

                // H　申告納税額の計算 差引納税予定額
                D["KOA080_T_3_5_8"].C =
                            D["KOA080_T_3_5_1"].C
                          + D["KOA080_T_3_5_2"].C
                          + D["KOA080_T_3_5_3"].C
                          + D["KOA080_T_3_5_4"].C
                          + D["KOA080_T_3_5_5"].C
                          + D["KOA080_T_3_5_6"].C
                          + D["KOA080_T_3_5_7"].C;
                #endregion
            }
            catch (Exception e)
            {
                // Any exception raised inside the try is rethrown as a LambdaException tagged with
                // the form name, with the caught exception passed along.
                throw new JalvaTia.VelsaLia.LambdaException("KOA080 Calc Error", e);
            }
        }
    }
}
