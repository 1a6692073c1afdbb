/*
 * Starts the application. It returns at once when Utility.IsDuplexExecution reports true for
 * PRODUCTNAME; otherwise it launches Splash.exe as a separate process and runs FormMain. The
 * public constants give other classes this edition's year, file names, library versions and
 * product strings.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// プログラムのエントリー ポイントを表すクラスです。
	/// </summary>
	static class Program
	{
        /// <summary>
        /// CHRISTIAN_ERA is an int, while its previous-year counterpart is a string.
        /// </summary>
        public const int CHRISTIAN_ERA = 2015;
        public const string OLDCHRISTIAN_ERA = "2014";

        public const string LambdaDLLVERSION = "2.0.14.0";
		public const string COMMONDLLVERSION = "2.0.11.0";
		public const string SHAREDDLLVERSION = "1.0.2.0";
        public const string DENSHIDLLVERSION = "4.0.0.0";
		public const string SCHEMADLLVERSION = "1.0.5.0";

		public const string COPYRIGHTYEAR = "2016-2017";

		public const string TEISYUTSUYEAR = "28";
		public const string MAHOSHAREDDLL = "SoldaRix.dll";
		public const string PRINTDLL = "ShotokuPrn27.dll";
		public const string XSDSCHEMA = "Shotoku2015.xsd";
		public const string NENDO = "27";
		public const string OLDNENDO = "26";
		public const string PRODUCTNAME = "サンプル会計 所得税 平成27年度版";
		public const string EXE = "Shotoku27.exe";
		public const string VERSION = "2.2";

		[DllImport("shell32.dll")]
		extern static private IntPtr ShellExecute(IntPtr hWnd, string lpVerb, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
            if (Utility.IsDuplexExecution(Program.PRODUCTNAME)) return;

            // nShowCmd 5 is SW_SHOW. The returned handle is ignored and the splash process is not
            // awaited, so it runs alongside the main form.
            ShellExecute(IntPtr.Zero, "open", "Splash.exe", null, null, 5);
			Application.EnableVisualStyles();
			// Must run before any window is created, so it comes before FormMain is constructed.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormMain());
		}
	}
}
