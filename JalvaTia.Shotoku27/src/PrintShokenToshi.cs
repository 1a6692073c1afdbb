/*
 * Builds a print job with one DrawKOB100 for any id. Its Zero rule ties each pair of section-2
 * fields to one amount in section 1.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    class PrintShokenToshi : PrintClass
    {
        public PrintShokenToshi(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKOB100(id_, "ShotokuPrn27.dll", dm_));
        }

        public class DrawKOB100 : DrawClass
        {
            public DrawKOB100(string id_, string printdll_, DataManager dm_)
                :
                    base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
            }
            //最初の１列目を取らずに印刷
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Section 2 row 1 follows column 3 of section 1 row 3, row 2 follows column 4, and
                // row 3 follows column 5. So KOB100_T_2_2_1 is true only when KOB100_T_1_3_4 is
                // non-zero, and unlisted fields give false.
                switch (fieldname_.ToString())
                {
                    case "KOB100_T_2_1_1":
                    case "KOB100_T_2_1_2":
                        return dm_["KOB100_T_1_3_3"].C != 0;

                    case "KOB100_T_2_2_1":
                    case "KOB100_T_2_2_2":
                        return dm_["KOB100_T_1_3_4"].C != 0;

                    case "KOB100_T_2_3_1":
                    case "KOB100_T_2_3_2":
                        return dm_["KOB100_T_1_3_5"].C != 0;

                    default:
                        break;
                }
                return false;
            }
        }
    }
}
