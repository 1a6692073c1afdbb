/*
 * Checks how DataManager feeds field and table changes to a calculator, how its real-time option
 * defers work to Recalculate, and how a data file saves, reopens, locks and fails. Build sets up a
 * manager with the embedded schema and menu. Each test instance gets its own temporary directory,
 * which Dispose deletes with everything in it.
 */
using System;
using System.Data;
using System.IO;
using JalvaTia.Lambda;
using JalvaTia.Shotoku27;
using JalvaTia.VelsaLia;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>DataManager: change events into a calculator, the data file round trip, the lock.</summary>
    public class DataManagerTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps each test instance's directory separate.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "datamanager" + Guid.NewGuid().ToString("N"));

        public DataManagerTests() { Directory.CreateDirectory(root); }

        public void Dispose() { Directory.Delete(root, true); }

        /// <summary> A data manager set up as FormMain_Load does, with the schema and menu Shotoku27 embeds. </summary>
        internal static DataManager Build()
        {
            DataManager D = new DataManager();
            D.Edition = 2015; D.Version = "1.0"; D.Ban = "27";
            D.OldTSetVersionUpType = OldTSetVersionUpType.False;
            // Loading and saving share one storage object.
            D.StorageForLoad = D.StorageForSave = new LambdaStorage();
            System.Reflection.Assembly a = typeof(CalculateTEA060).Assembly;
            MainMenuDataSet menu = new MainMenuDataSet();
            using (Stream s = a.GetManifestResourceStream("JalvaTia.Shotoku27.MenuData.xml")) menu.ReadXml(s);
            // The schema is read into T before DBChangeEventEntry, and the menu table is added
            // after it.
            using (Stream s = a.GetManifestResourceStream("JalvaTia.Shotoku27.Shotoku2015.xsd")) D.T.ReadXmlSchema(s);
            D.DBChangeEventEntry();
            D.T.Tables.Add(menu.Tables["MainMenu"].Copy());
            return D;
        }

        private string SaveNew(DataManager D)
        {
            D["X_NOZEISHANM"].SS = "山田太郎";
            D.FilePath = Path.Combine(root, "data1.shotok");
            // FilePath is set first, so the save goes to that path.
            D.SaveWithConfirm(null);
            return D.FilePath;
        }

        [Fact]
        public void ChangingAFieldRaisesDataChangeAndTheFormsCalculatorWritesTheResult()
        {
            DataManager D = Build();
            D.T.Tables["MainMenu"].Select("ID = 'TEA060'")[0]["VISIBLE"] = true;   // the form is on the menu
            new CalculateMain(D);   // as FormMain_Load joins them
            int changes = 0;
            D.DataChange += (s, e) => changes++;
            D["TEA060_T_4_1_1"].SC = "100-0001";
            D["TEA060_T_4_1_2"].SC = "東京都";
            // Each of the two field settings raises one change.
            Assert.Equal(2, changes);
            Assert.True(D.Modified);
            // The calculator joins the entered lines, ending each with CRLF.
            Assert.Equal("100-0001\r\n東京都\r\n", D["TEA060_T_4_1_4"].S);

            // A table of T raises it too; with InvokeEvent off nothing is raised.
            D.CreateInitDBRows("KOA0901", 2);
            D.T.Tables["KOA0901"].Rows[0]["C2"] = 500m;
            Assert.True(changes > 2);
            D.InvokeEvent = false;
            int before = changes;
            D["TEA060_T_4_1_3"].SC = "千代田区";
            // With InvokeEvent off, the count does not move.
            Assert.Equal(before, changes);
        }

        [Fact]
        public void WithoutRealTimeCalculationAChangeWaitsForTheRecalculateButton()
        {
            DataManager D = Build();
            D.T.Tables["MainMenu"].Select("ID = 'TEA060'")[0]["VISIBLE"] = true;
            new CalculateMain(D);
            // The recalculate button path needs calculateAllExecute, so it is set before real-time
            // calculation is turned off.
            D.calculateAllExecute = CalculateMain.AllExecute;   // as FormMain's constructor sets it
            bool buttonShown = false;
            D.ChangeRecalcState += shown => buttonShown = shown;
            D.AllCalculate = false;   // the リアルタイム計算 option off
            D["TEA060_T_4_1_1"].SC = "100-0001";
            Assert.True(buttonShown);
            // With real-time calculation off, the change is stored but not yet calculated.
            Assert.Equal("", D["TEA060_T_4_1_4"].S);
            D.Recalculate();   // FormMain.RecalculationProc, the 再計算 button
            Assert.False(buttonShown);
            Assert.StartsWith("100-0001\r\n", D["TEA060_T_4_1_4"].S);
        }

        [Fact]
        public void ASavedFileOpensAgainWithTheSameItemsAndTableRows()
        {
            DataManager D = Build();
            D["KOA013_T_1_1_1"].SS = "1234";
            D["KOA013_T_1_1_1"].A = FieldAttribute.入力;
            // Items can also be keyed by number, and this one survives the round trip.
            D[1001001].SS = "old key";
            D.CreateInitDBRows("KOA2131", 2);
            // Rows sorted by VIEWIDX. Index 1 is the second of the two rows.
            DataRow r = D.T.Tables["KOA2131"].Select("", "VIEWIDX")[1];
            r["C7"] = 1000000m; r["C12"] = "定額法"; r["C13"] = 10;
            string path = SaveNew(D);
            Assert.False(D.Modified);
            // After the save, no .ltemp file is left beside the data file.
            Assert.False(File.Exists(Path.ChangeExtension(path, ".ltemp")));
            D.Clear();
            Assert.Equal(0, D.ItemCount);
            Assert.Equal(0, D.T.Tables["KOA2131"].Rows.Count);

            DataManager D2 = Build();
            D2.Open(path, true);
            Assert.False(D2.IsReadOnly);
            Assert.Equal("山田太郎", D2["X_NOZEISHANM"].S);
            Assert.Equal(path, D2["X_FileName"].S);
            Assert.Equal("1234", D2["KOA013_T_1_1_1"].S);
            Assert.Equal(FieldAttribute.入力, D2["KOA013_T_1_1_1"].A);
            Assert.Equal("old key", D2[1001001].S);
            DataRow r2 = D2.T.Tables["KOA2131"].Select("", "VIEWIDX")[1];
            Assert.Equal(1000000m, (decimal)r2["C7"]);
            Assert.Equal("定額法", (string)r2["C12"]);
            Assert.Equal(10, (int)r2["C13"]);
            Assert.Equal(2, D2.T.Tables["KOA2131"].Rows.Count);
            Assert.True(D2.T.Tables["MainMenu"].Rows.Count > 0);
            D2.Clear();
        }

        [Fact]
        public void AFileHeldByAnotherIsOpenedReadOnlyAndReportedInUse()
        {
            DataManager D = Build();
            // D still holds the file when D2 opens it.
            string path = SaveNew(D);          // D keeps the file locked
            DataManager D2 = Build();
            D2.Open(path, true);
            Assert.True(D2.IsReadOnly);
            Assert.True(D2.IsInUse);
            Assert.Equal(Win32ErrorCode.ERROR_SHARING_VIOLATION, D2.ReadOnlyErrorMode);
            // On a read-only manager the write is ignored: the old name stays and Modified stays
            // false.
            D2["X_NOZEISHANM"].SC = "別人";
            Assert.Equal("山田太郎", D2["X_NOZEISHANM"].S);
            Assert.False(D2.Modified);
            D2.Clear();
            // Clearing D releases its hold, so D3 opens the same file for writing.
            D.Clear();

            DataManager D3 = Build();
            D3.Open(path, true);
            Assert.False(D3.IsReadOnly);
            Assert.False(D3.IsInUse);
            D3.Clear();
        }

        [Fact]
        public void AFileWhoseCompressedItemsAreCutShortIsReportedNotOpenedHalfRead()
        {
            DataManager D = Build();
            string path = SaveNew(D);
            D.Clear();
            // the saved items' gzip, its XML cut off halfway as a broken save leaves it
            string text = File.ReadAllText(path);
            // The Tree element's text is base64 of a gzip stream. This capture takes that text.
            System.Text.RegularExpressions.Match tree = System.Text.RegularExpressions.Regex.Match(text, @"<Tree[^>]*>([^<]+)</Tree>");
            MemoryStream xml = new MemoryStream();
            using (var unzip = new System.IO.Compression.GZipStream(new MemoryStream(Convert.FromBase64String(tree.Groups[1].Value)), System.IO.Compression.CompressionMode.Decompress)) unzip.CopyTo(xml);
            MemoryStream cut = new MemoryStream();
            // Only the first half of the XML is recompressed. The true argument leaves cut open
            // after the gzip stream is disposed, which writes the stream's ending.
            using (var zip = new System.IO.Compression.GZipStream(cut, System.IO.Compression.CompressionMode.Compress, true)) zip.Write(xml.ToArray(), 0, (int)xml.Length / 2);
            File.WriteAllText(path, text.Replace(tree.Groups[1].Value, Convert.ToBase64String(cut.ToArray())));

            DataManager D2 = Build();
            Assert.Throws<LambdaException>(() => D2.Open(path, true));
            // The failed open leaves the manager without the saved name.
            Assert.Equal("", D2["X_NOZEISHANM"].S);
        }
    }
}
