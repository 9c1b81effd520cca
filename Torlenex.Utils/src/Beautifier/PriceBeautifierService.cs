/*
 * Concrete beautifier service that registers the built-in beautifiers on construction. It applies
 * the beautifier named by the first range, in start-then-end order, that contains the value.
 */
using Catel.Services;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Utils.Beautifier
{
    internal class PriceBeautifierService : BasePriceBeautifierService
    {
        #region Constructors
        public PriceBeautifierService()
        {
            RegisterBaseBeautifiers();
        }
        #endregion

        public override decimal Beautify(decimal value, params PriceBeautifierRange[] ranges)
        {
            var comparer = Comparer<decimal>.Default;
            // Of the ranges containing the value, the lowest start wins, then the lowest end. For
            // 60 with ranges 0–100 and 50–open, the 0–100 format is chosen.
            var identifier = ranges.Where(x => comparer.Compare(value, x.RangeFrom) >= 0)
                .Where(x => comparer.Compare(value, x.GetRangeTo()) <= 0)
                .OrderBy(x => x.RangeFrom)
                .ThenBy(x => x.GetRangeTo())
                .Select(x => x.FormatIdentifier).FirstOrDefault();
            var priceBeautifier = AvailablePriceBeautifiers.SingleOrDefault(x => x.Identifier.Equals(identifier));
            // With no matching range, identifier is null, nothing matches and the value comes back
            // unchanged. An identifier with no registered beautifier also returns it unchanged.
            return priceBeautifier?.Beautify(value) ?? value;
        }
    }
}
