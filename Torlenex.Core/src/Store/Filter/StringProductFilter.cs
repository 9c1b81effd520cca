/*
 * Compares a possibly missing field value, converted to string, with the filter text; Contains and
 * Equals use the string's own case-sensitive methods, and the ordering cases use ordinal
 * comparison.
 */
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Filter
{
    /// <summary>
    /// Realisiert den Filter von String Objekten
    /// </summary>
    public class StringProductFilter : ISimpleProductFilter
    {

        /// <inheritdoc/>
        public ProductFilterType FilterType
        {
            get { return ProductFilterType.String; }
        }

        /// <inheritdoc/>
        public bool CheckFilter<T>(May<T> fieldValue, string filterValue, ExpressionType expressionType) where T : IConvertible
        {


            May<string> fieldValueConverted = fieldValue.Select(x =>
            {
                var obj = Convert.ChangeType(x, typeof(string));
                return (string)obj;
            });


            switch (expressionType)
            {

                case ExpressionType.Empty:
                    // Empty and NotEmpty treat whitespace-only text like a missing value, so "  "
                    // counts as empty.
                    return string.IsNullOrWhiteSpace(fieldValueConverted.ElseDefault());
                case ExpressionType.NotEmpty:
                    return !string.IsNullOrWhiteSpace(fieldValueConverted.ElseDefault());

                case ExpressionType.Contains:
                    // The null-conditional call yields null for a null field; comparing with true
                    // turns that into false here and into true in the negated case below.
                    return fieldValueConverted.ElseDefault()?.Contains(filterValue) == true;
                case ExpressionType.NotContains:
                    return fieldValueConverted.ElseDefault()?.Contains(filterValue) != true;
                case ExpressionType.Equals:
                    return fieldValueConverted.ElseDefault()?.Equals(filterValue) == true;
                case ExpressionType.NotEquals:
                    return fieldValueConverted.ElseDefault()?.Equals(filterValue) != true;
                case ExpressionType.GreaterThan:
                    // Ordinal comparison orders by character code, so "Z" sorts before "a" and
                    // "10" before "9"; a null string sorts before any non-null one.
                    return string.Compare(fieldValueConverted.ElseDefault(), filterValue, StringComparison.Ordinal) > 0;
                case ExpressionType.LessThan:
                    return string.Compare(fieldValueConverted.ElseDefault(), filterValue, StringComparison.Ordinal) < 0;
                case ExpressionType.GreaterThanOrEqual:
                    return string.Compare(fieldValueConverted.ElseDefault(), filterValue, StringComparison.Ordinal) >= 0;
                case ExpressionType.LessThanOrEqual:
                    return string.Compare(fieldValueConverted.ElseDefault(), filterValue, StringComparison.Ordinal) <= 0;

            }
            // Other expression types, such as IsTrue, return false.
            return false;

        }

    }
}
