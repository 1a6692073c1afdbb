using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 所得の内訳書 worksheet: the KOB0601 rows gathered per kind of income, column r being
    /// Table_KODE03.SHOTOKU_KIND[r]. Row 10 収入金額 (C7), row 11 源泉徴収税額 (C9), row 12 種目 (C2) and
    /// row 13 種目・支払者 (C2+C3+C4) of the kind's first row; row 2 flags each kind listed and row 3
    /// counts the rows KOA025 lists one by one, with their totals in column 100. Only rows with
    /// C7+C9 above 0 count, as in KOA025.
    /// </summary>
    public class CalculateKODE03 : ICalculate
    {
        public string FormName { get { return "KODE03"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                DataRow[] rows = D.T.Tables["KOB0601"].Select("C1 <> '' AND C1 <> '小計' AND (C7+C9) > 0", "VIEWIDX");
                int kinds = 0;
                int lines = 0;
                for (int r = 1; r < Table_KODE03.SHOTOKU_KIND.Length; r++)
                {
                    string kind = Table_KODE03.SHOTOKU_KIND[r];
                    decimal c7 = 0, c9 = 0;
                    int count = 0;
                    DataRow first = null;
                    foreach (DataRow dr in rows)
                    {
                        if (dr["C1"].ToString() != kind) continue;
                        if (first == null) first = dr;
                        count++;
                        c7 += (decimal)dr["C7"];
                        c9 += (decimal)dr["C9"];
                    }
                    string n = Convert.ToString(r);
                    D["KODE03_T_1_10_" + n].C = c7;
                    D["KODE03_T_1_11_" + n].C = c9;
                    D["KODE03_T_1_12_" + n].S = first == null ? "" : first["C2"].ToString();
                    D["KODE03_T_1_13_" + n].S = first == null ? "" : first["C2"].ToString() + first["C3"] + first["C4"];
                    D["KODE03_T_1_2_" + n].I = count > 0 ? 1 : 0;
                    // KOA025's row-by-row list leaves out 総合(短期) and 総合(長期).
                    D["KODE03_T_1_3_" + n].I = (kind == "総合(短期)" || kind == "総合(長期)") ? 0 : count;
                    kinds += D["KODE03_T_1_2_" + n].I;
                    lines += D["KODE03_T_1_3_" + n].I;
                }
                D["KODE03_T_1_2_100"].I = kinds;
                D["KODE03_T_1_3_100"].I = lines;
            }
            catch (Exception e)
            {
                throw new LambdaException("KODE03 Calc Error", e);
            }
        }
    }
}
