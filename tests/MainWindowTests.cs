using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>The main window's panes, menus and screens as FormMain sets them up (not shown: no start page, no dialogs).</summary>
    public class MainWindowTests
    {
        internal static object Field(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        internal static void Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) { m.Invoke(o, args); return; }
            }
        }

        [Fact]
        public void ErrorListKeepsTheHeightItsSplitterIsDraggedTo()
        {
            using (var form = new FormMain())
            {
                form.Size = new Size(1200, 900);
                var dock = (UltraDockManager)Field(form, "ultraDockManager1");
                UtilityDockMan.SchemaCheckPaneForceOpenClose(dock, true);
                DockAreaPane area = UtilityDockMan.GetSchemaCheckDockAreaPane(dock);
                area.Size = new Size(area.Size.Width, 300);   // where the user let go of the splitter
                Call(form, "ultraDockManager1_AfterSplitterDrag", dock, new PanesEventArgs(area.Panes.ToArray()));
                Assert.Equal(300, area.Size.Height);
            }
        }

        [Fact]
        public void RecentDataDropsDownItsListShownAtTheSizeTheFormGivesIt()
        {
            using (var form = new FormMain())
            {
                form.Size = new Size(1000, 800);
                // as MainForm_Load sets the tool's control up
                typeof(FormMainBase).GetField("configManager", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, ConfigManager.GetInstance());
                Call(form, "RecentDataListInitialize");
                var list = (UserControlDataList)Field(form, "UCDataListRecentOpen");
                ConfigManager.GetInstance().Setting.OpenFileLogDataListControl = list;
                var manager = (UltraToolbarsManager)Field(form, "ultraToolbarsManager1");
                Assert.NotEqual(System.IntPtr.Zero, form.Handle);
                manager.GetDockHeight(DockedPosition.Top);   // the bars and menus are built
                ToolStripMenuItem recent = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                    .SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Text.StartsWith("最近開いたデータ"));
                recent.ShowDropDown();
                try
                {
                    Assert.True(list.Visible);
                    Assert.Equal(new Size(700, 560), list.Size);   // 0.7 of the form, as BeforeToolDropdown sets it
                }
                finally { recent.HideDropDown(); ConfigManager.GetInstance().Setting.OpenFileLogDataListControl = null; }
            }
        }

        [Fact]
        public void OldListFilePutsNamesInTheNameListAndOfficesInTheOfficeList()
        {
            // STKZEI.LST beside the program, read once at start: each marker starts its own section.
            string file = System.IO.Path.Combine(Application.StartupPath, "STKZEI.LST");
            FieldInfo lists = typeof(ListManager).GetField("listDB", BindingFlags.Static | BindingFlags.NonPublic);
            object before = lists.GetValue(null);
            try
            {
                System.IO.File.WriteAllLines(file, new[] { "***Name***", "Yamada", "***Office1***", "Chuo Office" }, System.Text.Encoding.GetEncoding(932));
                SlipTests.LoadShippedLists();   // a fresh in-memory copy, put back below; nothing is saved
                using (var form = new FormMain())
                {
                    Call(form, "OldListMove");
                    var data = (DataManager)Field(form, "_dataManager");
                    Assert.False(System.IO.File.Exists(file));
                    Assert.Equal("Yamada", data["KZKIHO_T_1_1_2"].L[null][0, 0]);
                    Assert.Equal("Chuo Office", data["KZKIHO_T_1_1_5"].L[null][0, 0]);
                }
            }
            finally
            {
                lists.SetValue(null, before);
                if (System.IO.File.Exists(file)) System.IO.File.Delete(file);
            }
        }

        class PaintedRow : JalvaTia.Lambda.Controls.Row
        {
            public int Paints;
            protected override void OnPaint(PaintEventArgs pe) { Paints++; base.OnPaint(pe); }
        }

        [Fact]
        public void ReDrawRepaintsTheRowsInsideTabsAndLists()
        {
            // After a row edit or a calculation the main window calls each screen's ReDraw; a row inside a tab
            // page or a list showed the old values until a scroll or a tab switch repainted it.
            using (var screen = new FormMDIBase { Size = new Size(400, 300) })
            {
                var row = new PaintedRow { Size = new Size(200, 100) };
                var page = new Panel { Dock = DockStyle.Fill };
                page.Controls.Add(row);
                screen.Controls.Add(page);
                screen.RowList.Add(row);
                screen.Show();
                Application.DoEvents();
                row.Paints = 0;
                screen.ReDraw();
                Assert.True(row.Paints > 0);
            }
        }

        [Fact]
        public void MenusBuiltAgainLeaveNoComboBoxToItsFinalizer()
        {
            // A combo box left to its finalizer disposed itself off the UI thread, and the program died at exit.
            using (var form = new FormMain { Size = new Size(1000, 800) })
            {
                var manager = (UltraToolbarsManager)Field(form, "ultraToolbarsManager1");
                Assert.NotEqual(System.IntPtr.Zero, form.Handle);
                manager.GetDockHeight(DockedPosition.Top);   // the bars and menus are built
                System.Func<ToolStripItemCollection, System.Collections.Generic.IEnumerable<ToolStripItem>> all = null;
                all = items => items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? all(d.DropDownItems) : new ToolStripItem[0]));
                ToolStripComboBox combo = all(form.MainMenuStrip.Items).OfType<ToolStripComboBox>().First();   // デバッグ's AppStylist
                Call(form, "ChangePageState", new PageState { IsPageChange = true });   // the page bar shows: the bars are built again
                manager.GetDockHeight(DockedPosition.Top);
                Assert.NotSame(combo, all(form.MainMenuStrip.Items).OfType<ToolStripComboBox>().First());
                Assert.True(combo.IsDisposed);
            }
        }
    }
}
