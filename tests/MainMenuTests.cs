/*
 * Tests the main window's menus, its recent-data list and the e-filing error pane, each built
 * without running the program's start sequence. FileItem forces the toolbars manager to build its
 * bars before searching the menus. RecentList sets up the recent-data control the way Load would.
 * Drop removes designer-wired Load and Shown handlers so the window can be shown bare.
 * ConfigManager is a singleton shared across tests, so any setting a test assigns to it is cleared
 * in a finally block.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;
using JalvaTia.SchemaCheck;
using JalvaTia.Shotoku27;
using JalvaTia.VelsaLia;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>The main window's menus (ファイル, 最近開いたデータ) and the e-filing error pane as FormMain sets them up.</summary>
    public class MainMenuTests
    {
        static object Field(object o, string name) => MainWindowTests.Field(o, name);

        static void Call(object o, string name) => MainWindowTests.Call(o, name);

        /// <summary>
        /// CreateDelegate binds the named method to this form, and RemoveEventHandler takes out the
        /// equal delegate the designer added. Only EventHandler-typed events fit this.
        /// </summary>
        internal static void Drop(Form form, string evt, System.Type owner, string handler) =>
            typeof(Form).GetEvent(evt).RemoveEventHandler(form, System.Delegate.CreateDelegate(typeof(System.EventHandler), form,
                owner.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)));

        /// <summary>
        /// Only items one level below each top-level menu are searched; the first whose text starts
        /// with caption is returned, or null if none does.
        /// </summary>
        static ToolStripMenuItem FileItem(Form form, string caption)
        {
            ((UltraToolbarsManager)Field(form, "ultraToolbarsManager1")).GetDockHeight(DockedPosition.Top);   // the bars and menus are built
            return form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>())
                .FirstOrDefault(i => i.Text.StartsWith(caption));
        }

        /// <summary>
        /// configManager is declared on FormMainBase, so the field is looked up on that type rather
        /// than on FormMain.
        /// </summary>
        static UserControlDataList RecentList(FormMain form)
        {
            // as MainForm_Load sets the tool's control up
            typeof(FormMainBase).GetField("configManager", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, ConfigManager.GetInstance());
            Call(form, "RecentDataListInitialize");
            return (UserControlDataList)Field(form, "UCDataListRecentOpen");
        }

        [Fact]
        public void RecentDataListReadsTheProductsColumns()
        {
            // Set before the form is built, so the columns come from the product setting that
            // FormMain applies after its designer code.
            LambdaMainProperty.ProductType = ProductType.ptNothing;   // as at start: FormMain names the product after its designer made the list
            using (var form = new FormMain())
            {
                // Column keys keep their fixed names, while the header captions carry the
                // product's wording.
                var columns = RecentList(form).ultraGridDataList.DisplayLayout.Bands[0].Columns;
                Assert.Equal("個人No.", columns["HojinNo"].Header.Caption);
                Assert.Equal("氏名", columns["HojinName"].Header.Caption);
                Assert.Equal("提出日", columns["JigyoNendo"].Header.Caption);
            }
        }

        [Fact]
        public void RecentDataClosesWithItsMenuWhenAScreenTakesTheFocus()
        {
            using (var form = new FormMain { Size = new Size(1000, 800) })
            {
                // Assigning the shared setting makes the menu use this form's list; the finally
                // block clears it for other tests.
                ConfigManager.GetInstance().Setting.OpenFileLogDataListControl = RecentList(form);
                try
                {
                    // shown without its start page and dialogs
                    Drop(form, "Load", typeof(FormMainBase), "MainForm_Load"); Drop(form, "Shown", typeof(FormMainBase), "FormMainBase_Shown");
                    Drop(form, "Load", typeof(FormMain), "FormMain_Load"); Drop(form, "Shown", typeof(FormMain), "FormMain_Shown");
                    form.Show();
                    ToolStripMenuItem recent = FileItem(form, "最近開いたデータ");
                    ((ToolStripMenuItem)recent.OwnerItem).ShowDropDown();
                    recent.ShowDropDown();
                    Assert.True(recent.DropDown.Visible);
                    // A new MDI child taking focus is the event under test.
                    new FormMDIBase { MdiParent = form }.Show();   // the screen a pick in the list opens
                    Application.DoEvents();
                    Assert.False(recent.DropDown.Visible);
                    // Both the list and its parent menu must have closed.
                    Assert.False(((ToolStripMenuItem)recent.OwnerItem).DropDown.Visible);
                }
                finally { ConfigManager.GetInstance().Setting.OpenFileLogDataListControl = null; }
            }
        }

        [Fact]
        public void FileMenuListsTheDepreciationLinkOnce()
        {
            using (var form = new FormMain())
            {
                Call(form, "ToolBarVersionUp");   // moves the tool under ファイル after 翌年度準備処理
                // Reading Handle creates the window, which the menus need before FileItem builds
                // the bars.
                Assert.NotEqual(System.IntPtr.Zero, form.Handle);
                ToolStripMenuItem link = FileItem(form, "減価償却データ連動");
                // Single with a predicate fails if the link appears more than once among its
                // siblings.
                Assert.Single(link.Owner.Items.OfType<ToolStripMenuItem>(), i => i.Text.StartsWith("減価償却データ連動"));
            }
        }

        [Fact]
        public void ErrorPaneShowsItsButtonsWhole()
        {
            using (var pane = new UCSchemaError { Size = new Size(795, 507) })
            {
                // Reading Handle creates the pane so layout can run.
                Assert.NotEqual(System.IntPtr.Zero, pane.Handle);
                pane.PerformLayout();
                foreach (string name in new[] { "buttonReCheck", "buttonOutput", "buttonClose" })
                {
                    var button = (Button)Field(pane, name);
                    // Each button sits in a panel that sits in a box; both levels are checked
                    // against the bottom edge.
                    Control panel = button.Parent, box = panel.Parent;
                    // The box is laid out so the panel's position is current before its bottom
                    // edge is read.
                    box.PerformLayout();
                    Assert.True(button.Bottom <= panel.Height && panel.Bottom <= box.Height, name + " cut at the bottom");
                }
            }
        }
    }
}
