using System.Collections.Generic;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Verwaltung der Preise mit den verfügbaren Attributen für der Art der Preise
    /// </summary>
    public interface IProductPriceContainer : IDictionary<PriceType, May<MoneyItem>>
    {
        /// <summary>
        /// Gibt den Auf den Produktpreis anzuwendenden MwSt - Betrag an.
        /// </summary>
        May<decimal> Tax { get; set; }
    }
}
