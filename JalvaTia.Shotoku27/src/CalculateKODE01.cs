using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 損益通算のワークシート. Columns: 1 営業等, 2 農業, 3 利子, 4 配当, 5 給与, 6 雑, 7 不動産, 8 経常所得の計,
    /// 12 総合短期譲渡, 18 総合長期譲渡, 21 一時, 28 総所得金額に入る譲渡・一時の額 (短期 + (長期 + 一時) / 2).
    /// Rows: 0 各種所得の金額 (from KOA021), 1 譲渡の内部通算後, 2 特別控除額, 3 特別控除後, 4 第1次通算後,
    /// 5 第2次通算後, 6 通算後 — KOA021 rows 4 to 7 read rows 1, 2, 3 and 6 back.
    /// </summary>
    public class CalculateKODE01 : ICalculate
    {
        public string FormName { get { return "KODE01"; } }

        /// <summary>
        /// Worksheet columns of the places used below: 経常所得 0-6, 短期 7, 長期 8, 一時 9.
        /// </summary>
        private static readonly int[] COLUMN = { 1, 2, 3, 4, 5, 6, 7, 12, 18, 21 };

        /// <summary>
        /// KOA021 各種所得の金額 of columns 1 to 7 (不動産 already without the land-interest part).
        /// </summary>
        private static readonly string[] KEIJO = { "KOA021_T_2_6_1", "KOA021_T_2_6_2", "KOA021_T_2_6_4",
            "KOA021_T_2_6_5", "KOA021_T_2_6_6", "KOA021_T_2_6_8", "KOA021_T_2_6_3" };

        private static readonly int[] KEIJO_PLACES = { 0, 1, 2, 3, 4, 5, 6 };

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal[] v = new decimal[10];
                for (int i = 0; i < 7; i++)
                {
                    v[i] = D[KEIJO[i]].C;
                }
                v[7] = D["KOA021_T_2_3_9"].C;
                v[8] = D["KOA021_T_2_3_10"].C;
                v[9] = D["KOA021_T_2_4_11"].C;
                SetRow(D, 0, v);

                // 総合譲渡の内部通算: a loss on one term is set against a gain on the other.
                Offset(v, new int[] { 7 }, new int[] { 8 });
                Offset(v, new int[] { 8 }, new int[] { 7 });
                D["KODE01_T_1_1_12"].C = v[7];
                D["KODE01_T_1_1_18"].C = v[8];
                D["KODE01_T_1_1_21"].C = v[9];

                // 特別控除額: 500,000 for 総合譲渡, short term first; 一時 takes KOA021's own.
                decimal tanki = Math.Min(Utility.NegativeToZero(v[7]), 500000);
                decimal choki = Math.Min(Utility.NegativeToZero(v[8]), 500000 - tanki);
                decimal ichiji = D["KOA021_T_2_5_11"].C;
                D["KODE01_T_1_2_12"].C = tanki;
                D["KODE01_T_1_2_18"].C = choki;
                D["KODE01_T_1_2_21"].C = ichiji;
                v[7] -= tanki;
                v[8] -= choki;
                v[9] = Utility.NegativeToZero(v[9] - ichiji);
                D["KODE01_T_1_3_12"].C = v[7];
                D["KODE01_T_1_3_18"].C = v[8];
                D["KODE01_T_1_3_21"].C = v[9];

                // 第1次通算: within 経常所得, and a 譲渡 loss against 一時.
                Offset(v, KEIJO_PLACES, KEIJO_PLACES);
                Offset(v, new int[] { 7, 8 }, new int[] { 9 });
                SetRow(D, 4, v);

                // 第2次通算: a 経常 loss against 短期, 長期, then 一時; a 譲渡 loss against 経常所得.
                Offset(v, KEIJO_PLACES, new int[] { 7, 8, 9 });
                Offset(v, new int[] { 7, 8 }, KEIJO_PLACES);
                SetRow(D, 5, v);

                // 山林 and 退職 are not on this sheet, so the result is the second stage.
                SetRow(D, 6, v);
                decimal half = v[8] + v[9];
                D["KODE01_T_1_6_28"].C = v[7] + (half > 0 ? Utility.RoundDown(half / 2, 0) : half);
            }
            catch (Exception e)
            {
                throw new LambdaException("KODE01 Calc Error", e);
            }
        }

        /// <summary>
        /// Losses in the from_ places are set against gains in the to_ places, in order.
        /// </summary>
        private static void Offset(decimal[] v, int[] from_, int[] to_)
        {
            foreach (int f in from_)
            {
                foreach (int t in to_)
                {
                    if (v[f] >= 0) break;
                    if (v[t] <= 0) continue;
                    decimal w = Math.Min(-v[f], v[t]);
                    v[f] += w;
                    v[t] -= w;
                }
            }
        }

        private static void SetRow(DataManager D, int row_, decimal[] v)
        {
            string r = "KODE01_T_1_" + Convert.ToString(row_) + "_";
            decimal keijo = 0;
            for (int i = 0; i < v.Length; i++)
            {
                D[r + Convert.ToString(COLUMN[i])].C = v[i];
                if (i < 7) keijo += v[i];
            }
            D[r + "8"].C = keijo;
        }
    }
}
