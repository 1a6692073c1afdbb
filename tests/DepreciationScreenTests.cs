using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Which way a detail list runs, as its form's sizes say: 青色決算書 3頁 (KOA213) runs down, one asset a row.</summary>
    public class DepreciationScreenTests
    {
        static RowList List(Form form) =>
            (RowList)form.GetType().GetField("rowList1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void EachAssetIsARowUnderTheHeaderLabels()
        {
            using (Table_KOA213 form = new Table_KOA213())
            {
                RowList list = List(form);
                ControlsManager m = ControlsManager.GetInstance();
                Assert.Equal(MeisaiType.縦明細, list.GridType);
                // An asset's row fits across the list beside the row cursor, the labels over it in the header on top.
                Assert.True(list.MeisaiCells.Max(c => c.Location.X + c.Size.Width) * m.AdjustmentWidth + 19 <= list.Width - list.RowCursorWidth);
                Assert.True(list.HeaderFixedCells.Max(c => c.Location.Y + c.Size.Height) * m.AdjustmentHeight <= list.HeaderHeight);
            }
            // The 源泉徴収票 lists run down too; 先物取引's header is as high as its list, its records run across.
            using (Form koe010 = new Table_KOE010(), koe020 = new Table_KOE020(), kob550 = new Table_KOB550())
            {
                Assert.Equal(MeisaiType.縦明細, List(koe010).GridType);
                Assert.Equal(MeisaiType.縦明細, List(koe020).GridType);
                Assert.Equal(MeisaiType.横明細, List(kob550).GridType);
            }
        }
    }
}
