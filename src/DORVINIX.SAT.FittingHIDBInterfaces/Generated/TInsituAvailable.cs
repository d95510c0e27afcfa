/*
 * Two-state switch: InsituAvailable_disable is 0 and the default, and enable is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TInsituAvailable {
        InsituAvailable_disable,
        InsituAvailable_enable,
    }
}
