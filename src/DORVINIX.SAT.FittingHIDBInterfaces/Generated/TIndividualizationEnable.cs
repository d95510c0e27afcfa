/*
 * Two-state switch: IndividualizationEnable_Disable is 0 and the default, and Enable is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TIndividualizationEnable {
        IndividualizationEnable_Disable,
        IndividualizationEnable_Enable,
    }
}
