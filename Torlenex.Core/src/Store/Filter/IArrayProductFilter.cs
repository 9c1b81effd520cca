using System.Collections.Generic;

namespace Torlenex.Core.Store.Filter
{
    /// <summary>A product filter that allows to filter enumarable products</summary>
    public interface IArrayProductFilter : IProductFilter
    {
        /// <summary>
        /// Checks enumerable field values against a string filter value.
        /// </summary>
        bool CheckFilter<T>(IEnumerable<T> fieldValue, string filterValue, ExpressionType expressionType);
    }
}
