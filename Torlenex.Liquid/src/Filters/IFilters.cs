namespace Torlenex.Liquid.Filters
{
    /// <summary>
    /// Marks a collection of filter types that a render hands to DotLiquid (see FiltersCollector).
    /// </summary>
    public interface IFilters
    {
    }
}
