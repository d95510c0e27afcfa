/*
 * Two states: WlsPhone_none is 0 and the default, and exists is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TWlsPhone {
        WlsPhone_none,
        WlsPhone_exists,
    }
}
