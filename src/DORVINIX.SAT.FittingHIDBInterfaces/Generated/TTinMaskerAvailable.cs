/*
 * Masker options numbered 0 to 4; TinMaskerAvailable_none is 0 and the default, and
 * NatTinnitusWithoutNoiser is 4.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TTinMaskerAvailable {
        TinMaskerAvailable_none,
        TinMaskerAvailable_MaskerAvailable,
        TinMaskerAvailable_NoiserOnly,
        TinMaskerAvailable_NatTinnitusAndNoiser,
        TinMaskerAvailable_NatTinnitusWithoutNoiser,
    }
}
