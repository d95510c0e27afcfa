/*
 * Four options numbered 0 to 3; WlsUserControl_none is 0 and the default, and e2eRCU is 3.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TWlsUserControl {
        WlsUserControl_none,
        WlsUserControl_e2e,
        WlsUserControl_RCU,
        WlsUserControl_e2eRCU,
    }
}
