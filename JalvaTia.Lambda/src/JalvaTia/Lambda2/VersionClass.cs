/*
 * Reads the version number of the assembly that holds this code through reflection and returns it
 * as text, or an empty string if reading it throws.
 */
using System;
using System.Reflection;

namespace JalvaTia.Lambda2
{
    public class VersionClass
    {
        static public string GetVersion()
        {
            try
            {
                //実行中のコードを含むアセンブリ
                Assembly entry_assembly = Assembly.GetExecutingAssembly();

                //AssemblyNameオブジェクトを取得する
                System.Reflection.AssemblyName name =
                    entry_assembly.GetName();

                //バージョンを取得する
                System.Version ver = name.Version;

                //表示する
                return ver.ToString();
            }
            catch (Exception)
            {
            }
            // Reached only after an exception was caught above.
            return "";
        }
    }
}
