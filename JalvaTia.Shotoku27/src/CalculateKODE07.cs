//################################################################################
//    申告書Ａ・生成  KODE07   
//      Function : Calculate()
//################################################################################
using System;
using System.Data;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;
using CALC = JalvaTia.Shotoku27;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Fills the KODE07 output fields from values already computed into the DataManager for other
    /// forms and from which forms the user has selected. The class holds no state of its own, so
    /// every input and result goes through D.
    /// </summary>
    public class CalculateKODE07 : ICalculate
    {
        //*******************************************************************************
        //* Implements                                                                  *
        //*******************************************************************************
        #region "ICalculate 変数"
        public string FormName
        {
            // This key ties the calculator to its form and matches the prefix of every field that
            // Calculate writes.
            get
            {
                return "KODE07";
            }
        }

        #endregion
        #region "ICalculate 関数"
        /// <summary>
        /// Works top to bottom with no loops back. It reads the filing type and the form-selection
        /// flags, then builds the donation list, then the attachment rows 1 to 30 (name in column
        /// 6, detail in 7, flag in 8, running number in 9, marks in 10 to 12), and finally the
        /// check marks in T_2 and T_3. Later steps read fields that earlier steps wrote in D, so
        /// the order of the blocks matters.
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {

            try
            {
                #region "計算情報取得(KOA010-KOA030, KOB010-020, 094-100)"

                // The blue/white return kind, the return type and the original/amended filing code
                // are read once here and used only in the T_2_1 marks near the end.
                Table_KKIHON.AoSiro AOSIROKubun;
                AOSIROKubun = Table_KKIHON.GetAoSiroKubun(D);

                Table_KKIHON.SinkokuKind SinkokuKind;
                SinkokuKind = Table_KKIHON.GetSinkokuKind(D);

                ShinkokuKubunCD ShinkokuKubun = Table_KKIHON.GetShinkokuKubun(D);

                // Each flag is true when the named form is selected under the given menu group.
                // The KESSAN and SYUSHI pairs feed T_2_1_5 to T_2_1_7, and which pair counts
                // depends on AOSIROKubun.
                bool IsCheck_KOA211_KESSAN = MenuUtility.IsFormSelected(D, "KOA211", "KESSAN");
                bool IsCheck_KOA221_KESSAN = MenuUtility.IsFormSelected(D, "KOA221", "KESSAN");
                bool IsCheck_KOA241_KESSAN = MenuUtility.IsFormSelected(D, "KOA241", "KESSAN");

                bool IsCheck_KOA111_SYUSHI = MenuUtility.IsFormSelected(D, "KOA111", "SYUSHI");
                bool IsCheck_KOA121_SYUSHI = MenuUtility.IsFormSelected(D, "KOA121", "SYUSHI");
                bool IsCheck_KOA131_SYUSHI = MenuUtility.IsFormSelected(D, "KOA131", "SYUSHI");



                MenuUtility.IsFormSelected(D, "KOB050", "KEISAN");
                bool IsCheck_KOB060_KEISAN = MenuUtility.IsFormSelected(D, "KOB060", "KEISAN");
                bool IsCheck_KOC050_KEISAN = MenuUtility.IsFormSelected(D, "KOC050", "KEISAN");
                bool IsCheck_KOC051_KEISAN = MenuUtility.IsFormSelected(D, "KOC051", "KEISAN");
                bool IsCheck_KOC052_KEISAN = MenuUtility.IsFormSelected(D, "KOC052", "KEISAN");
                bool IsCheck_KOC081_KEISAN = MenuUtility.IsFormSelected(D, "KOC081", "KEISAN");
                bool IsCheck_KOC111_KEISAN = MenuUtility.IsFormSelected(D, "KOC111", "KEISAN");
                bool IsCheck_KOB200_KEISAN = MenuUtility.IsFormSelected(D, "KOB200", "KEISAN");
                bool IsCheck_KOA050_KEISAN = MenuUtility.IsFormSelected(D, "KOA050", "KEISAN");
                bool IsCheck_KOA055_KEISAN = MenuUtility.IsFormSelected(D, "KOA055", "KEISAN");
                bool IsCheck_KOA070_KEISAN = MenuUtility.IsFormSelected(D, "KOA070", "KEISAN");
                bool IsCheck_KOA090_KEISAN = MenuUtility.IsFormSelected(D, "KOA090", "KEISAN");
                bool IsCheck_KOB010_KEISAN = MenuUtility.IsFormSelected(D, "KOB010", "KEISAN");
                bool IsCheck_KOB100_KEISAN = MenuUtility.IsFormSelected(D, "KOB100", "KEISAN");
                bool IsCheck_KOB130_KEISAN = MenuUtility.IsFormSelected(D, "KOB130", "KEISAN");
                bool IsCheck_KOB550_KEISAN = MenuUtility.IsFormSelected(D, "KOB550", "KEISAN");
                bool IsCheck_KOB560_KEISAN = MenuUtility.IsFormSelected(D, "KOB560", "KEISAN");
                bool IsCheck_KOB070_KEISAN = MenuUtility.IsFormSelected(D, "KOB070", "KEISAN");
                bool IsCheck_KOS020_KEISAN = MenuUtility.IsFormSelected(D, "KOS020", "KEISAN");
                bool IsCheck_KOC020_KEISAN = MenuUtility.IsFormSelected(D, "KOC020", "KEISAN");
                bool IsCheck_KOC021_KEISAN = MenuUtility.IsFormSelected(D, "KOC021", "KEISAN");
                bool IsCheck_KOC022_KEISAN = MenuUtility.IsFormSelected(D, "KOC022", "KEISAN");
                bool IsCheck_KOB240_KEISAN = MenuUtility.IsFormSelected(D, "KOB240", "KEISAN");

                // The DENSHI group flags decide attachment rows 15 to 28 and every T_3 mark.
                bool IsCheck_KOE010_DENSHI = MenuUtility.IsFormSelected(D, "KOE010", "DENSHI");
                bool IsCheck_KOE020_DENSHI = MenuUtility.IsFormSelected(D, "KOE020", "DENSHI");
                bool IsCheck_KOE030_DENSHI = MenuUtility.IsFormSelected(D, "KOE030", "DENSHI");
                bool IsCheck_KOE040_DENSHI = MenuUtility.IsFormSelected(D, "KOE040", "DENSHI");
                bool IsCheck_KOE050_DENSHI = MenuUtility.IsFormSelected(D, "KOE050", "DENSHI");
                bool IsCheck_KOE060_DENSHI = MenuUtility.IsFormSelected(D, "KOE060", "DENSHI");
                bool IsCheck_KOE070_DENSHI = MenuUtility.IsFormSelected(D, "KOE070", "DENSHI");
                bool IsCheck_KOE080_DENSHI = MenuUtility.IsFormSelected(D, "KOE080", "DENSHI");
                bool IsCheck_KOE090_DENSHI = MenuUtility.IsFormSelected(D, "KOE090", "DENSHI");
                bool IsCheck_KOE100_DENSHI = MenuUtility.IsFormSelected(D, "KOE100", "DENSHI");
                #endregion

                #region "KODE07_T_1 付表等の添付 1枚目の左側"
                // Each donation category shows its label only when its source amount is positive.
                // Slot 44 is always blank, so only 42, 46 and 48 can carry text.
                D["KODE07_T_1_5_42"].S = D["KOB200_T_2_1_1"].C > 0 ? "政党等" : "";
                D["KODE07_T_1_5_44"].S = "";
                D["KODE07_T_1_5_46"].S = D["KOB920_T_2_1_1"].C > 0 ? "認定ＮＰＯ法人" : "";
                D["KODE07_T_1_5_48"].S = D["KOB930_T_2_1_1"].C > 0 ? "公益社団法人等" : "";
                // The separator slots 43, 45 and 47 each get "、" only when the label before them
                // is non-empty and some later label is also non-empty. For example, with 42 = 政党等,
                // 44 and 46 blank and 48 = 公益社団法人等, 47 and 45 stay blank, 43 becomes "、", and 41
                // reads 政党等、公益社団法人等.
                D["KODE07_T_1_5_47"].S = D["KODE07_T_1_5_46"].S != "" && D["KODE07_T_1_5_48"].S != "" ? "、" : "";
                D["KODE07_T_1_5_45"].S = D["KODE07_T_1_5_44"].S != "" ? (D["KODE07_T_1_5_46"].S != "" ? "、" : (D["KODE07_T_1_5_48"].S != "" ? "、" : "")) : "";
                D["KODE07_T_1_5_43"].S = D["KODE07_T_1_5_42"].S != "" ? (D["KODE07_T_1_5_44"].S != "" ? "、" : (D["KODE07_T_1_5_46"].S != "" ? "、" : (D["KODE07_T_1_5_48"].S != "" ? "、" : ""))) : "";
                D["KODE07_T_1_5_41"].S = D["KODE07_T_1_5_42"].S + D["KODE07_T_1_5_43"].S + D["KODE07_T_1_5_44"].S + D["KODE07_T_1_5_45"].S + D["KODE07_T_1_5_46"].S + D["KODE07_T_1_5_47"].S + D["KODE07_T_1_5_48"].S;
                #endregion

                #region "KODE07_T_2 添付書類兼ﾁｪｯｸ項目集計 3枚目の右側 次テーブルに記載"
                // For rows with no detail text, column 7 is cleared explicitly so that a value
                // left from an earlier run cannot stay in D.
                D["KODE07_T_1_7_1"].S = "";
                D["KODE07_T_1_6_1"].S = SoldaRix.FendevioShared.IsSelect(D, "KZDAIN") ? "税務代理権限証書" : "";
                D["KODE07_T_1_7_2"].S = "";
                D["KODE07_T_1_6_2"].S = SoldaRix.FendevioShared.IsSelect(D, "KZTMP1") ? "33条の2第1項の添付書面" : "";
                D["KODE07_T_1_7_3"].S = "";
                D["KODE07_T_1_6_3"].S = SoldaRix.FendevioShared.IsSelect(D, "KZTMP2") ? "33条の2第2項の添付書面" : "";

                D["KODE07_T_1_7_4"].S = "";
                // Counts how many of five income amounts on KOA080 are negative.
                int sonekiKusantyo = 0;
                sonekiKusantyo += D["KOA080_T_1_1_1"].C < 0 ? 1 : 0;
                sonekiKusantyo += D["KOA080_T_2_1_1"].C < 0 ? 1 : 0;
                sonekiKusantyo += D["KOA080_T_2_1_2"].C < 0 ? 1 : 0;
                sonekiKusantyo += D["KOA080_T_2_1_3"].C < 0 ? 1 : 0;
                sonekiKusantyo += D["KOA080_T_3_2_6"].C < 0 ? 1 : 0;
                // The loss-offset statement is listed only when at least two of the five amounts
                // are negative. For example, with -100, -50 and three non-negative values the
                // count is 2 and the row is filled. With a single negative value it stays blank.
                D["KODE07_T_1_6_4"].S = sonekiKusantyo >= 2 ? "損益の通算の計算書" : "";
                D["KODE07_T_1_7_5"].S = IsCheck_KOA070_KEISAN ? "特定投資株式に係る譲渡損失の繰越控除用" : (IsCheck_KOA090_KEISAN ? "上場株式等に係る譲渡損失の損益通算及び繰越控除用" : "");
                D["KODE07_T_1_6_5"].S = D["KODE07_T_1_7_5"].S != "" ? "確定申告書付表" : "";
                D["KODE07_T_1_7_6"].S = IsCheck_KOA050_KEISAN ? "先物取引に係る繰越損失用" : (IsCheck_KOA055_KEISAN ? "先物取引に係る繰越損失用(東日本大震災の被災者の方用)" : "");
                D["KODE07_T_1_6_6"].S = D["KODE07_T_1_7_6"].S != "" ? "確定申告書付表" : "";
                D["KODE07_T_1_7_7"].S = "";
                D["KODE07_T_1_6_7"].S = IsCheck_KOB010_KEISAN ? "変動所得・臨時所得の平均課税の計算書" : "";
                D["KODE07_T_1_7_8"].S = IsCheck_KOB130_KEISAN ? "計算明細書" : "";
                D["KODE07_T_1_6_8"].S = D["KODE07_T_1_7_8"].S != "" ? "（特定増改築）住宅借入金等特別控除" : "";
                // If KOB200 is selected but none of the three donation amounts is positive, 5_41
                // is empty. Row 9's name and flag then also stay empty.
                D["KODE07_T_1_7_9"].S = IsCheck_KOB200_KEISAN ? D["KODE07_T_1_5_41"].S : "";
                D["KODE07_T_1_6_9"].S = D["KODE07_T_1_7_9"].S != "" ? "寄附金特別控除額の計算明細書" : "";
                D["KODE07_T_1_7_10"].S = "";
                D["KODE07_T_1_6_10"].S = IsCheck_KOB560_KEISAN ? "医療費の明細書" : "";
                D["KODE07_T_1_7_11"].S = "";
                D["KODE07_T_1_6_11"].S = IsCheck_KOB550_KEISAN ? "先物取引に係る雑所得等の金額の計算明細書" : "";
                D["KODE07_T_1_7_12"].S = "";
                D["KODE07_T_1_6_12"].S = IsCheck_KOB100_KEISAN ? "特定証券投資信託に係る配当控除額の計算書" : "";
                D["KODE07_T_1_7_13"].S = "";
                D["KODE07_T_1_6_13"].S = IsCheck_KOB070_KEISAN ? "給与所得者の特定支出に関する明細書" : "";
                D["KODE07_T_1_7_14"].S = "";
                D["KODE07_T_1_6_14"].S = IsCheck_KOS020_KEISAN ? "雑損失の金額の計算書" : "";
                // Rows 15 to 24 follow one pattern: a DENSHI flag sets the document name in column
                // 7, and column 6 then gets 記載事項 whenever column 7 is non-empty.
                D["KODE07_T_1_7_15"].S = IsCheck_KOE010_DENSHI ? "給与所得の源泉徴収票" : "";
                D["KODE07_T_1_6_15"].S = D["KODE07_T_1_7_15"].S != "" ? "記載事項" : "";
                D["KODE07_T_1_7_16"].S = IsCheck_KOE020_DENSHI ? "退職所得の源泉徴収票・特別徴収票" : "";
                D["KODE07_T_1_6_16"].S = D["KODE07_T_1_7_16"].S != "" ? "記載事項" : "";
                D["KODE07_T_1_7_17"].S = IsCheck_KOE030_DENSHI ? "公的年金等の源泉徴収票" : "";
                D["KODE07_T_1_6_17"].S = D["KODE07_T_1_7_17"].S != "" ? "記載事項" : "";
                D["KODE07_T_1_7_18"].S = IsCheck_KOE080_DENSHI ? "住宅取得資金に係る借入金の年末残高等証明書" : "";
                D["KODE07_T_1_6_18"].S = D["KODE07_T_1_7_18"].S != "" ? "記載事項" : "";
                D["KODE07_T_1_7_19"].S = IsCheck_KOE050_DENSHI ? "医療費に係る領収書等" : "";
                D["KODE07_T_1_6_19"].S = D["KODE07_T_1_7_19"].S != "" ? "記載事項" : "";
                D["KODE07_T_1_7_20"].S = IsCheck_KOE090_DENSHI ? "特定口座年間取引報告書" : "";
                D["KODE07_T_1_6_20"].S = D["KODE07_T_1_7_20"].S != "" ? "記載事項" : "";
                D["KODE07_T_1_7_21"].S = IsCheck_KOE100_DENSHI ? "配当所得に係る支払通知書" : "";
                D["KODE07_T_1_6_21"].S = D["KODE07_T_1_7_21"].S != "" ? "記載事項" : "";
                D["KODE07_T_1_7_22"].S = IsCheck_KOE040_DENSHI ? "社会保険料等に係る控除証明書等" : "";
                D["KODE07_T_1_6_22"].S = D["KODE07_T_1_7_22"].S != "" ? "記載事項" : "";
                D["KODE07_T_1_7_23"].S = IsCheck_KOE060_DENSHI ? "雑損控除に係る領収書等" : "";
                D["KODE07_T_1_6_23"].S = D["KODE07_T_1_7_23"].S != "" ? "記載事項" : "";
                D["KODE07_T_1_7_24"].S = IsCheck_KOE070_DENSHI ? "寄附金の受領証等" : "";
                D["KODE07_T_1_6_24"].S = D["KODE07_T_1_7_24"].S != "" ? "記載事項" : "";
                // Row 25 copies row 23's detail text, so row 25 appears exactly when KOE060 is
                // selected.
                D["KODE07_T_1_7_25"].S = D["KODE07_T_1_7_23"].S;
                D["KODE07_T_1_6_25"].S = D["KODE07_T_1_7_25"].S != "" ? "添付書類" : "";

                // The three dividend-notice rows 26 to 28 each need KOE100 selected and a positive
                // total of column C2 in their own table. _gokei is reset to 0 before each table.
                decimal _gokei = 0;
                DataRow[] _reader;
                // An empty filter selects all rows, sorted by VIEWIDX. An empty table gives a
                // total of 0, which leaves the row blank.
                _reader = D.T.Tables["KOE1001"].Select("", "VIEWIDX");
                foreach (DataRow _dr in _reader)
                {
                    try
                    {
                        _gokei += (decimal)_dr["C2"];
                    }
                    catch (Exception exp)
                    {
                        throw exp;
                    }
                }
                D["KODE07_T_1_7_26"].S = IsCheck_KOE100_DENSHI && _gokei > 0 ? "上場株式配当等の支払通知書" : "";
                D["KODE07_T_1_6_26"].S = D["KODE07_T_1_7_26"].S != "" ? "添付書類" : "";

                _gokei = 0;
                // The same summation runs for the second notice table, feeding row 27.
                _reader = D.T.Tables["KOE1002"].Select("", "VIEWIDX");
                foreach (DataRow _dr in _reader)
                {
                    try
                    {
                        _gokei += (decimal)_dr["C2"];
                    }
                    catch (Exception exp)
                    {
                        throw exp;
                    }
                }
                D["KODE07_T_1_7_27"].S = IsCheck_KOE100_DENSHI && _gokei > 0 ? "オープン型証券投資信託の収益の分配の支払通知書" : "";
                D["KODE07_T_1_6_27"].S = D["KODE07_T_1_7_27"].S != "" ? "添付書類" : "";

                _gokei = 0;
                // The same summation runs for the third notice table, feeding row 28.
                _reader = D.T.Tables["KOE1003"].Select("", "VIEWIDX");
                foreach (DataRow _dr in _reader)
                {
                    try
                    {
                        _gokei += (decimal)_dr["C2"];
                    }
                    catch (Exception exp)
                    {
                        throw exp;
                    }
                }
                D["KODE07_T_1_7_28"].S = IsCheck_KOE100_DENSHI && _gokei > 0 ? "配当等とみなす金額に関する支払通知書" : "";
                D["KODE07_T_1_6_28"].S = D["KODE07_T_1_7_28"].S != "" ? "添付書類" : "";

                D["KODE07_T_1_7_29"].S = "";
                // Both row 29 and row 30 follow KOB240, so the foreign tax credit statement and
                // its certificate always appear together.
                D["KODE07_T_1_6_29"].S = IsCheck_KOB240_KEISAN ? "外国税額控除に関する明細書" : "";
                D["KODE07_T_1_7_30"].S = IsCheck_KOB240_KEISAN ? "個人の外国税額控除に係る証明書" : "";
                D["KODE07_T_1_6_30"].S = D["KODE07_T_1_7_30"].S != "" ? "添付書類" : "";

                // Column 8 is a 0/1 presence flag per row, derived only from whether column 6 is
                // non-empty. Columns 9 to 12 read these flags from D, so this block must come
                // before them.
                D["KODE07_T_1_8_1"].C = D["KODE07_T_1_6_1"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_2"].C = D["KODE07_T_1_6_2"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_3"].C = D["KODE07_T_1_6_3"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_4"].C = D["KODE07_T_1_6_4"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_5"].C = D["KODE07_T_1_6_5"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_6"].C = D["KODE07_T_1_6_6"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_7"].C = D["KODE07_T_1_6_7"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_8"].C = D["KODE07_T_1_6_8"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_9"].C = D["KODE07_T_1_6_9"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_10"].C = D["KODE07_T_1_6_10"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_11"].C = D["KODE07_T_1_6_11"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_12"].C = D["KODE07_T_1_6_12"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_13"].C = D["KODE07_T_1_6_13"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_14"].C = D["KODE07_T_1_6_14"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_15"].C = D["KODE07_T_1_6_15"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_16"].C = D["KODE07_T_1_6_16"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_17"].C = D["KODE07_T_1_6_17"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_18"].C = D["KODE07_T_1_6_18"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_19"].C = D["KODE07_T_1_6_19"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_20"].C = D["KODE07_T_1_6_20"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_21"].C = D["KODE07_T_1_6_21"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_22"].C = D["KODE07_T_1_6_22"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_23"].C = D["KODE07_T_1_6_23"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_24"].C = D["KODE07_T_1_6_24"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_25"].C = D["KODE07_T_1_6_25"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_26"].C = D["KODE07_T_1_6_26"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_27"].C = D["KODE07_T_1_6_27"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_28"].C = D["KODE07_T_1_6_28"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_29"].C = D["KODE07_T_1_6_29"].S != "" ? 1 : 0;
                D["KODE07_T_1_8_30"].C = D["KODE07_T_1_6_30"].S != "" ? 1 : 0;

                // Column 9 gives each present row its running number among the present rows, and
                // absent rows get 0. For example, flags 1, 0, 1 for rows 1 to 3 give 1, 0, 2. Row
                // 2 adds two flags directly, which equals the sum of rows 1 to 2.
                D["KODE07_T_1_9_1"].C = D["KODE07_T_1_8_1"].C;
                D["KODE07_T_1_9_2"].C = D["KODE07_T_1_8_2"].C == 0 ? 0 : D["KODE07_T_1_9_1"].C + (D["KODE07_T_1_8_2"].C);
                // SumKODE07_T_1_8 adds the flags of rows 1 through n, so it only counts correctly
                // once every column-8 flag up to n has been written.
                D["KODE07_T_1_9_3"].C = D["KODE07_T_1_8_3"].C == 0 ? 0 : SumKODE07_T_1_8(D, 3);
                D["KODE07_T_1_9_4"].C = D["KODE07_T_1_8_4"].C == 0 ? 0 : SumKODE07_T_1_8(D, 4);
                D["KODE07_T_1_9_5"].C = D["KODE07_T_1_8_5"].C == 0 ? 0 : SumKODE07_T_1_8(D, 5);
                D["KODE07_T_1_9_6"].C = D["KODE07_T_1_8_6"].C == 0 ? 0 : SumKODE07_T_1_8(D, 6);
                D["KODE07_T_1_9_7"].C = D["KODE07_T_1_8_7"].C == 0 ? 0 : SumKODE07_T_1_8(D, 7);
                D["KODE07_T_1_9_8"].C = D["KODE07_T_1_8_8"].C == 0 ? 0 : SumKODE07_T_1_8(D, 8);
                D["KODE07_T_1_9_9"].C = D["KODE07_T_1_8_9"].C == 0 ? 0 : SumKODE07_T_1_8(D, 9);
                D["KODE07_T_1_9_10"].C = D["KODE07_T_1_8_10"].C == 0 ? 0 : SumKODE07_T_1_8(D, 10);
                D["KODE07_T_1_9_11"].C = D["KODE07_T_1_8_11"].C == 0 ? 0 : SumKODE07_T_1_8(D, 11);
                D["KODE07_T_1_9_12"].C = D["KODE07_T_1_8_12"].C == 0 ? 0 : SumKODE07_T_1_8(D, 12);
                D["KODE07_T_1_9_13"].C = D["KODE07_T_1_8_13"].C == 0 ? 0 : SumKODE07_T_1_8(D, 13);
                D["KODE07_T_1_9_14"].C = D["KODE07_T_1_8_14"].C == 0 ? 0 : SumKODE07_T_1_8(D, 14);
                D["KODE07_T_1_9_15"].C = D["KODE07_T_1_8_15"].C == 0 ? 0 : SumKODE07_T_1_8(D, 15);
                D["KODE07_T_1_9_16"].C = D["KODE07_T_1_8_16"].C == 0 ? 0 : SumKODE07_T_1_8(D, 16);
                D["KODE07_T_1_9_17"].C = D["KODE07_T_1_8_17"].C == 0 ? 0 : SumKODE07_T_1_8(D, 17);
                D["KODE07_T_1_9_18"].C = D["KODE07_T_1_8_18"].C == 0 ? 0 : SumKODE07_T_1_8(D, 18);
                D["KODE07_T_1_9_19"].C = D["KODE07_T_1_8_19"].C == 0 ? 0 : SumKODE07_T_1_8(D, 19);
                D["KODE07_T_1_9_20"].C = D["KODE07_T_1_8_20"].C == 0 ? 0 : SumKODE07_T_1_8(D, 20);
                D["KODE07_T_1_9_21"].C = D["KODE07_T_1_8_21"].C == 0 ? 0 : SumKODE07_T_1_8(D, 21);
                D["KODE07_T_1_9_22"].C = D["KODE07_T_1_8_22"].C == 0 ? 0 : SumKODE07_T_1_8(D, 22);
                D["KODE07_T_1_9_23"].C = D["KODE07_T_1_8_23"].C == 0 ? 0 : SumKODE07_T_1_8(D, 23);
                D["KODE07_T_1_9_24"].C = D["KODE07_T_1_8_24"].C == 0 ? 0 : SumKODE07_T_1_8(D, 24);
                D["KODE07_T_1_9_25"].C = D["KODE07_T_1_8_25"].C == 0 ? 0 : SumKODE07_T_1_8(D, 25);
                D["KODE07_T_1_9_26"].C = D["KODE07_T_1_8_26"].C == 0 ? 0 : SumKODE07_T_1_8(D, 26);
                D["KODE07_T_1_9_27"].C = D["KODE07_T_1_8_27"].C == 0 ? 0 : SumKODE07_T_1_8(D, 27);
                D["KODE07_T_1_9_28"].C = D["KODE07_T_1_8_28"].C == 0 ? 0 : SumKODE07_T_1_8(D, 28);
                D["KODE07_T_1_9_29"].C = D["KODE07_T_1_8_29"].C == 0 ? 0 : SumKODE07_T_1_8(D, 29);
                D["KODE07_T_1_9_30"].C = D["KODE07_T_1_8_30"].C == 0 ? 0 : SumKODE07_T_1_8(D, 30);

                // Columns 10, 11 and 12 are alternative mark positions, and each row is marked in
                // at most one of them. Column 10 covers most rows, column 11 covers rows 25 to 28
                // and 30, and column 12 covers row 14. Column 10 is blank for those rows.
                D["KODE07_T_1_10_1"].S = D["KODE07_T_1_8_1"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_2"].S = D["KODE07_T_1_8_2"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_3"].S = D["KODE07_T_1_8_3"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_4"].S = D["KODE07_T_1_8_4"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_5"].S = D["KODE07_T_1_8_5"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_6"].S = D["KODE07_T_1_8_6"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_7"].S = D["KODE07_T_1_8_7"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_8"].S = D["KODE07_T_1_8_8"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_9"].S = D["KODE07_T_1_8_9"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_10"].S = D["KODE07_T_1_8_10"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_11"].S = D["KODE07_T_1_8_11"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_12"].S = D["KODE07_T_1_8_12"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_13"].S = D["KODE07_T_1_8_13"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_14"].S = "";
                D["KODE07_T_1_10_15"].S = D["KODE07_T_1_8_15"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_16"].S = D["KODE07_T_1_8_16"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_17"].S = D["KODE07_T_1_8_17"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_18"].S = D["KODE07_T_1_8_18"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_19"].S = D["KODE07_T_1_8_19"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_20"].S = D["KODE07_T_1_8_20"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_21"].S = D["KODE07_T_1_8_21"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_22"].S = D["KODE07_T_1_8_22"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_23"].S = D["KODE07_T_1_8_23"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_24"].S = D["KODE07_T_1_8_24"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_25"].S = "";
                D["KODE07_T_1_10_26"].S = "";
                D["KODE07_T_1_10_27"].S = "";
                D["KODE07_T_1_10_28"].S = "";
                D["KODE07_T_1_10_29"].S = D["KODE07_T_1_8_29"].C == 1 ? "○" : "";
                D["KODE07_T_1_10_30"].S = "";

                // Only rows 25 to 28 and 30 can receive a mark in column 11. Every other cell is
                // cleared.
                D["KODE07_T_1_11_1"].S = "";
                D["KODE07_T_1_11_2"].S = "";
                D["KODE07_T_1_11_3"].S = "";
                D["KODE07_T_1_11_4"].S = "";
                D["KODE07_T_1_11_5"].S = "";
                D["KODE07_T_1_11_6"].S = "";
                D["KODE07_T_1_11_7"].S = "";
                D["KODE07_T_1_11_8"].S = "";
                D["KODE07_T_1_11_9"].S = "";
                D["KODE07_T_1_11_10"].S = "";
                D["KODE07_T_1_11_11"].S = "";
                D["KODE07_T_1_11_12"].S = "";
                D["KODE07_T_1_11_13"].S = "";
                D["KODE07_T_1_11_14"].S = "";
                D["KODE07_T_1_11_15"].S = "";
                D["KODE07_T_1_11_16"].S = "";
                D["KODE07_T_1_11_17"].S = "";
                D["KODE07_T_1_11_18"].S = "";
                D["KODE07_T_1_11_19"].S = "";
                D["KODE07_T_1_11_20"].S = "";
                D["KODE07_T_1_11_21"].S = "";
                D["KODE07_T_1_11_22"].S = "";
                D["KODE07_T_1_11_23"].S = "";
                D["KODE07_T_1_11_24"].S = "";
                D["KODE07_T_1_11_25"].S = D["KODE07_T_1_8_25"].C == 1 ? "○" : "";
                D["KODE07_T_1_11_26"].S = D["KODE07_T_1_8_26"].C == 1 ? "○" : "";
                D["KODE07_T_1_11_27"].S = D["KODE07_T_1_8_27"].C == 1 ? "○" : "";
                D["KODE07_T_1_11_28"].S = D["KODE07_T_1_8_28"].C == 1 ? "○" : "";
                D["KODE07_T_1_11_29"].S = "";
                D["KODE07_T_1_11_30"].S = D["KODE07_T_1_8_30"].C == 1 ? "○" : "";

                // Row 14, the casualty-loss statement, is the only row marked in column 12.
                D["KODE07_T_1_12_1"].S = "";
                D["KODE07_T_1_12_2"].S = "";
                D["KODE07_T_1_12_3"].S = "";
                D["KODE07_T_1_12_4"].S = "";
                D["KODE07_T_1_12_5"].S = "";
                D["KODE07_T_1_12_6"].S = "";
                D["KODE07_T_1_12_7"].S = "";
                D["KODE07_T_1_12_8"].S = "";
                D["KODE07_T_1_12_9"].S = "";
                D["KODE07_T_1_12_10"].S = "";
                D["KODE07_T_1_12_11"].S = "";
                D["KODE07_T_1_12_12"].S = "";
                D["KODE07_T_1_12_13"].S = "";
                D["KODE07_T_1_12_14"].S = D["KODE07_T_1_8_14"].C == 1 ? "○" : "";
                D["KODE07_T_1_12_15"].S = "";
                D["KODE07_T_1_12_16"].S = "";
                D["KODE07_T_1_12_17"].S = "";
                D["KODE07_T_1_12_18"].S = "";
                D["KODE07_T_1_12_19"].S = "";
                D["KODE07_T_1_12_20"].S = "";
                D["KODE07_T_1_12_21"].S = "";
                D["KODE07_T_1_12_22"].S = "";
                D["KODE07_T_1_12_23"].S = "";
                D["KODE07_T_1_12_24"].S = "";
                D["KODE07_T_1_12_25"].S = "";
                D["KODE07_T_1_12_26"].S = "";
                D["KODE07_T_1_12_27"].S = "";
                D["KODE07_T_1_12_28"].S = "";
                D["KODE07_T_1_12_29"].S = "";
                D["KODE07_T_1_12_30"].S = "";

                // T_2_1_1 is always marked. The other T_2_1 marks follow the return type, the
                // filing code or the form selections read at the start.
                D["KODE07_T_2_1_1"].S = "○";
                D["KODE07_T_2_1_2"].S = SinkokuKind == Table_KKIHON.SinkokuKind.分離 ? "○" : "";
                // Both loss return kinds, plain and the disaster variant, set the same mark.
                D["KODE07_T_2_1_3"].S = SinkokuKind == Table_KKIHON.SinkokuKind.損失 || SinkokuKind == Table_KKIHON.SinkokuKind.損失震災 ? "○" : "";
                D["KODE07_T_2_1_4"].S = ShinkokuKubun == ShinkokuKubunCD.修正申告 ? "○" : "";
                D["KODE07_T_2_1_5"].S = AOSIROKubun == Table_KKIHON.AoSiro.青色 && IsCheck_KOA211_KESSAN || AOSIROKubun == Table_KKIHON.AoSiro.白色 && IsCheck_KOA111_SYUSHI ? "○" : "";
                D["KODE07_T_2_1_6"].S = AOSIROKubun == Table_KKIHON.AoSiro.青色 && IsCheck_KOA241_KESSAN || AOSIROKubun == Table_KKIHON.AoSiro.白色 && IsCheck_KOA121_SYUSHI ? "○" : "";
                D["KODE07_T_2_1_7"].S = AOSIROKubun == Table_KKIHON.AoSiro.青色 && IsCheck_KOA221_KESSAN || AOSIROKubun == Table_KKIHON.AoSiro.白色 && IsCheck_KOA131_SYUSHI ? "○" : "";
                D["KODE07_T_2_1_8"].S = "";
                D["KODE07_T_2_1_9"].S = IsCheck_KOB060_KEISAN ? "○" : "";
                D["KODE07_T_2_1_10"].S = IsCheck_KOC050_KEISAN || IsCheck_KOC051_KEISAN || IsCheck_KOC052_KEISAN ? "○" : "";
                D["KODE07_T_2_1_12"].S = IsCheck_KOC020_KEISAN || IsCheck_KOC021_KEISAN || IsCheck_KOC022_KEISAN ? "○" : "";
                D["KODE07_T_2_1_11"].S = IsCheck_KOC081_KEISAN || IsCheck_KOC111_KEISAN ? "○" : "";

                D["KODE07_T_3_1_1"].S = IsCheck_KOE010_DENSHI || IsCheck_KOE020_DENSHI || IsCheck_KOE030_DENSHI ? "○" : "";
                D["KODE07_T_3_1_2"].S = IsCheck_KOE090_DENSHI ? "○" : "";
                D["KODE07_T_3_1_3"].S = IsCheck_KOE050_DENSHI ? "○" : "";
                D["KODE07_T_3_1_4"].S = IsCheck_KOE040_DENSHI && D["KOE040_T_1_4_4"].C > 0 ? "○" : "";
                D["KODE07_T_3_1_5"].S = IsCheck_KOE040_DENSHI && D["KOE040_T_2_4_4"].C > 0 ? "○" : "";
                // The mark is set only when the seven KOE040 amounts add up to more than 0, and
                // only if KOE040 is selected.
                D["KODE07_T_3_1_6"].S = IsCheck_KOE040_DENSHI && D["KOE040_T_3_2_6"].C + D["KOE040_T_3_2_16"].C + D["KOE040_T_3_4_6"].C + D["KOE040_T_3_4_16"].C + D["KOE040_T_3_6_6"].C + D["KOE040_T_4_2_5"].C + D["KOE040_T_4_4_5"].C > 0 ? "○" : "";
                D["KODE07_T_3_1_7"].S = IsCheck_KOE070_DENSHI ? "○" : "";
                D["KODE07_T_3_1_8"].S = IsCheck_KOE080_DENSHI ? "○" : "";

                #endregion

            }
            catch (Exception exp)
            {
                // Any failure inside the calculation, including the rethrown cast errors from the
                // C2 totals, reaches the caller wrapped in a LambdaException with the original as
                // its inner exception.
                throw new LambdaException("KODE07 Calc Error", exp);
            }

        }

        /// <summary>
        /// Adds the column-8 flags of rows 1 through end_ inclusive, reading them back from D. With
        /// flags 1, 0, 1, 1 and end_ = 4 it returns 3. An end_ below 1 skips the loop and returns
        /// 0.
        /// </summary>
        private decimal SumKODE07_T_1_8(DataManager D, int end_)
        {
            decimal _sum = 0;

            for (int i = 1; i <= end_; i++)
            {
                _sum += D["KODE07_T_1_8_" + i.ToString()].C;
            }

            return _sum;

        }

        #endregion

    }
}
