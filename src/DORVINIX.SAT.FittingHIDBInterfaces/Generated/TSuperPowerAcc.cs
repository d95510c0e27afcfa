/*
 * Accessory options numbered 0 to 3; without a Flags attribute, SPFandSPLF at 3 is a member of its
 * own.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TSuperPowerAcc {
        SuperPowerAcc_none,
        SuperPowerAcc_SPF,
        SuperPowerAcc_SPLF,
        SuperPowerAcc_SPFandSPLF,
    }
}
