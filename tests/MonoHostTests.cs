using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Backup folders, the preview's current page, A3 printing and text size on paper under Mono.</summary>
    public class MonoHostTests
    {
        [Fact]
        public void AnOrdinaryFolderCanBeABackupFolder()
        {
            Assert.True(ConfigSerializeClass.CheckFavoriteDirectory(Path.Combine(Path.GetTempPath(), "bk1")));
        }

        [Fact]
        public void ABackupLogCutOffMidWriteIsNotOverwrittenWithItsFirstRows()
        {
            string file = Path.Combine(Path.GetTempPath(), "bklog" + System.Guid.NewGuid().ToString("N") + ".xml");
            string cut = "<?xml version=\"1.0\" standalone=\"yes\"?><BackupDB><LOGLST><FILENAME>1.dat</FILENAME></LOGLST><LOGLST><FILENAME>2.d";
            File.WriteAllText(file, cut);
            try
            {
                BackupDB run = new BackupDB();
                BackupDB.LOGLSTRow row = run.LOGLST.NewLOGLSTRow();
                row.FILENAME = "3.dat";
                run.LOGLST.AddLOGLSTRow(row);
                Assert.Throws<JalvaTia.VelsaLia.LambdaException>(() => new BackupLog(100).Write(run, file));   // BackupManager.WriteLog shows M100
                Assert.Equal(cut, File.ReadAllText(file));
            }
            finally { File.Delete(file); }
        }

        /// <summary>The return's print job (KOA011) as PrintShotoku.Preview joins it.</summary>
        static PrintClass Job()
        {
            DataManager D = new DataManager();
            D.Edition = 2015; D.Version = "1.0"; D.Ban = "27";
            System.Reflection.Assembly a = typeof(FormMain).Assembly;
            MainMenuDataSet menu = new MainMenuDataSet();
            using (Stream s = a.GetManifestResourceStream("JalvaTia.Shotoku27.MenuData.xml")) menu.ReadXml(s);
            using (Stream s = a.GetManifestResourceStream("JalvaTia.Shotoku27.Shotoku2015.xsd")) D.T.ReadXmlSchema(s);
            D.T.Tables.Add(menu.Tables["MainMenu"].Copy());
            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, (int)D.Product, D.Ban);
            CalcCommon.CalculateKIHONStart(D);
            PrintClass p = (PrintClass)a.GetType("JalvaTia.Shotoku27.PrintShotoku")
                .GetMethod("Load", new[] { typeof(string), typeof(DataManager) }).Invoke(null, new object[] { "KOA011", D });
            p.TargetFlags = 1;
            return p;
        }

        /// <summary>A printer that keeps the pages' settings instead of sending them anywhere.</summary>
        class PaperController : PrintController
        {
            public readonly List<PageSettings> Pages = new List<PageSettings>();
            readonly Bitmap sheet = new Bitmap(10, 10);
            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e) { Pages.Add(e.PageSettings); return Graphics.FromImage(sheet); }
        }

        /// <summary>個別印刷 of the return with 提出用 ticked and the page choice of the radio button named; choose sets the rest.</summary>
        static List<PageSettings> PrintFromTheDialog(string radioButton, System.Action<HandDocument, PrintKobetsuDialog> choose)
        {
            PrintClass job = Job();
            using (HandDocument doc = new HandDocument())
            using (PrintKobetsuDialog dialog = new PrintKobetsuDialog())
            {
                doc.PrintMode = PrintMode.A4_MODE;
                doc.DrawClassList.AddRange(job.DrawClasses);
                dialog.Document = doc;
                PaperController paper = new PaperController();
                dialog.Document.PrintController = paper;   // the dialog prints a document of its own
                choose(doc, dialog);
                ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)DialogField(dialog, "checkBoxTeishutsu")).Checked = true;   // 提出用
                ((System.Windows.Forms.RadioButton)DialogField(dialog, radioButton)).Checked = true;
                typeof(PrintKobetsuDialog).GetMethod("OnPrintOut", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dialog, null);
                return paper.Pages;
            }
        }

        static object DialogField(PrintKobetsuDialog dialog, string name)
        {
            return typeof(PrintKobetsuDialog).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog);
        }

        [Fact]
        public void PrintingThePreviewsCurrentPagePrintsThatPageAlone()
        {
            Assert.Single(PrintFromTheDialog("radioButtonPage", (doc, dialog) =>
            {
                dialog.CurrentPageNo = 2;   // 現在のページ, the dialog's default choice
                Assert.True(doc.MaxPageNo >= 2);
            }));
        }

        [Fact]
        public void ARangeTypedPastTheLastPagePrintsTheLastPage()
        {
            // 開始 and 終了 both typed past the document's last page
            Assert.Single(PrintFromTheDialog("radioButtonRange", (doc, dialog) =>
            {
                ((HandNumericEditor)DialogField(dialog, "editorMinNo")).Value = doc.MaxPageNo + 5;
                ((HandNumericEditor)DialogField(dialog, "editorMaxNo")).Value = doc.MaxPageNo + 10;
            }));
        }

        [Fact]
        public void APrintIsToldFromAPreview()
        {
            // What the draw classes are told decides the preview-only printable-area frame and the
            // My Number log's 印刷権限付与 / 印刷権限付与プレビュー (Mono's PrintEventArgs says PrintToFile for both).
            PrintClass job = Job();
            using (HandDocument doc = new HandDocument())
            {
                doc.PrintMode = PrintMode.A4_MODE;
                doc.DrawClassList.AddRange(job.DrawClasses);
                DrawClass page = (DrawClass)job.DrawClasses[0];
                doc.PrintController = new PaperController();
                doc.Print();
                Assert.Equal(PrintAction.PrintToPrinter, page.PrintAction);
                doc.PrintController = new PreviewPrintController();
                doc.Print();
                Assert.Equal(PrintAction.PrintToPreview, page.PrintAction);
            }
        }

        [Fact]
        public void TextIsPrintedOnPaperAtTheFormsSize()
        {
            // On the printer's surface (points) Mono drew a millimetre font 96/72 too large.
            PrintClass job = Job();
            string ps = Path.GetTempFileName();
            using (HandDocument doc = new HandDocument())
            {
                doc.PrintMode = PrintMode.A4_MODE;
                doc.DrawClassList.AddRange(job.DrawClasses);
                doc.PrinterSettings.PrintToFile = true;   // the PostScript the printer is sent (Mono still sends it), kept in a file
                doc.PrinterSettings.PrintFileName = ps;
                doc.Print();
            }
            // each line's text matrix "size 0 0 -size x y Tm"; the largest text of the return's sheets is their 5 mm title
            string text = File.ReadAllText(ps);
            File.Delete(ps);
            double size = Regex.Matches(text, @"([\d.]+) 0 0 -[\d.]+ [\d.]+ [\d.]+ Tm").Cast<Match>().Max(m => double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture));
            Assert.Equal(5 * 72 / 25.4, size, 1);
        }

        [Fact]
        public void TheA3JobPrintsOnThePrintersA3Sheet()
        {
            PrintDocument doc = (PrintDocument)System.Activator.CreateInstance(typeof(FormMain).Assembly.GetType("JalvaTia.Shotoku27.A3Document"));
            System.Collections.ArrayList pages = Job().DrawClasses;
            System.Collections.ArrayList list = (System.Collections.ArrayList)doc.GetType().GetProperty("DrawClassList").GetValue(doc);
            list.Add(pages[0]); list.Add(pages[1]);
            PrinterSettings printer = new PrinterSettings();
            printer.DefaultPageSettings.PaperSize = new PaperSize("A3", 1169, 1654);   // as PrintOCRDialog sets it for A3印刷
            doc.PrinterSettings = printer;
            PaperController paper = new PaperController();
            doc.PrintController = paper;
            doc.Print();
            Assert.Equal(1654, paper.Pages[0].PaperSize.Height);
            Assert.True(paper.Pages[0].Landscape);   // 1頁 and 2頁 side by side
        }
    }
}
