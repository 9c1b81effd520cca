/*
 * Row holder with the same scalar fields and types as Amazon_Berichtsanfrage, without its two
 * collections or its constructor defaults.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AbgleichBerichtsanfrageView : EfBaseEntity
    {
        public int BerichtsanfrageId { get; set; }
        public int UserId { get; set; }
        public string Berichtstyp { get; set; }
        public byte IntervallTyp { get; set; }
        public byte ZeitraumTyp { get; set; }
        public byte RelativerZeitraumTyp { get; set; }
        /// <summary>
        /// Either bound may be null on its own.
        /// </summary>
        public DateTime? StartUtc { get; set; }
        public DateTime? EndeUtc { get; set; }
        public string Pfad { get; set; }
        public long ExternalId { get; set; }
        public byte Status { get; set; }
        public string Meldung { get; set; }
    }
}
