/*
 * Two-state switch: SoundBalanceAvailable_disable is 0 and the default, and enable is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TSoundBalanceAvailable {
        SoundBalanceAvailable_disable,
        SoundBalanceAvailable_enable,
    }
}
