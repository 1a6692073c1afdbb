using System.Reflection;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Tab/Enter at a list row's end and between the parts of a screen (issue 24 items 2, 3).</summary>
    public class ListMoveTests
    {
        private static T Open<T>(T form, string name) where T : FormMDIBase
        {
            // as FormMain.SettingMdi opens a screen (see CellMoveTests)
            form.ControlScroll();
            form.Name = name;
            form.ChangeOverWriteState += b => { }; form.ChangeSelectComboBox += b => { }; form.ChangeSaveState += () => { };
            form.ChangeRowEditState += s => { }; form.ChangeCellEditState += s => { }; form.ChangePageState += s => { };
            form.Show();
            return form;
        }

        [Fact]
        public void TabFromTheLastCellOf不動産2頁ARowGoesToTheNextRowsFirstCellAndShiftTabBack()
        {
            using (Table_KOA222 form = Open(new Table_KOA222(DataManagerTests.Build()), "KOA222_KEISAN"))
            {
                Rows list = ((RowList)typeof(Table_KOA222).GetField("rowList1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).meisai;
                list.MoveFieldNo("KOA222_D_1_C18", 0);
                list.MoveCell("KOA222_D_1_C18", CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                Assert.Equal("KOA222_D_1_C1", ((IInputCompo)list.Editor).GetFldNo());
                Assert.Equal(1, list.CurrentRowNum);
                list.MoveCell("KOA222_D_1_C1", CellMove.cmPrev, new KeyEventArgs(Keys.Tab | Keys.Shift));
                Assert.Equal("KOA222_D_1_C18", ((IInputCompo)list.Editor).GetFldNo());
                Assert.Equal(0, list.CurrentRowNum);
            }
        }
    }
}
