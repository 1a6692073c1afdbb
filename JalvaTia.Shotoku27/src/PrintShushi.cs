/*
 * Builds the print job for the three variants of the 収支内訳書, picked by the first five characters of
 * the id (KOA11, KOA12, KOA13). The constructor adds draw classes in print order. First comes the
 * first page (DrawKOA001). Next, when that page reports too many KOA2221 rows, comes a
 * 20-rows-per-page sheet (DrawFUDOU). Then the second page (DrawKOA002), and, when it reports too
 * many rows, a 21-rows-per-page sheet built by a second DrawKOA002. Each draw class registers
 * handlers that the base DrawClass calls per output field to decide whether the field prints and
 * to rewrite its text, font or position. When a list overflows, the form's table keeps only a
 * 【別紙参照】 marker on its first row.
 */
namespace JalvaTia.Shotoku27
{
    using System;
    using System.Data;
    using JalvaTia.Lambda;
    using JalvaTia.Lambda.Print;
    using System.Drawing;

    #region 収支内訳書（一般用） PrintShusi クラス
    /// <summary>
    /// 収支内訳書（一般用） PrintShusiクラス
    /// </summary>
    class PrintShushi : PrintClass
    {
        /// <summary>
        /// Set in the constructor from the most recently added DrawKOA002; when true, a second
        /// DrawKOA002 with a sheet id is added after it.
        /// </summary>
        bool isGenkaBesshi = false;
        /// <summary>原価別紙出力フラグを取得または設定します</summary>
        public bool IsGenkaBesshi
        {
            set { isGenkaBesshi = value; }
            get { return isGenkaBesshi; }
        }

        /// <summary>
        /// Set in the constructor from DrawKOA001, which only computes IsBesshi for KOA131, so this
        /// can only become true for KOA13 ids.
        /// </summary>
        bool isFudouBesshi = false;

        /// <summary>不動産別紙をセットします</summary>
        public bool IsFudouBesshi
        {
            set { isFudouBesshi = value; }
            get { return isFudouBesshi; }
        }

        /// <summary>
        /// id_ must have at least five characters, because Substring(0, 5) throws otherwise. A
        /// prefix other than the three listed leaves DocumentName as the base class set it.
        /// </summary>
        public PrintShushi(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            switch (id_.Substring(0, 5))
            {
                case "KOA11": DocumentName = "収支内訳書（一般用）"; break;
                case "KOA12": DocumentName = "収支内訳書（農業所得用）"; break;
                case "KOA13": DocumentName = "収支内訳書（不動産所得用）"; break;
            }

            // 科目別所得金額計算書（その２）
            this.drawClasses.Add(new DrawKOA001(id_.Substring(0, 5) + "1", "ShotokuPrn27.dll", dm_));

            // Index 0 is the DrawKOA001 added just above, so this read must stay directly after
            // the first Add.
            this.IsFudouBesshi = ((DrawKOA001)this.drawClasses[0]).IsBesshi;
            if (this.IsFudouBesshi)
            {
                // Added here so the sheet prints between the first and the second page.
                this.drawClasses.Add(new DrawFUDOU("KOA222_1", "ShotokuPrn27.dll", dm_));
            }

            //収支内訳書のみで印刷する場合
            this.drawClasses.Add(new DrawKOA002(id_.Substring(0, 5) + "2", "ShotokuPrn27.dll", dm_));
            // Count - 1 is the DrawKOA002 added on the line above, whether or not DrawFUDOU was
            // inserted before it; its id is KOA112, KOA122 or KOA132.
            this.IsGenkaBesshi = ((DrawKOA002)this.drawClasses[this.DrawClasses.Count - 1]).IsBesshi;

            if (this.IsGenkaBesshi)
            {
                string id;
                // Maps the form prefix to the id of its separate sheet; an unknown prefix falls
                // back to the KOA13 sheet id.
                switch (id_.Substring(0, 5))
                {
                    case "KOA11": id = "KOA213_1"; break;
                    case "KOA12": id = "KOA243_1"; break;
                    case "KOA13": id = "KOA223_1"; break;
                    default: id = "KOA223_1"; break;
                }

                // This DrawKOA002 receives a sheet id, so its constructor leaves IsBesshi false
                // and derives MaxPageNo from the row count instead.
                this.drawClasses.Add(new DrawKOA002(id, "ShotokuPrn27.dll", dm_));
            }
        }

        #region 科目別所得金額計算書（その２）
        /// <summary>
        /// 科目別所得金額計算書（その２）
        /// </summary>
        class DrawKOA001 : DrawClass
        {
            /// <summary>
            /// Only computed for KOA131; for KOA111 and KOA121 it keeps its default false, so their
            /// table fields print normally.
            /// </summary>
            bool isBesshi;
            /// <summary>別紙が出力される場合True</summary>
            public bool IsBesshi
            {
                set { isBesshi = value; }
                get { return isBesshi; }
            }

            public DrawKOA001(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The base class calls these per field. The three ProcessData handlers run in the
                // order subscribed, and each receives the OutRecClass as left by the one before.
                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onProcessData += new ProcessData(ZeirishiName);
                this.onProcessData += new ProcessData(IsInjiSetting);
                this.onProcessData += new ProcessData(ExceptTestPrint);

                switch (id_)
                {
                    case "KOA131":
                        string id = "KOA2221";
                        // More than 10 KOA2221 rows move the list to the separate sheet: 10 rows
                        // stay on the form, while 11 rows set IsBesshi, and PrintShushi then adds
                        // DrawFUDOU for the same table.
                        this.IsBesshi = Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[id], string.Empty) > 10;
                        this.DataRows = new DataRow[1][];
                        // Sorted by VIEWIDX so that recno_ in the handlers indexes the rows in
                        // display order.
                        this.DataRows[0] = dm_.T.Tables[id].Select(string.Empty, "VIEWIDX");
                        break;
                }
            }

            /// <summary>
            /// ０円のときのデータ抑止用
            /// </summary>
            /// <param name="fieldname_">
            /// フィールド名    
            /// </param>
            /// <param name="dm_">
            /// 印刷用データセット
            /// </param>
            /// <param name="recno_">
            /// 行
            /// </param>
            /// <returns>
            /// 印刷対照Trueを返します
            /// </returns>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Each _7_ field prints only when the _6_ field with the same 要素３ is nonzero; for
                // example, KOA131_T_4_7_2 follows the KOA131_T_4_6_ field built from its own 要素３.
                // Any field not listed returns false.
                switch (fieldname_.ToString())
                {
                    case "KOA111_T_3_7_1":
                    case "KOA111_T_3_7_2":
                    case "KOA111_T_3_7_3":
                    case "KOA111_T_3_7_4":
                    case "KOA111_T_3_7_5":
                        return dm_["KOA111_T_3_6_" + fieldname_.要素３].C != 0;
                    case "KOA121_T_3_6_1":
                    case "KOA121_T_3_6_2":
                    case "KOA121_T_3_6_3":
                    case "KOA121_T_3_6_4":
                        return dm_["KOA121_T_3_5_" + fieldname_.要素３].C != 0;
                    case "KOA131_T_4_7_1":
                    case "KOA131_T_4_7_2":
                    case "KOA131_T_4_7_3":
                        return dm_["KOA131_T_4_6_" + fieldname_.要素３].C != 0;
                    default: return false;
                }
            }

            /// <summary>
            /// 条件によって印刷対象の表示内容等を書き替える処理
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Table-column fields are suppressed when the list overflows; only row 0 of column
                // C3 stays, rewritten to a 【別紙参照】 text pointing to the sheet.
                if (outrec_.FieldName._データ種類.Equals(DataKind.数学フィールド))
                {
                    if (this.IsBesshi)
                    {
                        switch (outrec_.FieldName.Column)
                        {
                            case "C3":
                                if (recno_.Equals(0))
                                {
                                    outrec_.Text = new string[] { "　　　【別紙参照】" };
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;
                            default:
                                outrec_.IsPrint = false;
                                break;
                        }
                    }
                }
                else
                {
                    // Single data fields: the 措置法差額 line and the phone numbers are assembled here
                    // from several stored values.
                    switch (outrec_.FieldName.ToString())
                    {
                        case "KOA111_T_6_3_20":
                            outrec_.Text[0] = "措置法差額　" + string.Format("{0:#,###}円", dm_["KOA111_T_6_3_20"].C);
                            // Hidden when the amount is 0. The #,### format gives an empty string
                            // for zero, which would otherwise leave 措置法差額 followed directly by 円.
                            outrec_.IsPrint = (dm_["KOA111_T_6_3_20"].C != 0) ? true : false;
                            break;
                        case "KOA111_T_1_3_1":
                            // Each phone field's text is replaced by the three parts stored under
                            // the field names passed in, joined by EncodeTelNo.
                            outrec_.Text[0] = EncodeTelNo(dm_["KOA111_T_1_3_1"].S, dm_["KOA111_T_1_4_1"].S, dm_["KOA111_T_1_5_1"].S);
                            break;
                        case "KOA111_T_1_3_2":
                            outrec_.Text[0] = EncodeTelNo(dm_["KOA111_T_1_3_2"].S, dm_["KOA111_T_1_4_2"].S, dm_["KOA111_T_1_5_2"].S);
                            break;
                        case "KOA121_T_1_1_4":
                            outrec_.Text[0] = EncodeTelNo(dm_["KOA121_T_1_1_4"].S, dm_["KOA121_T_1_2_4"].S, dm_["KOA121_T_1_3_4"].S);
                            break;
                        case "KOA131_T_1_1_3":
                            outrec_.Text[0] = EncodeTelNo(dm_["KOA131_T_1_1_3"].S, dm_["KOA131_T_1_2_3"].S, dm_["KOA131_T_1_3_3"].S);
                            break;
                        case "KZKIHO_T_1_1_6":
                            outrec_.Text[0] = EncodeTelNo(dm_["KZKIHO_T_1_1_6"].S, dm_["KZKIHO_T_1_1_7"].S, dm_["KZKIHO_T_1_1_8"].S);
                            break;
                        default:
                            // すべてのデータを出力する
                            break;
                    }
                }
            }

            /// <summary>
            /// 電話番号を全角に変換する
            /// </summary>
            /// <param name="Tel1_">
            /// 電話番号局番
            /// </param>
            /// <param name="Tel2_">
            /// 電話番号市内番号
            /// </param>
            /// <param name="Tel3_">
            /// 電話番号番号
            /// </param>
            /// <returns>
            /// 電話番号を返します
            /// </returns>
            private string EncodeTelNo(string Tel1_, string Tel2_, string Tel3_)
            {
                // Trace: "03", "1234", "5678" gives "03    －1234－5678", with the first part
                // left-aligned in six characters. With only the first part set, the result is "03
                // －"; with all three empty, it is an empty string.
                string TelNo = (!string.IsNullOrEmpty(Tel1_)) ? string.Format("{0,-6}－", Tel1_) : string.Empty;
                if (!string.IsNullOrEmpty(Tel2_) || !string.IsNullOrEmpty(Tel3_))
                {
                    // Runs when either later part is set. An empty Tel2_ is still padded to four
                    // spaces, and Trim removes only outer spaces, so inner padding stays in the
                    // result.
                    TelNo += string.Format("{0,-4}－{1}", Tel2_, Tel3_);
                }

                return TelNo.Trim();
            }

            /// <summary>
            /// Rearranges KZKIHO_T_1_1_4, KZKIHO_T_1_1_5 and X_ZEIRISHITYOKUSETUZYUNIN depending on
            /// which neighbouring values are empty; skipped entirely in test printing.
            /// </summary>
            private void ZeirishiName(ref OutRecClass outrec_)
            {
                if (IsTest) return;

                switch (outrec_.FieldName.ToString())
                {
                    case "KZKIHO_T_1_1_4":
                        // When KZKIHO_T_1_1_3 is empty, the text aligns to the near edge
                        // vertically instead of its layout default.
                        if (string.IsNullOrEmpty(this.DataManager["KZKIHO_T_1_1_3"].S)) outrec_.Position.LineAlignment = StringAlignment.Near;

                        if (string.IsNullOrEmpty(this.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                        {
                            // With X_ZEIRISHITYOKUSETUZYUNIN empty, this field is drawn at size
                            // 2.2 with stretch 1.0.
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.2f);
                            outrec_.Stretch = 1.0f;
                        }
                        break;
                    case "KZKIHO_T_1_1_5":
                        if (string.IsNullOrEmpty(this.DataManager["KZKIHO_T_1_1_3"].S)) outrec_.Position.LineAlignment = StringAlignment.Near;

                        if (string.IsNullOrEmpty(this.DataManager["KZKIHO_T_1_1_4"].S))
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.7f);
                            outrec_.Stretch = 1.2f;
                            // When KZKIHO_T_1_1_4 is empty, this field takes size 2.7 and stretch
                            // 1.2 and moves left: by 2.5 if X_ZEIRISHITYOKUSETUZYUNIN is also
                            // empty, otherwise by 6.5. The new RectangleF keeps Y, width and
                            // height.
                            var tmpleft = string.IsNullOrEmpty(this.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S) ? 2.5f : 6.5f;
                            outrec_.Range = new RectangleF(outrec_.Range.X - tmpleft, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        else if (string.IsNullOrEmpty(this.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.7f);
                            outrec_.Stretch = 1.2f;
                            // With KZKIHO_T_1_1_4 present but X_ZEIRISHITYOKUSETUZYUNIN empty, the
                            // field gets the same font and stretch but shifts right by 2.5.
                            outrec_.Range = new RectangleF(outrec_.Range.X + 2.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (string.IsNullOrEmpty(this.DataManager["KZKIHO_T_1_1_3"].S)) outrec_.Position.LineAlignment = StringAlignment.Near;
                        break;
                    default:
                        // 別の項目が来たら　何もしない
                        break;
                }
            }

            /// <summary>
            /// 印刷設定によるフィールド制御
            /// </summary>
            /// <param name="outrec_"></param>
            void IsInjiSetting(ref OutRecClass outrec_)
            {
                // Each group is hidden when its KOF002 setting is 0. KOF002_T_1_1_1 governs
                // KZKIHO_T_1_1_2, and _1_1_4 governs _1_1_3. KOF002_T_1_1_2 governs _1_1_4, _1_1_5
                // and X_ZEIRISHITYOKUSETUZYUNIN, and _1_1_3 governs _1_1_6 to _1_1_8. Nonzero
                // settings leave IsPrint as it was.
                if (IsTest) return;

                switch (outrec_.FieldName.ToString())
                {
                    case "KZKIHO_T_1_1_2":
                        if (this.DataManager["KOF002_T_1_1_1"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_3":
                        if (this.DataManager["KOF002_T_1_1_4"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (this.DataManager["KOF002_T_1_1_2"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8":
                        if (this.DataManager["KOF002_T_1_1_3"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    default:
                        // 別の項目が来たら　何もしない
                        break;
                }
            }

            /// <summary>
            /// テストで印刷しないフィールド制御
            /// </summary>
            /// <param name="outrec_"></param>
            private void ExceptTestPrint(ref OutRecClass outrec_)
            {
                // In test printing, this hides the fields that JyokenPrint fills from stored
                // values: the phone numbers and 措置法差額.
                if (IsTest)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "KOA111_T_1_3_1":
                        case "KOA111_T_1_3_2":
                        case "KOA111_T_6_3_20":
                        case "KOA121_T_1_1_4":
                        case "KOA131_T_1_1_3":
                        case "KZKIHO_T_1_1_6":
                            outrec_.IsPrint = false;
                            break;
                    }
                }
            }
        }
        #endregion

        #region 科目別所得金額計算書（その３）
        /// <summary>
        /// 科目別所得金額計算書（その３）
        /// </summary>
        class DrawKOA002 : DrawClass
        {
            /// <summary>
            /// Rows per page of the separate sheet, used for MaxPageNo only when this instance has
            /// a sheet id.
            /// </summary>
            readonly int _BesshiRow;
            /// <summary>
            /// Row count of the selected table, read once in the constructor.
            /// </summary>
            int RecordCount;
            bool isBesshi;
            /// <summary>別紙が出力される場合True</summary>
            public bool IsBesshi
            {
                set { isBesshi = value; }
                get { return isBesshi; }
            }

            public DrawKOA002(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                _BesshiRow = 21;

                // データ行数
                string table;
                // A form id and its sheet id share one table, so the sheet lists exactly the rows
                // the form could not hold; unknown ids use KOA2231.
                switch (id_)
                {
                    case "KOA112":
                    case "KOA213_1":
                        table = "KOA2131";
                        break;
                    case "KOA122":
                    case "KOA243_1":
                        table = "KOA2431";
                        break;
                    case "KOA132":
                    case "KOA223_1":
                        table = "KOA2231";
                        break;
                    default:
                        table = "KOA2231";
                        break;
                }
                this.RecordCount = Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[table], string.Empty);

                // 別紙の出力できるものはデータ行で振り分け
                switch (id_)
                {
                    case "KOA112":
                    case "KOA122":
                    case "KOA132":
                        int count = this.RecordCount;
                        // Rows the form holds: 7 for KOA132 and 6 for KOA112 and KOA122. For
                        // example, 7 rows overflow for KOA112 but not for KOA132.
                        this.IsBesshi = count > ((id_ == "KOA132") ? 7 : 6);
                        break;
                    default:
                        this.IsBesshi = false;
                        // Rounds up to whole pages of 21: 21 rows give 1 page, 22 rows give (22 +
                        // 20) / 21 = 2, and 0 rows give 0.
                        this.MaxPageNo = (this.RecordCount + (_BesshiRow - 1)) / _BesshiRow;
                        break;
                }

                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);

                this.DataRows = new DataRow[1][];
                // Sorted by VIEWIDX so that recno_ in Zero and JyokenPrint indexes rows in display
                // order.
                this.DataRows[0] = dm_.T.Tables[table].Select(string.Empty, "VIEWIDX");
            }

            /// <summary>
            /// ０円のときのデータ抑止用
            /// </summary>
            /// <param name="fieldname_">
            /// フィールド名    
            /// </param>
            /// <param name="dm_">
            /// 印刷用データセット
            /// </param>
            /// <param name="recno_">
            /// 行
            /// </param>
            /// <returns>
            /// 印刷対照Trueを返します
            /// </returns>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Column C23 prints when the row's C7 plus C11, each cast to decimal, is nonzero.
                // The listed KOA122 data fields print when their companion amount is nonzero, and
                // anything else returns false.
                switch (fieldname_._データ種類)
                {
                    case DataKind.数学フィールド:
                        switch (fieldname_.Column)
                        {
                            case "C23": return ((decimal)base.DataRows[0][recno_]["C7"] + (decimal)base.DataRows[0][recno_]["C11"]) != 0; //2008/12/15
                            default: break;
                        }
                        break;
                    case DataKind.データフィールド:
                        switch (fieldname_.ToString())
                        {
                            case "KOA122_T_3_11_1":
                                return dm_["KOA122_T_3_9_1"].C != 0;
                            case "KOA122_T_3_11_2":
                                return dm_["KOA122_T_3_9_2"].C != 0;
                            case "KOA122_T_3_13_1":
                                return dm_["KOA122_T_3_12_1"].C != 0;
                            case "KOA122_T_3_13_2":
                                return dm_["KOA122_T_3_12_2"].C != 0;
                            default: break;
                        }
                        break;
                }

                return false;
            }

            /// <summary>
            /// 条件によって印刷対象の表示内容等を書き替える処理
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName._データ種類.Equals(DataKind.数学フィールド))
                {
                    // When overflowing, the form's table shows only a 【別紙参照】 text in column C1 of
                    // row 0 and hides everything else; the rows go to the sheet class that
                    // PrintShushi adds.
                    if (IsBesshi)
                    {
                        switch (outrec_.FieldName.Column)
                        {
                            case "C1":      // 科目
                                outrec_.Text[0] = "　【別紙参照】";
                                outrec_.IsPrint = recno_.Equals(0);
                                break;
                            default:
                                outrec_.IsPrint = false;
                                break;
                        }
                    }
                    else
                    {
                        switch (outrec_.FieldName.Column)
                        {
                            // C12 and C14 exclude each other per row. A row whose C12 equals 一括
                            // prints １／３ in C12 and hides C14; any other row hides C12 and prints
                            // C14.
                            case "C14":
                                outrec_.IsPrint = !base.DataRows[0][recno_]["C12"].Equals("一括"); //2008/12/15
                                break;
                            case "C12":
                                outrec_.Text[0] = "１／３";
                                outrec_.IsPrint = base.DataRows[0][recno_]["C12"].Equals("一括"); //2008/12/15
                                break;
                            default:
                                break;
                        }
                    }
                }
                else if (outrec_.IsPrint)
                {
                    // Non-table fields that would print are kept only when their tag is KOA112,
                    // KOA122 or KOA132; fields of any other tag are suppressed.
                    switch (outrec_.FieldName.タグ名)
                    {
                        case "KOA112":
                        case "KOA122":
                        case "KOA132":
                            break;
                        default:
                            outrec_.IsPrint = false;
                            break;
                    }
                }
            }
        }
        #endregion

        #region 別表６－１（１）（不動産所得用：不動産PRN）
        /// <summary>
        /// Prints the KOA2221 rows on the separate sheet added when the KOA131 form holds more than
        /// 10 of them, with 20 rows per page.
        /// </summary>
        class DrawFUDOU : DrawClass
        {
            int _row = 20;

            public DrawFUDOU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                string id = "KOA2221";
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables[id].Select(string.Empty, "VIEWIDX");
                int count = Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[id], string.Empty);

                // Rounds up to whole pages: 11 rows, the smallest overflow, give (11 + 19) / 20 =
                // 1 page, and 41 rows give 3.
                this.MaxPageNo = (count + (_row - 1)) / _row;

                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Table columns pass through unchanged. Of the single fields, only those tagged
                // KOA131 stay printable, so fields of other tags are not drawn on this sheet.
                if (outrec_.FieldName._データ種類.Equals(DataKind.数学フィールド)) return;

                if (outrec_.IsPrint)
                {
                    switch (outrec_.FieldName.タグ名)
                    {
                        case "KOA131": break;    // 別表６－１（１）（不動産所得用）
                        default: outrec_.IsPrint = false; break;
                    }
                }
            }
        }
        #endregion
    }
    #endregion
}
