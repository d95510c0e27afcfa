/*
 * User control options numbered 0 to 8, with UserControl_NoUserCtrl at 0 as the default. Each
 * control combination is its own member rather than a combination of bits, for example
 * PushBtnOrRockerSwt at 8.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TUserControl {
        UserControl_NoUserCtrl,
        UserControl_PushBtn,
        UserControl_RockerSwt,
        UserControl_PushBtnOrFlatCvr,
        UserControl_PushBtnOrRockerSwtOrFlatCvr,
        UserControl_PushBtnNonConfAndRockerSwtNonConf,
        UserControl_PushBtnConfAndRockerSwtNonConf,
        UserControl_PushBtnNonConfAndRockerSwtConf,
        UserControl_PushBtnOrRockerSwt,
    }
}
