using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>The 行 tools: the screens are redrawn only once DBRowEdit returns, so it runs one
    /// calculation, not one for each column and row it changes (31 for a delete kept the old rows up for seconds).</summary>
    public class RowToolTests
    {
        [Fact]
        public void ARowToolRunsOneCalculationNotOnePerRenumberedRow()
        {
            DataManager D = DataManagerTests.Build();
            foreach (DataRow m in D.T.Tables["MainMenu"].Select("ID LIKE 'KOA22*'")) m["VISIBLE"] = true;   // 不動産 added to the menu
            new CalculateMain(D);
            D.CreateInitDBRows("KOA2221", 16);   // as Table_KOA222.DBReDraw
            DataRow[] rows = D.T.Tables["KOA2221"].Select("", "VIEWIDX");
            for (int i = 0; i < 3; i++) rows[i]["C5"] = 111m * (i + 1);
            int changes = 0;
            D.DataChange += (s, e) => changes++;

            D.DBRowEdit(rows[1], DBEditType.削除);   // 行の削除 on row 2
            D.CreateInitDBRows("KOA2221", 16);   // the redraw fills the list up again with a blank row
            Assert.Equal(1, changes);
            Assert.Equal(444m, D["KOA222_T_1_1_2"].C);
            Assert.Equal(333m, D.T.Tables["KOA2221"].Select("", "VIEWIDX")[1]["C5"]);
        }
    }
}
