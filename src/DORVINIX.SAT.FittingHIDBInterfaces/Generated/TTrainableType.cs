/*
 * Trainable kinds numbered 0 to 4, from TrainableType_none at 0, the default, to TrainableType_CBL
 * at 4.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TTrainableType {
        TrainableType_none,
        TrainableType_DataLogging,
        TrainableType_DataLearning,
        TrainableType_SoundLearning,
        TrainableType_CBL,
    }
}
