/*
 * Chooses one draw class by exact id and supplies its print rules. DrawKOB550 loads a detail table
 * into DataRows, derives the page count at three rows per page, and answers Zero for detail fields
 * per record. DrawKOA050 and DrawKOA055 both rewrite the X_NOZEISHAADR field into two lines when
 * it differs from KKIHON_T_1_5_1. They answer Zero through chains of fields, where a row's columns
 * follow column 4 of the row before. DrawKOA055 checks the same KOA050-named fields as DrawKOA050,
 * plus two extra rows in section 3.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    class PrintSakimonoTorihiki : PrintClass
    {
        public PrintSakimonoTorihiki(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The match is on the whole id, not a six-character prefix, so "KOB550_1" matches no
            // case. An unmatched id returns with no draw class added here.
            switch (id_)
            {
                case "KOB550":
                    drawClasses.Add(new DrawKOB550(id_, "ShotokuPrn27.dll", dm_));
                    break;

                case "KOA050":
                    drawClasses.Add(new DrawKOA050(id_, "ShotokuPrn27.dll", dm_));
                    break;

				case "KOA055":
					drawClasses.Add(new DrawKOA055(id_, "ShotokuPrn27.dll", dm_));
					break;

                default:
                    return;
            }


        }

        public class DrawKOB550 : DrawClass
        {
            /// <summary>
            /// _row is the number of detail rows per page, and _RowsCount is the record count used
            /// to derive MaxPageNo.
            /// </summary>
            private int _RowsCount = 0;
            private int _row = 3;

            public DrawKOB550(string id_, string printdll_, DataManager dm_)
                :
                    base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);

                // The detail table name is the six-character prefix plus "1", for example KOB5501.
                // The id must be at least six characters long, or Substring throws.
                string tablesabun = id_.Substring(0, 6) + "1";
                DataRows = new DataRow[1][];
                // DataTable.Select with an empty filter returns every row, sorted by VIEWIDX. Zero
                // indexes this array by recno_, so record numbers follow this order.
                DataRows[0] = dm_.T.Tables[tablesabun].Select(string.Empty, "VIEWIDX");
                _RowsCount = PrintUtility.RecordCount(dm_.T.Tables[tablesabun], string.Empty);

                if (_RowsCount > 0)
                {
                    // Ceiling division: 7 records give (7 + 2) / 3 = 3 pages, and 6 give 2. With
                    // no records, MaxPageNo is left as the base class set it.
                    MaxPageNo = ((_RowsCount + (_row - 1)) / _row);
                }
            }

            //最初の１列目を取らずに印刷
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                if (fieldname_._データ種類.Equals(DataKind.知識))
                {
                    switch (fieldname_.Column)
                    {
                        case "C19":
                            // The cells are unboxed straight to decimal, so C11 and C18 must hold
                            // decimal values; a DBNull or any other type throws
                            // InvalidCastException. C11 of 1000 and C18 of -1000 give false.
                            return (decimal)DataRows[0][recno_]["C11"] + (decimal)DataRows[0][recno_]["C18"] != 0;

                        default:
                            break;
                    }
                }
                else
                {
                    switch (fieldname_.ToString())
                    {
                        // Fields of any other kind are matched by full name. Only KOB550_T_2_2_12
                        // is tested, from the sum of 2_2_4 and 2_2_11; all others give false.
                        case "KOB550_T_2_2_12":
                            return dm_["KOB550_T_2_2_4"].C + dm_["KOB550_T_2_2_11"].C != 0;
                    }
                }
                return false;
            }
        }
        //KOB550クラスここまで
        //手形等決算書
        public class DrawKOA050 : DrawClass
        {
            public DrawKOA050(string id_, string printdll_, DataManager dm_)
                :
                    base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onJyokenZero += new JyokenZero(Zero);

            }
            //住所２行になったら局署を含めて１行さげて印刷
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHAADR":
                        //局署なしの納税地と比較
                        if (dm_["X_NOZEISHAADR"].S != dm_["KKIHON_T_1_5_1"].S)
                        {
                            // When the two addresses are equal, the field is left untouched.
                            // Otherwise Text becomes a two-line array with the second line
                            // justified, which needs IsJustify to have at least two entries.
                            outrec_.Text = new string[2];
                            outrec_.Text[0] = dm_["X_NOZEISHAADR"].S;
                            outrec_.Text[1] = dm_["KKIHON_T_1_5_1"].S;
                            outrec_.IsJustify[1] = true;

                        }
                        break;

                    default:
                        break;
                }
            }


            //最初の１列目を取らずに印刷
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {

                switch (fieldname_.ToString())
                {
                    // Row 1 of section 2 depends on KOA050_T_1_1_1, and later rows depend on
                    // column 4 of the row before. With 1_1_1 at 0, both 2_4_1 and 2_2_1 give false
                    // whatever 2_1_1 holds.
                    case "KOA050_T_2_2_1":
                        if (dm_["KOA050_T_1_1_1"].C != 0)
                        {
                            return dm_["KOA050_T_2_1_1"].C != 0;
                        }
                        return false;

                    case "KOA050_T_2_4_1":
                        return dm_["KOA050_T_1_1_1"].C != 0;

                    case "KOA050_T_2_2_2":	// 手形種類2
                        // Both 2_4_1 and 2_1_2 must be non-zero. 2_4_1 at 0 with 2_1_2 at 500
                        // gives false.
                        if (dm_["KOA050_T_2_4_1"].C != 0)   // 本肢改正後の額が０でない場合
                        {
                            return dm_["KOA050_T_2_1_2"].C != 0;
                        }
                        return false;

                    case "KOA050_T_2_3_2":
                        return dm_["KOA050_T_2_1_2"].C != 0;

                    case "KOA050_T_2_4_2":
                        return dm_["KOA050_T_2_4_1"].C != 0;

                    case "KOA050_T_2_2_3":	// 手形種類3
                        if (dm_["KOA050_T_2_4_2"].C != 0)   // 本旨省令後の額が０でない場合
                        {
                            return dm_["KOA050_T_2_1_3"].C != 0;
                        }
                        return false;

                    case "KOA050_T_2_3_3":
                        return dm_["KOA050_T_2_1_3"].C != 0;

                    case "KOA050_T_2_4_3":
                        return dm_["KOA050_T_2_4_2"].C != 0;

                    // KOA050_T_4_1_1 follows column 4 of the third row, the last link of the
                    // chain.
                    case "KOA050_T_4_1_1":
                        return dm_["KOA050_T_2_4_3"].C != 0;

                    case "KOA050_T_3_3_1":
                        return dm_["KOA050_T_3_1_1"].C != 0;

                    case "KOA050_T_3_3_2":
                        return dm_["KOA050_T_3_1_2"].C != 0;

                    case "KOA050_T_3_3_3":
                        return dm_["KOA050_T_3_1_3"].C != 0;

                    case "KOA050_T_4_1_3":
                    case "KOA050_T_4_1_4":
                        // Because the test is >= 0, these are true when KOA050_T_1_1_1 is zero as
                        // well. Only a negative value gives false.
                        return dm_["KOA050_T_1_1_1"].C >= 0;

                    // Any field not listed gives false.
                    default:
                        return false;
                }

            }
        }

        //コンピュータで作らせるようにした手形印刷分
        public class DrawKOA055 : DrawClass
        {
            public DrawKOA055(string id_, string printdll_, DataManager dm_)
                :
                    base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onJyokenZero += new JyokenZero(Zero);

            }
            //住所２行になったら局署を含めて１行さげて印刷
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHAADR":
                        //局署なしの納税地と比較
                        if (dm_["X_NOZEISHAADR"].S != dm_["KKIHON_T_1_5_1"].S)
                        {
                            // Same address rule as DrawKOA050.JyokenPrint. A change to one must be
                            // repeated in the other to keep both forms alike.
                            outrec_.Text = new string[2];
                            outrec_.Text[0] = dm_["X_NOZEISHAADR"].S;
                            outrec_.Text[1] = dm_["KKIHON_T_1_5_1"].S;
                            outrec_.IsJustify[1] = true;

                        }
                        break;

                    default:
                        break;
                }
            }


            //最初の１列目を取らずに印刷
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {

                switch (fieldname_.ToString())
                {
                    // Same chain as DrawKOA050.Zero on the same KOA050-named fields; only 3_3_11
                    // and 3_3_12 are added.
                    case "KOA050_T_2_2_1":
                        if (dm_["KOA050_T_1_1_1"].C != 0)
                        {
                            return dm_["KOA050_T_2_1_1"].C != 0;
                        }
                        return false;

                    case "KOA050_T_2_4_1":
                        return dm_["KOA050_T_1_1_1"].C != 0;

                    case "KOA050_T_2_2_2":	// 手形種類2
                        if (dm_["KOA050_T_2_4_1"].C != 0)   // 本肢改正後の額が０でない場合
                        {
                            return dm_["KOA050_T_2_1_2"].C != 0;
                        }
                        return false;

                    case "KOA050_T_2_3_2":
                        return dm_["KOA050_T_2_1_2"].C != 0;

                    case "KOA050_T_2_4_2":
                        return dm_["KOA050_T_2_4_1"].C != 0;

                    case "KOA050_T_2_2_3":	// 手形種類3
                        if (dm_["KOA050_T_2_4_2"].C != 0)   // 本旨省令後の額が０でない場合
                        {
                            return dm_["KOA050_T_2_1_3"].C != 0;
                        }
                        return false;

                    case "KOA050_T_2_3_3":
                        return dm_["KOA050_T_2_1_3"].C != 0;

                    case "KOA050_T_2_4_3":
                        return dm_["KOA050_T_2_4_2"].C != 0;

                    // Column 3 of rows 11 and 12 in section 3 follows column 1 of the same row,
                    // like rows 1 to 3.
                    case "KOA050_T_3_3_11":
                        return dm_["KOA050_T_3_1_11"].C != 0;
                    case "KOA050_T_3_3_12":
                        return dm_["KOA050_T_3_1_12"].C != 0;
                    case "KOA050_T_3_3_1":
                        return dm_["KOA050_T_3_1_1"].C != 0;

                    case "KOA050_T_3_3_2":
                        return dm_["KOA050_T_3_1_2"].C != 0;

                    case "KOA050_T_3_3_3":
                        return dm_["KOA050_T_3_1_3"].C != 0;

                    case "KOA050_T_4_1_1":
                        return dm_["KOA050_T_2_4_3"].C != 0;

                    case "KOA050_T_4_1_3":
                    case "KOA050_T_4_1_4":
                        return dm_["KOA050_T_1_1_1"].C >= 0;

                    default:
                        return false;
                }
            }
        }



    }
}
