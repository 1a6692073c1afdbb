/*
 * Returns the version of the assembly that contains VersionClass, formatted as text, or an empty
 * string if reading it throws.
 */
using System;

using System.Reflection;

namespace JalvaTia.VelsaLia
{
    // 実行アセンブリのバージョンを取得する
    public class VersionClass
    {
        /// <summary>
        /// バージョンの取得
        /// </summary>
        /// <returns></returns>
        public static string GetVersion()
        {
            try
            {
                // 実行アセンブリの取得
                Assembly asm = Assembly.GetExecutingAssembly();

                //バージョンの取得
                Version ver = asm.GetName().Version;

                // Assembly versions have four parts, so this gives text such as 1.0.0.0.
                return ver.ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }
    }
}
