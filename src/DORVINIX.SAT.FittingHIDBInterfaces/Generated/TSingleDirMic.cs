/*
 * Two states: SingleDirMic_NotAvailable is 0 and the default, and Available is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TSingleDirMic {
        SingleDirMic_NotAvailable,
        SingleDirMic_Available,
    }
}
