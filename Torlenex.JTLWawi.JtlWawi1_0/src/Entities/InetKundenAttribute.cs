/*
 * Entity holding one name/value string pair for the customer given by InetKundeId in ShopId.
 * Unlike InetBestellungAttribute, it has no id property of its own.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class InetKundenAttribute : EfBaseEntity
    {
        public int InetKundeId { get; set; }

        public int ShopId { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public byte[] Rowversion { get; set; }

        public InetKundenAttribute()
        {
        }
    }
}
