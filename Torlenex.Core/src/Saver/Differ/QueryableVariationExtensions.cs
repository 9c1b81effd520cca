/*
 * Extends any sequence with a grouping call that takes an IVariationService from the sequence's
 * Catel dependency resolver and delegates the parsing to it.
 */
using Catel.IoC;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Core.Saver.Differ
{
    public static class QueryableVariationExtensions
    {
        public static IEnumerable<IGrouping<string, IVariationTuple<T>>> BuildVariations<T>(this IEnumerable<T> @this,
            Func<T, string> keySelector)
        {
            return @this.GetDependencyResolver().Resolve<IVariationService>().ParseVariations(@this, keySelector);
        }
    }
}
