/*
 * Two states: TeleCareAvailable_unavailable is 0 and the default, and available is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TTeleCareAvailable {
        TeleCareAvailable_unavailable,
        TeleCareAvailable_available,
    }
}
