/*
 * Plain row holding a customer group id with an optional price and an optional quantity.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_IfGetOfferPricesReturnModel
    {
        public int kCustomerGroup { get; set; }
        public decimal? fPrice { get; set; }
        public int? nQuantity { get; set; }
    }
}
