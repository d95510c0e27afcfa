/*
 * Packs a fixed set of hearing-instrument properties into named bit parts of a ulong HI type and
 * reads them back. Each constructor lets the base class take either a capability dictionary or an
 * existing HI type, then calls Init to register the part layout. The properties only work after
 * that, because each one looks up its part by a LegacyHiTypePartName string. Setters rewrite
 * HIType in place through SetValue.
 */
using DORVINIX.SAT.FittingHIDBInterfaces.Generated;
using System.Collections.Generic;
using System.Linq;

namespace DORVINIX.SAT.FitHIDBContracts.DataProvider
{
    /// <summary>
    /// Contract for handling legacy HITypes.
    /// </summary>
    public class LegacyHiTypeEnDecoder : HiTypeEnDecoderBase
    {
        public LegacyHiTypeEnDecoder(IDictionary<TCapabilities, long> capabilities) : base(capabilities)
        {
            Init();
        }

        public LegacyHiTypeEnDecoder(ulong hiType) : base(hiType)
        {
            Init();
        }

        public LegacyHiTypeEnDecoder(ulong hiType, TReceiverType receiverSize) : base(hiType)
        {
            // Init must come first because the IsRic check below reads a part by name and needs
            // the mapping that Init registers.
            Init();
            // The receiver size is applied only to RIC types. For any other type the receiverSize
            // argument is ignored.
            if (IsRic)
            {
                // Starts from the hiType argument, writes receiverSize into the ReceiverSize part
                // and assigns the result to HIType.
                HIType = SetValueMask(hiType, (ulong)receiverSize, LegacyHiTypePartName.ReceiverSize.ToString());
            }
        }

        public override ulong ToHiTypeWithOutReceiver()
        {
            // Clears the receiver bits and keeps all the others by ANDing with the inverted part
            // mask. For example, with a mask of 0xF0 the value 0x3A5 becomes 0x305.
            return ToHiType() & ~GetMask(LegacyHiTypePartName.ReceiverSize.ToString());
        }

        /// <summary>
        /// Each member's ToString() is the key that Init registers and that every accessor looks
        /// up. Renaming a member changes the key in both places together, but adding a member
        /// without a NamedBits entry in Init leaves it unmapped.
        /// </summary>
        private enum LegacyHiTypePartName
        {
            RunningNo,
            FamilyNo,
            IteShell,
            IsRic,
            ReceiverSize,
            DirMicAvailable,
            VcLocal,
            TelecoilAvailable,
            AudioshoeAvailable,
            ProgramControlLocal,
        }

        public override TReceiverType ReceiverSize
        {
            // The ReceiverSize part is 4 bits wide, so only receiver types numbered 0 to 15 can be
            // stored.
            get { return (TReceiverType)GetValue(LegacyHiTypePartName.ReceiverSize.ToString()); }
            set { SetValue(LegacyHiTypePartName.ReceiverSize.ToString(), (ulong)value); }
        }

        // corresponds to tag thcp_capTelecoilAvailable
        public bool Telecoil
        {
            get { return GetBoolValue(LegacyHiTypePartName.TelecoilAvailable.ToString()); }
            // Writes 1 for true and 0 for false into the one-bit part. IsRic, DirMic, Vc,
            // Audioshoe and ProgramControl follow the same pattern.
            set { SetValue(LegacyHiTypePartName.TelecoilAvailable.ToString(), (uint)(value ? 1 : 0)); }
        }

        public uint RunningNumber
        {
            get { return (uint)(GetValue(LegacyHiTypePartName.RunningNo.ToString())); }
            // RunningNo is the 12-bit part, so values up to 4095 fit.
            set { SetValue(LegacyHiTypePartName.RunningNo.ToString(), value); }
        }

        // corresponds to tag: thcp_capFamilyNo
        public uint FamilyNo
        {
            get { return (uint)(GetValue(LegacyHiTypePartName.FamilyNo.ToString())); }
            // FamilyNo is the 8-bit part, holding 0 to 255.
            set { SetValue(LegacyHiTypePartName.FamilyNo.ToString(), value); }
        }

        public override TIteShell Shell
        {
            // The IteShell part is 4 bits wide, holding TIteShell values 0 to 15.
            get { return (TIteShell)GetValue(LegacyHiTypePartName.IteShell.ToString()); }
            set { SetValue(LegacyHiTypePartName.IteShell.ToString(), (ulong)value); }
        }

        public override bool IsRic
        {
            // Reads only the stored flag. The RIC rule itself is applied through IsRicHI when the
            // part is filled from capabilities.
            get { return GetBoolValue(LegacyHiTypePartName.IsRic.ToString()); }
            set { SetValue(LegacyHiTypePartName.IsRic.ToString(), (uint)(value ? 1 : 0)); }
        }

        /// <summary>
        /// The legacy layout has no special-device or price-point part, so SpecialDevice and
        /// PricePoint always return null.
        /// </summary>
        public override TSpecialDevice? SpecialDevice => null;

        public override TPricePoint? PricePoint => null;

        public bool DirMic
        {
            get { return GetBoolValue(LegacyHiTypePartName.DirMicAvailable.ToString()); }
            set { SetValue(LegacyHiTypePartName.DirMicAvailable.ToString(), (uint)(value ? 1 : 0)); }
        }

        public bool Vc
        {
            // The stored bit only says whether a local VC exists. Init collapses every TVcLocal
            // value other than VcLocal_noVC to 1, so the exact VC type cannot be recovered from
            // it.
            get { return GetBoolValue(LegacyHiTypePartName.VcLocal.ToString()); }
            set { SetValue(LegacyHiTypePartName.VcLocal.ToString(), (uint)(value ? 1 : 0)); }
        }

        public bool Audioshoe
        {
            get { return GetBoolValue(LegacyHiTypePartName.AudioshoeAvailable.ToString()); }
            set { SetValue(LegacyHiTypePartName.AudioshoeAvailable.ToString(), (uint)(value ? 1 : 0)); }
        }

        public bool ProgramControl
        {
            get { return GetBoolValue(LegacyHiTypePartName.ProgramControlLocal.ToString()); }
            set { SetValue(LegacyHiTypePartName.ProgramControlLocal.ToString(), (uint)(value ? 1 : 0)); }
        }

        /// <summary>
        /// Every capability info counts as used in the legacy layout.
        /// </summary>
        public override IEnumerable<CapabilityInfos> UsedHiTypeCapabilityInfos => AllHiTypeCapabilityInfos;

        public uint MaxRunningNumber => (uint)GetMask(LegacyHiTypePartName.RunningNo.ToString());

        private void SetValue(string partName, ulong value)
        {
            // Replaces the named part within the current HIType and stores the result, so each
            // setter changes HIType immediately.
            HIType = SetValueMask(HIType, value, partName);
        }

        private void Init()
        {
            // Part lengths add up to 12+8+4+1+4+1+1+1+1+1 = 34 bits. Each entry lists the
            // capabilities its part depends on, and ToValue computes the stored number from them,
            // mostly by taking the first capability's value as is. Only the IsRic entry also has a
            // FromValue, which maps the stored bit back to its two capabilities.
            var list = new List<NamedBits>
            {
                new NamedBits() { Name = LegacyHiTypePartName.RunningNo.ToString(), Length = 12, Capabilities = new TCapabilities[] { TCapabilities.capRunningNo }, 
                    Description = "RunnningNo value is defined by HIDB team", ToValue = (caps) => GetCapabilityValue(caps.First())},
                new NamedBits() { Name =LegacyHiTypePartName.FamilyNo.ToString(), Length = 8, Capabilities = new TCapabilities[] { TCapabilities.capFamilyNo },
                    Description = "FamilyNo value is defined by HIDB team", ToValue = (caps) => GetCapabilityValue(caps.First())},
                new NamedBits() { Name =LegacyHiTypePartName.IteShell.ToString(), Length = 4, Capabilities = new TCapabilities[] { TCapabilities.capIteShell }, CapabilityValuesFunc = GetEnumValuesFunc,
                    Description="IteShell value is defined by capability", ToValue = (caps) => GetCapabilityValue(caps.First())},
                new NamedBits() { Name=LegacyHiTypePartName.IsRic.ToString(), Length = 1, Capabilities = new TCapabilities[] { TCapabilities.capHICategory, TCapabilities.capSpecialDevice }, CapabilityValuesFunc = GetEnumValuesFunc,
                    Description="IsRic is set, when HiCategory is RIC and SpecialDevice is not CrossSender", ToValue = (caps) => IsRicHI ? 1U : 0U, FromValue=GetHICategorySpecialDevice},
                new NamedBits() { Name=LegacyHiTypePartName.ReceiverSize.ToString(), Length = 4, Capabilities = new TCapabilities[] { TCapabilities.capReceiverType }, CapabilityValuesFunc = GetEnumValuesFunc,
                    Description="ReceiverSite value is defined by capability", ToValue = (caps) => GetCapabilityValue(caps.First())},
                new NamedBits() { Name=LegacyHiTypePartName.DirMicAvailable.ToString(), Length = 1, Capabilities = new TCapabilities[] { TCapabilities.capDirMicAvailable}, CapabilityValuesFunc = GetEnumValuesFunc,
                    Description="DirMic flag is defined by capability", ToValue = (caps) => GetCapabilityValue(caps.First())},
                new NamedBits() { Name=LegacyHiTypePartName.VcLocal.ToString(), Length = 1, Capabilities = new TCapabilities[] { TCapabilities.capVcLocal}, CapabilityValuesFunc = GetEnumValuesFunc,
                    Description="VcLocal flag is defined by capability, if not noVC", ToValue = (caps) => (GetCapabilityValue(caps.First()) == (ulong)TVcLocal.VcLocal_noVC ? 0U : 1U)},
                new NamedBits() { Name=LegacyHiTypePartName.TelecoilAvailable.ToString(), Length = 1, Capabilities = new TCapabilities[] { TCapabilities.capTelecoilAvailable},CapabilityValuesFunc = GetEnumValuesFunc,
                    Description="Telecoil flag is defined by capability", ToValue = (caps) => GetCapabilityValue(caps.First())},
                new NamedBits() { Name=LegacyHiTypePartName.AudioshoeAvailable.ToString(), Length = 1, Capabilities = new TCapabilities[] { TCapabilities.capAudioshoeAvailable}, CapabilityValuesFunc = GetEnumValuesFunc,
                    Description="Audioshoe flag is defined by capability", ToValue = (caps) => GetCapabilityValue(caps.First())},
                new NamedBits() { Name=LegacyHiTypePartName.ProgramControlLocal.ToString(), Length = 1, Capabilities = new TCapabilities[] { TCapabilities.capProgramControlLocal}, CapabilityValuesFunc = GetEnumValuesFunc,
                    Description="ProgramControl flag is defined by capability, if not none", ToValue = (caps) => (GetCapabilityValue(caps.First()) == (ulong)TProgramControlLocal.ProgramControlLocal_none ? 0U : 1U)},
            };

            // Registers the list as the part mapping that every accessor and GetMask call depends
            // on.
            SetHITypePartMapping(list);
        }

        /// <summary>
        /// Maps the stored IsRic bit back to one of its two source capabilities. For capHICategory
        /// a set bit gives HICategory_RIC and a clear bit gives 0. For capSpecialDevice it returns
        /// the bit itself, 1 or 0, and any other capability gives 0.
        /// </summary>
        private ulong GetHICategorySpecialDevice(NamedBits namedBits, TCapabilities capability)
        {
            ulong actualValue = GetValue(namedBits.Name);
            switch (capability)
            {
                case TCapabilities.capHICategory: return actualValue == 0 ? 0U : (ulong)THICategory.HICategory_RIC;
                case TCapabilities.capSpecialDevice: return actualValue == 0 ? 0U : 1U; //SpecialDevice.CrossSender
            }
            return 0U;
        }

        /// <summary>
        /// True only when the HI category capability is RIC and the special device capability is
        /// not CrosSender. For example, a RIC category with CrosSender yields false, so the IsRic
        /// part is written as 0.
        /// </summary>
        private bool IsRicHI => (GetCapabilityValue(TCapabilities.capHICategory) == (ulong)THICategory.HICategory_RIC) && (GetCapabilityValue(TCapabilities.capSpecialDevice) != (ulong)TSpecialDevice.SpecialDevice_CrosSender);
    }
}
