/*
 * Price points whose explicit values equal the number in each name, from 50 to 700;
 * default(TPricePoint) is 0, which matches none of them.
 */
namespace DORVINIX.SAT.FittingHIDBInterfaces.Generated {
    public enum TPricePoint {
        PricePoint_PP50 = 50,
        PricePoint_PP75 = 75,
        PricePoint_PP100 = 100,
        PricePoint_PP200 = 200,
        PricePoint_PP300 = 300,
        PricePoint_PP500 = 500,
        PricePoint_PP700 = 700,
    }
}
