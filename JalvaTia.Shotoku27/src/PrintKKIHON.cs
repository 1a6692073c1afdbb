using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Print job for the form KKIHON (基本情報), drawn through ShotokuPrn27.dll with its detail rows.
    /// </summary>
    class PrintKKIHON : PrintClass
    {
        public PrintKKIHON(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawMeisai(id_, "ShotokuPrn27.dll", dm_));
        }
    }
}
