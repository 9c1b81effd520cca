/*
 * Unwraps exception trees into flat sequences and filters out wrapper exceptions.
 * FlattenInnerExceptions walks each InnerException chain depth-first and replaces every
 * AggregateException with the flattened contents of its InnerExceptions. The Skip methods then
 * drop AggregateException and TargetInvocationException entries. FirstNonWrappingException chains
 * flattening and skipping and takes the first exception that remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Torlenex.Utils.Linq
{
    /// <summary>
    /// The exception extensions.
    /// </summary>
    public static class ExceptionExtensions
    {
        #region Methods

        /// <summary>
        /// Firsts the non wrapping exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns></returns>
        public static Exception FirstNonWrappingException(this Exception exception)
                => exception.FlattenInnerExceptions()
                            .SkipWrappingExceptions()
                            .FirstOrDefault();

        /// <summary>
        /// Flattens the inner exceptions.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns></returns>
        /// <seealso href="http://bit.ly/2uvKa5f"/>
        public static IEnumerable<Exception> FlattenInnerExceptions(this Exception exception)
        {
            // Null ends the recursion, which is why the last exception's InnerException can be
            // passed in below without a check.
            if (exception == null)
            {
                return Enumerable.Empty<Exception>();
            }
            // Take a TargetInvocationException wrapping an AggregateException of A and B. It
            // flattens to the TargetInvocationException, then A and its inner chain, then B and
            // its inner chain. The AggregateException itself never appears, and its InnerException
            // is not followed separately because it is the first of its InnerExceptions.
            return exception is AggregateException aggregateException ?
                                aggregateException.InnerExceptions.SelectMany(innerException => innerException.FlattenInnerExceptions()) :
                                exception.Yield().Concat(exception.InnerException.FlattenInnerExceptions());
        }

        /// <summary>
        /// Skips the aggregate exceptions.
        /// </summary>
        /// <param name="exceptions">The exceptions.</param>
        /// <returns></returns>
        public static IEnumerable<Exception> SkipAggregateExceptions(this IEnumerable<Exception> exceptions)
        {
            if (exceptions == null)
            {
                return Enumerable.Empty<Exception>();
            }
            return EnumerableExtensions.NotOfType<Exception, AggregateException>(exceptions);
        }

        /// <summary>
        /// Skips the wrapping exceptions.
        /// </summary>
        /// <param name="exceptions">The exceptions.</param>
        /// <returns></returns>
        public static IEnumerable<Exception> SkipWrappingExceptions(this IEnumerable<Exception> exceptions)
        {
            if (exceptions == null)
            {
                return Enumerable.Empty<Exception>();
            }
            // FirstNonWrappingException passes in the flattened sequence, from which
            // AggregateException entries are already gone. Its FirstOrDefault returns null when
            // nothing remains, for example for a null exception.
            return EnumerableExtensions.NotOfType<Exception, TargetInvocationException>(EnumerableExtensions.NotOfType<Exception, AggregateException>(exceptions));
        }

        #endregion
    }
}
