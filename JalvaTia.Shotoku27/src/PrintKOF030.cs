/*
 * Chooses one of two layouts by scanning fields KOF030_T_1_i_j for i from 1 to 4 and j from 9 to
 * 16. Layout KOF031 is used when none of them counts as filled, and KOF032 as soon as one does.
 */
using System;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    class PrintKOF030 : PrintClass
    {
        public PrintKOF030(string id_, DataManager dm_) : base(id_, dm_)
        {
            bool zeroCheck = true;

            for (int i = 1; i <= 4; i++)
            {
                for (int j = 9; j <= 16; j++)
                {
                    if (dm_[String.Concat("KOF030_T_1_", i, "_", j)].S != "")
                    {
                        // Rows 1 to 3 count as filled only for values other than "0", while row 4
                        // counts as filled for any non-empty value, including "0".
                        if (i != 4)
                        {
                            if (dm_[String.Concat("KOF030_T_1_", i, "_", j)].S != "0")
                            {
                                zeroCheck = false;
                                break;
                            }
                        }
                        else
                        {
                            zeroCheck = false;
                            break;
                        }
                    }
                }
                // The inner break leaves only the j loop, so this check stops the i loop at the
                // first filled field.
                if (zeroCheck == false)
                    break;
            }

            drawClasses.Add(new DrawKOF030(zeroCheck ? "KOF031" : "KOF032", "ShotokuPrn27.dll", dm_));
        }


        private class DrawKOF030 : DrawClass
        {
            public DrawKOF030(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
            }
        }
    }
}
