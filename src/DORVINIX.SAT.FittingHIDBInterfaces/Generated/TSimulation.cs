/*
 * Two-state switch: Simulation_disable is 0 and the default, and enable is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TSimulation {
        Simulation_disable,
        Simulation_enable,
    }
}
