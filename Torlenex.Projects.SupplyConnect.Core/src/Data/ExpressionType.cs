/*
 * Byte-backed comparison operators with explicit values 0 to 9, so stored bytes keep their meaning
 * if members are reordered.
 */
using Catel.Data;

namespace Torlenex.Projects.SupplyConnect.Data
{
    public enum ExpressionType : byte
    {
        Empty = 0,
        NotEmpty = 1,
        Contains = 2,
        NotContains = 3,
        Equals = 4,
        NotEquals = 5,
        GreaterThan = 6,
        LessThan = 7,
        GreaterThanOrEqual = 8,
        LessThanOrEqual = 9
    }
}
