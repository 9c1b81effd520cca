/*
 * Rounds each element of a decimal query before aggregating it. Each aggregate resolves the
 * precision service from the dependency resolver. It uses the expression of the concrete
 * PrecisionCalcService when that is the resolved type, and a Math.Round lambda otherwise. The
 * selector overloads project first and then reuse the parameterless versions.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Catel.IoC;

namespace Torlenex.Utils.PrecisionMath
{
    /// <summary>
    /// Aggregates over IQueryable that round each element before summing or averaging.
    /// </summary>
    public static class PrecisionMathExtensions
    {
        public static decimal PrecAverage(this IQueryable<decimal> source)
        {
            var service = source.GetDependencyResolver().Resolve<IPrecisionCalcService>();
            var precisionService = service as PrecisionCalcService;

            // Fallback for other implementations; 20 places are used when Precision is null,
            // unlike the service, which then does not round at all.
            Expression<Func<decimal, decimal>> expression = x => Math.Round(x, service.Precision ?? 20);
            if (precisionService != null)
                expression = precisionService.GetExpression();
            
            return source
                .Select(expression)
                .Average();
        }

        public static decimal PrecAverage(this IQueryable<decimal> source, Expression<Func<decimal, decimal>> selector)
        {
            // The selector runs first, so its result is what gets rounded, not the source element.
            return source.Select(selector).PrecAverage();
        }

        public static decimal PrecSum(this IQueryable<decimal> source)
        {
            var service = source.GetDependencyResolver().Resolve<IPrecisionCalcService>();
            var precisionService = service as PrecisionCalcService;

            Expression<Func<decimal, decimal>> expression = x => Math.Round(x, service.Precision ?? 20);
            if (precisionService != null)
                expression = precisionService.GetExpression();

            // Elements are rounded before summing, so with the fallback at precision 2, three
            // values of 0.004 sum to 0 rather than 0.012.
            return source
                .Select(expression)
                .Sum();
        }

        public static decimal PrecSum(this IQueryable<decimal> source, Expression<Func<decimal, decimal>> selector)
        {
            return source.Select(selector).PrecSum();
        }
    }
}
