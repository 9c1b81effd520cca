/*
 * Result row pairing a configuration item key and a customer group key with a nullable price.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class Pos_IfGetConfigurationItemPriceReturnModel {
        public int kConfigurationItem { set; get; }
        public int kCustomerGroup { set; get; }
        public decimal? fPrice { get; set; }
    }
}
