/*
 * Opens a PDF from the application's startup folder in an installed Reader or Acrobat, then moves
 * the viewer to a given page. Callers set the shared static pdfName first. ShowPDFHelp and
 * ShowPDFHelp2 pass a file name and page to OpenPDFHelp, which finds the viewer executable through
 * the registry and builds a version tag such as "R11" with GetMaxVersion. It then starts the
 * viewer process and calls ConnectAdobeReader, which sends a DDE command to a server named
 * "Acroview" plus that tag.
 */
namespace JalvaTia.Lambda
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.Diagnostics;
    using Microsoft.Win32;
    using JalvaTia.VelsaLia;

public static  class ShowHelp
{
    public static string stkOcrDlgName = string.Empty;//OCR用紙印刷＆調整タブ

    /// <summary>
    /// File name, relative to Application.StartupPath, read by both ShowPDFHelp methods. While it
    /// is empty, both do nothing.
    /// </summary>
    public static string pdfName = string.Empty;

    /// <summary>
    /// PageNum_ is one-based: ConnectAdobeReader subtracts one before sending it, so page 1 becomes
    /// DocGoTo index 0.
    /// </summary>
    public static void ShowPDFHelp(int PageNum_)
    {
        OpenPDFHelp(pdfName, PageNum_);
    }

    /// <summary>
    /// 照会先を開く
    /// </summary>
    public static void ShowPDFHelp2()
    {
        if (pdfName == string.Empty)
        {
            return;
        }

        // Keeps only the text before the first dot, so "help.pdf" becomes "help2.pdf" and
        // "a.b.pdf" becomes "a2.pdf". This second file always opens at page 1.
        string[] spl = pdfName.Split('.');

        OpenPDFHelp(spl[0] + "2.pdf", 1);
    }

    /// <summary>
    /// PDFを開く
    /// </summary>
    /// <param name="PageNum_"></param>
    private static void OpenPDFHelp(string pdfName_, int PageNum_)
    {
        // An empty name returns without any message, unlike a missing file, which shows an error.
        if (pdfName_ == string.Empty)
        {
            return;
        }

        string stringPathPDF = string.Empty;
        Process pdfProc = null;

        //起動ファイルの生成
        string pathPDF = Path.Combine(Application.StartupPath, pdfName_);

        //Adobe Acrobatは、App Pathsを見て起動する（2013/6/11検証済み）

        //起動ファイルの存在チェック
        if (!File.Exists(pathPDF))
        {
            MessageManager.SimpleMessageShow("エラー", "魔法陣ヘルプファイルが見つかりません",
                    "もう一度、魔法陣CD-ROMよりプログラムをインストールしてください。",
                    "HELP ERROR", JalvaTia.VelsaLia.MessageIconType.Stop);
            return;
        }

        string subKeyAR = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\AcroRd32.exe";
        string subKeyA = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\Acrobat.exe";
        string subKeyValue = "";

        string verStr = "";

        bool is64bit = Is64BitOS();

        //Adobe Readerのバージョンを調べる
        //ただし、起動はAcroRd32.exeで行うのでと一致するものを起動して良い
        //ボリュームライセンスを考慮する必要はない
        //判定は、Adobe Readerのレジストリの方が消えていたのでAdobe Acrobatにも対応する
        try
        {
            // If the Reader App Paths key is absent, rk1 is null and GetValue throws. The empty
            // catch then leaves stringPathPDF empty, which sends control to the Acrobat lookup. If
            // this key exists but a later step throws, the path is kept and verStr may stay empty.
            RegistryKey rk1 = Registry.LocalMachine.OpenSubKey(subKeyAR);//見つからなかったらここで例外
            stringPathPDF = (string)rk1.GetValue(subKeyValue);
            rk1.Close();

            //InstallPathがあれば、Reader10以上
            //バグ対応させるために、数値としてパース
            double verInstll = 0.0;
            double verHit;

            if (is64bit == true)
            {
                using (RegistryKey readerKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\Adobe\\Acrobat Reader"))
                {
                    // Scans the version subkeys and keeps the highest one that has an InstallPath
                    // subkey. With names "9.0", "11.0" and "DC", "DC" fails to parse and leaves
                    // verHit at 0, so it is skipped. 11 wins if "11.0\InstallPath" exists.
                    string[] verInstance = readerKey.GetSubKeyNames();

                    foreach (string verInstance1 in verInstance)
                    {
                        double.TryParse(verInstance1, out verHit);
                        if (verInstll < verHit)
                        {
                            using (RegistryKey openKey = readerKey.OpenSubKey(verInstance1 + "\\InstallPath"))
                            {
                                if (openKey != null)
                                {
                                    verInstll = verHit;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                using (RegistryKey readerKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Adobe\\Acrobat Reader"))
                {
                    string[] verInstance = readerKey.GetSubKeyNames();

                    foreach (string verInstance2 in verInstance)
                    {
                        double.TryParse(verInstance2, out verHit);
                        if (verInstll < verHit)
                        {
                            using (RegistryKey openKey = readerKey.OpenSubKey(verInstance2 + "\\InstallPath"))
                            {
                                if (openKey != null)
                                {
                                    verInstll = verHit;
                                }
                            }
                        }
                    }
                }
            }

            // Only versions above 9 get a tag, built from the integer part, so 11.0 gives "R11".
            // If no tag is set here, GetMaxVersion may still supply one from the DC check.
            if (verInstll > 9)
            {
                verStr = "R" + verInstll.ToString().Split(new char[] { '.' })[0];
            }
            verStr = GetMaxVersion(verStr, true, is64bit);
        }
        catch (Exception )
        {
        }

        //通常のAdobe Readerがない場合もあるので、Adobe Acrobatも実行
        if (stringPathPDF == "")
        {
            try
            {
                RegistryKey rk2 = Registry.LocalMachine.OpenSubKey(subKeyA);//見つからなかったらここで例外
                stringPathPDF = (string)rk2.GetValue(subKeyValue);
                rk2.Close();

                //Adobe Acrobatインストール情報の列挙
                //列挙結果は、"9.0"、"10.0"などになるらしい
                //バグ対応させるために、数値としてパース
                double verInstll = 0.0;
                double verHit;

                if (is64bit == true)
                {
                    // Each chained OpenSubKey returns null for a missing key, and the next call on
                    // that null throws. Any missing level therefore ends in the catch below and
                    // its error message.
                    string[] verInstance = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Wow6432Node").OpenSubKey("Adobe").OpenSubKey("Adobe Acrobat").GetSubKeyNames();

                    foreach (string verInstance3 in verInstance)
                    {
                        double.TryParse(verInstance3, out verHit);
                        if (verInstll < verHit)
                        {
                            using (RegistryKey openKey = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Wow6432Node").OpenSubKey("Adobe").OpenSubKey("Adobe Acrobat").OpenSubKey(verInstance3).OpenSubKey("InstallPath"))
                            {
                                if (openKey != null)
                                {
                                    verInstll = verHit;
                                }
                            }
                        }
                    }
                }
                else
                {
                    string[] verInstance = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Adobe").OpenSubKey("Adobe Acrobat").GetSubKeyNames();

                    foreach (string verInstance4 in verInstance)
                    {
                        double.TryParse(verInstance4, out verHit);
                        if (verInstll < verHit)
                        {
                            using (RegistryKey openKey = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Adobe").OpenSubKey("Adobe Acrobat").OpenSubKey(verInstance4).OpenSubKey("InstallPath")) 
                            {
                                if (openKey != null) 
                                {
                                    verInstll = verHit;
                                }
                            }
                        }
                    }
                }

                if (verInstll > 9)
                {
                    verStr = "A" + verInstll.ToString().Split(new char[] { '.' })[0];
                }
                verStr = GetMaxVersion(verStr, false, is64bit);

                // Throwing here sends a run that found neither a positive version nor any tag to
                // the same message as a missing registry key.
                if (verInstll == 0 && verStr == "")
                {
                    //見つからなかったら魔法陣から再インストール
                    throw new Exception();
                }
            }
            catch (Exception)
            {
                //見つからなかったら魔法陣から再インストール
                MessageManager.SimpleMessageShow("エラー", "Adobe Readerが見つかりません",
                "魔法陣のヘルプをご覧になるにはAdobe Reader10.0以上が必要です。" + Environment.NewLine + "魔法陣CD-ROMよりインストールしてください。",
                "HELP ERROR", JalvaTia.VelsaLia.MessageIconType.Stop);
                return;
            }
        }

        // Starts the App Paths executable with the PDF path in quotes, so a path with spaces stays
        // one argument.
        pdfProc = Process.Start(stringPathPDF, " \"" + pathPDF + "\"");

        //ファイルが開くまで待つ
        try
        {
            // Waits until the new viewer can take input, so that its DDE server should exist
            // before ConnectAdobeReader runs.
            pdfProc.WaitForInputIdle();
        }
        catch (InvalidOperationException)
        {
            // The file was handed to a reader instance that is already running.
        }

        //割り込みのプロセス名を作る
        string ServerName = "Acroview" + verStr;

        //割り込みのプロセス名を処理
        if (verStr.StartsWith("R"))
        {
            // Reader tags get up to three tries one second apart, and only the last try shows an
            // error. An "A" tag or an empty tag gets a single try that shows its error. With an
            // empty tag the server name is just "Acroview".
            if (ConnectAdobeReader(pathPDF, PageNum_, ServerName, false))
                return;
            else
            {
                //PDF印刷時「Adobe Reader との動的データ交換 (DDE) ができない状況です。」メッセージが発生するため再試行
                System.Threading.Thread.Sleep(1000);
                if (ConnectAdobeReader(pathPDF, PageNum_, ServerName, false))
                    return;
                System.Threading.Thread.Sleep(1000);
                ConnectAdobeReader(pathPDF, PageNum_, ServerName, true);

                return;
            }
        }
        else 
            ConnectAdobeReader(pathPDF, PageNum_, ServerName, true);
    }

    /// <summary>
    /// Adobeに接続する
    /// </summary>
    /// <param name="pathPDF_"></param>
    /// <param name="PageNum_"></param>
    /// <param name="ServerName_"></param>
    public static bool ConnectAdobeReader(string pathPDF_, int PageNum_, string serverName_, bool isError_)
    {
        // Returns true only when every DDE step finished without an exception. Any failure returns
        // false, and a message box appears only when isError_ is true.
        bool retB = false;

        try
        {
            DdeClient client = new DdeClient();
            // Despite its name, this string is the command passed to Execute, while the DDE topic
            // is "Control". Page 5 is sent as DocGoTo(NULL, 4).
            string topic = string.Format("[DocOpen(\"" + pathPDF_ + "\")][DocGoTo(NULL, {0})]", PageNum_ - 1);

            using (client)
            {
                // The calls run in the order Initialize, Connect, Execute, Disconnect,
                // Uninitialize. An exception in any of them skips the rest, and the using block
                // still disposes the client.
                client.Initialize(0);

                client.Connect(serverName_, "Control");
                client.Execute(topic);
                client.Disconnect();
                client.Uninitialize();
            }

            retB = true;
        }
        catch(Exception ex)
        {
            if (isError_ == true)
            {
                System.Windows.Forms.MessageBox.Show("ヘルプ処理中にエラーが発生しました" + Environment.NewLine + ex.Message,
                    "エラー");
            }
        }

        return retB;
    }

    /// <summary>
    /// 64bOSかどうか
    /// </summary>
    /// <returns></returns>
    private static bool Is64BitOS()
    {
        // A 64-bit process sees a PROCESSOR_ARCHITECTURE other than x86 and returns true at once.
        // A 32-bit process sees x86 there, so PROCESSOR_ARCHITEW6432, which Windows sets under
        // WOW64, decides: "AMD64" gives true, and a missing value gives false.
        if (Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE") == null ||
                    Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE") == "x86")
        {
            if (Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432") == null ||
                         Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432") == "x86")
                return false; //32bit OS
            else
                return true;  //wow64
        }
        else
            return true; //64bit OS
    }

    /// <summary>
    /// バージョンを取得
    /// 「DC」だったらDCのバージョンを返す
    /// それ以外だったら指定のバージョンを返す
    /// </summary>
    /// <param name="version_"></param>
    /// <param name="isReader_"></param>
    /// <returns></returns>
    private static string GetMaxVersion(string version_, bool isReader_, bool is64bit_)
    {
        // Starts from the caller's tag and replaces it only when a DC key exists and
        // GetAdobeDCVersion reports a major version above zero. For example, a Reader DC install
        // with ProductVersion "15.x" turns "R11" or "" into "R15".
        string ret_ = version_;

        try
        {
            if (IsAdobeDC(isReader_, is64bit_) == true)
            {
                string dcVer = GetAdobeDCVersion(isReader_, is64bit_);
                if (dcVer != string.Empty)
                {
                    ret_ = dcVer;
                }
            }
        }
        catch
        {
            ret_ = version_;
        }

        return ret_;
    }

    /// <summary>
    /// Adobe DCがインストールされているかどうか
    /// </summary>
    /// <param name="isReader_"></param>
    /// <param name="is64bit_"></param>
    /// <returns></returns>
    private static bool IsAdobeDC(bool isReader_, bool is64bit_)
    {
        bool ret_ = false;

        try
        {
            // True only if the full key path down to a "DC" subkey exists. A missing key anywhere
            // makes the chain throw, and the catch turns that into false. isReader_ picks between
            // the "Acrobat Reader" and "Adobe Acrobat" keys.
            if (is64bit_ == true)
            {
                if (Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Wow6432Node").OpenSubKey("Adobe")
                    .OpenSubKey((isReader_ == true) ? "Acrobat Reader" : "Adobe Acrobat").OpenSubKey("DC") != null)
                {
                    ret_ = true;
                }
            }
            else
            {
                if (Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Adobe")
                    .OpenSubKey((isReader_ == true) ? "Acrobat Reader" : "Adobe Acrobat").OpenSubKey("DC") != null)
                {
                    ret_ = true;
                }
            }
        }
        catch
        {
            ret_ = false;
        }

        return ret_;
    }


    /// <summary>
    /// 指定のアドビのメジャーバージョンを取得
    /// </summary>
    /// <param name="isReader_"></param>
    /// <param name="is64bit_"></param>
    /// <returns></returns>
    private static string GetAdobeDCVersion(bool isReader_, bool is64bit_)
    {
        string[] verInstance;
        int verDC1 = 0;
        int verDC2 = 0;

        string ret_ = "";

        try
        {
            if (is64bit_ == true)
            {
                // Reads every subkey under Adobe ARM\Products, keeps those whose ProductName
                // matches the product kind, and tracks the largest number before the first dot of
                // ProductVersion. A subkey without ProductName throws, and the empty catch keeps
                // the maximum found up to that point.
                verInstance = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Wow6432Node").OpenSubKey("Adobe").OpenSubKey("Adobe ARM").OpenSubKey("Products").GetSubKeyNames();

                foreach (string verInstance1 in verInstance)
                {
                    if (Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Wow6432Node").OpenSubKey("Adobe").OpenSubKey("Adobe ARM").OpenSubKey("Products").OpenSubKey(verInstance1).GetValue("ProductName").ToString() == ((isReader_ == true) ? "ReaderServices" : "AcrobatServices"))
                    {
                        int.TryParse(Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Wow6432Node").OpenSubKey("Adobe").OpenSubKey("Adobe ARM").OpenSubKey("Products").OpenSubKey(verInstance1).GetValue("ProductVersion").ToString().Split('.')[0], out verDC1);
                        if (verDC2 < verDC1)
                        {
                            verDC2 = verDC1;
                        }
                    }
                }
            }
            else
            {
                verInstance = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Adobe").OpenSubKey("Adobe ARM").OpenSubKey("Products").GetSubKeyNames();

                foreach (string verInstance2 in verInstance)
                {
                    if (Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Adobe").OpenSubKey("Adobe ARM").OpenSubKey("Products").OpenSubKey(verInstance2).GetValue("ProductName").ToString() == ((isReader_ == true) ? "ReaderServices" : "AcrobatServices"))
                    {
                        int.TryParse(Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("Adobe").OpenSubKey("Adobe ARM").OpenSubKey("Products").OpenSubKey(verInstance2).GetValue("ProductVersion").ToString().Split('.')[0], out verDC1);
                        if (verDC2 < verDC1)
                        {
                            verDC2 = verDC1;
                        }
                    }
                }
            }
        }
        catch
        {
        }

        // Zero means nothing matched, and the empty string returned then leaves the caller's
        // version in place through GetMaxVersion.
        if (verDC2 > 0)
        {
            // Adds the same R or A prefix that OpenPDFHelp uses, so Reader major version 15 gives
            // "R15", which later forms the server name "AcroviewR15".
            ret_ = ((isReader_ == true) ? "R" : "A") + verDC2.ToString();
        }

        return ret_;
    }

}
}
