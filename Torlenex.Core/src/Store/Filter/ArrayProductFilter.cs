/*
 * Filters a product field that holds a sequence by its element count: the filter text is read as
 * an integer and compared with Count(), while Empty and NotEmpty only ask whether any element
 * exists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;


namespace Torlenex.Core.Store.Filter
{
    /// <summary>
    /// Realisiert den Filter von Enumerablen Objekten
    /// </summary>
    public class ArrayProductFilter : IArrayProductFilter
    {

        /// <inheritdoc/>
        public ProductFilterType FilterType
        {
            get { return ProductFilterType.Enumarable; }
        }


        /// <inheritdoc/>
        public bool CheckFilter<T>(IEnumerable<T> fieldValue, string filterValue, ExpressionType expressionType)
        {
            // A filter value that is not an integer makes every expression type return false,
            // except Empty and NotEmpty, which need no filter value.
            int countToCompare;
            if (!int.TryParse(filterValue, out countToCompare)
                && expressionType != ExpressionType.Empty && expressionType != ExpressionType.NotEmpty)
                return false;

            switch (expressionType)
            {

                case ExpressionType.Empty:
                    // Any() stops at the first element, so the emptiness checks don't walk the
                    // whole sequence; every other case calls Count() and enumerates it fully.
                    return !fieldValue.Any();
                case ExpressionType.NotEmpty:
                    return fieldValue.Any();
                case ExpressionType.Equals:
                    // Example: three elements with filter text "3" give 3.Equals(3), true;
                    // GreaterThan with "2" gives a CompareTo result above 0, also true.
                    return fieldValue.Count().Equals(countToCompare);
                case ExpressionType.NotEquals:
                    return !fieldValue.Count().Equals(countToCompare);
                case ExpressionType.GreaterThan:
                    return fieldValue.Count().CompareTo(countToCompare) > 0;
                case ExpressionType.LessThan:
                    return fieldValue.Count().CompareTo(countToCompare) < 0;
                case ExpressionType.GreaterThanOrEqual:
                    return fieldValue.Count().CompareTo(countToCompare) >= 0;
                case ExpressionType.LessThanOrEqual:
                    return fieldValue.Count().CompareTo(countToCompare) <= 0;

            }
            // Expression types outside these eight, such as Contains, reach here and return false.
            return false;

        }

    }
}
