using System.Reflection;
using System.Runtime.Serialization;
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
    }
}
