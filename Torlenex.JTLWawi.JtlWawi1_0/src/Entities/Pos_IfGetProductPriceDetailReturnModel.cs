/*
 * Result row keyed by product, customer group and customer ids, carrying a nullable price,
 * quantity and nStandard value.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class Pos_IfGetProductPriceDetailReturnModel {
        public int kProduct { set; get; }
        public int kCustomerGroup { set; get; }
        public int kCustomer { set; get; }
        public decimal? fPrice { set; get; }
        public int? nQuantity { set; get; }
        public int? nStandard { set; get; }
    }
}
