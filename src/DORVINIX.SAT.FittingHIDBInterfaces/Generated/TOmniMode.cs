/*
 * Omni modes numbered 0 to 3; OmniMode_unused, at 0, is the default.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TOmniMode {
        OmniMode_unused,
        OmniMode_omnisingle,
        OmniMode_omnidual,
        OmniMode_spatialomni,
    }
}
