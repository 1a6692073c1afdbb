/*
 * Defines the print classes for a group of forms. Each PrintClass constructor adds one or more
 * DrawClass objects to drawClasses, and every one of them names "ShotokuPrn27.dll". The nested
 * draw classes attach private handlers to the base events onJudgeJyoken, onJyokenZero and
 * onProcessData, and DrawKOB060 also overrides OnDataManager. Each handler picks a field by its
 * name and changes the OutRecClass it receives by ref: its text, IsPrint, Range or FieldName. The
 * detail-list draw classes load a DataRow array sorted by VIEWIDX in their constructor, and their
 * handlers index it by recno_. The Zero handlers return a bool worked out from other values read
 * through dm_.
 */
using System;
using System.Data;
using System.Drawing;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Prints the CFMLST list from a DataSet. It adds a single DrawCFMLST, which takes the
    /// InjiSetteiItemCFMLST item that controls masking, and gives it TargetFlags 1.
    /// </summary>
    class PrintCFMLST : PrintClass
    {
        public DataSet datasetManager;

        public PrintCFMLST(string id_, DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST item_)
            : base(id_, ds_)
        {
            drawClasses.Add(new DrawCFMLST(id_, "ShotokuPrn27.dll", ds_, dm_, item_));
            ((DrawClass)drawClasses[0]).TargetFlags = 1;
        }

        /// <summary>
        /// Draws the rows of table ID from DataSetManager. The row number passed to JokenPrint
        /// indexes the sorted row set loaded here.
        /// </summary>
        private class DrawCFMLST : DrawClass
        {
            private InjiSetteiItemCFMLST injiItem;

            public DrawCFMLST(string id_, string printdll_, DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST item_)
                : base(id_, printdll_, ds_)
            {
                this.DataManager = dm_;
                injiItem = item_;

                // The jagged array holds one row set. Select with an empty filter returns every
                // row of the table, ordered by VIEWIDX ascending.
                DataRows = new DataRow[1][];
                DataRows[0] = DataSetManager.Tables[ID].Select("", "VIEWIDX");

                this.onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// Handler registered on onJudgeJyoken. It formats the CFMLST_Mynumber field and
            /// decides whether CFMLST_DeleteDate is printed. Other fields pass through unchanged.
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "CFMLST_Mynumber":
                        // An empty text, or a field already marked not to print, is left as it is.
                        if (outrec_.Text[0] != "" && outrec_.IsPrint)
                        {
                            string value = outrec_.Text[0];
                            // Splits the value into three groups of four characters. For example,
                            // "123456789012" becomes "1234 5678 9012". A value shorter than 12
                            // characters makes Substring throw.
                            outrec_.Text[0] = string.Format("{0} {1} {2}", value.Substring(0, 4), value.Substring(4, 4), value.Substring(8, 4));

                            // Masking runs after the grouping, so the spaces stay and only the
                            // digits turn into '*', giving "**** **** ****".
                            if (!injiItem.IsPrintMynumber)
                            {
                                outrec_.Text[0] = System.Text.RegularExpressions.Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                            }
                        }
                        break;
                    case "CFMLST_DeleteDate":
                        // The delete date prints only when the Year column of the same sorted row
                        // is non-empty.
                        outrec_.IsPrint = DataRows[0][recno_]["Year"].ToString() != "";
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Prints the KOB060 detail list with a closing total line. It uses a single DrawKOB060.
    /// </summary>
    class PrintShotokuUchiwake : PrintClass
    {
        public PrintShotokuUchiwake(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKOB060(id_, "ShotokuPrn27.dll", dm_));
        }

        private class DrawKOB060 : DrawClass
        {
            /// <summary>
            /// Number of detail records. A recno_ equal to this value is the record just past the
            /// last row, and the code treats it as the total line.
            /// </summary>
            private int _RowsCount;
            /// <summary>
            /// Detail lines per page.
            /// </summary>
            private int _row = 20;

            public DrawKOB060(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);

                // The row table is named by the first six characters of id_ plus "1". For example,
                // "KOB060" gives "KOB0601". id_ must be at least six characters long.
                string clsId = id_.Substring(0, 6) + "1";

                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[clsId].Select(string.Empty, "VIEWIDX");

                _RowsCount = PrintUtility.RecordCount(dm_.T.Tables[clsId], string.Empty);
                // Adding _row before dividing leaves room for the total line. With 19 rows,
                // (19+20)/20 gives 1 page. With 20 rows, (20+20)/20 gives 2 pages, because the
                // total spills onto a new page. With 0 rows the result is 1.
                MaxPageNo = (_RowsCount + _row) / _row;
            }

            /// <summary>
            /// On the total record, the detail columns are redirected before the base call. C7, C8
            /// and C9 are renamed to the KOB060_T_1_1_1 to _3 fields, so the base resolves the
            /// total values instead of a detail row.
            /// </summary>
            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {

                if (recno_.Equals(_RowsCount))
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "KOB060_D_1_C1":
                            // The 囲み variant of C1 is hidden on the total line. The return skips
                            // the base call, so nothing sets it back.
                            if (outrec_.Jyoken.個別判定要素 == "囲み")
                            {
                                outrec_.IsPrint = false;
                                return;
                            }
                            // Returning here keeps the base from replacing the label with a row
                            // value.
                            outrec_.Text[0] = " 合　　計";
                            return;
                        case "KOB060_D_1_C7":
                            outrec_.FieldName = new FieldNameClass("KOB060_T_1_1_1");
                            outrec_.Jyoken.ゼロ印刷 = true;
                            break;
                        case "KOB060_D_1_C8":
                            outrec_.FieldName = new FieldNameClass("KOB060_T_1_1_2");
                            break;
                        case "KOB060_D_1_C9":
                            outrec_.FieldName = new FieldNameClass("KOB060_T_1_1_3");
                            outrec_.Jyoken.ゼロ印刷 = true;
                            // C9 on the total line also clears 条件あり, besides setting ゼロ印刷 as C7
                            // does.
                            outrec_.Jyoken.条件あり = false;
                            break;
                    }
                }

                base.OnDataManager(ref outrec_, recno_);
            }

            /// <summary>
            /// Handler for detail records only, because the total record is handled in
            /// OnDataManager. It reads the second column of the row by position, so it depends on
            /// the table's column order.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (!recno_.Equals(_RowsCount))
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "KOB060_D_1_C1":
                            if (outrec_.Jyoken.個別判定要素 == "囲み")
                            {
                                // The 囲み variant of C1 prints only on rows whose second column is
                                // "配当(分離)".
                                outrec_.IsPrint = DataRows[0][recno_].ItemArray[1].ToString() == "配当(分離)" ? true : false;
                                return;
                            }
                            // Both 配当 kinds are shown under the single label "配当".
                            if (DataRows[0][recno_].ItemArray[1].ToString() == "配当(総合)" ||
                                DataRows[0][recno_].ItemArray[1].ToString() == "配当(分離)")
                            {
                                outrec_.Text[0] = "配当";
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// Zero handler. For detail field C9 it returns whether the same row's C7 is non-zero.
            /// The (decimal) cast throws if C7 holds DBNull or a different type. Every other field
            /// returns false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                if (fieldname_._データ種類.Equals(DataKind.明細))
                {
                    switch (fieldname_.Column)
                    {
                        case "C9":
                            return (decimal)DataRows[0][recno_]["C7"] != 0 ;
                    }
                }

                return false;
            }
        }
    }

    /// <summary>
    /// Prints the KOB560 detail sheet. When the row table has more than 12 rows, it sets IsJiyou
    /// and adds a continuation sheet with id id_ + "_1". The document name is copied from the first
    /// draw class.
    /// </summary>
    class PrintIryohi : PrintClass
    {
        public PrintIryohi(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            DrawKOB560 drawClass = new DrawKOB560(id_, "ShotokuPrn27.dll", dm_);
            // For example, 13 rows sets IsJiyou to true, and exactly 12 rows sets it to false.
            drawClass.IsJiyou = PrintUtility.RecordCount(dm_.T.Tables[id_ + "1"], string.Empty) > 12;

            base.DrawClasses.Add(drawClass);

            if (drawClass.IsJiyou)
            {
                drawClasses.Add(new DrawKOB560_1(id_ + "_1", "ShotokuPrn27.dll", dm_));
            }

            base.DocumentName = drawClass.DocumentName;
        }

        /// <summary>
        /// Main sheet. When IsJiyou is set, its twelfth detail line becomes a summary of the rows
        /// that go to the continuation sheet.
        /// </summary>
        private class DrawKOB560 : DrawClass
        {
            private bool isJiyou;
            /// <summary>
            /// Set by PrintIryohi right after construction. JyokenPrint reads it, so it must be
            /// assigned before drawing starts.
            /// </summary>
            public bool IsJiyou
            {
                get { return isJiyou; }
                set { isJiyou = value; }
            }

            public DrawKOB560(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onProcessData += new ProcessData(UnicodeChar);

                string clsId = id_.Substring(0, 6) + "1";

                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[clsId].Select(string.Empty, "VIEWIDX");
            }

            /// <summary>
            /// Handler on onProcessData. It replaces Text with a new two-element array, so the
            /// UNICOD_1 and UNICOD_2 captions print on two fixed lines.
            /// </summary>
            private void UnicodeChar(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "UNICOD_1":
                        outrec_.Text = new string[2];
                        outrec_.Text[0] = "左のうち生命保険や社会保険";
                        outrec_.Text[1] = "などで補塡される金額";
                        break;
                    case "UNICOD_2":
                        outrec_.Text = new string[2];
                        outrec_.Text[0] = "保険金などで";
                        outrec_.Text[1] = "補塡される金額";
                        break;
                }
            }

            /// <summary>
            /// Applies only to detail fields, and only when IsJiyou is set and recno_ is 11, the
            /// twelfth sorted row. That line is rewritten as a summary.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName._データ種類 != DataKind.明細) return;

                if (IsJiyou && recno_.Equals(11))
                {
                    switch (outrec_.FieldName.Column)
                    {
                        case "C1":
                            // The label gets a wider Range, starting at X 48 with width 63.4,
                            // while keeping the field's own Y and height. It is also justified.
                            outrec_.Text[0] = "別紙明細計";
                            outrec_.Range = new RectangleF(48.0F, outrec_.Range.Y, 63.4F, outrec_.Range.Height);
                            outrec_.IsJustify[0] = true;
                            break;
                        case "C6":
                        case "C7":
                            // The source table is named by joining the field name's タグ名 and 要素１.
                            string clsId = outrec_.FieldName.タグ名 + outrec_.FieldName.要素１;

                            // Sums this column over every row whose VIEWIDX is greater than 11.
                            // Compute returns DBNull when no row matches, and Convert.ToDecimal
                            // fails on that.
                            decimal outv = Convert.ToDecimal(dm_.T.Tables[clsId].Compute(
                                    string.Format("Sum({0})", outrec_.FieldName.Column),
                                    "VIEWIDX > 11"));

                            // The sign goes into IsMinus and the text shows the absolute value.
                            // For example, -12345 gives IsMinus true and "12,345". Zero formats as
                            // an empty string under "#,###".
                            outrec_.IsMinus = outv < 0;

                            outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(outv));
                            break;
                        default:
                            // The other columns of the summary line are left blank.
                            outrec_.IsPrint = false;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Continuation sheet for the rows after the first eleven. It is only built when there are
        /// more than 12 rows.
        /// </summary>
        private class DrawKOB560_1 : DrawClass
        {
            /// <summary>
            /// _row1 is the number of rows kept on the main sheet, and _rowJiyo is the number of
            /// rows on each continuation page.
            /// </summary>
            private int _row1 = 11;
            private int _rowJiyo = 25;


            public DrawKOB560_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onProcessData += new ProcessData(UnicodeChar);

                string clsId = id_.Substring(0, 6) + "1";

                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[clsId].Select(string.Empty, "VIEWIDX");

                int rows = PrintUtility.RecordCount(dm_.T.Tables[clsId], string.Empty);

                // This is the ceiling of (rows - 11) / 25. For example, 13 rows gives (2+24)/25 =
                // 1 page, 36 rows gives 1 page, and 37 rows gives 2 pages.
                MaxPageNo = (rows - _row1 + (_rowJiyo - 1)) / _rowJiyo;
            }

            /// <summary>
            /// Same caption replacement as the main sheet, but only for UNICOD_1.
            /// </summary>
            private void UnicodeChar(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "UNICOD_1":
                        outrec_.Text = new string[2];
                        outrec_.Text[0] = "左のうち生命保険や社会保険";
                        outrec_.Text[1] = "などで補塡される金額";
                        break;
                }
            }

            /// <summary>
            /// Page totals. rno is the VIEWIDX just before the current page's first row. With
            /// CurPageNo 1, rno is 11 and the sum covers VIEWIDX 12 to 36. On page 2, rno is 36 and
            /// the sum covers 37 to 61.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KOB560_T_1_1_1":
                    case "KOB560_T_1_1_2":
                        string clsId = outrec_.FieldName.タグ名 + outrec_.FieldName.要素１;

                        int rno = _row1 + (CurPageNo - 1) * _rowJiyo;

                        // The column is C followed by 要素３ plus 5, so 要素３ "1" sums C6 and "2" sums
                        // C7. int.Parse throws if 要素３ is not numeric.
                        decimal outv = Convert.ToDecimal(dm_.T.Tables[clsId].Compute(
                            string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３) + 5),
                            string.Format("(VIEWIDX > {0}) and (VIEWIDX <= {1})", rno, rno + _rowJiyo)));

                        // Formatted as on the main sheet: the sign goes into IsMinus, and a zero
                        // total prints as an empty string.
                        outrec_.IsMinus = outv < 0;

                        outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(outv));
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Prints the KOB010 form with a single draw class that has a zero rule.
    /// </summary>
    class PrintHeikin : PrintClass
    {
        public PrintHeikin(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKOB010(id_, "ShotokuPrn27.dll", dm_));
        }

        public class DrawKOB010 : DrawClass
        {
            public DrawKOB010(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }


            /// <summary>
            /// Each listed _5_ field depends on the _2_ field with the same 要素１ and 要素３. For
            /// example, KOB010_T_2_5_1 checks whether the C of KOB010_T_2_2_1 is non-zero.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOB010_T_1_5_1":
                    case "KOB010_T_1_5_2":
                    case "KOB010_T_2_5_1":
                    case "KOB010_T_2_5_2":
                        return dm_[string.Format("KOB010_T_{0}_2_{1}", fieldname_.要素１, fieldname_.要素３)].C != 0;
                }

                return false;
            }
        }
    }

    /// <summary>
    /// Prints KOB131 and KOB133 every time, with fixed ids, and adds KOB134 and KOB132 only when
    /// their checks pass. Pages are added in the order 131, 133, 134, 132.
    /// </summary>
    class PrintJyutaku : PrintClass
    {
        public PrintJyutaku(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.DocumentName = "住宅借入金特別控除の計算明細書";

            this.drawClasses.Add(new DrawKOB131("KOB131", "ShotokuPrn27.dll", dm_));
            this.drawClasses.Add(new DrawClass("KOB133", "ShotokuPrn27.dll", dm_));

            // KOB134 is added when either group of four KOB133 values sums to something other than
            // zero.
            if(dm_["KOB133_T_1_6_1"].C + 
                dm_["KOB133_T_1_6_2"].C + 
                dm_["KOB133_T_1_6_3"].C + 
                dm_["KOB133_T_1_6_4"].C != 0 ||
                dm_["KOB133_T_5_1_6"].C +
                dm_["KOB133_T_5_2_6"].C +
                dm_["KOB133_T_5_3_6"].C +
                dm_["KOB133_T_5_4_6"].C != 0)
            {
                this.drawClasses.Add(new DrawClass("KOB134", "ShotokuPrn27.dll", dm_));
            }

            if (dm_["KOB132_T_2_1_4"].C != 0)
            {
                this.drawClasses.Add(new DrawClass("KOB132", "ShotokuPrn27.dll", dm_));
            }
        }

        public class DrawKOB131 : DrawClass
        {
            public DrawKOB131(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onProcessData += new ProcessData(ExceptTestPrint);

                // Shifts this sheet's output by -1.5 on X and leaves Y unchanged.
                this.Margin = new PointF(-1.5F, 0F);
            }

            /// <summary>
            /// For the twelve listed fields, returns whether the field's own C is non-zero. Every
            /// other field returns false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOB131_T_2_1_2":
                    case "KOB131_T_2_1_3":
                    case "KOB131_T_2_2_2":
                    case "KOB131_T_2_2_3":
                    case "KOB131_T_5_1_2":
                    case "KOB131_T_5_1_5":
                    case "KOB131_T_5_2_2":
                    case "KOB131_T_5_2_5":
                    case "KOB131_T_5_3_2":
                    case "KOB131_T_5_3_5":
                    case "KOB131_T_5_4_2":
                    case "KOB131_T_5_4_5":
                    return dm_[fieldname_.ToString()].C != 0;
                }

                return false;
            }

            /// <summary>
            /// For the same twelve fields, when the format has decimal places, only the digits
            /// after '.' are kept.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KOB131_T_2_1_2":
                    case "KOB131_T_2_1_3":
                    case "KOB131_T_2_2_2":
                    case "KOB131_T_2_2_3":
                    case "KOB131_T_5_1_2":
                    case "KOB131_T_5_1_5":
                    case "KOB131_T_5_2_2":
                    case "KOB131_T_5_2_5":
                    case "KOB131_T_5_3_2":
                    case "KOB131_T_5_3_5":
                    case "KOB131_T_5_4_2":
                    case "KOB131_T_5_4_5":

                        if (outrec_.OutFormat.小数以下桁数 > 0)
                        {
                            // For example, "12.34" with two decimal places becomes "34". If there
                            // is no '.', IndexOf returns -1, so the first digits are taken
                            // instead. Text shorter than the requested length makes Substring
                            // throw.
                            outrec_.Text[0] = outrec_.Text[0].Substring(outrec_.Text[0].IndexOf('.') + 1, outrec_.OutFormat.小数以下桁数);
                        }

                        break;
                }
            }

            /// <summary>
            /// Handler on onProcessData. When IsTest is set, it hides the five listed fields.
            /// </summary>
            private void ExceptTestPrint(ref OutRecClass outrec_)
            {
                if (IsTest)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "KOB131_T_1_1_1":
                        case "KOB131_T_1_2_1":
                        case "KOB131_T_1_1_3":
                        case "KOB131_T_1_2_3":
                        case "KOB131_T_1_3_3":
                            outrec_.IsPrint = false;
                            break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Prints the two sheets KOB240 and KOB241, using fixed ids rather than id_.
    /// </summary>
    class PrintGaikokuZeigakuKojo : PrintClass
    {
        public PrintGaikokuZeigakuKojo(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.DocumentName = "外国税額控除に関する計算書";

            this.drawClasses.Add(new DrawKOB240("KOB240", "ShotokuPrn27.dll", dm_));
            this.drawClasses.Add(new DrawKOB241("KOB241", "ShotokuPrn27.dll", dm_));
        }

        public class DrawKOB240 : DrawClass
        {
            public DrawKOB240(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Each listed field depends on one field of the same sheet. For example,
            /// KOB240_T_2_3_2 checks KOB240_T_2_1_2.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOB240_T_2_3_1":
                        return dm_["KOB240_T_2_1_1"].C != 0;
                    case "KOB240_T_2_3_2":
                        return dm_["KOB240_T_2_1_2"].C != 0;
                    case "KOB240_T_2_3_3":
                        return dm_["KOB240_T_2_1_3"].C != 0;

                    case "KOB240_T_2_6_1":
                        return dm_["KOB240_T_2_4_1"].C != 0;
                }

                return false;
            }
        }

        public class DrawKOB241 : DrawClass
        {
            public DrawKOB241(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// These rules test field names with the KOB240 prefix, not KOB241.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOB240_T_5_13_4":
                    case "KOB240_T_5_13_5":
                    case "KOB240_T_5_13_6":
                    case "KOB240_T_5_13_7":
                    case "KOB240_T_5_13_8":
                    case "KOB240_T_5_13_9":
                    case "KOB240_T_5_13_10":
                    case "KOB240_T_5_13_11":
                    case "KOB240_T_5_13_12":
                    case "KOB240_T_5_13_13":
                    case "KOB240_T_5_13_14":
                    case "KOB240_T_5_13_15":
                    case "KOB240_T_5_13_16":
                    case "KOB240_T_5_13_17":
                        // The field with the same 要素３ in row 11 decides, so KOB240_T_5_13_4 checks
                        // KOB240_T_5_11_4.
                        return dm_["KOB240_T_5_11_" + fieldname_.要素３].C != 0;

                    case "KOB240_T_5_16_6":
                    case "KOB240_T_5_16_9":
                    case "KOB240_T_5_16_13":
                    case "KOB240_T_5_16_17":
                        // The same pattern applies to row 14. For example, KOB240_T_5_16_9 checks
                        // KOB240_T_5_14_9.
                        return dm_["KOB240_T_5_14_" + fieldname_.要素３].C != 0;

                    case "KOB240_T_5_1_6":
                    case "KOB240_T_5_1_11":
                    case "KOB240_T_6_1_3":
                    case "KOB240_T_6_1_4":
                    case "KOB240_T_6_1_8":
                        // All five of these fields depend on KOB240_T_5_1_5.
                        return dm_["KOB240_T_5_1_5"].C != 0;
                    case "KOB240_T_6_1_5":
                        // This case compares two values instead of testing for zero. It returns
                        // true when T_6_1_1 is less than T_6_1_3.
                        return dm_["KOB240_T_6_1_1"].C < dm_["KOB240_T_6_1_3"].C;
                }

                return false;
            }
        }
    }

    /// <summary>
    /// Single-sheet form with one zero rule.
    /// </summary>
    class PrintSeitoKifukin : PrintClass
    {
        public PrintSeitoKifukin(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawKOB200(id_, "ShotokuPrn27.dll", dm_));
        }

        public class DrawKOB200 : DrawClass
        {
            public DrawKOB200(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// KOB200_T_2_1_2 depends on whether KOB200_T_2_1_1 is non-zero. All other fields
            /// return false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOB200_T_2_1_2":
                        return dm_["KOB200_T_2_1_1"].C != 0;
                }

                return false;
            }
        }
    }

    /// <summary>
    /// Single-sheet form with the same structure as PrintSeitoKifukin, keyed on KOB920.
    /// </summary>
    class PrintNpoHojinKifukin : PrintClass
    {
        public PrintNpoHojinKifukin(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawKOB920(id_, "ShotokuPrn27.dll", dm_));
        }

        public class DrawKOB920 : DrawClass
        {
            public DrawKOB920(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// KOB920_T_2_1_2 depends on whether KOB920_T_2_1_1 is non-zero. All other fields
            /// return false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOB920_T_2_1_2":
                        return dm_["KOB920_T_2_1_1"].C != 0;
                }

                return false;
            }
        }
    }

    /// <summary>
    /// Single-sheet form with the same structure again, keyed on KOB930.
    /// </summary>
    class PrintKoekiShadanHojinKifukin : PrintClass
    {
        public PrintKoekiShadanHojinKifukin(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawKOB930(id_, "ShotokuPrn27.dll", dm_));
        }

        public class DrawKOB930 : DrawClass
        {
            public DrawKOB930(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// KOB930_T_2_1_2 depends on whether KOB930_T_2_1_1 is non-zero. All other fields
            /// return false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOB930_T_2_1_2":
                        return dm_["KOB930_T_2_1_1"].C != 0;
                }

                return false;
            }
        }
    }

}
