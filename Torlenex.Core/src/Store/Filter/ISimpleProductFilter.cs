using System;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Filter
{
    /// <summary>A product filter that allows to simple value types</summary>
    public interface ISimpleProductFilter : IProductFilter
    {
        /// <summary>
        /// The field value may be empty, for example for the Empty and NotEmpty checks.
        /// </summary>
        bool CheckFilter<T>(May<T> fieldValue, string filterValue, ExpressionType expressionType) where T : IConvertible;
    }
}
