/*
 * Holds the price of one configuration item for one customer group and shop; Preis is required,
 * while the tax class id and Typ may be null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KonfigItemPreisView : EfBaseEntity
    {
        public int KonfigitemId { get; set; }
        public int KundengruppeId { get; set; }
        public int? SteuerklasseId { get; set; }
        public decimal Preis { get; set; }
        public byte? Typ { get; set; }
        public int ShopId { get; set; }
    }
}
