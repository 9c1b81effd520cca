/*
 * Holds one stored configuration entry, scoped by a user id, a workplace name of up to 200
 * characters, an integer type and an element id, with the configuration itself kept as one string.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class JtlConfiguration : EfBaseEntity
    {
        public int ConfigId { get; set; } // kConfig (Primary key)
        public int BenutzerId { get; set; } // kBenutzer
        public string Arbeitsplatz { get; set; } // Arbeitsplatz (length: 200)
        public int Typ { get; set; } // Typ
        public int ElementId { get; set; } // ElementID
        public string Configuration { get; set; } // Configuration
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
