using System.Data;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// Print job for the list LOGLST (バックアップ・リストアの履歴) from the data set of the list screen.
    /// </summary>
    class PrintLOGLST : PrintClass
    {
        public PrintLOGLST(string id_, DataSet ds_) : base(id_, ds_)
        {
            drawClasses.Add(new DrawList(id_, "ShotokuPrn27.dll", ds_));
        }
    }
}
