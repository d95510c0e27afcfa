/*
 * Housing kinds numbered 0 to 4; HousingType_Undefined is 0, so an unset field of this type reads
 * as Undefined.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum THousingType {
        HousingType_Undefined,
        HousingType_BAHousing,
        HousingType_BXHousing,
        HousingType_RuggedHousing,
        HousingType_NeutralHousing,
    }
}
