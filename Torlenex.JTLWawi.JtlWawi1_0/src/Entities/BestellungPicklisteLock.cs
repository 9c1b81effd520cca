/*
 * Lock row binding an order to a pick list through a composite key of both ids, with an optional
 * timestamp.
 */
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BestellungPicklisteLock : EfBaseEntity
    {
        public int BestellungId { get; set; } // kBestellung (Primary key)
        public int PicklisteId { get; set; } // kPickliste (Primary key)
        public System.DateTime? Zeitstempel { get; set; } // dZeitstempel
        public byte[] Rowversion { get; set; }
    }
}
