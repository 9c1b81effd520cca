using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Logbuch
    /// </summary>  
    public class PreiskalkulationLogbuch : EfBaseEntity
    {
        /// <summary>
        /// kLogbuch
        /// </summary>
        public int LogbuchId { get; set; } // kLogbuch (Primary key)

        /// <summary>
        /// Plattform
        /// </summary>
        public string Plattform { get; set; } // Plattform (length: 255)

        /// <summary>
        /// Kategorie
        /// </summary>
        public string Kategorie { get; set; } // Kategorie (length: 255)

        /// <summary>
        /// Betreff
        /// </summary>
        public string Betreff { get; set; } // Betreff (length: 255)

        /// <summary>
        /// Log
        /// </summary>
        public string Log { get; set; } // Log (length: 2147483647)

        /// <summary>
        /// Zeit
        /// </summary>
        public System.Nullable<System.DateTime> Zeit { get; set; } // Zeit

        /// <summary>
        /// Artikel
        /// </summary>
        public string Artikel { get; set; } // Artikel (length: 255)

        /// <summary>
        /// Artikelnummer
        /// </summary>
        public string ArtNr { get; set; } // ArtNr (length: 255)

        /// <summary>
        /// Benutzer
        /// </summary>
        public System.Nullable<int> USerId { get; set; } // kUser

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Log is unlimited text, while Artikel
        /// and ArtNr are limited to 255 characters each. USerId maps to the kUser column, and Zeit
        /// may be null.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
    }

}
