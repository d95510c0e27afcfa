/*
 * Local program control states numbered 0 to 2; ProgramControlLocal_none is 0 and the default.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TProgramControlLocal {
        ProgramControlLocal_none,
        ProgramControlLocal_exists,
        ProgramControlLocal_SwUcConfigurable,
    }
}
