/*
 * Invokes FormMain's private toolbar handler with a SystemInfo button while a WinForms timer
 * gathers the text-box text of every other open form and closes it. The assertion then expects the
 * gathered text to list a processor name and a numeric clock speed, followed by a blank line and
 * the resolution line.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>デバッグ → システム情報: the processors come from the System.Management stand-in, and the message shows the list.</summary>
    public class SystemInfoTests
    {
        /// <summary>
        /// Depth-first: each child is yielded before its own descendants.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }

        [Fact]
        public void SystemInfoListsTheProcessorsAndGoesOn()
        {
            using (FormMain main = new FormMain())
            using (Timer close = new Timer { Interval = 200 })
            {
                // the システム情報 message is read and closed as soon as it shows
                string shown = "";
                // Ticks come through the message loop, so they can run while the invoked handler
                // below is still waiting on the message it shows.
                close.Tick += (s, e) =>
                {
                    // ToList takes a copy first, because closing a form removes it from
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                    {
                        shown += string.Concat(All(f).OfType<TextBox>().Select(t => t.Text));
                        f.Close();
                    }
                };
                close.Start();
                typeof(FormMain).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(main, new object[] { main, new ToolClickEventArgs(new ButtonTool("SystemInfo"), null) });
                Assert.Matches("\nProcessor Name,.+\r\nProcessor ClockSpeed,[0-9]+\r\n\r\nResolution,", shown);
            }
        }
    }
}
