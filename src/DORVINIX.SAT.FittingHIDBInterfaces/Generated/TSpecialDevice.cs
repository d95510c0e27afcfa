/*
 * Special device kinds; only the first member has an explicit value, and implicit numbering
 * continues from it.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TSpecialDevice {
        /// <summary>
        /// Set to -1, so the next member gets 0 rather than 1.
        /// </summary>
        SpecialDevice_ClusterDevelopement = -1,
        /// <summary>
        /// NormalHI takes 0 and is the default; the rest run 1 to 9, ending at EasyFitRF.
        /// </summary>
        SpecialDevice_NormalHI,
        SpecialDevice_SmartDemo,
        SpecialDevice_CrosSender,
        SpecialDevice_FittableClusterDevice,
        SpecialDevice_NonFittableClusterDeviceMfaDisabled,
        SpecialDevice_NonFittableClusterDeviceMfaEnabled,
        SpecialDevice_CleverDevice,
        SpecialDevice_InstantFit,
        SpecialDevice_EasyFitARC,
        SpecialDevice_EasyFitRF,
    }
}
