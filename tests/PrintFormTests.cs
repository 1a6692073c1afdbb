using System.Collections.Generic;
using System.Drawing.Printing;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Print forms (issues 20, 26, 29): the forms of ShotokuPrn27 hold the fields their screens take, their detail rows print amounts as amounts, and 第一表 prints the return's 申告区分.</summary>
    public class PrintFormTests
    {
        /// <summary>The texts the print class of the screen's print key draws (on the sheet named, if one is), as PrintShotoku.Preview joins them.</summary>
        private static List<string> Drawn(DataManager D, string id_, string sheet = null)
        {
            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, (int)D.Product, D.Ban);
            CalcCommon.CalculateKIHONStart(D);
            PrintClass printClass = (PrintClass)typeof(FormMain).Assembly.GetType("JalvaTia.Shotoku27.PrintShotoku")
                .GetMethod("Load", new[] { typeof(string), typeof(DataManager) }).Invoke(null, new object[] { id_, D });
            printClass.TargetFlags = 1;
            List<string> drawn = new List<string>();
            using (HandDocument doc = new HandDocument())
            {
                doc.PrintMode = PrintMode.A4_MODE;
                doc.DrawClassList.AddRange(printClass.DrawClasses);
                foreach (DrawClass dc in printClass.DrawClasses)
                    if (sheet == null || dc.ID == sheet) dc.onProcessData += (ref OutRecClass r) => { if (r.IsPrint) drawn.AddRange(r.Text); };
                doc.PrintController = new PreviewPrintController();
                doc.Print();
            }
            return drawn;
        }

        [Fact]
        public void TheLedgerPrintDrawsTextTypedOnItsLaterTabs()
        {
            DataManager D = DataManagerTests.Build();
            D["KZTMP1_T_3_1_1"].S = "TAB2 TEXT";   // 2面 of Table_KZTMP1
            Assert.Contains("TAB2 TEXT", Drawn(D, "KZTMP1_1"));   // the print key on the KZTMP1 screen's second tab
        }

        [Fact]
        public void TheStatementPrintDrawsAnAmountTypedOnPage4()
        {
            DataManager D = DataManagerTests.Build();
            D["KOA214_T_1_0_1"].C = 700000m;   // 4頁 of Table_KOA214
            Assert.Contains("700,000", Drawn(D, "KOA214"));
        }

        [Fact]
        public void TheRealEstateStatementPrintsTheRentTypedOnItsFirstPage()
        {
            DataManager D = DataManagerTests.Build();
            D["KOA131_T_4_1_1"].C = 2400000m;   // 収支内訳書（不動産所得用）1頁
            Assert.Contains("2,400,000", Drawn(D, "KOA131", "KOA131"));
        }

        [Fact]
        public void TheFuturesStatementPrintsARowAmountWithSeparators()
        {
            DataManager D = DataManagerTests.Build();
            D.CreateInitDBRows("KOB5501", 1);
            D.T.Tables["KOB5501"].Rows[0]["C9"] = 320000m;   // 先物取引の明細 1行目
            Assert.Contains("320,000", Drawn(D, "KOB550"));
        }

        [Fact]
        public void TheFirstSheetOfAnAmendedReturnSaysAmended()
        {
            DataManager D = DataManagerTests.Build();
            D["KKIHON_T_1_21_1"].S = "修正";   // as 修正申告データ作成 sets it
            D["X_KKIHON_T_1_22_1"].C = 1;       // 申告書Ｂ
            List<string> drawn = Drawn(D, "KOP011");
            Assert.Contains("修正", drawn);
            Assert.DoesNotContain("第一表確定申告書Ｂ", drawn);
        }
    }
}
