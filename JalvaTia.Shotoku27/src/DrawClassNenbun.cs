/*
 * Extends DrawClass with one read-write flag, IsNenbun, which is stored in a private field; the
 * constructor only passes its arguments on to the base class.
 */
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// 年度可変帳票対応用
    /// </summary>
    public class DrawClassNenbun : DrawClass
    {
        private bool isNenbun;

        public bool IsNenbun
        {
            get { return this.isNenbun; }
            set { this.isNenbun = value; }
        }

        public DrawClassNenbun(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
        {
        }

    }

}
