/*
 * Listening-test kinds for HP2; the fourteen suffixes and their order match the HP1 enum exactly,
 * giving values 0 to 13.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TListeningTestForHP2 {
        ListeningTestForHP2_ListeningTestFog,
        ListeningTestForHP2_ListeningTestWirelessAudio,
        ListeningTestForHP2_ListeningTestTelecoil,
        ListeningTestForHP2_ListeningTestAudioshoe,
        ListeningTestForHP2_ListeningTestMaxMpoAtt,
        ListeningTestForHP2_ListeningTestFogMinus7,
        ListeningTestForHP2_ListeningTestFogMinus20,
        ListeningTestForHP2_ListeningTestMinGainBelow1kHz,
        /// <summary>
        /// Since the order matches, casting through int keeps the suffix: 8 is ListeningTestNoiser
        /// in HP1 and HP2 alike.
        /// </summary>
        ListeningTestForHP2_ListeningTestNoiser,
        ListeningTestForHP2_ListeningTestFogDirStatic,
        ListeningTestForHP2_ListeningTestMaxMpoAttDirStatic,
        ListeningTestForHP2_ListeningTestFogMinus7DirStatic,
        ListeningTestForHP2_ListeningTestFogMinus20DirStatic,
        ListeningTestForHP2_ListeningTestMinGainBelow1kHzDirStatic,
    }
}
