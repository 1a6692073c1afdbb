/*
 * Derives the computed KKIHON fields from the entered data. Calculate reads Japanese-era birth
 * dates (era, year, month, day strings) for the taxpayer in row 1, the spouse in row 2 and
 * KKIHON_FUYOSINZOKU_COUNT dependents from row 3. It converts them with Utility.WarekiToDateTime
 * and compares them with fixed cutoffs to set age categories, then maps each dependent's category
 * to an amount and totals the amounts. It also copies postal code, address and phone values into
 * the X_ taxpayer fields, choosing the source set by the filing-place selection. SetKubun and
 * SetHuyouKubun run between these steps, after the first dependent loop and before the later loops
 * that rewrite the same category fields.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using System.Windows.Forms;

namespace JalvaTia.Shotoku27
{
    public class CalculateKKIHON : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KKIHON"; }
        }

        /// <summary>
        /// 計算クラス
        /// </summary>
		/// <param name="D">DataManager。</param>
        /// <param name="eventArgs_">イベント引数。コントロールにフォーカスが移った際は FocusEventArgs </param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            //計算_
            try
            {
                // Holds the enable/disabled attribute computed for each dependent in the first
                // loop; its starting value is replaced on every iteration.
                FieldAttribute result = FieldAttribute.enable;
                // Cutoff for the older age class: a birth date on or before it enables a
                // dependent's category field in the first loop and makes the spouse "老人" further
                // down.
                var age_border = Utility.WarekiToDateTime("昭和", "21", "1", "1");
                //扶養親族(年齢)
                #region 扶養親族(年齢)
                for (int i = 3; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
                {
                    // Date parts are read as strings; the text "0" counts the same as an empty
                    // entry.
                    var birthEra = D["KKIHON_T_2_3_" + Convert.ToString(i)].S;
                    var birthYy = D["KKIHON_T_2_4_" + Convert.ToString(i)].S;
                    var birthMm = D["KKIHON_T_2_5_" + Convert.ToString(i)].S;
                    var birthDd = D["KKIHON_T_2_6_" + Convert.ToString(i)].S;

                    result = FieldAttribute.disabled;
                    if (string.IsNullOrEmpty(birthEra) || string.IsNullOrEmpty(birthYy) || string.IsNullOrEmpty(birthMm) || string.IsNullOrEmpty(birthDd) ||
                        birthYy == "0" || birthMm == "0" || birthDd == "0")
                        result = FieldAttribute.disabled;
                    else
                    {
                        // Any exception from the era conversion is caught here and only disables
                        // this dependent's field, so one bad date does not stop the whole
                        // calculation.
                        try
                        {
                            var Birthday = Utility.WarekiToDateTime(birthEra, birthYy, birthMm, birthDd);
                            result = Birthday <= age_border ? FieldAttribute.enable : FieldAttribute.disabled;
                        }
                        catch (Exception)
                        {
                            result = FieldAttribute.disabled;
                        }
                    }

                    // The attribute is set before the value check below, so an enabled field
                    // holding anything other than "老人", including empty, is set to "老親等".
                    D["KKIHON_T_2_8_" + Convert.ToString(i)].A = result;

                    //老人⇒老親等
                    if ((result == FieldAttribute.enable) && D["KKIHON_T_2_8_" + Convert.ToString(i)].S != "老人")
                        D["KKIHON_T_2_8_" + Convert.ToString(i)].SS = "老親等";
                }

                //障害者の他　38万超のときはクリア
                if (D["KKIHON_T_2_10_2"].I > 380000)
                    D["KKIHON_T_2_9_2"].SS = string.Empty;

                #endregion

                //扶養親族(扶養区分)
                SetKubun(D);

                // Runs after SetKubun has emptied T_2_7 for rows with incomplete dates and after
                // the first loop may have set "老親等"; a dependent with an empty T_2_7 and "老親等"
                // becomes "老人".
                SetHuyouKubun(D);

                //利子割　取得区分(入力、更正・修正のとき、減価連動がを立てて置く) 平成23年追加
                D["KKIHON_T_1_3_2"].SS = (D["KKIHON_T_1_3_3"].S != "" || D["KKIHON_T_1_3_4"].S != "" || D["KKIHON_T_1_3_5"].S != "") ? "減価連動" : "";

                //期限内の場合は、'3'
                if (D["X_KKIHON_T_1_22_1"].I == 4)
                {
                    // When the X_ value read as an integer is 4 the field gets "3"; any other
                    // value is copied as its string form.
                    D["KKIHON_T_1_22_1"].SS = "3";
                }
                else
                {
                    D["KKIHON_T_1_22_1"].SS = D["X_KKIHON_T_1_22_1"].S;
                }
                D["KKIHON_T_1_23_1"].SS = D["X_KKIHON_T_1_23_1"].S;             // P2014.3.1 配偶者の異動状況（特定寡婦の判定に使用）
                //平成23年以降郵便番号はそのままターミナルへ
                string[] work = D["KKIHON_T_1_5_3"].S.Split('：');
                // String.Split returns at least one element, so this keeps the text before the
                // first full-width colon '：', or the whole value when there is none; e.g. "A：B"
                // gives "A".
                D["KKIHON_T_1_5_4"].SS = work.Length > 0 ? work[0] : "";
                work = D["KKIHON_T_1_9_3"].S.Split('：');
                D["KKIHON_T_1_9_4"].SS = work.Length > 0 ? work[0] : "";
                work = D["KKIHON_T_1_12_3"].S.Split('：');
                D["KKIHON_T_1_12_4"].SS = work.Length > 0 ? work[0] : "";

                // The X_ postal code, address, address code and phone come from the T_1_4, T_1_5
                // and T_1_7 fields for "住所地で申告", otherwise from T_1_8, T_1_9 and T_1_11; the
                // address codes are the ones split out just above, so this must run after the
                // split.
                if (D["KKIHON_T_1_2_2"].S == "住所地で申告")
                {
                    D["X_NOZEISHAZIPzip1"].SS = D["KKIHON_T_1_4_1"].S;
                    D["X_NOZEISHAZIPzip2"].SS = D["KKIHON_T_1_4_2"].S;
                    D["X_NOZEISHAADR"].SS = D["KKIHON_T_1_5_1"].S;
                    D["X_NOZEISHAADRCODE"].SS = D["KKIHON_T_1_5_4"].S;
                    D["X_NOZEISHATELtel1"].SS = D["KKIHON_T_1_7_1"].S;
                    D["X_NOZEISHATELtel2"].SS = D["KKIHON_T_1_7_2"].S;
                    D["X_NOZEISHATELtel3"].SS = D["KKIHON_T_1_7_3"].S;
                }
                else
                {
                    D["X_NOZEISHAZIPzip1"].SS = D["KKIHON_T_1_8_1"].S;
                    D["X_NOZEISHAZIPzip2"].SS = D["KKIHON_T_1_8_2"].S;
                    D["X_NOZEISHAADR"].SS = D["KKIHON_T_1_9_1"].S;
                    D["X_NOZEISHAADRCODE"].SS = D["KKIHON_T_1_9_4"].S;
                    D["X_NOZEISHATELtel1"].SS = D["KKIHON_T_1_11_1"].S;
                    D["X_NOZEISHATELtel2"].SS = D["KKIHON_T_1_11_2"].S;
                    D["X_NOZEISHATELtel3"].SS = D["KKIHON_T_1_11_3"].S;
                }
                // The T_1_12 address and its code are copied whatever the filing-place selection
                // is.
                D["X_ICHIGATSUIPPIADR"].SS = D["KKIHON_T_1_12_1"].S;
                D["X_ICHIGATSUIPPIADRCODE"].SS = D["KKIHON_T_1_12_4"].S;
                // The numeric code comes from LambdaMainProperty.ShinkokuKubunNo; the flag beside
                // it is "1" only for the exact text "確定" and "2" for anything else, including
                // empty.
                D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(D["KKIHON_T_1_21_1"].S);
                D["KKIHON_T_1_21_2"].SS = D["KKIHON_T_1_21_1"].S == "確定" ? "1" : "2";
                // Row 1 of the family table is filled from the X_ taxpayer name and birth date and
                // is then read back for the taxpayer check below.
                D["KKIHON_T_2_1_1"].SS = D["X_NOZEISHANM"].S;
                D["KKIHON_T_2_3_1"].SS = D["X_BIRTHDAYera"].S;
                D["KKIHON_T_2_4_1"].SS = D["X_BIRTHDAYyy"].S;
                D["KKIHON_T_2_5_1"].SS = D["X_BIRTHDAYmm"].S;
                D["KKIHON_T_2_6_1"].SS = D["X_BIRTHDAYdd"].S;
                #region 納税者本人
                var era = D["KKIHON_T_2_3_1"].S;
                var yy = D["KKIHON_T_2_4_1"].S;
                var mm = D["KKIHON_T_2_5_1"].S;
                var dd = D["KKIHON_T_2_6_1"].S;

                // A missing, zero or unconvertible date gives "0"; otherwise "1" when born on or
                // before the cutoff date in this check and "2" when born after it.
                if (string.IsNullOrEmpty(era) || string.IsNullOrEmpty(yy) || string.IsNullOrEmpty(mm) || string.IsNullOrEmpty(dd) ||
                        yy == "0" || mm == "0" || dd == "0")
                {
                    D["KKIHON_T_2_7_1"].SS = "0";
                }
                else
                {
                    try
                    {
                        var Birthday = Utility.WarekiToDateTime(era, yy, mm, dd);
                        if (Birthday <= Utility.WarekiToDateTime("昭和", "26", "4", "2"))
                            D["KKIHON_T_2_7_1"].SS = "1";
                        else
                            D["KKIHON_T_2_7_1"].SS = "2";
                    }
                    catch (Exception)
                    {
                        D["KKIHON_T_2_7_1"].SS = "0";
                    }
                }
                #endregion
                //配偶者の計算
                era = D["KKIHON_T_2_3_2"].S;
                yy = D["KKIHON_T_2_4_2"].S;
                mm = D["KKIHON_T_2_5_2"].S;
                dd = D["KKIHON_T_2_6_2"].S;

                // The spouse gets "老人" when born on or before age_border, "一般" when born after it,
                // and an empty value when the date is incomplete or fails to convert.
                if (string.IsNullOrEmpty(era) || string.IsNullOrEmpty(yy) || string.IsNullOrEmpty(mm) || string.IsNullOrEmpty(dd) ||
                        yy == "0" || mm == "0" || dd == "0")
                {
                    D["KKIHON_T_2_8_2"].SS = "";
                }
                else
                {
                    try
                    {
                        var Birthday = Utility.WarekiToDateTime(era, yy, mm, dd);
                        if (Birthday <= age_border)
                        {
                            D["KKIHON_T_2_8_2"].SS = "老人";
                        }
                        else
                        {
                            D["KKIHON_T_2_8_2"].SS = "一般";
                        }
                    }
                    catch (Exception)
                    {
                        D["KKIHON_T_2_8_2"].SS = "";
                    }
                }


                //扶養区分　生年月日により年少・特定・一般
                var di_1 = Utility.WarekiToDateTime("平成", "5", "1", "2");
                var di_16 = Utility.WarekiToDateTime("平成", "9", "1", "1");
                var di_22 = Utility.WarekiToDateTime("平成", "12", "1", "2");

                // Gives each dependent with a usable birth date a new category, replacing what the
                // first loop and SetHuyouKubun left in T_2_8; only an incomplete or unconvertible
                // date clears it. Categories are written through S, while clearing uses SS.
                for (int i = 3; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
                {
                    era = D["KKIHON_T_2_3_" + Convert.ToString(i)].S;
                    yy = D["KKIHON_T_2_4_" + Convert.ToString(i)].S;
                    mm = D["KKIHON_T_2_5_" + Convert.ToString(i)].S;
                    dd = D["KKIHON_T_2_6_" + Convert.ToString(i)].S;
                    //年齢を計算できないときは扶養区分をクリアー
                    if (string.IsNullOrEmpty(era) || string.IsNullOrEmpty(yy) || string.IsNullOrEmpty(mm) || string.IsNullOrEmpty(dd) ||
                        yy == "0" || mm == "0" || dd == "0")
                    {
                        D["KKIHON_T_2_8_" + Convert.ToString(i)].SS = "";
                    }
                    else
                    {
                        try
                        {
                            var Birthday = Utility.WarekiToDateTime(era, yy, mm, dd);
                            if (Birthday >= di_22)
                            {
                                D["KKIHON_T_2_8_" + Convert.ToString(i)].S = "年少";
                            }
                            else if (di_16 >= Birthday && Birthday >= di_1)
                                D["KKIHON_T_2_8_" + Convert.ToString(i)].S = "特定";
                            else
                                D["KKIHON_T_2_8_" + Convert.ToString(i)].S = "一般";
                        }
                        catch (Exception)
                        {
                            D["KKIHON_T_2_8_" + Convert.ToString(i)].SS = "";
                        }
                    }

                }

                //扶養控除額
                for (int i = 0; i < Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
                {
                    // Each dependent's T_2_8 text selects a fixed amount; "年少", empty and any
                    // unlisted text all give 0. Index 3 + i addresses the same rows as the loops
                    // that start at 3.
                    decimal kojohoujyaku = 0;
                    switch (D["KKIHON_T_2_8_" + Convert.ToString(3 + i)].S)
                    {
                        case "一般": kojohoujyaku = 380000; break;
                        case "特定": kojohoujyaku = 630000; break;
                        case "老人": kojohoujyaku = 480000; break;
                        case "老親等": kojohoujyaku = 580000; break;
                        case "年少":
                        default: kojohoujyaku = 0; break;
                    }
                    D["KKIHON_T_2_10_" + Convert.ToString(3 + i)].C = kojohoujyaku;
                }
                //⑩－計
                D["KKIHON_T_2_10_13"].C = 0;
                // The total is reset to 0 just before this loop, so repeated runs do not pile up;
                // e.g. two "一般" and one "特定" give 380000 + 380000 + 630000 = 1390000.
                for (int i = 3; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
                {
                    D["KKIHON_T_2_10_13"].C += D["KKIHON_T_2_10_" + Convert.ToString(i)].C;
                }
            }
            catch (Exception e)
            {
                // Any exception escaping the steps above is rethrown as LambdaException with the
                // original as its inner exception.
                throw new LambdaException("KKIHON Calc Error", e);
            }
        }

        #endregion
        #region 扶養区分choice相当
        /// <summary>
        /// 生年月日が未入力の配偶者・扶養親族について、取得区分と親族の区分をクリアする
        /// </summary>
        /// <param name="D">控除所得額計算データセット</param>
        public static void SetKubun(DataManager D)
        {
            // Starts at row 2, so unlike the other loops it also covers the spouse, not only the
            // dependents.
            for (int i = 2; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
            {
                string era = D["KKIHON_T_2_3_" + Convert.ToString(i)].S; //元号
                int yy = D["KKIHON_T_2_4_" + Convert.ToString(i)].I; //年
                int mm = D["KKIHON_T_2_5_" + Convert.ToString(i)].I; //月
                int dd = D["KKIHON_T_2_6_" + Convert.ToString(i)].I; //日
                // Year, month and day are read through I; their product is 0 when any one of them
                // is 0, e.g. 5 × 0 × 12 = 0, and then T_2_7 and T_2_9 are emptied.
                if (string.IsNullOrEmpty(era) || yy * mm * dd == 0)
                {
                    //生年月日いずれかが未入力のときは取得区分、親族の区分もクリア
                    D["KKIHON_T_2_7_" + Convert.ToString(i)].SS = "";
                    D["KKIHON_T_2_9_" + Convert.ToString(i)].SS = "";

                }
            }
        }
        #endregion


        #region 扶養区分choice相当
        /// <summary>
        /// 取得区分が未設定で扶養区分が「老親等」の扶養親族を「老人」とする
        /// </summary>
        /// <param name="D">控除所得額計算データセット</param>
        public static void SetHuyouKubun(DataManager D)
        {
            // Checks dependents only; T_2_7 must be exactly empty, which SetKubun, called just
            // before this in Calculate, ensures for rows with incomplete dates.
            for (int i = 3; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
            {
                if (D["KKIHON_T_2_7_" + Convert.ToString(i)].S == string.Empty &&
                    D["KKIHON_T_2_8_" + Convert.ToString(i)].S == "老親等")
                    D["KKIHON_T_2_8_" + Convert.ToString(i)].SS = "老人";
            }
        }
        #endregion
    }
}
