/*
 * Three kinds numbered 0 to 2; TrainableNrType_none is 0 and the default.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TTrainableNrType {
        TrainableNrType_none,
        TrainableNrType_Logging,
        TrainableNrType_Learning,
    }
}
