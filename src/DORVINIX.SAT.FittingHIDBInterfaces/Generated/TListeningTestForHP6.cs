/*
 * Listening-test kinds for HP6, numbered 0 to 13 by declaration order, matching the HP1 to HP5
 * enums member by member.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TListeningTestForHP6 {
        ListeningTestForHP6_ListeningTestFog,
        ListeningTestForHP6_ListeningTestWirelessAudio,
        ListeningTestForHP6_ListeningTestTelecoil,
        ListeningTestForHP6_ListeningTestAudioshoe,
        ListeningTestForHP6_ListeningTestMaxMpoAtt,
        ListeningTestForHP6_ListeningTestFogMinus7,
        ListeningTestForHP6_ListeningTestFogMinus20,
        /// <summary>
        /// Reordering or inserting a member here would shift every later value and break any int
        /// conversion between the HP enums.
        /// </summary>
        ListeningTestForHP6_ListeningTestMinGainBelow1kHz,
        ListeningTestForHP6_ListeningTestNoiser,
        ListeningTestForHP6_ListeningTestFogDirStatic,
        ListeningTestForHP6_ListeningTestMaxMpoAttDirStatic,
        ListeningTestForHP6_ListeningTestFogMinus7DirStatic,
        ListeningTestForHP6_ListeningTestFogMinus20DirStatic,
        ListeningTestForHP6_ListeningTestMinGainBelow1kHzDirStatic,
    }
}
