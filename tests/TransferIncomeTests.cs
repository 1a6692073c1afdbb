using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>譲渡所得の内訳書（土地・建物用）その１–その３: the screens lay the cells CalculateKOC050 reads and sets, and their sheets print them.</summary>
    public class TransferIncomeTests
    {
        [Theory]
        [InlineData("KOC050")]
        [InlineData("KOC051")]
        [InlineData("KOC052")]
        public void TypedSection7AmountsGiveTheirTotalAndTheSection8And10ResultsOnScreenAndOnPaper(string id)
        {
            DataManager D = DataManagerTests.Build();
            D.T.Tables["MainMenu"].Select("ID = '" + id + "'")[0]["VISIBLE"] = true;
            new CalculateMain(D);
            using (FormMDIBase form = (FormMDIBase)Activator.CreateInstance(typeof(FormMain).Assembly.GetType("JalvaTia.Shotoku27.Table_" + id), D))
            {
                // shown, the screen lays each cell's attribute into the data
                form.ControlScroll(); form.Show(); form.Refresh();
                Application.DoEvents();
                D[id + "_T_7_8_1"].SC = "1000";   // typed on 3面
                D[id + "_T_7_8_2"].SC = "2000";
                D[id + "_T_7_8_3"].SC = "3000";

                Assert.Equal(6000M, D[id + "_T_7_8_4"].C);
                Assert.Equal(6000M, D[id + "_T_8_6_3"].C);     // T_7_8_4 + T_7_8_9 - T_8_4_3
                Assert.Equal(6000M, D[id + "_T_10_9_2"].C);    // T_8_6_2 + T_8_6_3 + T_9_7_6
                Assert.Equal(-6000M, D[id + "_T_10_10_2"].C);  // T_10_6_2 - T_10_8_2 - T_10_9_2
                Assert.Equal(-6000M, D[id + "_T_10_12_2"].C);  // T_10_10_2 - T_10_11_2
                Row row3 = (Row)form.GetType().GetField("row3", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal("6,000", Row.GetDisplayValue(row3.GetCell(id + "_T_7_8_4"), D[id + "_T_7_8_4"]));
            }
            List<string> drawn = PrintFormTests.Drawn(D, id, id);
            Assert.Contains("1,000", drawn);
            Assert.Equal(5, drawn.Count(t => t == "6,000"));   // T_7_8_4, T_8_6_3, T_10_9_2; T_10_10_2 and T_10_12_2 behind their △
            // DrawKOC050's zero rule: column 2 of rows 10_6/9/10/12 sums to non-zero, so its T_10_6_2 prints 0; the other columns' zeros stay blank
            Assert.Equal(1, drawn.Count(t => t == "0"));
        }

        [Fact]
        public void TabFromTheLastEntryCellOfAPageTurnsToTheNextAndShiftTabBack()
        {
            using (Table_KOC050 form = ListMoveTests.Open(new Table_KOC050(DataManagerTests.Build()), "KOC050_KEISAN"))
            {
                Func<string, Row> row = name => (Row)typeof(Table_KOC050).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                form.MoveFieldNo("KOC050_T_1_1_2");

                // the calculated T_1_1_3 to T_1_4_3 follow: Tab goes through them to T_1_4_3, whose key move turns to 2面
                row("row1").MoveCell("KOC050_T_1_1_2", CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                Assert.Equal(1, form.tabControl1.SelectedIndex);
                Assert.Equal("KOC050_T_2_1_1", ((IInputCompo)row("row2").Editor).GetFldNo());
                row("row2").MoveCell("KOC050_T_6_3_6", CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                Assert.Equal(2, form.tabControl1.SelectedIndex);
                Assert.Equal("KOC050_T_7_2_1", ((IInputCompo)row("row3").Editor).GetFldNo());
                row("row3").MoveCell("KOC050_T_10_12_6", CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                Assert.Equal(3, form.tabControl1.SelectedIndex);
                Assert.Equal("KOC050_T_11_1_1", ((IInputCompo)row("row4").Editor).GetFldNo());
                row("row4").MoveCell("KOC050_T_11_1_1", CellMove.cmPrev, new KeyEventArgs(Keys.Tab | Keys.Shift));
                Assert.Equal(2, form.tabControl1.SelectedIndex);
                Assert.Equal("KOC050_T_10_12_6", ((IInputCompo)row("row3").Editor).GetFldNo());
            }
        }
    }
}
