/*
 * A list of filter class types that also implements IFilters; LiquidTemplate hands it to DotLiquid
 * as the render filters.
 */
using System;
using System.Collections.Generic;
using Torlenex.Liquid.Filters;

namespace Torlenex.Liquid
{
    public class FiltersCollector : List<Type>, IFilters
    {
        public FiltersCollector() { }
    }
}
