/*
 * Pins down the two hi type bit layouts and how the factory chooses between them. It picks the
 * legacy or the hardware-capability en/decoder from the capHiTypeFormat value, with an absent
 * entry counting as legacy, or from bits 46-47 of a hi type; formats 2 and 3 give null and empty
 * results. Encoders turn a capability-to-value map into a 64-bit hi type, decoders read the fields
 * back, and the capability info lists give each field's value, maximum and allowed values.
 * LegacyCaps and HwCapCaps encode to the fixed LegacyHiType and HwCapHiType constants, so the
 * encode, decode and info tests cross-check each other.
 */
namespace DORVINIX.SAT.FitHIDBContracts.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using DORVINIX.SAT.FitHIDBContracts.DataProvider;
    using DORVINIX.SAT.FittingHIDBInterfaces.Generated;
    using Xunit;
    using static DORVINIX.SAT.FittingHIDBInterfaces.Generated.TCapabilities;

    public class HiTypeEnDecoderTests
    {
        // Legacy layout: RunningNo 0-11, FamilyNo 12-19, IteShell 20-23, IsRic 24, ReceiverSize 25-28,
        // DirMic 29, VcLocal 30, Telecoil 31, Audioshoe 32, ProgramControl 33; HiTypeFormat 46-47 (0).
        private const ulong LegacyHiType = 0x123UL | 0x45UL << 12 | 3UL << 20 | 1UL << 24 | 3UL << 25 | 0x1FUL << 29;

        // HwCapability layout: HICategory 0-3, IteShell 4-6, BatterySize 7-10, AmpClass 11-16, UserControl 17-19,
        // DirMic 20, Telecoil 21, WLSConnectivity 22-24, Audioshoe 25, VcLocal 26-27, SpecialDevice 28-31,
        // PricePoint 32-35 (map key), BrandID 36-43; HiTypeFormat 46-47 (1).
        private const ulong HwCapHiType = 2UL | 2UL << 7 | 1UL << 11 | 2UL << 17 | 1UL << 20 | 1UL << 21 | 2UL << 22
                                          | 1UL << 26 | 3UL << 32 | 2UL << 36 | 1UL << 46;

        /// <summary>
        /// Builds the capability map an encoder takes; a repeated capability makes ToDictionary
        /// throw, so each may appear once.
        /// </summary>
        private static Dictionary<TCapabilities, long> Caps(params (TCapabilities Capability, long Value)[] values)
        {
            return values.ToDictionary(v => v.Capability, v => v.Value);
        }

        /// <summary>
        /// Has no capHiTypeFormat entry, so the factory picks the legacy layout; these values
        /// encode to LegacyHiType.
        /// </summary>
        private static Dictionary<TCapabilities, long> LegacyCaps()
        {
            return Caps((capRunningNo, 0x123), (capFamilyNo, 0x45), (capIteShell, (long)TIteShell.IteShell_ITC),
                (capHICategory, (long)THICategory.HICategory_RIC), (capReceiverType, (long)TReceiverType.ReceiverType_RIC_M),
                (capDirMicAvailable, 1), (capVcLocal, (long)TVcLocal.VcLocal_endstopVC), (capTelecoilAvailable, 1),
                (capAudioshoeAvailable, 1), (capProgramControlLocal, (long)TProgramControlLocal.ProgramControlLocal_SwUcConfigurable));
        }

        /// <summary>
        /// Format 1 selects the hardware-capability layout, and these values encode to HwCapHiType.
        /// The price point has to be one the map knows, or ToHiType throws.
        /// </summary>
        private static Dictionary<TCapabilities, long> HwCapCaps()
        {
            return Caps((capHiTypeFormat, 1), (capHICategory, (long)THICategory.HICategory_RIC), (capBatterySize, (long)TBatterySize.BatterySize_312),
                (capAmplificationClass, (long)TAmplificationClass.AmplificationClass_P), (capUserControl, (long)TUserControl.UserControl_RockerSwt),
                (capDirMicAvailable, 1), (capTelecoilAvailable, 1), (capWLSConnectivity, (long)TWLSConnectivity.WLSConnectivity_RF),
                (capVcLocal, (long)TVcLocal.VcLocal_endlessVC), (capPricePoint, (long)TPricePoint.PricePoint_PP300), (capBrandID, (long)TBrandID.BrandID_Signia));
        }

        [Fact]
        public void EncodesLegacyCapabilities()
        {
            // The encoder converts implicitly to both ulong and string, with the same results as
            // ToHiType and ToHiTypeDisplay.
            var encoder = Assert.IsType<LegacyHiTypeEnDecoder>(HiTypeEnDecoderFactory.CreateEncoder(LegacyCaps()));
            ulong asNumber = encoder;
            string asText = encoder;

            Assert.Equal(LegacyHiType, encoder.ToHiType());
            // LegacyHiType sums to 0x3E7345123: 0x123, plus 0x45 << 12 = 0x45000, shell 3 << 20 =
            // 0x300000, the RIC bit 0x1000000, receiver 3 << 25 = 0x6000000 and flags 0x1F << 29 =
            // 0x3E0000000. The display is that number in uppercase hex without leading zeros.
            Assert.Equal("3E7345123", encoder.ToHiTypeDisplay());
            // Leaving out the receiver clears only the four receiver bits 25-28.
            Assert.Equal(LegacyHiType & ~(0xFUL << 25), encoder.ToHiTypeWithOutReceiver());
            Assert.Equal(LegacyHiType, asNumber);
            Assert.Equal("3E7345123", asText);
        }

        [Fact]
        public void EncodesHwCapabilityCapabilities()
        {
            var encoder = Assert.IsType<HwCapHiTypeDecoder>(HiTypeEnDecoderFactory.CreateEncoder(HwCapCaps()));

            // HwCapHiType encodes RIC as 2, the amplification class as 1 rather than the P value
            // because the device is a RIC that is no CROS sender, PP300 as its map key 3 and the
            // brand as 2. Read as hex, the sum is 0x402304B40902.
            Assert.Equal(HwCapHiType, encoder.ToHiType());
            Assert.Equal("402304B40902", encoder.ToHiTypeDisplay());
            // The hardware-capability layout has no receiver part, so leaving out the receiver
            // changes nothing.
            Assert.Equal(HwCapHiType, encoder.ToHiTypeWithOutReceiver());
        }

        [Theory]
        [InlineData(THICategory.HICategory_RIC, TSpecialDevice.SpecialDevice_NormalHI, 1UL)]
        [InlineData(THICategory.HICategory_RIC, TSpecialDevice.SpecialDevice_CrosSender, 0UL)]
        [InlineData(THICategory.HICategory_slimRIC, TSpecialDevice.SpecialDevice_NormalHI, 0UL)]
        public void LegacyIsRicBitIsSetOnlyForRicThatIsNoCrosSender(THICategory category, TSpecialDevice device, ulong isRic)
        {
            // Only category and special device are given, so every other legacy field is 0 and the
            // IsRic bit 24 makes up the whole hi type.
            var encoder = HiTypeEnDecoderFactory.CreateEncoder(Caps((capHICategory, (long)category), (capSpecialDevice, (long)device)));

            Assert.Equal(isRic << 24, encoder.ToHiType());
        }

        [Theory]
        [InlineData(0L, 0UL)]
        [InlineData(3L, 1UL << 30 | 1UL << 33)]
        public void LegacyVcAndProgramControlBitsAreSetForAnyNonZeroValue(long value, ulong expected)
        {
            // VcLocal and ProgramControlLocal are single bits in the legacy layout. Value 3 sets
            // bit 30 and bit 33 to 1 each, not to 3, and 0 leaves the hi type at 0.
            var encoder = HiTypeEnDecoderFactory.CreateEncoder(Caps((capVcLocal, value), (capProgramControlLocal, value)));

            Assert.Equal(expected, encoder.ToHiType());
        }

        [Theory]
        [InlineData(THICategory.HICategory_RIC, TSpecialDevice.SpecialDevice_NormalHI, 1UL)]
        [InlineData(THICategory.HICategory_slimRIC, TSpecialDevice.SpecialDevice_NormalHI, 1UL)]
        [InlineData(THICategory.HICategory_RIC, TSpecialDevice.SpecialDevice_CrosSender, 5UL)]
        [InlineData(THICategory.HICategory_BTE, TSpecialDevice.SpecialDevice_NormalHI, 5UL)]
        public void HwCapAmpClassIsOneForRicDevicesThatAreNoCrosSender(THICategory category, TSpecialDevice device, ulong ampClass)
        {
            // PP700 is a mapped price point, so ToHiType does not throw. Bits 11-16 then hold 1
            // for a RIC or slimRIC that is no CROS sender, and otherwise the P class value 5.
            var encoder = HiTypeEnDecoderFactory.CreateEncoder(Caps((capHiTypeFormat, 1), (capHICategory, (long)category), (capSpecialDevice, (long)device),
                (capAmplificationClass, (long)TAmplificationClass.AmplificationClass_P), (capPricePoint, (long)TPricePoint.PricePoint_PP700)));

            Assert.Equal(ampClass, encoder.ToHiType() >> 11 & 0x3F);
        }

        [Fact]
        public void HwCapValueWiderThanItsPartStaysInsideIt()
        {
            // SpecialDevice_ClusterDevelopement (-1) fills SpecialDevice's 4 bits (28-31) and no bit outside the parts.
            var encoder = HiTypeEnDecoderFactory.CreateEncoder(Caps((capHiTypeFormat, 1),
                (capSpecialDevice, (long)TSpecialDevice.SpecialDevice_ClusterDevelopement), (capPricePoint, (long)TPricePoint.PricePoint_PP700)));

            // Expected: 0xF in bits 28-31, PP700's map key 1 at bit 32 and the format bit 46.
            Assert.Equal(0xFUL << 28 | 1UL << 32 | 1UL << 46, encoder.ToHiType());
        }

        [Fact]
        public void HwCapEncodingOfAPricePointOutsideTheMapThrows()
        {
            // 250 is no key in the price point map, so the error comes when encoding and not when
            // the encoder is made.
            var encoder = HiTypeEnDecoderFactory.CreateEncoder(Caps((capHiTypeFormat, 1), (capPricePoint, 250)));

            Assert.Throws<InvalidDataException>(() => encoder.ToHiType());
        }

        [Fact]
        public void UnknownFormatGivesNoEnDecoderAndNoInfos()
        {
            // Format 2 in the caps, and formats 2 and 3 in bits 46-47 of a hi type, are unknown to
            // the factory.
            Assert.Null(HiTypeEnDecoderFactory.CreateEncoder(Caps((capHiTypeFormat, 2))));
            Assert.Null(HiTypeEnDecoderFactory.CreateDecoder(2UL << 46));
            Assert.Null(HiTypeEnDecoderFactory.CreateDecoder(3UL << 46, TReceiverType.ReceiverType_RIC_M));
            Assert.Empty(HiTypeEnDecoderFactory.GetAllHiTypeCapabilityInfos((THiTypeFormat)3, 0));
            Assert.Empty(HiTypeEnDecoderFactory.GetUsedHiTypeCapabilityInfos(Caps((capHiTypeFormat, 2))));
        }

        [Fact]
        public void DecodesLegacyHiType()
        {
            // Bits 46-47 are 0 here, so the decoder is the legacy one. That layout carries no
            // special device or price point, so both read as null.
            var decoder = HiTypeEnDecoderFactory.CreateDecoder(LegacyHiType);

            Assert.IsType<LegacyHiTypeEnDecoder>(decoder);
            Assert.Equal(TIteShell.IteShell_ITC, decoder.Shell);
            Assert.Equal(TReceiverType.ReceiverType_RIC_M, decoder.ReceiverSize);
            Assert.True(decoder.IsRic);
            Assert.Null(decoder.SpecialDevice);
            Assert.Null(decoder.PricePoint);
        }

        [Theory]
        [InlineData(1UL << 24, TReceiverType.ReceiverType_RIC_HP)]
        [InlineData(0UL, TReceiverType.ReceiverType_RIC_UNKNOWN)]
        public void LegacyReceiverSizeIsSetOnlyForRicHiType(ulong hiType, TReceiverType expected)
        {
            // The receiver size argument is used only when the IsRic bit 24 is set, and otherwise
            // the decoder reports RIC_UNKNOWN. ToHiType writes the chosen receiver back into bits
            // 25-28.
            var decoder = HiTypeEnDecoderFactory.CreateDecoder(hiType, TReceiverType.ReceiverType_RIC_HP);

            Assert.Equal(expected, decoder.ReceiverSize);
            Assert.Equal(hiType | (ulong)expected << 25, decoder.ToHiType());
        }

        [Fact]
        public void DecodesHwCapabilityHiType()
        {
            // ITE(3), shell CIC(5), SmartDemo(1), price point key 7 (PP50)
            const ulong hiType = 3UL | 5UL << 4 | 1UL << 28 | 7UL << 32 | 1UL << 46;

            // In this layout the receiver comes from the argument alone, even though the device is
            // not a RIC.
            var decoder = HiTypeEnDecoderFactory.CreateDecoder(hiType, TReceiverType.ReceiverType_RIC_P);

            Assert.IsType<HwCapHiTypeDecoder>(decoder);
            Assert.Equal(TIteShell.IteShell_CIC, decoder.Shell);
            Assert.Equal(TReceiverType.ReceiverType_RIC_P, decoder.ReceiverSize);
            Assert.False(decoder.IsRic);
            Assert.Equal(TSpecialDevice.SpecialDevice_SmartDemo, decoder.SpecialDevice);
            Assert.Equal(TPricePoint.PricePoint_PP50, decoder.PricePoint);
            Assert.Equal(hiType, decoder.ToHiType());
        }

        [Fact]
        public void HwCapPricePointRoundTripsAndIsNullWithoutAMapKey()
        {
            // PP300 is stored as map key 3 and decodes back to PP300; key 8 has no map entry and
            // gives a null price point.
            var hiType = HiTypeEnDecoderFactory.CreateEncoder(HwCapCaps()).ToHiType();

            Assert.Equal(TPricePoint.PricePoint_PP300, HiTypeEnDecoderFactory.CreateDecoder(hiType).PricePoint);
            Assert.Null(HiTypeEnDecoderFactory.CreateDecoder(8UL << 32 | 1UL << 46).PricePoint);
        }

        [Theory]
        [InlineData(THICategory.HICategory_RIC, TSpecialDevice.SpecialDevice_NormalHI, true)]
        [InlineData(THICategory.HICategory_slimRIC, TSpecialDevice.SpecialDevice_NormalHI, true)]
        [InlineData(THICategory.HICategory_RIC, TSpecialDevice.SpecialDevice_CrosSender, false)]
        public void HwCapIsRicForRicAndSlimRicThatAreNoCrosSender(THICategory category, TSpecialDevice device, bool isRic)
        {
            // Category in bits 0-3 and special device in bits 28-31 decide IsRic, and here slimRIC
            // counts as RIC, unlike in the legacy encoder.
            var decoder = HiTypeEnDecoderFactory.CreateDecoder((ulong)category | (ulong)device << 28 | 1UL << 46);

            Assert.Equal(isRic, decoder.IsRic);
        }

        [Fact]
        public void ListsAllCapabilityInfosOfALegacyHiType()
        {
            // The infos come in a fixed order that includes SpecialDevice and HiTypeFormat.
            var infos = HiTypeEnDecoderFactory.GetAllHiTypeCapabilityInfos(THiTypeFormat.HiTypeFormat_Legacy, LegacyHiType).ToList();
            var byCapability = infos.ToDictionary(i => i.Capability);

            Assert.Equal(new[] { capRunningNo, capFamilyNo, capIteShell, capHICategory, capSpecialDevice, capReceiverType, capDirMicAvailable,
                capVcLocal, capTelecoilAvailable, capAudioshoeAvailable, capProgramControlLocal, capHiTypeFormat }, infos.Select(i => i.Capability));
            // Each info pairs the decoded value with the field's largest value, 2^bits - 1.
            // RunningNo has 12 bits, so 0xFFF, and no value enum, so CapabilityValues is empty.
            Assert.Equal((0x123UL, 0xFFFUL, 0), (byCapability[capRunningNo].Value, byCapability[capRunningNo].CapabilityMax, byCapability[capRunningNo].CapabilityValues.Length));
            Assert.Equal("RunnningNo value is defined by HIDB team", byCapability[capRunningNo].Description);
            // The four shell bits give 15 and the two format bits give 3; VcLocal reads back as 1
            // because the legacy field is a single bit.
            Assert.Equal((3UL, 15UL), (byCapability[capIteShell].Value, byCapability[capIteShell].CapabilityMax));
            Assert.Equal(Enum.GetValues(typeof(TIteShell)).Cast<object>(), byCapability[capIteShell].CapabilityValues);
            Assert.Equal((ulong)THICategory.HICategory_RIC, byCapability[capHICategory].Value);
            Assert.Equal((3UL, 1UL), (byCapability[capReceiverType].Value, byCapability[capVcLocal].Value));
            Assert.Equal((0UL, 3UL), (byCapability[capHiTypeFormat].Value, byCapability[capHiTypeFormat].CapabilityMax));
        }

        [Fact]
        public void ListsAllCapabilityInfosOfAHwCapabilityHiType()
        {
            var byCapability = HiTypeEnDecoderFactory.GetAllHiTypeCapabilityInfos(THiTypeFormat.HiTypeFormat_HwCapability, HwCapHiType)
                .ToDictionary(i => i.Capability);

            // The price point info reports the enum value 300, not the stored key 3. Its maximum
            // 15 is that of the four-bit key, its values are the seven map entries and its
            // description lists key=name pairs.
            Assert.Equal((300UL, 15UL), (byCapability[capPricePoint].Value, byCapability[capPricePoint].CapabilityMax));
            Assert.Equal(7, byCapability[capPricePoint].CapabilityValues.Length);
            Assert.Contains(TPricePoint.PricePoint_PP300, byCapability[capPricePoint].CapabilityValues);
            Assert.Contains("3=PricePoint_PP300", byCapability[capPricePoint].Description);
            // Amplification class shows the encoded 1 within six bits (63), and the brand's eight
            // bits give 255.
            Assert.Equal((1UL, 63UL), (byCapability[capAmplificationClass].Value, byCapability[capAmplificationClass].CapabilityMax));
            Assert.Equal((2UL, 255UL), (byCapability[capBrandID].Value, byCapability[capBrandID].CapabilityMax));
            Assert.Equal(Enum.GetValues(typeof(TBrandID)).Cast<object>(), byCapability[capBrandID].CapabilityValues);
            Assert.Equal(1UL, byCapability[capHiTypeFormat].Value);
        }

        [Fact]
        public void ListsUsedCapabilityInfosAsTheEncodedHiTypeHoldsThem()
        {
            // The used infos come from the caps, yet match the infos decoded from the encoded hi
            // type field for field and in the same order.
            var used = HiTypeEnDecoderFactory.GetUsedHiTypeCapabilityInfos(LegacyCaps()).Select(i => (i.Capability, i.Value));
            var all = HiTypeEnDecoderFactory.GetAllHiTypeCapabilityInfos(THiTypeFormat.HiTypeFormat_Legacy, LegacyHiType).Select(i => (i.Capability, i.Value));

            Assert.Equal(all, used);
        }

        [Fact]
        public void UsedCapabilityInfosOfAnUnmappedPricePointGiveZeroInsteadOfThrowing()
        {
            // The caps give no price point, which this test treats as unmapped. The used infos
            // report 0 for it rather than throwing as ToHiType does for 250.
            var byCapability = HiTypeEnDecoderFactory.GetUsedHiTypeCapabilityInfos(Caps((capHiTypeFormat, 1), (capBatterySize, 2)))
                .ToDictionary(i => i.Capability);

            Assert.Equal(0UL, byCapability[capPricePoint].Value);
            Assert.Equal(2UL, byCapability[capBatterySize].Value);
        }

        [Fact]
        public void ChangesTheFieldsOfALegacyHiType()
        {
            // The setters write each field into its bits of a zero hi type: CIC is 5 at bit 20,
            // RIC_S is 2 at bit 25 and the five flags fill bits 29-33. The getters read the same
            // values back.
            var decoder = new LegacyHiTypeEnDecoder(0UL)
            {
                RunningNumber = 0xABC, FamilyNo = 0x12, Shell = TIteShell.IteShell_CIC, IsRic = true, ReceiverSize = TReceiverType.ReceiverType_RIC_S,
                Telecoil = true, DirMic = true, Vc = true, Audioshoe = true, ProgramControl = true,
            };

            Assert.Equal(0xABCUL | 0x12UL << 12 | 5UL << 20 | 1UL << 24 | 2UL << 25 | 0x1FUL << 29, decoder.ToHiType());
            Assert.Equal((0xABCu, 0x12u, TIteShell.IteShell_CIC, true, TReceiverType.ReceiverType_RIC_S),
                (decoder.RunningNumber, decoder.FamilyNo, decoder.Shell, decoder.IsRic, decoder.ReceiverSize));
            Assert.Equal((true, true, true, true, true), (decoder.Telecoil, decoder.DirMic, decoder.Vc, decoder.Audioshoe, decoder.ProgramControl));
            // MaxRunningNumber is the limit of the 12-bit RunningNo field.
            Assert.Equal(0xFFFu, decoder.MaxRunningNumber);
        }

        [Fact]
        public void ChangingALegacyFieldKeepsTheOthers()
        {
            // Setting fields over LegacyHiType clears their old bits before writing: shell ITC (3)
            // becomes IIC (6), and bits 24 and 29-33 go to 0. As the expected mask shows, clearing
            // IsRic leaves the receiver bits 25-28 as they were.
            var decoder = new LegacyHiTypeEnDecoder(LegacyHiType)
            {
                Shell = TIteShell.IteShell_IIC, IsRic = false, Telecoil = false, DirMic = false, Vc = false, Audioshoe = false, ProgramControl = false,
            };

            Assert.Equal(LegacyHiType & ~(0xFUL << 20 | 1UL << 24 | 0x1FUL << 29) | 6UL << 20, decoder.ToHiType());
        }
    }
}
