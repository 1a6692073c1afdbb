using System;
using System.Reflection;

namespace JalvaTia.SchemaCheck
{
    // 実行アセンブリのバージョンを取得する
    public class VersionClass
    {
        /// <summary>
        /// バージョンの取得
        /// </summary>
        /// <returns>this library's own assembly version, for example 1.0.5.0; "" on failure</returns>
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
