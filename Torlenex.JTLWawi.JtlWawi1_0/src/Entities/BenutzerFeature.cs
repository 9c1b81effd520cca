/*
 * Records per user a version range, with from and to as strings of up to 50 characters, and when
 * it was seen, as a DateTimeOffset that keeps the offset.
 */
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BenutzerFeature : EfBaseEntity
    {
        public int BenutzerFeatureId { get; set; } // kBenutzerFeature (Primary key)
        public int BenutzerId { get; set; } // kBenutzer
        public string FromVersion { get; set; } // cFromVersion (length: 50)
        public string ToVersion { get; set; } // cToVersion (length: 50)
        public System.DateTimeOffset Seen { get; set; } // dSeen
        public byte[] Rowversion { get; set; }
    }
}
