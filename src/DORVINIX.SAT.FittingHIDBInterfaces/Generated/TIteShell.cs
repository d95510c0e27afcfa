/*
 * Shell kinds numbered 0 to 6; IteShell_nonITE is 0, so it is the default for unset values.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TIteShell {
        IteShell_nonITE,
        IteShell_ITE,
        IteShell_HS,
        IteShell_ITC,
        IteShell_MC,
        IteShell_CIC,
        IteShell_IIC,
    }
}
