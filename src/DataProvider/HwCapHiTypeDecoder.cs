/*
 * Converts between a hardware-capability hitype number and its named bit fields. Init builds an
 * ordered list of thirteen NamedBits parts with widths adding up to 44 bits and passes it to the
 * base class with SetHITypePartMapping. Each part converts capability values to bits, and the
 * properties read parts back with GetValue by part name. The PricePoint part is the exception: it
 * stores a small key from _pricePointMap instead of the TPricePoint value. ReceiverSize is a plain
 * property kept next to the decoded parts and is never written into the bits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using DORVINIX.SAT.FittingHIDBInterfaces.Generated;

namespace DORVINIX.SAT.FitHIDBContracts.DataProvider
{
    /// <summary>
    /// Decodes Hardware-Capabiltites HiTypes.<br/>
    /// Please note: TReceiverType-Value is NOT part of a hwcap hitype. It could be set via <see cref="HwCapHiTypeDecoder.ReceiverSize"/>-Property
    /// to create a complete hitype.
    /// </summary>
    public class HwCapHiTypeDecoder : HiTypeEnDecoderBase
    {
        /// <summary>
        /// The member names act as string keys: each part's Name in Init and every GetValue call
        /// use ToString() of these members, so renaming a member changes the key on both sides.
        /// </summary>
        internal enum HwCapHiTypePartName
        {
            HICategory,
            IteShell,
            BatterySize,
            AmpClass,
            UserControl,
            DirMicAvailable,
            TelecoilAvailable,
            WLSConnectivity,
            Audioshoe,
            VcLocal,
            SpecialDevice,
            PricePoint,
            BrandID
        }
        /// <summary>
        /// Maps the raw PricePoint field value to a TPricePoint. Only keys 1 to 7 exist, so 0 and 8
        /// to 15 (the rest of the 4-bit field) decode to no price point. Key 0 is also the "not
        /// found" signal in GetPricePointValue. The field initializer runs before any constructor
        /// body, so the map is ready when Init uses it.
        /// </summary>
        private readonly IDictionary<ulong, TPricePoint> _pricePointMap = new Dictionary<ulong, TPricePoint>
            {
                {1, TPricePoint.PricePoint_PP700},
                {2, TPricePoint.PricePoint_PP500},
                {3, TPricePoint.PricePoint_PP300},
                {4, TPricePoint.PricePoint_PP200},
                {5, TPricePoint.PricePoint_PP100},
                {6, TPricePoint.PricePoint_PP75},
                {7, TPricePoint.PricePoint_PP50}
            };

        #region Constructors

        /// <summary>
        /// see <see cref="HiTypeEnDecoderBase(IDictionary{TCapabilities,long})"/>
        /// </summary>
        /// <param name="capabilities"></param>
        public HwCapHiTypeDecoder(IDictionary<TCapabilities, long> capabilities) : base(capabilities)
        {
            // The mapping is built only after the base constructor has run with the capabilities,
            // so the base constructor itself runs before any part list exists for this instance.
            Init();
        }

        /// <summary>
        /// see <see cref="HiTypeEnDecoderBase(ulong)"/>
        /// </summary>
        /// <param name="hiType"></param>
        public HwCapHiTypeDecoder(ulong hiType) : base(hiType)
        {
            // Same order as the capabilities constructor: base first, then the part mapping.
            Init();
        }

        /// <summary>
        /// Same as <see cref="HwCapHiTypeDecoder.HwCapHiTypeDecoder(ulong)"/> but with a predefined <see cref="ReceiverSize"/>.
        /// </summary>
        /// <param name="hiType">the hwcap hitype value. <see cref="ReceiverSize"/> info is ignored</param>
        /// <param name="receiverSize">the receiver size to be set.</param>
        public HwCapHiTypeDecoder(ulong hiType, TReceiverType receiverSize) : this(hiType)
        {
            // Runs after this(hiType), so the parts are already mapped. The receiver size sits
            // beside the decoded bits and does not change them.
            ReceiverSize = receiverSize;
        }
        #endregion

        public override TIteShell Shell
        {
            // Shell only comes from the IteShell bits. Assigning it always throws
            // NotSupportedException.
            get { return (TIteShell)GetValue(HwCapHiTypePartName.IteShell.ToString()); }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// A plain auto-property with no bit field. It is ignored by ToHiTypeWithOutReceiver and by
        /// the parts built in Init.
        /// </summary>
        public override TReceiverType ReceiverSize { get; set; }

        public override bool IsRic
        {
            get
            {
                // Combines the decoded HICategory bits with the decoded SpecialDevice bits.
                // SpecialDevice casts a raw value and so always has a value here, which means
                // GetValueOrDefault does not fall back to the default through this getter.
                return GetIsRic(
                    (THICategory)GetValue(HwCapHiTypePartName.HICategory.ToString()),
                           SpecialDevice.GetValueOrDefault());
            }
            // RIC status follows from category and special device, so assigning it always throws
            // NotSupportedException.
            set { throw new NotSupportedException(); }
        }

        public override TSpecialDevice? SpecialDevice
        {
            // The raw 4-bit value is cast straight to the enum, so a value with no matching enum
            // member still comes back as a number rather than null.
            get { return (TSpecialDevice)GetValue(HwCapHiTypePartName.SpecialDevice.ToString()); }
        }

        public override TPricePoint? PricePoint
        {
            get
            {
                TPricePoint pricePoint;
                // Looks the raw field value up in _pricePointMap. For example, a raw 3 returns
                // PricePoint_PP300, while a raw 0 or 9 is not a key and gives null.
                if (!_pricePointMap.TryGetValue(GetValue(HwCapHiTypePartName.PricePoint.ToString()), out pricePoint))
                {
                    return null;
                }
                return pricePoint;
            }
        }

        /// <see cref="Interfaces.IHiTypeEncoder.ToHiTypeWithOutReceiver"/>
        public override ulong ToHiTypeWithOutReceiver()
        {
            // The receiver size is not part of this hitype, so the full hitype and the hitype
            // without receiver are the same number.
            return ToHiType();
        }

        public override IEnumerable<CapabilityInfos> UsedHiTypeCapabilityInfos
        {
            // Every part in the mapping counts as used, because Init maps all thirteen parts with
            // no receiver part.
            get { return AllHiTypeCapabilityInfos; }
        }

        private void Init()
        {
            // List order sets the order in which parts are handed to SetHITypePartMapping.
            // Changing the order or a Length moves every later field in the number.
            var mapping = new List<NamedBits>();

            // Put together the Mapping list containing all Hitype-Parts according to documentation.

            #region HiPart HICategory
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.HICategory.ToString(),
                        Length = 4,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capHICategory
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => GetEnumValuesFunc(c),
                        Description = "HICategory value is defined by capability",
                        ToValue = (caps) => (GetCapabilityValue(caps.First())),
                    });
            #endregion
            #region HiPart IteShell
            // Three bits, so at most 8 distinct shell values fit.
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.IteShell.ToString(),
                        Length = 3,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capIteShell
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => GetEnumValuesFunc(c),
                        Description = "IteShell value is defined by capability",
                        ToValue = (caps) => (GetCapabilityValue(caps.First())),
                    });
            #endregion
            #region HiPart BatterySize
            // Like the other capability-backed parts, ToValue takes the value of its single listed
            // capability and puts it into the field.
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.BatterySize.ToString(),
                        Length = 4,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capBatterySize
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => GetEnumValuesFunc(c),
                        Description = "BatterySize value is defined by capability",
                        ToValue = (caps) => (GetCapabilityValue(caps.First())),
                    });
            #endregion
            #region HiPart AmpClass
            // ToValue goes through GetAmpClassValue, so RIC devices encode the "irrelevant" class
            // whatever their amplification class capability holds. At six bits this is the widest
            // part apart from BrandID.
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.AmpClass.ToString(),
                        Length = 6,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capAmplificationClass
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => GetEnumValuesFunc(c),
                        Description = "AmplificationClass value is defined by capability, RIC devices have value irrelevant",
                        ToValue = (caps) => (GetAmpClassValue(caps.First())),
                    });
            #endregion
            #region HiPart UserControl
            // Three bits, so at most 8 distinct user control values fit.
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.UserControl.ToString(),
                        Length = 3,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capUserControl
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => GetEnumValuesFunc(c),
                        Description = "UserControl value is defined by capability",
                        ToValue = (caps) => (GetCapabilityValue(caps.First())),
                    });
            #endregion
            #region HiPart DirMicAvailable
            // One-bit flag: a capability value above 1 cannot fit this part.
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.DirMicAvailable.ToString(),
                        Length = 1,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capDirMicAvailable
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => GetEnumValuesFunc(c),
                        Description = "DirMicAvailable value is defined by capability",
                        ToValue = (caps) => (GetCapabilityValue(caps.First())),
                    });
            #endregion
            #region HiPart TelecoilAvailable
            // One-bit flag like DirMicAvailable.
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.TelecoilAvailable.ToString(),
                        Length = 1,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capTelecoilAvailable
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => GetEnumValuesFunc(c),
                        Description = "TelecoilAvailable value is defined by capability",
                        ToValue = (caps) => (GetCapabilityValue(caps.First())),
                    });
            #endregion
            #region HiPart WLSConnectivity
            // Three bits, so at most 8 distinct connectivity values fit.
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.WLSConnectivity.ToString(),
                        Length = 3,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capWLSConnectivity
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => GetEnumValuesFunc(c),
                        Description = "WLSConnectivity value is defined by capability",
                        ToValue = (caps) => (GetCapabilityValue(caps.First())),
                    });
            #endregion
            #region HiPart Audioshoe
            // One-bit flag for Audioshoe availability.
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.Audioshoe.ToString(),
                        Length = 1,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capAudioshoeAvailable
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => GetEnumValuesFunc(c),
                        Description = "Audioshoe value is defined by capability",
                        ToValue = (caps) => (GetCapabilityValue(caps.First())),
                    });
            #endregion
            #region HiPart VcLocal
            // Two bits, so only 0 to 3 fit.
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.VcLocal.ToString(),
                        Length = 2,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capVcLocal
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => GetEnumValuesFunc(c),
                        Description = "VcLocal value is defined by capability",
                        ToValue = (caps) => (GetCapabilityValue(caps.First())),
                    });
            #endregion
            #region HiPart SpecialDevice
            // Besides its own field, this value decides RIC status together with HICategory, which
            // in turn changes what AmpClass encodes.
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.SpecialDevice.ToString(),
                        Length = 4,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capSpecialDevice
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => GetEnumValuesFunc(c),
                        Description = "SpecialDevice value is defined by capability",
                        ToValue = (caps) => (GetCapabilityValue(caps.First())),
                    });
            #endregion
            #region HiPart PricePoint
            // The only part with custom conversions in both directions. ToValue writes the map key
            // (1 to 7) for the capability's TPricePoint, and FromValue turns the stored key back
            // into the TPricePoint value. The allowed values are listed from the map values rather
            // than from the enum.
            mapping.Add(
                new NamedBits
                    {
                        Name = HwCapHiTypePartName.PricePoint.ToString(),
                        Length = 4,
                        Capabilities = new[]
                                           {
                                               TCapabilities.capPricePoint
                                           },
                        CapabilityValuesFunc =
                            (TCapabilities c) => _pricePointMap.Values.Cast<object>().ToArray(),
                        Description = "PricePoint value is defined by map: " +
                                        string.Join(Environment.NewLine, _pricePointMap.Select(p => p.Key.ToString() + "=" + p.Value.ToString())),
                        ToValue = (caps) => (GetPricePointValue()),
                        FromValue = (namedBits,cap) => (GetPricePointCapValue(namedBits))
                    });
            #endregion
            #region HiPart BrandID
            // Eight bits, the widest part, allowing values 0 to 255.
            mapping.Add(
               new NamedBits
               {
                   Name = HwCapHiTypePartName.BrandID.ToString(),
                   Length = 8,
                   Capabilities = new[]
                                           {
                                               TCapabilities.capBrandID
                                           },
                   CapabilityValuesFunc =
                       (TCapabilities c) => GetEnumValuesFunc(c),
                   Description = "BrandID value is defined by capability",
                   ToValue = (caps) => (GetCapabilityValue(caps.First())),
               });
            #endregion

            // Hands the finished part list to the base class. From here on GetValue and ToHiType
            // can resolve parts by name.
            this.SetHITypePartMapping(mapping);
        }
        #region private methods


        /// <summary>
        /// Checks if hearing instrument category and special device is ric.<br/>
        /// Category ist RIC AND special device is NOT crossender.
        /// </summary>
        /// <param name="category"></param>
        /// <param name="specialDevice"></param>
        /// <returns></returns>
        private static bool GetIsRic(THICategory category, TSpecialDevice specialDevice)
        {
            // Example: category HICategory_RIC with SpecialDevice_CrosSender gives false, while
            // HICategory_slimRIC with any other special device gives true.
            return (category == THICategory.HICategory_RIC || category == THICategory.HICategory_slimRIC) &&
                   specialDevice != TSpecialDevice.SpecialDevice_CrosSender;
        }

        /// <summary>
        /// For devices which are RIC-Types: This method returns 1
        /// </summary>
        /// <param name="capability"></param>
        /// <returns></returns>
        private ulong GetAmpClassValue(TCapabilities capability)
        {
            // Unlike the IsRic property, this reads the capability values (encoding side), not the
            // decoded bits. A non-RIC device keeps its real amplification class value.
            var isRic = GetIsRic((THICategory)GetCapabilityValue(TCapabilities.capHICategory),
                                 (TSpecialDevice)GetCapabilityValue(TCapabilities.capSpecialDevice));
            return isRic
                       ? (ulong)TAmplificationClass.AmplificationClass_amplification_irrelevant
                       : GetCapabilityValue(capability);
        }

        private ulong GetPricePointCapValue(NamedBits namedBits)
        {
            // Reads the raw field stored under this part's name, that is, the map key.
            var value = GetValue(namedBits.Name);

            TPricePoint pricePoint;
            // Unmapped keys, including 0, have no TPricePoint to return.
            if (!_pricePointMap.TryGetValue(value, out pricePoint))
            {
                // 0 is returned as the capability value for an unmapped key. Callers cannot tell
                // it apart from a TPricePoint whose numeric value is 0.
                return 0;
            }
            return (ulong)pricePoint;
        }
        /// <summary>
        /// return the <see cref="_pricePointMap">mapping key value</see> for the current <see cref="TCapabilities.capPricePoint">TCapilities</see> attribute.
        /// </summary>
        /// <returns></returns>
        private ulong GetPricePointValue()
        {
            // Takes the capability value and casts it to TPricePoint, ready for the reverse lookup
            // in the map.
            var pricePoint = (TPricePoint) GetCapabilityValue(TCapabilities.capPricePoint);
            // Reverse lookup from price point to key. The map values are all distinct, so Single
            // cannot find more than one match. With no match it returns the default pair, whose
            // Key is 0.
            var res = _pricePointMap.SingleOrDefault(p => p.Value == pricePoint);
            // No map key is 0, so Key 0 reliably means the price point is not in the map. With
            // IgnoreErrors set, no exception is thrown and 0 is encoded instead.
            if (res.Key == 0 && !IgnoreErrors)
            {
                throw new InvalidDataException(string.Format("invalid Pricepoint ({0})", pricePoint));
            }
            // For example, PricePoint_PP100 gives key 5, which ends up in the 4-bit PricePoint
            // field.
            return res.Key;
        }
        #endregion
    }
}
