/*
 * Each test either builds a data manager with DataManagerTests.Build or reads files shipped beside
 * the test assembly, drives one feature, and checks the saved text, field values, lists or file
 * version that result. The constructor makes a temp folder for the test instance and Dispose
 * deletes it with its contents, so a saved data file does not outlive its test. LoadShippedLists
 * uses reflection to swap ListManager's private static list database, and the pick-list test calls
 * it before any ListManager query.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda;
using JalvaTia.Shotoku27;
using JalvaTia.VelsaLia;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>The status edit, the amended return, the My Number log line, the pick-list flags, the print library's version.</summary>
    public class SlipTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form is 32 hex digits with no dashes, so repeated or parallel runs never
        /// share a folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "slip" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test gets its own empty
        /// folder.
        /// </summary>
        public SlipTests() { Directory.CreateDirectory(root); }

        /// <summary>
        /// The true argument deletes recursively, taking the saved data file and anything else
        /// written under root.
        /// </summary>
        public void Dispose() { Directory.Delete(root, true); }

        [Fact]
        public void StatusEditWritesStatusAndMemoIntoTheSavedDataFile()
        {
            DataManager D = DataManagerTests.Build();
            D["X_NOZEISHANM"].SS = "山田太郎";
            D.FilePath = Path.Combine(root, "data1.shotok");
            D.SaveWithConfirm(null);
            D.UnLock();   // closed, as the status edit asks first

            // The panel is given only the file's path, so what FileUpdate does shows up in the
            // file on disk, which is what the asserts read.
            UserControlDataProperty p = new UserControlDataProperty { FileName = D.FilePath, IsStatusEditable = true };
            // The private combo and memo editors are set through reflection in place of the user's
            // typing.
            BindingFlags f = BindingFlags.Instance | BindingFlags.NonPublic;
            ((Control)typeof(UserControlDataProperty).GetField("comboStatus", f).GetValue(p)).Text = "編集不可";
            ((Control)typeof(UserControlDataProperty).GetField("textEditMemo", f).GetValue(p)).Text = "memo1";
            p.FileUpdate();

            // The file is read as raw text, so the asserts check the element markup exactly as it
            // was written.
            string text = File.ReadAllText(D.FilePath);
            Assert.Contains("<X_STATUS>作成済</X_STATUS>", text);
            Assert.Contains("<X_MEMO>memo1</X_MEMO>", text);
        }

        [Fact]
        public void AmendedReturnDataSaysShusei()
        {
            DataManager D = DataManagerTests.Build();
            new CalculateMain(D);
            D["KKIHON_T_1_21_1"].SS = "確定";
            ConvertSyusei.Execute(D);
            Assert.Equal("修正", D["KKIHON_T_1_21_1"].S);
            Assert.Equal((int)ShinkokuKubunCD.修正, D["X_SHINKOKUKBNkubunCD"].I);
        }

        [Fact]
        public void MyNumberLogLineOfThisProgramHoldsItsData()
        {
            DataManager D = DataManagerTests.Build();
            D.Product = ProductType.自動計算;
            D["X_NOZEISHANM"].SS = "山田太郎";
            D["X_NENBUNyy"].SS = "27";
            D["X_SHINKOKUKBNkubunCD"].SS = "1";
            string[] detail = Utility.MyNumberLogDetailCommon(D, "KKIHON");
            Assert.NotNull(detail);
            // Only entries 2 to 4 are compared: the year and the kubun code set above, then the
            // form ID passed in, in that order.
            Assert.Equal(new[] { "27", "1", "KKIHON" }, new[] { detail[2], detail[3], detail[4] });
        }

        /// <summary>ListManager reads List2.dat beside the program; this points it at the List.dat shipped into bin/.</summary>
        internal static void LoadShippedLists()
        {
            // List.dat is looked for in the same folder as the assembly that holds ListManager.
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(ListManager).Assembly.Location), "List.dat");
            // The trailing "/" makes the URI name a folder, so MakeRelativeUri gives a path
            // relative to the startup folder itself rather than its parent.
            Uri from = new Uri(Application.StartupPath + "/");
            MethodInfo read = typeof(ListManager).GetMethod("ReadListFile", BindingFlags.Static | BindingFlags.NonPublic);
            // MakeRelativeUri escapes characters such as spaces, so the path is unescaped before
            // ReadListFile gets it.
            object db = read.Invoke(null, new object[] { Uri.UnescapeDataString(from.MakeRelativeUri(new Uri(shipped)).ToString()) });
            // Replacing the static field means every later ListManager call in the process reads
            // the shipped lists.
            typeof(ListManager).GetField("listDB", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, db);
        }

        [Fact]
        public void ShippedPickListsAllowDeleteSortAndKeepAnEdit()
        {
            LoadShippedLists();
            Assert.True(ListManager.CanDelete("KZTMP1_T_6_1_1") && ListManager.CanSort("KZTMP1_T_6_1_1"));
            Assert.True(ListManager.CanDelete("KZTMP2_T_7_1_1") && ListManager.CanSort("KZTMP2_T_7_1_1"));

            DataManager D = DataManagerTests.Build();
            string[,] list = ListManager.GetList(D, "KZTMP1_T_6_1_1", "");
            int n = list.GetLength(0);
            // With n entries, rows 0 to n-2 are copied, and then only column 0 of rows 1 and 2 is
            // swapped; for n = 5, edited has 4 rows. The test needs n of at least 3.
            string[,] edited = new string[n - 1, 2];   // the last entry removed, the first two swapped
            for (int i = 0; i < n - 1; i++) { edited[i, 0] = list[i, 0]; edited[i, 1] = list[i, 1]; }
            edited[1, 0] = list[2, 0]; edited[2, 0] = list[1, 0];
            ListManager.SetList(D, "KZTMP1_T_6_1_1", "", edited);
            string[,] after = ListManager.GetList(D, "KZTMP1_T_6_1_1", "");
            Assert.Equal(n - 1, after.GetLength(0));
            // Row 1 now holds what was row 2, which shows that SetList kept both the order and the
            // shorter length.
            Assert.Equal(list[2, 0], after[1, 0]);
        }

        [Fact]
        public void PrintFormLibraryCarriesAVersionForTheVersionDialog()
        {
            string dll = Path.Combine(Path.GetDirectoryName(typeof(ListManager).Assembly.Location), "ShotokuPrn27.dll");
            // The version is read from the DLL's file-version resource, not from the assembly
            // metadata.
            Assert.Equal("1.0.0.0", FileVersionInfo.GetVersionInfo(dll).FileVersion);
        }
    }
}
