/*
 * Compares a possibly missing field value with the filter text as decimals: the field is converted
 * with Convert.ChangeType, the text is parsed with decimal.TryParse, then the chosen operator is
 * applied.
 */
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Filter
{
    /// <summary>
    /// Realisiert den Filter von numerischen Objekten
    /// </summary>
    public class NumericProductFilter : ISimpleProductFilter
    {

        /// <inheritdoc/>
        public ProductFilterType FilterType
        {
            get { return ProductFilterType.Numeric; }
        }

        /// <inheritdoc/>
        public bool CheckFilter<T>(May<T> fieldValue, string filterValue, ExpressionType expressionType) where T : IConvertible
        {

            May<decimal> fieldValueConverted = fieldValue.Select(x =>
            {
                var obj = Convert.ChangeType(x, typeof(decimal));
                return (decimal)obj;
            });


            decimal filterValueConverted;
            // The TryParse result is ignored, so text that doesn't parse compares as 0: Equals
            // with filter "abc" is true for a field value of 0. Parsing follows the current
            // culture, so the decimal separator depends on it.
            decimal.TryParse(filterValue, out filterValueConverted);

            switch (expressionType)
            {

                // Only the emptiness cases look at whether a value exists; the comparisons below
                // use ElseDefault() and so compare a missing value through that fallback.
                case ExpressionType.Empty:
                    return !fieldValueConverted.HasValue;
                case ExpressionType.NotEmpty:
                    return fieldValueConverted.HasValue;
                case ExpressionType.Equals:
                    return fieldValueConverted.ElseDefault().Equals(filterValueConverted);
                case ExpressionType.NotEquals:
                    return !fieldValueConverted.ElseDefault().Equals(filterValueConverted);
                case ExpressionType.GreaterThan:
                    return fieldValueConverted.ElseDefault() > filterValueConverted;
                case ExpressionType.LessThan:
                    return fieldValueConverted.ElseDefault() < filterValueConverted;
                case ExpressionType.GreaterThanOrEqual:
                    return fieldValueConverted.ElseDefault() >= filterValueConverted;
                case ExpressionType.LessThanOrEqual:
                    return fieldValueConverted.ElseDefault() <= filterValueConverted;

            }
            return false;

        }

    }
}
