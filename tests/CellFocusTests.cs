/*
 * Opens the 基本情報 screen the way the main window does and checks that its first row's cell editor
 * has the keyboard focus. The screen is opened as an MDI child of a shown container, under a
 * tabbed MDI manager.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Keyboard on the cell editor when a screen opens.</summary>
    public class CellFocusTests
    {
        [Fact]
        public void The基本情報ScreenOpenedInTheTabbedMainWindowGivesItsCellEditorTheKeyboard()
        {
            using (var main = new Form { IsMdiContainer = true, Size = new Size(1200, 900) })
            using (var tabs = new UltraTabbedMdiManager(null) { MdiParent = main })
            using (Table_KKIHON form = new Table_KKIHON(DataManagerTests.Build()))
            {
                main.Show();
                // as FormMain.SettingMdi opens a screen into the main window
                form.ControlScroll();
                form.Name = "KKIHON_KIHON";
                // A do-nothing handler goes on each state event, so every event the screen raises
                // has a subscriber.
                form.ChangeOverWriteState += b => { }; form.ChangeSelectComboBox += b => { }; form.ChangeSaveState += () => { };
                form.ChangeRowEditState += s => { }; form.ChangeCellEditState += s => { }; form.ChangePageState += s => { };
                form.MdiParent = main;
                form.Show();
                form.Activate();
                // Pending activation and focus messages run before focus is checked.
                Application.DoEvents();
                Control editor = (Control)((Row)typeof(Table_KKIHON).GetField("row1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Editor;
                Assert.True(editor.Focused);
            }
        }
    }
}
