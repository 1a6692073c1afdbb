using System;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Screens of the main window switched by their window tabs.</summary>
    public class ScreenTabTests
    {
        static TabControl Tabs(Control c) =>
            c as TabControl ?? c.Controls.Cast<Control>().Select(Tabs).FirstOrDefault(t => t != null);

        static void Drop(Form form, string evt, Type owner, string handler) =>
            typeof(Form).GetEvent(evt).RemoveEventHandler(form, Delegate.CreateDelegate(typeof(EventHandler), form,
                owner.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)));

        [Fact]
        public void ScreenTabbedBackToGivesTheToolsItsState()
        {
            // The 行/列 tools follow the screen that is activated; going back to a screen by its tab
            // left them in the other screen's state until the cursor moved.
            using (var form = new FormMain { Size = new Size(1000, 800) })
            {
                // shown without its start page and dialogs
                Drop(form, "Load", typeof(FormMainBase), "MainForm_Load"); Drop(form, "Shown", typeof(FormMainBase), "FormMainBase_Shown");
                Drop(form, "Load", typeof(FormMain), "FormMain_Load"); Drop(form, "Shown", typeof(FormMain), "FormMain_Shown");
                form.Show();
                var first = new FormMDIBase { MdiParent = form, Text = "first" };
                var second = new FormMDIBase { MdiParent = form, Text = "second" };
                int states = 0;
                foreach (var screen in new[] { first, second })   // as FormMain hooks each screen it opens
                {
                    screen.ChangeOverWriteState += delegate { }; screen.ChangeSelectComboBox += delegate { };
                    screen.ChangeCellEditState += delegate { }; screen.ChangePageState += delegate { };
                    screen.ChangeRowEditState += delegate { if (screen == first) states++; };
                }
                first.Show(); Application.DoEvents();
                second.Show(); Application.DoEvents();
                TabControl tabs = Tabs(form);
                tabs.SelectedIndex = 0; Application.DoEvents();   // first
                tabs.SelectedIndex = 1; Application.DoEvents();   // second
                states = 0;
                tabs.SelectedIndex = 0; Application.DoEvents();   // back to first
                Assert.Same(first, form.ActiveMdiChild);
                Assert.NotEqual(0, states);   // once by Mono, again by the stand-in once the screen is laid out
            }
        }

        [Fact]
        public void Each控除TabOf申告書A第二表HoldsItsOwnGroupAndTakesTheCaretToIt()
        {
            // The tabs' handlers name each page's group (社保 T_3 … 勤労・障害 T_9; 雑損 T_1, 医療費 T_2,
            // 寄附金 T_7); the layout filled the pages in field-number order instead.
            DataManager D = DataManagerTests.Build();
            new CalculateKOA024().Calculate(D, EventArgs.Empty);   // opens 雑損's and 医療費's entry cells
            using (Table_KOA012 form = ListMoveTests.Open(new Table_KOA012(D), "KOA012_SINKOKU"))
                foreach (var (tabs, groups) in new[] { (form.tabControl1, "345689"), (form.tabControl2, "127") })
                    for (int i = groups.Length - 1; i >= 0; i--)
                    {
                        tabs.SelectedIndex = i;
                        string group = "KOA024_T_" + groups[i] + "_";
                        Row[] rows = Rows(tabs.SelectedTab).ToArray();
                        Assert.All(rows.SelectMany(r => r.Cells.Cast<Cell>()).Where(c => c.FieldName != ""),
                            c => Assert.StartsWith(group, c.FieldName));
                        Assert.Contains(rows, r => (r.Editor as IInputCompo)?.GetFldNo().StartsWith(group) == true);
                    }
        }

        [Fact]
        public void The寡婦CheckBoxOf申告書A第二表StoresItsTickOnT_8_1_1()
        {
            // No cell named the 控除 tabs' check boxes, so a click found no field and closed the program
            DataManager D = DataManagerTests.Build();
            using (Table_KOA012 form = ListMoveTests.Open(new Table_KOA012(D), "KOA012_SINKOKU"))
                TickAndUntick(form, "laCheckBox8", D["KOA024_T_8_1_1"]);   // on the 寡婦 tab
        }

        /// <summary>Shows the check box's tab as the user sees it, then ticks and unticks the box as clicks toggle it: its field holds 1, then 0.</summary>
        static void TickAndUntick(Form form, string box, DataItem field)
        {
            var check = (laCheckBox)MainWindowTests.Field(form, box);
            Control page = check;
            while (!(page is TabPage)) page = page.Parent;
            ((TabControl)page.Parent).SelectedTab = (TabPage)page; Application.DoEvents();
            check.Checked = true;
            Assert.Equal(1m, field.C);
            check.Checked = false;
            Assert.Equal(0m, field.C);
        }

        static System.Collections.Generic.IEnumerable<Row> Rows(Control c) =>
            c.Controls.Cast<Control>().SelectMany(k => k is Row r ? new[] { r } : Rows(k));

        [Fact]
        public void The医療費TabOf第一表BOpensOnItsOwnFirstCellAndTabFromItsLastOpens社保()
        {
            // The 控除 cells were laid on the rows in field-number order (医療費 on the 雑損 row, calculated), so the
            // 医療費 tab opened on another page's cell and its last cell led nowhere
            using (Table_KOA024 form = ListMoveTests.Open(new Table_KOA024(DataManagerTests.Build()), "KOA024_SINKOKU"))
            {
                Func<string, Row> row = name => (Row)typeof(Table_KOA024).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                form.tabControl1.SelectedIndex = 1;   // 医療費: its first cell, on its own row
                Assert.Equal("KOA024_T_2_1_1", ((IInputCompo)row("row3").Editor).GetFldNo());
                // past the calculated T_2_3_1 to T_2_3_4, whose key move turns to 社保
                row("row3").MoveCell("KOA024_T_2_2_1", CellMove.cmNext, new KeyEventArgs(Keys.Tab));
                Assert.Equal(2, form.tabControl1.SelectedIndex);
                Assert.Equal("KOA024_T_3_1_1", ((IInputCompo)row("row4").Editor).GetFldNo());
            }
        }

        [Fact]
        public void Each控除CheckBoxOf第一表BStores1WhenTickedAnd0WhenTickedAgain()
        {
            // No cell named the 控除 tabs' check boxes: a click threw in laCheckBox.OnCheckedChanged and closed the program
            DataManager D = DataManagerTests.Build();
            using (Table_KOA024 form = ListMoveTests.Open(new Table_KOA024(D), "KOA024_SINKOKU"))
                foreach (var (box, field) in new[] { (1, "5_0_1"), (11, "5_2_8"), (12, "5_2_17"), (13, "5_6_17"), (2, "5_4_8"),
                    (3, "5_4_17"), (4, "6_0_1"), (5, "6_2_7"), (6, "6_4_7"), (7, "8_1_1"), (8, "8_1_2"), (9, "8_1_3"), (10, "9_1_1") })
                    TickAndUntick(form, "laCheckBox" + box, D["KOA024_T_" + field]);
        }
    }
}
