using System.IO;
using System.Linq;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.SchemaCheck;
using JalvaTia.Shotoku27;
using JalvaTia.VelsaLia;
using Xunit;

namespace JalvaTia.Tests
{
    /// <summary>The e-filing data check, run as the DCHECK menu runs it with the shipped check files.</summary>
    public class SchemaCheckTests
    {
        /// <summary> A data manager set up as FormMain_Load does, for this product and edition (check-map version 2.2). </summary>
        private static DataManager Build()
        {
            LambdaMainProperty.ProductType = ProductType.自動計算;
            DataManager D = DataManagerTests.Build();
            D.Product = ProductType.自動計算;
            D.Version = "2.2";
            return D;
        }

        /// <summary> Runs the batch check over the basic-information form and returns the errors it lists. </summary>
        private static SchemaErrorClass[] Check(SchemaClass sc, DataManager D)
        {
            FendevioTree tree = new FendevioTree();
            tree.Nodes.Add("ROOT", "申告書").Nodes.Add("KKIHON_KIHON", "基本情報");
            SchemaIkkatsuCheck ikkatsu = new SchemaIkkatsuCheck(sc, D, tree);
            SchemaErrorClass[] errors = null;
            ikkatsu.AfterExecute += (reCalc, list) => errors = list;
            ikkatsu.Execute();
            Assert.NotNull(errors);
            return errors;
        }

        [Fact]
        public void AnEmptyRequiredNameIsListedWithItsFormAndFieldUntilItIsFilled()
        {
            DataManager D = Build();
            SchemaClass sc = SchemaUtility.GetSchemaCheckClass(D);
            Assert.NotNull(sc);
            D["X_KokuzeiCheck"].I = 1; D["X_TihozeiCheck"].I = 1;

            SchemaErrorClass name = Check(sc, D).SingleOrDefault(e => e.FieldNo == "X_NOZEISHANM");
            Assert.NotNull(name);
            Assert.Equal("KKIHON", name.ID);
            Assert.Equal("氏名", name.Mei);
            Assert.NotEmpty(name.Message);

            D["X_NOZEISHANM"].SS = "山田太郎";
            Assert.DoesNotContain(Check(sc, D), e => e.FieldNo == "X_NOZEISHANM");
        }
    }
}
