/*
 * Holds one name and value pair tied to an order through BestellungsId, and exposes it as
 * IBestellAttribute.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.JTLWawi.Modell.V100090;
using Torlenex.JTLWawi.Modell.V100110;
using Torlenex.JTLWawi.Modell.V101000.OrderManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class OrderAttribute : EfBaseEntity, IBestellAttribute
    {
        
        /// <summary>
        /// The key is generated under the name tBestellungAttribute.
        /// </summary>
        [JtlPkGeneratedAttribute(name: @"tBestellungAttribute")]
        public int BestellAttributeId { get; set; }
        public int BestellungsId { get; set; }
        public string Name { get; set; }
        public string Wert { get; set; }
        public byte[] Rowversion { get; set; }
    
        /// <summary>
        /// NotMapped keeps Entity Framework from creating a column or relation for this property,
        /// so the order is linked only by BestellungsId.
        /// </summary>
        [NotMapped]
        IBestellung IBestellAttribute.Bestellung { get; }
    }
}
