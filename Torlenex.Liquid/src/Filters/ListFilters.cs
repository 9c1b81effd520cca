/*
 * Provides a template filter that reports whether a list has any entries.
 */
using System.Collections;
using System.ComponentModel;
using DotLiquid;
using Formatting = Newtonsoft.Json.Formatting;

namespace Torlenex.Liquid.Filters
{
    public class ListFilters
    {

        [DisplayName("Liste gefüllt")]
        [Description("Prüft, ob die Liste gefüllt ist.")]
        public static bool IsListFilled(IList value)
        {
            // A null list counts as empty and yields false.
            return (value?.Count ?? 0) > 0;
        }
    }
}
