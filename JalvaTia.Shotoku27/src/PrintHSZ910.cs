/*
 * Builds a print job of up to three drawers: a first-sheet drawer, a detail-table drawer and, when
 * there are more than 18 detail rows, a continuation drawer, each bound to a sibling form id. Each
 * drawer attaches handlers to events of its base draw class, and those handlers set a field's
 * IsPrint and can rewrite its text, font or position. Both detail drawers flatten table HSZ9111
 * into print rows in the category order of list HSZ911_D_1_C11, adding subtotal rows marked 小計.
 * The continuation drawer's MaxPageNo gives the page total, which is copied into both detail
 * drawers' RowCount and printed as the page count.
 */
using System;
using JalvaTia.Shotoku27;
using JalvaTia.SoldaRix;
using System.Data;
using System.Drawing;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Registers the drawers in drawClasses in print order: the first sheet, then the detail table,
    /// then any continuation pages.
    /// </summary>
    class PrintHSZ910 : PrintClass
    {
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
        public PrintHSZ910(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Sibling ids keep the first five characters of id_ and append a digit. For id_
            // "HSZ910" the drawers get "HSZ910", "HSZ911" and "HSZ912". An id_ shorter than five
            // characters makes Substring throw.
            drawClasses.Add(new DrawHSZ910(id_.Substring(0, 5) + "0", "ShotokuPrn27.dll", dm_));
            DrawHSZ911 dh911 = new DrawHSZ911(id_.Substring(0, 5) + "1", "ShotokuPrn27.dll", dm_);
            drawClasses.Add(dh911);
            // dh911 has already built its rows in its constructor, so the row count is known here.
            // 18 is the same first-sheet capacity as DrawHSZ912._row1.
            if (dh911.DataRows[0].Length > 18) //明細が19以上なら、追加ページ
            {
                DrawHSZ912 dh912 = new DrawHSZ912(id_.Substring(0, 5) + "2", "ShotokuPrn27.dll", dm_);
                // The total is the first sheet plus the continuation pages. For 40 rows, MaxPageNo
                // is 2, so both drawers print 3 as the page total. With no continuation drawer,
                // RowCount keeps its default of 1.
                dh911.RowCount = dh912.RowCount = dh912.MaxPageNo + 1;
                drawClasses.Add(dh912);
            }
        }

        /// <summary>
        /// Draws the first sheet. It uses three handlers: a field-level print decision, a
        /// normal-mode suppression pass and a test-mode override pass.
        /// </summary>
        class DrawHSZ910 : DrawClassNenbun
        {
            public DrawHSZ910(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Multicast delegates run in the order they were added. IsInjiSetting returns at
                // once in test mode and ExceptTestPrint acts only in test mode, so only one of the
                // two ever changes a record.
                onJudgeJyoken += JyokenPrint;
                onProcessData += new ProcessData(IsInjiSetting);
                onProcessData += new ProcessData(ExceptTestPrint);
            }

            /// <summary>
            /// 判定句が"".以外の場合に個別判定をする
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string str;

                switch (outrec_.FieldName.ToString())
                {
                    case "X_Ban":
                        {
                            // The number field is hidden when the base reports IsNenbun.
                            outrec_.IsPrint = !base.IsNenbun;
                            break;
                        }
                    case "KKIHON_T_1_5_1":
                    case "KKIHON_T_1_9_1":
                        // The upper and lower variants use opposite conditions, so exactly one
                        // prints. For example, if KKIHON_T_1_2_2 is not 住所地で申告 and the two address
                        // fields differ ("A" and "B"), the upper one is hidden and the lower one
                        // prints.
                        if (outrec_.Jyoken.個別判定要素 == "上段")
                        {
                            outrec_.IsPrint = (dm_["KKIHON_T_1_2_2"].S == "住所地で申告" ? true : dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S);
                        }
                        else
                        {
                            outrec_.IsPrint = !(dm_["KKIHON_T_1_2_2"].S == "住所地で申告" || dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S);
                        }
                        break;
                    case "X_NOZEISHANMKN":
                        // Turns each double full-width space into one half-width space and
                        // converts the text to narrow characters. It then pads and cuts to exactly
                        // 固定桁数 characters. With 固定桁数 = 5, "ABC" becomes "ABC  " and "ABCDEFG"
                        // becomes "ABCDE". Text[0] must not be null, because Replace is called on
                        // it.
                        str = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0].Replace(new String('　', 2), " "), Microsoft.VisualBasic.VbStrConv.Narrow, 0).PadRight(outrec_.OutFormat.固定桁数, ' ');
                        outrec_.Text[0] = str.Substring(0, outrec_.OutFormat.固定桁数);
                        break;
                    case "X_BIRTHDAYera":
                        // The era is read from the data manager by field name, not from the record
                        // text. It maps to a single digit: 明→1, 大→2, 昭→3, 平→4. Any other value,
                        // including empty, prints nothing.
                        switch (dm_[outrec_.FieldName.ToString()].S)
                        {
                            case "平":
                                outrec_.Text[0] = "4"; 
                                break;
                            case "昭":
                                outrec_.Text[0] = "3";
                                break;
                            case "大":
                                outrec_.Text[0] = "2"; 
                                break;
                            case "明":
                                outrec_.Text[0] = "1";
                                break;
                            default:
                                outrec_.Text[0] = string.Empty;
                                break;
                        }
                        break;
                    case "KKIHON_T_1_6_1":
                        // KKIHON_T_1_6_1 and KKIHON_T_1_10_1 use opposite tests on the same value,
                        // so exactly one of them prints.
                        outrec_.IsPrint = (dm_["KKIHON_T_1_2_2"].S == "住所地で申告");
                        break;
                    case "KKIHON_T_1_10_1":
                        outrec_.IsPrint = (dm_["KKIHON_T_1_2_2"].S != "住所地で申告");
                        break;
                    case "KZKIHO_T_1_1_4":
                        // The 直接受任 variant prints when X_ZEIRISHITYOKUSETUZYUNIN has a value.
                        // Every other variant prints when it is empty.
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "直接受任":
                                outrec_.IsPrint = (dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S != "" ? true : false);
                                break;
                            default:
                                outrec_.IsPrint = (dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S == "");
                                break;
                        }
                        break;
                    case "KZKIHO_T_1_1_5":
                        // The three variants cover all cases without overlap. If KZKIHO_T_1_1_3
                        // and KZKIHO_T_1_1_4 are both empty, only the default prints. Otherwise
                        // 直接受任 prints when X_ZEIRISHITYOKUSETUZYUNIN has a value, and 入力あり prints
                        // when it is empty.
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "直接受任":
                                outrec_.IsPrint = ((dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "") && dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S != "");
                                break;
                            case "入力あり":
                                outrec_.IsPrint = ((dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "") && dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S == "");
                                break;
                            default:
                                outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S == "" && dm_["KZKIHO_T_1_1_4"].S == "";
                                break;
                        }
                        break;
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        // 入力あり prints when either KZKIHO_T_1_1_3 or KZKIHO_T_1_1_4 has a value.
                        // The default prints only when both are empty.
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "入力あり":
                                outrec_.IsPrint = (dm_["KZKIHO_T_1_1_3"].S != "" ? true : dm_["KZKIHO_T_1_1_4"].S != "");
                                break;
                            default:
                                outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S == "" && dm_["KZKIHO_T_1_1_4"].S == "";
                                break;
                        }
                        break;
                }
            }

            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                // In test mode this pass is skipped and ExceptTestPrint decides instead.
                if (base.IsTest)
                    return;

                switch (outrec_.FieldName.ToString())
                {
                    case "KZKIHO_T_1_1_3":
                        // This pass only ever clears IsPrint and never sets it. Each
                        // KOF003_T_1_1_x flag equal to 0 hides its own group of KZKIHO fields.
                        if (base.DataManager["KOF003_T_1_1_1"].I.Equals(0))
                            outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (base.DataManager["KOF003_T_1_1_2"].I.Equals(0))
                            outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8":
                        if (base.DataManager["KOF003_T_1_1_3"].I.Equals(0))
                            outrec_.IsPrint = false;
                        break;
                }
            }

            void ExceptTestPrint(ref OutRecClass outrec_)
            {
                // Test output forces fixed variants whatever the data holds. X_NOZEISHANMKN is
                // hidden, KZKIHO_T_1_1_4 and KZKIHO_T_1_1_5 show only their 直接受任 variant, and
                // X_ZEIRISHITYOKUSETUZYUNIN shows only its 入力あり variant.
                if (base.IsTest)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "X_NOZEISHANMKN":
                            {
                                outrec_.IsPrint = false;
                                break;
                            }
                        case "KZKIHO_T_1_1_4":
                        case "KZKIHO_T_1_1_5":
                            {
                                outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "直接受任");
                                break;
                            }
                        case "X_ZEIRISHITYOKUSETUZYUNIN":
                            {
                                outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "入力あり");
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// 本表
        /// </summary>
        class DrawHSZ911 : DrawClass
        {
            /// <summary>
            /// This is the page total printed in PRINT_PageSum. PrintHSZ910 sets it after building
            /// the continuation drawer.
            /// </summary>
            public int RowCount
            {
                get { return rowCount; }
                set { rowCount = value; }
            }

            /// <summary>
            /// It stays at 1 when every row fits on one sheet.
            /// </summary>
            private int rowCount = 1;

            public DrawHSZ911(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // DataRows must be filled here in the constructor, because PrintHSZ910 reads
                // DataRows[0].Length right after construction.
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = GetPrintDataRows(dm_);
                onJudgeJyoken += JyokenPrint;
                onJyokenZero += Zero;
            }

            /// <summary>
            /// 判定句が"".以外の場合に個別判定をする
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KKIHON_T_1_5_1":
                    case "KKIHON_T_1_9_1":
                        if (outrec_.Jyoken.個別判定要素 == "上段")
                        {
                            outrec_.IsPrint = (dm_["KKIHON_T_1_2_2"].S == "住所地で申告" ? true : dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S);
                        }
                        else
                        {
                            outrec_.IsPrint = !(dm_["KKIHON_T_1_2_2"].S == "住所地で申告" || dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S);
                        }
                        break;
                    case "HSZ911_D_1_C11":
                        if (outrec_.Text[0] == "小計")
                        {
                            outrec_.IsPrint = false;
                        }
                        else
                        {
                            // A non-empty 個別判定要素 ties this layout item to one category, so it
                            // prints only when the row's category matches.
                            if (outrec_.Jyoken.個別判定要素 != "")
                            {
                                outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == outrec_.Text[0]);
                            }
                            else
                            {
                                // With no 判定要素, the item prints for every category except the two
                                // 未決済 rights categories.
                                outrec_.IsPrint = (outrec_.Text[0] != "未決済信用取引等に係る権利" && outrec_.Text[0] != "未決済デリバティブ取引に係る権利");
                            }
                        }
                        break;
                    case "HSZ911_D_1_C3":
                        // This label comes from the derivative category's subtotal row, where C3
                        // is set to the category name plus 計. That row alone gets a smaller font
                        // and a horizontal stretch.
                        if (base.DataRows[0][recno_]["C11"].ToString() == "小計" && outrec_.Text[0] == "未決済デリバティブ取引に係る権利計")
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily.Name, 2.2f);
                            outrec_.Stretch = 1.3f;
                        }
                        break;
                    case "HSZ911_D_1_C8":
                        // Subtotal amounts are wrapped in parentheses and shifted right by 1.1
                        // units. For example, "12,345" prints as "(12,345)".
                        if (base.DataRows[0][recno_]["C11"].ToString() == "小計" && outrec_.Text[0] != "")
                        {
                            outrec_.Text[0] = string.Format("({0})", outrec_.Text[0]);
                            outrec_.Range = new RectangleF(outrec_.Range.X + 1.1f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                    case "PRINT_PageSum":
                        // CurPageNo is printed unchanged here, whereas DrawHSZ912 adds one to it.
                        outrec_.Text[0] = RowCount.ToString();
                        break;
                    case "PRINT_PageCur":
                        outrec_.Text[0] = base.CurPageNo.ToString();
                        break;
                }
            }

            /// <summary>
            /// 0円の項目は印字しない
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Returns true only for amount fields in column C8 on rows whose C11 is not empty.
                // Every other field, and C8 on a row with empty C11, returns false. Rows built by
                // GetPrintDataRows set C11 to a category name or 小計.
                if (fieldname_._データ種類.Equals(DataKind.Kingaku))
                {
                    switch (fieldname_.Column)
                    {
                        case "C8":
                            if (base.DataRows[0][recno_]["C11"].ToString() != string.Empty)
                                return true;
                            else
                                return false;
                    }
                }
                return false;
            }

            /// <summary>
            /// Builds the flat print list. For each category key in list order, it copies that
            /// key's rows from HSZ9111 in VIEWIDX order and may add a subtotal row.
            /// </summary>
            private DataRow[] GetPrintDataRows(DataManager dm_)
            {
                decimal koukei1 = 0;
                decimal koukei2 = 0;
                int koukaiCount1 = 0;
                int koukaiCount2 = 0;
                DataRow[] dTaisyoChilds = null;

                //印字テーブル用意
                DataTable pTable = dm_.T.Tables["HSZ9111"].Clone();

                string key;
                // The loop starts at index 2, so the first two list entries produce no rows. Keys
                // look like 有価証券－１－１ and are split on the full-width dash, not the ASCII hyphen.
                string[,] list11 = ListManager.GetList(dm_, "HSZ911_D_1_C11", "");
                for (int i = 2; i < list11.GetLength(0); i++)
                {
                    key = list11[i, 0];
                    // oya is the category part. It replaces C11 in every copied row, so printed
                    // rows carry the category rather than the full key.
                    string oya = key.Split('－')[0];
                    switch (oya)
                    {
                        case "有価証券":
                            #region 有価証券
                            string syubetu = key.Split('－')[1]; //有価証券－１－１

                            // Matching is by exact equality with the full key, so a source row
                            // whose C11 is not in the list is never printed.
                            dTaisyoChilds = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", key), "VIEWIDX");
                            foreach (DataRow dr in dTaisyoChilds)
                            {
                                DataRow row = FendevioShared.GetRowEmpty(pTable);
                                row["C11"] = oya;
                                row["C1"] = dr["C1"];
                                row["C2"] = dr["C2"];
                                row["C12"] = dr["C12"];
                                // C3 and C4 become one two-line cell, as do C9 and C10. See
                                // BondString for how an empty part is handled.
                                row["C3"] = BondString(dr["C3"].ToString(), dr["C4"].ToString());
                                row["C5"] = dr["C5"];
                                row["C6"] = dr["C6"];
                                row["C7"] = dr["C7"];
                                row["C8"] = dr["C8"];
                                row["C9"] = BondString(dr["C9"].ToString(), dr["C10"].ToString());

                                // The cast requires C8 to hold a boxed decimal. DBNull or another
                                // numeric type throws InvalidCastException.
                                koukei1 += (decimal)dr["C8"];

                                pTable.Rows.Add(row);
                                // koukei1 and koukaiCount1 live outside the loop and are never
                                // reset. They therefore add up every 有価証券 key processed so far,
                                // not just the current one.
                                koukaiCount1++;
                            }

                            {
                                //小計
                                if (koukaiCount1 > 1 && syubetu == "株式以外")
                                {
                                    // The 有価証券 subtotal is added only after the 株式以外 key, and only
                                    // when there are at least two rows so far. For example, two
                                    // rows under 株式 followed by one under 株式以外 gives a count of 3
                                    // and one subtotal summing all three C8 values. Keys listed
                                    // after 株式以外 are not in that subtotal.
                                    DataRow row = FendevioShared.GetRowEmpty(pTable);
                                    row["C11"] = "小計";
                                    row["C3"] = oya + "計";
                                    row["C8"] = koukei1;
                                    pTable.Rows.Add(row);
                                }
                            }
                            #endregion
                            break;
                        case "その他の財産":
                            #region その他の財産
                            // Works like the 有価証券 branch, using koukei2 and koukaiCount2. These
                            // accumulate across all その他の財産 keys, and the subtotal is added after
                            // the 上記以外 key.
                            string syubetu2 = key.Split('－')[1]; //その他の財産－１－１

                            dTaisyoChilds = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", key), "VIEWIDX");
                            foreach (DataRow dr in dTaisyoChilds)
                            {
                                DataRow row = FendevioShared.GetRowEmpty(pTable);
                                row["C11"] = oya;
                                row["C1"] = dr["C1"];
                                row["C2"] = dr["C2"];
                                row["C12"] = dr["C12"];
                                row["C3"] = BondString(dr["C3"].ToString(), dr["C4"].ToString());
                                row["C5"] = dr["C5"];
                                row["C6"] = dr["C6"];
                                row["C7"] = dr["C7"];
                                row["C8"] = dr["C8"];
                                row["C9"] = BondString(dr["C9"].ToString(), dr["C10"].ToString());

                                koukei2 += (decimal)dr["C8"];

                                pTable.Rows.Add(row);
                                koukaiCount2++;
                            }

                            {
                                //小計
                                if (koukaiCount2 > 1 && syubetu2 == "上記以外")
                                {
                                    DataRow row = FendevioShared.GetRowEmpty(pTable);
                                    row["C11"] = "小計";
                                    row["C3"] = oya + "計";
                                    row["C8"] = koukei2;
                                    pTable.Rows.Add(row);
                                }
                            }
                            #endregion
                            break;
                        default:
                            #region 信用取引 デリバティブ取引
                            // Unlike the two branches above, this total and count are reset for
                            // each key. Each credit or derivative key with two or more rows gets
                            // its own subtotal, and a key with one row gets none.
                            decimal koukei = 0;
                            int koukaiCount = 0;
                            dTaisyoChilds = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", key), "VIEWIDX");
                            foreach (DataRow dr in dTaisyoChilds)
                            {
                                DataRow row = FendevioShared.GetRowEmpty(pTable);
                                row["C11"] = oya;
                                row["C1"] = dr["C1"];
                                row["C2"] = dr["C2"];
                                row["C12"] = dr["C12"];
                                row["C3"] = BondString(dr["C3"].ToString(), dr["C4"].ToString());
                                row["C5"] = dr["C5"];
                                row["C6"] = dr["C6"];
                                row["C7"] = dr["C7"];
                                row["C8"] = dr["C8"];
                                row["C9"] = BondString(dr["C9"].ToString(), dr["C10"].ToString());

                                koukei += (decimal)dr["C8"];

                                pTable.Rows.Add(row);
                                koukaiCount++;
                            }

                            {
                                //小計
                                if (koukaiCount > 1)
                                {
                                    // Columns not set here keep whatever GetRowEmpty gives the new
                                    // row. Only C11, C3 and C8 carry subtotal data.
                                    DataRow row = FendevioShared.GetRowEmpty(pTable);
                                    row["C11"] = "小計";
                                    row["C3"] = oya + "計";
                                    row["C8"] = koukei;
                                    pTable.Rows.Add(row);
                                }
                            }
                            #endregion
                            break;
                    }
                }
                // Returns every row of the built table as an array. DataRows[0][recno_] in the
                // handlers is indexed into this array.
                return pTable.Select();
            }

            private string BondString(string str1_, string str2_)
            {
                // Joining with a newline and then trimming newline characters from both ends means
                // an empty part adds no blank line. For example, ("", "B") gives "B" and ("A", "")
                // gives "A". Leading or trailing CR/LF inside a part are trimmed as well.
                string boundStr = str1_ + Environment.NewLine + str2_; //印字用文字列

                //改行を削除する
                boundStr = boundStr.TrimStart(Environment.NewLine.ToCharArray());
                boundStr = boundStr.TrimEnd(Environment.NewLine.ToCharArray());

                return boundStr;
            }
        }

        /// <summary>
        /// Draws the continuation pages. It builds the same full row list as DrawHSZ911 and uses
        /// the same field rules. It differs only in its page count and page numbering.
        /// </summary>
        class DrawHSZ912 : DrawClass
        {
            /// <summary>
            /// This is the number of rows held by the first sheet. It is taken away before counting
            /// continuation pages.
            /// </summary>
            int _row1 = 18;
            /// <summary>
            /// This is the number of rows per continuation page.
            /// </summary>
            int _rowJiyo = 21;

            public int RowCount { get { return rowCount; } set { rowCount = value; } }
            int rowCount = 1;

            public DrawHSZ912(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = GetPrintDataRows(dm_);

                int allRowSize = base.DataRows[0].Length;
                // This is a ceiling division of the rows left after the first sheet by 21. For 19
                // rows, (19 − 18 + 20) / 21 = 1. For 39 rows, 41 / 21 = 1. For 40 rows, 42 / 21 =
                // 2.
                base.MaxPageNo = (allRowSize - _row1 + (_rowJiyo - 1)) / _rowJiyo;

                // The handlers are attached after DataRows and MaxPageNo are set, and they match
                // DrawHSZ911's handlers except for PRINT_PageCur.
                onJudgeJyoken += JyokenPrint;
                onJyokenZero += Zero;
            }

            /// <summary>
            /// 判定句が"".以外の場合に個別判定をする
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KKIHON_T_1_5_1":
                    case "KKIHON_T_1_9_1":
                        if (outrec_.Jyoken.個別判定要素 == "上段")
                        {
                            outrec_.IsPrint = (dm_["KKIHON_T_1_2_2"].S == "住所地で申告" ? true : dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S);
                        }
                        else
                        {
                            outrec_.IsPrint = !(dm_["KKIHON_T_1_2_2"].S == "住所地で申告" || dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S);
                        }
                        break;
                    case "HSZ911_D_1_C11":
                        if (outrec_.Text[0] == "小計")
                        {
                            outrec_.IsPrint = false;
                        }
                        else
                        {
                            if (outrec_.Jyoken.個別判定要素 != "")
                            {
                                outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == outrec_.Text[0]);
                            }
                            else
                            {
                                outrec_.IsPrint = (outrec_.Text[0] != "未決済信用取引等に係る権利" && outrec_.Text[0] != "未決済デリバティブ取引に係る権利");
                            }
                        }
                        break;
                    case "HSZ911_D_1_C3":
                        if (base.DataRows[0][recno_]["C11"].ToString() == "小計" && outrec_.Text[0] == "未決済デリバティブ取引に係る権利計")
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily.Name, 2.2f);
                            outrec_.Stretch = 1.3f;
                        }
                        break;
                    case "HSZ911_D_1_C8":
                        if (base.DataRows[0][recno_]["C11"].ToString() == "小計" && outrec_.Text[0] != "")
                        {
                            outrec_.Text[0] = string.Format("({0})", outrec_.Text[0]);
                            outrec_.Range = new RectangleF(outrec_.Range.X + 1.1f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                    case "PRINT_PageSum":
                        outrec_.Text[0] = RowCount.ToString();
                        break;
                    case "PRINT_PageCur":
                        // Adding one makes the printed number one higher than CurPageNo,
                        // consistent with a total of MaxPageNo + 1.
                        outrec_.Text[0] = (base.CurPageNo + 1).ToString();
                        break;
                }
            }

            /// <summary>
            /// 0円の項目は印字しない
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Same rule as DrawHSZ911.Zero: true only for C8 amount fields on rows with a
                // non-empty C11.
                if (fieldname_._データ種類.Equals(DataKind.Kingaku))
                {
                    switch (fieldname_.Column)
                    {
                        case "C8":
                            if (base.DataRows[0][recno_]["C11"].ToString() != string.Empty)
                                return true;
                            else
                                return false;
                    }
                }
                return false;
            }
            
            /// <summary>
            /// Same construction as in DrawHSZ911: category order from list HSZ911_D_1_C11 starting
            /// at index 2, running totals kept across keys for 有価証券 and その他の財産, and a subtotal per
            /// key for the other categories.
            /// </summary>
            private DataRow[] GetPrintDataRows(DataManager dm_)
            {
                decimal koukei1 = 0;
                decimal koukei2 = 0;
                int koukaiCount1 = 0;
                int koukaiCount2 = 0;
                DataRow[] dTaisyoChilds = null;

                //印字テーブル用意
                DataTable pTable = dm_.T.Tables["HSZ9111"].Clone();

                string key;
                string[,] list11 = ListManager.GetList(dm_, "HSZ911_D_1_C11", "");
                for (int i = 2; i < list11.GetLength(0); i++)
                {
                    key = list11[i, 0];
                    string oya = key.Split('－')[0];
                    switch (oya)
                    {
                        case "有価証券":
                            #region 有価証券
                            string syubetu = key.Split('－')[1]; //有価証券－１－１

                            dTaisyoChilds = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", key), "VIEWIDX");
                            foreach (DataRow dr in dTaisyoChilds)
                            {
                                DataRow row = FendevioShared.GetRowEmpty(pTable);
                                row["C11"] = oya;
                                row["C1"] = dr["C1"];
                                row["C2"] = dr["C2"];
                                row["C12"] = dr["C12"];
                                row["C3"] = BondString(dr["C3"].ToString(), dr["C4"].ToString());
                                row["C5"] = dr["C5"];
                                row["C6"] = dr["C6"];
                                row["C7"] = dr["C7"];
                                row["C8"] = dr["C8"];
                                row["C9"] = BondString(dr["C9"].ToString(), dr["C10"].ToString());

                                // Like koukei1 in DrawHSZ911, this sum is never reset between 有価証券
                                // keys. C8 must be a boxed decimal or the cast throws.
                                koukei1 += (decimal)dr["C8"];

                                pTable.Rows.Add(row);
                                koukaiCount1++;
                            }

                            {
                                //小計
                                if (koukaiCount1 > 1 && syubetu == "株式以外")
                                {
                                    DataRow row = FendevioShared.GetRowEmpty(pTable);
                                    row["C11"] = "小計";
                                    row["C3"] = oya + "計";
                                    row["C8"] = koukei1;
                                    pTable.Rows.Add(row);
                                }
                            }
                            #endregion
                            break;
                        case "その他の財産":
                            #region その他の財産
                            string syubetu2 = key.Split('－')[1]; //その他の財産－１－１

                            dTaisyoChilds = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", key), "VIEWIDX");
                            foreach (DataRow dr in dTaisyoChilds)
                            {
                                DataRow row = FendevioShared.GetRowEmpty(pTable);
                                row["C11"] = oya;
                                row["C1"] = dr["C1"];
                                row["C2"] = dr["C2"];
                                row["C12"] = dr["C12"];
                                row["C3"] = BondString(dr["C3"].ToString(), dr["C4"].ToString());
                                row["C5"] = dr["C5"];
                                row["C6"] = dr["C6"];
                                row["C7"] = dr["C7"];
                                row["C8"] = dr["C8"];
                                row["C9"] = BondString(dr["C9"].ToString(), dr["C10"].ToString());

                                koukei2 += (decimal)dr["C8"];

                                pTable.Rows.Add(row);
                                koukaiCount2++;
                            }

                            {
                                //小計
                                if (koukaiCount2 > 1 && syubetu2 == "上記以外")
                                {
                                    DataRow row = FendevioShared.GetRowEmpty(pTable);
                                    row["C11"] = "小計";
                                    row["C3"] = oya + "計";
                                    row["C8"] = koukei2;
                                    pTable.Rows.Add(row);
                                }
                            }
                            #endregion
                            break;
                        default:
                            #region 信用取引 デリバティブ取引
                            decimal koukei = 0;
                            int koukaiCount = 0;
                            dTaisyoChilds = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", key), "VIEWIDX");
                            foreach (DataRow dr in dTaisyoChilds)
                            {
                                DataRow row = FendevioShared.GetRowEmpty(pTable);
                                row["C11"] = oya;
                                row["C1"] = dr["C1"];
                                row["C2"] = dr["C2"];
                                row["C12"] = dr["C12"];
                                row["C3"] = BondString(dr["C3"].ToString(), dr["C4"].ToString());
                                row["C5"] = dr["C5"];
                                row["C6"] = dr["C6"];
                                row["C7"] = dr["C7"];
                                row["C8"] = dr["C8"];
                                row["C9"] = BondString(dr["C9"].ToString(), dr["C10"].ToString());

                                koukei += (decimal)dr["C8"];

                                pTable.Rows.Add(row);
                                koukaiCount++;
                            }

                            {
                                //小計
                                if (koukaiCount > 1)
                                {
                                    DataRow row = FendevioShared.GetRowEmpty(pTable);
                                    row["C11"] = "小計";
                                    row["C3"] = oya + "計";
                                    row["C8"] = koukei;
                                    pTable.Rows.Add(row);
                                }
                            }
                            #endregion
                            break;
                    }
                }
                // The full list is returned, including the rows that fit on the first sheet.
                // MaxPageNo accounts for those rows by taking away _row1.
                return pTable.Select();
            }

            private string BondString(string str1_, string str2_)
            {
                // Same joining and newline trimming as in DrawHSZ911.BondString.
                string boundStr = str1_ + Environment.NewLine + str2_; //印字用文字列

                //改行を削除する
                boundStr = boundStr.TrimStart(Environment.NewLine.ToCharArray());
                boundStr = boundStr.TrimEnd(Environment.NewLine.ToCharArray());

                return boundStr;
            }
        }
    }
}
