/*
 * Two states: VcRemote_noVC is 0 and the default, and remoteVC is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TVcRemote {
        VcRemote_noVC,
        VcRemote_remoteVC,
    }
}
