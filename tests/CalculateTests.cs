/*
 * Drives the tax calculators through CalculateMain.Execute and checks the amounts each run writes
 * into other forms' fields. Build joins a DataManager to the calculator and adds a MainMenu table
 * in which only the named forms are visible. AddTable and AddDepreciation add the detail tables
 * that the calculators read. Each test sets its inputs with events off and then starts the run
 * with a single Execute call that names the changed field. The last two tests open real screens on
 * the embedded schema and enter values through the data or the cell editor.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>
    /// One figure per family of the calculators (一般, 不動産, KODE, KOF), each reached
    /// through CalculateMain.Execute from the field a screen would change.
    /// </summary>
    public class CalculateTests
    {
        /// <summary>
        /// Joins D and CalculateMain as FormMain_Load does. The schema resource is not in the
        /// repository, so each test adds the tables it uses; MainMenu hides every calculator form
        /// but run_, and Execute skips hidden forms.
        /// </summary>
        internal static CalculateMain Build(DataManager D, params string[] run_)
        {
            // Events stay off for the rest of the test, so the field settings that follow only
            // store values. The run starts only when a test calls Execute itself.
            D.InvokeEvent = false;
            CalculateMain calc = new CalculateMain(D);
            // Entered after the calculator is made, so the data manager's change handling is in
            // place before any table is added.
            D.DBChangeEventEntry();
            DataTable menu = new DataTable("MainMenu");
            menu.Columns.Add("ID", typeof(string));
            menu.Columns.Add("KUBUN", typeof(string));
            menu.Columns.Add("VISIBLE", typeof(bool));
            // Every concrete ICalculate type in the calculator assembly gets one menu row. A form
            // that the test does not name still appears, but it is hidden and so is skipped.
            foreach (Type t in typeof(CalculateMain).Assembly.GetTypes()
                .Where(t => typeof(ICalculate).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface))
            {
                // Each type is instantiated only to read its FormName. The true argument lets
                // Activator use a non-public parameterless constructor.
                string id = ((ICalculate)Activator.CreateInstance(t, true)).FormName;
                // The VISIBLE column is true only when the id is among run_. For example, Build(D,
                // "KOA211") leaves just that form visible.
                menu.Rows.Add(id, "KEISAN", run_.Contains(id));
            }
            D.T.Tables.Add(menu);
            return calc;
        }

        /// <summary>
        /// Builds a table with a VIEWIDX column and one decimal column for each name given. The
        /// decimal columns default to 0, so a row that never sets one reads 0 rather than DBNull.
        /// </summary>
        private static DataTable AddTable(DataManager D, string name_, params string[] decimals_)
        {
            DataTable t = new DataTable(name_);
            t.Columns.Add("VIEWIDX", typeof(int));
            foreach (string c in decimals_)
            {
                t.Columns.Add(c, typeof(decimal)).DefaultValue = 0M;
            }
            D.T.Tables.Add(t);
            return t;
        }

        /// <summary>
        /// A depreciation table (KOA2131, KOA2231) holding one 定額法 row: cost and opening value
        /// 1,000,000, 10 years, 12 months, 100% business use, so the year's expense is 100,000.
        /// </summary>
        private static void AddDepreciation(DataManager D, string name_)
        {
            // The columns the row below leaves unset keep their defaults: 0 for decimals and ints,
            // and "" for strings.
            DataTable t = AddTable(D, name_, "C7", "C8", "C9", "C10", "C11", "C14", "C16", "C17", "C18",
                "C19", "C20", "C21", "C22", "C23", "C25");
            // Three more column groups follow: string columns, int columns, and byte columns for
            // the A_ names.
            foreach (string c in new[] { "C12", "C24", "C26", "C27" })
                t.Columns.Add(c, typeof(string)).DefaultValue = "";
            foreach (string c in new[] { "C13", "C15" })
                t.Columns.Add(c, typeof(int)).DefaultValue = 0;
            foreach (string c in new[] { "A_C8", "A_C11", "A_C18", "A_C22", "A_C23" })
                t.Columns.Add(c, typeof(byte)).DefaultValue = (byte)0;
            DataRow r = t.NewRow();
            r["VIEWIDX"] = 1;
            r["C7"] = 1000000M;
            r["C10"] = 1000000M;
            r["C12"] = "定額法";
            r["C13"] = 10;
            r["C15"] = 12;
            r["C21"] = 100M;
            t.Rows.Add(r);
        }

        private static DataItemEventArgs Changed(string field_)
        {
            // The event names a field as changed, which is how Execute learns where a run begins.
            return new DataItemEventArgs(EventType.値, field_, "");
        }

        [Fact]
        public void IppanDepreciationReachesPageOne()
        {
            DataManager D = new DataManager();
            // The depreciation detail, 3頁 and 1頁 must all be visible for the result to reach page
            // one.
            CalculateMain calc = Build(D, "KOA2131", "KOA213", "KOA211");
            AddDepreciation(D, "KOA2131");
            // With 含める chosen, the detail's expense is carried into the page totals asserted
            // below.
            D["KOA213_T_1_3_5"].SS = "含める";

            calc.Execute(null, Changed("KOA213_T_0_0_CALC"));

            // 1,000,000 over 10 years at 12 months and 100% gives 100,000, which appears on 3頁 and
            // on 1頁's 減価償却費.
            Assert.Equal(100000M, D["KOA213_T_1_6_5"].C);
            Assert.Equal(100000M, D["KOA211_T_2_3_2"].C);
        }

        [Fact]
        public void IppanBlueReturnDeductionTakesTheKoa250AmountOfTheSameRun()
        {
            DataManager D = new DataManager();
            CalculateMain calc = Build(D, "KOA211");
            D["KOA212_T_1_1_15"].C = 1000000M;
            D["KOA250_T_3_4_3"].C = 800000M;
            // The deduction choice is 65万円. The 200,000 left below it is under that limit, so the
            // whole 200,000 is taken.
            D["KOA212_T_5_1_3"].SS = "65万円";

            calc.Execute(null, Changed("KOA211_T_0_0_CALC"));

            // 1,000,000 less the 800,000 taken from KOA250 leaves 200,000 for the deduction.
            Assert.Equal(200000M, D["KOA212_T_5_2_2"].C);
            // Page one shows the same 200,000 as the deduction worked out on KOA212.
            Assert.Equal(200000M, D["KOA211_T_2_5_11"].C);
        }

        [Fact]
        public void FudosanIncomeAfterTheBlueReturnDeduction()
        {
            DataManager D = new DataManager();
            // The rent detail, the depreciation detail, their pages and KOA224 must all be visible
            // for the total to reach KOA224.
            CalculateMain calc = Build(D, "KOA2221", "KOA2231", "KOA222", "KOA223", "KOA221", "KOA224");
            // Only C5 is set. C9, C10 and C18 stay at their default of 0.
            DataTable rent = AddTable(D, "KOA2221", "C5", "C9", "C10", "C18");
            DataRow r = rent.NewRow();
            r["VIEWIDX"] = 1;
            r["C5"] = 1200000M;
            rent.Rows.Add(r);
            AddDepreciation(D, "KOA2231");
            D["KOA223_T_1_3_5"].SS = "含める";
            // The 300,000 is the family salary subtracted in the comment below.
            D["KOA222_T_3_5_1"].C = 300000M;
            D["KOA212_T_5_1_3"].SS = "65万円";

            calc.Execute(null, Changed("KOA222_T_0_0_CALC"));

            // 1,200,000 rent - 100,000 depreciation - 300,000 family salary = 800,000 before the
            // deduction, which is capped at 650,000.
            Assert.Equal(1200000M, D["KOA221_T_2_2_4"].C);
            Assert.Equal(800000M, D["KOA221_T_2_4_10"].C);
            Assert.Equal(650000M, D["KOA221_T_2_4_11"].C);
            // The income after the deduction is 800,000 − 650,000 = 150,000.
            Assert.Equal(150000M, D["KOA221_T_2_4_12"].C);
            // KOA224 takes the figure from before the deduction, 800,000, not the 150,000 left
            // after it.
            Assert.Equal(800000M, D["KOA224_T_1_6_24"].C);
        }

        [Fact]
        public void KodeBreakdownAndLossOffset()
        {
            DataManager D = new DataManager();
            CalculateMain calc = Build(D, "KODE03", "KODE01");
            // The string columns are added after the decimal ones. Rows.Add therefore takes
            // VIEWIDX, C7, C8 and C9 first, then C1 to C4.
            DataTable t = AddTable(D, "KOB0601", "C7", "C8", "C9");
            foreach (string c in new[] { "C1", "C2", "C3", "C4" })
                t.Columns.Add(c, typeof(string)).DefaultValue = "";
            t.Rows.Add(1, 3000000M, 0M, 100000M, "給与", "給料", "A社", "");
            t.Rows.Add(2, 2000000M, 0M, 50000M, "給与", "給料", "B社", "");
            // The 小計 row holds the sums of the two 給与 rows above it: 3,000,000 + 2,000,000 and
            // 100,000 + 50,000.
            t.Rows.Add(3, 5000000M, 0M, 150000M, "小計", "", "", "");
            D["KOA021_T_2_6_1"].C = -500000M;
            D["KOA021_T_2_6_6"].C = 3000000M;

            // The named field is the total cell itself, so the run starts at KODE03.
            calc.Execute(null, Changed("KODE03_T_1_10_6"));

            // The totals come from the 小計 row's C7 and C9.
            Assert.Equal(5000000M, D["KODE03_T_1_10_6"].C);
            Assert.Equal(150000M, D["KODE03_T_1_11_6"].C);
            Assert.Equal(1, D["KODE03_T_1_2_100"].I);
            // The 営業等 loss of 500,000 is set against 給与 in the first stage.
            Assert.Equal(2500000M, D["KODE01_T_1_6_5"].C);
            // 3,000,000 of 給与 less the 500,000 loss gives 2,500,000.
            Assert.Equal(2500000M, D["KODE01_T_1_6_8"].C);
        }

        [Fact]
        public void KofNoticeTakesTheEstimateFromKof010()
        {
            DataManager D = new DataManager();
            // KOF010 is listed as well as KOF020 because the run begins at KOF010.
            CalculateMain calc = Build(D, "KOF010", "KOF020");
            D["KOF010_T_4_4_17"].C = 1000000M;

            // A change on KOF020 starts the run at its source, KOF010.
            calc.Execute(null, Changed("KOF020_T_1_1_1"));

            Assert.Equal(21000M, D["KOF010_T_4_4_18"].C);
            // 1,000,000 + 21,000 = 1,021,000, so KOF020 shows the estimate including the figure
            // just worked out on KOF010.
            Assert.Equal(1021000M, D["KOF020_T_4_2_16"].C);
        }

        [Fact]
        public void Kob132BaseIsCutToThousandsAndTheLevyFollowsIt()
        {
            DataManager D = DataManagerTests.Build();
            // Select may match several rows, and each one is made visible.
            foreach (DataRow m in D.T.Tables["MainMenu"].Select("ID = 'KOB132'")) m["VISIBLE"] = true;
            // The calculator is created only for its hookup to D. No reference to it is kept.
            new CalculateMain(D);
            using (Table_KOB132 form = new Table_KOB132(D))
            {
                // shown, the screen lays its cells' attributes into the data, as 上書計算 for the bases
                form.ControlScroll(); form.Show(); form.Refresh();
                System.Windows.Forms.Application.DoEvents();
                // The two rate fields are set as text, before the bases are typed over.
                D["KOB132_T_1_4_14"].SC = "8";
                D["KOB132_T_1_4_15"].SC = "10";
                // Both bases are marked 上書入力 before they are written, so the typed value stays in
                // place.
                D["KOB132_T_2_1_1"].A = D["KOB132_T_2_3_1"].A = FieldAttribute.上書入力;
                D["KOB132_T_2_1_1"].SC = D["KOB132_T_2_3_1"].SC = "336666";
                Assert.Equal(4208000M, D["KOB132_T_2_1_2"].C);
                // 420,800 is exactly a tenth of the cut base of 4,208,000, and the second row
                // agrees.
                Assert.Equal(420800M, D["KOB132_T_2_1_3"].C);
                Assert.Equal(420800M, D["KOB132_T_2_3_3"].C);
                // typed over, the levy is prorated from the uncut amount
                D["KOB132_T_2_1_2"].A = FieldAttribute.上書入力;
                D["KOB132_T_2_1_2"].SC = "5000000";
                // Although the base is now 5,000,000, the levy becomes 420,832, not a tenth of the
                // typed base.
                Assert.Equal(420832M, D["KOB132_T_2_1_3"].C);
            }
        }

        [Fact]
        public void KOC113RowsTypedOn特定投資株式2面WorkOutTheirAmountsAndKeepAnOtherDescription()
        {
            DataManager D = DataManagerTests.Build();
            // Joining D here means a KOC113 change starts at CalculateKOC113.
            new CalculateMain(D);   // as FormMain_Load joins them; a KOC113 change starts at CalculateKOC113
            using (Table_KOC112 form = ListMoveTests.Open(new Table_KOC112(D), "KOC112_KEISAN"))
            {
                Application.DoEvents();
                // row4 is a private field, so it is read through reflection.
                Row row = (Row)typeof(Table_KOC112).GetField("row4", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Action<string, string> type = (field, text) =>
                {
                    // Each entry moves to the cell, puts the text in the editor, and then moves to
                    // another cell so the text is committed.
                    row.MoveFieldNo(field);
                    ((Control)row.Editor).Text = text;
                    row.MoveFieldNo("KOC113_T_1_11_1");   // leaving the cell enters the text
                };
                type("KOC113_T_1_2_1", "500"); type("KOC113_T_1_3_1", "200");
                type("KOC113_T_1_2_2", "1000"); type("KOC113_T_1_3_2", "400"); type("KOC113_T_1_6_2", "50");
                // Each row's entries give 500 − 200 = 300 and 1000 − 400 = 600, and both result
                // columns hold the same value.
                Assert.Equal(new[] { 300M, 300M, 600M, 600M },
                    new[] { "4_1", "5_1", "4_2", "5_2" }.Select(c => D["KOC113_T_1_" + c].C));
                // Column 11 sums the two rows, for example 500 + 1000 = 1500 and 300 + 600 = 900.
                Assert.Equal(new[] { 1500M, 600M, 900M, 900M, 50M },
                    new[] { 2, 3, 4, 5, 6 }.Select(c => D["KOC113_T_1_" + c + "_11"].C));

                // その他 opens the description, and what is typed there outlasts the next recalculation.
                type("KOC113_T_1_12_1", "その他");
                // Choosing その他 turns the description cell into an entry cell.
                Assert.Equal(FieldAttribute.入力, D["KOC113_T_1_13_1"].A);
                type("KOC113_T_1_13_1", "寄附金");
                type("KOC113_T_1_2_1", "800");
                Assert.Equal("寄附金", D["KOC113_T_1_13_1"].S);
                // After 800 is typed, 800 − 200 = 600, and the description is still kept.
                Assert.Equal(600M, D["KOC113_T_1_4_1"].C);

                // another kind empties and locks it
                type("KOC113_T_1_12_1", "国庫補助金");
                Assert.Equal("", D["KOC113_T_1_13_1"].S);
                // After the switch, the cell is greyed out as 淡色化 as well as emptied.
                Assert.Equal(FieldAttribute.淡色化, D["KOC113_T_1_13_1"].A);
            }
        }
    }
}
