/*
 * Exercises the conversions between capability numbers, capability names, value enum types and
 * value names. It also covers the fallbacks for capabilities without a value enum, for undefined
 * values and for unknown capabilities, and the InvalidCastException on text that parses neither
 * way.
 */
namespace DORVINIX.SAT.FitHIDBContracts.Tests
{
    using System;
    using DORVINIX.SAT.FittingHIDBInterfaces.Generated;
    using Xunit;

    public class CapabilityHelperTests
    {
        [Fact]
        public void ConvertsCapabilityNamesAndValues()
        {
            // ToPk accepts either the name without the cap prefix or the capability's number as
            // text.
            Assert.Equal(TCapabilities.capPricePoint, CapabilityHelper.ToPk("PricePoint"));
            Assert.Equal(TCapabilities.capPricePoint, CapabilityHelper.ToPk("27"));
            Assert.Equal("PricePoint", CapabilityHelper.ToName((int)TCapabilities.capPricePoint));
            Assert.Equal(typeof(THICategory), CapabilityHelper.ToNameType("HICategory"));
            // Value names carry the enum's type prefix, so 8 gives HICategory_slimRIC, and the
            // suffix forms drop the HICategory_ part. ToValueWithSuffix joins PricePoint and PP300
            // into PricePoint_PP300 and gives 300.
            Assert.Equal("HICategory_slimRIC", CapabilityHelper.ToValueName((int)TCapabilities.capHICategory, 8));
            Assert.Equal("slimRIC", CapabilityHelper.ToValueNameSuffix((int)TCapabilities.capHICategory, 8));
            Assert.Equal("slimRIC", CapabilityHelper.ToValueSuffix(THICategory.HICategory_slimRIC));
            Assert.Equal(300, CapabilityHelper.ToValueWithSuffix("PricePoint", "PP300"));
            Assert.Equal(3, CapabilityHelper.ToValue("HICategory", "HICategory_ITE"));
        }

        [Fact]
        public void CapabilityWithoutValueEnumUsesThePlainNumber()
        {
            // RunningNo has no value enum, so its values print and parse as plain numbers.
            Assert.Null(CapabilityHelper.ToNameType("RunningNo"));
            Assert.Equal("7", CapabilityHelper.ToValueName((int)TCapabilities.capRunningNo, 7));
            Assert.Equal("7", CapabilityHelper.ToValueNameSuffix((int)TCapabilities.capRunningNo, 7));
            Assert.Equal(12, CapabilityHelper.ToValue("RunningNo", "12"));
        }

        [Fact]
        public void UndefinedValueIsMarkedWithAQuestionMark()
        {
            // A number the value enum does not define prints as that number followed by a question
            // mark.
            Assert.Equal("42?", CapabilityHelper.ToValueName((int)TCapabilities.capHICategory, 42));
            Assert.Equal("42?", CapabilityHelper.ToValueNameSuffix((int)TCapabilities.capHICategory, 42));
        }

        [Fact]
        public void UnknownCapabilityNameKeepsItsNumber()
        {
            Assert.Equal("999", CapabilityHelper.ToName(999));
        }

        [Theory]
        [InlineData("HICategory", "HICategory_Tablet")]
        [InlineData("RunningNo", "twelve")]
        public void UnparsableValueThrowsInvalidCast(string name, string value)
        {
            // HICategory_Tablet is no HICategory member and twelve is no number, so both fail.
            Assert.Throws<InvalidCastException>(() => CapabilityHelper.ToValue(name, value));
        }

        [Fact]
        public void UnparsableCapabilityThrowsInvalidCast()
        {
            Assert.Throws<InvalidCastException>(() => CapabilityHelper.ToPk("NoSuchCapability"));
        }
    }
}
