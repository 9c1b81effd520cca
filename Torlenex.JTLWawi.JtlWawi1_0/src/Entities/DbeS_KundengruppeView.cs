/*
 * Describes a customer group for one shop, with its decimal discount and three nullable byte
 * settings for standard, shop login and net prices.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public class DbeS_KundengruppeView : EfBaseEntity
    {
        public int KundengruppeId { get; set; }
        
        public string Name { get; set; }

        public decimal Rabatt { get; set; }

        public byte? Standard { get; set; }

        public byte? ShopLogin { get; set; }

        public byte? NettoPreise { get; set; }

        public int ShopId { get; set; }
    }
}
