using System.Reflection;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Tab/Enter order on the table screens: the cell layouts name each entry cell's next and previous cell.</summary>
    public class CellMoveTests
    {
        [Fact]
        public void TabOn基本情報GoesToTheNextEntryCellPastACalculatedOneAndShiftTabBack()
        {
            using (Table_KKIHON form = ListMoveTests.Open(new Table_KKIHON(DataManagerTests.Build()), "KKIHON_KIHON"))
            {
                Row row1 = (Row)typeof(Table_KKIHON).GetField("row1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                row1.MoveFieldNo("KKIHON_T_1_3_1");

                // KKIHON_T_1_3_2 to its right is calculated: Tab goes on to KKIHON_T_1_3_3
                row1.MoveCell("KKIHON_T_1_3_1", CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                Assert.Equal("KKIHON_T_1_3_3", ((IInputCompo)row1.Editor).GetFldNo());
                row1.MoveCell("KKIHON_T_1_3_3", CellMove.cmPrev, new KeyEventArgs(Keys.Tab | Keys.Shift));
                Assert.Equal("KKIHON_T_1_3_1", ((IInputCompo)row1.Editor).GetFldNo());
            }
        }
    }
}
