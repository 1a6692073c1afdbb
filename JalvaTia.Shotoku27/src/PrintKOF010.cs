/*
 * Registers one draw class under the incoming ID. Its zero-print hook returns true for
 * KOF010_T_2_3_8 and KOF010_T_2_3_14 only when KOF010_T_2_3_3 is non-zero, and returns false for
 * every other field.
 */
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    class PrintKOF010 : PrintClass
    {
        public PrintKOF010(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawKOF010(id_, "ShotokuPrn27.dll", dm_));
        }

        private class DrawKOF010 : DrawClass
        {
            public DrawKOF010(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// ゼロ印字条件デリゲートメソッド
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Matches on the full field name, not on the column.
                switch (fieldname_.ToString())
                {
                    // 「申告の経過」の「③の売上（収入）金額」
                    // 「課税所得額」
                    case "KOF010_T_2_3_8":
                    case "KOF010_T_2_3_14":
                        // ③の値をチェック
                        return dm_["KOF010_T_2_3_3"].C != 0;
                }
                return false;
            }
        }
    }
}
