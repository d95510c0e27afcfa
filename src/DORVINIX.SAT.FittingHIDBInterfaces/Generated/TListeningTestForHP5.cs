/*
 * Listening-test kinds for HP5, fourteen implicit values from ListeningTestFog at 0 to
 * MinGainBelow1kHzDirStatic at 13.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TListeningTestForHP5 {
        ListeningTestForHP5_ListeningTestFog,
        ListeningTestForHP5_ListeningTestWirelessAudio,
        ListeningTestForHP5_ListeningTestTelecoil,
        ListeningTestForHP5_ListeningTestAudioshoe,
        ListeningTestForHP5_ListeningTestMaxMpoAtt,
        ListeningTestForHP5_ListeningTestFogMinus7,
        ListeningTestForHP5_ListeningTestFogMinus20,
        ListeningTestForHP5_ListeningTestMinGainBelow1kHz,
        /// <summary>
        /// ListeningTestNoiser at 8 is the last plain test and has no DirStatic counterpart among
        /// the members at 9 to 13.
        /// </summary>
        ListeningTestForHP5_ListeningTestNoiser,
        ListeningTestForHP5_ListeningTestFogDirStatic,
        ListeningTestForHP5_ListeningTestMaxMpoAttDirStatic,
        ListeningTestForHP5_ListeningTestFogMinus7DirStatic,
        ListeningTestForHP5_ListeningTestFogMinus20DirStatic,
        ListeningTestForHP5_ListeningTestMinGainBelow1kHzDirStatic,
    }
}
