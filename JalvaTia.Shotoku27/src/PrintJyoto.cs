/*
 * Builds the print job for three forms chosen by the first six characters of the id. The
 * constructor sets a document name for KOC050, KOC051 or KOC052 and adds four DrawKOC050
 * instances: one for the bare prefix and one each for the "_1", "_2" and "_3" suffixes. Each
 * instance hooks three callbacks into its base class. Zero gives a per-field yes/no from sums of
 * other fields. ZeirishiName adjusts font, stretch, alignment and position of the KZKIHO and
 * X_ZEIRISHITYOKUSETUZYUNIN fields. IsInjiSetting turns those kinds of fields off when a switch
 * field is 0.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27

// 譲渡所得用の印刷OBJ

{
    class PrintJyoto : PrintClass
    {

        /// <summary>
        /// The id must be at least six characters long, because Substring(0, 6) throws
        /// ArgumentOutOfRangeException otherwise. Any prefix other than the three listed leaves
        /// DocumentName as the base constructor set it.
        /// </summary>
        public PrintJyoto(string id_, DataManager dm_) : base(id_, dm_)
        {
            switch (id_.Substring(0, 6))
            {
                case "KOC050":
                    DocumentName = "譲渡所得の内訳書【土地・建物用】非連動 その１";
                    break;
                case "KOC051":
                    DocumentName = "譲渡所得の内訳書【土地・建物用】非連動 その２";
                    break;
                case "KOC052":
                    DocumentName = "譲渡所得の内訳書【土地・建物用】非連動 その３";
                    break;
                default:
                    break;
            }
            // All four draw classes are DrawKOC050 whatever the prefix. An id starting "KOC051"
            // yields KOC051, KOC051_1, KOC051_2 and KOC051_3, added in that order.
            drawClasses.Add(new DrawKOC050(id_.Substring(0, 6), "ShotokuPrn27.dll", dm_));
            drawClasses.Add(new DrawKOC050(id_.Substring(0, 6) + "_1", "ShotokuPrn27.dll", dm_));
            drawClasses.Add(new DrawKOC050(id_.Substring(0, 6) + "_2", "ShotokuPrn27.dll", dm_));
            drawClasses.Add(new DrawKOC050(id_.Substring(0, 6) + "_3", "ShotokuPrn27.dll", dm_));
        }
    // クラスここから
        public class DrawKOC050: DrawClass
        {
            public DrawKOC050(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {

                // ZeirishiName is subscribed before IsInjiSetting. When the delegate is invoked as
                // a multicast delegate, the layout changes therefore run before the print switch.
                onJyokenZero += new JyokenZero(Zero);
                onProcessData += new ProcessData(ZeirishiName);
                onProcessData += new ProcessData(IsInjiSetting);
            }

            //最初の１列目を取らずに印刷
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Comparing against the first six characters of ID lets the suffixed instances,
                // such as KOC050_2, match fields tagged KOC050. Fields with any other tag fall
                // through to false.
                if (fieldname_.タグ名.Equals(ID.Substring(0, 6)))
                {
                    switch (fieldname_.要素１)
                    {
                        case "10":
                            switch (fieldname_.要素２)
                            {
                                case "6":
                                case "9":
                                case "10":
                                case "12":
                                    // True when columns 6, 8 and 9 of row 10 sum to non-zero for
                                    // the same 要素３. For 要素３ "2" the keys are KOC050_T_10_6_2,
                                    // KOC050_T_10_8_2 and KOC050_T_10_9_2, so values 0, 5 and -5
                                    // give false.
                                    return dm_[string.Format("{0}_T_10_6_{1}", fieldname_.タグ名, fieldname_.要素３)].C + dm_[string.Format("{0}_T_10_8_{1}", fieldname_.タグ名, fieldname_.要素３)].C + dm_[string.Format("{0}_T_10_9_{1}", fieldname_.タグ名, fieldname_.要素３)].C != 0;
                                default:
                                    break;
                            }
                            break;
                        case "13":
                        case "14":
                            // Only 要素３ "3" is tested; other values in rows 13 and 14 fall through
                            // to false. With 要素１ "13" the sum is KOC050_T_13_4_3 plus
                            // KOC050_T_13_5_3.
                            if (fieldname_.要素２ == "4" || fieldname_.要素２ == "5" || fieldname_.要素２ == "6")
                            {
                                if (fieldname_.要素３.Equals("3"))
                                {
                                    return dm_[string.Format("{0}_T_{1}_4_3", fieldname_.タグ名, fieldname_.要素１)].C + dm_[string.Format("{0}_T_{1}_5_3", fieldname_.タグ名, fieldname_.要素１)].C != 0;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                return false;
            }

            //担当税理士名
            void ZeirishiName(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    // 税理士の税務署 
                    case "KZKIHO_T_1_1_4":

                        // This method reads the inherited DataManager property rather than a
                        // parameter. A null or empty KZKIHO_T_1_1_3 moves the field to the near
                        // line edge, and the same test repeats in the next two cases.
                        if (string.IsNullOrEmpty(DataManager["KZKIHO_T_1_1_3"].S))
                            outrec_.Position.LineAlignment = StringAlignment.Near;

                        // 氏名がない場合
                        if (string.IsNullOrEmpty(DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                        {
                            // Font(FontFamily, float) takes its size in points. The text therefore
                            // drops to 3.5 pt with Stretch 1.0 when the name field is empty.
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);

                            outrec_.Stretch = 1.0f;
                        }

                        break;

                    // 税理士の署 
                    case "KZKIHO_T_1_1_5":

                        if (string.IsNullOrEmpty(DataManager["KZKIHO_T_1_1_3"].S))
                            outrec_.Position.LineAlignment = StringAlignment.Near;

                        // 署の枠には何もない場合
                        if (string.IsNullOrEmpty(DataManager["KZKIHO_T_1_1_4"].S))
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 4.0f);

                            outrec_.Stretch = 1.0f;

                            // Only X moves: -7 here and +3 in the else-if branch, so a Range at X
                            // 100 ends at 93 or 103. The branches are exclusive, and an empty
                            // 1_1_4 takes this one even if the name is also empty.
                            outrec_.Range = new RectangleF(outrec_.Range.X - 7F, outrec_.Range.Y,
                            outrec_.Range.Width, outrec_.Range.Height);
                        }
                        // 氏名がない場合
                        else if (string.IsNullOrEmpty(DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 4.0f);

                            outrec_.Stretch = 1.0f;

                            outrec_.Range = new RectangleF(outrec_.Range.X + 3F, outrec_.Range.Y,
                            outrec_.Range.Width, outrec_.Range.Height);
                        }


                        break;

                    case "X_ZEIRISHITYOKUSETUZYUNIN":

                        if (string.IsNullOrEmpty(DataManager["KZKIHO_T_1_1_3"].S))
                            outrec_.Position.LineAlignment = StringAlignment.Near;

                        break;
                }

            }

            //電検・ｅ－ＴＡＸ印刷設定処理
            void IsInjiSetting(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KZKIHO_T_1_1_3":
                        if (DataManager["KOF003_T_1_1_1"].I == 0)
                                outrec_.IsPrint = false;
                        break;

                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (DataManager["KOF003_T_1_1_2"].I == 0)
                            outrec_.IsPrint = false;
                        break;

                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8":
                        if (DataManager["KOF003_T_1_1_3"].I == 0)
                            outrec_.IsPrint = false;
                        break;
                }
            }



        }
    }
}
