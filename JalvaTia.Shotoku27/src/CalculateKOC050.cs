/*
 * Holds the calculation shared by forms KOC050, KOC051 and KOC052. The form's ID is prefixed to
 * every field key, so one method serves whichever form is named. It first copies address, name,
 * phone and occupation strings from the KKIHON_ and X_ fields, then derives amounts step by step,
 * and later steps read cells written by earlier ones. Most derived cells are written only when
 * Utility.DataFieldInputCheck allows it for the target key. The HeiseiSet cells are rewritten on
 * every run.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOC050の計算です。
    /// </summary>
    public class CalculateKOC050 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOC050"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // The form passes its own FormName as the key prefix; KOC051 and KOC052 call this same
            // method with theirs.
            KOC050CommonCalculate(D, this.FormName, eventArgs_);
        }

        #endregion

        /// <summary>
        /// ID must match the prefix of this form's field keys, for example "KOC050", because every
        /// field is looked up as ID + "_T_…".
        /// </summary>
        public static void KOC050CommonCalculate(DataManager D, string ID, EventArgs eventArgs_)
        {
            // Any exception from the steps below is rethrown as a LambdaException whose message
            // carries ID, so the caller can tell which form failed.
            try
            {
                // 計算項目
                // 前年本年欄の青転区分、専従者給与額、青色申告特別控除額　資料より

                //住所E29 -> 住所
                D[ID + "_T_1_1_1"].S = D["KKIHON_T_1_5_1"].S;
                //住所E30 -> フリガナ
                D[ID + "_T_1_1_3"].S = D["KKIHON_T_1_7_1"].S;
                //住所E31 -> 氏名
                D[ID + "_T_1_2_3"].S = D["KKIHON_T_1_7_2"].S;
                //住所E32 -> 電話番号
                D[ID + "_T_1_3_3"].S = D["KKIHON_T_1_7_3"].S;
                //職業 -> 納税地準拠
                D[ID + "_T_1_4_1"].S = D["X_NOZEISHANMKN"].S;
                //職業 -> 納税地氏名
                D[ID + "_T_1_4_2"].S = D["X_NOZEISHANM"].S;
                //職業 -> 職業
                D[ID + "_T_1_4_3"].S = D["X_SHOKUGYO"].S;

                // 7.損益計算-8.経費-2.予定納税額
                if (Utility.DataFieldInputCheck(D, ID + "_T_7_8_4"))
                {
                    // Sum of T_7_8_1 to T_7_8_3, read later by T_8_6_3.
                    D[ID + "_T_7_8_4"].C = D[ID + "_T_7_8_1"].C + D[ID + "_T_7_8_2"].C + D[ID + "_T_7_8_3"].C;
                }
                // 7.損益計算-8.経費-4.専従者給与
                if (Utility.DataFieldInputCheck(D, ID + "_T_7_8_9"))
                {
                    // T_7_8_9 feeds both T_8_1_3 and T_8_6_3, so it has to be computed before
                    // them.
                    D[ID + "_T_7_8_9"].C = D[ID + "_T_7_8_5"].C + D[ID + "_T_7_8_6"].C + D[ID + "_T_7_8_7"].C;
                }
                // 8.所得金額の内訳-1.青色申告特別控除前の所得金額-2.青色申告特別控除額-3.金額
                if (Utility.DataFieldInputCheck(D, ID + "_T_8_1_3"))
                {
                    // 資料より取得
                    D[ID + "_T_8_1_3"].C = D[ID + "_T_7_8_9"].C;
                }
                // 8.所得金額の内訳-4.事業-2.青色申告特別控除額-3.金額
                if (Utility.DataFieldInputCheck(D, ID + "_T_8_4_3"))
                {
                    // Takes the smaller of two amounts, each rounded down by Utility.RoundDown(…,
                    // 0): T_8_1_3 × 0.9 × T_8_2_3 × T_8_3_3, and T_8_1_3 × 0.95. Example: T_8_1_3
                    // = 1000 with both factors 1 gives min(900, 950) = 900; with T_8_2_3 = 2 it
                    // gives min(1800, 950) = 950.
                    D[ID + "_T_8_4_3"].C = Math.Min(Utility.RoundDown(D[ID + "_T_8_1_3"].C * 0.9M * D[ID + "_T_8_2_3"].C * D[ID + "_T_8_3_3"].C, 0), Utility.RoundDown(D[ID + "_T_8_1_3"].C * 0.95M, 0));
                }
                // 8.所得金額の内訳-6.合計-3.金額
                if (Utility.DataFieldInputCheck(D, ID + "_T_8_6_3"))
                {
                    // This reads T_7_8_4, T_7_8_9 and T_8_4_3 as they stand now. If an input check
                    // above skipped one of them, its existing value is used.
                    D[ID + "_T_8_6_3"].C = D[ID + "_T_7_8_4"].C + D[ID + "_T_7_8_9"].C - D[ID + "_T_8_4_3"].C;
                }
                // 9.赤字決算の方へ-7.支給対象外-6.合計
                if (Utility.DataFieldInputCheck(D, ID + "_T_9_7_6"))
                {
                    // Sum of the four cells T_9_7_1 to T_9_7_4; T_10_9_2 reads it below.
                    D[ID + "_T_9_7_6"].C = D[ID + "_T_9_7_1"].C + D[ID + "_T_9_7_2"].C + D[ID + "_T_9_7_3"].C + D[ID + "_T_9_7_4"].C;
                }
                // 10.本年分の所得税の計算-6.課税される所得金額-2.事業
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_6_2"))
                {
                    // T_5_3_3 is not computed in this method, so this copies whatever value that
                    // cell already holds.
                    D[ID + "_T_10_6_2"].C = D[ID + "_T_5_3_3"].C;
                }
                // 10.本年分の所得税の計算-9.所得税から差し引かれる金額-3.半農半漁に係る寡婦（寡夫）の特別控除
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_9_2"))
                {
                    // Adds T_8_6_2 to the T_8_6_3 and T_9_7_6 computed above.
                    D[ID + "_T_10_9_2"].C = D[ID + "_T_8_6_2"].C + D[ID + "_T_8_6_3"].C + D[ID + "_T_9_7_6"].C;
                }
                // 10.本年分の所得税の計算-10.差し引き税金額-1.一時所得又は雑所得のみに係る申告書
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_10_1"))
                {
                    // Columns 1 to 6 follow the same rule: T_10_10_n = T_10_6_n − T_10_8_n −
                    // T_10_9_n, with no floor, so the result can be negative. Example: 1000 − 200
                    // − 300 = 500.
                    D[ID + "_T_10_10_1"].C = D[ID + "_T_10_6_1"].C - D[ID + "_T_10_8_1"].C - D[ID + "_T_10_9_1"].C;
                }
                // 10.本年分の所得税の計算-10.差し引き税金額-2.事業
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_10_2"))
                {
                    // The business column uses T_10_6_2 and T_10_9_2, both written earlier in this
                    // method.
                    D[ID + "_T_10_10_2"].C = D[ID + "_T_10_6_2"].C - D[ID + "_T_10_8_2"].C - D[ID + "_T_10_9_2"].C;
                }
                // 10.本年分の所得税の計算-10.差し引き税金額-3.農業
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_10_3"))
                {
                    D[ID + "_T_10_10_3"].C = D[ID + "_T_10_6_3"].C - D[ID + "_T_10_8_3"].C - D[ID + "_T_10_9_3"].C;
                }
                // 10.本年分の所得税の計算-10.差し引き税金額-4.不動産
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_10_4"))
                {
                    D[ID + "_T_10_10_4"].C = D[ID + "_T_10_6_4"].C - D[ID + "_T_10_8_4"].C - D[ID + "_T_10_9_4"].C;
                }
                // 10.本年分の所得税の計算-10.差し引き税金額-5.山林
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_10_5"))
                {
                    D[ID + "_T_10_10_5"].C = D[ID + "_T_10_6_5"].C - D[ID + "_T_10_8_5"].C - D[ID + "_T_10_9_5"].C;
                }
                // 10.本年分の所得税の計算-10.差し引き税金額-6.退職
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_10_6"))
                {
                    D[ID + "_T_10_10_6"].C = D[ID + "_T_10_6_6"].C - D[ID + "_T_10_8_6"].C - D[ID + "_T_10_9_6"].C;
                }
                // 10.本年分の所得税の計算-12.源泉徴収税額-1.一時所得又は雑所得のみに係る申告書
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_12_1"))
                {
                    // Each T_10_12_n subtracts T_10_11_n from the T_10_10_n just computed, so this
                    // block has to follow the T_10_10 block.
                    D[ID + "_T_10_12_1"].C = D[ID + "_T_10_10_1"].C - D[ID + "_T_10_11_1"].C;
                }
                // 10.本年分の所得税の計算-12.源泉徴収税額-2.事業
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_12_2"))
                {
                    D[ID + "_T_10_12_2"].C = D[ID + "_T_10_10_2"].C - D[ID + "_T_10_11_2"].C;
                }
                // 10.本年分の所得税の計算-12.源泉徴収税額-3.農業
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_12_3"))
                {
                    D[ID + "_T_10_12_3"].C = D[ID + "_T_10_10_3"].C - D[ID + "_T_10_11_3"].C;
                }
                // 10.本年分の所得税の計算-12.源泉徴収税額-4.不動産
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_12_4"))
                {
                    D[ID + "_T_10_12_4"].C = D[ID + "_T_10_10_4"].C - D[ID + "_T_10_11_4"].C;
                }
                // 10.本年分の所得税の計算-12.源泉徴収税額-5.山林
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_12_5"))
                {
                    D[ID + "_T_10_12_5"].C = D[ID + "_T_10_10_5"].C - D[ID + "_T_10_11_5"].C;
                }
                // 10.本年分の所得税の計算-12.源泉徴収税額-6.退職
                if (Utility.DataFieldInputCheck(D, ID + "_T_10_12_6"))
                {
                    D[ID + "_T_10_12_6"].C = D[ID + "_T_10_10_6"].C - D[ID + "_T_10_11_6"].C;
                }
                // 11.各種引当金の計算-14.期末残高金額
                D[ID + "_T_11_14_1"].C = Utility.HeiseiSet(D[ID + "_T_11_5_1"].I);
                // This HeiseiSet block and the ones after it skip the input check. Each one passes
                // the integer .I of a source cell through Utility.HeiseiSet into the target's .C
                // on every run.
                D[ID + "_T_11_14_2"].C = Utility.HeiseiSet(D[ID + "_T_11_5_2"].I);
                // 11.各種引当金の計算-15.貸倒金等金額
                D[ID + "_T_11_15_1"].C = Utility.HeiseiSet(D[ID + "_T_11_8_1"].I);
                D[ID + "_T_11_15_2"].C = Utility.HeiseiSet(D[ID + "_T_11_8_2"].I);
                // 11.各種引当金の計算-16.繰入金額
                D[ID + "_T_11_16_1"].C = Utility.HeiseiSet(D[ID + "_T_11_11_1"].I);
                D[ID + "_T_11_16_2"].C = Utility.HeiseiSet(D[ID + "_T_11_11_2"].I);
                // 12.減価償却・海外投融資ー上限日を入力する７番の入力
                if (Utility.DataFieldInputCheck(D, ID + "_T_12_7_7"))
                {
                    // The sum starts at zero, so it stays zero when the row count constant is
                    // zero.
                    decimal sum = 0;
                    // Loops i from 1 up to the constant
                    // Table_KOC050.SISANKONYUDAIKIN_4MEN_ROWCOUNT and adds each cell T_12_7_i.
                    for (int i = 1; i <= Table_KOC050.SISANKONYUDAIKIN_4MEN_ROWCOUNT; i++)
                    {
                        sum = sum + D[ID + "_T_12_7_" + Convert.ToString(i)].C;
                    }
                    // The loop's total is written only once, after it ends.
                    D[ID + "_T_12_7_7"].C = sum;
                }
                // 12.減価償却・海外投融資ー明示を入力する８番の入力
                D[ID + "_T_12_8_1"].C = Utility.HeiseiSet(D[ID + "_T_12_4_1"].I);
                // Six cells, T_12_4_1 to T_12_4_6, are mapped one to one onto T_12_8_1 to
                // T_12_8_6.
                D[ID + "_T_12_8_2"].C = Utility.HeiseiSet(D[ID + "_T_12_4_2"].I);
                D[ID + "_T_12_8_3"].C = Utility.HeiseiSet(D[ID + "_T_12_4_3"].I);
                D[ID + "_T_12_8_4"].C = Utility.HeiseiSet(D[ID + "_T_12_4_4"].I);
                D[ID + "_T_12_8_5"].C = Utility.HeiseiSet(D[ID + "_T_12_4_5"].I);
                D[ID + "_T_12_8_6"].C = Utility.HeiseiSet(D[ID + "_T_12_4_6"].I);
                if (Utility.DataFieldInputCheck(D, ID + "_T_13_6_3"))
                {
                    // Tables 13 and 14 each compute row 6 as row 4 minus row 5 in column 3, with
                    // no floor.
                    D[ID + "_T_13_6_3"].C = D[ID + "_T_13_4_3"].C - D[ID + "_T_13_5_3"].C;
                }
                if (Utility.DataFieldInputCheck(D, ID + "_T_14_6_3"))
                {
                    D[ID + "_T_14_6_3"].C = D[ID + "_T_14_4_3"].C - D[ID + "_T_14_5_3"].C;
                }
            }
            catch (Exception e)
            {
                // The message begins with the prefix that was passed in, for example "KOC051 Calc
                // Error".
                throw new LambdaException(ID + " Calc Error", e);
            }
        }
    }
}
