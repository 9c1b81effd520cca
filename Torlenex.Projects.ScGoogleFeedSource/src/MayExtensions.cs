using System;

namespace Torlenex.Projects.ScGoogleFeedSource
{
    /// <summary>
    /// Applies a projection to a value that may be null.
    /// </summary>
    internal static class MayExtensions
    {
        public static TOut May<TIn, TOut>(this TIn value, Func<TIn, TOut> projection) where TIn : class
            => value == null ? default(TOut) : projection(value);
    }
}
