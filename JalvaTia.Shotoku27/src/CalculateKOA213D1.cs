/*
 * Recalculates every row of a depreciation detail table in place. Calculate runs it on KOA2131,
 * and CalculateKOA223D1 calls the same CalcRows on KOA2231. Each row is worked between BeginEdit
 * and EndEdit, and its steps run in a fixed order because later columns read earlier results: C8,
 * then the mark C27, base C11, rates C16, C17 and C14, limit C18, and then C20, C22, C23, C25 and
 * C26. Round reads the basic-item rounding setting from D on each call, so that setting changes
 * every rounded column.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOA213（明細１）: the depreciation rows of table KOA2131 (一般), worked by the same steps as
    /// CalculateKOA243D1 works KOA2431 (農業); the three detail tables have the same columns.
    /// </summary>
    public class CalculateKOA213D1 : ICalculate
    {
        public string FormName { get { return "KOA2131"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            CalcRows(D, "KOA2131", "KOA213-D1 Calc Error");
        }

        /// <summary>
        /// One pass over the rows of a depreciation table (KOA2131 or KOA2231). Later steps read
        /// columns written earlier in the same row; a column whose A_ attribute marks it as input
        /// keeps its value.
        /// </summary>
        internal static void CalcRows(DataManager D, string table_, string error_)
        {
            // Rows are visited in collection order, not by VIEWIDX. Each row is worked on its own,
            // so the order does not change the results.
            foreach (DataRow dr in D.T.Tables[table_].Rows)
            {
                dr.BeginEdit();
                try
                {
                    string method = dr["C12"].ToString();
                    // C13 and C15 are cast to int and the money columns to decimal. A cell holding
                    // another type, or DBNull, throws and is handled by the catch below.
                    int years = (int)dr["C13"];
                    decimal cost = (decimal)dr["C7"];
                    bool isTeiritu = method == "250%定率" || method == "200%定率";
                    bool is200 = method == "200%定率";
                    // This is 5% of cost, rounded down, so a cost of 1,000,000 gives 50,000. It
                    // serves both the 均等 test and the floor in the old-method limits.
                    decimal five = Utility.RoundDown(cost * 0.05M, 0);

                    //償却保証額
                    if (Utility.DataFieldInputCheck(dr, "C8"))
                        dr["C8"] = isTeiritu ? Round(D, cost * Utility.GetHosyoRate(years, is200)) : 0M;

                    //改定・均等の判定
                    string kubun = "";
                    if (isTeiritu)
                    {
                        // C8 is read back from the row, so a hand-entered guarantee amount also
                        // decides the switch to 改定. A C10 of 0 or less never switches.
                        if ((decimal)dr["C10"] > 0 && (decimal)dr["C8"] >
                            Round(D, (decimal)dr["C10"] * Utility.GetTeirituSyokyakuRate(years, true, 0M, is200)))
                            kubun = "改定";
                    }
                    else if ((method == "旧定率" || method == "旧定額") && (decimal)dr["C10"] > 0 && (decimal)dr["C10"] <= five)
                    {
                        kubun = "均等";
                    }
                    dr["C27"] = kubun;
                    bool kaitei = kubun == "改定";
                    bool kinto = kubun == "均等";

                    //償却の基礎となる金額
                    if (Utility.DataFieldInputCheck(dr, "C11"))
                    {
                        decimal kiso = 0;
                        switch (method)
                        {
                            case "250%定率":
                            // Under 改定 the base is C9 instead of the remaining value C10.
                            case "200%定率": kiso = kaitei ? (decimal)dr["C9"] : (decimal)dr["C10"]; break;
                            case "旧定率": kiso = kinto ? five : (decimal)dr["C10"]; break;
                            // The base is 90% of cost, rounded down, so a cost of 1,000,000 gives
                            // 900,000.
                            case "旧定額": kiso = kinto ? five : Utility.RoundDown(cost * 0.9M, 0); break;
                            case "定額法":
                            case "一括":
                            case "無形新":
                            case "無形旧":
                            case "繰延":
                            case "リース": kiso = cost; break;
                        }
                        dr["C11"] = kiso;
                    }

                    //償却率
                    decimal rate = 0;
                    switch (method)
                    {
                        case "旧定率": rate = kinto ? 0M : Utility.GetTeirituSyokyakuRate(years, false, 0M, false); break;
                        case "250%定率":
                        case "200%定率": rate = Utility.GetTeirituSyokyakuRate(years, true, 0M, is200); break;
                        case "旧定額":
                        case "無形旧": rate = kinto ? 0M : Utility.GetTeigakuSyokyakuRate(years, false); break;
                        case "定額法":
                        case "無形新": rate = Utility.GetTeigakuSyokyakuRate(years, true); break;
                    }
                    dr["C16"] = rate;

                    //改定償却率
                    dr["C17"] = isTeiritu ? Utility.GetKaiteiSyokyakuRate(years, is200) : 0M;

                    //適用する償却率
                    decimal tekiyo = (method == "一括" || method == "繰延" || method == "リース") ? 0M
                        : (isTeiritu && kaitei) ? (decimal)dr["C17"] : (decimal)dr["C16"];
                    // 一括, 繰延 and リース get 0 because their limits below use no rate.
                    dr["C14"] = tekiyo;

                    //償却限度額
                    if (Utility.DataFieldInputCheck(dr, "C18"))
                    {
                        decimal kiso = (decimal)dr["C11"];
                        decimal zan = (decimal)dr["C10"];
                        int months = (int)dr["C15"];
                        decimal gendo = 0;
                        switch (method)
                        {
                            case "旧定率":
                            case "旧定額":
                                gendo = kinto
                                    ? Math.Min(Round(D, (kiso - 1) / 5 * months / 12), Utility.NegativeToZero(zan - 1))
                                    : Math.Min(Round(D, kiso * tekiyo * months / 12), Utility.NegativeToZero(zan - five));
                                break;
                            // The limit is one third of cost, with no month proration, capped at
                            // C10. A cost of 300,000 gives 100,000.
                            case "一括": gendo = Math.Min(Round(D, cost / 3), zan); break;
                            case "無形新":
                            case "無形旧": gendo = Math.Min(Round(D, kiso * tekiyo * months / 12), zan); break;
                            case "繰延":
                            // A years value of 0 gives a limit of 0 instead of a division by zero.
                            case "リース": gendo = Math.Min(years * 12 != 0 ? Round(D, kiso * months / (years * 12)) : 0M, zan); break;
                            case "定額法":
                            case "250%定率":
                            case "200%定率": gendo = Math.Min(Round(D, kiso * months * tekiyo / 12), Utility.NegativeToZero(zan - 1)); break;
                        }
                        dr["C18"] = gendo;
                    }

                    // C18 is read back from the row, so a hand-entered limit flows into C20 and
                    // every step after it.
                    dr["C20"] = (decimal)dr["C18"] + (decimal)dr["C19"];

                    if (Utility.DataFieldInputCheck(dr, "C22"))
                        dr["C22"] = Utility.RoundDown((decimal)dr["C20"] * (decimal)dr["C21"] / 100, 0);

                    if (Utility.DataFieldInputCheck(dr, "C23"))
                        dr["C23"] = (decimal)dr["C10"] - (decimal)dr["C20"];

                    dr["C25"] = isTeiritu ? Round(D, (decimal)dr["C23"] * (decimal)dr["C16"]) : 0M;

                    //償却方法の表示名
                    string name = "";
                    switch (method)
                    {
                        case "定額法": name = "定額法"; break;
                        case "250%定率":
                        case "200%定率": name = "定率法"; break;
                        case "旧定額":
                        case "旧定率": name = kinto ? "" : method; break;
                        case "無形新":
                        case "無形旧": name = "無形"; break;
                        case "リース": name = "リース"; break;
                    }
                    dr["C26"] = name;
                }
                catch (Exception e)
                {
                    dr.CancelEdit();
                    // The exception, tagged with error_, ends the whole pass. Rows already ended
                    // keep their new values, and the later rows are left uncalculated.
                    throw new LambdaException(error_, e);
                }
                dr.EndEdit();
            }
        }

        /// <summary>
        /// 基本項目の端数処理区分に従って丸める（0 は切捨て、それ以外は切上げ）
        /// </summary>
        private static decimal Round(DataManager D, decimal value)
        {
            // A setting of 0 truncates and any other value rounds up, so the same inputs can
            // differ by one yen between settings.
            return D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown(value, 0) : Utility.RoundUp(value, 0);
        }
    }
}
