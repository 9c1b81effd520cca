/*
 * Default filter set: a FiltersCollector preloaded with filter classes from
 * Torlenex.Liquid.Filters, which RenderData exposes as Filters and LiquidTemplate passes to
 * DotLiquid's render parameters.
 */
using Torlenex.Liquid.Filters;

namespace Torlenex.Liquid
{
    public class DefaultFilters : FiltersCollector
    {
        public DefaultFilters()
        {
            Add(typeof (NumericFilters));
            Add(typeof (TextFilters));
            Add(typeof (DateTimeFilters));
            Add(typeof (ImageFilters));
            Add(typeof (SqlFilters));
            Add(typeof (CsvFilters));
            Add(typeof (ListFilters));
            Add(typeof (SerializerFilters));
            Add(typeof (RendererFilters));
        }
    }
}
