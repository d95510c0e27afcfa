/*
 * Two format values: HiTypeFormat_Legacy is 0 and the default, and HiTypeFormat_HwCapability is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum THiTypeFormat {
        HiTypeFormat_Legacy,
        HiTypeFormat_HwCapability,
    }
}
