using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.Print;
using JalvaTia.Shotoku27;
using JalvaTia.VelsaLia;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Print forms: the forms of ShotokuPrn27 hold the fields their screens take, their detail rows print amounts as amounts, the 申告書 sheets print the return's 申告区分 and the screens of their page, the 添付書面 take a long address over two lines, and the forms are titled as the menu names them.</summary>
    public class PrintFormTests
    {
        /// <summary>The texts the print class of the screen's print key draws (on the sheet named, if one is), as PrintShotoku.Preview joins them.</summary>
        internal static List<string> Drawn(DataManager D, string id_, string sheet = null, List<OutRecClass> records = null)
        {
            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, (int)D.Product, D.Ban);
            CalcCommon.CalculateKIHONStart(D);
            return Drawn((PrintClass)typeof(FormMain).Assembly.GetType("JalvaTia.Shotoku27.PrintShotoku")
                .GetMethod("Load", new[] { typeof(string), typeof(DataManager) }).Invoke(null, new object[] { id_, D }), sheet, records);
        }

        internal static List<string> Drawn(PrintClass printClass, string sheet = null, List<OutRecClass> records = null)
        {
            printClass.TargetFlags = 1;
            List<string> drawn = new List<string>();
            using (HandDocument doc = new HandDocument())
            {
                doc.PrintMode = PrintMode.A4_MODE;
                doc.DrawClassList.AddRange(printClass.DrawClasses);
                foreach (DrawClass dc in printClass.DrawClasses)
                    if (sheet == null || dc.ID == sheet) dc.onProcessData += (ref OutRecClass r) => { if (r.IsPrint) { drawn.AddRange(r.Text); records?.Add(r); } };
                doc.PrintController = new PreviewPrintController();
                doc.Print();
            }
            return drawn;
        }

        /// <summary>Types each text into its cell of the screen's row, then leaves for the cell leaveTo, which enters the last.</summary>
        static void TypeOn(Form form, string rowName, string leaveTo, params (string field, string text)[] typed)
        {
            Row row = (Row)form.GetType().GetField(rowName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            foreach (var (field, text) in typed)
            {
                row.MoveFieldNo(field);
                ((TextBox)row.Editor).Text = text;
            }
            row.MoveFieldNo(leaveTo);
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

        [Fact]
        public void TheFuturesLossSheetsPrintTheirTitleAndAmountsWithNoErrorBox()
        {
            foreach (string[] sheet in new[] { new[] { "KOA050", "確定申告書付表（先物取引に係る繰越損失用）" },
                new[] { "KOA055", "確定申告書付表（先物取引に係る繰越損失用）（東日本大震災の被災者の方用）" } })
            {
                DataManager D = DataManagerTests.Build();
                D["KOA050_T_2_1_1"].C = 345678m;   // 入力 cell of Table_KOA050 / Table_KOA055
                int boxes = 0;
                using (Timer t = new Timer { Interval = 50 })
                {
                    t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<MessageBase>().ToList()) { boxes++; f.Close(); } };
                    t.Start();
                    List<string> drawn = Drawn(D, sheet[0]);
                    Assert.Contains("345,678", drawn);
                    Assert.Contains(sheet[1], drawn);
                }
                Assert.Equal(0, boxes);
            }
        }

        [Fact]
        public void TheSecondSheetsPrintSections5And6OfForeignTaxAndRow6OfTheHousingLoan()
        {
            DataManager D = DataManagerTests.Build();
            D["KOB240_T_5_11_4"].C = 81000m;   // 外国税額控除 section 5, an 入力 cell
            D["KOB133_T_1_6_1"].C = 62000m;    // 住宅借入金 2面 row 6
            List<string> kob241 = Drawn(D, "KOB240", "KOB241");
            Assert.Contains("81,000", kob241);
            Assert.Contains("0", kob241);   // T_5_13_4 under DrawKOB241's zero rule (row 11 of its column is nonzero)
            Assert.Contains("62,000", Drawn(D, "KOB133", "KOB134"));
        }

        [Fact]
        public void TheAssetListPrintsTheRowsOfEachCategoryPickedAndGoesOnToItsNextSheet()
        {
            SlipTests.LoadShippedLists();   // the categories of 区分 (C11) come from its pick list
            DataManager D = DataManagerTests.Build();
            D.CreateInitDBRows("HSZ9111", 20);
            DataRow[] rows = D.T.Tables["HSZ9111"].Select("", "VIEWIDX");
            for (int i = 0; i < 20; i++) rows[i]["C11"] = i < 19 ? "土地" : "借入金";
            Assert.Equal(18, Drawn(D, "HSZ911", "HSZ911").Count(t => t == "土地"));
            // 財産債務調書（次葉） goes on from row 19: the last 土地, the 土地計 subtotal, then 借入金
            List<string> next = Drawn(D, "HSZ911", "HSZ912");
            Assert.Equal(1, next.Count(t => t == "土地"));
            Assert.Contains("借入金", next);
        }

        [Fact]
        public void The一般BReturnPrintsItsIncomeDeductionsAndTaxOnItsFirstAndSecondSheets()
        {
            DataManager D = DataManagerTests.Build();
            D["X_KKIHON_T_1_22_1"].C = 1;          // 一般B: the screens 第一表・第二表 (KOA021), 第一表 (KOA024), 第二表 (KOA025)
            D["KOA021_T_2_1_6"].C = 5000000m;      // 給与 on KOA021
            D["KOA024_T_3_2_2"].C = 700000m;       // 社会保険料 (its tab's first cell)
            D["KOA024_T_5_2_1"].C = 100000m;       // 生命保険料 (new type)
            new CalculateMain(D).AllExecute(null);   // a full calculation pass
            List<string> first = Drawn(D, "KOA021", "KOP011"), both = first.Concat(Drawn(D, "KOA021", "KOP012")).ToList();
            foreach (string amount in new[] { "5,000,000", "3,460,000", "700,000" }) Assert.Contains(amount, first);
            foreach (string amount in new[] { "2,340,000", "139,300" }) Assert.Contains(amount, both);   // 課税される所得金額, its tax
        }

        [Fact]
        public void TheSecondSheetSaysWhetherTheReturnIsAmended()
        {
            DataManager D = DataManagerTests.Build();
            D["X_KKIHON_T_1_22_1"].C = 1;       // 申告書Ｂ
            D["KKIHON_T_1_21_1"].SS = "確定";   // as a new return has it
            Assert.Contains("確定", Drawn(D, "KOP012", "KOP012"));
            D["KKIHON_T_1_21_1"].S = "修正";    // as 修正申告データ作成 sets it
            Assert.Contains("修正", Drawn(D, "KOP012", "KOP012"));
        }

        [Fact]
        public void A寄附金TypedIntoRecord5OfEitherScreenKeepsItsDateAndNameAndPrintsOnItsSheet()
        {
            foreach (var (kind, sheet) in new[] { (1, "KOP011"), (0, "KOP002") })   // 一般B: 第一表 KOA024; Ａ: 第二表 KOA012
            {
                DataManager D = DataManagerTests.Build();
                D["X_KKIHON_T_1_22_1"].C = kind;
                new CalculateMain(D);   // as FormMain_Load joins them
                using (FormMDIBase form = kind == 1 ? ListMoveTests.Open(new Table_KOA024(D), "KOA024_SINKOKU")
                    : (FormMDIBase)ListMoveTests.Open(new Table_KOA012(D), "KOA012_SINKOKU"))
                    TypeOn(form, "row12", "KOA024_T_7_3_1", ("KOA024_T_7_3_5", "27"), ("KOA024_T_7_4_5", "11"), ("KOA024_T_7_5_5", "23"),
                        ("KOA024_T_7_6_5", "CHIYODA"), ("KOA024_T_7_7_5", "REDCROSS"), ("KOA024_T_7_8_5", "50000"));
                string[] kept = { "27", "11", "23", "CHIYODA", "REDCROSS", "50,000" };   // date, 所在地, 名称, amount
                Assert.Equal(kept, new[] { 3, 4, 5, 6, 7, 8 }.Select(f => D["KOA024_T_7_" + f + "_5"].S));
                List<string> drawn = Drawn(D, sheet, sheet);
                foreach (string text in kept) Assert.Contains(text, drawn);
            }
        }

        [Fact]
        public void OccupationTaxOfficeAndFilingDateTypedOn基本情報ReachTheFirstSheetAndPage1()
        {
            DataManager D = DataManagerTests.Build();
            D.T.Tables["MainMenu"].Select("ID = 'KOA211'")[0]["VISIBLE"] = true;   // 決算書 1頁 on the menu
            D["KOF001_T_1_1_4"].SS = "1";   // 印字設定 職業 on, as a new return has it
            new CalculateMain(D);   // as FormMain_Load joins them
            using (Table_KKIHON form = ListMoveTests.Open(new Table_KKIHON(D), "KKIHON_KIHON"))
                TypeOn(form, "row1", "X_Number", ("X_SHOKUGYO", "FARMER"), ("X_ZEIMUSHOzeimushoNM", "KOJIMACHI"), ("X_TEISYUTSUDAYmm", "3"));
            List<string> first = Drawn(D, "KOP001");   // 第一表
            Assert.Contains("FARMER", first);
            Assert.Contains("KOJIMACHI", first);
            Assert.Equal("3", D["KOA211_T_2_0_2"].S);   // 提出日 (月) of 決算書 1頁
        }

        [Fact]
        public void TextsTypedInKOC113Rows2And3OfKOC112PrintWithTheirRows()
        {
            DataManager D = DataManagerTests.Build();
            new CalculateMain(D);   // as FormMain_Load joins them; CalculateKOC113 leaves the texts alone
            using (Table_KOC112 form = ListMoveTests.Open(new Table_KOC112(D), "KOC112_KEISAN"))
                TypeOn(form, "row4", "KOC113_T_1_11_1", ("KOC113_T_1_1_2", "NAME2"), ("KOC113_T_1_11_3", "TEXT3"), ("KOC113_T_1_16_3", "NOTE3"));
            Assert.Equal(new[] { "NAME2", "TEXT3", "NOTE3" }, new[] { "1_2", "11_3", "16_3" }.Select(c => D["KOC113_T_1_" + c].S));
            List<string> drawn = Drawn(D, "KOC112", "KOC112");   // row 2 on page 1, row 3 on page 2
            foreach (string text in new[] { "NAME2", "TEXT3", "NOTE3" }) Assert.Contains(text, drawn);
        }

        [Fact]
        public void KOC111PrintsItsAmountsWithSeparatorsAndKOA243ItsRatesWithThreeDecimals()
        {
            DataManager D = DataManagerTests.Build();
            D["KOC111_T_2_2_1"].C = 1700000m;
            Assert.Contains("1,700,000", Drawn(D, "KOC111", "KOC111"));
            D.CreateInitDBRows("KOA2431", 1);
            D.T.Tables["KOA2431"].Rows[0]["C16"] = 0.1m;   // 償却率, as CalculateKOA243D1 sets it
            Assert.Contains("0.100", Drawn(D, "KOA243", "KOA243"));
        }

        [Fact]
        public void Page3AndItsAttachedSheetPrintNoZeroOnBlankRowsAndTheYearsRatesAndShareOfFilledOnes()
        {
            DataManager D = DataManagerTests.Build();
            D.CreateInitDBRows("KOA2431", 12);   // a blank row 12 more than page 3 holds: the rows go to 別紙 KOA243_1
            DataRow[] rows = D.T.Tables["KOA2431"].Select("", "VIEWIDX");
            foreach (DataRow row in new[] { rows[0], rows[11] })
            {
                row["C13"] = 10; row["C16"] = 0.1m; row["C21"] = 100m;   // 耐用年数, 償却率, 事業専用割合
            }
            List<string> attached = Drawn(D, "KOA243", "KOA243_1");
            foreach (string text in new[] { "10", "0.100", "100" }) Assert.Contains(text, attached);
            Assert.DoesNotContain("0", attached);
            D.T.Tables["KOA2431"].Rows.Remove(rows[11]);   // 1 filled row on page 3 itself
            List<string> page3 = Drawn(D, "KOA243", "KOA243");
            foreach (string text in new[] { "10", "100" }) Assert.Contains(text, page3);
            Assert.DoesNotContain("0", page3);
        }

        [Fact]
        public void The一般And不動産AttachedSheetsPrintARowsCostRatesMonthsAndExpense()
        {
            foreach (string id in new[] { "KOA213", "KOA223" })
            {
                DataManager D = DataManagerTests.Build();
                D.CreateInitDBRows(id + "1", 13);   // more rows than page 3 holds (11, 不動産 12): they go to 別紙 id_1
                DataRow[] rows = D.T.Tables[id + "1"].Select("", "VIEWIDX");
                rows[12]["C1"] = "LAST";
                rows[11]["C9"] = 1100000m; rows[11]["C10"] = 1200000m; rows[11]["C11"] = 1300000m; rows[11]["C14"] = 0.25m;
                rows[11]["C15"] = 7; rows[11]["C16"] = 0.5m; rows[11]["C17"] = 0.75m; rows[11]["C25"] = 1400000m;
                List<string> attached = Drawn(D, id, id + "_1");
                foreach (string text in new[] { "1,100,000", "1,200,000", "1,300,000", "0.250", "7", "0.500", "0.750", "1,400,000", "LAST" })
                    Assert.Contains(text, attached);
                Assert.DoesNotContain("0", attached);
            }
        }

        [Fact]
        public void KOC112PrintsEightDigitKOC113AmountsWithinTheirSlots()
        {
            DataManager D = DataManagerTests.Build();
            D["KOC113_T_1_3_1"].C = 12345678m;   // ２面 row 1
            D["KOC113_T_1_3_11"].C = 37037034m;  // its 計
            List<OutRecClass> drawn = new List<OutRecClass>();
            Drawn(D, "KOC112", "KOC112", drawn);
            drawn.RemoveAll(r => r.Text[0] != "12,345,678" && r.Text[0] != "37,037,034");
            Assert.Equal(2, drawn.Count);
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
                foreach (OutRecClass r in drawn)   // the text's width in mm within its slot's, so right-aligned it stays clear of the slot to its left
                    Assert.True(g.MeasureString(r.Text[0], r.Font, PointF.Empty, StringFormat.GenericTypographic).Width * 25.4f / g.DpiX <= r.Range.Width);
        }

        [Fact]
        public void A整理番号TypedOn基本情報PrintsOnTheFirstSheetAndFullWidthOnTheLedgerSheet()
        {
            DataManager D = DataManagerTests.Build();
            using (Table_KKIHON form = ListMoveTests.Open(new Table_KKIHON(D), "KKIHON_KIHON"))
                TypeOn(form, "row1", "X_Number", ("X_SEIRIBANGO", "1234"));
            Assert.Contains("1234", Drawn(D, "KOP001"));   // 第一表
            Assert.Contains("１２３４", Drawn(D, "KZTMP1"));   // 税理士法第33条の2第1項の添付書面, turned full-width by PrintKZTMP1
        }

        [Fact]
        public void BothLedgerSheetsPrintALongTaxAccountantAddressOnTwoLinesAndThe整理番号FullWidth()
        {
            DataManager D = DataManagerTests.Build();
            new CalculateMain(D);   // the address reaches the sheets through CalculateKZTMP1/2
            D["X_ZEIRISHIADR"].S = new string('東', 24) + "一二三四五六";   // 30 full-width characters, 48 half-width on the first line
            D["X_SEIRIBANGO"].S = "1234";
            foreach (string sheet in new[] { "KZTMP1", "KZTMP2" })
            {
                List<string> drawn = Drawn(D, sheet, sheet);
                Assert.Contains("一二三四五六", drawn);
                Assert.Contains("１２３４", drawn);
            }
        }

        [Fact]
        public void TheDataListPrintTellsTheReturnsApartByFileNumberAndName()
        {
            string dir = Path.Combine(Path.GetTempPath(), "datlst" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                DataManager D = null;
                foreach (string[] data in new[] { new[] { "101", "TARO" }, new[] { "102", "HANAKO" } })
                {
                    D = DataManagerTests.Build();
                    D["X_Number"].SS = data[0];
                    D["X_NOZEISHANM"].SS = data[1];
                    D.StorageForSave.Save(D, Path.Combine(dir, data[0] + LambdaMainProperty.Extention));
                }
                using (FormOpen open = new FormOpen())
                {
                    // as FormOpen_Load sets the list up and the folder tree shows the folder
                    UserControlDataList list = (UserControlDataList)MainWindowTests.Field(open, "userControlDataList1");
                    list.FileExtention = LambdaMainProperty.Extention;
                    list.dataListColumnSettings1.Initialize();
                    list.Storage = new LambdaStorage();
                    list.CurrentDirectory = dir;
                    FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, (int)D.Product, D.Ban);
                    DataSet ds = new DataSet();   // as 一覧表印刷 builds the list it previews
                    typeof(FormOpenBase).GetMethod("MakeDataSet", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(open, new object[] { ds });
                    List<string> drawn = Drawn((PrintClass)typeof(FormMain).Assembly.GetType("JalvaTia.Shotoku27.PrintShotoku")
                        .GetMethod("Load", new[] { typeof(string), typeof(DataSet) }).Invoke(null, new object[] { "DATLST", ds }));
                    foreach (string text in new[] { "101", "TARO", Path.Combine(dir, "101" + LambdaMainProperty.Extention), "102", "HANAKO", Path.Combine(dir, "102" + LambdaMainProperty.Extention) })
                        Assert.Contains(text, drawn);
                }
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void EachFormOfTheMenuIsTitledAsTheMenuNamesIt()
        {
            DataTable menu = DataManagerTests.Build().T.Tables["MainMenu"];
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(new DrawClass().LoadLibrary("FORMINFO", "ShotokuPrn27.dll", "XML"));   // as the print dialogs list them
            foreach (XmlElement form in xml.DocumentElement.GetElementsByTagName("FORM"))
            {
                DataRow[] rows = menu.Select("ID = '" + form["ID"].InnerText + "'");
                if (rows.Length == 0) continue;
                string title = form["Title"].InnerText.Replace('【', '（').Replace('】', '）');
                List<string> names = new List<string> { (string)rows[0]["MEI"] };   // its name, or its parent's where it is a page (1頁, １面)
                foreach (DataRow parent in menu.Select("ID = '" + rows[0]["PARENT_ID"] + "'")) names.Add((string)parent["MEI"]);
                Assert.True(names.Exists(n => title.StartsWith(n) || n.StartsWith(title)), form["ID"].InnerText + " " + title);
            }
        }
    }
}
