/*
 * Connectivity kinds numbered 0 to 3; NoConnectivity is 0 and the default, and RFandMI is its own
 * member at 3.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TWLSConnectivity {
        WLSConnectivity_NoConnectivity,
        WLSConnectivity_MI,
        WLSConnectivity_RF,
        WLSConnectivity_RFandMI,
    }
}
