/*
 * Declares the value sets that hearing instrument capabilities can take, and TCapabilities, the
 * keys that identify each capability. TCapabilities members carry explicit numbers, each with a
 * trailing comment naming the enum that holds that capability's value. The value enums mostly
 * number their members implicitly from 0. The legacy decoder casts these numbers to and from ulong
 * and packs them into HI type bit parts, so inserting, removing or reordering a member changes the
 * stored number of every member after it.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated
{
    /// <summary>
    /// Two-state switch where AACC_disable is 0 and AACC_enable is 1, so a default-initialised
    /// value reads as disable.
    /// </summary>
    public enum TAACC
    {
        AACC_disable,
        AACC_enable
    }

    /// <summary>
    /// Values run 0 to 7 in declaration order, so AmplificationClass_M2 is 7 and sits after HP_SP
    /// rather than next to M. The default value 0 is AmplificationClass_not_used.
    /// </summary>
    public enum TAmplificationClass
    {
        AmplificationClass_not_used,
        AmplificationClass_amplification_irrelevant,
        AmplificationClass_no_amplification,
        AmplificationClass_S,
        AmplificationClass_M,
        AmplificationClass_P,
        AmplificationClass_HP_SP,
        AmplificationClass_M2
    }

    public enum TAorAvailable
    {
        AorAvailable_none,
        AorAvailable_exists
    }

    /// <summary>
    /// This is the only enum here with a negative member. Because noAppCommunication is -1, the
    /// first channel is 0 and the last is 15, so default(TAppCommunicationChannel) is the first
    /// channel, not noAppCommunication. Values 0 to 15 match CompanyCode 0 to 15 by name.
    /// </summary>
    public enum TAppCommunicationChannel
    {
        AppCommunicationChannel_noAppCommunication = -1,
        AppCommunicationChannel_Siemens,
        AppCommunicationChannel_Rexton,
        AppCommunicationChannel_Hansaton,
        AppCommunicationChannel_Audioservice,
        AppCommunicationChannel_BASIC_Siemens,
        AppCommunicationChannel_AandM,
        AppCommunicationChannel_BASIC_Connexx,
        AppCommunicationChannel_MEDEL,
        AppCommunicationChannel_MiracleEar,
        AppCommunicationChannel_Amplifon,
        AppCommunicationChannel_Costco,
        AppCommunicationChannel_BASIC_MiracleEar,
        AppCommunicationChannel_ManufacturerNeutral,
        AppCommunicationChannel_Audionova,
        AppCommunicationChannel_Horizon,
        AppCommunicationChannel_SiemensVibe
    }

    /// <summary>
    /// none is 0 and exists is 1. The legacy decoder copies this capability value straight into a
    /// one-bit part, so only these two values fit.
    /// </summary>
    public enum TAudioshoeAvailable
    {
        AudioshoeAvailable_none,
        AudioshoeAvailable_exists
    }

    /// <summary>
    /// Uses No/Yes wording where the neighbouring enums use none/exists or disable/enable. No is 0
    /// and Yes is 1.
    /// </summary>
    public enum TAutoFitAvailable
    {
        AutoFitAvailable_No,
        AutoFitAvailable_Yes
    }

    public enum TAutoFitOptimizationAvailable
    {
        AutoFitOptimizationAvailable_disable,
        AutoFitOptimizationAvailable_enable
    }

    /// <summary>
    /// Same 0/1 shape as the other availability enums: none is 0 and exists is 1.
    /// </summary>
    public enum TAutocoilAvailable
    {
        AutocoilAvailable_none,
        AutocoilAvailable_exists
    }

    /// <summary>
    /// The suffixes are labels, not the stored numbers. BatterySize_UNKNOWN is 0 and the sizes
    /// follow as 1 to 6, so BatterySize_10 is stored as 1 and BatterySize_312 as 2.
    /// </summary>
    public enum TBatterySize
    {
        BatterySize_UNKNOWN,
        BatterySize_10,
        BatterySize_312,
        BatterySize_13,
        BatterySize_675,
        BatterySize_LiIon,
        BatterySize_LiIon_Varta60L3
    }

    /// <summary>
    /// Numbered sequentially from BrandID_Unknown at 0 up to 37 for the last member before
    /// BrandID_Test. Values 38 to 98 have no member.
    /// </summary>
    public enum TBrandID
    {
        BrandID_Unknown,
        BrandID_Siemens,
        BrandID_Signia,
        BrandID_MiracleEar,
        BrandID_NHS,
        BrandID_VA,
        BrandID_Audioservice,
        BrandID_Dialog,
        BrandID_Hoerluchs,
        BrandID_ISMA,
        BrandID_Kaulard,
        BrandID_Meditrend,
        BrandID_Opticland,
        BrandID_OTON,
        BrandID_Rexton,
        BrandID_AM,
        BrandID_Costco,
        BrandID_Specsavers,
        BrandID_MedEl,
        BrandID_Amplifon,
        BrandID_TruHearing,
        BrandID_Mimitakara,
        BrandID_Miki,
        BrandID_Afflelou,
        BrandID_Vibe,
        BrandID_audibene,
        BrandID_hearDotCom,
        BrandID_OuieZen,
        BrandID_OptifitII,
        BrandID_HCS,
        BrandID_KirklandSignature,
        BrandID_Audibel,
        BrandID_Impact,
        BrandID_KOJRLX,
        BrandID_Specsavers2,
        BrandID_SONY_CRE,     /* SONY CRE-E10 SFC */
        BrandID_Stretta,
        BrandID_AUDIO2000,
        /// <summary>
        /// Pinning BrandID_Test to 99 restarts the numbering, so the four DevBrand members take 100
        /// to 103. A brand appended at the end of the sequential run therefore leaves these values
        /// unchanged.
        /// </summary>
        BrandID_Test = 99,    /* test; only for hearing instruments coded by RTC */
        BrandID_DevBrand1,    /* not for sale; only for hearing instruments coded by R&D especially developed for testing */
        BrandID_DevBrand2,    /* not for sale; only for hearing instruments coded by R&D especially developed for testing */
        BrandID_DevBrand3,    /* not for sale; only for hearing instruments coded by R&D especially developed for testing */
        BrandID_DevBrand4     /* not for sale; only for hearing instruments coded by R&D especially developed for testing */
    }

    /// <summary>
    /// Keys under which capability values are held, as in the IDictionary&lt;TCapabilities,
    /// long&gt; that the legacy decoder accepts. Numbers are explicit, so gaps such as 24, 52 and
    /// 54 are simply unused. The hex values 0x0001 to 0x0009 equal decimal 1 to 9, so the switch to
    /// decimal at 10 skips nothing.
    /// </summary>
    public enum TCapabilities
    {
        capHICategory = 0x0001,                     // THICategory
        capIteShell = 0x0002,                       // TIteShell
        capVcLocal = 0x0003,                        // TVcLocal
        capVcRemote = 0x0004,                       // TVcRemote
        capProgramControlLocal = 0x0005,            // TProgramControlLocal
        capProgramControlRemote = 0x0006,           // TProgramControlRemote
        capWlsUserControl = 0x0007,                 // TWlsUserControl
        capWlsAudio = 0x0008,                       // TWlsAudio
        capWlsPhone = 0x0009,                       // TWlsPhone
        capWlsProgramming = 10,                     // TWlsProgramming
        capAudioshoeAvailable = 11,                 // TAudioshoeAvailable
        capTelecoilAvailable = 12,                  // TTelecoilAvailable
        capAutocoilAvailable = 13,                  // TAutocoilAvailable
        capDirMicAvailable = 14,                    // TDirMicAvailable
        capAorAvailable = 15,                       // TAorAvailable
        capTrainableType = 16,                      // TTrainableType
        capTrainableNrType = 17,                    // TTrainableNrType
        capTinMaskerAvailable = 18,                 // TTinMaskerAvailable
        /// <summary>
        /// Min and Max are two separate keys that share one value type.
        /// </summary>
        capNoOfAvailableProgramsMin = 19,           // capNoOfAvailableProgramsType
        capNoOfAvailableProgramsMax = 20,           // capNoOfAvailableProgramsType
        capProgNumDelivery = 21,                    // TProgNumDelivery
        capSuperPowerAcc = 22,                      // TSuperPowerAcc
        capAccType = 23,                            // TAccType
        capHiIdentifier = 25,                       // THIDentifier
        capOverrulingGroup1 = 26,                   // TOverrulingGroup1
        capPricePoint = 27,                         // TPricePoint
        capGMax = 28,                               // TGMax
        capLoMax = 29,                              // TLoMax
        capRunningNo = 30,                          // TRunningNO
        capFamilyNo = 31,                           // TFamilyNo
        capReceiverType = 32,                       // TReceiverType
        capListeningTestForHP1 = 33,                // THPParams1
        capListeningTestForHP2 = 34,                // THPParams2
        capListeningTestForHP3 = 35,                // THPParams3
        capListeningTestForHP4 = 36,                // THPParams4
        capListeningTestForHP5 = 37,                // THPParams5
        capListeningTestForHP6 = 38,                // THPParams6
        capOverrulingGroup2 = 39,                   // TOverrulingGroup2
        capCustomReceiver = 40,                     // TCustomReceiver
        capFaceplate1 = 41,                         // TFaceplate1
        capFaceplate2 = 42,                         // TFaceplate2
        capFaceplate3 = 43,                         // TFaceplate3
        capFaceplate4 = 44,                         // TFaceplate4
        capFaceplate5 = 45,                         // TFaceplate5
        capUserControl = 46,                        // TUserControl
        capNoOfProgramsForListeningTest = 47,       // TNoOfProgramsForListeningTest
        capSimulation = 48,                         // TSimulation
        capInsituAvailable = 49,                    // TInsituAvailable
        capOverrulingGroup3 = 50,                   // TOverrulingGroup3
        capDefExperienceLevel = 51,                 // TDefExperienceLevel
        capAutoFitAvailable = 53,                   // TAutoFitAvailable
        capAACC = 55,                               // TAACC
        capRechargeable = 56,                       // TRechargeable
        capBatterySize = 57,                        // TBatterySize
        capSuperPowerHI = 58,                       // TSuperPowerHI
        capSoundBalanceAvailable = 59,              // TSoundBalanceAvailable
        capOverrulingGroupBrand = 60,               // TOverrulingGroupBrand
        capAutoFitOptimizationAvailable = 61,       // TAutoFitOptimizationAvailable
        capSuperExperienceLevel = 62,               // TSuperExperienceLevel
        /// <summary>
        /// Reuses TDirMicAvailable, the value type of capDirMicAvailable (14), under a different
        /// key.
        /// </summary>
        capSingleDirMic = 63,                       // TDirMicAvailable
        caprecCurveGMax = 64,                       // TrecCurveGMax
        capOverrulingGroupShellMic = 65,            // TOverrulingGrouShellMic 
        capDetectionEnable = 66,                    // TDetectionEnable
        capSpecialDevice = 67,                      // TSpecialDevice

        capPreselectionEnable = 68,                 // TPreselectionEnable
        capIndividualizationEnable = 69,            // TIndividualizationEnable
        capWLSConnectivity = 70,                    // TWLSConnectivity
        capTeleCareAvailable = 71,                  // TTeleCareAvailable
        capBrandID = 72,                            // TBrandID
        capAppCommunicationChannel = 73,            // TAppCommunicationChannel
        capProgrammingInterface = 74,               // TprogrammingInterface
        capHiTypeFormat = 75,                       // THiTypeFormat
        capMotionSensor = 76,                       // TMotionSensor
        capAmplificationClass = 77,                 // TAmplificationClass
        capFixedMicRouting = 78,                    // TFixedMicRouting
        capHousingType = 79,                        // THousingType
        capDigitalAssistant = 80,                   // TDigitalAssistant
        capOmniMode = 81,                           // TOmniMode

        /// <summary>
        /// Keys from 1001 form a separate compatibility-check block. Their trailing comments name
        /// value types that are not enums in this file.
        /// </summary>
        capCompatCheckParXfGain = 1001,             // CompCheckParXfGainType,
        capCompatCheckParXfChanMpo = 1002,          // CompCheckParXfChanMpoType,
        capCompatCheckParXfCompression = 1003,      // CompCheckParXfCompressionType,
        capCompatCheckPhlVcRange = 1004,            // CompCheckPhlVcRangeType,
        capCompatCheckPFcoSpcEn = 1005,             // CompCheckPFcoSpcEnType,

        /// <summary>
        /// Keys 1101 to 1108 form a third block, apart from the per-device keys up to 81 and the
        /// compatibility keys from 1001.
        /// </summary>
        capAvailableFormulas = 1101,
        capAvailableAcclimatisation = 1102,
        capAvailableEarHookType = 1103,
        capAvailableVent = 1104,
        capAvailableEarmoldLength = 1105,
        capAvailableLifeTubeLength = 1106,
        capAvailableHorn = 1107,
        capAvailableAccessory = 1108
    }

    /// <summary>
    /// UNKNOWN (0) and NONE (1) are distinct: 0 is what an unset value reads as, while NONE is an
    /// explicit choice. Receiver members follow from 2, so CustomReceiver_4400 is 2, not 4400.
    /// </summary>
    public enum TCustomReceiver
    {
        CustomReceiver_UNKNOWN,
        CustomReceiver_NONE,
        CustomReceiver_4400,
        CustomReceiver_GD30,
        CustomReceiver_FEC,
        CustomReceiver_HODT24,
        CustomReceiver_HODT15,
        CustomReceiver_GR
    }

    public enum TDefExperienceLevel
    {
        DefExperienceLevel_New,
        DefExperienceLevel_Experienced
    }

    /// <summary>
    /// DetectionEnable_None is the last member (2), so a default-initialised value is the first
    /// member (0), not None.
    /// </summary>
    public enum TDetectionEnable
    {
        DetectionEnable_ConnexxHicoss,
        DetectionEnable_HicossOnly,
        DetectionEnable_None
    }

    /// <summary>
    /// Three states: notsupported is 0, notavailable is 1 and available is 2.
    /// </summary>
    public enum TDigitalAssistant
    {
        DigitalAssistant_notsupported,
        DigitalAssistant_notavailable,
        DigitalAssistant_available
    }

    /// <summary>
    /// omni is 0 and dir is 1. The legacy decoder stores this value directly in its one-bit
    /// DirMicAvailable part, and the DirMic setter writes true as 1, which matches dir.
    /// </summary>
    public enum TDirMicAvailable
    {
        DirMicAvailable_omni,
        DirMicAvailable_dir
    }

    public enum TFixedMicRouting
    {
        FixedMicRouting_no,
        FixedMicRouting_yes
    }
}
