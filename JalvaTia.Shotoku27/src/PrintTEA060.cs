using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// TEA060 and its continuation sheet TEA061 (次葉): the sheet holds detail rows 1 to 26 of
    /// TEA060_T_3_c_r, the continuation rows 27 to 52, printed only when one of them is filled.
    /// </summary>
    class PrintTEA060 : PrintClass
    {
        /// <summary>Rows on the first sheet and in all.</summary>
        private const int ROWS = 26, ALLROWS = 52;

        public PrintTEA060(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            if (id_ == "TEA060")
            {
                drawClasses.Add(new DrawClass("TEA060", "ShotokuPrn27.dll", dm_));
                if (!IsJiyo(dm_)) return;
            }
            drawClasses.Add(new DrawClass("TEA061", "ShotokuPrn27.dll", dm_));
        }

        /// <summary>True when a detail row past the first sheet holds anything.</summary>
        public static bool IsJiyo(DataManager dm_)
        {
            for (int row = ROWS + 1; row <= ALLROWS; row++)
            {
                for (int col = 1; col <= 5; col++)
                {
                    if (dm_["TEA060_T_3_" + col + "_" + row].S != string.Empty) return true;
                }
            }
            return false;
        }
    }
}
