using System.Reflection;
using System.Windows.Forms;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>Keys typed into the main window, on the menu bar and toolbars its designer builds.</summary>
    public class MenuKeyTests
    {
        [Fact]
        public void PlainLettersTypedIntoTheMainWindowRunNoMenu()
        {
            using (FormMain f = new FormMain())
            using (Form host = new Form())
            {
                System.IntPtr handle = f.Handle;   // the toolbars manager builds its bars on the window
                // The main window's start sequence needs the whole program: its menu bar and toolbars are shown in a plain window instead.
                host.Controls.Add(f.MainMenuStrip.Parent);
                host.Show();
                Application.DoEvents();
                // A character no control takes goes to the window's dialog-character processing, where accelerators act.
                MethodInfo dialogChar = typeof(Control).GetMethod("ProcessDialogChar", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (char c in "fno1")
                    Assert.False((bool)dialogChar.Invoke(host, new object[] { c }), "typed " + c);
            }
        }
    }
}
