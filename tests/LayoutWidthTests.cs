using System.Drawing;
using System.Reflection;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Amount cells of the layouts have room for their values (issue 24 item 5).</summary>
    public class LayoutWidthTests
    {
        [Fact]
        public void The扶養TotalOf基本情報ShowsAMillionsTotalWhole()
        {
            DataManager D = DataManagerTests.Build();
            using (Table_KKIHON form = new Table_KKIHON(D))
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
            {
                Row row2 = (Row)typeof(Table_KKIHON).GetField("row2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Cell total = row2.GetCell("KKIHON_T_2_10_13");
                D["KKIHON_T_2_10_13"].C = 1970000m;   // 特定, 老親等 and two 一般 dependants; ten 特定 (6,300,000) take as many places
                string shown = Row.GetDisplayValue(total, D["KKIHON_T_2_10_13"]);
                Assert.Equal("1,970,000", shown);
                // as Row.DrawInputCell draws it: the row's font, no wrap, into the cell's width
                SizeF need = g.MeasureString(shown, row2.Font, PointF.Empty, new StringFormat(StringFormatFlags.NoWrap));
                Assert.True(need.Width <= total.Size.Width * ControlsManager.GetInstance().AdjustmentWidth);
            }
        }
    }
}
