/*
 * Result row with a version string and nullable integer counts, one each for products, categories,
 * customers, customer groups, composites, configuration groups and items and deleted entities,
 * plus nMaxOrderId.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class Pos_IfGetInitResponseDataReturnModel {
        public string cVersion { set; get; }
        public int? fCountProduct { set; get; }
        public int? fCountCategory { set; get; }
        public int? fCountCustomer { set; get; }
        public int? fCountCustomerGroup { set; get; }
        public int? fCountCompositeProduct { set; get; }
        public int? fCountConfigurationGroup { set; get; }
        public int? fCountConfigurationItem { set; get; }
        public int? fCountDeletedEntity { set; get; }
        public int? nMaxOrderId { set; get; }
    }
}
