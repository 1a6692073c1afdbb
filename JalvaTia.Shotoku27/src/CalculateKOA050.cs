/*
 * Fills the KOA050 form from values on the KOA026, KOA028, KOA128, KKIHON and KODE02 forms, all
 * held in the same DataManager. First it reads a filing code from KKIHON_T_1_22_1 and a kind from
 * Table_KKIHON.GetSinkokuKind, then sets one field attribute on fifteen entry cells. Next it
 * splits the amount in T_1_1_1 across three claims in turn and builds three rows of amounts whose
 * sources depend on the kind. Each row is totalled only for code 2. It ends with the T_4_1 block,
 * whose layout depends on the sign of T_1_1_1. None of these writes goes through an input check.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    
    /// <summary>
    /// 基礎年金番号及び国民年金保険料等の掛金（本人・配偶者）計算処理
    /// </summary>
    class CalculateKOA050 : ICalculate
    {
        /// <summary>
        /// The form key string; it matches the prefix of every field written below.
        /// </summary>
        public string FormName { get { return "KOA050"; } }

        /// <summary>
        /// 計算処理 基礎年金番号及び国民年金保険料等の掛金（本人・配偶者）
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The initial Protect matters: a filing code outside 0 to 3 matches no case below
                // and keeps Protect.
                FieldAttribute zai2 = FieldAttribute.Protect;   // 計算フォルダで使用する
                int sintaikubun = D["KKIHON_T_1_22_1"].I;  // 0:青　1:白　2:青色３専　3:被相続人 
                // The kind drives the three switches below that pick the sources for rows 3_1, 3_2
                // and 3_3.
                Table_KKIHON.SinkokuKind wkKbn = Table_KKIHON.GetSinkokuKind(D);
                // These flags matter only for code 2. There is50 is tested first, so if both forms
                // are selected, the KOA050 formula wins.
                bool is50 = MenuUtility.IsFormSelected(D, "KOA050", "KEISAN");
                bool is55 = MenuUtility.IsFormSelected(D, "KOA055", "KEISAN");
                // This holds the KODE02 total used for row 3_2.
                decimal wk = 0;

                switch (sintaikubun)
                {
                    case 3:
                        zai2 = FieldAttribute.Disabled;
                        break;
                    case 2:
                    case 1:
                    case 0:
                        zai2 = FieldAttribute.Protect;
                        break;
                }

                // The attribute goes on columns 1, 2, 3, 11 and 12 of each of the three rows, the
                // same cells the kind switches fill below.
                CalcCommon.SetAtrEx(D["KOA050_T_3_1_1"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_1_2"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_1_3"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_1_11"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_1_12"], zai2);

                CalcCommon.SetAtrEx(D["KOA050_T_3_2_1"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_2_2"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_2_3"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_2_11"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_2_12"], zai2);

                CalcCommon.SetAtrEx(D["KOA050_T_3_3_1"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_3_2"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_3_3"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_3_11"], zai2);
                CalcCommon.SetAtrEx(D["KOA050_T_3_3_12"], zai2);

                {
                    #region 計算過程

                    // The difference can be negative, and the T_4_1 block at the end branches on
                    // its sign.
                    D["KOA050_T_1_1_1"].C = D["KOA026_T_2_1_3"].C     // 基礎控除申告
                                         - D["KOA026_T_2_2_3"].C;     // 基礎控除申告

                    #endregion

                    #region （第２表、第３表 /「控除する金額」の計算明細）

                    // This is a waterfall: each claim takes the smaller of itself and what is
                    // left, and T_2_4_x carries the remainder on. For example, with T_1_1_1 500
                    // and claims 200, 400 and 100, Math.Min gives 200, leaving 300. The second
                    // claim takes 300, with 100 uncovered and 0 left. The third takes 0, with 100
                    // uncovered.
                    D["KOA050_T_2_2_1"].C = Utility.NegativeToZero(Math.Min(D["KOA050_T_1_1_1"].C, D["KOA050_T_2_1_1"].C));
                    D["KOA050_T_2_4_1"].C = D["KOA050_T_1_1_1"].C - D["KOA050_T_2_2_1"].C;

                    D["KOA050_T_2_2_2"].C = Utility.NegativeToZero(Math.Min(D["KOA050_T_2_4_1"].C, D["KOA050_T_2_1_2"].C));
                    // T_2_3_x is the uncovered part of claim x. These values feed T_4_1_4 or
                    // T_4_1_5 at the end.
                    D["KOA050_T_2_3_2"].C = D["KOA050_T_2_1_2"].C - D["KOA050_T_2_2_2"].C;
                    D["KOA050_T_2_4_2"].C = D["KOA050_T_2_4_1"].C - D["KOA050_T_2_2_2"].C;

                    D["KOA050_T_2_2_3"].C = Utility.NegativeToZero(Math.Min(D["KOA050_T_2_4_2"].C, D["KOA050_T_2_1_3"].C));
                    D["KOA050_T_2_3_3"].C = D["KOA050_T_2_1_3"].C - D["KOA050_T_2_2_3"].C;
                    D["KOA050_T_2_4_3"].C = D["KOA050_T_2_4_2"].C - D["KOA050_T_2_2_3"].C;

                    #endregion

                    #region 基金、国民年金保険料等の控除額（所得から受ける）

                    // With 損失震災, columns 1 to 3 add the KOA128 figure to the KOA028 one, and
                    // columns 11 and 12 copy KOA128 values. With 損失, only KOA028 is used and
                    // columns 11 and 12 are zeroed. Any other kind zeroes all five cells.
                    switch (wkKbn)
                    {
                        case Table_KKIHON.SinkokuKind.損失震災:
                            D["KOA050_T_3_1_11"].C = D["KOA128_T_3_1_3"].C;
                            D["KOA050_T_3_1_12"].C = D["KOA128_T_3_1_13"].C;
                            D["KOA050_T_3_1_1"].C = D["KOA028_T_2_1_7"].C + D["KOA128_T_3_1_23"].C;
                            D["KOA050_T_3_1_2"].C = D["KOA028_T_2_1_14"].C + D["KOA128_T_3_1_33"].C;
                            D["KOA050_T_3_1_3"].C = D["KOA028_T_2_1_21"].C + D["KOA128_T_3_1_43"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.損失:
                            D["KOA050_T_3_1_11"].C = 0;
                            D["KOA050_T_3_1_12"].C = 0;
                            D["KOA050_T_3_1_1"].C = D["KOA028_T_2_1_7"].C;
                            D["KOA050_T_3_1_2"].C = D["KOA028_T_2_1_14"].C;
                            D["KOA050_T_3_1_3"].C = D["KOA028_T_2_1_21"].C;
                            break;
                        default:
                            D["KOA050_T_3_1_11"].C = 0;
                            D["KOA050_T_3_1_12"].C = 0;
                            D["KOA050_T_3_1_1"].C = 0;
                            D["KOA050_T_3_1_2"].C = 0;
                            D["KOA050_T_3_1_3"].C = 0;
                            break;
                    }

                    // Only code 2 gets a row total. If code 2 is set but neither form is selected,
                    // T_3_1_4 is not written and keeps its earlier value.
                    if (sintaikubun == 2)    // 申告区分：青色３専の時は網掛け
                    {
                        if (is50)    // 計算フォルダは従来のまま
                        {
                            D["KOA050_T_3_1_4"].C = D["KOA050_T_3_1_1"].C
                                + D["KOA050_T_3_1_2"].C
                                + D["KOA050_T_3_1_3"].C;
                        }
                        else if (is55)   // 計算フォルダは特別
                        {
                            // The is55 total also counts columns 11 and 12, which the is50 total
                            // leaves out.
                            D["KOA050_T_3_1_4"].C = D["KOA050_T_3_1_1"].C
                                + D["KOA050_T_3_1_2"].C
                                + D["KOA050_T_3_1_3"].C
                                + D["KOA050_T_3_1_11"].C      // ６２行目が入らないと、スキップされるからここで設定
                                + D["KOA050_T_3_1_12"].C;     // ６２行目が入らないと、スキップされるからここで設定
                        }
                    }
                    else
                    {
                        D["KOA050_T_3_1_4"].C = 0;
                    }

                    // This is the remainder of KKIHON_T_3_1_4 after the row total. It is not
                    // clamped, so it can go negative, and it is 0 for every code but 2.
                    D["KOA050_T_3_1_5"].C = sintaikubun == 2 ?
                        D["KKIHON_T_3_1_4"].C - D["KOA050_T_3_1_4"].C : 0;   // 申告区分：青色３専の時

                    #endregion

                    // This follows the same pattern as row 3_1, but each cell sums rows 3, 4, 5, 6
                    // and 9 of the KOA028 and KOA128 sources, leaving row 7 to row 3_3.
                    switch (wkKbn)
                    {
                        case Table_KKIHON.SinkokuKind.損失震災:
                            D["KOA050_T_3_2_11"].C = D["KOA128_T_3_3_3"].C
                                                    + D["KOA128_T_3_4_3"].C
                                                    + D["KOA128_T_3_5_3"].C
                                                    + D["KOA128_T_3_6_3"].C
                                                    + D["KOA128_T_3_9_3"].C;

                            D["KOA050_T_3_2_12"].C = D["KOA128_T_3_3_13"].C
                                                    + D["KOA128_T_3_4_13"].C
                                                    + D["KOA128_T_3_5_13"].C
                                                    + D["KOA128_T_3_6_13"].C
                                                    + D["KOA128_T_3_9_13"].C;


                            D["KOA050_T_3_2_1"].C = D["KOA028_T_2_3_7"].C
                                                    + D["KOA028_T_2_4_7"].C
                                                    + D["KOA028_T_2_5_7"].C
                                                    + D["KOA028_T_2_6_7"].C
                                                    + D["KOA028_T_2_9_7"].C
                                                    + D["KOA128_T_3_3_23"].C
                                                    + D["KOA128_T_3_4_23"].C
                                                    + D["KOA128_T_3_5_23"].C
                                                    + D["KOA128_T_3_6_23"].C
                                                    + D["KOA128_T_3_9_23"].C;

                            D["KOA050_T_3_2_2"].C = D["KOA028_T_2_3_14"].C
                                                    + D["KOA028_T_2_4_14"].C
                                                    + D["KOA028_T_2_5_14"].C
                                                    + D["KOA028_T_2_6_14"].C
                                                    + D["KOA028_T_2_9_14"].C
                                                    + D["KOA128_T_3_3_33"].C
                                                    + D["KOA128_T_3_4_33"].C
                                                    + D["KOA128_T_3_5_33"].C
                                                    + D["KOA128_T_3_6_33"].C
                                                    + D["KOA128_T_3_9_33"].C;

                            D["KOA050_T_3_2_3"].C = D["KOA028_T_2_3_21"].C
                                                    + D["KOA028_T_2_4_21"].C
                                                    + D["KOA028_T_2_5_21"].C
                                                    + D["KOA028_T_2_6_21"].C
                                                    + D["KOA028_T_2_9_21"].C
                                                    + D["KOA128_T_3_3_43"].C
                                                    + D["KOA128_T_3_4_43"].C
                                                    + D["KOA128_T_3_5_43"].C
                                                    + D["KOA128_T_3_6_43"].C
                                                    + D["KOA128_T_3_9_43"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.損失:
                            D["KOA050_T_3_2_11"].C = 0;
                            D["KOA050_T_3_2_12"].C = 0;
                            D["KOA050_T_3_2_1"].C = D["KOA028_T_2_3_7"].C
                                                    + D["KOA028_T_2_4_7"].C
                                                    + D["KOA028_T_2_5_7"].C
                                                    + D["KOA028_T_2_6_7"].C
                                                    + D["KOA028_T_2_9_7"].C;

                            D["KOA050_T_3_2_2"].C = D["KOA028_T_2_3_14"].C
                                                    + D["KOA028_T_2_4_14"].C
                                                    + D["KOA028_T_2_5_14"].C
                                                    + D["KOA028_T_2_6_14"].C
                                                    + D["KOA028_T_2_9_14"].C;

                            D["KOA050_T_3_2_3"].C = D["KOA028_T_2_3_21"].C
                                                    + D["KOA028_T_2_4_21"].C
                                                    + D["KOA028_T_2_5_21"].C
                                                    + D["KOA028_T_2_6_21"].C
                                                    + D["KOA028_T_2_9_21"].C;
                            break;
                        default:
                            D["KOA050_T_3_2_11"].C = 0;
                            D["KOA050_T_3_2_12"].C = 0;
                            D["KOA050_T_3_2_1"].C = 0;
                            D["KOA050_T_3_2_2"].C = 0;
                            D["KOA050_T_3_2_3"].C = 0;
                            break;
                    }

                    // The total rule for row 3_2 is the same as for row 3_1, including leaving the
                    // field untouched when neither form is selected.
                    if (sintaikubun == 2)    // 申告区分：青色３専の時は網掛け
                    {
                        if (is50)    // 計算フォルダは従来のまま
                        {
                            D["KOA050_T_3_2_4"].C = D["KOA050_T_3_2_1"].C
                                + D["KOA050_T_3_2_2"].C
                                + D["KOA050_T_3_2_3"].C;
                        }
                        else if (is55)   // 計算フォルダは特別
                        {
                            D["KOA050_T_3_2_4"].C = D["KOA050_T_3_2_1"].C
                                + D["KOA050_T_3_2_2"].C
                                + D["KOA050_T_3_2_3"].C
                                + D["KOA050_T_3_2_11"].C
                                + D["KOA050_T_3_2_12"].C;
                        }
                    }
                    else
                    {
                        D["KOA050_T_3_2_4"].C = 0;
                    }

                    // This sums KODE02_T_1_4_1 to KODE02_T_1_4_11 except _8, which row 3_3 uses on
                    // its own further down.
                    wk =
                         D["KODE02_T_1_4_1"].C
                       + D["KODE02_T_1_4_2"].C
                       + D["KODE02_T_1_4_3"].C
                       + D["KODE02_T_1_4_4"].C
                       + D["KODE02_T_1_4_5"].C
                       + D["KODE02_T_1_4_6"].C
                       + D["KODE02_T_1_4_7"].C
                       + D["KODE02_T_1_4_9"].C
                       + D["KODE02_T_1_4_10"].C
                       + D["KODE02_T_1_4_11"].C;

                    // Like T_3_1_5, this is unclamped and is zero unless the code is 2.
                    D["KOA050_T_3_2_5"].C = sintaikubun == 2 ? wk - D["KOA050_T_3_2_4"].C : 0;   // 申告区分：青色３専の時

                    // Row 3_3 draws only from row 7 of the KOA028 and KOA128 sources, with the
                    // same three-way split by kind.
                    switch (wkKbn)
                    {
                        case Table_KKIHON.SinkokuKind.損失震災:
                            D["KOA050_T_3_3_11"].C = D["KOA128_T_3_7_3"].C;
                            D["KOA050_T_3_3_12"].C = D["KOA128_T_3_7_13"].C;
                            D["KOA050_T_3_3_1"].C = D["KOA028_T_2_7_7"].C + D["KOA128_T_3_7_23"].C;
                            D["KOA050_T_3_3_2"].C = D["KOA028_T_2_7_14"].C + D["KOA128_T_3_7_33"].C;
                            D["KOA050_T_3_3_3"].C = D["KOA028_T_2_7_21"].C + D["KOA128_T_3_7_43"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.損失:
                            D["KOA050_T_3_3_11"].C = 0;
                            D["KOA050_T_3_3_12"].C = 0;
                            D["KOA050_T_3_3_1"].C = D["KOA028_T_2_7_7"].C;
                            D["KOA050_T_3_3_2"].C = D["KOA028_T_2_7_14"].C;
                            D["KOA050_T_3_3_3"].C = D["KOA028_T_2_7_21"].C;
                            break;
                        default:
                            D["KOA050_T_3_3_11"].C = 0;
                            D["KOA050_T_3_3_12"].C = 0;
                            D["KOA050_T_3_3_1"].C = 0;
                            D["KOA050_T_3_3_2"].C = 0;
                            D["KOA050_T_3_3_3"].C = 0;
                            break;
                    }

                    if (sintaikubun == 2)    // 申告区分：青色３専の時は網掛け
                    {
                        if (is50)    // 計算フォルダは従来のまま
                        {
                            D["KOA050_T_3_3_4"].C = D["KOA050_T_3_3_1"].C
                                + D["KOA050_T_3_3_2"].C
                                + D["KOA050_T_3_3_3"].C;
                        }
                        else if (is55)   // 計算フォルダは特別
                        {
                            D["KOA050_T_3_3_4"].C = D["KOA050_T_3_3_1"].C
                                + D["KOA050_T_3_3_2"].C
                                + D["KOA050_T_3_3_3"].C
                                + D["KOA050_T_3_3_11"].C
                                + D["KOA050_T_3_3_12"].C;
                        }
                    }
                    else
                    {
                        D["KOA050_T_3_3_4"].C = 0;
                    }

                    // This is the row 3_3 remainder, taken against the single KODE02 cell left out
                    // of wk.
                    D["KOA050_T_3_3_5"].C = sintaikubun == 2 ?
                        D["KODE02_T_1_4_8"].C - D["KOA050_T_3_3_4"].C : 0;   // 申告区分：青色３専の時

                    #region 基礎控除額等

                    // When T_1_1_1 is -300, T_4_1_1 becomes 300, columns 2 to 4 are zeroed, and
                    // T_4_1_5 adds the uncovered claims T_2_3_2 and T_2_3_3 to that 300.
                    if (D["KOA050_T_1_1_1"].C < 0)
                    {
                        D["KOA050_T_4_1_1"].C = D["KOA050_T_1_1_1"].C * -1;
                        D["KOA050_T_4_1_2"].C = 0;
                        D["KOA050_T_4_1_3"].C = 0;
                        D["KOA050_T_4_1_4"].C = 0;
                        D["KOA050_T_4_1_5"].C = D["KOA050_T_4_1_1"].C + D["KOA050_T_2_3_2"].C + D["KOA050_T_2_3_3"].C;

                    }
                    else
                    {
                        // For code 3 the source is KOA128 unless the kind is exactly 損失, so 損失震災
                        // and any other kind read KOA128_T_4_7_1. Code 2 reads KOA026_T_2_8_3, and
                        // every other code gets 0.
                        switch (sintaikubun)
                        {
                            case 3:
                                D["KOA050_T_4_1_1"].C = wkKbn != Table_KKIHON.SinkokuKind.損失 ?
                                                                    D["KOA128_T_4_7_1"].C :
                                                                    D["KOA028_T_2_7_22"].C;
                                break;
                            case 2:
                                D["KOA050_T_4_1_1"].C = D["KOA026_T_2_8_3"].C;
                                break;
                            default:
                                D["KOA050_T_4_1_1"].C = 0;
                                break;
                        }

                        D["KOA050_T_4_1_2"].C = D["KOA050_T_1_1_1"].C;
                        // This is not clamped and goes negative if T_4_1_1 exceeds T_1_1_1. In
                        // this branch the uncovered claims land in T_4_1_4 and T_4_1_5 is zeroed,
                        // the reverse of the negative branch.
                        D["KOA050_T_4_1_3"].C = D["KOA050_T_1_1_1"].C - D["KOA050_T_4_1_1"].C;
                        D["KOA050_T_4_1_4"].C = D["KOA050_T_2_3_2"].C + D["KOA050_T_2_3_3"].C;
                        D["KOA050_T_4_1_5"].C = 0;

                    }
                    #endregion
                }
            }
            catch (Exception e)
            {
                // Any failure becomes a LambdaException tagged with this form's name, with the
                // original kept as the inner exception.
                throw new LambdaException("KOA050 Calc Error", e);
            }
        }
    }
}
