using System.Windows.Forms;
using JalvaTia.Lambda.Print;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Clicks and keys in the program's grids (issue 25).</summary>
    public class GridInputTests
    {
        [Fact]
        public void AClickOnACopysBoxInThePrintListTicksIt()
        {
            using (var f = new Form())
            {
                // the form list as 白紙印刷 (HandPrintHakushiDialog.SetHandGridView) builds it: a name, a box per copy
                var grid = new HandDataGridView { Dock = DockStyle.Fill };
                var copy = new DataGridViewDisableCheckBoxColumn { HeaderText = "提出用" };
                ((DataGridViewDisableCheckBoxCell)copy.CellTemplate).EnabledCell = true;
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "帳票名", ReadOnly = true });
                grid.Columns.Add(copy);
                grid.Rows.Add("第一表", false); grid.Rows.Add("第二表", false);
                f.Controls.Add(grid); f.Show(); Application.DoEvents();
                ZeirishiGridTests.Click(grid, 1, 1);
                Assert.Equal(true, grid[1, 1].EditedFormattedValue);   // the box shows the tick
            }
        }
    }
}
