/*
 * Checks that BrandIdArcId.GetArcId gives a brand's arc id, and -1 for brand number 50.
 */
namespace DORVINIX.SAT.FitHIDBContracts.Tests
{
    using DORVINIX.SAT.FittingHIDBInterfaces.Generated;
    using Xunit;

    public class BrandIdArcIdTests
    {
        [Fact]
        public void LooksUpTheArcIdOfABrand()
        {
            Assert.Equal(8, BrandIdArcId.GetArcId(TBrandID.BrandID_MiracleEar));
            Assert.Equal(-1, BrandIdArcId.GetArcId((TBrandID)50));
        }
    }
}
