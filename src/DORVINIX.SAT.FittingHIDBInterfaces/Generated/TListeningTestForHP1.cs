/*
 * Listening-test kinds for HP1, numbered 0 to 13 by declaration order with no explicit values, so
 * ListeningTestFog at 0 is the default.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TListeningTestForHP1 {
        ListeningTestForHP1_ListeningTestFog,
        ListeningTestForHP1_ListeningTestWirelessAudio,
        ListeningTestForHP1_ListeningTestTelecoil,
        ListeningTestForHP1_ListeningTestAudioshoe,
        ListeningTestForHP1_ListeningTestMaxMpoAtt,
        ListeningTestForHP1_ListeningTestFogMinus7,
        ListeningTestForHP1_ListeningTestFogMinus20,
        ListeningTestForHP1_ListeningTestMinGainBelow1kHz,
        ListeningTestForHP1_ListeningTestNoiser,
        /// <summary>
        /// The five DirStatic members at 9 to 13 follow, in order, Fog at 0 and MaxMpoAtt,
        /// FogMinus7, FogMinus20 and MinGainBelow1kHz at 4 to 7.
        /// </summary>
        ListeningTestForHP1_ListeningTestFogDirStatic,
        ListeningTestForHP1_ListeningTestMaxMpoAttDirStatic,
        ListeningTestForHP1_ListeningTestFogMinus7DirStatic,
        ListeningTestForHP1_ListeningTestFogMinus20DirStatic,
        ListeningTestForHP1_ListeningTestMinGainBelow1kHzDirStatic,
    }
}
