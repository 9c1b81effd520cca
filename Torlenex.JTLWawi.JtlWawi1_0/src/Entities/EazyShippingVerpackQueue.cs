/*
 * Queue row holding only a nullable BestellungId, a nullable TimeStamp and a Rowversion.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class EazyShippingVerpackQueue : EfBaseEntity
    {
        public int? BestellungId { get; set; }
        public DateTime? TimeStamp { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
