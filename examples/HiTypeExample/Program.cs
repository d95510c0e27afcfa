/*
 * Encodes a fixed set of hearing instrument capabilities into a HiType value, then decodes it and
 * prints the result. The capability dictionary feeds the encoder, the encoder's HiType feeds the
 * decoder, and the decoder's HiType drives the per-capability listing.
 */
namespace HiTypeExample
{
    using System;
    using System.Collections.Generic;
    using DORVINIX.SAT.FitHIDBContracts.DataProvider;
    using DORVINIX.SAT.FittingHIDBInterfaces.Generated;

    public static class Program
    {
        public static void Main()
        {
            // An HwCapability RIC device.
            var capabilities = new Dictionary<TCapabilities, long>
            {
                { TCapabilities.capHiTypeFormat, (long)THiTypeFormat.HiTypeFormat_HwCapability },
                { TCapabilities.capHICategory, (long)THICategory.HICategory_RIC },
                { TCapabilities.capBatterySize, (long)TBatterySize.BatterySize_312 },
                { TCapabilities.capUserControl, (long)TUserControl.UserControl_RockerSwt },
                { TCapabilities.capTelecoilAvailable, (long)TTelecoilAvailable.TelecoilAvailable_exists },
                { TCapabilities.capWLSConnectivity, (long)TWLSConnectivity.WLSConnectivity_RF },
                { TCapabilities.capSpecialDevice, (long)TSpecialDevice.SpecialDevice_NormalHI },
                { TCapabilities.capPricePoint, (long)TPricePoint.PricePoint_PP300 },
                { TCapabilities.capBrandID, (long)TBrandID.BrandID_Signia },
            };

            // Each enum value is cast to long to fit the dictionary's value type, and none of
            // these entries names a receiver type.
            var encoder = HiTypeEnDecoderFactory.CreateEncoder(capabilities);
            Console.WriteLine("HiType: " + encoder.ToHiTypeDisplay());

            // The receiver type is supplied only here, next to the encoder's HiType.
            var decoder = HiTypeEnDecoderFactory.CreateDecoder(encoder.ToHiType(), TReceiverType.ReceiverType_RIC_M);
            Console.WriteLine("Shell: " + decoder.Shell);
            Console.WriteLine("ReceiverSize: " + decoder.ReceiverSize);
            Console.WriteLine("IsRic: " + decoder.IsRic);
            Console.WriteLine("SpecialDevice: " + decoder.SpecialDevice);
            Console.WriteLine("PricePoint: " + decoder.PricePoint);

            Console.WriteLine("Capabilities (capability = value, max):");
            // The format passed here matches the capHiTypeFormat entry encoded above.
            foreach (var info in HiTypeEnDecoderFactory.GetAllHiTypeCapabilityInfos(THiTypeFormat.HiTypeFormat_HwCapability, decoder.ToHiType()))
            {
                Console.WriteLine("  {0} = {1}, max {2}", info.Capability, info.Value, info.CapabilityMax);
            }
        }
    }
}
