using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Amount cells of the layouts have room for their values.</summary>
    public class LayoutWidthTests
    {
        [Theory]
        [InlineData(typeof(Table_KKIHON), "row2", "KKIHON_T_2_10_13", 1970000, "1,970,000")]   // 特定, 老親等 and two 一般 dependants; ten 特定 (6,300,000) take as many places
        [InlineData(typeof(Table_KKIHON), "row2", "KKIHON_T_2_10_2", 2500000, "2,500,000")]    // 配偶者の合計所得金額 (配偶者控除, 第二表); at 6 units it showed as 500,000
        [InlineData(typeof(Table_KOC112), "row4", "KOC113_T_1_2_1", 12345678, "12,345,678")]   // ２面 row 1; at 7 units it showed as ,345,678
        [InlineData(typeof(Table_KOC112), "row4", "KOC113_T_1_7_11", 12345678, "12,345,678")]  // its 計 row
        public void AmountCellsShowMillionsWhole(Type screen, string rowName, string field, int value, string expected)
        {
            DataManager D = DataManagerTests.Build();
            using (Form form = (Form)Activator.CreateInstance(screen, D))
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
            {
                Row row = (Row)screen.GetField(rowName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Cell cell = row.GetCell(field);
                D[field].C = value;
                string shown = Row.GetDisplayValue(cell, D[field]);
                Assert.Equal(expected, shown);
                // as Row.DrawInputCell draws it: the row's font, no wrap, into the cell's width
                SizeF need = g.MeasureString(shown, row.Font, PointF.Empty, new StringFormat(StringFormatFlags.NoWrap));
                Assert.True(need.Width <= cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth);
            }
        }
    }
}
