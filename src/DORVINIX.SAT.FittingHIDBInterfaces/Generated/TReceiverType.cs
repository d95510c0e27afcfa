/*
 * Receiver types numbered 0 to 6; ReceiverType_RIC_UNKNOWN is 0 and the default, RIC_NONE is 1,
 * and RIC_M2 is 6.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TReceiverType {
        ReceiverType_RIC_UNKNOWN,
        ReceiverType_RIC_NONE,
        ReceiverType_RIC_S,
        ReceiverType_RIC_M,
        ReceiverType_RIC_P,
        ReceiverType_RIC_HP,
        ReceiverType_RIC_M2,
    }
}
