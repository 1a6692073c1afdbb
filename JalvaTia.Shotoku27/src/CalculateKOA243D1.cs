/*
 * Works out the per-asset depreciation figures for every row of the "KOA2431" table, one row at a
 * time, writing each result back into that row's columns. Each row classifies its method in C12 as
 * a 定率 variant or otherwise, then decides whether the row is "改定" or "均等" and stores that in C27.
 * The later steps read C27 back to choose the base amount, the rates, the limit amount and the
 * display name, so the steps must run in the order written. Whole-yen amounts are rounded through
 * RoundByKihon, which reads one setting from the DataManager.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// KOA243（明細１）の計算処理
	/// </summary>
	public class CalculateKOA243D1 : ICalculate
    {
		/// <summary>
		/// KOA243（明細１）のフォーム名
		/// </summary>
		public string FormName
        {
            get { return "KOA2431"; }
        }

		/// <summary>
		/// KOA243（明細１）の計算処理
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Each row is edited on its own between BeginEdit and EndEdit, so a failure affects
            // only the row in progress; rows finished earlier keep their committed values.
            foreach (DataRow dr in D.T.Tables["KOA2431"].Rows)
            {
                dr.BeginEdit();
                try
                {
                    string method = dr["C12"].ToString();
                    // These direct casts require C13 to hold an int and C7 a decimal; any other
                    // value throws, and the catch below wraps the error.
                    int years = (int)dr["C13"];
                    decimal cost = (decimal)dr["C7"];
                    // isTeiritu covers exactly "250%定率" and "200%定率", and is200 tells the Utility
                    // rate lookups which of the two to use.
                    bool isTeiritu = method == "250%定率" || method == "200%定率";
                    bool is200 = method == "200%定率";

                    //償却保証額
                    if (Utility.DataFieldInputCheck(dr, "C8"))
                    {
                        if (isTeiritu)
                        {
                            // The guarantee amount is cost times the rate for the useful life,
                            // rounded per RoundByKihon; every other method gets 0.
                            decimal hosyo = cost * Utility.GetHosyoRate(years, is200);
                            dr["C8"] = RoundByKihon(D, hosyo);
                        }
                        else
                        {
                            dr["C8"] = 0;
                        }
                    }

                    //改定・均等の判定
                    string kubun = "";
                    if (isTeiritu)
                    {
                        // A row becomes "改定" only when C10 is positive and C8 exceeds the rounded
                        // product of C10 and the 定率 rate. For example, C10 = 1,000,000 at a 0.2
                        // rate gives 200,000, and a C8 of 250,000 marks the row "改定".
                        if ((decimal)dr["C10"] > 0)
                        {
                            decimal teiritu = (decimal)dr["C10"] * Utility.GetTeirituSyokyakuRate(years, true, 0M, is200);
                            teiritu = RoundByKihon(D, teiritu);
                            if ((decimal)dr["C8"] > teiritu)
                            {
                                kubun = "改定";
                            }
                        }
                    }
                    else if (method == "旧定率" || method == "旧定額")
                    {
                        // A row becomes "均等" when C10 is positive and at most 5% of cost rounded
                        // down. For a cost of 1,000,000 the threshold is 50,000, so a C10 of
                        // 40,000 qualifies.
                        if ((decimal)dr["C10"] > 0 && (decimal)dr["C10"] <= Utility.RoundDown(cost * 0.05M, 0))
                        {
                            kubun = "均等";
                        }
                    }
                    // C27 is written here because every later step reads the classification back
                    // from the row rather than from the local variable.
                    dr["C27"] = kubun;

                    //償却の基礎となる金額
                    if (Utility.DataFieldInputCheck(dr, "C11"))
                    {
                        decimal kisoGaku = 0;
                        switch (method)
                        {
                            case "250%定率":
                            case "200%定率":
                                // A "改定" row bases depreciation on C9 and any other 定率 row on C10.
                                // Methods not listed in this switch leave the base at 0.
                                kisoGaku = dr["C27"].ToString() == "改定" ? (decimal)dr["C9"] : (decimal)dr["C10"];
                                break;
                            case "旧定率":
                                kisoGaku = dr["C27"].ToString() == "均等" ? Utility.RoundDown(cost * 0.05M, 0) : (decimal)dr["C10"];
                                break;
                            case "旧定額":
                                // A 旧定額 row that is not "均等" uses 90% of cost rounded down, for
                                // example 900,000 for a cost of 1,000,000.
                                kisoGaku = dr["C27"].ToString() == "均等" ? Utility.RoundDown(cost * 0.05M, 0) : Utility.RoundDown(cost * 0.9M, 0);
                                break;
                            case "定額法":
                            case "一括":
                            case "無形新":
                            case "無形旧":
                            case "繰延":
                            case "リース":
                                kisoGaku = cost;
                                break;
                        }
                        dr["C11"] = kisoGaku;
                    }

                    //償却率
                    decimal rate = 0;
                    switch (method)
                    {
                        case "旧定率":
                            // "均等" rows of the old methods get a rate of 0, and methods not listed
                            // here also keep 0.
                            rate = dr["C27"].ToString() == "均等" ? 0M : Utility.GetTeirituSyokyakuRate(years, false, 0M, false);
                            break;
                        case "250%定率":
                        case "200%定率":
                            rate = Utility.GetTeirituSyokyakuRate(years, true, 0M, is200);
                            break;
                        case "旧定額":
                        case "無形旧":
                            rate = dr["C27"].ToString() == "均等" ? 0M : Utility.GetTeigakuSyokyakuRate(years, false);
                            break;
                        case "定額法":
                        case "無形新":
                            rate = Utility.GetTeigakuSyokyakuRate(years, true);
                            break;
                    }
                    dr["C16"] = rate;

                    //改定償却率
                    dr["C17"] = isTeiritu ? Utility.GetKaiteiSyokyakuRate(years, is200) : 0M;

                    //適用する償却率
                    decimal tekiyoRate;
                    switch (method)
                    {
                        case "一括":
                        case "繰延":
                        case "リース":
                            tekiyoRate = 0;
                            break;
                        case "250%定率":
                        case "200%定率":
                            // A "改定" row applies the revised rate just stored in C17, and other 定率
                            // rows apply C16. The default case also catches any method not named
                            // in the switch.
                            tekiyoRate = dr["C27"].ToString() == "改定" ? (decimal)dr["C17"] : (decimal)dr["C16"];
                            break;
                        default:
                            tekiyoRate = (decimal)dr["C16"];
                            break;
                    }
                    dr["C14"] = tekiyoRate;

                    //償却限度額
                    if (Utility.DataFieldInputCheck(dr, "C18"))
                    {
                        // gendo is the lesser of a normal amount (futuu) and a cap taken from the
                        // remaining book value C10. Methods not listed in the switch leave it at
                        // 0.
                        decimal gendo = 0;
                        decimal futuu = 0;
                        switch (method)
                        {
                            case "旧定率":
                            case "旧定額":
                                if (dr["C27"].ToString() == "均等")
                                {
                                    // For "均等" rows, one fifth of (C11 − 1) is prorated by C15/12,
                                    // and the cap keeps at least 1 of C10. For example, C11 =
                                    // 50,001 with C15 = 12 gives 10,000.
                                    futuu = RoundByKihon(D, ((decimal)dr["C11"] - 1) / 5 * (int)dr["C15"] / 12);
                                    gendo = Math.Min(futuu, Utility.NegativeToZero((decimal)dr["C10"] - 1));
                                }
                                else
                                {
                                    futuu = RoundByKihon(D, (decimal)dr["C11"] * (decimal)dr["C14"] * (int)dr["C15"] / 12);
                                    // Outside "均等", the cap keeps 5% of cost as residual value,
                                    // never going below 0.
                                    gendo = Math.Min(futuu, Utility.NegativeToZero((decimal)dr["C10"] - Utility.RoundDown(cost * 0.05M, 0)));
                                }
                                break;
                            case "一括":
                                // "一括" spreads cost over 3 and caps the result at the remaining
                                // C10.
                                futuu = RoundByKihon(D, cost / 3);
                                gendo = Math.Min(futuu, (decimal)dr["C10"]);
                                break;
                            case "無形新":
                            case "無形旧":
                                futuu = RoundByKihon(D, (decimal)dr["C11"] * (decimal)dr["C14"] * (int)dr["C15"] / 12);
                                gendo = Math.Min(futuu, (decimal)dr["C10"]);
                                break;
                            case "繰延":
                            case "リース":
                                // The amount is prorated over years × 12 months, and a zero life
                                // gives 0 instead of a division by zero.
                                if (years * 12 != 0)
                                {
                                    futuu = RoundByKihon(D, (decimal)dr["C11"] * (int)dr["C15"] / (years * 12));
                                }
                                else
                                {
                                    futuu = 0;
                                }
                                gendo = Math.Min(futuu, (decimal)dr["C10"]);
                                break;
                            case "定額法":
                            case "250%定率":
                            case "200%定率":
                                futuu = RoundByKihon(D, (decimal)dr["C11"] * (int)dr["C15"] * (decimal)dr["C14"] / 12);
                                // The cap leaves at least 1 of C10 unamortised.
                                gendo = Math.Min(futuu, Utility.NegativeToZero((decimal)dr["C10"] - 1));
                                break;
                        }
                        dr["C18"] = gendo;
                    }

                    // C20 is always recalculated from C18, whether C18 was computed above or left
                    // as it was.
                    dr["C20"] = (decimal)dr["C18"] + (decimal)dr["C19"];

                    if (Utility.DataFieldInputCheck(dr, "C22"))
                    {
                        // C22 is C20 times the percentage in C21, rounded down. For example,
                        // 100,000 at 60 gives 60,000.
                        dr["C22"] = Utility.RoundDown((decimal)dr["C20"] * (decimal)dr["C21"] / 100, 0);
                    }

                    if (Utility.DataFieldInputCheck(dr, "C23"))
                    {
                        // C23 is the book value left after this period's total C20.
                        dr["C23"] = (decimal)dr["C10"] - (decimal)dr["C20"];
                    }

                    decimal jikiGaku = 0;
                    if (isTeiritu)
                    {
                        // Only 定率 rows get a next-period amount, C23 × C16 rounded. All other rows
                        // store 0.
                        jikiGaku = (decimal)dr["C23"] * (decimal)dr["C16"];
                        jikiGaku = RoundByKihon(D, jikiGaku);
                    }
                    dr["C25"] = jikiGaku;

                    //償却方法の表示名
                    string methodName = "";
                    // "均等" rows of the old methods, and any unlisted method, get an empty display
                    // name.
                    switch (method)
                    {
                        case "定額法":
                            methodName = "定額法";
                            break;
                        case "250%定率":
                        case "200%定率":
                            methodName = "定率法";
                            break;
                        case "旧定額":
                            methodName = dr["C27"].ToString() == "均等" ? "" : "旧定額";
                            break;
                        case "旧定率":
                            methodName = dr["C27"].ToString() == "均等" ? "" : "旧定率";
                            break;
                        case "無形新":
                        case "無形旧":
                            methodName = "無形";
                            break;
                        case "均等":
                        case "一括":
                        case "繰延":
                            methodName = "";
                            break;
                        case "リース":
                            methodName = "リース";
                            break;
                    }
                    dr["C26"] = methodName;
                }
                catch (Exception e)
                {
                    // The wrapped exception skips EndEdit, so the row's pending changes are cancelled first.
                    dr.CancelEdit();
                    throw new LambdaException("KOA243-D1 Calc Error", e);
                }
                // EndEdit is reached only after the whole row has been computed without an
                // exception.
                dr.EndEdit();
            }
        }

        /// <summary>
        /// 基本項目の端数処理区分に従って丸める
        /// </summary>
        private static decimal RoundByKihon(DataManager D, decimal value)
        {
            // A value of 0 in field KKIHON_T_1_26_1 selects Utility.RoundDown and any other value
            // selects Utility.RoundUp, both to 0 decimals. Every rounded amount in the row
            // calculation follows this setting.
            return D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown(value, 0) : Utility.RoundUp(value, 0);
        }
	}
}
