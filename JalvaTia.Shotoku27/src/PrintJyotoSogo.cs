/*
 * Defines the print layout for a form whose title is picked from the first six characters of its
 * id, drawn by two instances of the nested DrawKOC020 class. Each instance registers three
 * handlers with its base DrawClass, and each handler switches on the field name and ignores fields
 * it doesn't list. One handler checks paired amounts for zero, one sets visibility, font, stretch
 * and position of specific fields from entered text, and one hides groups of fields when a KOF003
 * integer is zero.
 */
namespace JalvaTia.Shotoku27
{
    class PrintJyotoSogo : JalvaTia.Lambda.Print.PrintClass
    {
        public PrintJyotoSogo(string id_, JalvaTia.Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            // id_ needs at least six characters or Substring throws; a prefix that matches none of
            // the cases leaves DocumentName unchanged.
            switch (id_.Substring(0, 6))
            {
                case "KOC020":
                    this.DocumentName = "譲渡所得の内訳書【総合譲渡用】 非連動 その１";
                    break;
                case "KOC021":
                    this.DocumentName = "譲渡所得の内訳書【総合譲渡用】 非連動 その２";
                    break;
                case "KOC022":
                    this.DocumentName = "譲渡所得の内訳書【総合譲渡用】 非連動 その３";
                    break;
            }

            // The second instance uses the same six-character prefix with "_1" appended and the
            // same print DLL, so both run the same handler logic.
            this.drawClasses.Add(new DrawKOC020(id_.Substring(0, 6),         "ShotokuPrn27.dll", dm_));
            this.drawClasses.Add(new DrawKOC020(id_.Substring(0, 6) + "_1",  "ShotokuPrn27.dll", dm_));
        }

        public class DrawKOC020 : JalvaTia.Lambda.Print.DrawClass
        {
            public DrawKOC020(string id_, string printdll_, JalvaTia.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JalvaTia.Lambda.Print.DrawClass.JyokenZero(Zero);
                this.onJudgeJyoken += new JalvaTia.Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
                this.onProcessData += new JalvaTia.Lambda.Print.DrawClass.ProcessData(IsInjiSetting);
            }

            private bool Zero(JalvaTia.Lambda.Print.FieldNameClass fieldname_, JalvaTia.Lambda.DataManager dm_, int recno_)
            {
                // The key is built only from 要素１ and 要素２, so every tag name and 要素３ shares the
                // same rule. Example: タグ名 X, 要素１ 4, 要素２ 8 and 要素３ 3 give "_T_4_8_", which reads
                // X_T_4_5_3 and X_T_4_7_3 and returns true when their C values sum to nonzero.
                switch (string.Format("_T_{0}_{1}_", fieldname_.要素１, fieldname_.要素２))
                {
                    case "_T_4_5_":
                    case "_T_4_7_":
                    case "_T_4_8_":
                    case "_T_4_10_":
                        // All four row-4 keys depend on the same pair, columns 5 and 7, rather
                        // than on their own value; row 6 works the same way with columns 4 and 7.
                        return dm_[string.Format("{0}_T_4_5_{1}", fieldname_.タグ名, fieldname_.要素３)].C + dm_[string.Format("{0}_T_4_7_{1}", fieldname_.タグ名, fieldname_.要素３)].C != 0;

                    case "_T_6_4_":
                    case "_T_6_7_":
                    case "_T_6_8_":
                    case "_T_6_10_":
                        return dm_[string.Format("{0}_T_6_4_{1}", fieldname_.タグ名, fieldname_.要素３)].C + dm_[string.Format("{0}_T_6_7_{1}", fieldname_.タグ名, fieldname_.要素３)].C != 0;

                    default:
                        // Any field not listed returns false.
                        return false;
                }
            }


            private void JyokenPrint(ref JalvaTia.Lambda.Print.OutRecClass outrec_, JalvaTia.Lambda.DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KKIHON_T_1_7_2":
                        // With any other 個別判定要素, IsPrint is left as it was; with "ハイフン" the
                        // element prints when at least one of the three KKIHON_T_1_7 parts is
                        // non-empty.
                        if (outrec_.Jyoken.個別判定要素 == "ハイフン")
                        {
                            outrec_.IsPrint = dm_["KKIHON_T_1_7_1"].S != "" || dm_["KKIHON_T_1_7_2"].S != "" || dm_["KKIHON_T_1_7_3"].S != "";
                        }
                        break;

                    case "KZKIHO_T_1_1_4":
                        // This reads through base.DataManager rather than dm_; when the value is
                        // null or empty, the field is drawn at 1.4 points and stretched by 1.8.
                        if (string.IsNullOrEmpty(base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                        {
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.4F);
                            outrec_.Stretch = 1.8F;
                        }
                        break;

                    case "KZKIHO_T_1_1_5":
                        if (outrec_.Jyoken.個別判定要素 == "入力あり")
                        {
                            // The "入力あり" branch and the else branch are complements, so exactly
                            // one variant of this field prints, depending on whether
                            // KZKIHO_T_1_1_3 or _4 has text.
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "";

                            // The shift depends on which value is missing: an empty _4 moves the
                            // field 2.4 left; otherwise an empty X_ZEIRISHITYOKUSETUZYUNIN moves
                            // it 2.4 right. When both have text, font, stretch and range stay as
                            // they were.
                            if (string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_4"].S))
                            {
                                outrec_.Font         = new System.Drawing.Font(outrec_.Font.FontFamily, 2.3F);
                                outrec_.Stretch      = 1.2F;
                                outrec_.Range        = new System.Drawing.RectangleF(outrec_.Range.X - 2.4F, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                            else if (string.IsNullOrEmpty(base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                            {
                                outrec_.Font         = new System.Drawing.Font(outrec_.Font.FontFamily, 2.3F);
                                outrec_.Stretch      = 1.2F;
                                outrec_.Range        = new System.Drawing.RectangleF(outrec_.Range.X + 2.4F, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S == "" && dm_["KZKIHO_T_1_1_4"].S == "";
                        }
                        break;

                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (outrec_.Jyoken.個別判定要素 == "入力あり")
                        {
                            // This uses the same condition pair as KZKIHO_T_1_1_5, so both fields
                            // appear or disappear together for each variant.
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "";
                        }
                        else
                        {
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S == "" && dm_["KZKIHO_T_1_1_4"].S == "";
                        }
                        break;

                    case "KZKIHO_T_1_1_6":
                        if (outrec_.Jyoken.個別判定要素 == "ハイフン")
                        {
                            // The hyphen prints when any of the three KZKIHO_T_1_1_6 to _8 parts
                            // has text.
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_6"].S != "" || dm_["KZKIHO_T_1_1_7"].S != "" || dm_["KZKIHO_T_1_1_8"].S != "";
                        }
                        break;
                }
            }

            /// <summary>
            /// This handler only clears IsPrint and never sets it, so it can hide a field but
            /// cannot make one print. Each group is tied to one KOF003_T_1_1 integer: 1 governs _3;
            /// 2 governs _4, _5 and X_ZEIRISHITYOKUSETUZYUNIN; 3 governs _6 to _8.
            /// </summary>
            private void IsInjiSetting(ref JalvaTia.Lambda.Print.OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KZKIHO_T_1_1_3":
                        if (base.DataManager["KOF003_T_1_1_1"].I.Equals(0))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (base.DataManager["KOF003_T_1_1_2"].I.Equals(0))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8":
                        if (base.DataManager["KOF003_T_1_1_3"].I.Equals(0))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                }
            }
        }
    }
}
