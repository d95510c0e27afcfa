/*
 * Listening-test kinds for HP3, fourteen members numbered implicitly 0 to 13, with
 * ListeningTestFog at 0 as the default.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TListeningTestForHP3 {
        ListeningTestForHP3_ListeningTestFog,
        ListeningTestForHP3_ListeningTestWirelessAudio,
        ListeningTestForHP3_ListeningTestTelecoil,
        ListeningTestForHP3_ListeningTestAudioshoe,
        ListeningTestForHP3_ListeningTestMaxMpoAtt,
        ListeningTestForHP3_ListeningTestFogMinus7,
        ListeningTestForHP3_ListeningTestFogMinus20,
        ListeningTestForHP3_ListeningTestMinGainBelow1kHz,
        ListeningTestForHP3_ListeningTestNoiser,
        /// <summary>
        /// DirStatic variants start at 9, after the eight plain tests at 0 to 7, and end with
        /// MinGainBelow1kHzDirStatic at 13.
        /// </summary>
        ListeningTestForHP3_ListeningTestFogDirStatic,
        ListeningTestForHP3_ListeningTestMaxMpoAttDirStatic,
        ListeningTestForHP3_ListeningTestFogMinus7DirStatic,
        ListeningTestForHP3_ListeningTestFogMinus20DirStatic,
        ListeningTestForHP3_ListeningTestMinGainBelow1kHzDirStatic,
    }
}
