/*
 * Defines a print layout with a fixed document name, drawn by four instances whose ids are the
 * first five characters of the given id plus a digit from 1 to 4. The first instance registers a
 * zero check that ties listed amounts to companion values, and it swaps one field's text for a
 * fixed two-line label. The second instance adds no handlers. The third and fourth share one class
 * whose zero check applies only to KOB072_T_2_9_ fields.
 */
namespace JalvaTia.Shotoku27
{
    class PrintKyuyoShotoku : JalvaTia.Lambda.Print.PrintClass
    {
        public PrintKyuyoShotoku(string id_, JalvaTia.Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            this.DocumentName = "給与所得者の特定支出に関する明細書";

            // id_ needs at least five characters or Substring throws; digits 3 and 4 both use
            // DrawKOB073, so they share the same handler logic.
            this.drawClasses.Add(new DrawKOB071(id_.Substring(0, 5) + "1", "ShotokuPrn27.dll", dm_));
            this.drawClasses.Add(new DrawKOB072(id_.Substring(0, 5) + "2", "ShotokuPrn27.dll", dm_));
            this.drawClasses.Add(new DrawKOB073(id_.Substring(0, 5) + "3", "ShotokuPrn27.dll", dm_));
            this.drawClasses.Add(new DrawKOB073(id_.Substring(0, 5) + "4", "ShotokuPrn27.dll", dm_));
        }

        public class DrawKOB071 : JalvaTia.Lambda.Print.DrawClass
        {
            public DrawKOB071(string id_, string printdll_, JalvaTia.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JalvaTia.Lambda.Print.DrawClass.JyokenZero(Zero);
                this.onProcessData += new JalvaTia.Lambda.Print.DrawClass.ProcessData(UnicodeChar);
            }

            private bool Zero(JalvaTia.Lambda.Print.FieldNameClass fieldname_, JalvaTia.Lambda.DataManager dm_, int recno_)
            {
                // This matches on the full field name. For the listed row-4 fields, the result is
                // true when the row-2 C value with the same 要素３ is nonzero; for example, 要素３ "9"
                // checks KOB071_T_1_2_9.
                switch (fieldname_.ToString())
                {
                    case "KOB071_T_1_4_1":
                    case "KOB071_T_1_4_5":
                    case "KOB071_T_1_4_6":
                    case "KOB071_T_1_4_7":
                    case "KOB071_T_1_4_9":
                    case "KOB071_T_1_4_10":
                    case "KOB071_T_1_4_14":
                    case "KOB071_T_1_4_15":
                    case "KOB071_T_1_4_16":
                    case "KOB071_T_1_4_18":
                    case "KOB071_T_1_4_19":
                    case "KOB071_T_1_4_21":
                    case "KOB071_T_1_4_22":
                        return dm_[string.Format("KOB071_T_1_2_{0}", fieldname_.要素３)].C != 0;

                    case "KOB071_T_2_1_5":
                        // These two fields each depend on one fixed value instead of a 要素３ lookup.
                        return dm_["KOB071_T_1_4_25"].C != 0;

                    case "KOB071_T_2_1_6":
                        return dm_["KOB071_T_2_1_1"].C != 0;

                    default:
                        // Any field not listed returns false.
                        return false;
                }
            }

            private void UnicodeChar(ref JalvaTia.Lambda.Print.OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "UNICOD_T_1_1_1":
                        // Any existing text is replaced with a new two-element array, one string
                        // per line.
                        outrec_.Text = new string[2];
                        outrec_.Text[0] = "補塡される金額";
                        outrec_.Text[1] = "のうち非課税部分";
                        break;
                }
            }
        }

        /// <summary>
        /// Registers no handlers, so its fields get only the default DrawClass behaviour.
        /// </summary>
        public class DrawKOB072 : JalvaTia.Lambda.Print.DrawClass
        {
            public DrawKOB072(string id_, string printdll_, JalvaTia.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            }
        }

        public class DrawKOB073 : JalvaTia.Lambda.Print.DrawClass
        {
            public DrawKOB073(string id_, string printdll_, JalvaTia.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JalvaTia.Lambda.Print.DrawClass.JyokenZero(Zero);
            }

            private bool Zero(JalvaTia.Lambda.Print.FieldNameClass fieldname_, JalvaTia.Lambda.DataManager dm_, int recno_)
            {
                // Both conditions must hold, and because && short-circuits, fields outside
                // KOB072_T_2_9_ return false without reading dm_. Example: 要素３ "2" checks
                // KOB072_T_2_7_2.
                return fieldname_.ToString().StartsWith("KOB072_T_2_9_") && dm_[string.Format("KOB072_T_2_7_{0}", fieldname_.要素３)].C != 0;
            }
        }
    }
}
