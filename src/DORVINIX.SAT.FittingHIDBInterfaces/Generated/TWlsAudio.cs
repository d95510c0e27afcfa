/*
 * Two states: WlsAudio_none is 0 and the default, and exists is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TWlsAudio {
        WlsAudio_none,
        WlsAudio_exists,
    }
}
