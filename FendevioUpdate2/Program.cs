using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Threading;

namespace JalvaTia.FendevioUpdate2
{
    /// <summary>
    /// 自動更新プログラム. FormMainBase.FendevioUpdateShow starts it as
    ///   FendevioUpdate2.exe "&lt;program exe&gt;" &lt;file&gt;|&lt;file&gt;|… [&lt;MD5 of the exe after the update&gt;] [true]
    /// once the program's files are in its Update folder. It waits for the program to end, copies the listed files over
    /// the program's own, checks the exe against the MD5 and starts the program again with UPDATEFINISH, or with
    /// UPDATEFAILED=&lt;reason&gt; when a copy or the check fails. The last argument "true" (UpdateTestMode) makes the
    /// update fail on purpose, to try the failure path.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string exe = Path.GetFullPath(args[0]);
            string dir = Path.GetDirectoryName(exe);
            string updateDir = Path.Combine(dir, "Update"); // the folder FormDownload downloads into
            bool testMode = args.Length > 2 && args[args.Length - 1] == "true";
            string md5 = args.Length > 2 && args[2] != "true" ? args[2] : "";
            string error = testMode ? "テストモードのため更新を中止しました" : "";

            // 本体の終了を待つ
            foreach (Process p in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(exe)))
            {
                try { p.WaitForExit(60000); } catch (Exception) { }
            }

            foreach (string name in args[1].Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string from = Path.Combine(updateDir, name), to = Path.Combine(dir, name);
                if (error != "" || !File.Exists(from))
                {
                    continue;
                }
                // A file still in use can't be replaced yet: retry for a minute. The old file is removed first, so a
                // program still reading it keeps its own copy.
                for (int i = 0; ; i++)
                {
                    try
                    {
                        File.Delete(to);
                        File.Copy(from, to);
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (i == 60) { error = name + "：" + ex.Message; break; }
                        Thread.Sleep(1000);
                    }
                }
            }
            if (error == "" && md5 != "" && !string.Equals(Md5(exe), md5, StringComparison.OrdinalIgnoreCase))
            {
                error = Path.GetFileName(exe) + "：MD5が一致しません";
            }
            try { Directory.Delete(updateDir, true); } catch (Exception) { }

            Process.Start(new ProcessStartInfo(exe, error == "" ? "UPDATEFINISH" : "\"UPDATEFAILED=" + error + "\"")
            {
                UseShellExecute = false,
                WorkingDirectory = dir
            });
        }

        static string Md5(string path)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream fs = File.OpenRead(path))
            {
                return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
