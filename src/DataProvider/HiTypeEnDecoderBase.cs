/*
 * Packs capability values into one 64-bit word and unpacks them again. A derived class supplies a
 * list of NamedBits, and SetHITypePartMapping lays the parts out from bit 0 upward in list order,
 * then adds a two-bit format field at bits 46–47. Reads and writes by part name go through that
 * mapping, so it must be set before they are used. An instance runs in one of two modes: built
 * from a capability dictionary, it recomputes the word on every ToHiType call; built from a raw
 * word, it returns that word and decodes fields from it.
 */
namespace DORVINIX.SAT.FitHIDBContracts.DataProvider {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Interfaces;
    using DORVINIX.SAT.FittingHIDBInterfaces.Generated;
    
    /// <summary>
    /// Describes one bit field: its position, the capabilities it carries, and optional delegates
    /// that replace the default computation of its value, maximum and allowed values.
    /// </summary>
    public class NamedBits {
        
        public string Name;
        
        public int Start;
        
        public int Length;
        
        public TCapabilities[] Capabilities;
        
        /// <summary>
        /// When null, the maximum is 2^Length − 1.
        /// </summary>
        public Func<NamedBits, TCapabilities, ulong> CapabilityMaxFunc;
        
        public Func<TCapabilities, object[]> CapabilityValuesFunc;
        
        public string Description;
        
        /// <summary>
        /// Called by ToHiType to produce the field value, which is then truncated to Length bits.
        /// </summary>
        public Func<TCapabilities[], ulong> ToValue;
        
        /// <summary>
        /// Called by AllHiTypeCapabilityInfos; when null, the field is read from the word by Name.
        /// </summary>
        public Func<NamedBits, TCapabilities, ulong> FromValue;
    }
    
    public class CapabilityInfos {
        
        public TCapabilities Capability;
        
        public ulong CapabilityMax;
        
        public object[] CapabilityValues;
        
        public string Description;
        
        public ulong Value;
    }
    
    public abstract class HiTypeEnDecoderBase : IHiTypeDecoder, IHiTypeEncoder, IHiTypeCapabilities {
        
        public enum HiTypePartName {
            
            HiTypeFormat,
        }
        
        internal const int HiTypeFormatStart = 46;
        
        internal const int HiTypeFormatLength = 2;
        
        /// <summary>
        /// Set to true only while AllHiTypeCapabilityInfos runs the part delegates.
        /// </summary>
        protected bool IgnoreErrors;
        
        /// <summary>
        /// Null for instances built from a raw word; whether it is null selects the mode in
        /// ToHiType.
        /// </summary>
        private readonly IDictionary<TCapabilities, long> _capabilities;
        
        protected ulong HIType;
        
        public abstract TIteShell Shell { get; set; }
        
        public abstract TReceiverType ReceiverSize { get; set; }
        
        public abstract bool IsRic { get; set; }
        
        public abstract TSpecialDevice? SpecialDevice { get; }
        
        public abstract TPricePoint? PricePoint { get; }
        
        public abstract IEnumerable<CapabilityInfos> UsedHiTypeCapabilityInfos { get; }
        
        internal IEnumerable<NamedBits> HITypePartMapping { get; private set; }

        public abstract ulong ToHiTypeWithOutReceiver();

        public IEnumerable<CapabilityInfos> AllHiTypeCapabilityInfos { 
            get {
                this.IgnoreErrors = true;
                // ToList forces the delegates to run before the flag is reset; a lazy query would
                // run them later with IgnoreErrors already false. One entry is produced per
                // capability of each part.
                var result = this.HITypePartMapping.SelectMany(p => p.Capabilities.Select(c => 
                    new CapabilityInfos {
                        Capability = c,
                        Description = p.Description,
                        CapabilityMax = p.CapabilityMaxFunc == null ? GetMaxValue(p) : p.CapabilityMaxFunc(p, c),
                        CapabilityValues = p.CapabilityValuesFunc == null ? new object[0] : p.CapabilityValuesFunc(c),
                        Value = p.FromValue == null ? GetValue(p.Name) : p.FromValue(p, c),
                        })).ToList();
                this.IgnoreErrors = false;
                return result;
            }
        }

        public static implicit operator ulong(HiTypeEnDecoderBase decoder) {
            return decoder.ToHiType();
        }

        public static implicit operator string(HiTypeEnDecoderBase decoder) {
            return decoder.ToHiTypeDisplay();
        }

        public ulong ToHiType() {
            if (this._capabilities == null) {
                return this.HIType;
            }
            // Starting from zero, each part's value is masked into its own range, so bits covered
            // by no part stay 0.
            return this.HITypePartMapping.Aggregate(0UL, (current, part) => SetValueMask(current, part.ToValue(part.Capabilities), part.Start, part.Length));
        }

        public string ToHiTypeDisplay() {
            // The result is upper-case hex without a prefix; a word holding only format 1 prints
            // as "400000000000".
            return this.ToHiType().ToString("X");
        }

        protected HiTypeEnDecoderBase(IDictionary<TCapabilities, long> capabilities) {
            this._capabilities = capabilities;
        }

        protected HiTypeEnDecoderBase(ulong hiType) {
            this.HIType = hiType;
        }

        protected static ulong GetMaxValue(NamedBits namedBits)
        {
            // A 2-bit part gives 3.
            return (1u << namedBits.Length) - 1;
        }

        protected object[] GetEnumValuesFunc(TCapabilities capability)
        {
            return Enum.GetValues(CapabilityHelper.ToNameType(CapabilityHelper.ToName((int)capability)))
                .Cast<object>()
                .ToArray();
        }

        protected void SetHITypePartMapping(IList<NamedBits> hiTypePartMapping) {
            // Starts are reassigned in list order, so reordering or resizing one part shifts every
            // later part.
            var bitPos = 0;
            foreach (var part in hiTypePartMapping)
            {
                part.Start = bitPos;
                bitPos += part.Length;
            }
            // The format field is added to the caller's own list at a fixed position, independent
            // of how many bits the other parts use.
            hiTypePartMapping.Add(new NamedBits {
                Name = HiTypePartName.HiTypeFormat.ToString(),
                Start = HiTypeFormatStart,
                Length = HiTypeFormatLength,
                Capabilities = new[] {
                    TCapabilities.capHiTypeFormat,
                },
                CapabilityValuesFunc = GetEnumValuesFunc,
                Description = "HiTypeFormat value is defined by capability",
                ToValue = caps => GetCapabilityValue(caps.First()),
            });
            this.HITypePartMapping = hiTypePartMapping;
        }

        protected ulong GetCapabilityValue(TCapabilities capabilityPk)
        {
            long value;
            if (this._capabilities != null && this._capabilities.TryGetValue(capabilityPk, out value))
            {
                // A missing key, or no dictionary at all, yields 0; the cast from long keeps the
                // bit pattern.
                return (ulong)value;
            }
            return 0;
        }

        internal ulong SetValueMask(ulong completeValue, ulong capValue, string partName)
        {
            var part = this.HITypePartMapping.FirstOrDefault(p => p.Name == partName);
            if (part != null)
            {
                // An unknown part name leaves the word unchanged.
                return SetValueMask(completeValue, capValue, part.Start, part.Length);
            }
            return completeValue;
        }

        internal static ulong SetValueMask(ulong completeValue, ulong capValue, int start, int length)
        {
            // Example: value 5 at start 3 with length 2 gives a mask of 24 (0b11000); 5 << 3 is
            // 40, and 40 & 24 is 8, so only the low two bits of 5 are kept, and the old bits in
            // that range are cleared first.
            var mask = GetMask(start, length);
            var shiftedValue = (capValue << start) & mask;
            completeValue &= ~mask;
            completeValue |= shiftedValue;
            return completeValue;
        }

        static private ulong GetMask(int startPos, int length)
        {
            return ((1UL << length) - 1UL) << startPos;
        }

        private static ulong GetValue(ulong hiType, int start, int length)
        {
            var mask = GetMask(start, length);
            // Shifts the masked field down to bit 0, e.g. bits 46–47 holding 1 give 1.
            return (hiType & mask) >> start;
        }

        protected ulong GetValue(string partName) {
            var part = this.HITypePartMapping.FirstOrDefault(p => p.Name == partName);
            if (part != null) {
                return GetValue(this.ToHiType(), part.Start, part.Length);
            }
            // An unknown part name returns the whole word rather than failing.
            return this.ToHiType();
        }

        protected ulong GetMask(string partName) {
            var part = this.HITypePartMapping.FirstOrDefault(p => p.Name == partName);
            if (part != null) {
                return GetMask(part.Start, part.Length);
            }
            // An unknown part name yields an empty mask.
            return 0;
        }

        protected bool GetBoolValue(string partName) {
            return GetValue(partName) != 0;
        } 

        internal static THiTypeFormat HiTypeFormat(ulong hiType) {
            // Reads bits 46–47 straight from the raw word without any mapping, so the factory can
            // choose a decoder before creating an instance.
            return (THiTypeFormat) GetValue(hiType, HiTypeFormatStart, HiTypeFormatLength);
        }
    }
}
