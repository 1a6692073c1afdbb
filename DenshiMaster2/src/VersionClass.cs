using System;
using System.Reflection;

namespace JalvaTia.Obmelor.DenshiMaster2
{
    // 実行アセンブリのバージョンを取得する
    public class VersionClass
    {
        /// <summary>
        /// バージョンの取得
        /// </summary>
        /// <returns>this library's own assembly version, for example 4.0.0.0; "" on failure</returns>
        public static string GetVersion()
        {
            try
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }
    }
}
