/*
 * A print job for one id and DataManager, drawn by a DrawClass using "ShotokuPrn27.dll".
 */
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    class PrintDKIHON : PrintClass
    {
        public PrintDKIHON(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawClass(id_, "ShotokuPrn27.dll", dm_));
        }
    }
}
