/*
 * Static helpers for an income-tax calculation program that hold no state of their own; the only
 * data they touch comes in through DataManager or DataItem arguments. The general and forest tax
 * tables both compute amount × rate − fixed deduction, with bands set so neighbours agree at each
 * boundary: at 1,950,000 the 5% band gives 97,500 and the 10% band gives 1,950,000 × 0.1 − 97,500
 * = 97,500, and amounts under 1,000 give 0. The salary table mixes fixed values with formulas
 * built on a quarter of the income. The pension table reads a birthday through the DataManager to
 * choose between two band sets. The remaining helpers convert loose values to decimal, give a
 * month's length, set a field attribute under a condition, restart a calculation through one named
 * field, and clamp or round typed input by field ID.
 */
namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 計算クラス
    /// </summary>
    public class CalcCommon
    {
        /// <summary>
        /// 控除前所得金額ー＞税額表
        /// </summary>
        public static decimal CalcZeigakuHyo(decimal kazeiSyotoku_)
        {
            {
                // 1,000円以上1,950,000円未満	
                if (1000 <= kazeiSyotoku_ && kazeiSyotoku_ < 1950000)
                { return kazeiSyotoku_ * (decimal)0.05; }
                // 1,950,000円以上3,300,000円未満	
                else if (1950000 <= kazeiSyotoku_ && kazeiSyotoku_ < 3300000)
                { return kazeiSyotoku_ * (decimal)0.1 - (decimal)97500; }
                // 3,300,000円以上6,950,000円未満	
                else if (3300000 <= kazeiSyotoku_ && kazeiSyotoku_ < 6950000)
                { return kazeiSyotoku_ * (decimal)0.2 - (decimal)427500; }
                // 6,950,000円以上9,000,000円未満	
                else if (6950000 <= kazeiSyotoku_ && kazeiSyotoku_ < 9000000)
                { return kazeiSyotoku_ * (decimal)0.23 - (decimal)636000; }
                // 9,000,000円以上18,000,000円未満	
                else if (9000000 <= kazeiSyotoku_ && kazeiSyotoku_ < 18000000)
                { return kazeiSyotoku_ * (decimal)0.33 - (decimal)1536000; }
                // 18,000,000円以上40,000,000円未満	
                else if (18000000 <= kazeiSyotoku_ && kazeiSyotoku_ < 40000000)
                { return kazeiSyotoku_ * (decimal)0.40 - (decimal)2796000; }
                // 40,000,000円以上
                else if (40000000 <= kazeiSyotoku_)
                { return kazeiSyotoku_ * (decimal)0.45 - (decimal)4796000; }
                else
                { return 0; }
            }
        }

        /// <summary>
        /// 控除前所得金額ー＞後期・国保料／介護保険料速算表
        /// </summary>
        public static decimal CalcKotekiNenkinSokusanHyo(Lambda.DataManager d_, decimal syunyuKingaku_)
        {
            // The whole lookup is wrapped so that any exception, including one from reading the
            // birthday or building the cutoff date, returns 0 instead of propagating; the caller
            // then sees a failure the same way as a zero amount.
            try
            {
                // The cutoff is 1 January of Showa 26, built from era parts, and it is compared
                // against the birthday returned by GetNozeisyaBirthDay for d_.
                System.DateTime date = Lambda.Utility.WarekiToDateTime("昭和", "26", "1", "1");
                System.DateTime birthDay = Table_KKIHON.GetNozeisyaBirthDay(d_);
                // A birthday on or before the cutoff takes the first band set and a later one
                // takes the second; the two sets differ only in their lowest band.
                if (birthDay <= date)
                    // 65歳以上
                {
                    // 3,300,000円以下
                    if (syunyuKingaku_ <= 3300000)
                    {
                        // For example, 2,000,000 gives 800,000. At the top of this band, 3,300,000
                        // gives 2,100,000, which is what the next formula gives at 3,300,001
                        // before RoundDown (2,100,000.75), so the bands join.
                        return Lambda.Utility.NegativeToZero(syunyuKingaku_ - 1200000);
                    }
                    // 3,300,001円以上4,100,000円以下
                    else if (3300000 < syunyuKingaku_ && syunyuKingaku_ <= 4100000)
                    {
                        // For example, 4,000,000 × 0.75 − 375,000 = 2,625,000.
                        return Lambda.Utility.RoundDown(syunyuKingaku_ * (decimal)0.75 - 375000, 0);
                    }
                    // 4,100,001円以上7,700,000円以下
                    else if (4100000 < syunyuKingaku_ && syunyuKingaku_ <= 7700000)
                    {
                        // At 4,100,000 this formula and the previous one both give 2,700,000
                        // (4,100,000 × 0.85 − 785,000 and 4,100,000 × 0.75 − 375,000).
                        return Lambda.Utility.RoundDown(syunyuKingaku_ * (decimal)0.85 - 785000, 0);
                    }
                    // 7,700,001円以上
                    else if (7700000 < syunyuKingaku_)
                    {
                        // At 7,700,000 this formula and the previous one both give 5,760,000
                        // (7,315,000 − 1,555,000 and 6,545,000 − 785,000).
                        return Lambda.Utility.RoundDown(syunyuKingaku_ * (decimal)0.95 - 1555000, 0);
                    }
                }
                else
                {
                    // 1,300,000円以下
                    if (syunyuKingaku_ <= 1300000)
                    {
                        // This band set deducts 700,000 up to 1,300,000. So 1,000,000 gives
                        // 300,000, and 1,300,000 gives 600,000, which matches 1,300,001 × 0.75 −
                        // 375,000 = 600,000.75 before RoundDown.
                        return Lambda.Utility.NegativeToZero(syunyuKingaku_ - 700000);
                    }
                    // 1,300,001円以上4,100,000円以下
                    else if (1300000 < syunyuKingaku_ && syunyuKingaku_ <= 4100000)
                    {
                        // Above 1,300,000 these formulas are the same as those in the first band
                        // set, so both sets give equal results for every amount above 3,300,000.
                        return Lambda.Utility.RoundDown(syunyuKingaku_ * (decimal)0.75 - 375000, 0);
                    }
                    // 4,100,001円以上7,700,000円以下
                    else if (4100000 < syunyuKingaku_ && syunyuKingaku_ <= 7700000)
                    {
                        return Lambda.Utility.RoundDown(syunyuKingaku_ * (decimal)0.85 - 785000, 0);
                    }
                    // 7,700,001円以上
                    else if (7700000 < syunyuKingaku_)
                    {
                        return Lambda.Utility.RoundDown(syunyuKingaku_ * (decimal)0.95 - 1555000, 0);
                    }
                }
                return 0;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 控除前所得金額ー＞山林所得金額税額表
        /// </summary>
        public static decimal CalcSanrinZeigakuHyo(decimal kazeiSyotoku_)
        {
            {
                // 1,000円以上9,750,000円未満	
                if (1000 <= kazeiSyotoku_ && kazeiSyotoku_ < 9750000)
                { return kazeiSyotoku_ * (decimal)0.05; }
                // 9,750,000円以上16,500,000円未満	
                else if (9750000 <= kazeiSyotoku_ && kazeiSyotoku_ < 16500000)
                { return kazeiSyotoku_ * (decimal)0.1 - (decimal)487500; }
                // 16,500,000円以上34,750,000円未満	
                else if (16500000 <= kazeiSyotoku_ && kazeiSyotoku_ < 34750000)
                { return kazeiSyotoku_ * (decimal)0.2 - (decimal)2137500; }
                // 34,750,000円以上45,000,000円未満	
                else if (34750000 <= kazeiSyotoku_ && kazeiSyotoku_ < 45000000)
                { return kazeiSyotoku_ * (decimal)0.23 - (decimal)3180000; }
                // 45,000,000円以上90,000,000円未満	
                else if (45000000 <= kazeiSyotoku_ && kazeiSyotoku_ < 90000000)
                { return kazeiSyotoku_ * (decimal)0.33 - (decimal)7680000; }
                // 90,000,000円以上200,000,000円未満	
                else if (90000000 <= kazeiSyotoku_ && kazeiSyotoku_ < 200000000)
                { return kazeiSyotoku_ * (decimal)0.4 - (decimal)13980000; }
                // 200,000,000円以上
                else if (200000000 <= kazeiSyotoku_)
                { return kazeiSyotoku_ * (decimal)0.45 - (decimal)23980000; }
                else
                { return 0; }
            }
        }

        /// <summary>
        /// 控除前所得金額ー＞給与所得金額算出表
        /// </summary>
        public static decimal CalcKyuyoShotokuHyo(decimal kyuyoSyunyu_)
        {
            {
                // 650,999円以下
                if (0 <= kyuyoSyunyu_ && kyuyoSyunyu_ < 650999)
                { return 0; }
                // 651,000円以上1,618,999円以下
                else if (651000 <= kyuyoSyunyu_ && kyuyoSyunyu_ <= 1618999)
                { return kyuyoSyunyu_ - 650000; }
                // 1,619,000円以上1,619,999円以下
                else if (1619000 <= kyuyoSyunyu_ && kyuyoSyunyu_ <= 1619999)
                { return 969000; }
                // 1,620,000円以上1,621,999円以下
                else if (1620000 <= kyuyoSyunyu_ && kyuyoSyunyu_ <= 1621999)
                { return 970000; }
                // 1,622,000円以上1,623,999円以下
                else if (1622000 <= kyuyoSyunyu_ && kyuyoSyunyu_ <= 1623999)
                { return 972000; }
                // 1,624,000円以上1,627,999円以下
                else if (1624000 <= kyuyoSyunyu_ && kyuyoSyunyu_ <= 1627999)
                { return 974000; }
                // 1,628,000円以上1,799,999円以下
                else if (1628000 <= kyuyoSyunyu_ && kyuyoSyunyu_ <= 1799999)
                { return Lambda.Utility.RoundDown(kyuyoSyunyu_ / 4, 3) * 2.4m; }
                // 1,800,000円以上3,599,999円以下
                else if (1800000 <= kyuyoSyunyu_ && kyuyoSyunyu_ <= 3599999) 
                { return Lambda.Utility.RoundDown(kyuyoSyunyu_ / 4, 3) * 2.8m - 180000; }
                // 3,600,000円以上6,599,999円以下
                else if (3600000 <= kyuyoSyunyu_ && kyuyoSyunyu_ <= 6599999)
                { return Lambda.Utility.RoundDown(kyuyoSyunyu_ / 4, 3) * 3.2m - 540000; }
                // 6,600,000円以上9,999,999円以下
                else if (6600000 <= kyuyoSyunyu_ && kyuyoSyunyu_ <= 9999999)
                { return Lambda.Utility.RoundDown(kyuyoSyunyu_ * (decimal)0.90 - 1200000, 0); }
                // 10,000,000円以上15,000,000円以下
                else if (10000000 <= kyuyoSyunyu_ && kyuyoSyunyu_ <= 15000000)
                { return Lambda.Utility.RoundDown(kyuyoSyunyu_ * (decimal)0.95 - 1700000, 0); }
                // 15,000,001円以上
                else if (15000001 <= kyuyoSyunyu_)
                { return kyuyoSyunyu_ - 2450000; }
                else
                { return 0; }
            }
        }

        /// <summary>
        /// object 型を decimal 型に変換する。
        /// </summary>
        /// <param name="col_"></param>
        /// <returns></returns>
        public static decimal ConvDeci(object col_)
        {
            // Any conversion failure, such as text that is not a number, is caught and returns 0,
            // so callers get 0 for null, blank and unparseable input alike.
            try
            {
                if (col_ == null)
                    return 0;

                // DBNull.Value also converts to an empty string, so database nulls take this early
                // exit instead of reaching Convert.ToDecimal.
                if (col_.ToString() == string.Empty)
                    return 0;

                return System.Convert.ToDecimal(col_);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the number of days in the month, for example 29 for February in a leap year. A
        /// month outside 1 to 12, or a year DaysInMonth rejects, makes it throw; the empty catch
        /// then leaves dd at its starting 0.
        /// </summary>
        public static int GetEndDay(int yy_, int mm_)
        {
            int dd = 0;
            try
            {
                dd = System.DateTime.DaysInMonth(yy_, mm_);
            }
            catch
            {
            }
            return dd;
        }

        /// <summary>
        /// 属性変更の条件つき
        /// </summary>
        /// <param name="item_"></param>
        /// <param name="atr_"></param>
        public static void SetAtrEx(Lambda.DataItem item_, Lambda.FieldAttribute atr_)
        {
            // NONCONFIRM is applied only to items that are neither READONLY nor already
            // NONCONFIRM, so a read-only item keeps its attribute. Any other attribute overwrites
            // A unconditionally.
            if (atr_ == Lambda.FieldAttribute.NONCONFIRM)
            {
                if (item_.A == Lambda.FieldAttribute.READONLY || item_.A == Lambda.FieldAttribute.NONCONFIRM)
                    return;

                item_.A = atr_;
            }
            else
            {
                item_.A = atr_;
            }
        }

        /// <summary>
        /// Saves the field's S value, clears SS, sets SC to "1", then writes the saved S value into
        /// SS. Because SS is cleared before SC changes, SS is blank at the moment SC is set, and
        /// only afterwards receives the saved value.
        /// </summary>
        public static void CalculateKIHONStart(Lambda.DataManager D)
        {
            string tmpSS = D["KKIHON_T_0_0_CALC"].S;
            D["KKIHON_T_0_0_CALC"].SS = "";
            D["KKIHON_T_0_0_CALC"].SC = "1";
            D["KKIHON_T_0_0_CALC"].SS = tmpSS;
            return;
        }

        /// <summary>
        /// 入力値チェック
        /// </summary>
        /// <param name="fieldNo_"></param>
        /// <param name="value_"></param>
        /// <returns></returns>
        public static string InputCheck(string fieldNo_, string value_)
        {
            // An empty return means one of three things: the value needs no change, the field ID
            // is not listed, or parsing failed. A non-empty return is the replacement text for the
            // field.
            string parseString = string.Empty;
            // decimal.Parse throws on null or non-numeric text. The empty catch then returns
            // parseString, which is still empty because every case assigns it only after a
            // successful parse.
            try
            {
                switch (fieldNo_)
                {
                    // 所定の額を超えているものは変更する
                    case "KOA024_T_10_1_5":
                        // A value above the cap is replaced by the cap text; for example, 150000
                        // becomes "120,000" while 100000 leaves the result empty. Cap texts carry
                        // thousands separators, unlike the rounded results below, which come from
                        // decimal.ToString.
                        if (decimal.Parse(value_) > 120000)
                            parseString = "120,000";
                        break;
                    case "KOA024_T_5_2_7": //任期付研究員
                    case "KOA024_T_5_4_7": //任期付職員
                    case "KOA024_T_6_2_6": //非常勤教員
                    case "KOA024_T_10_1_6": //特定中途退職
                        if (decimal.Parse(value_) > 50000)
                            parseString = "50,000";
                        break;
                    case "KOA024_T_5_6_7": //超過勤務等
                        if (decimal.Parse(value_) > 40000)
                            parseString = "40,000";
                        break;
                    case "KOA024_T_6_4_6":
                        if (decimal.Parse(value_) > 15000)
                            parseString = "15,000";
                        break;
                    case "KOA024_T_10_1_12": //退職通則
                        // Unlike the cap-only cases, these two fields always return the value
                        // after RoundDown with 4, and swap in the cap text only when that rounded
                        // value exceeds the limit.
                        decimal chkField012 = Lambda.Utility.RoundDown(decimal.Parse(value_), 4);
                        parseString = chkField012.ToString();
                        if (decimal.Parse(parseString) > 480000)
                            parseString = "480,000";
                        break;
                    case "KOA024_T_10_1_13": //一般特定分
                        decimal chkField013 = Lambda.Utility.RoundDown(decimal.Parse(value_), 4);
                        parseString = chkField013.ToString();
                        if (decimal.Parse(parseString) > 380000)
                            parseString = "380,000";
                        break;
                    case "KOA024_T_10_1_14":
                    case "KOA029_T_2_1_8":
                    case "KOA029_T_2_1_9":
                    case "KOA029_T_2_1_11":
                    case "KOA029_T_2_1_12":
                    case "KOA029_T_2_1_13":
                        // These fields are rounded down with 4 and returned with no cap.
                        decimal chkField0014 = Lambda.Utility.RoundDown(decimal.Parse(value_), 4);
                        parseString = chkField0014.ToString();
                        break;
                    case "KOA013_T_3_1_2":
                    case "KOA026_T_8_1_4":
                    case "KOA026_T_8_1_5":
                    case "KOA026_T_8_1_6":
                    case "KOA026_T_8_1_7":
                    case "KOA026_T_8_1_8":
                    case "KOA026_T_8_1_9":
                    case "KOA026_T_8_1_10":
                    case "KOA026_T_8_1_19":
                    case "KOA025_T_6_3_2":
                    case "KOA028_T_5_1_1":
                    case "KOA028_T_5_1_2":
                    case "KOA028_T_5_1_3":
                    case "KOA028_T_5_1_4":
                    case "KOA028_T_5_1_5":
                    case "KOA028_T_5_1_6":
                    case "KOA028_T_5_1_7":
                    case "KOA028_T_5_1_8":
                    case "KOA028_T_5_1_10":
                    case "KOA029_T_3_3_1":
                    case "KOA029_T_3_3_2":
                    case "KOA029_T_3_3_3":
                        // The same rounding, with 3 as the second argument.
                        decimal chkField03 = Lambda.Utility.RoundDown(decimal.Parse(value_), 3);
                        parseString = chkField03.ToString();
                        break;
                    case "KOA025_T_6_1_15":
                    case "KOA029_T_3_3_19":
                    case "KOB131_T_7_3_1":
                    case "KOB131_T_7_5_1":
                    case "KOB131_T_7_2_1":
                    case "KOB131_T_7_2_2":
                    case "KOB131_T_7_2_4":
                    case "KOB131_T_7_2_5":
                    case "KOB131_T_7_2_6":
                    case "KOB131_T_7_2_8":
                    case "KOB131_T_7_2_9":
                    case "KOB131_T_7_2_10":
                    case "KOB131_T_7_2_11":
                    case "KOB131_T_7_2_12":
                    case "KOB131_T_7_2_13":
                    case "KOB131_T_7_2_15":
                    case "KOB131_T_7_2_16":
                    case "KOB131_T_7_2_17":
                    case "KOB131_T_7_2_18":
                    case "KOB131_T_7_2_19":
                    case "KOB131_T_7_2_20":
                    case "KOB131_T_7_2_21":
                    case "KOB131_T_7_2_22":
                    case "KOB131_T_7_2_23":
                    case "KOB131_T_7_2_24":
                    case "KOB131_T_7_2_25":
                    case "KOB131_T_7_2_26":
                    case "KOB131_T_7_2_27":
                    case "KOB131_T_7_2_29":
                    case "KOB131_T_7_2_31":
                    case "KOB131_T_7_2_33":
                    case "KOB131_T_7_2_35":
                    case "KOB131_T_7_2_36":
                    case "KOB131_T_7_2_37":
                    case "KOB131_T_7_6_1":
                    case "KOB131_T_7_6_2":
                        // The same rounding, with 2 as the second argument.
                        parseString = Lambda.Utility.RoundDown(decimal.Parse(value_), 2).ToString();
                        break;

                    case "KOB131_T_7_0_1":
                        // A value outside 1 through 7 gives "0"; a value inside the range leaves
                        // the result empty, so the input stands.
                        if (decimal.Parse(value_) > 7 || decimal.Parse(value_) < 1)
                            parseString = "0";
                        break;
                }
            }
            catch
            {
            }
            return parseString;
        }
    }
}
