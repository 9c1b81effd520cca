/*
 * Evaluates IsTrue and IsFalse on a possibly missing field value by converting it to bool; the
 * filter text is not used, and every other expression type gives false.
 */
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using Torlenex.Utils.Value;


namespace Torlenex.Core.Store.Filter
{
    /// <summary>
    /// Realisiert den Filter von Bool Objekten
    /// </summary>
    public class BoolProductFilter : ISimpleProductFilter
    {

        /// <inheritdoc/>
        public ProductFilterType FilterType
        {
            get { return ProductFilterType.Bool; }
        }


        /// <inheritdoc/>
        public bool CheckFilter<T>(May<T> fieldValue, string filterValue, ExpressionType expressionType) where T : IConvertible
        {


            May<bool> fieldValueConverted = fieldValue.Select(x =>
            {
                // Convert.ChangeType throws for a string that bool.Parse rejects, such as "yes",
                // so such input raises an error instead of being filtered.
                var obj = Convert.ChangeType(x, typeof(bool));
                return (bool)obj;
            });



            switch (expressionType)
            {
                case ExpressionType.IsTrue:
                    return fieldValueConverted.ElseDefault();
                case ExpressionType.IsFalse:
                    return !fieldValueConverted.ElseDefault();
            }


            return false;

        }

    }
}
