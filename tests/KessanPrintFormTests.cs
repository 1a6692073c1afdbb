using System.Collections.Generic;
using System.Drawing.Printing;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Print forms (issue 26): the 青色決算書 forms of ShotokuPrn27 hold the fields their screens take.</summary>
    public class KessanPrintFormTests
    {
        [Fact]
        public void TheStatementPrintDrawsAnAmountTypedOnPage4()
        {
            DataManager D = DataManagerTests.Build();
            D["KOA214_T_1_0_1"].C = 700000m;   // 4頁 of Table_KOA214
            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, (int)D.Product, D.Ban);
            CalcCommon.CalculateKIHONStart(D);
            // As PrintShotoku.Preview joins them, for the print key on the KOA214 screen.
            PrintClass printClass = (PrintClass)typeof(FormMain).Assembly.GetType("JalvaTia.Shotoku27.PrintShotoku")
                .GetMethod("Load", new[] { typeof(string), typeof(DataManager) }).Invoke(null, new object[] { "KOA214", D });
            printClass.TargetFlags = 1;
            List<string> drawn = new List<string>();
            using (HandDocument doc = new HandDocument())
            {
                doc.PrintMode = PrintMode.A4_MODE;
                doc.DrawClassList.AddRange(printClass.DrawClasses);
                foreach (DrawClass dc in printClass.DrawClasses)
                    dc.onProcessData += (ref OutRecClass r) => { if (r.IsPrint) drawn.AddRange(r.Text); };
                doc.PrintController = new PreviewPrintController();
                doc.Print();
            }
            Assert.Contains("700,000", drawn);
        }
    }
}
