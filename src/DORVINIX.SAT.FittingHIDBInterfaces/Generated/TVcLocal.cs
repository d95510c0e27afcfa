/*
 * Local volume control kinds numbered 0 to 3; VcLocal_noVC is 0 and the default.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TVcLocal {
        VcLocal_noVC,
        VcLocal_endlessVC,
        VcLocal_endstopVC,
        VcLocal_SwUcConfigurableVC,
    }
}
