// Stand-in for the framework's number masks (Fenlalio.CommonLibrary.Common.NumberDataMask): how a numeric
// box formats and accepts its number.
namespace Fenlalio.CommonLibrary.Common
{
    public enum NumberDataMask
    {
        None,
        NoMask,
        Default,
        Number,
        Int,
        Int32,
        Integer,
        Float,
        NonNegativeFloat,
        Decimal,
        DECIMAL,
        Decimal2,
        DecimalPoint,
        DecimalNumber,
        FourDecimalPlaces,
        Decimal15_3,
        Decimal18Dot2,
        DecimalWith28PrecisionAnd4Scale,
        Money,
        Price
    }
}
