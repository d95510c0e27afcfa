/*
 * Two states: SuperExperienceLevel_NotAvailable is 0 and the default, and Available is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TSuperExperienceLevel {
        SuperExperienceLevel_NotAvailable,
        SuperExperienceLevel_Available,
    }
}
