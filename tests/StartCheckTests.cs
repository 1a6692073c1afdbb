using Xunit;

namespace JalvaTia.Tests
{
    public class StartCheckTests
    {
        [Fact]
        public void VelsaLiaReportsTheVersionTheStartCheckExpects()
        {
            Assert.Equal("2.0.11.0", JalvaTia.VelsaLia.VersionClass.GetVersion());
        }
    }
}
