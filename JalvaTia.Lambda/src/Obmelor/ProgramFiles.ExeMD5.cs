/*
 * Looks up the running executable's file name in the update list and returns its MD5 hash, or an
 * empty string when the file is absent or has no hash.
 */
using System.IO;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Obmelor
{
    public partial class ProgramFiles
    {
        /// <summary>
        /// 更新後のプログラム本体（実行中のプログラムと同じ名前のファイル）の MD5。
        /// 更新に含まれない時は空。自動更新プログラムが置き換え後の検査に使う。
        /// </summary>
        public string AfterUpdateEXEMD5
        {
            get
            {
                // Only the file name is matched, not its folder.
                ProgramFile pf = this[Path.GetFileName(Application.ExecutablePath)];
                return pf == null || pf.MD5 == null ? "" : pf.MD5;
            }
        }
    }
}
