using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Print job for the form KOE080 (電子申告の帳票 KOE080), drawn through ShotokuPrn27.dll with its detail rows.
    /// </summary>
    class PrintKOE080 : PrintClass
    {
        public PrintKOE080(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawMeisai(id_, "ShotokuPrn27.dll", dm_));
        }
    }
}
