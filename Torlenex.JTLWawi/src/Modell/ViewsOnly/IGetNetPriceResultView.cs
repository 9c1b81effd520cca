/*
 * Read-only result row exposing NettoPreis and Rabatt as get-only decimals on top of
 * IReadOnlyEntity.
 */
using Catel.Data;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    public interface IGetNetPriceResultView : IReadOnlyEntity
    {
        /// <summary>
        /// Nettopreis
        /// </summary>
        decimal NettoPreis { get; }
        /// <summary>
        /// Rabatt
        /// </summary>
        decimal Rabatt { get; }
    }
}
