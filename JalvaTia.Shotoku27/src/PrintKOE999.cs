using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Print job for the form KOE999 (電子申告の形式確認書), drawn through ShotokuPrn27.dll with its detail rows.
    /// </summary>
    class PrintKOE999 : PrintClass
    {
        public PrintKOE999(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawMeisai(id_, "ShotokuPrn27.dll", dm_));
        }
    }
}
