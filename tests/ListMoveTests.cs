/*
 * Tests Tab and Shift+Tab movement along list rows and between the blocks of a screen. Open wires
 * a screen the way the main window does and then shows it, which raises Load. Each test reads
 * private Row fields by reflection, places the editor with MoveFieldNo, and calls MoveCell with
 * the key. It then reads which field the row's editor holds and, for lists, the current row
 * number.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Tab/Enter at a list row's end and between the parts of a screen.</summary>
    public class ListMoveTests
    {
        /// <summary>Shows form_ as FormMain.SettingMdi opens a screen: rows joined to the form, the main window's state
        /// displays (none here), then Load joins the rows to the data.</summary>
        internal static T Open<T>(T form, string name) where T : FormMDIBase
        {
            // This must come before Show, because Show raises Load, which joins these rows to the
            // data.
            form.ControlScroll();
            form.Name = name;
            // Every state event gets a no-op handler, standing in for the main window's handlers
            // so the screen has subscribers when it raises them.
            form.ChangeOverWriteState += b => { }; form.ChangeSelectComboBox += b => { }; form.ChangeSaveState += () => { };
            form.ChangeRowEditState += s => { }; form.ChangeCellEditState += s => { }; form.ChangePageState += s => { };
            form.BeforeCalcurate += (f, r) => { }; form.AfterCalcurate += (i, f, r) => { };
            form.Show();
            return form;
        }

        [Fact]
        public void TabFromTheLastCellOf不動産2頁ARowGoesToTheNextRowsFirstCellAndShiftTabBack()
        {
            using (Table_KOA222 form = Open(new Table_KOA222(DataManagerTests.Build()), "KOA222_KEISAN"))
            {
                // meisai is the detail rows of the private rowList1; all the movement below goes
                // through it.
                Rows list = ((RowList)typeof(Table_KOA222).GetField("rowList1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).meisai;
                // The editor is placed on field C18, the row's last cell, in row 0.
                list.MoveFieldNo("KOA222_D_1_C18", 0);
                // Tab at a row's last cell wraps to C1 of the next row, so CurrentRowNum becomes
                // 1.
                list.MoveCell("KOA222_D_1_C18", CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                Assert.Equal("KOA222_D_1_C1", ((IInputCompo)list.Editor).GetFldNo());
                Assert.Equal(1, list.CurrentRowNum);
                // Shift+Tab from C1 undoes the wrap, going back to C18 of row 0.
                list.MoveCell("KOA222_D_1_C1", CellMove.cmPrev, new KeyEventArgs(Keys.Tab | Keys.Shift));
                Assert.Equal("KOA222_D_1_C18", ((IInputCompo)list.Editor).GetFldNo());
                Assert.Equal(0, list.CurrentRowNum);
            }
        }

        [Fact]
        public void On事業報告書TabWalksRows1To6ThenTheAddressThenRow8InTheDetailBlocksOwnEditor()
        {
            DataManager D = DataManagerTests.Build();
            // The menu editor is checked first, so the screen under test is one the 電子申告 page
            // offers.
            using (FormMenuEdit edit = new FormMenuEdit(D.T))
            {
                // 帳票メニューの設定's 電子申告 page offers it to add
                edit.Show();
                // Index 2 is the third tab page.
                TabPage page = ((TabControl)edit.Controls.Find("tabControl1", true)[0]).TabPages[2];
                Assert.Contains("事業報告書", ((ListBox)page.Controls.Find("listBox_NonIndication", true)[0]).Items.Cast<string>());
            }
            using (Table_TEA060 form = Open(new Table_TEA060(D), "TEA060_DENSHI"))
            {
                Row row1 = (Row)typeof(Table_TEA060).GetField("row1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Row row3 = (Row)typeof(Table_TEA060).GetField("row3", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                row1.MoveFieldNo("TEA060_T_2_5_24");
                // The last cell of one block, T_2_5_24, moves to the first cell of the next block,
                // T_3_1_1.
                row1.MoveCell("TEA060_T_2_5_24", CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                Assert.Equal("TEA060_T_3_1_1", ((IInputCompo)row1.Editor).GetFldNo());
                row1.MoveFieldNo("TEA060_T_3_5_6");
                row1.MoveCell("TEA060_T_3_5_6", CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                Assert.Equal("TEA060_T_4_1_1", ((IInputCompo)row1.Editor).GetFldNo());
                // Shift+Tab reverses the jump between blocks.
                row1.MoveCell("TEA060_T_4_1_1", CellMove.cmPrev, new KeyEventArgs(Keys.Tab | Keys.Shift));
                Assert.Equal("TEA060_T_3_5_6", ((IInputCompo)row1.Editor).GetFldNo());

                // from the address the form moves on to row 8 of the detail block, in row3's own editor
                row1.MoveFieldNo("TEA060_T_4_1_3");
                row1.MoveCell("TEA060_T_4_1_3", CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                // After the Tab, row3's editor has row3 as its parent: the edit has left row1 for
                // the detail block.
                Assert.Same(row3, ((Control)row3.Editor).Parent);
                Assert.Equal("TEA060_T_3_1_8", ((IInputCompo)row3.Editor).GetFldNo());
                // Inside row3, Tab moves from 3_1_8 to 3_2_8, keeping the same final number.
                row3.MoveCell("TEA060_T_3_1_8", CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                Assert.Equal("TEA060_T_3_2_8", ((IInputCompo)row3.Editor).GetFldNo());
            }
        }
    }
}
