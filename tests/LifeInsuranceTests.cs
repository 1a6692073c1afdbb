using JalvaTia.Lambda;
using JalvaTia.Shotoku27;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>
    /// 生命保険料控除 on KOA024: the new-type total (5_2_6) takes the 20,000/40,000/80,000 bands,
    /// the old-type total (5_2_16) the 25,000/50,000/100,000 bands, and both together are capped at 40,000.
    /// </summary>
    public class LifeInsuranceTests
    {
        [Theory]
        [InlineData(100000, 0, 40000)]
        [InlineData(0, 100000, 50000)]
        [InlineData(30000, 30000, 40000)]
        public void NewAndOldPremiumBands(int newType_, int oldType_, int deduction_)
        {
            DataManager D = new DataManager();
            CalculateMain calc = CalculateTests.Build(D, "KOA024");
            D["KOA024_T_5_2_1"].C = newType_;
            D["KOA024_T_5_2_11"].C = oldType_;

            calc.Execute(null, new DataItemEventArgs(EventType.値, "KOA024_T_5_2_1", ""));

            Assert.Equal(deduction_, D["KOA024_T_5_2_7"].C);
        }
    }
}
