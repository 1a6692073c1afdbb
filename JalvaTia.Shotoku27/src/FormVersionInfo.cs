using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
    /// <summary>
    /// バージョン情報画面。製品名・バージョンと、各モジュールのバージョンを表示する。
    /// 静的プロパティはシステム情報（SystemInfo）とデータのバージョン（DataManager.Version）にも使う。
    /// </summary>
    public class FormVersionInfo : FormVersionInfoBase
    {
        /// <summary> プログラム（データ）のバージョン </summary>
        public static string ProgramVersion
        {
            // This is the same value the constructor shows as ProductVersion, while the
            // executable's module row shows the assembly version instead.
            get { return Program.VERSION; }
        }

        /// <summary> Lambda2.dll のバージョン </summary>
        public static string LambdaDLLVersion
        {
            get { return JalvaTia.Lambda2.VersionClass.GetVersion(); }
        }

        /// <summary> VelsaLia.dll のバージョン </summary>
        public static string VelsaLiaDLLVersion
        {
            get { return JalvaTia.VelsaLia.VersionClass.GetVersion(); }
        }

        /// <summary>
        /// 印刷モジュールのバージョン。印刷 DLL（Program.PRINTDLL）が実行ファイルの横にあればその
        /// ファイルバージョン、無ければ印刷処理を含むこのプログラムのバージョン。
        /// </summary>
        public static string PrintDLLVersion
        {
            get
            {
                string path = Path.Combine(Application.StartupPath, Program.PRINTDLL);
                if (File.Exists(path))
                {
                    // FileVersion comes from the file's version resource, so a DLL without one
                    // gives null here rather than falling through to the assembly version.
                    return FileVersionInfo.GetVersionInfo(path).FileVersion;
                }
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary> DenshiMaster2.dll のバージョン </summary>
        public static string DenshiMaster2DLLVersion
        {
            get { return JalvaTia.Obmelor.DenshiMaster2.VersionClass.GetVersion(); }
        }

        public FormVersionInfo()
        {
            this.Name = "FormVersionInfo";
            this.ProductName = Program.PRODUCTNAME;
            this.ProductVersion = ProgramVersion;
            this.CopyRightYear = Program.COPYRIGHTYEAR;

            // This row uses the assembly version, not ProgramVersion, so the two values shown in
            // the dialog can differ.
            this.ModuleVersionAdd(Program.EXE, Assembly.GetExecutingAssembly().GetName().Version.ToString());
            this.ModuleVersionAdd("Lambda2.dll", LambdaDLLVersion);
            this.ModuleVersionAdd("VelsaLia.dll", VelsaLiaDLLVersion);
            this.ModuleVersionAdd(Program.MAHOSHAREDDLL, JalvaTia.SoldaRix.VersionClass.GetVersion());
            this.ModuleVersionAdd("DenshiMaster2.dll", DenshiMaster2DLLVersion);
            this.ModuleVersionAdd("SchemaCheck.dll", JalvaTia.SchemaCheck.VersionClass.GetVersion());
            this.ModuleVersionAdd(Program.PRINTDLL, PrintDLLVersion);
            // The last row reports the master file's version through the DenshiMaster2 library
            // rather than a DLL's version.
            this.ModuleVersionAdd("Master.xml", JalvaTia.Obmelor.DenshiMaster2.MasterFileLibrary.GetMasterFileVersion());
        }
    }
}
