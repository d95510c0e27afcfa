/*
 * Two-state switch: Rechargeable_disable is 0 and the default, and enable is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TRechargeable {
        Rechargeable_disable,
        Rechargeable_enable,
    }
}
