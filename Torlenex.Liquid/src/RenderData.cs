/*
 * Base class for render inputs. Each instance gets its own default filter and variable collectors,
 * and captures CurrentUICulture as its culture when it is created.
 */
using System.Globalization;

namespace Torlenex.Liquid
{
    public abstract class RenderData
    {
        public virtual FiltersCollector Filters { get; } = new DefaultFilters();

        public virtual VariablesCollector Variables { get; } = new DefaultVariablesCollector();

        public virtual CultureInfo Culture { get; } = CultureInfo.CurrentUICulture;
    }
}
