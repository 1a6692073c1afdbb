using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    public class StartCheckTests
    {
        [Fact]
        public void DllVersionCheckFindsEveryLibraryAtTheVersionTheProgramExpects()
        {
            // FormMain's own start check, on a FormMain whose constructor (the whole main window) is not run.
            object form = FormatterServices.GetUninitializedObject(typeof(FormMain));
            MethodInfo check = typeof(FormMain).GetMethod("DLLVersionCheck", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.Equal("", check.Invoke(form, null));
        }

        [Fact]
        public void TheProgramEndsWhenAStartCheckClosesTheWindowAsItShows()
        {
            var run = new Thread(() =>
            {
                var form = new FormMain();
                typeof(FormMainBase).GetField("configManager", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, ConfigManager.GetInstance());
                // in place of FormMainBase_Shown, a handler that closes the window as it does on the password prompt's 終了;
                // no Load, and nothing saved beside the test runner on close
                MainMenuTests.Drop(form, "Load", typeof(FormMainBase), "MainForm_Load"); MainMenuTests.Drop(form, "Load", typeof(FormMain), "FormMain_Load");
                MainMenuTests.Drop(form, "Shown", typeof(FormMainBase), "FormMainBase_Shown"); MainMenuTests.Drop(form, "Shown", typeof(FormMain), "FormMain_Shown");
                form.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), form, typeof(FormMainBase).GetMethod("MainForm_FormClosed", BindingFlags.Instance | BindingFlags.NonPublic));
                form.Shown += (s, e) => form.Close();
                form.Shown += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, typeof(FormMain).GetMethod("FormMain_Shown", BindingFlags.Instance | BindingFlags.NonPublic));
                Application.Run(form);
            }) { IsBackground = true };
            run.SetApartmentState(ApartmentState.STA);
            run.Start();
            Assert.True(run.Join(20000));   // Application.Run returned: the process would end
        }
    }
}
