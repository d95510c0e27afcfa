/*
 * Two-state switch: PreselectionEnable_Disable is 0 and the default, and Enable is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TPreselectionEnable {
        PreselectionEnable_Disable,
        PreselectionEnable_Enable,
    }
}
