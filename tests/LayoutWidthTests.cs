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
        [Theory]
        [InlineData("KKIHON_T_2_10_13", 1970000, "1,970,000")]   // 特定, 老親等 and two 一般 dependants; ten 特定 (6,300,000) take as many places
        [InlineData("KKIHON_T_2_10_2", 2500000, "2,500,000")]    // 配偶者の合計所得金額 (配偶者控除, 第二表); at 6 units it showed as 500,000
        public void AmountCellsOf基本情報ShowMillionsWhole(string field, int value, string expected)
        {
            DataManager D = DataManagerTests.Build();
            using (Table_KKIHON form = new Table_KKIHON(D))
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
            {
                Row row2 = (Row)typeof(Table_KKIHON).GetField("row2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Cell cell = row2.GetCell(field);
                D[field].C = value;
                string shown = Row.GetDisplayValue(cell, D[field]);
                Assert.Equal(expected, shown);
                // as Row.DrawInputCell draws it: the row's font, no wrap, into the cell's width
                SizeF need = g.MeasureString(shown, row2.Font, PointF.Empty, new StringFormat(StringFormatFlags.NoWrap));
                Assert.True(need.Width <= cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth);
            }
        }
    }
}
