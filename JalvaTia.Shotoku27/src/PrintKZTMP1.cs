/*
 * Builds a print job from one draw class used under several IDs. Three copies are always added,
 * and a fourth, with suffix "_3", is added only when tables 6 or 7 contain input.
 */
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    class PrintKZTMP1 : PrintClass
    {
        public PrintKZTMP1(string id_, DataManager dm_) : base(id_, dm_)
        {
            // Requires an id_ of at least six characters; for "KZTMP1" the IDs are "KZTMP1",
            // "KZTMP1_1", "KZTMP1_2" and possibly "KZTMP1_3".
            this.ID = id_.Substring(0, 6);

            // 常に印刷
            drawClasses.Add(new DrawKZTMP1(this.ID, "ShotokuPrn27.dll", dm_));
            // 複製分
            drawClasses.Add(new DrawKZTMP1(this.ID + "_1", "ShotokuPrn27.dll", dm_));
            drawClasses.Add(new DrawKZTMP1(this.ID + "_2", "ShotokuPrn27.dll", dm_));

            // 条件印刷
            bool outFlag = (!string.IsNullOrEmpty(dm_[string.Format("{0}_T_6_1_1", this.ID)].S)) || !string.IsNullOrEmpty(dm_[string.Format("{0}_T_7_1_1", this.ID)].S);
            // Checks rows 1 to 3, columns 2 and 3 of tables 6 and 7. The break leaves only the
            // column loop, but once outFlag is true it stays true, so the result is the same.
            for (int iRow = 1; iRow <= 3; iRow++)
            {
                for (int iCol = 2; iCol <= 3; iCol++)
                {
                    if ((!string.IsNullOrEmpty(dm_[string.Format("{0}_T_6_{1}_{2}", this.ID, iRow, iCol)].S))
                        || !string.IsNullOrEmpty(dm_[string.Format("{0}_T_7_{1}_{2}", this.ID, iRow, iCol)].S))
                    {
                        outFlag = true;
                        break;
                    }
                }
            }
            if (outFlag)
            {
                drawClasses.Add(new DrawKZTMP1(this.ID + "_3", "ShotokuPrn27.dll", dm_));
            }
        }

        private class DrawKZTMP1 : DrawClass
        {
            public DrawKZTMP1(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    // Converts the reference number to full-width characters.
                    case "X_SEIRIBANGO":
                        // 整理番号は全角に変換
                        outrec_.Text[0] = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0], Microsoft.VisualBasic.VbStrConv.Wide, 0);
                        break;
                    // Address fields of both KZTMP1 and KZTMP2 are handled here and passed to
                    // ZeirishiAddressStringAdjust with 48.
                    case "KZTMP1_T_1_1_16":
                    case "KZTMP1_T_1_1_21":
                    case "KZTMP2_T_1_1_16":
                    case "KZTMP2_T_1_1_21":
                        // 納税地住所の場合
                        Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;
                }
            }
        }
    }
}
