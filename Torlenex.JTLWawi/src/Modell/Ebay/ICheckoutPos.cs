/*
 * Describes one checkout position with quantity, price, item and transaction ids, and optional
 * ArtikelId, EbayCheckoutId and XCheckoutPosId ints.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System.ComponentModel.DataAnnotations.Schema;

    public interface ICheckoutPos
    {
        decimal? Anzahl { get; set; }
        decimal? Preis { get; set; }
        string ItemID { get; set; }
        int? ArtikelId { get; set; }
        int? EbayCheckoutId { get; set; }
        int EbayCheckoutPosId { get; set; }
        int? XCheckoutPosId { get; set; }
        string TransactionID { get; set; }
    }
}
