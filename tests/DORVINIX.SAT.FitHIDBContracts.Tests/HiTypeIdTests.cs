/*
 * HiTypeId joins company, IC type, hi type in hex and receiver name with dashes. FromString parses
 * that text and ToString prints it, and equality and hash code cover all four parts.
 */
namespace DORVINIX.SAT.FitHIDBContracts.Tests
{
    using DORVINIX.SAT.FitHIDBContracts.Generated;
    using DORVINIX.SAT.FittingHIDBInterfaces.Generated;
    using Xunit;

    public class HiTypeIdTests
    {
        [Fact]
        public void ParsesPrintsAndCompares()
        {
            var id = HiTypeId.FromString("Rexton-IC_DIANA9-3E7345123-ReceiverType_RIC_M");
            var same = new HiTypeId(CompanyCode.Rexton, IcType.IC_DIANA9, 0x3E7345123, TReceiverType.ReceiverType_RIC_M);

            Assert.Equal((CompanyCode.Rexton, IcType.IC_DIANA9, 0x3E7345123UL, TReceiverType.ReceiverType_RIC_M),
                (id.Company, id.IcType, id.HiType, id.ReceiverSize));
            // The hi type prints in uppercase hex, like the legacy encoder's display text.
            Assert.Equal("Rexton-IC_DIANA9-3E7345123-ReceiverType_RIC_M", id.ToString());
            Assert.True(id.Equals(same));
            Assert.Equal(same.GetHashCode(), id.GetHashCode());
        }

        [Fact]
        public void DiffersFromOtherIdsNullAndOtherTypes()
        {
            var id = new HiTypeId(CompanyCode.Rexton, IcType.IC_DIANA9, 0x3E7345123, TReceiverType.ReceiverType_RIC_M);

            // A different receiver alone makes two ids unequal, and an id is also unequal to null
            // and to its own string form.
            Assert.False(id.Equals(new HiTypeId(CompanyCode.Rexton, IcType.IC_DIANA9, 0x3E7345123, TReceiverType.ReceiverType_RIC_S)));
            Assert.False(id.Equals(null));
            Assert.False(id.Equals(id.ToString()));
        }
    }
}
