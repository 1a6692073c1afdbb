using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 青色申告決算書（一般用 KOA21x, 農業所得用 KOA24x, 不動産所得用 KOA22x）: the four pages of the
    /// statement the ID belongs to (its first five characters), and the attached sheets
    /// (減価償却費の計算 KOA213_1/KOA243_1/KOA223_1, 不動産所得の収入の内訳 KOA222_1) when the rows
    /// do not fit on their page.
    /// </summary>
    class PrintKessan : PrintClass
    {
        public PrintKessan(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            string group = id_.Substring(0, 5);
            switch (group)
            {
                case "KOA21": DocumentName = "青色申告決算書（一般用）"; break;
                case "KOA24": DocumentName = "青色申告決算書（農業所得用）"; break;
                case "KOA22": DocumentName = "青色申告決算書（不動産所得用）"; break;
            }
            // Rows each page holds: the depreciation rows on page 3 and, for real estate, the
            // rental rows on page 2.
            int depreciationRows = group == "KOA22" ? 12 : 11;
            for (int page = 1; page <= 4; page++)
            {
                string id = group + page;
                DrawKessan dc = new DrawKessan(id, "ShotokuPrn27.dll", dm_);
                if (page == 3) dc.SetBesshi(id + "1", depreciationRows);
                if (page == 2 && group == "KOA22") dc.SetBesshi("KOA2221", 16);
                this.drawClasses.Add(dc);
                if (dc.IsBesshi) this.drawClasses.Add(new DrawMeisai(id + "_1", "ShotokuPrn27.dll", dm_));
            }
        }

        /// <summary>
        /// A page of the statement: the tax accountant's items print as the 決算書 print setting
        /// (KOF002_T_1_1_n) says; rows that do not fit go to the attached sheet, and the page then
        /// shows 【別紙参照】 in their place.
        /// </summary>
        class DrawKessan : DrawMeisai
        {
            private bool isBesshi;
            public bool IsBesshi
            {
                get { return isBesshi; }
            }

            public DrawKessan(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onProcessData += new ProcessData(IsInjiSetting);
                this.onJudgeJyoken += new judgeJyoken(Besshi);
            }

            public void SetBesshi(string table_, int rows_)
            {
                this.isBesshi = this.DataManager.T.Tables.Contains(table_) && PrintUtility.RecordCount(this.DataManager.T.Tables[table_], string.Empty) > rows_;
                if (this.isBesshi) this.MaxPageNo = 1;
            }

            private void Besshi(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (!this.isBesshi || outrec_.FieldName._データ種類 != DataKind.データベース) return;
                if (recno_ == 0 && outrec_.FieldName.Column == "C1")
                {
                    outrec_.Text = new string[] { "　【別紙参照】" };
                }
                else
                {
                    outrec_.IsPrint = false;
                }
            }

            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                if (IsTest) return;

                int setting;
                switch (outrec_.FieldName.ToString())
                {
                    case "KZKIHO_T_1_1_2": setting = 1; break;
                    case "KZKIHO_T_1_1_3": setting = 4; break;
                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN": setting = 2; break;
                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8": setting = 3; break;
                    default: return;
                }
                if (this.DataManager["KOF002_T_1_1_" + setting].I.Equals(0)) outrec_.IsPrint = false;
            }
        }
    }
}
