/*
 * Turns a VariationType into a fixed type string and reports through hasValues whether that type
 * carries a list of values. The two free-field types clear hasValues; every other input leaves it
 * true.
 */
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Store
{
    public static class ProductFeatureEntryExtension
    {
        /// <summary>
        /// Maps the specified entry.
        /// </summary>
        /// <param name="entry">The entry.</param>
        /// <param name="hasValues">if set to <c>true</c> [has values].</param>
        public static string Map(this VariationType entry, out bool hasValues)
        {
            // Set before the switch so that every path leaves the out parameter assigned.
            hasValues = true;
            switch (entry)
            {
                case VariationType.Radio:
                    return "RADIO";
                case VariationType.ImgSwatches:
                    return "IMGSWATCHES";
                case VariationType.TextSwatches:
                    return "TEXTSWATCHES";
                case VariationType.FreeField:
                    hasValues = false;
                    return "FREIFELD";
                case VariationType.DutyFreeField:
                    hasValues = false;
                    return "PFLICHT-FREIFELD";
                // Any other value, including one without its own case, maps to SELECTBOX with
                // hasValues true.
                default:
                    return "SELECTBOX";
            }
        }
    }
}
