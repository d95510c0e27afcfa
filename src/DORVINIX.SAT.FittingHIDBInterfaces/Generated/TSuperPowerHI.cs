/*
 * Two states: SuperPowerHI_NoSuperPower is 0 and the default, and SuperPower is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TSuperPowerHI {
        SuperPowerHI_NoSuperPower,
        SuperPowerHI_SuperPower,
    }
}
