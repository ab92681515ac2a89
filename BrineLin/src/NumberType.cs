/*
 * Defines three distinct check modes with values 0, 1 and 2. Every other member is an alias of one
 * of them, so a switch can only use one name per value.
 */
namespace BrineLin
{
    /// <summary>
    /// 数字的检查方式 (DataLayer.IsValidNumber)；其余名称是这三种检查的别名
    /// </summary>
    public enum NumberType
    {
        NO_NEGATIVE_FLOAT,
        NO_NEGATIVE_INTEGER,
        NEGATIVE_INTEGER_ONLY,
        INTEGER = NO_NEGATIVE_INTEGER,
        INT = NO_NEGATIVE_INTEGER,
        Positive = NO_NEGATIVE_INTEGER,
        PositiveInteger = NO_NEGATIVE_INTEGER,
        intPositive = NO_NEGATIVE_INTEGER,
        DOUBLE = NO_NEGATIVE_FLOAT,
        DOB = NO_NEGATIVE_FLOAT
    }
}
