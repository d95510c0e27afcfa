/*
 * Picks the concrete coder for a format value. Encoders and used-capability listings take the
 * format from the capHiTypeFormat entry of a dictionary, which counts as 0 when the entry is
 * absent. Decoders take it from bits 46–47 of the raw word. Only the Legacy and HwCapability
 * formats are handled: the Create methods return null for any other value, and the listing methods
 * return an empty list, so callers must check the result.
 */
namespace DORVINIX.SAT.FitHIDBContracts.DataProvider {
    using System.Collections.Generic;
    using Interfaces;
    using DORVINIX.SAT.FittingHIDBInterfaces.Generated;

    public class HiTypeEnDecoderFactory {
        public static IHiTypeEncoder CreateEncoder(IDictionary<TCapabilities, long> capabilities) {
            var format = (THiTypeFormat)GetCapabilityValue(TCapabilities.capHiTypeFormat, capabilities);
            switch (format) {
                case THiTypeFormat.HiTypeFormat_Legacy:
                    return new LegacyHiTypeEnDecoder(capabilities);
                case THiTypeFormat.HiTypeFormat_HwCapability:
                    return new HwCapHiTypeDecoder(capabilities);
                default:
                    return null;
            }
        }

        public static IHiTypeDecoder CreateDecoder(ulong hiType) {
            var format = HiTypeEnDecoderBase.HiTypeFormat(hiType);
            switch (format) {
                case THiTypeFormat.HiTypeFormat_Legacy:
                    return new LegacyHiTypeEnDecoder(hiType);
                case THiTypeFormat.HiTypeFormat_HwCapability:
                    return new HwCapHiTypeDecoder(hiType);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same format choice as the single-argument overload; the receiver size is passed through
        /// to the chosen class.
        /// </summary>
        public static IHiTypeDecoder CreateDecoder(ulong hiType, TReceiverType receiverSize) {
            var format = HiTypeEnDecoderBase.HiTypeFormat(hiType);
            switch (format) {
                case THiTypeFormat.HiTypeFormat_Legacy:
                    return new LegacyHiTypeEnDecoder(hiType, receiverSize);
                case THiTypeFormat.HiTypeFormat_HwCapability:
                    return new HwCapHiTypeDecoder(hiType, receiverSize);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Uses the format supplied by the caller, not the format stored in hiType's own bits. It
        /// lists every part of that format's layout, with values decoded from hiType.
        /// </summary>
        public static IEnumerable<CapabilityInfos> GetAllHiTypeCapabilityInfos(THiTypeFormat hiTypeFormat, ulong hiType) {
            switch (hiTypeFormat) {
                case THiTypeFormat.HiTypeFormat_Legacy:
                    return new LegacyHiTypeEnDecoder(hiType).AllHiTypeCapabilityInfos;
                case THiTypeFormat.HiTypeFormat_HwCapability:
                    return new HwCapHiTypeDecoder(hiType).AllHiTypeCapabilityInfos;
            }
            return new List<CapabilityInfos>();
        }

        /// <summary>
        /// Returns only what the chosen class reports as used, computed from the dictionary rather
        /// than from a raw word.
        /// </summary>
        public static IEnumerable<CapabilityInfos> GetUsedHiTypeCapabilityInfos(IDictionary<TCapabilities, long> capabilities) {
            var format = (THiTypeFormat)GetCapabilityValue(TCapabilities.capHiTypeFormat, capabilities);
            switch (format) {
                case THiTypeFormat.HiTypeFormat_Legacy:
                    return new LegacyHiTypeEnDecoder(capabilities).UsedHiTypeCapabilityInfos;
                case THiTypeFormat.HiTypeFormat_HwCapability:
                    return new HwCapHiTypeDecoder(capabilities).UsedHiTypeCapabilityInfos;
            }
            return new List<CapabilityInfos>();
        }

        static private ulong GetCapabilityValue(TCapabilities capabilityPk, IDictionary<TCapabilities, long> capabilities)
        {
            long value;
            // A missing key counts as 0, matching the default in the base class.
            return capabilities.TryGetValue(capabilityPk, out value) ? (ulong)value : 0;
        }
    }
}
