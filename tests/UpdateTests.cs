using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalvaTia.Lambda.Obmelor;
using JalvaTia.VelsaLia;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>The program update check (Lambda's FormDownload, ProgramFiles) against the update server stand-in that test.sh starts.</summary>
    public class UpdateTests
    {
        private static readonly string Url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("UPDATE_PORT") ?? "8085") + "/";
        private static readonly string Versions = Environment.GetEnvironmentVariable("UPDATE_VERSIONS");
        private static readonly string Bin = Path.GetDirectoryName(typeof(FormDownload).Assembly.Location);

        /// <summary>FormDownload as FormMainBase.DownloadPageShow sets it up, past its "check now?" question (VM01 answered OK).</summary>
        private static FormDownload.MessageType Check()
        {
            using (FormDownload fd = new FormDownload(Url, ProductType.自動計算, false, false) { VersionXMLFileName = "Shotoku27.xml" })
            {
                // Calling the private method starts the check directly, without the question the
                // form would ask first.
                typeof(FormDownload).GetMethod("versionXMLDownloadProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fd, null);
                FieldInfo state = typeof(FormDownload).GetField("messageType", BindingFlags.NonPublic | BindingFlags.Instance);
                // The loop relies on enum order, where any state at or below ダウンロード中 counts as
                // unfinished; 400 passes with a 25 ms sleep allow about 10 seconds.
                for (int i = 0; i < 400 && (FormDownload.MessageType)state.GetValue(fd) <= FormDownload.MessageType.ダウンロード中; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(25);
                }
                return (FormDownload.MessageType)state.GetValue(fd);
            }
        }

        [Fact]
        public void TheSameVersionIsNoUpdateAndANewerOneIsDownloaded()
        {
            // newer is exe with one zero byte appended, so its bytes differ and the check at 667
            // can tell which copy was fetched.
            byte[] exe = File.ReadAllBytes(Path.Combine(Bin, "Shotoku27.exe")), newer = exe.Concat(new byte[] { 0 }).ToArray();
            File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(Path.Combine(Versions, "2.0.14.0")).FullName, "Shotoku27.exe"), exe);
            Assert.Equal(FormDownload.MessageType.すでに最新, Check());
            File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(Path.Combine(Versions, "2.0.15.0")).FullName, "Shotoku27.exe"), newer);
            try
            {
                Assert.Equal(FormDownload.MessageType.ダウンロード完了, Check());
                Assert.Equal(newer, File.ReadAllBytes(Path.Combine(Bin, "Update", "Shotoku27.exe")));
            }
            finally
            {
                // The finally block removes the Update folder even if an assert fails, so later
                // runs start without it.
                Directory.Delete(Path.Combine(Bin, "Update"), true);
            }
        }

        [Fact]
        public void AGroupWhoseFirstFileFailedDropsTheFilesItsOtherMembersDownloaded()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            // downloadResult is private, so each file's outcome is set through reflection instead
            // of a real download.
            FieldInfo result = typeof(ProgramFile).GetField("downloadResult", BindingFlags.NonPublic | BindingFlags.Instance);
            ProgramFiles files = new ProgramFiles(null, null, null, Url, Bin, dir);
            foreach (string name in new[] { "first.dll", "second.dll" })
            {
                ProgramFile pf = new ProgramFile { FileName = name, DownloadDirectory = dir, GroupNo = 1 };
                // Both files are in group 1; first.dll is marked as failed and second.dll as
                // completed.
                result.SetValue(pf, name == "first.dll" ? Lambda.Obmelor.DownloadResultType.ダウンロード失敗しました : Lambda.Obmelor.DownloadResultType.正常に完了しました);
                // Each file is written to disk so that GroupCheck has something to remove.
                File.WriteAllText(Path.Combine(dir, name), name);
                files.Programs.Add(pf);
            }
            typeof(ProgramFiles).GetMethod("GroupCheck", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(files, null);
            // The completed member's file is gone because its group's first file failed.
            Assert.False(File.Exists(Path.Combine(dir, "second.dll")));
            Directory.Delete(dir, true);
        }
    }
}
