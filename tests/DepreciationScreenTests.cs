using System.Linq;
using System.Reflection;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>青色決算書 3頁 (KOA213): the 減価償却 list is a cross table, header on the left and footer on the right.</summary>
    public class DepreciationScreenTests
    {
        [Fact]
        public void TheCrossTableLeavesRoomForTheAssetColumnsAndShowsItsLabels()
        {
            using (Table_KOA213 form = new Table_KOA213())
            {
                RowList list = (RowList)typeof(Table_KOA213).GetField("rowList1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                float unit = ControlsManager.GetInstance().AdjustmentWidth;
                Assert.Equal(MeisaiType.横明細, list.GridType);
                // One asset is a column as wide as its widest cell line; at least one fits between header and footer.
                float column = list.MeisaiCells.Max(c => c.Location.X + c.Size.Width) * unit;
                Assert.True(list.Width - list.HeaderWidth - list.FooterWidth >= column);
                Assert.True(list.HeaderFixedCells.Max(c => c.Location.X + c.Size.Width) * unit <= list.HeaderWidth);
            }
        }
    }
}
