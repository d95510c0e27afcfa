/*
 * Programming interface options numbered 0 to 5, from NotProgrammable at 0, the default, to
 * RfOrWired at 5; with no Flags attribute, each combination is its own member.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TProgrammingInterface {
        ProgrammingInterface_NotProgrammable,
        ProgrammingInterface_WiredOnly,
        ProgrammingInterface_MiOnly,
        ProgrammingInterface_MiOrWired,
        ProgrammingInterface_RfOnly,
        ProgrammingInterface_RfOrWired,
    }
}
