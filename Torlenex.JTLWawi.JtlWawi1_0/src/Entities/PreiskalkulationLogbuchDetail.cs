using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Logbuch Detail
    /// </summary>  
    public class PreiskalkulationLogbuchDetail : EfBaseEntity
    {
        /// <summary>
        /// PK
        /// </summary>
        public int LogbuchDetailsId { get; set; } // KLogbuchDetails (Primary key)

        /// <summary>
        /// Logbuch Id
        /// </summary>
        public System.Nullable<int> LogbuchId { get; set; } // kLogbuch

        /// <summary>
        /// Artikelnummer
        /// </summary>
        public string ArtNr { get; set; } // ArtNr (length: 255)

        /// <summary>
        /// Preis alt 1
        /// </summary>
        public string PreisAlt1 { get; set; } // PreisAlt1 (length: 255)

        /// <summary>
        /// Preis alt
        /// </summary>
        public decimal PreisAlt { get; set; } // PreisAlt

        /// <summary>
        /// PreisNeu1
        /// </summary>
        public string PreisNeu1 { get; set; } // PreisNeu1 (length: 255)

        /// <summary>
        /// Preis neu
        /// </summary>
        public decimal PreisNeu { get; set; } // PreisNeu

        /// <summary>
        /// Differenz
        /// </summary>
        public string Differenz { get; set; } // Differenz (length: 255)

        /// <summary>
        /// Waehrung
        /// </summary>
        public string Waehrung { get; set; } // Waehrung (length: 255)

        /// <summary>
        /// Einstellungen
        /// </summary>
        public string Einstellungen { get; set; } // Einstellungen (length: 255)

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; } // Name (length: 255)

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Old and new prices are stored twice:
        /// PreisAlt and PreisNeu as decimals, and PreisAlt1 and PreisNeu1 as text of up to 255
        /// characters. Differenz is text too, so any arithmetic has to use the decimal columns.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
    }

}
