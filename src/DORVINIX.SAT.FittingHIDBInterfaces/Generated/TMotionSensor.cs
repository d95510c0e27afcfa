/*
 * Two states: MotionSensor_unavailable is 0 and the default, and available is 1.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TMotionSensor {
        MotionSensor_unavailable,
        MotionSensor_available,
    }
}
