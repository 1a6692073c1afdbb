using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Printing: a form's print job, from the data to drawn pages.</summary>
    public class PrintTests
    {
        [Fact]
        public void TheReturnsPrintJobDrawsTheFilesValuesOnItsPages()
        {
            // A data manager set up as FormMain_Load does, with the schema and menu Shotoku27 embeds.
            DataManager D = new DataManager();
            D.Edition = 2015; D.Version = "1.0"; D.Ban = "27";
            System.Reflection.Assembly a = typeof(FormMain).Assembly;
            MainMenuDataSet menu = new MainMenuDataSet();
            using (Stream s = a.GetManifestResourceStream("JalvaTia.Shotoku27.MenuData.xml")) menu.ReadXml(s);
            using (Stream s = a.GetManifestResourceStream("JalvaTia.Shotoku27.Shotoku2015.xsd")) D.T.ReadXmlSchema(s);
            D.T.Tables.Add(menu.Tables["MainMenu"].Copy());
            D["KOA013_T_3_1_2"].C = 1234567M;
            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, (int)D.Product, D.Ban);   // as FormMainBase sets it up

            CalcCommon.CalculateKIHONStart(D);   // as the print keys run it first
            // As PrintShotoku.Preview joins them: the form's print class, its draw classes into a HandDocument.
            PrintClass printClass = (PrintClass)a.GetType("JalvaTia.Shotoku27.PrintShotoku")
                .GetMethod("Load", new[] { typeof(string), typeof(DataManager) }).Invoke(null, new object[] { "KOA011", D });
            printClass.TargetFlags = 1;   // the 提出用 copy, as the preview sets it
            List<string> drawn = new List<string>();
            using (HandDocument doc = new HandDocument())
            {
                doc.PrintMode = PrintMode.A4_MODE;
                doc.DrawClassList.AddRange(printClass.DrawClasses);
                foreach (DrawClass dc in printClass.DrawClasses)
                    dc.onProcessData += (ref OutRecClass r) => { if (r.IsPrint) drawn.Add(r.Text[0]); };
                PreviewPrintController pages = new PreviewPrintController();
                doc.PrintController = pages;
                doc.Print();
                Assert.True(doc.MaxPageNo > 0);
                Assert.Equal(doc.MaxPageNo, pages.GetPreviewPageInfo().Length);
            }
            Assert.Contains("1,234,567", drawn);
        }

        [Fact]
        public void AnAmountSetToPrintInTenThousandsDropsItsLastFourDigits()
        {
            DataManager D = DataManagerTests.Build();
            D["KOA013_T_3_1_2"].C = 12340000M;
            // an amount item whose format (固定桁数, 小数以下桁数, ゼロ補完, 切捨単位) prints it in units of 10,000
            OutRecClass item = new OutRecClass("$,KOA013_T_3_1_2,31,0,,46.1,29,57,0,,,,,,,,,,R,,,,3.2,,,,\"0,0,False,10000\",");
            new DrawClass { DataManager = D }.OnDataManager(ref item, 0);
            Assert.Equal("1,234", item.Text[0]);
        }
    }
}
