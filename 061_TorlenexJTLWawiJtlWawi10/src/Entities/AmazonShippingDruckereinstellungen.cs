/*
 * Row holder tying a Druckername and PageScaling to an optional VersandartId, a Rechnername and an
 * optional BenutzerId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class AmazonShippingDruckereinstellungen : EfBaseEntity
    {
        public int AmazonShippingDruckereinstellungenId { get; set; }
        public int? VersandartId { get; set; }
        public string Rechnername { get; set; }
        public int? BenutzerId { get; set; }
        public string Druckername { get; set; }
        /// <summary>
        /// Nullable, so null is distinct from a scaling of 0.
        /// </summary>
        public int? PageScaling { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
