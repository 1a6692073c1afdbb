using System.Collections.Generic;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 確定申告書: the return's sheets, chosen by the return kind (X_KKIHON_T_1_22_1: 0 申告書A, 1 to 4
    /// 申告書B, 2 with 第三表, 3 and 4 with 第四表, 4 with its 付表), and the calculation sheets.
    /// The input screens of the return (KOA011 to KOA026, KOA029) print the whole return; a sheet's
    /// own ID prints that sheet, and 第二表 brings its attached sheets (KOP003, KOP004).
    /// </summary>
    class PrintShinkoku : PrintClass
    {
        public PrintShinkoku(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            switch (id_)
            {
                case "KOP001":
                case "KOP011":
                case "KOP003":
                case "KOP004":
                case "KOP022":
                case "KOA027":
                case "KOA028":
                case "KOA027F":
                case "KOA028F":
                case "KOA128":
                case "KOA080":
                    this.drawClasses.Add(new DrawShinkoku(id_, "ShotokuPrn27.dll", dm_));
                    break;
                case "KOP021":
                    this.drawClasses.Add(new DrawKOP021(id_, "ShotokuPrn27.dll", dm_));
                    break;
                case "KOP002":
                case "KOP012":
                    foreach (string id in new string[] { id_, "KOP003", "KOP004" })
                    {
                        this.drawClasses.Add(new DrawShinkoku(id, "ShotokuPrn27.dll", dm_));
                    }
                    break;
                default:
                    this.DocumentName = "確定申告書";
                    foreach (string id in ReturnSheets(dm_))
                    {
                        this.drawClasses.Add(new DrawShinkoku(id, "ShotokuPrn27.dll", dm_));
                    }
                    break;
            }
        }

        /// <summary>
        /// The sheets of the return in print order. The OCR sheets come in the order the OCR dialog
        /// counts them: 第一表, 第二表, then 第三表 or 第四表（一）（二） with its 付表, then 第五表 for an
        /// amended return; the attached sheets and KOA080 are not OCR sheets.
        /// </summary>
        private static List<string> ReturnSheets(DataManager dm_)
        {
            int kind = dm_["X_KKIHON_T_1_22_1"].I;
            List<string> ids = new List<string>();
            if (kind == 0)
            {
                ids.AddRange(new string[] { "KOP001", "KOP002" });
            }
            else
            {
                ids.AddRange(new string[] { "KOP011", "KOP012" });
                if (kind == 2) ids.Add("KOP013");
                if (kind == 3 || kind == 4) ids.AddRange(new string[] { "KOP014", "KOP015" });
                if (kind == 4) ids.AddRange(new string[] { "KOP016", "KOP017" });
                if (dm_["KKIHON_T_1_21_1"].S == "修正") ids.Add("KOP018");
            }
            ids.AddRange(new string[] { "KOP003", "KOP004", "KOA080" });
            return ids;
        }

        /// <summary>
        /// A sheet of the return: the items of the taxpayer and of the tax accountant print as the
        /// 申告書 print setting (KOF001_T_1_1_n) says.
        /// </summary>
        public class DrawShinkoku : DrawClass
        {
            public DrawShinkoku(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onProcessData += new ProcessData(IsInjiSetting);
            }

            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                // Test prints show every item.
                if (IsTest) return;

                int setting;
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHAZIPzip1":
                    case "X_NOZEISHAZIPzip2":
                    case "X_NOZEISHAADR": setting = 1; break;      // 住所
                    case "X_NOZEISHANM":
                    case "X_NOZEISHANMKN": setting = 2; break;     // 氏名
                    case "X_SHOKUGYO": setting = 4; break;         // 職業
                    case "X_ICHIGATSUIPPIADR": setting = 8; break; // 1月1日の住所
                    case "X_BIRTHDAYera":
                    case "X_BIRTHDAYyy":
                    case "X_BIRTHDAYmm":
                    case "X_BIRTHDAYdd": setting = 9; break;       // 生年月日
                    case "X_NOZEISHATELtel1":
                    case "X_NOZEISHATELtel2":
                    case "X_NOZEISHATELtel3": setting = 10; break; // 電話番号
                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN": setting = 13; break; // 税理士氏名
                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8": setting = 14; break;    // 税理士電話番号
                    case "KZKIHO_T_1_1_3": setting = 15; break;    // 事務所名又は税理士法人名
                    default: return;
                }
                if (this.DataManager["KOF001_T_1_1_" + setting].I.Equals(0)) outrec_.IsPrint = false;
            }
        }

        /// <summary>
        /// 予定納税額の減額申請書（申請書）: the applicant is the taxpayer of the return, with the same
        /// print setting; the period is the year of the return.
        /// </summary>
        public class DrawKOP021 : DrawShinkoku
        {
            public DrawKOP021(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onProcessData += new ProcessData(Nenbun);
            }

            private void Nenbun(ref OutRecClass outrec_)
            {
                if (outrec_.FieldName.ToString() == "X_NENBUNyy" && !IsTest)
                {
                    outrec_.Text[0] = string.Format("平成{0}年分", this.DataManager["X_NENBUNyy"].I);
                }
            }
        }
    }
}
