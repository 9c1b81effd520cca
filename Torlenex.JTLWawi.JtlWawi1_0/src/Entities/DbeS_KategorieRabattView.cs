/*
 * Holds a discount for one category and one customer group in one shop; every column is
 * non-nullable, so Rabatt reads 0 on a new instance.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KategorieRabattView : EfBaseEntity
    {
        public int KundengruppeId { get; set; }

        public int KategorieId { get; set; }

        public decimal Rabatt { get; set; }

        public int ShopId { get; set; }
    }
}
