/*
 * Links a checkout position to a property and a property value by nullable ids, with an optional
 * Aufpreis amount.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System.ComponentModel.DataAnnotations.Schema;

    public interface ICheckoutPosEigenschaft
    {
        decimal? Aufpreis { get; set; }
        int CheckoutPosEigenschaftId { get; set; }
        int? EbayCheckoutPosId { get; set; }
        int? Eigenschaftid { get; set; }
        int? EigenschaftWertId { get; set; }
    }
}
