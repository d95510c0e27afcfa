/*
 * Lists the hearing-instrument categories, numbered implicitly from 0 for HICategory_BTE to 8 for
 * HICategory_slimRIC, so BTE is the default.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum THICategory {
        HICategory_BTE,
        HICategory_LIFE,
        HICategory_RIC,
        HICategory_ITE,
        HICategory_Module,
        HICategory_Implant,
        HICategory_InstantFit,
        HICategory_NonExchangeableRIC,
        HICategory_slimRIC,
    }
}
