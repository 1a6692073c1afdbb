using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Print job for the form KOE040 (電子申告の帳票 KOE040), drawn through ShotokuPrn27.dll with its detail rows.
    /// </summary>
    class PrintKOE040 : PrintClass
    {
        public PrintKOE040(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawMeisai(id_, "ShotokuPrn27.dll", dm_));
        }
    }
}
