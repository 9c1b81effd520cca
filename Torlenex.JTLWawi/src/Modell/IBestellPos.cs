/*
 * Order line contract: an article reference by id and number, quantity, the VkNetto and VkPreis
 * prices, MwSt, Rabatt, a Sort number, the position type, marketplace identifiers and per-line
 * properties.
 */
using Torlenex.JTLWawi.Features;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell
{
    [SuppliedVersion("0.9.9.923")]
    public interface IBestellPos : IEntity, ICreateableEntity
    {
        int? AmazonBestellungPosId { get; set; }
        decimal Anzahl { get; set; }
        IArtikel Artikel { get; }
        int ArtikelId { get; set; }
        string ArtikelNummer { get; set; }
        int BestellPosId { get; set; }
        IBestellung Bestellung { get; }
        int BestellungId { get; set; }
        string Bezeichnung { get; set; }
        bool DropShipping { get; set; }
        decimal EkNetto { get; set; }
        string Hinweis { get; set; }
        string ItemId { get; set; }
        int? KonfigItemId { get; set; }
        decimal MwSt { get; set; }
        string OrderItemId { get; set; }
        NPosType PositionType { get; set; }
        decimal Rabatt { get; set; }
        int Sort { get; set; }
        string TransactionId { get; set; }
        string Unique { get; set; }
        decimal VkNetto { get; set; }
        decimal VkPreis { get; set; }
        /// <summary>
        /// OrderPosProperties is read-only, and each entry refers back to its line through
        /// IBestellPosEigenschaft.OrderPosId.
        /// </summary>
        IEnumerable<IBestellPosEigenschaft> OrderPosProperties { get; }
    }
}
