using System.Collections.Generic;
using System.Drawing.Printing;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Print forms (issue 20): the 台帳 forms of ShotokuPrn27 hold the fields their screens take.</summary>
    public class PrintFormTests
    {
        [Fact]
        public void TheLedgerPrintDrawsTextTypedOnItsLaterTabs()
        {
            DataManager D = DataManagerTests.Build();
            D["KZTMP1_T_3_1_1"].S = "TAB2 TEXT";   // 2面 of Table_KZTMP1
            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, (int)D.Product, D.Ban);
            CalcCommon.CalculateKIHONStart(D);
            // As PrintShotoku.Preview joins them, for the print key on the KZTMP1 screen's second tab.
            PrintClass printClass = (PrintClass)typeof(FormMain).Assembly.GetType("JalvaTia.Shotoku27.PrintShotoku")
                .GetMethod("Load", new[] { typeof(string), typeof(DataManager) }).Invoke(null, new object[] { "KZTMP1_1", D });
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
            Assert.Contains("TAB2 TEXT", drawn);
        }
    }
}
