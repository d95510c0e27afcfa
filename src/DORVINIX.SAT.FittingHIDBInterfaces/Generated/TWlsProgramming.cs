/*
 * Two states: WlsProgramming_no is 0 and the default, and yes is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TWlsProgramming {
        WlsProgramming_no,
        WlsProgramming_yes,
    }
}
