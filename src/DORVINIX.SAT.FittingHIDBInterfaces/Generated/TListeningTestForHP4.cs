/*
 * Listening-test kinds for HP4, numbered 0 to 13 in the same order as the other HP listening-test
 * enums.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TListeningTestForHP4 {
        ListeningTestForHP4_ListeningTestFog,
        ListeningTestForHP4_ListeningTestWirelessAudio,
        ListeningTestForHP4_ListeningTestTelecoil,
        ListeningTestForHP4_ListeningTestAudioshoe,
        /// <summary>
        /// MaxMpoAtt is 4 and its DirStatic counterpart is 10; FogMinus7 is 5 and
        /// FogMinus7DirStatic is 11, and so on.
        /// </summary>
        ListeningTestForHP4_ListeningTestMaxMpoAtt,
        ListeningTestForHP4_ListeningTestFogMinus7,
        ListeningTestForHP4_ListeningTestFogMinus20,
        ListeningTestForHP4_ListeningTestMinGainBelow1kHz,
        ListeningTestForHP4_ListeningTestNoiser,
        ListeningTestForHP4_ListeningTestFogDirStatic,
        ListeningTestForHP4_ListeningTestMaxMpoAttDirStatic,
        ListeningTestForHP4_ListeningTestFogMinus7DirStatic,
        ListeningTestForHP4_ListeningTestFogMinus20DirStatic,
        ListeningTestForHP4_ListeningTestMinGainBelow1kHzDirStatic,
    }
}
