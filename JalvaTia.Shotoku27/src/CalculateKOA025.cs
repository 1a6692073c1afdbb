/*
 * Sets the input, calculated or locked attribute of each KOA025 field, then fills those fields
 * from values that other forms and tables keep in the shared DataManager. It first reads the
 * blue/white kind, the filing kind and the filing class from Table_KKIHON, and flags for which
 * SYUSHI, KESSAN and KEISAN forms are selected. Those flags choose both the attributes and the
 * source of each value. The T_1 income rows, T_3 job rows, T_4 rows and T_5 fields are cleared and
 * refilled, mostly only where Utility.DataFieldInputCheck passes for the target field. The T_6
 * amounts are then derived in a fixed order, each step reading fields that earlier steps of the
 * same call have written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// KOA025の計算クラスです。
    /// </summary>
    public class CalculateKOA025 : ICalculate
    {
        /// <summary>
        /// 算出元画面名称です。
        /// </summary>
        public string FormName
        {
            // FormName always reports the literal "KOA025" for this calculator.
            get { return "KOA025"; }
        }

        /// <summary>
        /// DataManagerを受け取り、KOA025画面の計算クラスを呼び出します。
        /// </summary>
        /// <param name="D">DataManagerのインスタンスです。</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // All steps run in one try block, so a failure at any step skips the remaining
            // assignments. Fields already written keep their new values when the catch rethrows.
            try
            {
                // atr is a scratch value that each attribute block recomputes before using it, so
                // this starting INPUT is never applied.
                FieldAttribute atr = FieldAttribute.INPUT;

                // Both kinds are read once. aoSiro is compared with 青色 and 白色 for attributes and
                // for the choice of source tables. sinkokuKind selects the tax and income sources
                // in the T_6 steps.
                Table_KKIHON.AoSiro aoSiro = Table_KKIHON.GetAoSiroKubun(D);
                Table_KKIHON.SinkokuKind sinkokuKind = Table_KKIHON.GetSinkokuKind(D);

                ///申告区分
                ShinkokuKubunCD shinkokuKubun = Table_KKIHON.GetShinkokuKubun(D);

                // 収支中かどうか
                bool isKOA111 = MenuUtility.IsFormSelected(D, "KOA111", "SYUSHI");
                // Each flag is MenuUtility.IsFormSelected for that form under its menu group. The
                // six SYUSHI and KESSAN flags together decide below whether T_3_0_1 is forced.
                // Single flags choose CALC over INPUT for the fields that those forms feed.
                bool isKOA121 = MenuUtility.IsFormSelected(D, "KOA121", "SYUSHI");
                bool isKOA131 = MenuUtility.IsFormSelected(D, "KOA131", "SYUSHI");

                // 決算中かどうか
                bool isKOA211 = MenuUtility.IsFormSelected(D, "KOA211", "KESSAN");
                bool isKOA221 = MenuUtility.IsFormSelected(D, "KOA221", "KESSAN");
                bool isKOA241 = MenuUtility.IsFormSelected(D, "KOA241", "KESSAN");

                // 計算中かどうか
                bool isKeisan = MenuUtility.IsFormSelected(D, "KOB010", "KEISAN");
                // isKOB060 also decides whether T_1_0_1 is overwritten below and whether T_6_2_5
                // is calculated. isKeisan (KOB010) gates the tax value and T_6_2_7 through
                // T_6_2_9.
                bool isKOB060 = MenuUtility.IsFormSelected(D, "KOB060", "KEISAN");
                bool isKOB131 = MenuUtility.IsFormSelected(D, "KOB131", "KEISAN");
                bool isKOC081 = MenuUtility.IsFormSelected(D, "KOC081", "KEISAN");
                bool isKOC111 = MenuUtility.IsFormSelected(D, "KOC111", "KEISAN");
                bool isKOB200 = MenuUtility.IsFormSelected(D, "KOB200", "KEISAN");
                bool isKOB100 = MenuUtility.IsFormSelected(D, "KOB100", "KEISAN");
                bool isKOB240 = MenuUtility.IsFormSelected(D, "KOB240", "KEISAN");
                bool isKOA070 = MenuUtility.IsFormSelected(D, "KOA070", "KEISAN");
                bool isKOA090 = MenuUtility.IsFormSelected(D, "KOA090", "KEISAN");

                // 所得内訳書を使用しているかどうか
                bool isShotokuRecordUsing = (D["KOA025_T_1_0_1"].C == 0 && D["KODE03_T_1_2_100"].C > 5)
                                         || (D["KOA025_T_1_0_1"].C == 1 && D["KODE03_T_1_3_100"].C > 5);

                // isShotokuRecordUsing has already been computed from the old T_1_0_1, so forcing
                // "2" here changes only later reads. With "2", the attribute test below gives
                // INPUT, and the partial KODE03 branch, which needs 0, is passed over in favour of
                // the KOB0601 branch, unless isShotokuRecordUsing is already true.
                if (!isKOB060)
                {
                    D["KOA025_T_1_0_1"].SS = "2";
                }

                // When none of the six SYUSHI and KESSAN forms is selected, T_3_0_1 becomes "1".
                // That unlocks the job rows below and makes T_3_11 come from T_3_14 rather than
                // from KODE06.
                if (!isKOA111 && !isKOA121 && !isKOA131 && !isKOA211 && !isKOA221 && !isKOA241)
                {
                    D["KOA025_T_3_0_1"].SS = "1";
                }

                // Modes 0 and 1 make the four income columns CALC; 2 or above makes them INPUT.
                // The bound 1 + KOA025_2HYO_ROWCOUNT with a strict less-than covers rows 1 through
                // that count inclusive.
                atr = (D["KOA025_T_1_0_1"].I < 2) ? FieldAttribute.CALC : FieldAttribute.INPUT;
                for (int r = 1; r < 1 + Table_KOA025.KOA025_2HYO_ROWCOUNT; r++)
                {
                    CalcCommon.SetAtrEx(D["KOA025_T_1_1_" + Convert.ToString(r)], atr);
                    CalcCommon.SetAtrEx(D["KOA025_T_1_2_" + Convert.ToString(r)], atr);
                    CalcCommon.SetAtrEx(D["KOA025_T_1_3_" + Convert.ToString(r)], atr);
                    CalcCommon.SetAtrEx(D["KOA025_T_1_4_" + Convert.ToString(r)], atr);
                }

                // A T_3_0_1 of 0 locks eight job columns on every row up to
                // KOA025_JIGYOSENJU_ROWCOUNT. Any other value opens them for input. Columns 7, 10
                // and 11 are not touched here.
                atr = (D["KOA025_T_3_0_1"].I == 0) ? FieldAttribute.LOCK : FieldAttribute.INPUT;
                for (int r = 1; r < 1 + Table_KOA025.KOA025_JIGYOSENJU_ROWCOUNT; r++)
                {
                    CalcCommon.SetAtrEx(D["KOA025_T_3_1_" + Convert.ToString(r)], atr);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_2_" + Convert.ToString(r)], atr);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_3_" + Convert.ToString(r)], atr);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_4_" + Convert.ToString(r)], atr);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_5_" + Convert.ToString(r)], atr);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_6_" + Convert.ToString(r)], atr);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_8_" + Convert.ToString(r)], atr);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_9_" + Convert.ToString(r)], atr);
                }

                // Only 青色 opens T_4_1_3 and T_4_2_3. These two are set through the A property
                // directly, while neighbouring fields go through CalcCommon.SetAtrEx. T_4_2_3 is
                // still reset to 0 further down whatever its attribute.
                atr = (aoSiro == Table_KKIHON.AoSiro.青色) ? FieldAttribute.INPUT : FieldAttribute.LOCK;
                D["KOA025_T_4_1_3"].A = atr;
                D["KOA025_T_4_2_3"].A = atr;

                // Each field is CALC when a form that feeds it is selected, otherwise INPUT. For
                // T_4_2_10, 白色 is tested first, so a white filer gets LOCK even when KOA131 or
                // KOA221 is selected.
                CalcCommon.SetAtrEx(D["KOA025_T_4_2_7"], (isKOC081 || isKOC111) ? FieldAttribute.CALC : FieldAttribute.INPUT);
                CalcCommon.SetAtrEx(D["KOA025_T_4_2_6"], isKOA070 || isKOA090 ? FieldAttribute.CALC : FieldAttribute.INPUT);
                CalcCommon.SetAtrEx(D["KOA025_T_4_2_9"], isKOA131 || isKOA221 ? FieldAttribute.CALC : FieldAttribute.INPUT);
                CalcCommon.SetAtrEx(D["KOA025_T_4_2_10"], aoSiro == Table_KKIHON.AoSiro.白色 ? FieldAttribute.LOCK : isKOA131 || isKOA221 ? FieldAttribute.CALC : FieldAttribute.INPUT);

                // T_5_0_1 switches two complementary groups. At 0, the six fields below are INPUT
                // and T_5_5_1, T_5_6_1 and T_5_6_2 are LOCK. Any other value reverses both groups.
                atr = (D["KOA025_T_5_0_1"].I == 0) ? FieldAttribute.INPUT : FieldAttribute.LOCK;
                D["KOA025_T_5_1_1"].A = atr;
                D["KOA025_T_5_1_2"].A = atr;
                D["KOA025_T_5_2_1"].A = atr;
                D["KOA025_T_5_2_2"].A = atr;
                D["KOA025_T_5_3_1"].A = atr;
                D["KOA025_T_5_4_1"].A = atr;

                atr = (D["KOA025_T_5_0_1"].I == 0) ? FieldAttribute.LOCK : FieldAttribute.INPUT;
                D["KOA025_T_5_5_1"].A = atr;
                D["KOA025_T_5_6_1"].A = atr;
                D["KOA025_T_5_6_2"].A = atr;

                // 申告書第３表その他欄は会社情報にない場合 入力可能とする
                D["KOA025_T_5_3_2"].A = (((D["KOA025_T_5_0_1"].I == 0) && (D["KOA025_T_5_3_1"].S == "その他"))) ? FieldAttribute.INPUT : FieldAttribute.LOCK;

                // Only 青色 opens T_6_1_4. Its value is still set to 0 further down, so input made
                // here does not survive a recalculation.
                D["KOA025_T_6_1_4"].A = (aoSiro == Table_KKIHON.AoSiro.青色) ? FieldAttribute.INPUT : FieldAttribute.LOCK;

                // 白色 locks T_6_2_3 outright. Otherwise it is CALC when any of KOA211, KOA221 or
                // KOA241 is selected, which are the same three forms whose values are summed into
                // it below.
                CalcCommon.SetAtrEx(D["KOA025_T_6_2_3"], aoSiro == Table_KKIHON.AoSiro.白色 ? FieldAttribute.LOCK : (isKOA211 || isKOA221 || isKOA241) ? FieldAttribute.CALC : FieldAttribute.INPUT);
                CalcCommon.SetAtrEx(D["KOA025_T_6_2_5"], isKOB060 ? FieldAttribute.CALC : FieldAttribute.INPUT);
                // T_6_0_11 and T_6_1_11 both follow KOB240, and further down both are overwritten
                // from KOB240 fields without an input check.
                CalcCommon.SetAtrEx(D["KOA025_T_6_1_6"], isKOB200 ? FieldAttribute.CALC : FieldAttribute.INPUT);
                CalcCommon.SetAtrEx(D["KOA025_T_6_0_11"], isKOB240 ? FieldAttribute.CALC : FieldAttribute.INPUT);
                CalcCommon.SetAtrEx(D["KOA025_T_6_1_11"], isKOB240 ? FieldAttribute.CALC : FieldAttribute.INPUT);

                // Rows 1 to 5 of the four income columns are blanked ("" for text, 0 for amounts)
                // where the check passes. One of the three branches below then refills them, and
                // rows in this range that the chosen branch does not reach stay blank.
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_1"))
                {
                    D["KOA025_T_1_1_1"].SS = "";
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_2"))
                {
                    D["KOA025_T_1_1_2"].SS = "";
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_3"))
                {
                    D["KOA025_T_1_1_3"].SS = "";
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_4"))
                {
                    D["KOA025_T_1_1_4"].SS = "";
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_5"))
                {
                    D["KOA025_T_1_1_5"].SS = "";
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_1"))
                {
                    D["KOA025_T_1_2_1"].SS = "";
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_2"))
                {
                    D["KOA025_T_1_2_2"].SS = "";
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_3"))
                {
                    D["KOA025_T_1_2_3"].SS = "";
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_4"))
                {
                    D["KOA025_T_1_2_4"].SS = "";
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_5"))
                {
                    D["KOA025_T_1_2_5"].SS = "";
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_1"))
                {
                    D["KOA025_T_1_3_1"].C = 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_2"))
                {
                    D["KOA025_T_1_3_2"].C = 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_3"))
                {
                    D["KOA025_T_1_3_3"].C = 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_4"))
                {
                    D["KOA025_T_1_3_4"].C = 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_5"))
                {
                    D["KOA025_T_1_3_5"].C = 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_1"))
                {
                    D["KOA025_T_1_4_1"].C = 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_2"))
                {
                    D["KOA025_T_1_4_2"].C = 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_3"))
                {
                    D["KOA025_T_1_4_3"].C = 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_4"))
                {
                    D["KOA025_T_1_4_4"].C = 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_5"))
                {
                    D["KOA025_T_1_4_5"].C = 0;
                }

                // rowCount is the packed target row used by every fill loop below. It counts only
                // copied source rows, so skipped sources leave no gaps, and it is reset before
                // each loop.
                int rowCount = 0;

                // When the breakdown record is in use, the check decides whether the field holds a
                // value that the loop below overwrites.
                if (isShotokuRecordUsing)
                {
                    // 所得内訳書を使用する場合

                    for (int r = 1; r <= Table_KOA025.KOA025_2HYO_ROWCOUNT; r++)
                    {
                        // Every row is blanked except row 1, which gets the text "所得の内訳書参照" in
                        // column 2 and KOB060_T_1_1_3 in column 4. Column 3 is 0 on all rows.
                        if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_" + Convert.ToString(r))) { D["KOA025_T_1_1_" + Convert.ToString(r)].SS = ""; }
                        if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_" + Convert.ToString(r))) { D["KOA025_T_1_2_" + Convert.ToString(r)].SS = r == 1 ? "所得の内訳書参照" : ""; }
                        if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_" + Convert.ToString(r))) { D["KOA025_T_1_3_" + Convert.ToString(r)].C = Convert.ToDecimal(0); }
                        if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_" + Convert.ToString(r))) { D["KOA025_T_1_4_" + Convert.ToString(r)].C = r == 1 ? D["KOB060_T_1_1_3"].C : 0; }
                    }
                }
                else if (D["KOA025_T_1_0_1"].C == 0)
                {
                    // 所得内訳書の一部を使用する場合

                    rowCount = 0;
                    // Index 0 of SHOTOKU_KIND is skipped. Each KODE03 row whose T_1_2 flag is 1
                    // goes to the next KOA025 row, taking its kind name from SHOTOKU_KIND[r] and
                    // the text and amounts from KODE03 columns 13, 10 and 11. For example, if only
                    // rows 2 and 5 are flagged, they land in KOA025 rows 1 and 2.
                    for (int r = 1; r < Table_KODE03.SHOTOKU_KIND.Length; r++)
                    {
                        if (D["KODE03_T_1_2_" + Convert.ToString(r)].I == 1)
                        {
                            rowCount++;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_" + Convert.ToString(rowCount))) { D["KOA025_T_1_1_" + Convert.ToString(rowCount)].SS = Table_KODE03.SHOTOKU_KIND[r]; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_" + Convert.ToString(rowCount))) { D["KOA025_T_1_2_" + Convert.ToString(rowCount)].SS = D["KODE03_T_1_13_" + Convert.ToString(r)].S; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_" + Convert.ToString(rowCount))) { D["KOA025_T_1_3_" + Convert.ToString(rowCount)].C = D["KODE03_T_1_10_" + Convert.ToString(r)].C; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_" + Convert.ToString(rowCount))) { D["KOA025_T_1_4_" + Convert.ToString(rowCount)].C = D["KODE03_T_1_11_" + Convert.ToString(r)].C; }
                        }
                    }
                }
                else
                {
                    // 所得内訳書を使用しない場合

                    rowCount = 0;
                    // Rows of KOB0601 are kept when C1 is non-empty, is none of the three listed
                    // labels, and C7 + C9 is above 0. They are sorted by VIEWIDX. For example, C7
                    // = 0 with C9 = 0 drops a row, while C7 = -100 with C9 = 300 keeps it because
                    // the sum is 200.
                    DataRow[] dr = D.T.Tables["KOB0601"].Select("C1 <> '' AND C1 <> '小計' AND C1 <> '総合(短期)' AND C1 <> '総合(長期)' AND (C7+C9) > 0", "VIEWIDX");
                    // One Row and one Cell serve every row. The cell is set to MultiLine, MaxLine
                    // 2 and MaxInt 28, and MultiInputCheckStr is applied with it to the joined C2,
                    // C3 and C4 text before that text is stored in column 2.
                    Lambda.Controls.Row rw = new Lambda.Controls.Row();
                    Cell cell = new Cell();
                    cell.MultiLine = true;
                    cell.MaxLine = 2;
                    cell.MaxInt = 28;
                    foreach (DataRow row in dr)
                    {
                        rowCount++;
                        // The casts expect C1 to C4 to hold strings and C7 and C9 to hold
                        // decimals. Any other type, DBNull included, throws InvalidCastException,
                        // which the catch wraps.
                        if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_" + Convert.ToString(rowCount))) { D["KOA025_T_1_1_" + Convert.ToString(rowCount)].SS = (string)row["C1"]; }
                        if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_" + Convert.ToString(rowCount))) { D["KOA025_T_1_2_" + Convert.ToString(rowCount)].SS = rw.MultiInputCheckStr(cell, (string)row["C2"] + (string)row["C3"] + (string)row["C4"]); }
                        if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_" + Convert.ToString(rowCount))) { D["KOA025_T_1_3_" + Convert.ToString(rowCount)].C = (decimal)row["C7"]; }
                        if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_" + Convert.ToString(rowCount))) { D["KOA025_T_1_4_" + Convert.ToString(rowCount)].C = (decimal)row["C9"]; }
                    }
                }

                // Eight job columns are blanked on rows 1 to Table_KODE06.ROWCOUNT where the check
                // passes, before the KODE06 copy below refills the leading rows.
                for (int r = 1; r <= Table_KODE06.ROWCOUNT; r++)
                {
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_1_{0}", r))) { D[string.Format("KOA025_T_3_1_{0}", r)].SS = ""; }
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_6_{0}", r))) { D[string.Format("KOA025_T_3_6_{0}", r)].SS = ""; }
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_8_{0}", r))) { D[string.Format("KOA025_T_3_8_{0}", r)].SS = ""; }
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_9_{0}", r))) { D[string.Format("KOA025_T_3_9_{0}", r)].C = 0; }
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_2_{0}", r))) { D[string.Format("KOA025_T_3_2_{0}", r)].SS = ""; }
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_3_{0}", r))) { D[string.Format("KOA025_T_3_3_{0}", r)].C = 0; }
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_4_{0}", r))) { D[string.Format("KOA025_T_3_4_{0}", r)].C = 0; }
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_5_{0}", r))) { D[string.Format("KOA025_T_3_5_{0}", r)].C = 0; }
                }

                rowCount = 0;
                // An X_KKIHON_T_1_23_1 of 0 copies from the KODE06 T_1 table, up to ROWCOUNT_AO.
                // Any other value copies from the T_2 table, up to ROWCOUNT_SIRO. Only source rows
                // with a positive column 5 are copied, packed into consecutive rows, so source
                // rows 1 and 4 become KOA025 rows 1 and 2.
                if (D["X_KKIHON_T_1_23_1"].I == 0)
                {
                    for (int r = 1; r <= Table_KODE06.ROWCOUNT_AO; r++)
                    {
                        if (D["KODE06_T_1_5_" + Convert.ToString(r)].C > 0)
                        {
                            rowCount++;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_1_" + Convert.ToString(rowCount))) { D["KOA025_T_3_1_" + Convert.ToString(rowCount)].SS = D["KODE06_T_1_1_" + Convert.ToString(r)].S; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_6_" + Convert.ToString(rowCount))) { D["KOA025_T_3_6_" + Convert.ToString(rowCount)].SS = D["KODE06_T_1_2_" + Convert.ToString(r)].S; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_8_" + Convert.ToString(rowCount))) { D["KOA025_T_3_8_" + Convert.ToString(rowCount)].SS = D["KODE06_T_1_11_" + Convert.ToString(r)].S; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_9_" + Convert.ToString(rowCount))) { D["KOA025_T_3_9_" + Convert.ToString(rowCount)].C = D["KODE06_T_1_4_" + Convert.ToString(r)].C; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_2_" + Convert.ToString(rowCount))) { D["KOA025_T_3_2_" + Convert.ToString(rowCount)].SS = D["KODE06_T_1_6_" + Convert.ToString(r)].S; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_3_" + Convert.ToString(rowCount))) { D["KOA025_T_3_3_" + Convert.ToString(rowCount)].C = D["KODE06_T_1_7_" + Convert.ToString(r)].C; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_4_" + Convert.ToString(rowCount))) { D["KOA025_T_3_4_" + Convert.ToString(rowCount)].C = D["KODE06_T_1_8_" + Convert.ToString(r)].C; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_5_" + Convert.ToString(rowCount))) { D["KOA025_T_3_5_" + Convert.ToString(rowCount)].C = D["KODE06_T_1_9_" + Convert.ToString(r)].C; }
                        }
                    }
                }
                else
                {
                    for (int r = 1; r <= Table_KODE06.ROWCOUNT_SIRO; r++)
                    {
                        if (D["KODE06_T_2_5_" + Convert.ToString(r)].C > 0)
                        {
                            rowCount++;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_1_" + Convert.ToString(rowCount))) { D["KOA025_T_3_1_" + Convert.ToString(rowCount)].SS = D["KODE06_T_2_1_" + Convert.ToString(r)].S; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_6_" + Convert.ToString(rowCount))) { D["KOA025_T_3_6_" + Convert.ToString(rowCount)].SS = D["KODE06_T_2_2_" + Convert.ToString(r)].S; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_8_" + Convert.ToString(rowCount))) { D["KOA025_T_3_8_" + Convert.ToString(rowCount)].SS = D["KODE06_T_2_11_" + Convert.ToString(r)].S; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_9_" + Convert.ToString(rowCount))) { D["KOA025_T_3_9_" + Convert.ToString(rowCount)].C = D["KODE06_T_2_4_" + Convert.ToString(r)].C; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_2_" + Convert.ToString(rowCount))) { D["KOA025_T_3_2_" + Convert.ToString(rowCount)].SS = D["KODE06_T_2_6_" + Convert.ToString(r)].S; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_3_" + Convert.ToString(rowCount))) { D["KOA025_T_3_3_" + Convert.ToString(rowCount)].C = D["KODE06_T_2_7_" + Convert.ToString(r)].C; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_4_" + Convert.ToString(rowCount))) { D["KOA025_T_3_4_" + Convert.ToString(rowCount)].C = D["KODE06_T_2_8_" + Convert.ToString(r)].C; }
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_5_" + Convert.ToString(rowCount))) { D["KOA025_T_3_5_" + Convert.ToString(rowCount)].C = D["KODE06_T_2_9_" + Convert.ToString(r)].C; }
                        }
                    }
                }

                // This runs after the job rows are filled, so column 10 copies the final column 8
                // text where the check passes. Column 11 is emptied on every row with no check, so
                // the branch below starts from blank.
                for (int r = 1; r <= Table_KODE06.ROWCOUNT; r++)
                {
                    if (Utility.DataFieldInputCheck(D, "KOA025_T_3_10_" + Convert.ToString(r))) { D["KOA025_T_3_10_" + Convert.ToString(r)].SS = D["KOA025_T_3_8_" + Convert.ToString(r)].S; }
                    D["KOA025_T_3_11_" + Convert.ToString(r)].S = "";
                }

                // At 0, column 11 takes column 102 of the KODE06 table chosen by aoSiro, with the
                // same positive-column-5 packing. Its rows match the job rows above when
                // X_KKIHON_T_1_23_1 and aoSiro pick the same table. Any other T_3_0_1 value copies
                // column 14 row by row.
                if (D["KOA025_T_3_0_1"].I == 0)
                {
                    rowCount = 0;
                    if (aoSiro == Table_KKIHON.AoSiro.青色)
                    {
                        for (int i = 1; i <= Table_KODE06.ROWCOUNT_AO; i++)
                        {
                            if (D["KODE06_T_1_5_" + Convert.ToString(i)].C > 0)
                            {
                                rowCount++;
                                D["KOA025_T_3_11_" + Convert.ToString(rowCount)].S = D["KODE06_T_1_102_" + Convert.ToString(i)].S;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 1; i <= Table_KODE06.ROWCOUNT_SIRO; i++)
                        {
                            if (D["KODE06_T_2_5_" + Convert.ToString(i)].C > 0)
                            {
                                rowCount++;
                                D["KOA025_T_3_11_" + Convert.ToString(rowCount)].S = D["KODE06_T_2_102_" + Convert.ToString(i)].S;
                            }
                        }
                    }
                }
                else
                {
                    for (int r = 1; r <= Table_KODE06.ROWCOUNT; r++)
                    {
                        D["KOA025_T_3_11_" + Convert.ToString(r)].S = D["KOA025_T_3_14_" + Convert.ToString(r)].S;
                    }
                }

                // T_4_1_3 is blanked only where the check passes, but T_4_2_3 is set to 0
                // unconditionally.
                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_1_3")) { D["KOA025_T_4_1_3"].SS = ""; }
                D["KOA025_T_4_2_3"].C = 0;
                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_41"))
                {
                    D["KOA025_T_4_2_41"].C = D["KOA021_T_2_6_5"].C;
                }
                // T_4_2_42 gates the sum. For example, 41 = 300 and 42 = 200 give 500, but 42 = 0
                // gives 0 even when 41 is 300.
                D["KOA025_T_4_2_4"].C = D["KOA025_T_4_2_42"].C == 0 ? 0 : D["KOA025_T_4_2_41"].C + D["KOA025_T_4_2_42"].C;
                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_6")) { D["KOA025_T_4_2_6"].C = D["KOA090_T_1_3_4"].C; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_7")) { D["KOA025_T_4_2_7"].C = D["KOC113_T_1_7_11"].C; }
                // A positive KOA021_T_2_7_16 selects a source by colour: KOA221_T_2_4_12 for 青色,
                // KOA131_T_6_2_20 otherwise. A zero or negative value gives 0.
                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_9")) { D["KOA025_T_4_2_9"].C = D["KOA021_T_2_7_16"].C > 0 ? aoSiro == Table_KKIHON.AoSiro.青色 ? D["KOA221_T_2_4_12"].C : D["KOA131_T_6_2_20"].C : 0; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_10")) { D["KOA025_T_4_2_10"].C = aoSiro == Table_KKIHON.AoSiro.青色 ? D["KOA221_T_2_4_11"].C : 0; }
                // Rows 17 to 19 of all seven T_4 columns are reset with no input check, so values
                // from an earlier call cannot survive when no KODE09 row maps to them.
                for (int i = 0; i < 3; i++)
                {
                    D["KOA025_T_4_1_" + Convert.ToString(17 + i)].SS = "";
                    D["KOA025_T_4_2_" + Convert.ToString(17 + i)].I = 0;
                    D["KOA025_T_4_3_" + Convert.ToString(17 + i)].I = 0;
                    D["KOA025_T_4_4_" + Convert.ToString(17 + i)].I = 0;
                    D["KOA025_T_4_5_" + Convert.ToString(17 + i)].I = 0;
                    D["KOA025_T_4_6_" + Convert.ToString(17 + i)].SS = "";
                    D["KOA025_T_4_7_" + Convert.ToString(17 + i)].SS = "";
                }
                // i runs from 1 to 10. A KODE09_T_5_8 value of 1, 2 or 3 picks target row 17, 18
                // or 19, and any other value skips that source. When several sources share a code,
                // the highest i is written last and wins. Above a KODE09_T_5_7_11 of 3, row 17
                // reads "別紙参照" and every other written column gets "" or 0.
                for (int i = 1; i < 11; i++)
                {
                    switch (D["KODE09_T_5_8_" + Convert.ToString(i)].I)
                    {
                        case 1:
                            D["KOA025_T_4_1_17"].SS = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_1_" + Convert.ToString(i)].S : "別紙参照";
                            D["KOA025_T_4_3_17"].I = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_4_" + Convert.ToString(i)].I : 0;
                            D["KOA025_T_4_4_17"].I = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_5_" + Convert.ToString(i)].I : 0;
                            D["KOA025_T_4_5_17"].I = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_6_" + Convert.ToString(i)].I : 0;
                            D["KOA025_T_4_6_17"].SS = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_2_" + Convert.ToString(i)].S : "";
                            D["KOA025_T_4_7_17"].SS = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_9_" + Convert.ToString(i)].S : "";
                            break;
                        case 2:
                            D["KOA025_T_4_1_18"].SS = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_1_" + Convert.ToString(i)].S : "";
                            D["KOA025_T_4_3_18"].I = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_4_" + Convert.ToString(i)].I : 0;
                            D["KOA025_T_4_4_18"].I = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_5_" + Convert.ToString(i)].I : 0;
                            D["KOA025_T_4_5_18"].I = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_6_" + Convert.ToString(i)].I : 0;
                            D["KOA025_T_4_6_18"].SS = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_2_" + Convert.ToString(i)].S : "";
                            D["KOA025_T_4_7_18"].SS = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_9_" + Convert.ToString(i)].S : "";
                            break;
                        case 3:
                            D["KOA025_T_4_1_19"].SS = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_1_" + Convert.ToString(i)].S : "";
                            D["KOA025_T_4_3_19"].I = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_4_" + Convert.ToString(i)].I : 0;
                            D["KOA025_T_4_4_19"].I = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_5_" + Convert.ToString(i)].I : 0;
                            D["KOA025_T_4_5_19"].I = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_6_" + Convert.ToString(i)].I : 0;
                            D["KOA025_T_4_6_19"].SS = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_2_" + Convert.ToString(i)].S : "";
                            D["KOA025_T_4_7_19"].SS = (D["KODE09_T_5_7_11"].I <= 3) ? D["KODE09_T_5_9_" + Convert.ToString(i)].S : "";
                            break;
                        default:
                            break;
                    }
                }
                for (int i = 0; i < 3; i++)
                {
                    // Column 2 of rows 17 to 19 is derived here rather than copied. It is 4 when
                    // column 3 of the same row is positive and 0 otherwise, so T_4_3_18 = 5 gives
                    // T_4_2_18 = 4.
                    D["KOA025_T_4_2_" + Convert.ToString(17 + i)].I = D["KOA025_T_4_3_" + Convert.ToString(17 + i)].I > 0 ? 4 : 0;
                }

                // The four fields are blanked first so that whichever branch below writes nothing
                // leaves them empty.
                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_1_1")) { D["KOA025_T_4_1_1"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_1_2")) { D["KOA025_T_4_1_2"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_2")) { D["KOA025_T_4_2_2"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_21")) { D["KOA025_T_4_2_21"].SS = ""; }
                // This branch needs both a positive KOA024_T_10_1_12 and non-empty KKIHON_T_2_11_2
                // text. The first pair then comes from KKIHON, and only the second pair is drawn
                // from KODE09.
                if (D["KOA024_T_10_1_12"].C > 0 && D["KKIHON_T_2_11_2"].S != "")
                {
                    // 住所欄で二重表示となる時
                    if (Utility.DataFieldInputCheck(D, "KOA025_T_4_1_1")) { D["KOA025_T_4_1_1"].SS = D["KKIHON_T_2_1_2"].S; }
                    if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_2")) { D["KOA025_T_4_2_2"].SS = D["KKIHON_T_2_11_2"].S; }
                    // A KODE09_T_4_12_11 of 2 or more puts "別紙参照" into T_4_1_2 and leaves T_4_2_21
                    // empty.
                    if (D["KODE09_T_4_12_11"].I >= 2)
                    {
                        if (Utility.DataFieldInputCheck(D, "KOA025_T_4_1_2")) { D["KOA025_T_4_1_2"].SS = "別紙参照"; }
                        if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_21")) { D["KOA025_T_4_2_21"].SS = ""; }
                    }
                    else
                    {
                        // Each loop keeps the last i from 1 to 10 whose KODE09_T_4_13 flag is 1.
                        // With flags on rows 3 and 7, the text from row 7 is used.
                        for (int i = 1; i < 11; i++)
                        {
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_4_1_2") && D["KODE09_T_4_13_" + Convert.ToString(i)].I == 1) { D["KOA025_T_4_1_2"].SS = D["KODE09_T_4_1_" + Convert.ToString(i)].S; }
                        }
                        for (int i = 1; i < 11; i++)
                        {
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_21") && D["KODE09_T_4_13_" + Convert.ToString(i)].I == 1) { D["KOA025_T_4_2_21"].SS = D["KODE09_T_4_11_" + Convert.ToString(i)].S; }
                        }
                    }
                }
                else
                {
                    // Code 1 fills T_4_1_1 and T_4_2_2, and code 2 fills T_4_1_2 and T_4_2_21.
                    // Values up to 2 in KODE09_T_4_12_11 copy the KODE09 text. Above 2, T_4_1_1
                    // reads "別紙参照" and the rest are blanked. The last matching i wins.
                    for (int i = 1; i < 11; i++)
                    {
                        switch (D["KODE09_T_4_13_" + Convert.ToString(i)].I)
                        {
                            case 1:
                                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_1_1")) { D["KOA025_T_4_1_1"].SS = (D["KODE09_T_4_12_11"].I <= 2) ? D["KODE09_T_4_1_" + Convert.ToString(i)].S : "別紙参照"; }
                                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_2")) { D["KOA025_T_4_2_2"].SS = (D["KODE09_T_4_12_11"].I <= 2) ? D["KODE09_T_4_11_" + Convert.ToString(i)].S : ""; }
                                break;
                            case 2:
                                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_1_2")) { D["KOA025_T_4_1_2"].SS = (D["KODE09_T_4_12_11"].I <= 2) ? D["KODE09_T_4_1_" + Convert.ToString(i)].S : ""; }
                                if (Utility.DataFieldInputCheck(D, "KOA025_T_4_2_21")) { D["KOA025_T_4_2_21"].SS = (D["KODE09_T_4_12_11"].I <= 2) ? D["KODE09_T_4_11_" + Convert.ToString(i)].S : ""; }
                                break;
                            default:
                                break;
                        }
                    }
                }

                // The T_5 fields are blanked where the check passes. Nothing later in this method
                // writes them again.
                if (Utility.DataFieldInputCheck(D, "KOA025_T_5_1_1")) { D["KOA025_T_5_1_1"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_5_1_2")) { D["KOA025_T_5_1_2"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_5_2_1")) { D["KOA025_T_5_2_1"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_5_2_2")) { D["KOA025_T_5_2_2"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_5_3_1")) { D["KOA025_T_5_3_1"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_5_3_2")) { D["KOA025_T_5_3_2"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_5_4_1")) { D["KOA025_T_5_4_1"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_5_5_1")) { D["KOA025_T_5_5_1"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_5_6_1")) { D["KOA025_T_5_6_1"].SS = ""; }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_5_6_2")) { D["KOA025_T_5_6_2"].SS = ""; }

                // Filled only for 一般B, as KOA021_T_2_7_14 minus KOA024_T_10_1_16, floored at 0,
                // then passed to RoundDown with 3. For example, 5,000,000 - 6,000,000 gives 0.
                // Every other kind gives 0.
                D["KOA025_T_6_1_1"].C = sinkokuKind == Table_KKIHON.SinkokuKind.一般B ? Utility.RoundDown(Utility.NegativeToZero(D["KOA021_T_2_7_14"].C - D["KOA024_T_10_1_16"].C), 3) : 0;

                // 算出税額
                decimal tax = 0;
                // Kinds not listed in the switch leave tax at 0.
                switch (sinkokuKind)
                {
                    case Table_KKIHON.SinkokuKind.一般A:
                        tax = 0;
                        break;
                    case Table_KKIHON.SinkokuKind.一般B:
                        // A selected KOB010 with a non-zero KOB010_T_3_1_14 takes that value
                        // directly. Otherwise the T_6_1_1 amount goes through
                        // CalcCommon.CalcZeigakuHyo, with a negative result clamped to 0.
                        tax = isKeisan && D["KOB010_T_3_1_14"].C != 0 ? D["KOB010_T_3_1_14"].C : Utility.NegativeToZero(CalcCommon.CalcZeigakuHyo(D["KOA025_T_6_1_1"].C));
                        break;
                    case Table_KKIHON.SinkokuKind.分離:
                        tax = D["KOA026_T_8_1_18"].C;
                        break;
                    case Table_KKIHON.SinkokuKind.損失:
                    case Table_KKIHON.SinkokuKind.損失震災:
                        tax = D["KOA028_T_5_2_9"].C;
                        break;
                }
                D["KOA025_T_6_1_2"].C = tax;

                // totalIncome comes from the field or sum tied to the filing kind, and kinds not
                // listed leave it at 0. It only limits how much of KOA021_T_2_6_5 takes the lower
                // rate.
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_1_3"))
                {
                    decimal totalIncome = 0m;
                    switch (sinkokuKind)
                    {
                        case Table_KKIHON.SinkokuKind.一般A:
                            totalIncome = D["KOA013_T_1_1_1"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.一般B:
                            totalIncome = D["KOA025_T_6_1_1"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.分離:
                            totalIncome = D["KOA026_T_8_1_4"].C
                                        + D["KOA026_T_8_1_5"].C
                                        + D["KOA026_T_8_1_6"].C
                                        + D["KOA026_T_8_1_7"].C
                                        + D["KOA026_T_8_1_8"].C
                                        + D["KOA026_T_8_1_19"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.損失:
                        case Table_KKIHON.SinkokuKind.損失震災:
                            totalIncome = D["KOA028_T_5_1_1"].C
                                        + D["KOA028_T_5_1_2"].C
                                        + D["KOA028_T_5_1_3"].C
                                        + D["KOA028_T_5_1_4"].C
                                        + D["KOA028_T_5_1_5"].C
                                        + D["KOA028_T_5_1_6"].C
                                        + D["KOA028_T_5_1_7"].C
                                        + D["KOA028_T_5_1_8"].C
                                        + D["KOA028_T_5_1_10"].C;
                            break;
                    }

                    // incomeHalf is the part of KOA021_T_2_6_5 lying above 10,000,000 of
                    // totalIncome, and incomeElse is the rest. Example: total 10,200,000 and
                    // 300,000 give 200,000 and 100,000. Total 11,000,000 gives 300,000 and 0.
                    // Total 9,000,000 gives 0 and 300,000.
                    decimal incomeHalf = Utility.NegativeToZero(Math.Min(totalIncome - 10000000m, D["KOA021_T_2_6_5"].C));
                    decimal incomeElse = Utility.NegativeToZero(D["KOA021_T_2_6_5"].C - incomeHalf);

                    // With KOB100 selected, its T_2_4_1 is used as is. Otherwise the two parts are
                    // priced at 0.05 and 0.1, each rounded up. The examples give 10,000 + 10,000 =
                    // 20,000, then 15,000, then 30,000.
                    D["KOA025_T_6_1_3"].C = isKOB100 ? D["KOB100_T_2_4_1"].C
                        : Utility.RoundUp(incomeHalf * 0.05m, 0)
                        + Utility.RoundUp(incomeElse * 0.1m, 0);
                }

                // T_6_1_4 is always 0 after a calculation, whatever its attribute.
                D["KOA025_T_6_1_4"].C = 0;
                // T_6_1_6 is summed from three forms without an input check, so its INPUT
                // attribute does not keep entered values.
                D["KOA025_T_6_1_6"].C = D["KOB200_T_3_1_7"].C
                                      + D["KOB920_T_3_1_8"].C
                                      + D["KOB930_T_3_1_7"].C;
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_1_5"))
                {
                    // With KOB131 selected, KOB131_T_7_5_1 is used unless it is 0, in which case
                    // KOB131_T_7_3_1 is used. Without KOB131 the field is 0.
                    D["KOA025_T_6_1_5"].C = isKOB131 ? (D["KOB131_T_7_5_1"].C == 0 ? D["KOB131_T_7_3_1"].C : D["KOB131_T_7_5_1"].C) : 0;
                }
                // T_6_1_20 totals 7, 18 and 19, all read as they stand. The code in T_6_1_21
                // records which part makes up the total: 0 for none, 1, 2 or 3 when the total
                // equals a single part, and 4 otherwise. The first match wins, so 7 = 100 with 18
                // = 19 = 0 gives 1, and 7 = 100 with 18 = 50 gives 4.
                D["KOA025_T_6_1_20"].C = D["KOA025_T_6_1_7"].C + D["KOA025_T_6_1_18"].C + D["KOA025_T_6_1_19"].C;
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_1_21"))
                {
                    if (D["KOA025_T_6_1_20"].C == 0)
                    {
                        D["KOA025_T_6_1_21"].I = 0;
                    }
                    else if (D["KOA025_T_6_1_20"].C == D["KOA025_T_6_1_7"].C)
                    {
                        D["KOA025_T_6_1_21"].I = 1;
                    }
                    else if (D["KOA025_T_6_1_20"].C == D["KOA025_T_6_1_18"].C)
                    {
                        D["KOA025_T_6_1_21"].I = 2;
                    }
                    else if (D["KOA025_T_6_1_20"].C == D["KOA025_T_6_1_19"].C)
                    {
                        D["KOA025_T_6_1_21"].I = 3;
                    }
                    else
                    {
                        D["KOA025_T_6_1_21"].I = 4;
                    }
                }

                // T_6_1_9 is tax minus the five credits and T_6_1_20, floored at 0. For example,
                // 100,000 - 20,000 - 0 - 0 - 10,000 - 0 gives 70,000.
                D["KOA025_T_6_1_9"].C = Utility.NegativeToZero(D["KOA025_T_6_1_2"].C - D["KOA025_T_6_1_3"].C - D["KOA025_T_6_1_4"].C - D["KOA025_T_6_1_5"].C - D["KOA025_T_6_1_6"].C - D["KOA025_T_6_1_20"].C);

                // T_6_0_11 is a 1/0 flag for a positive KOB240_T_6_1_5, and T_6_1_11 copies
                // KOB240_T_6_1_8.
                D["KOA025_T_6_0_11"].C = D["KOB240_T_6_1_5"].C > 0 ? 1 : 0;
                D["KOA025_T_6_1_11"].C = D["KOB240_T_6_1_8"].C;
                // T_6_1_10 is read as it stands here. T_6_1_12 is 9 minus 10 floored at 0,
                // T_6_1_22 is 12 × 0.021 rounded down, and T_6_1_23 is their sum. For example,
                // 100,000 gives 2,100 and 102,100.
                D["KOA025_T_6_1_12"].C = Utility.NegativeToZero(D["KOA025_T_6_1_9"].C - D["KOA025_T_6_1_10"].C);
                D["KOA025_T_6_1_22"].C = Utility.RoundDown(D["KOA025_T_6_1_12"].C * 0.021m, 0);
                D["KOA025_T_6_1_23"].C = D["KOA025_T_6_1_12"].C + D["KOA025_T_6_1_22"].C;

                decimal sum = 0;
                // T_6_1_13 totals column 4 of every income row, including rows that the fill
                // branches did not write.
                for (int r = 1; r <= Table_KOA025.KOA025_2HYO_ROWCOUNT; r++)
                {
                    sum += D["KOA025_T_1_4_" + Convert.ToString(r)].C;
                }
                D["KOA025_T_6_1_13"].C = sum;

                // A positive result goes through RoundDown with 2. Zero or a negative result is
                // kept unrounded and feeds the refund side.
                decimal tempMoney = D["KOA025_T_6_1_23"].C - D["KOA025_T_6_1_11"].C - D["KOA025_T_6_1_13"].C;
                D["KOA025_T_6_1_14"].C = tempMoney > 0 ? Utility.RoundDown(tempMoney, 2) : tempMoney;
                // At most one of 16 and 17 is non-zero. For example, T_6_1_14 = 50,000 and
                // T_6_1_15 = 20,000 give 30,000 and 0, while swapping the two values gives 0 and
                // 30,000.
                D["KOA025_T_6_1_16"].C = Utility.NegativeToZero(D["KOA025_T_6_1_14"].C - D["KOA025_T_6_1_15"].C);
                D["KOA025_T_6_1_17"].C = Utility.NegativeToZero(D["KOA025_T_6_1_15"].C - D["KOA025_T_6_1_14"].C);

                decimal money = 0;
                // T_6_2_2 totals column 9 of job rows 1 to KOA025_JIGYOSENJU_ROWCOUNT after the
                // KODE06 copy above.
                D["KOA025_T_6_2_1"].C = D["KKIHON_T_2_10_2"].C;
                for (int r = 1; r <= Table_KOA025.KOA025_JIGYOSENJU_ROWCOUNT; r++)
                {
                    money += D["KOA025_T_3_9_" + Convert.ToString(r)].C;
                }
                D["KOA025_T_6_2_2"].C = money;

                decimal moneySum = 0;
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_2_3"))
                {
                    // For 青色, each of KOA211, KOA221 and KOA241 adds its field only when that form
                    // is selected. Any other colour gives 0.
                    D["KOA025_T_6_2_3"].C = aoSiro == Table_KKIHON.AoSiro.青色 ? (isKOA211 ? D["KOA211_T_2_5_11"].C : 0) + (isKOA221 ? D["KOA221_T_2_4_11"].C : 0) + (isKOA241 ? D["KOA241_T_2_5_12"].C : 0) : 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_2_4"))
                {
                    // With the breakdown record in use, five fixed KODE03 column 11 rows are
                    // summed. Otherwise the code sums column 4 of each income row whose column 1
                    // label exactly matches one of the five listed strings.
                    if (isShotokuRecordUsing)
                    {
                        D["KOA025_T_6_2_4"].C = D["KODE03_T_1_11_7"].C
                                                + D["KODE03_T_1_11_8"].C
                                                + D["KODE03_T_1_11_11"].C
                                                + D["KODE03_T_1_11_12"].C
                                                + D["KODE03_T_1_11_13"].C;

                    }
                    else
                    {
                        moneySum = 0;
                        for (int r = 1; r <= Table_KOA025.KOA025_2HYO_ROWCOUNT; r++)
                        {
                            string _it = D["KOA025_T_1_1_" + Convert.ToString(r)].S;
                            if ((_it == "雑(年金等)") || (_it == "雑(その他)") || (_it == "一時") || (_it == "退職") || (_it == "株式等譲渡"))
                            {
                                moneySum += D["KOA025_T_1_4_" + Convert.ToString(r)].C;
                            }
                        }
                        D["KOA025_T_6_2_4"].C = moneySum;
                    }
                }
                // KKIHON_T_1_22_1 chooses the trigger: at 0, a positive KOA013_T_1_1_14; otherwise
                // a negative T_6_1_14, which must already be computed above. Either way, the value
                // is KOB060_T_1_1_2 or 0.
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_2_5"))
                {
                    if (D["KKIHON_T_1_22_1"].I == 0)
                    {
                        D["KOA025_T_6_2_5"].C = D["KOA013_T_1_1_14"].C > 0 ? D["KOB060_T_1_1_2"].C : 0;
                    }
                    else
                    {
                        D["KOA025_T_6_2_5"].C = D["KOA025_T_6_1_14"].C < 0 ? D["KOB060_T_1_1_2"].C : 0;
                    }
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_2_6"))
                {
                    // Amounts are stored negated. For example, 一般B with KOA021_T_2_7_13 = 400,000
                    // gives -400,000, while 分離 adds the eight KOA026 fields before negating. The
                    // listed other kinds give 0, and unlisted kinds leave the field untouched.
                    switch (sinkokuKind)
                    {
                        case Table_KKIHON.SinkokuKind.一般B:
                            D["KOA025_T_6_2_6"].C = -D["KOA021_T_2_7_13"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.分離:
                            D["KOA025_T_6_2_6"].C = -(D["KOA021_T_2_7_13"].C
                                                  + D["KOA026_T_1_4_1"].C
                                                  + D["KOA026_T_1_4_2"].C
                                                  + D["KOA026_T_1_4_3"].C
                                                  + D["KOA026_T_1_4_4"].C
                                                  + D["KOA026_T_1_4_5"].C
                                                  + D["KOA026_T_1_4_6"].C
                                                  + D["KOA026_T_3_5_1"].C
                                                  + D["KOA026_T_3_5_2"].C);
                            break;
                        case Table_KKIHON.SinkokuKind.一般A:
                        case Table_KKIHON.SinkokuKind.損失:
                        case Table_KKIHON.SinkokuKind.損失震災:
                            D["KOA025_T_6_2_6"].C = 0;
                            break;
                        default:
                            break;
                    }
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_2_7"))
                {
                    // Both fields read KOB010 only when KOB010 is selected and are otherwise 0.
                    D["KOA025_T_6_2_7"].C = isKeisan ? D["KOB010_T_3_1_5"].C : 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_2_8"))
                {
                    D["KOA025_T_6_2_8"].C = isKeisan ? D["KOB010_T_4_1_1"].C + D["KOB010_T_4_1_2"].C + D["KOB010_T_4_1_3"].C : 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_2_9"))
                {
                    // Codes are tested in order 3, 2, 1. For example, KOB010_T_4_1_1 > 0 with
                    // KOB010_T_1_5_3 = 0 gives 3, even when T_4_1_2 or T_4_1_3 is also positive.
                    if (isKeisan)
                    {
                        if ((D["KOB010_T_4_1_1"].C > 0) && (D["KOB010_T_1_5_3"].C == 0))
                        {
                            D["KOA025_T_6_2_9"].C = 3;
                        }
                        else if ((D["KOB010_T_4_1_2"].C > 0) && (D["KOB010_T_1_5_4"].C == 0))
                        {
                            D["KOA025_T_6_2_9"].C = 2;
                        }
                        else if (D["KOB010_T_4_1_3"].C > 0)
                        {
                            D["KOA025_T_6_2_9"].C = 1;
                        }
                        else
                        {
                            D["KOA025_T_6_2_9"].C = 0;
                        }
                    }
                    else
                    {
                        D["KOA025_T_6_2_9"].C = 0;
                    }
                }

                // T_6_3_1 is not floored, so T_6_1_16 = 30,000 with T_6_3_2 = 50,000 gives
                // -20,000. A T_6_3_2 of zero or less gives 0.
                D["KOA025_T_6_3_1"].C = D["KOA025_T_6_3_2"].C > 0 ? D["KOA025_T_6_1_16"].C - D["KOA025_T_6_3_2"].C : 0;

                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_3_3"))
                {
                    // Both fields are filled only for the 期限後 filing class and are otherwise 0.
                    // They subtract the KOA029 amounts from T_6_1_14, or from 16 minus 17, and
                    // T_6_3_4 also adds KOA029_T_3_3_20 and then goes through RoundDown with 2.
                    D["KOA025_T_6_3_3"].C = shinkokuKubun == ShinkokuKubunCD.期限後 ? D["KOA025_T_6_1_14"].C - D["KOA029_T_3_3_17"].C : 0;
                }
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_3_4"))
                {
                    D["KOA025_T_6_3_4"].C = shinkokuKubun == ShinkokuKubunCD.期限後 ? Utility.RoundDown(D["KOA025_T_6_1_16"].C - D["KOA025_T_6_1_17"].C - D["KOA029_T_3_3_19"].C + D["KOA029_T_3_3_20"].C, 2) : 0;
                }
            }
            catch (Exception e)
            {
                // Any exception from the steps above is rethrown as a LambdaException with the
                // message "KOA025 Calc Error" and the original as its inner exception.
                throw new LambdaException("KOA025 Calc Error", e);
            }
        }
    }
}
