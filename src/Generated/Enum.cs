/*
 * Declares company codes and IC generations as plain integer enums.
 */
namespace DORVINIX.SAT.FitHIDBContracts.Generated
{
    /// <summary>
    /// Values 0 to 15 match TAppCommunicationChannel members 0 to 15 by name. Unknown is 16, the
    /// next member is 17, and BrandNeutral is pinned to 32.
    /// </summary>
    public enum CompanyCode
    {
        Siemens,
        Rexton,
        Hansaton,
        Audioservice,
        BASIC_Siemens,
        AandM,
        BASIC_Connexx,
        MEDEL,
        MiracleEar,
        Amplifon,
        Costco,
        BASIC_MiracleEar,
        ManufacturerNeutral,
        Audionova,
        Horizon,
        SiemensVibe,
        Unknown,
        Specsavers,
        BrandNeutral = 32
    }

    /// <summary>
    /// IC_INVALID is -1 and valid ICs run 0 to 24. IC_COUNT is 25, the number of valid members, and
    /// must move up when a member is appended.
    /// </summary>
    public enum IcType
    {
        IC_INVALID = -1,
        IC_T3004 = 0,
        IC_QUAD = 1,
        IC_LOTUS = 2,
        IC_PROGRES = 3,
        IC_MUSIC = 4,
        IC_FELIX1 = 5,
        IC_MUSIC2 = 6,
        IC_FELIX2 = 7,
        IC_DIANA3 = 8,
        IC_CORA = 9,
        IC_DIANA4 = 10,
        IC_CORA2 = 11,
        IC_DIANA5 = 12,
        IC_DIANA6 = 13,
        IC_DIANA7 = 14,
        IC_DIANA8 = 15,
        IC_CORA4 = 16,
        IC_DIANA9 = 17,
        IC_DIANA9PLUS = 18,
        IC_DIANA10 = 19,
        IC_DIANA10_1 = 20,
        IC_DIANA11 = 21,
        IC_DIANA12 = 22,
        IC_DIANA12PLUS = 23,
        IC_DIANA13 = 24,
        IC_COUNT = 25
    }
}
