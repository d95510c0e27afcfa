/*
 * Two states: ProgramControlRemote_none is 0 and the default, and exists is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TProgramControlRemote {
        ProgramControlRemote_none,
        ProgramControlRemote_exists,
    }
}
