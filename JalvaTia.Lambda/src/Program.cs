/*
 * Brings the working directory back to the program folder so that relative paths resolve from
 * there.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// フレームワーク側から使うプログラム全体の処理
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// カレントディレクトリをプログラムのフォルダに戻す。
        /// 相対パス (例 "datz") で参照する処理の前に呼ぶ。
        /// </summary>
        public static void CheckCurDirectory()
        {
            string dir = Application.StartupPath;
            // Trailing slashes and case are ignored, so "/app/" equals "/APP" and no change is
            // made.
            if (!string.Equals(Environment.CurrentDirectory.TrimEnd('\\', '/'), dir.TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase))
            {
                Environment.CurrentDirectory = dir;
            }
        }
    }
}
