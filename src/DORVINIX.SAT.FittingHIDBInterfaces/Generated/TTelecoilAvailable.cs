/*
 * Two states: TelecoilAvailable_none is 0 and the default, and exists is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TTelecoilAvailable {
        TelecoilAvailable_none,
        TelecoilAvailable_exists,
    }
}
