/*
 * Wraps a single instance as a one-element array, or passes a sequence through as it is, into a
 * UserDefinedTableType of the same element type.
 */
using System.Collections.Generic;
using SharedJtlWawiDb1_0.Ef;

namespace SharedJtlWawiDb1_0.Udt
{
    internal static class UdtExtensions
    {
        public static UserDefinedTableType<T> CreateUdt<T>(this T typeInstance)
        {
            return new UserDefinedTableType<T>(new[] { typeInstance });
        }

        public static UserDefinedTableType<T> CreateUdts<T>(this IEnumerable<T> typeInstance)
        {
            return new UserDefinedTableType<T>(typeInstance);
        }
    }
}
