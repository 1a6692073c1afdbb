/*
 * Builds a two-part print job for form HSZ900 that shares one DataManager. DrawHSZ900 hooks a
 * judging handler that decides, field by field, whether to print and what text to use. It also
 * hooks two processing handlers, one for normal printing and one for test printing (IsTest).
 * DrawHSZ901 flattens the rows of table HSZ9011 into a single DataRow array, grouped by the
 * entries of list HSZ901_D_1_C11, adds subtotal rows, and pages the result at 15 rows per page.
 * The judging handlers look up related values in the DataManager by field name.
 */
using System;
using System.Data;
using System.Drawing;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.SoldaRix;


namespace JalvaTia.Shotoku27
{
    class PrintHSZ900 : PrintClass
    {
        public PrintHSZ900(string id_, DataManager dm_) : base(id_, dm_)
        {
            // Substring(0, 5) needs an id_ of at least five characters, or it throws; for example
            // "HSZ900" produces the child IDs "HSZ900" and "HSZ901".
            drawClasses.Add(new DrawHSZ900(id_.Substring(0, 5) + "0", "ShotokuPrn27.dll", dm_));
            drawClasses.Add(new DrawHSZ901(id_.Substring(0, 5) + "1", "ShotokuPrn27.dll", dm_));
        }

        #region DrawHSZ900
        /// <summary>
        /// Handles the main page. Its judging hook chooses between alternative layouts of a field
        /// by comparing the record's 個別判定要素 against values in the DataManager.
        /// </summary>
        private class DrawHSZ900 : DrawClassNenbun
        {
            public DrawHSZ900(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                // The two processing handlers split on IsTest, so for any one draw only one of
                // them changes outrec_.
                this.onProcessData += new ProcessData(IsInjiSetting);
                this.onProcessData += new ProcessData(ExceptTestPrint);
            }

            /// <summary>
            /// Fields not named in the switch keep the IsPrint and Text values they already have.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    // The "上段" variant prints when A || B holds, where A is "declared at
                    // residence" and B is "the two address fields are equal"; every other variant
                    // prints when !A && !B holds. Because these are exact opposites, exactly one
                    // variant of the pair prints.
                    case "KKIHON_T_1_5_1":
                    case "KKIHON_T_1_9_1":
                        if (outrec_.Jyoken.個別判定要素 == "上段")
                        {
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_2_2"].S == "住所地で申告") || (dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S));
                        }
                        else
                        {
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_2_2"].S != "住所地で申告") && (dm_["KKIHON_T_1_5_1"].S != dm_["KKIHON_T_1_9_1"].S));
                        }
                        break;
                    case "X_Ban":
                        // Printed only while IsNenbun is false.
                        outrec_.IsPrint = !this.IsNenbun;
                        break;
                    // The text has each double full-width space replaced by one half-width space,
                    // is converted to narrow characters, and is then padded and cut to exactly
                    // 固定桁数 characters; with 固定桁数 = 5, "ab" becomes "ab   " and "abcdefg" becomes
                    // "abcde".
                    case "X_NOZEISHANMKN":
                        // 税理士記載欄
                        string wStr = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0].Replace("　　", " "), Microsoft.VisualBasic.VbStrConv.Narrow, 0).PadRight(outrec_.OutFormat.固定桁数, ' ');
                        outrec_.Text[0] = wStr.Substring(0, outrec_.OutFormat.固定桁数);
                        break;
                    case "X_BIRTHDAYera":
                        // The era is read from the DataManager value, not from outrec_.Text;
                        // 平/昭/大/明 map to "4"/"3"/"2"/"1", and any other value leaves the text
                        // empty.
                        switch (dm_[outrec_.FieldName.ToString()].S)
                        {
                            case "平": outrec_.Text[0] = "4"; break;
                            case "昭": outrec_.Text[0] = "3"; break;
                            case "大": outrec_.Text[0] = "2"; break;
                            case "明": outrec_.Text[0] = "1"; break;
                            default: outrec_.Text[0] = string.Empty; break;
                        }
                        break;
                    case "KKIHON_T_1_6_1":
                        // This field and KKIHON_T_1_10_1 below test the same value with opposite
                        // conditions, so exactly one of them prints.
                        outrec_.IsPrint = (dm_["KKIHON_T_1_2_2"].S == "住所地で申告");
                        break;
                    case "KKIHON_T_1_10_1":
                        outrec_.IsPrint = (dm_["KKIHON_T_1_2_2"].S != "住所地で申告");
                        break;
                    case "KZKIHO_T_1_1_4":
                        // The "直接受任" variant prints when X_ZEIRISHITYOKUSETUZYUNIN has input;
                        // every other variant prints when it is empty.
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "直接受任":
                                outrec_.IsPrint = (dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S != "");
                                break;
                            default:
                                outrec_.IsPrint = (dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S == "");
                                break;
                        }
                        break;
                    case "KZKIHO_T_1_1_5":
                        // Exactly one variant prints. With both 1_1_3 and 1_1_4 empty, the default
                        // variant prints. With either one filled, "直接受任" prints if
                        // X_ZEIRISHITYOKUSETUZYUNIN is non-empty, and "入力あり" prints if it is
                        // empty.
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "直接受任":
                                outrec_.IsPrint = ((dm_["KZKIHO_T_1_1_3"].S != "") || (dm_["KZKIHO_T_1_1_4"].S != "")) && (dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S != "");
                                break;
                            case "入力あり":
                                outrec_.IsPrint = ((dm_["KZKIHO_T_1_1_3"].S != "") || (dm_["KZKIHO_T_1_1_4"].S != "")) && (dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S == "");
                                break;
                            default:
                                outrec_.IsPrint = (dm_["KZKIHO_T_1_1_3"].S == "") && (dm_["KZKIHO_T_1_1_4"].S == "");
                                break;
                        }
                        break;
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        // "入力あり" prints when 1_1_3 or 1_1_4 has input; the default variant prints
                        // when both are empty.
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "入力あり":
                                outrec_.IsPrint = ((dm_["KZKIHO_T_1_1_3"].S != "") || (dm_["KZKIHO_T_1_1_4"].S != ""));
                                break;
                            default:
                                outrec_.IsPrint = (dm_["KZKIHO_T_1_1_3"].S == "") && (dm_["KZKIHO_T_1_1_4"].S == "");
                                break;
                        }
                        break;
                }
            }

            /// <summary>
            /// Runs only outside test printing, and only ever sets IsPrint to false, so it can hide
            /// fields but never show them. Each group is hidden when its count in the DataManager
            /// reads 0.
            /// </summary>
            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                if (this.IsTest)
                {
                    return;
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "KZKIHO_T_1_1_3":
                        // KZKIHO_T_1_1_3 is hidden when KOF003_T_1_1_1 is 0.
                        int ct = this.DataManager["KOF003_T_1_1_1"].I;
                        if (!ct.Equals(0))
                        {
                            break;
                        }

                        outrec_.IsPrint = false;

                        break;

                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        // These three fields share the count KOF003_T_1_1_2.
                        int cr = this.DataManager["KOF003_T_1_1_2"].I;
                        if (!cr.Equals(0))
                        {
                            break;
                        }

                        outrec_.IsPrint = false;

                        break;

                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8":
                        // The attachment fields 1_1_6 to 1_1_8 are hidden when KOF003_T_1_1_3 is
                        // 0.
                        bool cs = this.DataManager["KOF003_T_1_1_3"].I.Equals(0);
                        if (!cs)
                        {
                            break;
                        }

                        //  添付書類名の非印字
                        outrec_.IsPrint = false;

                        break;
                }
            }


            /// <summary>
            /// Runs only in test printing and sets IsPrint without looking at any data. As a
            /// result, the sample output shows a fixed choice of variant for each listed field.
            /// </summary>
            private void ExceptTestPrint(ref OutRecClass outrec_)
            {
                if (!this.IsTest)
                {
                    return;
                }

                switch (outrec_.FieldName.ToString())
                {
                    // テスト印刷の場合非印字
                    case "X_NOZEISHANMKN":
                        // 税理士記載欄
                        outrec_.IsPrint = false;
                        return;

                    // In test mode only the "直接受任" variant of these fields prints; for example,
                    // the "入力あり" variant of 1_1_5 is hidden.
                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                        // 印字見本を表示する時、非印字にするためには条件を満たしていてはいけない
                        outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "直接受任";
                        return;

                    // In test mode only the "入力あり" variant prints.
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        // 印字見本を表示する時、非印字にするためには条件を満たしていてはいけない
                        outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "入力あり";
                        return;
                }

            }
        }
        #endregion

        #region DrawHSZ901
        /// <summary>
        /// Handles the detail pages. It builds its rows once, in the constructor, and the judging
        /// and zero-print hooks later read those rows by recno_.
        /// </summary>
        private class DrawHSZ901 : DrawClass
        {
            // 印刷行数
            private int rowCount = 15;

            public DrawHSZ901(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Holds a single data set, so every lookup below uses DataRows[0].
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = GetPrintDataRows(dm_);

                int cnt = this.DataRows[0].Length;
                if (cnt > 0)
                {
                    // Page count by ceiling division: 31 rows give (31 + 14) / 15 = 3 pages and
                    // exactly 15 rows give 1 page. With no rows, MaxPageNo is not assigned here.
                    this.MaxPageNo = (cnt + (this.rowCount - 1)) / this.rowCount;
                }

                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KKIHON_T_1_5_1":
                    case "KKIHON_T_1_9_1":
                        if (outrec_.Jyoken.個別判定要素 == "上段")
                        {
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_2_2"].S == "住所地で申告") || (dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S));
                        }
                        else
                        {
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_2_2"].S != "住所地で申告") && (dm_["KKIHON_T_1_5_1"].S != dm_["KKIHON_T_1_9_1"].S));
                        }
                        break;

                    // 印刷行数追加によるサイズ調整
                    case "HSZ901_D_1_C11":
                        // 合計欄の印字は無し
                        if (outrec_.Text[0] == "小計")
                        {
                            outrec_.IsPrint = false;
                            break;
                        }

                        // When the record names a variant, only the row whose category text equals
                        // that name prints. Otherwise the row prints unless its text is one of the
                        // two unsettled-rights categories.
                        if (outrec_.Jyoken.個別判定要素 != "")
                        {
                            outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == outrec_.Text[0]);
                        }
                        else
                        {
                            outrec_.IsPrint = ((outrec_.Text[0] != "未決済信用取引等に係る権利") && (outrec_.Text[0] != "未決済デリバティブ取引に係る権利"));
                        }

                        break;

                    case "HSZ901_D_1_C3":
                        // recno_ indexes the built rows. The font shrinks only for a subtotal row
                        // whose C3 is "未決済デリバティブ取引に係る権利計", which GetPrintDataRows produces from
                        // the category name followed by "計".
                        if ((this.DataRows[0][recno_]["C11"].ToString() == "小計") && (outrec_.Text[0] == "未決済デリバティブ取引に係る権利計"))
                        {
                            // 小計処理
                            outrec_.Font = new Font(outrec_.Font.FontFamily.Name, 2.2F);
                            outrec_.Stretch = 1.3F;
                        }
                        break;

                    case "HSZ901_D_1_C8":
                        // On a subtotal row, a non-empty amount is wrapped in parentheses and its
                        // print area is moved right by 1.1; for example, "1000" becomes "(1000)".
                        if ((this.DataRows[0][recno_]["C11"].ToString() == "小計") && (outrec_.Text[0] != ""))
                        {
                            // 小計処理
                            outrec_.Text[0] = string.Format("({0})", outrec_.Text[0]);
                            outrec_.Range = new RectangleF(outrec_.Range.X + 1.1F, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;

                    case "PRINT_PageSum":
                        // PRINT_PageSum shows the count computed in the constructor, and
                        // PRINT_PageCur shows the page currently being drawn.
                        outrec_.Text[0] = this.MaxPageNo.ToString();
                        break;

                    case "PRINT_PageCur":
                        outrec_.Text[0] = this.CurPageNo.ToString();
                        break;
                }
            }

            /// <summary>
            /// ゼロ印字条件デリゲートメソッド
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // ゼロ印字設定がされているものは除外され、ここは通らない
                if (fieldname_._データ種類.Equals(DataKind.ComponentPrinter))
                {
                    // Returns true only for column C8 of ComponentPrinter fields whose row has a
                    // non-empty C11. GetPrintDataRows fills C11 on detail rows and on 小計 rows
                    // alike.
                    switch (fieldname_.Column)
                    {
                        case "C8":
                            return (this.DataRows[0][recno_]["C11"].ToString() != string.Empty);
                    }
                }

                return false;

            }


            #region DrawHSZ901メソッド

            /// <summary>
            /// 印字用のデータを１次元配列として返す
            /// </summary>
            /// <param name="dm_">データコンテナ</param>
            /// <returns>印刷用のデータ配列</returns>
            private DataRow[] GetPrintDataRows(DataManager dm_)
            {

                // The 有価証券 and その他の財産 totals and counters are declared outside the loop. They
                // therefore accumulate over every list entry with that prefix, not just one entry.
                decimal yukasyouken = 0;
                decimal kabusiki = 0;
                int si = 0;
                int sm = 0;
                DataRow[] dr = null;
                // Clone copies only the schema, so send starts with HSZ9011's columns and no rows.
                DataTable send = dm_.T.Tables["HSZ9011"].Clone();

                string[,] wStr = ListManager.GetList(dm_, "HSZ901_D_1_C11", "");

                // Iteration starts at index 2, so the first two list entries are never used as
                // categories.
                for (int i = 2; i < wStr.GetLength(0); i++)
                {
                    string s = wStr[i, 0];
                    // The part before the full-width dash is the category; for example,
                    // "有価証券－株式以外" gives "有価証券" as the category and "株式以外" as the suffix.
                    string ssplit = s.Split('－')[0];

                    switch (ssplit)
                    {
                        case "有価証券":
                            string sc = s.Split('－')[1];
                            // Source rows are matched on the whole entry text and ordered by
                            // VIEWIDX.
                            dr = dm_.T.Tables["HSZ9011"].Select(string.Format("C11 = '{0}'", s), "VIEWIDX");

                            foreach (DataRow v in dr)
                            {
                                DataRow row = FendevioShared.GetRowEmpty(send);
                                row["C11"] = ssplit;
                                row["C1"] = v["C1"];
                                row["C2"] = v["C2"];
                                row["C12"] = v["C12"];
                                // C3/C4 and C9/C10 are each combined into one two-line cell.
                                row["C3"] = BondString(v["C3"].ToString(), v["C4"].ToString());
                                row["C5"] = v["C5"];
                                row["C6"] = v["C6"];
                                row["C7"] = v["C7"];
                                row["C13"] = v["C13"];
                                row["C8"] = v["C8"];
                                row["C9"] = BondString(v["C9"].ToString(), v["C10"].ToString());
                                // The cast requires C8 to hold a decimal value.
                                yukasyouken += (decimal)v["C8"];

                                send.Rows.Add(row);
                                si += 1;
                            }

                            // One 有価証券 subtotal is written after the "株式以外" entry, covering every
                            // 有価証券 row collected so far, provided there are more than one. For
                            // example, 1 row from an earlier entry and 2 from this one give si = 3
                            // and a subtotal of all three amounts.
                            if (si > 1 && sc == "株式以外")
                            {
                                DataRow rows = FendevioShared.GetRowEmpty(send);
                                rows["C11"] = "小計";
                                rows["C3"] = ssplit + "計";
                                rows["C8"] = yukasyouken;
                                send.Rows.Add(rows);
                            }
                            // Skips the generic per-entry handling below.
                            continue;

                        case "その他の財産":
                            string sd = s.Split('－')[1];
                            dr = dm_.T.Tables["HSZ9011"].Select(string.Format("C11 = '{0}'", s), "VIEWIDX");

                            foreach (DataRow v in dr)
                            {
                                DataRow row = FendevioShared.GetRowEmpty(send);
                                row["C11"] = ssplit;
                                row["C1"] = v["C1"];
                                row["C2"] = v["C2"];
                                row["C12"] = v["C12"];
                                row["C3"] = BondString(v["C3"].ToString(), v["C4"].ToString());
                                row["C5"] = v["C5"];
                                row["C6"] = v["C6"];
                                row["C7"] = v["C7"];
                                row["C13"] = v["C13"];
                                row["C8"] = v["C8"];
                                row["C9"] = BondString(v["C9"].ToString(), v["C10"].ToString());
                                kabusiki += (decimal)v["C8"];

                                send.Rows.Add(row);
                                sm += 1;
                            }

                            // Works the same way as the 有価証券 group, with the subtotal written
                            // after the "上記以外" entry.
                            if (sm > 1 && sd == "上記以外")
                            {
                                DataRow rowm = FendevioShared.GetRowEmpty(send);
                                rowm["C11"] = "小計";
                                rowm["C3"] = ssplit + "計";
                                rowm["C8"] = kabusiki;
                                send.Rows.Add(rowm);
                            }
                            continue;
                    }

                    // For all other categories the total and count reset for each entry, so each
                    // entry gets its own subtotal when it yields more than one row.
                    decimal ccc = 0;
                    int coi = 0;

                    dr = dm_.T.Tables["HSZ9011"].Select(string.Format("C11 = '{0}'", s), "VIEWIDX");

                    foreach (DataRow v in dr)
                    {
                        DataRow row = FendevioShared.GetRowEmpty(send);
                        row["C11"] = ssplit;
                        row["C1"] = v["C1"];
                        row["C2"] = v["C2"];
                        row["C12"] = v["C12"];
                        row["C3"] = BondString(v["C3"].ToString(), v["C4"].ToString());
                        row["C5"] = v["C5"];
                        row["C6"] = v["C6"];
                        row["C7"] = v["C7"];
                        row["C13"] = v["C13"];
                        row["C8"] = v["C8"];
                        row["C9"] = BondString(v["C9"].ToString(), v["C10"].ToString());
                        ccc += (decimal)v["C8"];

                        send.Rows.Add(row);
                        coi += 1;
                    }

                    // Subtotal rows fill only C11, C3 and C8; all other columns keep what
                    // GetRowEmpty gives them.
                    if (coi > 1)
                    {
                        DataRow rows = FendevioShared.GetRowEmpty(send);
                        rows["C11"] = "小計";
                        rows["C3"] = ssplit + "計";
                        rows["C8"] = ccc;
                        send.Rows.Add(rows);
                    }
                }

                // Returns every row of send as an array.
                return send.Select();
            }

            /// <summary>
            /// 改行コードで文字列２つをつなぐ
            /// </summary>
            /// <param name="str1_"></param>
            /// <param name="str2_"></param>
            /// <returns></returns>
            private string BondString(string str1_, string str2_)
            {
                // The parts are joined with a newline and then any newline characters at either
                // end are trimmed, so an empty part leaves no blank line; ("A", "") gives "A",
                // ("", "B") gives "B", and ("A", "B") gives two lines.
                string str = str1_ + Environment.NewLine + str2_;

                // 前後の改行を削除
                str = str.TrimStart(Environment.NewLine.ToCharArray());
                str = str.TrimEnd(Environment.NewLine.ToCharArray());

                return str;
            }

            #endregion
        }
        #endregion
    }
}
