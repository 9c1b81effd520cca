namespace Torlenex.Core.Store.Filter
{
    /// <summary>A base product filter</summary>
    public interface IProductFilter
    {
        /// <summary>
        /// Tells which kind of value the filter checks.
        /// </summary>
        ProductFilterType FilterType { get; }
    }
}
