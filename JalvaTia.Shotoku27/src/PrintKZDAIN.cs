using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Print job for the form KZDAIN (税務代理権限証書), drawn through ShotokuPrn27.dll with its detail rows.
    /// </summary>
    class PrintKZDAIN : PrintClass
    {
        public PrintKZDAIN(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawMeisai(id_, "ShotokuPrn27.dll", dm_));
        }
    }
}
