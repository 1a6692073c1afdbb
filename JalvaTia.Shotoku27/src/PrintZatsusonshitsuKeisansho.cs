/*
 * Builds the print job for one document from two draw classes whose ids are fixed as KOS021 and
 * KOS022, whatever id is passed in. DrawKOS021's Zero returns false for every field. DrawKOS022
 * answers Zero from other fields of the same form and also rewrites two text fields through
 * UnicodeChar.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    // 雑損失の金額の計算書
    class PrintZatsusonshitsuKeisansho : PrintClass
    {
        public PrintZatsusonshitsuKeisansho(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            DocumentName = "雑損失の金額の計算書";
			
            // The draw classes are added in this order, KOS021 before KOS022, regardless of id_.
            drawClasses.Add(new DrawKOS021("KOS021", "ShotokuPrn27.dll", dm_));
            drawClasses.Add(new DrawKOS022("KOS022", "ShotokuPrn27.dll", dm_));

        }

        //KOS021クラスここから
        public class DrawKOS021 : DrawClass
        {
            public DrawKOS021(string id_, string printdll_, DataManager dm_)
                :
                    base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
            }

            //最初の１列目を取らずに印刷
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                return false;
            }
        }
        //KOS021クラスここまで

        //KOS022クラスここから
        public class DrawKOS022 : DrawClass
        {

            public DrawKOS022(string id_, string printdll_, DataManager dm_)
                :
                    base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
				
				onProcessData += new ProcessData(UnicodeChar);
            }

            /// <summary>
            /// Replaces the full-width "？" with "塡" in one line of each field: the first line of
            /// UNICOD_1 and the second of UNICOD_2. The array is rebuilt with exactly two or three
            /// entries. Text must hold at least that many or indexing throws, and any further lines
            /// are dropped.
            /// </summary>
            private void UnicodeChar(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "UNICOD_1":
                        outrec_.Text = new string [] { outrec_.Text[0].Replace("？","塡"), outrec_.Text[1] };
                        break;

                    case "UNICOD_2":
                        outrec_.Text = new string [] { outrec_.Text[0], outrec_.Text[1].Replace("？","塡"), outrec_.Text[2] };
                        break;

                }
            }


            //最初の１列目を取らずに印刷
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOS022_T_1_1_7":
                    case "KOS022_T_1_2_7":
                    case "KOS022_T_1_3_7":
                    case "KOS022_T_1_4_7":
                    case "KOS022_T_1_5_7":
                    case "KOS022_T_1_6_7":

                    case "KOS022_T_1_1_16":
                    case "KOS022_T_1_2_16":
                    case "KOS022_T_1_3_16":
                    case "KOS022_T_1_4_16":
                    case "KOS022_T_1_5_16":
                    case "KOS022_T_1_6_16":
                        // The key is built from 要素２. For KOS022_T_1_4_16 with 要素２ "4", the test
                        // reads KOS022_T_1_4_3, so a row's columns 7 and 16 follow its column 3.
                        return dm_["KOS022_T_1_" + fieldname_.要素２ + "_3"].C != 0;

                    // エ(1) ～ エ(3)
                    case "KOS022_T_1_1_11":
                    case "KOS022_T_1_2_11":
                    case "KOS022_T_1_3_11":
                    case "KOS022_T_1_4_11":
                    case "KOS022_T_1_5_11":
                    case "KOS022_T_1_6_11":
                        // Column 11 of each row follows column 8 of the same row, again keyed by
                        // 要素２.
                        return dm_["KOS022_T_1_" + fieldname_.要素２ + "_8"].C != 0;

                    case "KOS022_T_2_1_3": 
                    case "KOS022_T_2_2_3": 
                        // Section 2 column 3 follows column 1 of the same row.
                        return dm_["KOS022_T_2_" + fieldname_.要素２ + "_1"].C != 0;

                    // オ(2)
                    case "KOS022_T_2_2_6":   
                        // These use fixed keys rather than 要素２. Row 2 column 6 looks back at row 1
                        // column 3, and the next two cases look within row 2.
                        return dm_["KOS022_T_2_1_3"].C != 0;

                    // カ(2)
                    case "KOS022_T_2_2_8": 
                        return dm_["KOS022_T_2_2_7"].C != 0;

                    // ケ(2)
                    case "KOS022_T_2_2_11": 
                        return dm_["KOS022_T_2_2_9"].C != 0;

                    default:
                        return false;
                }


            }
        }
        //KOS022クラスここまで

    }
}
