/*
 * Sums the rows of the HSZ9111 table into the HSZ911 form fields. Calculate walks the rows in
 * VIEWIDX order, writes a numeric code chosen from each row's C11 category text into C13, and adds
 * the row's C8 amount into a per-category running total kept by SetDictionary. For six
 * securities-type categories it also adds the C12 amount under a second key. After the loop each
 * total is copied into a fixed DataManager field, with 0 for a category that had no rows. The
 * dictionary is local to one call, so every run rebuilds the totals from the table.
 */
using System.Data;
using System;
using JalvaTia.Lambda;
using System.Collections.Generic;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku27
{
    class CalculateHSZ911 : ICalculate
    {
        public string FormName
        {
            get { return "HSZ911"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Running totals keyed by category text; the securities-type categories use the
            // prefixes "C8_" and "C12_" so their two columns are summed under separate keys.
            Dictionary<string, decimal> dic_ = new Dictionary<string, decimal>();
            // An empty filter selects all rows; sorting by VIEWIDX only fixes the visiting order,
            // which does not change the sums.
            DataRow[] rows = D.T.Tables["HSZ9111"].Select("", "VIEWIDX");
            foreach (DataRow row in rows)
            {
                // BeginEdit and EndEdit wrap the C13 write so it is applied to the row as one
                // edit.
                row.BeginEdit();
                // Category text must match a case exactly; any other value, including an empty
                // string, gets code 0 and adds nothing to the totals. A DBNull in C11, or in C8 or
                // C12 of a matched row, makes the unboxing cast throw InvalidCastException.
                switch ((string)row["C11"])
                {
                    //区分
                    case "土地": row["C13"] = 1; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "建物": row["C13"] = 2; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "山林": row["C13"] = 3; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "現金": row["C13"] = 4; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "預貯金": row["C13"] = 5; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;

                    // Securities-type rows add both columns; e.g. two listed-stock rows with C8
                    // 100 and 200 and C12 10 and 20 leave "C8_有価証券－上場株式" = 300 and "C12_有価証券－上場株式"
                    // = 30.
                    case "有価証券－上場株式": row["C13"] = 6; SetDictionary(ref dic_, (decimal)row["C8"], "C8_" + (string)row["C11"]); SetDictionary(ref dic_, (decimal)row["C12"], "C12_" + (string)row["C11"]); break;
                    case "有価証券－非上場株式": row["C13"] = 7; SetDictionary(ref dic_, (decimal)row["C8"], "C8_" + (string)row["C11"]); SetDictionary(ref dic_, (decimal)row["C12"], "C12_" + (string)row["C11"]); break;
                    case "有価証券－株式以外": row["C13"] = 8; SetDictionary(ref dic_, (decimal)row["C8"], "C8_" + (string)row["C11"]); SetDictionary(ref dic_, (decimal)row["C12"], "C12_" + (string)row["C11"]); break;
                    case "匿名組合契約の出資の持分": row["C13"] = 9; SetDictionary(ref dic_, (decimal)row["C8"], "C8_" + (string)row["C11"]); SetDictionary(ref dic_, (decimal)row["C12"], "C12_" + (string)row["C11"]); break;
                    case "未決済信用取引等に係る権利": row["C13"] = 10; SetDictionary(ref dic_, (decimal)row["C8"], "C8_" + (string)row["C11"]); SetDictionary(ref dic_, (decimal)row["C12"], "C12_" + (string)row["C11"]); break;
                    case "未決済デリバティブ取引に係る権利": row["C13"] = 11; SetDictionary(ref dic_, (decimal)row["C8"], "C8_" + (string)row["C11"]); SetDictionary(ref dic_, (decimal)row["C12"], "C12_" + (string)row["C11"]); break;
                    case "貸付金": row["C13"] = 12; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "未収入金": row["C13"] = 13; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "書画骨とう及び美術工芸品": row["C13"] = 14; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "貴金属類": row["C13"] = 15; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "動産": row["C13"] = 16; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    // The seven "その他の財産－" categories all receive code 17 but keep separate
                    // dictionary keys, so each still gets its own total in fields T_1_17 to T_1_23
                    // below.
                    case "その他の財産－保険の契約に関する権利": row["C13"] = 17; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "その他の財産－株式に関する権利": row["C13"] = 17; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "その他の財産－預託金等": row["C13"] = 17; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "その他の財産－組合等に対する出資": row["C13"] = 17; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "その他の財産－信託に関する権利": row["C13"] = 17; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "その他の財産－無体財産権": row["C13"] = 17; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "その他の財産－上記以外": row["C13"] = 17; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "借入金": row["C13"] = 18; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "未払金": row["C13"] = 19; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    case "その他の債務": row["C13"] = 20; SetDictionary(ref dic_, (decimal)row["C8"], (string)row["C11"]); break;
                    default:row["C13"] = 0; break;
                }
                row.EndEdit();
            }

            //1
            D["HSZ911_T_1_1_1"].C = (dic_.ContainsKey("土地") ? dic_["土地"] : 0);//行１・１
            D["HSZ911_T_1_2_1"].C = (dic_.ContainsKey("建物") ? dic_["建物"] : 0);//行１・２
            D["HSZ911_T_1_3_1"].C = (dic_.ContainsKey("山林") ? dic_["山林"] : 0);//行１・３
            D["HSZ911_T_1_4_1"].C = (dic_.ContainsKey("現金") ? dic_["現金"] : 0);//行１・４
            D["HSZ911_T_1_5_1"].C = (dic_.ContainsKey("預貯金") ? dic_["預貯金"] : 0);//行１・５
            D["HSZ911_T_1_6_1"].C = (dic_.ContainsKey("C8_有価証券－上場株式") ? dic_["C8_有価証券－上場株式"] : 0);//行１・６①
            D["HSZ911_T_1_7_1"].C = (dic_.ContainsKey("C8_有価証券－非上場株式") ? dic_["C8_有価証券－非上場株式"] : 0);//行１・７①
            D["HSZ911_T_1_8_1"].C = (dic_.ContainsKey("C8_有価証券－株式以外") ? dic_["C8_有価証券－株式以外"] : 0);//行１・８①
            D["HSZ911_T_1_9_1"].C = (dic_.ContainsKey("C8_匿名組合契約の出資の持分") ? dic_["C8_匿名組合契約の出資の持分"] : 0);//行１・９①
            D["HSZ911_T_1_10_1"].C = (dic_.ContainsKey("C8_未決済信用取引等に係る権利") ? dic_["C8_未決済信用取引等に係る権利"] : 0);//行１・１０①
            D["HSZ911_T_1_11_1"].C = (dic_.ContainsKey("C8_未決済デリバティブ取引に係る権利") ? dic_["C8_未決済デリバティブ取引に係る権利"] : 0);//行１・１１①
            D["HSZ911_T_1_12_1"].C = (dic_.ContainsKey("貸付金") ? dic_["貸付金"] : 0);//行１・１２
            D["HSZ911_T_1_13_1"].C = (dic_.ContainsKey("未収入金") ? dic_["未収入金"] : 0);//行１・１３
            D["HSZ911_T_1_14_1"].C = (dic_.ContainsKey("書画骨とう及び美術工芸品") ? dic_["書画骨とう及び美術工芸品"] : 0);//行１・１４
            D["HSZ911_T_1_15_1"].C = (dic_.ContainsKey("貴金属類") ? dic_["貴金属類"] : 0);//行１・１５
            D["HSZ911_T_1_16_1"].C = (dic_.ContainsKey("動産") ? dic_["動産"] : 0);//行１・１６
            D["HSZ911_T_1_17_1"].C = (dic_.ContainsKey("その他の財産－保険の契約に関する権利") ? dic_["その他の財産－保険の契約に関する権利"] : 0);//行１・１７
            D["HSZ911_T_1_18_1"].C = (dic_.ContainsKey("その他の財産－株式に関する権利") ? dic_["その他の財産－株式に関する権利"] : 0);//行１・１８
            D["HSZ911_T_1_19_1"].C = (dic_.ContainsKey("その他の財産－預託金等") ? dic_["その他の財産－預託金等"] : 0);//行１・１９
            D["HSZ911_T_1_20_1"].C = (dic_.ContainsKey("その他の財産－組合等に対する出資") ? dic_["その他の財産－組合等に対する出資"] : 0);//行１・２０
            D["HSZ911_T_1_21_1"].C = (dic_.ContainsKey("その他の財産－信託に関する権利") ? dic_["その他の財産－信託に関する権利"] : 0);//行１・２１
            D["HSZ911_T_1_22_1"].C = (dic_.ContainsKey("その他の財産－無体財産権") ? dic_["その他の財産－無体財産権"] : 0);//行１・２２
            D["HSZ911_T_1_23_1"].C = (dic_.ContainsKey("その他の財産－上記以外") ? dic_["その他の財産－上記以外"] : 0);//行１・２３
            // The three liability categories are written to form rows 31 to 33.
            D["HSZ911_T_1_31_1"].C = (dic_.ContainsKey("借入金") ? dic_["借入金"] : 0);//行１・３１ 
            D["HSZ911_T_1_32_1"].C = (dic_.ContainsKey("未払金") ? dic_["未払金"] : 0);//行１・３２ 
            D["HSZ911_T_1_33_1"].C = (dic_.ContainsKey("その他の債務") ? dic_["その他の債務"] : 0);//行１・３３ 

            //2
            D["HSZ911_T_1_6_2"].C = (dic_.ContainsKey("C12_有価証券－上場株式") ? dic_["C12_有価証券－上場株式"] : 0);//行２・６②
            D["HSZ911_T_1_7_2"].C = (dic_.ContainsKey("C12_有価証券－非上場株式") ? dic_["C12_有価証券－非上場株式"] : 0);//行２・７②
            D["HSZ911_T_1_8_2"].C = (dic_.ContainsKey("C12_有価証券－株式以外") ? dic_["C12_有価証券－株式以外"] : 0);//行２・８②
            D["HSZ911_T_1_9_2"].C = (dic_.ContainsKey("C12_匿名組合契約の出資の持分") ? dic_["C12_匿名組合契約の出資の持分"] : 0);//行２・９②
            D["HSZ911_T_1_10_2"].C = (dic_.ContainsKey("C12_未決済信用取引等に係る権利") ? dic_["C12_未決済信用取引等に係る権利"] : 0);//行２・１０②
            D["HSZ911_T_1_11_2"].C = (dic_.ContainsKey("C12_未決済デリバティブ取引に係る権利") ? dic_["C12_未決済デリバティブ取引に係る権利"] : 0);//行２・１１②
        }

        /// <summary>
        /// Adds value_ to the total under kbn_, creating the entry with value_ when the key is new;
        /// e.g. C8 values 1000 then 2500 for 土地 leave 3500.
        /// </summary>
        private void SetDictionary(ref Dictionary<string, decimal> dic_, decimal value_, string kbn_)
        {
            if (dic_.ContainsKey(kbn_))
                dic_[kbn_] += value_;
            else
                dic_.Add(kbn_, value_);
        }
    }
}
