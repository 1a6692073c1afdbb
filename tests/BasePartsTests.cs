/*
 * Tests for the folder check, the password-encrypted My Number data file, the My Number log, and
 * the backup restore screen and message box of the base parts. Each test runs against its own
 * temporary folder, which the constructor creates and Dispose deletes. The My Number log tests
 * each install a new static FendevioLogControl.IsFendevioLogControl and point it at a folder of
 * their own before writing. Every test that changes a shared setting puts the old value back
 * afterwards: Dispose restores the My Number data directory, and the work-directory test uses a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using JalvaTia.ZendaTro;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>The base parts VelsaLia, ZendaTro and FendevioLog through their own classes.</summary>
    public class BasePartsTests : IDisposable
    {
        /// <summary>
        /// The GUID makes the name unique, and xUnit builds a new instance for each test, so no two
        /// tests share a folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "baseparts" + Guid.NewGuid().ToString("N"));

        // The My Number settings are saved to the shared settings folder: the folder a test points them at is put back.
        private readonly string myNumberDataDirectory = MynumberConfigManager.GetInstance().Setting.DataDirectory;

        public BasePartsTests() { Directory.CreateDirectory(root); }

        public void Dispose()
        {
            // The directory was read when the instance was built. It is written back and saved so
            // that the folder a test chose does not stay in the shared settings file.
            MynumberConfigManager.GetInstance().Setting.DataDirectory = myNumberDataDirectory;
            MynumberConfigManager.GetInstance().Save(true);
            // This resets every subfolder's attributes to a plain directory, which clears the
            // ReadOnly flag the folder-check test sets, so the recursive delete can remove it.
            foreach (string d in Directory.GetDirectories(root, "*", SearchOption.AllDirectories)) File.SetAttributes(d, FileAttributes.Directory);
            Directory.Delete(root, true);
        }

        [Fact]
        public void FolderCheckTellsGoodMissingAndReadOnlyFoldersApart()
        {
            string good = Directory.CreateDirectory(Path.Combine(root, "good")).FullName;
            string ro = Directory.CreateDirectory(Path.Combine(root, "ro")).FullName;
            // The folder exists but is marked read-only, so the check must report the write flag
            // and none of the not-found flags.
            File.SetAttributes(ro, FileAttributes.ReadOnly | FileAttributes.Directory);
            Assert.Equal(FileSystemError.Success, FSManager.FolderCheck(good));
            // A successful check leaves the probed folder empty.
            Assert.Empty(Directory.GetFileSystemEntries(good));
            // FolderCheck returns flags, so the test checks the DirectoryNotFound bit and not the
            // whole value; other bits may be set as well.
            Assert.NotEqual((FileSystemError)0, FSManager.FolderCheck(Path.Combine(root, "missing")) & FileSystemError.DirectoryNotFound);
            FileSystemError e = FSManager.FolderCheck(ro);
            Assert.NotEqual((FileSystemError)0, e & FileSystemError.HasntWritePemission);
            Assert.Equal((FileSystemError)0, e & FileSystemError.NotFound);
        }

        [Fact]
        public void MyNumberDataFileOpensWithItsPasswordOnly()
        {
            // The file is created in the data directory, so pointing that directory at root keeps
            // it inside the test folder.
            MynumberConfigManager.GetInstance().Setting.DataDirectory = root;
            CipherDataManager c = new CipherDataManager();
            c.New(ProductType.自動計算, "data1");
            DataRow r = c.T.Tables["NUMBER1"].NewRow();
            r["mynumber_id"] = "id1"; r["mynumber"] = "123456789012"; r["VIEWIDX"] = "1";
            c.T.Tables["NUMBER1"].Rows.Add(r);
            c["X_NOZEISHANM"].S = "山田太郎";
            c.SetPassword("Pass1234");
            c.Save();
            string path = c.FilePath;
            // The in-memory data is cleared before reopening, so the values asserted below can
            // only come from the saved file.
            c.Clear();
            // Because the saved file is encrypted with the password, the 12-digit number must not
            // appear anywhere in its text.
            Assert.DoesNotContain("123456789012", File.ReadAllText(path));

            CipherDataManager c2 = new CipherDataManager();
            c2.Open(path, "Pass1234");
            Assert.Equal("123456789012", (string)c2.T.Tables["NUMBER1"].Rows[0]["mynumber"]);
            Assert.Equal("山田太郎", c2["X_NOZEISHANM"].S);
            c2.Clear();

            // A wrong password must fail with this exact message and not yield decrypted data.
            LambdaException le = Assert.Throws<LambdaException>(() => new CipherDataManager().Open(path, "wrong999"));
            Assert.Equal("パスワードが一致しません", le.Message);
        }

        [Fact]
        public void MyNumberLogEntryIsReadBackByTheLogList()
        {
            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, 3, "27");
            FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = root;
            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.FORM_SHOW, "data1", new[] { "a", "b" });
            // The search flattens log folders into user lists and then into files. One write must
            // produce exactly one file.
            var files = new FendevioMyNumberLogList(root, false).ALLLogFolderSearch()
                .SelectMany(l => l.camelLogUserListFileClass).SelectMany(z => z.camelLogUserFileList).ToList();
            Assert.Single(files);
            var doc = new System.Xml.XmlDocument();
            doc.Load(files[0].camelFilePath);
            var ns = new System.Xml.XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("l", "http://www.taxsoft.example/XSD/taxLog");
            // The log stores its key encrypted under a passphrase. That key is decrypted first,
            // and then it decrypts the value element.
            byte[] key = CipherUtility.DecryptKey(doc.SelectSingleNode("//l:Keys", ns).InnerText, "<LOG_KEY_PASSPHRASE>");
            string value = CipherUtility.DecryptDataString(doc.SelectSingleNode("//l:value", ns).InnerText, key);
            // The logged items are written as quoted fields separated by a tab, at the end of the
            // record.
            Assert.EndsWith("\"a\"\t\"b\"", value);
        }

        [Fact]
        public void MyNumberLogRestoreWithOverwritePutsTheBackedUpFileBack()
        {
            string logs = Directory.CreateDirectory(Path.Combine(root, "logs")).FullName;
            string backups = Directory.CreateDirectory(Path.Combine(root, "backups")).FullName;
            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, 3, "27");
            FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = logs;
            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.FORM_SHOW, "data1", new[] { "a", "b" });
            string file = new FendevioMyNumberLogList(logs, false).ALLLogFolderSearch()
                .SelectMany(l => l.camelLogUserListFileClass).SelectMany(z => z.camelLogUserFileList).Single().camelFilePath;
            byte[] backedUp = File.ReadAllBytes(file);
            FendevioMyNumberBackupRestore br = new FendevioMyNumberBackupRestore(logs, false);
            // Held by another writer that shares nothing, the file cannot be copied, and the backup fails.
            using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                Assert.ThrowsAny<Exception>(() => br.Backup(backups));
            Assert.True(br.Backup(backups));
            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.FORM_SHOW, "data2", new[] { "c", "d" });
            // A second write changes the log, so the restore below can be checked against the
            // backed-up bytes.
            Assert.NotEqual(backedUp, File.ReadAllBytes(file));

            // With overwrite allowed, restoring from the folder the backup made must replace the
            // changed file with the backed-up copy.
            br.SetSamefile = true;
            Assert.True(br.ReStore(br.GetMakeFolderPath));
            Assert.Equal(backedUp, File.ReadAllBytes(file));
        }

        [Fact]
        public void RestoreFolderTreeOpensAtTheWorkDirectoryTheSettingsHoldNow()
        {
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            string work = setting.WorkDirectory, current = setting.CurrentDirectory, select = setting.SelectDirectory;
            // A copy is taken because the list is emptied when the work directory changes, and the
            // finally block refills it.
            List<string> recent = setting.OpenFileLog.ToList();   // a change of work directory empties it
            try
            {
                setting.WorkDirectory = Directory.CreateDirectory(Path.Combine(root, "before")).FullName;
                // The screen is built with the "before" directory. SetRootDirectory must then
                // follow the setting as it is now, which is "after", and not the constructor
                // argument.
                var restore2 = new UserControlRestore2(new BackupManager(false), ConfigManager.GetInstance().Setting.WorkDirectory);
                setting.WorkDirectory = Directory.CreateDirectory(Path.Combine(root, "after")).FullName;
                restore2.SetRootDirectory();
                Assert.Equal(setting.WorkDirectory, restore2.userControlFolderTree1.WorkDirectory);
            }
            finally
            {
                setting.WorkDirectory = work; setting.CurrentDirectory = current; setting.SelectDirectory = select;
                setting.OpenFileLog.Clear(); setting.OpenFileLog.AddRange(recent);
            }
        }

        [Fact]
        public void MyNumberLogLeftOnlyInItsRewriteFileIsTakenBackOnTheNextStart()
        {
            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, 3, "27");
            FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = root;
            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.FORM_SHOW, "data1", new[] { "a", "b" });
            Func<string> logFile = () => new FendevioMyNumberLogList(root, false).ALLLogFolderSearch()
                .SelectMany(l => l.camelLogUserListFileClass).SelectMany(z => z.camelLogUserFileList).Single().camelFilePath;
            // A run that stopped after deleting the log and before moving its rewrite file into place.
            string file = logFile();
            // Renaming the log to a .tmplog file leaves only the rewrite file. The next control's
            // first write must take it back, so the log then holds both records, the one for data1
            // and the one for data2.
            File.Move(file, Path.Combine(Path.GetDirectoryName(file), "Fendevio_MLog2015010100000000000.tmplog"));

            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, 3, "27");
            FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = root;
            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.FORM_SHOW, "data2", new[] { "c", "d" });
            var doc = new System.Xml.XmlDocument();
            doc.Load(logFile());
            Assert.Equal(2, doc.GetElementsByTagName("value").Count);
        }

        [Fact]
        public void MessageBoxShowsTheButtonsOfItsSettingAndReturnsTheClickedId()
        {
            MessageManager mm = new MessageManager();
            mm.MessageButtons.Add(new MessageButton { ID = "B1", Text = "はい" });
            mm.MessageButtons.Add(new MessageButton { ID = "B2", Text = "いいえ" });
            var ms = new MessageSetting { ID = "T01", Title = "確認", MessageMain = "<0>を削除しますか", AcceptButton = "B1", CancelButton = "B2" };
            ms.Button.Add("B1"); ms.Button.Add("B2");
            mm.MessageSettings.Add(ms);
            List<string> shown = null;
            // MessageShow is modal and blocks this thread. A WinForms timer still ticks inside the
            // dialog's message loop, so it polls until the dialog is open and then clicks in it.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                MessageBase mb = Application.OpenForms.OfType<MessageBase>().FirstOrDefault();
                if (mb == null) return;
                // The timer is stopped before the click so that a later tick cannot act on the
                // dialog again.
                t.Stop();
                List<Button> buttons = AllControls(mb).OfType<Button>().ToList();
                shown = buttons.Select(b => b.Text).ToList();
                buttons.First(b => b.Text == "いいえ").PerformClick();
            };
            t.Start();
            // Clicking いいえ must make MessageShow return B2, the ID of that button, and the dialog
            // must show exactly the two configured button texts, in order.
            Assert.Equal("B2", mm.MessageShow("T01", "ファイル"));
            Assert.Equal(new[] { "はい", "いいえ" }, shown);
        }

        /// <summary>
        /// The search recurses depth-first through child controls, because the buttons may sit
        /// inside nested containers and not directly on the form.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (Control y in AllControls(x)) yield return y; }
        }
    }
}
