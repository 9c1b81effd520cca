/*
 * Comparison operators for product filters, stored in a byte: Empty is 0 and IsFalse is 11.
 */
namespace Torlenex.Core.Store.Filter
{
    public enum ExpressionType : byte
    {
        Empty,

        NotEmpty,

        Contains,

        NotContains,

        Equals,

        NotEquals,

        GreaterThan,

        LessThan,

        GreaterThanOrEqual,

        LessThanOrEqual,

        IsTrue,

        IsFalse
    }
}
