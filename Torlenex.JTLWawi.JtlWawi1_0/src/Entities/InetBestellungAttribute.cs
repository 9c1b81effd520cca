/*
 * Entity holding one name/value string pair for the order given by InetBestellungId within ShopId.
 * It has its own key and a row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class InetBestellungAttribute : EfBaseEntity
    {
        public int InetBestellungAttributeId { get; set; }

        public int InetBestellungId { get; set; }

        public int ShopId { get; set; }

        /// <summary>
        /// Name and Value are free strings, and nothing here stops duplicate names for one order.
        /// </summary>
        public string Name { get; set; }

        public string Value { get; set; }

        public byte[] Rowversion { get; set; }

        public InetBestellungAttribute()
        {
        }
    }
}
