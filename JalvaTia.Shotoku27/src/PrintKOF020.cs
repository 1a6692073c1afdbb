/*
 * Registers a single draw class for the incoming ID with ShotokuPrn27.dll and adds no judging or
 * zero-print hooks of its own.
 */
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    class PrintKOF020 : PrintClass
    {
        public PrintKOF020(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawKOF020(id_, "ShotokuPrn27.dll", dm_));
        }

        private class DrawKOF020 : DrawClass
        {
            public DrawKOF020(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
            }
        }
    }
}
